/*
 * Shows and edits AM settings (filter frequency, impedance, polarity, polarity gain and AM select)
 * for up to four receiver channels and two combiners on one chassis. When the form is shown,
 * AM_Filter_Shown walks Creater.SystemCards to decide which group boxes to reveal, builds one
 * Commands object per card it finds, and calls RAMF, RAMP, RAMI and RAMS on them. The chassis
 * socket later raises Command events carrying those same command names. myChassisSocket_Command
 * writes each reply into its control with that control's change handler detached, then copies it
 * into the matching Rcvr or Cmbr preset. User edits run the other way: each change handler updates
 * the same preset field and calls the matching CAM* method on that channel's Commands object. The
 * socket subscription lives from the constructor to OnClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace RC600A
{
    /// <summary>
    /// A dialog with four identical channel groups (CH.1 to CH.4) and two smaller combiner groups
    /// (CMB.1, CMB.2), all hidden until AM_Filter_Shown finds the hardware behind them. Each
    /// group's controls map to index 0-3 of Creater.Rcvr or index 0-1 of Creater.Cmbr, and to one
    /// Commands field.
    /// </summary>
    public class AM_Filter : Form
    {
        /// <summary>
        /// The owning RC600A object. Every preset write and every Commands object goes through it,
        /// and its IPAddress is compared with each incoming event so that only this chassis's
        /// replies are applied.
        /// </summary>
        private RC600A Creater;
        private GroupBox grpBoxCH2;
        private Label lblAMSelectCH2;
        public ComboBox cboAMSelectCH2;
        private GroupBox grpBoxPolGainCH2;
        private TextBox txtPolGainCH2;
        private TrackBar sldrPolGainCH2;
        private Label lblPolCH2;
        public ComboBox cboPolCH2;
        private Label lblImpCH2;
        public ComboBox cboImpCH2;
        private Label label4;
        /// <summary>
        /// CmdsOutChan1 to CmdsOutChan4 are set in AM_Filter_Shown only when the matching card
        /// reports version 1.5 or later, at the same moment their group box is made visible. The
        /// change handlers call them directly, so their controls must only be reachable while the
        /// group box is shown. The second loop in AM_Filter_Shown checks for null before using
        /// them.
        /// </summary>
        private Commands CmdsOutChan2;
        private Commands CmdsOutChan1;
        private Commands CmdsOutChan3;
        private Commands CmdsOutChan4;
        private GroupBox grpBoxCH3;
        private Label lblAMSelectCH3;
        public ComboBox cboAMSelectCH3;
        private GroupBox grpBoxPolGainCH3;
        private TextBox txtPolGainCH3;
        private TrackBar sldrPolGainCH3;
        private Label lblPolCH3;
        public ComboBox cboPolCH3;
        private Label lblImpCH3;
        public ComboBox cboImpCH3;
        private Label label8;
        private GroupBox grpBoxCH4;
        private Label lblAMSelectCH4;
        public ComboBox cboAMSelectCH4;
        private GroupBox grpBoxPolGainCH4;
        private TextBox txtPolGainCH4;
        private TrackBar sldrPolGainCH4;
        private Label lblPolCH4;
        public ComboBox cboPolCH4;
        private Label lblImpCH4;
        public ComboBox cboImpCH4;
        private Label label12;
        /// <summary>
        /// CmdsOutCmbr1 and CmdsOutCmbr2 are created only for a card at lower address 5 whose Name
        /// contains DvCmbPrPtD. They are built from one address and always used through the
        /// overloads that take true.
        /// </summary>
        private Commands CmdsOutCmbr1;
        private Commands CmdsOutCmbr2;
        /// <summary>
        /// Every address myChassisSocket_Command accepts. Entries 0-3 match the channel Commands
        /// objects' first address (frequency and polarity replies). Entries 4-7 match their second
        /// address (impedance, gain and select replies). Entries 8-9 are the combiners. The switch
        /// tests addresses again for each command, so adding an entry here alone changes nothing.
        /// </summary>
        private string[] CardAddress = { "0103", "0104", "0203", "0204", "0121", "0122", "0221", "0222", "0105", "0205" };
        private IContainer components;
        private NumericUpDown numUpDnChan2;
        private NumericUpDown numUpDnChan3;
        private NumericUpDown numUpDnChan4;
        private NumericUpDown numUpDnCmbr1;
        private NumericUpDown numUpDnCmbr2;
        private GroupBox grpBoxCH1;
        private NumericUpDown numUpDnChan1;
        private Label lblFilterCH1;
        private Label lblImpCH1;
        public ComboBox cboImpCH1;
        public ComboBox cboPolCH1;
        private Label lblPolCH1;
        private GroupBox grpBoxPolGainCH1;
        private TextBox txtPolGainCH1;
        private TrackBar sldrPolGainCH1;
        private Label lblAMSelectCH1;
        public ComboBox cboAMSelectCH1;
        private GroupBox groupBoxCMB1;
        private Label lblFilterCMB1;
        private GroupBox groupBoxCMB2;
        private Label lblFilterCMB2;
        private Label lblPolCMB1;
        public ComboBox cboPolCMB1;
        private Label lblPolCMB2;
        public ComboBox cboPolCMB2;


        /// <summary>
        /// InitializeComponent runs before the Command subscription because the handler writes to
        /// controls that would still be null if an event arrived first.
        /// </summary>
        public AM_Filter(RC600A myCreater)
        {
            InitializeComponent();
            Creater = myCreater;
            // From here on, replies for this chassis reach the form until OnClosing removes this
            // same handler.
            Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
        }

        /// <summary>
        /// Removing with a newly created delegate works because delegate equality compares target
        /// and method. Without this step, the socket would keep a reference to the closed form and
        /// keep calling into its disposed controls.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
            base.OnClosing(e);
        }
		
        /// <summary>
        /// Applies one reply from the chassis socket to the form. It first moves onto the UI
        /// thread, then filters by chassis and card address, then dispatches on e.Cmd. Each branch
        /// picks the control by e.Addr, writes e.CmdData into it and updates the preset. An address
        /// that is listed but not handled by a given command falls through with no effect; for
        /// example, RAMI arriving for 0103 is ignored.
        /// </summary>
        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
        	// The socket may raise the event on another thread. BeginInvoke queues the same call
        	// on the UI thread without waiting, and that second call arrives with InvokeRequired
        	// false and continues below.
        	if (this.InvokeRequired)
        	{
        		CommandEventHandler d = new CommandEventHandler(myChassisSocket_Command);
				this.BeginInvoke(d, sender, e);
				return;
			}
            // Several chassis may share the socket, so events from any other IP address are
            // dropped before any control is touched.
            if (e.ChassisAddress == Creater.IPAddress)
            {
                if (CardAddress[0] == e.Addr || CardAddress[1] == e.Addr || CardAddress[2] == e.Addr || CardAddress[3] == e.Addr ||
                        CardAddress[4] == e.Addr || CardAddress[5] == e.Addr || CardAddress[6] == e.Addr || CardAddress[7] == e.Addr ||
                        CardAddress[8] == e.Addr || CardAddress[9] == e.Addr)
                {
                    switch (e.Cmd)
                    {
                        case "RAMF":
                            // Example: RAMF with data 1000 for 0103 detaches the handler, sets the
                            // box to 1000, reattaches it and stores 1000 in Rcvr[0]. Because the
                            // handler was off, no CAMF is sent back. Data outside the box's
                            // 30..30000 range makes the Value setter throw
                            // ArgumentOutOfRangeException, and non-numeric data throws in
                            // Convert.ToDecimal.
                            if (e.Addr == "0103")
                            {
                                numUpDnChan1.ValueChanged -= new EventHandler(this.numUpDnChan1_ValueChanged);
                                numUpDnChan1.Value = Convert.ToDecimal(e.CmdData);
                                numUpDnChan1.ValueChanged += new EventHandler(this.numUpDnChan1_ValueChanged);
                                // The preset is read back from the control rather than parsed
                                // again, so it always matches what the box shows.
                                Creater.Rcvr[0].Presets.AMFilterFreq = numUpDnChan1.Value;
                            }
                            else if (e.Addr == "0104")
                            {
                                numUpDnChan2.ValueChanged -= new EventHandler(this.numUpDnChan2_ValueChanged);
                                numUpDnChan2.Value = Convert.ToDecimal(e.CmdData);
                                numUpDnChan2.ValueChanged += new EventHandler(this.numUpDnChan2_ValueChanged);
                                Creater.Rcvr[1].Presets.AMFilterFreq = numUpDnChan2.Value;
                            }
                            else if (e.Addr == "0203")
                            {
                                numUpDnChan3.ValueChanged -= new EventHandler(this.numUpDnChan3_ValueChanged);
                                numUpDnChan3.Value = Convert.ToDecimal(e.CmdData);
                                numUpDnChan3.ValueChanged += new EventHandler(this.numUpDnChan3_ValueChanged);
                                Creater.Rcvr[2].Presets.AMFilterFreq = numUpDnChan3.Value;
                            }
                            else if (e.Addr == "0204")
                            {
                                numUpDnChan4.ValueChanged -= new EventHandler(this.numUpDnChan4_ValueChanged);
                                numUpDnChan4.Value = Convert.ToDecimal(e.CmdData);
                                numUpDnChan4.ValueChanged += new EventHandler(this.numUpDnChan4_ValueChanged);
                                Creater.Rcvr[3].Presets.AMFilterFreq = numUpDnChan4.Value;
                            }
                            else if (e.Addr == "0105")
                            {
                                // Combiner replies arrive on the combiner's own address (0105 or
                                // 0205) and land in Creater.Cmbr rather than Creater.Rcvr.
                                numUpDnCmbr1.ValueChanged -= new EventHandler(this.numUpDnCmbr1_ValueChanged);
                                numUpDnCmbr1.Value = Convert.ToDecimal(e.CmdData);
                                numUpDnCmbr1.ValueChanged += new EventHandler(this.numUpDnCmbr1_ValueChanged);
                                Creater.Cmbr[0].Presets.AMFilterFreq = numUpDnCmbr1.Value;
                            }
                            else if (e.Addr == "0205")
                            {
                                numUpDnCmbr2.ValueChanged -= new EventHandler(this.numUpDnCmbr2_ValueChanged);
                                numUpDnCmbr2.Value = Convert.ToDecimal(e.CmdData);
                                numUpDnCmbr2.ValueChanged += new EventHandler(this.numUpDnCmbr2_ValueChanged);
                                Creater.Cmbr[1].Presets.AMFilterFreq = numUpDnCmbr2.Value;
                            }
                            break;
                        // Impedance replies use the second card addresses (x21/x22), not the
                        // channel addresses. Data is taken as a list index: 0 selects HIGH and 1
                        // selects LOW. A value of 2 or more throws because each list holds two
                        // items.
                        case "RAMI":
                            if (e.Addr == "0121")
                            {
                                cboImpCH1.SelectedIndexChanged -= new EventHandler(this.cboImpCH1_SelectedIndexChanged);
                                cboImpCH1.SelectedIndex = Convert.ToInt16(e.CmdData);
                                cboImpCH1.SelectedIndexChanged += new EventHandler(this.cboImpCH1_SelectedIndexChanged);
                                // The stored value is the control's resulting SelectedIndex, so
                                // the preset and the combo box cannot disagree.
                                Creater.Rcvr[0].Presets.AMImp = cboImpCH1.SelectedIndex;
                            }
                            else if (e.Addr == "0122")
                            {
                                cboImpCH2.SelectedIndexChanged -= new EventHandler(this.cboImpCH2_SelectedIndexChanged);
                                cboImpCH2.SelectedIndex = Convert.ToInt16(e.CmdData);
                                cboImpCH2.SelectedIndexChanged += new EventHandler(this.cboImpCH2_SelectedIndexChanged);
                                Creater.Rcvr[1].Presets.AMImp = cboImpCH2.SelectedIndex;
                            }
                            else if (e.Addr == "0221")
                            {
                                cboImpCH3.SelectedIndexChanged -= new EventHandler(this.cboImpCH3_SelectedIndexChanged);
                                cboImpCH3.SelectedIndex = Convert.ToInt16(e.CmdData);
                                cboImpCH3.SelectedIndexChanged += new EventHandler(this.cboImpCH3_SelectedIndexChanged);
                                Creater.Rcvr[2].Presets.AMImp = cboImpCH3.SelectedIndex;
                            }
                            else if (e.Addr == "0222")
                            {
                                cboImpCH4.SelectedIndexChanged -= new EventHandler(this.cboImpCH4_SelectedIndexChanged);
                                cboImpCH4.SelectedIndex = Convert.ToInt16(e.CmdData);
                                cboImpCH4.SelectedIndexChanged += new EventHandler(this.cboImpCH4_SelectedIndexChanged);
                                Creater.Rcvr[3].Presets.AMImp = cboImpCH4.SelectedIndex;
                            }
                            break;
                        case "RAMP":
                            if (e.Addr == "0103")
                            {
                                cboPolCH1.SelectedIndexChanged -= new EventHandler(this.cboPolCH1_SelectedIndexChanged);
                                if (e.CmdData == "N") cboPolCH1.SelectedIndex = 0;
                                else if (e.CmdData == "I") cboPolCH1.SelectedIndex = 1;
                                cboPolCH1.SelectedIndexChanged += new EventHandler(this.cboPolCH1_SelectedIndexChanged);
                                Creater.Rcvr[0].Presets.AMPol = Convert.ToChar(e.CmdData);
                            }
                            else if (e.Addr == "0104")
                            {
                                cboPolCH2.SelectedIndexChanged -= new EventHandler(this.cboPolCH2_SelectedIndexChanged);
                                if (e.CmdData == "N") cboPolCH2.SelectedIndex = 0;
                                else if (e.CmdData == "I") cboPolCH2.SelectedIndex = 1;
                                cboPolCH2.SelectedIndexChanged += new EventHandler(this.cboPolCH2_SelectedIndexChanged);
                                Creater.Rcvr[1].Presets.AMPol = Convert.ToChar(e.CmdData);
                            }
                            else if (e.Addr == "0203")
                            {
                                cboPolCH3.SelectedIndexChanged -= new EventHandler(this.cboPolCH3_SelectedIndexChanged);
                                if (e.CmdData == "N") cboPolCH3.SelectedIndex = 0;
                                else if (e.CmdData == "I") cboPolCH3.SelectedIndex = 1;
                                cboPolCH3.SelectedIndexChanged += new EventHandler(this.cboPolCH3_SelectedIndexChanged);
                                Creater.Rcvr[2].Presets.AMPol = Convert.ToChar(e.CmdData);
                            }
                            else if (e.Addr == "0204")
                            {
                                cboPolCH4.SelectedIndexChanged -= new EventHandler(this.cboPolCH4_SelectedIndexChanged);
                                if (e.CmdData == "N") cboPolCH4.SelectedIndex = 0;
                                else if (e.CmdData == "I") cboPolCH4.SelectedIndex = 1;
                                cboPolCH4.SelectedIndexChanged += new EventHandler(this.cboPolCH4_SelectedIndexChanged);
                                Creater.Rcvr[3].Presets.AMPol = Convert.ToChar(e.CmdData);
                            }
                            else if (e.Addr == "0105")
                            {
                                // The combiner lists read POS and NEG but use the same N/I letters
                                // and index mapping as the channels.
                                cboPolCMB1.SelectedIndexChanged -= new EventHandler(this.cboPolCMB1_SelectedIndexChanged);
                                if (e.CmdData == "N") cboPolCMB1.SelectedIndex = 0;
                                else if (e.CmdData == "I") cboPolCMB1.SelectedIndex = 1;
                                cboPolCMB1.SelectedIndexChanged += new EventHandler(this.cboPolCMB1_SelectedIndexChanged);
                                Creater.Cmbr[0].Presets.AMPol = Convert.ToChar(e.CmdData);
                            }
                            else if (e.Addr == "0205")
                            {
                                cboPolCMB2.SelectedIndexChanged -= new EventHandler(this.cboPolCMB2_SelectedIndexChanged);
                                if (e.CmdData == "N") cboPolCMB2.SelectedIndex = 0;
                                else if (e.CmdData == "I") cboPolCMB2.SelectedIndex = 1;
                                cboPolCMB2.SelectedIndexChanged += new EventHandler(this.cboPolCMB2_SelectedIndexChanged);
                                Creater.Cmbr[1].Presets.AMPol = Convert.ToChar(e.CmdData);
                            }
                            break;
                        // No handler is detached here. The slider's ValueChanged only refreshes
                        // the text box, and CAML is sent only on KeyUp or MouseUp, so a value set
                        // from code is never sent back. Unlike the other cases, no preset field is
                        // written. Data above the slider's Maximum of 4095 or below 0 throws.
                        case "RAML":
                            if (e.Addr == "0121")
                            {
                                sldrPolGainCH1.Value = Convert.ToInt16(e.CmdData);
                            }
                            else if (e.Addr == "0122")
                            {
                                sldrPolGainCH2.Value = Convert.ToInt16(e.CmdData);
                            }
                            else if (e.Addr == "0221")
                            {
                                sldrPolGainCH3.Value = Convert.ToInt16(e.CmdData);
                            }
                            else if (e.Addr == "0222")
                            {
                                sldrPolGainCH4.Value = Convert.ToInt16(e.CmdData);
                            }
                            break;
                        // AM select follows the same detach-write-reattach pattern as impedance.
                        // Index 0 is INT, 1 is EXT, and any other index past the list throws.
                        case "RAMS":
                            if(e.Addr == "0121")
                            {
                                cboAMSelectCH1.SelectedIndexChanged -= new EventHandler(this.cboAMSelectCH1_SelectedIndexChanged);
                                cboAMSelectCH1.SelectedIndex = Convert.ToInt16(e.CmdData);
                                cboAMSelectCH1.SelectedIndexChanged += new EventHandler(this.cboAMSelectCH1_SelectedIndexChanged);
                                Creater.Rcvr[0].Presets.AMSelect = cboAMSelectCH1.SelectedIndex;
                            }
                            else if (e.Addr == "0122")
                            {
                                cboAMSelectCH2.SelectedIndexChanged -= new EventHandler(this.cboAMSelectCH2_SelectedIndexChanged);
                                cboAMSelectCH2.SelectedIndex = Convert.ToInt16(e.CmdData);
                                cboAMSelectCH2.SelectedIndexChanged += new EventHandler(this.cboAMSelectCH2_SelectedIndexChanged);
                                Creater.Rcvr[1].Presets.AMSelect = cboAMSelectCH2.SelectedIndex;
                            }
                            else if (e.Addr == "0221")
                            {
                                cboAMSelectCH3.SelectedIndexChanged -= new EventHandler(this.cboAMSelectCH3_SelectedIndexChanged);
                                cboAMSelectCH3.SelectedIndex = Convert.ToInt16(e.CmdData);
                                cboAMSelectCH3.SelectedIndexChanged += new EventHandler(this.cboAMSelectCH3_SelectedIndexChanged);
                                Creater.Rcvr[2].Presets.AMSelect = cboAMSelectCH3.SelectedIndex;
                            }
                            else if (e.Addr == "0222")
                            {
                                cboAMSelectCH4.SelectedIndexChanged -= new EventHandler(this.cboAMSelectCH4_SelectedIndexChanged);
                                cboAMSelectCH4.SelectedIndex = Convert.ToInt16(e.CmdData);
                                cboAMSelectCH4.SelectedIndexChanged += new EventHandler(this.cboAMSelectCH4_SelectedIndexChanged);
                                Creater.Rcvr[3].Presets.AMSelect = cboAMSelectCH4.SelectedIndex;
                            }
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Runs once the form is visible. The first loop reveals each channel or combiner group
        /// whose card is present and new enough, creates its Commands object and calls its RAM*
        /// methods. The second loop looks at the x21/x22 cards and either calls RAMI and RAMS for
        /// them or hides the impedance, gain and select controls. The form is then resized to fit
        /// the visible groups.
        /// </summary>
        private void AM_Filter_Shown(object sender, EventArgs e)
        {
            int i = 0;
            double myVersion = 0;
            double myExactVer = 0;
            // The scan stops at the first null entry, so SystemCards must hold a null after its
            // last card; a completely full array would run past its end and throw.
            while (Creater.SystemCards[i] != null)
            {
                if (Creater.SystemCards[i].UpperAddr == 1 && Creater.SystemCards[i].LowerAddr == 3)
                {
                    // Skips the first character and parses the next four with the invariant
                    // culture. A version string whose second to fifth characters are 2.10 yields
                    // 2.1 whatever the PC's decimal separator. A string shorter than five
                    // characters throws, and one that is not numeric there throws FormatException.
                    myVersion = Convert.ToDouble(Creater.SystemCards[i].Version.Substring(1, 4), CultureInfo.InvariantCulture);
                    // For CH1 and CH2 both version bands do the same thing. Below 1.5 the group
                    // stays hidden and CmdsOutChan1 stays null, which later also disables the
                    // RAMI/RAMS path in the second loop.
                    if (myVersion >= 2.1)
                    {
                        grpBoxCH1.Visible = true;
                        // The first two addresses are CardAddress entries 0 and 4, so replies for
                        // this channel come back as 0103 (frequency, polarity) and 0121
                        // (impedance, gain, select).
                        CmdsOutChan1 = new Commands(Creater, "0103", "0121", "0101", false);
                        CmdsOutChan1.RAMF();
                        CmdsOutChan1.RAMP();
                    }
                    else if (myVersion >= 1.5)
                    {
                        grpBoxCH1.Visible = true;
                        CmdsOutChan1 = new Commands(Creater, "0103", "0121", "0101", false);
                        CmdsOutChan1.RAMF();
                        CmdsOutChan1.RAMP();
                    }
                }
                else if (Creater.SystemCards[i].UpperAddr == 1 && Creater.SystemCards[i].LowerAddr == 4)
                {
                    myVersion = Convert.ToDouble(Creater.SystemCards[i].Version.Substring(1, 4), CultureInfo.InvariantCulture);
                    if (myVersion >= 2.1)
                    {
                        grpBoxCH2.Visible = true;
                        CmdsOutChan2 = new Commands(Creater, "0104", "0122", "0102", false);
                        CmdsOutChan2.RAMF();
                        CmdsOutChan2.RAMP();
                    }
                    else if (myVersion >= 1.5)
                    {
                        grpBoxCH2.Visible = true;
                        CmdsOutChan2 = new Commands(Creater, "0104", "0122", "0102", false);
                        CmdsOutChan2.RAMF();
                        CmdsOutChan2.RAMP();
                    }
                }
                else if (Creater.SystemCards[i].UpperAddr == 2 && Creater.SystemCards[i].LowerAddr == 3)
                {
                    myVersion = Convert.ToDouble(Creater.SystemCards[i].Version.Substring(1, 4), CultureInfo.InvariantCulture);
                    if (myVersion >= 2.1)
                    {
                        // For CH3 and CH4 at version 2.1 or later, RAMI and RAMS are also called
                        // here, before the second loop runs. The second loop may then call them
                        // again when the 0221/0222 card also qualifies.
                        grpBoxCH3.Visible = true;
                        CmdsOutChan3 = new Commands(Creater, "0203", "0221", "0201", false);
                        CmdsOutChan3.RAMF();
                        CmdsOutChan3.RAMP();
                        CmdsOutChan3.RAMI();
                        CmdsOutChan3.RAMS();
                    }
                    else if (myVersion >= 1.5)
                    {
                        grpBoxCH3.Visible = true;
                        CmdsOutChan3 = new Commands(Creater, "0203", "0221", "0201", false);
                        CmdsOutChan3.RAMF();
                        CmdsOutChan3.RAMP();
                    }
                }
                else if (Creater.SystemCards[i].UpperAddr == 2 && Creater.SystemCards[i].LowerAddr == 4)
                {
                    myVersion = Convert.ToDouble(Creater.SystemCards[i].Version.Substring(1, 4), CultureInfo.InvariantCulture);
                    if (myVersion >= 2.1)
                    {
                        grpBoxCH4.Visible = true;
                        CmdsOutChan4 = new Commands(Creater, "0204", "0222", "0202", false);
                        CmdsOutChan4.RAMF();
                        CmdsOutChan4.RAMP();
                        CmdsOutChan4.RAMI();
                        CmdsOutChan4.RAMS();
                    }
                    else if (myVersion >= 1.5)
                    {
                        grpBoxCH4.Visible = true;
                        CmdsOutChan4 = new Commands(Creater, "0204", "0222", "0202", false);
                        CmdsOutChan4.RAMF();
                        CmdsOutChan4.RAMP();
                    }
                }
                else if (Creater.SystemCards[i].UpperAddr == 1 && Creater.SystemCards[i].LowerAddr == 5)
                {
                    // A combiner group is shown only when the card's Name contains this text; no
                    // version check is made for combiners.
                    if (Creater.SystemCards[i].Name.Contains("DvCmbPrPtD"))
                    {
                        groupBoxCMB1.Visible = true;
                        CmdsOutCmbr1 = new Commands(Creater, "0105");
                        CmdsOutCmbr1.RAMF(true);
                        CmdsOutCmbr1.RAMP(true);
                    }
                }
                else if (Creater.SystemCards[i].UpperAddr == 2 && Creater.SystemCards[i].LowerAddr == 5)
                {
                    if (Creater.SystemCards[i].Name.Contains("DvCmbPrPtD"))
                    {
                        groupBoxCMB2.Visible = true;
                        CmdsOutCmbr2 = new Commands(Creater, "0205");
                        CmdsOutCmbr2.RAMF(true);
                        CmdsOutCmbr2.RAMP(true);
                    }
                }
                i++;
            }
            // This second pass must come after the first, because it depends on the CmdsOutChan
            // objects that the first pass created.
            i = 0;
            while (Creater.SystemCards[i] != null)
            {
                if (Creater.SystemCards[i].UpperAddr == 1 && Creater.SystemCards[i].LowerAddr == 21)
                {
                    // The x21/x22 card has its own version. Impedance, gain and select are used
                    // only when that card is at 2.1 or later and its channel was set up in the
                    // first pass.
                    myExactVer = Convert.ToDouble(Creater.SystemCards[i].Version.Substring(1, 4), CultureInfo.InvariantCulture);
                    if (myExactVer >= 2.1 && CmdsOutChan1 != null)
                    {
                        CmdsOutChan1.RAMI();
                        CmdsOutChan1.RAMS();
                    }
                    else
                    {
                        // Example: a 0121 card reporting 2.0 hides the impedance, gain and AM
                        // select controls for CH1, leaving filter and polarity usable. If no 0121
                        // card exists at all, nothing is hidden and the controls stay visible with
                        // default values.
                        lblImpCH1.Visible = false;
                        cboImpCH1.Visible = false;
                        grpBoxPolGainCH1.Visible = false;
                        lblAMSelectCH1.Visible = false;
                        cboAMSelectCH1.Visible = false;
                    }
                }
                else if (Creater.SystemCards[i].UpperAddr == 1 && Creater.SystemCards[i].LowerAddr == 22)
                {
                    myExactVer = Convert.ToDouble(Creater.SystemCards[i].Version.Substring(1, 4), CultureInfo.InvariantCulture);
                    if (myExactVer >= 2.1 && CmdsOutChan2 != null)
                    {
                        CmdsOutChan2.RAMI();
                        CmdsOutChan2.RAMS();
                    }
                    else
                    {
                        lblImpCH2.Visible = false;
                        cboImpCH2.Visible = false;
                        grpBoxPolGainCH2.Visible = false;
                        lblAMSelectCH2.Visible = false;
                        cboAMSelectCH2.Visible = false;
                    }
                }
                else if (Creater.SystemCards[i].UpperAddr == 2 && Creater.SystemCards[i].LowerAddr == 21)
                {
                    myExactVer = Convert.ToDouble(Creater.SystemCards[i].Version.Substring(1, 4), CultureInfo.InvariantCulture);
                    if (myExactVer >= 2.1 && CmdsOutChan3 != null)
                    {
                        CmdsOutChan3.RAMI();
                        CmdsOutChan3.RAMS();
                    }
                    else
                    {
                        lblImpCH3.Visible = false;
                        cboImpCH3.Visible = false;
                        grpBoxPolGainCH3.Visible = false;
                        lblAMSelectCH3.Visible = false;
                        cboAMSelectCH3.Visible = false;
                    }
                }
                else if (Creater.SystemCards[i].UpperAddr == 2 && Creater.SystemCards[i].LowerAddr == 22)
                {
                    myExactVer = Convert.ToDouble(Creater.SystemCards[i].Version.Substring(1, 4), CultureInfo.InvariantCulture);
                    if (myExactVer >= 2.1 && CmdsOutChan4 != null)
                    {
                        CmdsOutChan4.RAMI();
                        CmdsOutChan4.RAMS();
                    }
                    else
                    {
                        lblImpCH4.Visible = false;
                        cboImpCH4.Visible = false;
                        grpBoxPolGainCH4.Visible = false;
                        lblAMSelectCH4.Visible = false;
                        cboAMSelectCH4.Visible = false;
                    }
                }
                i++;
            }
            // The six conditions are mutually exclusive, so at most one of them resizes the form.
            // Example: only CH1 and CH2 visible gives 419 by 269. Any combination not listed, such
            // as CH1 to CH3 only, keeps the 804 by 303 client size set in InitializeComponent.
            if (grpBoxCH1.Visible == true && grpBoxCH2.Visible == true && grpBoxCH3.Visible == true && grpBoxCH4.Visible == true &&
                            groupBoxCMB1.Visible == true && groupBoxCMB2.Visible == true)
            {
                this.Width = 820;
                this.Height = 341;
            }
            if (grpBoxCH1.Visible == true && grpBoxCH2.Visible == true && grpBoxCH3.Visible == true && grpBoxCH4.Visible == true &&
                            groupBoxCMB1.Visible == false && groupBoxCMB2.Visible == false)
            {
                this.Width = 820;
                this.Height = 269;
            }
            if (grpBoxCH1.Visible == true && grpBoxCH2.Visible == true && grpBoxCH3.Visible == false && grpBoxCH4.Visible == false &&
                            groupBoxCMB1.Visible == true && groupBoxCMB2.Visible == false)
            {
                this.Width = 419;
                this.Height = 341;
            }
            if (grpBoxCH1.Visible == true && grpBoxCH2.Visible == true && grpBoxCH3.Visible == false && grpBoxCH4.Visible == false &&
                            groupBoxCMB1.Visible == false && groupBoxCMB2.Visible == false)
            {
                this.Width = 419;
                this.Height = 269;
            }
            if (grpBoxCH1.Visible == true && grpBoxCH2.Visible == false && grpBoxCH3.Visible == false && grpBoxCH4.Visible == false &&
                            groupBoxCMB1.Visible == false && groupBoxCMB2.Visible == false)
            {
                this.Width = 219;
                this.Height = 268;
            }
            if (grpBoxCH1.Visible == false && grpBoxCH2.Visible == false && grpBoxCH3.Visible == false && grpBoxCH4.Visible == false &&
                            groupBoxCMB1.Visible == true && groupBoxCMB2.Visible == false)
            {
                this.Width = 419;
                this.Height = 341;
            }
            if (grpBoxCH1.Visible == false && grpBoxCH2.Visible == false && grpBoxCH3.Visible == false && grpBoxCH4.Visible == false &&
                            groupBoxCMB1.Visible == true && groupBoxCMB2.Visible == true)
            {
                this.Width = 820;
                this.Height = 341;
            }
        }
        /// <summary>
        /// Each user edit first updates the preset and then sends CAMF with the decimal's ToString
        /// text, so 1500 goes out as 1500. It is not raised by RAMF replies, because that path
        /// detaches this handler before writing.
        /// </summary>
        private void numUpDnChan1_ValueChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[0].Presets.AMFilterFreq = numUpDnChan1.Value;
            CmdsOutChan1.CAMF(numUpDnChan1.Value.ToString());
        }

        /// <summary>
        /// Sends the raw index as text: 0 for HIGH, 1 for LOW.
        /// </summary>
        private void cboImpCH1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[0].Presets.AMImp = cboImpCH1.SelectedIndex;
            CmdsOutChan1.CAMI(cboImpCH1.SelectedIndex.ToString());
        }

        /// <summary>
        /// Pol starts as N so that a cleared selection (index -1) still sends a valid letter. Index
        /// 0 sends N and index 1 sends I, mirroring the RAMP mapping in myChassisSocket_Command.
        /// </summary>
        private void cboPolCH1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            char Pol = 'N';
            if (cboPolCH1.SelectedIndex == 0) Pol = 'N';
            else if (cboPolCH1.SelectedIndex == 1) Pol = 'I';
            Creater.Rcvr[0].Presets.AMPol = Pol;
            CmdsOutChan1.CAMP(Pol.ToString());
        }

        /// <summary>
        /// The gain text box is read-only. Moving focus to the slider means arrow keys adjust the
        /// gain, and their KeyUp then sends it.
        /// </summary>
        private void txtPolGainCH1_Enter(object sender, System.EventArgs e)
        {
            sldrPolGainCH1.Focus();
        }

        /// <summary>
        /// Only mirrors the value for display, which is why RAML replies can set the slider without
        /// detaching anything.
        /// </summary>
        private void sldrPolGainCH1_ValueChanged(object sender, System.EventArgs e)
        {
            txtPolGainCH1.Text = sldrPolGainCH1.Value.ToString();
        }

        /// <summary>
        /// D4 pads to four digits: a value of 64 goes out as 0064 and 4095 stays 4095. Sending on
        /// key release, not on ValueChanged, gives one command per keystroke instead of one per
        /// intermediate value.
        /// </summary>
        private void sldrPolGainCH1_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOutChan1.CAML(sldrPolGainCH1.Value.ToString("D4"));
        }

        /// <summary>
        /// A mouse drag sends only the value at release, however many ValueChanged events the drag
        /// raised.
        /// </summary>
        private void sldrPolGainCH1_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOutChan1.CAML(sldrPolGainCH1.Value.ToString("D4"));
        }

        /// <summary>
        /// Sends 0 for INT or 1 for EXT and stores the same index in Rcvr[0].
        /// </summary>
        private void cboAMSelectCH1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[0].Presets.AMSelect = cboAMSelectCH1.SelectedIndex;
            CmdsOutChan1.CAMS(cboAMSelectCH1.SelectedIndex.ToString());
        }

        /// <summary>
        /// CH2 to CH4 repeat the CH1 handlers, with Rcvr index 1, 2 or 3 and CmdsOutChan2, 3 or 4
        /// respectively.
        /// </summary>
        private void numUpDnChan2_ValueChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[1].Presets.AMFilterFreq = numUpDnChan2.Value;
            CmdsOutChan2.CAMF(numUpDnChan2.Value.ToString());
        }

        private void cboImpCH2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[1].Presets.AMImp = cboImpCH2.SelectedIndex;
            CmdsOutChan2.CAMI(cboImpCH2.SelectedIndex.ToString());
        }

        private void cboPolCH2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            char Pol = 'N';
            if (cboPolCH2.SelectedIndex == 0) Pol = 'N';
            else if (cboPolCH2.SelectedIndex == 1) Pol = 'I';
            Creater.Rcvr[1].Presets.AMPol = Pol;
            CmdsOutChan2.CAMP(Pol.ToString());
        }

        private void txtPolGainCH2_Enter(object sender, System.EventArgs e)
        {
            sldrPolGainCH2.Focus();

        }

        private void sldrPolGainCH2_ValueChanged(object sender, System.EventArgs e)
        {
            txtPolGainCH2.Text = sldrPolGainCH2.Value.ToString();
        }

        private void sldrPolGainCH2_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOutChan2.CAML(sldrPolGainCH2.Value.ToString("D4"));
        }

        private void sldrPolGainCH2_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOutChan2.CAML(sldrPolGainCH2.Value.ToString("D4"));
        }

        private void cboAMSelectCH2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[1].Presets.AMSelect = cboAMSelectCH2.SelectedIndex;
            CmdsOutChan2.CAMS(cboAMSelectCH2.SelectedIndex.ToString());
        }

        /// <summary>
        /// CH3 handlers: same pattern as CH1, bound to Rcvr[2] and CmdsOutChan3.
        /// </summary>
        private void numUpDnChan3_ValueChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[2].Presets.AMFilterFreq = numUpDnChan3.Value;
            CmdsOutChan3.CAMF(numUpDnChan3.Value.ToString());
        }

        private void cboImpCH3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[2].Presets.AMImp = cboImpCH3.SelectedIndex;
            CmdsOutChan3.CAMI(cboImpCH3.SelectedIndex.ToString());
        }

        private void cboPolCH3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            char Pol = 'N';
            if (cboPolCH3.SelectedIndex == 0) Pol = 'N';
            else if (cboPolCH3.SelectedIndex == 1) Pol = 'I';
            Creater.Rcvr[2].Presets.AMPol = Pol;
            CmdsOutChan3.CAMP(Pol.ToString());
        }

        private void txtPolGainCH3_Enter(object sender, System.EventArgs e)
        {
            sldrPolGainCH3.Focus();
        }

        private void sldrPolGainCH3_ValueChanged(object sender, System.EventArgs e)
        {
            txtPolGainCH3.Text = sldrPolGainCH3.Value.ToString();
        }

        private void sldrPolGainCH3_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOutChan3.CAML(sldrPolGainCH3.Value.ToString("D4"));
        }

        private void sldrPolGainCH3_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOutChan3.CAML(sldrPolGainCH3.Value.ToString("D4"));
        }

        private void cboAMSelectCH3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[2].Presets.AMSelect = cboAMSelectCH3.SelectedIndex;
            CmdsOutChan3.CAMS(cboAMSelectCH3.SelectedIndex.ToString());
        }

        /// <summary>
        /// CH4 handlers: same pattern as CH1, bound to Rcvr[3] and CmdsOutChan4.
        /// </summary>
        private void numUpDnChan4_ValueChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[3].Presets.AMFilterFreq = numUpDnChan4.Value;
            CmdsOutChan4.CAMF(numUpDnChan4.Value.ToString());
        }

        private void cboImpCH4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[3].Presets.AMImp = cboImpCH4.SelectedIndex;
            CmdsOutChan4.CAMI(cboImpCH4.SelectedIndex.ToString());
        }

        private void cboPolCH4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            char Pol = 'N';
            if (cboPolCH4.SelectedIndex == 0) Pol = 'N';
            else if (cboPolCH4.SelectedIndex == 1) Pol = 'I';
            Creater.Rcvr[3].Presets.AMPol = Pol;
            CmdsOutChan4.CAMP(Pol.ToString());
       }

        private void txtPolGainCH4_Enter(object sender, System.EventArgs e)
        {
            sldrPolGainCH4.Focus();
        }

        private void sldrPolGainCH4_ValueChanged(object sender, System.EventArgs e)
        {
            txtPolGainCH4.Text = sldrPolGainCH4.Value.ToString();
        }

        private void sldrPolGainCH4_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOutChan4.CAML(sldrPolGainCH4.Value.ToString("D4"));
        }

        private void sldrPolGainCH4_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOutChan4.CAML(sldrPolGainCH4.Value.ToString("D4"));
        }

        private void cboAMSelectCH4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[3].Presets.AMSelect = cboAMSelectCH4.SelectedIndex;
            CmdsOutChan4.CAMS(cboAMSelectCH4.SelectedIndex.ToString());
        }

        /// <summary>
        /// Combiner frequency edits go to Cmbr[0] and use the CAMF overload taking true, as the
        /// first pass in AM_Filter_Shown does for RAMF.
        /// </summary>
        private void numUpDnCmbr1_ValueChanged(object sender, System.EventArgs e)
        {
            Creater.Cmbr[0].Presets.AMFilterFreq = numUpDnCmbr1.Value;
            CmdsOutCmbr1.CAMF(numUpDnCmbr1.Value.ToString(), true);
        }

        /// <summary>
        /// POS maps to N and NEG to I, the same letters the channels use, before calling the CAMP
        /// overload taking true.
        /// </summary>
        private void cboPolCMB1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            char Pol = 'N';
            if (cboPolCMB1.SelectedIndex == 0) Pol = 'N';
            else if (cboPolCMB1.SelectedIndex == 1) Pol = 'I';
            Creater.Cmbr[0].Presets.AMPol = Pol;
            CmdsOutCmbr1.CAMP(Pol.ToString(), true);
        }

        /// <summary>
        /// Second combiner frequency: same as the first, bound to Cmbr[1] and CmdsOutCmbr2.
        /// </summary>
        private void numUpDnCmbr2_ValueChanged(object sender, System.EventArgs e)
        {
            Creater.Cmbr[1].Presets.AMFilterFreq = numUpDnCmbr2.Value;
            CmdsOutCmbr2.CAMF(numUpDnCmbr2.Value.ToString(), true);
        }

        /// <summary>
        /// Second combiner polarity: same mapping as CMB.1, stored in Cmbr[1].
        /// </summary>
        private void cboPolCMB2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            char Pol = 'N';
            if (cboPolCMB2.SelectedIndex == 0) Pol = 'N';
            else if (cboPolCMB2.SelectedIndex == 1) Pol = 'I';
            Creater.Cmbr[1].Presets.AMPol = Pol;
            CmdsOutCmbr2.CAMP(Pol.ToString(), true);
        }

        /// <summary>
        /// Releases the designer container when disposing is true, then lets Form release the
        /// window and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control with all six group boxes hidden; AM_Filter_Shown is the only place
        /// that reveals them. Frequency boxes take 30 to 30000 starting at 30, and gain sliders
        /// take 0 to 4095. On each frequency box, Value is assigned before ValueChanged is wired,
        /// so the starting value does not fire a handler whose Commands object is still null. Shown
        /// is wired last, so the hardware scan runs only after the form appears.
        /// </summary>
        private void InitializeComponent()
        {
            this.numUpDnChan2 = new System.Windows.Forms.NumericUpDown();
            this.numUpDnChan3 = new System.Windows.Forms.NumericUpDown();
            this.numUpDnChan4 = new System.Windows.Forms.NumericUpDown();
            this.numUpDnCmbr1 = new System.Windows.Forms.NumericUpDown();
            this.numUpDnCmbr2 = new System.Windows.Forms.NumericUpDown();
            this.grpBoxCH1 = new System.Windows.Forms.GroupBox();
            this.lblAMSelectCH1 = new System.Windows.Forms.Label();
            this.cboAMSelectCH1 = new System.Windows.Forms.ComboBox();
            this.grpBoxPolGainCH1 = new System.Windows.Forms.GroupBox();
            this.txtPolGainCH1 = new System.Windows.Forms.TextBox();
            this.sldrPolGainCH1 = new System.Windows.Forms.TrackBar();
            this.lblPolCH1 = new System.Windows.Forms.Label();
            this.cboPolCH1 = new System.Windows.Forms.ComboBox();
            this.lblImpCH1 = new System.Windows.Forms.Label();
            this.cboImpCH1 = new System.Windows.Forms.ComboBox();
            this.numUpDnChan1 = new System.Windows.Forms.NumericUpDown();
            this.lblFilterCH1 = new System.Windows.Forms.Label();
            this.grpBoxCH2 = new System.Windows.Forms.GroupBox();
            this.lblAMSelectCH2 = new System.Windows.Forms.Label();
            this.cboAMSelectCH2 = new System.Windows.Forms.ComboBox();
            this.grpBoxPolGainCH2 = new System.Windows.Forms.GroupBox();
            this.txtPolGainCH2 = new System.Windows.Forms.TextBox();
            this.sldrPolGainCH2 = new System.Windows.Forms.TrackBar();
            this.lblPolCH2 = new System.Windows.Forms.Label();
            this.cboPolCH2 = new System.Windows.Forms.ComboBox();
            this.lblImpCH2 = new System.Windows.Forms.Label();
            this.cboImpCH2 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grpBoxCH3 = new System.Windows.Forms.GroupBox();
            this.lblAMSelectCH3 = new System.Windows.Forms.Label();
            this.cboAMSelectCH3 = new System.Windows.Forms.ComboBox();
            this.grpBoxPolGainCH3 = new System.Windows.Forms.GroupBox();
            this.txtPolGainCH3 = new System.Windows.Forms.TextBox();
            this.sldrPolGainCH3 = new System.Windows.Forms.TrackBar();
            this.lblPolCH3 = new System.Windows.Forms.Label();
            this.cboPolCH3 = new System.Windows.Forms.ComboBox();
            this.lblImpCH3 = new System.Windows.Forms.Label();
            this.cboImpCH3 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.grpBoxCH4 = new System.Windows.Forms.GroupBox();
            this.lblAMSelectCH4 = new System.Windows.Forms.Label();
            this.cboAMSelectCH4 = new System.Windows.Forms.ComboBox();
            this.grpBoxPolGainCH4 = new System.Windows.Forms.GroupBox();
            this.txtPolGainCH4 = new System.Windows.Forms.TextBox();
            this.sldrPolGainCH4 = new System.Windows.Forms.TrackBar();
            this.lblPolCH4 = new System.Windows.Forms.Label();
            this.cboPolCH4 = new System.Windows.Forms.ComboBox();
            this.lblImpCH4 = new System.Windows.Forms.Label();
            this.cboImpCH4 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBoxCMB1 = new System.Windows.Forms.GroupBox();
            this.lblPolCMB1 = new System.Windows.Forms.Label();
            this.cboPolCMB1 = new System.Windows.Forms.ComboBox();
            this.lblFilterCMB1 = new System.Windows.Forms.Label();
            this.groupBoxCMB2 = new System.Windows.Forms.GroupBox();
            this.lblPolCMB2 = new System.Windows.Forms.Label();
            this.cboPolCMB2 = new System.Windows.Forms.ComboBox();
            this.lblFilterCMB2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnChan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnChan3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnChan4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnCmbr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnCmbr2)).BeginInit();
            this.grpBoxCH1.SuspendLayout();
            this.grpBoxPolGainCH1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrPolGainCH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnChan1)).BeginInit();
            this.grpBoxCH2.SuspendLayout();
            this.grpBoxPolGainCH2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrPolGainCH2)).BeginInit();
            this.grpBoxCH3.SuspendLayout();
            this.grpBoxPolGainCH3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrPolGainCH3)).BeginInit();
            this.grpBoxCH4.SuspendLayout();
            this.grpBoxPolGainCH4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrPolGainCH4)).BeginInit();
            this.groupBoxCMB1.SuspendLayout();
            this.groupBoxCMB2.SuspendLayout();
            this.SuspendLayout();
            // 
            // numUpDnChan2
            // 
            this.numUpDnChan2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnChan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDnChan2.ForeColor = System.Drawing.Color.Blue;
            this.numUpDnChan2.Location = new System.Drawing.Point(50, 28);
            this.numUpDnChan2.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numUpDnChan2.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDnChan2.Name = "numUpDnChan2";
            this.numUpDnChan2.Size = new System.Drawing.Size(96, 31);
            this.numUpDnChan2.TabIndex = 507;
            this.numUpDnChan2.TabStop = false;
            this.numUpDnChan2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDnChan2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDnChan2.ValueChanged += new System.EventHandler(this.numUpDnChan2_ValueChanged);
            // 
            // numUpDnChan3
            // 
            this.numUpDnChan3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnChan3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDnChan3.ForeColor = System.Drawing.Color.Blue;
            this.numUpDnChan3.Location = new System.Drawing.Point(52, 28);
            this.numUpDnChan3.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numUpDnChan3.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDnChan3.Name = "numUpDnChan3";
            this.numUpDnChan3.Size = new System.Drawing.Size(96, 31);
            this.numUpDnChan3.TabIndex = 509;
            this.numUpDnChan3.TabStop = false;
            this.numUpDnChan3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDnChan3.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDnChan3.ValueChanged += new System.EventHandler(this.numUpDnChan3_ValueChanged);
            // 
            // numUpDnChan4
            // 
            this.numUpDnChan4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnChan4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDnChan4.ForeColor = System.Drawing.Color.Blue;
            this.numUpDnChan4.Location = new System.Drawing.Point(50, 28);
            this.numUpDnChan4.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numUpDnChan4.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDnChan4.Name = "numUpDnChan4";
            this.numUpDnChan4.Size = new System.Drawing.Size(96, 31);
            this.numUpDnChan4.TabIndex = 511;
            this.numUpDnChan4.TabStop = false;
            this.numUpDnChan4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDnChan4.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDnChan4.ValueChanged += new System.EventHandler(this.numUpDnChan4_ValueChanged);
            // 
            // numUpDnCmbr1
            // 
            this.numUpDnCmbr1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnCmbr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDnCmbr1.ForeColor = System.Drawing.Color.Blue;
            this.numUpDnCmbr1.Location = new System.Drawing.Point(8, 29);
            this.numUpDnCmbr1.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numUpDnCmbr1.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDnCmbr1.Name = "numUpDnCmbr1";
            this.numUpDnCmbr1.Size = new System.Drawing.Size(96, 31);
            this.numUpDnCmbr1.TabIndex = 513;
            this.numUpDnCmbr1.TabStop = false;
            this.numUpDnCmbr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDnCmbr1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDnCmbr1.Visible = true;
            this.numUpDnCmbr1.ValueChanged += new System.EventHandler(this.numUpDnCmbr1_ValueChanged);
            // 
            // numUpDnCmbr2
            // 
            this.numUpDnCmbr2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnCmbr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDnCmbr2.ForeColor = System.Drawing.Color.Blue;
            this.numUpDnCmbr2.Location = new System.Drawing.Point(10, 29);
            this.numUpDnCmbr2.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numUpDnCmbr2.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDnCmbr2.Name = "numUpDnCmbr2";
            this.numUpDnCmbr2.Size = new System.Drawing.Size(96, 31);
            this.numUpDnCmbr2.TabIndex = 515;
            this.numUpDnCmbr2.TabStop = false;
            this.numUpDnCmbr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDnCmbr2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDnCmbr2.Visible = true;
            this.numUpDnCmbr2.ValueChanged += new System.EventHandler(this.numUpDnCmbr2_ValueChanged);
            // 
            // grpBoxCH1
            // 
            this.grpBoxCH1.Controls.Add(this.lblAMSelectCH1);
            this.grpBoxCH1.Controls.Add(this.cboAMSelectCH1);
            this.grpBoxCH1.Controls.Add(this.grpBoxPolGainCH1);
            this.grpBoxCH1.Controls.Add(this.lblPolCH1);
            this.grpBoxCH1.Controls.Add(this.cboPolCH1);
            this.grpBoxCH1.Controls.Add(this.lblImpCH1);
            this.grpBoxCH1.Controls.Add(this.cboImpCH1);
            this.grpBoxCH1.Controls.Add(this.numUpDnChan1);
            this.grpBoxCH1.Controls.Add(this.lblFilterCH1);
            this.grpBoxCH1.Location = new System.Drawing.Point(2, 3);
            this.grpBoxCH1.Name = "grpBoxCH1";
            this.grpBoxCH1.Size = new System.Drawing.Size(195, 223);
            this.grpBoxCH1.TabIndex = 516;
            this.grpBoxCH1.TabStop = false;
            this.grpBoxCH1.Text = "CH.1";
            this.grpBoxCH1.Visible = false;
            // 
            // lblAMSelectCH1
            // 
            this.lblAMSelectCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAMSelectCH1.Location = new System.Drawing.Point(62, 183);
            this.lblAMSelectCH1.Name = "lblAMSelectCH1";
            this.lblAMSelectCH1.Size = new System.Drawing.Size(67, 16);
            this.lblAMSelectCH1.TabIndex = 514;
            this.lblAMSelectCH1.Text = "AM Select";
            this.lblAMSelectCH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboAMSelectCH1
            // 
            this.cboAMSelectCH1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboAMSelectCH1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAMSelectCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAMSelectCH1.ForeColor = System.Drawing.Color.Blue;
            this.cboAMSelectCH1.Items.AddRange(new object[] {
            "INT",
            "EXT"});
            this.cboAMSelectCH1.Location = new System.Drawing.Point(64, 199);
            this.cboAMSelectCH1.Name = "cboAMSelectCH1";
            this.cboAMSelectCH1.Size = new System.Drawing.Size(64, 20);
            this.cboAMSelectCH1.TabIndex = 513;
            this.cboAMSelectCH1.SelectedIndexChanged += new System.EventHandler(this.cboAMSelectCH1_SelectedIndexChanged);
            // 
            // grpBoxPolGainCH1
            // 
            this.grpBoxPolGainCH1.BackColor = System.Drawing.SystemColors.Control;
            this.grpBoxPolGainCH1.Controls.Add(this.txtPolGainCH1);
            this.grpBoxPolGainCH1.Controls.Add(this.sldrPolGainCH1);
            this.grpBoxPolGainCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxPolGainCH1.Location = new System.Drawing.Point(8, 111);
            this.grpBoxPolGainCH1.Name = "grpBoxPolGainCH1";
            this.grpBoxPolGainCH1.Size = new System.Drawing.Size(177, 72);
            this.grpBoxPolGainCH1.TabIndex = 512;
            this.grpBoxPolGainCH1.TabStop = false;
            this.grpBoxPolGainCH1.Text = "Polarity Gain";
            // 
            // txtPolGainCH1
            // 
            this.txtPolGainCH1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtPolGainCH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPolGainCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPolGainCH1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtPolGainCH1.Location = new System.Drawing.Point(60, 16);
            this.txtPolGainCH1.Name = "txtPolGainCH1";
            this.txtPolGainCH1.ReadOnly = true;
            this.txtPolGainCH1.Size = new System.Drawing.Size(56, 26);
            this.txtPolGainCH1.TabIndex = 172;
            this.txtPolGainCH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPolGainCH1.Enter += new System.EventHandler(this.txtPolGainCH1_Enter);
            // 
            // sldrPolGainCH1
            // 
            this.sldrPolGainCH1.AutoSize = false;
            this.sldrPolGainCH1.BackColor = System.Drawing.Color.Peru;
            this.sldrPolGainCH1.LargeChange = 64;
            this.sldrPolGainCH1.Location = new System.Drawing.Point(8, 48);
            this.sldrPolGainCH1.Maximum = 4095;
            this.sldrPolGainCH1.Name = "sldrPolGainCH1";
            this.sldrPolGainCH1.Size = new System.Drawing.Size(159, 16);
            this.sldrPolGainCH1.TabIndex = 171;
            this.sldrPolGainCH1.TickFrequency = 256;
            this.sldrPolGainCH1.ValueChanged += new System.EventHandler(this.sldrPolGainCH1_ValueChanged);
            this.sldrPolGainCH1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrPolGainCH1_KeyUp);
            this.sldrPolGainCH1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrPolGainCH1_MouseUp);
            // 
            // lblPolCH1
            // 
            this.lblPolCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolCH1.Location = new System.Drawing.Point(117, 69);
            this.lblPolCH1.Name = "lblPolCH1";
            this.lblPolCH1.Size = new System.Drawing.Size(67, 16);
            this.lblPolCH1.TabIndex = 511;
            this.lblPolCH1.Text = "Polarity";
            this.lblPolCH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboPolCH1
            // 
            this.cboPolCH1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboPolCH1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPolCH1.ForeColor = System.Drawing.Color.Blue;
            this.cboPolCH1.Items.AddRange(new object[] {
            "NOR",
            "INV"});
            this.cboPolCH1.Location = new System.Drawing.Point(119, 85);
            this.cboPolCH1.Name = "cboPolCH1";
            this.cboPolCH1.Size = new System.Drawing.Size(64, 20);
            this.cboPolCH1.TabIndex = 510;
            this.cboPolCH1.SelectedIndexChanged += new System.EventHandler(this.cboPolCH1_SelectedIndexChanged);
            // 
            // lblImpCH1
            // 
            this.lblImpCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpCH1.Location = new System.Drawing.Point(7, 69);
            this.lblImpCH1.Name = "lblImpCH1";
            this.lblImpCH1.Size = new System.Drawing.Size(77, 16);
            this.lblImpCH1.TabIndex = 509;
            this.lblImpCH1.Text = "Impedance";
            this.lblImpCH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboImpCH1
            // 
            this.cboImpCH1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboImpCH1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImpCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboImpCH1.ForeColor = System.Drawing.Color.Blue;
            this.cboImpCH1.Items.AddRange(new object[] {
            "HIGH",
            "LOW"});
            this.cboImpCH1.Location = new System.Drawing.Point(12, 85);
            this.cboImpCH1.Name = "cboImpCH1";
            this.cboImpCH1.Size = new System.Drawing.Size(64, 20);
            this.cboImpCH1.TabIndex = 508;
            this.cboImpCH1.SelectedIndexChanged += new System.EventHandler(this.cboImpCH1_SelectedIndexChanged);
            // 
            // numUpDnChan1
            // 
            this.numUpDnChan1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnChan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDnChan1.ForeColor = System.Drawing.Color.Blue;
            this.numUpDnChan1.Location = new System.Drawing.Point(53, 28);
            this.numUpDnChan1.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numUpDnChan1.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDnChan1.Name = "numUpDnChan1";
            this.numUpDnChan1.Size = new System.Drawing.Size(96, 31);
            this.numUpDnChan1.TabIndex = 507;
            this.numUpDnChan1.TabStop = false;
            this.numUpDnChan1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDnChan1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lblFilterCH1
            // 
            this.lblFilterCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterCH1.Location = new System.Drawing.Point(59, 9);
            this.lblFilterCH1.Name = "lblFilterCH1";
            this.lblFilterCH1.Size = new System.Drawing.Size(76, 16);
            this.lblFilterCH1.TabIndex = 506;
            this.lblFilterCH1.Text = "Filter (Hz)";
            this.lblFilterCH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpBoxCH2
            // 
            this.grpBoxCH2.Controls.Add(this.lblAMSelectCH2);
            this.grpBoxCH2.Controls.Add(this.cboAMSelectCH2);
            this.grpBoxCH2.Controls.Add(this.grpBoxPolGainCH2);
            this.grpBoxCH2.Controls.Add(this.lblPolCH2);
            this.grpBoxCH2.Controls.Add(this.cboPolCH2);
            this.grpBoxCH2.Controls.Add(this.lblImpCH2);
            this.grpBoxCH2.Controls.Add(this.cboImpCH2);
            this.grpBoxCH2.Controls.Add(this.label4);
            this.grpBoxCH2.Controls.Add(this.numUpDnChan2);
            this.grpBoxCH2.Location = new System.Drawing.Point(203, 3);
            this.grpBoxCH2.Name = "grpBoxCH2";
            this.grpBoxCH2.Size = new System.Drawing.Size(195, 223);
            this.grpBoxCH2.TabIndex = 517;
            this.grpBoxCH2.TabStop = false;
            this.grpBoxCH2.Text = "CH.2";
            this.grpBoxCH2.Visible = false;
            // 
            // lblAMSelectCH2
            // 
            this.lblAMSelectCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAMSelectCH2.Location = new System.Drawing.Point(62, 183);
            this.lblAMSelectCH2.Name = "lblAMSelectCH2";
            this.lblAMSelectCH2.Size = new System.Drawing.Size(67, 16);
            this.lblAMSelectCH2.TabIndex = 514;
            this.lblAMSelectCH2.Text = "AM Select";
            this.lblAMSelectCH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboAMSelectCH2
            // 
            this.cboAMSelectCH2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboAMSelectCH2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAMSelectCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAMSelectCH2.ForeColor = System.Drawing.Color.Blue;
            this.cboAMSelectCH2.Items.AddRange(new object[] {
            "INT",
            "EXT"});
            this.cboAMSelectCH2.Location = new System.Drawing.Point(64, 199);
            this.cboAMSelectCH2.Name = "cboAMSelectCH2";
            this.cboAMSelectCH2.Size = new System.Drawing.Size(64, 20);
            this.cboAMSelectCH2.TabIndex = 513;
            this.cboAMSelectCH2.SelectedIndexChanged += new System.EventHandler(this.cboAMSelectCH2_SelectedIndexChanged);
            // 
            // grpBoxPolGainCH2
            // 
            this.grpBoxPolGainCH2.BackColor = System.Drawing.SystemColors.Control;
            this.grpBoxPolGainCH2.Controls.Add(this.txtPolGainCH2);
            this.grpBoxPolGainCH2.Controls.Add(this.sldrPolGainCH2);
            this.grpBoxPolGainCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxPolGainCH2.Location = new System.Drawing.Point(8, 111);
            this.grpBoxPolGainCH2.Name = "grpBoxPolGainCH2";
            this.grpBoxPolGainCH2.Size = new System.Drawing.Size(177, 72);
            this.grpBoxPolGainCH2.TabIndex = 512;
            this.grpBoxPolGainCH2.TabStop = false;
            this.grpBoxPolGainCH2.Text = "Polarity Gain";
            // 
            // txtPolGainCH2
            // 
            this.txtPolGainCH2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtPolGainCH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPolGainCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPolGainCH2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtPolGainCH2.Location = new System.Drawing.Point(60, 16);
            this.txtPolGainCH2.Name = "txtPolGainCH2";
            this.txtPolGainCH2.ReadOnly = true;
            this.txtPolGainCH2.Size = new System.Drawing.Size(56, 26);
            this.txtPolGainCH2.TabIndex = 172;
            this.txtPolGainCH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPolGainCH2.Enter += new System.EventHandler(this.txtPolGainCH2_Enter);
            // 
            // sldrPolGainCH2
            // 
            this.sldrPolGainCH2.AutoSize = false;
            this.sldrPolGainCH2.BackColor = System.Drawing.Color.Peru;
            this.sldrPolGainCH2.LargeChange = 64;
            this.sldrPolGainCH2.Location = new System.Drawing.Point(8, 48);
            this.sldrPolGainCH2.Maximum = 4095;
            this.sldrPolGainCH2.Name = "sldrPolGainCH2";
            this.sldrPolGainCH2.Size = new System.Drawing.Size(159, 16);
            this.sldrPolGainCH2.TabIndex = 171;
            this.sldrPolGainCH2.TickFrequency = 256;
            this.sldrPolGainCH2.ValueChanged += new System.EventHandler(this.sldrPolGainCH2_ValueChanged);
            this.sldrPolGainCH2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrPolGainCH2_KeyUp);
            this.sldrPolGainCH2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrPolGainCH2_MouseUp);
            // 
            // lblPolCH2
            // 
            this.lblPolCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolCH2.Location = new System.Drawing.Point(117, 69);
            this.lblPolCH2.Name = "lblPolCH2";
            this.lblPolCH2.Size = new System.Drawing.Size(67, 16);
            this.lblPolCH2.TabIndex = 511;
            this.lblPolCH2.Text = "Polarity";
            this.lblPolCH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboPolCH2
            // 
            this.cboPolCH2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboPolCH2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPolCH2.ForeColor = System.Drawing.Color.Blue;
            this.cboPolCH2.Items.AddRange(new object[] {
            "NOR",
            "INV"});
            this.cboPolCH2.Location = new System.Drawing.Point(119, 85);
            this.cboPolCH2.Name = "cboPolCH2";
            this.cboPolCH2.Size = new System.Drawing.Size(64, 20);
            this.cboPolCH2.TabIndex = 510;
            this.cboPolCH2.SelectedIndexChanged += new System.EventHandler(this.cboPolCH2_SelectedIndexChanged);
            // 
            // lblImpCH2
            // 
            this.lblImpCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpCH2.Location = new System.Drawing.Point(7, 69);
            this.lblImpCH2.Name = "lblImpCH2";
            this.lblImpCH2.Size = new System.Drawing.Size(77, 16);
            this.lblImpCH2.TabIndex = 509;
            this.lblImpCH2.Text = "Impedance";
            this.lblImpCH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboImpCH2
            // 
            this.cboImpCH2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboImpCH2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImpCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboImpCH2.ForeColor = System.Drawing.Color.Blue;
            this.cboImpCH2.Items.AddRange(new object[] {
            "HIGH",
            "LOW"});
            this.cboImpCH2.Location = new System.Drawing.Point(12, 85);
            this.cboImpCH2.Name = "cboImpCH2";
            this.cboImpCH2.Size = new System.Drawing.Size(64, 20);
            this.cboImpCH2.TabIndex = 508;
            this.cboImpCH2.SelectedIndexChanged += new System.EventHandler(this.cboImpCH2_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(59, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 16);
            this.label4.TabIndex = 506;
            this.label4.Text = "Filter (Hz)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpBoxCH3
            // 
            this.grpBoxCH3.Controls.Add(this.lblAMSelectCH3);
            this.grpBoxCH3.Controls.Add(this.cboAMSelectCH3);
            this.grpBoxCH3.Controls.Add(this.grpBoxPolGainCH3);
            this.grpBoxCH3.Controls.Add(this.lblPolCH3);
            this.grpBoxCH3.Controls.Add(this.cboPolCH3);
            this.grpBoxCH3.Controls.Add(this.lblImpCH3);
            this.grpBoxCH3.Controls.Add(this.cboImpCH3);
            this.grpBoxCH3.Controls.Add(this.label8);
            this.grpBoxCH3.Controls.Add(this.numUpDnChan3);
            this.grpBoxCH3.Location = new System.Drawing.Point(404, 3);
            this.grpBoxCH3.Name = "grpBoxCH3";
            this.grpBoxCH3.Size = new System.Drawing.Size(195, 223);
            this.grpBoxCH3.TabIndex = 517;
            this.grpBoxCH3.TabStop = false;
            this.grpBoxCH3.Text = "CH.3";
            this.grpBoxCH3.Visible = false;
            // 
            // lblAMSelectCH3
            // 
            this.lblAMSelectCH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAMSelectCH3.Location = new System.Drawing.Point(62, 183);
            this.lblAMSelectCH3.Name = "lblAMSelectCH3";
            this.lblAMSelectCH3.Size = new System.Drawing.Size(67, 16);
            this.lblAMSelectCH3.TabIndex = 514;
            this.lblAMSelectCH3.Text = "AM Select";
            this.lblAMSelectCH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboAMSelectCH3
            // 
            this.cboAMSelectCH3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboAMSelectCH3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAMSelectCH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAMSelectCH3.ForeColor = System.Drawing.Color.Blue;
            this.cboAMSelectCH3.Items.AddRange(new object[] {
            "INT",
            "EXT"});
            this.cboAMSelectCH3.Location = new System.Drawing.Point(64, 199);
            this.cboAMSelectCH3.Name = "cboAMSelectCH3";
            this.cboAMSelectCH3.Size = new System.Drawing.Size(64, 20);
            this.cboAMSelectCH3.TabIndex = 513;
            this.cboAMSelectCH3.SelectedIndexChanged += new System.EventHandler(this.cboAMSelectCH3_SelectedIndexChanged);
            // 
            // grpBoxPolGainCH3
            // 
            this.grpBoxPolGainCH3.BackColor = System.Drawing.SystemColors.Control;
            this.grpBoxPolGainCH3.Controls.Add(this.txtPolGainCH3);
            this.grpBoxPolGainCH3.Controls.Add(this.sldrPolGainCH3);
            this.grpBoxPolGainCH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxPolGainCH3.Location = new System.Drawing.Point(8, 111);
            this.grpBoxPolGainCH3.Name = "grpBoxPolGainCH3";
            this.grpBoxPolGainCH3.Size = new System.Drawing.Size(177, 72);
            this.grpBoxPolGainCH3.TabIndex = 512;
            this.grpBoxPolGainCH3.TabStop = false;
            this.grpBoxPolGainCH3.Text = "Polarity Gain";
            // 
            // txtPolGainCH3
            // 
            this.txtPolGainCH3.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtPolGainCH3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPolGainCH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPolGainCH3.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtPolGainCH3.Location = new System.Drawing.Point(60, 16);
            this.txtPolGainCH3.Name = "txtPolGainCH3";
            this.txtPolGainCH3.ReadOnly = true;
            this.txtPolGainCH3.Size = new System.Drawing.Size(56, 26);
            this.txtPolGainCH3.TabIndex = 172;
            this.txtPolGainCH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPolGainCH3.Enter += new System.EventHandler(this.txtPolGainCH3_Enter);
            // 
            // sldrPolGainCH3
            // 
            this.sldrPolGainCH3.AutoSize = false;
            this.sldrPolGainCH3.BackColor = System.Drawing.Color.Peru;
            this.sldrPolGainCH3.LargeChange = 64;
            this.sldrPolGainCH3.Location = new System.Drawing.Point(8, 48);
            this.sldrPolGainCH3.Maximum = 4095;
            this.sldrPolGainCH3.Name = "sldrPolGainCH3";
            this.sldrPolGainCH3.Size = new System.Drawing.Size(159, 16);
            this.sldrPolGainCH3.TabIndex = 171;
            this.sldrPolGainCH3.TickFrequency = 256;
            this.sldrPolGainCH3.ValueChanged += new System.EventHandler(this.sldrPolGainCH3_ValueChanged);
            this.sldrPolGainCH3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrPolGainCH3_KeyUp);
            this.sldrPolGainCH3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrPolGainCH3_MouseUp);
            // 
            // lblPolCH3
            // 
            this.lblPolCH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolCH3.Location = new System.Drawing.Point(117, 69);
            this.lblPolCH3.Name = "lblPolCH3";
            this.lblPolCH3.Size = new System.Drawing.Size(67, 16);
            this.lblPolCH3.TabIndex = 511;
            this.lblPolCH3.Text = "Polarity";
            this.lblPolCH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboPolCH3
            // 
            this.cboPolCH3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboPolCH3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolCH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPolCH3.ForeColor = System.Drawing.Color.Blue;
            this.cboPolCH3.Items.AddRange(new object[] {
            "NOR",
            "INV"});
            this.cboPolCH3.Location = new System.Drawing.Point(119, 85);
            this.cboPolCH3.Name = "cboPolCH3";
            this.cboPolCH3.Size = new System.Drawing.Size(64, 20);
            this.cboPolCH3.TabIndex = 510;
            this.cboPolCH3.SelectedIndexChanged += new System.EventHandler(this.cboPolCH3_SelectedIndexChanged);
            // 
            // lblImpCH3
            // 
            this.lblImpCH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpCH3.Location = new System.Drawing.Point(7, 69);
            this.lblImpCH3.Name = "lblImpCH3";
            this.lblImpCH3.Size = new System.Drawing.Size(77, 16);
            this.lblImpCH3.TabIndex = 509;
            this.lblImpCH3.Text = "Impedance";
            this.lblImpCH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboImpCH3
            // 
            this.cboImpCH3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboImpCH3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImpCH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboImpCH3.ForeColor = System.Drawing.Color.Blue;
            this.cboImpCH3.Items.AddRange(new object[] {
            "HIGH",
            "LOW"});
            this.cboImpCH3.Location = new System.Drawing.Point(12, 85);
            this.cboImpCH3.Name = "cboImpCH3";
            this.cboImpCH3.Size = new System.Drawing.Size(64, 20);
            this.cboImpCH3.TabIndex = 508;
            this.cboImpCH3.SelectedIndexChanged += new System.EventHandler(this.cboImpCH3_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(59, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 16);
            this.label8.TabIndex = 506;
            this.label8.Text = "Filter (Hz)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpBoxCH4
            // 
            this.grpBoxCH4.Controls.Add(this.lblAMSelectCH4);
            this.grpBoxCH4.Controls.Add(this.cboAMSelectCH4);
            this.grpBoxCH4.Controls.Add(this.grpBoxPolGainCH4);
            this.grpBoxCH4.Controls.Add(this.lblPolCH4);
            this.grpBoxCH4.Controls.Add(this.cboPolCH4);
            this.grpBoxCH4.Controls.Add(this.lblImpCH4);
            this.grpBoxCH4.Controls.Add(this.cboImpCH4);
            this.grpBoxCH4.Controls.Add(this.label12);
            this.grpBoxCH4.Controls.Add(this.numUpDnChan4);
            this.grpBoxCH4.Location = new System.Drawing.Point(605, 3);
            this.grpBoxCH4.Name = "grpBoxCH4";
            this.grpBoxCH4.Size = new System.Drawing.Size(195, 223);
            this.grpBoxCH4.TabIndex = 518;
            this.grpBoxCH4.TabStop = false;
            this.grpBoxCH4.Text = "CH.4";
            this.grpBoxCH4.Visible = false;
            // 
            // lblAMSelectCH4
            // 
            this.lblAMSelectCH4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAMSelectCH4.Location = new System.Drawing.Point(62, 183);
            this.lblAMSelectCH4.Name = "lblAMSelectCH4";
            this.lblAMSelectCH4.Size = new System.Drawing.Size(67, 16);
            this.lblAMSelectCH4.TabIndex = 514;
            this.lblAMSelectCH4.Text = "AM Select";
            this.lblAMSelectCH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboAMSelectCH4
            // 
            this.cboAMSelectCH4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboAMSelectCH4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAMSelectCH4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAMSelectCH4.ForeColor = System.Drawing.Color.Blue;
            this.cboAMSelectCH4.Items.AddRange(new object[] {
            "INT",
            "EXT"});
            this.cboAMSelectCH4.Location = new System.Drawing.Point(64, 199);
            this.cboAMSelectCH4.Name = "cboAMSelectCH4";
            this.cboAMSelectCH4.Size = new System.Drawing.Size(64, 20);
            this.cboAMSelectCH4.TabIndex = 513;
            this.cboAMSelectCH4.SelectedIndexChanged += new System.EventHandler(this.cboAMSelectCH4_SelectedIndexChanged);
            // 
            // grpBoxPolGainCH4
            // 
            this.grpBoxPolGainCH4.BackColor = System.Drawing.SystemColors.Control;
            this.grpBoxPolGainCH4.Controls.Add(this.txtPolGainCH4);
            this.grpBoxPolGainCH4.Controls.Add(this.sldrPolGainCH4);
            this.grpBoxPolGainCH4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxPolGainCH4.Location = new System.Drawing.Point(8, 111);
            this.grpBoxPolGainCH4.Name = "grpBoxPolGainCH4";
            this.grpBoxPolGainCH4.Size = new System.Drawing.Size(177, 72);
            this.grpBoxPolGainCH4.TabIndex = 512;
            this.grpBoxPolGainCH4.TabStop = false;
            this.grpBoxPolGainCH4.Text = "Polarity Gain";
            // 
            // txtPolGainCH4
            // 
            this.txtPolGainCH4.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtPolGainCH4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPolGainCH4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPolGainCH4.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtPolGainCH4.Location = new System.Drawing.Point(60, 16);
            this.txtPolGainCH4.Name = "txtPolGainCH4";
            this.txtPolGainCH4.ReadOnly = true;
            this.txtPolGainCH4.Size = new System.Drawing.Size(56, 26);
            this.txtPolGainCH4.TabIndex = 172;
            this.txtPolGainCH4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPolGainCH4.Enter += new System.EventHandler(this.txtPolGainCH4_Enter);
            // 
            // sldrPolGainCH4
            // 
            this.sldrPolGainCH4.AutoSize = false;
            this.sldrPolGainCH4.BackColor = System.Drawing.Color.Peru;
            this.sldrPolGainCH4.LargeChange = 64;
            this.sldrPolGainCH4.Location = new System.Drawing.Point(8, 48);
            this.sldrPolGainCH4.Maximum = 4095;
            this.sldrPolGainCH4.Name = "sldrPolGainCH4";
            this.sldrPolGainCH4.Size = new System.Drawing.Size(159, 16);
            this.sldrPolGainCH4.TabIndex = 171;
            this.sldrPolGainCH4.TickFrequency = 256;
            this.sldrPolGainCH4.ValueChanged += new System.EventHandler(this.sldrPolGainCH4_ValueChanged);
            this.sldrPolGainCH4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrPolGainCH4_KeyUp);
            this.sldrPolGainCH4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrPolGainCH4_MouseUp);
            // 
            // lblPolCH4
            // 
            this.lblPolCH4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolCH4.Location = new System.Drawing.Point(117, 69);
            this.lblPolCH4.Name = "lblPolCH4";
            this.lblPolCH4.Size = new System.Drawing.Size(67, 16);
            this.lblPolCH4.TabIndex = 511;
            this.lblPolCH4.Text = "Polarity";
            this.lblPolCH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboPolCH4
            // 
            this.cboPolCH4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboPolCH4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolCH4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPolCH4.ForeColor = System.Drawing.Color.Blue;
            this.cboPolCH4.Items.AddRange(new object[] {
            "NOR",
            "INV"});
            this.cboPolCH4.Location = new System.Drawing.Point(119, 85);
            this.cboPolCH4.Name = "cboPolCH4";
            this.cboPolCH4.Size = new System.Drawing.Size(64, 20);
            this.cboPolCH4.TabIndex = 510;
            this.cboPolCH4.SelectedIndexChanged += new System.EventHandler(this.cboPolCH4_SelectedIndexChanged);
            // 
            // lblImpCH4
            // 
            this.lblImpCH4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpCH4.Location = new System.Drawing.Point(7, 69);
            this.lblImpCH4.Name = "lblImpCH4";
            this.lblImpCH4.Size = new System.Drawing.Size(77, 16);
            this.lblImpCH4.TabIndex = 509;
            this.lblImpCH4.Text = "Impedance";
            this.lblImpCH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboImpCH4
            // 
            this.cboImpCH4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboImpCH4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImpCH4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboImpCH4.ForeColor = System.Drawing.Color.Blue;
            this.cboImpCH4.Items.AddRange(new object[] {
            "HIGH",
            "LOW"});
            this.cboImpCH4.Location = new System.Drawing.Point(12, 85);
            this.cboImpCH4.Name = "cboImpCH4";
            this.cboImpCH4.Size = new System.Drawing.Size(64, 20);
            this.cboImpCH4.TabIndex = 508;
            this.cboImpCH4.SelectedIndexChanged += new System.EventHandler(this.cboImpCH4_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(59, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 16);
            this.label12.TabIndex = 506;
            this.label12.Text = "Filter (Hz)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCMB1
            // 
            this.groupBoxCMB1.Controls.Add(this.lblPolCMB1);
            this.groupBoxCMB1.Controls.Add(this.cboPolCMB1);
            this.groupBoxCMB1.Controls.Add(this.lblFilterCMB1);
            this.groupBoxCMB1.Controls.Add(this.numUpDnCmbr1);
            this.groupBoxCMB1.Location = new System.Drawing.Point(100, 232);
            this.groupBoxCMB1.Name = "groupBoxCMB1";
            this.groupBoxCMB1.Size = new System.Drawing.Size(195, 69);
            this.groupBoxCMB1.TabIndex = 519;
            this.groupBoxCMB1.TabStop = false;
            this.groupBoxCMB1.Text = "CMB.1";
            this.groupBoxCMB1.Visible = false;
            // 
            // lblPolCMB1
            // 
            this.lblPolCMB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolCMB1.Location = new System.Drawing.Point(116, 18);
            this.lblPolCMB1.Name = "lblPolCMB1";
            this.lblPolCMB1.Size = new System.Drawing.Size(67, 16);
            this.lblPolCMB1.TabIndex = 516;
            this.lblPolCMB1.Text = "Polarity";
            this.lblPolCMB1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboPolCMB1
            // 
            this.cboPolCMB1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboPolCMB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolCMB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPolCMB1.ForeColor = System.Drawing.Color.Blue;
            this.cboPolCMB1.Items.AddRange(new object[] {
            "POS",
            "NEG"});
            this.cboPolCMB1.Location = new System.Drawing.Point(118, 34);
            this.cboPolCMB1.Name = "cboPolCMB1";
            this.cboPolCMB1.Size = new System.Drawing.Size(64, 20);
            this.cboPolCMB1.TabIndex = 515;
            this.cboPolCMB1.SelectedIndexChanged += new System.EventHandler(this.cboPolCMB1_SelectedIndexChanged);
            // 
            // lblFilterCMB1
            // 
            this.lblFilterCMB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterCMB1.Location = new System.Drawing.Point(17, 11);
            this.lblFilterCMB1.Name = "lblFilterCMB1";
            this.lblFilterCMB1.Size = new System.Drawing.Size(76, 16);
            this.lblFilterCMB1.TabIndex = 514;
            this.lblFilterCMB1.Text = "Filter (Hz)";
            this.lblFilterCMB1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCMB2
            // 
            this.groupBoxCMB2.Controls.Add(this.lblPolCMB2);
            this.groupBoxCMB2.Controls.Add(this.cboPolCMB2);
            this.groupBoxCMB2.Controls.Add(this.lblFilterCMB2);
            this.groupBoxCMB2.Controls.Add(this.numUpDnCmbr2);
            this.groupBoxCMB2.Location = new System.Drawing.Point(501, 232);
            this.groupBoxCMB2.Name = "groupBoxCMB2";
            this.groupBoxCMB2.Size = new System.Drawing.Size(195, 69);
            this.groupBoxCMB2.TabIndex = 520;
            this.groupBoxCMB2.TabStop = false;
            this.groupBoxCMB2.Text = "CMB.2";
            this.groupBoxCMB2.Visible = false;
            // 
            // lblPolCMB2
            // 
            this.lblPolCMB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolCMB2.Location = new System.Drawing.Point(117, 18);
            this.lblPolCMB2.Name = "lblPolCMB2";
            this.lblPolCMB2.Size = new System.Drawing.Size(67, 16);
            this.lblPolCMB2.TabIndex = 517;
            this.lblPolCMB2.Text = "Polarity";
            this.lblPolCMB2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboPolCMB2
            // 
            this.cboPolCMB2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboPolCMB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolCMB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPolCMB2.ForeColor = System.Drawing.Color.Blue;
            this.cboPolCMB2.Items.AddRange(new object[] {
            "POS",
            "NEG"});
            this.cboPolCMB2.Location = new System.Drawing.Point(119, 34);
            this.cboPolCMB2.Name = "cboPolCMB2";
            this.cboPolCMB2.Size = new System.Drawing.Size(64, 20);
            this.cboPolCMB2.TabIndex = 516;
            this.cboPolCMB2.SelectedIndexChanged += new System.EventHandler(this.cboPolCMB2_SelectedIndexChanged);
            // 
            // lblFilterCMB2
            // 
            this.lblFilterCMB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterCMB2.Location = new System.Drawing.Point(19, 11);
            this.lblFilterCMB2.Name = "lblFilterCMB2";
            this.lblFilterCMB2.Size = new System.Drawing.Size(76, 16);
            this.lblFilterCMB2.TabIndex = 514;
            this.lblFilterCMB2.Text = "Filter (Hz)";
            this.lblFilterCMB2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AM_Filter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 303);
            this.Controls.Add(this.groupBoxCMB2);
            this.Controls.Add(this.groupBoxCMB1);
            this.Controls.Add(this.grpBoxCH4);
            this.Controls.Add(this.grpBoxCH3);
            this.Controls.Add(this.grpBoxCH2);
            this.Controls.Add(this.grpBoxCH1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AM_Filter";
            this.Text = "AM Controls";
            this.Shown += new System.EventHandler(this.AM_Filter_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnChan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnChan3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnChan4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnCmbr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnCmbr2)).EndInit();
            this.grpBoxCH1.ResumeLayout(false);
            this.grpBoxPolGainCH1.ResumeLayout(false);
            this.grpBoxPolGainCH1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrPolGainCH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnChan1)).EndInit();
            this.grpBoxCH2.ResumeLayout(false);
            this.grpBoxPolGainCH2.ResumeLayout(false);
            this.grpBoxPolGainCH2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrPolGainCH2)).EndInit();
            this.grpBoxCH3.ResumeLayout(false);
            this.grpBoxPolGainCH3.ResumeLayout(false);
            this.grpBoxPolGainCH3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrPolGainCH3)).EndInit();
            this.grpBoxCH4.ResumeLayout(false);
            this.grpBoxPolGainCH4.ResumeLayout(false);
            this.grpBoxPolGainCH4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrPolGainCH4)).EndInit();
            this.groupBoxCMB1.ResumeLayout(false);
            this.groupBoxCMB2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

      
    }
}
