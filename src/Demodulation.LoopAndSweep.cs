/*
 * Turns the demodulator form's controls into device commands through CmdsOut, covering the carrier
 * loop divide, sweep rate and range, fast acquisition, input routing, coherent AM time constants
 * and the DQM registers. Most text boxes follow one pattern: a permitted keystroke turns the box
 * white to mark an unapplied edit, Enter validates and sends, and a successful send turns it
 * ControlDark again. Leaving either sweep box while it is still white restores its last stored
 * string. Many settings depend on the mode selected in cboDemod and on shared flags such as
 * boolAutoRange_PSK, bCloopBWDiv_en and chkAutoBW. Changing fast acquisition therefore re-sends
 * several dependent commands in a fixed order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace RC600A
{
    public partial class Demodulation : Form
    {
        /// <summary>
        /// Sends the carrier loop divide (CTKD) for the selected mode. With automatic bandwidth the
        /// divide is 0; otherwise it is the index chosen in cboCLoopBWDivide. Either way it is sent
        /// only while bCloopBWDiv_en is set. FM sends nothing, and Trellis FM, Multi-h CPM and
        /// PM/PSK send 0 whenever the flag is set.
        /// </summary>
        private void loop_bw_carrier_divide_set()
        {
            switch (cboDemod.SelectedItem.ToString())
            {
                case "FM":
                    break;
                case "Trellis FM":
                    if (bCloopBWDiv_en) CmdsOut.CTKD(0);
                    break;
                case "PM":
                    if (chkAutoBW.Checked) { if (bCloopBWDiv_en) CmdsOut.CTKD(0); }
                    else { if (bCloopBWDiv_en) CmdsOut.CTKD((byte)cboCLoopBWDivide.SelectedIndex); }
                    break;
                case "BPSK":
                    if (chkAutoBW.Checked) { if (bCloopBWDiv_en) CmdsOut.CTKD(0); }
                    else { if (bCloopBWDiv_en) CmdsOut.CTKD((byte)cboCLoopBWDivide.SelectedIndex); }
                    break;
                case "QPSK":
                    if (chkAutoBW.Checked) { if (bCloopBWDiv_en) CmdsOut.CTKD(0); }
                    else { if (bCloopBWDiv_en) CmdsOut.CTKD((byte)cboCLoopBWDivide.SelectedIndex); }
                    break;
                case "UQPSK":
                    if (chkAutoBW.Checked) { if (bCloopBWDiv_en) CmdsOut.CTKD(0); }
                    else { if (bCloopBWDiv_en) CmdsOut.CTKD((byte)cboCLoopBWDivide.SelectedIndex); }
                    break;
                case "AQPSK":
                    if (chkAutoBW.Checked) { if (bCloopBWDiv_en) CmdsOut.CTKD(0); }
                    else { if (bCloopBWDiv_en) CmdsOut.CTKD((byte)cboCLoopBWDivide.SelectedIndex); }
                    break;
                case "AUQPSK":
                    if (chkAutoBW.Checked) { if (bCloopBWDiv_en) CmdsOut.CTKD(0); }
                    else { if (bCloopBWDiv_en) CmdsOut.CTKD((byte)cboCLoopBWDivide.SelectedIndex); }
                    break;
                case "SOQPSK":
                    if (chkAutoBW.Checked)
					{
						// SOQPSK in automatic mode ignores bCloopBWDiv_en and picks the divide
						// from fast acquisition: 2 when checked, 0 when not.
						CmdsOut.CTKD((byte)(chkFastAcq.Checked ? 2 : 0));
					}
                    else { if (bCloopBWDiv_en) CmdsOut.CTKD((byte)cboCLoopBWDivide.SelectedIndex); }
                    break;
                case "Multi-h CPM":
                    if (bCloopBWDiv_en) CmdsOut.CTKD(0);
                    break;
                case "PM/PSK":
                    if (bCloopBWDiv_en) CmdsOut.CTKD(0);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends the sweep rate (CSSL_SEMCO). Manual mode sends the typed value. Auto mode, and
        /// PM/PSK always, derives it from the data rate in tiers. Returns false only when manual
        /// input cannot be used.
        /// </summary>
        private bool sweep_rate_set()
        {
            double subcarrier, carrier = 0, submit = 0, range;
            UInt32 new_range;

            // Both fields are parsed in one try, so a bad data rate also leaves submit at 0. In
            // manual mode a parse failure rejects the entry. In automatic mode the tiers below run
            // with whatever carrier value was parsed, which is 0 if the first parse failed.
            try	{ carrier = MegKiloText_to_double(txtDataRateA.Text); submit = MegKiloText_to_double(txtSweepStep.Text); }
            catch { if (!chkAutoStep.Checked) return false; }

			// PM/PSK takes the derived path even when the automatic box is unchecked.
			if (chkAutoStep.Checked == false && cboDemod.SelectedItem.ToString() != "PM/PSK")
			{
				// Zero passes this check and is sent as is. Any other value outside 1 to 999999999
				// shows the error and sends nothing.
				if (submit < 1 || submit > 999999999)
				{
					if (submit != 0)
					{
						MessageBox.Show("Sweep Rate is out of Range\n(MIN: 1 Hz     MAX: 999.999999 MHz)", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return false;
					}
				}
				CmdsOut.CSSL_SEMCO(submit);
			}
			else
			{
				switch (cboDemod.SelectedItem.ToString())
				{
					case "FM": // FM and Trellis should not get into this code! Shouldn't reach here ever!
						break;
					case "Trellis FM":
						break;
					// Each tier scales the data rate and adds 0.5. Example: PM at 5000000 meets
					// the 4000000 tier and sends 5000000 * 0.5 + 0.5 = 2500000.5. At 100000 it
					// falls to the last tier and sends 10000.5.
					case "PM":
						if (carrier >= 20000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.6) + 0.5);
						else if (carrier >= 4000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.5) + 0.5);
						else if (carrier >= 200000)
							CmdsOut.CSSL_SEMCO((carrier * 0.25) + 0.5);
						else if (carrier >= 125000)
							CmdsOut.CSSL_SEMCO((carrier * 0.18) + 0.5);
						else
							CmdsOut.CSSL_SEMCO((carrier * 0.1) + 0.5);
						break;
					case "BPSK":
						if (carrier >= 20000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.6) + 0.5);
						else if (carrier >= 4000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.5) + 0.5);
						else if (carrier >= 200000)
							CmdsOut.CSSL_SEMCO((carrier * 0.25) + 0.5);
						else if (carrier >= 125000)
							CmdsOut.CSSL_SEMCO((carrier * 0.18) + 0.5);
						else
							CmdsOut.CSSL_SEMCO((carrier * 0.1) + 0.5);
						break;
					case "QPSK":
						// QPSK and UQPSK choose their tier from half the data rate. Example:
						// 10000000 halves to 5000000, meets the 4000000 tier and sends 2500000.5.
						if (carrier / 2 >= 20000000)
							CmdsOut.CSSL_SEMCO((carrier / 2 * 0.6) + 0.5);
						else if (carrier / 2 >= 4000000)
							CmdsOut.CSSL_SEMCO((carrier / 2 * 0.5) + 0.5);
						else if (carrier / 2 >= 200000)
							CmdsOut.CSSL_SEMCO((carrier / 2 * 0.25) + 0.5);
						else if (carrier / 2 >= 125000)
							CmdsOut.CSSL_SEMCO((carrier / 2 * 0.18) + 0.5);
						else if (carrier / 2 >= 50000)
							CmdsOut.CSSL_SEMCO((carrier / 2 * 0.1) + 0.5);
						break;
					case "UQPSK":
						if (carrier / 2 >= 20000000)
							CmdsOut.CSSL_SEMCO((carrier / 2 * 0.6) + 0.5);
						else if (carrier / 2 >= 4000000)
							CmdsOut.CSSL_SEMCO((carrier / 2 * 0.5) + 0.5);
						else if (carrier / 2 >= 200000)
							CmdsOut.CSSL_SEMCO((carrier / 2 * 0.25) + 0.5);
						else if (carrier / 2 >= 125000)
							CmdsOut.CSSL_SEMCO((carrier / 2 * 0.18) + 0.5);
						else if (carrier / 2 >= 50000)
							CmdsOut.CSSL_SEMCO((carrier / 2 * 0.1) + 0.5);
						else
							CmdsOut.CSSL_SEMCO((carrier / 2 * 0.06666) + 0.5);
						break;
					case "AQPSK":
						// AQPSK and AUQPSK use the full rate, with 0.15 instead of 0.18 in the
						// 125000 tier.
						if (carrier >= 20000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.6) + 0.5);
						else if (carrier >= 4000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.5) + 0.5);
						else if (carrier >= 200000)
							CmdsOut.CSSL_SEMCO((carrier * 0.25) + 0.5);
						else if (carrier >= 125000)
							CmdsOut.CSSL_SEMCO((carrier * 0.15) + 0.5);
						else
							CmdsOut.CSSL_SEMCO((carrier * 0.1) + 0.5);
						break;
					case "AUQPSK":
						if (carrier >= 20000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.6) + 0.5);
						else if (carrier >= 4000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.5) + 0.5);
						else if (carrier >= 200000)
							CmdsOut.CSSL_SEMCO((carrier * 0.25) + 0.5);
						else if (carrier >= 125000)
							CmdsOut.CSSL_SEMCO((carrier * 0.15) + 0.5);
						else
							CmdsOut.CSSL_SEMCO((carrier * 0.1) + 0.5);
						break;
					case "SOQPSK":
						// SOQPSK has its own tiers: 0.375 from 12000000, 0.25 from 2000000 up to
						// 12000000, and 0.15 from 1250000. Example: 3000000 sends 750000.5.
						if (carrier >= 20000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.6) + 0.5);
						else if (carrier >= 12000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.375) + 0.5);
						else if (carrier >= 4000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.25) + 0.5);
						else if (carrier >= 2000000)
							CmdsOut.CSSL_SEMCO((carrier * 0.25) + 0.5);
						else if (carrier >= 1250000)
							CmdsOut.CSSL_SEMCO((carrier * 0.15) + 0.5);
						else
							CmdsOut.CSSL_SEMCO((carrier * 0.1) + 0.5);
						break;
					case "Multi-h CPM":
						break;
					case "PM/PSK":
						try
						{
							// Both rates are parsed again here. A failure in either is swallowed,
							// no sweep rate is sent, and the method still returns true.
							subcarrier = MegKiloText_to_double(txtDataRateB.Text);
							carrier = MegKiloText_to_double(txtDataRateA.Text);
							// The sweep base is 2.5 times the sum of both rates, truncated to a
							// whole number, while the tier is chosen by the carrier rate alone.
							// Example: carrier 1000000 and subcarrier 200000 give 3000000, which
							// lands in the 200000 tier and sends 750000.5.
							range = (carrier + subcarrier) * 2.5;
							new_range = (uint)range;

							if (carrier >= 20000000)
								CmdsOut.CSSL_SEMCO((new_range * 0.6) + 0.5);
							else if (carrier >= 4000000)
								CmdsOut.CSSL_SEMCO((new_range * 0.5) + 0.5);
							else if (carrier >= 200000)
								CmdsOut.CSSL_SEMCO((new_range * 0.25) + 0.5);
							else if (carrier >= 125000)
								CmdsOut.CSSL_SEMCO((new_range * 0.18) + 0.5);
							else
								CmdsOut.CSSL_SEMCO((new_range * 0.1) + 0.5);
						}
						catch { }
						break;
					default:
						break;
				}
			}
            return true;
        }

        private void chkFastAcq_CheckedChanged(Object sender, EventArgs e)
        {
			// The preset and the form field are set together so both hold the new fast-acquisition
			// state.
			Presets.FastAcq = boolFastAcq = chkFastAcq.Checked;
			if (cboDemod.SelectedItem.ToString() == "SOQPSK")
			{
				// For SOQPSK the loop bandwidth, the divide, the range mode and then the sweep
				// range are re-sent, because each depends on fast acquisition for that mode.
				loop_bw_carrier_set();
				loop_bw_carrier_divide_set();
				// With both fast acquisition and auto range on, the range mode is sent as '2'.
				// Otherwise the auto-range flag alone decides it.
				if (boolFastAcq && boolAutoRange_PSK)
					CmdsOut.CARL('2');
				else CmdsOut.CARL(boolAutoRange_PSK);
				sweep_range_set();
			}

			// The demodulator AGC time constant follows fast acquisition for every mode, not only
			// SOQPSK.
			if (FastAcq)
				CmdsOut.CDTC(DEMOD_AGC_TC_FAST_VAL);
			else
				CmdsOut.CDTC(DEMOD_AGC_TC_NORM_VAL);
		}

		/// <summary>
		/// Sends the sweep range. Returns false only when a manual entry cannot be converted or
		/// lies outside 1 to 500, which leaves the box white as an unapplied edit.
		/// </summary>
		private bool sweep_range_set()
		{
			if (boolAutoRange_PSK)
			{
				// SOQPSK with fast acquisition uses a fixed range of 25 when the data rate is at
				// least 50000. Slower rates, and every other auto-range case, go through
				// txtDataRateA_process_enter. A parse failure here is swallowed and the method
				// still returns true.
				if (cboDemod.SelectedItem.ToString() == "SOQPSK" && chkFastAcq.Checked == true)
				{
					try
					{
						if (MegKiloText_to_double(txtDataRateA.Text) >= 50e3)
							CmdsOut.CSRL(25);
						else
							txtDataRateA_process_enter();
					}
					catch { }
				}
				else
					txtDataRateA_process_enter();
			}
			else
			{
				Double range;
				try
				{
					range = Convert.ToDouble(txtSweepRange.Text);
				}
				catch { return false; }

				if (range < 1 || range > 500)
				{
					MessageBox.Show("Sweep Range is out of Range\n(MIN: 1 KHz     MAX: 500 KHz)", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return false;
				}
				CmdsOut.CSRL(range);
			}

			return true;
		}

		private void chkAutoFMSweep_CheckedChanged(Object sender, EventArgs e)
		{
			// Only FM acts on this box. When it is checked, AFC is on for data rates up to 30000
			// and off above that. When it is unchecked, the AFC button text decides, and any text
			// other than ON or OFF sends nothing.
			if (cboDemod.SelectedItem.ToString() == "FM")
			{
				if (chkAutoFMSweep.Checked == true)
				{
					if (MegKiloText_to_double(txtDataRateA.Text) <= 30e3) CmdsOut.CFAF(true);
					else CmdsOut.CFAF(false);
				}
				else
				{
					if (btnFM_AFC.Text == "OFF") CmdsOut.CFAF(false);
					else if (btnFM_AFC.Text == "ON") CmdsOut.CFAF(true);
				}
			}
		}

		private void txtSweepStep_KeyPress(Object sender, KeyPressEventArgs e)
		{
			// Enter applies the rate; if that fails, the box stays white and the key is not marked
			// handled. The listed digits, unit letters and symbols turn the box white as an edit,
			// and every other key is discarded.
			if (e.KeyChar == (char)Keys.Return)
			{
				if (sweep_rate_set() == true)
				{
					// ControlDark marks the value as applied; the Leave handler reverts any box
					// still white.
					txtSweepStep.BackColor = SystemColors.ControlDark;
					e.Handled = true;
				}
			}
			else if (e.KeyChar == (char)Keys.Back || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '%' || //accept target key presses
			e.KeyChar == 39 || e.KeyChar == 'm' || e.KeyChar == 'M' || e.KeyChar == 'k' || e.KeyChar == 'K' || e.KeyChar == '.')
				txtSweepStep.BackColor = Color.White;
			else e.Handled = true;
		}

		private void txtSweepRange_KeyPress(Object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Return)
			{
				// Same flow as the sweep rate box, but validation goes through sweep_range_set.
				if (sweep_range_set() == true)
				{
					txtSweepRange.BackColor = SystemColors.ControlDark;
					e.Handled = true;
				}
			}
			else if (e.KeyChar == (char)Keys.Back || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '%' || //accept target key presses
			e.KeyChar == 39 || e.KeyChar == 'm' || e.KeyChar == 'M' || e.KeyChar == 'k' || e.KeyChar == 'K' || e.KeyChar == '.')
				txtSweepRange.BackColor = Color.White;
			else e.Handled = true;
		}

		private void txtSweepRange_Leave(Object sender, EventArgs e)
		{
			// A white box on leaving means the edit was never applied, so the text reverts to
			// strSweepRange_PSK.
			if (this.txtSweepRange.BackColor == Color.White)
			{
				if (txtSweepRange.Text != strSweepRange_PSK)
				{
					// TextChanged is detached around the revert so its handler does not run for
					// this programmatic change.
					txtSweepRange.TextChanged -= new EventHandler(this.txtSweepRange_TextChanged);
					txtSweepRange.Text = strSweepRange_PSK;
					txtSweepRange.TextChanged += new EventHandler(this.txtSweepRange_TextChanged);
				}
				txtSweepRange.BackColor = SystemColors.ControlDark;
			}
		}

		private void txtSweepStep_Leave(Object sender, EventArgs e)
		{
			// Same revert as the sweep range box, against strSweepStep_PSK and with its
			// TextChanged handler detached.
			if (this.txtSweepStep.BackColor == Color.White)
			{
				if (txtSweepStep.Text != strSweepStep_PSK)
				{
					txtSweepStep.TextChanged -= new EventHandler(this.txtSweepStep_TextChanged);
					txtSweepStep.Text = strSweepStep_PSK;
					txtSweepStep.TextChanged += new EventHandler(this.txtSweepStep_TextChanged);
				}
				txtSweepStep.BackColor = SystemColors.ControlDark;
			}
		}

		private void txtLoopBW_A_KeyPress(Object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Return) // enter key
			{
				// Only a successful send stores the text in both the preset and strLoopBW_A, so a
				// rejected entry keeps the previous stored value.
				if (loop_bw_bs_set() == true)
				{
					this.Presets.LoopBW_A = strLoopBW_A = txtLoopBW_A.Text;
					txtLoopBW_A.BackColor = SystemColors.ControlDark;
					e.Handled = true;
				}
			}
			else if (e.KeyChar == (char)Keys.Back ||                                         //backspace
					(e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '%' ||            //accept numbers and target key presses
					e.KeyChar == 39 || e.KeyChar == 'n' || e.KeyChar == '.')                   
				txtLoopBW_A.BackColor = Color.White;
			else e.Handled = true;
		}

		public bool SuppressSTART { get { return suppressSTART; } set { suppressSTART = value; } }

		private void cboxDemodInputSource_SelectedIndexChanged(object sender, EventArgs e)
		{
			string channel = "0";

			// Maps the form's Tag to the channel sent with CMTX: 0 to 1, 1 to 2, 2 to 4, 3 to 5, 4
			// to 3 and 5 to 6. Any other Tag leaves channel at 0.
			switch (this.Tag.ToString())
			{
				case "0":
				case "1":
					channel = ((int)this.Tag + 1).ToString();
					break;
				case "2":
				case "3":
					channel = ((int)this.Tag + 2).ToString();
					break;
				case "4":
					channel = ((int)this.Tag - 1).ToString();
					break;
				case "5":
					channel = ((int)this.Tag + 1).ToString();
					break;
			}

			// Each source name maps to a one-character source code; a name not listed sends
			// nothing.
			switch (cboxDemodInputSource.SelectedItem.ToString())
			{
				case "CH.1":
					CmdsOut.CMTX("1", channel);
					break;
				case "CH.2":
					CmdsOut.CMTX("2", channel);
					break;
				case "CMB.1":
					CmdsOut.CMTX("3", channel);
					break;
				case "AUX.1":
					CmdsOut.CMTX("A", channel);
					break;
				case "AUX.2":
					CmdsOut.CMTX("B", channel);
					break;
				case "AUX.3":
					CmdsOut.CMTX("C", channel);
					break;
				case "CH.3":
					CmdsOut.CMTX("4", channel);
					break;
				case "CH.4":
					CmdsOut.CMTX("5", channel);
					break;
				case "CMB.2":
					CmdsOut.CMTX("6", channel);
					break;
				case "AUX.4":
					CmdsOut.CMTX("D", channel);
					break;
				case "AUX.5":
					CmdsOut.CMTX("E", channel);
					break;
				case "AUX.6":
					CmdsOut.CMTX("F", channel);
					break;
			}
		}



		public delegate void DDCFreqUpdateEventHandler(object sender, string strfreq, decimal freq);

		private void chkCoherentAM_CheckedChanged(object sender, EventArgs e)
		{
			int AMTC = 0, DTC = 0;

			// Enabling coherent AM shows the time-constant fields, sends config 11 and coupling
			// 02, then sends both time constants taken from their boxes.
			if (chkCoherentAM.Checked == true)
			{
				boolCoherentAM = true;
				lblAMTC.Visible = txtAMTC.Visible = lblDTC.Visible = txtDTC.Visible = true;

				CmdsOut.CCPL("11"); //SET Config
				CmdsOut.CCPL("02"); //SET Coupling

				try
				{
					// Convert.ToUInt16 throws on negative, non-numeric or over-65535 text, so
					// those cases land in the catch and use 32768. A typed 0 is raised to 1.
					AMTC = Convert.ToUInt16(txtAMTC.Text);
					if (AMTC > 65535)
					{
						txtAMTC.Text = "65535";
						AMTC = 65535;
					}
					else if (AMTC < 1)
					{
						txtAMTC.Text = "1";
						AMTC = 1;
					}
				}
				catch
				{
					txtAMTC.Text = "32768";
					AMTC = 32768;
				}

				CmdsOut.CATC((ushort)AMTC);

				try
				{
					// Same handling as the AM time constant, except a bad entry falls back to
					// DEMOD_AGC_TC_NORM_VAL.
					DTC = Convert.ToUInt16(txtDTC.Text);
					if (DTC > 65535)
					{
						txtDTC.Text = "65535";
						DTC = 65535;
					}
					else if (DTC < 1)
					{
						txtDTC.Text = "1";
						DTC = 1;
					}
				}
				catch
				{
					txtDTC.Text = DEMOD_AGC_TC_NORM_VAL.ToString();
					DTC = DEMOD_AGC_TC_NORM_VAL;
				}

				CmdsOut.CDTC((ushort)DTC);
			}
			else
			{
				boolCoherentAM = false;
				lblAMTC.Visible = txtAMTC.Visible = lblDTC.Visible = txtDTC.Visible = false;

				// The combo index is joined to a digit as text, not added: index 2 sends 21 and
				// then 22.
				CmdsOut.CCPL(cboCoupling.SelectedIndex + "1"); //SET Config to last config
				CmdsOut.CCPL(cboCoupling.SelectedIndex + "2"); //SET Coupling to last coupling

				// Disabling also returns the AGC time constant to the normal value, whatever fast
				// acquisition is set to.
				CmdsOut.CDTC(DEMOD_AGC_TC_NORM_VAL);
			}
			// The coherent AM flag is sent last, after config, coupling and time constants.
			CmdsOut.CCAM(boolCoherentAM);
		}

		private void txtAMTC_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter re-sends the AM time constant with the same clamping and fallback as enabling
			// coherent AM. It sends whether or not coherent AM is checked.
			if (e.KeyChar == Convert.ToChar(Keys.Return))
			{
				int AMTC = 0;
				try
				{
					AMTC = Convert.ToUInt16(txtAMTC.Text);
					if (AMTC > 65535)
					{
						txtAMTC.Text = "65535";
						AMTC = 65535;
					}
					else if (AMTC < 1)
					{
						txtAMTC.Text = "1";
						AMTC = 1;
					}
				}
				catch
				{
					txtAMTC.Text = "32768";
					AMTC = 32768;
				}

				CmdsOut.CATC((ushort)AMTC);
			}
		}

		private void txtDTC_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same as the AM box, but a bad entry falls back to DEMOD_AGC_TC_NORM_VAL.
			if (e.KeyChar == Convert.ToChar(Keys.Return))
			{
				int DTC = 0;
				try
				{
					DTC = Convert.ToUInt16(txtDTC.Text);
					if (DTC > 65535)
					{
						txtDTC.Text = "65535";
						DTC = 65535;
					}
					else if (DTC < 1)
					{
						txtDTC.Text = "1";
						DTC = 1;
					}
				}
				catch
				{
					txtDTC.Text = DEMOD_AGC_TC_NORM_VAL.ToString();
					DTC = DEMOD_AGC_TC_NORM_VAL;
				}

				CmdsOut.CDTC((ushort)DTC);
			}
		}

		private void cboAE_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// Index 1 writes 0x4000 to register 0x83 when the legacy rate is 10e6 or less, and 0
			// above that. Index 0 always writes 0.
			if (cboAE.SelectedIndex == 1)
			{
				if (MegKiloText_to_double(strLegacyRateA) <= 10e6)
					CmdsOut.CDRG(0x4000, 0x83, 8000);
				else
					CmdsOut.CDRG(0x0000, 0x83, 8000);
			}
			else if (cboAE.SelectedIndex == 0)
			{
				CmdsOut.CDRG(0x0000, 0x83, 8000);
			}
		}

		private void cboDQM_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// Starts from the stored register 0x82 value, parsed as hex, so only bits 4 and 5
			// change. Example: 0105 becomes 0x0135 when enabled and stays 0x0105 when disabled.
			ushort reg_82_val = Convert.ToUInt16(strReg_82, 16);

			if (cboDQM.SelectedIndex == 1)
			{
				reg_82_val |= 0x30;
				CmdsOut.CDRG(reg_82_val, 0x82, 1000);
			}
			else if (cboDQM.SelectedIndex == 0)
			{
				reg_82_val &= 0xFFCF;
				CmdsOut.CDRG(reg_82_val, 0x82, 1000); ;
			}
		}

		private void txtDQMFrameSize_KeyPress(Object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Return)
			{
				ushort val;
				try
				{
					// The box shows decimal while strDQMFrameSize holds hex. A parse failure
					// restores the stored value; for example, 0400 shows as 1024.
					val = Convert.ToUInt16(txtDQMFrameSize.Text);
				}
				catch
				{
					txtDQMFrameSize.Text = Convert.ToUInt16(strDQMFrameSize, 16).ToString();
					val = Convert.ToUInt16(txtDQMFrameSize.Text);
				}

				// Only 128 to 16384 is written to register 0x84; anything else restores the stored
				// value. The box is darkened and the key handled even when nothing was sent.
				if (val >= 128 && val <= 16384)
					CmdsOut.CDRG(val, 0x84);
				else
					txtDQMFrameSize.Text = Convert.ToUInt16(strDQMFrameSize, 16).ToString();

				txtDQMFrameSize.BackColor = SystemColors.ControlDark;
				e.Handled = true;
			}

			else if (e.KeyChar == (char)Keys.Back ||
			(e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '%' || //accept target key presses
			e.KeyChar == 39 || e.KeyChar == 'n' || e.KeyChar == '.')
				txtDQMFrameSize.BackColor = Color.White;
			else e.Handled = true;
		}

		private void txtDQMFrameWord_KeyPress(Object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Return)
			{
				ushort val;
				try
				{
					// A bad entry restores strDQMFrameWord, shown in decimal. A parsed value is
					// written to register 0x85.
					val = Convert.ToUInt16(txtDQMFrameWord.Text);
				}
				catch
				{
					txtDQMFrameWord.Text = Convert.ToUInt16(strDQMFrameWord, 16).ToString();
					val = Convert.ToUInt16(txtDQMFrameWord.Text);
				}

				if (val >= 0 && val <= 65535)
					CmdsOut.CDRG(val, 0x85);
				else
					txtDQMFrameWord.Text = Convert.ToUInt16(strDQMFrameWord, 16).ToString();

				txtDQMFrameWord.BackColor = SystemColors.ControlDark;
				e.Handled = true;
			}

			else if (e.KeyChar == (char)Keys.Back ||
			(e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '%' || //accept target key presses
			e.KeyChar == 39 || e.KeyChar == 'n' || e.KeyChar == '.')
				txtDQMFrameWord.BackColor = Color.White;
			else e.Handled = true;
		}

		private void txtDQMManualMean_KeyPress(Object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Return)
			{
				decimal val;
				// Text that does not parse becomes -1, so it fails the 0 to 1 check below.
				if (!decimal.TryParse(txtDQMManualMean.Text, out val)) val = -1.0M;
				ushort val2 = 0;

				if (val >= 0.0M && val <= 1.0M)
				{
					// The fraction is scaled to the full 16-bit range: 0.5 gives 32767.5, which
					// Math.Round rounds to the even 32768.
					val2 = Convert.ToUInt16(Math.Round(val * 65535.0M, 0));
					CmdsOut.CDRG(val2, 0x86);
				}
				else
				{
					// Out-of-range input shows the stored hex value as a fraction with two
					// decimals. For example, 8000 gives 32768 / 65535, shown as 0.50.
					txtDQMManualMean.Text = (Math.Round(Convert.ToDecimal(Convert.ToUInt16(strDQMManualMean, 16)) / 65535.0M, 2)).ToString();
				}

				txtDQMManualMean.BackColor = SystemColors.ControlDark;
				e.Handled = true;
			}
			else if (e.KeyChar == (char)Keys.Back ||
			(e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '%' || //accept target key presses
			e.KeyChar == 39 || e.KeyChar == 'n' || e.KeyChar == '.')
				txtDQMManualMean.BackColor = Color.White;
			else e.Handled = true;
		}

		/// <summary>
		/// Handles the signed offset written to register 0x87. Unlike the other DQM boxes, it also
		/// accepts a minus sign.
		/// </summary>
		private void txtDQMBEPOffset_KeyPress(Object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Return)
			{
				short val;
				try
				{
					val = Convert.ToInt16(txtDQMBEPOffset.Text);
				}
				catch
				{
					// Parsing the stored hex with base 16 into Int16 reads 8000 to FFFF as
					// negatives, so a restore shows the value signed.
					txtDQMBEPOffset.Text = Convert.ToInt16(strDQMBEPOffset, 16).ToString();
					val = Convert.ToInt16(txtDQMBEPOffset.Text);
				}

				if (val >= -32768 && val <= 32767) //HEX values from 8000 - FFFF need to be given (-1 - -32768)
					CmdsOut.CDRG((ushort)val, 0x87);
				else
					txtDQMBEPOffset.Text = Convert.ToInt16(strDQMBEPOffset, 16).ToString();

				txtDQMBEPOffset.BackColor = SystemColors.ControlDark;
				e.Handled = true;
			}
			else if (e.KeyChar == (char)Keys.Back || e.KeyChar == '-' ||  //backspace
					(e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '%' || //accept target key presses
					e.KeyChar == 39 || e.KeyChar == 'n' || e.KeyChar == '.')
				txtDQMBEPOffset.BackColor = Color.White;
			else e.Handled = true;
		}
    }
}
