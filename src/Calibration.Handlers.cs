/*
 * Handles the calibration tabs of one unit: each tab's selector picks a receiver channel or
 * combiner, its change handler asks that unit's cards for stored values, and sliders, buttons and
 * lists send new ones through the Commands object kept for that unit. AddChan and CombEnabled must
 * run first, as they list the units and build the Commands objects the handlers look up by label.
 * Slider handlers split a value into two bytes kept off 93 and 91, show it in hex and send it with
 * CVAL. Replies arrive through the chassis socket's Command event, hooked in the constructor and
 * unhooked in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RC600A
{
    /// <summary>
    /// Calibration window of one unit. The control window builds it once and fills its channel
    /// selectors while it sets up the cards (AddChan, CombEnabled); closing only hides it, and
    /// the Warning window shows it again after the calibration password.
    /// </summary>
    public partial class Calibration : Form
    {
        /// <summary>
        /// The unit's control window: its chassis socket brings the replies, and its Cmbr array
        /// supplies each combiner's name, version and output mode used below.
        /// </summary>
        private RC600A Creater;
        /// <summary>
        /// Set once in the constructor; no code here changes it afterwards.
        /// </summary>
        private string[] CardAddress;
        /// <summary>
        /// Commands for channels 1 to 4, each built by AddChan when that channel is added and null
        /// before that; the handlers reach them through the selector's label.
        /// </summary>
        private Commands CmdsOut_Chan1;
        private Commands CmdsOut_Chan2;
        private Commands CmdsOut_Chan3;
        private Commands CmdsOut_Chan4;
        /// <summary>
        /// Commands for the two combiners, built by CombEnabled with the balance-board flag; a
        /// combiner never enabled stays null, and CmdsOutOf then returns null for it.
        /// </summary>
        private Commands CmdsOut_Cmbr1;
        private Commands CmdsOut_Cmbr2;
        /// <summary>
        /// Picks what the AGC balance button sends, "OF" when true and "ON" when false; it starts
        /// false and btnAGCBalance_Click only reads it.
        /// </summary>
        private bool boolBalance = false;
        /// <summary>
        /// Armed by the -60 dBm button just before it requests an RSSI reading, so the reply can be
        /// taken as that reference; the next field does the same for -70 dBm.
        /// </summary>
        private bool boolBtn60 = false;
        private bool boolBtn70 = false;
        /// <summary>
        /// Raw readings taken at -60 and -70 dBm. Both start at 0, so no reference can be sent
        /// until the -60 reading exceeds the -70 one.
        /// </summary>
        private int intRaw60dB = 0;
        private int intRaw70dB = 0;

        /// <summary>
        /// Builds the controls and ties the form to its unit; the Commands objects are not made
        /// here but later, as AddChan and CombEnabled are called for each channel and combiner.
        /// </summary>
        public Calibration(RC600A myCreater)
        {
            InitializeComponent();
            // Set before the subscription below, which reaches the socket through it.
            Creater = myCreater;
            // Reading Handle creates the window handle now, so InvokeRequired is right for replies
            // that arrive before the window is first shown.
            IntPtr p = this.Handle;

            // Receiver RF, IF and AGC cards, combiners, combiner balance boards, the CMM card and
            // the combiner AGC card: the twenty addresses myChassisSocket_Command answers to.
            CardAddress = new string[20] { "0101", "0103", "0102", "0104", "0109", "0105",
                                           "0201", "0203", "0202", "0204", "0209", "0205",
                                           "0121", "0122", "0221", "0222", "0151", "0251", "0131", "0150" };

            // The socket outlives this form; Dispose removes the handler again.
            Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on the disposing path and only when it
            // exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // A new delegate over the same method and instance equals the one added in the
            // constructor, so -= removes it and the long-lived socket stops calling into this
            // form.
            Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs for the title-bar close and for Close() alike; cancelling keeps the controls, their
        /// selections and the Commands objects for the next time the form is shown.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The control window keeps this instance and fills it while it sets up the cards,
            // so closing only hides it.
            e.Cancel = true;
            // Hidden, the form stays on the socket's Command event, since only Dispose removes the
            // handler.
            this.Hide();
            // The Closing event is still raised, with Cancel already true, so its handlers see a
            // cancelled close.
            base.OnClosing(e);
        }

        /// <summary>
        /// Adds a receiver channel ("Channel 1" to "Channel 4") to every channel selector and
        /// builds the commands for its cards.
        /// </summary>
        public void AddChan(string strChan)
        {
            // Channels 3 and 4 take the addresses of channels 1 and 2 with the leading "01"
            // changed to "02": "0103", "0121", "0101" become "0203", "0221", "0201". A label
            // outside these four builds nothing yet is still listed below.
            switch (strChan)
            {
                case "Channel 1":
                    // Adding the same channel again replaces this object and lists its label a
                    // second time in each selector.
                    CmdsOut_Chan1 = new Commands(Creater, "0103", "0121", "0101", false); break;
                case "Channel 2":
                    CmdsOut_Chan2 = new Commands(Creater, "0104", "0122", "0102", false); break;
                case "Channel 3":
                    CmdsOut_Chan3 = new Commands(Creater, "0203", "0221", "0201", false); break;
                case "Channel 4":
                    CmdsOut_Chan4 = new Commands(Creater, "0204", "0222", "0202", false); break;
            }
            // The combiner calibration selector is left out, so that tab only ever lists what
            // CombEnabled adds.
            cboAGC_Comp_ChanSelect.Items.Add(strChan);
            cboAtten_Comp_ChanSelect.Items.Add(strChan);
            cboRSSI_Comp_ChanSelect.Items.Add(strChan);
            cboRSSI_Ref_ChanSelect.Items.Add(strChan);
            cboAFC_LoopStress_ChanSelect.Items.Add(strChan);
            cboCMMCardCal_ChanSelect.Items.Add(strChan);
        }

        /// <summary>
        /// Adds a combiner ("Combiner 1" or "Combiner 2") to the compensation tabs when it has AGC
        /// (bAGC: AGC card installed or a combiner model with its own AGC).
        /// </summary>
        public void AddChan(string strChan, bool bAGC)
        {
            // When false the combiner is listed on none of these three tabs. When listed, choosing
            // it there sends nothing, because their handlers only act on channel labels.
            if (bAGC)
            {
                cboAGC_Comp_ChanSelect.Items.Add(strChan);
                cboAtten_Comp_ChanSelect.Items.Add(strChan);
                cboRSSI_Comp_ChanSelect.Items.Add(strChan);
            }
        }

        /// <summary>
        /// Combiner 0 or 1 exists: it is added to the combiner and CMM card selectors.
        /// </summary>
        public void CombEnabled(int intCmbr)
        {
            // Built as the combiner window builds its own: these combiners balance on the combiner
            // card itself, the others on their balance board.
            Combiner Cmbr = Creater.Cmbr[intCmbr];
            // True, meaning a balance board, unless the name contains PCDC603 or DvCmbPrPtD, or is
            // exactly PCDC602 with characters 1 to 4 of strVersion at or above 1.30. For example
            // "1.25" there gives 1.25 < 1.30, so that PCDC602 keeps the balance board, while
            // "1.30" drops it. Short-circuit evaluation parses the version only for an exact
            // PCDC602 name, and strVersion must then have at least five characters.
            bool bBalanceBrd = !(Cmbr.strName.Contains("PCDC603") || Cmbr.strName.Contains("DvCmbPrPtD")
                || ((Cmbr.strName == "PCDC602") && (Convert.ToDecimal(Cmbr.strVersion.Substring(1, 4)) >= 1.30M)));
            // Index 0 builds combiner 1's commands and any other index combiner 2's;
            // Creater.Cmbr[intCmbr] has already been read above, so intCmbr must be a valid index
            // there.
            if (intCmbr == 0)
                CmdsOut_Cmbr1 = new Commands(Creater, "0105", "0109", bBalanceBrd);
            else
                CmdsOut_Cmbr2 = new Commands(Creater, "0205", "0209", bBalanceBrd);
            // Labels are one-based: index 0 is listed as "Combiner 1", which CmdsOutOf maps back
            // to CmdsOut_Cmbr1 and CMMChan to the number '5'.
            cboCmbr_Cal_ChanSelect.Items.Add("Combiner " + (intCmbr + 1).ToString());
            cboCMMCardCal_ChanSelect.Items.Add("Combiner " + (intCmbr + 1).ToString());
        }

        /// <summary>
        /// The commands for the channel or combiner chosen in a selector; null while none is chosen.
        /// </summary>
        private Commands CmdsOutOf(ComboBox cbo)
        {
            // Null on no selection, so callers that got a non-null result can read SelectedItem
            // without checking it again.
            if (cbo.SelectedItem == null) return null;

            // Matches the exact labels AddChan and CombEnabled list; a matching field that is
            // still null is returned as null too.
            switch (cbo.SelectedItem.ToString())
            {
                case "Channel 1":
                    return CmdsOut_Chan1;
                case "Channel 2":
                    return CmdsOut_Chan2;
                case "Channel 3":
                    return CmdsOut_Chan3;
                case "Channel 4":
                    return CmdsOut_Chan4;
                case "Combiner 1":
                    return CmdsOut_Cmbr1;
                case "Combiner 2":
                    return CmdsOut_Cmbr2;
            }
            // Any other label, such as one AddChan listed without building commands, gives null.
            return null;
        }

        /// <summary>
        /// Empties the seven selectors but keeps the Commands fields; AddChan and CombEnabled must
        /// run again before anything can be chosen. A SelectedIndexChanged raised while clearing
        /// finds no selected item, and each selection handler here returns on that.
        /// </summary>
        public void ClearChans()
        {
            cboAGC_Comp_ChanSelect.Items.Clear();
            cboAtten_Comp_ChanSelect.Items.Clear();
            cboRSSI_Comp_ChanSelect.Items.Clear();
            cboRSSI_Ref_ChanSelect.Items.Clear();
            cboAFC_LoopStress_ChanSelect.Items.Clear();
            cboCmbr_Cal_ChanSelect.Items.Clear();
            cboCMMCardCal_ChanSelect.Items.Clear();
        }

        #region AGC Compensation

        /// <summary>
        /// Asks the selected channel for every stored value of this tab; the MVAL replies set the
        /// sliders and boxes (table 3 is the upside, table 6 the downside).
        /// </summary>
        private void cboAGC_Comp_ChanSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i = 0;
            Commands CmdsOut = null;

            // No selection, no requests; this also covers the moment ClearChans empties the list.
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            // Only channel labels set CmdsOut; a combiner leaves it null and the method returns
            // below.
            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut = CmdsOut_Chan1; break;
                case "Channel 2":
                    CmdsOut = CmdsOut_Chan2; break;
                case "Channel 3":
                    CmdsOut = CmdsOut_Chan3; break;
                case "Channel 4":
                    CmdsOut = CmdsOut_Chan4; break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
            if (CmdsOut == null) return;

            // Twenty requests, an upside and a downside one per point, interleaved; for i = 2 they
            // are MVAL(3, 3, 0x21) and MVAL(6, 3, 0x61). Each third argument is the address the
            // slider at that position sends with CVAL, e.g. 0x21 for upside slider 2.
            for (i = 0; i < 10; i++)
            {
                CmdsOut.MVAL(3, i + 1, 0x15 + (i * 6));     //Upside
                CmdsOut.MVAL(6, i + 1, 0x55 + (i * 6));     //Downside
            }
        }

        /// <summary>
        /// Copies each upside slider onto its downside partner and sends each copy at once by
        /// calling that slider's KeyUp handler directly; KeyUp never reads its KeyEventArgs, so
        /// null can be passed.
        /// </summary>
        private void btnAGC_Comp_UpToDn_Click(object sender, System.EventArgs e)
        {
            // Setting Value sends nothing itself; the KeyUp call on the next line does, giving ten
            // CVALs, points 0 to 9 in order. With a combiner or nothing chosen the sliders still
            // move but nothing is sent.
            sldrAGC_Comp_Downside0.Value = sldrAGC_Comp_Upside0.Value;
            sldrAGC_Comp_Downside0_KeyUp(sender, null);
            sldrAGC_Comp_Downside1.Value = sldrAGC_Comp_Upside1.Value;
            sldrAGC_Comp_Downside1_KeyUp(sender, null);
            sldrAGC_Comp_Downside2.Value = sldrAGC_Comp_Upside2.Value;
            sldrAGC_Comp_Downside2_KeyUp(sender, null);
            sldrAGC_Comp_Downside3.Value = sldrAGC_Comp_Upside3.Value;
            sldrAGC_Comp_Downside3_KeyUp(sender, null);
            sldrAGC_Comp_Downside4.Value = sldrAGC_Comp_Upside4.Value;
            sldrAGC_Comp_Downside4_KeyUp(sender, null);
            sldrAGC_Comp_Downside5.Value = sldrAGC_Comp_Upside5.Value;
            sldrAGC_Comp_Downside5_KeyUp(sender, null);
            sldrAGC_Comp_Downside6.Value = sldrAGC_Comp_Upside6.Value;
            sldrAGC_Comp_Downside6_KeyUp(sender, null);
            sldrAGC_Comp_Downside7.Value = sldrAGC_Comp_Upside7.Value;
            sldrAGC_Comp_Downside7_KeyUp(sender, null);
            sldrAGC_Comp_Downside8.Value = sldrAGC_Comp_Upside8.Value;
            sldrAGC_Comp_Downside8_KeyUp(sender, null);
            sldrAGC_Comp_Downside9.Value = sldrAGC_Comp_Upside9.Value;
            sldrAGC_Comp_Downside9_KeyUp(sender, null);
        }

        /// <summary>
        /// Mirror of the button above: each downside value is copied up and sent through the upside
        /// KeyUp handler of the same point, again with a null KeyEventArgs.
        /// </summary>
        private void btnAGC_Comp_DnToUp_Click(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Upside0.Value = sldrAGC_Comp_Downside0.Value;
            sldrAGC_Comp_Upside0_KeyUp(sender, null);
            sldrAGC_Comp_Upside1.Value = sldrAGC_Comp_Downside1.Value;
            sldrAGC_Comp_Upside1_KeyUp(sender, null);
            sldrAGC_Comp_Upside2.Value = sldrAGC_Comp_Downside2.Value;
            sldrAGC_Comp_Upside2_KeyUp(sender, null);
            sldrAGC_Comp_Upside3.Value = sldrAGC_Comp_Downside3.Value;
            sldrAGC_Comp_Upside3_KeyUp(sender, null);
            sldrAGC_Comp_Upside4.Value = sldrAGC_Comp_Downside4.Value;
            sldrAGC_Comp_Upside4_KeyUp(sender, null);
            sldrAGC_Comp_Upside5.Value = sldrAGC_Comp_Downside5.Value;
            sldrAGC_Comp_Upside5_KeyUp(sender, null);
            sldrAGC_Comp_Upside6.Value = sldrAGC_Comp_Downside6.Value;
            sldrAGC_Comp_Upside6_KeyUp(sender, null);
            sldrAGC_Comp_Upside7.Value = sldrAGC_Comp_Downside7.Value;
            sldrAGC_Comp_Upside7_KeyUp(sender, null);
            sldrAGC_Comp_Upside8.Value = sldrAGC_Comp_Downside8.Value;
            sldrAGC_Comp_Upside8_KeyUp(sender, null);
            sldrAGC_Comp_Upside9.Value = sldrAGC_Comp_Downside9.Value;
            sldrAGC_Comp_Upside9_KeyUp(sender, null);
        }

        /// <summary>
        /// Entering the hex box hands focus straight to its slider, so keystrokes meant for the box
        /// move the slider and are sent by its KeyUp.
        /// </summary>
        private void txtAGC_Comp_Upside0_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Upside0.Focus();
        }

        /// <summary>
        /// Sends AGC upside point 0 when the mouse is released, so a drag sends once, at its end;
        /// ValueChanged only updates the box. 0x15 starts the upside run 0x15 + 6 × i.
        /// </summary>
        private void sldrAGC_Comp_Upside0_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            // Splits the value into two bytes: for 24000 (0x5DC0), MSB = 93 and LSB = 24000 -
            // 23808 = 192.
            MSB = sldrAGC_Comp_Upside0.Value / 256;
            LSB = sldrAGC_Comp_Upside0.Value - (MSB * 256);
            // A high byte of 93 or 91 is moved to a neighbour: a low byte of 128 to 255 rounds it
            // up, 0 to 127 rounds it down.
            if ((MSB == 93) || (MSB == 91))
            {
                // 24000 has LSB 192, so it goes out as MSB 94, LSB 0, which is 0x5E00 = 24064. An
                // LSB of exactly 128 also rounds up.
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    // 0x5D20 (23840) goes out as MSB 92, LSB 255, which is 0x5CFF = 23807, the
                    // largest value below the avoided high byte. None of 90, 92 and 94 is 91 or
                    // 93, so one pass is enough.
                    LSB = 255;
                    MSB -= 1;
                }
            }
            // Then the low byte on its own: 93 or 91 drops by one, so 0x125D (4701) goes out as
            // 0x125C. After the branch above LSB is 0 or 255, so this only matters when the high
            // byte was kept.
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            // The bytes are worked out first, but nothing is sent while no unit is chosen.
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            // A listed "Channel N" always has its CmdsOut_ChanN, since AddChan builds it before
            // listing the label.
            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    // Address, both bytes, then 2, the last argument this tab passes for upside
                    // and downside alike; it is one less than the upside table 3 that MVAL reads.
                    CmdsOut_Chan1.CVAL(0x15, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x15, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x15, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x15, MSB, LSB, 2); break;
                // Combiners may be listed here through AddChan(strChan, bAGC) but get no CVAL from
                // this tab.
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Shows the value MouseUp and KeyUp would send rather than the raw position, so the box
        /// matches what reaches the unit; it sends nothing itself.
        /// </summary>
        private void sldrAGC_Comp_Upside0_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Upside0.Value / 256;
            LSB = sldrAGC_Comp_Upside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            // Rebuilds the adjusted 16-bit value: a slider at 24000 gives 24064 here while its
            // Value stays 24000.
            Val = (MSB * 256) + LSB;
            // Hex without padding: 24064 shows as "5E00", but 92 shows as "5C".
            txtAGC_Comp_Upside0.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Sends the same CVAL as MouseUp when a key is released over the slider; the copy buttons
        /// also call it with a null KeyEventArgs, which it never reads.
        /// </summary>
        private void sldrAGC_Comp_Upside0_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside0.Value / 256;
            LSB = sldrAGC_Comp_Upside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x15, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x15, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x15, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x15, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus jumps to the upside 1 slider, so its KeyUp, not the box, handles keys.
        /// </summary>
        private void txtAGC_Comp_Upside1_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Upside1.Focus();
        }

        /// <summary>
        /// On mouse release sends upside point 1 to 0x1B = 0x15 + 1 × 6, the address MVAL(3, 2,
        /// 0x1B) asks for. A slider at 0x5B80 (23424) has MSB 91 and LSB 128, so it goes out as MSB
        /// 92, LSB 0.
        /// </summary>
        private void sldrAGC_Comp_Upside1_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside1.Value / 256;
            LSB = sldrAGC_Comp_Upside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x1B, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x1B, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x1B, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x1B, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Shows point 1 after the same byte shift: 0x5B05 (23301) has MSB 91 and LSB 5, so the box
        /// reads "5AFF" while the slider keeps 23301.
        /// </summary>
        private void sldrAGC_Comp_Upside1_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Upside1.Value / 256;
            LSB = sldrAGC_Comp_Upside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Upside1.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside point 1 to 0x1B as MouseUp does; 0x3A5B (14939) keeps MSB 58
        /// and has LSB 91 lowered to 90, going out as 0x3A5A.
        /// </summary>
        private void sldrAGC_Comp_Upside1_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside1.Value / 256;
            LSB = sldrAGC_Comp_Upside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x1B, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x1B, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x1B, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x1B, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Hands focus to the upside 2 slider, whose KeyUp sends the value.
        /// </summary>
        private void txtAGC_Comp_Upside2_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Upside2.Focus();
        }

        /// <summary>
        /// Mouse release sends upside point 2 to 0x21 = 0x15 + 2 × 6. A value of 1000 (0x03E8) has
        /// MSB 3 and LSB 232, neither avoided, so it goes out as 3 and 232 unchanged.
        /// </summary>
        private void sldrAGC_Comp_Upside2_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside2.Value / 256;
            LSB = sldrAGC_Comp_Upside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x21, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x21, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x21, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x21, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for point 2: 0x5D5D (23901) has MSB 93 with LSB 93 below 128, so it drops to 0x5CFF
        /// and the low-byte check then sees 255, leaving "5CFF".
        /// </summary>
        private void sldrAGC_Comp_Upside2_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Upside2.Value / 256;
            LSB = sldrAGC_Comp_Upside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Upside2.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends point 2 to 0x21, the address MVAL(3, 3, 0x21) reads back on selection.
        /// 0x5B5B (23387) goes out as MSB 90, LSB 255, since its high byte is handled first.
        /// </summary>
        private void sldrAGC_Comp_Upside2_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside2.Value / 256;
            LSB = sldrAGC_Comp_Upside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x21, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x21, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x21, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x21, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the upside 3 slider so its key handler sends any change.
        /// </summary>
        private void txtAGC_Comp_Upside3_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Upside3.Focus();
        }

        /// <summary>
        /// Mouse release sends point 3 to 0x27 = 0x15 + 18. 0x5D80 (23936) sits on the boundary:
        /// LSB 128 counts as the upper half, so it goes out as 0x5E00 (24064).
        /// </summary>
        private void sldrAGC_Comp_Upside3_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside3.Value / 256;
            LSB = sldrAGC_Comp_Upside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x27, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x27, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x27, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x27, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for point 3: 0x5D7F (23935), one below the boundary, has LSB 127 and shows "5CFF",
        /// as MSB 93 falls to 92 with LSB 255.
        /// </summary>
        private void sldrAGC_Comp_Upside3_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Upside3.Value / 256;
            LSB = sldrAGC_Comp_Upside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Upside3.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends point 3 to 0x27, read back by MVAL(3, 4, 0x27). A value of 93 (0x005D)
        /// has MSB 0 and LSB 93, so it goes out as 0 and 92.
        /// </summary>
        private void sldrAGC_Comp_Upside3_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside3.Value / 256;
            LSB = sldrAGC_Comp_Upside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x27, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x27, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x27, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x27, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Redirects focus to the upside 4 slider, keeping typed input off the box.
        /// </summary>
        private void txtAGC_Comp_Upside4_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Upside4.Focus();
        }

        /// <summary>
        /// Mouse release sends point 4 to 0x2D = 0x15 + 24. A value of 91 (0x005B) goes out as MSB
        /// 0, LSB 90; with nothing chosen in the selector it is worked out but not sent.
        /// </summary>
        private void sldrAGC_Comp_Upside4_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside4.Value / 256;
            LSB = sldrAGC_Comp_Upside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x2D, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x2D, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x2D, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x2D, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for point 4: 347 (0x015B) keeps MSB 1 and loses one from LSB 91, showing "15A",
        /// three digits since the format does not pad.
        /// </summary>
        private void sldrAGC_Comp_Upside4_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Upside4.Value / 256;
            LSB = sldrAGC_Comp_Upside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Upside4.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends point 4 to 0x2D, read back with MVAL(3, 5, 0x2D); 0x205D (8285) goes
        /// out as MSB 32, LSB 92.
        /// </summary>
        private void sldrAGC_Comp_Upside4_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside4.Value / 256;
            LSB = sldrAGC_Comp_Upside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x2D, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x2D, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x2D, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x2D, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Gives focus to the upside 5 slider, so arrow keys change it and its KeyUp sends.
        /// </summary>
        private void txtAGC_Comp_Upside5_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Upside5.Focus();
        }

        /// <summary>
        /// Mouse release sends point 5 to 0x33 = 0x15 + 30. 0x5C5D (23645) has an allowed high byte
        /// 92, so only its LSB 93 changes, to 92, giving 0x5C5C.
        /// </summary>
        private void sldrAGC_Comp_Upside5_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside5.Value / 256;
            LSB = sldrAGC_Comp_Upside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x33, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x33, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x33, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x33, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for point 5: the top of the 16-bit range shows the low-byte rule too, 0xFF5B (65371)
        /// showing "FF5A".
        /// </summary>
        private void sldrAGC_Comp_Upside5_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Upside5.Value / 256;
            LSB = sldrAGC_Comp_Upside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Upside5.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends point 5 to 0x33, which MVAL(3, 6, 0x33) reads back. 0x5BFF (23551) has
        /// MSB 91 and LSB 255, so it rounds up to MSB 92, LSB 0.
        /// </summary>
        private void sldrAGC_Comp_Upside5_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside5.Value / 256;
            LSB = sldrAGC_Comp_Upside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x33, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x33, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x33, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x33, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus passes to the upside 6 slider, so the box never takes keystrokes.
        /// </summary>
        private void txtAGC_Comp_Upside6_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Upside6.Focus();
        }

        /// <summary>
        /// Mouse release sends point 6 to 0x39 = 0x15 + 36. 0x5B00 (23296) has MSB 91 and LSB 0, so
        /// it rounds down to MSB 90, LSB 255.
        /// </summary>
        private void sldrAGC_Comp_Upside6_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside6.Value / 256;
            LSB = sldrAGC_Comp_Upside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x39, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x39, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x39, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x39, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for point 6: 0x5D00 (23808) shows "5CFF", since MSB 93 with LSB 0 rounds down.
        /// </summary>
        private void sldrAGC_Comp_Upside6_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Upside6.Value / 256;
            LSB = sldrAGC_Comp_Upside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Upside6.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends point 6 to 0x39, matched by MVAL(3, 7, 0x39). 0x5DFF (24063) rounds
        /// up, going out as MSB 94, LSB 0.
        /// </summary>
        private void sldrAGC_Comp_Upside6_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside6.Value / 256;
            LSB = sldrAGC_Comp_Upside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x39, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x39, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x39, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x39, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Passes focus to the upside 7 slider, whose KeyUp does the sending.
        /// </summary>
        private void txtAGC_Comp_Upside7_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Upside7.Focus();
        }

        /// <summary>
        /// Mouse release sends point 7 to 0x3F = 0x15 + 42. 0x1000 (4096) has MSB 16, LSB 0, so it
        /// goes out untouched.
        /// </summary>
        private void sldrAGC_Comp_Upside7_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside7.Value / 256;
            LSB = sldrAGC_Comp_Upside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x3F, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x3F, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x3F, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x3F, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for point 7: 0x2A5D (10845) shows "2A5C", the high byte 42 being allowed.
        /// </summary>
        private void sldrAGC_Comp_Upside7_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Upside7.Value / 256;
            LSB = sldrAGC_Comp_Upside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Upside7.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends point 7 to 0x3F, read back by MVAL(3, 8, 0x3F). 0x775B (30555) goes
        /// out as MSB 119, LSB 90.
        /// </summary>
        private void sldrAGC_Comp_Upside7_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside7.Value / 256;
            LSB = sldrAGC_Comp_Upside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x3F, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x3F, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x3F, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x3F, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Sends focus on to the upside 8 slider so keys adjust and send through it.
        /// </summary>
        private void txtAGC_Comp_Upside8_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Upside8.Focus();
        }

        /// <summary>
        /// Mouse release sends point 8 to 0x45 = 0x15 + 48. 0x5D40 (23872) has LSB 64, in the lower
        /// half, so it goes out as MSB 92, LSB 255.
        /// </summary>
        private void sldrAGC_Comp_Upside8_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside8.Value / 256;
            LSB = sldrAGC_Comp_Upside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x45, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x45, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x45, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x45, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for point 8: 0x5BA0 (23456) has LSB 160, in the upper half, and shows "5C00".
        /// </summary>
        private void sldrAGC_Comp_Upside8_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Upside8.Value / 256;
            LSB = sldrAGC_Comp_Upside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Upside8.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends point 8 to 0x45, paired with MVAL(3, 9, 0x45). 512 (0x0200) goes out
        /// as MSB 2, LSB 0, no byte being avoided.
        /// </summary>
        private void sldrAGC_Comp_Upside8_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside8.Value / 256;
            LSB = sldrAGC_Comp_Upside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x45, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x45, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x45, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x45, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus goes to the upside 9 slider, the last of the ten.
        /// </summary>
        private void txtAGC_Comp_Upside9_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Upside9.Focus();
        }

        /// <summary>
        /// Mouse release sends the last upside point to 0x4B = 0x15 + 54. 0x175B (5979) goes out as
        /// MSB 23, LSB 90.
        /// </summary>
        private void sldrAGC_Comp_Upside9_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside9.Value / 256;
            LSB = sldrAGC_Comp_Upside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x4B, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x4B, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x4B, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x4B, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for point 9: 0x405D (16477) shows "405C".
        /// </summary>
        private void sldrAGC_Comp_Upside9_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Upside9.Value / 256;
            LSB = sldrAGC_Comp_Upside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Upside9.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends point 9 to 0x4B, read back by MVAL(3, 10, 0x4B), the tenth upside
        /// request. 0x5DEE (24046) rounds up to MSB 94, LSB 0.
        /// </summary>
        private void sldrAGC_Comp_Upside9_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Upside9.Value / 256;
            LSB = sldrAGC_Comp_Upside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x4B, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x4B, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x4B, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x4B, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Entering a downside box likewise sends focus to its slider, here downside 0.
        /// </summary>
        private void txtAGC_Comp_Downside0_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Downside0.Focus();
        }

        /// <summary>
        /// Mouse release sends AGC downside point 0 to 0x55, which starts the downside run 0x55 + 6
        /// × i, 0x40 above the upside one. 0x5B10 (23312) has MSB 91, LSB 16, so it goes out as MSB
        /// 90, LSB 255.
        /// </summary>
        private void sldrAGC_Comp_Downside0_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside0.Value / 256;
            LSB = sldrAGC_Comp_Downside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x55, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x55, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x55, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x55, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for downside 0: 0x5B90 (23440) has LSB 144 and shows "5C00".
        /// </summary>
        private void sldrAGC_Comp_Downside0_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Downside0.Value / 256;
            LSB = sldrAGC_Comp_Downside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Downside0.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 0 to 0x55, the address MVAL(6, 1, 0x55) reads back; the
        /// up-to-down button calls this with null after setting the value. 0x5D01 (23809) goes out
        /// as MSB 92, LSB 255.
        /// </summary>
        private void sldrAGC_Comp_Downside0_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside0.Value / 256;
            LSB = sldrAGC_Comp_Downside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x55, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x55, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x55, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x55, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves on to the downside 1 slider.
        /// </summary>
        private void txtAGC_Comp_Downside1_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Downside1.Focus();
        }

        /// <summary>
        /// Mouse release sends downside 1 to 0x5B = 0x55 + 6. 0x7F5D (32605) goes out as MSB 127,
        /// LSB 92.
        /// </summary>
        private void sldrAGC_Comp_Downside1_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside1.Value / 256;
            LSB = sldrAGC_Comp_Downside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x5B, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x5B, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x5B, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x5B, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for downside 1: 0x095B (2395) shows "95A", unpadded.
        /// </summary>
        private void sldrAGC_Comp_Downside1_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Downside1.Value / 256;
            LSB = sldrAGC_Comp_Downside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Downside1.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 1 to 0x5B, read back by MVAL(6, 2, 0x5B). 0x5C00 (23552) has
        /// MSB 92, allowed, and LSB 0, so nothing changes.
        /// </summary>
        private void sldrAGC_Comp_Downside1_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside1.Value / 256;
            LSB = sldrAGC_Comp_Downside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x5B, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x5B, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x5B, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x5B, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Downside 2's box hands focus to its slider.
        /// </summary>
        private void txtAGC_Comp_Downside2_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Downside2.Focus();
        }

        /// <summary>
        /// Mouse release sends downside 2 to 0x61 = 0x55 + 12. 0x5A5D (23133) keeps MSB 90 and goes
        /// out with LSB 92.
        /// </summary>
        private void sldrAGC_Comp_Downside2_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside2.Value / 256;
            LSB = sldrAGC_Comp_Downside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x61, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x61, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x61, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x61, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for downside 2: 0x5E5B (24155) shows "5E5A", the high byte 94 being allowed.
        /// </summary>
        private void sldrAGC_Comp_Downside2_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Downside2.Value / 256;
            LSB = sldrAGC_Comp_Downside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Downside2.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 2 to 0x61, paired with MVAL(6, 3, 0x61). 300 (0x012C) goes
        /// out as MSB 1, LSB 44 unchanged.
        /// </summary>
        private void sldrAGC_Comp_Downside2_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside2.Value / 256;
            LSB = sldrAGC_Comp_Downside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x61, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x61, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x61, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x61, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus passes to the downside 3 slider.
        /// </summary>
        private void txtAGC_Comp_Downside3_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Downside3.Focus();
        }

        /// <summary>
        /// Mouse release sends downside 3 to 0x67 = 0x55 + 18. 0x5DA5 (23973) has LSB 165 and goes
        /// out as MSB 94, LSB 0.
        /// </summary>
        private void sldrAGC_Comp_Downside3_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside3.Value / 256;
            LSB = sldrAGC_Comp_Downside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x67, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x67, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x67, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x67, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for downside 3: 24000 (0x5DC0) shows "5E00", though the slider itself stays at
        /// 24000.
        /// </summary>
        private void sldrAGC_Comp_Downside3_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Downside3.Value / 256;
            LSB = sldrAGC_Comp_Downside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Downside3.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 3 to 0x67, read back by MVAL(6, 4, 0x67). 0x5D20 (23840) goes
        /// out as MSB 92, LSB 255.
        /// </summary>
        private void sldrAGC_Comp_Downside3_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside3.Value / 256;
            LSB = sldrAGC_Comp_Downside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x67, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x67, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x67, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x67, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus goes to the downside 4 slider.
        /// </summary>
        private void txtAGC_Comp_Downside4_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Downside4.Focus();
        }

        /// <summary>
        /// Mouse release sends downside 4 to 0x6D = 0x55 + 24. 0x5B80 (23424) goes out as MSB 92,
        /// LSB 0.
        /// </summary>
        private void sldrAGC_Comp_Downside4_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside4.Value / 256;
            LSB = sldrAGC_Comp_Downside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x6D, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x6D, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x6D, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x6D, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for downside 4: 0x125D (4701) shows "125C".
        /// </summary>
        private void sldrAGC_Comp_Downside4_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Downside4.Value / 256;
            LSB = sldrAGC_Comp_Downside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Downside4.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 4 to 0x6D, matched by MVAL(6, 5, 0x6D). 0x5B05 (23301) goes
        /// out as MSB 90, LSB 255.
        /// </summary>
        private void sldrAGC_Comp_Downside4_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside4.Value / 256;
            LSB = sldrAGC_Comp_Downside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x6D, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x6D, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x6D, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x6D, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Downside 5's box gives its focus to the slider.
        /// </summary>
        private void txtAGC_Comp_Downside5_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Downside5.Focus();
        }

        /// <summary>
        /// Mouse release sends downside 5 to 0x73 = 0x55 + 30. 0x3A5B (14939) goes out as MSB 58,
        /// LSB 90.
        /// </summary>
        private void sldrAGC_Comp_Downside5_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside5.Value / 256;
            LSB = sldrAGC_Comp_Downside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x73, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x73, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x73, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x73, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for downside 5: 1000 shows "3E8", no byte needing a change.
        /// </summary>
        private void sldrAGC_Comp_Downside5_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Downside5.Value / 256;
            LSB = sldrAGC_Comp_Downside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Downside5.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 5 to 0x73, read back by MVAL(6, 6, 0x73). 0x5D5D (23901) goes
        /// out as MSB 92, LSB 255: the high-byte rule runs first and leaves no 93 behind.
        /// </summary>
        private void sldrAGC_Comp_Downside5_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside5.Value / 256;
            LSB = sldrAGC_Comp_Downside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x73, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x73, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x73, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x73, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the downside 6 slider.
        /// </summary>
        private void txtAGC_Comp_Downside6_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Downside6.Focus();
        }

        /// <summary>
        /// Mouse release sends downside 6 to 0x79 = 0x55 + 36. 0x5B5B (23387) goes out as MSB 90,
        /// LSB 255.
        /// </summary>
        private void sldrAGC_Comp_Downside6_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside6.Value / 256;
            LSB = sldrAGC_Comp_Downside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x79, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x79, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x79, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x79, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for downside 6: 0x5D80 (23936) shows "5E00", LSB 128 rounding up.
        /// </summary>
        private void sldrAGC_Comp_Downside6_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Downside6.Value / 256;
            LSB = sldrAGC_Comp_Downside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Downside6.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 6 to 0x79, paired with MVAL(6, 7, 0x79). 0x5D7F (23935) goes
        /// out as MSB 92, LSB 255.
        /// </summary>
        private void sldrAGC_Comp_Downside6_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside6.Value / 256;
            LSB = sldrAGC_Comp_Downside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x79, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x79, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x79, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x79, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Downside 7's box passes focus to its slider.
        /// </summary>
        private void txtAGC_Comp_Downside7_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Downside7.Focus();
        }

        /// <summary>
        /// Mouse release sends downside 7 to 0x7F = 0x55 + 42. A value of 93 goes out as MSB 0, LSB
        /// 92.
        /// </summary>
        private void sldrAGC_Comp_Downside7_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside7.Value / 256;
            LSB = sldrAGC_Comp_Downside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x7F, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x7F, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x7F, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x7F, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for downside 7: a value of 91 shows "5A".
        /// </summary>
        private void sldrAGC_Comp_Downside7_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Downside7.Value / 256;
            LSB = sldrAGC_Comp_Downside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Downside7.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 7 to 0x7F, read back by MVAL(6, 8, 0x7F). 0x015B (347) goes
        /// out as MSB 1, LSB 90.
        /// </summary>
        private void sldrAGC_Comp_Downside7_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside7.Value / 256;
            LSB = sldrAGC_Comp_Downside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x7F, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x7F, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x7F, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x7F, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus goes on to the downside 8 slider.
        /// </summary>
        private void txtAGC_Comp_Downside8_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Downside8.Focus();
        }

        /// <summary>
        /// Mouse release sends downside 8 to 0x85 = 0x55 + 48. 0x205D (8285) goes out as MSB 32,
        /// LSB 92.
        /// </summary>
        private void sldrAGC_Comp_Downside8_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside8.Value / 256;
            LSB = sldrAGC_Comp_Downside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x85, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x85, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x85, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x85, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for downside 8: 0x5C5D (23645) shows "5C5C".
        /// </summary>
        private void sldrAGC_Comp_Downside8_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Downside8.Value / 256;
            LSB = sldrAGC_Comp_Downside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Downside8.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 8 to 0x85, matched by MVAL(6, 9, 0x85). 0xFF5B (65371) goes
        /// out as MSB 255, LSB 90.
        /// </summary>
        private void sldrAGC_Comp_Downside8_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside8.Value / 256;
            LSB = sldrAGC_Comp_Downside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x85, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x85, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x85, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x85, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the downside 9 slider, the last on the AGC tab.
        /// </summary>
        private void txtAGC_Comp_Downside9_Enter(object sender, System.EventArgs e)
        {
            sldrAGC_Comp_Downside9.Focus();
        }

        /// <summary>
        /// Mouse release sends the last downside point to 0x8B = 0x55 + 54. 0x5BFF (23551) goes out
        /// as MSB 92, LSB 0.
        /// </summary>
        private void sldrAGC_Comp_Downside9_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside9.Value / 256;
            LSB = sldrAGC_Comp_Downside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x8B, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x8B, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x8B, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x8B, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for downside 9: 0x5B00 (23296) shows "5AFF".
        /// </summary>
        private void sldrAGC_Comp_Downside9_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAGC_Comp_Downside9.Value / 256;
            LSB = sldrAGC_Comp_Downside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAGC_Comp_Downside9.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 9 to 0x8B, read back by MVAL(6, 10, 0x8B), the final request
        /// of the selection handler. 0x5D00 (23808) goes out as MSB 92, LSB 255.
        /// </summary>
        private void sldrAGC_Comp_Downside9_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAGC_Comp_Downside9.Value / 256;
            LSB = sldrAGC_Comp_Downside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAGC_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAGC_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x8B, MSB, LSB, 2); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x8B, MSB, LSB, 2); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x8B, MSB, LSB, 2); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x8B, MSB, LSB, 2); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        #endregion

        #region Attenuator Compensation

        /// <summary>
        /// Asks the selected channel for every stored value of this tab; the MVAL replies set the
        /// sliders and boxes (table 2 is the upside, table 5 the downside).
        /// </summary>
        private void cboAtten_Comp_ChanSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i = 0;
            Commands CmdsOut = null;

            // Nothing chosen: return before any request.
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            // A combiner label leaves CmdsOut null, so combiners listed here get no requests.
            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut = CmdsOut_Chan1; break;
                case "Channel 2":
                    CmdsOut = CmdsOut_Chan2; break;
                case "Channel 3":
                    CmdsOut = CmdsOut_Chan3; break;
                case "Channel 4":
                    CmdsOut = CmdsOut_Chan4; break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
            if (CmdsOut == null) return;

            // Same layout as the AGC tab but with tables 2 (upside) and 5 (downside); for i = 9
            // the pair is MVAL(2, 10, 0x4B) and MVAL(5, 10, 0x8B).
            for (i = 0; i < 10; i++)
            {
                CmdsOut.MVAL(2, i + 1, 0x15 + (i * 6));     //Upside
                CmdsOut.MVAL(5, i + 1, 0x55 + (i * 6));     //Downside
            }
        }

        /// <summary>
        /// Copies the ten attenuator upside values down and sends each through the downside KeyUp
        /// handler with a null KeyEventArgs, which those handlers do not read.
        /// </summary>
        private void btnAtten_Comp_UpToDn_Click(object sender, System.EventArgs e)
        {
            // Setting Value alone sends nothing; the following KeyUp call does, and it returns
            // early when no channel is chosen.
            sldrAtten_Comp_Downside0.Value = sldrAtten_Comp_Upside0.Value;
            sldrAtten_Comp_Downside0_KeyUp(sender, null);
            sldrAtten_Comp_Downside1.Value = sldrAtten_Comp_Upside1.Value;
            sldrAtten_Comp_Downside1_KeyUp(sender, null);
            sldrAtten_Comp_Downside2.Value = sldrAtten_Comp_Upside2.Value;
            sldrAtten_Comp_Downside2_KeyUp(sender, null);
            sldrAtten_Comp_Downside3.Value = sldrAtten_Comp_Upside3.Value;
            sldrAtten_Comp_Downside3_KeyUp(sender, null);
            sldrAtten_Comp_Downside4.Value = sldrAtten_Comp_Upside4.Value;
            sldrAtten_Comp_Downside4_KeyUp(sender, null);
            sldrAtten_Comp_Downside5.Value = sldrAtten_Comp_Upside5.Value;
            sldrAtten_Comp_Downside5_KeyUp(sender, null);
            sldrAtten_Comp_Downside6.Value = sldrAtten_Comp_Upside6.Value;
            sldrAtten_Comp_Downside6_KeyUp(sender, null);
            sldrAtten_Comp_Downside7.Value = sldrAtten_Comp_Upside7.Value;
            sldrAtten_Comp_Downside7_KeyUp(sender, null);
            sldrAtten_Comp_Downside8.Value = sldrAtten_Comp_Upside8.Value;
            sldrAtten_Comp_Downside8_KeyUp(sender, null);
            sldrAtten_Comp_Downside9.Value = sldrAtten_Comp_Upside9.Value;
            sldrAtten_Comp_Downside9_KeyUp(sender, null);
        }

        /// <summary>
        /// Reverse copy: downside values onto the upside sliders, each sent through its upside
        /// KeyUp.
        /// </summary>
        private void btnAtten_Comp_DnToUp_Click(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Upside0.Value = sldrAtten_Comp_Downside0.Value;
            sldrAtten_Comp_Upside0_KeyUp(sender, null);
            sldrAtten_Comp_Upside1.Value = sldrAtten_Comp_Downside1.Value;
            sldrAtten_Comp_Upside1_KeyUp(sender, null);
            sldrAtten_Comp_Upside2.Value = sldrAtten_Comp_Downside2.Value;
            sldrAtten_Comp_Upside2_KeyUp(sender, null);
            sldrAtten_Comp_Upside3.Value = sldrAtten_Comp_Downside3.Value;
            sldrAtten_Comp_Upside3_KeyUp(sender, null);
            sldrAtten_Comp_Upside4.Value = sldrAtten_Comp_Downside4.Value;
            sldrAtten_Comp_Upside4_KeyUp(sender, null);
            sldrAtten_Comp_Upside5.Value = sldrAtten_Comp_Downside5.Value;
            sldrAtten_Comp_Upside5_KeyUp(sender, null);
            sldrAtten_Comp_Upside6.Value = sldrAtten_Comp_Downside6.Value;
            sldrAtten_Comp_Upside6_KeyUp(sender, null);
            sldrAtten_Comp_Upside7.Value = sldrAtten_Comp_Downside7.Value;
            sldrAtten_Comp_Upside7_KeyUp(sender, null);
            sldrAtten_Comp_Upside8.Value = sldrAtten_Comp_Downside8.Value;
            sldrAtten_Comp_Upside8_KeyUp(sender, null);
            sldrAtten_Comp_Upside9.Value = sldrAtten_Comp_Downside9.Value;
            sldrAtten_Comp_Upside9_KeyUp(sender, null);
        }

        /// <summary>
        /// Focus goes from the attenuator upside 0 box to its slider.
        /// </summary>
        private void txtAtten_Comp_Upside0_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Upside0.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator upside 0 to 0x15, the same address the AGC tab uses; the
        /// two tabs differ in the last CVAL argument. 0x5DC0 (24000) goes out as MSB 94, LSB 0.
        /// </summary>
        private void sldrAtten_Comp_Upside0_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside0.Value / 256;
            LSB = sldrAtten_Comp_Upside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    // This tab passes 1 last, one less than the upside table 2 MVAL reads, as the
                    // AGC tab passes 2 against its table 3.
                    CmdsOut_Chan1.CVAL(0x15, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x15, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x15, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x15, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator upside 0: 0x5D20 (23840) shows "5CFF".
        /// </summary>
        private void sldrAtten_Comp_Upside0_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Upside0.Value / 256;
            LSB = sldrAtten_Comp_Upside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Upside0.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends attenuator upside 0 to 0x15, read back by MVAL(2, 1, 0x15). 0x5B80
        /// (23424) goes out as MSB 92, LSB 0.
        /// </summary>
        private void sldrAtten_Comp_Upside0_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside0.Value / 256;
            LSB = sldrAtten_Comp_Upside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x15, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x15, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x15, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x15, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// The attenuator upside 1 box passes focus to its slider.
        /// </summary>
        private void txtAtten_Comp_Upside1_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Upside1.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator upside 1 to 0x1B = 0x15 + 6. 0x5B05 (23301) goes out as
        /// MSB 90, LSB 255.
        /// </summary>
        private void sldrAtten_Comp_Upside1_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside1.Value / 256;
            LSB = sldrAtten_Comp_Upside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x1B, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x1B, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x1B, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x1B, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator upside 1: 0x125D (4701) shows "125C".
        /// </summary>
        private void sldrAtten_Comp_Upside1_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Upside1.Value / 256;
            LSB = sldrAtten_Comp_Upside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Upside1.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 1 to 0x1B, read back by MVAL(2, 2, 0x1B). 0x3A5B (14939) goes
        /// out as MSB 58, LSB 90.
        /// </summary>
        private void sldrAtten_Comp_Upside1_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside1.Value / 256;
            LSB = sldrAtten_Comp_Upside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x1B, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x1B, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x1B, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x1B, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the attenuator upside 2 slider.
        /// </summary>
        private void txtAtten_Comp_Upside2_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Upside2.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator upside 2 to 0x21 = 0x15 + 12. 1000 goes out as MSB 3, LSB
        /// 232, unchanged.
        /// </summary>
        private void sldrAtten_Comp_Upside2_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside2.Value / 256;
            LSB = sldrAtten_Comp_Upside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x21, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x21, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x21, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x21, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator upside 2: 0x5D5D (23901) shows "5CFF", the high-byte rule settling
        /// both bytes.
        /// </summary>
        private void sldrAtten_Comp_Upside2_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Upside2.Value / 256;
            LSB = sldrAtten_Comp_Upside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Upside2.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 2 to 0x21, paired with MVAL(2, 3, 0x21). 0x5B5B (23387) goes
        /// out as MSB 90, LSB 255.
        /// </summary>
        private void sldrAtten_Comp_Upside2_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside2.Value / 256;
            LSB = sldrAtten_Comp_Upside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x21, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x21, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x21, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x21, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Upside 3's box hands focus to the slider.
        /// </summary>
        private void txtAtten_Comp_Upside3_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Upside3.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator upside 3 to 0x27 = 0x15 + 18. 0x5D80 (23936), with LSB
        /// exactly 128, goes out as MSB 94, LSB 0.
        /// </summary>
        private void sldrAtten_Comp_Upside3_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside3.Value / 256;
            LSB = sldrAtten_Comp_Upside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x27, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x27, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x27, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x27, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator upside 3: 0x5D7F (23935) shows "5CFF".
        /// </summary>
        private void sldrAtten_Comp_Upside3_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Upside3.Value / 256;
            LSB = sldrAtten_Comp_Upside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Upside3.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 3 to 0x27, read back by MVAL(2, 4, 0x27). A value of 93 goes
        /// out as MSB 0, LSB 92.
        /// </summary>
        private void sldrAtten_Comp_Upside3_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside3.Value / 256;
            LSB = sldrAtten_Comp_Upside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x27, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x27, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x27, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x27, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus goes to the attenuator upside 4 slider.
        /// </summary>
        private void txtAtten_Comp_Upside4_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Upside4.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator upside 4 to 0x2D = 0x15 + 24. A value of 91 goes out as
        /// MSB 0, LSB 90.
        /// </summary>
        private void sldrAtten_Comp_Upside4_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside4.Value / 256;
            LSB = sldrAtten_Comp_Upside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x2D, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x2D, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x2D, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x2D, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator upside 4: 0x015B (347) shows "15A".
        /// </summary>
        private void sldrAtten_Comp_Upside4_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Upside4.Value / 256;
            LSB = sldrAtten_Comp_Upside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Upside4.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 4 to 0x2D, matched by MVAL(2, 5, 0x2D). 0x205D (8285) goes out
        /// as MSB 32, LSB 92.
        /// </summary>
        private void sldrAtten_Comp_Upside4_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside4.Value / 256;
            LSB = sldrAtten_Comp_Upside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x2D, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x2D, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x2D, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x2D, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Upside 5's box passes focus on.
        /// </summary>
        private void txtAtten_Comp_Upside5_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Upside5.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator upside 5 to 0x33 = 0x15 + 30. 0x5C5D (23645) goes out as
        /// MSB 92, LSB 92.
        /// </summary>
        private void sldrAtten_Comp_Upside5_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside5.Value / 256;
            LSB = sldrAtten_Comp_Upside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x33, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x33, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x33, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x33, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator upside 5: 0xFF5B (65371) shows "FF5A".
        /// </summary>
        private void sldrAtten_Comp_Upside5_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Upside5.Value / 256;
            LSB = sldrAtten_Comp_Upside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Upside5.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 5 to 0x33, read back by MVAL(2, 6, 0x33). 0x5BFF (23551) goes
        /// out as MSB 92, LSB 0.
        /// </summary>
        private void sldrAtten_Comp_Upside5_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside5.Value / 256;
            LSB = sldrAtten_Comp_Upside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x33, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x33, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x33, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x33, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the attenuator upside 6 slider.
        /// </summary>
        private void txtAtten_Comp_Upside6_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Upside6.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator upside 6 to 0x39 = 0x15 + 36. 0x5B00 (23296) goes out as
        /// MSB 90, LSB 255.
        /// </summary>
        private void sldrAtten_Comp_Upside6_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside6.Value / 256;
            LSB = sldrAtten_Comp_Upside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x39, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x39, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x39, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x39, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator upside 6: 0x5D00 (23808) shows "5CFF".
        /// </summary>
        private void sldrAtten_Comp_Upside6_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Upside6.Value / 256;
            LSB = sldrAtten_Comp_Upside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Upside6.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 6 to 0x39, paired with MVAL(2, 7, 0x39). 0x5DFF (24063) goes
        /// out as MSB 94, LSB 0.
        /// </summary>
        private void sldrAtten_Comp_Upside6_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside6.Value / 256;
            LSB = sldrAtten_Comp_Upside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x39, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x39, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x39, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x39, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Upside 7's box sends focus to its slider.
        /// </summary>
        private void txtAtten_Comp_Upside7_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Upside7.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator upside 7 to 0x3F = 0x15 + 42. 0x1000 (4096) goes out as
        /// MSB 16, LSB 0, unchanged.
        /// </summary>
        private void sldrAtten_Comp_Upside7_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside7.Value / 256;
            LSB = sldrAtten_Comp_Upside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x3F, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x3F, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x3F, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x3F, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator upside 7: 0x2A5D (10845) shows "2A5C".
        /// </summary>
        private void sldrAtten_Comp_Upside7_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Upside7.Value / 256;
            LSB = sldrAtten_Comp_Upside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Upside7.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 7 to 0x3F, read back by MVAL(2, 8, 0x3F). 0x775B (30555) goes
        /// out as MSB 119, LSB 90.
        /// </summary>
        private void sldrAtten_Comp_Upside7_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside7.Value / 256;
            LSB = sldrAtten_Comp_Upside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x3F, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x3F, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x3F, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x3F, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus goes to the attenuator upside 8 slider.
        /// </summary>
        private void txtAtten_Comp_Upside8_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Upside8.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator upside 8 to 0x45 = 0x15 + 48. 0x5D40 (23872) goes out as
        /// MSB 92, LSB 255.
        /// </summary>
        private void sldrAtten_Comp_Upside8_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside8.Value / 256;
            LSB = sldrAtten_Comp_Upside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x45, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x45, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x45, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x45, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator upside 8: 0x5BA0 (23456) shows "5C00".
        /// </summary>
        private void sldrAtten_Comp_Upside8_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Upside8.Value / 256;
            LSB = sldrAtten_Comp_Upside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Upside8.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 8 to 0x45, matched by MVAL(2, 9, 0x45). 512 goes out as MSB 2,
        /// LSB 0.
        /// </summary>
        private void sldrAtten_Comp_Upside8_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside8.Value / 256;
            LSB = sldrAtten_Comp_Upside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x45, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x45, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x45, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x45, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Upside 9's box hands focus to the last upside slider.
        /// </summary>
        private void txtAtten_Comp_Upside9_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Upside9.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator upside 9 to 0x4B = 0x15 + 54. 0x175B (5979) goes out as
        /// MSB 23, LSB 90.
        /// </summary>
        private void sldrAtten_Comp_Upside9_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside9.Value / 256;
            LSB = sldrAtten_Comp_Upside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x4B, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x4B, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x4B, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x4B, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator upside 9: 0x405D (16477) shows "405C".
        /// </summary>
        private void sldrAtten_Comp_Upside9_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Upside9.Value / 256;
            LSB = sldrAtten_Comp_Upside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Upside9.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 9 to 0x4B, read back by MVAL(2, 10, 0x4B). 0x5DEE (24046) goes
        /// out as MSB 94, LSB 0.
        /// </summary>
        private void sldrAtten_Comp_Upside9_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Upside9.Value / 256;
            LSB = sldrAtten_Comp_Upside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x4B, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x4B, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x4B, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x4B, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the attenuator downside 0 slider.
        /// </summary>
        private void txtAtten_Comp_Downside0_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Downside0.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator downside 0 to 0x55, first of the run 0x55 + 6 × i, with
        /// last argument 1 as on the upside. 0x5B10 (23312) goes out as MSB 90, LSB 255.
        /// </summary>
        private void sldrAtten_Comp_Downside0_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside0.Value / 256;
            LSB = sldrAtten_Comp_Downside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x55, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x55, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x55, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x55, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator downside 0: 0x5B90 (23440) shows "5C00".
        /// </summary>
        private void sldrAtten_Comp_Downside0_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Downside0.Value / 256;
            LSB = sldrAtten_Comp_Downside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Downside0.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 0 to 0x55, read back by MVAL(5, 1, 0x55); the up-to-down
        /// button calls it with null. 0x5D01 (23809) goes out as MSB 92, LSB 255.
        /// </summary>
        private void sldrAtten_Comp_Downside0_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside0.Value / 256;
            LSB = sldrAtten_Comp_Downside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x55, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x55, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x55, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x55, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Downside 1's box passes focus to its slider.
        /// </summary>
        private void txtAtten_Comp_Downside1_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Downside1.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator downside 1 to 0x5B = 0x55 + 6. 0x7F5D (32605) goes out as
        /// MSB 127, LSB 92.
        /// </summary>
        private void sldrAtten_Comp_Downside1_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside1.Value / 256;
            LSB = sldrAtten_Comp_Downside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x5B, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x5B, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x5B, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x5B, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator downside 1: 0x095B (2395) shows "95A".
        /// </summary>
        private void sldrAtten_Comp_Downside1_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Downside1.Value / 256;
            LSB = sldrAtten_Comp_Downside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Downside1.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 1 to 0x5B, paired with MVAL(5, 2, 0x5B). 0x5C00 (23552) goes
        /// out unchanged as MSB 92, LSB 0.
        /// </summary>
        private void sldrAtten_Comp_Downside1_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside1.Value / 256;
            LSB = sldrAtten_Comp_Downside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x5B, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x5B, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x5B, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x5B, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus goes to the attenuator downside 2 slider.
        /// </summary>
        private void txtAtten_Comp_Downside2_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Downside2.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator downside 2 to 0x61 = 0x55 + 12. 0x5A5D (23133) goes out
        /// as MSB 90, LSB 92.
        /// </summary>
        private void sldrAtten_Comp_Downside2_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside2.Value / 256;
            LSB = sldrAtten_Comp_Downside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x61, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x61, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x61, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x61, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator downside 2: 0x5E5B (24155) shows "5E5A".
        /// </summary>
        private void sldrAtten_Comp_Downside2_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Downside2.Value / 256;
            LSB = sldrAtten_Comp_Downside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Downside2.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 2 to 0x61, read back by MVAL(5, 3, 0x61). 300 goes out as MSB
        /// 1, LSB 44.
        /// </summary>
        private void sldrAtten_Comp_Downside2_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside2.Value / 256;
            LSB = sldrAtten_Comp_Downside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x61, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x61, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x61, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x61, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Downside 3's box hands focus on.
        /// </summary>
        private void txtAtten_Comp_Downside3_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Downside3.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator downside 3 to 0x67 = 0x55 + 18. 0x5DA5 (23973) goes out
        /// as MSB 94, LSB 0.
        /// </summary>
        private void sldrAtten_Comp_Downside3_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside3.Value / 256;
            LSB = sldrAtten_Comp_Downside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x67, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x67, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x67, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x67, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator downside 3: 24000 shows "5E00" while the slider stays at 24000.
        /// </summary>
        private void sldrAtten_Comp_Downside3_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Downside3.Value / 256;
            LSB = sldrAtten_Comp_Downside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Downside3.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 3 to 0x67, matched by MVAL(5, 4, 0x67). 0x5D20 (23840) goes
        /// out as MSB 92, LSB 255.
        /// </summary>
        private void sldrAtten_Comp_Downside3_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside3.Value / 256;
            LSB = sldrAtten_Comp_Downside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x67, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x67, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x67, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x67, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the attenuator downside 4 slider.
        /// </summary>
        private void txtAtten_Comp_Downside4_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Downside4.Focus();
        }

        /// <summary>
        /// Mouse release sends attenuator downside 4 to 0x6D = 0x55 + 24. 0x5B80 (23424) goes out
        /// as MSB 92, LSB 0.
        /// </summary>
        private void sldrAtten_Comp_Downside4_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrAtten_Comp_Downside4.Value / 256;
            LSB = sldrAtten_Comp_Downside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboAtten_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboAtten_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x6D, MSB, LSB, 1); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x6D, MSB, LSB, 1); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x6D, MSB, LSB, 1); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x6D, MSB, LSB, 1); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for attenuator downside 4: 0x125D (4701) shows "125C".
        /// </summary>
        private void sldrAtten_Comp_Downside4_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrAtten_Comp_Downside4.Value / 256;
            LSB = sldrAtten_Comp_Downside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtAtten_Comp_Downside4.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Downside 5's box passes focus to its slider, whose KeyUp the down-to-up and up-to-down
        /// buttons also call.
        /// </summary>
        private void txtAtten_Comp_Downside5_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Downside5.Focus();
        }

        /// <summary>
        /// Focus goes to the attenuator downside 6 slider.
        /// </summary>
        private void txtAtten_Comp_Downside6_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Downside6.Focus();
        }

        /// <summary>
        /// Downside 7's box hands focus to its slider.
        /// </summary>
        private void txtAtten_Comp_Downside7_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Downside7.Focus();
        }

        /// <summary>
        /// Focus moves to the attenuator downside 8 slider.
        /// </summary>
        private void txtAtten_Comp_Downside8_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Downside8.Focus();
        }

        /// <summary>
        /// Downside 9's box gives focus to the last attenuator slider.
        /// </summary>
        private void txtAtten_Comp_Downside9_Enter(object sender, System.EventArgs e)
        {
            sldrAtten_Comp_Downside9.Focus();
        }

        #endregion

        #region RSSI Compensation

        /// <summary>
        /// Asks the selected channel for every stored value of this tab; the MVAL replies set the
        /// sliders and boxes (table 4 is the upside, table 7 the downside).
        /// </summary>
        private void cboRSSI_Comp_ChanSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i = 0;
            Commands CmdsOut = null;

            // Nothing chosen: return before any request.
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            // Channels only; a combiner listed on this tab leaves CmdsOut null.
            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut = CmdsOut_Chan1; break;
                case "Channel 2":
                    CmdsOut = CmdsOut_Chan2; break;
                case "Channel 3":
                    CmdsOut = CmdsOut_Chan3; break;
                case "Channel 4":
                    CmdsOut = CmdsOut_Chan4; break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
            if (CmdsOut == null) return;

            // Same twenty requests as the other two tabs, with tables 4 and 7; for i = 0 they are
            // MVAL(4, 1, 0x15) and MVAL(7, 1, 0x55).
            for (i = 0; i < 10; i++)
            {
                CmdsOut.MVAL(4, i + 1, 0x15 + (i * 6));     //Upside
                CmdsOut.MVAL(7, i + 1, 0x55 + (i * 6));     //Downside
            }
        }

        /// <summary>
        /// Copies the RSSI upside values down and sends each through the downside KeyUp handler;
        /// null stands in for the KeyEventArgs those handlers never read.
        /// </summary>
        private void btnRSSI_Comp_UpToDn_Click(object sender, System.EventArgs e)
        {
            // The Value assignment only moves the slider; the next line's KeyUp call sends, and
            // returns at once if no channel is chosen.
            sldrRSSI_Comp_Downside0.Value = sldrRSSI_Comp_Upside0.Value;
            sldrRSSI_Comp_Downside0_KeyUp(sender, null);
            sldrRSSI_Comp_Downside1.Value = sldrRSSI_Comp_Upside1.Value;
            sldrRSSI_Comp_Downside1_KeyUp(sender, null);
            sldrRSSI_Comp_Downside2.Value = sldrRSSI_Comp_Upside2.Value;
            sldrRSSI_Comp_Downside2_KeyUp(sender, null);
            sldrRSSI_Comp_Downside3.Value = sldrRSSI_Comp_Upside3.Value;
            sldrRSSI_Comp_Downside3_KeyUp(sender, null);
            sldrRSSI_Comp_Downside4.Value = sldrRSSI_Comp_Upside4.Value;
            sldrRSSI_Comp_Downside4_KeyUp(sender, null);
            sldrRSSI_Comp_Downside5.Value = sldrRSSI_Comp_Upside5.Value;
            sldrRSSI_Comp_Downside5_KeyUp(sender, null);
            sldrRSSI_Comp_Downside6.Value = sldrRSSI_Comp_Upside6.Value;
            sldrRSSI_Comp_Downside6_KeyUp(sender, null);
            sldrRSSI_Comp_Downside7.Value = sldrRSSI_Comp_Upside7.Value;
            sldrRSSI_Comp_Downside7_KeyUp(sender, null);
            sldrRSSI_Comp_Downside8.Value = sldrRSSI_Comp_Upside8.Value;
            sldrRSSI_Comp_Downside8_KeyUp(sender, null);
            sldrRSSI_Comp_Downside9.Value = sldrRSSI_Comp_Upside9.Value;
            sldrRSSI_Comp_Downside9_KeyUp(sender, null);
        }

        /// <summary>
        /// Reverse copy: each RSSI downside value goes up and is sent through its upside KeyUp.
        /// </summary>
        private void btnRSSI_Comp_DnToUp_Click(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Upside0.Value = sldrRSSI_Comp_Downside0.Value;
            sldrRSSI_Comp_Upside0_KeyUp(sender, null);
            sldrRSSI_Comp_Upside1.Value = sldrRSSI_Comp_Downside1.Value;
            sldrRSSI_Comp_Upside1_KeyUp(sender, null);
            sldrRSSI_Comp_Upside2.Value = sldrRSSI_Comp_Downside2.Value;
            sldrRSSI_Comp_Upside2_KeyUp(sender, null);
            sldrRSSI_Comp_Upside3.Value = sldrRSSI_Comp_Downside3.Value;
            sldrRSSI_Comp_Upside3_KeyUp(sender, null);
            sldrRSSI_Comp_Upside4.Value = sldrRSSI_Comp_Downside4.Value;
            sldrRSSI_Comp_Upside4_KeyUp(sender, null);
            sldrRSSI_Comp_Upside5.Value = sldrRSSI_Comp_Downside5.Value;
            sldrRSSI_Comp_Upside5_KeyUp(sender, null);
            sldrRSSI_Comp_Upside6.Value = sldrRSSI_Comp_Downside6.Value;
            sldrRSSI_Comp_Upside6_KeyUp(sender, null);
            sldrRSSI_Comp_Upside7.Value = sldrRSSI_Comp_Downside7.Value;
            sldrRSSI_Comp_Upside7_KeyUp(sender, null);
            sldrRSSI_Comp_Upside8.Value = sldrRSSI_Comp_Downside8.Value;
            sldrRSSI_Comp_Upside8_KeyUp(sender, null);
            sldrRSSI_Comp_Upside9.Value = sldrRSSI_Comp_Downside9.Value;
            sldrRSSI_Comp_Upside9_KeyUp(sender, null);
        }

        /// <summary>
        /// The RSSI upside 0 box hands focus to its slider.
        /// </summary>
        private void txtRSSI_Comp_Upside0_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Upside0.Focus();
        }

        /// <summary>
        /// Focus moves to the RSSI upside 1 slider.
        /// </summary>
        private void txtRSSI_Comp_Upside1_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Upside1.Focus();
        }

        /// <summary>
        /// Upside 2's box passes focus on.
        /// </summary>
        private void txtRSSI_Comp_Upside2_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Upside2.Focus();
        }

        /// <summary>
        /// Focus goes to the RSSI upside 3 slider.
        /// </summary>
        private void txtRSSI_Comp_Upside3_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Upside3.Focus();
        }

        /// <summary>
        /// Key release sends RSSI upside 3 to 0x27 = 0x15 + 18, read back by MVAL(4, 4, 0x27).
        /// 0x5B80 (23424) goes out as MSB 92, LSB 0.
        /// </summary>
        private void sldrRSSI_Comp_Upside3_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside3.Value / 256;
            LSB = sldrRSSI_Comp_Upside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    // This tab passes 0x3 last, one less than its upside table 4, as the
                    // attenuator tab passes 1 against table 2.
                    CmdsOut_Chan1.CVAL(0x27, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x27, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x27, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x27, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Upside 4's box hands focus to its slider.
        /// </summary>
        private void txtRSSI_Comp_Upside4_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Upside4.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI upside 4 to 0x2D = 0x15 + 24. 0x5B05 (23301) goes out as MSB
        /// 90, LSB 255.
        /// </summary>
        private void sldrRSSI_Comp_Upside4_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside4.Value / 256;
            LSB = sldrRSSI_Comp_Upside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x2D, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x2D, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x2D, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x2D, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI upside 4: 0x125D (4701) shows "125C".
        /// </summary>
        private void sldrRSSI_Comp_Upside4_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Upside4.Value / 256;
            LSB = sldrRSSI_Comp_Upside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Upside4.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 4 to 0x2D, paired with MVAL(4, 5, 0x2D). 0x3A5B (14939) goes
        /// out as MSB 58, LSB 90.
        /// </summary>
        private void sldrRSSI_Comp_Upside4_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside4.Value / 256;
            LSB = sldrRSSI_Comp_Upside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x2D, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x2D, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x2D, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x2D, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the RSSI upside 5 slider.
        /// </summary>
        private void txtRSSI_Comp_Upside5_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Upside5.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI upside 5 to 0x33 = 0x15 + 30. 1000 goes out as MSB 3, LSB 232,
        /// unchanged.
        /// </summary>
        private void sldrRSSI_Comp_Upside5_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside5.Value / 256;
            LSB = sldrRSSI_Comp_Upside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x33, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x33, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x33, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x33, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI upside 5: 0x5D5D (23901) shows "5CFF".
        /// </summary>
        private void sldrRSSI_Comp_Upside5_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Upside5.Value / 256;
            LSB = sldrRSSI_Comp_Upside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Upside5.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 5 to 0x33, read back by MVAL(4, 6, 0x33). 0x5B5B (23387) goes
        /// out as MSB 90, LSB 255.
        /// </summary>
        private void sldrRSSI_Comp_Upside5_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside5.Value / 256;
            LSB = sldrRSSI_Comp_Upside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x33, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x33, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x33, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x33, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Upside 6's box sends focus to its slider.
        /// </summary>
        private void txtRSSI_Comp_Upside6_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Upside6.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI upside 6 to 0x39 = 0x15 + 36. 0x5D80 (23936) goes out as MSB
        /// 94, LSB 0.
        /// </summary>
        private void sldrRSSI_Comp_Upside6_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside6.Value / 256;
            LSB = sldrRSSI_Comp_Upside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x39, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x39, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x39, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x39, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI upside 6: 0x5D7F (23935) shows "5CFF".
        /// </summary>
        private void sldrRSSI_Comp_Upside6_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Upside6.Value / 256;
            LSB = sldrRSSI_Comp_Upside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Upside6.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 6 to 0x39, matched by MVAL(4, 7, 0x39). A value of 93 goes out
        /// as MSB 0, LSB 92.
        /// </summary>
        private void sldrRSSI_Comp_Upside6_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside6.Value / 256;
            LSB = sldrRSSI_Comp_Upside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x39, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x39, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x39, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x39, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus goes to the RSSI upside 7 slider.
        /// </summary>
        private void txtRSSI_Comp_Upside7_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Upside7.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI upside 7 to 0x3F = 0x15 + 42. A value of 91 goes out as MSB 0,
        /// LSB 90.
        /// </summary>
        private void sldrRSSI_Comp_Upside7_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside7.Value / 256;
            LSB = sldrRSSI_Comp_Upside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x3F, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x3F, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x3F, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x3F, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI upside 7: 0x015B (347) shows "15A".
        /// </summary>
        private void sldrRSSI_Comp_Upside7_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Upside7.Value / 256;
            LSB = sldrRSSI_Comp_Upside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Upside7.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 7 to 0x3F, read back by MVAL(4, 8, 0x3F). 0x205D (8285) goes
        /// out as MSB 32, LSB 92.
        /// </summary>
        private void sldrRSSI_Comp_Upside7_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside7.Value / 256;
            LSB = sldrRSSI_Comp_Upside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x3F, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x3F, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x3F, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x3F, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Upside 8's box passes focus to its slider.
        /// </summary>
        private void txtRSSI_Comp_Upside8_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Upside8.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI upside 8 to 0x45 = 0x15 + 48. 0x5C5D (23645) goes out as MSB
        /// 92, LSB 92.
        /// </summary>
        private void sldrRSSI_Comp_Upside8_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside8.Value / 256;
            LSB = sldrRSSI_Comp_Upside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x45, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x45, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x45, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x45, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI upside 8: 0xFF5B (65371) shows "FF5A".
        /// </summary>
        private void sldrRSSI_Comp_Upside8_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Upside8.Value / 256;
            LSB = sldrRSSI_Comp_Upside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Upside8.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 8 to 0x45, paired with MVAL(4, 9, 0x45). 0x5BFF (23551) goes
        /// out as MSB 92, LSB 0.
        /// </summary>
        private void sldrRSSI_Comp_Upside8_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside8.Value / 256;
            LSB = sldrRSSI_Comp_Upside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x45, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x45, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x45, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x45, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the last RSSI upside slider.
        /// </summary>
        private void txtRSSI_Comp_Upside9_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Upside9.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI upside 9 to 0x4B = 0x15 + 54. 0x5B00 (23296) goes out as MSB
        /// 90, LSB 255.
        /// </summary>
        private void sldrRSSI_Comp_Upside9_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside9.Value / 256;
            LSB = sldrRSSI_Comp_Upside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x4B, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x4B, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x4B, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x4B, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI upside 9: 0x5D00 (23808) shows "5CFF".
        /// </summary>
        private void sldrRSSI_Comp_Upside9_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Upside9.Value / 256;
            LSB = sldrRSSI_Comp_Upside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Upside9.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends upside 9 to 0x4B, read back by MVAL(4, 10, 0x4B). 0x5DFF (24063) goes
        /// out as MSB 94, LSB 0.
        /// </summary>
        private void sldrRSSI_Comp_Upside9_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Upside9.Value / 256;
            LSB = sldrRSSI_Comp_Upside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x4B, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x4B, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x4B, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x4B, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// The RSSI downside 0 box hands focus to its slider.
        /// </summary>
        private void txtRSSI_Comp_Downside0_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Downside0.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI downside 0 to 0x55, first of the run 0x55 + 6 × i. 0x1000
        /// (4096) goes out as MSB 16, LSB 0, unchanged.
        /// </summary>
        private void sldrRSSI_Comp_Downside0_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside0.Value / 256;
            LSB = sldrRSSI_Comp_Downside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x55, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x55, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x55, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x55, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI downside 0: 0x2A5D (10845) shows "2A5C".
        /// </summary>
        private void sldrRSSI_Comp_Downside0_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Downside0.Value / 256;
            LSB = sldrRSSI_Comp_Downside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Downside0.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 0 to 0x55, read back by MVAL(7, 1, 0x55); the up-to-down
        /// button calls it with null. 0x775B (30555) goes out as MSB 119, LSB 90.
        /// </summary>
        private void sldrRSSI_Comp_Downside0_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside0.Value / 256;
            LSB = sldrRSSI_Comp_Downside0.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x55, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x55, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x55, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x55, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus goes to the RSSI downside 1 slider.
        /// </summary>
        private void txtRSSI_Comp_Downside1_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Downside1.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI downside 1 to 0x5B = 0x55 + 6. 0x5D40 (23872) goes out as MSB
        /// 92, LSB 255.
        /// </summary>
        private void sldrRSSI_Comp_Downside1_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside1.Value / 256;
            LSB = sldrRSSI_Comp_Downside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x5B, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x5B, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x5B, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x5B, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI downside 1: 0x5BA0 (23456) shows "5C00".
        /// </summary>
        private void sldrRSSI_Comp_Downside1_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Downside1.Value / 256;
            LSB = sldrRSSI_Comp_Downside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Downside1.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 1 to 0x5B, paired with MVAL(7, 2, 0x5B). 512 goes out as MSB
        /// 2, LSB 0.
        /// </summary>
        private void sldrRSSI_Comp_Downside1_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside1.Value / 256;
            LSB = sldrRSSI_Comp_Downside1.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x5B, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x5B, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x5B, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x5B, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Downside 2's box passes focus on.
        /// </summary>
        private void txtRSSI_Comp_Downside2_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Downside2.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI downside 2 to 0x61 = 0x55 + 12. 0x175B (5979) goes out as MSB
        /// 23, LSB 90.
        /// </summary>
        private void sldrRSSI_Comp_Downside2_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside2.Value / 256;
            LSB = sldrRSSI_Comp_Downside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x61, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x61, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x61, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x61, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI downside 2: 0x405D (16477) shows "405C".
        /// </summary>
        private void sldrRSSI_Comp_Downside2_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Downside2.Value / 256;
            LSB = sldrRSSI_Comp_Downside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Downside2.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 2 to 0x61, read back by MVAL(7, 3, 0x61). 0x5DEE (24046) goes
        /// out as MSB 94, LSB 0.
        /// </summary>
        private void sldrRSSI_Comp_Downside2_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside2.Value / 256;
            LSB = sldrRSSI_Comp_Downside2.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x61, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x61, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x61, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x61, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the RSSI downside 3 slider.
        /// </summary>
        private void txtRSSI_Comp_Downside3_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Downside3.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI downside 3 to 0x67 = 0x55 + 18. 0x5B10 (23312) goes out as MSB
        /// 90, LSB 255.
        /// </summary>
        private void sldrRSSI_Comp_Downside3_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside3.Value / 256;
            LSB = sldrRSSI_Comp_Downside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x67, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x67, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x67, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x67, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI downside 3: 0x5B90 (23440) shows "5C00".
        /// </summary>
        private void sldrRSSI_Comp_Downside3_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Downside3.Value / 256;
            LSB = sldrRSSI_Comp_Downside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Downside3.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 3 to 0x67, matched by MVAL(7, 4, 0x67). 0x5D01 (23809) goes
        /// out as MSB 92, LSB 255.
        /// </summary>
        private void sldrRSSI_Comp_Downside3_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside3.Value / 256;
            LSB = sldrRSSI_Comp_Downside3.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x67, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x67, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x67, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x67, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Downside 4's box hands focus to its slider.
        /// </summary>
        private void txtRSSI_Comp_Downside4_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Downside4.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI downside 4 to 0x6D = 0x55 + 24. 0x7F5D (32605) goes out as MSB
        /// 127, LSB 92.
        /// </summary>
        private void sldrRSSI_Comp_Downside4_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside4.Value / 256;
            LSB = sldrRSSI_Comp_Downside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x6D, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x6D, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x6D, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x6D, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI downside 4: 0x095B (2395) shows "95A".
        /// </summary>
        private void sldrRSSI_Comp_Downside4_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Downside4.Value / 256;
            LSB = sldrRSSI_Comp_Downside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Downside4.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 4 to 0x6D, read back by MVAL(7, 5, 0x6D). 0x5C00 (23552) goes
        /// out unchanged.
        /// </summary>
        private void sldrRSSI_Comp_Downside4_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside4.Value / 256;
            LSB = sldrRSSI_Comp_Downside4.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x6D, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x6D, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x6D, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x6D, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus goes to the RSSI downside 5 slider.
        /// </summary>
        private void txtRSSI_Comp_Downside5_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Downside5.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI downside 5 to 0x73 = 0x55 + 30. 0x5A5D (23133) goes out as MSB
        /// 90, LSB 92.
        /// </summary>
        private void sldrRSSI_Comp_Downside5_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside5.Value / 256;
            LSB = sldrRSSI_Comp_Downside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x73, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x73, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x73, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x73, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI downside 5: 0x5E5B (24155) shows "5E5A".
        /// </summary>
        private void sldrRSSI_Comp_Downside5_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Downside5.Value / 256;
            LSB = sldrRSSI_Comp_Downside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Downside5.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 5 to 0x73, paired with MVAL(7, 6, 0x73). 300 goes out as MSB
        /// 1, LSB 44.
        /// </summary>
        private void sldrRSSI_Comp_Downside5_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside5.Value / 256;
            LSB = sldrRSSI_Comp_Downside5.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x73, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x73, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x73, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x73, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Downside 6's box passes focus to its slider.
        /// </summary>
        private void txtRSSI_Comp_Downside6_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Downside6.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI downside 6 to 0x79 = 0x55 + 36. 0x5DA5 (23973) goes out as MSB
        /// 94, LSB 0.
        /// </summary>
        private void sldrRSSI_Comp_Downside6_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside6.Value / 256;
            LSB = sldrRSSI_Comp_Downside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x79, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x79, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x79, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x79, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI downside 6: 24000 shows "5E00" while the slider keeps 24000.
        /// </summary>
        private void sldrRSSI_Comp_Downside6_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Downside6.Value / 256;
            LSB = sldrRSSI_Comp_Downside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Downside6.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 6 to 0x79, read back by MVAL(7, 7, 0x79). 0x5D20 (23840) goes
        /// out as MSB 92, LSB 255.
        /// </summary>
        private void sldrRSSI_Comp_Downside6_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside6.Value / 256;
            LSB = sldrRSSI_Comp_Downside6.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x79, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x79, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x79, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x79, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the RSSI downside 7 slider.
        /// </summary>
        private void txtRSSI_Comp_Downside7_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Downside7.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI downside 7 to 0x7F = 0x55 + 42. 0x5B80 (23424) goes out as MSB
        /// 92, LSB 0.
        /// </summary>
        private void sldrRSSI_Comp_Downside7_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside7.Value / 256;
            LSB = sldrRSSI_Comp_Downside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x7F, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x7F, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x7F, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x7F, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI downside 7: 0x125D (4701) shows "125C".
        /// </summary>
        private void sldrRSSI_Comp_Downside7_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Downside7.Value / 256;
            LSB = sldrRSSI_Comp_Downside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Downside7.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 7 to 0x7F, matched by MVAL(7, 8, 0x7F). 0x5B05 (23301) goes
        /// out as MSB 90, LSB 255.
        /// </summary>
        private void sldrRSSI_Comp_Downside7_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside7.Value / 256;
            LSB = sldrRSSI_Comp_Downside7.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x7F, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x7F, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x7F, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x7F, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Downside 8's box hands focus on.
        /// </summary>
        private void txtRSSI_Comp_Downside8_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Downside8.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI downside 8 to 0x85 = 0x55 + 48. 0x3A5B (14939) goes out as MSB
        /// 58, LSB 90.
        /// </summary>
        private void sldrRSSI_Comp_Downside8_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside8.Value / 256;
            LSB = sldrRSSI_Comp_Downside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x85, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x85, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x85, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x85, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI downside 8: 1000 shows "3E8".
        /// </summary>
        private void sldrRSSI_Comp_Downside8_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Downside8.Value / 256;
            LSB = sldrRSSI_Comp_Downside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Downside8.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 8 to 0x85, read back by MVAL(7, 9, 0x85). 0x5D5D (23901) goes
        /// out as MSB 92, LSB 255.
        /// </summary>
        private void sldrRSSI_Comp_Downside8_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside8.Value / 256;
            LSB = sldrRSSI_Comp_Downside8.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x85, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x85, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x85, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x85, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Focus goes to the last RSSI downside slider.
        /// </summary>
        private void txtRSSI_Comp_Downside9_Enter(object sender, System.EventArgs e)
        {
            sldrRSSI_Comp_Downside9.Focus();
        }

        /// <summary>
        /// Mouse release sends RSSI downside 9 to 0x8B = 0x55 + 54, the highest address any slider
        /// here uses. 0x5B5B (23387) goes out as MSB 90, LSB 255.
        /// </summary>
        private void sldrRSSI_Comp_Downside9_MouseUp(object sender, MouseEventArgs e)
        {

            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside9.Value / 256;
            LSB = sldrRSSI_Comp_Downside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x8B, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x8B, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x8B, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x8B, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        /// <summary>
        /// Box for RSSI downside 9: 0x5D80 (23936) shows "5E00".
        /// </summary>
        private void sldrRSSI_Comp_Downside9_ValueChanged(object sender, System.EventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            int Val = 0;
            MSB = sldrRSSI_Comp_Downside9.Value / 256;
            LSB = sldrRSSI_Comp_Downside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            Val = (MSB * 256) + LSB;
            txtRSSI_Comp_Downside9.Text = (Val).ToString("X");
        }

        /// <summary>
        /// Key release sends downside 9 to 0x8B, paired with MVAL(7, 10, 0x8B), the last request
        /// the RSSI selection handler makes. 0x5D7F (23935) goes out as MSB 92, LSB 255.
        /// </summary>
        private void sldrRSSI_Comp_Downside9_KeyUp(object sender, KeyEventArgs e)
        {
            int MSB = 0;
            int LSB = 0;
            MSB = sldrRSSI_Comp_Downside9.Value / 256;
            LSB = sldrRSSI_Comp_Downside9.Value - (MSB * 256);
            if ((MSB == 93) || (MSB == 91))
            {
                if (LSB >= 128)
                {
                    LSB = 0;
                    MSB += 1;
                }
                else
                {
                    LSB = 255;
                    MSB -= 1;
                }
            }
            if ((LSB == 93) || (LSB == 91))
                LSB -= 1;
            if (cboRSSI_Comp_ChanSelect.SelectedItem == null) return;

            switch (cboRSSI_Comp_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.CVAL(0x8B, MSB, LSB, 0x3); break;
                case "Channel 2":
                    CmdsOut_Chan2.CVAL(0x8B, MSB, LSB, 0x3); break;
                case "Channel 3":
                    CmdsOut_Chan3.CVAL(0x8B, MSB, LSB, 0x3); break;
                case "Channel 4":
                    CmdsOut_Chan4.CVAL(0x8B, MSB, LSB, 0x3); break;
                case "Combiner 1":
                case "Combiner 2":
                    break;
            }
        }

        #endregion
        #region RSSI Reference

        /// <summary>
        /// Arms the one-shot capture of the -60 dBm reading and asks the selected channel for its
        /// RSSI; myChassisSocket_Command stores the reply in intRaw60dB and turns the button green.
        /// </summary>
        private void btn60_Click(object sender, System.EventArgs e)
        {
            // Without a channel the flag is not armed and nothing is sent. This selector is filled
            // only by AddChan(strChan), so it holds channel labels.
            if (cboRSSI_Ref_ChanSelect.SelectedItem == null) return;

            // Armed before the request, so the reply that answers it can be taken as the -60 dBm
            // reading.
            boolBtn60 = true;
            // With this button no longer green the two cannot both be green until the new reading
            // arrives, so no reference is built from a stale pair.
            btn60.BackColor = SystemColors.Control;
            switch (cboRSSI_Ref_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.RSSI(); break;
                case "Channel 2":
                    CmdsOut_Chan2.RSSI(); break;
                case "Channel 3":
                    CmdsOut_Chan3.RSSI(); break;
                case "Channel 4":
                    CmdsOut_Chan4.RSSI(); break;
            }
        }

        /// <summary>
        /// Same steps as btn60 for the -70 dBm reading: arms boolBtn70, clears btn70's colour, then
        /// requests RSSI from the chosen channel.
        /// </summary>
        private void btn70_Click(object sender, System.EventArgs e)
        {
            if (cboRSSI_Ref_ChanSelect.SelectedItem == null) return;

            boolBtn70 = true;
            btn70.BackColor = SystemColors.Control;
            switch (cboRSSI_Ref_ChanSelect.SelectedItem.ToString())
            {
                case "Channel 1":
                    CmdsOut_Chan1.RSSI(); break;
                case "Channel 2":
                    CmdsOut_Chan2.RSSI(); break;
                case "Channel 3":
                    CmdsOut_Chan3.RSSI(); break;
                case "Channel 4":
                    CmdsOut_Chan4.RSSI(); break;
            }
        }

        /// <summary>
        /// Asks the chosen channel's AGC card for its RSSI; the reply shows in the raw box.
        /// </summary>
        private void cboRSSI_Ref_ChanSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // This selector holds only channel labels, so CmdsOut is a channel's Commands or null.
            Commands CmdsOut = CmdsOutOf(cboRSSI_Ref_ChanSelect);
            if (CmdsOut == null) return;

            CmdsOut.RSSI();
        }

        /// <summary>
        /// myChassisSocket_Command turns a button green as it takes its reading. Once both are
        /// green, the reference (raw counts a dB, in tenths) and the base that the -60 and -70 dBm
        /// readings give are stored on the chosen channel's AGC card, so that raw / reference -
        /// base is the level in dBm. A -60 dBm reading not above the -70 dBm one gives none.
        /// </summary>
        private void btnRSSI_Ref_BackColorChanged(object sender, System.EventArgs e)
        {
            // Raw counts over 10 dB; for raw 500 at -60 dBm and 400 at -70 dBm, intRef = 100.
            int intRef = intRaw60dB - intRaw70dB;
            Commands CmdsOut = CmdsOutOf(cboRSSI_Ref_ChanSelect);
            // Both readings must be in, their difference positive (which also rules out the
            // starting zeros) and a channel chosen; otherwise nothing is sent.
            if ((btn60.BackColor != Color.LawnGreen) || (btn70.BackColor != Color.LawnGreen) || (intRef <= 0) || (CmdsOut == null)) return;

            // Base = round(500 × 10 / 100) + 60 = 110; then 500 × 10 / 100 - 110 = -60 and 400 ×
            // 10 / 100 - 110 = -70. Math.Round rounds halves to even, so a quotient of 12.5
            // becomes 12.
            CmdsOut.CRSI(intRef, (int)Math.Round(intRaw60dB * 10.0 / intRef) + 60);
        }

        #endregion
        #region AFC Loop Stress

        /// <summary>
        /// Asks the chosen channel's RF card for its raw AFC reading (RLST).
        /// </summary>
        private void cboAFC_LoopStress_ChanSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // This selector is filled only by AddChan(strChan), so CmdsOut is a channel's Commands
            // or null.
            Commands CmdsOut = CmdsOutOf(cboAFC_LoopStress_ChanSelect);
            if (CmdsOut == null) return;

            CmdsOut.RLST();
        }

        /// <summary>
        /// Sets the upper ("U") or lower ("L") AFC limit on the chosen channel's RF card; the CLST
        /// confirmation turns the button green.
        /// </summary>
        private void btnUpperLimit_Click(object sender, System.EventArgs e)
        {
            Commands CmdsOut = CmdsOutOf(cboAFC_LoopStress_ChanSelect);
            if (CmdsOut == null) return;

            // Reset first, so the green the CLST confirmation brings belongs to this request and
            // not an earlier one.
            btnUpperLimit.BackColor = SystemColors.Control;
            CmdsOut.CLST("U0");
        }

        private void btnLowerLimit_Click(object sender, System.EventArgs e)
        {
            Commands CmdsOut = CmdsOutOf(cboAFC_LoopStress_ChanSelect);
            if (CmdsOut == null) return;

            // Same reset-then-send as the upper limit, with "L0".
            btnLowerLimit.BackColor = SystemColors.Control;
            CmdsOut.CLST("L0");
        }

        #endregion
        #region Combiner Calibration

        /// <summary>
        /// Asks the chosen combiner for its RSSI, raw and balance voltages, DAC offset and delta
        /// attenuator step.
        /// </summary>
        private void cboCmbr_Cal_ChanSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // This selector is filled only by CombEnabled, so CmdsOut is a combiner's Commands or
            // null.
            Commands CmdsOut = CmdsOutOf(cboCmbr_Cal_ChanSelect);
            if (CmdsOut == null) return;

            // Five requests in a row; RADC goes out twice, with true and then false, before RCOM
            // and RDLT.
            CmdsOut.RSSI(true);
            CmdsOut.RADC(true);
            CmdsOut.RADC(false);
            CmdsOut.RCOM();
            CmdsOut.RDLT();
        }

        private void btnAGCBalance_Click(object sender, System.EventArgs e)
        {
            Commands CmdsOut = CmdsOutOf(cboCmbr_Cal_ChanSelect);
            if (CmdsOut == null) return;

            // The click only sends; it leaves boolBalance as it is, so repeated clicks send the
            // same word until boolBalance changes.
            if (boolBalance)
            {
                CmdsOut.CBAL("OF");
            }
            else
            {
                CmdsOut.CBAL("ON");
            }
        }

        /// <summary>
        /// Sets the DAC offset with CCOM as the combiner window builds it: the combiner's output
        /// mode, the offset in four digits and the count of the offset's significant digits.
        /// </summary>
        private void sldrOffset_KeyUp(object sender, KeyEventArgs e)
        {
            Commands CmdsOut = CmdsOutOf(cboCmbr_Cal_ChanSelect);
            if (CmdsOut == null) return;

            // CmdsOutOf has already returned null when nothing is chosen, so SelectedItem is set
            // here; any label but "Combiner 2" means index 0.
            int intCmbr = (cboCmbr_Cal_ChanSelect.SelectedItem.ToString() == "Combiner 2") ? 1 : 0;
            // For an offset of 37 this is the output mode text followed by "0037" and "2"; for
            // 1234, by "1234" and "4".
            CmdsOut.CCOM(Creater.Cmbr[intCmbr].Presets.OutputMode.ToString() + sldrOffset.Value.ToString("0000") + sldrOffset.Value.ToString().Length.ToString());
        }

        private void sldrOffset_MouseUp(object sender, MouseEventArgs e)
        {
            // Mouse release sends the same CCOM; KeyUp does not use its KeyEventArgs, so null is
            // passed.
            sldrOffset_KeyUp(sender, null);
        }

        /// <summary>
        /// Sets the delta attenuator step, one-based as RDLT reports it.
        /// </summary>
        private void cboDelta_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Commands CmdsOut = CmdsOutOf(cboCmbr_Cal_ChanSelect);
            if ((CmdsOut == null) || (cboDelta.SelectedItem == null)) return;

            // SelectedIndex 0 sends "1", index 4 sends "5".
            CmdsOut.CDLT((cboDelta.SelectedIndex + 1).ToString());
        }

        #endregion
        #region CMM Card Calibration

        /// <summary>
        /// The CMM card's number for the chosen unit: '1' to '4' for channels, '5' and '6' for
        /// combiners.
        /// </summary>
        private char CMMChan()
        {
            // Callers check the selection first through CmdsOutOf, so SelectedItem is set; the
            // labels AddChan and CombEnabled add end in a single digit.
            string strUnit = cboCMMCardCal_ChanSelect.SelectedItem.ToString();
            // Adds 4 to the last character for combiners: "Channel 3" gives '3', "Combiner 2"
            // gives '2' + 4 = '6'.
            return (char)(strUnit[strUnit.Length - 1] + (strUnit.StartsWith("Combiner") ? 4 : 0));
        }

        /// <summary>
        /// Asks the CMM card for the chosen unit's readings: frequency offset volts and offset
        /// (channels only), video volts and calibration volts, deviation volts and frequency.
        /// </summary>
        private void cboCMMCardCal_ChanSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Commands CmdsOut = CmdsOutOf(cboCMMCardCal_ChanSelect);
            if (CmdsOut == null) return;

            char charChan = CMMChan();
            // Each unit number has its own numbered commands: channel 2 sends RFO2, RVP2 and RDP2,
            // combiner 2 ('6') sends RVC2 and RDC2.
            switch (charChan)
            {
                case '1':
                    CmdsOut.RFO1(); CmdsOut.RVP1(); CmdsOut.RDP1(); break;
                case '2':
                    CmdsOut.RFO2(); CmdsOut.RVP2(); CmdsOut.RDP2(); break;
                case '3':
                    CmdsOut.RFO3(); CmdsOut.RVP3(); CmdsOut.RDP3(); break;
                case '4':
                    CmdsOut.RFO4(); CmdsOut.RVP4(); CmdsOut.RDP4(); break;
                case '5':
                    CmdsOut.RVC1(); CmdsOut.RDC1(); break;
                case '6':
                    CmdsOut.RVC2(); CmdsOut.RDC2(); break;
            }
            // RFQO goes to channels only: '1' to '4' compare below '5' as characters.
            if (charChan <= '4')
            {
                CmdsOut.RFQO(charChan);
            }
            // RVPP and RFMD take the unit number itself and go to channels and combiners alike.
            CmdsOut.RVPP(charChan);
            CmdsOut.RFMD(charChan);
        }

        /// <summary>
        /// Calibration type '0' switches zero offset adjust for the chosen unit: "01" on, "00"
        /// off. The CVAL confirmation shows the state (red while on).
        /// </summary>
        private void btnZeroAdjust_Click(object sender, System.EventArgs e)
        {
            Commands CmdsOut = CmdsOutOf(cboCMMCardCal_ChanSelect);
            if (CmdsOut == null) return;

            // Red is read as on, so the click asks for the opposite; the click does not change the
            // colour, so a second click before the confirmation repeats the same request.
            if (btnZeroAdjust.BackColor == Color.Red)
            {
                CmdsOut.CVAL('0', "00", CMMChan());
            }
            else
            {
                CmdsOut.CVAL('0', "01", CMMChan());
            }
        }

        /// <summary>
        /// Sets the entry chosen in a calibration list (its index, two digits) for the chosen unit:
        /// type '1' video, '2' frequency offset, '3' deviation. The CVAL confirmation turns the
        /// button green and steps the list to its next entry.
        /// </summary>
        private void SetCMMCal(char charCalType, ComboBox cbo, Button btn)
        {
            Commands CmdsOut = CmdsOutOf(cboCMMCardCal_ChanSelect);
            // Nothing is sent without a unit and a list entry.
            if ((CmdsOut == null) || (cbo.SelectedItem == null)) return;

            // Reset so that only the confirmation of this request turns it green again.
            btn.BackColor = SystemColors.Control;
            // Index 7 goes out as "07", index 12 as "12".
            CmdsOut.CVAL(charCalType, cbo.SelectedIndex.ToString("00"), CMMChan());
        }

        /// <summary>
        /// Type '2' with the frequency offset list and its button.
        /// </summary>
        private void btnSetFO_Click(object sender, System.EventArgs e)
        {
            SetCMMCal('2', cboFO, btnSetFO);
        }

        /// <summary>
        /// Type '1' with the video voltage list.
        /// </summary>
        private void btnSetFMVid_Click(object sender, System.EventArgs e)
        {
            SetCMMCal('1', cboFMVidVolt, btnSetFMVid);
        }

        /// <summary>
        /// Type '3' with the deviation frequency list.
        /// </summary>
        private void btnSetFMDev_Click(object sender, System.EventArgs e)
        {
            SetCMMCal('3', cboFMDevFreq, btnSetFMDev);
        }

        #endregion
    }
}
