/*
 * Shows one networked chassis as an MDI child status window. It asks the unit for its connection
 * info, names, card configuration and settings through the shared server, and once settings arrive
 * it builds receiver, combiner and demod panels side by side. Replies arrive through the socket's
 * Command and TCPCommand events, which are moved onto the UI thread and then filtered or
 * dispatched by command type. Requests run in a chain: connection info, then names and card
 * config, then system settings. The first settings reply triggers SetUpSystem, so the card config
 * must already be stored by then. Connection rank and type drive the title bar tags and which
 * context-menu items are enabled, and a paint handler rescales text fonts to match the current
 * control sizes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic; //Using generic List to support old client code
using System.IO;
using System.Media;
using System.Xml.Serialization;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;

namespace RC600A
{
    public class Chassis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Command type for a settings refresh; unlike Constants.sSYSSETT it only replaces
        /// MySystem.SysSett and neither raises SysSettRcvd nor runs setup.
        /// </summary>
        private const byte COMM_RC600A_RCVD_SYS_SETTINGS_REFRESH = 145;

        /// <summary>
        /// Raised on the UI thread each time a Constants.sSYSSETT reply is stored, before the
        /// one-time SetUpSystem call that follows the first such reply.
        /// </summary>
        public event System.EventHandler SysSettRcvd;
        /// <summary>
        /// Raised after a Constants.sCVIDCFG reply has replaced CustomVidOutputs, so subscribers
        /// can read the new configs from this form.
        /// </summary>
        public event System.EventHandler VidConfigUpdated;
        /// <summary>
        /// Current connection settings window; the menu handler and DisplayConnectionSettings close
        /// it and open a fresh one.
        /// </summary>
        public ConnectionSettingsWindow ConnSettWindow;
        /// <summary>
        /// Set by SetUpSystem when an UpperAddr 1 card reports LowerAddr 0x49; it decides whether a
        /// Demod_Status panel is built and how STRT labels addresses 0101 and 0102.
        /// </summary>
        public bool bool70MHzCard;
        /// <summary>
        /// Index 0 is set for a P-band card (UpperAddr 1, LowerAddr 0x51) and index 1 for an S-band
        /// card (UpperAddr 2, LowerAddr 0x51); both stay false until SetUpSystem scans the card
        /// config.
        /// </summary>
        public bool[] bPBandCard = new bool[2];
        /// <summary>
        /// Taken from the socket in the constructor; sCONNINFO, sCONNREQ and sCONNSETT replies
        /// overwrite its rank, type and behaviour fields one by one rather than replacing the
        /// object.
        /// </summary>
        public ConnectionInfo ChassisConnectionInfo;

        /// <summary>
        /// Two spectral display slots; Dispose closes each one that is not null.
        /// </summary>
        public SpectralCard[] SpectralWindow = new SpectralCard[2];
        /// <summary>
        /// One demod slot, filled only in the two-receiver-plus-combiner layout when bool70MHzCard
        /// is set.
        /// </summary>
        public Demod_Status[] Demod = new Demod_Status[1];
        /// <summary>
        /// Receiver panels indexed by channel 0 to 3; SetUpSystem rebuilds a slot only when it is
        /// null or disposed, and UpdateSystemNames skips null slots.
        /// </summary>
        public Receiver_Status[] Rcvr = new Receiver_Status[4];
        /// <summary>
        /// Combiner panels 0 and 1; combiner 0 comes from UpperAddr 1 cards and combiner 1 from
        /// UpperAddr 2 cards.
        /// </summary>
        public Combiner_Status[] Cmbr = new Combiner_Status[2];
        /// <summary>
        /// Source of the Command and TCPCommand events; the handlers are attached in the
        /// constructor and detached in Dispose.
        /// </summary>
        public ChassisSocket myChassisSocket;
        /// <summary>
        /// Last custom video output configs received; null until the first Constants.sCVIDCFG
        /// reply.
        /// </summary>
        public CustomVidConfigs CustomVidOutputs;
        /// <summary>
        /// Closed in Dispose when not null.
        /// </summary>
        public AGC_Logging AGCDataLogger;
        
        /// <summary>
        /// Progress window for the card being configured; each STRT disposes the previous one and
        /// builds a new one, and DONE ends it.
        /// </summary>
        private Configuring Configuring;
        /// <summary>
        /// Its Server sends every request from this form, and its Enabled flag is turned off on
        /// STRT and back on at DONE.
        /// </summary>
        public RC600AStatus Creater;                     //Reference to status window AND the MDIParent of this window
        /// <summary>
        /// Per-unit record shared with the status window, holding the IP address, card config,
        /// names and settings; the TCP handlers replace its parts as replies arrive.
        /// </summary>
        public ChassisSystem MySystem;
        /// <summary>
        /// Copied from MySystem at construction; every request is addressed with it and each
        /// Command event's ChassisAddress is compared with it.
        /// </summary>
        private string strIPAddress;
        public string strFileName = "";                       //String to hold the file name of a custom saved preset
        public string strSystemName = "";                     //String to hold the system name
        /// <summary>
        /// True until the first panel is added; that first panel reuses the designer's single
        /// column instead of adding a new one.
        /// </summary>
        private bool IsTlpHolderEmpty = true;
        private int intInitHeight;
        private int intInitWidth;
        /// <summary>
        /// Captured from the designer size in the constructor.
        /// </summary>
        private int intPrevHeight;
        private int intPrevWidth;
        /// <summary>
        /// Window size reached after SetUpSystem sizes the form around the table.
        /// </summary>
        private int myHeight;
        private int myWidth;
        /// <summary>
        /// Per-channel presence flags filled by SetUpSystem; together they pick which layout branch
        /// builds panels.
        /// </summary>
        private bool[] boolRcvr;
        private bool[] boolCmbr;
        /// <summary>
        /// Names per channel: column 0 holds the optics slot, 1 the receiver card and 2 the Wi-Fi
        /// card, as filled from the card config; the whole array is passed to each Receiver_Status.
        /// </summary>
        private string[,] strRcvrNames;
        /// <summary>
        /// Names per combiner: column 0 comes from LowerAddr 0x05 and column 1 from LowerAddr 0x09.
        /// </summary>
        private string[,] strCmbrNames;
        private string[] strCmbr;
        /// <summary>
        /// Guards SetUpSystem so that only the first Constants.sSYSSETT reply builds the panels and
        /// shows the form.
        /// </summary>
        private bool boolInitSetupDone;
        /// <summary>
        /// Card address strings indexed by UserTypes.DemodRcvr values; the Command handler accepts
        /// only events whose Addr matches one of the indexed entries.
        /// </summary>
        private string[] CardAddress;
        /// <summary>
        /// Numeric prefix of the system name, or 0; see the sSYSNAMES case.
        /// </summary>
        private int intSystemNumber;
        /// <summary>
        /// Set from element 0 of the preferences reply.
        /// </summary>
        public bool boolRSSItenthsdB;                 //Flag Tells whether RSSI measurement in 10ths or 1 tenths dB
        /// <summary>
        /// Set from element 1 of the preferences reply.
        /// </summary>
        public bool boolSystemNameIsPresetName;       //Flag Tells whether the System Name is set to the Pre-Load Filename
        /// <summary>
        /// Control window opened from the context menu; SetControlEnables forwards to it while it
        /// is open.
        /// </summary>
        public RC600A CtrlWindow;
        private System.Windows.Forms.ContextMenu contextMenu_Ctrl;
        private System.Windows.Forms.MenuItem menuItem_CtrlWindow;
        private System.Windows.Forms.MenuItem menuShutdown;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        /// <summary>
        ///  list for all controls size on chssis
        /// </summary>
        private List<ControlSizeRatio> List_Controls_text_resize;
        private MenuItem menuItemConnectionSettings;
        private MenuItem menuItemCloseConnection;
        private System.ComponentModel.Container components;

        #region Control Size Ratio
        // Classe contenant les controls lier avec leurs ratio
        private class ControlSizeRatio
        {
            /// <summary>
            /// Control height divided by its font size at setup, so a later height divided by this
            /// value gives a font size that keeps the same proportion.
            /// </summary>
            public float ratio_height;
            /// <summary>
            /// Same ratio for width; update_ControlSizeRatio_font uses whichever of the two derived
            /// sizes is smaller.
            /// </summary>
            public float ratio_width;
            public Control control;
            /// <summary>
            /// constructor (insstanciating a class)
            /// </summary>
            /// <param name="ratio_height"></param>
            /// <param name="ratio_width"></param>
            /// <param name="control"></param>
            public ControlSizeRatio(float ratio_height, float ratio_width, Control control)
            {
                this.ratio_height = ratio_height;
                this.ratio_width = ratio_width;
                this.control = control;
            }
        }
        #endregion

        /// <summary>
        /// Wires this form to its status window, system record and socket, then asks the unit for
        /// connection info, names, preset file name and preferences; panels are not built here but
        /// when the first settings reply arrives.
        /// </summary>
        public Chassis(RC600AStatus myCreater, ChassisSystem ChassisSys, ChassisSocket chassisSocket)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Reading Handle forces the window handle to exist, so InvokeRequired and BeginInvoke
            // in the socket handlers can move replies onto the UI thread even before the form is
            // shown.
            this.Handle.GetType();

            this.Creater = myCreater;
            // The cast requires the status window to be a Form; assigning it makes this chassis
            // one of its MDI children.
            this.MdiParent = (Form)myCreater;

            this.MySystem = ChassisSys;
            this.strIPAddress = MySystem.IPAddress;

            myChassisSocket = chassisSocket;
            this.ChassisConnectionInfo = chassisSocket.myConnectionInfo;

            intPrevHeight = this.Height;
            intPrevWidth = this.Width;

            // Order matters: myChassisSocket_Command looks up each position by a
            // UserTypes.DemodRcvr value, and the STRT switch gives each string its label, for
            // example 0105 as Combiner 1.
            this.CardAddress = new string[] { "0101", "0103", "0102", "0104", "0109", "0105", "0201", "0203", "0202", "0204", "0209", "0205" };

            // Handlers are attached before any request is sent, so no reply can arrive while
            // nothing is listening.
            myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
            myChassisSocket.TCPCommand += new TCPCommandEventHandler(myChassisSocket_TCPCommand);
            // The connection info reply starts the chain that fetches names, card config and
            // finally system settings.
            this.Creater.Server.Send(strIPAddress, Constants.rCONNINFO, "Requesting this Systems Connection Info");
            this.Creater.Server.Send(strIPAddress, Constants.rSYSNME, "Requesting this System Name");
            this.Creater.Server.Send(strIPAddress, Constants.rSYSNAMES, "Requesting this Systems Names");
            this.Creater.Server.Send(strIPAddress, Constants.rPRSTNAME, "Requesting Last Loaded System Preset File Name");
            this.Creater.Server.Send(strIPAddress, Constants.rPREFERNCES, "Requesting Preferences");
            this.Visible = true;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
      
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, while the steps below
            // run on both paths.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // A new delegate built from the same instance method compares equal, so this removes
            // the handler attached in the constructor and stops the socket from calling into a
            // disposed form.
            myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
            myChassisSocket.TCPCommand -= new TCPCommandEventHandler(myChassisSocket_TCPCommand);


  
            // Owned child windows are closed together with the chassis window.
            if (AGCDataLogger != null)
            {
                AGCDataLogger.Close();
            }
            if (SpectralWindow[0] != null)
            {
                SpectralWindow[0].Close();
            }
            if (SpectralWindow[1] != null)
            {
                SpectralWindow[1].Close();
            }
            base.Dispose(disposing);
        }

        #region Other Methods

        /// <summary>
        /// Raises VidConfigUpdated when anyone is subscribed; only the sCVIDCFG case calls it.
        /// </summary>
        protected virtual void OnVidConfigUpdated(EventArgs e)
        {
            if (VidConfigUpdated != null)
                VidConfigUpdated(this, e);
        }

        /// <summary>
        /// Designer layout: a one-column, one-row table that SetUpSystem widens, and a context menu
        /// whose Index values put the items in the order Control Window, Connection Settings, Close
        /// Connection, Shutdown System.
        /// </summary>
        private void InitializeComponent()
        {
            this.contextMenu_Ctrl = new System.Windows.Forms.ContextMenu();
            this.menuItem_CtrlWindow = new System.Windows.Forms.MenuItem();
            this.menuItemConnectionSettings = new System.Windows.Forms.MenuItem();
            this.menuShutdown = new System.Windows.Forms.MenuItem();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.menuItemCloseConnection = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            //
            // contextMenu_Ctrl
            //
            this.contextMenu_Ctrl.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_CtrlWindow,
            this.menuItemConnectionSettings,
            this.menuItemCloseConnection,
            this.menuShutdown});
            //
            // menuItem_CtrlWindow
            //
            this.menuItem_CtrlWindow.Index = 0;
            this.menuItem_CtrlWindow.Text = "Control Window";
            this.menuItem_CtrlWindow.Click += new System.EventHandler(this.menuItem_CtrlWindow_Click);
            //
            // menuItemConnectionSettings
            //
            this.menuItemConnectionSettings.Index = 1;
            this.menuItemConnectionSettings.Text = "Connection Settings";
            this.menuItemConnectionSettings.Click += new System.EventHandler(this.menuItemConnectionSettings_Click);
            //
            // menuShutdown
            //
            this.menuShutdown.Index = 3;
            this.menuShutdown.Text = "Shutdown System";
            this.menuShutdown.Click += new System.EventHandler(this.menuShutdown_Click);
            //
            // TableLayoutPanel1
            //
            this.TableLayoutPanel1.AutoSize = true;
            this.TableLayoutPanel1.ColumnCount = 1;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(594, 171);
            this.TableLayoutPanel1.TabIndex = 0;
            //
            // menuItemCloseConnection
            //
            this.menuItemCloseConnection.Index = 2;
            this.menuItemCloseConnection.Text = "Close Connection";
            this.menuItemCloseConnection.Click += new System.EventHandler(this.menuItemCloseConnection_Click);
            //
            // Chassis
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(592, 172);
            this.ContextMenu = this.contextMenu_Ctrl;
            this.ControlBox = false;
            this.Controls.Add(this.TableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Chassis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Chassis";
            this.DoubleClick += new System.EventHandler(this.Chassis_DoubleClick);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Raises SysSettRcvd when anyone is subscribed; called after each sSYSSETT reply is
        /// stored.
        /// </summary>
        protected virtual void OnSysSettRcvd(EventArgs e)
        {
            if (SysSettRcvd != null)
                SysSettRcvd(this, e);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Stored for other windows; this class only exposes it.
        /// </summary>
        public int InitHeight
        {
            get
            {
                return intInitHeight;
            }
            set
            {
                intInitHeight = value;
            }
        }

        public int InitWidth
        {
            get
            {
                return intInitWidth;
            }
            set
            {
                intInitWidth = value;
            }
        }

        /// <summary>
        /// Fixed at construction from MySystem.IPAddress.
        /// </summary>
        public string IPAddress
        {
            get
            {
                return strIPAddress;
            }
        }
        /// <summary>
        /// Stays 0 until a system name with a numeric two-character prefix arrives.
        /// </summary>
        public int SystemNumber
        {
            get
            {
                return intSystemNumber;
            }
        }
        /// <summary>
        /// Reads through MySystem, so it reflects the latest sSYSNAMES reply.
        /// </summary>
        public string SystemName
        {
            get
            {
                return MySystem.SysNames.SysName;
            }
        }

        /// <summary>
        /// Returns the whole names record, which each sSYSNAMES reply replaces.
        /// </summary>
        public SystemNaming SystemNames
        {
            get
            {
                return MySystem.SysNames;
            }
        }

        #endregion
        #region Set Up System Method

        /// <summary>
        /// Builds the status panels for the installed cards from MySystem.SysCardConfig and sizes
        /// the form around them. It must run after both card config and settings are stored,
        /// because each panel constructor pulls its settings from MySystem.SysSett.
        /// myChassisSocket_TCPCommand calls it once, on the first settings reply.
        /// </summary>
        private void SetUpSystem()
        {
            // Checks to determine what chassis configuration is installed.

            int i;
            //
            boolRcvr = new bool[Receiver_Status.NUM_CHANNELS];
            boolCmbr = new bool[Combiner_Status.NUM_CHANNELS];
            //create new  arrays to hold receiver and combiner names
            strRcvrNames = new string[Receiver_Status.NUM_CHANNELS, Receiver_Status.NUM_RCVR_INFO];
            strCmbrNames = new string[Combiner_Status.NUM_CHANNELS, Combiner_Status.NUM_CMBR_INFO];

            // **********************NB*************************
            // THIS MEANS THAT COMBINER 1 IS ALWAYS IN CHASING 1 AND IS REQUIRED FOR A DEMOD CARD!!!!!
            // *************************************************

            // This checks the P & S bands
            for (i = 0; MySystem.SysCardConfig[i] != null; i++)
            {
                // The loop stops at the first null entry, so cards after a null are never seen; a
                // card matching neither address leaves both flags unchanged.
                if ((MySystem.SysCardConfig[i].UpperAddr == 1) && (MySystem.SysCardConfig[i].LowerAddr == 0x51))     // P - Band
                    bPBandCard[0] = true;
                else if ((MySystem.SysCardConfig[i].UpperAddr == 2) && (MySystem.SysCardConfig[i].LowerAddr == 0x51))     // S - Band
                    bPBandCard[1] = true;
            }
            // Second pass over the same entries, again stopping at the first null. UpperAddr 1
            // cards map to channels 1 and 2 and combiner 1, and UpperAddr 2 cards to channels 3
            // and 4 and combiner 2. For example, UpperAddr 2 with LowerAddr 0x04 sets boolRcvr[3]
            // and stores its name in strRcvrNames[3, 0].
            for (i = 0; MySystem.SysCardConfig[i] != null; i++)
            {
                if (MySystem.SysCardConfig[i].UpperAddr == 1)
                {
                    switch (MySystem.SysCardConfig[i].LowerAddr)
                    {
                        case 0x06:    // not used
                            break;
                        case 0x05:    // Combiner 1
                            boolCmbr[0] = true;
                            strCmbrNames[0, 0] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x09:    // Combiner 1
                            boolCmbr[0] = true;
                            strCmbrNames[0, 1] = MySystem.SysCardConfig[i].Name;
                            break;
                        // Both 0x01 and 0x07 write the same name slot, so when both are present
                        // the card later in the config wins.
                        case 0x01:    // Receiver Channel 1
                            boolRcvr[0] = true;
                            strRcvrNames[0, 1] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x07:    // Receiver Channel 1
                            boolRcvr[0] = true;
                            strRcvrNames[0, 1] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x03:    // Optics Slot 1
                            boolRcvr[0] = true;
                            strRcvrNames[0, 0] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x15:    // Wi-Fi Card Channel 1
                            boolRcvr[0] = true;
                            strRcvrNames[0, 2] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x02:    // Receiver Channel 2
                            boolRcvr[1] = true;
                            strRcvrNames[1, 1] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x08:    // Receiver Channel 2
                            boolRcvr[1] = true;
                            strRcvrNames[1, 1] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x04:    // Optics Slot 2
                            boolRcvr[1] = true;
                            strRcvrNames[1, 0] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x16:    // Wi-Fi Card Channel 2
                            boolRcvr[1] = true;
                            strRcvrNames[1, 2] = MySystem.SysCardConfig[i].Name;
                            break;
                        // Only this UpperAddr 1 case sets bool70MHzCard; the UpperAddr 2 switch
                        // has no matching case.
                        case 0x49:    // Demodulator Card 1
                            bool70MHzCard = true;
                            break;
                        default:
                            break;
                    }

                }
                else if (MySystem.SysCardConfig[i].UpperAddr == 2)
                {
                    // Mirror of the UpperAddr 1 switch, shifted to channels 2 and 3 and combiner
                    // index 1.
                    switch (MySystem.SysCardConfig[i].LowerAddr)
                    {
                        case 0x06:    // not used
                            break;
                        case 0x05:    // Combiner 2
                            boolCmbr[1] = true;
                            strCmbrNames[1, 0] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x09:    // Combiner 2
                            boolCmbr[1] = true;
                            strCmbrNames[1, 1] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x01:    // Receiver Channel 3
                            boolRcvr[2] = true;
                            strRcvrNames[2, 1] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x07:    // Receiver Channel 3
                            boolRcvr[2] = true;
                            strRcvrNames[2, 1] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x03:    // Optics Slot 3
                            boolRcvr[2] = true;
                            strRcvrNames[2, 0] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x15:    // Wi-Fi Card Channel 3
                            boolRcvr[2] = true;
                            strRcvrNames[2, 2] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x02:    // Receiver Channel 4
                            boolRcvr[3] = true;
                            strRcvrNames[3, 1] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x08:    // Receiver Channel 4
                            boolRcvr[3] = true;
                            strRcvrNames[3, 1] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x04:    // Optics Slot 4
                            boolRcvr[3] = true;
                            strRcvrNames[3, 0] = MySystem.SysCardConfig[i].Name;
                            break;
                        case 0x16:    // Wi-Fi Card Channel 4
                            boolRcvr[3] = true;
                            strRcvrNames[3, 2] = MySystem.SysCardConfig[i].Name;
                            break;
                        default:
                            break;
                    }

                }
                //code added to fix the loss of the user set combiner names if the combiner card only has a 
                //Type-G and not a Type-C or vice-versa.  Once the second name of the combiner is found
                //and erroneously set to NULL then reset it back to false and let the name stay
                if (boolCmbr[1] && strCmbrNames[1, 1] == null)
                {
                    // This check runs after every card. A 0x05 card seen before any 0x09 card
                    // clears the flag again, and a later 0x09 card sets it for good, so combiner 2
                    // stays flagged only when a 0x09 name has been stored.
                    boolCmbr[1] = false;
                }
            }

            // Branches go from the fullest layout to the smallest and only the first match runs.
            // For example, four receivers with only combiner 2 flagged fall through to the
            // receivers-only branch, and no combiner panel is built. Add order sets column order:
            // Rcvr0, Cmbr0, Rcvr1, Rcvr2, Cmbr1, Rcvr3.
            if (boolRcvr[0] && boolRcvr[1] && boolRcvr[2] && boolRcvr[3] && boolCmbr[0] && boolCmbr[1])
            {
                // A slot is rebuilt only when it is missing or disposed, so existing panels keep
                // their column.
                if (this.Rcvr[0] == null || this.Rcvr[0].IsDisposed)
                {
                    this.Rcvr[0] = new Receiver_Status(this,
                        0, this.MySystem.SysSett.GetRcvrSetting(0), this.MySystem.SysSett.GetDemodSetting(0),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[0]);
                }
                if (this.Cmbr[0] == null || this.Cmbr[0].IsDisposed)
                {
                    // Combiners take demod settings 4 and 5, after the four receiver demod
                    // settings 0 to 3.
                    this.Cmbr[0] = new Combiner_Status(this, 0, this.MySystem.SysSett.GetCmbrSetting(0), this.MySystem.SysSett.GetDemodSetting(4), strCmbrNames);
                    this.table_layout1_add_column(Cmbr[0]);
                }
                if (this.Rcvr[1] == null || this.Rcvr[1].IsDisposed)
                {
                    this.Rcvr[1] = new Receiver_Status(this,
                        1, this.MySystem.SysSett.GetRcvrSetting(1), this.MySystem.SysSett.GetDemodSetting(1),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[1]);
                }
                if (this.Rcvr[2] == null || this.Rcvr[2].IsDisposed)
                {
                    this.Rcvr[2] = new Receiver_Status(this,
                        2, this.MySystem.SysSett.GetRcvrSetting(2), this.MySystem.SysSett.GetDemodSetting(2),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[2]);
                }
                if (this.Cmbr[1] == null || this.Cmbr[1].IsDisposed)
                {
                    this.Cmbr[1] = new Combiner_Status(this, 1, this.MySystem.SysSett.GetCmbrSetting(1), this.MySystem.SysSett.GetDemodSetting(5), strCmbrNames);
                    this.table_layout1_add_column(Cmbr[1]);
                }
                if (this.Rcvr[3] == null || this.Rcvr[3].IsDisposed)
                {
                    this.Rcvr[3] = new Receiver_Status(this,
                        3, this.MySystem.SysSett.GetRcvrSetting(3), this.MySystem.SysSett.GetDemodSetting(3),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[3]);
                }

            }
            else if (boolRcvr[0] && boolRcvr[1] && boolRcvr[2] && boolRcvr[3] && boolCmbr[0])
            {
                // Four receivers with combiner 1 only: the same column order as above, minus
                // Cmbr1.
                if (this.Rcvr[0] == null || this.Rcvr[0].IsDisposed)
                {
                    this.Rcvr[0] = new Receiver_Status(this,
                        0, this.MySystem.SysSett.GetRcvrSetting(0), this.MySystem.SysSett.GetDemodSetting(0),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[0]);
                }
                if (this.Cmbr[0] == null || this.Cmbr[0].IsDisposed)
                {
                    this.Cmbr[0] = new Combiner_Status(this, 0, this.MySystem.SysSett.GetCmbrSetting(0), this.MySystem.SysSett.GetDemodSetting(4), strCmbrNames);
                    this.table_layout1_add_column(Cmbr[0]);
                }
                if (this.Rcvr[1] == null || this.Rcvr[1].IsDisposed)
                {
                    this.Rcvr[1] = new Receiver_Status(this,
                        1, this.MySystem.SysSett.GetRcvrSetting(1), this.MySystem.SysSett.GetDemodSetting(1),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[1]);
                }
                if (this.Rcvr[2] == null || this.Rcvr[2].IsDisposed)
                {
                    this.Rcvr[2] = new Receiver_Status(this,
                        2, this.MySystem.SysSett.GetRcvrSetting(2), this.MySystem.SysSett.GetDemodSetting(2),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[2]);
                }
                if (this.Rcvr[3] == null || this.Rcvr[3].IsDisposed)
                {
                    this.Rcvr[3] = new Receiver_Status(this,
                        3, this.MySystem.SysSett.GetRcvrSetting(3), this.MySystem.SysSett.GetDemodSetting(3),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[3]);
                }
            }
            else if (boolRcvr[0] && boolRcvr[1] && boolRcvr[2] && boolRcvr[3])
            {
                // Four receivers and no combiner panel.
                if (this.Rcvr[0] == null || this.Rcvr[0].IsDisposed)
                {
                    this.Rcvr[0] = new Receiver_Status(this,
                        0, this.MySystem.SysSett.GetRcvrSetting(0), this.MySystem.SysSett.GetDemodSetting(0),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[0]);
                }
                if (this.Rcvr[1] == null || this.Rcvr[1].IsDisposed)
                {
                    this.Rcvr[1] = new Receiver_Status(this,
                        1, this.MySystem.SysSett.GetRcvrSetting(1), this.MySystem.SysSett.GetDemodSetting(1),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[1]);
                }
                if (this.Rcvr[2] == null || this.Rcvr[2].IsDisposed)
                {
                    this.Rcvr[2] = new Receiver_Status(this,
                        2, this.MySystem.SysSett.GetRcvrSetting(2), this.MySystem.SysSett.GetDemodSetting(2),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[2]);
                }
                if (this.Rcvr[3] == null || this.Rcvr[3].IsDisposed)
                {
                    this.Rcvr[3] = new Receiver_Status(this,
                        3, this.MySystem.SysSett.GetRcvrSetting(3), this.MySystem.SysSett.GetDemodSetting(3),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[3]);
                }

            }
            else if (boolRcvr[0] && boolRcvr[1] && boolCmbr[0])
            {
                // The demod panel is created before the others but added last, since its location
                // depends on their widths; unlike the other panels it has no null or disposed
                // check.
                if (this.bool70MHzCard)
                {
                    this.Demod[0] = new Demod_Status(this, MySystem.SysSett.GetRC100Setting(0),
                        MySystem.SysSett.GetDemodSetting(0), MySystem.SysSett.GetDemodSetting(1));
                }
                if (this.Rcvr[0] == null || this.Rcvr[0].IsDisposed)
                {
                    this.Rcvr[0] = new Receiver_Status(this,
                        0, this.MySystem.SysSett.GetRcvrSetting(0), this.MySystem.SysSett.GetDemodSetting(0),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[0]);
                }
                if (this.Cmbr[0] == null || this.Cmbr[0].IsDisposed)
                {
                    this.Cmbr[0] = new Combiner_Status(this, 0, this.MySystem.SysSett.GetCmbrSetting(0), this.MySystem.SysSett.GetDemodSetting(4), strCmbrNames);
                    this.table_layout1_add_column(Cmbr[0]);
                }
                if (this.Rcvr[1] == null || this.Rcvr[1].IsDisposed)
                {
                    this.Rcvr[1] = new Receiver_Status(this,
                        1, this.MySystem.SysSett.GetRcvrSetting(1), this.MySystem.SysSett.GetDemodSetting(1),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[1]);
                }
                // Placed at the sum of the three panel widths, for example 200 + 150 + 200 gives x
                // = 550, then added as the fourth column.
                if (this.bool70MHzCard)
                {
                    //put Demod Status window to the right of the combiner.
                    this.Demod[0].InitLocation = this.Demod[0].Location = new Point(this.Rcvr[0].Width + this.Cmbr[0].Width + this.Rcvr[1].Width, 0);
                    this.table_layout1_add_column(Demod[0]);
                }
            }
            else if (boolRcvr[0] && boolRcvr[1])
            {
                // Two receivers without combiner 1: channels 1 and 2 only.
                if (this.Rcvr[0] == null || this.Rcvr[0].IsDisposed)
                {
                    this.Rcvr[0] = new Receiver_Status(this,
                        0, this.MySystem.SysSett.GetRcvrSetting(0), this.MySystem.SysSett.GetDemodSetting(0),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[0]);
                }
                if (this.Rcvr[1] == null || this.Rcvr[1].IsDisposed)
                {
                    this.Rcvr[1] = new Receiver_Status(this,
                        1, this.MySystem.SysSett.GetRcvrSetting(1), this.MySystem.SysSett.GetDemodSetting(1),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[1]);
                }
            }
            else if (boolRcvr[0])
            {
                // Single receiver; with receiver 1 not flagged no panel is built, and the table
                // keeps its designer size.
                if (this.Rcvr[0] == null || this.Rcvr[0].IsDisposed)
                {
                    this.Rcvr[0] = new Receiver_Status(this,
                        0, this.MySystem.SysSett.GetRcvrSetting(0), this.MySystem.SysSett.GetDemodSetting(0),
                        strRcvrNames);
                    this.table_layout1_add_column(Rcvr[0]);
                }
            }

            // The form wraps the table with fixed margins of 32 and 6, set before the anchor below
            // so the anchor keeps these distances when the window is resized.
            this.Height = TableLayoutPanel1.Height + 32;
            this.Width = TableLayoutPanel1.Width + 6;
            this.myHeight = this.Height;
            this.myWidth = this.Width;

            // code to allow control form the chassis to stretch and resize with the chassis windows
            // select correct anchored property
            // set taables layout property to automatic stretch control in table
            // create a list containing all controls and there computed text ratio
            TableLayoutPanel1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right);
            // Evens out the percent widths of the table's columns.
            table_layout1_set_layout();
            // calcul des ratio de taille du texte
            List<Control> cs = GetControls(this);
            // Ratios are taken after layout so they reflect the settled control and font sizes.
            List_Controls_text_resize = new List<ControlSizeRatio>();
            foreach (Control obj in cs)
            {
                if (obj is TextBox || obj is Label || obj is CheckBox || obj is ListBox || obj is Button)
                {
                    // Height is an int and Font.Size a float, so this is a float division; a label
                    // 26 high with an 8.25 point font gives about 3.15.
                    float ratio_height = obj.Size.Height / obj.Font.Size;
                    float ratio_width = obj.Size.Width / obj.Font.Size;
                    List_Controls_text_resize.Add(new ControlSizeRatio(ratio_height, ratio_width, obj));
                }
            }
            //to update text size on windows resizing
            this.Paint += new PaintEventHandler(Chassis_Paint);

            // Lets the status window fit itself to this chassis's new size.
            Creater.AdjustWindowSize();

        }

        /// <summary>
        /// Takes the name fields that are entered on the status/control screen and displays the 
        /// appropriate names when various functions fail.  
        /// *****added 1/13/2000 
        /// *****modified 2/10/2001 to accept by refernce the static variables from the chassis
        ///        now this only sets the receiver names if the card is installed
        ///        it is for sure not the most elegant way to do it (just check etch card config
        /// </summary>
        public void UpdateSystemNames()
        {
            string connectionRank = "";    //string to display for system connection rank on Window
            string connectionType = "";     //string to display for system connection type on Window

            // Rank and type become short tags; a rank other than Primary or Secondary, or a type
            // not listed here, leaves its tag empty.
            if (this.myChassisSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Primary)
            {
                connectionRank = "(P)";
            }
            else if (this.myChassisSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Secondary)
            {
                connectionRank = "(S)";
            }
         

            if (this.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.FullCtrl)
            {
                connectionType = "(FC)";

            }
            else if (this.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.StatusOnly)
            {
                connectionType = "(SO)";
       
            }
            else if (this.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.None)
            {
                connectionType = "(NP)";
          
            }
            else if (this.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.RequestPending)
            {
                connectionType = "(RQ)";
           
            }
            else if (this.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.RemoteLockout)
            {
                connectionType = "(RL)";
        
            }
            //Update the text in the title bar of the current chassis
            if (this.strFileName != "") //If there is a Preset Filename loaded
            {
                // For example, file Flight and system 01 Ground, Primary with full control, give
                // (Flight) 01 Ground //, then the IP address and (P)(FC).
                this.Text = "(" + this.strFileName + ") " + this.MySystem.SysNames.SysName + " //" +
                   this.strIPAddress + " " + connectionRank + connectionType;


            }
            else
            {
                this.Text = this.MySystem.SysNames.SysName + " //" + this.strIPAddress + " " + connectionRank + connectionType;

            }
            //Set the system name so that other functions may use it
            this.strSystemName = MySystem.SysNames.SysName;

            //Send the system Receiver names to the Status Window
            if (Rcvr[0] != null)
            {
                // Only panels that exist get a name; channels and combiners without a panel are
                // skipped.
                Rcvr[0].ReceiverName = this.MySystem.SysNames.Chan1Name;
            }
            if (Rcvr[1] != null)
            {
                Rcvr[1].ReceiverName = this.MySystem.SysNames.Chan2Name;
            }
            if (Rcvr[2] != null)
            {
                Rcvr[2].ReceiverName = this.MySystem.SysNames.Chan3Name;
            }
            if (Rcvr[3] != null)
            {
                Rcvr[3].ReceiverName = this.MySystem.SysNames.Chan4Name;
            }

            //Send the system Combiner names to the Status Window
            if (Cmbr[0] != null)
            {
                Cmbr[0].CombinerName = this.MySystem.SysNames.Cmbr1Name;
            }
            if (Cmbr[1] != null)
            {
                Cmbr[1].CombinerName = this.MySystem.SysNames.Cmbr2Name;
            }
        }
        #endregion
        #region Command Handlers
        /// <summary>
        /// Shows and clears the configuring progress window for this unit's cards. Events from
        /// another thread are re-posted to the UI thread and handled there, and events for other
        /// units or unlisted addresses are ignored.
        /// </summary>
        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            string str = "";
            string part1 = "";
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the call and returns at once, so the socket thread never
                // waits on the UI.
                this.BeginInvoke(new CommandEventHandler(myChassisSocket_Command), new Object[] { sender, e });
                return;
            }
            // Events addressed to another chassis are dropped here.
            if (e.ChassisAddress == this.IPAddress)
            {
                if (CardAddress[(int)UserTypes.DemodRcvr.DEMOD1] == e.Addr ||
                    CardAddress[(int)UserTypes.DemodRcvr.RX_CHAN1] == e.Addr ||
                    CardAddress[(int)UserTypes.DemodRcvr.DEMOD2] == e.Addr ||
                    CardAddress[(int)UserTypes.DemodRcvr.RX_CHAN2] == e.Addr ||
                    CardAddress[(int)UserTypes.DemodRcvr.CMBR1] == e.Addr ||
                    CardAddress[(int)UserTypes.DemodRcvr.CMBR1ZERO] == e.Addr ||
                    CardAddress[(int)UserTypes.DemodRcvr.DEMOD3] == e.Addr ||
                    CardAddress[(int)UserTypes.DemodRcvr.RX_CHAN3] == e.Addr ||
                    CardAddress[(int)UserTypes.DemodRcvr.DEMOD4] == e.Addr ||
                    CardAddress[(int)UserTypes.DemodRcvr.RX_CHAN4] == e.Addr ||
                    CardAddress[(int)UserTypes.DemodRcvr.CMBR2] == e.Addr ||
                    CardAddress[(int)UserTypes.DemodRcvr.CMBR2ZERO] == e.Addr)
                {

                    // Any exception raised in this block is discarded without logging.
                    try
                    {
                        switch (e.Cmd)
                        {
                            case "STRT":
                                // Only one progress window exists at a time; a window that is
                                // still open is disposed before the next one is made.
                                if (this.Configuring != null && this.Configuring.IsDisposed == false)
                                {

                                    this.Configuring.Dispose();

                                }
                                // Builds the window label from the address. For 0101 with
                                // bool70MHzCard set the label is Demod 1, otherwise Demod Receiver
                                // CH.1, and 0105 with CmdData CMBZRO gives Combiner 1 ZERO.
                                switch (e.Addr)
                                {

                                    case "0101":
                                        if (bool70MHzCard == true)
                                        {
                                            str = "1";
                                            this.Configuring = new Configuring(this, "Demod " + str);

                                        }
                                        else
                                        {
                                            str = "1";
                                            part1 = "Receiver";
                                            this.Configuring = new Configuring(this, "Demod " + part1 + " CH." + str);

                                        }
                                        break;

                                    case "0103":
                                        str = "1";
                                        part1 = "Receiver";
                                        this.Configuring = new Configuring(this, part1 + " CH." + str);
                                        break;

                                    case "0102":
                                        if (bool70MHzCard == true)
                                        {
                                            str = "2";
                                            this.Configuring = new Configuring(this, "Demod " + str);

                                        }
                                        else
                                        {
                                            str = "2";
                                            part1 = "Receiver";
                                            this.Configuring = new Configuring(this, "Demod " + part1 + " CH." + str);

                                        }
                                        break;

                                    case "0104":
                                        str = "2";
                                        part1 = "Receiver";
                                        this.Configuring = new Configuring(this, part1 + " CH." + str);
                                        break;

                                    case "0109":
                                        str = "1";
                                        part1 = "Combiner";
                                        this.Configuring = new Configuring(this, "Demod " + part1 + " " + str);
                                        break;

                                    case "0105":
                                        str = "1";
                                        part1 = "Combiner";
                                        if (e.CmdData == "CMBZRO")
                                        {
                                            this.Configuring = new Configuring(this, part1 + " " + str + " ZERO");

                                        }
                                        else
                                        {
                                            this.Configuring = new Configuring(this, part1 + " " + str);
                                        }
                                        break;

                                    case "0201":
                                        str = "3";
                                        part1 = "Receiver";
                                        this.Configuring = new Configuring(this, "Demod " + part1 + " CH." + str);
                                        break;

                                    case "0203":
                                        str = "3";
                                        part1 = "Receiver";
                                        this.Configuring = new Configuring(this, part1 + " CH." + str);
                                        break;

                                    case "0202":
                                        str = "4";
                                        part1 = "Receiver";
                                        this.Configuring = new Configuring(this, "Demod " + part1 + " CH." + str);
                                        break;

                                    case "0204":
                                        str = "4";
                                        part1 = "Receiver";
                                        this.Configuring = new Configuring(this, part1 + " CH." + str);
                                        break;

                                    case "0209":
                                        str = "2";
                                        part1 = "Combiner";
                                        this.Configuring = new Configuring(this, "Demod " + part1 + " " + str);
                                        break;

                                    case "0205":
                                        str = "2";
                                        part1 = "Combiner";
                                        if (e.CmdData == "CMBZRO")
                                        {
                                            this.Configuring = new Configuring(this, part1 + " " + str + " ZERO");

                                        }
                                        else
                                        {
                                            this.Configuring = new Configuring(this, part1 + " " + str);

                                        }
                                        break;
                                }

                                // The window opens over the chassis at its top-left corner, and
                                // the status window stays disabled until the matching DONE
                                // arrives.
                                this.Configuring.MdiParent = (RC600AStatus)this.Creater;
                                this.Configuring.Top = this.Top;
                                this.Configuring.Left = this.Left;

                                this.Creater.Enabled = false;

                                break;
                            case "DONE":
                                // The status window is re-enabled first, so it recovers even when
                                // no progress window is open.
                                this.Creater.Enabled = true;
                                //If a Configuring Status Window is Up then End it
                                if (this.Configuring != null && this.Configuring.IsDisposed == false)
                                {
                                    this.Configuring.EndConfiguring();

                                }

                                break;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Applies replies from the unit by command type on the UI thread. It drives the setup
        /// chain and keeps MySystem, the connection info, the menus and the title bar current.
        /// </summary>
        private void myChassisSocket_TCPCommand(object sender, TCPCommandEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new TCPCommandEventHandler(myChassisSocket_TCPCommand), new Object[] { sender, e });
                return;
            }
            int i = 0;

            bool[] bBool;

            switch (e.CmdType)
            {
                case Constants.sSYSCFG:
                    // Card config is stored before settings are requested, so it is in place when
                    // the settings reply runs SetUpSystem.
                    this.MySystem.SysCardConfig = (UserTypes.CardInfoType[])e.DataObj;
                    this.Creater.Server.Send(e.ChassisAddress, Constants.rSYSSETT, "Requesting System Settings");
                    break;

                case Constants.sSYSNAMES:
                    this.MySystem.SysNames = (SystemNaming)e.DataObj;
                    UpdateSystemNames();
                    //If an abnormal SystemName is entered the following line will print an error thus the "try/catch" block

                    //The int32 to return the system number (01, 02, etc...) order from status window list
                    try
                    {
                        // The first two characters give the number, so 03 North gives 3; a shorter
                        // name, a null name or a non-numeric prefix throws, the exception is
                        // caught, and the number is 0.
                        intSystemNumber = Convert.ToInt16(this.MySystem.SysNames.SysName.Substring(0, 2));
                    }
                    catch
                    {
                        intSystemNumber = 0;
                    }
                    // The client list and window sizes are refreshed after the number may have
                    // changed.
                    this.Creater.UpdateClientList();
                    this.Creater.AdjustWindowSize();
                    break;

                case Constants.sSYSSETT:
                    // Finds this unit's entry in the status window's list by IP; the scan stops at
                    // the first null entry.
                    while (((this.Creater)).ChassisSystemList[i] != null &&
                        ((ChassisSystem)this.Creater.ChassisSystemList[i]).IPAddress != this.strIPAddress)
                    {
                        i++;
                    }
                    //It should always find the matching system... so don't worry about the possiblity of Null
                    ((ChassisSystem)this.Creater.ChassisSystemList[i]).SysSett = (SystemSettings)e.DataObj;
                    // After this line the list entry and MySystem refer to the same settings
                    // object received in the reply.
                    this.MySystem.SysSett = ((ChassisSystem)this.Creater.ChassisSystemList[i]).SysSett;
                    this.OnSysSettRcvd(new System.EventArgs());
                    // Only the first settings reply builds the panels and shows the form; later
                    // replies just store settings and raise the event.
                    if (this.boolInitSetupDone == false)
                    {
                        this.SetUpSystem();
                        this.boolInitSetupDone = true;
                        this.Show();
                    }
                    break;

                case COMM_RC600A_RCVD_SYS_SETTINGS_REFRESH:
                    // Settings are replaced without raising SysSettRcvd or running setup.
                    this.MySystem.SysSett = (SystemSettings)e.DataObj;
                    break;

                case Constants.rCONNREQ:
                    // Another client asks for permissions on this unit; the request window handles
                    // the answer, and the request is written to the network log.
                    ConnRequestWindow connReq = new ConnRequestWindow(this,
                        (ConnectionRequest)e.DataObj);
                    connReq.Show();
                    this.Creater.NtwrkEventLog.WriteToLog("Received a Connection Permissions Request from " +
                        ((ConnectionRequest)e.DataObj).strReqFromRemoteIP + " to connect to unit " +
                        ((ConnectionRequest)e.DataObj).strSystemName + " at " +
                        ((ConnectionRequest)e.DataObj).strChassisIP);
                    break;
                case Constants.sCONNINFO:
                    // Fields are copied one by one into the existing ChassisConnectionInfo instead
                    // of replacing it.
                    this.ChassisConnectionInfo.myConnectionRank = ((ConnectionInfo)e.DataObj).myConnectionRank;
                    this.ChassisConnectionInfo.myConnectionType = ((ConnectionInfo)e.DataObj).myConnectionType;
                    this.ChassisConnectionInfo.myConnectionSettings.ConnectBehavior = ((ConnectionInfo)e.DataObj).myConnectionSettings.ConnectBehavior;
                    this.ChassisConnectionInfo.myConnectionSettings.TimeOutBehavior = ((ConnectionInfo)e.DataObj).myConnectionSettings.TimeOutBehavior;
                    this.Creater.UpdateClientList();
                    // Full control, status-only and lockout connections fetch names, card config
                    // and video config, which leads on to settings and setup. Any other type, such
                    // as None or RequestPending, fetches names only, so no panels are built yet.
                    if (this.ChassisConnectionInfo.myConnectionType == ConnectionType.FullCtrl)
                    {
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNME, "Requesting this System Name");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNAMES, "Requesting this Systems Names");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSCFG, "Requesting this Systems Card Config");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rCVIDCFG, "Requesting Custom Video Output Config");
                    }
                    else if (this.ChassisConnectionInfo.myConnectionType == ConnectionType.StatusOnly ||
                        this.ChassisConnectionInfo.myConnectionType == ConnectionType.RemoteLockout)
                    {
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNME, "Requesting this System Name");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNAMES, "Requesting this Systems Names");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSCFG, "Requesting this Systems Card Config");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rCVIDCFG, "Requesting Custom Video Output Config");
                    }
                    else
                    {
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNME, "Requesting this System Name");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNAMES, "Requesting this Systems Names");
                    }
                    // Menu enables follow the new rank and type.
                    this.SetControlEnables();
                    break;

                case Constants.sCONNSETT:
                    ConnectionSettings tmpSett = (ConnectionSettings)e.DataObj;
                    this.ChassisConnectionInfo.myConnectionSettings.ConnectBehavior = tmpSett.ConnectBehavior;
                    this.ChassisConnectionInfo.myConnectionSettings.TimeOutBehavior = tmpSett.TimeOutBehavior;
                    break;


                case Constants.sCONNREQ:
                    // A granted request replaces rank and type, then follows the same request path
                    // as sCONNINFO.
                    this.ChassisConnectionInfo.myConnectionRank = ((ConnectionRequest)e.DataObj).ConnRankGranted;
                    this.ChassisConnectionInfo.myConnectionType = ((ConnectionRequest)e.DataObj).ConnTypeGranted;
                    this.Creater.NtwrkEventLog.WriteToLog("Received Connection Permisions from " +
                        ((ConnectionRequest)e.DataObj).strReqToRemoteIP + " for unit " +
                        ((ConnectionRequest)e.DataObj).strSystemName + " at " +
                        ((ConnectionRequest)e.DataObj).strChassisIP);
                    this.Creater.UpdateClientList();


                    if (this.ChassisConnectionInfo.myConnectionType == ConnectionType.FullCtrl)
                    {
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNME, "Requesting this System Name");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNAMES, "Requesting this Systems Names");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSCFG, "Requesting this Systems Card Config");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rCVIDCFG, "Requesting Custom Video Output Config");
                    }
                    else if (this.ChassisConnectionInfo.myConnectionType == ConnectionType.StatusOnly ||
                        this.ChassisConnectionInfo.myConnectionType == ConnectionType.RemoteLockout)
                    {
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNME, "Requesting this System Name");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNAMES, "Requesting this Systems Names");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSCFG, "Requesting this Systems Card Config");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rCVIDCFG, "Requesting Custom Video Output Config");
                    }
                    else
                    {
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNME, "Requesting this System Name");
                        this.Creater.Server.Send(this.strIPAddress, Constants.rSYSNAMES, "Requesting this Systems Names");
                    }
                    this.SetControlEnables();
                    break;


                /* Setting *********************************************************/
                case Constants.sRCVSETT:
                    // Per-channel settings updates go straight into MySystem.SysSett at index
                    // e.Chan; no panel is refreshed here.
                    this.MySystem.SysSett.SetRcvrSetting((RcvrSettings)e.DataObj, e.Chan);
                    break;

                case Constants.sCMBSETT:
                    this.MySystem.SysSett.SetCmbrSetting((CmbrSettings)e.DataObj, e.Chan);
                    break;

                case Constants.sTPESETT:
                    this.MySystem.SysSett.SetTapeSetting((TapeSettings)e.DataObj, e.Chan);
                    break;

                case Constants.sASCSETT:
                    this.MySystem.SysSett.SetAudioSCSetting((AudioSCSettings)e.DataObj, e.Chan);
                    break;

                case Constants.sDMDSETT:
                    this.MySystem.SysSett.SetDemodSetting((DemodSettings)e.DataObj, e.Chan);
                    break;
                case Constants.sCVIDCFG:
                    this.CustomVidOutputs = (CustomVidConfigs)e.DataObj;
                    //Base the custom event on receiving the configs!
                    this.OnVidConfigUpdated(new System.EventArgs());
                    break;
                case Constants.sPREFERNCES:
                    // Preferences arrive as a bool array: element 0 is the RSSI tenths flag and
                    // element 1 the preset-name flag.
                    bBool = (bool[])e.DataObj;
                    this.boolRSSItenthsdB = bBool[0];
                    this.boolSystemNameIsPresetName = bBool[1];
                    break;
                /* Filename *********************************************************/
                case Constants.sPRSTNAME:
                    // The file name is stored, then the title is rebuilt so it shows the name in
                    // parentheses.
                    this.strFileName = (string)e.DataObj;
                    this.UpdateSystemNames();
                    break;

                default:
                    break;

            }
        }

        #endregion
        #region SetControlEnables
        /// <summary>
        /// Changes Save and Shutdown Control Enables If Control Is Granted
        /// </summary>
        public void SetControlEnables()
        {
            // Primary rank always keeps the control window item enabled and allows shutdown only
            // with full control. Secondary rank enables the control window for FullCtrl,
            // StatusOnly and RemoteLockout, and disables both items for None and RequestPending.
            // Any other rank leaves the items as they were.
            if (this.myChassisSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Primary)
            {
                if (this.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.FullCtrl)
                {
                    this.menuShutdown.Enabled = true;
                    this.menuItem_CtrlWindow.Enabled = true;
                }
                else
                {
                    this.menuShutdown.Enabled = false;
                    this.menuItem_CtrlWindow.Enabled = true;
                }
            }
            else if (this.myChassisSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Secondary)
            {
                if (this.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.FullCtrl)
                {
                    this.menuShutdown.Enabled = true;
                    this.menuItem_CtrlWindow.Enabled = true;
                }
                else if (this.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.StatusOnly)
                {
                    this.menuShutdown.Enabled = false;
                    this.menuItem_CtrlWindow.Enabled = true;
                }
                else if (this.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.None)
                {
                    this.menuShutdown.Enabled = false;
                    this.menuItem_CtrlWindow.Enabled = false;
                }
                else if (this.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.RequestPending)
                {
                    this.menuShutdown.Enabled = false;
                    this.menuItem_CtrlWindow.Enabled = false;
                }
                else if (this.myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.RemoteLockout)
                {
                    this.menuShutdown.Enabled = false;
                    this.menuItem_CtrlWindow.Enabled = true;
                }

            }
            // An open control window then applies its own enables as well.
            if (this.CtrlWindow != null &&
                        this.CtrlWindow.IsDisposed == false)
            {
                this.CtrlWindow.SetControlEnables();
            }
        }
        #endregion

        #region Forward Local Events to Remote Methods
        private void Chassis_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a control window only when none exists or the last one was disposed; an open one
        /// is left as it is.
        /// </summary>
        private void menuItem_CtrlWindow_Click(object sender, EventArgs e)
        {
            //If no controlwindow is open then add one
            if (this.CtrlWindow == null)
            {
                this.CtrlWindow = new RC600A(this);
            }
            else
            {
                if (this.CtrlWindow.IsDisposed == true)
                {
                    this.CtrlWindow = new RC600A(this);
                }
            }
        }

        private void menuShutdown_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user confirms with OK.
            if (DialogResult.OK == MessageBox.Show("Are You Sure You Want To Shutdown the unit at " + this.strIPAddress + " ?", "CONFIRM", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                this.Creater.Server.Send(this.strIPAddress, Constants.sRMTSHDN, "Remote Shutdown System");
                this.Creater.NtwrkEventLog.WriteToLog("Unit at " + this.strIPAddress + " was issued Shutdown command.");
            }
        }
        #endregion

        /// <summary>
        /// Adds a panel as the next table column, widens the table by the panel's width plus 3, and
        /// raises its height to that of the tallest panel. For example, two panels 200 wide give
        /// 203, then 203 + 200 + 3 = 406.
        /// </summary>
        private void table_layout1_add_column(object form)
        {

            // Read before any column is added, so it counts only the existing styles.
            int cols_count = this.TableLayoutPanel1.ColumnStyles.Count;

            int size_width = this.TableLayoutPanel1.Size.Width;
            int form_width = ((Control)form).Width;
            int form_height = ((Control)form).Height;

            if (!IsTlpHolderEmpty)
            { //check if the is return column then there is a need to add one
                cols_count++; // si c'est la première colonne allour compte 0 + 1 = 1
                this.TableLayoutPanel1.ColumnCount += 1;
                this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent));
            }
            else
            {
                // The first panel fills the designer's column, so the width is counted from zero.
                size_width = 0;
            }

            this.TableLayoutPanel1.Controls.Add((Control)form);
            // Width is set after the control is added, from the width read before the add.
            this.TableLayoutPanel1.Width = size_width + form_width + 3;

            ((Control)form).Anchor =
                        (((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right);

            // The table height only grows, never shrinks.
            if (TableLayoutPanel1.Height < form_height)
            {
                TableLayoutPanel1.Height = form_height;
            }

            this.IsTlpHolderEmpty = false;
        }

        /// <summary>
        /// this function is used to set desire layout size of table layout.
        /// at this location we force table layout property to be equals size
        /// </summary>
        /// <return> <type> void </type> </return>
        private void table_layout1_set_layout()
        {
            // Divides 100 percent by the style count plus one, so three column styles each get 25
            // percent.
            int colonnessize = this.TableLayoutPanel1.ColumnStyles.Count + 1;

            foreach (ColumnStyle cs in this.TableLayoutPanel1.ColumnStyles)
            {
                cs.Width = ((float)(1.0 / colonnessize) * 100);
            }
        }

        /// <summary>
        /// function for recursively get all control in a form.
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public static List<Control> GetControls(Control form)
        {
            // Depth-first: each child's descendants are added before the child itself, so a
            // panel's labels come before the panel in the list.
            List<Control> controlList = new List<Control>();
            foreach (Control childControl in form.Controls)
            {
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }
            return controlList;
        }

        /// <summary>
        /// update text size when possible.
        /// some verification before calculation must be done to prevent division by 0 beeing NaN
        /// if Text is empty, it 'll not update text size
        /// use minimum value, if size is not enought to display text, it 'll reduce text size
        /// </summary>
        /// <param name="ctrl"></param>
        private void update_ControlSizeRatio_font(ControlSizeRatio ctrl)
        {

            if (ctrl.control.Text == "" || ctrl.control.Text == null)
            {
                return;
            }

            // -------------------------------------------------------------
            Single adapted_font_size;
            // Scales the font with the control's growth; with ratio 3.15 and height 52 the height
            // result is 16.51. The smaller of the height and width results is used so the text
            // fits both ways.
            adapted_font_size = Math.Min(((float)Math.Round(ctrl.control.Size.Height / ctrl.ratio_height, 2)),
                                                    ((float)Math.Round(ctrl.control.Size.Width / ctrl.ratio_width, 2)));

            // NaN, which comes from 0 divided by a zero ratio, and sizes below 5 points both
            // become 5.
            if (adapted_font_size < 5 || float.IsNaN(adapted_font_size))
            {
                adapted_font_size = 5;
            }
            // A new Font is built because a Font's size cannot be changed; family and style are
            // kept.
            ctrl.control.Font = new System.Drawing.Font(ctrl.control.Font.FontFamily,
                                                            adapted_font_size,
                                                            ctrl.control.Font.Style);
        }

        /// <summary>
        /// paint event create to update elements to new size when the chassis window is resized
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chassis_Paint(object sender, PaintEventArgs e)
        {
            // chassis resizing handler
            foreach (ControlSizeRatio ctrl in List_Controls_text_resize)
            {
                // Runs on every paint, not only after a resize, so each repaint reassigns the font
                // of every tracked control.
                update_ControlSizeRatio_font(ctrl);
            }
        }

        private void menuItemConnectionSettings_Click(object sender, EventArgs e)
        {
            // The previous window is closed so that only the newest one is tracked; the new one
            // opens with the current rank.
            if (this.ConnSettWindow != null)
                this.ConnSettWindow.Close();
            this.ConnSettWindow = new ConnectionSettingsWindow(this, ChassisConnectionInfo.myConnectionRank);
            this.ConnSettWindow.Show();
        }

        /// <summary>
        /// Same steps as the menu handler, for callers outside this form.
        /// </summary>
        public void DisplayConnectionSettings()
        {
            if (this.ConnSettWindow != null)
                this.ConnSettWindow.Close();
            this.ConnSettWindow = new ConnectionSettingsWindow(this, ChassisConnectionInfo.myConnectionRank);
            this.ConnSettWindow.Show();
        }

        private void menuItemCloseConnection_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms with OK.
            if (DialogResult.OK == MessageBox.Show(
                "Are You Sure You Want To Close the Connection to the unit at " + this.IPAddress + " ?",
                "CONFIRM", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                // Asks the server to drop the connection to this unit; this handler does not close
                // the form itself.
                this.Creater.Server.CloseConnectionTo(this.IPAddress);
            }
        }
    }
}
