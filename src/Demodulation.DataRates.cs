/*
 * Validates and applies the two data-rate text boxes on the demodulation form, then sends the
 * resulting settings out through CmdsOut. Typing an allowed key turns a box white to mark an
 * uncommitted edit. Enter runs the matching process_enter method, which checks the value against
 * limits chosen by the mode in cboDemod, stores the derived string in a form field and in Presets,
 * sends commands and raises the demod-format event; on success the box is darkened. Leaving a box
 * that is still white restores the last stored string, and strLegacyRateB is written from either
 * box depending on mode. Two loop bandwidth helpers scale a typed percentage or a fixed per-mode
 * fraction to a 65535 full scale, and Video_switch_set sends and publishes the video mode.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace RC600A
{
    public partial class Demodulation : Form
    {
        /// <summary>
        /// Validates box A against limits for the selected mode, then stores the derived rate
        /// string, sends it through CmdsOut, runs mode-specific follow-ups and raises the
        /// demod-format event. TS true suppresses the error dialog, but a rejected value still
        /// returns false. Returns true only after all of these steps have run.
        /// </summary>
        private bool txtDataRateA_process_enter(bool TS)
        {
            // A parse failure leaves 0, which is below every lower bound set below, so unparsable
            // text is rejected by the range check rather than by an exception.
            double textbox = 0;
            // Lower limits are in Hz and upper limits in MHz, because the check multiplies upperBW
            // by 1,000,000. A mode outside the listed cases keeps these starting values.
            double lowerBW = 1000;
            double upperBW = 20000000;
            
            try
            {
                textbox = MegKiloText_to_double(txtDataRateA.Text);
            }
            catch { }

            // Each case sets the accepted window for one mode; for example, FM and Trellis FM
            // accept 100 Hz up to 22 MHz.
            switch (cboDemod.SelectedItem.ToString())
            {
                case "FM":
                case "Trellis FM":
                    lowerBW = 100;
                    upperBW = 22;
                    break;
                case "PM":
                case "BPSK":
                case "AQPSK":
                case "AUQPSK":
                    lowerBW = 100;
                    upperBW = 20;
                    break;
                case "QPSK":
                case "UQPSK":
                case "SOQPSK":
                    lowerBW = 100;
                    upperBW = 40;
                    break;
                case "Multi-h CPM":
                    // The Multi-h CPM ceiling is 37 MHz only when both version fields meet their
                    // thresholds, otherwise 30 MHz.
                    if (ver_fpga1 >= 346 && ver_mpu >= 149)
                    {
                        lowerBW = 100;
                        upperBW = 37;
                    }
                    else
                    {
                        lowerBW = 100;
                        upperBW = 30;
                    }
                    break;
                // PM/PSK has the narrowest window here, 1200 Hz to 2 MHz.
                case "PM/PSK":
                    lowerBW = 1200;
                    upperBW = 2;
                    break;
            }
            // Example: FM with 23,000,000 parsed gives 22 * 1,000,000 < 23,000,000, so it is
            // rejected, and 50 fails the lower bound of 100. Values equal to either limit pass.
            if (upperBW * 1000000 < textbox || textbox < lowerBW)
            {
                if (!TS)
                {
                    MessageBox.Show(lblDataRateA.Text + " is out of Range (MIN: " + lowerBW + " Hz, MAX: " + upperBW + " MHz)",
                                    "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            // The doubling modes (FM, Trellis FM, PM, BPSK, AQPSK, AUQPSK) send twice the rate
            // when intLineDecoder is above 3. The split modes (QPSK, UQPSK, SOQPSK, Multi-h CPM)
            // send the full rate to both channels A and B in that case, and half the rate to each
            // otherwise.
            switch (cboDemod.SelectedItem.ToString())
            {
                case "FM":
                    // When intLineDecoder is above 3, the rate sent to the hardware and stored is
                    // twice the entered rate. The stored string keeps the unit letter, so "5M"
                    // becomes "10M". Text that ends in a digit has no suffix character.
                    if (intLineDecoder > 3)
                    {
                        // The last character is split off as the unit suffix and the numeric part
                        // is doubled, so "2.5k" gives "5k". Text without a suffix is doubled
                        // whole.
                        strLegacyRateA = char.IsDigit(txtDataRateA.Text[txtDataRateA.Text.Length - 1])
                                     ? (textbox * 2).ToString()
                                     : (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) * 2).ToString()
                                     + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                        
                        Presets.LegacyRateA = strLegacyRateA;
                        CmdsOut.CBRA_CBLA((textbox) * 2);
                    }
                    else
                    {
                        CmdsOut.CBRA_CBLA((textbox));
                        Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
                    }
                    if (chkAutoBW.Checked)
                    {
                        // FM auto bandwidth goes through the A-loop setter, while the PSK modes
                        // use the carrier setter.
                        this.loop_bw_bs_set();
                    }
                    // The sweep checkbox handler is called directly with a new EventArgs, so its
                    // logic runs again after every accepted FM rate whether or not that checkbox
                    // changed.
                    this.chkAutoFMSweep_CheckedChanged(this, new EventArgs());
                    break;
                case "Trellis FM":
                    // The last character is split off as the unit and the rest doubled, so "3M" is
                    // stored as "6M". Trellis FM then runs no bandwidth or sweep follow-ups.
                    if (intLineDecoder > 3)
                        Presets.LegacyRateA = strLegacyRateA = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) * 2).ToString()
                                                               + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                    else
                        Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
                    if (intLineDecoder > 3)
                    {
                        CmdsOut.CBRA_CBLA((textbox)*2);
                    }
                    else
                    {
                        CmdsOut.CBRA_CBLA((textbox));
                    }
                    break;
                case "PM":
                    if (intLineDecoder > 3)
                        Presets.LegacyRateA = strLegacyRateA = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) * 2).ToString()
                                                               + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                    else
                        Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
                    if (intLineDecoder > 3)
                    {
                        CmdsOut.CBRA_CBLA((textbox) * 2);
                    }
                    else
                    {
                        CmdsOut.CBRA_CBLA((textbox));
                    }
                    // Rate sweep is recomputed only with auto step on, and sweep range only with
                    // auto range off; the same pair recurs in later cases.
                    if (chkAutoStep.Checked)
                    {
                        this.sweep_rate_set();
                    }
                    if (!chkAutoRange.Checked)
                    {
                        this.sweep_range_set();
                    }
                    break;
                case "BPSK":
                    if (intLineDecoder > 3)
                        Presets.LegacyRateA = strLegacyRateA = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) * 2).ToString()
                                                               + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                    else
                        Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
                    if (intLineDecoder > 3)
                    {
                        CmdsOut.CBRA_CBLA((textbox) * 2);
                    }
                    else
                    {
                        CmdsOut.CBRA_CBLA((textbox));
                    }
                    if (chkAutoBW.Checked)
                    {
                        this.loop_bw_carrier_set();
                    }
                    if (chkAutoStep.Checked)
                    {
                        this.sweep_rate_set();
                    }
                    if (!chkAutoRange.Checked)
                    {
                        this.sweep_range_set();
                    }
                    break;
                // With intLineDecoder at 3 or less, "10M" is stored as "5M" for both A and B, and
                // 5,000,000 is sent to each channel. Above 3, both channels get the rate as typed.
                case "QPSK":
                    if (intLineDecoder > 3)
                    {
                        Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
                        Presets.LegacyRateB = strLegacyRateB = txtDataRateA.Text;
                    }
                    else
                    {
                        Presets.LegacyRateA = strLegacyRateA = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) / 2).ToString() + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                        Presets.LegacyRateB = strLegacyRateB = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) / 2).ToString() + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                    }
                    if (intLineDecoder > 3)
                    {
                        CmdsOut.CBRA_CBLA((textbox));
                        CmdsOut.CBRB_CBLB((textbox));
                    }
                    else
                    {
                        CmdsOut.CBRA_CBLA((textbox / 2));
                        CmdsOut.CBRB_CBLB((textbox / 2));
                    }
                    if (chkAutoBW.Checked)
                    {
                        this.loop_bw_carrier_set();
                    }
                    if (chkAutoStep.Checked)
                    {
                        this.sweep_rate_set();
                    }
                    if (!chkAutoRange.Checked)
                    {
                        this.sweep_range_set();
                    }
                    break;
                case "UQPSK":
                    if (intLineDecoder > 3)
                    {
                        Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
                        Presets.LegacyRateB = strLegacyRateB = txtDataRateA.Text;
                    }
                    else
                    {
                        Presets.LegacyRateA = strLegacyRateA = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) / 2).ToString() + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                        Presets.LegacyRateB = strLegacyRateB = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) / 2).ToString() + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                    }
                    if (intLineDecoder > 3)
                    {
                        CmdsOut.CBRA_CBLA((textbox));
                        CmdsOut.CBRB_CBLB((textbox));
                    }
                    else
                    {
                        CmdsOut.CBRA_CBLA((textbox / 2));
                        CmdsOut.CBRB_CBLB((textbox / 2));
                    }
                    if (chkAutoBW.Checked)
                    {
                        this.loop_bw_carrier_set();
                    }
                    if (chkAutoStep.Checked)
                    {
                        this.sweep_rate_set();
                    }
                    if (!chkAutoRange.Checked)
                    {
                        this.sweep_range_set();
                    }
                    break;
                case "AQPSK":
                    if (intLineDecoder > 3)
                        Presets.LegacyRateA = strLegacyRateA = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) * 2).ToString()
                                                               + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                    else
                        Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
                    if (intLineDecoder > 3)
                    {
                        CmdsOut.CBRA_CBLA((textbox) * 2);
                    }
                    else
                    {
                        CmdsOut.CBRA_CBLA((textbox));
                    }
                    if (chkAutoBW.Checked)
                    {
                        this.loop_bw_carrier_set();
                    }
                    if (chkAutoStep.Checked)
                    {
                        this.sweep_rate_set();
                    }
                    if (!chkAutoRange.Checked)
                    {
                        this.sweep_range_set();
                    }
                    break;
                case "AUQPSK":
                    if (intLineDecoder > 3)
                        Presets.LegacyRateA = strLegacyRateA = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) * 2).ToString()
                                                               + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                    else
                        Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
                    if (intLineDecoder > 3)
                    {
                        CmdsOut.CBRA_CBLA((textbox) * 2);
                    }
                    else
                    {
                        CmdsOut.CBRA_CBLA((textbox));
                    }
                    if (chkAutoBW.Checked)
                    {
                        this.loop_bw_carrier_set();
                    }
                    if (chkAutoStep.Checked)
                    {
                        this.sweep_rate_set();
                    }
                    if (!chkAutoRange.Checked)
                    {
                        this.sweep_range_set();
                    }
                    break;
                // SOQPSK calls no loop bandwidth setter here; its carrier loop value inside
                // loop_bw_carrier_set depends on the fast-acquisition box instead of the rate.
                case "SOQPSK":
                    if (intLineDecoder > 3)
                    {
                        Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
                        Presets.LegacyRateB = strLegacyRateB = txtDataRateA.Text;
                    }
                    else
                    {
                        Presets.LegacyRateA = strLegacyRateA = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) / 2).ToString() + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                        Presets.LegacyRateB = strLegacyRateB = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) / 2).ToString() + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                    }
                    if (intLineDecoder > 3)
                    {
                        CmdsOut.CBRA_CBLA((textbox));
                        CmdsOut.CBRB_CBLB((textbox));
                    }
                    else
                    {
                        CmdsOut.CBRA_CBLA((textbox / 2));
                        CmdsOut.CBRB_CBLB((textbox / 2));
                    }
                    if (chkAutoStep.Checked)
                    {
                        this.sweep_rate_set();
                    }
                    // With auto range on, CSRL(25) is sent only when fast acquisition is also on
                    // and the rate is at least 50,000, so 40,000 sends nothing. With auto range
                    // off, the manual range setter runs instead.
                    if (chkAutoRange.Checked)
                    {
                        if (chkFastAcq.Checked)
                        {
                            if (textbox >= 50000)
                            {
                                CmdsOut.CSRL(25);
                            }
                        }
                    }
                    else
                    {
                        this.sweep_range_set();
                    }
                    break;
                // Multi-h CPM splits the rate like QPSK and runs no bandwidth or sweep follow-ups.
                case "Multi-h CPM":
                    if (intLineDecoder > 3)
                    {
                        Presets.LegacyRateA = strLegacyRateA = txtDataRateA.Text;
                        Presets.LegacyRateB = strLegacyRateB = txtDataRateA.Text;
                    }
                    else
                    {
                        Presets.LegacyRateA = strLegacyRateA = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) / 2).ToString() + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                        Presets.LegacyRateB = strLegacyRateB = (Convert.ToDouble(txtDataRateA.Text.Substring(0, txtDataRateA.Text.Length - 1)) / 2).ToString() + txtDataRateA.Text.Substring(txtDataRateA.Text.Length - 1, 1);
                    }
                    if (intLineDecoder > 3)
                    {
                        CmdsOut.CBRA_CBLA((textbox));
                        CmdsOut.CBRB_CBLB((textbox));
                    }
                    else
                    {
                        CmdsOut.CBRA_CBLA((textbox / 2));
                        CmdsOut.CBRB_CBLB((textbox / 2));
                    }
                    break;
                case "PM/PSK":
                    // The subcarrier center frequency is read from box B before anything is
                    // stored or sent. Text that cannot be converted stops here.
                    double txtSCCenterFreq;
                    try
                    {
                        txtSCCenterFreq = MegKiloText_to_double(txtDataRateB.Text);
                    }
                    catch
                    {
                        return false;
                    }
                    // PM/PSK records the typed text as the subcarrier data rate, not in
                    // strLegacyRateA, which is why the Leave handler restores from strSCDataRate
                    // in this mode.
                    Presets.SCDataRate = strSCDataRate = txtDataRateA.Text;
                    // Rates of 10,000 and above send CQMD with a third argument of "0"; lower
                    // rates send "1".
                    if (textbox >= 10000)
                        CmdsOut.CQMD("1", "4", "0");
                    else
                        CmdsOut.CQMD("1", "4", "1");

                    // The uint cast drops any fractional part of the rate.
                    CmdsOut.CSDR((uint)textbox);

                    // Bandwidth is 2.5 times the sum of data rate and subcarrier center: 20,000
                    // and 100,000 give 300,000. Committing box B applies the same formula, so
                    // either box updates it.
                    uint BW = (uint)((textbox + txtSCCenterFreq) * 2.5);

                    CmdsOut.CBRA_CBLA(BW);
                    if (chkAutoStep.Checked)
                    {
                        this.sweep_rate_set();
                    }
                    if (!chkAutoRange.Checked)
                    {
                        this.sweep_range_set();
                    }
                    break;
            }
            // This reads the stored A string, so in the doubling modes it sees the doubled value.
            // PM/PSK does not update strLegacyRateA, so there the test uses whatever was stored
            // earlier.
            if (MegKiloText_to_double(strLegacyRateA) > 10000000)
            {
                CmdsOut.CDRG(0, 131, 7000);
            }
            // Both reads are issued after every accepted rate, whatever the mode.
            CmdsOut.RDDH();
            CmdsOut.RDDL();

            // The event carries the raw texts of both boxes, not the doubled or halved values, and
            // its custom flag is set when either chkCustom or chkAnalog is checked.
            DemodEventArgs args = new DemodEventArgs(cboDemod.SelectedItem.ToString(), txtDataRateA.Text, txtDataRateB.Text, boolCheckLock, (chkCustom.Checked || chkAnalog.Checked));
            this.OnDemodFormat(args);

            return true;
        }
        
        /// <summary>
        /// Enter commits box A. On success the box turns ControlDark and the keystroke is consumed;
        /// on failure the key is left unhandled and the background is not changed.
        /// </summary>
        private void txtDataRateA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)// if enter key was pressed
            {
                if (txtDataRateA_process_enter())
                {
                    txtDataRateA.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                // Allowed keys are backspace (8), digits 0 to 9, '%' (37), apostrophe (39), 'm',
                // 'M', 'k', 'K' and '.'. Any other key is swallowed by setting Handled. An allowed
                // key turns the box white, which marks it as edited but not committed.
                if (e.KeyChar == 8 || (e.KeyChar >= 48 && e.KeyChar <= 57) ||
                    e.KeyChar == 37 || e.KeyChar == 39 || e.KeyChar == 109 ||
                    e.KeyChar == 77 || e.KeyChar == 107 || e.KeyChar == 75 ||
                    e.KeyChar == 46)
                {
                    txtDataRateA.BackColor = System.Drawing.Color.White;
                    return;
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leaving a box that is still white discards the edit by restoring the stored string,
        /// which can differ from what was typed. With QPSK and intLineDecoder at 3 or less,
        /// committing "10M" and then editing and leaving shows "5M".
        /// </summary>
        private void txtDataRateA_Leave(object sender, EventArgs e)
        {
            if (txtDataRateA.BackColor == System.Drawing.Color.White)
            {
                if (cboDemod.SelectedItem.ToString() == "PM/PSK")
                {
                    txtDataRateA.Text = strSCDataRate;
                }
                else
                {
                    if (txtDataRateA.Text != strLegacyRateA)
                    {
                        txtDataRateA.Text = strLegacyRateA;
                    }
                }
                txtDataRateA.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
            }
        }

        /// <summary>
        /// Overload that shows the error dialog when the value is rejected.
        /// </summary>
        private bool txtDataRateB_process_enter()
        {
            return this.txtDataRateB_process_enter(false);
        }

        /// <summary>
        /// Box B means different things by mode: a percentage for Trellis FM, the subcarrier center
        /// frequency for PM/PSK, and the channel B rate for AQPSK and AUQPSK. The other listed
        /// modes return false at once without a dialog.
        /// </summary>
        private bool txtDataRateB_process_enter(bool TS)
        {
            double textbox = 0;
            double lowerBW = 1000;
            double upperBW = 20000000;
            try
            {
                // Trellis FM parses a plain number. A '%' is removed from the box text itself
                // before conversion, so "35%" shows as "35". Empty text or a failed parse gives
                // -1.
                if (cboDemod.SelectedItem.ToString() == "Trellis FM")
                {
                    if (txtDataRateB.Text == "")
                        textbox = -1;
                    else if (txtDataRateB.Text.Contains("%"))
                    {
                        txtDataRateB.Text = txtDataRateB.Text.Replace("%", "");
                        textbox = Convert.ToDouble(txtDataRateB.Text);
                    }
                    else
                        textbox = Convert.ToDouble(txtDataRateB.Text);
                }
                else
                    textbox = MegKiloText_to_double(txtDataRateB.Text);
            }
            catch { textbox = -1; }

            switch (cboDemod.SelectedItem.ToString())
            {
                case "FM":
                case "PM":
                case "BPSK":
                case "UQPSK":
                case "SOQPSK":
                case "Multi-h CPM":
                case "QPSK":
                    return false;
                case "Trellis FM":
                    // Trellis FM limits are plain numbers, 30 to 40, with no Hz scaling. PM/PSK
                    // accepts 10,000 Hz up to 5 MHz.
                    lowerBW = 30; 
                    upperBW = 40;
                    break;
                case "AQPSK":
                case "AUQPSK":
                    lowerBW = 100;
                    upperBW = 20;
                    break;
                case "PM/PSK":
                    upperBW = 5;
                    lowerBW = 10000;
                    break;
            }
            
            // The Trellis FM check runs only for a nonzero value. A parse failure sets -1, which
            // the check rejects.
            if (cboDemod.SelectedItem.ToString() == "Trellis FM" && textbox != 0)
            {
                if (upperBW < textbox || textbox < lowerBW)
                {
                    if (!TS)
                    {
                        MessageBox.Show(lblDataRateB.Text + " is out of Range (MIN: " + lowerBW + ", MAX: " + upperBW + ")",
                                        "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }
            else if (cboDemod.SelectedItem.ToString() != "Trellis FM")
            {
                // Other modes use the same Hz/MHz check as box A. A parse failure gives -1, which
                // is below every lower bound.
                if (upperBW * 1000000 < textbox || textbox < lowerBW)
                {
                    if (!TS)
                    {
                        MessageBox.Show(lblDataRateB.Text + " is out of Range (MIN: " + lowerBW + " Hz, MAX: " + upperBW + " MHz)",
                                        "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }

            if (cboDemod.SelectedItem.ToString() == "Trellis FM")
            {
                Presets.ModIndex = ModIndex = txtDataRateB.Text;
                // The percentage is scaled to a 32768 full scale: 35 gives 0.35 * 32768 = 11468.8,
                // truncated to 11468. A value of 0 skips the range check and sends 0.
                CmdsOut.CDRG((uint)(textbox / 100 * 32768), 30);
            }
            else if (cboDemod.SelectedItem.ToString() == "PM/PSK")
            {
                // PM/PSK sends the center frequency, then recomputes the bandwidth from the
                // current box A text with the same 2.5 factor used when box A is committed.
                Presets.SCCenterFreq = strSCCenterFreq = txtDataRateB.Text;
                CmdsOut.CSFQ((uint)textbox);
                double txtDataRate = MegKiloText_to_double(txtDataRateA.Text);
                uint BW = (uint)((textbox + txtDataRate) * 2.5);
                CmdsOut.CBRA_CBLA(BW);
            }
            else
            {
                // Channel B follows the same doubling and suffix handling as box A's FM case when
                // intLineDecoder is above 3.
                if (intLineDecoder > 3)
                {
                    Presets.LegacyRateB = strLegacyRateB = char.IsDigit(txtDataRateB.Text[txtDataRateB.Text.Length - 1])
                                                           ? (textbox * 2).ToString()
                                                           : (Convert.ToDouble(txtDataRateB.Text.Substring(0, txtDataRateB.Text.Length - 1)) * 2).ToString()
                                                           + txtDataRateB.Text.Substring(txtDataRateB.Text.Length - 1, 1);
                    CmdsOut.CBRB_CBLB(textbox * 2);
                }
                else
                {
                    Presets.LegacyRateB = strLegacyRateB = txtDataRateB.Text;
                    CmdsOut.CBRB_CBLB((textbox));
                }
            }

            DemodEventArgs args = new DemodEventArgs(cboDemod.SelectedItem.ToString(), txtDataRateA.Text, txtDataRateB.Text, boolCheckLock, (chkCustom.Checked || chkAnalog.Checked));
            this.OnDemodFormat(args);

            return true;
        }
        
        /// <summary>
        /// Applies the same key filter and commit handling as box A, but to box B.
        /// </summary>
        private void txtDataRateB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)// if enter key was pressed
            {
                if (txtDataRateB_process_enter())
                {
                    txtDataRateB.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                if (e.KeyChar == 8 || (e.KeyChar >= 48 && e.KeyChar <= 57) ||
                    e.KeyChar == 37 || e.KeyChar == 39 || e.KeyChar == 109 ||
                    e.KeyChar == 77 || e.KeyChar == 107 || e.KeyChar == 75 ||
                    e.KeyChar == 46)
                {
                    txtDataRateB.BackColor = System.Drawing.Color.White;
                    return;
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Restores uncommitted box B text from the field for the mode: ModIndex for Trellis FM,
        /// strSCCenterFreq for PM/PSK, and otherwise strLegacyRateB, which the split modes also
        /// write when box A is committed.
        /// </summary>
        private void txtDataRateB_Leave(object sender, EventArgs e)
        {
            if (txtDataRateB.BackColor == System.Drawing.Color.White)
            {
                if (cboDemod.SelectedItem.ToString() == "Trellis FM")
                {
                    txtDataRateB.Text = ModIndex;
                }
                else if (cboDemod.SelectedItem.ToString() == "PM/PSK")
                {
                    txtDataRateB.Text = strSCCenterFreq;
                }
                else
                {
                    txtDataRateB.Text = strLegacyRateB;
                }
                txtDataRateB.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
            }
        }

        /// <summary>
        /// Raises the demod-format event, sends the video mode and publishes the updated custom
        /// video outputs. If reading the selected mode throws, the method returns before changing
        /// any state. Every other call clears suppressSTART.
        /// </summary>
        private void Video_switch_set()
        {
            string toSet = "";
            try
            {
                toSet = cboDemod.SelectedItem.ToString();
            }
            catch { return; }

            suppressSTART = false;

            // With chkCustom checked, the custom flag is forced to true; otherwise it comes from
            // boolAnalog.
            if (chkCustom.Checked)
            {
                DemodEventArgs args = new DemodEventArgs(cboDemod.SelectedItem.ToString(), txtDataRateA.Text, txtDataRateB.Text, boolCheckLock, true);
                this.OnDemodFormat(args);
            }
            else
            {
                DemodEventArgs args = new DemodEventArgs(cboDemod.SelectedItem.ToString(), txtDataRateA.Text, txtDataRateB.Text, boolCheckLock, boolAnalog);
                this.OnDemodFormat(args);
            }
            CmdsOut.VMDE(this.VidConfig.Mode);
            // The mode is written at the index given by this form's Tag, which must hold a boxed
            // int for the cast to succeed. The whole CustomVidOutputs object is then sent.
            Creater.Creater.CustomVidOutputs.Mode[(int)Tag] = VidConfig.Mode;
            Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sCVIDCFG, Creater.Creater.CustomVidOutputs);
        }

        /// <summary>
        /// Sets the A loop bandwidth. Manual mode (auto off, and the mode is neither Multi-h CPM
        /// nor PM/PSK) sends the typed percentage scaled to 65535; every other case sends a fixed
        /// fraction per mode. A parse failure with auto off returns false without a dialog. With
        /// auto on, the method continues with whatever was parsed before the failure.
        /// </summary>
        private bool loop_bw_bs_set()
        {
            double textbox = 0;
            double textbox_carr = 0;
            try
            {
                textbox = this.MegKiloText_to_double(txtDataRateA.Text);
                textbox_carr = Convert.ToDouble(txtLoopBW_A.Text);
            }
            catch
            {
                if (!chkAutoBW.Checked)
                {
                    return false;
                }
            }
            // Example: typing 0.5 sends 0.005 * 65535 = 327.675. Multi-h CPM and PM/PSK use the
            // fixed table below even with auto off.
            if (!chkAutoBW.Checked && cboDemod.SelectedItem.ToString() != "Multi-h CPM"
                                   && cboDemod.SelectedItem.ToString() != "PM/PSK")
            {
                if (100 < textbox_carr || textbox_carr < .001)
                {
                    MessageBox.Show("Loop BandWidth is out of Range\n(MIN: .001%      MAX: 100%)",
                                    "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    CmdsOut.CBWA_SEMCO((textbox_carr / 100) * 65535);
                }
            }
            else
            {
                switch (cboDemod.SelectedItem.ToString())
                {
                    case "FM":
                        // FM drops from 0.1% to 0.04% of full scale at rates of 21,000,000 and
                        // above.
                        if (textbox >= 21000000)
                        {
                            CmdsOut.CBWA_SEMCO((.0004 * 65535));
                        }
                        else
                        {
                            CmdsOut.CBWA_SEMCO(.001 * 65535);
                        }
                        break;
                    // Trellis FM sends nothing and still returns true.
                    case "Trellis FM":
                        break;
                    case "PM":
                        CmdsOut.CBWA_SEMCO((.001 * 65535));
                        break;
                    case "BPSK":
                        CmdsOut.CBWA_SEMCO((.001 * 65535));
                        break;
                    case "QPSK":
                        CmdsOut.CBWA_SEMCO((.001 * 65535));
                        break;
                    case "UQPSK":
                        CmdsOut.CBWA_SEMCO((.001 * 65535));
                        break;
                    case "AQPSK":
                        CmdsOut.CBWA_SEMCO((.001 * 65535));
                        break;
                    case "AUQPSK":
                        CmdsOut.CBWA_SEMCO((.001 * 65535));
                        break;
                    case "SOQPSK":
                        CmdsOut.CBWA_SEMCO((.001 * 65535));
                        break;
                    case "Multi-h CPM":
                        CmdsOut.CBWA_SEMCO((.010 * 65535));
                        break;
                    case "PM/PSK":
                        CmdsOut.CBWA_SEMCO((.001 * 65535));
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Has the same structure as loop_bw_bs_set, but for the carrier loop: it reads
        /// txtLoopBW_Carrier and sends through CBWC_SEMCO.
        /// </summary>
        private bool loop_bw_carrier_set()
        {
            double textbox = 0;
            double textbox_carr = 0;
            try
            {
                textbox = this.MegKiloText_to_double(txtDataRateA.Text);
                textbox_carr = Convert.ToDouble(txtLoopBW_Carrier.Text);
            }
            catch
            {
                if (!chkAutoBW.Checked)
                {
                    return false;
                }
            }
            if (!chkAutoBW.Checked && cboDemod.SelectedItem.ToString() != "Multi-h CPM"
                                   && cboDemod.SelectedItem.ToString() != "PM/PSK")
            {
                if (100 < textbox_carr || textbox_carr < .001)
                {
                    MessageBox.Show("Loop BandWidth \"Carrier\" is out of Range\n(MIN: .001%      MAX: 100%)",
                                    "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    CmdsOut.CBWC_SEMCO((textbox_carr / 100) * 65535);
                }
            }
            else
            {
                switch (cboDemod.SelectedItem.ToString())
                {
                    // FM and Trellis FM send nothing here.
                    case "FM":
                        break;
                    case "Trellis FM":
                        break;
                    case "PM":
                        CmdsOut.CBWC_SEMCO((.0025 * 65535));
                        break;
                    case "BPSK":
                        // BPSK, AQPSK and AUQPSK use 0.5% up to a rate of 50,000 and 0.25% above
                        // it.
                        if (textbox <= 50000)
                        {
                            CmdsOut.CBWC_SEMCO((.005 * 65535));
                        }
                        else
                        {
                            CmdsOut.CBWC_SEMCO((.0025 * 65535));
                        }
                        break;
                    case "QPSK":
                        // QPSK and UQPSK compare half the rate, matching the per-channel value
                        // sent from box A. For example, 80,000 gives 40,000, which keeps 0.5%.
                        if ((textbox / 2) <= 50000)
                        {
                            CmdsOut.CBWC_SEMCO((.005 * 65535));
                        }
                        else
                        {
                            CmdsOut.CBWC_SEMCO((.0025 * 65535));
                        }
                        break;
                    case "UQPSK":
                        if ((textbox / 2) <= 50000)
                        {
                            CmdsOut.CBWC_SEMCO((.005 * 65535));
                        }
                        else
                        {
                            CmdsOut.CBWC_SEMCO((.0025 * 65535));
                        }
                        break;
                    case "AQPSK":
                        if (textbox <= 50000)
                        {
                            CmdsOut.CBWC_SEMCO((.005 * 65535));
                        }
                        else
                        {
                            CmdsOut.CBWC_SEMCO((.0025 * 65535));
                        }
                        break;
                    case "AUQPSK":
                        if (textbox <= 50000)
                        {
                            CmdsOut.CBWC_SEMCO((.005 * 65535));
                        }
                        else
                        {
                            CmdsOut.CBWC_SEMCO((.0025 * 65535));
                        }
                        break;
                    case "SOQPSK":
                        // SOQPSK ignores the rate and uses 2% with fast acquisition, otherwise
                        // 0.25%.
                        if (chkFastAcq.Checked)
                        {
                            CmdsOut.CBWC_SEMCO((.020 * 65535));
                        }
                        else
                        {
                            CmdsOut.CBWC_SEMCO((.0025 * 65535));
                        }
                        break;
                    case "Multi-h CPM":
                        CmdsOut.CBWC_SEMCO((0.001 * 65535));
                        break;
                    case "PM/PSK":
                        CmdsOut.CBWC_SEMCO((.005 * 65535));
                        break;
                }
            }
            return true;
        }
    }
}
