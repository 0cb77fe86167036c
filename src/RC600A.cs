/*
 * Main window for one chassis system, which shares its state with the child windows it creates by
 * passing them this form. The constructor builds the menus and panels, takes the socket from the
 * parent Chassis and subscribes to its command events, and starts the output timer. It then shows
 * the form, sets up the system from the card list in Creater.MySystem, and sends twelve request
 * commands to the server, so replies arrive through the socket handlers. Commands wait in one
 * synchronized queue, and closing waits for that queue to empty and a delay timer to stop before
 * unsubscribing and clearing the system. Six byte-array events pass data to subscribed SDI views.
 */
namespace RC600A
{
    using RC600A_Windows_Controls;
    using System.ComponentModel;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using UserTypes;

    public partial class RC600A : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public MainMenu mainMenu1;
        private MenuItem WindowViews;
        private MenuItem AGCSettings;
        private MenuItem SystemConfig;
        private MenuItem TapeSettings;
        private MenuItem SystemOptions;
        private MenuItem NamingOptions;
        private MenuItem Presets;
        private MenuItem LoadSettings;
        private MenuItem SaveSettings;
        private MenuItem SystemLoad;
        private MenuItem SystemSave;
        private MenuItem Reference;
        private MenuItem Internal;
        private MenuItem External;
        private MenuItem AMPol;
        private MenuItem Chan1AM;
        private MenuItem Chan2AM;
        private MenuItem Chan3AM;
        private MenuItem Chan4AM;
        private MenuItem Chan1Normal;
        private MenuItem Chan1Inverted;
        private MenuItem Chan2Normal;
        private MenuItem Chan2Inverted;
        private MenuItem Chan3Normal;
        private MenuItem Chan3Inverted;
        private MenuItem Chan4Normal;
        private MenuItem Chan4Inverted;
        public ConnectionSettingsWindow ConnSettWindow;
        private OpenFileDialog openFileDialogRcvr;
        private SaveFileDialog saveFileDialogRcvr;
        public scope SDI_CH1Window;
        public scope SDI_CH2Window;
        public scope SDI_CMB1Window;
        public scope SDI_CH3Window;
        public scope SDI_CH4Window;
        public scope SDI_CMB2Window;
        public string strIPAddress;
        /// <summary>
        /// Fixed table of 50 card slots. It is separate from SysCards, which the constructor takes
        /// from Creater.MySystem.SysCardConfig.
        /// </summary>
        public UserTypes.CardInfoType[] SystemCards = new UserTypes.CardInfoType[50];
        public AM_Filter AMFilterWindow;
        public bool boolBackPanelCard;
        public bool isIRIGinstalled;
        private UserTypes.CardInfoType[] SysCards;
        public bool bool70MHzCard;
        public RC100 RC100Window;
        public ChassisSocket myChassisSocket;
        public Chassis Creater;
        public Splash SplashWindow;
        private Splash StartUpSplash;
        public SetPassword SetPasswordWindow;
        public NamingOptions NamingWindow;
        public OneTouchPresetConfig OTPresetConfig;
        public OneTouchPresetConfig OTSubSys1PresetConfig;
        public OneTouchPresetConfig OTSubSys2PresetConfig;
        public PresetConfig PresetConfigWindow;
        public Presets PresetsWindow;
        public SubSys1PresetConfig SubSys1PresetConfigWindow;
        public SubSys1Presets SubSys1PresetsWindow;
        public SubSys2PresetConfig SubSys2PresetConfigWindow;
        public SubSys2Presets SubSys2PresetsWindow;
        public TapePanel TapeWindow;
        public AGCPanel AGCWindow;
        /// <summary>
        /// Per-channel model arrays: four receivers and four AGC receivers, two combiners and two
        /// AGC combiners, two tape channels, two audio subcarrier panels and six audio subcarrier
        /// channels. Their elements start as null.
        /// </summary>
        public Receiver[] Rcvr = new Receiver[4];
        public Combiner[] Cmbr = new Combiner[2];
        public AGCReceiver[] AGCRcvr = new AGCReceiver[4];
        public AGCCombiner[] AGCCmbr = new AGCCombiner[2];
        public Tape[] TapeChan = new Tape[2];
        public AudioSCPanel[] AudioSCWindow = new AudioSCPanel[2];
        public AudioSC[] AudioSCChan = new AudioSC[6];
        public Calibration CalibrationWindow;
        public CombinerZero CmbrZeroWindow;
        public Warning WarningWindow;
        public OutputTimer CmdOutput;
        /// <summary>
        /// Plain queue that is only meant to be reached through SyncdOutputCmdsQueue.
        /// Queue.Synchronized wraps this same instance, so both fields see the same items and
        /// count.
        /// </summary>
        public System.Collections.Queue OutputCmdsQueue;
        public System.Collections.Queue SyncdOutputCmdsQueue;
        public SystemConfig SysConfig;
        public SystemSettings SystemSetting;
        public SubSys1Top SubSys1_Top;
        public SubSys1Left SubSys1_Left;
        public SubSys1Right SubSys1_Right;
        public SubSys1Bottom SubSys1_Bottom;
        public SubSys1Top SubSys2_Top;
        public SubSys1Left SubSys2_Left;
        public SubSys1Right SubSys2_Right;
        public SubSys1Bottom SubSys2_Bottom;
        public bool bSystemUpdated;
        public bool bSendingCmds;
        public bool bCmbBalCardInstalled;
        public bool bGetCmbBalVoltages;
        public bool bAGCCardInstalled;
        public bool bGetCMMCardVoltages;
        public bool bCMMCardInstalled;
        /// <summary>
        /// Two-entry flag arrays, indexed from 0 to 1, that start all false.
        /// </summary>
        public bool[] bNarrowBandCard = new bool[2];
        public bool[] bPBandCard = new bool[2];
        public bool bGetCmbrRSSI;
        public bool bHasCmbrRSSI;
        public bool bClientConfigDone;
        /// <summary>
        /// Placeholder that the constructor overwrites with the version string from
        /// Creater.Creater.
        /// </summary>
        public string strVersion = "vX.X.X";
        /// <summary>
        /// Ten preset name slots each for the full system and the two subsystems, all starting as
        /// "None".
        /// </summary>
        public string[] PresetList = { "None", "None", "None", "None", "None", "None", "None", "None", "None", "None" };
        public string[] SubSys1PresetList = { "None", "None", "None", "None", "None", "None", "None", "None", "None", "None" };
        public string[] SubSys2PresetList = { "None", "None", "None", "None", "None", "None", "None", "None", "None", "None" };
        /// <summary>
        /// Thirty flags in ten groups, sized 4, 4, 4, 4, 2, 2, 2, 2, 3, 3 as laid out. Only the
        /// first flag of each group starts true, so each group begins with its first entry
        /// selected.
        /// </summary>
        public bool[] SlaveConfig = {
           true, false, false, false,
           true, false, false, false,
           true, false, false, false,
           true, false, false, false,
           true, false,
           true, false,
           true, false,
           true, false,
           true, false, false,
           true, false, false}; 
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it work before any
        /// file or name is set.
        /// </summary>
        public string strFileName = "";
        public string strSystemName = "";
        public int intCardCount;
        public int intRcvrCount;
        public int intCmbrCount;
        public int intTapeCount;
        public int intAudioSCCount;
        public Commands CmdsOutChan1;
        public Commands CmdsOutChan2;
        public Commands CmdsOutChan3;
        public Commands CmdsOutChan4;
        private Commands CmdsOutComb1;
        private Commands CmdsOutComb2;
        private Commands CmdsOutTape1;
        private Commands CmdsOutTape2;
        private Commands CmdsOutAudioSC123;
        private Commands CmdsOutAudioSC456;
        private int intRcvrCnt;
        private int intCmbrCnt;
        private int intTapeCnt;
        private int intAudioSCCnt;
        private OpenFileDialog openFileDialogCmbr;
        private SaveFileDialog saveFileDialogCmbr;
        private SaveFileDialog saveFileDialogDemod;
        private OpenFileDialog openFileDialogDemod;
        private MenuItem Calibration;
        private OpenFileDialog openFileDialogTape;
        private SaveFileDialog saveFileDialogTape;
        private MenuItem PresetBar;
        private MenuItem PresetConfig;
        private MenuItem ChanSlave;
        private MenuItem Chan2_to;
        private MenuItem Cmbr1_to;
        private MenuItem Chan3_to;
        private MenuItem Cmbr2_to;
        private MenuItem Chan4_to;
        private MenuItem Cmb1_None;
        private MenuItem Cmb1_Cmbr2;
        private MenuItem Ch2_Chan1;
        private MenuItem Ch2_Chan3;
        private MenuItem Ch2_Chan4;
        private MenuItem Ch2_None;
        private MenuItem Ch3_None;
        private MenuItem Ch3_Chan1;
        private MenuItem Ch3_Chan2;
        private MenuItem Ch3_Chan4;
        private MenuItem Cmb2_None;
        private MenuItem Cmb2_Cmbr1;
        private MenuItem Ch4_None;
        private MenuItem Ch4_Chan1;
        private MenuItem Ch4_Chan2;
        private MenuItem Ch4_Chan3;
        private SaveFileDialog saveFileDialogSystem;
        private OpenFileDialog openFileDialogSystem;
        private MenuItem SubSystem1_2Load;
        private MenuItem SubSystem3_4Load;
        private MenuItem Chan1Load;
        private MenuItem Chan2Load;
        private MenuItem Chan3Load;
        private MenuItem Chan4Load;
        private MenuItem Comb1Load;
        private MenuItem Comb2Load;
        private MenuItem DemodChan1Load;
        private MenuItem DemodChan2Load;
        private MenuItem DemodChan3Load;
        private MenuItem DemodChan4Load;
        private MenuItem DemodComb1Load;
        private MenuItem DemodComb2Load;
        private MenuItem Tape1Load;
        private MenuItem Tape2Load;
        private MenuItem SubSystemsLoad;
        private MenuItem RcvrChannelsLoad;
        private MenuItem CmbrChannelsLoad;
        private MenuItem DemodChannelsLoad;
        private MenuItem TapeChannelsLoad;
        private MenuItem SubSystemsSave;
        private MenuItem RcvrChannelsSave;
        private MenuItem CmbrChannelsSave;
        private MenuItem DemodChannelsSave;
        private MenuItem TapeChannelsSave;
        private MenuItem SubSystem1_2Save;
        private MenuItem SubSystem3_4Save;
        private MenuItem Chan1Save;
        private MenuItem Chan2Save;
        private MenuItem Chan3Save;
        private MenuItem Comb1Save;
        private MenuItem Comb2Save;
        private MenuItem DemodChan1Save;
        private MenuItem DemodChan2Save;
        private MenuItem DemodChan3Save;
        private MenuItem DemodChan4Save;
        private MenuItem DemodComb1Save;
        private MenuItem DemodComb2Save;
        private MenuItem Tape1Save;
        private MenuItem Tape2Save;
        private SaveFileDialog saveFileDialogSubSystem;
        private OpenFileDialog openFileDialogSubSystem;
        private MenuItem Chan1_to;
        private MenuItem Ch1_None;
        private MenuItem Ch1_Chan2;
        private MenuItem Ch1_Chan3;
        private MenuItem Ch1_Chan4;
        private MenuItem menuItemCmbOptions;
        private MenuItem menuItem3;
        private MenuItem SlavedRcvrs;
        private MenuItem SlavedCmbrs;
        private System.Windows.Forms.Timer tmrCloseDelay;
        private MenuItem SubSystem1PresetBar;
        private MenuItem SubSystem2PresetBar;
        private MenuItem FullSystemPresetConfig;
        private MenuItem SubSystem1PresetConfig;
        private MenuItem menuItemOTP;
        private MenuItem SubSystem2PresetConfig;
        private MenuItem AudioSCSettings;
        private MenuItem Chan123;
        private MenuItem Chan456;
        private MenuItem AudioSCChannelsLoad;
        private MenuItem AudioSCChannelsSave;
        private MenuItem AudioSC1Save;
        private MenuItem AudioSC2Save;
        private MenuItem AudioSC3Save;
        private MenuItem AudioSC4Save;
        private MenuItem AudioSC5Save;
        private MenuItem AudioSC6Save;
        private MenuItem AudioSC1Load;
        private MenuItem AudioSC2Load;
        private MenuItem AudioSC3Load;
        private MenuItem AudioSC4Load;
        private MenuItem AudioSC5Load;
        private MenuItem AudioSC6Load;
        private SaveFileDialog saveFileDialogAudioSC;
        private OpenFileDialog openFileDialogAudioSC;
        private MenuItem Chan4Save;
        private MenuItem mnuChangeAddr;
        private MenuItem menuItemAGCDataLogger;
        private MenuItem menuSpectralCard;
        public TextBox textBox1;
        private MenuItem menuItemSDI;
        private MenuItem menuItemSDI_CH1;
        private MenuItem menuItemSDI_CH2;
        private MenuItem menuItemSDI_CMB1;
        private MenuItem menuItemSDI_CH3;
        private MenuItem menuItemSDI_CH4;
        private MenuItem menuItemSDI_CMB2;
        private MenuItem menuShutdown;
        public MenuItem menuItemCH1_CH2;
        public MenuItem menuItemCH3_CH4;
        private MenuItem SlavedDemods;
        private MenuItem Demod1_to;
        private MenuItem Dmd1_None;
        private MenuItem Dmd1_Demod2;
        private MenuItem Demod2_to;
        private MenuItem Dmd2_None;
        private MenuItem Dmd2_Demod1;
        private MenuItem SlavedCmbrDemods;
        private MenuItem Cmbr1Demod_to;
        private MenuItem Cmb1Dmd_None;
        private MenuItem Cmb1Dmd_Chan1Dmd;
        private MenuItem Cmb1Dmd_Chan2Dmd;
        private MenuItem Cmbr2Demod_to;
        private MenuItem Cmb2Dmd_None;
        private MenuItem Cmb2Dmd_Chan3Dmd;
        private MenuItem Cmb2Dmd_Chan4Dmd;
        public MenuItem AMFilters;
        public bool boolOnlyAGCA = false;
        private MenuItem menuItemPreferences;
        private MenuItem Cmbr1AM;
        private MenuItem Cmbr1Normal;
        private MenuItem Cmbr1Inverted;
        private MenuItem Cmbr2AM;
        private MenuItem Cmbr2Normal;
        private MenuItem Cmbr2Inverted;

