/*
 * Decodes reply messages from a demodulator card and copies each reported setting into this form's
 * fields, its controls and its Presets object. The single handler below is raised from a socket
 * event and moves itself onto the form's thread. It then drops replies meant for another chassis
 * or card and dispatches on the four-character command code. Most cases read fixed character
 * positions of CmdData, so each reply's layout is given by the Substring offsets used. Several
 * values arrive in two replies and are joined through fields, so those replies must arrive in
 * order: a low part before its high part, or an upper hex half before the lower half. An exception
 * inside a case is swallowed, which abandons only the rest of that case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RC600A;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace RC600A
{
    public partial class Demodulation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles one decoded reply: e.Cmd selects the setting and e.CmdData carries its text
        /// payload. When a control is updated from a reply, its change handler is usually removed
        /// first and added back afterwards, so the form does not treat a device value as a user
        /// edit. Most cases also copy the value into the matching Presets property, which is where
        /// the latest device state is kept alongside the form's own fields.
        /// </summary>
        public void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            // Scratch locals shared by all the cases below. sIndex serves as a loop index or a
            // power-of-ten digit, wIndex as a character position or a parsed integer, and dblRate
            // and decData hold numeric intermediates. They are new on every call, so a case that
            // never assigns one sees its initial zero or empty value.
            int sIndex = 0;            
            int wIndex = 0;           
            double dblRate = 0.0;           
            string strValue = "";
            decimal decData = 0;

            // The socket event can be raised off the UI thread, and WinForms controls may only be
            // touched from the thread that created them. The same call is therefore posted to the
            // form's thread with BeginInvoke, and this invocation returns at once without waiting
            // for the posted one to run.
            if (this.InvokeRequired)
            {
                CommandEventHandler d = new CommandEventHandler(myChassisSocket_Command);
                this.BeginInvoke(d, new object[] { sender, e });
                return;
            }
            // A reply is accepted only when it comes from the chassis at Creater.IPAddress and
            // carries one of the two card addresses held in CardAddress. Anything else is ignored
            // without a message.
            if (e.ChassisAddress == Creater.IPAddress)
            {
                if ((this.CardAddress[0] == e.Addr) || (this.CardAddress[1] == e.Addr))
                {
                    // This try wraps every case. A short payload or a failed number conversion
                    // therefore ends processing of this one reply without showing an error, and
                    // nothing is rethrown to the socket code.
                    try
                    {
                        switch (e.Cmd)
                        {
                            // STRT opens a progress window. A previous Configuring window that is
                            // still alive is disposed first, so only one exists at a time. A new
                            // one is then created with a title built from Tag, and the main window
                            // Creater stays disabled until a DONE reply arrives.
                            case "STRT":
                                //Wait
                                #region Wait
                                if ((null != Configuring) && (!Configuring.IsDisposed))
                                {
                                    Configuring.Dispose();
                                }
                                
                                // A Tag above 3 gives a combiner title numbered from 1: Tag 4
                                // gives "Demod Combiner 1" and Tag 5 gives "Demod Combiner 2".
                                // Lower Tags are numbered Tag + 1. They get a plain "Demod N"
                                // title when Creater.bool70MHzCard is set and "Demod Receiver
                                // CH.N" otherwise, so Tag 0 gives "Demod 1" or "Demod Receiver
                                // CH.1".
                                if ((int)(this.Tag) > 3)
                                {
                                    int temp = (int)(this.Tag) - 3;
                                    string strTemp1 = temp.ToString();
                                    string strTemp2 = "Combiner";
                                    Configuring = new Configuring(Creater, "Demod " + strTemp2 + " " + strTemp1);
                                }
                                else if (Creater.bool70MHzCard)
                                {
                                    int temp = (int)(this.Tag) + 1;
                                    string strTemp1 = temp.ToString();
                                    Configuring = new Configuring(Creater, "Demod " + strTemp1);
                                }
                                else
                                {
                                    int temp = (int)(this.Tag) + 1;
                                    string strTemp1 = temp.ToString();
                                    string strTemp2 = "Receiver";
                                    Configuring = new Configuring(Creater, "Demod " + strTemp2 + " CH." + strTemp1);
                                }

                                // The window becomes an MDI child of Creater, placed near its
                                // centre and shifted by Tag, so windows for different Tags land at
                                // different positions. For example, with Creater 800 high and 1000
                                // wide and Tag 2: Top = 400 - 175 + 100 = 325 and Left = 500 - 175
                                // + 40 = 365.
                                Configuring.MdiParent = Creater;
                                Configuring.Top = Creater.Height / 2 - 175 + (int)this.Tag * 50;
                                Configuring.Left = Creater.Width / 2 - 175 + (int)this.Tag * 20;
                                // Creater is disabled here and only the DONE case below enables it
                                // again. On 70 MHz card setups the RC100Window is disabled as well
                                // and is restored by DONE in the same way.
                                Creater.Enabled = false;
                                if (Creater.bool70MHzCard)
                                {
                                    Creater.RC100Window.Enabled = false;
                                }
                                #endregion
                                break;
                            // DONE reverses STRT. It enables Creater again, ends the Configuring
                            // window if it still exists, puts focus back on Creater.textBox1, and
                            // enables RC100Window again on 70 MHz setups. It also runs when no
                            // STRT was seen, because the window is checked for null and for
                            // disposal before use.
                            case "DONE":
                                #region Done
                                Creater.Enabled = true;

                                if ((null != Configuring) && (!Configuring.IsDisposed))
                                {
                                    Configuring.EndConfiguring();
                                }

                                Creater.textBox1.Select();
                                if (Creater.bool70MHzCard)
                                {
                                    Creater.RC100Window.Enabled = true;
                                }
                                #endregion
                                break;
                            // RMTX carries one source character per demod position in a single
                            // payload. This form picks its own character by Tag and selects the
                            // matching entry in cboDemodInputSource.
                            case "RMTX":
                                #region Input Source

                                try
                                {
                                    // The selection handler is removed for the whole lookup, so
                                    // selecting the reported entry does not run
                                    // cboDemodInputSource_SelectedIndexChanged. The catch block
                                    // below adds the handler back too, so a short payload does not
                                    // leave it detached.
                                    this.cboxDemodInputSource.SelectedIndexChanged -= new System.EventHandler(this.cboxDemodInputSource_SelectedIndexChanged);


                                    // Tag decides which character of CmdData this form reads. Tag
                                    // 0 reads position 0, Tag 1 position 1, Tag 4 position 2, Tag
                                    // 2 position 3, Tag 3 position 4 and Tag 5 position 5. Any
                                    // other Tag leaves wIndex at 0. For example, Tag 2 with
                                    // CmdData "12A4B6" reads "4", which selects "CH.3".
                                    if ((int)(this.Tag) == 0 || (int)(this.Tag) == 1 || (int)(this.Tag) == 4)
                                    {
                                        if ((int)(this.Tag) == 4)
                                            wIndex = 2;
                                        else
                                            wIndex = (int)(this.Tag);
                                    }
                                    else if ((int)(this.Tag) == 2 || (int)(this.Tag) == 3 || (int)(this.Tag) == 5)
                                    {
                                        if ((int)(this.Tag) == 2 || (int)(this.Tag) == 3)
                                            wIndex = (int)(this.Tag) + 1;
                                        else
                                            wIndex = (int)(this.Tag);
                                    }

                                    // A payload shorter than wIndex + 1 characters makes Substring
                                    // throw, and the catch below only re-adds the handler. The
                                    // selection then stays as it was.
                                    strValue = e.CmdData.Substring(wIndex, 1);
                                    // Code characters map to list entries by text. "1", "2", "4"
                                    // and "5" select CH.1 to CH.4, "3" and "6" select CMB.1 and
                                    // CMB.2, and "A" to "F" select AUX.1 to AUX.6. Each branch
                                    // scans the items and stops at the first exact match. If that
                                    // entry is missing from the list, or the character is none of
                                    // these, the current selection is left unchanged.
                                    switch (strValue)
                                    {
                                        case "1":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "CH.1")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }
                                            break;
                                        case "2":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "CH.2")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }
                                            break;
                                        case "3":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "CMB.1")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }
                                            break;
                                        case "A":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "AUX.1")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }
                                            break;
                                        case "B":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "AUX.2")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }
                                            break;
                                        case "C":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "AUX.3")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }
                                            break;
                                        case "4":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "CH.3")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }

                                            break;
                                        case "5":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "CH.4")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }
                                            break;
                                        case "6":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "CMB.2")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }
                                            break;

                                        case "D":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "AUX.4")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }
                                            break;
                                        case "E":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "AUX.5")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }
                                            break;
                                        case "F":
                                            for (sIndex = 0; sIndex < this.cboxDemodInputSource.Items.Count; sIndex++)
                                            {
                                                if (cboxDemodInputSource.Items[sIndex].ToString() == "AUX.6")
                                                {
                                                    cboxDemodInputSource.SelectedIndex = sIndex;
                                                    break;
                                                }
                                            }
                                            break;
                                    }

                                    this.cboxDemodInputSource.SelectedIndexChanged += new System.EventHandler(this.cboxDemodInputSource_SelectedIndexChanged);
                                }
                                catch
                                {
                                    this.cboxDemodInputSource.SelectedIndexChanged += new System.EventHandler(this.cboxDemodInputSource_SelectedIndexChanged);
                                }
                                #endregion
                                break;
                            // RFAF changes only the button caption and stores no field or Presets
                            // value. A first character other than "1" or "0" leaves the caption
                            // unchanged.
                            case "RFAF":
                                #region FM AFC
                                if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.btnFM_AFC.Text = "ON";
                                }
                                else if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.btnFM_AFC.Text = "OFF";
                                }
                                #endregion
                                break;
                            // RDSC converts the whole payload to a number. The field and Presets
                            // receive it before the combo is touched, so they keep the device
                            // value even when it is not a valid list index.
                            case "RDSC":
                                #region De-Randomizer
                                this.intDeRandomizer = Convert.ToInt16(e.CmdData);
                                this.Presets.DeRandomizer = this.intDeRandomizer;
                                this.cboDerandomizer.SelectedIndexChanged -= new System.EventHandler(this.cboDerandomizer_SelectedIndexChanged);
                                try
                                {
                                    // An index outside the list makes SelectedIndex throw
                                    // ArgumentOutOfRangeException. The catch then sets -1, which
                                    // clears the selection instead of keeping an older choice.
                                    this.cboDerandomizer.SelectedIndex = this.intDeRandomizer;
                                }
                                catch
                                {
                                    this.cboDerandomizer.SelectedIndex = -1;
                                }
                                this.cboDerandomizer.SelectedIndexChanged += new System.EventHandler(this.cboDerandomizer_SelectedIndexChanged);
                                #endregion
                                break;
                            // RDLE follows the same pattern as RDSC for the line decoder. Payload
                            // "2" selects the third entry of cboInputCode, and a value past the
                            // end clears the selection while intLineDecoder and Presets still hold
                            // 2 or whatever was sent.
                            case "RDLE":
                                #region Line Decoder
                                this.intLineDecoder = Convert.ToInt16(e.CmdData);
                                this.Presets.LineDecoder = this.intLineDecoder;
                                this.cboInputCode.SelectedIndexChanged -= new System.EventHandler(this.cboInputCode_SelectedIndexChanged);
                                try
                                {
                                    this.cboInputCode.SelectedIndex = this.intLineDecoder;
                                }
                                catch
                                {
                                    this.cboInputCode.SelectedIndex = -1;
                                }
                                this.cboInputCode.SelectedIndexChanged += new System.EventHandler(this.cboInputCode_SelectedIndexChanged);
                                #endregion
                                break;
                            // REFF uses inverted codes. "0" means automatic FIR filtering: the
                            // coefficient label and list are hidden and the checkbox is ticked.
                            // "1" means manual: the coefficient controls are shown and the
                            // checkbox is cleared.
                            case "REFF":
                                #region Auto FIR Filter
                                this.chkFIREnable.CheckedChanged -= new System.EventHandler(this.chkFIREnable_CheckedChanged);
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoFIRFilter = true;
                                    this.lblFIRCoefficient.Visible = false;
                                    this.cboFIRCoefficient.Visible = false;
                                    this.chkFIREnable.Checked = true;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoFIRFilter = false;
                                    this.lblFIRCoefficient.Visible = true;
                                    this.cboFIRCoefficient.Visible = true;
                                    this.chkFIREnable.Checked = false;
                                }

                                this.chkFIREnable.CheckedChanged += new System.EventHandler(this.chkFIREnable_CheckedChanged);
                                // Any other first character leaves boolAutoFIRFilter unchanged,
                                // and Presets then receives that earlier value.
                                this.Presets.AutoFIRFilter = this.boolAutoFIRFilter;
                                #endregion
                                break;
                            // RFRF sets the coefficient index. Unlike RDSC, an index that does not
                            // fit the current list is dropped by the empty catch, so the previous
                            // selection stays. The list itself is built by RDDL from the DDC
                            // frequency.
                            case "RFRF":
                                #region FIR Filter Coefficients
                                this.intFIRFilter = Convert.ToInt16(e.CmdData);
                                this.Presets.FIRFilter = this.intFIRFilter;
                                this.cboFIRCoefficient.SelectedIndexChanged -= new System.EventHandler(this.cboFIRCoefficient_SelectedIndexChanged);
                                try
                                {
                                    this.cboFIRCoefficient.SelectedIndex = this.intFIRFilter;
                                }
                                catch
                                {
                                }
                                this.cboFIRCoefficient.SelectedIndexChanged += new System.EventHandler(this.cboFIRCoefficient_SelectedIndexChanged);
                                #endregion
                                break;
                            // RDDH carries the upper four hex digits of the DDC frequency at
                            // positions 2 to 5. They are placed as plain text in txtDDCFreq so
                            // that RDDL can append the lower four digits. Until then the box shows
                            // those bare hex digits.
                            case "RDDH":
                                #region DDC Freq (MHz)
                                try
                                {
                                    this.txtDDCFreq.Text = e.CmdData.Substring(2, 4);
                                }
                                catch
                                {
                                }
                                #endregion
                                break;
                            // RDDL completes the DDC frequency begun by RDDH, then rebuilds the
                            // coefficient list and the filter chart label from it. It depends on
                            // txtDDCFreq still holding RDDH's four hex digits. If the box already
                            // shows a formatted "... MHz" value, the hex parse throws, the empty
                            // catch skips the whole update, and the box keeps the appended text.
                            case "RDDL":
                                #region DDC Freq CutOff(MHz), IF BW(MHz)
                                try
                                {
                                    decData = 0;
                                    string[] strFilterCoeff = new string[4];
                                    // The current coefficient index is saved before the list is
                                    // cleared, because Items.Clear drops the selection. It is
                                    // restored after the new items are added, with the change
                                    // handler removed.
                                    int intFIR_Temp = cboFIRCoefficient.SelectedIndex;

                                    this.txtDDCFreq.Text = this.txtDDCFreq.Text + e.CmdData.Substring(2, 4);
                                    // The eight joined hex digits are read as a frequency in Hz
                                    // and scaled to MHz, rounded to six decimals. For example,
                                    // RDDH "..0393" followed by RDDL "..8700" gives 0x03938700 =
                                    // 60,000,000, so the box shows 60 MHz.
                                    decData = (Decimal)(UInt32.Parse(this.txtDDCFreq.Text, System.Globalization.NumberStyles.HexNumber) / 1000000.0);
                                    decData = Decimal.Round(decData, 6);
                                    this.txtDDCFreq.Text = decData.ToString() + " MHz";

                                    // The four coefficient choices are 40, 30, 20 and 10 percent
                                    // of the DDC frequency, each rounded to six decimals. For 60
                                    // MHz they are 24, 18, 12 and 6 MHz, so index 0 is always the
                                    // widest choice.
                                    strFilterCoeff[0] = Decimal.Round(decData * (Decimal)0.4, 6) + " MHz";
                                    strFilterCoeff[1] = Decimal.Round(decData * (Decimal)0.3, 6) + " MHz";
                                    strFilterCoeff[2] = Decimal.Round(decData * (Decimal)0.2, 6) + " MHz";
                                    strFilterCoeff[3] = Decimal.Round(decData * (Decimal)0.1, 6) + " MHz";

                                    cboFIRCoefficient.Items.Clear();
                                    this.cboFIRCoefficient.Items.AddRange(new object[] { strFilterCoeff[0], strFilterCoeff[1], strFilterCoeff[2], strFilterCoeff[3] });
                                    this.cboFIRCoefficient.SelectedIndexChanged -= new System.EventHandler(this.cboFIRCoefficient_SelectedIndexChanged);
                                    // If nothing was selected before, intFIR_Temp is -1 and the
                                    // list is left with no selection. A saved index of 0 to 3
                                    // always fits, because the new list always has four entries.
                                    this.cboFIRCoefficient.SelectedIndex = intFIR_Temp;
                                    this.cboFIRCoefficient.SelectedIndexChanged += new System.EventHandler(this.cboFIRCoefficient_SelectedIndexChanged);

                                    // Update Chart
                                    string freqScale = "";
                                    // For the chart label, the MHz value is multiplied by 350000
                                    // and shown in the largest unit it reaches, with one decimal.
                                    // For 60 MHz, 60 x 350000 = 21,000,000, which gives "21.0
                                    // MHz". A DDC value of 0.002 gives 700 and the label "700.0
                                    // Hz". If ddcFreqUpdateHandler is set, it receives the label
                                    // and this multiplied value, 21,000,000 in the first example.
                                    decData = decData * (Decimal)350000;
                                    if (decData >= 1000000)
                                    {
                                        Decimal decLPFCOff = decData / 1000000;
                                        freqScale = decLPFCOff.ToString("f1") + " MHz";
                                    }
                                    else if (decData >= 1000)
                                    {
                                        Decimal decLPFCOff = decData / 1000;
                                        freqScale = decLPFCOff.ToString("f1") + " KHz";
                                    }
                                    else
                                    {
                                        freqScale = decData.ToString("f1") + " Hz";
                                    }

                                    // Draw filter response
                                    if (ddcFreqUpdateHandler != null) ddcFreqUpdateHandler(this, freqScale, decData);
                                }
                                catch
                                {
                                }
                                #endregion
                                break;
                            // RAFM builds the FM rate text from six characters plus an "M" suffix.
                            // A leading "0" is dropped; any other first character becomes the tens
                            // digit. "012345" gives "1.2345M" and "123456" gives "12.3456M". The
                            // text is not checked as a number.
                            case "RAFM":
                                #region FM Rate
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.strFMRate = e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + "M";
                                }
                                else
                                {
                                    this.strFMRate = e.CmdData.Substring(0, 1) + e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + "M";
                                }

                                this.Presets.FMRate = this.strFMRate;
                                #endregion
                                break;
                            // Only the first character is used as the coupling index. A non-digit
                            // or an index past the end of cboCoupling throws, and the outer catch
                            // absorbs it before Presets.Coupling is updated.
                            case "RCPL":
                                #region Coupling
                                this.intCoupling = Convert.ToInt16(e.CmdData.Substring(0, 1));
                                this.cboCoupling.SelectedIndexChanged -= new System.EventHandler(this.cboCoupling_SelectedIndexChanged);
                                this.cboCoupling.SelectedIndex = this.intCoupling;
                                this.cboCoupling.SelectedIndexChanged += new System.EventHandler(this.cboCoupling_SelectedIndexChanged);
                                this.Presets.Coupling = this.intCoupling;
                                #endregion
                                break;
                            // RDEM uses inverted codes like REFF: "1" clears the de-emphasis box
                            // and "0" ticks it. Any other character keeps the previous boolDeEmph,
                            // which is still copied to Presets.
                            case "RDEM":
                                #region De-Emphasis
                                this.chkDeEmph.CheckedChanged -= new System.EventHandler(this.chkDeEmph_CheckedChanged);
                                if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.chkDeEmph.Checked = false;
                                    this.boolDeEmph = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.chkDeEmph.Checked = true;
                                    this.boolDeEmph = true;
                                }
                                this.chkDeEmph.CheckedChanged += new System.EventHandler(this.chkDeEmph_CheckedChanged);
                                this.Presets.DeEmph = this.boolDeEmph;
                                #endregion
                                break;
                            // RSSL is the high part of the PSK sweep step. On the MIMEZO type it
                            // is stored in strSweepRateM and joined with strSweepRateL, which RSSS
                            // stores. Otherwise the payload holds the whole value in a fixed digit
                            // layout.
                            case "RSSL":
                                #region PSK Sweep Step
                                try
                                {
                                    if (isMIMEZODemod)
                                    {
                                        strSweepRateM = e.CmdData;
                                        // RSSL and RSSS both rebuild the step from the two stored
                                        // halves, so the joined value appears once both have
                                        // arrived, in either order. For example, M "12" and L
                                        // "345" give "12345". That is above 999, so it becomes
                                        // 12.345 with suffix "k", giving "12.345k". The value
                                        // 1500000 would give "1.5M".
                                        strSweepStep_PSK = strSweepRateM + strSweepRateL;

                                        try
                                        {
                                            // If the joined digits do not form a number, the empty
                                            // catch leaves strSweepStep_PSK holding the raw joined
                                            // string, which is then shown and saved unchanged.
                                            dblRate = Convert.ToDouble(strSweepStep_PSK);
                                            if (dblRate > 999999)
                                            {
                                                dblRate = dblRate / 1000000;
                                                strSweepStep_PSK = "M";
                                            }
                                            else if (dblRate > 999)
                                            {
                                                dblRate = dblRate / 1000;
                                                strSweepStep_PSK = "k";
                                            }
                                            else
                                            {
                                                strSweepStep_PSK = "";
                                            }
                                            strSweepStep_PSK = dblRate.ToString() + strSweepStep_PSK;
                                        }
                                        catch
                                        {}
                                    }
                                    else
                                    {
                                        // The non-MIMEZO layout is four integer digits followed by
                                        // two decimals. "001250" gives 12 from the first four,
                                        // then "12.50". Leading zeros are dropped by the Int16
                                        // conversion, but the two decimals are kept exactly as
                                        // received.
                                        strSweepStep_PSK = Convert.ToInt16(e.CmdData.Substring(0, 4)).ToString() + "." + e.CmdData.Substring(4, 2);
                                    }
                                }
                                catch
                                {
                                    // Any failure in the outer block, such as a payload shorter
                                    // than six characters on the non-MIMEZO path, sets the step to
                                    // "0" instead of keeping an older value.
                                    strSweepStep_PSK = "0";
                                }

                                this.Presets.SweepStep_PSK = this.strSweepStep_PSK;
                                // The sweep step box is written with its TextChanged handler
                                // removed, so showing the device value is not handled as a typed
                                // edit.
                                this.txtSweepStep.TextChanged -= new System.EventHandler(this.txtSweepStep_TextChanged);
                                this.txtSweepStep.Text = this.strSweepStep_PSK;
                                this.txtSweepStep.TextChanged += new System.EventHandler(this.txtSweepStep_TextChanged);
                                #endregion
                                break;
                            // The sweep range has three integer digits followed by two decimals.
                            // "01234" gives 12 and then "12.34". It is shown in txtSweepRange with
                            // that box's handler removed, and it is not protected by an inner try
                            // like RSSL.
                            case "RSRL":
                                #region PSK Sweep Range
                                this.strSweepRange_PSK = Convert.ToInt16(e.CmdData.Substring(0, 3)).ToString() + "." + e.CmdData.Substring(3, 2);
                                this.Presets.SweepRange_PSK = this.strSweepRange_PSK;
                                this.txtSweepRange.TextChanged -= new System.EventHandler(this.txtSweepRange_TextChanged);
                                this.txtSweepRange.Text = this.strSweepRange_PSK;
                                this.txtSweepRange.TextChanged += new System.EventHandler(this.txtSweepRange_TextChanged);
                                #endregion
                                break;
                            // The FM, SOQPSK and CPM sweep values use the same layouts as the PSK
                            // ones: four plus two digits for a step, three plus two for a range.
                            // They update only their field and Presets, not a control. For
                            // example, RSSF "010005" gives "100.05".
                            case "RSSF":
                                #region FM Sweep Step
                                this.strSweepStep_DFM = Convert.ToInt16(e.CmdData.Substring(0, 4)).ToString() + "." + e.CmdData.Substring(4, 2);
                                this.Presets.SweepStep_DFM = this.strSweepStep_DFM;
                                #endregion
                                break;
                            case "RSRF":
                                #region FM Sweep Range
                                this.strSweepRange_DFM = Convert.ToInt16(e.CmdData.Substring(0, 3)).ToString() + "." + e.CmdData.Substring(3, 2);
                                this.Presets.SweepRange_DFM = this.strSweepRange_DFM;
                                #endregion
                                break;
                            // On the MIMEZO type, RSSS is read as the low part of the PSK sweep
                            // step. Its first three characters become strSweepRateL, and the
                            // joined result goes to Presets.SweepStep_PSK. Unlike RSSL, it does
                            // not refresh txtSweepStep, so the box changes only when RSSL arrives.
                            // On other types the payload is the SOQPSK sweep step.
                            case "RSSS":
                                #region SOQPSK Sweep Step
                                if (isMIMEZODemod)
                                {
                                    strSweepRateL = e.CmdData.Substring(0, 3);
                                    strSweepStep_PSK = strSweepRateM + strSweepRateL;

                                    try
                                    {
                                        dblRate = Convert.ToDouble(strSweepStep_PSK);
                                        if (dblRate > 999999)
                                        {
                                            dblRate = dblRate / 1000000;
                                            strSweepStep_PSK = "M";
                                        }
                                        else if (dblRate > 999)
                                        {
                                            dblRate = dblRate / 1000;
                                            strSweepStep_PSK = "k";
                                        }
                                        else
                                        {
                                            strSweepStep_PSK = "";
                                        }
                                        strSweepStep_PSK = dblRate.ToString() + strSweepStep_PSK;
                                    }
                                    catch
                                    {
                                    }

                                    this.Presets.SweepStep_PSK = this.strSweepStep_PSK;
                                }
                                else
                                {
                                    this.strSweepStep_SOQPSK = Convert.ToInt16(e.CmdData.Substring(0, 4)).ToString() + "." + e.CmdData.Substring(4, 2);
                                    this.Presets.SweepStep_SOQPSK = this.strSweepStep_SOQPSK;
                                }
                                #endregion
                                break;
                            case "RSRS":
                                #region SOQPSK Sweep Range
                                // SOQPSK and CPM ranges use the three-plus-two layout: "00512"
                                // gives 5 and then "5.12".
                                this.strSweepRange_SOQPSK = Convert.ToInt16(e.CmdData.Substring(0, 3)).ToString() + "." + e.CmdData.Substring(3, 2);
                                this.Presets.SweepRange_SOQPSK = this.strSweepRange_SOQPSK;
                                #endregion
                                break;
                            case "RSSM":
                                #region CPM Sweep Step
                                this.strSweepStep_CPM = Convert.ToInt16(e.CmdData.Substring(0, 4)).ToString() + "." + e.CmdData.Substring(4, 2);
                                this.Presets.SweepStep_CPM = this.strSweepStep_CPM;
                                #endregion
                                break;
                            case "RSRM":
                                #region CPM Sweep Range
                                this.strSweepRange_CPM = Convert.ToInt16(e.CmdData.Substring(0, 3)).ToString() + "." + e.CmdData.Substring(3, 2);
                                this.Presets.SweepRange_CPM = this.strSweepRange_CPM;
                                #endregion
                                break;
                            // RMID is applied only on the non-MIMEZO type. "00" means the
                            // automatic index: it is stored as "0" and the auto checkbox is
                            // ticked. Any other payload is kept as received. Unlike RDRG below,
                            // this case does not remove chkAutoIndex's CheckedChanged handler
                            // before setting Checked.
                            case "RMID":
                                #region MIMEZO Modulation Index
                                if (!isMIMEZODemod)
                                {
                                    if (e.CmdData == "00")
                                    {
                                        this.strModIndex = "0";
                                        this.chkAutoIndex.Checked = true;
                                    }
                                    else
                                    {
                                        this.strModIndex = e.CmdData;
                                        this.chkAutoIndex.Checked = false;
                                    }

                                    this.Presets.ModIndex = this.strModIndex;
                                }
                                #endregion
                                break;
                            // RDRG reports one register. The first two characters name it, and the
                            // next four are its value in hex. chkAutoIndex's handler is removed
                            // around the whole switch. Together with the outer try, this means the
                            // handler is added back for every register, including one whose value
                            // fails to parse.
                            case "RDRG":
                                #region AGC Gain
                                this.chkAutoIndex.CheckedChanged -= new System.EventHandler(this.chkAutoIndex_CheckedChanged);
                                try
                                {
                                    switch (e.CmdData.Substring(0, 2))
                                    {
                                        // Register 1E sets strModIndex from a signed 16-bit value
                                        // divided by 32768, and zero selects the automatic
                                        // setting. For example, "4000" is 16384, and 16384 / 32768
                                        // = 0.5, shown with "P02" as 50.00 percent in the current
                                        // culture's format. "C000" parses as -16384 and gives
                                        // -50.00 percent.
                                        case "1E":
                                            #region 15
                                            string temp = e.CmdData.Substring(2, 4);
                                            float tempFloat = (float)Int16.Parse(temp, System.Globalization.NumberStyles.HexNumber);
                                            if (tempFloat == 0.0)
                                            {
                                                this.strModIndex = "0";
                                                this.chkAutoIndex.Checked = true;
                                            }
                                            else
                                            {
                                                this.strModIndex = (tempFloat / (float)32768).ToString("P02");
                                                this.chkAutoIndex.Checked = false;
                                            }
                                            this.Presets.ModIndex = this.strModIndex;
                                            #endregion
                                            break;

                                        // Registers 39, 3A and 3B report version numbers in hex
                                        // that decide which controls are enabled; "0157" is 343.
                                        // Both 39 and 3B repeat the check of FPGA1 at least 343
                                        // and MPU at least 146. As a result bCloopBWDiv_en is set,
                                        // and lblViterbi relabelled, by whichever of the two
                                        // replies arrives second. These branches only show or set
                                        // things, so a later lower version does not hide them
                                        // again.
                                        case "39":
                                            #region FPGA1 Version
                                            try
                                            {
                                                ver_fpga1 = Convert.ToInt32(e.CmdData.Substring(2, 4), 16);
                                                menuItem_FPGA1_Ver.Text = "FPGA1: " + ver_fpga1.ToString();

                                                if ((ver_fpga1 >= 343) && (ver_mpu >= 146))
                                                {
                                                    bCloopBWDiv_en = true;
                                                    this.lblViterbi.Text = "Trk Carrier Loop BW";
                                                }

                                                // The DQM group and the AE controls appear once the
                                                // MPU version reaches 182 and 195. The check reads
                                                // ver_mpu as last stored, so until a 3B reply has
                                                // arrived it uses that field's earlier value.
                                                if (ver_mpu >= 182)
                                                {
                                                    this.grpDQM.Visible = true;
                                                    this.lblDQM.Visible = true;
                                                    this.cboDQM.Visible = true;
                                                }

                                                if (ver_mpu >= 195)
                                                {
                                                    this.lblAE.Visible = true;
                                                    this.cboAE.Visible = true;
                                                }
                                            }
                                            catch
                                            {}
                                            #endregion
                                            break;

                                        // Both letter cases are accepted because the register id
                                        // is compared as text. Register 3A repeats only the
                                        // MPU-based DQM and AE checks and never touches
                                        // bCloopBWDiv_en.
                                        case "3a":
                                        case "3A":
                                            #region FPGA2 Version
                                            try
                                            {
                                                ver_fpga2 = Convert.ToInt32(e.CmdData.Substring(2, 4), 16);
                                                menuItem_FPGA2_Ver.Text = "FPGA2: " + ver_fpga2.ToString();

                                                if (ver_mpu >= 182)
                                                {
                                                    this.grpDQM.Visible = true;
                                                    this.lblDQM.Visible = true;
                                                    this.cboDQM.Visible = true;
                                                }

                                                if (ver_mpu >= 195)
                                                {
                                                    this.lblAE.Visible = true;
                                                    this.cboAE.Visible = true;
                                                }
                                            }
                                            catch
                                            { }
                                            #endregion
                                            break;

                                        case "3b":
                                        case "3B":
                                            #region MPU Version
                                            try
                                            {
                                                // The MPU version drives all three feature checks
                                                // here. After 3B arrives, the DQM and AE controls
                                                // appear even if the FPGA replies came earlier.
                                                ver_mpu = Convert.ToInt32(e.CmdData.Substring(2, 4), 16);
                                                menuItem_MPU_Ver.Text = "MPU: " + ver_mpu.ToString();

                                                if ((ver_fpga1 >= 343) && (ver_mpu >= 146))
                                                {
                                                    bCloopBWDiv_en = true;
                                                    this.lblViterbi.Text = "Trk Carrier Loop BW";
                                                }

                                                if (ver_mpu >= 182)
                                                {
                                                    this.grpDQM.Visible = true;
                                                    this.lblDQM.Visible = true;
                                                    this.cboDQM.Visible = true;
                                                }

                                                if (ver_mpu >= 195)
                                                {
                                                    this.lblAE.Visible = true;
                                                    this.cboAE.Visible = true;
                                                }
                                            }
                                            catch
                                            {}
                                            #endregion
                                            break;

                                        // Register 82 is kept as raw text in strReg_82, and its
                                        // on/off state comes from bits 0x10 and 0x20. After
                                        // masking with 0x30 and XOR with 0x30, the result is zero
                                        // only when both bits are set. For example, "0030" gives
                                        // 0, so strDQMOnOff is "1" and cboDQM shows index 1.
                                        // "0010" gives 0x20, so strDQMOnOff is "0" and cboDQM
                                        // shows index 0.
                                        case "82":
                                            #region DQM On/Off
                                            try
                                            {
                                                strReg_82 = e.CmdData.Substring(2, 4);
                                                UInt16 temp_82 = Convert.ToUInt16(e.CmdData.Substring(2, 4), 16);

                                                temp_82 &= 0x30;
                                                temp_82 ^= 0x30;

                                                if (temp_82 == 0)
                                                {
                                                    this.strDQMOnOff = "1";                                               
                                                    this.cboDQM.SelectedIndexChanged -= new System.EventHandler(this.cboDQM_SelectedIndexChanged);
                                                    this.cboDQM.SelectedIndex = 1;
                                                    this.cboDQM.SelectedIndexChanged += new System.EventHandler(this.cboDQM_SelectedIndexChanged);
                                                }
                                                else
                                                {
                                                    this.strDQMOnOff = "0";                                                    
                                                    this.cboDQM.SelectedIndexChanged -= new System.EventHandler(this.cboDQM_SelectedIndexChanged);
                                                    this.cboDQM.SelectedIndex = 0;
                                                    this.cboDQM.SelectedIndexChanged += new System.EventHandler(this.cboDQM_SelectedIndexChanged);
                                                }                        
                                            }
                                            catch
                                            { }
                                            #endregion
                                           break;

                                        // Registers 84 and 85 are unsigned hex shown in decimal,
                                        // so "0100" displays 256. The four hex characters are kept
                                        // as received in the string fields. A non-hex value is
                                        // dropped by the empty catch after the field has already
                                        // been set.
                                        case "84":
                                            #region DQM Frame Size
                                            try
                                            {
                                                this.strDQMFrameSize = e.CmdData.Substring(2, 4);
                                                this.txtDQMFrameSize.Text = Convert.ToUInt16(this.strDQMFrameSize, 16).ToString();
                                            }
                                            catch
                                            { }
                                            #endregion

                                            break;

                                        case "85":
                                            #region DQM Frame Word
                                            try
                                            {
                                                this.strDQMFrameWord = e.CmdData.Substring(2, 4);
                                                this.txtDQMFrameWord.Text = Convert.ToUInt16(this.strDQMFrameWord, 16).ToString();
                                            }
                                            catch
                                            { }
                                            #endregion

                                            break;

                                        // Register 86 is an unsigned count divided by 65535 and
                                        // rounded to two decimals. "FFFF" gives 1, and "8000"
                                        // (32768) gives about 0.50.
                                        case "86":
                                            #region DQM Manual Mean
                                            try
                                            {
                                                this.strDQMManualMean = e.CmdData.Substring(2, 4);
                                                this.txtDQMManualMean.Text = Decimal.Round(Convert.ToDecimal(Convert.ToUInt16(this.strDQMManualMean, 16)) / 65535.0m, 2).ToString();
                                            }
                                            catch
                                            { }
                                            #endregion

                                            break;

                                        // Register 87 is read as a signed 16-bit value, so "FFFE"
                                        // shows -2 while "0002" shows 2.
                                        case "87":
                                            #region DQM BEP Offset
                                            try
                                            {
                                                this.strDQMBEPOffset = e.CmdData.Substring(2, 4);
                                                this.txtDQMBEPOffset.Text = Convert.ToInt16(this.strDQMBEPOffset, 16).ToString();
                                            }
                                            catch
                                            { }
                                            #endregion

                                            break;

                                        // Register 83 selects cboAE index 0 only for the exact
                                        // text "0000". Any other four characters select index 1,
                                        // including text that is not hex.
                                        case "83":
                                            #region AEQ
                                            try
                                            {
                                                if (e.CmdData.Substring(2, 4) == "0000")
                                                {
                                                    this.cboAE.SelectedIndexChanged -= new System.EventHandler(this.cboAE_SelectedIndexChanged);
                                                    this.cboAE.SelectedIndex = 0;
                                                    this.cboAE.SelectedIndexChanged += new System.EventHandler(this.cboAE_SelectedIndexChanged);
                                                }
                                                else
                                                {
                                                    this.cboAE.SelectedIndexChanged -= new System.EventHandler(this.cboAE_SelectedIndexChanged);
                                                    this.cboAE.SelectedIndex = 1;
                                                    this.cboAE.SelectedIndexChanged += new System.EventHandler(this.cboAE_SelectedIndexChanged);
                                                }
                                            }
                                            catch
                                            { }
                                            #endregion
                                            break;
                                            
                                        // Register ids not listed above are ignored, and the
                                        // handler is still added back below.
                                        default:
                                            break;
                                    }
                                }
                                catch
                                { }
                                this.chkAutoIndex.CheckedChanged += new System.EventHandler(this.chkAutoIndex_CheckedChanged);
                                #endregion
                                break;
                            // RTKD reads one digit. intTrkCLoopBW and Presets receive it even when
                            // it is outside the list, but the combo changes only for an index
                            // within cboCLoopBWDivide's items. A non-digit throws in Convert and
                            // leaves all three unchanged.
                            case "RTKD":
                                #region Carrier Loop BW(C1)
                                this.cboCLoopBWDivide.SelectedIndexChanged -= new System.EventHandler(this.cboCLoopBWDivide_SelectedIndexChanged);
                                try
                                {
                                    this.Presets.TrkCLoopBW = this.intTrkCLoopBW = wIndex = Convert.ToInt32(e.CmdData.Substring(0, 1));
                                    if ((wIndex >= 0) && (wIndex < cboCLoopBWDivide.Items.Count))
                                    {
                                        cboCLoopBWDivide.SelectedIndex = wIndex;
                                    }
                                }
                                catch
                                {}
                                this.cboCLoopBWDivide.SelectedIndexChanged += new System.EventHandler(this.cboCLoopBWDivide_SelectedIndexChanged);
                                #endregion
                                break;
                            // "123456" gives "1.23456M": one digit, a point, then five digits,
                            // kept as text without numeric checking. A payload shorter than six
                            // characters throws before the field changes.
                            case "RPSK":
                                #region PSK Rate
                                strPSKRate = e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 5) + "M";
                                this.Presets.PSKRate = strPSKRate;
                                #endregion
                                break;
                            // RSUB is a mantissa and a power of ten. Characters 0 to 4 form
                            // d.dddd, and character 5 is the exponent. For example, "250004" is
                            // 2.5 x 10^4 = 25000, stored as "25K". An exponent outside 0 to 6
                            // leaves the mantissa unscaled.
                            case "RSUB":
                                #region Subcarrier
                                {
                                    sIndex = Convert.ToInt16(e.CmdData.Substring(5, 1));
                                    dblRate = Convert.ToDouble(e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 4));
                                    switch (sIndex)
                                    {
                                        case 0:
                                            break;
                                        case 1:
                                            dblRate *= 10;
                                            break;
                                        case 2:
                                            dblRate *= 100;
                                            break;
                                        case 3:
                                            dblRate *= 1000;
                                            break;
                                        case 4:
                                            dblRate *= 10000;
                                            break;
                                        case 5:
                                            dblRate *= 100000;
                                            break;
                                        case 6:
                                            dblRate *= 1000000;
                                            break;
                                    }
                                    // The unit is "M" from 1,000,000 upward and "K" from 1000
                                    // upward. Below 1000 there is no suffix. The number comes from
                                    // double ToString, so it shows however many digits the
                                    // division produces.
                                    if (dblRate >= 1000000)
                                    {
                                        this.strSubCarrier = ((dblRate / 1000000)).ToString() + "M";
                                    }
                                    else if (dblRate >= 1000)
                                    {
                                        this.strSubCarrier = ((dblRate / 1000)).ToString() + "K";
                                    }
                                    else
                                    {
                                        this.strSubCarrier = dblRate.ToString();
                                    }

                                    this.Presets.SubCarrier = this.strSubCarrier;
                                }
                                #endregion
                                break;
                            // The Viterbi payload is stored as received, with no parsing.
                            case "RVTF":
                                #region Viterbi
                                strViterbi = e.CmdData;
                                this.Presets.Viterbi = strViterbi;
                                #endregion
                                break;
                            // RBL1 only stores the low-order digits of the DFM rate. They are
                            // appended when RBR1 arrives, so RBL1 has to come first; otherwise the
                            // previous low part is used.
                            case "RBL1":
                                #region DFM Low Bi-Rate
                                strLowerBitRateF = e.CmdData.ToString();
                                #endregion
                                break;
                            case "RBR1":
                                #region DFM Higher Bi-Rate
                                #region CarrierA char 0
                                // The high part uses the RAFM layout, and the stored low digits
                                // are added before the "M". For example, RBL1 "78" followed by
                                // RBR1 "012345" gives "1.234578M".
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.strDFMRate = e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateF + "M";
                                }
                                else
                                {
                                    this.strDFMRate = e.CmdData.Substring(0, 1) + e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateF + "M";
                                }

                                this.Presets.DFMRate = this.strDFMRate;
                                #endregion
                                #endregion
                                break;
                            case "RBLA":
                                #region Legacy-A Low Bi-Rate
                                strLowerBitRateA = e.CmdData.ToString();
                                #endregion
                                break;
                            // RBRA builds the Legacy-A rate in the same way as RBR1, using
                            // strLowerBitRateA from RBLA. It then also shows the rate in
                            // txtDataRateA and refreshes the form through
                            // cboDemod_SelectedIndexChanged_form_update.
                            case "RBRA":
                                #region Legacy-A Higher Bi-Rate
                                #region CarrierA char 0
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.strLegacyRateA = e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateA + "M";
                                }
                                else
                                {
                                    this.strLegacyRateA = e.CmdData.Substring(0, 1) + e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateA + "M";
                                }
                                #endregion
                                this.txtDataRateA.Text = this.Presets.LegacyRateA = this.strLegacyRateA;
                                cboDemod_SelectedIndexChanged_form_update();
                                // OnDemodFormat receives the current mode text, both rates,
                                // boolCheckLock, and a flag that is true when chkCustom or
                                // chkAnalog is ticked. It calls SelectedItem.ToString(), which
                                // throws when nothing is selected in cboDemod; the outer catch
                                // absorbs that.
                                OnDemodFormat(new DemodEventArgs(this.cboDemod.SelectedItem.ToString(), this.txtDataRateA.Text, this.txtDataRateB.Text, boolCheckLock, (this.chkCustom.Checked || this.chkAnalog.Checked)));
                                #endregion
                                break;
                            case "RBLB":
                                #region Legacy-B Low Bi-Rate
                                strLowerBitRateB = e.CmdData.ToString();
                                #endregion
                                break;
                            // RBRB mirrors RBRA for carrier B. It uses the low digits from RBLB,
                            // writes txtDataRateB, and raises the same format event.
                            case "RBRB":
                                #region Legacy-B Higher Bi-Rate
                                #region CarrierB char 0
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.strLegacyRateB = e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateB + "M";
                                }
                                else
                                {
                                    this.strLegacyRateB = e.CmdData.Substring(0, 1) + e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateB + "M";
                                }
                                #endregion
                                this.txtDataRateB.Text = this.Presets.LegacyRateB = this.strLegacyRateB;
                                cboDemod_SelectedIndexChanged_form_update();
                                OnDemodFormat(new DemodEventArgs(this.cboDemod.SelectedItem.ToString(), this.txtDataRateA.Text, this.txtDataRateB.Text, boolCheckLock, (this.chkCustom.Checked || this.chkAnalog.Checked)));
                                #endregion
                                break;
                            case "RPWA":
                                #region Legacy-A Power Rate
                                // Power rate is four integer digits and two decimals, passed
                                // through double, so leading and trailing zeros are dropped:
                                // "001250" becomes "0012.50", then 12.5, then "12.5".
                                this.strPowerRateA = Convert.ToDouble(e.CmdData.Substring(0, 4) + "." + e.CmdData.Substring(4, 2)).ToString();
                                this.Presets.PowerRateA = this.strPowerRateA;
                                #endregion
                                break;
                            case "RPWB":
                                #region Legacy-B Power Rate
                                this.strPowerRateB = Convert.ToDouble(e.CmdData.Substring(0, 4) + "." + e.CmdData.Substring(4, 2)).ToString();
                                this.Presets.PowerRateB = this.strPowerRateB;
                                #endregion
                                break;
                            // On the non-MIMEZO type, RBWA reads a mantissa d.dd from the first
                            // three characters and uses the last character as the power of ten. A
                            // digit n from 1 to 6 multiplies by 10^n. For example, "1503" gives
                            // 1.5 x 1000 = 1500, stored as "1.5K", and "2505" gives 250000, stored
                            // as "250K". A last digit of 0, or any other value, leaves the
                            // mantissa unscaled.
                            case "RBWA":
                                #region Legacy-A Loop BW
                                if (!isMIMEZODemod)
                                {
                                    sIndex = Convert.ToInt16(e.CmdData.Substring(e.CmdData.Length - 1, 1));
                                    dblRate = Convert.ToDouble(e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 2));
                                    switch (sIndex)
                                    {
                                        case 1:
                                            dblRate *= 10;
                                            break;
                                        case 2:
                                            dblRate *= 100;
                                            break;
                                        case 3:
                                            dblRate *= 1000;
                                            break;
                                        case 4:
                                            dblRate *= 10000;
                                            break;
                                        case 5:
                                            dblRate *= 100000;
                                            break;
                                        case 6:
                                            dblRate *= 1000000;
                                            break;
                                    }
                                    if (dblRate >= 1000000)
                                    {
                                        this.strLoopBW_A = (dblRate / 1000000).ToString() + "M";
                                    }
                                    else if (dblRate >= 1000)
                                    {
                                        this.strLoopBW_A = (dblRate / 1000).ToString() + "K";
                                    }
                                    else
                                    {
                                        this.strLoopBW_A = dblRate.ToString();
                                    }
                                }
                                else
                                {
                                    //Convert into percentage
                                    try
                                    {
                                        // On the MIMEZO type the payload is a decimal count, not
                                        // hex, out of 65535. If it does not convert, dblRate keeps
                                        // its initial 0 and the result is "0".
                                        dblRate = (double)Convert.ToUInt16(e.CmdData);
                                    }
                                    catch
                                    { }

                                    // The count becomes a percentage rounded to three places
                                    // through decimal arithmetic: "32768" gives 32768 / 65535 x
                                    // 100 = 50.00076, shown as 50.001. Only this path refreshes
                                    // txtLoopBW_A, with its handler removed.
                                    dblRate = (double)Math.Round((Decimal)dblRate / (Decimal)65535 * (Decimal)100, 3);
                                    this.strLoopBW_A = Convert.ToString(dblRate);

                                    this.txtLoopBW_A.TextChanged -= new System.EventHandler(this.txtLoopBW_A_TextChanged);
                                    this.txtLoopBW_A.Text = strLoopBW_A;
                                    this.txtLoopBW_A.TextChanged += new System.EventHandler(this.txtLoopBW_A_TextChanged);
                                }
                                this.Presets.LoopBW_A = this.strLoopBW_A;
                                #endregion
                                break;
                            // RBWB matches the non-MIMEZO path of RBWA for carrier B. On the
                            // MIMEZO type nothing is recomputed, and Presets receives whatever
                            // strLoopBW_B already held.
                            case "RBWB":
                                #region Legacy-B Loop BW
                                if (!isMIMEZODemod)
                                {
                                    sIndex = Convert.ToInt16(e.CmdData.Substring(e.CmdData.Length - 1, 1));
                                    dblRate = Convert.ToDouble(e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 2));
                                    switch (sIndex)
                                    {
                                        case 1:
                                            dblRate *= 10;
                                            break;
                                        case 2:
                                            dblRate *= 100;
                                            break;
                                        case 3:
                                            dblRate *= 1000;
                                            break;
                                        case 4:
                                            dblRate *= 10000;
                                            break;
                                        case 5:
                                            dblRate *= 100000;
                                            break;
                                        case 6:
                                            dblRate *= 1000000;
                                            break;
                                    }
                                    if (dblRate >= 1000000)
                                    {
                                        this.strLoopBW_B = (dblRate / 1000000).ToString() + "M";
                                    }
                                    else if (dblRate >= 1000)
                                    {
                                        this.strLoopBW_B = (dblRate / 1000).ToString() + "K";
                                    }
                                    else
                                    {
                                        this.strLoopBW_B = dblRate.ToString();
                                    }
                                }
                                this.Presets.LoopBW_B = this.strLoopBW_B;
                                #endregion
                                break;
                            case "RBWC":
                                #region Legacy Carrier Loop
                                // On the MIMEZO type, RBWC uses the same decimal count out of
                                // 65535 as RBWA but rounds to four places, so "32768" gives
                                // 50.0008. The carrier loop box is refreshed with its handler
                                // removed.
                                if (isMIMEZODemod)
                                {
                                    //Convert into percentage
                                    try
                                    {
                                        dblRate = (double)Convert.ToUInt16(e.CmdData);
                                    }
                                    catch
                                    { }

                                    dblRate = Math.Round((double)(dblRate / 65535.0 * 100.0), 4);
                                    this.strLoopBW_C = Convert.ToString(dblRate);

                                    this.txtLoopBW_Carrier.TextChanged -= new System.EventHandler(this.txtLoopBW_Carrier_TextChanged);
                                    this.txtLoopBW_Carrier.Text = strLoopBW_C;
                                    this.txtLoopBW_Carrier.TextChanged += new System.EventHandler(this.txtLoopBW_Carrier_TextChanged);
                                }
                                else
                                {
                                    // The non-MIMEZO exponent is reversed here: a last digit n
                                    // scales by 10^(6 - n). "2505" gives 2.5 x 10 = 25, stored as
                                    // "25", while "2501" gives 250000, stored as "250K". Digit 6
                                    // or any unlisted digit leaves the mantissa unscaled.
                                    sIndex = Convert.ToInt16(e.CmdData.Substring(e.CmdData.Length - 1, 1));
                                    dblRate = Convert.ToDouble(e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 2));
                                    switch (sIndex)
                                    {
                                        case 6:
                                            dblRate *= 1;
                                            break;
                                        case 5:
                                            dblRate *= 10;
                                            break;
                                        case 4:
                                            dblRate *= 100;
                                            break;
                                        case 3:
                                            dblRate *= 1000;
                                            break;
                                        case 2:
                                            dblRate *= 10000;
                                            break;
                                        case 1:
                                            dblRate *= 100000;
                                            break;
                                    }
                                    if (dblRate >= 1000000)
                                    {
                                        this.strLoopBW_C = ((dblRate / 1000000)).ToString() + "M";
                                    }
                                    else if (dblRate >= 1000)
                                    {
                                        this.strLoopBW_C = ((dblRate / 1000)).ToString() + "K";
                                    }
                                    else
                                    {
                                        this.strLoopBW_C = dblRate.ToString();
                                    }
                                }
                                this.Presets.LoopBW_C = this.strLoopBW_C;
                                #endregion
                                break;
                            // RRRC is two integer digits and two decimals passed through double:
                            // "0035" becomes 0.35, and "1250" becomes "12.5". RBES below uses the
                            // same layout for Bessel.
                            case "RRRC":
                                #region Legacy RRC
                                this.strRRC = Convert.ToDouble(e.CmdData.Substring(0, 2) + "." + e.CmdData.Substring(2, 2)).ToString();
                                this.Presets.RRC = this.strRRC;
                                #endregion
                                break;
                            case "RBES":
                                #region Legacy Bessel
                                this.strBessel = Convert.ToDouble(e.CmdData.Substring(0, 2) + "." + e.CmdData.Substring(2, 2)).ToString();
                                this.Presets.Bessel = this.strBessel;
                                #endregion
                                break;
                            // The whole payload is the pre-filter type number. No control is
                            // updated.
                            case "RFLT":
                                #region Pre Filter Type
                                this.intPreFilterType = Convert.ToInt16(e.CmdData);
                                this.Presets.PreFilterType = this.intPreFilterType;
                                #endregion
                                break;
                            // The lock threshold uses the reversed exponent of RBWC. "1504" gives
                            // 1.5 x 100 = 150, stored as "150", and a last digit of 1 multiplies
                            // by 100000.
                            case "RBXL":
                                #region Legacy Lock Threshold
                                sIndex = Convert.ToInt16(e.CmdData.Substring(e.CmdData.Length - 1, 1));
                                dblRate = Convert.ToDouble(e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 2));
                                switch (sIndex)
                                {
                                    case 6:
                                        dblRate *= 1;
                                        break;
                                    case 5:
                                        dblRate *= 10;
                                        break;
                                    case 4:
                                        dblRate *= 100;
                                        break;
                                    case 3:
                                        dblRate *= 1000;
                                        break;
                                    case 2:
                                        dblRate *= 10000;
                                        break;
                                    case 1:
                                        dblRate *= 100000;
                                        break;
                                }
                                if (dblRate >= 1000000)
                                {
                                    this.strLockThreshold = ((dblRate / 1000000)).ToString() + "M";
                                }
                                else if (dblRate >= 1000)
                                {
                                    this.strLockThreshold = ((dblRate / 1000)).ToString() + "K";
                                }
                                else
                                {
                                    this.strLockThreshold = dblRate.ToString();
                                }
                                this.Presets.LockThreshold = this.strLockThreshold;
                                #endregion
                                break;
                            // RDPA follows the RDSC pattern. An index outside cboDataPolA clears
                            // the selection, while the field and Presets keep the raw value. RDPB
                            // below stores only the field and Presets; no control is updated.
                            case "RDPA":
                                #region Data Polarity Carrier A
                                this.intDataPolA = Convert.ToInt16(e.CmdData);
                                this.Presets.DataPolA = this.intDataPolA;
                                this.cboDataPolA.SelectedIndexChanged -= new System.EventHandler(this.cboDataPolA_SelectedIndexChanged);
                                try
                                {
                                    this.cboDataPolA.SelectedIndex = this.intDataPolA;
                                }
                                catch
                                {
                                    this.cboDataPolA.SelectedIndex = -1;
                                }
                                this.cboDataPolA.SelectedIndexChanged += new System.EventHandler(this.cboDataPolA_SelectedIndexChanged);
                                #endregion
                                break;
                            case "RDPB":
                                #region Data Polarity Carrier B
                                this.intDataPolB = Convert.ToInt16(e.CmdData);
                                this.Presets.DataPolB = this.intDataPolB;
                                #endregion
                                break;
                            // RCPA is handled like RDPA, with cboClockPolA. RCPB only stores its
                            // value.
                            case "RCPA":
                                #region Clock Polarity Carrier A
                                this.intClockPolA = Convert.ToInt16(e.CmdData);
                                this.Presets.ClockPolA = this.intClockPolA;
                                this.cboClockPolA.SelectedIndexChanged -= new System.EventHandler(this.cboClockPolA_SelectedIndexChanged);
                                try
                                {
                                    this.cboClockPolA.SelectedIndex = this.intClockPolA;
                                }
                                catch
                                {
                                    this.cboClockPolA.SelectedIndex = -1;
                                }
                                this.cboClockPolA.SelectedIndexChanged += new System.EventHandler(this.cboClockPolA_SelectedIndexChanged);
                                #endregion
                                break;
                            case "RCPB":
                                #region Clock Polarity Carrier B
                                this.intClockPolB = Convert.ToInt16(e.CmdData);
                                this.Presets.ClockPolB = this.intClockPolB;
                                #endregion
                                break;
                            // RINL ticks the interleave box for "1" and clears it for "0". Other
                            // characters change nothing, and no Presets value is written.
                            case "RINL":
                                #region Interleaved
                                this.chkInterleaved.CheckedChanged -= new System.EventHandler(this.chkInterleaved_CheckedChanged);
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.chkInterleaved.Checked = false;
                                    this.boolInterleaved = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.chkInterleaved.Checked = true;
                                    this.boolInterleaved = true;
                                }
                                this.chkInterleaved.CheckedChanged += new System.EventHandler(this.chkInterleaved_CheckedChanged);
                                #endregion
                                break;
                            // The auto flags from here down follow one pattern. "0" clears the
                            // field and "1" sets it. Any other character keeps the previous field
                            // value, and that value is still copied to Presets.
                            case "RVXB":
                                #region PSK SCC Auto Detector
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolHiDevPM_PSK = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolHiDevPM_PSK = true;
                                }
                                this.Presets.HiDevPM_PSK = this.boolHiDevPM_PSK;
                                #endregion
                                break;
                            // RABL also updates chkAutoBW, with its handler removed. The SOQPSK,
                            // CPM and FM auto-BW replies after it update only their fields and
                            // Presets.
                            case "RABL":
                                #region PSK Auto BW
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoBW_PSK = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoBW_PSK = true;
                                }

                                this.Presets.AutoBW_PSK = this.boolAutoBW_PSK;
                                this.chkAutoBW.CheckedChanged -= new System.EventHandler(this.chkAutoBW_CheckedChanged);
                                this.chkAutoBW.Checked = this.boolAutoBW_PSK;
                                this.chkAutoBW.CheckedChanged += new System.EventHandler(this.chkAutoBW_CheckedChanged);
                                #endregion
                                break;
                            case "RABS":
                                #region SOQPSK Auto BW
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoBW_SOQPSK = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoBW_SOQPSK = true;
                                }

                                this.Presets.AutoBW_SOQPSK = this.boolAutoBW_SOQPSK;
                                #endregion
                                break;
                            case "RABM":
                                #region CPM Auto BW
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoBW_CPM = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoBW_CPM = true;
                                }

                                this.Presets.AutoBW_CPM = this.boolAutoBW_CPM;
                                #endregion
                                break;
                            case "RABF":
                                #region FM Auto BW
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoBW_DigitalFM = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoBW_DigitalFM = true;
                                }

                                this.Presets.AutoBW_DigitalFM = this.boolAutoBW_DigitalFM;
                                #endregion
                                break;
                            // RASL is the only auto-step reply that also updates a control. It
                            // updates chkAutoStep, with its chkAutoStep_CheckedChanged_1 handler
                            // removed.
                            case "RASL":
                                #region PSK Auto Step
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoStep_PSK = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoStep_PSK = true;
                                }

                                this.Presets.AutoStep_PSK = this.boolAutoStep_PSK;
                                this.chkAutoStep.CheckedChanged -= new System.EventHandler(this.chkAutoStep_CheckedChanged_1);
                                this.chkAutoStep.Checked = this.boolAutoStep_PSK;
                                this.chkAutoStep.CheckedChanged += new System.EventHandler(this.chkAutoStep_CheckedChanged_1);
                                #endregion
                                break;
                            case "RASS":
                                #region SOQPSK Auto Step
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoStep_SOQPSK = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoStep_SOQPSK = true;
                                }

                                this.Presets.AutoStep_SOQPSK = this.boolAutoStep_SOQPSK;
                                #endregion
                                break;
                            case "RASM":
                                #region CPM Auto Step
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoStep_CPM = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoStep_CPM = true;
                                }

                                this.Presets.AutoStep_CPM = this.boolAutoStep_CPM;
                                #endregion
                                break;
                            case "RASF":
                                #region DFM Auto Step
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoStep_DFM = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoStep_DFM = true;
                                }

                                this.Presets.AutoStep_DFM = this.boolAutoStep_DFM;
                                #endregion
                                break;
                            // For the PSK auto range, both "1" and "2" set the flag. The other
                            // auto-range replies accept only "1".
                            case "RARL":
                                #region PSK Auto Range
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoRange_PSK = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1" || e.CmdData.Substring(0, 1) == "2")
                                {
                                    this.boolAutoRange_PSK = true;
                                }

                                this.Presets.AutoRange_PSK = this.boolAutoRange_PSK;
                                #endregion
                                break;
                            case "RARS":
                                #region SOQPSK Auto Range
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoRange_SOQPSK = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoRange_SOQPSK = true;
                                }

                                this.Presets.AutoRange_SOQPSK = this.boolAutoRange_SOQPSK;
                                #endregion
                                break;
                            case "RARM":
                                #region CPM Auto Range
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoRange_CPM = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoRange_CPM = true;
                                }

                                this.Presets.AutoRange_CPM = this.boolAutoRange_CPM;
                                #endregion
                                break;
                            case "RARF":
                                #region DFM Auto Range
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.boolAutoRange_DFM = false;
                                }
                                else if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.boolAutoRange_DFM = true;
                                }

                                this.Presets.AutoRange_DFM = this.boolAutoRange_DFM;
                                #endregion
                                break;
                            // The SOQPSK rate is split into a low and a high reply like the DFM
                            // pair: RBLS stores the low digits, and RBRS appends them. RBLM and
                            // RBRM do the same for the CPM rate.
                            case "RBLS":
                                #region SOQPSK Low Bi-Rate
                                strLowerBitRateS = e.CmdData.ToString();
                                #endregion
                                break;
                            case "RBRS":
                                #region SOQPSK Higher Bi-Rate
                                #region SOQPSK Carrier char 0
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.strSOQPSKRate = e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateS + "M";
                                }
                                else
                                {
                                    this.strSOQPSKRate = e.CmdData.Substring(0, 1) + e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateS + "M";
                                }
                                #endregion
                                this.Presets.SOQPSKRate = this.strSOQPSKRate;
                                #endregion
                                break;
                            case "RBLM":
                                #region CPM Low Bi-Rate
                                strLowerBitRateM = e.CmdData.ToString();
                                #endregion
                                break;
                            case "RBRM":
                                #region CPM Higher Bi-Rate
                                #region CPM Carrier char 0
                                if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.strCPMHRate = e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateM + "M";
                                }
                                else
                                {
                                    this.strCPMHRate = e.CmdData.Substring(0, 1) + e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateM + "M";
                                }
                                #endregion
                                this.Presets.CPMHRate = this.strCPMHRate;
                                #endregion
                                break;
                            // The tracking loop bandwidths (RBWT, RBMT, RBFT) use the forward
                            // exponent of RBWA, where 1 to 6 multiplies by 10^n. The filter loop
                            // bandwidths (RBWF, RBMF, RBFF) use the reversed one of RBWC. The same
                            // payload "2505" therefore gives "250K" in RBWT but "25" in RBWF.
                            case "RBWT":
                                #region Trk Carrier Loop BW
                                sIndex = Convert.ToInt16(e.CmdData.Substring(e.CmdData.Length - 1, 1));
                                dblRate = Convert.ToDouble(e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 2));
                                switch (sIndex)
                                {
                                    case 1:
                                        dblRate *= 10;
                                        break;
                                    case 2:
                                        dblRate *= 100;
                                        break;
                                    case 3:
                                        dblRate *= 1000;
                                        break;
                                    case 4:
                                        dblRate *= 10000;
                                        break;
                                    case 5:
                                        dblRate *= 100000;
                                        break;
                                    case 6:
                                        dblRate *= 1000000;
                                        break;
                                }
                                if (dblRate >= 1000000)
                                {
                                    this.strLoopBW_T = (dblRate / 1000000).ToString() + "M";
                                }
                                else if (dblRate >= 1000)
                                {
                                    this.strLoopBW_T = (dblRate / 1000).ToString() + "K";
                                }
                                else
                                {
                                    this.strLoopBW_T = dblRate.ToString();
                                }
                                this.Presets.LoopBW_T = this.strLoopBW_T;
                                #endregion
                                break;
                            case "RBWF":
                                #region Filter Loop BW
                                sIndex = Convert.ToInt16(e.CmdData.Substring(e.CmdData.Length - 1, 1));
                                dblRate = Convert.ToDouble(e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 2));
                                switch (sIndex)
                                {
                                    case 6:
                                        dblRate *= 1;
                                        break;
                                    case 5:
                                        dblRate *= 10;
                                        break;
                                    case 4:
                                        dblRate *= 100;
                                        break;
                                    case 3:
                                        dblRate *= 1000;
                                        break;
                                    case 2:
                                        dblRate *= 10000;
                                        break;
                                    case 1:
                                        dblRate *= 100000;
                                        break;
                                }
                                if (dblRate >= 1000000)
                                {
                                    this.strLoopBW_F = (dblRate / 1000000).ToString() + "M";
                                }
                                else if (dblRate >= 1000)
                                {
                                    this.strLoopBW_F = (dblRate / 1000).ToString() + "K";
                                }
                                else
                                {
                                    this.strLoopBW_F = dblRate.ToString();
                                }
                                this.Presets.LoopBW_F = this.strLoopBW_F;
                                #endregion
                                break;
                            case "RBMT":
                                #region Trk Carrier Loop BW in SOQPSK
                                sIndex = Convert.ToInt16(e.CmdData.Substring(e.CmdData.Length - 1, 1));
                                dblRate = Convert.ToDouble(e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 2));
                                switch (sIndex)
                                {
                                    case 1:
                                        dblRate *= 10;
                                        break;
                                    case 2:
                                        dblRate *= 100;
                                        break;
                                    case 3:
                                        dblRate *= 1000;
                                        break;
                                    case 4:
                                        dblRate *= 10000;
                                        break;
                                    case 5:
                                        dblRate *= 100000;
                                        break;
                                    case 6:
                                        dblRate *= 1000000;
                                        break;
                                }
                                if (dblRate >= 1000000)
                                {
                                    this.strLoopBW_T_CPM = (dblRate / 1000000).ToString() + "M";
                                }
                                else if (dblRate >= 1000)
                                {
                                    this.strLoopBW_T_CPM = (dblRate / 1000).ToString() + "K";
                                }
                                else
                                {
                                    this.strLoopBW_T_CPM = dblRate.ToString();
                                }
                                this.Presets.LoopBW_T_CPM = this.strLoopBW_T_CPM;
                                #endregion
                                break;
                            case "RBMF":
                                #region Filter Loop BW in SOQPSK
                                sIndex = Convert.ToInt16(e.CmdData.Substring(e.CmdData.Length - 1, 1));
                                dblRate = Convert.ToDouble(e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 2));
                                switch (sIndex)
                                {
                                    case 6:
                                        dblRate *= 1;
                                        break;
                                    case 5:
                                        dblRate *= 10;
                                        break;
                                    case 4:
                                        dblRate *= 100;
                                        break;
                                    case 3:
                                        dblRate *= 1000;
                                        break;
                                    case 2:
                                        dblRate *= 10000;
                                        break;
                                    case 1:
                                        dblRate *= 100000;
                                        break;
                                }
                                if (dblRate >= 1000000)
                                {
                                    this.strLoopBW_F_CPM = (dblRate / 1000000).ToString() + "M";
                                }
                                else if (dblRate >= 1000)
                                {
                                    this.strLoopBW_F_CPM = (dblRate / 1000).ToString() + "K";
                                }
                                else
                                {
                                    this.strLoopBW_F_CPM = dblRate.ToString();
                                }
                                this.Presets.LoopBW_F_CPM = this.strLoopBW_F_CPM;
                                #endregion
                                break;
                            case "RBFT":
                                #region Trk Carrier Loop BW in DigitalFM
                                sIndex = Convert.ToInt16(e.CmdData.Substring(e.CmdData.Length - 1, 1));
                                dblRate = Convert.ToDouble(e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 2));
                                switch (sIndex)
                                {
                                    case 1:
                                        dblRate *= 10;
                                        break;
                                    case 2:
                                        dblRate *= 100;
                                        break;
                                    case 3:
                                        dblRate *= 1000;
                                        break;
                                    case 4:
                                        dblRate *= 10000;
                                        break;
                                    case 5:
                                        dblRate *= 100000;
                                        break;
                                    case 6:
                                        dblRate *= 1000000;
                                        break;
                                }
                                if (dblRate >= 1000000)
                                {
                                    this.strLoopBW_T_DigitalFM = (dblRate / 1000000).ToString() + "M";
                                }
                                else if (dblRate >= 1000)
                                {
                                    this.strLoopBW_T_DigitalFM = (dblRate / 1000).ToString() + "K";
                                }
                                else
                                {
                                    this.strLoopBW_T_DigitalFM = dblRate.ToString();
                                }
                                this.Presets.LoopBW_T_DigitalFM = this.strLoopBW_T_DigitalFM;
                                #endregion
                                break;
                            case "RBFF":
                                #region Filter Loop BW in DigitalFM
                                sIndex = Convert.ToInt16(e.CmdData.Substring(e.CmdData.Length - 1, 1));
                                dblRate = Convert.ToDouble(e.CmdData.Substring(0, 1) + "." + e.CmdData.Substring(1, 2));
                                switch (sIndex)
                                {
                                    case 6:
                                        dblRate *= 1;
                                        break;
                                    case 5:
                                        dblRate *= 10;
                                        break;
                                    case 4:
                                        dblRate *= 100;
                                        break;
                                    case 3:
                                        dblRate *= 1000;
                                        break;
                                    case 2:
                                        dblRate *= 10000;
                                        break;
                                    case 1:
                                        dblRate *= 100000;
                                        break;
                                }
                                if (dblRate >= 1000000)
                                {
                                    this.strLoopBW_F_DigitalFM = (dblRate / 1000000).ToString() + "M";
                                }
                                else if (dblRate >= 1000)
                                {
                                    this.strLoopBW_F_DigitalFM = (dblRate / 1000).ToString() + "K";
                                }
                                else
                                {
                                    this.strLoopBW_F_DigitalFM = dblRate.ToString();
                                }
                                this.Presets.LoopBW_F_DigitalFM = this.strLoopBW_F_DigitalFM;
                                #endregion
                                break;
                            // The S, M and F polarity replies store the whole payload as a number
                            // in their field and Presets. No control is updated.
                            case "RDPS":
                                #region Data Polarity Carrier S
                                this.intDataPolS = Convert.ToInt16(e.CmdData);
                                this.Presets.DataPolS = this.intDataPolS;
                                #endregion
                                break;
                            case "RCPS":
                                #region Clock Polarity Carrier S
                                this.intClockPolS = Convert.ToInt16(e.CmdData);
                                this.Presets.ClockPolS = this.intClockPolS;
                                #endregion
                                break;
                            case "RDPM":
                                #region Data Polarity Carrier M
                                this.intDataPolM = Convert.ToInt16(e.CmdData);
                                this.Presets.DataPolM = this.intDataPolM;
                                #endregion
                                break;
                            case "RCPM":
                                #region Clock Polarity Carrier M
                                this.intClockPolM = Convert.ToInt16(e.CmdData);
                                this.Presets.ClockPolM = this.intClockPolM;
                                #endregion
                                break;
                            case "RDPF":
                                #region Data Polarity Carrier F
                                this.intDataPolF = Convert.ToInt16(e.CmdData);
                                this.Presets.DataPolF = this.intDataPolF;
                                #endregion
                                break;
                            case "RCPF":
                                #region Clock Polarity Carrier F
                                this.intClockPolF = Convert.ToInt16(e.CmdData);
                                this.Presets.ClockPolF = this.intClockPolF;
                                #endregion
                                break;
                            case "RCPT":
                                #region Analog Demod Transmit
                                if (!isMIMEZODemod)
                                {
                                    // A first character of "6" or "7" marks an analog transmit
                                    // mode. On the MIMEZO type the checkbox is not touched, and
                                    // Presets gets the current boolAnalog.
                                    if (e.CmdData.Substring(0, 1) == "6" || e.CmdData.Substring(0, 1) == "7")
                                    {
                                        this.chkAnalog.Checked = true;
                                        this.boolAnalog = true;
                                    }
                                    else
                                    {
                                        this.chkAnalog.Checked = false;
                                        this.boolAnalog = false;
                                    }
                                }                                

                                // Presets.Digital copies boolDigital, which this case never
                                // changes. On the MIMEZO type, both flags are copied unchanged.
                                this.Presets.Analog = this.boolAnalog;
                                this.Presets.Digital = this.boolDigital;
                                #endregion
                                break;
                            // RMOD selects the demodulation mode by the first character and finds
                            // the entry by its text in cboDemod. The selection handler stays
                            // removed for the whole case, including the form refresh below.
                            // boolCheckLock changes only when an entry is found. It is false for
                            // FM and GMSK and true for the others. Both "3" and "E" select PM/PSK.
                            case "RMOD":
                                #region Modulation
                                this.cboDemod.SelectedIndexChanged -= new System.EventHandler(this.cboDemod_SelectedIndexChanged);
                                switch (e.CmdData.Substring(0, 1))
                                {
                                    case "0":
                                        #region FM
                                        for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                        {
                                            if (this.cboDemod.Items[sIndex].ToString() == "FM")
                                            {
                                                this.cboDemod.SelectedIndex = sIndex;
                                                this.boolCheckLock = false;
                                                break;
                                            }
                                        }                                        
                                        #endregion
                                        break;
                                    case "3":
                                        #region PM/PSK
                                        for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                        {
                                            if (this.cboDemod.Items[sIndex].ToString() == "PM/PSK")
                                            {
                                                this.cboDemod.SelectedIndex = sIndex;
                                                this.boolCheckLock = true;
                                                break;
                                            }
                                        }
                                        #endregion
                                        break;
                                    case "9":
                                        #region Trellis
                                        for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                        {
                                            if (this.cboDemod.Items[sIndex].ToString() == "Trellis FM")
                                            {
                                                this.cboDemod.SelectedIndex = sIndex;
                                                this.boolCheckLock = true;
                                                break;
                                            }
                                        } 
                                        #endregion
                                        break;
                                    // Code "A" uses a second character. "0" to "5" select PM,
                                    // BPSK, QPSK, UQPSK, AQPSK and AUQPSK. "z" selects BPSK and
                                    // also ticks chk4kBPSK_Dravotix, which no other code in this
                                    // handler clears.
                                    case "A":
                                        #region PSK
                                        switch (e.CmdData.Substring(1, 1))
                                        {
                                            case "0":
                                                for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                                {
                                                    if (this.cboDemod.Items[sIndex].ToString() == "PM")
                                                    {
                                                        this.cboDemod.SelectedIndex = sIndex;
                                                        this.boolCheckLock = true;
                                                        break;
                                                    }
                                                }                                                
                                                break;
                                            case "1":
                                                for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                                {
                                                    if (this.cboDemod.Items[sIndex].ToString() == "BPSK")
                                                    {
                                                        this.cboDemod.SelectedIndex = sIndex;
                                                        this.boolCheckLock = true;
                                                        break;
                                                    }
                                                }                                               
                                                break;
                                            case "2":
                                                for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                                {
                                                    if (this.cboDemod.Items[sIndex].ToString() == "QPSK")
                                                    {
                                                        this.cboDemod.SelectedIndex = sIndex;
                                                        this.boolCheckLock = true;
                                                        break;
                                                    }
                                                }                                                
                                                break;
                                            case "3":
                                                for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                                {
                                                    if (this.cboDemod.Items[sIndex].ToString() == "UQPSK")
                                                    {
                                                        this.cboDemod.SelectedIndex = sIndex;
                                                        this.boolCheckLock = true;
                                                        break;
                                                    }
                                                }                                                
                                                break;
                                            case "4":
                                                for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                                {
                                                    if (this.cboDemod.Items[sIndex].ToString() == "AQPSK")
                                                    {
                                                        this.cboDemod.SelectedIndex = sIndex;
                                                        this.boolCheckLock = true;
                                                        break;
                                                    }
                                                }                                                
                                                break;
                                            case "5":
                                                for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                                {
                                                    if (this.cboDemod.Items[sIndex].ToString() == "AUQPSK")
                                                    {
                                                        this.cboDemod.SelectedIndex = sIndex;
                                                        this.boolCheckLock = true;
                                                        break;
                                                    }
                                                }                                                
                                                break;
                                            case "z":
                                                for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                                {
                                                    if (this.cboDemod.Items[sIndex].ToString() == "BPSK")
                                                    {
                                                        this.cboDemod.SelectedIndex = sIndex;
                                                        this.boolCheckLock = true;
                                                        break;
                                                    }
                                                }

                                                this.chk4kBPSK_Dravotix.Checked = true;
                                                break;

                                            default:
                                                break;
                                        }
                                        #endregion
                                        break;
                                    case "B":
                                        #region SOQPSK
                                        for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                        {
                                            if (this.cboDemod.Items[sIndex].ToString() == "SOQPSK")
                                            {
                                                this.cboDemod.SelectedIndex = sIndex;
                                                this.boolCheckLock = true;
                                                break;
                                            }
                                        }                                        
                                        #endregion
                                        break;
                                    case "C":
                                        #region CPM
                                        for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                        {
                                            if (this.cboDemod.Items[sIndex].ToString() == "Multi-h CPM")
                                            {
                                                this.cboDemod.SelectedIndex = sIndex;
                                                this.boolCheckLock = true;
                                                break;
                                            }
                                        }                                        
                                        #endregion
                                        break;
                                    case "D":
                                        #region GMSK
                                        for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                        {
                                            if (this.cboDemod.Items[sIndex].ToString() == "GMSK")
                                            {
                                                this.cboDemod.SelectedIndex = sIndex;
                                                this.boolCheckLock = false;
                                                break;
                                            }
                                        }
                                        #endregion
                                        break;
                                    case "E":
                                        #region PM/PSK
                                        for (sIndex = 0; sIndex < this.cboDemod.Items.Count; sIndex++)
                                        {
                                            if (this.cboDemod.Items[sIndex].ToString() == "PM/PSK")
                                            {
                                                this.cboDemod.SelectedIndex = sIndex;
                                                this.boolCheckLock = true;
                                                break;
                                            }
                                        }                         
                                        #endregion
                                        break;

                                    default:
                                        break;
                                }
                                // The form refresh runs even when no entry matched, so it works
                                // from whatever selection was already there.
                                cboDemod_SelectedIndexChanged_form_update();

                                // With an item selected, the mode text is stored, and
                                // OnDemodFormat is raised with a final flag that is true when
                                // chkCustom is ticked and otherwise equals boolAnalog. RBRA and
                                // RBRB instead read chkAnalog.Checked directly.
                                if (this.cboDemod.SelectedItem != null)
                                {
                                    this.strDemodMode = this.cboDemod.SelectedItem.ToString();
                                    this.Presets.DemodMode = this.strDemodMode;

                                    if (this.chkCustom.Checked)
                                    {
                                        OnDemodFormat(new DemodEventArgs(this.cboDemod.SelectedItem.ToString(), this.txtDataRateA.Text, this.txtDataRateB.Text, boolCheckLock, true));
                                    }
                                    else
                                    {
                                        OnDemodFormat(new DemodEventArgs(this.cboDemod.SelectedItem.ToString(), this.txtDataRateA.Text, this.txtDataRateB.Text, boolCheckLock, boolAnalog));
                                    }
                                }
                                this.cboDemod.SelectedIndexChanged += new System.EventHandler(this.cboDemod_SelectedIndexChanged);
                                #endregion
                                break;
                            // RSCA adds "PM/PSK" to cboDemod when its first character is '1'. The
                            // Contains check prevents a duplicate entry, and other values never
                            // remove it. An RMOD reply for PM/PSK can select it only once the
                            // entry exists.
                            case "RSCA":
                                #region Subcarrier Available
                                this.MIMEZO_SubCarrier_available = e.CmdData.ToCharArray(0, 1)[0];

                                switch (this.MIMEZO_SubCarrier_available)
                                {
                                    case '1':
                                        {
                                            if (!this.cboDemod.Items.Contains("PM/PSK"))
                                            {
                                                this.cboDemod.Items.Add("PM/PSK");
                                            }

                                            break;
                                        }
                                }
                                #endregion
                                break;
                            // RMSK does the same for "GMSK". An empty payload makes ToCharArray
                            // throw, which the outer catch absorbs.
                            case "RMSK":
                                #region GMSK Available
                                this.MIMEZO_GMSK_available = e.CmdData.ToCharArray(0, 1)[0];

                                switch (this.MIMEZO_GMSK_available)
                                {
                                    case '1':
                                        {
                                            if (!this.cboDemod.Items.Contains("GMSK"))
                                            {
                                                this.cboDemod.Items.Add("GMSK");
                                            }

                                            break;
                                        }
                                }
                                #endregion
                                break;
                            // The subcarrier centre frequency is a hex integer in Hz. "186A0" is
                            // 100000, stored as "100K", and "F4240" is 1000000, stored as "1M". A
                            // value that does not parse stores an empty string.
                            case "RSFQ":
                                #region Subcarrier Center Freq
                                try
                                {
                                    wIndex = Int32.Parse(e.CmdData, System.Globalization.NumberStyles.HexNumber);

                                    if (wIndex >= 1000000)
                                    {
                                        dblRate = (double)wIndex / 1000000.0;
                                        this.strSCCenterFreq = dblRate.ToString() + "M";
                                    }
                                    else if (wIndex >= 1000)
                                    {
                                        dblRate = (double)wIndex / 1000.0;
                                        this.strSCCenterFreq = dblRate.ToString() + "K";
                                    }
                                    else
                                    {
                                        this.strSCCenterFreq = wIndex.ToString();
                                    }
                                }
                                catch
                                {
                                    this.strSCCenterFreq = "";
                                }

                                this.Presets.SCCenterFreq = this.strSCCenterFreq;
                                #endregion
                                break;
                            // The subcarrier data rate is decoded exactly like RSFQ: "3E8" is
                            // 1000, stored as "1K".
                            case "RSDR":
                                #region Subcarrier Input Data Rate
                                try
                                {
                                    wIndex = Int32.Parse(e.CmdData, System.Globalization.NumberStyles.HexNumber);
                                    
                                    if (wIndex >= 1000000)
                                    {
                                        dblRate = (double)wIndex / 1000000.0;
                                        this.strSCDataRate = dblRate.ToString() + "M";
                                    }
                                    else if (wIndex >= 1000)
                                    {
                                        dblRate = (double)wIndex / 1000.0;
                                        this.strSCDataRate = dblRate.ToString() + "K";
                                    }
                                    else
                                    {
                                        this.strSCDataRate = wIndex.ToString();
                                    }
                                }
                                catch
                                {
                                    this.strSCDataRate = "";
                                }

                                this.Presets.SCDataRate = this.strSCDataRate;
                                #endregion
                                break;
                            // On the MIMEZO type only, the subcarrier loop values are hex, unlike
                            // RBWA's decimal count. They are taken out of 65535 as a percentage to
                            // three places, so "8000" gives 50.001 and "FFFF" gives 100. A parse
                            // failure leaves the previous string and Presets unchanged.
                            case "RSLC":
                                #region Subcarrier Loop BW Carrier
                                if (isMIMEZODemod)
                                {
                                    try
                                    {
                                        UInt16 temp2 = 0;
                                        temp2 = UInt16.Parse(e.CmdData, System.Globalization.NumberStyles.HexNumber);

                                        this.strSCLoopBWCarrier = Math.Round((double)(temp2 / 65535.0 * 100.0), 3).ToString();
                                        this.Presets.SCLoopBWCarrier = this.strSCLoopBWCarrier;
                                    }
                                    catch
                                    { }
                                }
                                #endregion
                                break;
                            case "RSLB":
                                #region Subcarrier Loop BW BitSync
                                if (isMIMEZODemod)
                                {
                                    try
                                    {
                                        UInt16 temp2 = 0;
                                        temp2 = UInt16.Parse(e.CmdData, System.Globalization.NumberStyles.HexNumber);

                                        this.strSCLoopBWBitSync = Math.Round((double)(temp2 / 65535.0 * 100.0), 3).ToString();
                                        this.Presets.SCLoopBWBitSync = this.strSCLoopBWBitSync;
                                    }
                                    catch
                                    { }
                                }
                                #endregion
                                break;
                            // On the MIMEZO type, the first three characters go to txtSDIThreshold
                            // as received, for example "064". The number 64 is then converted from
                            // that text into SDIThreshold.
                            case "RSDI":
                                #region SDI Threshold
                                if (isMIMEZODemod)
                                {
                                    try
                                    {
                                        this.txtSDIThreshold.Text = e.CmdData.Substring(0, 3);
                                        this.SDIThreshold = (byte)Convert.ToInt16(this.txtSDIThreshold.Text);
                                    }
                                    catch
                                    { }
                                }
                                #endregion
                                break;
                            // RDTC is a decimal value of up to five digits. FastAcq is true below
                            // 32768: "16384" sets it, and "40000" clears it. A value above 65535
                            // or a non-digit throws before strDTC is assigned, so nothing changes.
                            // chkFastAcq's handler stays removed for the whole case.
                            case "RDTC":
                                #region DTC
                                this.chkFastAcq.CheckedChanged -= new System.EventHandler(this.chkFastAcq_CheckedChanged);
                                try
                                {
                                    this.strDTC = this.txtDTC.Text = Convert.ToUInt16(e.CmdData.Substring(0, 5)).ToString();

                                    this.Presets.DTC = this.strDTC;
                                    this.chkFastAcq.Enabled = true;
                                    if (Convert.ToUInt16(e.CmdData.Substring(0, 5)) < 32768)
                                    {
                                        this.FastAcq = true;
                                    }
                                    else
                                    {
                                        this.FastAcq = false;
                                    }

                                    this.Presets.FastAcq = this.FastAcq;
                                }
                                catch
                                { }
                                this.chkFastAcq.CheckedChanged += new System.EventHandler(this.chkFastAcq_CheckedChanged);
                                #endregion
                                break;

                            // Presets reads the checkbox itself, so a first character other than
                            // "0" or "1" stores the box's previous state.
                            case "RLPF":
                                #region Loop BW Filter
                                this.chkLowPassFltr.CheckedChanged -= new System.EventHandler(this.chkLowPassFltr_CheckedChanged);
                                if (e.CmdData.Substring(0, 1) == "1")
                                {
                                    this.chkLowPassFltr.Checked = true;
                                }
                                else if (e.CmdData.Substring(0, 1) == "0")
                                {
                                    this.chkLowPassFltr.Checked = false;
                                }

                                this.chkLowPassFltr.CheckedChanged += new System.EventHandler(this.chkLowPassFltr_CheckedChanged);
                                this.Presets.LowPassFltr = this.chkLowPassFltr.Checked;
                                #endregion
                                break;
                            // RATC shows a decimal value of up to five digits. Any failure falls
                            // back to 32768, which is shown, stored in Presets and passed to
                            // CmdsOut.CATC. Failures include fewer than five characters,
                            // non-digits, or an overflow such as "70000".
                            case "RATC":
                                #region AMTC
                                try
                                {
                                    int intTemp = Convert.ToUInt16(e.CmdData.Substring(0, 5));
                                    this.strAMTC = this.txtAMTC.Text = intTemp.ToString();

                                    this.Presets.AMTC = this.strAMTC;
                                }
                                catch
                                {
                                    this.strAMTC = this.txtAMTC.Text = "32768";

                                    this.Presets.AMTC = this.strAMTC;
                                    CmdsOut.CATC(32768);
                                }
                                #endregion
                                break;
                            // RCAM makes the coherent AM box visible and sets it on for "1" and
                            // off for any other character. The box's handler is not removed here,
                            // so setting Checked can run it.
                            case "RCAM":
                                #region Coherent AM
                                try
                                {
                                    this.chkCoherentAM.Visible = true;
                                    if (e.CmdData.Substring(0, 1) == "1")
                                    {
                                        this.boolCoherentAM = true;
                                    }
                                    else
                                    {
                                        this.boolCoherentAM = false;
                                    }

                                    this.chkCoherentAM.Checked = this.boolCoherentAM;
                                    this.Presets.CoherentAM = this.boolCoherentAM;
                                }
                                catch
                                { }
                                #endregion
                                break;
                        }
                    }
                    catch
                    { }
                }
            }
        }
    }
}
