using System;
using System.Globalization;
using System.Windows.Forms;

namespace RC600A
{
	public partial class Receiver : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets StaticAtten to adjust AGC specied by combobox
		/// </summary>
		/// <param name="decAGCvoltage">The decimal representation of the AGCvoltage (0.00 - 5.00)</param>
		private void SetStaticAtten(decimal decAGCvoltage)
		{
				
			if(AGC.cboPolarityA_SelectedIndex == 1)
			{
				// With reversed polarity the voltage is negated before it is averaged, so the
				// comparison against the target assumes the target uses the same sign.
				decAGCvoltage *= -1;	//reversed logic
			}
			//add to the total count for averaging
			intStaticAttenAdjustCount++;
			// The first reading of each round is left out of the sum.
			if(intStaticAttenAdjustCount != 1)	//don't add the first value
			{
				decAverageAGC += decAGCvoltage;
			}
			
			// Six calls make one round: the first reading is discarded, so the next five are
			// summed and divided by 5 below.
			if(intStaticAttenAdjustCount >= 6)	//if our fifth average count, determine what to do with the attenvalue.
			{
				intStaticAttenAdjustCount = 0;
				// Example: five readings summing 12.37 average to 2.47 after rounding to two
				// places.
				decAverageAGC = Math.Round(decAverageAGC/5,2);
				//based on the IF BW from the IF BW cbo, compare the average AGC
				if(decAverageAGC > (decStaticAttenAGC[cboIFBW.SelectedIndex]+0.02m))	//if greater than the target + 0.02
				{
					//reduce the attenuation 
					intMinStaticAttenValue = intStaticAttenValue;
					// Binary search: the current value becomes the lower bound and the next try is
					// midway to the upper bound, e.g. min 0, max 100, value 50 moves to 75.
					intStaticAttenValue = ((intMaxStaticAttenValue - intStaticAttenValue)/2) + intStaticAttenValue;
					//reset
					decAverageAGC = 0;
				}
				else if(decAverageAGC < decStaticAttenAGC[cboIFBW.SelectedIndex])	//if less than the target
				{
					//increase the attenuation
					intMaxStaticAttenValue = intStaticAttenValue;
					// The current value becomes the upper bound and the next try is midway down to
					// the lower bound, e.g. value 50 with min 0 moves to 25.
					intStaticAttenValue = intStaticAttenValue - ((intStaticAttenValue - intMinStaticAttenValue)/2);
					//reset
					decAverageAGC = 0;
				}
				else	//if between the target and the target + 0.02
				{
					// Converged within the target..target+0.02 band: end calibration the same way
					// the timeout does.
					lblCalAttenON.Visible = false;
					tmrStaticAttenTimeOut.Enabled = false;
					boolSetStaticAtten = false;
					//Allow for bubbling other receivers back on line
					//if none of the receivers are set for local staticatten to go on, then enable all
					bool f = true;
					if(Creater.Rcvr[0] != null)
					{
						if(Creater.Rcvr[0].boolSetStaticAtten)
							f = false;
					}
					if(Creater.Rcvr[1] != null)
					{
						if(Creater.Rcvr[1].boolSetStaticAtten)
							f = false;
					}
					if(Creater.Rcvr[2] != null)
					{
						if(Creater.Rcvr[2].boolSetStaticAtten)
							f = false;
					}
					if(Creater.Rcvr[3] != null)
					{
						if(Creater.Rcvr[3].boolSetStaticAtten)
							f = false;
					}

					if(f == true)
					{
						for(int i = 0; i < 4; i++)
						{
							if(Creater.Rcvr[i] != null)
								Creater.Rcvr[i].Enabled = true;
						}
					}
					decAverageAGC = 0;
				}
			}
		}


		/// <summary>
		/// Set the RF filter in the Presets class and send it to the RF board
		/// </summary>
		/// <param name="decFreq">Desired RF filter value</param>
		public void AMFilter_Set(decimal decFreq)
		{
			//check the version here
			double d = Convert.ToDouble(this.strVersionRF.Substring(1, 4), CultureInfo.InvariantCulture);

			// Characters 1-4 of the version string are parsed as a number; older RF boards get no
			// command and Presets is left unchanged.
			if (d >= 1.50)
			{
				// update the settings class
				Presets.AMFilterFreq = decFreq;

				//actually send the command.
				CmdsOut.CAMF(decFreq.ToString());
			}
		}

		public void AMImpedance_Set(int val)
		{
		
			//check the version here
			double d = Convert.ToDouble(this.strVersionAGC.Substring(1, 4), CultureInfo.InvariantCulture);

			// AGC board versions below 2.0 ignore this setting entirely.
			if (d >= 2.0)
			{
				// update the settings class
				Presets.AMImp = val;

				//actually send the command.
				CmdsOut.CAMI(val.ToString());
			}
		}


		/// <summary>
		/// Set the source selection for the AM decoders
		/// </summary>
		/// <param name="val">The value to set it to (0, 1, or 2)</param>
		public void AMSelect_Set(int val)
		{
			//check the version here
			double d = Convert.ToDouble(this.strVersionAGC.Substring(1, 4), CultureInfo.InvariantCulture);

			if (d >= 2.0)
			{
				// update the settings class
				Presets.AMSelect = val;

				//actually send the command.
				CmdsOut.CAMS(val.ToString());
			}
		}

		private void menuItemInternal_Click(object sender, System.EventArgs e)
		{//set the demodulator mode to be internal.
			CmdsOut.CDMD(0.ToString());

		}

		private void menuItemExternal_Click(object sender, System.EventArgs e)
		{//set the demodulator mode to be external demodulation.
			CmdsOut.CDMD(1.ToString());

		}

		/// <summary>
		/// Abandons calibration when it runs too long, releasing the other receivers by the same
		/// rule as a successful finish.
		/// </summary>
		private void tmrStaticAttenTimeOut_Tick(object sender, System.EventArgs e)
		{
			lblCalAttenON.Visible = false;
			boolSetStaticAtten = false;
			tmrStaticAttenTimeOut.Enabled = false;
			//Allow for bubbling other receivers back on line
			//if none of the receivers are set for local staticatten to go on, then enable all
			bool f = true;
			if(Creater.Rcvr[0] != null)
			{
				if(Creater.Rcvr[0].boolSetStaticAtten)
					f = false;
			}
			if(Creater.Rcvr[1] != null)
			{
				if(Creater.Rcvr[1].boolSetStaticAtten)
					f = false;
			}
			if(Creater.Rcvr[2] != null)
			{
				if(Creater.Rcvr[2].boolSetStaticAtten)
					f = false;
			}
			if(Creater.Rcvr[3] != null)
			{
				if(Creater.Rcvr[3].boolSetStaticAtten)
					f = false;
			}

			if(f == true)
			{
				for(int i = 0; i < 4; i++)
				{
					if(Creater.Rcvr[i] != null)
						Creater.Rcvr[i].Enabled = true;
				}
			}		
		}

		private void tmrInputFreqEnable_Tick(object sender, System.EventArgs e)
		{
			// One-shot timer: disabling it first keeps the RF input enabled only once per start.
			tmrInputFreqEnable.Enabled = false;
			numUpDnRF.Enabled = true;
		}

	}
}
