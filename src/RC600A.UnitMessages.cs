/*
 * Keeps the main RC600A form in step with the units it hosts. PlaceWindows sizes and places the
 * receiver, combiner, AGC, tape and audio subcarrier panels according to which array slots are
 * filled. ClearSystem tears every unit down and empties those slots. Two socket event handlers
 * apply settings and commands that arrive from a chassis. The slot arrays Rcvr, Cmbr, AGCRcvr,
 * AGCCmbr, TapeChan and AudioSCChan are the shared state: a null slot means no unit, and the
 * layout code tests them before placing anything. The socket handlers re-post themselves onto the
 * UI thread before touching controls, and the ChanNDisabled methods are called from ClearSystem to
 * switch off the menu items of a removed channel.
 */
namespace RC600A
{
using System;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net;
using System.Net.Sockets;

public partial class RC600A : Form
{
        /// <summary>
        /// Layout comes only from which slots are non-null and from the static sizes on Receiver,
        /// Combiner, AGCReceiver, AGCCombiner, Tape and AudioSC, so it must run after the slots are
        /// filled. Slots Rcvr[0], Cmbr[0] and Rcvr[1] form the top row, and Rcvr[2], Cmbr[1] and
        /// Rcvr[3] form the bottom row. When SubSys1_Top exists, the main-form panels shift right
        /// by 9 and down by the top bar's height, and the form grows by 16.
        /// </summary>
        public void PlaceWindows()
        {
            // Set up Combiner Locations and Form Width
            if (Cmbr[0] != null)
            {
                if (SubSys1_Top != null)
                {
                    // With the frame, the combiner sits past the first receiver, plus a 10-pixel
                    // gap, plus the 9-pixel frame inset.
                    Cmbr[0].Left = Receiver.RcvrWidth + 10 + 9;
                    Cmbr[0].Top = 5 + SubSys1_Top.Height;
                    // Example with RcvrWidth 300 and CmbrWidth 200: 300 + 200 + 300 + 35 = 835,
                    // plus 16 for the frame gives 851, before the 5-pixel pad at the end of the
                    // method.
                    this.Width = Receiver.RcvrWidth + Combiner.CmbrWidth + Receiver.RcvrWidth + 35 + 16;
                }
                else
                {
                    Cmbr[0].Left = Receiver.RcvrWidth + 10;
                    Cmbr[0].Top = 5;
                    this.Width = Receiver.RcvrWidth + Combiner.CmbrWidth + Receiver.RcvrWidth + 35;
                }
                // The AGC view shows a combiner panel only when an AGC card is present or the
                // combiner's name matches one of these three model strings. The same test recurs
                // for each combiner and for placing the AGC receivers, so all copies must change
                // together.
                if (bAGCCardInstalled || Cmbr[0].strName == "PCDC602" || Cmbr[0].strName.Contains("PCDC603") || Cmbr[0].strName.Contains("DvCmbPrPtD"))
                {
                        AGCCmbr[0].Left = AGCReceiver.RcvrWidth + 10;
                        AGCCmbr[0].Top = 5;
                        AGCWindow.Width = AGCReceiver.RcvrWidth + AGCCombiner.CmbrWidth + AGCReceiver.RcvrWidth + 30;
                }
                else
                {
                        // Without an AGC combiner, the AGC window is sized like a two-receiver
                        // layout and the AGC combiner panel is hidden rather than removed.
                        AGCWindow.Width = AGCReceiver.RcvrWidth * 2 + 20;
                        AGCCmbr[0].Visible = false;
                }
            }
            else if (Rcvr[1] != null)
            {
                // Two receivers and no combiner give a width of two receivers plus gaps; a lone
                // receiver falls through to the last branch.
                if (SubSys1_Top != null)
                {
                    this.Width = Receiver.RcvrWidth * 2 + 25 + 16;
                }
                else
                {
                    this.Width = Receiver.RcvrWidth * 2 + 25;
                }
                AGCWindow.Width = AGCReceiver.RcvrWidth * 2 + 20;
            }
            else
            {
                this.Width = Receiver.RcvrWidth + 15;
                AGCWindow.Width = AGCReceiver.RcvrWidth + 10;
            }
            // This block runs after the top-row sizing, and when a second combiner exists it
            // overwrites this.Width and AGCWindow.Width. Its Top places it under the first row:
            // one combiner height, a 10 gap, two top-bar heights, one bottom-bar height and 3
            // pixels.
            if (Cmbr[1] != null)
            {
                Cmbr[1].Left = Receiver.RcvrWidth + 10 + 9;
                Cmbr[1].Top = Combiner.CmbrHeight + 10 + SubSys1_Top.Height * 2 + SubSys1_Bottom.Height + 3;
                this.Width = Receiver.RcvrWidth + Combiner.CmbrWidth + Receiver.RcvrWidth + 35 + 16;
                if (bAGCCardInstalled || Cmbr[1].strName == "PCDC602" || Cmbr[1].strName.Contains("PCDC603") || Cmbr[1].strName.Contains("DvCmbPrPtD"))
                {
                        AGCCmbr[1].Left = AGCReceiver.RcvrWidth + 10;
                        AGCCmbr[1].Top = AGCCombiner.CmbrHeight + 10;
                        AGCWindow.Width = AGCReceiver.RcvrWidth + AGCCombiner.CmbrWidth + AGCReceiver.RcvrWidth + 30;
                }
                else
                {
                        AGCWindow.Width = AGCReceiver.RcvrWidth * 2 + 20;
                        AGCCmbr[1].Visible = false;
                }
            }
            else if (Rcvr[3] != null)
            {
                this.Width = Receiver.RcvrWidth * 2 + 25 + 16;
                AGCWindow.Width = AGCReceiver.RcvrWidth * 2 + 20;
            }

            // Set up Receiver Screen Locations
            if (Rcvr[0] != null)
            {
                if (SubSys1_Top != null)
                {
                    Rcvr[0].Left = 0 + 9;
                    Rcvr[0].Top = 5 + SubSys1_Top.Height;
                }
                else
                {
                    Rcvr[0].Left = 0;
                    Rcvr[0].Top = 5;
                }
                // The AGC copies take no frame offset, so they sit at the unshifted position.
                AGCRcvr[0].Left = 0;
                AGCRcvr[0].Top = 5;
            }
            if (Rcvr[1] != null)
            {
                // The second receiver's left edge depends on whether a combiner fills the middle
                // column. The AGC view makes the same choice, but through the AGC combiner test
                // rather than through Cmbr[0]'s presence alone.
                if (Cmbr[0] != null)
                {
                    if (SubSys1_Top != null)
                        Rcvr[1].Left = Receiver.RcvrWidth + Combiner.CmbrWidth + 20 + 9;
                    else
                        Rcvr[1].Left = Receiver.RcvrWidth + Combiner.CmbrWidth + 20;
                    if (bAGCCardInstalled || Cmbr[0].strName == "PCDC602" || Cmbr[0].strName.Contains("PCDC603") || Cmbr[0].strName.Contains("DvCmbPrPtD"))
                    {
                        AGCRcvr[1].Left = AGCReceiver.RcvrWidth + AGCCombiner.CmbrWidth + 20;
                    }
                    else
                    {
                        AGCRcvr[1].Left = AGCReceiver.RcvrWidth + 10;
                    }
                }
                else
                {
                    if (SubSys1_Top != null)
                        Rcvr[1].Left = Receiver.RcvrWidth + 10 + 9;
                    else
                        Rcvr[1].Left = Receiver.RcvrWidth + 10;
                    AGCRcvr[1].Left = AGCReceiver.RcvrWidth + 10;
                }
                if (SubSys1_Top != null)
                    Rcvr[1].Top = 5 + SubSys1_Top.Height;
                else
                    Rcvr[1].Top = 5;
                AGCRcvr[1].Top = 5;
            }
            if (Rcvr[2] != null)
            {
                if (SubSys1_Top != null)
                {
                    Rcvr[2].Left = 0 + 9;
                    // Bottom-row top is the receiver height plus 10, then the frame bars above it
                    // (two top bars and one bottom bar) plus 3. Example with RcvrHeight 400 and
                    // bars of 20: 400 + 10 + 40 + 20 + 3 = 473.
                    Rcvr[2].Top = Receiver.RcvrHeight + 10 + SubSys1_Top.Height * 2 + SubSys1_Bottom.Height + 3;
                }
                else
                {
                    Rcvr[2].Left = 0;
                    Rcvr[2].Top = Receiver.RcvrHeight + 10;
                }
                AGCRcvr[2].Left = 0;
                // The AGC window has no frame, so its second row starts one receiver height plus
                // 10 down.
                AGCRcvr[2].Top = AGCReceiver.RcvrHeight + 10;
            }
            if (Rcvr[3] != null)
            {
                if (Cmbr[1] != null)
                {
                    if (SubSys1_Top != null)
                        Rcvr[3].Left = Receiver.RcvrWidth + Combiner.CmbrWidth + 20 + 9;
                    else
                        Rcvr[3].Left = Receiver.RcvrWidth + Combiner.CmbrWidth + 20;
                    if (bAGCCardInstalled || Cmbr[1].strName == "PCDC602" || Cmbr[1].strName.Contains("PCDC603") || Cmbr[1].strName.Contains("DvCmbPrPtD"))
                    {
                        AGCRcvr[3].Left = AGCReceiver.RcvrWidth + AGCCombiner.CmbrWidth + 20;
                    }
                    else
                    {
                        AGCRcvr[3].Left = AGCReceiver.RcvrWidth + 10;
                    }
                }
                else
                {
                    Rcvr[3].Left = Receiver.RcvrWidth + 10 + 9;
                    AGCRcvr[3].Left = AGCReceiver.RcvrWidth + 10;
                }
                if (SubSys1_Top != null)
                    Rcvr[3].Top = Receiver.RcvrHeight +  10 + SubSys1_Top.Height * 2 + SubSys1_Bottom.Height + 3;
                else
                    Rcvr[3].Top = Receiver.RcvrHeight + 10;
                AGCRcvr[3].Top = AGCReceiver.RcvrHeight + 10;
            }

            // Set up Form Height and Subsystems locations
            if (Rcvr[2] != null || Rcvr[3] != null || Cmbr[1] != null)
            {    // Slaved Receivers have Subsystems
                // Two receiver rows plus the top and bottom bars of both frames, with fixed gaps
                // and margins. Example with RcvrHeight 400 and bars of 20: 800 + 10 + 40 + 40 + 40
                // + 5 + 20 = 955.
                this.Height = Receiver.RcvrHeight * 2 + 10 + 40 + SubSys1_Top.Height * 2 + SubSys1_Bottom.Height * 2 + 5 + 20;
                AGCWindow.Height = AGCReceiver.RcvrHeight * 2 + 40;
                if (Cmbr[1] != null)
                {
                    // The horizontal bars span three columns when a second combiner exists and two
                    // otherwise. All four bars get the same width, which the right-bar placement
                    // below relies on.
                    SubSys1_Top.Width = Receiver.RcvrWidth + Combiner.CmbrWidth + Receiver.RcvrWidth + 35 + 4;
                    SubSys1_Bottom.Width = Receiver.RcvrWidth + Combiner.CmbrWidth + Receiver.RcvrWidth + 35 + 4;
                    SubSys2_Top.Width = Receiver.RcvrWidth + Combiner.CmbrWidth + Receiver.RcvrWidth + 35 + 4;
                    SubSys2_Bottom.Width = Receiver.RcvrWidth + Combiner.CmbrWidth + Receiver.RcvrWidth + 35 + 4;
                }
                else
                {
                    SubSys1_Top.Width = Receiver.RcvrWidth * 2 + 25 + 4;
                    SubSys1_Bottom.Width = Receiver.RcvrWidth * 2 + 25 + 4;
                    SubSys2_Top.Width = Receiver.RcvrWidth * 2 + 25 + 4;
                    SubSys2_Bottom.Width = Receiver.RcvrWidth * 2 + 25 + 4;
                }
                // The side bars cover one receiver height plus 7, so they meet the top and bottom
                // bars.
                SubSys1_Left.Height = Receiver.RcvrHeight + 5 + 2;
                SubSys1_Right.Height = Receiver.RcvrHeight + 5 + 2;
                SubSys2_Left.Height = Receiver.RcvrHeight + 5 + 2;
                SubSys2_Right.Height = Receiver.RcvrHeight + 5 + 2;

                SubSys1_Top.Top = 0;
                SubSys1_Left.Top = SubSys1_Top.Height;
                SubSys1_Right.Top = SubSys1_Top.Height;
                SubSys1_Bottom.Top = SubSys1_Top.Height + SubSys1_Left.Height;
                // The second frame starts below the first: a 5-pixel margin, the first top bar,
                // the receiver height, 2, the first bottom bar and 1.
                SubSys2_Top.Top = 5 + SubSys1_Top.Height + Receiver.RcvrHeight + 2 + SubSys1_Bottom.Height + 1;
                SubSys2_Left.Top = SubSys2_Top.Top + SubSys2_Top.Height;
                SubSys2_Right.Top = SubSys2_Top.Top + SubSys2_Top.Height;
                SubSys2_Bottom.Top = SubSys2_Top.Top + SubSys2_Top.Height + SubSys2_Left.Height;
                SubSys1_Left.Left = 0;
                // Right bars sit flush with the right end of the top bar. The second frame reuses
                // SubSys1 widths, which equal SubSys2's because every bar got the same width
                // above.
                SubSys1_Right.Left = SubSys1_Top.Width - SubSys1_Right.Width;
                SubSys1_Top.Left = 0;
                SubSys1_Bottom.Left = 0;
                SubSys2_Left.Left = 0;
                SubSys2_Right.Left = SubSys1_Top.Width - SubSys1_Right.Width;
                SubSys2_Top.Left = 0;
                SubSys2_Bottom.Left = 0;
            }
            else
            {
                // Single-row height is one receiver plus margins; the subsystem frame controls are
                // not repositioned in this case.
                this.Height = Receiver.RcvrHeight + 5 + 40 + 20;
                AGCWindow.Height = AGCReceiver.RcvrHeight + 37;
            }

            // Set up Tape Channels Locations
            if (TapeChan[0] != null && TapeChan[1] != null)
            {
                // The tape window fits one or two tape channels side by side, and channel 1 starts
                // at TapeWidth + 5.
                TapeWindow.Width = Tape.TapeWidth * 2 + 15;
                TapeWindow.Height = Tape.TapeHeight + 60;
            }
            else
            {
                TapeWindow.Width = Tape.TapeWidth + 15;
                TapeWindow.Height = Tape.TapeHeight + 60;
            }
            if (TapeChan[0] != null)
            {
                TapeChan[0].Left = 0;
                TapeChan[0].Top = 0;
            }
            if (TapeChan[1] != null)
            {
                TapeChan[1].Left = Tape.TapeWidth + 5;
                TapeChan[1].Top = 0;
            }

            // Set up Audio Subcarrier Config and Channel Locations
            if (AudioSCChan[0] != null && AudioSCChan[1] != null && AudioSCChan[2] != null)
            {
                // Each audio subcarrier window holds up to three channels in a row. Example with
                // AudioSCWidth 100: three channels give 320, two give 215, one gives 115. If slot
                // 0 is empty, the window is left unsized.
                AudioSCWindow[0].Width = AudioSC.AudioSCWidth * 3 + 20;
                AudioSCWindow[0].Height = AudioSC.AudioSCHeight + 55;
            }
            else if (AudioSCChan[0] != null && AudioSCChan[1] != null)
            {
                AudioSCWindow[0].Width = AudioSC.AudioSCWidth * 2 + 15;
                AudioSCWindow[0].Height = AudioSC.AudioSCHeight + 55;
            }
            else if (AudioSCChan[0] != null)
            {
                AudioSCWindow[0].Width = AudioSC.AudioSCWidth + 15;
                AudioSCWindow[0].Height = AudioSC.AudioSCHeight + 55;
            }
            // Channels 3 to 5 go in the second window and use the same sizing.
            if (AudioSCChan[3] != null && AudioSCChan[4] != null && AudioSCChan[5] != null)
            {
                AudioSCWindow[1].Width = AudioSC.AudioSCWidth * 3 + 20;
                AudioSCWindow[1].Height = AudioSC.AudioSCHeight + 55;
            }
            else if (AudioSCChan[3] != null && AudioSCChan[4] != null)
            {
                AudioSCWindow[1].Width = AudioSC.AudioSCWidth * 2 + 15;
                AudioSCWindow[1].Height = AudioSC.AudioSCHeight + 55;
            }
            else if (AudioSCChan[3] != null)
            {
                AudioSCWindow[1].Width = AudioSC.AudioSCWidth + 15;
                AudioSCWindow[1].Height = AudioSC.AudioSCHeight + 55;
            }
            if (AudioSCChan[0] != null)
            {
                AudioSCChan[0].Left = 0;
                AudioSCChan[0].Top = 0;
            }
            if (AudioSCChan[1] != null)
            {
                AudioSCChan[1].Left = AudioSC.AudioSCWidth + 5;
                AudioSCChan[1].Top = 0;
            }
            if (AudioSCChan[2] != null)
            {
                AudioSCChan[2].Left = AudioSC.AudioSCWidth * 2 + 10;
                AudioSCChan[2].Top = 0;
            }
            if (AudioSCChan[3] != null)
            {
                // Positions are relative to the channel's own window, so slots 3 to 5 restart at
                // the left edge like slots 0 to 2.
                AudioSCChan[3].Left = 0;
                AudioSCChan[3].Top = 0;
            }
            if (AudioSCChan[4] != null)
            {
                AudioSCChan[4].Left = AudioSC.AudioSCWidth + 5;
                AudioSCChan[4].Top = 0;
            }
            if (AudioSCChan[5] != null)
            {
                AudioSCChan[5].Left = AudioSC.AudioSCWidth * 2 + 10;
                AudioSCChan[5].Top = 0;
            }
            // Every path above assigns Width and Height outright, so this padding is added once
            // per call and does not build up when the method runs again.
            this.Width += 5;
            this.Height += 10;
        }

