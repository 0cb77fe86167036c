/*
 * Shows the live status of one receiver channel of a chassis: synthesizer lock, input frequency,
 * IF and analog bandwidths, demodulator mode and lock, and a signal-strength number with a bar.
 * The constructor reads the channel's card names to pick a demodulator family and an IF bandwidth
 * table. It fills the labels from the stored settings through SetDataDisplay, subscribes to the
 * chassis socket's two events and sends the requests whose replies later arrive through them.
 * Whole settings objects arrive through myChassisSocket_TCPCommand, which swaps them in and
 * redraws. Short command replies arrive through myChassisSocket_Command, which filters them by
 * address and updates single labels and the shared state fields. Several replies only show on the
 * next related message, because the property setters read fields such as boolAnalog,
 * intLineDecoder and strDemodMode at the moment they run.
 */
using System;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;


// includes for socket comm
using System.Net;
using System.Net.Sockets;


// chart stuff
using System.Windows.Forms.DataVisualization.Charting;

namespace RC600A
{
    /// <summary>
    /// Each instance is bound to one channel for its whole life. intMyChan and Tag hold the same
    /// index, settings lookups use it, and each reply handled here is first matched against that
    /// channel or against the channel's address list.
    /// </summary>
    public class Receiver_Status : UserControl
    {
        public const int NUM_CHANNELS = 4, NUM_RCVR_INFO = 3;

        /// <summary>
        /// Owning chassis. Through it this control reaches the socket events, the chassis IP
        /// address used to filter messages, the server used to send requests, and chassis-wide
        /// flags such as bool70MHzCard, boolRSSItenthsdB and bPBandCard.
        /// </summary>
        private Chassis Creater;
        /// <summary>
        /// Receiver settings for this channel. sSYSSETT or sRCVSETT messages replace the whole
        /// object, and SetDataDisplay then copies it into the display fields.
        /// </summary>
        private RcvrSettings Settings;
        /// <summary>
        /// Demodulator settings for this channel, replaced by sSYSSETT or sDMDSETT messages.
        /// SetDataDisplay reads the analog flag, mode, line decoder and data rates from it.
        /// </summary>
        private DemodSettings DmdSettings;

        // working vars
        private int[] intStressRange; // mtm module
        /// <summary>
        /// Divisor in the RSSI conversion level = raw / dblReference - dblBase. The constructor
        /// sets it to 8.3, and an sRSSICAL message or an MRSI reply replaces it; a zero here makes
        /// every converted reading infinite.
        /// </summary>
        private double dblReference; // mtm module 
        /// <summary>
        /// Offset subtracted after the division in the RSSI conversion. It starts at 145 and is
        /// replaced together with dblReference.
        /// </summary>
        private double dblBase;
        private int intMyChan; //maintains which chan we are Tagged to

        /// <summary>
        /// Device addresses whose Command replies this control accepts. The first three belong to
        /// the channel alone. The last three are shared by channels 0 and 1, or by channels 2 and
        /// 3, so a reply on a shared address updates both controls of that pair.
        /// </summary>
        private string[] strMyAdresses;
        /// <summary>
        /// Last raw count parsed from an RSSI reply. CGCZ ON copies it into intZeroValue to set the
        /// relative zero point.
        /// </summary>
        private int intRawSignalStrength;
        /// <summary>
        /// Raw count treated as 0 dB in relative mode, loaded from Settings.ZeroValue or captured
        /// by CGCZ ON.
        /// </summary>
        private int intZeroValue;
        /// <summary>
        /// Offset added to the absolute level while antenna correction is on, taken from SetCFOnOff
        /// or an sANTNACF message.
        /// </summary>
        private int intCFValue;
        /// <summary>
        /// Antenna correction flag; it outranks boolZero. While set, the caption reads ANTENNA and
        /// RSSI shows the corrected absolute level whatever boolZero says.
        /// </summary>
        private bool boolCF;
        /// <summary>
        /// Relative-mode flag from Settings.AGCZero or a CGCZ reply; it only matters while boolCF
        /// is off.
        /// </summary>
        private bool boolZero;
        private int intWidthChange = 0;
        private int intHeightChange = 0;
        public System.Drawing.Point InitLocation;
        /// <summary>
        /// Analog flag from DmdSettings.Analog or an RCPT reply. DemodMode reads it when it runs,
        /// so a change only shows after the next DemodMode assignment.
        /// </summary>
        private bool boolAnalog = false;
        private bool boolPBand = false;
        private bool boolCBand = false;
        private bool boolEBand = false;
        /// <summary>
        /// Band converter modes, compared as strings by the RFDC branch. The P-band and C-band
        /// modes are one character and the E-band mode two. Only when all three hold "0", "0" and
        /// "00" do the pass-through branches show the reported frequency unchanged.
        /// </summary>
        private string strPBandMode = "0";
        private string strCBandMode = "0";
        private string strEBandMode = "00";
        /// <summary>
        /// Card names for this channel's three slots. Slot 0 is checked for a PCT603 variant, slot
        /// 1 decides the demodulator family and IF table, and slot 2 decides whether RDMD is
        /// queried.
        /// </summary>
        private string[] strCardNames;
        /// <summary>
        /// Set by the constructor for the demodulator card names it recognizes. It switches
        /// DemodMode, DataRateA, PSKDataRate and the constructor's table choice to their alternate
        /// rules.
        /// </summary>
        private bool IsDemodMimezo;
        /// <summary>
        /// IF bandwidth captions indexed by the IFBW setting: 20 entries, valid indices 0–19. The
        /// constructor swaps in an 8-entry table (indices 0–7) for several demodulator cards, so
        /// the valid index range depends on the card.
        /// </summary>
        private string[] strIFBW = {"30 MHz", "25 MHz", "20 MHz", "15 MHz", "12 MHz", "10 MHz", "8.0 MHz", "6.0 MHz", "4.0 MHz", "3.3 MHz", "2.4 MHz", "1.5 MHz", "1.0 MHz", "0.7 MHz", "0.5 MHz", "0.3 MHz", "100 KHz", "50 KHz", "30 KHz", "10 KHz"};
        /// <summary>
        /// Video bandwidth captions indexed by VDBW0 and VDBW1: 57 entries, valid indices 0–56.
        /// Index 21, for example, is "9.5 MHz".
        /// </summary>
        private string[] strVDBW = {"30 MHz", "29 MHz", "28 MHz", "27 MHz", "26 MHz", "25 MHz", "24 MHz", "23 MHz", "22 MHz", "21 MHz", "20 MHz", "19 MHz", "18 MHz", "17 MHz", "16 MHz", "15 MHz", "14 MHz", "13 MHz", "12 MHz", "11 MHz", "10 MHz", "9.5 MHz", "9.0 MHz", "8.5 MHz", "8.0 MHz", "7.5 MHz", "6.5 MHz", "6.0 MHz", "5.5 MHz", "5.0 MHz", "4.5 MHz", "4.0 MHz", "3.5 MHz", "3.0 MHz", "2.5 MHz", "2.0 MHz", "1.8 MHz", "1.6 MHz", "1.4 MHz", "1.2 MHz", "1.0 MHz", "900 KHz", "800 KHz", "700 KHz", "600 KHz", "500 KHz", "450 KHz", "400 KHz", "350 KHz", "300 KHz", "250 KHz", "200 KHz", "150 KHz", "100 KHz", "50 KHz", "30 KHz", "10 KHz"};
        /// <summary>
        /// Scratch string shared by DataRateA and the RDDL branch. Its value only means something
        /// right after the code that fills it.
        /// </summary>
        private string TempString;
        /// <summary>
        /// Set by the constructor from the slot-1 card name. When IsDemodMimezo is set,
        /// boolPCR2S_Card false makes DemodMode show NONE, and boolPCR628_Card chooses between
        /// DemodMode visibility branches.
        /// </summary>
        public bool boolPCR2S_Card = false;
        public bool boolPCR628_Card = false;
        public bool bool70UC = false;
        /// <summary>
        /// Set by RRFS replies. While true, RFDC and SetDataDisplay show a fixed 70 MHz input
        /// frequency instead of the reported one.
        /// </summary>
        public bool boolRFSwitchON = false;
        /// <summary>
        /// Holds the four hex digits from RDDH until RDDL appends its own four, then holds the
        /// formatted frequency text.
        /// </summary>
        public string strDDCFreq;
        /// <summary>
        /// Rate text built by the RBRA branch from its digits plus strLowerBitRateA, then passed to
        /// DataRateA.
        /// </summary>
        public string strLegacyRateA;
        public string strDemodMode;
        /// <summary>
        /// Low-order digits from the latest RBLA reply, appended by RBRA. An RBLA must arrive
        /// before its RBRA for the rate to include them.
        /// </summary>
        public string strLowerBitRateA;
        /// <summary>
        /// Line decoder code from DmdSettings or an RDLE reply. DataRateA treats values above 3
        /// differently and reads this field only when a rate is assigned.
        /// </summary>
        public int intLineDecoder;
        /// <summary>
        /// Name of the C-band card found in the system configuration; it stays null when none is
        /// found.
        /// </summary>
        public string strNameCBand;
        /// <summary>
        /// Version of the detected C-band card, or v1.00 when none is found. RFDC drops the first
        /// character and parses the rest as a decimal to choose its offset table.
        /// </summary>
        public string strVersionCBand = "v1.00";


