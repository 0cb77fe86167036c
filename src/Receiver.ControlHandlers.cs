/*
 * Handles the receiver form's controls. User edits to the IF bandwidth, AFC mode and offset, AGC
 * time constant, FM polarity, and video bandwidth and gain are stored in Presets and turned into
 * CmdsOut commands, mostly only once Creater.bSystemUpdated is true. Public properties let other
 * code push values onto the same controls with the SelectedIndexChanged handler detached, so a
 * programmatic set records the Current* field without echoing a command; the *_Send* variants
 * instead leave the handler attached or send directly. Set* methods apply state reported from
 * outside (AGC freeze and zero, playback, bands) to buttons, labels and menus. MouseDown on an
 * editable control stops ReadBackTmr, and the static Auto_IF_BW helper picks an IF bandwidth entry
 * from the demodulator's rate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace RC600A
{
	public partial class Receiver : System.Windows.Forms.Form
	{

        /// <summary>
        /// Editing starts: the background turns white and the value on entry is kept in
        /// decCurrentRFVal.
        /// </summary>
        private void numUpDnRF_GotFocus(object sender, System.EventArgs e)
        {
            numUpDnRF.BackColor = Color.White;
            decCurrentRFVal = numUpDnRF.Value;
        }

        /// <summary>
        /// Only Enter (char 13) sets the background back to ControlDark, the colour the field shows
        /// when not being edited; other keys leave it white.
        /// </summary>
        private void numUpDnRF_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Color back = Color.FromKnownColor(KnownColor.ControlDark);

                numUpDnRF.BackColor = back;
            }
        }

        /// <summary>
        /// Sets the IF bandwidth from code. The handler is detached around the assignment, so
        /// neither Presets.IFBW nor any CmdsOut command is touched, and CurrentIFBW records the
        /// value; reattaching afterwards restores normal handling of user changes.
        /// </summary>
        public int cboIFBW_SelectedIndex
        {
            get
            {
                return this.cboIFBW.SelectedIndex;
            }
            set
            {
                cboIFBW.SelectedIndexChanged -= cboIFBW_SelectedIndexChanged;
                this.cboIFBW.SelectedIndex = value;
                this.CurrentIFBW = value;
                cboIFBW.SelectedIndexChanged += cboIFBW_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Item count, so callers can check a range before assigning cboIFBW_SelectedIndex.
        /// </summary>
        public int cboIFBW_Count
        {
            get
            {
                return this.cboIFBW.Items.Count;
            }
        }
        /// <summary>
        /// Requests the opposite of the current zero state; boolZero and the button look only
        /// change when SetAGCZero is called. Focus then moves to Creater.textBox1, away from the
        /// button.
        /// </summary>
        private void btnAGCZero_Click(object sender, System.EventArgs e)
        {
            if (boolZero) //RHS only updated if CMDS confirms system is updated
                CmdsOut.CGCZ("OFF000", false);
            else
                CmdsOut.CGCZ("ON0000", false);

            Creater.textBox1.Select();
        }

        /// <summary>
        /// Same toggle pattern for freeze; boolFreeze and the button look change only in
        /// SetAGCFreeze.
        /// </summary>
        private void btnAGCFreeze_Click(object sender, System.EventArgs e)
        {
            if (boolFreeze) //RHS only updated if CMDS confirms system is updated
                CmdsOut.CGCF("OFF000");
            else
                CmdsOut.CGCF("ON0000");

            Creater.textBox1.Select();
        }


        /// <summary>
        /// User changed the IF bandwidth. The preset is stored even before the system is updated;
        /// commands only go out once Creater.bSystemUpdated is true. Besides CIFB with the index,
        /// CIF1 gets "1" or "0" by a threshold that depends on the list length, and the upper
        /// entries also retune the video filter.
        /// </summary>
        private void cboIFBW_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Presets.IFBW = cboIFBW.SelectedIndex;

            if (Creater.bSystemUpdated)
            {
                CmdsOut.CIFB(cboIFBW.SelectedIndex.ToString());

                // With 16 or more items, indexes 3 and up send "1"; with a shorter list, indexes 2
                // and up do. Example: index 2 sends "0" on a 16-item list but "1" on a 10-item
                // list.
                if (cboIFBW.Items.Count >= 16)
                {
                    if (cboIFBW.SelectedIndex >= 3)
                        CmdsOut.CIF1("1");
                    else
                        CmdsOut.CIF1("0");
                }
                else
                {
                    if (cboIFBW.SelectedIndex >= 2)
                        CmdsOut.CIF1("1");
                    else
                        CmdsOut.CIF1("0");
                }

                //If the user selects an RF BW < 6 MHz and the Video BW is set to 
                //<= 12 MHz, then it makes no sense to allow the selection, so set it back to 
                //Wide Open.   If teh user selects a 6 MHz or higher IFBW, ven Wide Open video
                //filter will work.
                if (cboIFBW.SelectedIndex < 16 && cboVideo0.SelectedIndex > 52)
                    cboVideo0.SelectedIndex = 0;

                // The video reset just above assigns cboVideo0 directly with its handler attached,
                // so cboVideo0_SelectedIndexChanged runs and sends CVBW for index 0. Entries from
                // 16 up additionally take the tagged CIFB overload and force the video filter.
                if (cboIFBW.SelectedIndex > 15)
                {
                    CmdsOut.CIFB((cboIFBW.SelectedIndex - 16).ToString(), (int)Tag, "RCVR");
                    // Index + 37 is always 53 or more here, so the video handler also sends its
                    // tagged CVBW with video index - 53, the same number as index - 16. Example:
                    // IFBW 17 sends CIFB("1", Tag, "RCVR"), then video 54 sends CVBW("541") and
                    // CVBW("1", Tag, "RCVR").
                    this.cboVideo0.SelectedIndex = cboIFBW.SelectedIndex + 37;
                }

                // Manual attenuation follows the bandwidth: with ON checked and OFF unchecked,
                // CMAT gets index + 1 as two digits, e.g. index 4 sends "05".
                if (!this.menuItemManualAttenOFF.Checked && this.menuItemManualAttenON.Checked)
                {
                    CmdsOut.CMAT((cboIFBW.SelectedIndex + 1).ToString("00"));
                }

            }
        }


        /// <summary>
        /// Sets the AFC mode from code without sending anything, records CurrentAFC, then shows the
        /// matching controls: index 4 shows the offset label, slider and text and hides the
        /// loop-stress display; 5 hides both groups; any other index shows only loop stress.
        /// </summary>
        public int cboAFC_SelectedIndex
        {
            get
            {
                return this.cboAFC.SelectedIndex;
            }
            set
            {
                this.cboAFC.SelectedIndexChanged -= this.cboAFC_SelectedIndexChanged;
                this.cboAFC.SelectedIndex = value;
                this.CurrentAFC = value;
                this.cboAFC.SelectedIndexChanged += this.cboAFC_SelectedIndexChanged;

                if (cboAFC.SelectedIndex == 4)
                {
                    lblAFCOffset.Visible = true;
                    sldrOffset.Visible = true;
                    txtAFCOffset.Visible = true;
                    this.ctrlLoopStress.Visible = false;
                    lblLoopStress.Visible = false;
                }
                else if (cboAFC.SelectedIndex == 5)     // PSK-Remod AFC
                {
                    lblAFCOffset.Visible = false; ;
                    sldrOffset.Visible = false;
                    txtAFCOffset.Visible = false;
                    this.ctrlLoopStress.Visible = false;
                    lblLoopStress.Visible = false;   
                }
                else
                {
                    lblAFCOffset.Visible = false;
                    sldrOffset.Visible = false;
                    txtAFCOffset.Visible = false;
                    this.ctrlLoopStress.Visible = true;
                    lblLoopStress.Visible = true;
                }
            }
        }

        /// <summary>
        /// User changed the AFC mode. Presets.AFC is always stored; only when
        /// Creater.bSystemUpdated is true does it build the CAFC argument from the offset slider
        /// and mode, and apply the same visibility rules as the cboAFC_SelectedIndex setter.
        /// </summary>
        private void cboAFC_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string strTemp = "";

            this.Presets.AFC = cboAFC.SelectedIndex;

            if ( Creater.bSystemUpdated )
            {
                // Sign from the slider position against its centre of 200: above gives "+", below
                // "-", equal "Z".
                if (sldrOffset.Value > 200)
                    strTemp += "+";
                else if (sldrOffset.Value < 200)
                    strTemp += "-";
                else if (sldrOffset.Value == 200)
                    strTemp += "Z";

                // Then the raw slider value, not its distance from 200, padded to three digits and
                // followed by a digit-count marker: 5 gives "0051", 50 gives "0502", 250 gives
                // "2503".
                if (sldrOffset.Value < 10)
                    strTemp += "00" + sldrOffset.Value + "1";
                else if (sldrOffset.Value < 100)
                    strTemp += "0" + sldrOffset.Value + "2";
                else
                    strTemp += sldrOffset.Value + "3";


                // Mode prefix: "M" for index 4, "R" for 5, otherwise the index itself. Example:
                // index 4 with slider 250 sends "M+2503"; index 1 with slider 200 sends "1Z2003".
                // The argument is built and sent even when the offset controls are hidden.
                if (cboAFC.SelectedIndex == 4)
                {
                    lblAFCOffset.Visible = true;
                    sldrOffset.Visible = true;
                    txtAFCOffset.Visible = true;
                    ctrlLoopStress.Visible = false;     
                    lblLoopStress.Visible = false;      
                    strTemp = "M" + strTemp;
                }
                else if (cboAFC.SelectedIndex == 5)         // PSK-Remod AFC
                {
                    lblAFCOffset.Visible = false;
                    sldrOffset.Visible = false;
                    txtAFCOffset.Visible = false;
                    ctrlLoopStress.Visible = false;
                    lblLoopStress.Visible = false;
                    strTemp = "R" + strTemp;
                }
                else
                {
                    lblAFCOffset.Visible = false;
                    sldrOffset.Visible = false;
                    txtAFCOffset.Visible = false;
                    ctrlLoopStress.Visible = true;
                    lblLoopStress.Visible = true;   
                    strTemp = cboAFC.SelectedIndex.ToString() + strTemp;
                }

                CmdsOut.CAFC(strTemp);
            }

        }


        /// <summary>
        /// Sets the offset from code and records CurrentAFCOffset; unlike the MouseUp and KeyUp
        /// handlers it does not call CmdsOut, and only the displayed text is updated.
        /// </summary>
        public int sldrOffset_Value
        {
            get
            {
                return this.sldrOffset.Value;
            }
            set
            {
                int i = 0;
                string strTemp = "";

                this.sldrOffset.Value = value;
                this.CurrentAFCOffset = value;

                if (sldrOffset.Value > 200)
                    strTemp += "+";
                else if (sldrOffset.Value < 200)
                    strTemp += "-";
                else if (sldrOffset.Value == 200)
                    strTemp += "Z";

                if (sldrOffset.Value < 10)
                    strTemp += "00" + sldrOffset.Value + "1";
                else if (sldrOffset.Value < 100)
                    strTemp += "0" + sldrOffset.Value + "2";
                else
                    strTemp += sldrOffset.Value + "3";

                if (cboAFC.SelectedIndex == 4)
                {
                    strTemp = "M" + strTemp;
                }
                else
                {
                    strTemp = cboAFC.SelectedIndex.ToString() + strTemp;
                }

                // Displayed offset is the slider value minus 200, e.g. 230 shows "30 KHz" and 150
                // shows "-50 KHz".
                i = sldrOffset.Value - 200;
                this.txtAFCOffset.Text = i.ToString() + " KHz";
            }
        }


        /// <summary>
        /// The offset command goes out on release rather than on every ValueChanged, so a drag
        /// sends one CAFC. There is no Creater.bSystemUpdated check here, and only index 4 gets
        /// "M"; every other index, 5 included, is prefixed with its number.
        /// </summary>
        private void sldrOffset_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string strTemp = "";

            this.Presets.Offset = sldrOffset.Value;

            if (sldrOffset.Value > 200)
                strTemp += "+";
            else if (sldrOffset.Value < 200)
                strTemp += "-";
            else if (sldrOffset.Value == 200)
                strTemp += "Z";

            if (sldrOffset.Value < 10)
                strTemp += "00" + sldrOffset.Value + "1";
            else if (sldrOffset.Value < 100)
                strTemp += "0" + sldrOffset.Value + "2";
            else
                strTemp += sldrOffset.Value + "3";

            if (cboAFC.SelectedIndex == 4)
            {
                strTemp = "M" + strTemp;
            }
            else
            {
                strTemp = cboAFC.SelectedIndex.ToString() + strTemp;
            }

            CmdsOut.CAFC(strTemp);
        }

        /// <summary>
        /// While the slider moves only the preset and the displayed offset change, e.g. 150 shows
        /// "-50 KHz".
        /// </summary>
        private void sldrOffset_ValueChanged(object sender, System.EventArgs e)
        {
            int i = 0;

            this.Presets.Offset = sldrOffset.Value;
            i = sldrOffset.Value - 200;
            this.txtAFCOffset.Text = i.ToString() + " KHz";
        }

        /// <summary>
        /// Same encoding as the MouseUp handler, sent on every key release while the slider has
        /// focus, including keys that did not move it.
        /// </summary>
        private void sldrOffset_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string strTemp = "";

            this.Presets.Offset = sldrOffset.Value;

            if (sldrOffset.Value > 200)
                strTemp += "+";
            else if (sldrOffset.Value < 200)
                strTemp += "-";
            else if (sldrOffset.Value == 200)
                strTemp += "Z";

            if (sldrOffset.Value < 10)
                strTemp += "00" + sldrOffset.Value + "1";
            else if (sldrOffset.Value < 100)
                strTemp += "0" + sldrOffset.Value + "2";
            else
                strTemp += sldrOffset.Value + "3";

            if (cboAFC.SelectedIndex == 4)
            {
                strTemp = "M" + strTemp;
            }
            else
            {
                strTemp = cboAFC.SelectedIndex.ToString() + strTemp;
            }

            CmdsOut.CAFC(strTemp);
        }



        /// <summary>
        /// AGC time constant set from code with the handler detached, so no CAGC is sent and
        /// Presets.IFTC is untouched; CurrentAGCTC records the value.
        /// </summary>
        public int cboAGCTC_SelectedIndex
        {
            get
            {
                return this.cboAGCTC.SelectedIndex;
            }
            set
            {
                this.cboAGCTC.SelectedIndexChanged -= this.cboAGCTC_SelectedIndexChanged;
                this.cboAGCTC.SelectedIndex = value;
                this.CurrentAGCTC = value;
                this.cboAGCTC.SelectedIndexChanged += this.cboAGCTC_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Presets.IFTC is always stored; CAGC carries the index only once Creater.bSystemUpdated
        /// is true.
        /// </summary>
        private void cboAGCTC_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Presets.IFTC = cboAGCTC.SelectedIndex;
            if ( Creater.bSystemUpdated )
                CmdsOut.CAGC(cboAGCTC.SelectedIndex.ToString());
        }


        /// <summary>
        /// Does nothing when boolFM_Only is set. Otherwise focus moves to Creater.textBox1, and
        /// RMOD, RDDH, RDDL and RFAF are sent in that order before the Demod window is shown.
        /// </summary>
        public void btnDemod_Click(object sender, System.EventArgs e)
        {
            Creater.textBox1.Select();

            if (!boolFM_Only)
            {
                if (Demod != null) // this should always be true
                {
                    CmdsOut.RMOD();   // Link2007 added
                    CmdsOut.RDDH();  // Link2007 added
                    CmdsOut.RDDL();  // Link2007 added                    
                    CmdsOut.RFAF();  // Link2007 added
                    Demod.Visible = true;
                }
            }
        }


        /// <summary>
        /// Unlike cboFMPol_SelectedIndex, this keeps the handler attached, so a change made here
        /// runs cboFMPol_SelectedIndexChanged: Presets.VideoPol is stored and, when
        /// Creater.bSystemUpdated is true, CVPL is sent.
        /// </summary>
        public int cboFMPol_SendSelectedIndex
        {
            get
            {
                return this.cboFMPol.SelectedIndex;
            }
            set
            {
                cboFMPol.SelectedIndex = value;
                this.CurrentFMPOL = value;
            }
        }
        /// <summary>
        /// Silent variant: the handler is detached, so only the combo and CurrentFMPOL change.
        /// </summary>
        public int cboFMPol_SelectedIndex
        {
            get
            {
                return this.cboFMPol.SelectedIndex;
            }
            set
            {
                this.cboFMPol.SelectedIndexChanged -= this.cboFMPol_SelectedIndexChanged;
                this.cboFMPol.SelectedIndex = value;
                this.CurrentFMPOL = value;
                this.cboFMPol.SelectedIndexChanged += this.cboFMPol_SelectedIndexChanged;
            }
        }
        /// <summary>
        /// Presets.VideoPol is always stored; CVPL sends the index once the system is updated.
        /// </summary>
        private void cboFMPol_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Presets.VideoPol = cboFMPol.SelectedIndex;

            if ( Creater.bSystemUpdated )
                CmdsOut.CVPL(cboFMPol.SelectedIndex.ToString());
        }


        /// <summary>
        /// Video filter 0 set from code with its handler detached: no CVBW and no preset change,
        /// only CurrentVideo0.
        /// </summary>
        public int cboVideo0_SelectedIndex
        {
            get
            {
                return this.cboVideo0.SelectedIndex;
            }
            set
            {
                cboVideo0.SelectedIndexChanged -= cboVideo0_SelectedIndexChanged;
                this.cboVideo0.SelectedIndex = value;
                this.CurrentVideo0 = value;
                cboVideo0.SelectedIndexChanged += cboVideo0_SelectedIndexChanged;
            }
        }
        public int cboVideo0_Count
        {
            get
            {
                return this.cboVideo0.Items.Count;
            }
        }

        /// <summary>
        /// Sends CVBW with the index followed by "1" (cboVideo1 uses "2"). Indexes above 52 also
        /// send the tagged overload with index - 53, e.g. index 55 sends "551" and then CVBW("2",
        /// Tag, "RCVR").
        /// </summary>
        private void cboVideo0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Presets.VideoBW0 = cboVideo0.SelectedIndex;

            if ( Creater.bSystemUpdated )
            {
                CmdsOut.CVBW(cboVideo0.SelectedIndex.ToString() + "1");

                if (cboVideo0.SelectedIndex > 52)
                    CmdsOut.CVBW((cboVideo0.SelectedIndex - 53).ToString(), (int)Tag, "RCVR");
            }
        }




        /// <summary>
        /// Sets gain 0 from code and records CurrentVideo0Gain; CVGN goes out only when
        /// Creater.bool70MHzCard is true. The value is adjusted first: 145 becomes 146 and 147
        /// becomes 146, so 145 to 147 all send 146; 100 sends "1001".
        /// </summary>
        public int sldrVideo0_SendValue
        {
            get
            {
                return this.sldrVideo0.Value;
            }
            set
            {
                this.sldrVideo0.Value = value;
                this.CurrentVideo0Gain = value;

                int i = sldrVideo0.Value;
                if (sldrVideo0.Value == 145)
                    i = i + 1;
                else if (sldrVideo0.Value == 147)
                    i = i - 1;
               if ( Creater.bool70MHzCard )
                    CmdsOut.CVGN(i.ToString() + "1");
                
            }
        }

        /// <summary>
        /// Same as sldrVideo0_SendValue but never sends CVGN.
        /// </summary>
        public int sldrVideo0_Value
        {
            get
            {
                return this.sldrVideo0.Value;
            }
            set
            {
                this.sldrVideo0.Value = value;
                this.CurrentVideo0Gain = value;

                int i = sldrVideo0.Value;
                if (sldrVideo0.Value == 145)
                    i = i + 1;
                else if (sldrVideo0.Value == 147)
                    i = i - 1;
            }
        }

        /// <summary>
        /// Sends the adjusted gain on release (145 and 147 both become 146), without a
        /// Creater.bSystemUpdated check, so a drag yields one CVGN.
        /// </summary>
        private void sldrVideo0_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int i;

            this.Presets.VideoGain0 = sldrVideo0.Value;
            i = sldrVideo0.Value;
            if (sldrVideo0.Value == 145)
                i = i + 1;
            else if (sldrVideo0.Value == 147)
                i = i - 1;

            CmdsOut.CVGN(i.ToString() + "1");
        }

        /// <summary>
        /// Shows the value as a percentage of the slider's Maximum, rounded to one decimal: 128 of
        /// 255 gives "50.2 %".
        /// </summary>
        private void sldrVideo0_ValueChanged(object sender, System.EventArgs e)
        {
            double x = 0.0;
            
            this.Presets.VideoGain0 = sldrVideo0.Value;
            if (IsDemodSemco)
            {
                x = Math.Round((((double)sldrVideo0.Value / (double)sldrVideo0.Maximum) * 100.0), 1);
                lblVideo0Value.Text = x.ToString() + " %";
            }
            else
            {
                x = Math.Round((((double)sldrVideo0.Value / (double)sldrVideo0.Maximum) * 100.0), 1);
                lblVideo0Value.Text = x.ToString() + " %";
            }
        }

        /// <summary>
        /// Same command as on mouse release, sent on every key release while the slider has focus.
        /// </summary>
        private void sldrVideo0_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int i;

            this.Presets.VideoGain0 = sldrVideo0.Value;
            i = sldrVideo0.Value;
            if (sldrVideo0.Value == 145)
                i = i + 1;
            else if (sldrVideo0.Value == 147)
                i = i - 1;

            CmdsOut.CVGN(i.ToString() + "1");
            
        }



        /// <summary>
        /// Video filter 1 set from code with its handler detached; only CurrentVideo1 is recorded.
        /// </summary>
        public int cboVideo1_SelectedIndex
        {
            get
            {
                return this.cboVideo1.SelectedIndex;
            }
            set
            {
                this.cboVideo1.SelectedIndexChanged -= this.cboVideo1_SelectedIndexChanged;
                this.cboVideo1.SelectedIndex = value;
                this.CurrentVideo1 = value;
                this.cboVideo1.SelectedIndexChanged += this.cboVideo1_SelectedIndexChanged;
            }
        }
        public int cboVideo1_Count
        {
            get
            {
                return this.cboVideo1.Items.Count;
            }
        }

        /// <summary>
        /// Channel 2 version: the index plus "2", with no tagged overload for high indexes.
        /// </summary>
        private void cboVideo1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Presets.VideoBW1 = cboVideo1.SelectedIndex;

            if (Creater.bSystemUpdated)
                CmdsOut.CVBW(cboVideo1.SelectedIndex.ToString() + "2");
        }



        /// <summary>
        /// Channel 2 version of sldrVideo0_SendValue: same 145/147 adjustment, suffix "2", sent
        /// only with Creater.bool70MHzCard.
        /// </summary>
        public int sldrVideo1_SendValue
        {
            get
            {
                return this.sldrVideo1.Value;
            }
            set
            {
                this.sldrVideo1.Value = value;
                this.CurrentVideo1Gain = value;

                int i = sldrVideo1.Value;
                if (sldrVideo1.Value == 145)
                    i = i + 1;
                else if (sldrVideo1.Value == 147)
                    i = i - 1;
                if ( Creater.bool70MHzCard )        //this will allow Yagi control to toggle signals onto video out.
                    CmdsOut.CVGN(i.ToString() + "2");
            }
        }
        /// <summary>
        /// Sets gain 1 and CurrentVideo1Gain without sending CVGN.
        /// </summary>
        public int sldrVideo1_Value
        {
            get
            {
                return this.sldrVideo1.Value;
            }
            set
            {
                this.sldrVideo1.Value = value;
                this.CurrentVideo1Gain = value;

                int i = sldrVideo1.Value;
                if (sldrVideo1.Value == 145)
                    i = i + 1;
                else if (sldrVideo1.Value == 147)
                    i = i - 1;
            }
        }

        /// <summary>
        /// Sends gain 1 on release with the 145/147 adjustment, e.g. 147 sends "1462".
        /// </summary>
        private void sldrVideo1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int i;

            this.Presets.VideoGain1 = sldrVideo1.Value;
            i = sldrVideo1.Value;
            if (sldrVideo1.Value == 145)
                i = i + 1;
            else if (sldrVideo1.Value == 147)
                i = i - 1;

            CmdsOut.CVGN(i.ToString() + "2");
        }

        /// <summary>
        /// Percentage of Maximum to one decimal, as for channel 0.
        /// </summary>
        private void sldrVideo1_ValueChanged(object sender, System.EventArgs e)
        {
            double x = 0.0;
            
            this.Presets.VideoGain1 = sldrVideo1.Value;
            if (IsDemodSemco)
            {
                x = Math.Round((((double)sldrVideo1.Value / (double)sldrVideo1.Maximum) * 100.0), 1);
                lblVideo1Value.Text = x.ToString() + " %";
            }
            else
            {
                x = Math.Round((((double)sldrVideo1.Value / (double)sldrVideo1.Maximum) * 100.0), 1);
                lblVideo1Value.Text = x.ToString() + " %";
            }
        }

        /// <summary>
        /// Gain 1 sent on every key release while the slider has focus.
        /// </summary>
        private void sldrVideo1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int i; 
            this.Presets.VideoGain1 = sldrVideo1.Value;

            i = sldrVideo1.Value;
            if (sldrVideo1.Value == 145)
                i = i + 1;
            else if (sldrVideo1.Value == 147)
                i = i - 1;

            CmdsOut.CVGN(i.ToString() + "2");
        }




        /// <summary>
        /// Splits a four-character AGC setting: characters 0 and 2 go to ctrlAGCA, 1 and 3 to
        /// ctrlAGCB, so "ABCD" pairs A with C and B with D. A shorter e.Data1 makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void AGC_AGCSettings(object sender, StringEventArgs e)
        {
            lblAGCASetting.Text = ctrlAGCA.AGCSettings(e.Data1.Substring(0, 1), e.Data1.Substring(2, 1));
            lblAGCBSetting.Text = ctrlAGCB.AGCSettings(e.Data1.Substring(1, 1), e.Data1.Substring(3, 1));
        }




        /// <summary>
        /// Except in FM and GMSK modes, sends CSTR "0" then "1", in that order; in those two modes
        /// nothing is sent but focus still moves to Creater.textBox1.
        /// </summary>
        private void btnBreakLock_Click(object sender, System.EventArgs e)
        {
            if (Demod.DemodMode != "FM" && Demod.DemodMode != "GMSK")
            {
                CmdsOut.CSTR("0");
                CmdsOut.CSTR("1");
            }
            Creater.textBox1.Select();
        }




        /// <summary>
        /// Applies a playback state reported from outside: ON hides the input frequency, RSSI
        /// labels and meter, OFF shows them. Unlike lblPlayback_Click it sends nothing and leaves
        /// Presets alone.
        /// </summary>
        public void SetPlayBack(bool boolOnOff)
        {
            if (boolOnOff)
                lblPlayback.Text = "ON";
            else
                lblPlayback.Text = "OFF";



            if (boolOnOff)
            {
                lblInputFreq.Visible = false;
                lblRSSI.Visible = false;
                lblSignalStrength.Visible = false;
                ctrlRSSI.Visible = false;
            }
            else
            {
                lblInputFreq.Visible = true;
                lblRSSI.Visible = true;
                lblSignalStrength.Visible = true;
                ctrlRSSI.Visible = true;
            }

        }

        /// <summary>
        /// User toggles playback. Turning it on sends CGSS "0" for Tag 0 or 1 and "1" for Tag 2 or
        /// 3, and nothing for other tags; both directions send a TapePbkType to Creater.IPAddress
        /// through Creater.Creater.Creater.Server. Tag must hold a boxed int or the casts throw.
        /// </summary>
        private void lblPlayback_Click(object sender, System.EventArgs e)
        {
            if (lblPlayback.Text == "OFF")
            {
                if ( (int)this.Tag == 0 || (int)this.Tag == 1 )
                    CmdsOut.CGSS("0");
                else if ( (int)this.Tag == 2 || (int)this.Tag == 3 )
                    CmdsOut.CGSS("1");
 
                lblPlayback.Text = "ON";
                Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sTAPEPBK, (object)new TapePbkType((int)this.Tag, true));
            }
            else
            {
                lblPlayback.Text = "OFF";
                Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sTAPEPBK, (object)new TapePbkType((int)this.Tag, false));
            }

            // Visibility and Presets.PlayBack follow the label text just set, so they always match
            // the new state.
            if (lblPlayback.Text == "ON")
            {
                lblInputFreq.Visible = false;
                lblRSSI.Visible = false;
                lblSignalStrength.Visible = false;
                ctrlRSSI.Visible = false;
                this.Presets.PlayBack = true;
            }
            else
            {
                lblInputFreq.Visible = true;
                lblRSSI.Visible = true;
                lblSignalStrength.Visible = true;
                ctrlRSSI.Visible = true;
                this.Presets.PlayBack = false;
            }
        }  




        /// <summary>
        /// Applies a reported freeze state; boolFreeze decides what the next btnAGCFreeze_Click
        /// requests. ON is shown green, OFF in ControlDark.
        /// </summary>
        public void SetAGCFreeze(bool boolOnOff)
        {
            if (boolOnOff)
            {
                boolFreeze = true;
                btnAGCFreeze.BackColor = System.Drawing.Color.LawnGreen;
                btnAGCFreeze.Text = "ON";
            }
            else
            {
                boolFreeze = false;
                btnAGCFreeze.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
                btnAGCFreeze.Text = "OFF";
            }
        }
        
        /// <summary>
        /// Applies a reported zero state. ON also switches the RSSI label to green "RELATIVE",
        /// shows the carrier labels and stores intZeroVal; OFF restores red "ABSOLUTE", hides the
        /// carrier labels and keeps the old intZeroValue.
        /// </summary>
        public void SetAGCZero(bool boolOnOff, int intZeroVal)
        {
            if (boolOnOff)
            {
                boolZero = true;
                btnAGCZero.BackColor = System.Drawing.Color.LawnGreen;
                btnAGCZero.Text = "ON";
                lblRSSI.Text = "RELATIVE";
                lblRSSI.ForeColor = System.Drawing.Color.DarkGreen;
                lblCarrier.Visible = true;
                lblCarrierStatus.Visible = true;
                intZeroValue = intZeroVal;
            }
            else
            {
                boolZero = false;
                btnAGCZero.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
                btnAGCZero.Text = "OFF";
                lblRSSI.Text = "ABSOLUTE";
                lblRSSI.ForeColor = System.Drawing.Color.Firebrick;
                lblCarrier.Visible = false;
                lblCarrierStatus.Visible = false;
            }
        }


        /// <summary>
        /// The "P-Band" entry is added only on a change from no P-band to P-band, so repeated true
        /// calls add it once; a false call clears boolPBand but leaves the entry. With PBand true,
        /// EnablePBand runs and OnPBandDetect is raised with the mode plus "1".
        /// </summary>
        public void SetPBand(bool PBand, string PBandMode)
        {
            if (!boolPBand)
            {
                if (PBand)
                {
                    // Only the first top-level item of contextMenu_Freq gets the new submenu
                    // entry, appended at its end.
                    System.Collections.IEnumerator myEnumerator = contextMenu_Freq.MenuItems.GetEnumerator();
                    myEnumerator.MoveNext();
                    MenuItem menuItemContext = (System.Windows.Forms.MenuItem)myEnumerator.Current;
                    menuItemContext.MenuItems.Add(menuItemContext.MenuItems.Count, new System.Windows.Forms.MenuItem("P-Band"));
                }
            }

            boolPBand = PBand;

            if (PBand)
                EnablePBand();

            strPBandMode = PBandMode;

            if (PBand)
                OnPBandDetect(new StringEventArgs(PBandMode + "1"));
        }

        /// <summary>
        /// Same pattern as SetPBand for C-band, without raising a detect event.
        /// </summary>
        public void SetCBand(bool CBand, string CBandMode)
        {
            if (!boolCBand)
            {
                if (CBand)
                {
                    System.Collections.IEnumerator myEnumerator = contextMenu_Freq.MenuItems.GetEnumerator();
                    myEnumerator.MoveNext();
                    MenuItem menuItemContext = (System.Windows.Forms.MenuItem)myEnumerator.Current;
                    menuItemContext.MenuItems.Add(menuItemContext.MenuItems.Count, new System.Windows.Forms.MenuItem("C-Band"));
                }
            }

            boolCBand = CBand;

            if (CBand)
                EnableCBand();

            strCBandMode = CBandMode;
        }

        /// <summary>
        /// E-band adds no menu entry and keeps no flag; a false call only updates strEBandMode.
        /// </summary>
        public void SetEBand(bool EBand, string EBandMode)
        {
            if (EBand)
                EnableEBand();

            strEBandMode = EBandMode;
        }

        private void btnAudioSC_Click(object sender, System.EventArgs e)
        {
        }

        private void Receiver_Enter(object sender, System.EventArgs e)
        {
            //Make sure Analysis seg fault is not caused.
            lblAFC.Focus();
        }

        /// <summary>
        /// CF off: the RSSI label goes back to "RELATIVE" or "ABSOLUTE" depending on boolZero, as
        /// in SetAGCZero. The state is then applied to Creater.Creater.Rcvr[Tag] and sent over the
        /// server.
        /// </summary>
        private void menuItemCF_OFF_Click(object sender, System.EventArgs e)
        {
            boolCF = false;
            menuItemCF_OFF.Checked = true;
            menuItemCF_ON.Checked = false;
            if (boolZero)
            {
                lblRSSI.Text = "RELATIVE";
                lblRSSI.ForeColor = System.Drawing.Color.DarkGreen;
            }
            else
            {
                lblRSSI.Text = "ABSOLUTE";
                lblRSSI.ForeColor = System.Drawing.Color.Firebrick;
            }
            Creater.Creater.Rcvr[(int)Tag].SetCFOnOff(boolCF, intCFValue);
            Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sANTNACF, (int)Tag, (object)new UserTypes.CF(boolCF, intCFValue));
        }

        /// <summary>
        /// CF on labels the RSSI "ANTENNA" in yellow whatever the zero state, then applies and
        /// sends it the same way as the off case.
        /// </summary>
        private void menuItemCF_ON_Click(object sender, System.EventArgs e)
        {
            boolCF = true;
            menuItemCF_ON.Checked = true;
            menuItemCF_OFF.Checked = false;
            lblRSSI.Text = "ANTENNA";
            lblRSSI.ForeColor = Color.Yellow;
            Creater.Creater.Rcvr[(int)Tag].SetCFOnOff(boolCF, intCFValue);
            Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sANTNACF, (int)Tag, (object)new UserTypes.CF(boolCF, intCFValue));
        }

        /// <summary>
        /// White marks the field as being edited until Enter or Leave resets it.
        /// </summary>
        private void txtCF_Click(object sender, System.EventArgs e)
        {
            txtCF.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Only Enter commits. Convert.ToInt16 throws for text that is not an integer or lies
        /// outside -32768 to 32767; the catch then shows the message box and intCFValue keeps its
        /// old value.
        /// </summary>
        private void txtCF_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    intCFValue = Convert.ToInt16(txtCF.Text);
                    txtCF.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    Creater.Creater.Rcvr[(int)Tag].SetCFOnOff(boolCF, intCFValue);
                    Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sANTNACF, (int)Tag, (object)new UserTypes.CF(boolCF, intCFValue));
                }
                catch
                {
                    MessageBox.Show("Please Enter A Positive Value Between 0 and 99", "Incorrect Value", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Leaving the field restores the last accepted intCFValue, discarding any edit not
        /// committed with Enter.
        /// </summary>
        private void txtCF_Leave(object sender, System.EventArgs e)
        {
            txtCF.Text = intCFValue.ToString();
            txtCF.BackColor = System.Drawing.SystemColors.ActiveBorder;
        }




        /// <summary>
        /// Each MouseDown handler stops ReadBackTmr as soon as the user starts working a control.
        /// </summary>
        private void numUpDnRF_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        private void cboIFBW_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        private void cboAFC_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        private void cboAGCTC_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        private void cboFMPol_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        private void cboVideo0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        private void cboVideo1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        /// <summary>
        /// The slider also takes focus here, so its KeyUp handler receives later key presses.
        /// </summary>
        private void sldrVideo0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            sldrVideo0.Select();
        }

        private void sldrVideo1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            sldrVideo1.Select();
        }

        private void sldrOffset_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            sldrOffset.Select();
        }

        /// <summary>
        /// Clicking the form background moves focus to Creater.textBox1.
        /// </summary>
        private void Receiver_Click(object sender, System.EventArgs e)
        {
            Creater.textBox1.Select();
        }

        /// <summary>
        /// Sends CATN "1"; the menu check marks are not changed here.
        /// </summary>
        private void menuItemAttenON_Click(object sender, System.EventArgs e)
        {
            CmdsOut.CATN("1");
        }

        /// <summary>
        /// Sends CATN "0"; check marks are not changed here either.
        /// </summary>
        private void menuItemAttenOFF_Click(object sender, System.EventArgs e)
        {
            CmdsOut.CATN("0");
        }

        /// <summary>
        /// Writes the same text to both labels; the numeric freq argument is not used.
        /// </summary>
        private void Demod_DDCFreqUpdateEvent(object sender, string strfreq, decimal freq)
        {
            lblDemodVideoBw1.Text = strfreq;
            lblDemodVideoBw2.Text = strfreq;
        }

        /// <summary>
        /// Parses demod.LegacyRateA, scales it by a factor that depends on DemodMode and
        /// LineDecoder, and selects the matching cbo_ifbw entry. An unrecognised mode returns
        /// without touching the combo.
        /// </summary>
        public static void Auto_IF_BW(Demodulation demod,
            List<float> ifbw_list,
            System.Windows.Forms.ComboBox cbo_ifbw)    // Auto IF BW
        {
            float bw = convert_ifbwString_tofloat(demod.LegacyRateA);
            switch (demod.DemodMode)
            {
                case "FM":
                case "Trellis FM":              //Added 12/28/21 per TF-884
                case "GMSK":
                    // With LineDecoder above 3, the halving and doubling leave bw at the parsed
                    // rate; otherwise it grows by 1.2, e.g. 10 MHz becomes 12 MHz.
                    if (demod.LineDecoder > 3)
                    {
                        bw /= 2.0f;
                        bw *= 2.0f;
                    }
                    else
                        bw *= 1.2f;
                    break;
                case "BPSK":    //Added BPSK, Q removed
                case "PM":
                case "QPSK":    //Added 12/28/21 per TF-884
                case "UQPSK":
                case "AQPSK":
                case "AUQPSK":
                    // LineDecoder 3 or less doubles the rate; above 3 the net factor is 4, e.g. 5
                    // MHz becomes 20 MHz.
                    if (demod.LineDecoder <= 3)              // Convolutional Decoders and bypass
                        bw *= 2.0f;
                    else
                    {
                        bw /= 2.0f;
                        bw *= 8; // OQPSK, AOQPSK, SOQPSK
                    }
                    break;
                case "SOQPSK":          //Added 12/28/21 per TF-884
                    bw *= 1.4f;
                    break;
                case "Multi-h CPM":
                    // Rates above 17.5 MHz jump to 40 MHz (20 MHz gives 40 MHz); lower rates grow
                    // by 1.4, so 10 MHz gives 14 MHz.
                    if ((2 * bw) > 35000000)   //!< 35 MHz
                        bw = 40000000;
                    else
                        bw *= 1.4f;
                    break;
                default:           // In case of spelling error
                    return;
            }

            // Searching from the last index down and stopping at the first entry at least bw picks
            // the highest index whose bandwidth covers bw; if none does, index 0 is used. A
            // negative bw from an unparseable rate matches the last entry. The assignment runs the
            // combo's SelectedIndexChanged handler when it is attached, so for cboIFBW commands
            // are sent.
            int idx = ifbw_list.Count - 1;
            while (idx > -1)
            {
                if (ifbw_list[idx] >= bw)
                    break;
                idx--;
            }
            if (idx < 0)
            {
                idx = 0;
            }
            cbo_ifbw.SelectedIndex = idx;
        }

        /// <summary>
        /// Presets.AutoIF is always stored. When checked, Auto_IF_BW selects an entry in cboIFBW
        /// and the combo is then disabled. Bit 0 of cflagMask is set or cleared, other bits are
        /// kept, and CFLG is sent in both cases.
        /// </summary>
        private void chkAuto_IF_BW_CheckedChanged(object sender, System.EventArgs e)    // Auto IF BW
        {
            Presets.AutoIF = chkAuto_IF_BW.Checked;
            if (chkAuto_IF_BW.Checked)
            {
                Auto_IF_BW(Demod, flist_cbo_ifbw, cboIFBW);
                cboIFBW.Enabled = false;
                cflagMask |= 1;
            }
            else
            {
                cboIFBW.Enabled = true;
                cflagMask &= ~(uint)1;
            }
            CmdsOut.CFLG( cflagMask );
        }

        /// <summary>
        /// Parses text such as "10 Mbps" into a number in base units; null or empty gives -1.
        /// </summary>
        public static float convert_ifbwString_tofloat(string v)
        {
            uint idx;
            float rate=0.0f, factor=1.0f,d=1.0f;

            if (v == null || v == "") return -1.0f;
            v = v.Trim();

            // idx ends at the first character that is neither a digit nor '.', or at the length
            // when every character qualifies.
            for (idx = 0; idx < v.Length; idx++)
            {
                char cc = v.ToCharArray()[idx];
                if (!char.IsDigit(cc) && cc != '.')
                    break;
            }
            // A fully numeric string goes straight to Convert.ToSingle outside any try, so "1.2.3"
            // throws FormatException here; the current culture decides the decimal separator.
            if (idx >= v.Length)
            {
                rate = Convert.ToSingle(v);
            }
            else if (idx < 1)
            {
                // Text starting with a non-digit, such as "M10", gives -1.
                rate = -1;
            }
            else
            {
                try
                {
                    // If the prefix cannot be parsed, rate stays 0 and the result is 0.
                    rate = Convert.ToSingle(v.Substring(0, (int)idx));
                }
                catch { }

                // Any M or m in the remainder means mega, otherwise any K or k means kilo,
                // otherwise factor 1: "10 Mbps" gives 10000000, "500kbps" gives 500000, "64bps"
                // gives 64.
                if (v.Substring((int)idx).Contains("M") || v.Substring((int)idx).Contains("m"))
                {
                    factor = 1000000.0f;
                }
                else if (v.Substring((int)idx).Contains("K") || v.Substring((int)idx).Contains("k"))
                {
                    factor = 1000.0f;
                }
            }

            d *= rate * factor;

            return d;
        }

        /// <summary>
        /// Setting from code detaches the handler, so no auto selection runs and neither
        /// Presets.AutoIF nor CFLG changes; the combo is enabled exactly when the box is unchecked.
        /// </summary>
        public bool chkAutoIF_BW_Checked
        {
            get
            {
                return chkAuto_IF_BW.Checked;
            }
            set
            {
                chkAuto_IF_BW.CheckedChanged -= chkAuto_IF_BW_CheckedChanged;
                cboIFBW.Enabled = !value;
                chkAuto_IF_BW.Checked = value;
                chkAuto_IF_BW.CheckedChanged += chkAuto_IF_BW_CheckedChanged;
            }
        }

        /// <summary>
        /// Sends CMAT with the IF bandwidth index + 1 as two digits; with no selection (-1) that is
        /// "00", the same value as the OFF item.
        /// </summary>
        private void menuItemManualAttenON_Click(object sender, System.EventArgs e)
        {
            CmdsOut.CMAT((cboIFBW.SelectedIndex+1).ToString("00"));
        }

        /// <summary>
        /// "00" is the value this menu item sends for manual attenuation off.
        /// </summary>
        private void menuItemManualAttenOFF_Click(object sender, System.EventArgs e)
        {
            CmdsOut.CMAT("00");
        }
    }
}
