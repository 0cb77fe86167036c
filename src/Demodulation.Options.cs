/*
 * Drives a demodulator settings form by reacting to checkbox, combo, text box and button events,
 * storing each choice in a form field and usually in Presets as well. Many handlers also send the
 * new value out through CmdsOut. The analog, digital and custom checkboxes jointly decide
 * VidConfig.Mode, and each of their handlers ends by calling Video_switch_set. Text fields follow
 * a two-step edit pattern: typing turns the box white, and Enter parses and commits the value,
 * then turns it ControlDark. Rate text with an M/m or K/k suffix is scaled to a plain number by
 * MegKiloText_to_double.
 */
namespace RC600A 
{  
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Diagnostics;
						
	/// <summary>
	/// Summary description for Demodulation.
	/// </summary>
	public partial class Demodulation : System.Windows.Forms.Form
	{
		#region AUTO_UPDATE_CONTROLS

		/// <summary>
		/// Checking Custom clears Analog and Digital. Unchecking Custom leaves Mode unchanged, but
		/// the switch is still re-applied.
		/// </summary>
		private void chkCustom_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkCustom.Checked)
			{
				// The handlers are detached while the boxes are cleared. Otherwise their own
				// CheckedChanged logic would rewrite VidConfig.Mode over "Custom" and call
				// Video_switch_set again.
				chkAnalog.CheckedChanged -=this.chkAnalog_CheckedChanged;
				chkDigital.CheckedChanged -= this.chkDigital_CheckedChanged;
				chkAnalog.Checked = false;
				chkDigital.Checked = false;
				chkAnalog.CheckedChanged +=this.chkAnalog_CheckedChanged;
				chkDigital.CheckedChanged +=this.chkDigital_CheckedChanged;
				VidConfig.Mode = "Custom";
			}

