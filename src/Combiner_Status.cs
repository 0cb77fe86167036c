/*
 * Shows the live status of combiner channel 0 or 1 and its paired demodulator as a grid of labels.
 * SetDataDisplay fills the labels from a CmbrSettings and a DemodSettings by pushing each stored
 * value through the public setters. Two chassis socket events then keep the labels current.
 * TCPCommand replaces a whole settings object and redraws, while Command carries short reply codes
 * that each update one label or field. Both handlers ignore other chassis addresses and move to
 * the UI thread first. Several handlers read state left by earlier ones, so boolAnalog,
 * strDemodMode, intLineDecoder, the low bit-rate digits and the high DDC frequency half must be
 * set before the values that depend on them arrive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using RC600A;

namespace RC600A
{
    public class Combiner_Status : System.Windows.Forms.UserControl
    {
        public const int NUM_CHANNELS = 2, NUM_CMBR_INFO = 2;
        #region Local Variables

        /// <summary>
        /// Source of the socket events and the chassis IPAddress used to filter them, the
        /// SystemNames for the header, the bool70MHzCard flag read by DemodMode, and the server
        /// that the online constructor uses to send requests.
        /// </summary>
        private Chassis Creater;
        /// <summary>
        /// Both settings objects are replaced wholesale by the TCPCommand handler and read only by
        /// SetDataDisplay, so edits to them show only after the next SetDataDisplay call.
        /// </summary>
        private CmbrSettings Settings;
        private DemodSettings DmdSettings;
        /// <summary>
        /// 0 or 1. It sets the addresses accepted, the output channel numbering (2 * intMyChan +
        /// selection) and the demod settings index intMyChan + 4.
        /// </summary>
        private int intMyChan;
        /// <summary>
        /// The two addresses whose Command replies this control accepts. It stays null for a Chan
        /// other than 0 or 1.
        /// </summary>
        private string[] strMyAdresses;
        public System.Drawing.Point InitLocation;

        // combiner data
        public string strDDCFreq;
        /// <summary>
        /// Rate text built by the RBRA reply, for example "2.500000M", before DataRateA scales it.
        /// </summary>
        public string strLegacyRateA;
        /// <summary>
        /// Last value passed to the DemodMode setter, stored even when the setter returns early.
        /// DataRateA and PSKDataRate decide by this, while most other checks use the label text.
        /// </summary>
        public string strDemodMode;
        /// <summary>
        /// Raw CmdData of the last RBLA reply, appended to the digits of the next RBRA rate.
        /// </summary>
        public string strLowerBitRateA;
        /// <summary>
        /// Indexed by the IFBW setter, widest first, with 20 entries so indices 0 to 19 are valid.
        /// The online constructor swaps in an 8-entry list for a PCR628S name.
        /// </summary>
        private string[] strIFBW =
   { 
      "30 MHz", "25 MHz", "20 MHz", "15 MHz", "12 MHz",  "10 MHz", 
      "8.0 MHz", "6.0 MHz", "4.0 MHz", "3.3 MHz", "2.4 MHz", "1.5 MHz", 
      "1.0 MHz", "0.7 MHz", "0.5 MHz", "0.3 MHz", "100 KHz", "50 KHz", 
      "30 KHz", "10 KHz" };

        /// <summary>
        /// Indexed by VDBW0 and VDBW1, widest first, with 57 entries so indices 0 to 56 are valid.
        /// For example, index 12 is "18 MHz".
        /// </summary>
        private string[] strVDBW =
    { 
      "30 MHz",  "29 MHz",  "28 MHz", "27 MHz", "26 MHz", "25 MHz", 
      "24 MHz",  "23 MHz",  "22 MHz", "21 MHz", "20 MHz", "19 MHz", 
      "18 MHz",  "17 MHz",  "16 MHz", "15 MHz", "14 MHz", "13 MHz", 
      "12 MHz",  "11 MHz",  "10 MHz", "9.5 MHz", "9.0 MHz", "8.5 MHz", 
      "8.0 MHz", "7.5 MHz", "6.5 MHz", "6.0 MHz", "5.5 MHz", "5.0 MHz", 
      "4.5 MHz", "4.0 MHz", "3.5 MHz", "3.0 MHz", "2.5 MHz", "2.0 MHz", 
      "1.8 MHz", "1.6 MHz", "1.4 MHz", "1.2 MHz", "1.0 MHz", "900 KHz", 
      "800 KHz", "700 KHz", "600 KHz", "500 KHz", "450 KHz", "400 KHz", 
      "350 KHz", "300 KHz", "250 KHz", "200 KHz", "150 KHz", "100 KHz", 
      "50 KHz", "30 KHz", "10 KHz" };

        /// <summary>
        /// Entry 0 decides in SetDataDisplay whether lblOutput shows, and entry 1 is the
        /// demodulator card name, which may be null.
        /// </summary>
        private string[] strCardNames;
        /// <summary>
        /// Set from DmdSettings.Analog in SetDataDisplay and by RCPT replies, and read only by the
        /// DemodMode setter, so a change lays out the rows only on the next DemodMode write.
        /// </summary>
        private bool boolAnalog;
        /// <summary>
        /// Chooses between the two row layouts in DemodMode and enables the rate scaling rules in
        /// DataRateA and the PSKDataRate display.
        /// </summary>
        private bool IsDemodMimezo;


        #endregion
        #region Constructor

        /// <summary>
        /// The online constructor copies the settings and this channel's two card names, then sorts
        /// the demodulator by the first seven characters of its name. It subscribes to both socket
        /// events, fills the labels and asks the chassis for the two DDC frequency halves. For a
        /// Chan other than 0 or 1, no addresses, name or display are set and no requests are sent.
        /// strMyAdresses then stays null, so every Command reply for this chassis throws at the
        /// address check and is swallowed.
        /// </summary>
        public Combiner_Status(Chassis Creater, int Chan, CmbrSettings Settings, DemodSettings DmdSettings, string[,] CardNames)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // The chained assignment stores Chan in intMyChan and also, boxed, in the control's
            // Tag.
            Tag = intMyChan = Chan;
            this.Creater = Creater;
            this.Settings = Settings;
            this.DmdSettings = DmdSettings;
            // Row Chan of CardNames. The first entry is the combiner card name and the second the
            // demodulator card name.
            strCardNames = new string[2] { CardNames[Chan, 0], CardNames[Chan, 1] };
            // With no demodulator name, the IF bandwidth, first bandwidth and demod rows are
            // hidden in the else branch. A later DemodMode write such as FM can show the first
            // bandwidth row again.
            if (strCardNames[1] != null)
            {
                // Substring(0, 7) needs a name of at least seven characters, or it throws out of
                // the constructor. PCR616N and PCR628S set both flags, PCR616S sets only
                // IsDemodMimezo, and any other name clears it.
                if (strCardNames[1].Substring(0, 7) == "PCR616N")
                {
                    IsDemodMimezo = true;
                    boolPCR628_Card = true;
                }
                else if (strCardNames[1].Substring(0, 7) == "PCR616S")
                {
                    IsDemodMimezo = true;
                }
                else if (strCardNames[1].Substring(0, 7) == "PCR628S")
                {
                    IsDemodMimezo = true;
                    boolPCR628_Card = true;
                    lblIFBW.Visible = false;
                    lblIFBWValue.Visible = false;
                    // With this 8-entry list, IFBW indices 0 to 7 are valid, and index 3 gives " 8
                    // MHz" instead of "15 MHz". The IF bandwidth row is hidden for this card.
                    strIFBW = new string[] { "40 MHz", "30 MHz", "15 MHz", " 8 MHz", "3.3 MHz", "1.5 MHz", "700 KHz", "300 KHz" };

                }
                else
                {
                    IsDemodMimezo = false;
                }
            }
            else
            {
                IsDemodMimezo = false;
                lblIFBW.Visible = false;
                lblIFBWValue.Visible = false;
                lblVDBW0.Visible = false;
                lblVDBW0Value.Visible = false;
                lblDemod.Visible = false;
                lblDemodValue.Visible = false;
            }
            // The TCPCommand handler uses only intMyChan and the chassis address, so it can be
            // attached before strMyAdresses exists.
            this.Creater.myChassisSocket.TCPCommand += new TCPCommandEventHandler(myChassisSocket_TCPCommand);
            // SetDataDisplay runs here, after the card flags above are settled, because the
            // DemodMode setter it calls reads IsDemodMimezo and boolPCR628_Card.
            switch (Chan)
            {
                case 0:
                    strMyAdresses = new string[2] { "0109", "0105" };
                    lblName.Text = Creater.SystemNames.Cmbr1Name;
                    SetDataDisplay();
                    break;
                case 1:
                    strMyAdresses = new string[2] { "0209", "0205" };
                    lblName.Text = Creater.SystemNames.Cmbr2Name;
                    SetDataDisplay();
                    break;
            }
            // Attached only after strMyAdresses is set, because its handler matches every reply
            // against that array.
            this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
            UserTypes.CommandType cmdType;
            switch (Chan)
            {
                case 0:
                    // Requests the high half first and then the low half, each with 300 as the
                    // CommandType delay. The RDDL handler appends its digits to those kept from
                    // RDDH, so the replies must be handled in this order for the frequency to
                    // parse.
                    cmdType = new UserTypes.CommandType("[0109RDDH000000]", 300);
                    this.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sSERCMD, cmdType.Delay, cmdType.Command);
                    cmdType = new UserTypes.CommandType("[0109RDDL000000]", 300);
                    this.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sSERCMD, cmdType.Delay, cmdType.Command);
                    break;
                case 1:
                    cmdType = new UserTypes.CommandType("[0209RDDH000000]", 300);
                    this.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sSERCMD, cmdType.Delay, cmdType.Command);
                    cmdType = new UserTypes.CommandType("[0209RDDL000000]", 300);
                    this.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sSERCMD, cmdType.Delay, cmdType.Command);
                    break;
            }
        }

        /// <summary>
        /// Offline constructor. It sends no requests to the chassis. It always treats the
        /// demodulator as a non-Mimezo card, whatever its name, and hides no rows.
        /// </summary>
        public Combiner_Status(Chassis Creater, int Chan, CmbrSettings Settings, DemodSettings DmdSettings, string[,] CardNames, bool Fake)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Same channel bookkeeping as the online constructor. IsDemodMimezo is false and
            // boolPCR628_Card keeps its false initializer, so DemodMode takes only the layouts
            // without IsDemodMimezo here.
            Tag = intMyChan = Chan;

            this.Creater = Creater;
            this.Settings = Settings;
            this.DmdSettings = DmdSettings;
            // No card name is inspected here, so a null second name is accepted. The RDDL handler
            // later calls Contains on it inside its own try.
            strCardNames = new string[2] { CardNames[Chan, 0], CardNames[Chan, 1] };
            IsDemodMimezo = false;
            this.Creater.myChassisSocket.TCPCommand += new TCPCommandEventHandler(myChassisSocket_TCPCommand);
            switch (Chan)
            {
                case 0:
                    strMyAdresses = new string[2] { "0109", "0105" };
                    lblName.Text = Creater.SystemNames.Cmbr1Name;
                    SetDataDisplay();
                    break;
                case 1:
                    strMyAdresses = new string[2] { "0209", "0205" };
                    lblName.Text = Creater.SystemNames.Cmbr2Name;
                    SetDataDisplay();
                    break;
            }
            // No DDC frequency is requested, so lblVDBW0Value keeps the text from
            // Settings.VideoBW0 until an RVBW or RDDL reply arrives.
            this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);

        }

        #endregion
        #region Cleanup

        /// <summary>
        /// Designer components are released only when disposing, but both socket subscriptions are
        /// removed on every call. Removing through a new delegate works because delegates compare
        /// equal by target and method. Without the removal, the socket would keep this control
        /// reachable and go on calling its handlers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // An exception from the unsubscription, such as a null Creater, is swallowed so
            // base.Dispose still runs.
            try
            {
                Creater.myChassisSocket.TCPCommand -= new TCPCommandEventHandler(myChassisSocket_TCPCommand);
                Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
            }
            catch { }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Removes subscribers from events
        /// </summary>
        public void DisposeIt()
        { this.Dispose(true); }

        #endregion
        #region Designer generated code

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDemod;
        /// <summary>
        /// lblVDBW0 and lblVDBW1, with their value labels, are two reusable rows. DemodMode changes
        /// their captions and visibility by mode and card kind. In Trellis FM with IsDemodMimezo
        /// they hold the data rate and the mod index.
        /// </summary>
        private System.Windows.Forms.Label lblVDBW1;
        private System.Windows.Forms.Label lblVDBW0;
        private System.Windows.Forms.Label lblIFBW;
        /// <summary>
        /// Shows the demod mode name. RLCK colours its background by lock state, and the DemodMode
        /// getter returns this text.
        /// </summary>
        private System.Windows.Forms.Label lblDemodValue;
        private System.Windows.Forms.Label lblVDBW1Value;
        private System.Windows.Forms.Label lblVDBW0Value;
        private System.Windows.Forms.Label lblIFBWValue;
        private System.Windows.Forms.Label lblOutputMode;
        /// <summary>
        /// Combiner lock state. MAFL sets it to LOCK or UNLOCK and colours it green, yellow or red.
        /// </summary>
        private System.Windows.Forms.Label lblCmbrValue;
        /// <summary>
        /// Output selection written by the OutputMode setter from Settings.OutputMode and RCOM
        /// replies.
        /// </summary>
        private System.Windows.Forms.Label lblOutputModeValue;
        /// <summary>
        /// Output selection reported by MAFL replies. It is visible only when the first card name
        /// is exactly PCDC602.
        /// </summary>
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.Label lblCombiner;
        /// <summary>
        /// Eleven rows. Captions and values sit in rows 0, 1, 2, 4, 6, 8 and 10, and rows 3, 5, 7
        /// and 9 hold no control.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCombiner = new System.Windows.Forms.Label();
            this.lblDemodValue = new System.Windows.Forms.Label();
            this.lblDemod = new System.Windows.Forms.Label();
            this.lblOutput = new System.Windows.Forms.Label();
            this.lblVDBW1 = new System.Windows.Forms.Label();
            this.lblVDBW1Value = new System.Windows.Forms.Label();
            this.lblCmbrValue = new System.Windows.Forms.Label();
            this.lblVDBW0 = new System.Windows.Forms.Label();
            this.lblOutputMode = new System.Windows.Forms.Label();
            this.lblVDBW0Value = new System.Windows.Forms.Label();
            this.lblIFBW = new System.Windows.Forms.Label();
            this.lblOutputModeValue = new System.Windows.Forms.Label();
            this.lblIFBWValue = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(176, 172);
            this.pnlMain.TabIndex = 1;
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
            this.lblName.Size = new System.Drawing.Size(174, 16);
            this.lblName.TabIndex = 7;
            this.lblName.Text = "CMB";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(4, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 128);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblCombiner, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDemodValue, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblDemod, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblOutput, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblVDBW1, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblVDBW1Value, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblCmbrValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVDBW0, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblOutputMode, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblVDBW0Value, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblIFBW, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblOutputModeValue, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblIFBWValue, 1, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 10);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.54552F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.353008F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.54552F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.519048F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.54552F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.519048F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.54552F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.519048F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.54552F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.728226F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.63404F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(164, 114);
            this.tableLayoutPanel1.TabIndex = 189;
            // 
            // lblCombiner
            // 
            this.lblCombiner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCombiner.BackColor = System.Drawing.SystemColors.Control;
            this.lblCombiner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCombiner.Location = new System.Drawing.Point(3, 0);
            this.lblCombiner.Name = "lblCombiner";
            this.lblCombiner.Size = new System.Drawing.Size(76, 12);
            this.lblCombiner.TabIndex = 188;
            this.lblCombiner.Text = "Combiner:";
            this.lblCombiner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDemodValue
            // 
            this.lblDemodValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDemodValue.BackColor = System.Drawing.Color.Red;
            this.lblDemodValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemodValue.Location = new System.Drawing.Point(85, 99);
            this.lblDemodValue.Name = "lblDemodValue";
            this.lblDemodValue.Size = new System.Drawing.Size(76, 15);
            this.lblDemodValue.TabIndex = 18;
            this.lblDemodValue.Text = "------------";
            this.lblDemodValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDemod
            // 
            this.lblDemod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDemod.BackColor = System.Drawing.SystemColors.Control;
            this.lblDemod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemod.Location = new System.Drawing.Point(3, 99);
            this.lblDemod.Name = "lblDemod";
            this.lblDemod.Size = new System.Drawing.Size(76, 15);
            this.lblDemod.TabIndex = 24;
            this.lblDemod.Text = "DEMOD:";
            this.lblDemod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOutput
            // 
            this.lblOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutput.ForeColor = System.Drawing.Color.Blue;
            this.lblOutput.Location = new System.Drawing.Point(85, 12);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(76, 10);
            this.lblOutput.TabIndex = 187;
            this.lblOutput.Text = "Combined";
            this.lblOutput.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVDBW1
            // 
            this.lblVDBW1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVDBW1.BackColor = System.Drawing.SystemColors.Control;
            this.lblVDBW1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVDBW1.Location = new System.Drawing.Point(3, 79);
            this.lblVDBW1.Name = "lblVDBW1";
            this.lblVDBW1.Size = new System.Drawing.Size(76, 12);
            this.lblVDBW1.TabIndex = 23;
            this.lblVDBW1.Text = "Anlg B BW:";
            this.lblVDBW1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVDBW1Value
            // 
            this.lblVDBW1Value.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVDBW1Value.BackColor = System.Drawing.Color.White;
            this.lblVDBW1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVDBW1Value.Location = new System.Drawing.Point(85, 79);
            this.lblVDBW1Value.Name = "lblVDBW1Value";
            this.lblVDBW1Value.Size = new System.Drawing.Size(76, 12);
            this.lblVDBW1Value.TabIndex = 17;
            this.lblVDBW1Value.Text = "000 KHz";
            this.lblVDBW1Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCmbrValue
            // 
            this.lblCmbrValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCmbrValue.BackColor = System.Drawing.Color.Red;
            this.lblCmbrValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCmbrValue.Location = new System.Drawing.Point(85, 0);
            this.lblCmbrValue.Name = "lblCmbrValue";
            this.lblCmbrValue.Size = new System.Drawing.Size(76, 12);
            this.lblCmbrValue.TabIndex = 19;
            this.lblCmbrValue.Text = "------------";
            this.lblCmbrValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVDBW0
            // 
            this.lblVDBW0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVDBW0.BackColor = System.Drawing.SystemColors.Control;
            this.lblVDBW0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVDBW0.Location = new System.Drawing.Point(3, 60);
            this.lblVDBW0.Name = "lblVDBW0";
            this.lblVDBW0.Size = new System.Drawing.Size(76, 12);
            this.lblVDBW0.TabIndex = 22;
            this.lblVDBW0.Text = "Anlg A BW:";
            this.lblVDBW0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOutputMode
            // 
            this.lblOutputMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutputMode.BackColor = System.Drawing.SystemColors.Control;
            this.lblOutputMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputMode.Location = new System.Drawing.Point(3, 22);
            this.lblOutputMode.Name = "lblOutputMode";
            this.lblOutputMode.Size = new System.Drawing.Size(76, 12);
            this.lblOutputMode.TabIndex = 20;
            this.lblOutputMode.Text = "Output Mode:";
            this.lblOutputMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVDBW0Value
            // 
            this.lblVDBW0Value.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVDBW0Value.BackColor = System.Drawing.Color.White;
            this.lblVDBW0Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVDBW0Value.Location = new System.Drawing.Point(85, 60);
            this.lblVDBW0Value.Name = "lblVDBW0Value";
            this.lblVDBW0Value.Size = new System.Drawing.Size(76, 12);
            this.lblVDBW0Value.TabIndex = 16;
            this.lblVDBW0Value.Text = "000 KHz";
            this.lblVDBW0Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIFBW
            // 
            this.lblIFBW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIFBW.BackColor = System.Drawing.SystemColors.Control;
            this.lblIFBW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIFBW.Location = new System.Drawing.Point(3, 41);
            this.lblIFBW.Name = "lblIFBW";
            this.lblIFBW.Size = new System.Drawing.Size(76, 12);
            this.lblIFBW.TabIndex = 21;
            this.lblIFBW.Text = "IFBW:";
            this.lblIFBW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOutputModeValue
            // 
            this.lblOutputModeValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutputModeValue.BackColor = System.Drawing.Color.White;
            this.lblOutputModeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputModeValue.Location = new System.Drawing.Point(85, 22);
            this.lblOutputModeValue.Name = "lblOutputModeValue";
            this.lblOutputModeValue.Size = new System.Drawing.Size(76, 12);
            this.lblOutputModeValue.TabIndex = 14;
            this.lblOutputModeValue.Text = "------------";
            this.lblOutputModeValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIFBWValue
            // 
            this.lblIFBWValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIFBWValue.BackColor = System.Drawing.Color.White;
            this.lblIFBWValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIFBWValue.Location = new System.Drawing.Point(85, 41);
            this.lblIFBWValue.Name = "lblIFBWValue";
            this.lblIFBWValue.Size = new System.Drawing.Size(76, 12);
            this.lblIFBWValue.TabIndex = 15;
            this.lblIFBWValue.Text = "000 KHz";
            this.lblIFBWValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Combiner_Status
            // 
            this.Controls.Add(this.pnlMain);
            this.Name = "Combiner_Status";
            this.Size = new System.Drawing.Size(176, 172);
            this.pnlMain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #region Data Input/Outputs

        /// <summary>
        /// Reads and writes the header label directly. The constructors set it from SystemNames,
        /// and nothing else in this class resets it.
        /// </summary>
        public string CombinerName
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }

        /// <summary>
        /// Write-only. Value 0 shows "Combined". Otherwise the channel counts across both
        /// combiners: on channel 1, value 2 gives 1 * 2 + 2, "Chan. 4", and on channel 0, value 1
        /// gives "Chan. 1".
        /// </summary>
        public int OutputMode
        {
            set
            {
                string strRetVal;
                if (value == 0)
                    strRetVal = "Combined";
                else
                    strRetVal = "Chan. " + ((intMyChan * 2) + value).ToString();
                lblOutputModeValue.Text = strRetVal;
            }
        }

        /// <summary>
        /// The getter returns the label text, which can differ from strDemodMode after the
        /// bool70MHzCard early return or once the label reads NONE. The setter lays out the two
        /// bandwidth rows for the mode, and a mode not named in the switch changes no visibility.
        /// Other handlers compare DemodMode with mode names, so they see the label, not the last
        /// value set.
        /// </summary>
        public string DemodMode
        {
            get { return lblDemodValue.Text; }
            set
            {
                // Stored before the early return, so DataRateA and PSKDataRate use the latest mode
                // even when Creater.bool70MHzCard is set.
                strDemodMode = value;

                // With this flag set, the row visibility, captions, background colour and mode
                // label all stay as they were.
                if (Creater.bool70MHzCard)
                    return;

                // Undoes the captions that Trellis FM sets, which would otherwise stay as "Data
                // Rate A" and "Mod Index" after leaving Trellis FM.
                if (IsDemodMimezo && value != "Trellis FM")
                {
                    lblVDBW0.Text = "Anlg A BW";
                    lblVDBW1.Text = "Data Rate A";
                }

                switch (value)
                {
                    // With IsDemodMimezo, both card kinds show the first row only when boolAnalog
                    // is set and leave the second row as it was. Otherwise the first row shows and
                    // the second hides. The white background lasts because the RLCK handler skips
                    // FM and GMSK.
                    case "FM":
                    case "GMSK":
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
                    // Without IsDemodMimezo both rows hide. In this case the demod label
                    // background keeps whatever colour it had.
                    case "Trellis FM":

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

                            // These assignments run after the analog check, so the first row is
                            // always visible in Trellis FM on a Mimezo card. It shows the data
                            // rate, and the second row shows the mod index, which RDRG fills in.
                            lblVDBW0.Visible = true;
                            lblVDBW0.Text = "Data Rate A";
                            lblVDBW0Value.Visible = true;
                            lblVDBW1.Visible = true;
                            lblVDBW1.Text = "Mod Index";
                            lblVDBW1Value.Visible = true;
                            // Stays empty until an RDRG reply with selector 23 writes the mod
                            // index. That reply needs the label set at the end of this setter to
                            // read Trellis FM.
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

                    // Only a demod without IsDemodMimezo is changed, and only its first row is
                    // hidden. The second row and any IsDemodMimezo layout stay as before.
                    case "PSK-S/C":
                        if (!IsDemodMimezo)
                        {
                            lblVDBW0.Visible = false;
                            lblVDBW0Value.Visible = false;
                        }

                        break;
                    // With IsDemodMimezo, the first row follows boolAnalog and the second is left
                    // alone. Without it, the first row follows boolAnalog and the second row
                    // hides.
                    case "PM":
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
                    // Without IsDemodMimezo, BPSK is the reverse of PM: in analog the first row
                    // hides and the second shows, and otherwise both hide.
                    case "BPSK":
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
                    // QPSK, UQPSK, AQPSK and AUQPSK share one layout. With IsDemodMimezo the first
                    // row follows boolAnalog. Without it, both rows show in analog and both hide
                    // when not.
                    case "QPSK":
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
                    case "UQPSK":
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
                    case "AQPSK":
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
                    case "AUQPSK":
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
                    // SOQPSK and Multi-h CPM hide both rows without IsDemodMimezo, whatever
                    // boolAnalog is.
                    case "SOQPSK":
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
                    case "Multi-h CPM":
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
                    // Only an IsDemodMimezo layout is changed here, and without that flag the rows
                    // keep their last state. On such a card, PSKDataRate writes the subcarrier
                    // rate into the second value label.
                    case "PM/PSK":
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

                // Once the label reads NONE it keeps that text, although the row layout above
                // still changes.
                if (lblDemodValue.Text != "NONE") lblDemodValue.Text = value;
            }
        }

        /// <summary>
        /// Write-only index into strIFBW. An index below 0 or past the list, meaning 20 and up or 8
        /// and up after the PCR628S swap, throws and is shown as N/A. For example, 3 gives "15
        /// MHz".
        /// </summary>
        public int IFBW
        {
            set
            {
                try
                {
                    lblIFBWValue.Text = strIFBW[value];
                }
                catch { lblIFBWValue.Text = "N/A"; }
            }
        }

        /// <summary>
        /// 0 to 56 are valid, and any other index shows N/A. An RDDL reply can later overwrite the
        /// same label with a bandwidth computed from the DDC frequency.
        /// </summary>
        public int VDBW0
        {
            set
            {
                try
                {
                    lblVDBW0Value.Text = strVDBW[value];
                }
                catch { lblVDBW0Value.Text = "N/A"; }
            }
        }

        /// <summary>
        /// Same lookup as VDBW0, for the second value label. DataRateA, PSKDataRate and RDRG also
        /// write that label, so whichever runs last decides what shows.
        /// </summary>
        public int VDBW1
        {
            set
            {
                try
                {
                    lblVDBW1Value.Text = strVDBW[value];
                }
                catch { lblVDBW1Value.Text = "N/A"; }
            }
        }
        /// <summary>
        /// Public. Only the online constructor sets it true, for PCR616N and PCR628S names. In
        /// DemodMode its true and false branches do the same thing.
        /// </summary>
        public bool boolPCR628_Card = false;
        /// <summary>
        /// Holds the scaled rate text between the branches of DataRateA and the label write.
        /// </summary>
        private string TempString;
        /// <summary>
        /// Line decoder setting from DmdSettings.LineDecoder or RDLE replies, which DataRateA
        /// compares with 3. A change affects only the next DataRateA write, not the label already
        /// shown.
        /// </summary>
        public int intLineDecoder = 0;

        /// <summary>
        /// Write-only. Expects a number followed by a one-character unit, such as "2.5M", and
        /// scales the number while keeping the unit. With IsDemodMimezo, QPSK and intLineDecoder 2,
        /// "2.5M" becomes "5M", while BPSK with intLineDecoder 4 gives "1.25M". Without
        /// IsDemodMimezo only QPSK and UQPSK double the rate. When scaling is needed, an empty or
        /// non-numeric value throws and is swallowed, leaving the label unchanged.
        /// </summary>
        public string DataRateA
        {
            set
            {

                try
                {
                     
                    if (IsDemodMimezo)
                    {
                        // On a Mimezo card, these four modes double the rate unless the line
                        // decoder is above 3. All other modes halve it only when the decoder is
                        // above 3.
                        if (strDemodMode == "QPSK" || strDemodMode == "UQPSK"
                        || strDemodMode == "SOQPSK" || strDemodMode == "Multi-h CPM")
                            if (intLineDecoder > 3)
                                TempString = value;
                            else
                                TempString = ((Convert.ToDouble((value.Substring(0, value.Length - 1))) * 2).ToString() + value.Substring(value.Length - 1, 1));
                        else
                            if (intLineDecoder > 3)
                                TempString = ((Convert.ToDouble((value.Substring(0, value.Length - 1))) / 2).ToString() + value.Substring(value.Length - 1, 1));
                            else
                                TempString = value;

                    }
                    else
                        if (strDemodMode == "QPSK" || strDemodMode == "UQPSK")
                            TempString = ((Convert.ToDouble((value.Substring(0, value.Length - 1))) * 2).ToString() +
                                value.Substring(value.Length - 1, 1));
                        else
                            TempString = value;

                    // Trellis FM puts the rate on the first row, matching the caption DemodMode
                    // gave it, and every other mode uses the second row. The test reads the label
                    // text through DemodMode rather than strDemodMode.
                    if (DemodMode != "Trellis FM")
                        lblVDBW1Value.Text = TempString;
                    else
                        lblVDBW0Value.Text = TempString;
                }
                catch { }
            }
        }

        /// <summary>
        /// Write-only. Fed by DmdSettings.SCDataRate and by RSDR replies.
        /// </summary>
        public string PSKDataRate
        {
            set
            {
                try
                {
                    if (IsDemodMimezo)
                    {
                        // The subcarrier rate is shown only in PM/PSK on a Mimezo card.
                        // Otherwise it is ignored.
                        if (strDemodMode == "PM/PSK")
                            lblVDBW1Value.Text = value;
                    }

                }
                catch { }
            }
        }

        #region Private Methods
        /// <summary>
        /// Pushes the stored settings through the setters in an order that matters. boolAnalog
        /// comes before DemodMode because the layout reads it. DemodMode and intLineDecoder both
        /// come before DataRateA, which scales by them. VDBW1 is not set here, so the second value
        /// label comes from DataRateA, PSKDataRate or replies.
        /// </summary>
        private void SetDataDisplay()
        {
            // The comparison is exact, unlike the seven-character prefix tests on the demodulator
            // name.
            if (strCardNames[0] == "PCDC602")
            {
                lblOutput.Visible = true;
            }
            else
            {
                lblOutput.Visible = false;
            }
            boolAnalog = DmdSettings.Analog;
            OutputMode = Settings.OutputMode;
            IFBW = Settings.IFBW;
            VDBW0 = Settings.VideoBW0;
            DemodMode = DmdSettings.DemodMode;
            intLineDecoder = DmdSettings.LineDecoder;
            DataRateA = DmdSettings.LegacyRateA;
            PSKDataRate = DmdSettings.SCDataRate;
        }

        /// <summary>
        /// Parsed sent at TCP layer for a chassis configuration
        /// then parses for configuration parameters
        /// </summary>
        private void myChassisSocket_TCPCommand(object sender, TCPCommandEventArgs e)
        {
            // When raised off the UI thread, the call is queued again with the same arguments
            // through BeginInvoke and this pass returns, so labels are changed only on the
            // control's thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(
                    new TCPCommandEventHandler(myChassisSocket_TCPCommand),
                    new object[] { sender, e });
                return;
            }
            // Only configurations for this control's chassis are used, and command types other
            // than the three below are ignored.
            if (e.ChassisAddress == Creater.IPAddress)
            {
                switch (e.CmdType)
                {
                    case 0x90: //Whole Config
                        // Takes this channel's combiner settings and the demod settings at index
                        // intMyChan + 4 from the SystemSettings object. DataObj must be that type,
                        // or the cast throws out of the handler.
                        Settings = ((SystemSettings)e.DataObj).GetCmbrSetting(intMyChan);
                        DmdSettings = ((SystemSettings)e.DataObj).GetDemodSetting(intMyChan + 4);
                        SetDataDisplay();
                        break;
                    case 0x93: //Combiner
                        // Applies only when e.Chan equals this combiner channel.
                        if (e.Chan != intMyChan)
                            return;
                        Settings = (CmbrSettings)e.DataObj;
                        SetDataDisplay();
                        break;
                    case 0x96:  //Demod
                        // Demod updates are matched at intMyChan + 4, so channel 1 expects e.Chan
                        // 5.
                        if (e.Chan != (intMyChan + 4))
                            return;
                        DmdSettings = (DemodSettings)e.DataObj;
                        SetDataDisplay();
                        break;
                }
            }
        }

        /// <summary>
        /// Reads Commands from Chassis and updates display
        /// </summary>
        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            // Set once e.Addr matches one of this channel's two addresses. The loop below stops at
            // the first match.
            bool boolMyCmd = false;
            int intCmds = 0;
            string strDec;
            string[] strTemp;
            string strBW, strTemp2;
            short sDRate;
            float fDrate;

            // Same UI-thread requeue as the TCPCommand handler.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(
                    new CommandEventHandler(myChassisSocket_Command),
                    new object[] { sender, e });
                return;
            }
            // Replies from other chassis are ignored. Within this one, the outer try swallows any
            // exception from a short or malformed CmdData, so a bad reply ends only its own
            // update.
            if (e.ChassisAddress == Creater.IPAddress)
            {
                strDec = "";
                try
                {
                    // A reply whose address is not in strMyAdresses returns here, so each control
                    // sees only its own channel's replies.
                    for (intCmds = 0; intCmds < strMyAdresses.Length && !boolMyCmd; intCmds++)
                        if (e.Addr == strMyAdresses[intCmds])
                            boolMyCmd = true;
                    if (!boolMyCmd)
                        return;

                    switch (e.Cmd)
                    {
                        // The first character gives the lock state. When CmdData has exactly two
                        // characters, the second selects the output: 0 is combined, and 1 and 2
                        // are the two channels of this combiner. These are numbered 1 and 2 on
                        // channel 0 and 3 and 4 on channel 1.
                        case "MAFL":
                            #region Alarm Data
                            if (e.CmdData.Substring(0, 1) == "0")
                            {
                                if (e.CmdData.Length == 2)
                                    switch (e.CmdData.Substring(1, 1))
                                    {
                                        case "0":
                                            lblOutput.Text = "Combined";
                                            break;
                                        case "1":
                                            if (intMyChan == 0)
                                                lblOutput.Text = "Chan. 1";
                                            else if (intMyChan == 1)
                                                lblOutput.Text = "Chan. 3";
                                            break;
                                        case "2":
                                            if (intMyChan == 0)
                                                lblOutput.Text = "Chan. 2";
                                            else if (intMyChan == 1)
                                                lblOutput.Text = "Chan. 4";
                                            break;
                                    }
                                // Unlocked always shows red UNLOCK, including when the length is
                                // not two or the second character is not 0, 1 or 2.
                                lblCmbrValue.Text = "UNLOCK";
                                lblCmbrValue.BackColor = Color.Red;
                            }
                            else if (e.CmdData.Substring(0, 1) == "1")
                                if (e.CmdData.Length == 2)
                                    switch (e.CmdData.Substring(1, 1))
                                    {
                                        // Locked on the combined output is green, and locked on a
                                        // single channel is yellow. A two-character reply with
                                        // another second character changes nothing. A locked reply
                                        // of any other length gives green LOCK without touching
                                        // lblOutput.
                                        case "0":
                                            lblOutput.Text = "Combined";
                                            lblCmbrValue.BackColor = Color.LawnGreen;
                                            lblCmbrValue.Text = "LOCK";
                                            break;
                                        case "1":
                                            if (intMyChan == 0)
                                                lblOutput.Text = "Chan. 1";
                                            else if (intMyChan == 1)
                                                lblOutput.Text = "Chan. 3";
                                            lblCmbrValue.BackColor = Color.Yellow;
                                            lblCmbrValue.Text = "LOCK";
                                            break;
                                        case "2":
                                            if (intMyChan == 0)
                                                lblOutput.Text = "Chan. 2";
                                            else if (intMyChan == 1)
                                                lblOutput.Text = "Chan. 4";
                                            lblCmbrValue.BackColor = Color.Yellow;
                                            lblCmbrValue.Text = "LOCK";
                                            break;
                                    }
                                else
                                {
                                    lblCmbrValue.BackColor = Color.LawnGreen;
                                    lblCmbrValue.Text = "LOCK";
                                }
                            break;
                        #endregion
                        case "RCOM":
                            #region Combiner Command Data
                            // Only the first character is used, as a decimal digit. For example,
                            // "2" on channel 1 shows "Chan. 4".
                            OutputMode = System.Convert.ToInt16(e.CmdData.Substring(0, 1));
                            break;
                        #endregion
                        case "RLCK":
                            #region Demod RKL Data
                            // Ignored while the label shows FM or GMSK. Otherwise, two or more
                            // characters are read as two flags: both 1 gives green, only the first
                            // 1 gives yellow, and anything else gives red. Multi-h CPM and PM/PSK
                            // read only the first flag, so they never show yellow.
                            if (DemodMode != "FM" && DemodMode != "GMSK")
                            {
                                if (e.CmdData.Length > 1)
                                {
                                    try
                                    {
                                        if (DemodMode != "Multi-h CPM" && DemodMode != "PM/PSK")
                                        {
                                            if (e.CmdData.Substring(0, 1) == "1" && e.CmdData.Substring(1, 1) == "1")
                                            {
                                                lblDemodValue.BackColor = Color.LawnGreen;
                                            }
                                            else if (e.CmdData.Substring(0, 1) == "1" && e.CmdData.Substring(1, 1) == "0")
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
                                    catch { }
                                }
                                else
                                {
                                    // A one-character reply must be exactly 0 or 1. Any other
                                    // one-character reply, or an empty one, leaves the colour
                                    // unchanged.
                                    if (e.CmdData == "0")
                                        lblDemodValue.BackColor = Color.Red;
                                    else if (e.CmdData == "1")
                                        lblDemodValue.BackColor = Color.LawnGreen;
                                }
                            }
                            break;
                        #endregion
                        case "RIFB":
                            #region Demod IF Bandwidth Data
                            // The whole CmdData is read as a decimal index, so "05" gives
                            // strIFBW[5], "10 MHz" with the 20-entry list. An index outside the
                            // list shows N/A.
                            IFBW = (System.Convert.ToInt16(e.CmdData));
                            break;
                        #endregion
                        case "RVBW":
                            #region Demod Video BW Data
                            // A two-character reply is the index itself, and a four-character one
                            // uses its first two characters, so "1200" gives index 12, "18 MHz".
                            // Other lengths are ignored.
                            if (e.CmdData.Length == 2)
                                VDBW0 = (System.Convert.ToInt16(e.CmdData));
                            else if (e.CmdData.Length == 4)
                                VDBW0 = (System.Convert.ToInt16(e.CmdData.Substring(0, 2)));
                            break;
                        #endregion
                        case "RCPT":
                            #region Demod Data Carrier
                            // Only the analog flag changes here. The rows are laid out again on
                            // the next DemodMode write, such as an RMOD reply or a settings
                            // refresh.
                            if (e.CmdData.Substring(0, 1) == "6" || e.CmdData.Substring(0, 1) == "7")
                                boolAnalog = true;
                            else
                                boolAnalog = false;
                            break;
                        #endregion
                        case "RMOD":
                            #region Demod Mode
                            // The first character picks the mode, and for A a second character
                            // picks among six. An unknown code leaves the mode unchanged. Each
                            // assignment runs the DemodMode setter, which lays out the rows with
                            // the current boolAnalog.
                            switch (e.CmdData.Substring(0, 1))
                            {
                                case "0":
                                    DemodMode = "FM";
                                    break;
                                case "3":
                                    DemodMode = "PSK-S/C";
                                    break;
                                case "9":
                                    DemodMode = "Trellis FM";
                                    break;
                                case "A":
                                    switch (e.CmdData.Substring(1, 1))
                                    {
                                        case "0":
                                            DemodMode = "PM";
                                            break;
                                        case "1":
                                            DemodMode = "BPSK";
                                            break;
                                        case "2":
                                            DemodMode = "QPSK";
                                            break;
                                        case "3":
                                            DemodMode = "UQPSK";
                                            break;
                                        case "4":
                                            DemodMode = "AQPSK";
                                            break;
                                        case "5":
                                            DemodMode = "AUQPSK";
                                            break;
                                    }
                                    break;
                                case "B":
                                    DemodMode = "SOQPSK";
                                    break;
                                case "C":
                                    DemodMode = "Multi-h CPM";
                                    break;
                                case "D":
                                    DemodMode = "GMSK";
                                    break;
                                case "E":
                                    DemodMode = "PM/PSK";
                                    break;
                            }
                            break;
                        #endregion
                        case "RDDH":
                            #region DDC Frequency
                            try
                            {
                                // Keeps the four hex digits from position 2 as the high half, and
                                // the RDDL reply appends the low half. A shorter CmdData throws,
                                // is swallowed and leaves the previous text.
                                strDDCFreq = e.CmdData.Substring(2, 4);
                            }
                            catch { }
                            break;
                        #endregion
                        case "RDDL": //Returned BEFORE Mode in config
                            #region DDC Freq & BandWidth Calc
                            try
                            {
                                decimal decfreq = new decimal();
                                decfreq = 0;
                                strTemp = new string[4];
                                // Appends the low half to the high half, giving eight hex digits.
                                // If no RDDH has arrived yet, only these four digits are parsed.
                                // If this reply repeats without a new RDDH, strDDCFreq still holds
                                // the previous " MHz" text, so the parse below throws and is
                                // swallowed.
                                strDDCFreq += e.CmdData.Substring(2, 4);
                                // For example, high "0098" and low "9680" give 0x00989680 =
                                // 10,000,000, which the next lines turn into 10 and the text "10
                                // MHz".
                                decfreq = Convert.ToUInt32(strDDCFreq, 16);
                                decfreq = decfreq / 1000000;
                                decfreq = Math.Round(decfreq, 6);
                                strDDCFreq = decfreq.ToString() + " MHz";
                                strTemp[0] = (Math.Round(decfreq *
                                    Convert.ToDecimal(0.4), 6).ToString() + " MHz");
                                strTemp[1] = (Math.Round(decfreq *
                                    Convert.ToDecimal(0.3), 6).ToString() + " MHz");
                                strTemp[2] = (Math.Round(decfreq *
                                    Convert.ToDecimal(0.2), 6).ToString() + " MHz");
                                strTemp[3] = (Math.Round(decfreq *
                                    Convert.ToDecimal(0.1), 6).ToString() + " MHz");
                                //fills videobw box
                                strBW = "";
                                // The bandwidth is the frequency in MHz times 350,000, scaled to
                                // MHz, KHz or Hz with one decimal. 10 gives 3,500,000, shown as
                                // "3.5 MHz", and 1 gives 350,000, shown as "350.0 KHz".
                                decfreq = decfreq * Convert.ToDecimal(3.5 * 100000);
                                if (decfreq >= 1000000)
                                {
                                    decfreq = decfreq / 1000000;
                                    strBW = decfreq.ToString("f1") + " MHz";
                                }
                                else if (decfreq >= 1000)
                                {
                                    decfreq = decfreq / 1000;
                                    strBW = decfreq.ToString("f1") + " KHz";
                                }
                                else
                                    strBW = decfreq.ToString("f1") + " Hz";

                                if (DemodMode != "Trellis FM" && !strCardNames[1].Contains("PCR616S"))
                                    lblVDBW0Value.Text = strBW;
                            }
                            catch { }
                            break;
                        #endregion
                        case "RDRG":
                            #region Trellis Mod Index
                            try
                            {
                                // Only selector 23 is handled. The next four hex digits divided by
                                // 32768 give the mod index, so "4000" = 16384 gives 0.5, formatted
                                // with P02 as 50.00 percent. It is written only while the demod
                                // label reads Trellis FM, matching the Mod Index caption.
                                switch (e.CmdData.Substring(0, 2))
                                {
                                    case "23":
                                        try
                                        {
                                            strTemp2 = e.CmdData.Substring(2, 4);
                                            sDRate = short.Parse(strTemp2, System.Globalization.NumberStyles.HexNumber);
                                            fDrate = (sDRate / 32768F);
                                            if (lblDemodValue.Text == "Trellis FM")
                                                lblVDBW1Value.Text = fDrate.ToString("P02");
                                        }
                                        catch { }
                                        break;
                                }
                            }
                            catch { }
                            break;
                        #endregion
                        case "RBLA":
                            // Stored raw for the next RBRA reply, so it must arrive first.
                            // Otherwise the value from an earlier RBLA is reused, and before any
                            // RBLA the null field adds nothing.
                            strLowerBitRateA = e.CmdData.ToString();
                            break;
                        case "RBRA":
                            #region Bit Rate A
                            // Builds the rate from six characters and drops a leading 0. "025000"
                            // with RBLA digits "00" gives "2.500000M", while "125000" gives
                            // "12.5000", then those digits, then M. A shorter CmdData throws and
                            // is swallowed.
                            if (e.CmdData.Substring(0, 1) == "0")
                                strLegacyRateA = (e.CmdData.Substring(1, 1) + "." +
                                    e.CmdData.Substring(2, 4) + strLowerBitRateA + "M");
                            else
                                strLegacyRateA = (e.CmdData.Substring(0, 1) + e.CmdData.Substring(1, 1) + "." +
                                    e.CmdData.Substring(2, 4) + strLowerBitRateA + "M");

                            // Scaled and shown through DataRateA except in PM/PSK, where RSDR
                            // replies fill the second value label on a card with IsDemodMimezo.
                            if (DemodMode != "PM/PSK")
                                DataRateA = strLegacyRateA;
                            break;
                        #endregion
                        case "RSDR":
                            #region Demod Bit Rate

                            try
                            {
                                // The hex value is in bits per second. For example, "1E8480" =
                                // 2,000,000 gives "2M" and "3E8" = 1000 gives "1K". The result is
                                // shown only in PM/PSK on a Mimezo card.
                                fDrate = int.Parse(e.CmdData, System.Globalization.NumberStyles.HexNumber);
                                // fDrate is a float, so the division keeps fractions, for example
                                // 2,500,000 gives "2.5M".
                                if (fDrate >= 1000000)
                                {
                                    strDec = ((fDrate / 1000000) + "M");
                                }
                                else if (fDrate >= 1000)
                                {
                                    strDec = ((fDrate / 1000) + "K");
                                }
                                else
                                {
                                    strDec = fDrate.ToString();
                                }
                                PSKDataRate = strDec;
                            }
                            catch { }
                            break;
                        #endregion
                        case "RDLE":
                            // Read as a decimal number. The rate already on screen keeps its old
                            // scaling until the next RBRA reply or settings refresh passes a rate
                            // through DataRateA.
                            intLineDecoder = Convert.ToInt16(e.CmdData);
                            break;
                    }


                    #endregion
                }
                catch { }
            }
        }
        #endregion
    }
}
