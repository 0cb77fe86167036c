/*
 * Builds the settings window for one demodulator channel of the chassis. A constructor maps the
 * instance number (0 to 5) to a card address, a title suffix and a Commands object bound to that
 * address, then fills the mode list. The full constructor also fills the input-source list and
 * issues a series of requests through that Commands object. Changes from outside arrive through
 * two subscriptions made in the constructors, the chassis socket's Command event and the chassis's
 * VidConfigUpdated event, and Dispose removes both. The form exposes DemodFormat and
 * DDCFreqUpdateEvent through explicit accessors that lock while adding or removing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
    public partial class Demodulation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Public constants with values 1000 (normal) and 25 (fast), readable from outside the form
        /// without an instance.
        /// </summary>
        public const int DEMOD_AGC_TC_NORM_VAL = 1000;
        public const int DEMOD_AGC_TC_FAST_VAL = 25;

        /// <summary>
        /// Both constructors set Creater, CmdsOut and CardAddress. Only the second constructor sets
        /// VidConfig, so it stays null after the first constructor.
        /// </summary>
        public bool boolFIRFilter;
        public SwitchMatrix SM;
        public CustomVideoConifg CustomVidConfig;
        public VideoConfig VidConfig;
        public RC600A Creater;
        public Configuring Configuring;
        public Commands CmdsOut;
        /// <summary>
        /// Always two entries: the card's own four-character address first, and "0135" second for
        /// every instance.
        /// </summary>
        public string[] CardAddress;

        /// <summary>
        /// Settings are held as strings with any unit suffix kept, for example "1M" or "50K". Each
        /// field starts at the default written here.
        /// </summary>
        private string strDemodMode = "FM";
        private string strFMRate = "1M";
        private string strDFMRate = "1M";

        private string strModIndex = "0";
        private string strViterbi = "35";
        private string strSweepRateL;
        private string strSweepRateM;
        private string strSweepStep_DFM = "51";
        private string strSweepRange_DFM = "50";
        private string strSubCarrier = "1M";
        private string strPSKRate = "1M";

        private string strLegacyRateA = "1M";
        private string strLegacyRateB = "1M";

        private string strPowerRateA = "0";
        private string strPowerRateB = "0";

        private string strLoopBW_A = "1K";
        private string strLoopBW_B = "1K";
        private string strLoopBW_C = "10K";

        private string strSweepStep_PSK = "2.5";
        private string strSweepRange_PSK = "250";

        private string strRRC = "0.40";
        private string strBessel = "2.00";

        private string strLockThreshold = "200";

        private string strSOQPSKRate = "1M";
        private string strCPMHRate = "1M";

        private string strSweepStep_SOQPSK = "51";
        private string strSweepRange_SOQPSK = "50";
        private string strLoopBW_T = "50K";
        private string strLoopBW_F = "500";

        private string strSweepStep_CPM = "1.01";
        private string strSweepRange_CPM = "60";
        private string strLoopBW_T_CPM = "15K";
        private string strLoopBW_F_CPM = "5K";

        private string strLoopBW_T_DigitalFM = "10K";
        private string strLoopBW_F_DigitalFM = "1K";

        /// <summary>
        /// These start as two-character "00" values, unlike the rate fields above.
        /// </summary>
        private string strLowerBitRateA = "00";
        private string strLowerBitRateB = "00";

        private string strLowerBitRateF = "00";

        private string strLowerBitRateS = "00";
        private string strLowerBitRateM = "00";
        private string strAMTC = "5000";
        private string strDTC = "1000";

        /// <summary>
        /// Integer settings start at 0, the field default, until other code assigns them.
        /// </summary>
        private int intDataPolA;
        private int intDataPolB;

        private int intClockPolA;
        private int intClockPolB;

        private int intPreFilterType;

        private int intDataPolS;
        private int intClockPolS;

        private int intDataPolM;
        private int intClockPolM;

        private int intDataPolF;
        private int intClockPolF;

        private int intCoupling;
        private int intFIRFilter;
        private int intLineDecoder;
        private int intDeRandomizer;

        /// <summary>
        /// These start false, the field default.
        /// </summary>
        private bool boolDeEmph;
        private bool boolInterleaved;
        private bool boolAnalog;
        private bool boolDigital;

        private bool boolHiDevPM_PSK;
        private bool boolCoherentAM;

        /// <summary>
        /// One flag per mode family (PSK, SOQPSK, CPM, Digital FM/DFM) for each of auto bandwidth,
        /// auto step and auto range. All start true.
        /// </summary>
        private bool boolAutoBW_PSK = true;
        private bool boolAutoBW_SOQPSK = true;
        private bool boolAutoBW_CPM = true;
        private bool boolAutoBW_DigitalFM = true;

        private bool boolAutoStep_PSK = true;
        private bool boolAutoStep_SOQPSK = true;
        private bool boolAutoStep_CPM = true;
        private bool boolAutoStep_DFM = true;

        private bool boolAutoRange_PSK = true;
        private bool boolAutoRange_SOQPSK = true;
        private bool boolAutoRange_CPM = true;
        private bool boolAutoRange_DFM = true;

        private int intTrkCLoopBW;

        /// <summary>
        /// Char fields start as '\0', the field default.
        /// </summary>
        private char MIMEZO_SubCarrier_available;
        private char MIMEZO_GMSK_available;

        private bool boolCheckLock;
        private bool boolen4kBpsk;

        private bool boolAutoFIRFilter = true;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;

        private System.Windows.Forms.MenuItem View;
        private System.Windows.Forms.MenuItem Advanced;

        public DemodSettings Presets;

        /// <summary>
        /// boolMCard records which constructor built the form: false from the single-instance
        /// constructor and true from the full one.
        /// </summary>
        private bool bCloopBWDiv_en = false, boolMCard;
        /// <summary>
        /// Public so the second constructor's flag can be read from outside. It must be set before
        /// Presets is created, because DemodSettings takes it as an argument.
        /// </summary>
        public bool isMIMEZODemod = false;
        private System.Windows.Forms.MenuItem menuOptions;

        private System.Windows.Forms.MenuItem menuCustomVideoConfig;
        public bool bGDPCard = false;
        private System.Windows.Forms.ToolTip toolTip1;
        public Constants Consts;
        /// <summary>
        /// Version numbers start at 0, and strCardName starts empty until the second constructor
        /// copies in its CardName argument.
        /// </summary>
        public int ver_mpu = 0;
        private int ver_fpga1 = 0, ver_fpga2 = 0;
        public string strCardName = "";
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem_MPU_Ver;
        private System.Windows.Forms.MenuItem menuItem_FPGA1_Ver;
        private System.Windows.Forms.MenuItem menuItem_FPGA2_Ver;
        private bool boolFastAcq;
        private System.Windows.Forms.GroupBox grpDemodInputSource;
        private System.Windows.Forms.ComboBox cboxDemodInputSource;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSetDeviation;

        private System.Windows.Forms.Label lblSetDeviation;
        public System.Windows.Forms.CheckBox chkCustom;

        private decimal deviation;
        private System.Windows.Forms.ComboBox cboDerandomizer;
        private System.Windows.Forms.Label lblInputCode;
        private System.Windows.Forms.ComboBox cboInputCode;
        private System.Windows.Forms.Label lblDerandomizer;
        private System.Windows.Forms.Label lblCoupling;
        private System.Windows.Forms.ComboBox cboCoupling;
        public System.Windows.Forms.CheckBox chkDigital;
        private System.Windows.Forms.CheckBox chk4kBPSK_Dravotix;
        private System.Windows.Forms.CheckBox chkHiDevPM;
        private System.Windows.Forms.CheckBox chkAutoStep;
        private System.Windows.Forms.CheckBox chkAutoRange;
        private System.Windows.Forms.CheckBox chkAutoBW;
        private System.Windows.Forms.TextBox txtQIPowerRatio;
        private System.Windows.Forms.TextBox txtDataRateB;
        private System.Windows.Forms.TextBox txtDataRateA;
        private System.Windows.Forms.CheckBox chkAutoIndex;
        private System.Windows.Forms.CheckBox chkInterleaved;
        private System.Windows.Forms.CheckBox chkDeEmph;
        public System.Windows.Forms.CheckBox chkAnalog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblClockPolB;
        private System.Windows.Forms.ComboBox cboClockPolB;
        private System.Windows.Forms.Label lblClockPolA;
        private System.Windows.Forms.ComboBox cboClockPolA;
        private System.Windows.Forms.Label lblDataPolB;
        private System.Windows.Forms.ComboBox cboDataPolB;
        private System.Windows.Forms.Label lblDataPolA;
        private System.Windows.Forms.ComboBox cboDataPolA;
        private System.Windows.Forms.GroupBox grpAdvanced;
        private System.Windows.Forms.Label lblPreFilterValue;
        public System.Windows.Forms.CheckBox chkLowPassFltr;
        private System.Windows.Forms.CheckBox chkFastAcq;
        private System.Windows.Forms.ComboBox cboCLoopBWDivide;
        private System.Windows.Forms.TextBox txtSDIThreshold;
        private System.Windows.Forms.Label lblSDIThreshold;
        public System.Windows.Forms.CheckBox chkAutoFMSweep;
        private System.Windows.Forms.Label lblFMSweep;
        public System.Windows.Forms.Button btnFM_AFC;
        private System.Windows.Forms.TextBox txtDDCFreq;
        public System.Windows.Forms.Label lblFIRCoefficient;
        public System.Windows.Forms.ComboBox cboFIRCoefficient;
        public System.Windows.Forms.CheckBox chkFIREnable;
        private System.Windows.Forms.Label lblConfigureOutputs;
        public System.Windows.Forms.Button btnConfigureOutputs;
        private System.Windows.Forms.TextBox txtSweepStep;
        private System.Windows.Forms.Label lblSweepStep;
        private System.Windows.Forms.TextBox txtSweepRange;
        private System.Windows.Forms.Label lblSweepRange;
        private System.Windows.Forms.TextBox txtLoopBW_Carrier;
        private System.Windows.Forms.Label lblLoopBW_Carrier;
        private System.Windows.Forms.TextBox txtPreFilterValue;
        private System.Windows.Forms.Label lblPreFilterType;
        private System.Windows.Forms.ComboBox cboPreFilterType;
        private System.Windows.Forms.TextBox txtViterbi;
        private System.Windows.Forms.Label lblViterbi;
        private System.Windows.Forms.TextBox txtLoopBW_B;
        private System.Windows.Forms.Label lblLoopBW_B;
        private System.Windows.Forms.TextBox txtLoopBW_A;
        private System.Windows.Forms.Label lblLoopBW_A;
        private System.Windows.Forms.Label lblQIPowerRatio;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Label lblDataRateB;
        private System.Windows.Forms.Label lblDataRateA;
        private System.Windows.Forms.ComboBox cboDemod;
        private System.Windows.Forms.Label lblAMTC;
        private System.Windows.Forms.TextBox txtDTC;
        private System.Windows.Forms.TextBox txtAMTC;
        private System.Windows.Forms.CheckBox chkCoherentAM;
        private System.Windows.Forms.Label lblDTC;
        private System.Windows.Forms.ComboBox cboDQM;
        private System.Windows.Forms.Label lblDQM;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grpDQM;

        /// <summary>
        /// Holds the subscribers of DemodFormat. The public event's accessors are Synchronized, so
        /// add and remove lock the form instance. Without the lock, two threads subscribing at once
        /// could each combine from the same old delegate, and one subscriber would be lost.
        /// </summary>
        private event DemodEventHandler demodFormatHandler;
        public event DemodEventHandler DemodFormat
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                demodFormatHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                demodFormatHandler -= value;
            }
        }

        /// <summary>
        /// Same locked add/remove pattern as DemodFormat, for DDCFreqUpdateEvent subscribers.
        /// </summary>
        private event DDCFreqUpdateEventHandler ddcFreqUpdateHandler;

        public event DDCFreqUpdateEventHandler DDCFreqUpdateEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                ddcFreqUpdateHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                ddcFreqUpdateHandler -= value;
            }
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDQMBEPOffset;
        private System.Windows.Forms.Label lblDQMBEPOffset;
        private System.Windows.Forms.TextBox txtDQMManualMean;
        private System.Windows.Forms.Label lblDQMManualMean;
        private System.Windows.Forms.TextBox txtDQMFrameWord;
        private System.Windows.Forms.Label lblDQMFrameWord;
        private System.Windows.Forms.TextBox txtDQMFrameSize;
        private System.Windows.Forms.Label lblDQMFrameSize;
        private System.Windows.Forms.ComboBox cboAE;
        private System.Windows.Forms.Label lblAE;
        /// <summary>
        /// Subcarrier values start at "0". The register and DQM values start as four-character
        /// "0000" strings.
        /// </summary>
        private string strSCCenterFreq = "0";
        private string strSCDataRate = "0";
        private string strSCLoopBWCarrier = "0";
        private string strSCLoopBWBitSync = "0";
        private string strReg_82 = "0000";
        private string strDQMOnOff = "0";
        private string strDQMFrameSize = "0000";
        private string strDQMFrameWord = "0000";
        private string strDQMManualMean = "0000";
        private string strDQMBEPOffset = "0000";
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool suppressSTART = false;

        /// <summary>
        /// Lighter constructor. It offers only FM, creates no VidConfig, adds no input sources and
        /// sends only the Bogus request. boolMCard is false afterwards.
        /// </summary>
        public Demodulation(RC600A myCreater, int instance)
        {
            InitializeComponent();
            this.Creater = myCreater;
            // Reading Handle creates the window handle. That handle is needed before BeginInvoke,
            // and before InvokeRequired can give a useful answer for calls from other threads.
            IntPtr p = this.Handle; //Workaround for the unexpected "Handle has not been created" exception in constructor

            // In this constructor isMIMEZODemod is still at its field default of false, so the
            // presets are always built for the non-MIMEZO variant.
            this.Presets = new DemodSettings(instance, this.isMIMEZODemod);
            // Attached before any request goes out through CmdsOut.
            Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);

            lblSweepStep.Text = "Sweep Step(KHz)";

            // Stores the instance as a boxed int. Other code unboxes it with (int)this.Tag to
            // index per-channel tables, so it must stay an int.
            this.Tag = instance;
            boolMCard = false;

            // Maps the instance to a card address. Instances 0, 1 and 4 get 0101, 0102 and 0109,
            // and instances 2, 3 and 5 get 0201, 0202 and 0209. For example, instance 3 gives a
            // Commands object on "0202", CardAddress {"0202", "0135"} and, further down, the title
            // suffix " CH4". An instance outside 0 to 5 matches no branch, and CmdsOut and
            // CardAddress keep their earlier values.
            if (instance == 0)
            {
                CmdsOut = new Commands(Creater, "0101", 0);
                CardAddress = new string[2] { "0101", "0135" };
            }

            else if (instance == 1)
            {
                CmdsOut = new Commands (Creater, "0102", 0);
                CardAddress = new string[2]{"0102", "0135"};                
            }

            else if (instance == 4)
            {
                CmdsOut = new Commands (Creater, "0109", 0);
                CardAddress = new string[2]{"0109", "0135"};
            }

                      
            else if (instance == 2)
            {
                CmdsOut = new Commands (Creater, "0201", 0);
                CardAddress = new string[2]{"0201", "0135"};
            }
                      
            else if (instance == 3)
            {
                CmdsOut = new Commands (Creater, "0202", 0);
                CardAddress = new string[2]{"0202", "0135"};
            }

            else if (instance == 5)
            {
                CmdsOut = new Commands(Creater, "0209", 0);
                CardAddress = new string[2] { "0209", "0135" };
            }

            // Only FM is offered by this constructor, whatever the card supports.
            cboDemod.Items.AddRange(new object[]{"FM"});

            CmdsOut.Bogus();

            // Appends to the title set by InitializeComponent. Instance order differs from address
            // order: instance 4 (address 0109) is CMB1 and instance 5 (address 0209) is CMB2.
            switch (instance)
            {
                case 0:
                    this.Text += " CH1";
                    break;
                    
                case 1:
                    this.Text += " CH2";
                    break;
                    
                case 2:
                    this.Text += " CH3";
                    break;
                    
                case 3:
                    this.Text += " CH4";
                    break;
                    
                case 4:
                    this.Text += " CMB1";
                    break;
                    
                case 5:
                    this.Text += " CMB2";
                    break;

                default:
                    break;
            }            
        }

        /// <summary>
        /// Full constructor. It sets the MIMEZO flag and card name first, and builds the mode list
        /// from DemodIndex. When a back-panel card is present it fills the input sources from
        /// installed cards. It then issues the initial requests.
        /// </summary>
        public Demodulation(bool is_mimezo, RC600A myCreater, string DemodIndex, int instance, string CardName)
        {
            InitializeComponent();

            this.Creater = myCreater;
            IntPtr p = this.Handle; //Workaround for the unexpected "Handle has not been created" exception in constructor

            // Assigned before DemodSettings is created, unlike the other constructor, so the
            // presets use the caller's MIMEZO flag.
            this.isMIMEZODemod = is_mimezo;
            this.strCardName = CardName;

            this.Presets = new DemodSettings(instance, this.isMIMEZODemod);

            // MIMEZO demods express sweep as a rate in Hz/s and show the SDI threshold. Other
            // demods use a step in kHz and hide the threshold.
            if (this.isMIMEZODemod == true)
            {
                lblSweepStep.Text = "Sweep Rate(Hz/S)";

                lblSDIThreshold.Visible = true;
                txtSDIThreshold.Visible = true;
            }
            else
            {
                lblSweepStep.Text = "Sweep Step(KHz)";

                lblSDIThreshold.Visible = false;
                txtSDIThreshold.Visible = false;
            }

            Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);

            this.Tag = instance;
            // Marks this form as built by the full constructor.
            boolMCard = true;

            // Same instance-to-address mapping as the other constructor; see that constructor for
            // a worked example.
            if (instance == 0)
            {
                CmdsOut = new Commands(Creater, "0101", 0);
                CardAddress = new string[2] { "0101", "0135" };
            }

            else if (instance == 1)
            {
                CmdsOut = new Commands(Creater, "0102", 0);
                CardAddress = new string[2] { "0102", "0135" };
            }

            else if (instance == 4)
            {
                CmdsOut = new Commands(Creater, "0109", 0);
                CardAddress = new string[2] { "0109", "0135" };
            }
            else if (instance == 2)
            {
                CmdsOut = new Commands(Creater, "0201", 0);
                CardAddress = new string[2] { "0201", "0135" };
            }
            
            else if (instance == 3)
            {
                CmdsOut = new Commands(Creater, "0202", 0);
                CardAddress = new string[2] { "0202", "0135" };
            }
            
            else if (instance == 5)
            {
                CmdsOut = new Commands(Creater, "0209", 0);
                CardAddress = new string[2] { "0209", "0135" };
            }

            // Built from CmdsOut, so it depends on the address chosen just above.
            VidConfig = new VideoConfig(CmdsOut, CardName);

            // Uses the boxed instance in Tag as the channel index into the chassis tables for
            // custom outputs and for mode. Creater_VidConfigUpdated repeats these two lines
            // whenever the chassis reports a change.
            VidConfig.Custom = Creater.Creater.CustomVidOutputs.AllChannels[(int)this.Tag];
            SetOutputModeBoxes(Creater.Creater.CustomVidOutputs.Mode[(int)this.Tag]);
            // Subscribed only by this constructor, so VidConfig is already assigned whenever the
            // handler runs.
            this.Creater.Creater.VidConfigUpdated += new System.EventHandler(this.Creater_VidConfigUpdated);

            this.menuCustomVideoConfig.Enabled = true;
            this.lblConfigureOutputs.Visible = true;
            this.btnConfigureOutputs.Visible = true;

            // The 4k BPSK checkbox is shown only when boolen4kBpsk is true at this point.
            if (this.boolen4kBpsk == true)
            {
                this.chk4kBPSK_Dravotix.Visible = true;
            }
            else
            {
                this.chk4kBPSK_Dravotix.Visible = false;
            }

            
            // DemodIndex is a single character from "0" to "9" or "A" to "F", and each value picks
            // a fixed list of modes. FM is always first; for example, "E" lists all ten modes and
            // "F" lists only FM. Any other value adds nothing, which leaves the mode list empty.
            switch (DemodIndex)
            {
                                
                  case "0":
                    cboDemod.Items.AddRange(new object[] {"FM", "Trellis FM"});
                    break;
                    
                  case "1":
                    cboDemod.Items.AddRange(new object[]{"FM", "PM", "BPSK", "QPSK", "UQPSK", "AQPSK", "AUQPSK"});
                    break;
                    
                  case "2":
                    cboDemod.Items.AddRange(new object[]{"FM", "SOQPSK"});
                    break;
                    
                  case "3":
                    cboDemod.Items.AddRange(new object[]{"FM", "Multi-h CPM"});
                    break;
                    
                  case "4":
                    cboDemod.Items.AddRange(new object[]{"FM", "Trellis FM", "PM", "BPSK", "QPSK", "UQPSK", "AQPSK", "AUQPSK"});
                    break;
                    
                  case "5":
                    cboDemod.Items.AddRange(new object[]{"FM", "Trellis FM", "SOQPSK"});
                    break;
                    
                  case "6":
                    cboDemod.Items.AddRange(new object[]{"FM", "Trellis FM", "Multi-h CPM"});
                    break;
                    
                  case "7":
                    cboDemod.Items.AddRange(new object[]{"FM", "PM", "BPSK", "QPSK", "UQPSK", "AQPSK", "AUQPSK", "SOQPSK"});
                    break;
                    
                  case "8":
                    cboDemod.Items.AddRange(new object[]{"FM", "PM", "BPSK", "QPSK", "UQPSK", "AQPSK", "AUQPSK", "Multi-h CPM"});
                    break;
                    
                  case "9":
                    cboDemod.Items.AddRange(new object[]{"FM", "SOQPSK", "Multi-h CPM"});
                    break;
                    
                  case "A":
                    cboDemod.Items.AddRange(new object[]{"FM", "Trellis FM", "PM", "BPSK", "QPSK", "UQPSK", "AQPSK", "AUQPSK","SOQPSK"});
                    break;
                    
                  case "B":
                    cboDemod.Items.AddRange(new object[]{"FM", "Trellis FM", "PM", "BPSK", "QPSK", "UQPSK", "AQPSK", "AUQPSK", "Multi-h CPM"});
                    break;
                    
                  case "C":
                    cboDemod.Items.AddRange(new object[]{"FM", "Trellis FM", "SOQPSK", "Multi-h CPM"});
                    break;
                    
                  case "D":
                    cboDemod.Items.AddRange(new object[]{"FM", "PM", "BPSK", "QPSK", "UQPSK", "AQPSK", "AUQPSK", "SOQPSK", "Multi-h CPM"});
                    break;
                    
                  case "E":
                    cboDemod.Items.AddRange(new object[]{"FM", "Trellis FM", "PM", "BPSK", "QPSK", "UQPSK", "AQPSK", "AUQPSK", "SOQPSK", "Multi-h CPM"});
                    break;

                  case "F":
                    cboDemod.Items.AddRange(new object[] { "FM" });
                    break;

                  default:
                    break;
            }

          
            // With a back-panel card, the input-source group is shown and the main panel moves
            // down to Top 55 to make room. Without one, the group is hidden and the panel sits at
            // Top 3.
            if (Creater.boolBackPanelCard)
            {
                int i = 0;

                grpDemodInputSource.Visible = true;

                pnlMain.Left = 3;
                pnlMain.Top = 55;

                // Instances 0, 1 and 4 look for cards with upper address 1, and instances 2, 3 and
                // 5 look for upper address 2. Each side lists CH entries, then its CMB entry, then
                // its three AUX entries. For example, for instance 0 with cards at 1/3 and 1/9
                // installed, the list is CH.1, CMB.1, AUX.1, AUX.2, AUX.3.
                if ((instance == 0) || (instance == 1) || (instance == 4))
                {
                    i = 0;
                    // Each scan walks SystemCards from index 0 and stops at the first null entry.
                    // Every matching card adds an item, so two cards at the same address would add
                    // the name twice.
                    while (Creater.SystemCards[i] != null)
                    {
                        if ((Creater.SystemCards[i].UpperAddr == 1) &&
                            (Creater.SystemCards[i].LowerAddr == 3))
                        {
                            
                                cboxDemodInputSource.Items.Add("CH.1");
                        }
                        i++;
                    }

                    i = 0;
                    while (Creater.SystemCards[i] != null)
                    {
                        if ((Creater.SystemCards[i].UpperAddr == 1) &&
                            (Creater.SystemCards[i].LowerAddr == 4))
                        {
                                cboxDemodInputSource.Items.Add("CH.2");
                        }
                        i++;
                    }

                    //Add CMB-1 when its installed
                    i = 0;
                    while (Creater.SystemCards[i] != null)
                    {
                        if ((Creater.SystemCards[i].UpperAddr == 1) &&
                            (Creater.SystemCards[i].LowerAddr == 9))
                        {
                            
                                cboxDemodInputSource.Items.Add("CMB.1");
                        }
                        i++;
                    }

                    // The three AUX sources are always added, whether or not any cards were found.
                    cboxDemodInputSource.Items.AddRange(new object[] { "AUX.1", "AUX.2", "AUX.3" });

                }
                else if ((instance == 2) || (instance == 3) || (instance == 5))
                {
                    i = 0;
                    while (Creater.SystemCards[i] != null)
                    {
                        if ((Creater.SystemCards[i].UpperAddr == 2) &&
                            (Creater.SystemCards[i].LowerAddr == 3))
                        {
                            
                                cboxDemodInputSource.Items.Add("CH.3");
                        }
                        i++;
                    }

                    i = 0;
                    while (Creater.SystemCards[i] != null)
                    {
                        if ((Creater.SystemCards[i].UpperAddr == 2) &&
                            (Creater.SystemCards[i].LowerAddr == 4))
                        {
                                cboxDemodInputSource.Items.Add("CH.4");
                        }
                        i++;
                    }

                    //Add CMB-2 when its installed
                    i = 0;
                    while (Creater.SystemCards[i] != null)
                    {
                        if ((Creater.SystemCards[i].UpperAddr == 2) &&
                            (Creater.SystemCards[i].LowerAddr == 9))
                        {
                            
                                cboxDemodInputSource.Items.Add("CMB.2");
                        }
                        i++;
                    }
                    cboxDemodInputSource.Items.AddRange(new object[] { "AUX.4", "AUX.5", "AUX.6" });
                }

                // RMTX is sent only when a back-panel card is present.
                CmdsOut.RMTX();
            }
            else
            {
                grpDemodInputSource.Visible = false;

                pnlMain.Left = 3;
                pnlMain.Top = 3;
            }


            // Issues RDRG requests for registers 57, 58, 59, 130, 132 to 135 and 131, in that
            // order. The other requests follow. All go to this card's address through CmdsOut.
            CmdsOut.RDRG(57);
            CmdsOut.RDRG(58);
            CmdsOut.RDRG(59);
            CmdsOut.RDRG(130);
            CmdsOut.RDRG(132);
            CmdsOut.RDRG(133);
            CmdsOut.RDRG(134);
            CmdsOut.RDRG(135);
            CmdsOut.RDRG(131);

            CmdsOut.RDLE();
            CmdsOut.RDSC();
            CmdsOut.REFF();

            CmdsOut.RFRF();

            CmdsOut.RSCA();

            CmdsOut.RMSK();

            // Same title suffixes as the other constructor: CH1 to CH4 for instances 0 to 3, and
            // CMB1 and CMB2 for instances 4 and 5.
            switch (instance)
            {
                case 0:
                    this.Text += " CH1";
                    break;
                case 1:
                    this.Text += " CH2";
                    break;
                case 2:
                    this.Text += " CH3";
                    break;
                case 3:
                    this.Text += " CH4";
                    break;
                case 4:
                    this.Text += " CMB1";
                    break;
                case 5:
                    this.Text += " CMB2";
                    break;

                default:
                    break;
            }

            // MIMEZO settings are not applied from this form, so OK is hidden and Cancel becomes
            // a centred Close button.
            if (this.isMIMEZODemod == true)
            {
                this.btnOK.Visible = false;
                this.btnCancel.Text = "Close";
                // Centres the button horizontally. For example, a form 400 wide with an 80-wide
                // button gives nX = 200 - 40 = 160. The button is moved only when nX is positive,
                // so it never goes off the left edge.
                int nX = this.Width / 2 - this.btnCancel.Width / 2;
                if (nX > 0)
                    this.btnCancel.Left = nX;
            }
        }

        /// <summary>
        /// Runs on whatever thread raised the event. If that is not the UI thread, it re-posts
        /// itself with BeginInvoke and returns at once. The second pass then updates VidConfig and
        /// the output boxes on the UI thread.
        /// </summary>
        private void Creater_VidConfigUpdated(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(this.Creater_VidConfigUpdated), new object[] { sender, e });
                return;
            }
            VidConfig.Custom = Creater.Creater.CustomVidOutputs.AllChannels[(int)this.Tag];
            SetOutputModeBoxes(Creater.Creater.CustomVidOutputs.Mode[(int)this.Tag]);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer's components are disposed only on the explicit path. The event handlers
            // below are removed whether or not disposing is true.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            // The handlers are detached on both paths. Otherwise the long-lived socket and chassis
            // would keep this form reachable and keep routing commands and video config changes
            // to a disposed form.
            Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
            this.Creater.Creater.VidConfigUpdated -= new System.EventHandler(this.Creater_VidConfigUpdated);

            // Called last, after both handlers are detached.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Public shortcut to Dispose(true), the same path Form.Dispose() takes.
        /// </summary>
        public void DisposeIt()
        {
            this.Dispose(true);
        }
    }
}