        #region delegate declarations

        /// <summary>
        /// Each event is raised only through its matching OnCommandSDI_ method, which skips the
        /// call when nothing is subscribed.
        /// </summary>
        public event ByteArrayEventHandler CommandSDI_CH1;
        public event ByteArrayEventHandler CommandSDI_CH2;
        public event ByteArrayEventHandler CommandSDI_CMB1;
        public event ByteArrayEventHandler CommandSDI_CH3;
        public event ByteArrayEventHandler CommandSDI_CH4;
        public event ByteArrayEventHandler CommandSDI_CMB2;
        #endregion

        public RC600A(Chassis Creater)
        {            
            // Has to run first, because textBox1, the menu items and tmrCloseDelay are all created
            // here and are used later in this constructor.
            InitializeComponent();

            // Gives keyboard focus to textBox1 when the form first appears.
            this.textBox1.Select();
            this.Creater = Creater;

            // Reaches two levels up, to the Chassis and then to the Chassis's own Creater, so the
            // version string is shared rather than kept per form.
            strVersion = this.Creater.Creater.strVersion;
            // Uses the same socket object as the Chassis. Events subscribed below therefore also
            // fire for traffic meant for other users of that socket.
            myChassisSocket = this.Creater.myChassisSocket;

            // Each panel receives this form and can read or change its public fields. They are
            // created before the socket subscriptions and before SetUpSystem runs.
            AGCWindow = new AGCPanel(this);
            TapeWindow = new TapePanel(this);
            NamingWindow = new NamingOptions(this);
            PresetConfigWindow = new PresetConfig(this);
            SubSys1PresetConfigWindow = new SubSys1PresetConfig(this);
            SubSys2PresetConfigWindow = new SubSys2PresetConfig(this);
            PresetsWindow = new Presets(this);
            SubSys1PresetsWindow = new SubSys1Presets(this);
            SubSys2PresetsWindow = new SubSys2Presets(this);
            this.bSystemUpdated = false;
            this.bSendingCmds = false;
            this.bAGCCardInstalled = false;

            // The wrapper is what OnClosing polls. Other threads must also go through it so that
            // Count and the enqueue and dequeue calls stay consistent.
            OutputCmdsQueue = new System.Collections.Queue();
            SyncdOutputCmdsQueue = System.Collections.Queue.Synchronized(OutputCmdsQueue);

            // Subscribed before the requests further down are sent, so the replies to them are not
            // missed. OnClosing removes both handlers again.
            myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
            myChassisSocket.TCPCommand += new TCPCommandEventHandler(myChassisSocket_TCPCommand);

            WarningWindow = new Warning(this);
            SetPasswordWindow = new SetPassword(this);
            // Started before the form is shown and before any request, so commands queued during
            // setup can be sent from the start.
            CmdOutput = new OutputTimer(this);
            CmdOutput.StartOutputTimer();

            this.SysConfig = new SystemConfig(this);

            CalibrationWindow = new Calibration(this);
            CmbrZeroWindow = new CombinerZero(this);

            // Shows the form before SetUpSystem and the requests, so it is already visible while
            // they run.
            this.Show();

            bSystemUpdated = true;

            // Reads the parameter Creater, which is the same object that was stored in the field
            // Creater above.
            SysCards = Creater.MySystem.SysCardConfig;
            strIPAddress = Creater.MySystem.IPAddress;

            // Builds the system from the card list. This has to happen before the requests, so
            // that their replies find the receivers, combiners and other parts already in place.
            SetUpSystem(SysCards);

            // Twelve requests are sent in a fixed order to the same address. Their replies come
            // back asynchronously through myChassisSocket_Command and myChassisSocket_TCPCommand,
            // not through these calls.
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rSYSSETT, "Requesting System Settings");
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rSLVCFG, "Requesting Slave Config");
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rSYSNAMES, "Requesting System Names");
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rSPECNAMES, "Requesting Spectral Names");
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rSYSNME, "Requesting Client System Name");
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rOTPCFGS, "Requesting One Touch Preset Config");
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rOTPCFGS1, "Requesting One Touch SubSys1 Preset Config");
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rOTPCFGS2, "Requesting One Touch SubSys2 Preset Config");
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rSDICFG, "Requesting Eye-Patten/Constellatino Ports Config");
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rIRIGDATA, "Requesting IRIG Time Card Info");
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rOnlyAGCA, "Requesting AGC A Only Log Setting");
            this.Creater.Creater.Server.Send(strIPAddress, Constants.rPRSTNAME, "Requesting Last Loaded System Preset File Name");

            // bool70MHzCard is not set in this constructor before this check, so it only reads
            // true if it was set earlier, for example during SetUpSystem. RC100Window must not be
            // null when it is true.
            if (this.bool70MHzCard == true)
            {
                RC100Window.Show();
                // With this card, the first two SDI menu entries are renamed to demodulators, and
                // the combiner 1 entry is disabled.
                this.menuItemSDI_CH1.Text = "Demod 1";
                this.menuItemSDI_CH2.Text = "Demod 2";
                this.menuItemSDI_CMB1.Enabled = false;
            }

            // Runs last, so menu and control enables reflect the cards found and the relabelling
            // above.
            SetControlEnables();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Keeps pumping Windows messages until the command queue is empty, so timer ticks and
            // other queued work can still run. Closing does not go on until Count reaches zero.
            while (SyncdOutputCmdsQueue.Count != 0)
            {
                Application.DoEvents();
            }

            // A second wait: the form stays open until tmrCloseDelay is disabled again, which
            // gives the last commands time to finish after the queue has emptied.
            this.tmrCloseDelay.Start();
            while (this.tmrCloseDelay.Enabled == true)
            {
                Application.DoEvents();
            }

            // Removing a freshly created delegate works because delegate equality compares target
            // and method. Once both handlers are removed, the closed form stops receiving socket
            // events.
            myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);

            myChassisSocket.TCPCommand -= new TCPCommandEventHandler(myChassisSocket_TCPCommand);

            // Runs only after both waits and after the socket handlers are removed.
            ClearSystem();

            // RC100Window is only assigned in some setups, so it is checked for null before
            // HardClose is called.
            if (RC100Window != null)
            {
                RC100Window.HardClose();
            }

            // The base call raises the Closing event. This override never sets e.Cancel, so
            // closing goes ahead after the cleanup above.
            base.OnClosing(e);
        }
        
        /// <summary>
        /// Copies nothing: the same byte array reaches every subscriber with this form as the
        /// sender. When there are no subscribers the event is null and the data is dropped.
        /// </summary>
        protected virtual void OnCommandSDI_CH1(byte[] e)
        {
            if (CommandSDI_CH1 != null)
                CommandSDI_CH1(this, e);
        }

        /// <summary>
        /// Follows the same pattern for channel 2. With a 70 MHz card, the menu labels this view as
        /// Demod 2.
        /// </summary>
        protected virtual void OnCommandSDI_CH2(byte[] e)
        {
            if (CommandSDI_CH2 != null)
                CommandSDI_CH2(this, e);
        }

        /// <summary>
        /// Follows the same pattern for combiner 1, whose menu entry is disabled when a 70 MHz card
        /// is present.
        /// </summary>
        protected virtual void OnCommandSDI_CMB1(byte[] e)
        {
            if (CommandSDI_CMB1 != null)
                CommandSDI_CMB1(this, e);
        }

        protected virtual void OnCommandSDI_CH3(byte[] e)
        {
            if (CommandSDI_CH3 != null)
                CommandSDI_CH3(this, e);
        }

        protected virtual void OnCommandSDI_CH4(byte[] e)
        {
            if (CommandSDI_CH4 != null)
                CommandSDI_CH4(this, e);
        }

        /// <summary>
        /// Follows the same pattern for combiner 2. Unlike combiner 1, its menu entry stays enabled
        /// in the 70 MHz case.
        /// </summary>
        protected virtual void OnCommandSDI_CMB2(byte[] e)
        {
            if (CommandSDI_CMB2 != null)
                CommandSDI_CMB2(this, e);
        }

        /// <summary>
        /// Read-only view of strIPAddress, which the constructor sets from
        /// Creater.MySystem.IPAddress. The field itself is public and can still be changed
        /// directly.
        /// </summary>
        public string IPAddress
        {
            get { return strIPAddress; }
        }

    }

}