        /// <summary>
        /// Preconditions: CardNames needs a row for Chan with three non-null names, and Chan should
        /// be 0 to 3; any other Chan leaves strMyAdresses null and skips SetDataDisplay. The steps
        /// run in a fixed order: build controls, classify cards, set calibration defaults, attach
        /// the settings handler, draw from settings, send calibration requests, attach the reply
        /// handler, then send the RDDH, RDDL and RDMD queries.
        /// </summary>
        public Receiver_Status(Chassis Creater, int Chan, RcvrSettings Settings, DemodSettings DmdSettings, string[,] CardNames)
        {
            // Must run first: the card checks below hide lblVDBW1, and the channel switch writes
            // lblName.
            InitializeComponent();
            
            // Tag and intMyChan both hold the channel; the handlers compare incoming channels
            // against either one.
            this.Tag = Chan;
            intMyChan = Chan;
            this.Creater = Creater;
            this.Settings = Settings;
            this.DmdSettings = DmdSettings;
            // Copies this channel's row of the 2-D name array, so the rest of the class indexes a
            // flat array.
            strCardNames = new string[] { CardNames[Chan, 0], CardNames[Chan, 1], CardNames[Chan, 2] };

            // Deterimine c-Band card name and version, since that card is optional and must detected like this
            for (int i = 0; Creater.MySystem.SysCardConfig[i] != null; ++i)
            {
                // The scan stops at the first null slot, so SysCardConfig must contain one. A card
                // at lower address 80 under upper address 1 or 2 counts as the C-band card. A
                // later match overwrites an earlier one; with no match the name stays null and the
                // version keeps its v1.00 default.
                if ((Creater.MySystem.SysCardConfig[i].UpperAddr == (Byte)1) && (Creater.MySystem.SysCardConfig[i].LowerAddr == 80))
                {
                    strNameCBand = Creater.MySystem.SysCardConfig[i].Name;
                    strVersionCBand = Creater.MySystem.SysCardConfig[i].Version;
                }
                else if ((Creater.MySystem.SysCardConfig[i].UpperAddr == (Byte)2) && (Creater.MySystem.SysCardConfig[i].LowerAddr == 80))
                {
                    strNameCBand = Creater.MySystem.SysCardConfig[i].Name;
                    strVersionCBand = Creater.MySystem.SysCardConfig[i].Version;
                }
            }

            // Only an exactly 8-character name containing PCT603 is examined. Characters 6 and 7
            // equal to 1F set bool70UC; for "PCT6031F", Substring(6, 2) is "1F".
            if ((strCardNames[0].Contains("PCT603")) && (strCardNames[0].Length == 8))
            {
                string subSTR = strCardNames[0].Substring(6, 2);
                switch (subSTR)
                {
                    case ("1F"):
                        bool70UC = true;
                        break;
                }
            }

            // The first seven characters of the slot-1 name pick the demodulator family. PCR616N
            // sets both card flags, PCR616S only boolPCR2S_Card, PCR628S only boolPCR628_Card,
            // PCR618S both, and PCR618T neither while hiding the second analog row. A name of
            // seven or more characters that matches none of these leaves IsDemodMimezo false.
            if(strCardNames[1].Length >= 7)
            {
                if (strCardNames[1].Substring(0, 7) == "PCR616N" )
                {
                    IsDemodMimezo = true;
                    boolPCR628_Card = true;
                    boolPCR2S_Card = true;
                }
                else if (strCardNames[1].Substring(0, 7) == "PCR616S" )
                {
                    IsDemodMimezo = true;
                    boolPCR2S_Card = true;
                }
                else if (strCardNames[1].Substring(0, 7) == "PCR628S")
                {
                    IsDemodMimezo = true;
                    boolPCR628_Card = true;
                    // Swapping the table narrows the valid IFBW index range to 0–7, and it must
                    // happen before SetDataDisplay assigns IFBW further down. Index 3 now reads "
                    // 8 MHz" instead of "15 MHz".
                    strIFBW = new string[] { "40 MHz", "30 MHz", "15 MHz", " 8 MHz", "3.3 MHz", "1.5 MHz", "700 KHz", "300 KHz" };
                }
                else if (strCardNames[1].Substring(0, 7) == "PCR618S")
                {
                    IsDemodMimezo = true;
                    boolPCR628_Card = true;
                    boolPCR2S_Card = true;
                    strIFBW = new string[] { "40 MHz", "30 MHz", "15 MHz", " 8 MHz", "3.3 MHz", "1.5 MHz", "700 KHz", "300 KHz" };
                }
                else if (strCardNames[1].Substring(0, 7) == "PCR618T")
                {
                    IsDemodMimezo = true;
                    boolPCR628_Card = false;
                    boolPCR2S_Card = false;
                    strIFBW = new string[] { "40 MHz", "30 MHz", "15 MHz", " 8 MHz", "3.3 MHz", "1.5 MHz", "700 KHz", "300 KHz" };
                    // Hidden here; DemodMode can show the row again, for example in Trellis FM.
                    lblVDBW1.Visible = false;
                    lblVDBW1Value.Visible = false;
                }
            }
            else if (strCardNames[1].Substring(0, 5) == "PCR2S")
            {
                IsDemodMimezo = true;
                boolPCR628_Card = true;
                boolPCR2S_Card = true;
                strIFBW = new string[] { "40 MHz", "30 MHz", "15 MHz", " 8 MHz", "3.3 MHz", "1.5 MHz", "700 KHz", "300 KHz" };
            }
            else
            {
                IsDemodMimezo = false;
            }

            // Determine if Stress and RSSI Cal factors needs to be set

            intStressRange = new int[31];

            // set figures for older units
            dblReference = 8.3; // mtm module 
            dblBase = 145;

            // wire up event handlers -----
            Creater.myChassisSocket.TCPCommand += new TCPCommandEventHandler(myChassisSocket_TCPCommand);

            // set unique vars using my chan
            switch (Chan)
            {
                // Each case sets the address list before calling SetDataDisplay, so the display is
                // only drawn for channels 0 to 3. Channel 0 owns 0101, 0103 and 0121 and shares
                // the 018x addresses with channel 1.
                case 0:
                    strMyAdresses = new string[] { "0101", "0103", "0121", "0181", "0182", "0180" };
                    lblName.Text = Creater.SystemNames.Chan1Name;
                    SetDataDisplay();                                         
                    break;
                case 1:
                    strMyAdresses = new string[] { "0102", "0104", "0122", "0181", "0182", "0180" };
                    lblName.Text = Creater.SystemNames.Chan2Name;
                    SetDataDisplay();                   
                    break;
                // Channels 2 and 3 use the 02xx block and share 0281, 0282 and 0280.
                case 2:
                    strMyAdresses = new string[] { "0201", "0203", "0221", "0281", "0282", "0280" };
                    lblName.Text = Creater.SystemNames.Chan3Name;
                    SetDataDisplay();                    
                    break;
                case 3:
                    strMyAdresses = new string[] { "0202", "0204", "0222", "0281", "0282", "0280" };
                    lblName.Text = Creater.SystemNames.Chan4Name;
                    SetDataDisplay();                    
                    break;


            }
            // request RSSI cal values from module
            this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.rRSSICAL, intMyChan, "Request for RSSI Cal Values");
            // These calibration requests, including the RSSI one just above, go out after the
            // TCPCommand handler is attached. Its sRSSICAL, sLOOPCAL and sANTNACF branches are
            // therefore in place to store the values. Until they arrive, the 8.3 and 145 defaults
            // convert RSSI readings.
            this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.rLOOPCAL, intMyChan, "Request for Loop Stress Cal Values");
            this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.rANTNACF, intMyChan, "Requesting Antenna CF Settings");
            
            // Attached before the queries below, so the RDDH, RDDL and RDMD branches of
            // myChassisSocket_Command are subscribed when the replies come back.
            this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);

            // RDDH is sent before RDDL for each channel because the RDDL branch appends its digits
            // to those stored by RDDH. Each bracketed command carries the channel's first address
            // from strMyAdresses.
            UserTypes.CommandType theCommand;
            switch (Chan)
            {
                case 0:
                    theCommand = new UserTypes.CommandType("[0101RDDH000000]", 300);
                    this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                    theCommand = new UserTypes.CommandType("[0101RDDL000000]", 300);
                    this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                    break;
                case 1:
                    theCommand = new UserTypes.CommandType("[0102RDDH000000]", 300);
                    this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                    theCommand = new UserTypes.CommandType("[0102RDDL000000]", 300);
                    this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                    break;
                case 2:
                    theCommand = new UserTypes.CommandType("[0201RDDH000000]", 300);
                    this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                    theCommand = new UserTypes.CommandType("[0201RDDL000000]", 300);
                    this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                    break;
                case 3:
                    theCommand = new UserTypes.CommandType("[0202RDDH000000]", 300);
                    this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                    theCommand = new UserTypes.CommandType("[0202RDDL000000]", 300);
                    this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                    break;
            }
            // Only a PCT603MD card in slot 2 is asked for RDMD. The query uses the channel's third
            // address, and the reply switches the demod caption between DEMOD: and DMD(Ext):.
            if (strCardNames[2].Contains("PCT603MD"))
            {
                switch (Chan)
                {
                    case 0:
                        theCommand = new UserTypes.CommandType("[0121RDMD000000]", 300);
                        this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                        break;
                    case 1:
                        theCommand = new UserTypes.CommandType("[0122RDMD000000]", 300);
                        this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                        break;
                    case 2:
                        theCommand = new UserTypes.CommandType("[0221RDMD000000]", 300);
                        this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                        break;
                    case 3:
                        theCommand = new UserTypes.CommandType("[0222RDMD000000]", 300);
                        this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sSERCMD, theCommand.Delay, theCommand.Command);
                        break;
                }
            }
        }

        /// <summary>
        /// Disposes the designer components, then detaches both socket handlers. A new delegate for
        /// the same method removes the existing subscription because delegates compare equal by
        /// target and method. The empty catch lets disposal continue if detaching throws, and
        /// base.Dispose runs last in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                Creater.myChassisSocket.TCPCommand -= new TCPCommandEventHandler(myChassisSocket_TCPCommand);
                Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
            }
            catch
            {
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Public entry that runs the same disposing path as Dispose(true): it releases components
        /// and detaches the socket handlers.
        /// </summary>
        public void DisposeIt()
        {
            Dispose(true);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSignalStrength = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSynth = new System.Windows.Forms.Label();
            this.lblFreq = new System.Windows.Forms.Label();
            this.lblDemodValue = new System.Windows.Forms.Label();
            this.lblSynthValue = new System.Windows.Forms.Label();
            this.lblVDBW1Value = new System.Windows.Forms.Label();
            this.lblDemod = new System.Windows.Forms.Label();
            this.lblIFBW = new System.Windows.Forms.Label();
            this.lblIFBWValue = new System.Windows.Forms.Label();
            this.lblVDBW0Value = new System.Windows.Forms.Label();
            this.lblFreqValue = new System.Windows.Forms.Label();
            this.lblVDBW0 = new System.Windows.Forms.Label();
            this.lblVDBW1 = new System.Windows.Forms.Label();
            this.lblRSSIdBm = new System.Windows.Forms.Label();
            this.lblRSSI = new System.Windows.Forms.Label();
            this.lblRSSIValue = new System.Windows.Forms.Label();
            this.ctrlRSSI = new RC600A_Windows_Controls.ctrlRSSIStatus();
            this.pnlMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.tableLayoutPanel1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(208, 172);
            this.pnlMain.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(206, 16);
            this.lblName.TabIndex = 7;
            this.lblName.Text = "RCV";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.18446F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.81553F));
            this.tableLayoutPanel1.Controls.Add(this.ctrlRSSI, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSignalStrength, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRSSIdBm, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblRSSI, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRSSIValue, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.4058F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.5942F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(206, 153);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // lblSignalStrength
            // 
            this.lblSignalStrength.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSignalStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignalStrength.Location = new System.Drawing.Point(3, 138);
            this.lblSignalStrength.Name = "lblSignalStrength";
            this.lblSignalStrength.Size = new System.Drawing.Size(153, 15);
            this.lblSignalStrength.TabIndex = 120;
            this.lblSignalStrength.Text = "SIG STRENGTH";
            this.lblSignalStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(153, 116);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.98039F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.01961F));
            this.tableLayoutPanel2.Controls.Add(this.lblSynth, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblFreq, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblDemodValue, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblSynthValue, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblVDBW1Value, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblDemod, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblIFBW, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblIFBWValue, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblVDBW0Value, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblFreqValue, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblVDBW0, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblVDBW1, 0, 8);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 9);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 11;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(154, 104);
            this.tableLayoutPanel2.TabIndex = 27;
            // 
            // lblSynth
            // 
            this.lblSynth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSynth.BackColor = System.Drawing.SystemColors.Control;
            this.lblSynth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSynth.Location = new System.Drawing.Point(3, 0);
            this.lblSynth.Name = "lblSynth";
            this.lblSynth.Size = new System.Drawing.Size(72, 13);
            this.lblSynth.TabIndex = 25;
            this.lblSynth.Text = "Synth:";
            this.lblSynth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFreq
            // 
            this.lblFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFreq.BackColor = System.Drawing.SystemColors.Control;
            this.lblFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreq.Location = new System.Drawing.Point(3, 18);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Size = new System.Drawing.Size(72, 13);
            this.lblFreq.TabIndex = 20;
            this.lblFreq.Text = "Input Freq:";
            this.lblFreq.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDemodValue
            // 
            this.lblDemodValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDemodValue.BackColor = System.Drawing.Color.Red;
            this.lblDemodValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemodValue.Location = new System.Drawing.Point(81, 90);
            this.lblDemodValue.Name = "lblDemodValue";
            this.lblDemodValue.Size = new System.Drawing.Size(70, 14);
            this.lblDemodValue.TabIndex = 18;
            this.lblDemodValue.Text = "------------";
            this.lblDemodValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSynthValue
            // 
            this.lblSynthValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSynthValue.BackColor = System.Drawing.Color.Red;
            this.lblSynthValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSynthValue.Location = new System.Drawing.Point(81, 0);
            this.lblSynthValue.Name = "lblSynthValue";
            this.lblSynthValue.Size = new System.Drawing.Size(70, 13);
            this.lblSynthValue.TabIndex = 19;
            this.lblSynthValue.Text = "------------";
            this.lblSynthValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVDBW1Value
            // 
            this.lblVDBW1Value.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVDBW1Value.BackColor = System.Drawing.Color.White;
            this.lblVDBW1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVDBW1Value.Location = new System.Drawing.Point(81, 72);
            this.lblVDBW1Value.Name = "lblVDBW1Value";
            this.lblVDBW1Value.Size = new System.Drawing.Size(70, 13);
            this.lblVDBW1Value.TabIndex = 17;
            this.lblVDBW1Value.Text = "000 KHz";
            this.lblVDBW1Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDemod
            // 
            this.lblDemod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDemod.BackColor = System.Drawing.SystemColors.Control;
            this.lblDemod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemod.Location = new System.Drawing.Point(3, 90);
            this.lblDemod.Name = "lblDemod";
            this.lblDemod.Size = new System.Drawing.Size(72, 14);
            this.lblDemod.TabIndex = 24;
            this.lblDemod.Text = "DEMOD:";
            this.lblDemod.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblIFBW
            // 
            this.lblIFBW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIFBW.BackColor = System.Drawing.SystemColors.Control;
            this.lblIFBW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIFBW.Location = new System.Drawing.Point(3, 36);
            this.lblIFBW.Name = "lblIFBW";
            this.lblIFBW.Size = new System.Drawing.Size(72, 13);
            this.lblIFBW.TabIndex = 21;
            this.lblIFBW.Text = "IFBW:";
            this.lblIFBW.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblIFBWValue
            // 
            this.lblIFBWValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIFBWValue.BackColor = System.Drawing.Color.White;
            this.lblIFBWValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIFBWValue.Location = new System.Drawing.Point(81, 36);
            this.lblIFBWValue.Name = "lblIFBWValue";
            this.lblIFBWValue.Size = new System.Drawing.Size(70, 13);
            this.lblIFBWValue.TabIndex = 15;
            this.lblIFBWValue.Text = "000 KHz";
            this.lblIFBWValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVDBW0Value
            // 
            this.lblVDBW0Value.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVDBW0Value.BackColor = System.Drawing.Color.White;
            this.lblVDBW0Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVDBW0Value.Location = new System.Drawing.Point(81, 54);
            this.lblVDBW0Value.Name = "lblVDBW0Value";
            this.lblVDBW0Value.Size = new System.Drawing.Size(70, 13);
            this.lblVDBW0Value.TabIndex = 16;
            this.lblVDBW0Value.Text = "000 KHz";
            this.lblVDBW0Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFreqValue
            // 
            this.lblFreqValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFreqValue.BackColor = System.Drawing.Color.White;
            this.lblFreqValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreqValue.Location = new System.Drawing.Point(81, 18);
            this.lblFreqValue.Name = "lblFreqValue";
            this.lblFreqValue.Size = new System.Drawing.Size(70, 13);
            this.lblFreqValue.TabIndex = 14;
            this.lblFreqValue.Text = "0000.0 MHz";
            this.lblFreqValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVDBW0
            // 
            this.lblVDBW0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVDBW0.BackColor = System.Drawing.SystemColors.Control;
            this.lblVDBW0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVDBW0.Location = new System.Drawing.Point(3, 54);
            this.lblVDBW0.Name = "lblVDBW0";
            this.lblVDBW0.Size = new System.Drawing.Size(72, 13);
            this.lblVDBW0.TabIndex = 22;
            this.lblVDBW0.Text = "Anlg A BW:";
            // 
            // lblVDBW1
            // 
            this.lblVDBW1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVDBW1.BackColor = System.Drawing.SystemColors.Control;
            this.lblVDBW1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVDBW1.Location = new System.Drawing.Point(3, 72);
            this.lblVDBW1.Name = "lblVDBW1";
            this.lblVDBW1.Size = new System.Drawing.Size(72, 13);
            this.lblVDBW1.TabIndex = 23;
            this.lblVDBW1.Text = "Anlg B BW:";
            // 
            // lblRSSIdBm
            // 
            this.lblRSSIdBm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRSSIdBm.BackColor = System.Drawing.Color.White;
            this.lblRSSIdBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRSSIdBm.Location = new System.Drawing.Point(159, 138);
            this.lblRSSIdBm.Margin = new System.Windows.Forms.Padding(0);
            this.lblRSSIdBm.Name = "lblRSSIdBm";
            this.lblRSSIdBm.Size = new System.Drawing.Size(47, 15);
            this.lblRSSIdBm.TabIndex = 21;
            this.lblRSSIdBm.Text = "dBm";
            this.lblRSSIdBm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRSSI
            // 
            this.lblRSSI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRSSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRSSI.ForeColor = System.Drawing.Color.Firebrick;
            this.lblRSSI.Location = new System.Drawing.Point(3, 122);
            this.lblRSSI.Name = "lblRSSI";
            this.lblRSSI.Size = new System.Drawing.Size(153, 16);
            this.lblRSSI.TabIndex = 121;
            this.lblRSSI.Text = "ABSOLUTE";
            this.lblRSSI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRSSIValue
            // 
            this.lblRSSIValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRSSIValue.BackColor = System.Drawing.Color.White;
            this.lblRSSIValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRSSIValue.Location = new System.Drawing.Point(159, 122);
            this.lblRSSIValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblRSSIValue.Name = "lblRSSIValue";
            this.lblRSSIValue.Size = new System.Drawing.Size(47, 16);
            this.lblRSSIValue.TabIndex = 20;
            this.lblRSSIValue.Text = "-------------";
            this.lblRSSIValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctrlRSSI
            // 
            this.ctrlRSSI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlRSSI.FloodValue = 0;
            this.ctrlRSSI.Location = new System.Drawing.Point(162, 3);
            this.ctrlRSSI.Name = "ctrlRSSI";
            this.ctrlRSSI.Size = new System.Drawing.Size(41, 116);
            this.ctrlRSSI.TabIndex = 0;
            // 
            // Receiver_Status
            // 
            this.Controls.Add(this.pnlMain);
            this.Name = "Receiver_Status";
            this.Size = new System.Drawing.Size(208, 172);
            this.Load += new System.EventHandler(this.Receiver_Status_Load);
            this.pnlMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created by InitializeComponent. The lblVDBW0 and lblVDBW1 rows are reused:
        /// DemodMode changes their captions and visibility. Depending on the mode, their values
        /// come from VDBW0, DataRateA, PSKDataRate, the RDDL branch or the RDRG branch.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSynth;
        private System.Windows.Forms.Label lblDemod;
        private System.Windows.Forms.Label lblVDBW1;
        private System.Windows.Forms.Label lblVDBW0;
        private System.Windows.Forms.Label lblIFBW;
        private System.Windows.Forms.Label lblFreq;
        private System.Windows.Forms.Label lblSynthValue;
        private System.Windows.Forms.Label lblDemodValue;
        private System.Windows.Forms.Label lblVDBW1Value;
        private System.Windows.Forms.Label lblVDBW0Value;
        private System.Windows.Forms.Label lblIFBWValue;
        private System.Windows.Forms.Label lblFreqValue;
        private System.Windows.Forms.Label lblRSSIValue;
        private System.Windows.Forms.Label lblRSSIdBm;
        private System.Windows.Forms.Label lblRSSI;
        private System.Windows.Forms.Label lblSignalStrength;
        private RC600A_Windows_Controls.ctrlRSSIStatus ctrlRSSI;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.ComponentModel.Container components;

        #endregion

        #region Public members
        /// <summary>
        /// Reads and writes the channel title label, which the constructor fills from the chassis
        /// system names.
        /// </summary>
        public string ReceiverName
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }
        /// <summary>
        /// Write-only. It formats with the double's default ToString plus " MHz", so 70 becomes "70
        /// MHz" and 2250.5 becomes "2250.5 MHz".
        /// </summary>
        public double InputFreq
        {
            set { lblFreqValue.Text = value.ToString() + " MHz"; }
        }

        /// <summary>
        /// The getter returns the label text, not strDemodMode, so it can read NONE or the initial
        /// dashes while strDemodMode holds the real mode. The setter decides which bandwidth and
        /// rate rows are visible for the given mode, card family and boolAnalog, then updates the
        /// label text.
        /// </summary>
        public string DemodMode
        {
            get { return lblDemodValue.Text; }
            set
            {
                // Stored before any early return, so DataRateA, PSKDataRate and the RDRG branch
                // see the new mode even on a 70 MHz card or while the label shows NONE.
                strDemodMode = value;
                // On a 70 MHz card the analog A row and the whole demod row are hidden and nothing
                // else changes; the label keeps its previous text.
                if(Creater.bool70MHzCard)
                {
                    lblVDBW0.Visible = false;
                    lblVDBW0Value.Visible = false;
                    lblDemod.Visible = false;
                    lblDemodValue.Visible = false;
                    return;
                }
                // On IsDemodMimezo cards both captions are reset for every mode except Trellis FM,
                // which sets its own captions in its case below.
                if (IsDemodMimezo && value != "Trellis FM")
                {
                    lblVDBW0.Text = "Anlg A BW";
                    lblVDBW1.Text = "Data Rate A";
                }
                switch (value)
                {
                    // FM and GMSK: on IsDemodMimezo cards row A follows boolAnalog in both card
                    // branches, and the demod background turns white because RLCK skips these
                    // modes. On other cards row A is shown and row B hidden regardless of
                    // boolAnalog.
                    case ("FM"):
                    case ("GMSK"):
                        if(IsDemodMimezo)
                        {
                            if (boolPCR628_Card)
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            else
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            lblDemodValue.BackColor = Color.White;
                        }
                        else
                        {

                            lblDemodValue.BackColor = Color.White;
                            lblVDBW0.Visible = true;
                            lblVDBW0Value.Visible = true;
                            lblVDBW1.Visible = false;
                            lblVDBW1Value.Visible = false;
                        }
                        break;
                    // PSK-S/C only hides row A on other cards. On IsDemodMimezo cards visibility
                    // stays as the previous mode left it.
                    case ("PSK-S/C"):
                        if (!IsDemodMimezo)
                        {
                            lblVDBW0.Visible = false;
                            lblVDBW0Value.Visible = false;
                        }
                        break;
                    // On IsDemodMimezo cards, Trellis FM ends with both rows shown and relabeled.
                    // Row A carries the data rate from DataRateA, and row B the modulation index
                    // written by the RDRG branch; that value is cleared here until the RDRG reply
                    // arrives. On other cards both rows are hidden.
                    case ("Trellis FM"):
                        if (IsDemodMimezo)
                        {
                            if (boolPCR628_Card && !boolAnalog)
                            {
                                lblVDBW0.Visible = false;
                                lblVDBW0Value.Visible = false;
                            }
                            else
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            lblVDBW0.Visible = true;
                            lblVDBW0.Text = "Data Rate A";
                            lblVDBW0Value.Visible = true;
                            lblVDBW1.Visible = true;
                            lblVDBW1.Text = "Mod Index";
                            lblVDBW1Value.Visible = true;
                            lblVDBW1Value.Text = "";
                        }
                        else
                        {
                            lblVDBW0.Visible = false;
                            lblVDBW0Value.Visible = false;
                            lblVDBW1.Visible = false;
                            lblVDBW1Value.Visible = false;
                        }
                        break;
                    // From PM onward, every IsDemodMimezo branch follows one pattern: row A is
                    // shown only when boolAnalog is set, and row B is left as it was. The modes
                    // differ only in their branch for other cards.
                    case ("PM"):
                        if (IsDemodMimezo)
                        {
                            if (boolPCR628_Card)
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            else
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            // PM on other cards: row A follows boolAnalog, and row B is hidden in
                            // both cases.
                            if (boolAnalog)
                            {
                                lblVDBW0.Visible = true;
                                lblVDBW0Value.Visible = true;
                                lblVDBW1.Visible = false;
                                lblVDBW1Value.Visible = false;
                            }
                            else
                            {
                                lblVDBW0.Visible = false;
                                lblVDBW0Value.Visible = false;
                                lblVDBW1.Visible = false;
                                lblVDBW1Value.Visible = false;
                            }
                        }
                        break;
                    case ("BPSK"):
                        if (IsDemodMimezo)
                        {
                            if (boolPCR628_Card)
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            else
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            // BPSK on other cards shows row B instead of row A when analog is on.
                            if (boolAnalog)
                            {
                                lblVDBW0.Visible = false;
                                lblVDBW0Value.Visible = false;
                                lblVDBW1.Visible = true;
                                lblVDBW1Value.Visible = true;
                            }
                            else
                            {
                                lblVDBW0.Visible = false;
                                lblVDBW0Value.Visible = false;
                                lblVDBW1.Visible = false;
                                lblVDBW1Value.Visible = false;
                            }
                        }
                        break;
                    case ("QPSK"):
                        if (IsDemodMimezo)
                        {
                            if (boolPCR628_Card)
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            else
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }

                        }
                        else
                        {
                            // QPSK on other cards shows or hides both rows together with
                            // boolAnalog; UQPSK, AQPSK and AUQPSK below do the same.
                            if (boolAnalog)
                            {
                                lblVDBW0.Visible = true;
                                lblVDBW0Value.Visible = true;
                                lblVDBW1.Visible = true;
                                lblVDBW1Value.Visible = true;
                            }
                            else
                            {
                                lblVDBW0.Visible = false;
                                lblVDBW0Value.Visible = false;
                                lblVDBW1.Visible = false;
                                lblVDBW1Value.Visible = false;
                            }
                        }
                        break;
                    case ("UQPSK"):
                        if (IsDemodMimezo)
                        {
                            if (boolPCR628_Card)
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            else
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            if (boolAnalog)
                            {
                                lblVDBW0.Visible = true;
                                lblVDBW0Value.Visible = true;
                                lblVDBW1.Visible = true;
                                lblVDBW1Value.Visible = true;
                            }
                            else
                            {
                                lblVDBW0.Visible = false;
                                lblVDBW0Value.Visible = false;
                                lblVDBW1.Visible = false;
                                lblVDBW1Value.Visible = false;
                            }
                        }
                        break;
                    case ("AQPSK"):
                        if (IsDemodMimezo)
                        {
                            if (boolPCR628_Card)
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            else
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            if (boolAnalog)
                            {
                                lblVDBW0.Visible = true;
                                lblVDBW0Value.Visible = true;
                                lblVDBW1.Visible = true;
                                lblVDBW1Value.Visible = true;
                            }
                            else
                            {
                                lblVDBW0.Visible = false;
                                lblVDBW0Value.Visible = false;
                                lblVDBW1.Visible = false;
                                lblVDBW1Value.Visible = false;
                            }
                        }
                        break;
                    case ("AUQPSK"):
                        if (IsDemodMimezo)
                        {
                            if (boolPCR628_Card)
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            else
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            if (boolAnalog)
                            {
                                lblVDBW0.Visible = true;
                                lblVDBW0Value.Visible = true;
                                lblVDBW1.Visible = true;
                                lblVDBW1Value.Visible = true;
                            }
                            else
                            {
                                lblVDBW0.Visible = false;
                                lblVDBW0Value.Visible = false;
                                lblVDBW1.Visible = false;
                                lblVDBW1Value.Visible = false;
                            }
                        }
                        break;
                    case ("SOQPSK"):
                        if (IsDemodMimezo)
                        {
                            if (boolPCR628_Card)
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            else
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            // SOQPSK on other cards hides both rows, and Multi-h CPM below does
                            // the same.
                            lblVDBW0.Visible = false;
                            lblVDBW0Value.Visible = false;
                            lblVDBW1.Visible = false;
                            lblVDBW1Value.Visible = false;
                        }
                        break;
                    case ("Multi-h CPM"):
                        if (IsDemodMimezo)
                        {
                            if (boolPCR628_Card)
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            else
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            lblVDBW0.Visible = false;
                            lblVDBW0Value.Visible = false;
                            lblVDBW1.Visible = false;
                            lblVDBW1Value.Visible = false;

                        }
                        break;
                    // PM/PSK changes no visibility on other cards. A value matching no case also
                    // leaves visibility untouched, though the label text is still updated below.
                    case ("PM/PSK"):
                        if (IsDemodMimezo)
                        {
                            if (boolPCR628_Card)
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                            else
                            {
                                if (boolAnalog)
                                {
                                    lblVDBW0.Visible = true;
                                    lblVDBW0Value.Visible = true;
                                }
                                else
                                {
                                    lblVDBW0.Visible = false;
                                    lblVDBW0Value.Visible = false;
                                }
                            }
                        }
                        break;
                }
                // IsDemodMimezo cards without boolPCR2S_Card show NONE. As the constructor sets
                // the flags, this covers PCR628S and PCR618T.
                if (IsDemodMimezo)
                {
                    if(!boolPCR2S_Card)
                    {
                        lblDemodValue.Text = "NONE";
                        return;
                    }
                    // Once the label reads NONE, this setter never replaces it, on either card
                    // family.
                    if (lblDemodValue.Text != "NONE")
                    {
                        lblDemodValue.Text = value;
                    }

                }
                else
                {
                    if (lblDemodValue.Text != "NONE")
                    {
                        lblDemodValue.Text = value;
                    }
                }
            }
        }
        /// <summary>
        /// Write-only index into strIFBW with no range check. An index outside the current table
        /// throws IndexOutOfRangeException; the Command handler's try absorbs it, but it propagates
        /// out of SetDataDisplay and the constructor. With the 20-entry table, index 0 shows "30
        /// MHz".
        /// </summary>
        public int IFBW
        {
            set { lblIFBWValue.Text = strIFBW[value]; }
        }
        /// <summary>
        /// Indexes strVDBW; any index outside 0–56 is caught and shown as N/A. SetDataDisplay and
        /// RVBW use it for row A, and the RDDL branch may later overwrite the same label.
        /// </summary>
        public int VDBW0
        {
            set 
            {
                try { lblVDBW0Value.Text = strVDBW[value]; }
                catch { lblVDBW0Value.Text = "N/A"; }
            }
        }
        /// <summary>
        /// Same lookup and N/A fallback as VDBW0, but it writes row B.
        /// </summary>
        public int VDBW1
        {
            set 
            {
                try { lblVDBW1Value.Text = strVDBW[value]; }
                catch { lblVDBW1Value.Text = "N/A"; }
            }
        }
        /// <summary>
        /// Expects a number followed by a one-character unit, such as "2.5M". The numeric part may
        /// be doubled or halved before the unit is re-appended. The result goes to row B, or to row
        /// A in Trellis FM. Any parse or length failure is swallowed and leaves both labels
        /// unchanged.
        /// </summary>
        public string DataRateA
        {
            set 
            {
                try
                {

                    if(IsDemodMimezo)
                    {
                        // On IsDemodMimezo cards these four modes double the rate when
                        // intLineDecoder is 3 or less and keep it as given above 3; for example
                        // "2.5M" becomes "5M".
                        if(strDemodMode == "QPSK" || strDemodMode == "UQPSK" || strDemodMode == "SOQPSK" || strDemodMode == "Multi-h CPM")
                        {
                            if(intLineDecoder > 3)
                            {
                                TempString = value;
                            }
                            else
                            {
                                TempString = (Convert.ToDouble(value.Substring(0, value.Length - 1)) * 2.0).ToString() + value.Substring(value.Length - 1, 1);
                            }
                        }
                        else if(intLineDecoder > 3)
                        {
                            // Other modes on IsDemodMimezo cards halve the rate when
                            // intLineDecoder is above 3, so "2.5M" becomes "1.25M".
                            TempString = (Convert.ToDouble(value.Substring(0, value.Length - 1)) / 2.0).ToString() + value.Substring(value.Length - 1, 1);
                        }
                        else
                        {
                            TempString = value;
                        }
                    }
                    else if (strDemodMode == "QPSK" || strDemodMode == "UQPSK")
                    {
                        // Other cards double only QPSK and UQPSK, whatever the line decoder.
                        TempString = (Convert.ToDouble(value.Substring(0, value.Length - 1)) * 2.0).ToString() + value.Substring(value.Length - 1, 1);
                    }
                    else
                    {
                        TempString = value;
                    }
                    // Compares strDemodMode, so the row choice follows the real mode even while
                    // the demod label reads NONE.
                    if (strDemodMode != "Trellis FM")
                    {
                        lblVDBW1Value.Text = TempString;
                    }
                    else
                    {
                        lblVDBW0Value.Text = TempString;
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Shown in row B only on IsDemodMimezo cards while strDemodMode is PM/PSK. Otherwise the
        /// value is dropped and not kept for a later mode change.
        /// </summary>
        public string PSKDataRate
        {
            set
            {
                try
                {
                    if (IsDemodMimezo)
                    {
                        if(strDemodMode == "PM/PSK")
                            lblVDBW1Value.Text = value;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Stores the antenna correction state and offset, then updates the caption by priority:
        /// ANTENNA, else RELATIVE when boolZero is set, else ABSOLUTE. The number and its unit
        /// label are not redrawn here; the next RSSI reply uses the new state.
        /// </summary>
        public void SetCFOnOff(bool CF, int Value)
        {
            boolCF = CF;
            intCFValue = Value;

            if (CF)
            {
                lblRSSI.Text = "ANTENNA";
                lblRSSI.ForeColor = Color.Yellow;
            }
            else
            {
                if (boolZero)
                {
                    lblRSSI.Text = "RELATIVE";
                    lblRSSI.ForeColor = Color.DarkGreen;
                }
                else
                {
                    lblRSSI.Text = "ABSOLUTE";
                    lblRSSI.ForeColor = Color.Firebrick;
                }
            }
        }
        #endregion
        #region Private members
        /// <summary>
        /// Setup Display based on SysSettings
        /// </summary>
        private void SetDataDisplay()
        {
            // set display elements
            boolAnalog = DmdSettings.Analog;
            boolPBand = Settings.PBand;
            strPBandMode = Settings.PBandMode;
            boolCBand = Settings.CBand;
            strCBandMode = Settings.CBandMode;
            boolEBand = Settings.EBand;
            strEBandMode = Settings.EBandMode;
            // With the RF switch on, the fixed 70 MHz replaces the settings frequency, as the RFDC
            // branch does.
            if (boolRFSwitchON)
            {
                InputFreq = 70;
            }
            else
            {
                InputFreq = Settings.InputFreq;
            }
            // Settings.IFBW must be a valid index for the table chosen in the constructor;
            // otherwise the exception ends this method early.
            IFBW = Settings.IFBW;
            VDBW0 = Settings.VideoBW0;
            // Runs after boolAnalog is copied at the top, because the setter reads it, and before
            // DataRateA, which reads strDemodMode.
            DemodMode = DmdSettings.DemodMode;
            // The zero settings only affect the next RSSI reply. The band modes copied above
            // likewise replace any values that RPBD, RCBD or REBD set earlier.
            boolZero = Settings.AGCZero;
            intZeroValue = Settings.ZeroValue;
            // Must precede DataRateA, which reads intLineDecoder at assignment time.
            intLineDecoder = DmdSettings.LineDecoder;
            DataRateA = DmdSettings.LegacyRateA;
            PSKDataRate = DmdSettings.SCDataRate;
        }

        #endregion
        #region Events    
        /// <summary>
        /// Anchoring to all four sides makes the panel stretch with its parent.
        /// </summary>
        private void Receiver_Status_Load(object sender, EventArgs e)
        {
            this.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
        }


        /// <summary>
        /// TCP Data Received from a chassis (This should be handled in Chassis control, if not there)
        /// </summary>
        private void myChassisSocket_TCPCommand(object sender, TCPCommandEventArgs e)
        {
            // When called off the UI thread, BeginInvoke queues the same call on the control's
            // thread without waiting, and the rerun takes the else branch.
            if (this.InvokeRequired)
            {
                TCPCommandEventHandler d = new TCPCommandEventHandler(myChassisSocket_TCPCommand);
                this.BeginInvoke(d, new object[] { sender, e });
            }
            else
            {
                // Messages for other chassis are ignored.
                if (e.ChassisAddress == Creater.IPAddress)		// is it for us ?
                {
                    switch (e.CmdType)
                    {
                        // System settings carry every channel, so there is no channel check;
                        // intMyChan picks out this channel's receiver and demodulator parts before
                        // the redraw.
                        case (Constants.sSYSSETT):
                            Settings = ((SystemSettings)e.DataObj).GetRcvrSetting(intMyChan);
                            DmdSettings = ((SystemSettings)e.DataObj).GetDemodSetting(intMyChan);
                            SetDataDisplay();
                            break;
                        // Settings for other channels end the handler. Return and break act alike
                        // here because nothing follows the switch.
                        case (Constants.sRCVSETT):                            
                            if (e.Chan != intMyChan) return;
                            Settings = (RcvrSettings)e.DataObj;
                            SetDataDisplay();
                            break;
                        case (Constants.sDMDSETT):                            
                            if (e.Chan != intMyChan) return;
                            DmdSettings = (DemodSettings)e.DataObj;
                            SetDataDisplay();
                            break;
                        // Loop stress values replace the whole array.
                        case (Constants.sLOOPCAL):
                            if (e.Chan != (int)this.Tag) break;
                            intStressRange = (int[])e.DataObj;
                            break;
                        // The array must hold at least two values. Index 0 becomes the divisor and
                        // index 1 the offset of the RSSI conversion, taking effect at the next
                        // RSSI reply.
                        case (Constants.sRSSICAL):
                            if (e.Chan != (int)this.Tag) break;
                            double[] values = (double[])e.DataObj;
                            dblReference = values[0];
                            dblBase = values[1];
                            break;
                        // Applies the same caption priority as SetCFOnOff: ANTENNA when correction
                        // is on, else RELATIVE or ABSOLUTE by boolZero. The offset is stored after
                        // the caption and used by the next RSSI reply.
                        case (Constants.sANTNACF):
                            if (e.Chan != (int)this.Tag) break;
                            boolCF = ((UserTypes.CF)e.DataObj).boolON;
                            if (boolCF)
                            {
                                lblRSSI.Text = "ANTENNA";
                                lblRSSI.ForeColor = Color.Yellow;
                            }
                            else
                            {
                                if (boolZero)
                                {
                                    lblRSSI.Text = "RELATIVE";
                                    lblRSSI.ForeColor = Color.DarkGreen;
                                }
                                else
                                {
                                    lblRSSI.Text = "ABSOLUTE";
                                    lblRSSI.ForeColor = Color.Firebrick;
                                }
                            }
                            intCFValue = ((UserTypes.CF)e.DataObj).intValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// catch commands coming to us from our socket
        /// basic boilerplate code copied from main form
        /// </summary>
        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            // Marshals to the UI thread the same way as the TCPCommand handler.
            if (this.InvokeRequired)
            {
                CommandEventHandler d = new CommandEventHandler(myChassisSocket_Command);
                this.BeginInvoke(d, new object[] { sender, e });
            }

            else
            {
                // Replies from other chassis are ignored.
                if (e.ChassisAddress == Creater.IPAddress)		// is it for us ?
                {
                    string tmpStr = "";
                    bool boolHandled = false;
                    double tmpDa = 0;
                    double tmpDb = 0;
                    double tmpDc = 0;
                    double tmpDd = 0;
                    double tmpDe = 0;
                    int i;

                    // scan addresses
                    i = 0;
                    // Stops at the first matching address. Because the last three addresses are
                    // shared within a channel pair, both controls of the pair handle replies sent
                    // to those addresses.
                    while (i < strMyAdresses.Length && !boolHandled)
                    {
                        if (e.Addr == strMyAdresses[i])
                        {
                            boolHandled = true; // if we get a match, do not scan more addresses
                        }
                        i++;
                    }
                    if (boolHandled)
                    {
                        // One try covers every command. A malformed reply ends its branch
                        // silently, and fields assigned before the failure keep their new values.
                        try
                        {
                            switch (e.Cmd)
                            {
                                // CmdData characters 1 to 4, skipping the first, are read as a
                                // decimal count. With the default calibration a raw 1000 gives
                                // tmpDa = 1000 / 8.3 - 145 ≈ -24.52. tmpDb is the zero point on
                                // the same scale, and tmpDc adds the antenna offset to the
                                // absolute level.
                                case "RSSI":
                                    intRawSignalStrength = Convert.ToInt16(e.CmdData.Substring(1, 4));
                                    tmpDa = Convert.ToDouble(intRawSignalStrength) / dblReference - dblBase;
                                    tmpDb = Convert.ToDouble(intZeroValue) / dblReference - dblBase;
                                    tmpDc = tmpDa + intCFValue;

                                    if (boolCF)
                                    {
                                        if (Creater.boolRSSItenthsdB)
                                        {
                                            // Tenths formatting rounds to one decimal and forces a
                                            // decimal part: -24.52 shows "-24.5", while -25.0
                                            // prints as "-25" and gets ".0" appended.
                                            tmpStr = Math.Round(tmpDc, 1).ToString();
                                            if (!tmpStr.Contains("."))
                                            {
                                                tmpStr += ".0";
                                            }
                                        }
                                        else
                                        {
                                            tmpStr = Math.Round(tmpDc, 0).ToString();
                                        }
                                        lblRSSIValue.Text = tmpStr;
                                        // The bar maps the absolute level linearly: 0 gives 240,
                                        // and each dB below subtracts 1.821429. So -25 gives 240 -
                                        // 25 × 1.821429 ≈ 194.46.
                                        ctrlRSSI.FloodValue = 240 - (0 - Math.Round(tmpDc, 0)) * 1.821429;
                                        lblRSSIdBm.Text = "dBm";


                                    }
                                    else
                                    {
                                        if (boolZero)
                                        {
                                            // The base cancels in the difference, leaving (raw -
                                            // zero) / dblReference. With raw 1083, zero 1000 and
                                            // divisor 8.3 the reading is 10 dB, and the bar gets
                                            // 10 × 1.722973 ≈ 17.23.
                                            tmpDd = tmpDa - tmpDb;

                                            if (Creater.boolRSSItenthsdB)
                                            {
                                                tmpStr = Math.Round(tmpDd, 1).ToString();
                                                if (!tmpStr.Contains("."))
                                                {
                                                    tmpStr += ".0";
                                                }
                                            }
                                            else
                                            {
                                                tmpStr = Math.Round(tmpDd, 0).ToString();
                                            }

                                            lblRSSIValue.Text = tmpStr;
                                            ctrlRSSI.FloodValue = Math.Round(tmpDd, 0) * 1.722973; // 1.92 works better for full scale, but not so good with the module at too high relative dBs
                                            lblRSSIdBm.Text = "dB";
                                            lblRSSI.Text = "RELATIVE";
                                            lblRSSI.ForeColor = Color.DarkGreen;

                                        }
                                        else
                                        {
                                            // Absolute mode shows tmpDa with the same formatting
                                            // and bar scaling as the antenna branch, and resets
                                            // the caption.
                                            if (Creater.boolRSSItenthsdB)
                                            {
                                                tmpStr = Math.Round(tmpDa, 1).ToString();
                                                if (!tmpStr.Contains("."))
                                                {
                                                    tmpStr += ".0";
                                                }
                                            }
                                            else
                                            {
                                                tmpStr = Math.Round(tmpDa, 0).ToString();
                                            }
                                            lblRSSIValue.Text = tmpStr;
                                            ctrlRSSI.FloodValue = 240 - (0 - Math.Round(tmpDa, 0)) * 1.821429;
                                            lblRSSIdBm.Text = "dBm";
                                            lblRSSI.Text = "ABSOLUTE";
                                            lblRSSI.ForeColor = Color.Firebrick;
                                        }
                                    }
                                    break;
                                case "MRSI":
                                    // Characters 0–1 give the divisor in tenths and characters 2–4
                                    // the offset, so "83145" gives 8.3 and 145. Both take effect
                                    // at the next RSSI reply.
                                    dblReference = Convert.ToDouble(e.CmdData.Substring(0, 2)) / 10;
                                    dblBase = Convert.ToDouble(e.CmdData.Substring(2, 3));
                                    break;
                                // The band mode replies only record the mode; the displayed
                                // frequency changes at the next RFDC reply. SetDataDisplay later
                                // overwrites them from the settings.
                                case "RPBD":
                                    boolPBand = true;
                                    strPBandMode = e.CmdData.Substring(0, 1);
                                    break;
                                case "RCBD":
                                    boolCBand = true;
                                    strCBandMode = e.CmdData.Substring(0, 1);
                                    break;
                                case "REBD":
                                    boolEBand = true;
                                    strEBandMode = e.CmdData.Substring(0, 2);
                                    break;
                                // Lock colors apply to every mode except FM and GMSK. These checks
                                // compare the label text, so a label reading NONE passes through.
                                // With two or more characters: both 1 gives green, 1 then 0 gives
                                // yellow, anything else red; Multi-h CPM and PM/PSK use only the
                                // first character. A single 0 or 1 sets red or green, and any
                                // other single character leaves the color.
                                case "RLCK":
                                    if ((DemodMode != "FM") && (DemodMode != "GMSK"))
                                    {
                                        if (e.CmdData.Length > 1)
                                        {
                                            if((DemodMode != "Multi-h CPM") && (DemodMode != "PM/PSK"))
                                            {
                                                if ((e.CmdData.Substring(0, 1) == "1") && (e.CmdData.Substring(1, 1) == "1"))
                                                {
                                                    lblDemodValue.BackColor = Color.LawnGreen;
                                                }
                                                else if ((e.CmdData.Substring(0, 1) == "1") && (e.CmdData.Substring(1, 1) == "0"))
                                                {
                                                    lblDemodValue.BackColor = Color.Yellow;
                                                }
                                                else
                                                {
                                                    lblDemodValue.BackColor = Color.Red;
                                                }
                                            }
                                            else
                                            {
                                                if (e.CmdData.Substring(0, 1) == "1")
                                                {
                                                    lblDemodValue.BackColor = Color.LawnGreen;
                                                }
                                                else
                                                {
                                                    lblDemodValue.BackColor = Color.Red;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (e.CmdData == "0")
                                            {
                                                lblDemodValue.BackColor = Color.Red;
                                            }
                                            else if (e.CmdData == "1")
                                            {
                                                lblDemodValue.BackColor = Color.LawnGreen;
                                            }
                                        }
                                    }
                                    break;
                                // Synthesizer lock: 0 shows a red UNLOCK and 1 a green LOCK; any
                                // other data leaves the label as it is.
                                case "MRFL":
                                    if (e.CmdData == "0")
                                    {
                                        lblSynthValue.BackColor = Color.Red;
                                        lblSynthValue.Text = "UNLOCK";
                                    }
                                    else if (e.CmdData == "1")
                                    {
                                        lblSynthValue.BackColor = Color.LawnGreen;
                                        lblSynthValue.Text = "LOCK";
                                    }
                                    break;
                                // ON captures the latest raw RSSI as the zero point, so the next
                                // relative reading starts near 0 dB; OF returns to absolute.
                                // Caption and unit change only while antenna correction is off,
                                // because ANTENNA outranks both.
                                case "CGCZ":
                                    if (e.CmdData == "ON")
                                    {
                                        boolZero = true;
                                        if (!boolCF)
                                        {
                                            lblRSSI.Text = "RELATIVE";
                                            lblRSSI.ForeColor = Color.DarkGreen;
                                            lblRSSIdBm.Text = "dB";
                                        }
                                        // Uses the count read by the last RSSI reply; before any
                                        // RSSI reply this is 0.
                                        intZeroValue = Convert.ToInt16(intRawSignalStrength);
                                    }
                                    else if (e.CmdData == "OF")
                                    {
                                        boolZero = false;
                                        if (!boolCF)
                                        {
                                            lblRSSI.Text = "ABSOLUTE";
                                            lblRSSI.ForeColor = Color.Firebrick;
                                            lblRSSIdBm.Text = "dBm";
                                        }
                                    }
                                    break;
                                // Builds the input frequency from the reported value in three
                                // passes: P band, then C band, then E band. Each pass assigns only
                                // when its mode matches, so a later match overwrites an earlier
                                // one. The "0", "0", "00" combination passes the value through in
                                // whichever pass reaches it. If nothing matches, the label keeps
                                // its text.
                                case "RFDC":
                                    // With the RF switch on, the fixed 70 MHz is shown and the
                                    // reported value is ignored.
                                    if (boolRFSwitchON == true)
                                    {
                                        InputFreq = 70;
                                        break;
                                    }
                                    // Tag / 2 maps channels 0 and 1 to entry 0 and channels 2 and
                                    // 3 to entry 1. With a P-band card the mode's offset is added;
                                    // without one, modes 1 and 2 subtract an offset instead.
                                    if (Creater.bPBandCard[((int)this.Tag) / 2])
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            // Decimal arithmetic keeps the sum exact before it
                                            // becomes a double: mode 1 with a reported "2200.5"
                                            // gives 2770.0 + 2200.5 = 4970.5 MHz.
                                            InputFreq = (double)(Convert.ToDecimal(2770.0) + Convert.ToDecimal(e.CmdData));
                                        }
                                        else if (strPBandMode == "2")
                                        {
                                            InputFreq = (double)(Convert.ToDecimal(2675.0) + Convert.ToDecimal(e.CmdData));
                                        }
                                        else if (strPBandMode == "3")
                                        {
                                            InputFreq = (double)(Convert.ToDecimal(2800.0) + Convert.ToDecimal(e.CmdData));
                                        }
                                        else if (strPBandMode == "4")
                                        {
                                            InputFreq = (double)(Convert.ToDecimal(2750.0) + Convert.ToDecimal(e.CmdData));
                                        }
                                        else if (strPBandMode == "5")
                                        {
                                            InputFreq = (double)(Convert.ToDecimal(2750.0) + Convert.ToDecimal(e.CmdData));
                                        }
                                        else if ((strPBandMode == "0") && (strCBandMode == "0") && (strEBandMode == "00"))
                                        {
                                            InputFreq = (double)Convert.ToDecimal(e.CmdData);
                                        }
                                    }
                                    else
                                    {
                                        if (strPBandMode == "1")
                                        {
                                            // Without the card, mode 1 subtracts: a reported
                                            // "2500" gives 2500 - 1985 = 515 MHz.
                                            InputFreq = (double)(Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1985.0));
                                        }
                                        else if (strPBandMode == "2")
                                        {
                                            InputFreq = (double)(Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1355.0));
                                        }
                                        else if ((strPBandMode == "0") && (strCBandMode == "0") && (strEBandMode == "00"))
                                        {
                                            InputFreq = (double)Convert.ToDecimal(e.CmdData);
                                        }
                                    }

                                    // Runs only when the C-band flag is set, either from the
                                    // settings or by an RCBD reply. The version after its first
                                    // character picks the table: "v1.00" parses as 1.00, at or
                                    // below 1.20, so the first table applies, while "v1.21"
                                    // selects the second. A version strictly between 1.20 and 1.21
                                    // matches neither.
                                    if (boolCBand)
                                    {
                                        // Versions at or below 1.20 know modes 1 to 3; mode 1 with
                                        // a reported "2000" gives 2000 + 2860 = 4860 MHz.
                                        if (Convert.ToDecimal(strVersionCBand.Substring(1)) <= Convert.ToDecimal(1.20))
                                        {
                                            if (strCBandMode == "1")
                                            {
                                                InputFreq = (double)(Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2860.0));
                                            }
                                            else if (strCBandMode == "2")
                                            {
                                                InputFreq = (double)(Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2745.0));
                                            }
                                            else if (strCBandMode == "3")
                                            {
                                                InputFreq = (double)(Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2795.0));
                                            }
                                            else if ((strPBandMode == "0") && (strCBandMode == "0") && (strEBandMode == "00"))
                                            {
                                                InputFreq = (double)Convert.ToDecimal(e.CmdData);
                                            }
                                        }
                                        else if (Convert.ToDecimal(strVersionCBand.Substring(1)) >= Convert.ToDecimal(1.21))
                                        {
                                            // Versions from 1.21 add mode 4 and use other offsets;
                                            // mode 2 with a reported "2000" gives 2000 + 2750 =
                                            // 4750 MHz.
                                            if (strCBandMode == "1")
                                            {
                                                InputFreq = (double)(Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2770.0));
                                            }
                                            else if (strCBandMode == "4")
                                            {
                                                InputFreq = (double)(Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2760.0));
                                            }
                                            else if (strCBandMode == "2")
                                            {
                                                InputFreq = (double)(Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2750.0));
                                            }
                                            else if (strCBandMode == "3")
                                            {
                                                InputFreq = (double)(Convert.ToDecimal(e.CmdData) + Convert.ToDecimal(2790.0));
                                            }
                                            else if ((strPBandMode == "0") && (strCBandMode == "0") && (strEBandMode == "00"))
                                            {
                                                InputFreq = (double)Convert.ToDecimal(e.CmdData);
                                            }
                                        }
                                    }

                                    // E-band modes 50 through 80 add an offset and modes 10
                                    // through 41 subtract one: mode "41" with a reported "2250"
                                    // gives 2250 - 1450 = 800 MHz.
                                    if (strEBandMode == "80")
                                    {
                                        InputFreq = (double)(Convert.ToDecimal(2865.0) + Convert.ToDecimal(e.CmdData));
                                    }
                                    else if (strEBandMode == "70")
                                    {
                                        InputFreq = (double)(Convert.ToDecimal(2750.0) + Convert.ToDecimal(e.CmdData));
                                    }
                                    else if (strEBandMode == "60")
                                    {
                                        InputFreq = (double)(Convert.ToDecimal(2825.0) + Convert.ToDecimal(e.CmdData));
                                    }
                                    else if (strEBandMode == "51")
                                    {
                                        InputFreq = (double)(Convert.ToDecimal(2705.0) + Convert.ToDecimal(e.CmdData));
                                    }
                                    else if (strEBandMode == "50")
                                    {
                                        InputFreq = (double)(Convert.ToDecimal(2850.0) + Convert.ToDecimal(e.CmdData));
                                    }
                                    else if (strEBandMode == "41")
                                    {
                                        InputFreq = (double)(Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1450.0));
                                    }
                                    else if (strEBandMode == "40")
                                    {
                                        InputFreq = (double)(Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1335.0));
                                    }
                                    else if (strEBandMode == "31")
                                    {
                                        InputFreq = (double)(Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1425.0));
                                    }
                                    else if (strEBandMode == "30")
                                    {
                                        InputFreq = (double)(Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1635.0));
                                    }
                                    else if (strEBandMode == "20")
                                    {
                                        InputFreq = (double)(Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(1900.0));
                                    }
                                    else if (strEBandMode == "10")
                                    {
                                        InputFreq = (double)(Convert.ToDecimal(e.CmdData) - Convert.ToDecimal(2090.0));
                                    }
                                    else if ((strPBandMode == "0") && (strCBandMode == "0") && (strEBandMode == "00"))
                                    {
                                        InputFreq = (double)Convert.ToDecimal(e.CmdData);
                                    }
                                    break;
                                // 0 sets the caption DEMOD: and 1 sets DMD(Ext):; other data
                                // leaves it.
                                case ("RDMD"):
                                    try
                                    {
                                        if (e.CmdData == "0")
                                        {
                                            lblDemod.Text = "DEMOD:";
                                        }
                                        else if (e.CmdData == "1")
                                        {
                                            lblDemod.Text = "DMD(Ext):";
                                        }
                                    }
                                    catch { }
                                    break;
                                // Only the first character counts. The flag is stored without a
                                // redraw and applies at the next RFDC reply or SetDataDisplay
                                // call.
                                case "RRFS":
                                    if (e.CmdData.Substring(0, 1) == "0")
                                    {
                                        boolRFSwitchON = false;
                                    }
                                    else if (e.CmdData.Substring(0, 1) == "1")
                                    {
                                        boolRFSwitchON = true;
                                    }
                                    break;
                                // Decimal index into strIFBW; an out-of-range index throws, the
                                // handler's try absorbs it, and the label stays unchanged.
                                case "RIFB":
                                    IFBW = Convert.ToInt16(e.CmdData);
                                    break;
                                // A two-digit reply is the index for row A. A four-digit one
                                // carries a pair, and only its first two digits are used. Other
                                // lengths are ignored.
                                case "RVBW":
                                    if (e.CmdData.Length == 2)
                                    {
                                        VDBW0 = Convert.ToInt16(e.CmdData);
                                    }
                                    else if (e.CmdData.Length == 4)
                                    {
                                        // since this command does not differ between A and B
                                        // there is no way for the module to send this back.
                                        VDBW0 = Convert.ToInt16(e.CmdData.Substring(0, 2));
                                    }
                                    break;
                                // A first character of 6 or 7 sets the analog flag, and anything
                                // else clears it. Visibility reflects this only after the next
                                // DemodMode assignment.
                                case ("RCPT"):
                                    if (e.CmdData.Substring(0, 1) == "6")
                                    {
                                        boolAnalog = true;
                                    }
                                    else if (e.CmdData.Substring(0, 1) == "7")
                                    {
                                        boolAnalog = true;
                                    }
                                    else
                                    {
                                        boolAnalog = false;
                                    }
                                    break;
                                // The first character selects the mode, and A reads a second
                                // character for the PSK family. Unknown codes leave the mode
                                // unchanged. Each assignment runs the full DemodMode setter, so
                                // visibility is recomputed with the current boolAnalog.
                                case ("RMOD"):
                                    switch (e.CmdData.Substring(0, 1))
                                    {
                                        case ("0"):
                                            DemodMode = "FM";
                                            break;
                                        case ("3"):
                                            DemodMode = "PSK-S/C";
                                            break;
                                        case ("9"):
                                            DemodMode = "Trellis FM";
                                            break;
                                        case ("A"):
                                            switch (e.CmdData.Substring(1, 1))
                                            {
                                                case ("0"):
                                                    DemodMode = "PM";
                                                    break;
                                                case ("1"):
                                                    DemodMode = "BPSK";
                                                    break;
                                                case ("2"):
                                                    DemodMode = "QPSK";
                                                    break;
                                                case ("3"):
                                                    DemodMode = "UQPSK";
                                                    break;
                                                case ("4"):
                                                    DemodMode = "AQPSK";
                                                    break;
                                                case ("5"):
                                                    DemodMode = "AUQPSK";
                                                    break;
                                            }
                                            break;
                                        case ("B"):
                                            DemodMode = "SOQPSK";
                                            break;
                                        case ("C"):
                                            DemodMode = "Multi-h CPM";
                                            break;
                                        case ("D"):
                                            DemodMode = "GMSK";
                                            break;
                                        case ("E"):
                                            DemodMode = "PM/PSK";
                                            break;
                                    }
                                    break;
                                // Characters 2–5 hold the high four hex digits, which wait in
                                // strDDCFreq for RDDL.
                                case ("RDDH"):
                                    try
                                    {
                                        strDDCFreq = e.CmdData.Substring(2, 4);
                                    }
                                    catch { }
                                    break;
                                // Joins the stored high digits with characters 2–5 of this reply
                                // into an eight-digit hex count and divides by one million. For
                                // high "0098" and low "9680", 0x00989680 = 10,000,000 gives 10
                                // MHz. strDDCFreq then holds "10 MHz", so a second RDDL without a
                                // new RDDH fails to parse, and the catch leaves the labels
                                // unchanged.
                                case ("RDDL"):
                                    try
                                    {
                                        decimal TempFreq = new decimal(0);
                                        string[] AliasFreq = new string[4];
                                        strDDCFreq = strDDCFreq + e.CmdData.Substring(2, 4);
                                        TempFreq = (decimal)Convert.ToUInt32(strDDCFreq, 16) / 1000000;
                                        TempFreq = Math.Round(TempFreq, 6);
                                        strDDCFreq = TempFreq.ToString() + " MHz";
                                        AliasFreq[0] = (Math.Round(TempFreq * (decimal).4, 6)).ToString() + " MHz";
                                        AliasFreq[1] = (Math.Round(TempFreq * (decimal).3, 6)).ToString() + " MHz";
                                        AliasFreq[2] = (Math.Round(TempFreq * (decimal).2, 6)).ToString() + " MHz";
                                        AliasFreq[3] = (Math.Round(TempFreq * (decimal).1, 6)).ToString() + " MHz";

                                        TempString = "";
                                        // The decimal constructor gives 35000000 with scale 2,
                                        // that is 350000.00. So 10 MHz becomes 3,500,000 and shows
                                        // as "3.5 MHz". Results below one million use KHz, and
                                        // below one thousand Hz, each with one decimal.
                                        Decimal TempDecimal = TempFreq * new decimal(35000000, 0, 0, false, 2);
                                        if (TempDecimal >= 1000000)
                                        {
                                            TempFreq = TempDecimal / 1000000;
                                            TempString = TempFreq.ToString("f1") + " MHz";
                                        }
                                        else if (TempDecimal >= 1000)
                                        {
                                            TempFreq = TempDecimal / 1000;
                                            TempString = TempFreq.ToString("f1") + " KHz";
                                        }
                                        else
                                        {
                                            TempString = TempDecimal.ToString("f1") + " Hz";
                                        }

                                        // Row A gets this value except in Trellis FM, where the
                                        // row carries the data rate, and on PCR616S cards. The
                                        // mode check reads the label, so the row is still written
                                        // while the label shows NONE.
                                        if (DemodMode != "Trellis FM")
                                        {
                                            if (!strCardNames[1].Contains("PCR616S"))
                                            {
                                                lblVDBW0Value.Text = TempString;
                                            }
                                        }
                                    }
                                    catch { }
                                    break;
                                // Only register 23 is decoded; other register numbers are ignored.
                                case ("RDRG"):
                                    try
                                    {
                                        string TempSubStr = e.CmdData.Substring(0, 2);
                                        switch(TempSubStr)
                                        {
                                            case ("23"):
                                                try
                                                {
                                                    TempSubStr = e.CmdData.Substring(2, 4);
                                                    // The four hex digits parse as a signed 16-bit value
                                                    // scaled by 1/32768. "4000" is 16384 and shows as
                                                    // 50.00 percent, while "8000" parses as -32768 and
                                                    // gives -100 percent.
                                                    Int16 TempInt = Int16.Parse(TempSubStr, System.Globalization.NumberStyles.HexNumber);
                                                    float TempFloat = (float)TempInt / 32768;
                                                    // The check reads strDemodMode rather than the
                                                    // label text, which may show "NONE".
                                                    if (strDemodMode == "Trellis FM")
                                                    {
                                                        lblVDBW1Value.Text = TempFloat.ToString("P02");
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                                break;
                                        }
                                    }
                                    catch { }
                                    break;
                                // Stores the low-order rate digits for the next RBRA reply;
                                // nothing is shown yet.
                                case ("RBLA"):
                                    strLowerBitRateA = e.CmdData.ToString();
                                    break;
                                // A leading 0 is dropped from the whole-number part. With "012345"
                                // and low digits "67" the rate becomes "1.234567M"; with "123456"
                                // it becomes "12.3456" plus the low digits and M. A null
                                // strLowerBitRateA concatenates as empty.
                                case ("RBRA"):
                                    if (e.CmdData.Substring(0, 1) == "0")
                                        strLegacyRateA = e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateA + "M";
                                    else
                                        strLegacyRateA = e.CmdData.Substring(0, 1) + e.CmdData.Substring(1, 1) + "." + e.CmdData.Substring(2, 4) + strLowerBitRateA + "M";
                                    // Skipped in PM/PSK, where row B shows the RSDR rate instead;
                                    // the check reads the label text.
                                    if (DemodMode != "PM/PSK")
                                        DataRateA = strLegacyRateA;
                                    break;
                                // The hex rate is scaled to M or K: "F4240" is 1,000,000 and shows
                                // "1M", and "3E8" is 1000 and shows "1K". A parse failure leaves
                                // tmpStr empty, and the empty string is still passed on.
                                case ("RSDR"):
                                    try
                                    {
                                        tmpDe = int.Parse(e.CmdData, System.Globalization.NumberStyles.HexNumber);
                                        if(tmpDe >= 1000000)
                                        {
                                            float TempFloat = (float)tmpDe / 1000000;
                                            tmpStr = TempFloat.ToString() + "M";
                                        }
                                        else if(tmpDe >= 1000)
                                        {
                                            tmpStr = ((float)tmpDe / 1000).ToString() + "K";
                                        }
                                        else
                                        {
                                            tmpStr = tmpDe.ToString();
                                        }
                                    }
                                    catch { }
                                    PSKDataRate = tmpStr;
                                    break;
                                // Stored only; it affects the next DataRateA assignment, whether
                                // from an RBRA reply or from SetDataDisplay.
                                case ("RDLE"):
                                    intLineDecoder = Convert.ToInt16(e.CmdData);
                                    break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        #endregion

    }
}
