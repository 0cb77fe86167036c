/*
 * Handles chassis socket replies for the calibration form. Each reply is first moved onto the UI
 * thread, then filtered to the chassis Creater points at and to the card addresses listed in
 * CardAddress, and finally dispatched on its four-letter command name. Each command branch reads
 * the reply's CmdData text, usually one character at a time, and writes the result into text
 * boxes, sliders, button colours or combo selections. Most branches update a control only when the
 * channel or combiner selected in a combo box matches the card that sent the reply. Some branches
 * also change form state that other code can read: boolBtn60, boolBtn70, intRaw60dB, intRaw70dB,
 * boolBalance, and the combiner presets held by Creater. An exception thrown inside the command
 * dispatch is swallowed, so a malformed reply keeps any control updates that were made before the
 * failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RC600A
{
    public partial class Calibration : Form
    {
        #region Chassis Socket Event

        /// <summary>
        /// Receives one parsed reply. e carries the sending chassis address, the card address Addr,
        /// the command name Cmd and the payload text CmdData. The method returns nothing. Its only
        /// effects are writes to this form's controls and fields and to combiner presets inside
        /// Creater. Because it may be raised on a thread other than the UI thread, the first step
        /// reposts it to the UI thread before any control is touched.
        /// </summary>
        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            // Windows Forms controls may only be changed on the thread that created them. When
            // this runs on another thread, the call is queued to the UI thread and nothing else
            // happens on the calling thread.
            if (this.InvokeRequired)
            {
                // BeginInvoke queues this same method with the same sender and e and returns at
                // once without waiting. On the UI thread the queued call finds InvokeRequired
                // false and takes the else branch. Replies are therefore applied in the order they
                // were queued.
                this.BeginInvoke(new CommandEventHandler(myChassisSocket_Command), sender, e);
            }
            else
            {
                // Replies from any chassis other than the one Creater currently names are dropped
                // without touching the form.
                if (e.ChassisAddress == Creater.IPAddress)
                {
                    // Scratch values shared by several command branches. MSBArray holds up to
                    // three high/low character pairs (six entries) from RLVL and RADC. Voltage
                    // holds up to three scaled readings. The result_ integers hold the MVAL fields
                    // and also serve as the pair loop counter. value_chr holds the first four
                    // CmdData characters for CVAL.
                    int[] MSBArray;
                    double[] Voltage;
                    int result_X, result_Y, result_Z, result_tempVal, result_Z2, result_MSBData;
                    char[] value_chr;

                    // All scratch values are created fresh for each reply, so nothing decoded from
                    // one reply carries into the next. Only the form's own fields persist between
                    // replies.
                    MSBArray = new int[6];
                    Voltage = new double[3];
                    result_X = 0;
                    result_Y = 0;
                    result_Z = 0;
                    result_tempVal = 0;
                    result_Z2 = 0;
                    result_MSBData = 0;

                    // The reply goes on only if its card address equals one of the twenty entries
                    // CardAddress[0] to CardAddress[19]. For example, a reply from card "0121" is
                    // dropped unless some entry holds "0121". Every address tested in the branches
                    // below must also pass this check to have any effect.
                    if ((CardAddress[0] != e.Addr) && (CardAddress[1] != e.Addr) && (CardAddress[2] != e.Addr)
            && (CardAddress[3] != e.Addr) && (CardAddress[4] != e.Addr) && (CardAddress[5] != e.Addr) && (CardAddress[6] != e.Addr)
            && (CardAddress[7] != e.Addr) && (CardAddress[8] != e.Addr) && (CardAddress[9] != e.Addr) && (CardAddress[10] != e.Addr)
                        && (CardAddress[11] != e.Addr) && (CardAddress[12] != e.Addr)
            && (CardAddress[13] != e.Addr) && (CardAddress[14] != e.Addr) && (CardAddress[15] != e.Addr) && (CardAddress[16] != e.Addr)
            && (CardAddress[17] != e.Addr) && (CardAddress[18] != e.Addr) && (CardAddress[19] != e.Addr))
                    {
                        // Leaves the handler with no change to the form.
                        return;
                    }

                    // Any exception inside this try is discarded by the catch at the end. Examples
                    // are Substring running past the end of CmdData, a Convert call on text that
                    // is not a number, or a value a control rejects. Processing of the reply stops
                    // at that point. Controls already set earlier in the same branch keep their
                    // new values.
                    try
                    {
                        // Dispatches on the command name. Names not listed fall out of the switch
                        // with no effect. A break nested in an if, but not inside an inner switch,
                        // leaves this outer switch and ends handling of the reply.
                        switch (e.Cmd)
                        {
                            // RSSI replies come from two kinds of card. The channel addresses
                            // 0121, 0122, 0221 and 0222 pair in that order with Channel 1 to
                            // Channel 4 in cboRSSI_Ref_ChanSelect, and carry one reading in
                            // CmdData characters 1 to 4. The combiner addresses 0105 and 0205
                            // carry two three-digit readings. Replies from any other address pass
                            // through this case without effect.
                            case "RSSI": //Query Raw 60dB/70dB RSSI - 0101,0201, RSSI Ref     

                                if ((e.Addr == "0121") || (e.Addr == "0122") || (e.Addr == "0221") || (e.Addr == "0222"))
                                {
                                    // With no channel selected, the raw box is cleared and the
                                    // break ends handling of the reply. Neither the 60 dB capture
                                    // nor the 70 dB capture can complete until a channel is
                                    // chosen.
                                    if (cboRSSI_Ref_ChanSelect.SelectedItem == null)
                                    {
                                        // Clearing here means a stale reading is never shown while
                                        // the selection is empty.
                                        txtRawRSSI.Text = "";
                                        break;
                                    }

                                    // boolBtn60 marks a pending capture, and this handler only
                                    // ever clears it. The first reply whose address matches the
                                    // selected channel stores its reading in intRaw60dB, clears
                                    // the flag so later replies cannot overwrite the stored value,
                                    // and turns btn60 green. Replies from the other three channel
                                    // cards leave the flag set.
                                    if (boolBtn60)
                                    {
                                        switch (cboRSSI_Ref_ChanSelect.SelectedItem.ToString())
                                        {
                                            // Each channel name pairs with exactly one card
                                            // address: Channel 1 with 0121, Channel 2 with 0122,
                                            // Channel 3 with 0221, Channel 4 with 0222. The same
                                            // pairing is repeated in every switch of this branch.
                                            case "Channel 1":
                                                if (e.Addr == "0121")
                                                {
                                                    // The flag is cleared before the text is parsed. A
                                                    // reply whose characters 1 to 4 fail to parse still
                                                    // ends the capture, but intRaw60dB keeps its old
                                                    // value and btn60 does not turn green.
                                                    boolBtn60 = false;
                                                    // Characters 1 to 4 are read as a signed decimal
                                                    // Int16, so leading zeros drop away: "0512" stores
                                                    // 512. Text that is not a number, or is outside the
                                                    // Int16 range, throws and is swallowed.
                                                    intRaw60dB = System.Convert.ToInt16(e.CmdData.Substring(1, 4));
                                                    btn60.BackColor = Color.LawnGreen;
                                                }
                                                break;

                                            case "Channel 2":
                                                if (e.Addr == "0122")
                                                {
                                                    boolBtn60 = false;
                                                    intRaw60dB = System.Convert.ToInt16(e.CmdData.Substring(1, 4));
                                                    btn60.BackColor = Color.LawnGreen;
                                                }
                                                break;

                                            case "Channel 3":
                                                if (e.Addr == "0221")
                                                {
                                                    boolBtn60 = false;
                                                    intRaw60dB = System.Convert.ToInt16(e.CmdData.Substring(1, 4));
                                                    btn60.BackColor = Color.LawnGreen;
                                                }
                                                break;

                                            case "Channel 4":
                                                if (e.Addr == "0222")
                                                {
                                                    boolBtn60 = false;
                                                    intRaw60dB = System.Convert.ToInt16(e.CmdData.Substring(1, 4));
                                                    btn60.BackColor = Color.LawnGreen;
                                                }
                                                break;

                                        }
                                    }

                                    // The 70 dB capture follows the same rules as the 60 dB
                                    // capture, using boolBtn70, intRaw70dB and btn70. Both checks
                                    // run for every reply. If both flags are pending, one matching
                                    // reply fills intRaw60dB and intRaw70dB with the same reading.
                                    if (boolBtn70)
                                    {
                                        switch (cboRSSI_Ref_ChanSelect.SelectedItem.ToString())
                                        {
                                            case "Channel 1":
                                                if (e.Addr == "0121")
                                                {
                                                    boolBtn70 = false;
                                                    intRaw70dB = System.Convert.ToInt16(e.CmdData.Substring(1, 4));
                                                    btn70.BackColor = Color.LawnGreen;
                                                }

                                                break;

                                            case "Channel 2":
                                                if (e.Addr == "0122")
                                                {
                                                    boolBtn70 = false;
                                                    intRaw70dB = System.Convert.ToInt16(e.CmdData.Substring(1, 4));
                                                    btn70.BackColor = Color.LawnGreen;

                                                }
                                                break;

                                            case "Channel 3":
                                                if (e.Addr == "0221")
                                                {
                                                    boolBtn70 = false;
                                                    intRaw70dB = System.Convert.ToInt16(e.CmdData.Substring(1, 4));
                                                    btn70.BackColor = Color.LawnGreen;

                                                }
                                                break;

                                            case "Channel 4":
                                                if (e.Addr == "0222")
                                                {
                                                    boolBtn70 = false;
                                                    intRaw70dB = System.Convert.ToInt16(e.CmdData.Substring(1, 4));
                                                    btn70.BackColor = Color.LawnGreen;

                                                }

                                                break;

                                        }
                                    }

                                    // Whether or not a capture was pending, the selected channel's
                                    // reading is also shown in txtRawRSSI as a plain decimal
                                    // number. Readings from the other channel cards are ignored,
                                    // so the box follows only the selected channel.
                                    switch (cboRSSI_Ref_ChanSelect.SelectedItem.ToString())
                                    {
                                        case "Channel 1":
                                            if (e.Addr == "0121")
                                            {
                                                // The Int16 round trip strips leading zeros, so
                                                // "0045" displays as "45".
                                                txtRawRSSI.Text = System.Convert.ToInt16(e.CmdData.Substring(1, 4)).ToString();
                                            }
                                            break;

                                        case "Channel 2":
                                            if (e.Addr == "0122")
                                            {
                                                txtRawRSSI.Text = System.Convert.ToInt16(e.CmdData.Substring(1, 4)).ToString();

                                            }
                                            break;

                                        case "Channel 3":
                                            if (e.Addr == "0221")
                                            {
                                                txtRawRSSI.Text = System.Convert.ToInt16(e.CmdData.Substring(1, 4)).ToString();

                                            }
                                            break;

                                        case "Channel 4":
                                            if (e.Addr == "0222")
                                            {
                                                txtRawRSSI.Text = System.Convert.ToInt16(e.CmdData.Substring(1, 4)).ToString();

                                            }

                                            break;

                                    }
                                }
                                else if ((e.Addr == "0105") || (e.Addr == "0205")) //Combiner
                                {
                                    // Combiner branch. With no combiner selected, both reading
                                    // boxes are cleared and the break ends handling of the reply.
                                    if (cboCmbr_Cal_ChanSelect.SelectedItem == null)
                                    {
                                        txtRSSI_CH1.Text = "";
                                        txtRSSI_CH2.Text = "";
                                        break;
                                    }

                                    // Combiner 1 shows only replies from 0105 and Combiner 2 only
                                    // replies from 0205. CmdData characters 0 to 2 and 3 to 5 are
                                    // two separate three-digit decimal readings, each shown with a
                                    // leading minus sign.
                                    switch (cboCmbr_Cal_ChanSelect.SelectedItem.ToString())
                                    {
                                        case "Combiner 1":
                                            if ((e.Addr == "0105"))
                                            {
                                                // Example: CmdData "045062" shows "- 45 dBm" in the
                                                // first box and "- 62 dBm" in the second, because
                                                // the Int16 conversion drops the leading zeros.
                                                txtRSSI_CH1.Text = "- " + System.Convert.ToInt16(e.CmdData.Substring(0, 3)).ToString() + " dBm";
                                                txtRSSI_CH2.Text = "- " + System.Convert.ToInt16(e.CmdData.Substring(3, 3)).ToString() + " dBm";
                                            }
                                            break;

                                        case "Combiner 2":
                                            if ((e.Addr == "0205"))
                                            {
                                                txtRSSI_CH1.Text = "- " + System.Convert.ToInt16(e.CmdData.Substring(0, 3)).ToString() + " dBm";
                                                txtRSSI_CH2.Text = "- " + System.Convert.ToInt16(e.CmdData.Substring(3, 3)).ToString() + " dBm";

                                            }
                                            break;
                                    }
                                }

                                // Ends the RSSI case. Addresses other than the six listed above
                                // reach this point with no effect.
                                break;

                            // MVAL packs one field per character. Convert.ToChar turns a
                            // one-character substring into that character, and assigning it to an
                            // int keeps the character's code, so a character with code 0x11
                            // becomes 17. Position 0 is the group, 1 the item, 2 is read but not
                            // kept, 3 the high byte, 4 the low byte and 5 an adjust flag. CmdData
                            // shorter than six characters throws and is swallowed. Apart from
                            // group 2 item 11, the sending card is not checked.
                            case "MVAL":  //Query AGC/Attenuator Value - 0101,0201

                                result_X = System.Convert.ToChar(e.CmdData.Substring(0, 1));            //Identify Module
                                result_Y = System.Convert.ToChar(e.CmdData.Substring(1, 1));            //Identify Function
                                // The position 2 character is converted and the result discarded.
                                // Nothing below depends on it.
                                System.Convert.ToChar(e.CmdData.Substring(2, 1));        //Temperature Value
                                result_MSBData = System.Convert.ToChar(e.CmdData.Substring(3, 1));      //MSBData
                                result_Z = System.Convert.ToChar(e.CmdData.Substring(4, 1));             //Value 
                                result_Z2 = System.Convert.ToChar(e.CmdData.Substring(5, 1));           //MSB Type

                                // The flag byte adjusts the two value bytes before they are used.
                                // 0x81 lowers the low byte by one, 0x82 lowers the high byte by
                                // one, and 0x83 lowers both. Any other flag leaves them as sent.
                                // Example: high 0x02, low 0x11, flag 0x83 gives high 0x01 and low
                                // 0x10. A combined item then becomes 0x0110 = 272, shown as "110".
                                if (result_Z2 == 0x81)
                                {
                                    // A low byte of 0 with flag 0x81 becomes -1. ToString("X")
                                    // then shows "FFFFFFFF", and the slider is handed -1.
                                    result_Z -= 0x01;
                                }
                                else if (result_Z2 == 0x82)
                                {
                                    result_MSBData -= 0x01;
                                }
                                else if (result_Z2 == 0x83)
                                {
                                    result_Z -= 0x01;
                                    result_MSBData -= 0x01;
                                }

                                // The group number selects a block of sliders and the item number
                                // selects one slider in it, item 1 going to slider 0. Groups and
                                // items not listed are ignored. Some items use the low byte alone.
                                // Others combine the bytes as high * 256 + low. Each result is
                                // shown in uppercase hexadecimal in the text box and written as an
                                // integer to the paired slider.
                                switch (result_X)
                                {
                                    case 1:
                                        #region In-Band AGC Slope

                                        // Group 1 items 1 to 6 feed slopes 0 to 5 from the low
                                        // byte alone. Item 7 is the only combined value in the
                                        // group and goes to the offset slider. Items 8 and 9
                                        // continue the slopes at index 6 and 7.
                                        switch (result_Y)
                                        {
                                            case 1:
                                                // ToString("X") writes uppercase hex with no
                                                // padding, so a low byte of 10 shows as "A" and 255
                                                // shows as "FF".
                                                txtAGC_Slope0.Text = result_Z.ToString("X");
                                                // For single-byte items, the high byte and any flag
                                                // adjustment made to it are ignored.
                                                sldrAGC_Slope0.Value = result_Z;
                                                break;

                                            case 2:
                                                txtAGC_Slope1.Text = result_Z.ToString("X");
                                                sldrAGC_Slope1.Value = result_Z;
                                                break;

                                            case 3:
                                                txtAGC_Slope2.Text = result_Z.ToString("X");
                                                sldrAGC_Slope2.Value = result_Z;
                                                break;

                                            case 4:
                                                txtAGC_Slope3.Text = result_Z.ToString("X");
                                                sldrAGC_Slope3.Value = result_Z;
                                                break;

                                            case 5:
                                                txtAGC_Slope4.Text = result_Z.ToString("X");
                                                sldrAGC_Slope4.Value = result_Z;
                                                break;

                                            case 6:
                                                txtAGC_Slope5.Text = result_Z.ToString("X");
                                                sldrAGC_Slope5.Value = result_Z;
                                                break;

                                            case 7:
                                                // Combined value: high byte times 256 plus low byte.
                                                // High 0x01 and low 0x2C give 300, shown as "12C".
                                                // The slider receives the same integer.
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAGC_Offset0.Text = result_tempVal.ToString("X");
                                                sldrAGC_Offset0.Value = result_tempVal;
                                                break;

                                            case 8:
                                                txtAGC_Slope6.Text = result_Z.ToString("X");
                                                sldrAGC_Slope6.Value = result_Z;
                                                break;

                                            case 9:
                                                txtAGC_Slope7.Text = result_Z.ToString("X");
                                                sldrAGC_Slope7.Value = result_Z;
                                                break;
                                        }

                                        #endregion
                                        break;

                                    case 2:
                                        #region Attenuator Compensation Upside

                                        // Group 2 items 1 to 10 combine both bytes into the upside
                                        // attenuator sliders 0 to 9, whichever card sent the
                                        // reply.
                                        switch (result_Y)
                                        {
                                            case 1:
                                                // Example: high 0x03, low 0xE8 gives 3 * 256 + 232 =
                                                // 1000, shown as "3E8".
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Upside0.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Upside0.Value = result_tempVal;
                                                break;

                                            case 2:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Upside1.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Upside1.Value = result_tempVal;
                                                break;

                                            case 3:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Upside2.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Upside2.Value = result_tempVal;
                                                break;

                                            case 4:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Upside3.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Upside3.Value = result_tempVal;
                                                break;

                                            case 5:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Upside4.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Upside4.Value = result_tempVal;
                                                break;

                                            case 6:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Upside5.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Upside5.Value = result_tempVal;
                                                break;

                                            case 7:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Upside6.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Upside6.Value = result_tempVal;
                                                break;

                                            case 8:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Upside7.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Upside7.Value = result_tempVal;
                                                break;

                                            case 9:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Upside8.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Upside8.Value = result_tempVal;
                                                break;

                                            case 10:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Upside9.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Upside9.Value = result_tempVal;
                                                break;

                                            case 11:
                                                // Item 11 is the only MVAL value checked against the
                                                // sender. It is shown only when the reply's address
                                                // matches the channel chosen in
                                                // cboAtten_Comp_ChanSelect, with index 0 to 3 paired
                                                // with 0121, 0122, 0221 and 0222. With nothing
                                                // selected the index is -1, so no address matches
                                                // and the reply is ignored.
                                                if (((e.Addr == "0121") && (cboAtten_Comp_ChanSelect.SelectedIndex == 0)) ||
                                                   ((e.Addr == "0122") && (cboAtten_Comp_ChanSelect.SelectedIndex == 1)) ||
                            ((e.Addr == "0221") && (cboAtten_Comp_ChanSelect.SelectedIndex == 2)) ||
                            ((e.Addr == "0222") && (cboAtten_Comp_ChanSelect.SelectedIndex == 3)) )
                                                {
                                                    // The manual value uses the same combined two-byte
                                                    // form as items 1 to 10.
                                                    result_tempVal = result_MSBData * 256 + result_Z;
                                                    txtAtten_Manual.Text = result_tempVal.ToString("X");
                                                    sldrAtten_Manual.Value = result_tempVal;
                                                }
                                                break;
                                        }
                                        #endregion
                                        break;

                                    case 3:
                                        #region AGC Compensation Upside

                                        // Group 3 items 1 to 10 use the low byte alone for AGC
                                        // upside sliders 0 to 9. The high byte plays no part here.
                                        switch (result_Y)
                                        {
                                            case 1:
                                                // Example: a low byte of 0x7F shows "7F" and sets
                                                // the slider to 127.
                                                txtAGC_Comp_Upside0.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Upside0.Value = result_Z;
                                                break;

                                            case 2:
                                                txtAGC_Comp_Upside1.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Upside1.Value = result_Z;
                                                break;

                                            case 3:
                                                txtAGC_Comp_Upside2.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Upside2.Value = result_Z;
                                                break;

                                            case 4:
                                                txtAGC_Comp_Upside3.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Upside3.Value = result_Z;
                                                break;

                                            case 5:
                                                txtAGC_Comp_Upside4.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Upside4.Value = result_Z;
                                                break;

                                            case 6:
                                                txtAGC_Comp_Upside5.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Upside5.Value = result_Z;
                                                break;

                                            case 7:
                                                txtAGC_Comp_Upside6.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Upside6.Value = result_Z;
                                                break;

                                            case 8:
                                                txtAGC_Comp_Upside7.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Upside7.Value = result_Z;
                                                break;

                                            case 9:
                                                txtAGC_Comp_Upside8.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Upside8.Value = result_Z;
                                                break;

                                            case 10:
                                                txtAGC_Comp_Upside9.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Upside9.Value = result_Z;
                                                break;
                                        }
                                        #endregion
                                        break;

                                    case 4:
                                        #region RSSI Compensation Upside

                                        // Group 4 items 1 to 10 combine both bytes, as in group 2,
                                        // into RSSI upside sliders 0 to 9.
                                        switch (result_Y)
                                        {
                                            case 1:
                                                // Example: high 0x00, low 0xC8 gives 200, shown as
                                                // "C8". A zero high byte leaves just the low byte.
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Upside0.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Upside0.Value = result_tempVal;
                                                break;

                                            case 2:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Upside1.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Upside1.Value = result_tempVal;
                                                break;

                                            case 3:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Upside2.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Upside2.Value = result_tempVal;
                                                break;

                                            case 4:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Upside3.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Upside3.Value = result_tempVal;
                                                break;

                                            case 5:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Upside4.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Upside4.Value = result_tempVal;
                                                break;

                                            case 6:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Upside5.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Upside5.Value = result_tempVal;
                                                break;

                                            case 7:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Upside6.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Upside6.Value = result_tempVal;
                                                break;

                                            case 8:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Upside7.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Upside7.Value = result_tempVal;
                                                break;

                                            case 9:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Upside8.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Upside8.Value = result_tempVal;
                                                break;

                                            case 10:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Upside9.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Upside9.Value = result_tempVal;
                                                break;
                                        }
                                        #endregion
                                        break;

                                    case 5:
                                        #region Attenuator Compensation Down Side

                                        // Group 5 follows group 2 for the downside attenuator
                                        // sliders and combines both bytes. It has no item 11, so
                                        // no MVAL value in this group is tied to a channel
                                        // selection.
                                        switch (result_Y)
                                        {
                                            case 1:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Downside0.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Downside0.Value = result_tempVal;
                                                break;

                                            case 2:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Downside1.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Downside1.Value = result_tempVal;
                                                break;

                                            case 3:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Downside2.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Downside2.Value = result_tempVal;
                                                break;

                                            case 4:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Downside3.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Downside3.Value = result_tempVal;
                                                break;

                                            case 5:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Downside4.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Downside4.Value = result_tempVal;
                                                break;

                                            case 6:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Downside5.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Downside5.Value = result_tempVal;
                                                break;

                                            case 7:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Downside6.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Downside6.Value = result_tempVal;
                                                break;

                                            case 8:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Downside7.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Downside7.Value = result_tempVal;
                                                break;

                                            case 9:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Downside8.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Downside8.Value = result_tempVal;
                                                break;

                                            case 10:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtAtten_Comp_Downside9.Text = result_tempVal.ToString("X");
                                                sldrAtten_Comp_Downside9.Value = result_tempVal;
                                                break;
                                        }
                                        #endregion
                                        break;

                                    case 6:
                                        #region AGC Compensation Down Side

                                        // Group 6 follows group 3 for the downside AGC sliders and
                                        // uses only the low byte.
                                        switch (result_Y)
                                        {
                                            case 1:
                                                txtAGC_Comp_Downside0.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Downside0.Value = result_Z;
                                                break;

                                            case 2:
                                                txtAGC_Comp_Downside1.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Downside1.Value = result_Z;
                                                break;

                                            case 3:
                                                txtAGC_Comp_Downside2.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Downside2.Value = result_Z;
                                                break;

                                            case 4:
                                                txtAGC_Comp_Downside3.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Downside3.Value = result_Z;
                                                break;

                                            case 5:
                                                txtAGC_Comp_Downside4.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Downside4.Value = result_Z;
                                                break;

                                            case 6:
                                                txtAGC_Comp_Downside5.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Downside5.Value = result_Z;
                                                break;

                                            case 7:
                                                txtAGC_Comp_Downside6.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Downside6.Value = result_Z;
                                                break;

                                            case 8:
                                                txtAGC_Comp_Downside7.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Downside7.Value = result_Z;
                                                break;

                                            case 9:
                                                txtAGC_Comp_Downside8.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Downside8.Value = result_Z;
                                                break;

                                            case 10:
                                                txtAGC_Comp_Downside9.Text = result_Z.ToString("X");
                                                sldrAGC_Comp_Downside9.Value = result_Z;
                                                break;
                                        }
                                        #endregion
                                        break;

                                    case 7:
                                        #region RSSI Compensation Down Side

                                        // Group 7 follows group 4 for the downside RSSI sliders
                                        // and combines both bytes.
                                        switch (result_Y)
                                        {
                                            case 1:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Downside0.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Downside0.Value = result_tempVal;
                                                break;

                                            case 2:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Downside1.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Downside1.Value = result_tempVal;
                                                break;

                                            case 3:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Downside2.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Downside2.Value = result_tempVal;
                                                break;

                                            case 4:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Downside3.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Downside3.Value = result_tempVal;
                                                break;

                                            case 5:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Downside4.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Downside4.Value = result_tempVal;
                                                break;

                                            case 6:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Downside5.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Downside5.Value = result_tempVal;
                                                break;

                                            case 7:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Downside6.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Downside6.Value = result_tempVal;
                                                break;

                                            case 8:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Downside7.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Downside7.Value = result_tempVal;
                                                break;

                                            case 9:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Downside8.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Downside8.Value = result_tempVal;
                                                break;

                                            case 10:
                                                result_tempVal = result_MSBData * 256 + result_Z;
                                                txtRSSI_Comp_Downside9.Text = result_tempVal.ToString("X");
                                                sldrRSSI_Comp_Downside9.Value = result_tempVal;
                                                break;
                                        }
                                        #endregion
                                        break;
                                }
                                break;

                            // RLST shows one reading for the channel chosen in
                            // cboAFC_LoopStress_ChanSelect. Channels 1 to 4 pair with card
                            // addresses 0103, 0104, 0203 and 0204, and with Creater.Rcvr[0] to
                            // Rcvr[3]. With nothing selected the box is cleared and handling ends.
                            case "RLST": //Query Raw AFC Value - 0103,0104,0203,0204  

                                if (cboAFC_LoopStress_ChanSelect.SelectedItem == null)
                                {
                                    txtRawAFC.Text = "";
                                    break;
                                }

                                switch (cboAFC_LoopStress_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 1":
                                        // The reading is shown only when the receiver for this
                                        // channel has an RF name containing neither of the two
                                        // name fragments tested. For those receivers txtRawAFC
                                        // keeps its previous text. A null strNameRF throws and is
                                        // swallowed.
                                        if ((e.Addr == "0103") && !Creater.Rcvr[0].strNameRF.Contains("PCT603") && !Creater.Rcvr[0].strNameRF.Contains("PCT604"))
                                        {
                                            // Characters 1 to 3 are read as a decimal number, so
                                            // "087" shows "87". CmdData shorter than four
                                            // characters throws and is swallowed.
                                            txtRawAFC.Text = System.Convert.ToInt16(e.CmdData.Substring(1, 3)).ToString();
                                        }

                                        break;

                                    case "Channel 2":
                                        if ((e.Addr == "0104") && !Creater.Rcvr[1].strNameRF.Contains("PCT603") && !Creater.Rcvr[1].strNameRF.Contains("PCT604"))
                                        {
                                            txtRawAFC.Text = System.Convert.ToInt16(e.CmdData.Substring(1, 3)).ToString();
                                        }

                                        break;

                                    case "Channel 3":
                                        if ((e.Addr == "0203") && !Creater.Rcvr[2].strNameRF.Contains("PCT603") && !Creater.Rcvr[2].strNameRF.Contains("PCT604"))
                                        {
                                            txtRawAFC.Text = System.Convert.ToInt16(e.CmdData.Substring(1, 3)).ToString();
                                        }

                                        break;

                                    case "Channel 4":
                                        if ((e.Addr == "0204") && !Creater.Rcvr[3].strNameRF.Contains("PCT603") && !Creater.Rcvr[3].strNameRF.Contains("PCT604"))
                                        {
                                            txtRawAFC.Text = System.Convert.ToInt16(e.CmdData.Substring(1, 3)).ToString();
                                        }

                                        break;
                                }

                                break;

                            // CLST acknowledges a set command, and its first character tells which
                            // one. The reply's address is not checked, so an acknowledgement from
                            // any card that passed the filter above counts.
                            case "CLST": //Set AFC Monitoring Value - 0103,0104,0203,0204

                                if (e.CmdData.Substring(0, 1) == "U")
                                {
                                    // "U" and "L" only mark their limit buttons green. No
                                    // selection is changed for them.
                                    btnUpperLimit.BackColor = Color.LawnGreen;
                                }
                                else if (e.CmdData.Substring(0, 1) == "L")
                                {
                                    btnLowerLimit.BackColor = Color.LawnGreen;
                                }
                                else
                                {
                                    // Any other first character marks btnSetAFC green and moves
                                    // cboFreqOffset to its next entry. Each acknowledged set
                                    // therefore steps to the next offset in the list.
                                    btnSetAFC.BackColor = Color.LawnGreen;
                                    // The step wraps around. With four entries, index 3 goes back
                                    // to 0 and index 1 moves to 2. With nothing selected, index -1
                                    // plus one selects the first entry.
                                    if (cboFreqOffset.SelectedIndex == cboFreqOffset.Items.Count - 1)
                                    {
                                        cboFreqOffset.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        cboFreqOffset.SelectedIndex += 1;
                                    }
                                }

                                break;

                            // CBAL reports the balance state for the selected combiner. Combiner 1
                            // accepts replies from 0151 or 0105, and Combiner 2 accepts replies
                            // from 0251 or 0205.
                            case "CBAL":     //Set Combiner's Loop Balance ON/OFF - 0105/0205  

                                // With no combiner selected the reply is ignored entirely,
                                // including the preset store below.
                                if (cboCmbr_Cal_ChanSelect.SelectedItem == null)
                                {
                                    break;
                                }

                                switch (cboCmbr_Cal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Combiner 1":

                                        if ((e.Addr == "0151") || (e.Addr == "0105"))
                                        {
                                            // Only the first two characters are compared. "ON" and
                                            // "OF" are recognised, and any other text leaves
                                            // boolBalance and the button unchanged.
                                            if (e.CmdData.Substring(0, 2) == "ON")
                                            {
                                                // boolBalance mirrors the state last reported by the
                                                // card, not the state last requested.
                                                boolBalance = true;
                                                btnAGCBalance.BackColor = Color.LawnGreen;
                                                btnAGCBalance.Text = "ON";
                                            }
                                            else if (e.CmdData.Substring(0, 2) == "OF")
                                            {
                                                boolBalance = false;
                                                btnAGCBalance.BackColor = SystemColors.ControlDark;
                                                btnAGCBalance.Text = "OFF";
                                            }

                                            // For every matching reply, whatever its text, the
                                            // current sldrOffset value is copied into
                                            // Creater.Cmbr[0].Presets.Offset. The stored offset is
                                            // therefore whatever the slider showed when the
                                            // acknowledgement arrived.
                                            Creater.Cmbr[0].Presets.Offset = sldrOffset.Value;
                                        }
                                        break;

                                    case "Combiner 2":

                                        if ((e.Addr == "0251") || (e.Addr == "0205"))
                                        {
                                            if (e.CmdData.Substring(0, 2) == "ON")
                                            {
                                                boolBalance = true;
                                                btnAGCBalance.BackColor = Color.LawnGreen;
                                                btnAGCBalance.Text = "ON";
                                            }
                                            else if (e.CmdData.Substring(0, 2) == "OF")
                                            {
                                                boolBalance = false;
                                                btnAGCBalance.BackColor = SystemColors.ControlDark;
                                                btnAGCBalance.Text = "OFF";
                                            }
                                            // Same store for the second combiner, into
                                            // Creater.Cmbr[1].
                                            Creater.Cmbr[1].Presets.Offset = sldrOffset.Value;

                                        }

                                        break;
                                }
                                break;

                            // RLVL carries three readings as three high/low character pairs.
                            case "RLVL":  //Query Combiner's Balance Voltage - 0105/0205 

                                // A length other than six uses return, not break, so the method
                                // ends.
                                if (e.CmdData.Length != 6)
                                {
                                    return;
                                }

                                if ((e.Addr == "0105") || (e.Addr == "0205"))
                                {
                                    // Each character's code becomes one byte. Entries 0 and 1 form
                                    // the first reading, 2 and 3 the second, 4 and 5 the third.
                                    MSBArray[0] = System.Convert.ToChar(e.CmdData.Substring(0, 1));  //DAC MSB        
                                    MSBArray[1] = System.Convert.ToChar(e.CmdData.Substring(1, 1));  //DAC LSB
                                    MSBArray[2] = System.Convert.ToChar(e.CmdData.Substring(2, 1));  //ADC MSB
                                    MSBArray[3] = System.Convert.ToChar(e.CmdData.Substring(3, 1));  //ADC LSB        
                                    MSBArray[4] = System.Convert.ToChar(e.CmdData.Substring(4, 1));  //ADC MSB
                                    MSBArray[5] = System.Convert.ToChar(e.CmdData.Substring(5, 1));  //ADC LSB 

                                    // The loop visits pair starts 0, 2 and 4, and writes
                                    // Voltage[0], [1] and [2] through result_X / 2.
                                    for (result_X = 0; result_X < 6; result_X += 2)
                                    {
                                        // When bit 0x20 of the high byte is set, the low byte is
                                        // zeroed before the reading is formed. Example: high 0x24,
                                        // low 0x7F becomes high 0x24, low 0.
                                        if (System.Convert.ToBoolean(MSBArray[result_X] & 0x20))
                                        {
                                            MSBArray[result_X + 1] = 0;
                                        }

                                        // The low five bits of the high byte and the full low byte
                                        // form a count from 0 to 8191. High 0x24 masks to 0x04,
                                        // giving 4 * 256 + 0 = 1024.
                                        Voltage[result_X / 2] = ((MSBArray[result_X] & 0x1F) * 256 + MSBArray[result_X + 1]);
                                        // The count is scaled and rounded to three decimals. 1024
                                        // * 0.00146484375 = 1.5. The largest count, 8191, gives
                                        // 11.99853515625, which rounds to 11.999.
                                        Voltage[result_X / 2] = System.Math.Round((Voltage[result_X / 2] * 0.00146484375), 3);
                                    }


                                    // Without a selected combiner, the three boxes show just " V"
                                    // and the break ends handling.
                                    if (cboCmbr_Cal_ChanSelect.SelectedItem == null)
                                    {
                                        txtBalVoltage_CH1_In.Text = " V";
                                        txtBalVoltage_CH2_In.Text = " V";
                                        txtBalVoltage_CH2_Out.Text = " V";
                                        break;
                                    }

                                    // Only the combiner matching the sender is updated: 0105 for
                                    // Combiner 1 and 0205 for Combiner 2.
                                    switch (cboCmbr_Cal_ChanSelect.SelectedItem.ToString())
                                    {
                                        case "Combiner 1":
                                            if ((e.Addr == "0105"))
                                            {
                                                // Joining a double with " V" formats it using the
                                                // current culture. 1.5 shows as "1.5 V", or as "1,5
                                                // V" where the decimal separator is a comma.
                                                txtBalVoltage_CH1_In.Text = Voltage[0] + " V";
                                                txtBalVoltage_CH2_In.Text = Voltage[1] + " V";
                                                txtBalVoltage_CH2_Out.Text = Voltage[2] + " V";
                                            }
                                            break;

                                        case "Combiner 2":
                                            if ((e.Addr == "0205"))
                                            {
                                                txtBalVoltage_CH1_In.Text = Voltage[0] + " V";
                                                txtBalVoltage_CH2_In.Text = Voltage[1] + " V";
                                                txtBalVoltage_CH2_Out.Text = Voltage[2] + " V";

                                            }

                                            break;
                                    }
                                }

                                break;

                            // RCOM loads the reported offset into sldrOffset. It is ignored until
                            // Creater.bSystemUpdated is true, and CmdData must have at least five
                            // characters. Both early exits use return, so the method ends.
                            case "RCOM":  //Set Combiner's DAC Offset - 0105/0205

                                if (!(Creater.bSystemUpdated) || e.CmdData.Length < 5)
                                {
                                    return;
                                }

                                // Characters 1 to 4 are a decimal number, so "0250" sets the
                                // slider to 250. The sender's address is not checked.
                                sldrOffset.Value = System.Convert.ToInt16(e.CmdData.Substring(1, 4));
                                break;

                            // RDLT's first two characters are a step number counted from one.
                            // Subtracting one gives the combo index, so "03" selects index 2. The
                            // sender's address is not checked.
                            case "RDLT":  //Set Delta Attenuator Step  - 0105/0205  

                                cboDelta.SelectedIndex = System.Convert.ToInt16(e.CmdData.Substring(0, 2)) - 1;
                                break;

                            // RADC is handled for two address groups. The 0105/0205 group carries
                            // two readings in four characters and fills the raw voltage boxes. The
                            // 0151/0251 group carries three readings in six characters and fills
                            // the balance voltage boxes, decoded the same way as RLVL.
                            case "RADC":    //Query Raw RSSI Voltage Value - 0151/0251 

                                if ((e.Addr == "0105") || (e.Addr == "0205"))
                                {
                                    // No length check is made first. Fewer than four characters
                                    // throws at the first missing one and is swallowed.
                                    MSBArray[0] = System.Convert.ToChar(e.CmdData.Substring(0, 1));
                                    MSBArray[1] = System.Convert.ToChar(e.CmdData.Substring(1, 1));
                                    MSBArray[2] = System.Convert.ToChar(e.CmdData.Substring(2, 1));
                                    MSBArray[3] = System.Convert.ToChar(e.CmdData.Substring(3, 1));

                                    // Two pairs are decoded here, pair starts 0 and 2, into
                                    // Voltage[0] and Voltage[1]. The third Voltage entry is not
                                    // used in this group.
                                    for (result_X = 0; result_X < 4; result_X += 2)
                                    {
                                        // As in RLVL, bit 0x20 of the high byte zeroes the low
                                        // byte, even though that bit is not part of the count
                                        // masked below.
                                        if (System.Convert.ToBoolean(MSBArray[result_X] & 0x20))
                                        {
                                            MSBArray[result_X + 1] = 0;
                                        }

                                        // Only the low two bits of the high byte count here,
                                        // giving 0 to 1023. High 0x02, low 0x00 gives 512.
                                        Voltage[result_X / 2] = ((MSBArray[result_X] & 0x03) * 256 + MSBArray[result_X + 1]);
                                        // Scaled and rounded to two decimals. 512 * 0.0048828125 =
                                        // 2.5. The maximum, 1023, gives 4.9951171875, which rounds
                                        // to 5.
                                        Voltage[result_X / 2] = System.Math.Round((Voltage[result_X / 2] * 0.0048828125), 2);
                                    }

                                    // No combiner selected: both raw boxes show " V" and handling
                                    // ends.
                                    if (cboCmbr_Cal_ChanSelect.SelectedItem == null)
                                    {
                                        txtRawVoltage_CH1.Text = " V";
                                        txtRawVoltage_CH2.Text = " V";
                                        break;
                                    }

                                    // Combiner 1 takes only 0105 replies and Combiner 2 only 0205
                                    // replies. Both boxes are set together from one reply.
                                    switch (cboCmbr_Cal_ChanSelect.SelectedItem.ToString())
                                    {
                                        case "Combiner 1":
                                            if ((e.Addr == "0105"))
                                            {
                                                txtRawVoltage_CH1.Text = Voltage[0] + " V";
                                                txtRawVoltage_CH2.Text = Voltage[1] + " V";
                                            }
                                            break;

                                        case "Combiner 2":
                                            if ((e.Addr == "0205"))
                                            {
                                                txtRawVoltage_CH1.Text = Voltage[0] + " V";
                                                txtRawVoltage_CH2.Text = Voltage[1] + " V";

                                            }

                                            break;
                                    }

                                }
                                else if ((e.Addr == "0151") || (e.Addr == "0251")) //Combiner
                                {
                                    // Same six-character decoding and three-decimal scaling as
                                    // RLVL, but without RLVL's exact-length check. A shorter
                                    // payload throws at the first missing character and is
                                    // swallowed. Characters beyond the sixth are ignored.
                                    MSBArray[0] = System.Convert.ToChar(e.CmdData.Substring(0, 1));
                                    MSBArray[1] = System.Convert.ToChar(e.CmdData.Substring(1, 1));
                                    MSBArray[2] = System.Convert.ToChar(e.CmdData.Substring(2, 1));
                                    MSBArray[3] = System.Convert.ToChar(e.CmdData.Substring(3, 1));
                                    MSBArray[4] = System.Convert.ToChar(e.CmdData.Substring(4, 1));
                                    MSBArray[5] = System.Convert.ToChar(e.CmdData.Substring(5, 1));


                                    for (result_X = 0; result_X < 6; result_X += 2)
                                    {
                                        if (System.Convert.ToBoolean(MSBArray[result_X] & 0x20))
                                        {
                                            MSBArray[result_X + 1] = 0;
                                        }

                                        Voltage[result_X / 2] = ((MSBArray[result_X] & 0x1F) * 256 + MSBArray[result_X + 1]);
                                        Voltage[result_X / 2] = System.Math.Round((Voltage[result_X / 2] * 0.00146484375), 3);
                                    }

                                    if (cboCmbr_Cal_ChanSelect.SelectedItem == null)
                                    {
                                        txtBalVoltage_CH1_In.Text = " V";
                                        txtBalVoltage_CH2_In.Text = " V";
                                        txtBalVoltage_CH2_Out.Text = " V";
                                        break;
                                    }

                                    // Combiner 1 takes only 0151 replies and Combiner 2 only 0251
                                    // replies.
                                    switch (cboCmbr_Cal_ChanSelect.SelectedItem.ToString())
                                    {
                                        case "Combiner 1":
                                            if ((e.Addr == "0151"))
                                            {
                                                txtBalVoltage_CH1_In.Text = Voltage[0] + " V";
                                                txtBalVoltage_CH2_In.Text = Voltage[1] + " V";
                                                txtBalVoltage_CH2_Out.Text = Voltage[2] + " V";
                                            }
                                            break;

                                        case "Combiner 2":
                                            if ((e.Addr == "0251"))
                                            {
                                                txtBalVoltage_CH1_In.Text = Voltage[0] + " V";
                                                txtBalVoltage_CH2_In.Text = Voltage[1] + " V";
                                                txtBalVoltage_CH2_Out.Text = Voltage[2] + " V";

                                            }

                                            break;
                                    }
                                }

                                break;

                            // CVAL acknowledges calibration value commands. Character 0 picks the
                            // target. Targets '1', '2' and '3' turn their set buttons green and
                            // advance their combo to the next entry, with the same wraparound
                            // stepping as CLST. Any other first character changes nothing.
                            case "CVAL":
                                // Copies the first four characters. A payload shorter than four
                                // throws and is swallowed.
                                value_chr = e.CmdData.ToCharArray(0, 4);

                                switch (value_chr[0])
                                {
                                    case '0':
                                        // For target '0', character 2 gives the zero-offset state.
                                        // '0' shows it off in the default control colour and '1'
                                        // shows it on in red. Any other character leaves the
                                        // button unchanged.
                                        if (value_chr[2] == '0')
                                        {
                                            btnZeroAdjust.BackColor = System.Drawing.SystemColors.Control;
                                            btnZeroAdjust.Text = "Zero Offset Adjust OFF";
                                        }
                                        else if (value_chr[2] == '1')
                                        {
                                            btnZeroAdjust.BackColor = Color.Red;
                                            btnZeroAdjust.Text = "Zero Offset Adjust ON";
                                        }
                                        break;
                                    case '2':
                                        // '2' steps cboFO. The case labels are listed out of
                                        // numeric order, which does not change which branch runs.
                                        btnSetFO.BackColor = Color.LawnGreen;
                                        // Wraps from the last entry back to index 0. With nothing
                                        // selected, index -1 plus one selects the first entry.
                                        if (cboFO.SelectedIndex == cboFO.Items.Count - 1)
                                        {
                                            cboFO.SelectedIndex = 0;
                                        }
                                        else
                                        {
                                            cboFO.SelectedIndex += 1;
                                        }

                                        break;
                                    case '1':
                                        // '1' steps cboFMVidVolt with the same wraparound.
                                        btnSetFMVid.BackColor = Color.LawnGreen;
                                        if (cboFMVidVolt.SelectedIndex == cboFMVidVolt.Items.Count - 1)
                                            {
                                                cboFMVidVolt.SelectedIndex = 0;
                                            }
                                        else
                                        {
                                            cboFMVidVolt.SelectedIndex += 1;
                                        }
                                        break;

                                     case '3':
                                        // '3' steps cboFMDevFreq with the same wraparound.
                                        btnSetFMDev.BackColor = Color.LawnGreen;
                                        if (cboFMDevFreq.SelectedIndex == cboFMDevFreq.Items.Count - 1)
                                        {
                                            cboFMDevFreq.SelectedIndex = 0;
                                        }
                                        else
                                        {
                                            cboFMDevFreq.SelectedIndex += 1;
                                        }

                                        break;

                                }


                                break;

                            // RDP1 to RDP4 and RDC1 to RDC2 write txtFMDevVolt only while
                            // cboCMMCardCal_ChanSelect holds the matching entry: Channel 1 to 4
                            // for RDP, Combiner 1 and 2 for RDC. With nothing selected, any of
                            // them clears the box.
                            case "RDP1":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMDevVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 1":
                                        // The whole of CmdData is one decimal number, divided by
                                        // 1000 and rounded to two places. Math.Round on a decimal
                                        // rounds a midpoint to even, so "2345" shows "2.34 V" and
                                        // "2355" shows "2.36 V". Non-numeric text throws and is
                                        // swallowed.
                                        txtFMDevVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData) ) / 1000, 2).ToString() + " V";
                                        break;
                                }
                           
                                break;

                            // Same as RDP1, but shown only while Channel 2 is selected.
                            case "RDP2":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMDevVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 2":
                                        txtFMDevVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // Same as RDP1, but shown only while Channel 3 is selected.
                            case "RDP3":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMDevVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 3":
                                        txtFMDevVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // Same as RDP1, but shown only while Channel 4 is selected.
                            case "RDP4":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMDevVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 4":
                                        txtFMDevVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // Same conversion, shown only while Combiner 1 is selected.
                            case "RDC1":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMDevVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Combiner 1":
                                        txtFMDevVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // Same conversion, shown only while Combiner 2 is selected.
                            case "RDC2":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMDevVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Combiner 2":
                                        txtFMDevVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;


                            // RFMD puts its source in the first character: '1' to '4' for Channel
                            // 1 to 4, '5' and '6' for Combiner 1 and 2. A reply for a source other
                            // than the selected one leaves txtFMDevFreq unchanged.
                            case "RFMD":

                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                    {
                                        txtFMDevFreq.Text = "";
                                        break;
                                    }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 1":
                                        if(e.CmdData.Substring(0, 1) == "1")
                                        {
                                            // The rest of CmdData is divided by 1000 without
                                            // rounding and shown in MHz. "112500" with Channel 1
                                            // selected shows "12.5 MHz".
                                            txtFMDevFreq.Text = (Convert.ToDecimal(e.CmdData.Substring(1))  / 1000).ToString() + " MHz";

                                        }
                                        break;

                                    case "Channel 2":
                                        if (e.CmdData.Substring(0, 1) == "2")
                                        {
                                          txtFMDevFreq.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / 1000).ToString() + " MHz";
                                        }
                                        break;

                                    case "Channel 3":
                                        if (e.CmdData.Substring(0, 1) == "3")
                                        {
                                            txtFMDevFreq.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / 1000).ToString() + " MHz";
                                        }
                                        break;

                                    case "Channel 4":
                                        if (e.CmdData.Substring(0, 1) == "4")
                                        {
                                            txtFMDevFreq.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / 1000).ToString() + " MHz";
                                        }
                                        break;


                                    case "Combiner 1":
                                        if (e.CmdData.Substring(0, 1) == "5")
                                        {
                                            txtFMDevFreq.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / 1000).ToString() + " MHz";
                                        }
                                        break;

                                    case "Combiner 2":
                                        if (e.CmdData.Substring(0, 1) == "6")
                                        {
                                            txtFMDevFreq.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / 1000).ToString() + " MHz";
                                        }
                                        break;

                                    default:
                                        break;

                                }
                                break;

                            // RVP1 to RVP4 and RVC1 to RVC2 follow the RDP/RDC pattern but write
                            // txtFMVidVolt. The value is divided by 1000, rounded to two places
                            // and shown in volts, only for the matching selected channel or
                            // combiner.
                            case "RVP1":
                                 if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMVidVolt.Text = "";
                                    break;
                                }
                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 1":
                                        txtFMVidVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // Same as RVP1, but shown only while Channel 2 is selected.
                            case "RVP2":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMVidVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 2":
                                        txtFMVidVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // Same as RVP1, but shown only while Channel 3 is selected.
                            case "RVP3":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMVidVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 3":
                                        txtFMVidVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // Same as RVP1, but shown only while Channel 4 is selected.
                            case "RVP4":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMVidVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 4":
                                        txtFMVidVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // Same conversion, shown only while Combiner 1 is selected.
                            case "RVC1":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMVidVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Combiner 1":
                                        txtFMVidVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }
                                break;

                            // Same conversion, shown only while Combiner 2 is selected.
                            case "RVC2":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMVidVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Combiner 2":
                                        txtFMVidVolt.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;


                            // RVPP uses the RFMD layout, a source digit 1 to 6 followed by a
                            // decimal number, but writes txtFMVidCalVolt in volts.
                            case "RVPP":
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFMVidCalVolt.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 1":
                                        if (e.CmdData.Substring(0, 1) == "1")
                                        {

                                            // The number is divided by 1000 and not rounded.
                                            // "41250" with Channel 4 selected would show "1.25 V",
                                            // while this Channel 1 case needs a leading '1'.
                                            txtFMVidCalVolt.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / 1000).ToString() + " V";

                                        }
                                        break;

                                    case "Channel 2":
                                        if (e.CmdData.Substring(0, 1) == "2")
                                        {
                                            txtFMVidCalVolt.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / 1000).ToString() + " V";
                                        }
                                        break;

                                    case "Channel 3":
                                        if (e.CmdData.Substring(0, 1) == "3")
                                        {
                                            txtFMVidCalVolt.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / 1000).ToString() + " V";
                                        }
                                        break;

                                    case "Channel 4":
                                        if (e.CmdData.Substring(0, 1) == "4")
                                        {
                                            txtFMVidCalVolt.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / 1000).ToString() + " V";
                                        }
                                        break;


                                    case "Combiner 1":
                                        if (e.CmdData.Substring(0, 1) == "5")
                                        {

                                            txtFMVidCalVolt.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / 1000).ToString() + " V";

                                        }
                                        break;

                                    case "Combiner 2":
                                        if (e.CmdData.Substring(0, 1) == "6")
                                        {
                                            txtFMVidCalVolt.Text = (Convert.ToDecimal(e.CmdData.Substring(1)) / 1000).ToString() + " V";

                                        }
                                        break;

                                    default:
                                        break;

                                }
                                
                                break;
                                // RFO1 to RFO4 follow the RDP pattern for Channels 1 to 4 only,
                                // writing txtFOVolts rounded to two decimals in volts. A combiner
                                // selection leaves the box unchanged.
                                case "RFO1":

                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFOVolts.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 1":
                                        txtFOVolts.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // Same as RFO1, but shown only while Channel 2 is selected.
                            case "RFO2":

                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFOVolts.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 2":
                                        txtFOVolts.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // Same as RFO1, but shown only while Channel 3 is selected.
                            case "RFO3":
                                
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFOVolts.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 3":
                                        txtFOVolts.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // Same as RFO1, but shown only while Channel 4 is selected.
                            case "RFO4":

                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFOVolts.Text = "";
                                    break;
                                }

                                switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                {
                                    case "Channel 4":
                                        txtFOVolts.Text = Math.Round((Convert.ToDecimal(e.CmdData)) / 1000, 2).ToString() + " V";
                                        break;
                                }   
                                break;

                            // RFQO has a source digit 1 to 4 followed by a whole number shown in
                            // kilohertz. Combiner selections fall into the default case, so
                            // txtFOCal keeps its text.
                            case "RFQO":

                                // Unlike the other CMM branches, the empty-selection case uses
                                // if/else instead of an early break. The outcome is the same: the
                                // box is cleared and the case ends.
                                if (cboCMMCardCal_ChanSelect.SelectedItem == null)
                                {
                                    txtFOCal.Text = "";
                                }
                                else
                                {
                                    switch (cboCMMCardCal_ChanSelect.SelectedItem.ToString())
                                    {
                                        case "Channel 1":
                                            if (e.CmdData.Substring(0, 1) == "1")
                                            {
                                                // Convert.ToInt32 accepts a sign but no decimal
                                                // point. "2-15" with Channel 2 selected shows "-15
                                                // KHz", while "21.5" throws and is swallowed.
                                                txtFOCal.Text = Convert.ToInt32(e.CmdData.Substring(1)).ToString() + " KHz";
                                            }
                                            break;

                                        case "Channel 2":
                                            if (e.CmdData.Substring(0, 1) == "2")
                                            {
                                                txtFOCal.Text = Convert.ToInt32(e.CmdData.Substring(1)).ToString() + " KHz";
                                            }
                                            break;

                                        case "Channel 3":
                                            if (e.CmdData.Substring(0, 1) == "3")
                                            {
                                                txtFOCal.Text = Convert.ToInt32(e.CmdData.Substring(1)).ToString() + " KHz";
                                            }
                                            break;

                                        case "Channel 4":
                                            if (e.CmdData.Substring(0, 1) == "4")
                                            {
                                                txtFOCal.Text = Convert.ToInt32(e.CmdData.Substring(1)).ToString() + " KHz";
                                            }
                                            break;

                                        default:
                                            //do nothing for other Cards
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                    catch
                    {
                        //do nothing, error may happen
                    }
                }
            }
        }

        #endregion
    }

}