			Video_switch_set();
		}
		/// <summary>
		/// Mode is worked out from both boxes: both checked gives Mixed, and one checked gives that
		/// one. If both are unchecked, the previous Mode is kept.
		/// </summary>
		private void chkDigital_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkDigital.Checked == true)
			{
				// Custom is cleared with its handler detached so that chkCustom_CheckedChanged
				// does not run and call Video_switch_set a second time.
				chkCustom.CheckedChanged -= this.chkCustom_CheckedChanged;
				chkCustom.Checked = false;
				chkCustom.CheckedChanged += this.chkCustom_CheckedChanged;
				if (chkAnalog.Checked == true)
					VidConfig.Mode =  "Mixed";
				else
					VidConfig.Mode = "Digital";
			}
			else
			{
				if (chkAnalog.Checked == true)
					VidConfig.Mode = "Analog";

			}
			// The chained assignment keeps the field and the preset equal.
			Presets.Digital = boolDigital = chkDigital.Checked;


			Video_switch_set();
		}

		/// <summary>
		/// Mirrors the digital handler for Mode, then sets the pre-filter controls. They stay
		/// hidden whenever Analog is checked, and otherwise appear only for the non-MIMEZO demod.
		/// </summary>
		private void chkAnalog_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkAnalog.Checked == true)
			{
				chkCustom.CheckedChanged -=this.chkCustom_CheckedChanged;
				chkCustom.Checked = false;
				chkCustom.CheckedChanged +=this.chkCustom_CheckedChanged;
					
				if (chkDigital.Checked == true)
					VidConfig.Mode = "Mixed";
				else
					VidConfig.Mode = "Analog";
					
			}
			else
			{
				if (chkDigital.Checked == true)
					VidConfig.Mode = "Digital";
			}

			if(chkAnalog.Checked == true)
			{
				lblPreFilterType.Visible = false;
				cboPreFilterType.Visible = false;

				// Re-selecting the stored index restores the filter choice, so the label and value
				// text below match it. Index 1 shows strRRC and index 2 shows strBessel.
				cboPreFilterType.SelectedIndex = intPreFilterType;

				if (cboPreFilterType.SelectedIndex == 0) // Nothing
				{
					lblPreFilterValue.Visible = false;
					txtPreFilterValue.Visible = false;
				}
				else if (cboPreFilterType.SelectedIndex == 1) // RRC
				{
					lblPreFilterValue.Visible = false;
					lblPreFilterValue.Text = "Filter BW";
					txtPreFilterValue.Visible = false;
					txtPreFilterValue.Text = strRRC;
				}
				else if (cboPreFilterType.SelectedIndex == 2) // Bessel
				{
					lblPreFilterValue.Visible = false;
					lblPreFilterValue.Text = "RollOff Factor";
					txtPreFilterValue.Visible = false;
					txtPreFilterValue.Text = strBessel;
				}
			}
			else
			{
				// Pre-filter controls are shown only for the non-MIMEZO demod.
				if (isMIMEZODemod == false)
				{
					lblPreFilterType.Visible = true;
					cboPreFilterType.Visible = true;

					cboPreFilterType.SelectedIndex = intPreFilterType;

					if (cboPreFilterType.SelectedIndex == 0) // Nothing
					{
						lblPreFilterValue.Visible = false;
						txtPreFilterValue.Visible = false;
					}
					else if (cboPreFilterType.SelectedIndex == 1) // RRC
					{
						lblPreFilterValue.Visible = true;
						lblPreFilterValue.Text = "Filter BW";
						txtPreFilterValue.Visible = true;
						txtPreFilterValue.Text = strRRC;
					}
					else if (cboPreFilterType.SelectedIndex == 2) // Bessel
					{
						lblPreFilterValue.Visible = true;
						lblPreFilterValue.Text = "RollOff Factor";
						txtPreFilterValue.Visible = true;
						txtPreFilterValue.Text = strBessel;
					}
				}
			}
			Presets.Analog = boolAnalog = chkAnalog.Checked;

			Video_switch_set();
		}

		/// <summary>
		/// Shorthand for the overload with its flag set to false.
		/// </summary>
		private bool txtDataRateA_process_enter() { return txtDataRateA_process_enter(false);}

	
		/// <summary>
		/// On Enter, for the non-MIMEZO demod this only updates the sweep step, and only when PM is
		/// selected. For the MIMEZO demod it commits the loop bandwidth and filters which keys may
		/// be typed.
		/// </summary>
		private void txtLoopBW_Carrier_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			double dblLoopBWCarrier=0.0;
			string texttoparse;
			if (isMIMEZODemod == false)
			{
				if (cboDemod.Text == "PM")
				{
					// update the sweep parameters when carrier loop BW is modified for PM demod
					if (e.KeyChar == '\r') //cr
					{
						// The last character selects the unit multiplier. Empty text, or text that is not a
						// number, changes nothing.
						try
						{
							// For example, "2K" takes the "K" branch: 2 × 1e3 = 2000, and the
							// sweep step becomes round(2000 × 0.05 / 1000, 2) = 0.1. Empty text
							// makes Substring throw, which the catch below absorbs.
							texttoparse = txtLoopBW_Carrier.Text.Substring(txtLoopBW_Carrier.Text.Length-1,1);
							switch (texttoparse)
							{
								case "M": dblLoopBWCarrier = 1e6 * System.Convert.ToDouble(txtLoopBW_Carrier.Text.Substring(0, txtLoopBW_Carrier.Text.Length-1)); break;
								case "m": dblLoopBWCarrier = 1e6 * System.Convert.ToDouble(txtLoopBW_Carrier.Text.Substring(0, txtLoopBW_Carrier.Text.Length-1)); break;
								case "K": dblLoopBWCarrier = 1e3 * System.Convert.ToDouble(txtLoopBW_Carrier.Text.Substring(0, txtLoopBW_Carrier.Text.Length-1)); break;
								case "k": dblLoopBWCarrier = 1e3 * System.Convert.ToDouble(txtLoopBW_Carrier.Text.Substring(0, txtLoopBW_Carrier.Text.Length-1)); break;
								default: dblLoopBWCarrier = System.Convert.ToDouble(txtLoopBW_Carrier.Text); break;
							}
						}
						catch
						{
							return;
						}
						txtSweepStep.Text = System.Math.Round((dblLoopBWCarrier * .05 /1000), 2).ToString();	// 5% of Loop BW
					}
				}
			}
			else  // MIMEZO Demod
			{
				if (e.KeyChar == '\r') //cr
				{
					// The text is stored in strLoopBW_C and Presets only if loop_bw_carrier_set
					// accepts it. The dark background marks the value as committed.
					if (loop_bw_carrier_set() == true)
					{
						Presets.LoopBW_C = strLoopBW_C =  txtLoopBW_Carrier.Text;
						txtLoopBW_Carrier.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
						e.Handled = true;
					}
				}
				else 
					if (((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar==0x08  ||
						(e.KeyChar == '%' || e.KeyChar == '\'' || e.KeyChar == 'n' || e.KeyChar == '.'))) // \x08 == Back_Space
					txtLoopBW_Carrier.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
				else
				{
					// Any other key is swallowed, so it never reaches the box.
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Both KeyUp and MouseUp route here, so toggling by keyboard or mouse applies the same
		/// preset.
		/// </summary>
		private void chk4kBPSK_Dravotix_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			update_chk4kBPSK();
		}

		private void chk4kBPSK_Dravotix_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			update_chk4kBPSK();
		}

		/// <summary>
		/// Only when the box is checked and boolen4kBpsk is set, this forces BPSK and turns off the
		/// auto options. It then checks Analog, which runs its handler if the box was unchecked,
		/// and fills in fixed values.
		/// </summary>
		private void update_chk4kBPSK() {

			int i = 0;
			if (chk4kBPSK_Dravotix.Checked == true && boolen4kBpsk == true)
			{
				for (i = 0; i < cboDemod.Items.Count; i++)
				{
					if (cboDemod.Items[i].ToString()== "BPSK")
					{
						// Setting the index the combo already has raises no SelectedIndexChanged,
						// so the handler is called directly to re-apply BPSK. The loop does not
						// stop at the first match.
						if (cboDemod.SelectedIndex == i)
							cboDemod_SelectedIndexChanged(new object(), new System.EventArgs());
						else
							cboDemod.SelectedIndex = i;
					}
				}
				chkAutoBW.Checked = false;
				chkAutoRange.Checked = false;
				chkAutoStep.Checked = false;
				chkAnalog.Checked = true;

				// Setting these texts only changes what the boxes show. Their TextChanged handlers
				// here are empty, and the Enter-key commit paths are not run.
				txtLoopBW_Carrier.Text = "2";
				txtLoopBW_A.Text = ".1";
				txtSweepStep.Text = "2000";
				txtSweepRange.Text = "50";
				txtDataRateA.Text = "4K";
			}
		}
		#endregion
		
		#region BUTTON EVENTS

		/// <summary>
		/// A null or disposed reference is replaced by a new SwitchMatrix built from Creater and
		/// the first card address. Only a live instance gets the two RCPT commands before it is
		/// shown.
		/// </summary>
		private void btnConfigureOutputs_Click(object sender, System.EventArgs e)
		{
			//Reference to the DLL Switch matrix
			if(SM != null)
			{
				if(SM.IsDisposed == true)
				{
					SM =  new SwitchMatrix(Creater, CardAddress[0]);
				}
				else
				{

					CmdsOut.RCPT("0");
					CmdsOut.RCPT("4");
					SM.Show();
				}
			}
			else
			{
				SM =  new SwitchMatrix(Creater, CardAddress[0]);
			}
		}
		#endregion

		#region CMD_PARSER

		private void cboDerandomizer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, so that case falls back to 0. The
			// input-code handler below does the same.
			Presets.DeRandomizer = intDeRandomizer = cboDerandomizer.SelectedIndex >= 0 ? cboDerandomizer.SelectedIndex : 0;
			CmdsOut.CDSC(intDeRandomizer.ToString());

		}

		/// <summary>
		/// Besides sending the line decoder, this recomputes the legacy rates from the data-rate
		/// text. Depending on the demod family and decoder, the rate is doubled, halved or passed
		/// through, and the scaled text keeps its unit suffix.
		/// </summary>
		private void cboInputCode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Presets.LineDecoder = intLineDecoder = cboInputCode.SelectedIndex >= 0 ? cboInputCode.SelectedIndex : 0;
			CmdsOut.CDLE(intLineDecoder.ToString());

			// according to demod
			switch (cboDemod.SelectedItem.ToString()) 
			{
				#region only demod (not bitrate*2)
				case "FM":
				case "Trellis FM":
				case "PM":
				case "BPSK":
					if (intLineDecoder > 3) // if NRZD-L
					{
						// For example, "4K" with a decoder above 3 becomes "8K" in the preset, and
						// 8000 is sent.
						Presets.LegacyRateA = strLegacyRateA = (System.Convert.ToDouble(txtDataRateA.Text.Substring(0,txtDataRateA.Text.Length-1))*2).ToString()+txtDataRateA.Text.Substring(txtDataRateA.Text.Length-1,1);
						CmdsOut.CBRA_CBLA(MegKiloText_to_double(txtDataRateA.Text)*2); //multiply header rate by 2 for demod clock in
					}
					else
					{
						Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
						CmdsOut.CBRA_CBLA(MegKiloText_to_double(txtDataRateA.Text));
					}
					break;
				#endregion
				#region demod and bit rate divided by 2
				case "QPSK":
				case "UQPSK":
				case "SOQPSK":
				case "Multi-h CPM":
					if (intLineDecoder > 3) // if NRZD-L
					{
						Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
						Presets.LegacyRateB = strLegacyRateB = txtDataRateA.Text;
						CmdsOut.CBRA_CBLA(MegKiloText_to_double(txtDataRateA.Text));
						CmdsOut.CBRB_CBLB(MegKiloText_to_double(txtDataRateA.Text));
					}
					else
					{
						// For example, "4K" becomes "2K" for both A and B, and 2000 is sent on
						// each.
						Presets.LegacyRateA = strLegacyRateA = (System.Convert.ToDouble(txtDataRateA.Text.Substring(0,txtDataRateA.Text.Length-1))/2).ToString()+txtDataRateA.Text.Substring(txtDataRateA.Text.Length-1,1);
						Presets.LegacyRateB = strLegacyRateB = (System.Convert.ToDouble(txtDataRateA.Text.Substring(0,txtDataRateA.Text.Length-1))/2).ToString()+txtDataRateA.Text.Substring(txtDataRateA.Text.Length-1,1);

						CmdsOut.CBRA_CBLA(MegKiloText_to_double(txtDataRateA.Text)/2);
						CmdsOut.CBRB_CBLB(MegKiloText_to_double(txtDataRateA.Text)/2);
					}
					break;
				#endregion
				#region dual demod, separate bit rates
				// These demods scale A and B independently from their own text boxes.
				case "AQPSK":
				case "AUQPSK":
					if  (intLineDecoder > 3) // if NRZD-L
					{
						Presets.LegacyRateA = strLegacyRateA = (System.Convert.ToDouble(txtDataRateA.Text.Substring(0,txtDataRateA.Text.Length-1))*2).ToString()+txtDataRateA.Text.Substring(txtDataRateA.Text.Length-1,1);
						Presets.LegacyRateB = strLegacyRateB = (System.Convert.ToDouble(txtDataRateB.Text.Substring(0,txtDataRateB.Text.Length-1))*2).ToString()+txtDataRateB.Text.Substring(txtDataRateB.Text.Length-1,1);
						CmdsOut.CBRA_CBLA(MegKiloText_to_double(txtDataRateA.Text)*2);
						CmdsOut.CBRB_CBLB(MegKiloText_to_double(txtDataRateB.Text)*2);
					}
					else
					{
						Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
						Presets.LegacyRateB = strLegacyRateB = txtDataRateB.Text;
						CmdsOut.CBRA_CBLA(MegKiloText_to_double(txtDataRateA.Text));
						CmdsOut.CBRB_CBLB(MegKiloText_to_double(txtDataRateB.Text));
					}
				break;
				#endregion
			}
		}

		/// <summary>
		/// A closed or never-created custom form is rebuilt with a copy of this form's demod list
		/// and its index set through SetDemodIndex. A live one is simply shown again.
		/// </summary>
		private void menuCustomVideoConfig_Click(object sender, System.EventArgs e)
		{
			object[] strTemp;
			//temp object to store combo box values for demod combo to be passed to custom form
			if(CustomVidConfig != null)
			{
				if(CustomVidConfig.IsDisposed == false)
				{
					CustomVidConfig.Show();
				}
				else
				{
					//create temp object to pass if needed to form creator
					strTemp = new object[cboDemod.Items.Count]; //create temp object
					cboDemod.Items.CopyTo(strTemp, 0); //put values in new temp object
					CustomVidConfig = new CustomVideoConifg(this); //create new form and update these values
					CustomVidConfig.cboDemod.Items.AddRange(strTemp);
					CustomVidConfig.SetDemodIndex();

					CustomVidConfig.Show();
				}
			}
			else
			{
				strTemp = new object[cboDemod.Items.Count];
				cboDemod.Items.CopyTo(strTemp, 0);
				CustomVidConfig = new CustomVideoConifg(this);
				CustomVidConfig.cboDemod.Items.AddRange(strTemp);
				CustomVidConfig.SetDemodIndex();
				CustomVidConfig.Show();
			}
	
		}
	
		/// <summary>
		/// The switch is re-applied only in Custom or Digital mode, where interleaving affects it.
		/// </summary>
		private void chkInterleaved_CheckedChanged(object sender, System.EventArgs e)
		{
			boolInterleaved = chkInterleaved.Checked;
			if (chkInterleaved.Checked == true)
				CmdsOut.CINL("1");
			else
				CmdsOut.CINL("0");

			if (chkCustom.Checked == true || boolDigital == true)
				Video_switch_set();
		}

		private void cboDataPolA_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Presets.DataPolA = intDataPolA = cboDataPolA.SelectedIndex;
			CmdsOut.CDPA(intDataPolA.ToString());

		}

		private void cboClockPolA_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Presets.ClockPolA = intClockPolA = cboClockPolA.SelectedIndex;
			CmdsOut.CCPA(intClockPolA.ToString());

		}

		private void txtDataRateA_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void txtDataRateB_TextChanged(object sender, System.EventArgs e)
		{

		}
		private void txtLoopBW_A_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void txtLoopBW_Carrier_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void txtSweepRange_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void txtSweepStep_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// The coefficient picker is shown only while FIR is disabled.
		/// </summary>
		private void chkFIREnable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkFIREnable.Checked == true)
			{
				lblFIRCoefficient.Visible = false;
				cboFIRCoefficient.Visible = false;
			}
			else
			{
				lblFIRCoefficient.Visible = true;
				cboFIRCoefficient.Visible = true;
			}
		}

		private void chkDeEmph_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each state is sent twice, with a trailing "1" or "2" telling the two sends apart.
			Presets.DeEmph = boolDeEmph = chkDeEmph.Checked;
			if (boolDeEmph == true)
			{
				CmdsOut.CDEM("01");// set value to true
				CmdsOut.CDEM("02");//Auxilary value
			}
			else
			{
				CmdsOut.CDEM("11");// set value to false
				CmdsOut.CDEM("12");//Auxilary value
			}
		}

		private void cboCoupling_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Presets.Coupling = intCoupling = cboCoupling.SelectedIndex;
			// Integer plus string concatenates, so index 2 sends "21" and "22".
			CmdsOut.CCPL(cboCoupling.SelectedIndex + "1");
			CmdsOut.CCPL(cboCoupling.SelectedIndex + "2");
		}

		private void cboFIRCoefficient_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Auto index is switched off first so the manual value stands. For example, a deviation of
		/// 0.35 shows "35.00".
		/// </summary>
		private void btnSetDeviation_Click(object sender, System.EventArgs e)
		{
			chkAutoIndex.Checked = false;
			txtDataRateB.Text = (deviation*100).ToString("##.00");
			// Only Trellis FM commits the value through the B-field Enter logic. If that commit
			// fails, the text reverts to strModIndex.
			if (cboDemod.SelectedItem.ToString() == "Trellis FM")
				if (!txtDataRateB_process_enter())
					txtDataRateB.Text = strModIndex;
		}
		#endregion

		private void btnFM_AFC_Click(object sender, System.EventArgs e)
		{
			// "ON" sends false, while "OFF" or any other text sends true.
			if(btnFM_AFC.Text=="OFF")
				CmdsOut.CFAF((bool)true);
			else if (btnFM_AFC.Text == "ON")
				CmdsOut.CFAF((bool)false);
			else
				CmdsOut.CFAF((bool)true);
			
			// Auto FM sweep is cleared without running its handler, so only the unchecked state
			// changes.
			chkAutoFMSweep.CheckedChanged -=this.chkAutoFMSweep_CheckedChanged;
			chkAutoFMSweep.Checked = false;
			chkAutoFMSweep.CheckedChanged +=this.chkAutoFMSweep_CheckedChanged;
		}


		private void txtSDIThreshold_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			byte temp=0;
			// Only digits, Backspace, '%', '\'' and Enter get through; any other key is swallowed.
			if (!(char.IsDigit(e.KeyChar)||e.KeyChar==0x08||e.KeyChar=='%'||e.KeyChar=='\''||e.KeyChar=='\r')) {e.Handled = true; return;}
			if (e.KeyChar == '\r')//cr
			{
				// try to parse the input, or replace it
				try {temp = System.Convert.ToByte(txtSDIThreshold.Text);}
				catch {temp=(byte)SDIThreshold;txtSDIThreshold.Text = temp.ToString();}

				SDIThreshold = temp;	// parsed input var : to be used later!
				CmdsOut.CSDI(temp);		// clean number thats parsed
				txtSDIThreshold.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
			}
			else
			{
				txtSDIThreshold.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
			}
		}      

		/// <summary>
		/// Leaving the box discards an uncommitted edit by redisplaying the stored threshold.
		/// </summary>
		private void txtSDIThreshold_Leave(object sender, System.EventArgs e)
		{
			txtSDIThreshold.Text=this.SDIThreshold.ToString();
			txtSDIThreshold.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);

		}


		private void cboCLoopBWDivide_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The index goes into both TrkCLoopBW and its field before loop_bw_carrier_divide_set
			// runs.
			TrkCLoopBW = intTrkCLoopBW = cboCLoopBWDivide.SelectedIndex;
			loop_bw_carrier_divide_set();
		}

		private void chkLowPassFltr_CheckedChanged(object sender, System.EventArgs e)
		{
			// The same on/off flag is sent for both "1" and "2".
			if(chkLowPassFltr.Checked == false)
			{
				CmdsOut.CLPF("1", "0");
				CmdsOut.CLPF("2", "0");
			}
			else
			{
				CmdsOut.CLPF("1", "1");
				CmdsOut.CLPF("2", "1");
			}
		}

		/// <summary>
		/// Converts rate text to a number. A final M/m scales by 1e6 and K/k by 1e3, so "2.5M"
		/// becomes 2500000 and "4K" becomes 4000.
		/// </summary>
		private double MegKiloText_to_double(string text)
		{
			double hold=0.0;
			if (text.Length > 1)
			{
				// count up the actual number converted by the "units"
				switch (text.Substring(text.Length-1,1))
				{
					case "M" : hold=1e6; break;
					case "m" : hold=1e6; break;
					case "K" : hold=1e3; break;
					case "k" : hold=1e3; break;
					// Text such as "500" has no suffix and is parsed whole.
					default  : return System.Convert.ToDouble(text); 
						// no unit suffix, treat as a plain number
				}
				hold *= System.Convert.ToDouble(text.Substring(0,text.Length-1));
			}
			else
			{ // a single character is a plain number without units
				hold = System.Convert.ToDouble(text);
			}
			return hold;
		}
	}
}
