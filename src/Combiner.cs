/*
 * Runs one combiner panel of the chassis window. The constructor finds this combiner's cards in
 * Creater.SystemCards, shapes the form to them and sends a few read commands. After that, user
 * edits go out through CmdsOut, and card replies come back on the chassis socket's Command event;
 * a slaved panel also gets its master's commands through the CmdOutput Slaving event, and both
 * handlers re-post themselves to the UI thread. Replies update the Current* fields and Presets.
 * While Creater.bSystemUpdated is true, the controls are only moved to the reported values when
 * ReadBackTmr ticks, 3000 ms after the last reply. Whenever a combo box or the Auto IF BW box is
 * set from a reply, its change handler is unhooked first, so the value is not sent back to the
 * card.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using UserTypes;

namespace RC600A
{
	/// <summary>
	/// Summary description for Combiner.
	/// </summary>
	public class Combiner : System.Windows.Forms.Form
	{

		#region Component Variable

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblIFBW;
		private System.Windows.Forms.ComboBox cboIFBW;
		private System.Windows.Forms.Label lblOutputMode;
		private System.Windows.Forms.ComboBox cboOutputMode;
		private System.Windows.Forms.TabControl tabVideoCtrl;
		private System.Windows.Forms.TabPage tabVideo0;
		private System.Windows.Forms.TabPage tabVideo1;
		private System.Windows.Forms.Label lblAGCZero;
		private System.Windows.Forms.Button btnAGCZero;
		private System.Windows.Forms.Label lblCmbLock;
		private System.Windows.Forms.Label lblDemod;
		private System.Windows.Forms.Label lblFMPol;
		private System.Windows.Forms.ComboBox cboFMPol;
		public System.Windows.Forms.Button btnDemod;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblAGCB;
		private System.Windows.Forms.Label lblAGCA;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label lblCombinerName;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel pnlAGC;
		private System.Windows.Forms.Label lblCmbLockStatus;
		private System.Windows.Forms.Label lblChan;
		private System.Windows.Forms.TextBox lblAGCBSetting;
		private System.Windows.Forms.TextBox lblAGCASetting;
		private System.Windows.Forms.Button btnBreakLock;
		private System.Windows.Forms.GroupBox boxVideo0;
		private System.Windows.Forms.TrackBar sldrVideo0;
		private System.Windows.Forms.Label lblVideo0Value;
		private System.Windows.Forms.Label lblVideo0;
		private System.Windows.Forms.Label lblVideo0BW;
		private System.Windows.Forms.ComboBox cboVideo0;
		private System.Windows.Forms.GroupBox boxVideo1;
		private System.Windows.Forms.TrackBar sldrVideo1;
		private System.Windows.Forms.Label lblVideo1Value;
		private System.Windows.Forms.Label lblVideo1;
		private System.Windows.Forms.Label lblVideo1BW;
		private System.Windows.Forms.ComboBox cboVideo1;

		/// <summary>
		/// Progress window shown between a STRT reply and its DONE reply for CardAddress[0]. Any
		/// earlier window is disposed before a new one is made.
		/// </summary>
		private Configuring Configuring;
		/// <summary>
		/// Main form that owns this panel. It supplies SystemCards, the chassis socket, the synced
		/// output queue and the flags that the constructor and handlers read.
		/// </summary>
		private RC600A Creater;
		/// <summary>
		/// Command sender bound to this instance's two card addresses. It stays null when the
		/// instance is neither 0 nor 1.
		/// </summary>
		private Commands CmdsOut;
		/// <summary>
		/// Seven addresses for this instance. Entries 0 and 1 are the pair handed to CmdsOut,
		/// entries 3 and 4 differ by instance, and entries 2, 5 and 6 are the same for both
		/// instances. myChassisSocket_Command uses this array to filter replies, and SlaveMode
		/// copies entries 0–3 from the master.
		/// </summary>
		private string [] CardAddress;
		/// <summary>
		/// The master's first four card addresses, filled in by SlaveMode. CmdOutput_Slaving
		/// compares each command's address against them.
		/// </summary>
		private string [] SlaveAddress;
		/// <summary>
		/// While true, btnDemod opens nothing. The constructor clears it only when a demod card
		/// with a recognised name prefix is found.
		/// </summary>
		private bool boolFM_Only = true;
		private bool boolCheckLock;
		/// <summary>
		/// These flags hold the last state reported through CGCZ, CBAL and CZRO replies, or set by
		/// SetAGCZero and SetBalance. The zero and balance buttons send the opposite of the flag,
		/// so a click whose reply never arrives leaves the button as it was.
		/// </summary>
		private bool boolZero;
		private bool boolBalance;
		private bool boolCmbZero;
		private bool boolCmbZero_CH2;
		/// <summary>
		/// Name and version of the card at lower address 5 for this instance. strName is later
		/// replaced by the matched card name, or by "PCDC601" when nothing matches, and the zero
		/// and AM filter handlers branch on it.
		/// </summary>
		public string strName = "";
		public string strVersion = "";
		/// <summary>
		/// Name and version of the card at lower address 9 for this instance. The constructor uses
		/// the name's prefix to choose how video bandwidth is shown.
		/// </summary>
		public string strNameIF = "";
		public string strVersionIF = "";

		/// <summary>
		/// Static, so all panels share one pair of values: the size of the panel built last.
		/// </summary>
		public static int CmbrHeight;
		public static int CmbrWidth;

		/// <summary>
		/// Both constructors make sure this is set, falling back to a "PCDC601" AGC window when no
		/// combiner card matches.
		/// </summary>
		public AGCCombiner AGC;
		public bool IsDemodSemco;
		public Demodulation Demod;

		/// <summary>
		/// Offset read from characters 1–4 of an RCOM reply. Every CCOM this panel sends carries it
		/// back.
		/// </summary>
		private int intOffset_Value;
		private System.Windows.Forms.Label lblSlave;
		private System.Windows.Forms.Label lblSlavedTo;
		private System.Windows.Forms.Label lblOutput;
		/// <summary>
		/// Per-instance record of the current settings, updated both by user edits and by card
		/// replies.
		/// </summary>
		public CmbrSettings Presets;
		private RC600A_Windows_Controls.ctrlAGCVoltMeter ctrlAGCA;
		private RC600A_Windows_Controls.ctrlAGCVoltMeter ctrlAGCB;
		private System.Windows.Forms.Button btnAGCBalance;
		private System.Windows.Forms.Label lblBalance;
		/// <summary>
		/// Set when the demod card's name starts with PCR628. The gain sliders then top out at 204
		/// instead of 255.
		/// </summary>
		public bool boolPCR628_Card;
		private System.Windows.Forms.Label lblFMDevFreq;
		private System.Windows.Forms.Label lblVideo0PtoP;
		private System.Windows.Forms.Label lblVideo1PtoP;
		private System.Windows.Forms.Label lblDev;
		private System.Windows.Forms.Label lblCmbZero;
		private System.Windows.Forms.Button btnCmbZero_CH2;
		private System.Windows.Forms.Button btnCmbZero;

		private bool bFake;
		/// <summary>
		/// Set only for instance 0, when a card at upper address 3, lower address 0 is present.
		/// </summary>
		public bool bGDPCard = false;

		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel4;

		public System.Windows.Forms.ContextMenu contextMenu_VideoMode;
		public System.Windows.Forms.MenuItem menuItem_VideoMode;
		private System.Windows.Forms.MenuItem menuItem_OFF;
		private System.Windows.Forms.MenuItem menuItem_ON;
		private System.Windows.Forms.Label lblDeRandomizerState;
		private System.Windows.Forms.Label lblDeRandomizer;
		private System.Windows.Forms.Label lblDemodVideoBw1;
		private System.Windows.Forms.Label lblDemodVideoBw2;
		private System.Windows.Forms.Label lbl_DataRateB;
		private System.Windows.Forms.Label lbl_DataRateA;
		private System.Windows.Forms.Label lblDataRateB;
		private System.Windows.Forms.Label lblDataRateA;
		/// <summary>
		/// Fires 3000 ms after it was last enabled. Its handler turns it off at once, so each
		/// restart yields a single tick.
		/// </summary>
		public System.Windows.Forms.Timer ReadBackTmr;
		private System.Windows.Forms.CheckBox chkAuto_IF_BW;
		public System.Windows.Forms.ContextMenu contextMenu_PostDControls;
		public System.Windows.Forms.MenuItem menuItem_PostDControls;
		/// <summary>
		/// Bit 0 mirrors the Auto IF BW box, and the whole word is sent with CFLG. Only bit 0 is
		/// changed in this class.
		/// </summary>
		private UInt32 cflagMask;

		/// <summary>
		/// Cleared between STRT and DONE, so replies that arrive during configuring do not restart
		/// ReadBackTmr.
		/// </summary>
		public bool boolReadBackTmrON = true;

		/// <summary>
		/// Values the card last reported, or -1 before any reply; ReadBackTmrHandler moves the
		/// controls to them. For a combo box, -1 matches an empty selection, so nothing moves. For
		/// a slider, -1 is out of range, so the tick's assignment throws and is swallowed until an
		/// RVGN reply arrives.
		/// </summary>
		public int CurrentIFBW = -1;
		public int CurrentOutputMode = -1;
		public int CurrentFMPOL = -1;
		public int CurrentVideo0 = -1;
		public int CurrentVideo1 = -1;
		public int CurrentVideo0Gain = -1;
		public int CurrentVideo1Gain = -1;
		private System.Windows.Forms.Label lblDemodInputSource;
		public System.Windows.Forms.MenuItem menuItem_RSSControls;
		/// <summary>
		/// Windows opened from the form's context menu. Each menu click closes the old window and
		/// opens a new one.
		/// </summary>
		public PostD_Controls PostDControlsWindow;
		public Combiner_RSS_Controls RSSControlsWindow;

		#endregion

		#region Constructor/Destructor

		/// <summary>
		/// Builds the panel for instance 0 or 1, labelled CMB. 1 or CMB. 2. Every scan of
		/// Creater.SystemCards runs until the first null entry, so the array needs a null after its
		/// last card. The read commands sent at the end are answered later through
		/// myChassisSocket_Command.
		/// </summary>
		public Combiner(RC600A Creater, int instance)
		{
			bool Found = false;
			int iTmp = 0;
			int i = 0;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Creater = Creater;

			// The instance number is kept boxed in Tag. Handlers unbox it with (int)Tag, which
			// works only while it stays an int.
			this.Tag = instance;
			
			iTmp = instance + 1;
			
			ReadBackTmr.Tick  +=new EventHandler(ReadBackTmrHandler);

			lblChan.Text = "CMB. "+iTmp.ToString();			

			// With a back panel card, the DEMOD label moves left to make room for the input-source
			// label that RMTX replies fill.
			if (this.Creater.boolBackPanelCard)
			{
				lblDemod.Left = 3;
				lblDemodInputSource.Visible = true;
			}
			else
			{
				lblDemod.Left = 24;
				lblDemodInputSource.Visible = false;
			}

			// With a CMM card, the deviation readout and the Analog A peak-to-peak label start
			// visible. Demod_DemodFormat later switches them per mode.
			if (Creater.bCMMCardInstalled)
			{
				lblDev.Visible = true;
				lblFMDevFreq.Visible = true;
				lblVideo0PtoP.Visible = true;
				lblVideo1PtoP.Visible = false;
			}
			else
			{
				lblDev.Visible = false;
				lblFMDevFreq.Visible = false;
				lblVideo0PtoP.Visible = false;
				lblVideo1PtoP.Visible = false;
			}
			
			// Replaces the designer's item list with this instance's channel names. For any other
			// instance number the list stays empty.
			cboOutputMode.Items.Clear();
			
			if (instance == 0)
			{
				cboOutputMode.Items.AddRange(new object[]
				{"Combined","Chan. 1", "Chan. 2"});
			}
			else if (instance == 1)
			{
				cboOutputMode.Items.AddRange(new object[]
				{"Combined","Chan. 3", "Chan. 4"});
			}

			// On a narrow band card, four entries are appended after the sixteen designer entries,
			// at indexes 16–19. cboIFBW_SelectedIndexChanged treats any index above 15 as one of
			// these.
			if (instance == 0)
			{
				if (Creater.bNarrowBandCard[0])
				{
					cboIFBW.Items.AddRange(new object[]
					{"100 KHz", "50 KHz", "30 KHz", "10 KHz"});
				}
			}
			else if (instance == 1)
			{
				if (Creater.bNarrowBandCard[1])
				{
					cboIFBW.Items.AddRange(new object[]
					{"100 KHz", "50 KHz", "30 KHz", "10 KHz"});
				}
			}

			// The same four entries go after cboVideo0's 53 designer entries, at indexes 53–56 and
			// in the same order as in cboIFBW, so IF index + 37 gives the matching video index.
			// cboVideo1 never gets them.
			if (instance == 0)
			{
				if (Creater.bNarrowBandCard[0])
				{
					cboVideo0.Items.AddRange(new object[]
					{"100 KHz", "50 KHz", "30 KHz", "10 KHz"});
				}
			}
			else if (instance == 1)
			{
				if (Creater.bNarrowBandCard[1])
				{
					cboVideo0.Items.AddRange(new object[]
					{"100 KHz", "50 KHz", "30 KHz", "10 KHz"});
				}
			}
			
			i = 0;
			
			// A later matching card overwrites an earlier one, so the last match in the list wins.
			while(Creater.SystemCards[i] != null)
			{
				if(Creater.SystemCards[i].UpperAddr == instance+1 && Creater.SystemCards[i].LowerAddr == 5)
				{
					
					strName = Creater.SystemCards[i].Name;
					strVersion = Creater.SystemCards[i].Version;
				}
				if(Creater.SystemCards[i].UpperAddr == instance+1 && Creater.SystemCards[i].LowerAddr == 9)
				{
					
					strNameIF = Creater.SystemCards[i].Name;
					strVersionIF = Creater.SystemCards[i].Version;
				}
				i++;
			}

			// The longer name is tested first because a name containing "DvCmbPrPtDnc" also
			// contains "DvCmbPrPtD". Either branch adds a fourth output mode at index 3, "RSS" or
			// "BSS".
			if (strName.Contains("DvCmbPrPtDnc"))
			{
				{
					this.Creater.AMFilters.Enabled = true;

                    cboOutputMode.Items.Add("RSS");
				}
			}
			else if (strName.Contains("DvCmbPrPtD"))
			{
				{
					this.Creater.AMFilters.Enabled = true;

					cboOutputMode.Items.Add("BSS");
				}
			}

            if (instance == 0)
			{
				// The last argument is false for PCDC603 and DvCmbPrPtD cards, and for PCDC602
				// cards whose version characters 1–4 read 1.30 or more. It is true otherwise: for
				// example, a PCDC602 whose version characters read 1.25 gets true.
				if ((strName.Contains("PCDC603")) || (strName.Contains("DvCmbPrPtD")))
				{
					CmdsOut = new Commands(Creater, "0105", "0109", false);
				}
				else if ((strName == "PCDC602") && (Convert.ToDecimal(strVersion.Substring(1,4)) >= 1.30M))
				{
					CmdsOut = new Commands(Creater, "0105", "0109", false);
				}
				else
				{
					CmdsOut = new Commands(Creater, "0105", "0109", true);
				}
				// Entries 0 and 1 repeat the two addresses given to Commands. Entry 2 is shared
				// with the other instance, and CmdOutput_Slaving remaps it by the instance digit
				// in the command data.
				CardAddress = new string[] {"0105", "0109","0150", "0160", "0151", "0131", "0135"};
			}
			else if (instance == 1)
			{
				if ((strName.Contains("PCDC603")) || (strName.Contains("DvCmbPrPtD")))
				{
					CmdsOut = new Commands(Creater, "0205", "0209", false);
				}
				else if ((strName == "PCDC602") && (Convert.ToDecimal(strVersion.Substring(1,4)) >= 1.30M))
				{
					CmdsOut = new Commands(Creater, "0205", "0209", false);
				}
				else
				{
					CmdsOut = new Commands(Creater, "0205", "0209", true);
				}

				CardAddress = new string[] {"0205", "0209","0150", "0260", "0251", "0131", "0135"};
			}

			#region Set Size And Card Control

			// Removed again in Dispose. The handler re-posts itself to the UI thread, so socket
			// threads may raise it.
			this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);

			// The 440 height leaves room for the AGC meters and setting boxes placed below pnlAGC.
			// At 348 the form ends just below pnlAGC, and the meters fall outside it.
			if ((Creater.bAGCCardInstalled) || (Creater.bCMMCardInstalled))
			{
				this.Height = 440;
				pnlAGC.BackColor = SystemColors.ControlText;
				lblAGCZero.Visible = true;
				btnAGCZero.Visible = true;
			}
			else
			{
				this.Height = 348;
				pnlAGC.BackColor = SystemColors.ActiveCaption;
				lblAGCZero.Visible = false;
				btnAGCZero.Visible = false;
			}

			i = 0;

			// The second scan sets up the AGC window and the zero and balance controls from the
			// combiner card's name. Each match registers its AGCCombiner in
			// Creater.AGCCmbr[instance], so a later match replaces an earlier one.
			while(Creater.SystemCards[i] != null)
			{
				if(Creater.SystemCards[i].UpperAddr == instance+1 && Creater.SystemCards[i].LowerAddr == 5)
				{
					
					if (Creater.SystemCards[i].Name == "PCDC601")
					{

						lblOutput.Visible = false;
						lblBalance.Visible = false;
						btnAGCBalance.Visible = false;
						lblCmbZero.Visible = false;
						btnCmbZero.Visible = false;
						btnCmbZero_CH2.Visible = false;

						// Creater.bHasCmbrRSSI and bCmbBalCardInstalled are shared by both panels,
						// so whichever panel is built last decides bHasCmbrRSSI.
						Creater.bHasCmbrRSSI = false;
						AGC = new AGCCombiner(Creater, instance, false, Creater.SystemCards[i].Name);
				
						AGC.MdiParent = Creater.AGCWindow;
						
						Creater.AGCCmbr[instance] = AGC;
				
						AGC.AGCSettings += new StringEventHandler(AGC_AGCSettings);
					}

					else if (Creater.SystemCards[i].Name == "PCDC602")
					{
						lblAGCZero.Visible = true;
						btnAGCZero.Visible = true;
						// Balance controls appear only from version 1.30 on. Both branches hide
						// the CMB zero buttons.
						if (Convert.ToDecimal(strVersion.Substring(1,4)) >= 1.30M)
						{
							Creater.bCmbBalCardInstalled = true;
							lblBalance.Visible = true;
							btnAGCBalance.Visible = true;
							lblCmbZero.Visible = false;
							btnCmbZero.Visible = false;
							btnCmbZero_CH2.Visible = false;
							
						}
						else
						{
							lblBalance.Visible = false;
							btnAGCBalance.Visible = false;
							lblCmbZero.Visible = false;
							btnCmbZero.Visible = false;
							btnCmbZero_CH2.Visible = false;
						}

						strName = Creater.SystemCards[i].Name;

						lblOutput.Visible = true;
			
						Creater.bHasCmbrRSSI = true;

						AGC = new AGCCombiner(Creater, instance, true, Creater.SystemCards[i].Name);
				
						AGC.MdiParent = Creater.AGCWindow;
						
						Creater.AGCCmbr[instance] = AGC;
				
						AGC.AGCSettings += new StringEventHandler(AGC_AGCSettings);

					}

					else if (Creater.SystemCards[i].Name.Contains("PCDC603"))
					{
						// The version is parsed with the invariant culture, so a dot is the
						// decimal separator whatever the machine settings are. The video mode menu
						// is attached for 7-character names above 1.04 and for every 8-character
						// name.
						if ((System.Convert.ToDouble(Creater.SystemCards[i].Version.Substring(1, 4), CultureInfo.InvariantCulture) > 1.04) &&
							(Creater.SystemCards[i].Name.Length == 7))
						{
							this.lblCmbLockStatus.ContextMenu = this.contextMenu_VideoMode;
						}
						else if (Creater.SystemCards[i].Name.Length == 8)
						{
							this.lblCmbLockStatus.ContextMenu = this.contextMenu_VideoMode;
						}
						lblAGCZero.Visible = true;
						btnAGCZero.Visible = true;

						Creater.bCmbBalCardInstalled = true;
						lblBalance.Visible = false;
						btnAGCBalance.Visible = false;
						lblCmbZero.Visible = true;
						btnCmbZero.Visible = true;
						btnCmbZero_CH2.Visible = true;

						strName = Creater.SystemCards[i].Name;

						lblOutput.Visible = true;
			
						Creater.bHasCmbrRSSI = false;

						AGC = new AGCCombiner(Creater, instance, true, Creater.SystemCards[i].Name);
				
						AGC.MdiParent = Creater.AGCWindow;
						
						Creater.AGCCmbr[instance] = AGC;
				
						AGC.AGCSettings += new StringEventHandler(AGC_AGCSettings);
					}

					else if (Creater.SystemCards[i].Name.Contains("DvCmbPrPtD"))
					{
						this.lblCmbLockStatus.ContextMenu = this.contextMenu_VideoMode;
						// Only DvCmbPrPtD cards get the form-wide context menu that opens the
						// PostD and RSS windows.
						this.ContextMenu = this.contextMenu_PostDControls;

						lblAGCZero.Visible = true;
						btnAGCZero.Visible = true;

						Creater.bCmbBalCardInstalled = true;
						lblBalance.Visible = false;
						btnAGCBalance.Visible = false;
						lblCmbZero.Visible = true;
						btnCmbZero.Visible = true;
						btnCmbZero_CH2.Visible = true;

						strName = Creater.SystemCards[i].Name;
						lblOutput.Visible = true;
						Creater.bHasCmbrRSSI = false;
						AGC = new AGCCombiner(this.Creater, instance, true, 
								Creater.SystemCards[i].Name);
						AGC.MdiParent = Creater.AGCWindow;
						Creater.AGCCmbr[instance] = AGC;
						AGC.AGCSettings += new StringEventHandler(AGC_AGCSettings);
					}
				}

				// A card at lower address 51 shows the balance controls even when the combiner
				// branch above hid them.
				if(Creater.SystemCards[i].UpperAddr == instance+1 && Creater.SystemCards[i].LowerAddr == 51)
				{
					Creater.bCmbBalCardInstalled = true;
					lblBalance.Visible = true;
					btnAGCBalance.Visible = true;
				}

				i++;
			}

			// No combiner card matched, so the panel falls back to the basic "PCDC601" setup.
			// strName changes too, which sends btnAGCZero_Click down its per-Tag CGCZ path.
			if (AGC == null)
			{
				strName = "PCDC601";

				lblOutput.Visible = false;
			
				AGC = new AGCCombiner(Creater, instance, false, strName);
				
				AGC.MdiParent = Creater.AGCWindow;
						
				Creater.AGCCmbr[instance] = AGC;
				
				AGC.AGCSettings += new StringEventHandler(AGC_AGCSettings);
			}

			// Any failure here, such as a version string shorter than five characters, is
			// swallowed and leaves the meters' default slope.
			try
			{
				// A version of exactly 1.32 gets slope index "0" and Add14_5dB. Otherwise an
				// 8-character PCDC603 name chooses by its last character: "0" gives Add14_5dB, "1"
				// gives Add12_5dB, and any other character leaves the meters alone.
				if (System.Convert.ToDecimal(strVersion.Substring(1, 4)) == 1.32M)
				{
					this.ctrlAGCA.ExtraSlopeIndex = "0";
					this.ctrlAGCB.ExtraSlopeIndex = "0";
					this.AGC.Add14_5dB();
				}
				else if ((strName.Contains("PCDC603")) &&
					(strName.Length == 8))
				{
					if (strName.Substring(7, 1) == "0")
					{
						this.ctrlAGCA.ExtraSlopeIndex = strName.Substring(7, 1);
						this.ctrlAGCB.ExtraSlopeIndex = strName.Substring(7, 1);
						this.AGC.Add14_5dB();
					}
					else if (strName.Substring(7, 1) == "1")
					{
						this.ctrlAGCA.ExtraSlopeIndex = strName.Substring(7, 1);
						this.ctrlAGCB.ExtraSlopeIndex = strName.Substring(7, 1);
						this.AGC.Add12_5dB();
					}
				}
			}
			catch
			{
			}

			#endregion

			// The static size is read after the height choice above, so it reflects this panel's
			// final layout.
			CmbrHeight = this.Height;
			CmbrWidth = this.Width;

			#region Set Presets

			Presets =new CmbrSettings(instance);

			#endregion

			#region Demodulation

			#region GDP Card
			// Only instance 0 looks for the GDP card, so bGDPCard stays false on the second panel.
			if (instance == 0)
			{
				/*  Check if GDP Module is installed. */

				i = 0;
				while ((Creater.SystemCards[i] != null))
				{
					if ((Creater.SystemCards[i].UpperAddr == 3) &&
						(Creater.SystemCards[i].LowerAddr == 0))
					{
						bGDPCard = true;
					}
					i++;
				}
			}
			#endregion
			i = 0;
			if (instance == 0)
			{
				// Instance 0 looks at upper address 1, lower address 9, and stops at the first
				// such card.
				while(Creater.SystemCards[i] != null)
				{
					if(Creater.SystemCards[i].UpperAddr == 1 && Creater.SystemCards[i].LowerAddr == 9)
					{
						Found = true;
						
						// The name prefix picks the Demodulation setup. Each recognised prefix
						// passes the name's eighth character, the full name and instance + 4. The
						// first argument is true for every prefix except PCR616M, and only those
						// prefixes set IsDemodSemco.
						if (Creater.SystemCards[i].Name.Substring(0, 7) == "PCR616N")
						{
							IsDemodSemco = true;
							Demod = new Demodulation(true, Creater, Creater.SystemCards[i].Name.Substring(7, 1), instance + 4, Creater.SystemCards[i].Name);
							Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
							boolFM_Only = false;
							// Version.Substring(1) takes everything after the first character, so
							// a version reading x1.21 parses as 1.21. FIR controls appear from
							// 1.21, and the low-pass box from 1.24.
							if(Convert.ToDecimal(Creater.SystemCards[i].Version.Substring(1)) >= 1.21M)
							{
								Demod.lblFIRCoefficient.Visible = true;
								Demod.chkFIREnable.Visible = true;
								Demod.cboFIRCoefficient.Visible = true;
							}

							if(Convert.ToDecimal(Creater.SystemCards[i].Version.Substring(1)) >= 1.24M)
							{
								Demod.chkLowPassFltr.Visible = true;
							}
						}
						else if (Creater.SystemCards[i].Name.Substring(0, 7) == "PCR616S")
						{
							IsDemodSemco = true;
							Demod = new Demodulation(true, Creater, Creater.SystemCards[i].Name.Substring(7, 1), instance + 4, Creater.SystemCards[i].Name);
							Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
							boolFM_Only = false;
						}
						else if (Creater.SystemCards[i].Name.Substring(0, 7) == "PCR616M")
						{
							Demod = new Demodulation(false, Creater, Creater.SystemCards[i].Name.Substring(7, 1), instance + 4, Creater.SystemCards[i].Name);
							Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
							boolFM_Only = false;
						}
						else if (Creater.SystemCards[i].Name.Substring(0, 6) == "PCR628")
						{
							IsDemodSemco = true;
							Demod = new Demodulation(true, Creater, Creater.SystemCards[i].Name.Substring(7, 1), instance + 4, Creater.SystemCards[i].Name);
							Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
							boolFM_Only = false;
							boolPCR628_Card = true;
							// PCR628 sliders stop at 204 instead of 255. The percent label divides
							// by Maximum, so 204 shows as 100 %.
							sldrVideo0.Maximum = 204;
							sldrVideo1.Maximum = 204;
							if(Convert.ToDecimal(Creater.SystemCards[i].Version.Substring(1)) >= 1.11M)
							{
								Demod.lblFIRCoefficient.Visible = true;
								Demod.chkFIREnable.Visible = true;
								Demod.cboFIRCoefficient.Visible = true;
							}

							if(Convert.ToDecimal(Creater.SystemCards[i].Version.Substring(1)) >= 1.26M)
							{
								Demod.chkLowPassFltr.Visible = true;
							}
						}
						else
						{
							// A card at the demod address with any other name gets the FM-only
							// Demodulation. btnDemod reads "FM" and opens nothing, and both
							// data-rate readouts are hidden.
							Demod = new Demodulation(Creater, instance + 4);
							Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
							btnDemod.Text = "FM";
							boolFM_Only = true;
							lbl_DataRateA.Visible = false;
							lblDataRateA.Visible = false;
							lbl_DataRateB.Visible = false;
							lblDataRateB.Visible = false;
						}
						break;
					}
					i++;
				}
			}
			else if (instance == 1)
			{
				// Same search for instance 1 at upper address 2. This loop has no break, so it
				// keeps scanning to the null entry.
				while(Creater.SystemCards[i] != null)
				{
					if(Creater.SystemCards[i].UpperAddr == 2 && Creater.SystemCards[i].LowerAddr == 9)
					{
						Found = true;
						if (Creater.SystemCards[i].Name.Substring(0, 7) == "PCR616N")
						{
							IsDemodSemco = true;
							Demod = new Demodulation(true, Creater, Creater.SystemCards[i].Name.Substring(7, 1), instance + 4, Creater.SystemCards[i].Name);
							Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
							boolFM_Only = false;
							if (Convert.ToDecimal(Creater.SystemCards[i].Version.Substring(1)) >= 1.21M)
							{
								Demod.lblFIRCoefficient.Visible = true;
								Demod.chkFIREnable.Visible = true;
								Demod.cboFIRCoefficient.Visible = true;
							}
							if (Convert.ToDecimal(Creater.SystemCards[i].Version.Substring(1)) >= 1.24M)
							{
								Demod.chkLowPassFltr.Visible = true;
							}
						}
						else if (Creater.SystemCards[i].Name.Substring(0, 7) == "PCR616S")
						{
							IsDemodSemco = true;
							Demod = new Demodulation(true, Creater, Creater.SystemCards[i].Name.Substring(7, 1), instance + 4, Creater.SystemCards[i].Name);
							Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
							boolFM_Only = false;
						}
						else if (Creater.SystemCards[i].Name.Substring(0, 7) == "PCR616M")
						{
							Demod = new Demodulation(false, Creater, Creater.SystemCards[i].Name.Substring(7, 1), instance + 4, Creater.SystemCards[i].Name);
							Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
							boolFM_Only = false;
						}
						else if (Creater.SystemCards[i].Name.Substring(0, 6) == "PCR628")
						{
							IsDemodSemco = true;
							Demod = new Demodulation(true, Creater, Creater.SystemCards[i].Name.Substring(7, 1), instance + 4, Creater.SystemCards[i].Name);
							Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
							boolFM_Only = false;
							boolPCR628_Card = true;
							sldrVideo0.Maximum = 204;
							sldrVideo1.Maximum = 204;
							if (Convert.ToDecimal(Creater.SystemCards[i].Version.Substring(1)) >= 1.11M)
							{
								Demod.lblFIRCoefficient.Visible = true;
								Demod.chkFIREnable.Visible = true;
								Demod.cboFIRCoefficient.Visible = true;
							}

							if (Convert.ToDecimal(Creater.SystemCards[i].Version.Substring(1)) >= 1.26M)
							{
								Demod.chkLowPassFltr.Visible = true;
							}
						}						
						else
						{
							Demod = new Demodulation(Creater, instance + 4);
							Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
							btnDemod.Text = "FM";
							boolFM_Only = true;
							lbl_DataRateA.Visible = false;
							lblDataRateA.Visible = false;
							lbl_DataRateB.Visible = false;
							lblDataRateB.Visible = false;
						}
					}
					i++;
				}
			}
			// With no demod card at all, every demod, video and IF bandwidth control is hidden.
			// btnDemod reads "NONE", and Demod_DemodFormat never overwrites that text.
			if(!Found)
			{
				Demod = new Demodulation(this.Creater, instance + 4);
				Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);

				btnDemod.Text = "NONE";
				boolFM_Only = true;
				btnDemod.Visible = false;
				lblDemod.Visible = false;
				
				tabVideoCtrl.Visible = false;
				lblFMPol.Visible = false;
				cboFMPol.Visible = false;

				lblDemod.Visible = false;
				btnDemod.Visible = false;
				btnBreakLock.Visible = false;

				lblDeRandomizer.Visible = false;
				lblDeRandomizerState.Visible = false;
				cboIFBW.Visible = false;
				lblIFBW.Visible = false;
				this.chkAuto_IF_BW.Visible = false;

				lbl_DataRateA.Visible = false;
				lblDataRateA.Visible = false;
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
			}
			#endregion

			// These cards are asked for their video mode, and the RVMD reply ticks the matching
			// item of contextMenu_VideoMode. DvCmbPrPtD cards are also asked for RAMP and RAMF,
			// and RAMF fills Presets.AMFilterFreq.
			if ((strName.Contains("PCDC603")) && (Convert.ToDouble(strVersion.Substring(1, 4), CultureInfo.InvariantCulture) > 1.04) &&
				(strName.Length == 7))
			{
				CmdsOut.RVMD();
			}
			else if ((strName.Contains("PCDC603")) &&
				(strName.Length == 8))
			{
				CmdsOut.RVMD();
			}
			else if (strName.Contains("DvCmbPrPtD"))
			{
				CmdsOut.RVMD();
				CmdsOut.RAMP(true);
				CmdsOut.RAMF(true);
			}

			try
			{
				// The IF card's prefix decides how video bandwidth is shown. PCR628 and PCR616N
				// replace the combo boxes with read-only labels fed by DDCFreqUpdateEvent, and
				// PCR628 also hides the IF bandwidth controls. A name too short for Substring
				// throws here and is caught, which leaves the combo boxes in place.
				if (strNameIF.Substring(0, 6) == "PCR628")
				{
					this.lblVideo0BW.Visible = true;
					this.cboVideo0.Visible = false;
					this.lblVideo1BW.Visible = true;
					this.cboVideo1.Visible = false;
					this.lblIFBW.Visible = false;
					this.cboIFBW.Visible = false;
					this.chkAuto_IF_BW.Visible = false;
					this.lblDemodVideoBw1.Visible = true;
					this.lblDemodVideoBw2.Visible = true;

					Demod.DDCFreqUpdateEvent += new Demodulation.DDCFreqUpdateEventHandler(Demod_DDCFreqUpdateEvent);
				}
				else if (strNameIF.Substring(0, 7) == "PCR616N")
				{
					this.lblVideo0BW.Visible = true;
					this.cboVideo0.Visible = false;
					this.lblVideo1BW.Visible = true;
					this.cboVideo1.Visible = false;
					this.lblDemodVideoBw1.Visible = true;
					this.lblDemodVideoBw2.Visible = true;

					Demod.DDCFreqUpdateEvent += new Demodulation.DDCFreqUpdateEventHandler(Demod_DDCFreqUpdateEvent);
				}
				else if (strNameIF.Substring(0, 7) == "PCR616S")
				{
					//Noting to do for now
				}
			}
			catch
			{
			}
			// Final read requests. Their replies arrive later on the socket's Command event.
			CmdsOut.RFAF();
			CmdsOut.RDDH();
			CmdsOut.RDDL();
		}

        /// <summary>
        /// Builds the same panel without looking for a demod card, so Demod is always the FM-only
        /// kind. Compared with the main constructor, it also skips the back panel label, the
        /// RSS/BSS output mode, the video mode menu and extra slope for PCDC603, and the closing
        /// read commands. The CH2 zero button stays hidden for PCDC603 cards.
        /// </summary>
        public Combiner(RC600A Creater, int instance, bool Fake)
        {
            int i = 0;
            int iTmp = 0;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Creater = Creater;
            this.Tag = instance;
            iTmp = instance + 1;
            ReadBackTmr.Tick += new EventHandler(ReadBackTmrHandler);

            bFake = Fake;

            this.lblChan.Text = "CMB. " + iTmp.ToString();

            if (Creater.bCMMCardInstalled)
            {
                lblDev.Visible = true;
                lblFMDevFreq.Visible = true;
                lblVideo0PtoP.Visible = true;
                lblVideo1PtoP.Visible = false;
            }
            else
            {
                lblDev.Visible = false;
                lblFMDevFreq.Visible = false;
                lblVideo0PtoP.Visible = false;
                lblVideo1PtoP.Visible = false;
            }


            cboOutputMode.Items.Clear();

            if (instance == 0)
            {
                cboOutputMode.Items.AddRange(new object[]
				{"Combined","Chan. 1", "Chan. 2"});
            }
            else if (instance == 1)
            {
                cboOutputMode.Items.AddRange(new object[]
				{"Combined","Chan. 3", "Chan. 4"});
            }

            if (instance == 0)
            {
                if (Creater.bNarrowBandCard[0])
                {
                    cboIFBW.Items.AddRange(new object[] { "100 KHz", "50 KHz", "30 KHz", "10 KHz" });

                }
            }
            else if (instance == 1)
            {
                if (Creater.bNarrowBandCard[1])
                {
                    cboIFBW.Items.AddRange(new object[] { "100 KHz", "50 KHz", "30 KHz", "10 KHz" });

                }
            }

            if (instance == 0)
            {
                if (Creater.bNarrowBandCard[0])
                {
                    cboVideo0.Items.AddRange(new object[]
					{"100 KHz", "50 KHz", "30 KHz", "10 KHz"});
                }
            }
            else if (instance == 1)
            {
                if (Creater.bNarrowBandCard[1])
                {
                    cboVideo0.Items.AddRange(new object[]
					{"100 KHz", "50 KHz", "30 KHz", "10 KHz"});
                }
            }
            i = 0;

            while (Creater.SystemCards[i] != null)
            {
                if (Creater.SystemCards[i].UpperAddr == instance + 1 && Creater.SystemCards[i].LowerAddr == 5)
                {

                    strName = Creater.SystemCards[i].Name;
                    strVersion = Creater.SystemCards[i].Version;
                }
                if (Creater.SystemCards[i].UpperAddr == instance + 1 && Creater.SystemCards[i].LowerAddr == 9)
                {
                    strNameIF = Creater.SystemCards[i].Name;
                    strVersionIF = Creater.SystemCards[i].Version;
                }
                i++;
            }
            if (instance == 0)
            {
                if (
                        ((strName.Contains("PCDC603")) || (strName.Contains("DvCmbPrPtD"))))
                {
                    CmdsOut = new Commands(Creater, "0105", "0109", false);
                }
                else if ((strName == "PCDC602") && (Convert.ToDecimal(strVersion.Substring(1, 4)) >= 1.30M))
                {
                    CmdsOut = new Commands(Creater, "0105", "0109", false);
                }
                else
                {
                    CmdsOut = new Commands(Creater, "0105", "0109", true);
                }
                CardAddress = new string[] { "0105", "0109", "0150", "0160", "0151", "0131", "0135" };
            }
            else if (instance == 1)
            {
                if ((strName.Contains("PCDC603")) || (strName.Contains("DvCmbPrPtD")))
                {
                    CmdsOut = new Commands(Creater, "0205", "0209", false);
                }
                else if ((strName == "PCDC602") && (Convert.ToDecimal(strVersion.Substring(1, 4)) >= 1.30M))
                {
                    CmdsOut = new Commands(Creater, "0205", "0209", false);
                }
                else
                {
                    CmdsOut = new Commands(Creater, "0205", "0209", true);
                }

                CardAddress = new string[] { "0205", "0209", "0150", "0260", "0251", "0131", "0135" };
            }

            this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);

            if ((Creater.bAGCCardInstalled) || (Creater.bCMMCardInstalled))
            {
                this.Height = 440;
                pnlAGC.BackColor = SystemColors.ControlText;
                lblAGCZero.Visible = true;
                btnAGCZero.Visible = true;
            }
            else
            {
                this.Height = 348;
                pnlAGC.BackColor = SystemColors.ActiveCaption;
                lblAGCZero.Visible = false;
                btnAGCZero.Visible = false;
            }

            i = 0;

            while (Creater.SystemCards[i] != null)
            {
                if (Creater.SystemCards[i].UpperAddr == instance + 1 && Creater.SystemCards[i].LowerAddr == 5)
                {

                    if (Creater.SystemCards[i].Name == "PCDC601")
                    {

                        lblOutput.Visible = false;
                        lblBalance.Visible = false;
                        btnAGCBalance.Visible = false;
                        lblCmbZero.Visible = false;
                        btnCmbZero.Visible = false;
                        btnCmbZero_CH2.Visible = false;

                        Creater.bHasCmbrRSSI = false;
                        AGC = new AGCCombiner(Creater, instance, false, Creater.SystemCards[i].Name);

                        AGC.MdiParent = Creater.AGCWindow;

                        Creater.AGCCmbr[instance] = AGC;

                        AGC.AGCSettings += new StringEventHandler(AGC_AGCSettings);
                    }

                    else if (Creater.SystemCards[i].Name == "PCDC602")
                    {
                        lblAGCZero.Visible = true;
                        btnAGCZero.Visible = true;
                        if (Convert.ToDecimal(strVersion.Substring(1, 4)) >= 1.30M)
                        {
                            Creater.bCmbBalCardInstalled = true;
                            lblBalance.Visible = true;
                            btnAGCBalance.Visible = true;
                            lblCmbZero.Visible = false;
                            btnCmbZero.Visible = false;
                            btnCmbZero_CH2.Visible = false;
                        }
                        else
                        {
                            lblBalance.Visible = false;
                            btnAGCBalance.Visible = false;
                            lblCmbZero.Visible = false;
                            btnCmbZero.Visible = false;
                            btnCmbZero_CH2.Visible = false;
                        }

                        strName = Creater.SystemCards[i].Name;

                        lblOutput.Visible = true;

                        Creater.bHasCmbrRSSI = true;

                        AGC = new AGCCombiner(Creater, instance, true, Creater.SystemCards[i].Name);

                        AGC.MdiParent = Creater.AGCWindow;

                        Creater.AGCCmbr[instance] = AGC;

                        AGC.AGCSettings += new StringEventHandler(AGC_AGCSettings);

                    }

                    else if (Creater.SystemCards[i].Name.Contains("PCDC603"))
                    {
                        lblAGCZero.Visible = true;
                        btnAGCZero.Visible = true;

                        Creater.bCmbBalCardInstalled = true;
                        lblBalance.Visible = false;
                        btnAGCBalance.Visible = false;
                        lblCmbZero.Visible = true;
                        btnCmbZero.Visible = true;
                        btnCmbZero_CH2.Visible = false;

                        strName = Creater.SystemCards[i].Name;

                        lblOutput.Visible = true;

                        Creater.bHasCmbrRSSI = false;

                        AGC = new AGCCombiner(Creater, instance, true, Creater.SystemCards[i].Name);

                        AGC.MdiParent = Creater.AGCWindow;

                        Creater.AGCCmbr[instance] = AGC;

                        AGC.AGCSettings += new StringEventHandler(AGC_AGCSettings);
                    }


                    else if (Creater.SystemCards[i].Name.Contains("DvCmbPrPtD"))
                    {
                        this.lblCmbLockStatus.ContextMenu = this.contextMenu_VideoMode;
                        this.ContextMenu = this.contextMenu_PostDControls;

                        lblAGCZero.Visible = true;
                        btnAGCZero.Visible = true;

                        Creater.bCmbBalCardInstalled = true;
                        lblBalance.Visible = false;
                        btnAGCBalance.Visible = false;
                        lblCmbZero.Visible = true;
                        btnCmbZero.Visible = true;
                        btnCmbZero_CH2.Visible = true;

                        strName = Creater.SystemCards[i].Name;
                        lblOutput.Visible = true;
                        Creater.bHasCmbrRSSI = false;
                        AGC = new AGCCombiner(this.Creater, instance,
                                true, Creater.SystemCards[i].Name);
                        AGC.MdiParent = Creater.AGCWindow;
                        Creater.AGCCmbr[instance] = AGC;
                        AGC.AGCSettings += new StringEventHandler(AGC_AGCSettings);
                    }
                }

                if (Creater.SystemCards[i].UpperAddr == instance + 1 && Creater.SystemCards[i].LowerAddr == 51)
                {
                    Creater.bCmbBalCardInstalled = true;
                    lblBalance.Visible = true;
                    btnAGCBalance.Visible = true;
                }

                i++;
            }

            // Same fallback as the main constructor, so AGC is set before Presets and Demod are
            // made.
            if (AGC == null)
            {
                strName = "PCDC601";

                lblOutput.Visible = false;

                AGC = new AGCCombiner(Creater, instance, false, strName);

                AGC.MdiParent = Creater.AGCWindow;

                Creater.AGCCmbr[instance] = AGC;

                AGC.AGCSettings += new StringEventHandler(AGC_AGCSettings);
            }

            CmbrHeight = this.Height;
            CmbrWidth = this.Width;

            Presets = new CmbrSettings(instance);

            // Demod is created unconditionally here with the FM-only constructor, so
            // btnDemod_Click never opens it.
            Demod = new Demodulation(Creater, instance + 4);
            Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
            btnDemod.Text = "FM";
            boolFM_Only = true;
        }

		#endregion

		#region DisposeIt

		/// <summary>
		/// Disposes designer components first and then unhooks from the events of Creater, Demod
		/// and AGC. Any exception during unhooking is swallowed, so base.Dispose still runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			try
			{
				// Removing a handler that was never added, as with DDCFreqUpdateEvent on most
				// cards, has no effect. Delegates compare equal by target and method, so a new
				// delegate removes the one added earlier.
				Demod.DDCFreqUpdateEvent -= new Demodulation.DDCFreqUpdateEventHandler(Demod_DDCFreqUpdateEvent);
				this.Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
				this.Creater.CmdOutput.Slaving -= new SlavingEventHandler(CmdOutput_Slaving);
				Demod.DemodFormat -= new DemodEventHandler(Demod_DemodFormat);
				AGC.AGCSettings -= new StringEventHandler(AGC_AGCSettings);
				AGC.DisposeIt();
				Demod.DisposeIt();
			}
			catch
			{
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Public entry that disposes the panel together with its managed resources.
		/// </summary>
		public void DisposeIt()
		{
			this.Dispose(true);
		}

		#endregion

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblOutputMode = new System.Windows.Forms.Label();
			this.cboOutputMode = new System.Windows.Forms.ComboBox();
			this.lblIFBW = new System.Windows.Forms.Label();
			this.cboIFBW = new System.Windows.Forms.ComboBox();
			this.tabVideoCtrl = new System.Windows.Forms.TabControl();
			this.tabVideo0 = new System.Windows.Forms.TabPage();
			this.boxVideo0 = new System.Windows.Forms.GroupBox();
			this.lblDemodVideoBw1 = new System.Windows.Forms.Label();
			this.lblVideo0PtoP = new System.Windows.Forms.Label();
			this.sldrVideo0 = new System.Windows.Forms.TrackBar();
			this.lblVideo0Value = new System.Windows.Forms.Label();
			this.lblVideo0 = new System.Windows.Forms.Label();
			this.lblVideo0BW = new System.Windows.Forms.Label();
			this.cboVideo0 = new System.Windows.Forms.ComboBox();
			this.tabVideo1 = new System.Windows.Forms.TabPage();
			this.boxVideo1 = new System.Windows.Forms.GroupBox();
			this.lblDemodVideoBw2 = new System.Windows.Forms.Label();
			this.lblVideo1PtoP = new System.Windows.Forms.Label();
			this.sldrVideo1 = new System.Windows.Forms.TrackBar();
			this.lblVideo1Value = new System.Windows.Forms.Label();
			this.lblVideo1 = new System.Windows.Forms.Label();
			this.cboVideo1 = new System.Windows.Forms.ComboBox();
			this.lblVideo1BW = new System.Windows.Forms.Label();
			this.lblAGCZero = new System.Windows.Forms.Label();
			this.btnAGCZero = new System.Windows.Forms.Button();
			this.lblCmbLock = new System.Windows.Forms.Label();
			this.pnlAGC = new System.Windows.Forms.Panel();
			this.lblDemod = new System.Windows.Forms.Label();
			this.lblFMPol = new System.Windows.Forms.Label();
			this.cboFMPol = new System.Windows.Forms.ComboBox();
			this.btnDemod = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblAGCBSetting = new System.Windows.Forms.TextBox();
			this.lblAGCASetting = new System.Windows.Forms.TextBox();
			this.lblAGCB = new System.Windows.Forms.Label();
			this.lblAGCA = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.lblCombinerName = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.lblCmbLockStatus = new System.Windows.Forms.Label();
			this.lblChan = new System.Windows.Forms.Label();
			this.btnBreakLock = new System.Windows.Forms.Button();
			this.lblSlave = new System.Windows.Forms.Label();
			this.lblSlavedTo = new System.Windows.Forms.Label();
			this.lblOutput = new System.Windows.Forms.Label();
			this.btnAGCBalance = new System.Windows.Forms.Button();
			this.lblBalance = new System.Windows.Forms.Label();
			this.lblFMDevFreq = new System.Windows.Forms.Label();
			this.lblDev = new System.Windows.Forms.Label();
			this.lblCmbZero = new System.Windows.Forms.Label();
			this.btnCmbZero_CH2 = new System.Windows.Forms.Button();
			this.btnCmbZero = new System.Windows.Forms.Button();
			this.ctrlAGCB = new RC600A_Windows_Controls.ctrlAGCVoltMeter();
			this.ctrlAGCA = new RC600A_Windows_Controls.ctrlAGCVoltMeter();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.contextMenu_VideoMode = new System.Windows.Forms.ContextMenu();
			this.menuItem_VideoMode = new System.Windows.Forms.MenuItem();
			this.menuItem_OFF = new System.Windows.Forms.MenuItem();
			this.menuItem_ON = new System.Windows.Forms.MenuItem();
			this.lblDeRandomizerState = new System.Windows.Forms.Label();
			this.lblDeRandomizer = new System.Windows.Forms.Label();
			this.lbl_DataRateB = new System.Windows.Forms.Label();
			this.lbl_DataRateA = new System.Windows.Forms.Label();
			this.lblDataRateB = new System.Windows.Forms.Label();
			this.lblDataRateA = new System.Windows.Forms.Label();
			this.ReadBackTmr = new System.Windows.Forms.Timer(this.components);
			this.chkAuto_IF_BW = new System.Windows.Forms.CheckBox();
			this.contextMenu_PostDControls = new System.Windows.Forms.ContextMenu();
			this.menuItem_PostDControls = new System.Windows.Forms.MenuItem();
			this.menuItem_RSSControls = new System.Windows.Forms.MenuItem();
			this.lblDemodInputSource = new System.Windows.Forms.Label();
			this.tabVideoCtrl.SuspendLayout();
			this.tabVideo0.SuspendLayout();
			this.boxVideo0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldrVideo0)).BeginInit();
			this.tabVideo1.SuspendLayout();
			this.boxVideo1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldrVideo1)).BeginInit();
			this.panel7.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblOutputMode
			// 
			this.lblOutputMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutputMode.Location = new System.Drawing.Point(124, 80);
			this.lblOutputMode.Name = "lblOutputMode";
			this.lblOutputMode.Size = new System.Drawing.Size(80, 16);
			this.lblOutputMode.TabIndex = 41;
			this.lblOutputMode.Text = "Output Mode";
			// 
			// cboOutputMode
			// 
			this.cboOutputMode.BackColor = System.Drawing.SystemColors.ControlDark;
			this.cboOutputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOutputMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboOutputMode.ForeColor = System.Drawing.Color.Blue;
			this.cboOutputMode.Items.AddRange(new object[] {
            "Combined",
            "Chan. 1",
            "Chan. 2"});
			this.cboOutputMode.Location = new System.Drawing.Point(120, 96);
			this.cboOutputMode.Name = "cboOutputMode";
			this.cboOutputMode.Size = new System.Drawing.Size(80, 21);
			this.cboOutputMode.TabIndex = 40;
			this.cboOutputMode.TabStop = false;
			this.cboOutputMode.SelectedIndexChanged += new System.EventHandler(this.cboOutputMode_SelectedIndexChanged);
			this.cboOutputMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboOutputMode_MouseDown);
			// 
			// lblIFBW
			// 
			this.lblIFBW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIFBW.Location = new System.Drawing.Point(20, 80);
			this.lblIFBW.Name = "lblIFBW";
			this.lblIFBW.Size = new System.Drawing.Size(48, 16);
			this.lblIFBW.TabIndex = 39;
			this.lblIFBW.Text = "IF BW";
			// 
			// cboIFBW
			// 
			this.cboIFBW.BackColor = System.Drawing.SystemColors.ControlDark;
			this.cboIFBW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboIFBW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboIFBW.ForeColor = System.Drawing.Color.Blue;
			this.cboIFBW.Items.AddRange(new object[] {
            "30 MHz",
            "25 MHz",
            "20 MHz",
            "15 MHz",
            "12 MHz",
            "10 MHz",
            "8.0 MHz",
            "6.0 MHz",
            "4.0 MHz",
            "3.3 MHz",
            "2.4 MHz",
            "1.5 MHz",
            "1.0 MHz",
            "0.7 MHz",
            "0.5 MHz",
            "0.3 MHz"});
			this.cboIFBW.Location = new System.Drawing.Point(8, 96);
			this.cboIFBW.Name = "cboIFBW";
			this.cboIFBW.Size = new System.Drawing.Size(72, 21);
			this.cboIFBW.TabIndex = 138;
			this.cboIFBW.TabStop = false;
			this.cboIFBW.SelectedIndexChanged += new System.EventHandler(this.cboIFBW_SelectedIndexChanged);
			this.cboIFBW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboIFBW_KeyDown);
			// 
			// tabVideoCtrl
			// 
			this.tabVideoCtrl.Controls.Add(this.tabVideo0);
			this.tabVideoCtrl.Controls.Add(this.tabVideo1);
			this.tabVideoCtrl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabVideoCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabVideoCtrl.HotTrack = true;
			this.tabVideoCtrl.Location = new System.Drawing.Point(8, 216);
			this.tabVideoCtrl.Name = "tabVideoCtrl";
			this.tabVideoCtrl.SelectedIndex = 0;
			this.tabVideoCtrl.Size = new System.Drawing.Size(129, 128);
			this.tabVideoCtrl.TabIndex = 102;
			this.tabVideoCtrl.TabStop = false;
			this.tabVideoCtrl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabVideoCtrl_DrawItem);
			// 
			// tabVideo0
			// 
			this.tabVideo0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabVideo0.Controls.Add(this.boxVideo0);
			this.tabVideo0.Location = new System.Drawing.Point(4, 22);
			this.tabVideo0.Name = "tabVideo0";
			this.tabVideo0.Size = new System.Drawing.Size(121, 102);
			this.tabVideo0.TabIndex = 0;
			this.tabVideo0.Text = "Analog A";
			// 
			// boxVideo0
			// 
			this.boxVideo0.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.boxVideo0.Controls.Add(this.lblDemodVideoBw1);
			this.boxVideo0.Controls.Add(this.lblVideo0PtoP);
			this.boxVideo0.Controls.Add(this.sldrVideo0);
			this.boxVideo0.Controls.Add(this.lblVideo0Value);
			this.boxVideo0.Controls.Add(this.lblVideo0);
			this.boxVideo0.Controls.Add(this.lblVideo0BW);
			this.boxVideo0.Controls.Add(this.cboVideo0);
			this.boxVideo0.Location = new System.Drawing.Point(0, 0);
			this.boxVideo0.Name = "boxVideo0";
			this.boxVideo0.Size = new System.Drawing.Size(188, 100);
			this.boxVideo0.TabIndex = 0;
			this.boxVideo0.TabStop = false;
			// 
			// lblDemodVideoBw1
			// 
			this.lblDemodVideoBw1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDemodVideoBw1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemodVideoBw1.ForeColor = System.Drawing.Color.Blue;
			this.lblDemodVideoBw1.Location = new System.Drawing.Point(23, 15);
			this.lblDemodVideoBw1.Name = "lblDemodVideoBw1";
			this.lblDemodVideoBw1.Size = new System.Drawing.Size(76, 21);
			this.lblDemodVideoBw1.TabIndex = 177;
			this.lblDemodVideoBw1.Text = "MHz";
			this.lblDemodVideoBw1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDemodVideoBw1.Visible = false;
			// 
			// lblVideo0PtoP
			// 
			this.lblVideo0PtoP.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblVideo0PtoP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVideo0PtoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo0PtoP.ForeColor = System.Drawing.Color.Blue;
			this.lblVideo0PtoP.Location = new System.Drawing.Point(57, 80);
			this.lblVideo0PtoP.Name = "lblVideo0PtoP";
			this.lblVideo0PtoP.Size = new System.Drawing.Size(60, 16);
			this.lblVideo0PtoP.TabIndex = 174;
			this.lblVideo0PtoP.Text = "2.00 Vp-p";
			this.lblVideo0PtoP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sldrVideo0
			// 
			this.sldrVideo0.AutoSize = false;
			this.sldrVideo0.BackColor = System.Drawing.SystemColors.ControlDark;
			this.sldrVideo0.LargeChange = 8;
			this.sldrVideo0.Location = new System.Drawing.Point(4, 60);
			this.sldrVideo0.Maximum = 255;
			this.sldrVideo0.Name = "sldrVideo0";
			this.sldrVideo0.Size = new System.Drawing.Size(111, 16);
			this.sldrVideo0.TabIndex = 173;
			this.sldrVideo0.TabStop = false;
			this.sldrVideo0.TickFrequency = 16;
			this.sldrVideo0.ValueChanged += new System.EventHandler(this.sldrVideo0_ValueChanged);
			this.sldrVideo0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrVideo0_KeyUp);
			this.sldrVideo0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sldrVideo0_MouseDown);
			this.sldrVideo0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrVideo0_MouseUp);
			// 
			// lblVideo0Value
			// 
			this.lblVideo0Value.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblVideo0Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVideo0Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo0Value.ForeColor = System.Drawing.Color.Blue;
			this.lblVideo0Value.Location = new System.Drawing.Point(3, 80);
			this.lblVideo0Value.Name = "lblVideo0Value";
			this.lblVideo0Value.Size = new System.Drawing.Size(52, 16);
			this.lblVideo0Value.TabIndex = 172;
			this.lblVideo0Value.Text = "0%";
			this.lblVideo0Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblVideo0
			// 
			this.lblVideo0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo0.Location = new System.Drawing.Point(14, 41);
			this.lblVideo0.Name = "lblVideo0";
			this.lblVideo0.Size = new System.Drawing.Size(92, 16);
			this.lblVideo0.TabIndex = 171;
			this.lblVideo0.Text = "Analog A Gain";
			// 
			// lblVideo0BW
			// 
			this.lblVideo0BW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo0BW.Location = new System.Drawing.Point(19, 0);
			this.lblVideo0BW.Name = "lblVideo0BW";
			this.lblVideo0BW.Size = new System.Drawing.Size(84, 16);
			this.lblVideo0BW.TabIndex = 170;
			this.lblVideo0BW.Text = "Analog A BW";
			// 
			// cboVideo0
			// 
			this.cboVideo0.BackColor = System.Drawing.SystemColors.ControlDark;
			this.cboVideo0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboVideo0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboVideo0.ForeColor = System.Drawing.Color.Blue;
			this.cboVideo0.Items.AddRange(new object[] {
            " 30 MHz",
            " 29 MHz",
            " 28 MHz",
            " 27 MHz",
            " 26 MHz",
            " 25 MHz",
            " 24 MHz",
            " 23 MHz",
            " 22 MHz",
            " 21 MHz",
            " 20 MHz",
            " 19 MHz",
            " 18 MHz",
            " 17 MHz",
            " 16 MHz",
            " 15 MHz",
            " 14 MHz",
            " 13 MHz",
            " 12 MHz",
            " 11 MHz",
            " 10 MHz",
            " 9.5 MHz",
            " 9.0 MHz",
            " 8.5 MHz",
            " 8.0 MHz",
            " 7.5 MHz",
            " 6.5 MHz",
            " 6.0 MHz",
            " 5.5 MHz",
            " 5.0 MHz",
            " 4.5 MHz",
            " 4.0 MHz",
            " 3.5 MHz",
            " 3.0 MHz",
            " 2.5 MHz",
            " 2.0 MHz",
            " 1.8 MHz",
            " 1.6 MHz",
            " 1.4 MHz",
            " 1.2 MHz",
            " 1.0 MHz",
            " 900 KHz",
            " 800 KHz",
            " 700 KHz",
            " 600 KHz",
            " 500 KHz",
            " 450 KHz",
            " 400 KHz",
            " 350 KHz",
            " 300 KHz",
            " 250 KHz",
            " 200 KHz",
            " 150 KHz"});
			this.cboVideo0.Location = new System.Drawing.Point(24, 16);
			this.cboVideo0.Name = "cboVideo0";
			this.cboVideo0.Size = new System.Drawing.Size(76, 21);
			this.cboVideo0.TabIndex = 169;
			this.cboVideo0.TabStop = false;
			this.cboVideo0.SelectedIndexChanged += new System.EventHandler(this.cboVideo0_SelectedIndexChanged);
			this.cboVideo0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboVideo0_KeyDown);
			// 
			// tabVideo1
			// 
			this.tabVideo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabVideo1.Controls.Add(this.boxVideo1);
			this.tabVideo1.Location = new System.Drawing.Point(4, 22);
			this.tabVideo1.Name = "tabVideo1";
			this.tabVideo1.Size = new System.Drawing.Size(121, 102);
			this.tabVideo1.TabIndex = 1;
			this.tabVideo1.Text = "Analog B";
			// 
			// boxVideo1
			// 
			this.boxVideo1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.boxVideo1.Controls.Add(this.lblDemodVideoBw2);
			this.boxVideo1.Controls.Add(this.lblVideo1PtoP);
			this.boxVideo1.Controls.Add(this.sldrVideo1);
			this.boxVideo1.Controls.Add(this.lblVideo1Value);
			this.boxVideo1.Controls.Add(this.lblVideo1);
			this.boxVideo1.Controls.Add(this.cboVideo1);
			this.boxVideo1.Controls.Add(this.lblVideo1BW);
			this.boxVideo1.Location = new System.Drawing.Point(0, 0);
			this.boxVideo1.Name = "boxVideo1";
			this.boxVideo1.Size = new System.Drawing.Size(188, 100);
			this.boxVideo1.TabIndex = 0;
			this.boxVideo1.TabStop = false;
			this.boxVideo1.Visible = false;
			// 
			// lblDemodVideoBw2
			// 
			this.lblDemodVideoBw2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDemodVideoBw2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemodVideoBw2.ForeColor = System.Drawing.Color.Blue;
			this.lblDemodVideoBw2.Location = new System.Drawing.Point(23, 15);
			this.lblDemodVideoBw2.Name = "lblDemodVideoBw2";
			this.lblDemodVideoBw2.Size = new System.Drawing.Size(76, 21);
			this.lblDemodVideoBw2.TabIndex = 178;
			this.lblDemodVideoBw2.Text = "MHz";
			this.lblDemodVideoBw2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDemodVideoBw2.Visible = false;
			// 
			// lblVideo1PtoP
			// 
			this.lblVideo1PtoP.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblVideo1PtoP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVideo1PtoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo1PtoP.ForeColor = System.Drawing.Color.Blue;
			this.lblVideo1PtoP.Location = new System.Drawing.Point(57, 80);
			this.lblVideo1PtoP.Name = "lblVideo1PtoP";
			this.lblVideo1PtoP.Size = new System.Drawing.Size(60, 16);
			this.lblVideo1PtoP.TabIndex = 175;
			this.lblVideo1PtoP.Text = "2.00 Vp-p";
			this.lblVideo1PtoP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sldrVideo1
			// 
			this.sldrVideo1.AutoSize = false;
			this.sldrVideo1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.sldrVideo1.LargeChange = 8;
			this.sldrVideo1.Location = new System.Drawing.Point(4, 60);
			this.sldrVideo1.Maximum = 255;
			this.sldrVideo1.Name = "sldrVideo1";
			this.sldrVideo1.Size = new System.Drawing.Size(111, 16);
			this.sldrVideo1.TabIndex = 174;
			this.sldrVideo1.TabStop = false;
			this.sldrVideo1.TickFrequency = 16;
			this.sldrVideo1.ValueChanged += new System.EventHandler(this.sldrVideo1_ValueChanged);
			this.sldrVideo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrVideo1_KeyUp);
			this.sldrVideo1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sldrVideo1_MouseDown);
			this.sldrVideo1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrVideo1_MouseUp);
			// 
			// lblVideo1Value
			// 
			this.lblVideo1Value.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblVideo1Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVideo1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo1Value.ForeColor = System.Drawing.Color.Blue;
			this.lblVideo1Value.Location = new System.Drawing.Point(3, 80);
			this.lblVideo1Value.Name = "lblVideo1Value";
			this.lblVideo1Value.Size = new System.Drawing.Size(52, 16);
			this.lblVideo1Value.TabIndex = 173;
			this.lblVideo1Value.Text = "0%";
			this.lblVideo1Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblVideo1
			// 
			this.lblVideo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo1.Location = new System.Drawing.Point(14, 41);
			this.lblVideo1.Name = "lblVideo1";
			this.lblVideo1.Size = new System.Drawing.Size(89, 16);
			this.lblVideo1.TabIndex = 172;
			this.lblVideo1.Text = "Analog B Gain";
			// 
			// cboVideo1
			// 
			this.cboVideo1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.cboVideo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboVideo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboVideo1.ForeColor = System.Drawing.Color.Blue;
			this.cboVideo1.Items.AddRange(new object[] {
            " 30 MHz",
            " 29 MHz",
            " 28 MHz",
            " 27 MHz",
            " 26 MHz",
            " 25 MHz",
            " 24 MHz",
            " 23 MHz",
            " 22 MHz",
            " 21 MHz",
            " 20 MHz",
            " 19 MHz",
            " 18 MHz",
            " 17 MHz",
            " 16 MHz",
            " 15 MHz",
            " 14 MHz",
            " 13 MHz",
            " 12 MHz",
            " 11 MHz",
            " 10 MHz",
            " 9.5 MHz",
            " 9.0 MHz",
            " 8.5 MHz",
            " 8.0 MHz",
            " 7.5 MHz",
            " 6.5 MHz",
            " 6.0 MHz",
            " 5.5 MHz",
            " 5.0 MHz",
            " 4.5 MHz",
            " 4.0 MHz",
            " 3.5 MHz",
            " 3.0 MHz",
            " 2.5 MHz",
            " 2.0 MHz",
            " 1.8 MHz",
            " 1.6 MHz",
            " 1.4 MHz",
            " 1.2 MHz",
            " 1.0 MHz",
            " 900 KHz",
            " 800 KHz",
            " 700 KHz",
            " 600 KHz",
            " 500 KHz",
            " 450 KHz",
            " 400 KHz",
            " 350 KHz",
            " 300 KHz",
            " 250 KHz",
            " 200 KHz",
            " 150 KHz"});
			this.cboVideo1.Location = new System.Drawing.Point(23, 17);
			this.cboVideo1.Name = "cboVideo1";
			this.cboVideo1.Size = new System.Drawing.Size(76, 21);
			this.cboVideo1.TabIndex = 170;
			this.cboVideo1.TabStop = false;
			this.cboVideo1.SelectedIndexChanged += new System.EventHandler(this.cboVideo1_SelectedIndexChanged);
			this.cboVideo1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboVideo1_MouseDown);
			// 
			// lblVideo1BW
			// 
			this.lblVideo1BW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo1BW.Location = new System.Drawing.Point(19, 0);
			this.lblVideo1BW.Name = "lblVideo1BW";
			this.lblVideo1BW.Size = new System.Drawing.Size(85, 16);
			this.lblVideo1BW.TabIndex = 171;
			this.lblVideo1BW.Text = "Analog B BW";
			// 
			// lblAGCZero
			// 
			this.lblAGCZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCZero.Location = new System.Drawing.Point(4, 20);
			this.lblAGCZero.Name = "lblAGCZero";
			this.lblAGCZero.Size = new System.Drawing.Size(64, 20);
			this.lblAGCZero.TabIndex = 107;
			this.lblAGCZero.Text = "AGC Zero";
			this.lblAGCZero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAGCZero.Visible = false;
			// 
			// btnAGCZero
			// 
			this.btnAGCZero.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnAGCZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAGCZero.ForeColor = System.Drawing.Color.Blue;
			this.btnAGCZero.Location = new System.Drawing.Point(16, 36);
			this.btnAGCZero.Name = "btnAGCZero";
			this.btnAGCZero.Size = new System.Drawing.Size(40, 24);
			this.btnAGCZero.TabIndex = 106;
			this.btnAGCZero.TabStop = false;
			this.btnAGCZero.Text = "OFF";
			this.btnAGCZero.UseVisualStyleBackColor = false;
			this.btnAGCZero.Visible = false;
			this.btnAGCZero.Click += new System.EventHandler(this.btnAGCZero_Click);
			// 
			// lblCmbLock
			// 
			this.lblCmbLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCmbLock.Location = new System.Drawing.Point(140, 24);
			this.lblCmbLock.Name = "lblCmbLock";
			this.lblCmbLock.Size = new System.Drawing.Size(56, 16);
			this.lblCmbLock.TabIndex = 109;
			this.lblCmbLock.Text = "Combiner";
			// 
			// pnlAGC
			// 
			this.pnlAGC.BackColor = System.Drawing.SystemColors.ControlText;
			this.pnlAGC.Location = new System.Drawing.Point(4, 344);
			this.pnlAGC.Name = "pnlAGC";
			this.pnlAGC.Size = new System.Drawing.Size(200, 4);
			this.pnlAGC.TabIndex = 110;
			// 
			// lblDemod
			// 
			this.lblDemod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemod.Location = new System.Drawing.Point(3, 176);
			this.lblDemod.Name = "lblDemod";
			this.lblDemod.Size = new System.Drawing.Size(56, 16);
			this.lblDemod.TabIndex = 142;
			this.lblDemod.Text = "DEMOD";
			this.lblDemod.Click += new System.EventHandler(this.lblDemod_Click);
			// 
			// lblFMPol
			// 
			this.lblFMPol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFMPol.Location = new System.Drawing.Point(126, 157);
			this.lblFMPol.Name = "lblFMPol";
			this.lblFMPol.Size = new System.Drawing.Size(72, 14);
			this.lblFMPol.TabIndex = 141;
			this.lblFMPol.Text = "POLARITY";
			// 
			// cboFMPol
			// 
			this.cboFMPol.BackColor = System.Drawing.SystemColors.ControlDark;
			this.cboFMPol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFMPol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboFMPol.ForeColor = System.Drawing.Color.Blue;
			this.cboFMPol.Items.AddRange(new object[] {
            "NORM",
            "INVERT"});
			this.cboFMPol.Location = new System.Drawing.Point(122, 171);
			this.cboFMPol.Name = "cboFMPol";
			this.cboFMPol.Size = new System.Drawing.Size(72, 21);
			this.cboFMPol.TabIndex = 140;
			this.cboFMPol.TabStop = false;
			this.cboFMPol.SelectedIndexChanged += new System.EventHandler(this.cboFMPol_SelectedIndexChanged);
			this.cboFMPol.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboFMPol_MouseDown);
			// 
			// btnDemod
			// 
			this.btnDemod.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnDemod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDemod.ForeColor = System.Drawing.Color.Blue;
			this.btnDemod.Location = new System.Drawing.Point(8, 192);
			this.btnDemod.Name = "btnDemod";
			this.btnDemod.Size = new System.Drawing.Size(80, 24);
			this.btnDemod.TabIndex = 138;
			this.btnDemod.TabStop = false;
			this.btnDemod.Text = "UNKNOWN";
			this.btnDemod.UseVisualStyleBackColor = false;
			this.btnDemod.Click += new System.EventHandler(this.btnDemod_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel2.Location = new System.Drawing.Point(128, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(4, 48);
			this.panel2.TabIndex = 144;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel3.Location = new System.Drawing.Point(128, 72);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(84, 4);
			this.panel3.TabIndex = 145;
			// 
			// lblAGCBSetting
			// 
			this.lblAGCBSetting.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblAGCBSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCBSetting.ForeColor = System.Drawing.Color.Blue;
			this.lblAGCBSetting.Location = new System.Drawing.Point(8, 408);
			this.lblAGCBSetting.Name = "lblAGCBSetting";
			this.lblAGCBSetting.ReadOnly = true;
			this.lblAGCBSetting.Size = new System.Drawing.Size(52, 18);
			this.lblAGCBSetting.TabIndex = 151;
			this.lblAGCBSetting.TabStop = false;
			this.lblAGCBSetting.Text = "-50 dB/V";
			this.lblAGCBSetting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblAGCASetting
			// 
			this.lblAGCASetting.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblAGCASetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCASetting.ForeColor = System.Drawing.Color.Blue;
			this.lblAGCASetting.Location = new System.Drawing.Point(8, 368);
			this.lblAGCASetting.Name = "lblAGCASetting";
			this.lblAGCASetting.ReadOnly = true;
			this.lblAGCASetting.Size = new System.Drawing.Size(52, 18);
			this.lblAGCASetting.TabIndex = 150;
			this.lblAGCASetting.TabStop = false;
			this.lblAGCASetting.Text = "-50 dB/V";
			this.lblAGCASetting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblAGCB
			// 
			this.lblAGCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCB.Location = new System.Drawing.Point(12, 392);
			this.lblAGCB.Name = "lblAGCB";
			this.lblAGCB.Size = new System.Drawing.Size(40, 16);
			this.lblAGCB.TabIndex = 149;
			this.lblAGCB.Text = "AGC B";
			// 
			// lblAGCA
			// 
			this.lblAGCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCA.Location = new System.Drawing.Point(12, 352);
			this.lblAGCA.Name = "lblAGCA";
			this.lblAGCA.Size = new System.Drawing.Size(40, 16);
			this.lblAGCA.TabIndex = 148;
			this.lblAGCA.Text = "AGC A";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel6.Location = new System.Drawing.Point(204, 24);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(4, 416);
			this.panel6.TabIndex = 153;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel8.Location = new System.Drawing.Point(0, 16);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(4, 424);
			this.panel8.TabIndex = 155;
			// 
			// lblCombinerName
			// 
			this.lblCombinerName.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblCombinerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCombinerName.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.lblCombinerName.Location = new System.Drawing.Point(0, 0);
			this.lblCombinerName.Name = "lblCombinerName";
			this.lblCombinerName.Size = new System.Drawing.Size(208, 24);
			this.lblCombinerName.TabIndex = 156;
			this.lblCombinerName.Text = "Combiner";
			this.lblCombinerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel5.Location = new System.Drawing.Point(0, 436);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(204, 4);
			this.panel5.TabIndex = 157;
			// 
			// lblCmbLockStatus
			// 
			this.lblCmbLockStatus.BackColor = System.Drawing.Color.Red;
			this.lblCmbLockStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCmbLockStatus.Location = new System.Drawing.Point(140, 40);
			this.lblCmbLockStatus.Name = "lblCmbLockStatus";
			this.lblCmbLockStatus.Size = new System.Drawing.Size(56, 16);
			this.lblCmbLockStatus.TabIndex = 163;
			this.lblCmbLockStatus.Text = "UNLOCK";
			this.lblCmbLockStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblChan
			// 
			this.lblChan.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblChan.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChan.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.lblChan.Location = new System.Drawing.Point(168, 0);
			this.lblChan.Name = "lblChan";
			this.lblChan.Size = new System.Drawing.Size(36, 24);
			this.lblChan.TabIndex = 166;
			this.lblChan.Text = "CMB. X";
			this.lblChan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnBreakLock
			// 
			this.btnBreakLock.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnBreakLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBreakLock.Location = new System.Drawing.Point(94, 195);
			this.btnBreakLock.Name = "btnBreakLock";
			this.btnBreakLock.Size = new System.Drawing.Size(38, 20);
			this.btnBreakLock.TabIndex = 168;
			this.btnBreakLock.TabStop = false;
			this.btnBreakLock.Text = "Break";
			this.btnBreakLock.UseVisualStyleBackColor = false;
			this.btnBreakLock.Visible = false;
			this.btnBreakLock.Click += new System.EventHandler(this.btnBreakLock_Click);
			// 
			// lblSlave
			// 
			this.lblSlave.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSlave.Location = new System.Drawing.Point(64, 24);
			this.lblSlave.Name = "lblSlave";
			this.lblSlave.Size = new System.Drawing.Size(64, 16);
			this.lblSlave.TabIndex = 185;
			this.lblSlave.Text = "Slaved To:";
			this.lblSlave.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblSlave.Visible = false;
			// 
			// lblSlavedTo
			// 
			this.lblSlavedTo.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblSlavedTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSlavedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSlavedTo.ForeColor = System.Drawing.Color.Red;
			this.lblSlavedTo.Location = new System.Drawing.Point(61, 40);
			this.lblSlavedTo.Name = "lblSlavedTo";
			this.lblSlavedTo.Size = new System.Drawing.Size(63, 16);
			this.lblSlavedTo.TabIndex = 184;
			this.lblSlavedTo.Text = "None";
			this.lblSlavedTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSlavedTo.Visible = false;
			// 
			// lblOutput
			// 
			this.lblOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutput.ForeColor = System.Drawing.Color.Blue;
			this.lblOutput.Location = new System.Drawing.Point(137, 56);
			this.lblOutput.Name = "lblOutput";
			this.lblOutput.Size = new System.Drawing.Size(61, 12);
			this.lblOutput.TabIndex = 186;
			this.lblOutput.Text = "Combined";
			this.lblOutput.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnAGCBalance
			// 
			this.btnAGCBalance.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnAGCBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAGCBalance.ForeColor = System.Drawing.Color.Blue;
			this.btnAGCBalance.Location = new System.Drawing.Point(23, 144);
			this.btnAGCBalance.Name = "btnAGCBalance";
			this.btnAGCBalance.Size = new System.Drawing.Size(40, 24);
			this.btnAGCBalance.TabIndex = 192;
			this.btnAGCBalance.TabStop = false;
			this.btnAGCBalance.Text = "OFF";
			this.btnAGCBalance.UseVisualStyleBackColor = false;
			this.btnAGCBalance.Click += new System.EventHandler(this.btnAGCBalance_Click);
			// 
			// lblBalance
			// 
			this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBalance.Location = new System.Drawing.Point(12, 124);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(64, 20);
			this.lblBalance.TabIndex = 193;
			this.lblBalance.Text = "Balance";
			this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBalance.Visible = false;
			// 
			// lblFMDevFreq
			// 
			this.lblFMDevFreq.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblFMDevFreq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFMDevFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFMDevFreq.ForeColor = System.Drawing.Color.Blue;
			this.lblFMDevFreq.Location = new System.Drawing.Point(122, 137);
			this.lblFMDevFreq.Name = "lblFMDevFreq";
			this.lblFMDevFreq.Size = new System.Drawing.Size(72, 12);
			this.lblFMDevFreq.TabIndex = 208;
			this.lblFMDevFreq.Text = "3.5 MHz";
			this.lblFMDevFreq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDev
			// 
			this.lblDev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDev.Location = new System.Drawing.Point(110, 120);
			this.lblDev.Name = "lblDev";
			this.lblDev.Size = new System.Drawing.Size(95, 20);
			this.lblDev.TabIndex = 207;
			this.lblDev.Text = "Peak Deviation";
			this.lblDev.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblCmbZero
			// 
			this.lblCmbZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCmbZero.Location = new System.Drawing.Point(20, 120);
			this.lblCmbZero.Name = "lblCmbZero";
			this.lblCmbZero.Size = new System.Drawing.Size(64, 20);
			this.lblCmbZero.TabIndex = 212;
			this.lblCmbZero.Text = "CMB Zero";
			this.lblCmbZero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCmbZero.Visible = false;
			// 
			// btnCmbZero_CH2
			// 
			this.btnCmbZero_CH2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnCmbZero_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCmbZero_CH2.ForeColor = System.Drawing.Color.Blue;
			this.btnCmbZero_CH2.Location = new System.Drawing.Point(61, 138);
			this.btnCmbZero_CH2.Name = "btnCmbZero_CH2";
			this.btnCmbZero_CH2.Size = new System.Drawing.Size(39, 35);
			this.btnCmbZero_CH2.TabIndex = 214;
			this.btnCmbZero_CH2.TabStop = false;
			this.btnCmbZero_CH2.Text = "CH2 OFF";
			this.btnCmbZero_CH2.UseVisualStyleBackColor = false;
			this.btnCmbZero_CH2.Click += new System.EventHandler(this.btnCmbZero_CH2_Click);
			// 
			// btnCmbZero
			// 
			this.btnCmbZero.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnCmbZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCmbZero.ForeColor = System.Drawing.Color.Blue;
			this.btnCmbZero.Location = new System.Drawing.Point(7, 138);
			this.btnCmbZero.Name = "btnCmbZero";
			this.btnCmbZero.Size = new System.Drawing.Size(39, 35);
			this.btnCmbZero.TabIndex = 213;
			this.btnCmbZero.TabStop = false;
			this.btnCmbZero.Text = "CH1 OFF";
			this.btnCmbZero.UseVisualStyleBackColor = false;
			this.btnCmbZero.Click += new System.EventHandler(this.btnCmbZero_Click);
			// 
			// ctrlAGCB
			// 
			this.ctrlAGCB.ExtraSlopeIndex = "0";
			this.ctrlAGCB.FloodValue = 0;
			this.ctrlAGCB.Location = new System.Drawing.Point(64, 392);
			this.ctrlAGCB.MaxLabel = "-2.4V";
			this.ctrlAGCB.MeterText = "-11.99 V";
			this.ctrlAGCB.MidLabel = "-1.2V";
			this.ctrlAGCB.Name = "ctrlAGCB";
			this.ctrlAGCB.Size = new System.Drawing.Size(136, 38);
			this.ctrlAGCB.TabIndex = 210;
			this.ctrlAGCB.TabStop = false;
			// 
			// ctrlAGCA
			// 
			this.ctrlAGCA.ExtraSlopeIndex = "0";
			this.ctrlAGCA.FloodValue = 0;
			this.ctrlAGCA.Location = new System.Drawing.Point(64, 352);
			this.ctrlAGCA.MaxLabel = "-2.4V";
			this.ctrlAGCA.MeterText = "-11.99 V";
			this.ctrlAGCA.MidLabel = "-1.2V";
			this.ctrlAGCA.Name = "ctrlAGCA";
			this.ctrlAGCA.Size = new System.Drawing.Size(136, 36);
			this.ctrlAGCA.TabIndex = 209;
			this.ctrlAGCA.TabStop = false;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel7.Controls.Add(this.panel10);
			this.panel7.Controls.Add(this.panel9);
			this.panel7.Location = new System.Drawing.Point(106, 152);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(100, 4);
			this.panel7.TabIndex = 217;
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel10.Location = new System.Drawing.Point(0, 1);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(4, 24);
			this.panel10.TabIndex = 212;
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel9.Location = new System.Drawing.Point(-101, 21);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(105, 4);
			this.panel9.TabIndex = 93;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel1.Location = new System.Drawing.Point(106, 153);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(4, 24);
			this.panel1.TabIndex = 216;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel4.Location = new System.Drawing.Point(5, 173);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(105, 4);
			this.panel4.TabIndex = 215;
			// 
			// contextMenu_VideoMode
			// 
			this.contextMenu_VideoMode.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_VideoMode});
			// 
			// menuItem_VideoMode
			// 
			this.menuItem_VideoMode.Index = 0;
			this.menuItem_VideoMode.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_OFF,
            this.menuItem_ON});
			this.menuItem_VideoMode.Text = "Video Source Selector";
			// 
			// menuItem_OFF
			// 
			this.menuItem_OFF.Index = 0;
			this.menuItem_OFF.Text = "OFF";
			this.menuItem_OFF.Click += new System.EventHandler(this.menuItem_OFF_Click);
			// 
			// menuItem_ON
			// 
			this.menuItem_ON.Index = 1;
			this.menuItem_ON.Text = "ON";
			this.menuItem_ON.Click += new System.EventHandler(this.menuItem_ON_Click);
			// 
			// lblDeRandomizerState
			// 
			this.lblDeRandomizerState.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDeRandomizerState.ForeColor = System.Drawing.Color.Blue;
			this.lblDeRandomizerState.Location = new System.Drawing.Point(153, 204);
			this.lblDeRandomizerState.Name = "lblDeRandomizerState";
			this.lblDeRandomizerState.Size = new System.Drawing.Size(27, 12);
			this.lblDeRandomizerState.TabIndex = 509;
			this.lblDeRandomizerState.Text = "OFF";
			this.lblDeRandomizerState.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblDeRandomizer
			// 
			this.lblDeRandomizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDeRandomizer.Location = new System.Drawing.Point(144, 192);
			this.lblDeRandomizer.Name = "lblDeRandomizer";
			this.lblDeRandomizer.Size = new System.Drawing.Size(48, 17);
			this.lblDeRandomizer.TabIndex = 508;
			this.lblDeRandomizer.Text = "Drndmzr";
			this.lblDeRandomizer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbl_DataRateB
			// 
			this.lbl_DataRateB.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lbl_DataRateB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_DataRateB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_DataRateB.ForeColor = System.Drawing.Color.Blue;
			this.lbl_DataRateB.Location = new System.Drawing.Point(140, 309);
			this.lbl_DataRateB.Name = "lbl_DataRateB";
			this.lbl_DataRateB.Size = new System.Drawing.Size(61, 28);
			this.lbl_DataRateB.TabIndex = 524;
			this.lbl_DataRateB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_DataRateA
			// 
			this.lbl_DataRateA.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lbl_DataRateA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_DataRateA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_DataRateA.ForeColor = System.Drawing.Color.Blue;
			this.lbl_DataRateA.Location = new System.Drawing.Point(140, 251);
			this.lbl_DataRateA.Name = "lbl_DataRateA";
			this.lbl_DataRateA.Size = new System.Drawing.Size(61, 28);
			this.lbl_DataRateA.TabIndex = 523;
			this.lbl_DataRateA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDataRateB
			// 
			this.lblDataRateB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRateB.Location = new System.Drawing.Point(139, 281);
			this.lblDataRateB.Name = "lblDataRateB";
			this.lblDataRateB.Size = new System.Drawing.Size(62, 28);
			this.lblDataRateB.TabIndex = 522;
			this.lblDataRateB.Text = "Data Rate\"B\"";
			this.lblDataRateB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDataRateA
			// 
			this.lblDataRateA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRateA.Location = new System.Drawing.Point(139, 222);
			this.lblDataRateA.Name = "lblDataRateA";
			this.lblDataRateA.Size = new System.Drawing.Size(62, 28);
			this.lblDataRateA.TabIndex = 521;
			this.lblDataRateA.Text = "Data Rate\"A\"";
			this.lblDataRateA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ReadBackTmr
			// 
			this.ReadBackTmr.Interval = 3000;
			// 
			// chkAuto_IF_BW
			// 
			this.chkAuto_IF_BW.AutoSize = true;
			this.chkAuto_IF_BW.Enabled = false;
			this.chkAuto_IF_BW.Location = new System.Drawing.Point(16, 60);
			this.chkAuto_IF_BW.Name = "chkAuto_IF_BW";
			this.chkAuto_IF_BW.Size = new System.Drawing.Size(81, 17);
			this.chkAuto_IF_BW.TabIndex = 525;
			this.chkAuto_IF_BW.Text = "Auto IF BW";
			this.chkAuto_IF_BW.UseVisualStyleBackColor = true;
			this.chkAuto_IF_BW.CheckedChanged += new System.EventHandler(this.chkAuto_IF_BW_CheckedChanged);
			// 
			// contextMenu_PostDControls
			// 
			this.contextMenu_PostDControls.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_PostDControls,
            this.menuItem_RSSControls});
			// 
			// menuItem_PostDControls
			// 
			this.menuItem_PostDControls.Index = 0;
			this.menuItem_PostDControls.Text = "PostD Controls";
			this.menuItem_PostDControls.Click += new System.EventHandler(this.menuItem_PostDControls_Click);
			// 
			// menuItem_RSSControls
			// 
			this.menuItem_RSSControls.Index = 1;
			this.menuItem_RSSControls.Text = "RSS Controls";
			this.menuItem_RSSControls.Click += new System.EventHandler(this.menuItem_RSSControls_Click);
			// 
			// lblDemodInputSource
			// 
			this.lblDemodInputSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemodInputSource.ForeColor = System.Drawing.Color.Red;
			this.lblDemodInputSource.Location = new System.Drawing.Point(55, 176);
			this.lblDemodInputSource.Name = "lblDemodInputSource";
			this.lblDemodInputSource.Size = new System.Drawing.Size(54, 15);
			this.lblDemodInputSource.TabIndex = 526;
			this.lblDemodInputSource.Text = "(AUX.5)";
			this.lblDemodInputSource.Visible = false;
			// 
			// Combiner
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(208, 442);
			this.ControlBox = false;
			this.Controls.Add(this.lblDemodInputSource);
			this.Controls.Add(this.chkAuto_IF_BW);
			this.Controls.Add(this.lbl_DataRateB);
			this.Controls.Add(this.lbl_DataRateA);
			this.Controls.Add(this.lblDataRateB);
			this.Controls.Add(this.lblDataRateA);
			this.Controls.Add(this.lblDeRandomizerState);
			this.Controls.Add(this.lblDeRandomizer);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.btnCmbZero_CH2);
			this.Controls.Add(this.btnCmbZero);
			this.Controls.Add(this.lblCmbZero);
			this.Controls.Add(this.ctrlAGCB);
			this.Controls.Add(this.ctrlAGCA);
			this.Controls.Add(this.lblFMDevFreq);
			this.Controls.Add(this.lblDev);
			this.Controls.Add(this.lblBalance);
			this.Controls.Add(this.btnAGCBalance);
			this.Controls.Add(this.lblOutput);
			this.Controls.Add(this.lblSlave);
			this.Controls.Add(this.lblSlavedTo);
			this.Controls.Add(this.btnBreakLock);
			this.Controls.Add(this.lblAGCBSetting);
			this.Controls.Add(this.lblAGCASetting);
			this.Controls.Add(this.lblChan);
			this.Controls.Add(this.tabVideoCtrl);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.lblCombinerName);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.lblAGCB);
			this.Controls.Add(this.lblAGCA);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.lblDemod);
			this.Controls.Add(this.lblFMPol);
			this.Controls.Add(this.cboFMPol);
			this.Controls.Add(this.btnDemod);
			this.Controls.Add(this.pnlAGC);
			this.Controls.Add(this.lblCmbLock);
			this.Controls.Add(this.lblAGCZero);
			this.Controls.Add(this.btnAGCZero);
			this.Controls.Add(this.lblOutputMode);
			this.Controls.Add(this.cboOutputMode);
			this.Controls.Add(this.lblIFBW);
			this.Controls.Add(this.cboIFBW);
			this.Controls.Add(this.lblCmbLockStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.Name = "Combiner";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Combiner";
			this.Click += new System.EventHandler(this.Combiner_Click);
			this.tabVideoCtrl.ResumeLayout(false);
			this.tabVideo0.ResumeLayout(false);
			this.boxVideo0.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldrVideo0)).EndInit();
			this.tabVideo1.ResumeLayout(false);
			this.boxVideo1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldrVideo1)).EndInit();
			this.panel7.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region ReadBackTmrHandler

		/// <summary>
		/// Moves each control to the value the card last reported, but only where the two differ,
		/// and copies the shown value into Presets. The timer is restarted by every R* reply while
		/// bSystemUpdated is true, and stopped by user mouse or key presses on the controls. As a
		/// result, this runs 3000 ms after the replies stop, unless the user has begun an edit.
		/// </summary>
		public void ReadBackTmrHandler(object sender, EventArgs e)
		{
			// Stops the timer first, so one restart gives one pass.
			this.ReadBackTmr.Enabled = false;

			if (this.CurrentOutputMode != cboOutputMode.SelectedIndex)
			{
				// Unhooked so the reported value is not sent back to the card as a new command. An
				// out-of-range index throws, and the Presets line is skipped.
				this.cboOutputMode.SelectedIndexChanged -= new System.EventHandler(this.cboOutputMode_SelectedIndexChanged);
				try
				{
					this.cboOutputMode.SelectedIndex = CurrentOutputMode;
					this.Presets.OutputMode = cboOutputMode.SelectedIndex;
				}
				catch
				{
				}
				this.cboOutputMode.SelectedIndexChanged += new System.EventHandler(this.cboOutputMode_SelectedIndexChanged);
			}
			if (this.CurrentIFBW != cboIFBW.SelectedIndex)
			{
				this.cboIFBW.SelectedIndexChanged -= new System.EventHandler(this.cboIFBW_SelectedIndexChanged);
				try
				{
					this.cboIFBW.SelectedIndex = CurrentIFBW;
					this.Presets.IFBW = cboIFBW.SelectedIndex;
				}
				catch
				{
				}
				this.cboIFBW.SelectedIndexChanged += new System.EventHandler(this.cboIFBW_SelectedIndexChanged);
			}
			if (this.CurrentVideo0 != cboVideo0.SelectedIndex)
			{
				this.cboVideo0.SelectedIndexChanged -= new System.EventHandler(this.cboVideo0_SelectedIndexChanged);
				try
				{
					this.cboVideo0.SelectedIndex = CurrentVideo0;
					this.Presets.VideoBW0 = cboVideo0.SelectedIndex;
				}
				catch
				{
				}
				this.cboVideo0.SelectedIndexChanged += new System.EventHandler(this.cboVideo0_SelectedIndexChanged);
			}
			if (this.CurrentVideo1 != cboVideo1.SelectedIndex)
			{
				this.cboVideo1.SelectedIndexChanged -= new System.EventHandler(this.cboVideo1_SelectedIndexChanged);
				try
				{
					this.cboVideo1.SelectedIndex = CurrentVideo1;
					this.Presets.VideoBW1 = cboVideo1.SelectedIndex;
				}
				catch
				{
				}
				this.cboVideo1.SelectedIndexChanged += new System.EventHandler(this.cboVideo1_SelectedIndexChanged);
			}
			// Sliders are not unhooked, because their ValueChanged handlers only update Presets
			// and the percent label. Gain commands go out only on MouseUp and KeyUp.
			if (this.CurrentVideo0Gain != sldrVideo0.Value)
			{
				try
				{
					this.sldrVideo0.Value = CurrentVideo0Gain;
					this.Presets.VideoGain0 = sldrVideo0.Value;
				}
				catch
				{
				}
			}
			if (this.CurrentVideo1Gain != sldrVideo1.Value)
			{
				try
				{
					this.sldrVideo1.Value = CurrentVideo1Gain;
					this.Presets.VideoGain1 = sldrVideo1.Value;
				}
				catch
				{
				}
			}
			if (this.CurrentFMPOL != cboFMPol.SelectedIndex)
			{
				this.cboFMPol.SelectedIndexChanged -= new System.EventHandler(this.cboFMPol_SelectedIndexChanged);
				try
				{
					this.cboFMPol.SelectedIndex = CurrentFMPOL;
					this.Presets.VideoPol = cboFMPol.SelectedIndex;
				}
				catch
				{
				}
				this.cboFMPol.SelectedIndexChanged += new System.EventHandler(this.cboFMPol_SelectedIndexChanged);
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Title shown in the panel's header bar.
		/// </summary>
		public string CombinerName
		{
			get
			{
				return lblCombinerName.Text;
			}
			set
			{
				lblCombinerName.Text = value;
			}
		}

		/// <summary>
		/// Offset that CCOM commands carry; set from RCOM replies or by the owner.
		/// </summary>
		public int Offset_Value
		{
			get	
			{return intOffset_Value;}
			set
			{intOffset_Value = value;}
		}

		/// <summary>
		/// Shows or hides the slave markers and hooks this combiner to the commands of the
		/// combiner it follows. Only channels 1 and 2 set text. Other values show the label with
		/// its previous text; intChan must be a combiner that exists when boolSlaved is true.
		/// </summary>
		public void SlaveMode(bool boolSlaved, int intChan)
		{
			// The master's commands reach this combiner through the output timer's Slaving event.
			Creater.CmdOutput.Slaving -= new SlavingEventHandler(CmdOutput_Slaving);
			if (boolSlaved)
			{
				// intChan is 1-based, so Cmbr.1 is Creater.Cmbr[0].
				Combiner cmbrMaster = Creater.Cmbr[intChan - 1];
				SlaveAddress = new string[4] { cmbrMaster.CardAddress[0], cmbrMaster.CardAddress[1], cmbrMaster.CardAddress[2], cmbrMaster.CardAddress[3] };
				Creater.CmdOutput.Slaving += new SlavingEventHandler(CmdOutput_Slaving);
				this.lblSlave.Visible = true;
				this.lblSlavedTo.Visible = true;
				switch(intChan)
				{
					case 1:
						lblSlavedTo.Text = "Cmbr.1" ;
						break;
						 
					case 2:
						lblSlavedTo.Text = "Cmbr.2" ;
						break;

					default:
						break;
				}
			}
			else
			{
				this.lblSlave.Visible = false;
				this.lblSlavedTo.Visible = false;
			}
		}

		/// <summary>
		/// Shows which demod channel, 1 to 4, this panel follows. Unlike SlaveMode, it hooks no
		/// events, and switching off resets the text to "None".
		/// </summary>
		public void DmdSlaveMode(bool boolSlaved, int intChan)
		{
			if (boolSlaved)
			{
				this.lblSlave.Visible = true;
				this.lblSlavedTo.Visible = true;
				switch(intChan)
				{
					case 1:
						this.lblSlavedTo.Text = "Ch.1 Dmd" ;
						break;
						 
					case 2:
						this.lblSlavedTo.Text = "Ch.2 Dmd" ;
						break;

					case 3:
						this.lblSlavedTo.Text = "Ch.3 Dmd" ;
						break;

					case 4:
						this.lblSlavedTo.Text = "Ch.4 Dmd" ;
						break;

					default:
						break;
				}
			}
			else
			{
				this.lblSlave.Visible = false;
				this.lblSlavedTo.Text = "None";
				this.lblSlavedTo.Visible = false;
			}
		}

		/// <summary>
		/// Passes the flip setting straight to the card as a CFLP command.
		/// </summary>
		public void DataFlip(string strFlip)
		{
			CmdsOut.CFLP(strFlip);
		}

		/// <summary>
		/// Replaces or reads the master addresses that CmdOutput_Slaving filters on, without
		/// touching the event subscription.
		/// </summary>
		public string[] SlaveAddr
		{
			get
			{return SlaveAddress;}
			set
			{SlaveAddress = value;}
		}

		public bool FM_Only
		{
			get
			{
				return boolFM_Only;
			}
			set
			{
				boolFM_Only = value;
			}
		}

		/// <summary>
		/// Passing true hides the deviation readout, and false shows it.
		/// </summary>
		public void HideFMDeviation(bool bVisible)
		{
			this.lblFMDevFreq.Visible = !bVisible;
			this.lblDev.Visible = !bVisible;
		}
		#endregion

		#region CmdOutput_Slaving

		/// <summary>
		/// Copies a master combiner's commands onto this panel's own cards by pushing them into
		/// Creater.SyncdOutputCmdsQueue with the master's delay. A command is copied only when its
		/// address is one of the master's four addresses and its type is a C-command other than
		/// CVAL, or STRT or DONE.
		/// </summary>
		private void CmdOutput_Slaving(object sender, SlavingEventArgs e)
		{
			UserTypes.CommandType Cmd;

			string card = "0000";
			string CVALreset = "ZZZZ";
			string strQueue = "[0000ZZZZ000000]";
			string strData = "000000";

			// Re-posts to the UI thread, because Tag and CardAddress are read below.
			if (base.InvokeRequired)
			{
				SlavingEventHandler d = new SlavingEventHandler(CmdOutput_Slaving);
				this.BeginInvoke(d, new object[] { sender, e });
				return;
			}

			if(SlaveAddress[0] != e.Addr && SlaveAddress[1] != e.Addr && SlaveAddress[2] != e.Addr && SlaveAddress[3] != e.Addr)
				return;

			// Read-back replies, CVAL and anything not starting with C are dropped. STRT and DONE
			// pass, so the slave's configuring window follows the master's.
			if(e.CmdType == "CVAL" || (e.CmdType.Substring(0,1)!= "C" && e.CmdType != "STRT" && e.CmdType != "DONE"))
				return;

			// A STRT carrying PRESET is not copied.
			if(e.CmdType == "STRT" && e.CmdData == "PRESET")
				return;

			// The master's own two cards map onto this panel's entries 0 and 1, and the data goes
			// through unchanged.
			if(e.Addr == "0105" || e.Addr == "0205")
			{
					card = this.CardAddress[0];	
					strData = e.CmdData;
			}

			else if(e.Addr == "0109" || e.Addr == "0209")
			{
					card = this.CardAddress[1];	
					strData = e.CmdData;
			}

			else if(e.Addr == "0150" && this.Tag.ToString() != e.CmdData.Substring(2,1))
			{
					// The shared address 0150 is copied only when the instance digit in the third
					// data character is not this panel's. A command for index 0, such as "120345",
					// becomes "121000", and one for index 1 becomes "..0000". Any other digit
					// leaves strData at "000000".
					card = this.CardAddress[2];
					
					if(e.CmdData.Substring(2,1) == "0")
						strData = e.CmdData.Substring(0,2) + "1000";
					else if(e.CmdData.Substring(2,1) == "1")
						strData = e.CmdData.Substring(0,2) + "0000";
			}
			else if((e.Addr == "0160" || e.Addr == "0260") && e.CmdType == "CVGN" && e.CmdData.Substring(1,1) == "2")
			{
					// Only CVGN commands whose second data character is "2" are copied to entry 3.
					card = this.CardAddress[3];	
					strData = e.CmdData;
			}

			else
			{
				// Every other address is dropped.
				return;
			}

			// Queue entries take the form "[" + address + type + data + "]". For example, a master
			// CIFB "3" on 0105 becomes "[0205CIFB3]" for instance 1.
			strQueue = "[" + card + e.CmdType + strData + "]";
			Cmd = new UserTypes.CommandType(strQueue , e.Delay);
			Creater.SyncdOutputCmdsQueue.Enqueue(Cmd);

			// CGCZ and commands for the x60 card are not followed by a read-back.
			if(e.CmdType == "CGCZ")
				return;

			if((e.Addr.Substring(2,2)) == "60")
				return;

			// Every other copied command is followed by its read request: the C is replaced by R
			// and the data is six zeros. CIFB becomes "[0205RIFB000000]", and the reply then
			// updates the slave panel.
			CVALreset = "R" + e.CmdType.Substring(1,3);
			strQueue = "[" + card + CVALreset + "000000]";
			Cmd = new UserTypes.CommandType(strQueue , e.Delay);
			Creater.SyncdOutputCmdsQueue.Enqueue(Cmd);
		}

		#endregion

		#region myChassisSocket_Command

		/// <summary>
		/// Handles every reply seen on the chassis socket. It acts only on replies from this
		/// chassis and from this panel's card addresses, then dispatches on the four-letter command
		/// to update controls, Current* values and Presets. Each case catches its own parsing
		/// errors, so a malformed reply leaves the controls as they were.
		/// </summary>
		public void myChassisSocket_Command(object sender, CommandEventArgs e)
		{
			// Socket events arrive off the UI thread, so the call is re-posted through BeginInvoke
			// before any control is touched.
			if (this.InvokeRequired)
			{
				CommandEventHandler d = new CommandEventHandler(myChassisSocket_Command);
				this.BeginInvoke(d, new object[] { sender, e });
				return;
			}

			if(e.ChassisAddress == Creater.IPAddress)
			{
				int [] data = new int[6];
				double [] Voltage = new double[3];
				int i = 4;
				bool [] sign = new bool[3];

				// Only replies from CardAddress entries 0, 1, 2, 4, 5 or 6 get past this test.
				// Entry 3 is not checked.
				if (CardAddress[0] != e.Addr && CardAddress[1] != e.Addr && CardAddress[2] != e.Addr && CardAddress[4] != e.Addr && CardAddress[5] != e.Addr && CardAddress[6] != e.Addr)
					return;

				switch(e.Cmd)
				{
					// STRT from the combiner card opens the modal-like Configuring window and
					// disables the main form until DONE. Read-back restarts are suspended
					// meanwhile.
					case "STRT":
						if(CardAddress[0] != e.Addr)
							return;
						else
						{
							boolReadBackTmrON = false;

							if(Configuring != null && !Configuring.IsDisposed)
								Configuring.Dispose();

							int i1 = Convert.ToInt16(this.Tag) + 1;
							string bName = "Combiner";
							// btnCmbZero_Click starts with the CMBZRO tag, which is what gives the
							// window its " ZERO" title.
							if(e.CmdData == "CMBZRO")
								Configuring = new Configuring(Creater,bName + " " + i1.ToString() + " ZERO");
							else
								Configuring = new Configuring(Creater,bName + " " + i1.ToString());

							Configuring.MdiParent = Creater;
							// Each instance is placed 50 pixels lower and 20 pixels further right,
							// so two configuring windows do not sit on top of each other.
							Configuring.Top = (Creater.Height/2) - 175 + ((int)Tag*50);
							Configuring.Left = (Creater.Width/2) - 175 + ((int)Tag*20);
							Creater.Enabled = false;
							if(Creater.bool70MHzCard)
								Creater.RC100Window.Enabled = false;
						}
						break;

					// DONE undoes STRT: it re-enables the main form and restarts the read-back
					// countdown, so the controls catch up with values reported during configuring.
					case "DONE":
						if(CardAddress[0] != e.Addr)
							return;
						else
						{
							boolReadBackTmrON = true;
							// Disabling and then enabling a Forms timer restarts its full
							// interval.
							this.ReadBackTmr.Enabled = false;
							this.ReadBackTmr.Enabled = true;
							Creater.Enabled = true;
							if(Configuring != null && !Configuring.IsDisposed)
								Configuring.EndConfiguring();
							// Focus goes back to the main form's text box, which is also done
							// after each button click.
							Creater.textBox1.Select();
							if(Creater.bool70MHzCard)
								Creater.RC100Window.Enabled = true;
						}
						break;

                    // Input-source report. Instance 0 reads data character 2 and instance 1 reads
                    // character 5, and the character is mapped to the label text shown beside
                    // DEMOD. Unknown characters leave the label unchanged.
                    case "RMTX":
                        try
                        {
                            int j = 0;
                            if ((int)Tag == 0)
                                j = 2;
                            else if ((int)Tag == 1)
                                j = 5;

                            switch (e.CmdData.Substring(j, 1))
                            {
                                case "1":
                                    this.lblDemodInputSource.Text = "(CH.1)";
                                    break;

                                case "2":
                                    this.lblDemodInputSource.Text = "(CH.2)";
                                    break;

                                case "3":
                                    this.lblDemodInputSource.Text = "(CMB.1)";
                                    break;
                                case "A":
                                    this.lblDemodInputSource.Text = "(AUX.1)";
                                    break;
                                case "B":
                                    this.lblDemodInputSource.Text = "(AUX.2)";
                                    break;
                                case "C":
                                    this.lblDemodInputSource.Text = "(AUX.3)";
                                    break;

                                case "4":
                                    this.lblDemodInputSource.Text = "(CH.3)";
                                    break;

                                case "5":
                                    this.lblDemodInputSource.Text = "(CH.4)";
                                    break;

                                case "6":
                                    this.lblDemodInputSource.Text = "(CMB.2)";
                                    break;
                                case "D":
                                    this.lblDemodInputSource.Text = "(AUX.4)";
                                    break;
                                case "E":
                                    this.lblDemodInputSource.Text = "(AUX.5)";
                                    break;
                                case "F":
                                    this.lblDemodInputSource.Text = "(AUX.6)";
                                    break;
                            }
                        }
                        catch
                        {
                        }
                        break;
				    
					// Ticks ON for "1" and OFF for "0", matching what menuItem_ON_Click and
					// menuItem_OFF_Click set locally.
					case "RVMD":
						if(e.CmdData == "1")
						{
							menuItem_ON.Checked = true;
							menuItem_OFF.Checked = false;
						}
						else if(e.CmdData == "0")
						{
							menuItem_ON.Checked = false;
							menuItem_OFF.Checked = true;
						}
						break;

					// Lock and output report. The first character is 0 for unlock and 1 for lock.
					// When the data is two characters long, the second selects the output label: 0
					// for combined, and 1 or 2 for this instance's first or second channel.
					case "MAFL":

						try
						{
							if(e.CmdData.Substring(0,1) =="0")
							{
								if(e.CmdData.Length == 2)
								{
									switch(e.CmdData.Substring(1,1))
									{
										case "0":
											lblOutput.Text = "Combined";
											break;

										case "1":
											if((int)Tag == 0)
												lblOutput.Text = "Chan. 1";
											else if((int)Tag == 1)
												lblOutput.Text = "Chan. 3";
											break;

										case "2":
											if((int)Tag == 0)
												lblOutput.Text = "Chan. 2";
											else if((int)Tag == 1)
												lblOutput.Text = "Chan. 4";
											break;
									}
								}
								// Any unlock paints the status red, whatever the output.
								this.lblCmbLockStatus.BackColor = System.Drawing.Color.Red;
								this.lblCmbLockStatus.Text = "UNLOCK";
							}

							else if(e.CmdData.Substring(0,1) =="1")
							{
								if(e.CmdData.Length == 2)
								{
									switch(e.CmdData.Substring(1,1))
									{
										// Locked while combined is green. Locked on a single
										// channel is yellow.
										case "0":
											lblOutput.Text = "Combined";
											lblCmbLockStatus.BackColor = System.Drawing.Color.LawnGreen;
											this.lblCmbLockStatus.Text = "LOCK";
											break;

										case "1":
											if((int)Tag == 0)
											{
												lblOutput.Text = "Chan. 1";
												lblCmbLockStatus.BackColor = System.Drawing.Color.Yellow;
												this.lblCmbLockStatus.Text = "LOCK";
											}
											else if((int)Tag == 1)
											{
												lblOutput.Text = "Chan. 3";
												lblCmbLockStatus.BackColor = System.Drawing.Color.Yellow;
												this.lblCmbLockStatus.Text = "LOCK";
											}
											break;

										case "2":
											if((int)Tag == 0)
											{
												lblOutput.Text = "Chan. 2";
												lblCmbLockStatus.BackColor = System.Drawing.Color.Yellow;
												this.lblCmbLockStatus.Text = "LOCK";
											}
											else if((int)Tag == 1)
											{
												lblOutput.Text = "Chan. 4";
												lblCmbLockStatus.BackColor = System.Drawing.Color.Yellow;
												this.lblCmbLockStatus.Text = "LOCK";
											}
											break;
									}
								}
								else
								{
									// A lock reply that is not two characters long turns green
									// without touching the output label.
									lblCmbLockStatus.BackColor = System.Drawing.Color.LawnGreen;
									this.lblCmbLockStatus.Text = "LOCK";
								}
							}
						}
						catch
						{
						}
						break;

					// Output mode reply. Character 0 is the mode index and characters 1–4 are the
					// offset, the same layout that CCOM sends.
					case "RCOM":
						// While bSystemUpdated is true, each reply pushes the read-back tick
						// another 3000 ms away instead of changing the control directly.
						if(Creater.bSystemUpdated && boolReadBackTmrON == true)
						{
							ReadBackTmr.Enabled = false;
							ReadBackTmr.Enabled = true;
						}

						cboOutputMode.SelectedIndexChanged -= new EventHandler(this.cboOutputMode_SelectedIndexChanged);
						try
						{
							// Before the system is updated, the reply sets the combo at once.
							// Either way, CurrentOutputMode records it for ReadBackTmrHandler.
							if(!Creater.bSystemUpdated)
								cboOutputMode.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(0,1));
							CurrentOutputMode = Convert.ToInt16(e.CmdData.Substring(0,1));
							this.Presets.OutputMode = CurrentOutputMode;
						}
						catch
						{
						}
						cboOutputMode.SelectedIndexChanged += new EventHandler(this.cboOutputMode_SelectedIndexChanged);
						// Replies of five or more characters also carry the offset. "10025", for
						// example, gives mode 1 and offset 25.
						if(e.CmdData.Length >=5)
						{
							try
							{
								intOffset_Value = Convert.ToInt16(e.CmdData.Substring(1,4));
								this.Presets.Offset = intOffset_Value;
							}
							catch
							{
							}
						}
						break;

					// AM filter frequency reply. It is stored in Presets only, and a non-numeric
					// reply throws out of this handler.
					case "RAMF":
						this.Presets.AMFilterFreq = Convert.ToDecimal(e.CmdData);
						break;

					// IF bandwidth reply. It follows the same pattern as RCOM: set the combo
					// before the system is updated, and otherwise only record CurrentIFBW and
					// restart the timer.
					case "RIFB":
						if(Creater.bSystemUpdated  && boolReadBackTmrON == true)
						{
							ReadBackTmr.Enabled = false;
							ReadBackTmr.Enabled = true;
						}

						cboIFBW.SelectedIndexChanged -= new EventHandler(this.cboIFBW_SelectedIndexChanged);
						try
						{
							if(!Creater.bSystemUpdated)
								cboIFBW.SelectedIndex =Convert.ToInt16(e.CmdData);
							CurrentIFBW = Convert.ToInt16(e.CmdData);
							this.Presets.IFBW = CurrentIFBW;
						}
						catch
						{
						}
						cboIFBW.SelectedIndexChanged += new EventHandler(this.cboIFBW_SelectedIndexChanged);
						break;

					// Demod lock colouring for btnDemod. FM and GMSK are skipped, and
					// Demod_DemodFormat resets the colour for those modes.
					case "RLCK":
						try
						{
							if(Demod.DemodMode != "FM" && Demod.DemodMode != "GMSK")
							{
								if(e.CmdData.Length > 1)
								{
									// For these two modes only the first character counts: "1" is
									// green, and anything else is red.
									if(Demod.DemodMode == "Multi-h CPM" || Demod.DemodMode == "PM/PSK")
									{
										if(e.CmdData.Substring(0,1) == "1")
											btnDemod.BackColor = System.Drawing.Color.LawnGreen;
										else
											btnDemod.BackColor = System.Drawing.Color.Red;

									}
									else
									{

										// Otherwise two flags are read. "11" is green, "10" is
										// yellow, and anything else is red.
										if(e.CmdData.Substring(0,1) =="1" && e.CmdData.Substring(1,1) == "1")
										{
											btnDemod.BackColor = System.Drawing.Color.LawnGreen;
										}
										else if(e.CmdData.Substring(0,1) =="1" && e.CmdData.Substring(1,1) == "0")
										{
											btnDemod.BackColor = System.Drawing.Color.Yellow;
										}
										else
										{
											btnDemod.BackColor = System.Drawing.Color.Red;
										}
									}
								}
								else
								{
									// Single-character replies: "1" is green and "0" is red. Any
									// other value keeps the current colour.
									if(e.CmdData == "0")
									{
										btnDemod.BackColor = System.Drawing.Color.Red;
									}
									else if(e.CmdData == "1")
									{
										btnDemod.BackColor = System.Drawing.Color.LawnGreen;
									}
								}
							}
						}
						catch
						{
						}
						break;

					// Video polarity reply, handled like RIFB.
					case "RVPL":
						if(Creater.bSystemUpdated && boolReadBackTmrON == true)
						{
							ReadBackTmr.Enabled = false;
							ReadBackTmr.Enabled = true;
						}

						cboFMPol.SelectedIndexChanged -= new EventHandler(this.cboFMPol_SelectedIndexChanged);
						try
						{
							if(!Creater.bSystemUpdated)
								cboFMPol.SelectedIndex = Convert.ToInt16(e.CmdData);
							CurrentFMPOL = Convert.ToInt16(e.CmdData);
							this.Presets.VideoPol = cboFMPol.SelectedIndex;
						}
						catch
						{
						}
						cboFMPol.SelectedIndexChanged += new EventHandler(this.cboFMPol_SelectedIndexChanged);
						break;

					// Video bandwidth reply. Two characters set cboVideo0 only. Four characters
					// are two 2-digit indexes, so "0312" gives Analog A index 3 and Analog B index
					// 12.
					case "RVBW":
						if(Creater.bSystemUpdated && boolReadBackTmrON == true)
						{	
							ReadBackTmr.Enabled = false;
							ReadBackTmr.Enabled = true;
						}

						cboVideo0.SelectedIndexChanged -= new EventHandler(this.cboVideo0_SelectedIndexChanged);
						cboVideo1.SelectedIndexChanged -= new EventHandler(this.cboVideo1_SelectedIndexChanged);
						try
						{
							if(e.CmdData.Length == 2)
							{
								if(!Creater.bSystemUpdated)
									cboVideo0.SelectedIndex = Convert.ToInt16(e.CmdData);
								CurrentVideo0 = Convert.ToInt16(e.CmdData);
								this.Presets.VideoBW0 = cboVideo0.SelectedIndex;
							}
							else if(e.CmdData.Length == 4)
							{
								if(!Creater.bSystemUpdated)
								{
									cboVideo0.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(0,2));	
									cboVideo1.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(2,2));	
								}
								CurrentVideo0 = Convert.ToInt16(e.CmdData.Substring(0,2));
								CurrentVideo1 = Convert.ToInt16(e.CmdData.Substring(2,2));
								this.Presets.VideoBW0 = cboVideo0.SelectedIndex;
								this.Presets.VideoBW1 = cboVideo1.SelectedIndex;
							}
						}
						catch
						{
						}
						cboVideo0.SelectedIndexChanged += new EventHandler(this.cboVideo0_SelectedIndexChanged);
						cboVideo1.SelectedIndexChanged += new EventHandler(this.cboVideo1_SelectedIndexChanged);
						break;

					// Video gain reply made of 3-digit values. "128064" sets Analog A to 128 and
					// Analog B to 64, and shorter replies set Analog A only. A value above the
					// slider's Maximum throws and is caught, which also skips the Current and
					// Presets updates.
					case "RVGN":
						try
						{
							if(Creater.bSystemUpdated && boolReadBackTmrON == true)
							{
								ReadBackTmr.Enabled = false;
								ReadBackTmr.Enabled = true;
							}

							if(e.CmdData.Length == 6)
							{
								if(!Creater.bSystemUpdated)
								{
									sldrVideo1.Value = (int)(Convert.ToInt16(e.CmdData.Substring(3,3)));
									sldrVideo0.Value = (int)(Convert.ToInt16(e.CmdData.Substring(0,3)));
								}
								CurrentVideo1Gain = Convert.ToInt16(e.CmdData.Substring(3,3));
								CurrentVideo0Gain = Convert.ToInt16(e.CmdData.Substring(0,3));

								this.Presets.VideoGain0 = sldrVideo0.Value;
								this.Presets.VideoGain1 = sldrVideo1.Value;
							}
							else
							{

								if(!Creater.bSystemUpdated)
									sldrVideo0.Value = (int)(Convert.ToInt16(e.CmdData.Substring(0,3)));
								CurrentVideo0Gain = Convert.ToInt16(e.CmdData.Substring(0,3));

								this.Presets.VideoGain0 = sldrVideo0.Value;
							}
						}
						catch
						{
						}
						break;

					// De-randomizer state. "0" shows OFF and "1" shows ON.
					case "RDSC":
						try
						{

							if(e.CmdData == "0")
							{
								this.lblDeRandomizerState.Text = "OFF";
							}
							else if(e.CmdData == "1")
							{
								this.lblDeRandomizerState.Text = "ON";
							}
						}
						catch
						{
						}
						break;
					// Register read. Only the "23" register is handled. Its next four characters
					// are a hex value divided by 32768, for example "4000" = 16384 gives 0.5.
					case "RDRG":
						try
						{
							string strDMDMRate = e.CmdData.Substring(0,2);
							switch(strDMDMRate)
							{
								case "23":
									try 
									{
										string strDataRate = e.CmdData.Substring(2,4);
										short int16DataRate = 0;

										int16DataRate = System.Int16.Parse(strDataRate, System.Globalization.NumberStyles.HexNumber);

										decimal decSymbolRate = System.Convert.ToDecimal(int16DataRate) / 32768;
								
										decimal decLegacyRate = 0;
										// LegacyRateA is scaled by its last letter: M or m means
										// times 1,000,000, and K or k means times 1000. "10M"
										// gives 10,000,000, so 0.5 shows as 5 MHz of deviation.
										switch(Demod.LegacyRateA.Substring(Demod.LegacyRateA.Length - 1, 1))
										{
											case "M":
												decLegacyRate = 1000000 * System.Convert.ToDecimal(Demod.LegacyRateA.Substring(0, Demod.LegacyRateA.Length - 1));
												break;
											case "m":
												decLegacyRate = 1000000 * System.Convert.ToDecimal(Demod.LegacyRateA.Substring(0, Demod.LegacyRateA.Length - 1));
												break;
											case "K":
												decLegacyRate = 1000 * System.Convert.ToDecimal(Demod.LegacyRateA.Substring(0, Demod.LegacyRateA.Length - 1));
												break;
											case "k":
												decLegacyRate = 1000 * System.Convert.ToDecimal(Demod.LegacyRateA.Substring(0, Demod.LegacyRateA.Length - 1));
												break;
											default:
												decLegacyRate = System.Convert.ToDecimal(Demod.LegacyRateA);
												break;
										}

										// In Trellis FM the ratio is also the mod index. It goes
										// to Demod.Deviation and is shown as a percent in
										// lbl_DataRateB. Plain FM shows only the deviation, and
										// only from mpu version 157.
										if (Demod.DemodMode == "Trellis FM")
										{
											Demod.Deviation = decSymbolRate;
											lbl_DataRateB.Text = decSymbolRate.ToString("P02");
											lblFMDevFreq.Text = System.Math.Round(decSymbolRate*decLegacyRate/1000000, 3).ToString() + " MHz";

										}
										else if ((Demod.DemodMode == "FM") && (Demod.ver_mpu >= 157))
										{
											lblFMDevFreq.Text = System.Math.Round(decSymbolRate * decLegacyRate / 1000000, 3).ToString() + " MHz";
										}
										else
										{
											lbl_DataRateB.Text = "";
											lblFMDevFreq.Text = "";
										}
									}
									catch 
									{
									}
									break;
							}
						}
						catch
						{
						}
						break;

					// Combiner zero report. With three or more characters, the third picks channel
					// 1 ("0") or channel 2 ("1"), and the first two are "ON" or "OF". Shorter
					// replies drive the channel 1 button with plain ON or OFF text.
					case "CZRO":
						try
						{
							if(e.CmdData.Length > 2)
							{
								if(e.CmdData.Substring(2,1)== "0")
								{
									if(e.CmdData.Substring(0,2) == "ON")
									{
										boolCmbZero = true;
										btnCmbZero.BackColor = System.Drawing.Color.LawnGreen;
										btnCmbZero.Text = "ON CH1";
									}
									else if(e.CmdData.Substring(0,2) == "OF")
									{
										boolCmbZero = false;
										btnCmbZero.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
										btnCmbZero.Text = "OFF CH1";
									}
								}
								else if(e.CmdData.Substring(2,1)== "1")
								{
									if(e.CmdData.Substring(0,2) == "ON")
									{
										boolCmbZero_CH2 = true;
										btnCmbZero_CH2.BackColor = System.Drawing.Color.LawnGreen;
										btnCmbZero_CH2.Text = "ON CH2";
									}
									else if(e.CmdData.Substring(0,2) == "OF")
									{
										boolCmbZero_CH2 = false;
										btnCmbZero_CH2.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
										btnCmbZero_CH2.Text = "OFF CH2";
									}
								}
							}
							else
							{
								if(e.CmdData.Substring(0,2) == "ON")
								{
									boolCmbZero = true;
									btnCmbZero.BackColor = System.Drawing.Color.LawnGreen;
									btnCmbZero.Text = "ON";
								}
								else if(e.CmdData.Substring(0,2) == "OF")
								{
									boolCmbZero = false;
									btnCmbZero.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
									btnCmbZero.Text = "OFF";
								}
							}
							// Presets keeps only the channel 1 state.
							this.Presets.CMBZero = boolCmbZero;
						}
						catch
						{
						}
						// A Done is sent after every CZRO reply, closing the configuring step that
						// btnCmbZero_Click opened with Start.
						CmdsOut.Done(CardAddress[0]);
						break;

					// AGC slope report. From the shared 0150 card it applies only when data
					// character 4 is this instance. Meter A takes characters 0 and 2, and meter B
					// takes characters 1 and 3.
					case "RTRK":
						try
						{
							if(e.Addr == "0150")
							{
								if(Convert.ToInt16(e.CmdData.Substring(4,1)) == (int)Tag)
								{
									lblAGCASetting.Text = this.ctrlAGCA.AGCSettings(e.CmdData.Substring(0,1),e.CmdData.Substring(2,1));
									lblAGCBSetting.Text = this.ctrlAGCB.AGCSettings(e.CmdData.Substring(1,1),e.CmdData.Substring(3,1));
								}
							}
							else if(e.Addr == "0105" || e.Addr == "0205")
							{	
								lblAGCASetting.Text = this.ctrlAGCA.AGCSettings(e.CmdData.Substring(0,1),e.CmdData.Substring(2,1));
								lblAGCBSetting.Text = this.ctrlAGCB.AGCSettings(e.CmdData.Substring(1,1),e.CmdData.Substring(3,1));
							}
						}
						catch
						{
						}
						break;

					// AGC zero report. A two-character reply always applies. A longer one applies
					// only when its third character is this instance.
					case "CGCZ":
						try
						{
							if(e.CmdData.Length == 2)
							{
								if(e.CmdData.Substring(0,2) == "ON")
								{
									boolZero = true;
									btnAGCZero.BackColor = System.Drawing.Color.LawnGreen;
									btnAGCZero.Text = "ON" ;
								}
								else if(e.CmdData.Substring(0,2) == "OF")
								{
									boolZero = false;
									btnAGCZero.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
									btnAGCZero.Text = "OFF" ;

								}
							}
							else if(e.CmdData.Substring(2,1) == Tag.ToString())
							{
								if(e.CmdData.Substring(0,2) == "ON")
								{
									boolZero = true;
									btnAGCZero.BackColor = System.Drawing.Color.LawnGreen;
									btnAGCZero.Text = "ON" ;
								}
								else if(e.CmdData.Substring(0,2) == "OF")
								{
									boolZero = false;
									btnAGCZero.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
									btnAGCZero.Text = "OFF" ;
								}
							}
							this.Presets.AGCZero = boolZero;
						}
						catch
						{
						}
						break;

					// Converts three packed readings from the shared 0150 card. Each pair of
					// characters is a control character followed by a low byte.
					case "RADC":
						try
						{
							if(e.Addr == "0150")
							{
								data[0] = Convert.ToChar(e.CmdData.Substring(0,1));
								data[1] = Convert.ToChar(e.CmdData.Substring(1,1));
								data[2] = Convert.ToChar(e.CmdData.Substring(2,1));
								data[3] = Convert.ToChar(e.CmdData.Substring(3,1));
								data[4] = Convert.ToChar(e.CmdData.Substring(4,1));
								data[5] = Convert.ToChar(e.CmdData.Substring(5,1));

								for(int i1 = 0; i1 < 6; i1 +=2)
								{
									// Bit 0x20 in the control character forces the low byte to
									// zero. Bit 0x04 marks the reading as negative.
									if(Convert.ToBoolean(data[i1] & 0x20))
										data[i1 + 1] = 0;
									
									if(Convert.ToBoolean(data[i1] & 0x4))
										sign[i1/2] = true;
									else
										sign[i1/2] = false;
									
									// Bits 0x18 give a selector from 0 to 3. Since the loop
									// overwrites i, the switch below sees the selector of the
									// third pair.
									switch(data[i1] & 0x18)
									{
										case 0x00:
											i = 0;
											break;

										case 0x08:
											i = 1;
											break;

										case 0x10:
											i = 2;
											break;

										case 0x18:
											i = 3;
											break;
									}

									// The low two bits of the control character and the low byte
									// form a 10-bit value, which is multiplied by 4. For example,
									// 'A' (0x41) followed by '0' (0x30) gives (1*256+48)*4 = 1216,
									// and 1216*0.0029296875 = 3.5625, which rounds to 3.56 and is
									// shown as about 3.58 after the +0.02.
									Voltage[i1/2] = ((data[i1]&3) * 256 + data[i1 + 1]) * 4;

									if(sign[i1/2])
									{
										// Negative readings are turned back through 12-bit two's
										// complement. 'G' (0x47) followed by '0' gives 3264, then
										// (~3264 & 0xFFF) + 1 = 832, which becomes 2.4375, rounds
										// to 2.44, and shows as -2.42.
										Voltage[i1/2] = Convert.ToDouble(~(int)Voltage[i1/2]&0xFFF) + 1;
										Voltage[i1/2] = Convert.ToDouble(Voltage[i1/2]) * 0.0029296875;
										Voltage[i1/2] = Math.Round(Voltage[i1/2],2);
										Voltage[i1/2] *= -1;
										Voltage[i1/2] += 0.02;
									}
									else
									{
										Voltage[i1/2] = Convert.ToDouble(Voltage[i1/2]) * 0.0029296875;
										Voltage[i1/2] = Math.Round(Voltage[i1/2],2);
										Voltage[i1/2] += 0.02;
									}
								}

								// Selector 0 feeds instance 0's meters and selector 2 feeds
								// instance 1's. Other selectors change nothing.
								switch(i)
								{
									case 0:
										if((int)Tag == 0)
										{
											this.ctrlAGCA.MeterText = Voltage[0] + " V";
											this.ctrlAGCA.FloodValue = Voltage[0];
											this.ctrlAGCB.MeterText = Voltage[1] + " V";
											this.ctrlAGCB.FloodValue = Voltage[1];
										}
										break;

									case 2:
										if((int)Tag == 1)
										{
											this.ctrlAGCA.MeterText = Voltage[0] + " V";
											this.ctrlAGCA.FloodValue = Voltage[0];
											this.ctrlAGCB.MeterText = Voltage[1] + " V";
											this.ctrlAGCB.FloodValue = Voltage[1];
										}
										break;

									default:
										break;
								}

							}
						}
						catch
						{
						}
						break;

					// Balance report. "ON" or "OF" sets boolBalance, which decides what the next
					// button click sends.
					case "CBAL":
						try
						{
							if(e.CmdData.Substring(0,2) == "ON")
							{
								boolBalance = true;
								btnAGCBalance.BackColor = System.Drawing.Color.LawnGreen;
								btnAGCBalance.Text = "ON" ;
							}
							else if(e.CmdData.Substring(0,2) == "OF")
							{
								boolBalance = false;
								btnAGCBalance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
								btnAGCBalance.Text = "OFF" ;

							}
						}
						catch
						{
						}
						break;

					// FM deviation report. The first character must be this instance plus 5, and
					// the rest divided by 1000 gives MHz: "53500" shows 3.5 MHz on instance 0.
					// Trellis FM is skipped because RDRG fills the label then.
					case "RFMD":
						try
						{
							if(e.CmdData.Substring(0,1) == ((Convert.ToInt16(Tag)) + 5).ToString())
							{
								if(Demod.DemodMode != "Trellis FM")
									lblFMDevFreq.Text = ((Convert.ToDecimal(e.CmdData.Substring(1)))/1000).ToString()  + " MHz";
							}
						}
						catch
						{
						}
						break;

					// Each instance takes only its own report, divides it by 1000 and rounds to
					// two places, so "1987" shows as 1.99 V on both labels.
					case "RVC1":
						if((Convert.ToInt16(Tag) + 1) == 1)
						{
							try
							{
								lblVideo0PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData)/1000,2) + " V";
								lblVideo1PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData)/1000,2) + " V";
							}
							catch
							{
							}
						}
						break;

					case "RVC2":
						if((Convert.ToInt16(Tag) + 1) == 2)
						{
							try
							{
								lblVideo0PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData)/1000,2) + " V";
								lblVideo1PtoP.Text = Math.Round(Convert.ToDecimal(e.CmdData)/1000,2) + " V";
							}
							catch
							{
							}
						}
						break;

					// AGC voltage reports. A1 and B1 feed instance 0, A2 and B2 feed instance 1,
					// and each value is scaled like RVC1.
					case "RCA1":
						if((int)Tag == 0)
						{
							try
							{
								this.ctrlAGCA.MeterText = Math.Round(Convert.ToDecimal(e.CmdData)/1000,2) + " V";
								this.ctrlAGCA.FloodValue = Math.Round(Convert.ToDouble(e.CmdData)/1000,2);
							}
							catch
							{
							}
						}
						break;

					case "RCB1":
						if((int)Tag == 0)
						{
							try
							{
								this.ctrlAGCB.MeterText = Math.Round(Convert.ToDecimal(e.CmdData)/1000,2) + " V";
								this.ctrlAGCB.FloodValue = Math.Round(Convert.ToDouble(e.CmdData)/1000,2);
							}
							catch
							{
							}
						}
						break;

					case "RCA2":
						if((int)Tag == 1)
						{
							try
							{
								this.ctrlAGCA.MeterText = Math.Round(Convert.ToDecimal(e.CmdData)/1000,2) + " V";
								this.ctrlAGCA.FloodValue = Math.Round(Convert.ToDouble(e.CmdData)/1000,2);
							}
							catch
							{
							}
						}
						break;
						
					case "RCB2":
						if((int)Tag == 1)
						{
							try
							{
								this.ctrlAGCB.MeterText = Math.Round(Convert.ToDecimal(e.CmdData)/1000,2) + " V";
								this.ctrlAGCB.FloodValue = Math.Round(Convert.ToDouble(e.CmdData) / 1000, 2);
							}
							catch
							{
							}
						}
						break;
					// Control flags, read as hex. Bit 0 is Auto IF BW. The check box stays
					// disabled until the first such reply and is unhooked while it is set, so no
					// CFLG goes back.
					case "RFLG":
						this.chkAuto_IF_BW.Enabled = true;
						this.chkAuto_IF_BW.CheckedChanged -= new System.EventHandler(this.chkAuto_IF_BW_CheckedChanged);
						try
						{
							if ((System.Convert.ToUInt32(e.CmdData, 16) & 0x0001) > 0)
							{
								this.chkAuto_IF_BW.Checked = true;
								this.cboIFBW.Enabled = false;
								this.Presets.AutoIF = true;
							}
							else
							{
								this.chkAuto_IF_BW.Checked = false;
								this.cboIFBW.Enabled = true;
								this.Presets.AutoIF = false;
							}
						}
						catch
						{
						}
						this.chkAuto_IF_BW.CheckedChanged += new System.EventHandler(this.chkAuto_IF_BW_CheckedChanged);
						break;
					default:
						break;
				}
			}
		}

		#endregion

		#region Demod_DemodFormat

		/// <summary>
		/// Reconfigures the panel when the demod reports its format. The mode name goes on
		/// btnDemod, and each mode chooses which video boxes, polarity, break-lock and deviation or
		/// data-rate readouts are visible. Modes not listed leave the controls as they were.
		/// </summary>
		private void Demod_DemodFormat(object sender, DemodEventArgs e)
		{
			if(base.InvokeRequired)
			{
				DemodEventHandler d = new DemodEventHandler(Demod_DemodFormat);
				this.BeginInvoke(d, new object[] {sender, e});
				return;
			}

			// With the 70 MHz card present, the panel ignores demod format changes.
			if(Creater.bool70MHzCard)
				return;
			// "NONE" marks a panel with no demod card. It is kept, so the switch then falls to its
			// default case.
			if(btnDemod.Text != "NONE")
				btnDemod.Text = e.DemodMode;
			switch (btnDemod.Text)
			{
				// FM and GMSK show the Analog A box unless a Semco-type demod reports a non-analog
				// signal. The button colour is reset because RLCK leaves these modes alone, and a
				// stale lock colour would otherwise remain.
				case "FM" :
				case "GMSK" :

				if(IsDemodSemco)
				{
					if(e.Analog)
					{
						boxVideo0.Visible = true;
						boxVideo1.Visible = false;
						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					}
					else
					{
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
				}
				else
				{
					boxVideo0.Visible = true;
					boxVideo1.Visible = false;
					lblFMPol.Visible = true;
					cboFMPol.Visible = true;
				}
				btnBreakLock.Visible = false;
				if(Creater.bCMMCardInstalled)
				{
					lblVideo1PtoP.Visible = false;
					if(!Creater.NamingWindow.SysNames.HideCmbDev)
					{
						lblDev.Visible = true;
						lblFMDevFreq.Visible = true;
					}
				}

				btnDemod.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
					break;
				
				// PSK-S/C hides every video and polarity control and the deviation readout.
				case "PSK-S/C" :						
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
					
					btnBreakLock.Visible = false;
					if(Creater.bCMMCardInstalled)
					{
						lblVideo1PtoP.Visible = false;
						if(!Creater.NamingWindow.SysNames.HideCmbDev)
						{
							lblDev.Visible = false;
							lblFMDevFreq.Visible = false;
						}
					}
					
					lbl_DataRateB.Visible = false;
					lblDataRateB.Visible = false;
					break;
			
				// Trellis FM reuses the second readout for the mod index that RDRG computes, which
				// is why its label text changes here.
				case "Trellis FM" :
				
				if(IsDemodSemco)
				{
					if(e.Analog)
					{
						boxVideo0.Visible = true;
						boxVideo1.Visible = false;
						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					}
					else
					{
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
				}
				else
				{
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
				}
				btnBreakLock.Visible = true;
				if(Creater.bCMMCardInstalled)
				{
					lblVideo1PtoP.Visible = false;
					if(!Creater.NamingWindow.SysNames.HideCmbDev)
					{
						lblDev.Visible = true;
						lblFMDevFreq.Visible = true;
					}
				}

				lbl_DataRateB.Visible = true;
				lblDataRateB.Text = "Mod Index";
				lblDataRateB.Visible = true;
					break;

				// PM shows the Analog A box on analog signals, with polarity only on Semco-type
				// cards.
				case "PM" :

				if(e.Analog)
				{
					boxVideo0.Visible = true;
					boxVideo1.Visible = false;
					if(IsDemodSemco)
					{
						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					}
					else
					{
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
				}
				else
				{
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
				}
				btnBreakLock.Visible = true;
				if(Creater.bCMMCardInstalled)
				{
					lblVideo1PtoP.Visible = false;
					if(!Creater.NamingWindow.SysNames.HideCmbDev)
					{
						lblDev.Visible = false;
						lblFMDevFreq.Visible = false;
					}
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
					break;

				// BPSK on an analog signal shows Analog A on Semco-type cards and Analog B on the
				// others. With a CMM card, the Analog B peak-to-peak label is shown as well.
				case "BPSK" :

				if(e.Analog)
				{
					if(IsDemodSemco)
					{
						boxVideo0.Visible = true;
						boxVideo1.Visible = false;
						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					}
					else
					{
						boxVideo0.Visible = false;
						boxVideo1.Visible = true;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
				}
				else
				{
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
				}
				btnBreakLock.Visible = true;
				if(Creater.bCMMCardInstalled)
				{
					lblVideo1PtoP.Visible = true;
					if(!Creater.NamingWindow.SysNames.HideCmbDev)
					{
						lblDev.Visible = false;
						lblFMDevFreq.Visible = false;
					}
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
					break;

				// The QPSK group shows both video boxes on analog signals. AQPSK and AUQPSK also
				// show the second data rate.
				case "QPSK" :

				if(e.Analog)
				{
					boxVideo0.Visible = true;
					boxVideo1.Visible = true;
					if(IsDemodSemco)
					{
						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					}
					else
					{
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
				}
				else
				{
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
				}
				btnBreakLock.Visible = true;
				if(Creater.bCMMCardInstalled)
				{
					lblVideo1PtoP.Visible = false;
					if(!Creater.NamingWindow.SysNames.HideCmbDev)
					{
						lblDev.Visible = false;
						lblFMDevFreq.Visible = false;
					}
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
					break;

				case "UQPSK" :

				if(e.Analog)
				{
					boxVideo0.Visible = true;
					boxVideo1.Visible = true;
					if(IsDemodSemco)
					{
						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					}
					else
					{
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
				}
				else
				{
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
				}
				btnBreakLock.Visible = true;
				if(Creater.bCMMCardInstalled)
				{
					lblVideo1PtoP.Visible = false;
					if(!Creater.NamingWindow.SysNames.HideCmbDev)
					{
						lblDev.Visible = false;
						lblFMDevFreq.Visible = false;
					}
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
					break;

				case "AQPSK" :

				if(e.Analog)
				{
					boxVideo0.Visible = true;
					boxVideo1.Visible = true;
					if(IsDemodSemco)
					{
						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					}
					else
					{
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
				}
				else
				{
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
				}
				btnBreakLock.Visible = true;
				if(Creater.bCMMCardInstalled)
				{
					lblVideo1PtoP.Visible = false;
					if(!Creater.NamingWindow.SysNames.HideCmbDev)
					{
						lblDev.Visible = false;
						lblFMDevFreq.Visible = false;
					}
				}
				lbl_DataRateB.Visible = true;
				lblDataRateB.Text = "Data Rate \"B\"";
				lblDataRateB.Visible = true;
					break;

				case "AUQPSK" :

				if(e.Analog)
				{
					boxVideo0.Visible = true;
					boxVideo1.Visible = true;
					if(IsDemodSemco)
					{
						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					}
					else
					{
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
				}
				else
				{
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
				}
				btnBreakLock.Visible = true;
				if(Creater.bCMMCardInstalled)
				{
					lblVideo1PtoP.Visible = false;
					if(!Creater.NamingWindow.SysNames.HideCmbDev)
					{
						lblDev.Visible = false;
						lblFMDevFreq.Visible = false;
					}
				}
				lbl_DataRateB.Visible = true;
				lblDataRateB.Text = "Data Rate \"B\"";
				lblDataRateB.Visible = true;
					break;

				// SOQPSK and Multi-h CPM show video controls only for Semco-type cards that report
				// an analog signal.
				case "SOQPSK" :
					
				if(IsDemodSemco)
				{
					if(e.Analog)
					{
						boxVideo0.Visible = true;
						boxVideo1.Visible = true;
						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					}
					else
					{
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
				}
				else
				{
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
				}
				btnBreakLock.Visible = true;
				if(Creater.bCMMCardInstalled)
				{
					lblVideo1PtoP.Visible = false;
					if(!Creater.NamingWindow.SysNames.HideCmbDev)
					{
						lblDev.Visible = false;
						lblFMDevFreq.Visible = false;
					}
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
					break;

				case "Multi-h CPM" :
					
				if(IsDemodSemco)
				{
					if(e.Analog)
					{
						boxVideo0.Visible = true;
						boxVideo1.Visible = true;
						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					}
					else
					{
						boxVideo0.Visible = false;
						boxVideo1.Visible = false;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
				}
				else
				{
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
				}
				btnBreakLock.Visible = true;
				if(Creater.bCMMCardInstalled)
				{
					lblVideo1PtoP.Visible = false;
					if(!Creater.NamingWindow.SysNames.HideCmbDev)
					{
						lblDev.Visible = false;
						lblFMDevFreq.Visible = false;
					}
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
					break;

				// PM/PSK follows the BPSK layout.
				case "PM/PSK" :

				if(e.Analog)
				{
					if(IsDemodSemco)
					{
						boxVideo0.Visible = true;
						boxVideo1.Visible = false;
						lblFMPol.Visible = true;
						cboFMPol.Visible = true;
					}
					else
					{
						boxVideo0.Visible = false;
						boxVideo1.Visible = true;
						lblFMPol.Visible = false;
						cboFMPol.Visible = false;
					}
				}
				else
				{
					boxVideo0.Visible = false;
					boxVideo1.Visible = false;
					lblFMPol.Visible = false;
					cboFMPol.Visible = false;
				}
				btnBreakLock.Visible = true;
				if(Creater.bCMMCardInstalled)
				{
					lblVideo1PtoP.Visible = true;
					if(!Creater.NamingWindow.SysNames.HideCmbDev)
					{
						lblDev.Visible = false;
						lblFMDevFreq.Visible = false;
					}
				}
				lbl_DataRateB.Visible = false;
				lblDataRateB.Visible = false;
					break;

				default:
					break;
			}

			boolCheckLock = e.CheckLock;

			lbl_DataRateA.Text = e.DataRateA;

			// In Trellis FM, lbl_DataRateB holds the mod index from RDRG, so the event's second
			// data rate must not overwrite it.
			if(e.DemodMode != "Trellis FM")
			{
				lbl_DataRateB.Text = e.DataRateB;
			}
		}

		#endregion

		#region tabVideoCtrl_DrawItem

		/// <summary>
		/// Owner-draws the two video tabs, so the selected tab's caption appears in bold and the
		/// other in regular type, centred in the tab bounds.
		/// </summary>
		private void tabVideoCtrl_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			Graphics g;
			System.Drawing.Font TabFont;
			string SelectText;

			System.Drawing.StringFormat sf = new StringFormat(StringFormat.GenericDefault);

			g = e.Graphics;

			sf.Alignment = StringAlignment.Center;

			if(e.Index == 0)
			{
				if(tabVideoCtrl.SelectedIndex == 0)
				{
					TabFont = new System.Drawing.Font(tabVideo0.Font, FontStyle.Bold);
				}
				else
				{
					TabFont = new System.Drawing.Font(tabVideo0.Font, FontStyle.Regular);
				}
				SelectText = tabVideo0.Text;	
			}
			else
			{
				if(tabVideoCtrl.SelectedIndex == 1)
				{
					TabFont = new System.Drawing.Font(tabVideo1.Font, FontStyle.Bold);
				}
				else
				{
					TabFont = new System.Drawing.Font(tabVideo1.Font, FontStyle.Regular);
				}
				SelectText = tabVideo1.Text;
			
			}
			g.DrawString(
				SelectText,
				TabFont,
				Brushes.Black,
				e.Bounds,
				sf);
		}

		#endregion
		
		#region btnDemod_Click

		/// <summary>
		/// Opens the demod window and asks the card for its mode and current values, so the window
		/// fills from the replies. FM-only panels do nothing.
		/// </summary>
		private void btnDemod_Click(object sender, System.EventArgs e)
		{
			
			this.Creater.textBox1.Select();
			if(!boolFM_Only)
			{
				if(Demod != null)
				{
					Demod.Show();
					CmdsOut.RMOD();
					CmdsOut.RDDH();
					CmdsOut.RDDL();
					CmdsOut.RFAF();
				}
			}
		}

		#endregion

		#region cboIFBW
		
		/// <summary>
		/// Sets the IF bandwidth without sending a command, and records it as CurrentIFBW so the
		/// next read-back tick does not move it back.
		/// </summary>
		public int cboIFBW_SelectedIndex
		{
			get
			{
				return cboIFBW.SelectedIndex;
			}
			set
			{
				cboIFBW.SelectedIndexChanged -= new EventHandler(this.cboIFBW_SelectedIndexChanged);
				cboIFBW.SelectedIndex = value;
				this.CurrentIFBW = value;
				cboIFBW.SelectedIndexChanged += new EventHandler(this.cboIFBW_SelectedIndexChanged);

			}
		}
		/// <summary>
		/// Item count, which includes the four narrow band entries when they were added.
		/// </summary>
		public int cboIFBW_Count
		{
			get
			{
				return cboIFBW.Items.Count;
			}
		}

		#endregion

		#region cboIFBW_SelectedIndexChanged

		/// <summary>
		/// Sends the chosen IF bandwidth once the system is updated, and keeps the Analog A
		/// bandwidth inside the same range. Setting cboVideo0 here fires
		/// cboVideo0_SelectedIndexChanged, so a video bandwidth command follows as well.
		/// </summary>
		private void cboIFBW_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.Presets.IFBW = cboIFBW.SelectedIndex;

			if(Creater.bSystemUpdated )
			{
				CmdsOut.CIFB(cboIFBW.SelectedIndex.ToString());
				// A wide IF choice cannot stay with a narrow band video entry, so the video
				// bandwidth drops to index 0 (30 MHz).
				if((cboIFBW.SelectedIndex < 16) && (cboVideo0.SelectedIndex > 52))
				{
					cboVideo0.SelectedIndex = 0;
				}
				// Narrow band entries are also sent to the CMBR path as 0–3. For example, index 18
				// sends "2" and moves cboVideo0 to 55, the matching 30 KHz entry.
				if(cboIFBW.SelectedIndex > 15)
				{
					CmdsOut.CIFB((cboIFBW.SelectedIndex - 16).ToString(), (int)this.Tag, "CMBR");
					cboVideo0.SelectedIndex = cboIFBW.SelectedIndex + 37;
				}
			}
		}

		#endregion

		#region cboFMPol

		/// <summary>
		/// Sets polarity without sending CVPL, and records it as CurrentFMPOL.
		/// </summary>
		public int cboFMPol_SelectedIndex
		{
			get
			{
				return cboFMPol.SelectedIndex;
			}
			set
			{
				cboFMPol.SelectedIndexChanged -= new EventHandler(this.cboFMPol_SelectedIndexChanged);
				cboFMPol.SelectedIndex = value;
				this.CurrentFMPOL = value;
				cboFMPol.SelectedIndexChanged += new EventHandler(this.cboFMPol_SelectedIndexChanged);
			}
		}

		#endregion

		#region cboFMPol_SelectedIndexChanged

		/// <summary>
		/// Polarity is sent only once the system is updated. Before that, only Presets changes.
		/// </summary>
		private void cboFMPol_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            this.Presets.VideoPol = this.cboFMPol.SelectedIndex;
            if (Creater.bSystemUpdated)
            {
                this.CmdsOut.CVPL(this.cboFMPol.SelectedIndex.ToString());
            }
		}

		#endregion

		#region cboVideo0

		/// <summary>
		/// Sets the Analog A bandwidth without sending a command, and records it as CurrentVideo0.
		/// </summary>
		public int cboVideo0_SelectedIndex
		{
			get
			{
				return cboVideo0.SelectedIndex;
			}
			set
			{
				cboVideo0.SelectedIndexChanged -= new EventHandler(this.cboVideo0_SelectedIndexChanged);
				cboVideo0.SelectedIndex = value;
				this.CurrentVideo0 = value;
				cboVideo0.SelectedIndexChanged += new EventHandler(this.cboVideo0_SelectedIndexChanged);
			}
		}
		public int cboVideo0_Count
		{
			get
			{
				return cboVideo0.Items.Count;
			}
		}

		#endregion

		#region cboVideo0_SelectedIndexChanged

		/// <summary>
		/// Sends the index with channel digit "1". Index 20, for example, goes out as "201".
		/// </summary>
		private void cboVideo0_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            this.Presets.VideoBW0 = this.cboVideo0.SelectedIndex;
            if (Creater.bSystemUpdated)
            {
                this.CmdsOut.CVBW(this.cboVideo0.SelectedIndex.ToString() + "1");
                // Narrow band entries (53–56) are also sent to the CMBR path as 0–3.
                if (cboVideo0.SelectedIndex > 52)
                {
                    this.CmdsOut.CVBW((this.cboVideo0.SelectedIndex - 53).ToString(), (int)this.Tag, "CMBR");
                }
            }
		}

		#endregion

		#region cboVideo1

		/// <summary>
		/// Sets the Analog B bandwidth without sending a command, and records it as CurrentVideo1.
		/// </summary>
		public int cboVideo1_SelectedIndex
		{
			get
			{
				return cboVideo1.SelectedIndex;
			}
			set
			{
				cboVideo1.SelectedIndexChanged -= new EventHandler(this.cboVideo1_SelectedIndexChanged);
				cboVideo1.SelectedIndex = value;
				this.CurrentVideo1 = value;
				cboVideo1.SelectedIndexChanged += new EventHandler(this.cboVideo1_SelectedIndexChanged);
			}
		}
		public int cboVideo1_Count
		{
			get
			{
				return cboVideo1.Items.Count;
			}
		}

		#endregion

		#region cboVideo1_SelectedIndexChanged

		/// <summary>
		/// Sends the index with channel digit "2". This box has no narrow band entries.
		/// </summary>
		private void cboVideo1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            this.Presets.VideoBW1 = cboVideo1.SelectedIndex;
			if(Creater.bSystemUpdated)
			{
				CmdsOut.CVBW(cboVideo1.SelectedIndex.ToString() + "2");
			}
		}

		#endregion

		#region sldrVideo0
		
		/// <summary>
		/// Sets the gain and CurrentVideo0Gain. ValueChanged still fires, but it only updates
		/// Presets and the label, so nothing is sent.
		/// </summary>
		public int sldrVideo0_Value
		{
			get
			{
				return sldrVideo0.Value;
			}
			set
			{
				sldrVideo0.Value = value;
				this.CurrentVideo0Gain = value;
				int tmp = sldrVideo0.Value;

				if(sldrVideo0.Value == 145)
					tmp += 1;
				else if(sldrVideo0.Value == 147)
					tmp -= 1;
			}
		}

		#endregion

		#region sldrVideo0_MouseUp

		/// <summary>
		/// Sends the gain when the mouse is released, so a drag produces one command rather than
		/// one per step.
		/// </summary>
		private void sldrVideo0_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int tmp = sldrVideo0.Value;
			this.Presets.VideoGain0 = sldrVideo0.Value;

			// Values 145 and 147 are both sent as 146. 100 goes out as "1001", the gain followed
			// by channel digit 1.
			if(sldrVideo0.Value == 145)
				tmp += 1;
			else if(sldrVideo0.Value == 147)
				tmp -= 1;

			CmdsOut.CVGN(tmp + "1");
		}

		#endregion

		#region sldrVideo0_ValueChanged

		/// <summary>
		/// Shows the gain as a percent of the slider's Maximum, rounded to one place. For example,
		/// 128 of 255 shows "50.2 %".
		/// </summary>
		private void sldrVideo0_ValueChanged(object sender, System.EventArgs e)
		{
			double a = 0;
            this.Presets.VideoGain0 = this.sldrVideo0.Value;
			if(IsDemodSemco)
			{
				a = Math.Round(((((double)sldrVideo0.Value)/((double)sldrVideo0.Maximum))*100),1);
                this.lblVideo0Value.Text = a.ToString() + " %";
			}
			else
			{
				a = Math.Round(((((double)sldrVideo0.Value)/((double)sldrVideo0.Maximum))*100),1);
                this.lblVideo0Value.Text = a.ToString() + " %";
			}
		}

		#endregion

		#region sldrVideo0_KeyUp

		/// <summary>
		/// Keyboard changes send the gain on key release, with the same 145/147 mapping as MouseUp.
		/// </summary>
		private void sldrVideo0_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int tmp = sldrVideo0.Value;
			this.Presets.VideoGain0 = sldrVideo0.Value;

			if(sldrVideo0.Value == 145)
				tmp += 1;
			else if(sldrVideo0.Value == 147)
				tmp -= 1;

			CmdsOut.CVGN(tmp + "1");
		}

		#endregion

		#region sldrVideo1
		
		/// <summary>
		/// Analog B counterpart of sldrVideo0_Value, recording CurrentVideo1Gain.
		/// </summary>
		public int sldrVideo1_Value
		{
			get
			{
				return sldrVideo1.Value;
			}
			set
			{
				sldrVideo1.Value = value;
				this.CurrentVideo1Gain = value;
				int tmp = sldrVideo1.Value;

				if(sldrVideo1.Value == 145)
					tmp += 1;
				else if(sldrVideo1.Value == 147)
					tmp -= 1;
			}
		}

		#endregion

		#region sldrVideo1_MouseUp

		/// <summary>
		/// Analog B gain is sent with channel digit 2, with the same 145/147 mapping.
		/// </summary>
		private void sldrVideo1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int tmp = sldrVideo1.Value;
			this.Presets.VideoGain1 = sldrVideo1.Value;

			if(sldrVideo1.Value == 145)
				tmp += 1;
			else if(sldrVideo1.Value == 147)
				tmp -= 1;

			CmdsOut.CVGN(tmp + "2");
		}

		#endregion

		#region sldrVideo1_ValueChanged

		/// <summary>
		/// Percent display for Analog B, taken against the slider's own Maximum.
		/// </summary>
		private void sldrVideo1_ValueChanged(object sender, System.EventArgs e)
		{
			double a = 0;
            this.Presets.VideoGain1 = this.sldrVideo1.Value;
			if(IsDemodSemco)
			{
				a = Math.Round(((((double)sldrVideo1.Value)/((double)sldrVideo1.Maximum))*100),1);
                this.lblVideo1Value.Text = a.ToString() + " %";
			}
			else
			{
				a = Math.Round(((((double)sldrVideo1.Value)/((double)sldrVideo1.Maximum))*100),1);
                this.lblVideo1Value.Text = a.ToString() + " %";
			}
		}

		#endregion

		#region sldrVideo1_KeyUp

		/// <summary>
		/// Key release for Analog B sends the gain just as MouseUp does.
		/// </summary>
		private void sldrVideo1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int tmp = sldrVideo1.Value;
			this.Presets.VideoGain1 = sldrVideo1.Value;

			if(sldrVideo1.Value == 145)
				tmp += 1;
			else if(sldrVideo1.Value == 147)
				tmp -= 1;

			CmdsOut.CVGN(tmp + "2");
		}

		#endregion

		#region cboOutputMode

		/// <summary>
		/// Sets the output mode without sending CCOM, and records it as CurrentOutputMode.
		/// </summary>
		public int cboOutputMode_SelectedIndex
		{
			get
			{
				return cboOutputMode.SelectedIndex;
			}
			set
			{
				cboOutputMode.SelectedIndexChanged -= new EventHandler(this.cboOutputMode_SelectedIndexChanged);
				cboOutputMode.SelectedIndex = value;
				this.CurrentOutputMode = value;
				cboOutputMode.SelectedIndexChanged += new EventHandler(this.cboOutputMode_SelectedIndexChanged);
			}
		}

		#endregion

		#region cboOutputMode_SelectedIndexChanged

		/// <summary>
		/// Sends the output mode together with the current offset once the system is updated.
		/// </summary>
		private void cboOutputMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string tmp = "";

			this.Presets.OutputMode = cboOutputMode.SelectedIndex;
			if(Creater.bSystemUpdated)
			{
				// The offset is zero-padded to four digits and followed by its digit count. Mode 1
				// with offset 25 gives "1" "00" "25" "2" = "100252", and offset 7 gives "100071".
				if(intOffset_Value < 10)
				{
					tmp = cboOutputMode.SelectedIndex.ToString() + "000" + intOffset_Value.ToString() + "1";
				}
				else if(intOffset_Value < 100)
				{
					tmp = cboOutputMode.SelectedIndex.ToString() + "00" + intOffset_Value.ToString() + "2";
				}
				else if(intOffset_Value < 1000)
				{
					tmp = cboOutputMode.SelectedIndex.ToString() + "0" + intOffset_Value.ToString() + "3";
				}
				else
				{
					tmp = cboOutputMode.SelectedIndex.ToString() + intOffset_Value.ToString() + "4";
				}

				CmdsOut.CCOM(tmp);
			}
		}

		#endregion

		#region AGCCmbr_AGCSettings

		/// <summary>
		/// Shows the AGC slopes chosen in the AGC window. It reads the same character pairs as an
		/// RTRK reply: 0 and 2 for meter A, 1 and 3 for meter B.
		/// </summary>
		private void AGC_AGCSettings(object sender, StringEventArgs e)
		{
			lblAGCASetting.Text = this.ctrlAGCA.AGCSettings(e.Data1.Substring(0,1),e.Data1.Substring(2,1));
			lblAGCBSetting.Text = this.ctrlAGCB.AGCSettings(e.Data1.Substring(1,1),e.Data1.Substring(3,1));
		}

		#endregion

		#region Zero Control

		/// <summary>
		/// Sends the opposite of the last reported AGC zero state. The button itself changes only
		/// when the CGCZ reply comes back.
		/// </summary>
		private void btnAGCZero_Click(object sender, System.EventArgs e)
		{
			if(boolZero)
			{
				// The "PCDC601" form names the instance in the command. The newer cards take the
				// form with a bool argument, and any other name sends nothing.
				if(strName == "PCDC601")
					CmdsOut.CGCZ("OF" ,this.Tag.ToString());
				else if((strName == "PCDC602") || 
                    (strName.Contains("PCDC603")) ||
                    (strName.Contains("DvCmbPrPtD")))
					CmdsOut.CGCZ("OF", true);
			}
			else
			{
				if(strName == "PCDC601")
					CmdsOut.CGCZ("ON" ,this.Tag.ToString());
				else if((strName == "PCDC602") ||                     
                    (strName.Contains("PCDC603")) ||
                    (strName.Contains("DvCmbPrPtD")))
					CmdsOut.CGCZ("ON", true);
			}
			this.Creater.textBox1.Select();
		}

		#endregion

		#region Break Lock

		/// <summary>
		/// Toggles CSTR to 0 and then 1 for lock-based modes. FM and GMSK send nothing.
		/// </summary>
		private void btnBreakLock_Click(object sender, System.EventArgs e)
		{
			if(Demod.DemodMode != "FM" && Demod.DemodMode != "GMSK")
			{
				CmdsOut.CSTR("0");
				CmdsOut.CSTR("1");
			}
			this.Creater.textBox1.Select();
		}

		#endregion

		#region set controls from presets

		/// <summary>
		/// Sets the balance button from a preset without sending anything to the card.
		/// </summary>
		public void SetBalance(bool boolOnOff)
		{
			if(boolOnOff)
			{
				boolBalance = true;
				btnAGCBalance.BackColor = System.Drawing.Color.LawnGreen;
				btnAGCBalance.Text = "ON" ;
			}
			else
			{
				boolBalance = false;
				btnAGCBalance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
				btnAGCBalance.Text = "OFF" ;

			}
		}

		/// <summary>
		/// Sets the AGC zero button from a preset without sending anything to the card.
		/// </summary>
		public void SetAGCZero(bool boolOnOff)
		{
			if(boolOnOff)
			{
				boolZero = true;
				btnAGCZero.BackColor = System.Drawing.Color.LawnGreen;
				btnAGCZero.Text = "ON" ;
			}
			else
			{
				boolZero = false;
				btnAGCZero.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
				btnAGCZero.Text = "OFF" ;
			}
		}

		/// <summary>
		/// The argument is not used. The panel asks the card for the zero state of channels 0 and 1
		/// instead.
		/// </summary>
		public void SetCMBZero(bool boolOnOff)
		{
			CmdsOut.RZRO("0");
			CmdsOut.RZRO("1");
		}

		#endregion

		#region AGC Balance
		/// <summary>
		/// Sends the opposite of the last reported balance state. The CBAL reply updates the
		/// button.
		/// </summary>
		private void btnAGCBalance_Click(object sender, System.EventArgs e)
		{
			if(boolBalance)
			{
				CmdsOut.CBAL("OF");
			}
			else
			{
				CmdsOut.CBAL("ON");
			}
			this.Creater.textBox1.Select();
		}
		#endregion

		#region lblDemod
		private void lblDemod_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region AGC Zero
		/// <summary>
		/// Opens a configuring step tagged CMBZRO before sending channel 1's zero toggle. The CZRO
		/// reply handler sends Done to close that step.
		/// </summary>
		private void btnCmbZero_Click(object sender, System.EventArgs e)
		{
			CmdsOut.Start((string)CardAddress[0], "CMBZRO");
			if(boolCmbZero == true)
			{
				CmdsOut.CZRO("OF0");
			}
			else
			{
				CmdsOut.CZRO("ON0");
			}
			this.Creater.textBox1.Select();
		}

		/// <summary>
		/// Same sequence for channel 2, with data "ON1" or "OF1".
		/// </summary>
		private void btnCmbZero_CH2_Click(object sender, System.EventArgs e)
		{
			CmdsOut.Start((string)CardAddress[0], "CMBZRO");
			if(boolCmbZero_CH2 == true)
			{
				CmdsOut.CZRO("OF1");
			}
			else
			{
				CmdsOut.CZRO("ON1");
			}
			this.Creater.textBox1.Select();
		}

		#endregion

		#region Mouse Down
		/// <summary>
		/// Each of these mouse and key handlers stops ReadBackTmr as the user starts an edit, so a
		/// pending read-back cannot overwrite the new choice.
		/// </summary>
		private void cboIFBW_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.ReadBackTmr.Enabled = false;
		}

		private void cboOutputMode_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ReadBackTmr.Enabled = false;
		}

		private void cboVideo0_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.ReadBackTmr.Enabled = false;
		}

		private void sldrVideo0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ReadBackTmr.Enabled = false;
			// Giving the slider focus lets its KeyUp handler send arrow-key changes.
			this.sldrVideo0.Select();
		}

		private void cboVideo1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ReadBackTmr.Enabled = false;
		}

		private void sldrVideo1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ReadBackTmr.Enabled = false;
			this.sldrVideo1.Select();
		}

		private void cboFMPol_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ReadBackTmr.Enabled = false;
		}

		/// <summary>
		/// Clicking the panel's background moves focus to the main form's text box.
		/// </summary>
		private void Combiner_Click(object sender, EventArgs e)
		{
			this.Creater.textBox1.Select();
		}

		#endregion

		#region menuItem_OFF_Click

		/// <summary>
		/// Turns the video source selector off and re-sends the current output mode and offset,
		/// using the same encoding as cboOutputMode_SelectedIndexChanged. The ticks are set
		/// locally, without waiting for an RVMD reply.
		/// </summary>
		private void menuItem_OFF_Click(object sender, EventArgs e)
		{
			string tmp;

			CmdsOut.CVMD("0");
			if(intOffset_Value < 10)
			{
				tmp = cboOutputMode.SelectedIndex.ToString() + "000" + intOffset_Value.ToString() + "1";
			}
			else if(intOffset_Value < 100)
			{
				tmp = cboOutputMode.SelectedIndex.ToString() + "00" + intOffset_Value.ToString() + "2";
			}
			else if(intOffset_Value < 1000)
			{
				tmp = cboOutputMode.SelectedIndex.ToString() + "0" + intOffset_Value.ToString() + "3";
			}
			else
			{
				tmp = cboOutputMode.SelectedIndex.ToString() + intOffset_Value.ToString() + "4";
			}

			CmdsOut.CCOM(tmp);

			menuItem_OFF.Checked = true;
			menuItem_ON.Checked = false;
		}

		#endregion

		#region menuItem_ON_Click

		/// <summary>
		/// Turning the selector on sends only CVMD 1, with no CCOM resend.
		/// </summary>
		private void menuItem_ON_Click(object sender, EventArgs e)
		{
			CmdsOut.CVMD("1");
			menuItem_OFF.Checked = false;
			menuItem_ON.Checked = true;
		}

		#endregion

		#region Port specific to Demod

		/// <summary>
		/// Copies the demod's frequency text into both video bandwidth labels. It is hooked only
		/// for PCR628 and PCR616N IF cards.
		/// </summary>
		private void Demod_DDCFreqUpdateEvent(object sender, string strfreq, decimal freq)
		{
			this.lblDemodVideoBw1.Text = strfreq;
			this.lblDemodVideoBw2.Text = strfreq;
		}

		#endregion

		#region Auto IF BW
		/// <summary>
		/// Turns Auto IF BW on or off from the check box, saves it to Presets, and sends the
		/// updated flag word with CFLG.
		/// </summary>
		private void chkAuto_IF_BW_CheckedChanged(object sender, EventArgs e)
		{
			this.Presets.AutoIF = this.chkAuto_IF_BW.Checked;

			if (this.chkAuto_IF_BW.Checked)
			{
				// Every IF bandwidth entry is converted to a number for Receiver.Auto_IF_BW. If a
				// conversion fails, the list stops at the entries converted so far.
				System.Collections.Generic.List<float> ifBWList = new System.Collections.Generic.List<float>();
				try
				{
					for (int indexIFBW = 0; indexIFBW < this.cboIFBW.Items.Count; indexIFBW++)
					{
						ifBWList.Add(Receiver.convert_ifbwString_tofloat((string)this.cboIFBW.Items[indexIFBW]));
					}
				}
				catch
				{ }
				Receiver.Auto_IF_BW(this.Demod, ifBWList, this.cboIFBW);
				this.cboIFBW.Enabled = false;
				// Sets bit 0 when auto is on; the other branch clears only that bit.
				this.cflagMask = this.cflagMask | 0x00000001;
			}
			else
			{
				this.cboIFBW.Enabled = true;
				this.cflagMask = this.cflagMask & 0xFFFFFFFE;
			}

			CmdsOut.CFLG(cflagMask);
		}

		/// <summary>
		/// Sets the check box from presets without sending CFLG, and locks the manual IF choice
		/// while auto is on.
		/// </summary>
		public bool chkAutoIF_BW_Checked
		{
			get
			{
				return this.chkAuto_IF_BW.Checked;
			}
			set
			{
				this.chkAuto_IF_BW.CheckedChanged -= new System.EventHandler(this.chkAuto_IF_BW_CheckedChanged);
				this.cboIFBW.Enabled = !value;
				this.chkAuto_IF_BW.Checked = value;
				this.chkAuto_IF_BW.CheckedChanged += new System.EventHandler(this.chkAuto_IF_BW_CheckedChanged);
			}
		}

		#endregion

		#region AMFilter_Set

		/// <summary>
		/// Only DvCmbPrPtD cards take an AM filter frequency. For other cards, neither Presets nor
		/// the card changes.
		/// </summary>
		public void AMFilter_Set(decimal decFreq)
		{
			if(strName.Contains("DvCmbPrPtD"))
			{
				this.Presets.AMFilterFreq = decFreq;
				this.CmdsOut.CAMF(decFreq.ToString(), true);
			}
		}

		#endregion

		#region PostD Controls
		/// <summary>
		/// Closes any open PostD window before opening a fresh one bound to the main form.
		/// </summary>
		private void menuItem_PostDControls_Click(object sender, EventArgs e)
		{
			if(this.PostDControlsWindow != null)
			{
				this.PostDControlsWindow.Close();
			}
            this.PostDControlsWindow = new PostD_Controls(this.Creater);
		    this.PostDControlsWindow.Show();
		}
		#endregion

        #region Combiner RSS Controls
        /// <summary>
        /// Closes any open RSS window before opening a fresh one bound to the main form.
        /// </summary>
        private void menuItem_RSSControls_Click(object sender, EventArgs e)
        {
            if (this.RSSControlsWindow != null)
            {
                this.RSSControlsWindow.Close();
            }
            this.RSSControlsWindow = new Combiner_RSS_Controls(this.Creater);
            this.RSSControlsWindow.Show();
        }
        #endregion
	}
}