    /// <summary>
    /// Returns the form to an empty system. Card flags and calibration channels are cleared and the
    /// SDI and spectral windows are closed. Each filled unit slot then has its menu items disabled,
    /// its unit disposed through DisposeIt and its slot nulled, and the paired AGC slot is nulled
    /// as well. A later PlaceWindows call therefore sees no units.
    /// </summary>
    public void ClearSystem()
    {
        bCMMCardInstalled = false;
        bAGCCardInstalled = false;
        bNarrowBandCard[0] = false;
        bNarrowBandCard[1] = false;

        CalibrationWindow.ClearChans();

        // Each window is closed only if it exists and is not already disposed, so windows never
        // opened or already gone are skipped.
        if (SDI_CH1Window != null && !SDI_CH1Window.IsDisposed) SDI_CH1Window.Close();
        if (SDI_CH2Window != null && !SDI_CH2Window.IsDisposed) SDI_CH2Window.Close();
        if (SDI_CH3Window != null && !SDI_CH3Window.IsDisposed) SDI_CH3Window.Close();
        if (SDI_CH4Window != null && !SDI_CH4Window.IsDisposed) SDI_CH4Window.Close();
        if (SDI_CMB1Window != null && !SDI_CMB1Window.IsDisposed) SDI_CMB1Window.Close();
        if (SDI_CMB2Window != null && !SDI_CMB2Window.IsDisposed) SDI_CMB2Window.Close();
        if (Creater.SpectralWindow[0] != null && !Creater.SpectralWindow[0].IsDisposed) Creater.SpectralWindow[0].Close();
        if (Creater.SpectralWindow[1] != null && !Creater.SpectralWindow[1].IsDisposed) Creater.SpectralWindow[1].Close();
        if (Rcvr[0] != null)
        {
            // The count is set to zero in each filled block rather than decremented, so the result
            // is the same whichever slots were filled.
            intRcvrCount = 0;
            Chan1Disabled();
            Rcvr[0].DisposeIt();
            Rcvr[0] = null;
            AGCRcvr[0] = null;
        }
        if (Rcvr[1] != null)
        {
            intRcvrCount = 0;
            Chan2Disabled();
            Rcvr[1].DisposeIt();
            Rcvr[1] = null;
            AGCRcvr[1] = null;
        }
        if (Rcvr[2] != null)
        {
            intRcvrCount = 0;
            Chan3Disabled();
            Rcvr[2].DisposeIt();
            Rcvr[2] = null;
            AGCRcvr[2] = null;
            // Removing the third receiver also switches the subsystem frame off through
            // SubSys_Disable.
            SubSys_Disable();
        }
        if (Rcvr[3] != null)
        {
            intRcvrCount = 0;
            Chan4Disabled();
            Rcvr[3].DisposeIt();
            Rcvr[3] = null;
            AGCRcvr[3] = null;
        }
        if (Cmbr[0] != null)
        {
            intCmbrCount = 0;
            Comb1Disabled();
            Cmbr[0].DisposeIt();
            Cmbr[0] = null;
            AGCCmbr[0] = null;
        }
        if (Cmbr[1] != null)
        {
            intCmbrCount = 0;
            Comb2Disabled();
            Cmbr[1].DisposeIt();
            Cmbr[1] = null;
            AGCCmbr[1] = null;
        }
        if (TapeChan[0] != null)
        {
            intTapeCount = 0;
            Tape1Disabled();
            TapeChan[0].DisposeIt();
            TapeChan[0] = null;
        }
        if (TapeChan[1] != null)
        {
            intTapeCount = 0;
            Tape2Disabled();
            TapeChan[1].DisposeIt();
            TapeChan[1] = null;
        }
        // The audio channels are handled in groups of three per window. A card builds one, two
        // or three of them (see SetUpSystem), so slots 1 and 2 may be empty.
        if (AudioSCChan[0] != null)
        {
            intAudioSCCount = 0;
            AudioSC1Disabled();
            AudioSC2Disabled();
            AudioSC3Disabled();
            AudioSCChan[0].DisposeIt();
            AudioSCChan[0] = null;
            if (AudioSCChan[1] != null) AudioSCChan[1].DisposeIt();
            AudioSCChan[1] = null;
            if (AudioSCChan[2] != null) AudioSCChan[2].DisposeIt();
            AudioSCChan[2] = null;
            // The shared window goes with its first channel; when slot 0 is empty, this window is
            // left untouched.
            AudioSCWindow[0].DisposeIt();
            AudioSCWindow[0] = null;
        }
        if (AudioSCChan[3] != null)
        {
            intAudioSCCount = 0;
            AudioSC4Disabled();
            AudioSC5Disabled();
            AudioSC6Disabled(); 
            AudioSCChan[3].DisposeIt();
            AudioSCChan[3] = null;
            if (AudioSCChan[4] != null) AudioSCChan[4].DisposeIt();
            AudioSCChan[4] = null;
            if (AudioSCChan[5] != null) AudioSCChan[5].DisposeIt();
            AudioSCChan[5] = null;
            AudioSCWindow[1].DisposeIt();
            AudioSCWindow[1] = null;
        }
    }

    /// <summary>
    /// Handles typed messages from the chassis socket. When raised off the UI thread, it re-posts
    /// itself with BeginInvoke and returns, so the body runs on the form's thread. BeginInvoke does
    /// not wait, so the socket thread carries on before the message is applied. Messages for
    /// another chassis address are dropped. Each case casts DataObj to its expected type, and a
    /// payload of another type throws InvalidCastException, since only the SDI data case sits in a
    /// try.
    /// </summary>
    private void myChassisSocket_TCPCommand(object sender, TCPCommandEventArgs e)
    {
        if (this.InvokeRequired)
        {
            TCPCommandEventHandler TCPCommandHandler = new TCPCommandEventHandler(myChassisSocket_TCPCommand);
            this.BeginInvoke(TCPCommandHandler, new object[] { sender, e });
            return;
        }
        if (e.ChassisAddress == strIPAddress)
        {
            switch (e.CmdType)
            {
                // Status loads are accepted but not acted on here.
                case 0x81:      // Status Load
                    break;
                case 0x82:      // Snapshot Load
                    // Stores the slave flags, then applies them to the display.
                    SlaveConfig = (bool[]) e.DataObj;
                    UpdateSlaveConfig();
                    break;
                case 0x83:      // Naming Configuration
                    NamingWindow.SysNames = (SystemNaming)e.DataObj;
                    NamingWindow.UpdateSystemNames();
                    // The system name is copied out so the title built for the open-file message
                    // can use it.
                    strSystemName = NamingWindow.SysNames.SysName;
                    if (bool70MHzCard) RC100Window.Text = "Demod Control (" + e.ClientName + " //" + Creater.IPAddress + ")";
                    break;
                case 0x8e:      // Spectral Naming Configuration
                    NamingWindow.SpecNames = (SpectralNaming)e.DataObj;
                    NamingWindow.UpdateSpectralNames();
                    break;
                case 0x90:      // Load System Setting
                    SystemSetting = (SystemSettings)e.DataObj;
                    LoadSystemSettings();
                    break;
                case 0x91:      // Load SubSystem Setting
                    // Replaces the whole settings object, then applies only the subsystem named by
                    // e.Chan.
                    SystemSetting = (SystemSettings)e.DataObj;
                    LoadSubSystemSettings(e.Chan);
                    break;
                case 0x92:      // Load Receiver Setting
                    // Per-unit settings are merged into the stored SystemSettings at index e.Chan
                    // and then applied to the unit in that slot. e.Chan is used directly as the
                    // array index, so it must name a filled slot.
                    SystemSetting.SetRcvrSetting((RcvrSettings)e.DataObj, e.Chan);
                    LoadRcvrSettings(Rcvr[e.Chan]);
                    break;
                case 0x93:      // Load Combiner Setting
                    SystemSetting.SetCmbrSetting((CmbrSettings)e.DataObj, e.Chan);
                    LoadCmbrSettings(Cmbr[e.Chan]);
                    break;
                case 0x94:      // Load Tape Setting
                    SystemSetting.SetTapeSetting((TapeSettings)e.DataObj, e.Chan);
                    LoadTapeSettings(TapeChan[e.Chan]);
                    break;
                case 0x95:      // Load Audio Subcarrier Setting
                    SystemSetting.SetAudioSCSetting((AudioSCSettings)e.DataObj, e.Chan);
                    LoadAudioSCSettings(AudioSCChan[e.Chan]);
                    break;
                case 0x96:      // Load Demod Setting
                    SystemSetting.SetDemodSetting((DemodSettings)e.DataObj, e.Chan);
                    // Demod channels 0 to 3 belong to receivers and 4 and up to combiners, so Chan
                    // 4 maps to Cmbr[0] and Chan 5 to Cmbr[1].
                    if (e.Chan < 4)
                        LoadDemodSettings(Rcvr[e.Chan].Demod);
                    else
                        LoadDemodSettings(Cmbr[e.Chan - 4].Demod);
                    break;
                case 0x88:      // One Touch Presets
                    OTPresetConfig = (OneTouchPresetConfig)e.DataObj;
                    PresetConfigWindow.UpdatePresetButtonNames();
                    break;
                case 0x89:      // One Touch Presets for Subsystem 1
                    OTSubSys1PresetConfig = (OneTouchPresetConfig)e.DataObj;
                    SubSys1PresetConfigWindow.UpdatePresetButtonNames();
                    break;
                case 0x8a:      // One Touch Presets for Subsystem 2
                    OTSubSys2PresetConfig = (OneTouchPresetConfig)e.DataObj;
                    SubSys2PresetConfigWindow.UpdatePresetButtonNames();
                    break;
                case 0xb1:      // Set Log AGC Setting
                    boolOnlyAGCA = (bool)e.DataObj;
                    // The logger checkbox is updated only if that window is open; the flag is
                    // stored either way.
                    if (Creater.AGCDataLogger != null && !Creater.AGCDataLogger.IsDisposed)
                        Creater.AGCDataLogger.chkboxOnlyAGCA.Checked = boolOnlyAGCA;
                    break;
                case 0x97:      // Open File has been sent
                    strFileName = (string)e.DataObj;

                    string strRank = "";
                    string strType = "";
                    // Builds the title suffix from the connection: rank (P) or (S), then type
                    // (FC), (SO), (NP), (RQ) or (RL). An unlisted value leaves that part empty.
                    if (myChassisSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Primary)
                        strRank = "(P)";
                    else if (myChassisSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Secondary)
                        strRank = "(S)";
                    if (myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.FullCtrl)
                        strType = "(FC)";
                    else if (myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.StatusOnly)
                        strType = "(SO)";
                    else if (myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.None)
                        strType = "(NP)";
                    else if (myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.RequestPending)
                        strType = "(RQ)";
                    else if (myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.RemoteLockout)
                        strType = "(RL)";
                    // Example: file a.cfg, system name Site and a primary full-control connection
                    // give (a.cfg) Site, then // and IPAddress, then (P)(FC).
                    this.Text = "(" + strFileName + ") " + strSystemName + " //" + IPAddress + " " + strRank + strType;
                    break;
                case 0xd0:      // SDI Channel Configuration
                    bool[] SDIConfig = (bool[])e.DataObj;
                    // Indices 0 to 3 are the four channels and 4 and 5 the two combiners. The menu
                    // changes only when at least one entry is true; an all-false configuration
                    // leaves the current menu state as it was.
                    if (SDIConfig[0] || SDIConfig[1] || SDIConfig[4] || SDIConfig[2] || SDIConfig[3] || SDIConfig[5])
                    {
                        menuItemSDI.Enabled = true;
                        menuItemSDI_CH1.Enabled = SDIConfig[0];
                        menuItemSDI_CH2.Enabled = SDIConfig[1];
                        menuItemSDI_CMB1.Enabled = SDIConfig[4];
                        menuItemSDI_CH3.Enabled = SDIConfig[2];
                        menuItemSDI_CH4.Enabled = SDIConfig[3];
                        menuItemSDI_CMB2.Enabled = SDIConfig[5];
                    }
                    // With the 70 MHz card, the combiner 1 SDI item is forced off even if it was
                    // enabled just above.
                    if (bool70MHzCard) menuItemSDI_CMB1.Enabled = false;
                    break;
                case 0xd1:      // SDI Data
                    try
                    {
                        byte[] SDIPacket = (byte[])e.DataObj;
                        // The first byte names the target and the rest is the payload; a 5-byte
                        // packet starting with 2 sends 4 bytes to OnCommandSDI_CH3. An empty
                        // packet gives an array length of -1, which throws and is swallowed by the
                        // catch, as is any failure inside the SDI handlers. A selector above 5 is
                        // ignored.
                        byte[] SDIData = new byte[SDIPacket.Length - 1];
                        Array.Copy(SDIPacket, 1, SDIData, 0, SDIData.Length);
                        switch (SDIPacket[0])
                        {
                            case 0:
                                OnCommandSDI_CH1(SDIData);
                                break;
                            case 1:
                                OnCommandSDI_CH2(SDIData);
                                break;
                            case 2:
                                OnCommandSDI_CH3(SDIData);
                                break;
                            case 3:
                                OnCommandSDI_CH4(SDIData);
                                break;
                            case 4:
                                OnCommandSDI_CMB1(SDIData);
                                break;
                            case 5:
                                OnCommandSDI_CMB2(SDIData);
                                break;
                        }
                    }
                    catch
                    {
                    }
                    break;
                case 0xe0:      // IRIG Card Status
                    // Only the installed flag is kept from the IRIG status.
                    isIRIGinstalled = ((IRIGCardArgs)e.DataObj).CardInstalled;
                    break;
            }
        }
    }

    /// <summary>
    /// Handles text commands made of a command name, an address and a data string. Threading and
    /// address filtering follow the typed handler. The whole switch sits in a try with an empty
    /// catch, so a command for an empty slot, with empty data or with non-numeric data is dropped
    /// silently, possibly after part of it was applied.
    /// </summary>
    private void myChassisSocket_Command(object sender, CommandEventArgs e)
    {
        if (this.InvokeRequired)
        {
            CommandEventHandler CommandHandler = new CommandEventHandler(myChassisSocket_Command);
            this.BeginInvoke(CommandHandler, new object[] { sender, e });
            return;
        }

        if (e.ChassisAddress == strIPAddress)
        {
            try
            {
                switch (e.Cmd)
                {
                    case "RAMP":
                        // RAMP sets AM polarity. Addresses 0103 and 0104 are receivers 0 and 1,
                        // 0203 and 0204 are receivers 2 and 3, and 0105 and 0205 are combiners 0
                        // and 1.
                        switch (e.Addr)
                        {
                            case "0103":
                                // Only the first character is stored, but the menu checks change
                                // only when CmdData is exactly N or I; data such as Nx stores N
                                // and leaves the checks alone. Empty data makes Substring throw,
                                // ending the command before anything is stored.
                                Rcvr[0].Presets.AMPol = System.Convert.ToChar(e.CmdData.Substring(0, 1));
                                if (e.CmdData == "N")
                                {
                                    Chan1Normal.Checked = true;
                                    Chan1Inverted.Checked = false;
                                }
                                else if (e.CmdData == "I")
                                {
                                    Chan1Normal.Checked = false;
                                    Chan1Inverted.Checked = true;
                                }
                                break;
                            case "0104":
                                Rcvr[1].Presets.AMPol = System.Convert.ToChar(e.CmdData.Substring(0, 1));
                                if (e.CmdData == "N")
                                {
                                    Chan2Normal.Checked = true;
                                    Chan2Inverted.Checked = false;
                                }
                                else if (e.CmdData == "I")
                                {
                                    Chan2Normal.Checked = false;
                                    Chan2Inverted.Checked = true;
                                }
                                break;
                            case "0203":
                                Rcvr[2].Presets.AMPol = System.Convert.ToChar(e.CmdData.Substring(0, 1));
                                if (e.CmdData == "N")
                                {
                                    Chan3Normal.Checked = true;
                                    Chan3Inverted.Checked = false;
                                }
                                else if (e.CmdData == "I")
                                {
                                    Chan3Normal.Checked = false;
                                    Chan3Inverted.Checked = true;
                                }
                                break;
                            case "0204":
                                Rcvr[3].Presets.AMPol = System.Convert.ToChar(e.CmdData.Substring(0, 1));
                                if (e.CmdData == "N")
                                {
                                    Chan4Normal.Checked = true;
                                    Chan4Inverted.Checked = false;
                                }
                                else if (e.CmdData == "I")
                                {
                                    Chan4Normal.Checked = false;
                                    Chan4Inverted.Checked = true;
                                }
                                break;
                            case "0105":
                                Cmbr[0].Presets.AMPol = System.Convert.ToChar(e.CmdData.Substring(0, 1));
                                // Combiners use 1 for normal and 0 for inverted rather than N and
                                // I.
                                if (e.CmdData == "1")
                                {
                                    Cmbr1Normal.Checked = true;
                                    Cmbr1Inverted.Checked = false;
                                }
                                else if (e.CmdData == "0")
                                {
                                    Cmbr1Normal.Checked = false;
                                    Cmbr1Inverted.Checked = true;
                                }
                                break;
                            case "0205":
                                Cmbr[1].Presets.AMPol = System.Convert.ToChar(e.CmdData.Substring(0, 1));
                                if (e.CmdData == "1")
                                {
                                    Cmbr2Normal.Checked = true;
                                    Cmbr2Inverted.Checked = false;
                                }
                                else if (e.CmdData == "0")
                                {
                                    Cmbr2Normal.Checked = false;
                                    Cmbr2Inverted.Checked = true;
                                }
                                break;
                        }
                        break;
                    case "RREF":
                        switch (e.Addr)
                        {
                            case "0103":
                                // The reference applies to every filled receiver slot, and the
                                // menu shows 0 as external and 1 as internal. Non-numeric data
                                // throws at the first filled slot, so no receiver and no menu item
                                // changes.
                                for (int i=0; i < 4; i++)
                                {
                                    if (Rcvr[i] != null)
                                    {
                                        Rcvr[i].Presets.Reference = System.Convert.ToInt32(e.CmdData);
                                    }
                                }
                                if (e.CmdData == "0")
                                {
                                    Internal.Checked = false;
                                    External.Checked = true;
                                }
                                else if (e.CmdData == "1")
                                {
                                    Internal.Checked = true;
                                    External.Checked = false;
                                }
                                break;
                        }
                        break;
                }
            }
            catch
            {

            }
        }
    }

    /// <summary>
    /// Reads and writes the form title, which the open-file message otherwise builds from file
    /// name, system name and connection.
    /// </summary>
    public string SystemText
    {
        get
        {
            return this.Text;
        }
        set
        {
            this.Text = value;
        }
    }

    /// <summary>
    /// Drops the channel's outgoing command target and greys out its menu items. Reference,
    /// SystemLoad and SystemSave are shared, so disabling any one channel turns them off, and these
    /// methods never re-enable anything. Ch2_Chan1, Ch3_Chan1 and Ch4_Chan1 from the other
    /// channels' groups go off too.
    /// </summary>
    public void Chan1Disabled()
    {
        CmdsOutChan1 = null;
        Reference.Enabled = false;
        SystemLoad.Enabled = false;
        SystemSave.Enabled = false;
        Chan1AM.Enabled = false;
        Chan1Load.Enabled = false;
        Chan1Save.Enabled = false;
        DemodChan1Load.Enabled = false;
        DemodChan1Save.Enabled = false;
        Chan1_to.Enabled = false;
        Ch1_None.Enabled = false;
        Ch2_Chan1.Enabled = false;
        Ch3_Chan1.Enabled = false;
        Ch4_Chan1.Enabled = false;
    }
    /// <summary>
    /// Same pattern for channel 2, which also disables SlavedRcvrs.
    /// </summary>
    public void Chan2Disabled()
    {
        CmdsOutChan2 = null;
        Reference.Enabled = false;
        SystemLoad.Enabled = false;
        SystemSave.Enabled = false;
        Chan2AM.Enabled = false;
        Chan2Load.Enabled = false;
        Chan2Save.Enabled = false;
        DemodChan2Load.Enabled = false;
        DemodChan2Save.Enabled = false;
        SlavedRcvrs.Enabled = false;
        Chan2_to.Enabled = false;
        Ch2_None.Enabled = false;
        Ch1_Chan2.Enabled = false;
        Ch3_Chan2.Enabled = false;
        Ch4_Chan2.Enabled = false;
    }
    /// <summary>
    /// Same pattern for channel 3, covering the items named for channel 3 in every group.
    /// </summary>
    public void Chan3Disabled()
    {
        CmdsOutChan3 = null;
        Reference.Enabled = false;
        SystemLoad.Enabled = false;
        SystemSave.Enabled = false;
        Chan3AM.Enabled = false;
        Chan3Load.Enabled = false;
        Chan3Save.Enabled = false;
        DemodChan3Load.Enabled = false;
        DemodChan3Save.Enabled = false;
        Chan3_to.Enabled = false;
        Ch3_None.Enabled = false;
        Ch1_Chan3.Enabled = false;
        Ch2_Chan3.Enabled = false;
        Ch4_Chan3.Enabled = false;
    }
    /// <summary>
    /// Same pattern for channel 4, which also switches off subsystem load and save, both subsystem
    /// preset bars and both preset configuration items.
    /// </summary>
    public void Chan4Disabled()
    {
        CmdsOutChan4 = null;
        Reference.Enabled = false;
        SystemLoad.Enabled = false;
        SystemSave.Enabled = false;
        Chan4AM.Enabled = false;
        Chan4Load.Enabled = false;
        Chan4Save.Enabled = false;
        DemodChan4Load.Enabled = false;
        DemodChan4Save.Enabled = false;
        SubSystemsLoad.Enabled = false;
        SubSystemsSave.Enabled = false;
        SubSystem1PresetBar.Enabled = false;
        SubSystem2PresetBar.Enabled = false;
        SubSystem1PresetConfig.Enabled = false;
        SubSystem2PresetConfig.Enabled = false;
        Chan4_to.Enabled = false;
        Ch4_None.Enabled = false;
        Ch1_Chan4.Enabled = false;
        Ch2_Chan4.Enabled = false;
        Ch3_Chan4.Enabled = false;
    }

}//class
}//namespace
