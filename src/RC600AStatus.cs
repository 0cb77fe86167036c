/*
 * Acts as the main MDI window that shows the units named in a receiver list. On construction it
 * reads two single-string settings files, the default receiver list path and the layout name, and
 * creates either file if it is missing. It then loads that list through Server and connects.
 * Server calls NewChassis, UpdateClientList and the TCPCommand handler from other threads, and
 * each call is passed to the UI thread with BeginInvoke. UpdateClientList rebuilds the per-unit
 * menu and tags each entry with an MdiChildren index, which the click handlers use to find their
 * Chassis.
 */
using System;
using System.Collections;
using System.IO; 
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace RC600A
{
	/// <summary>
	/// Summary description for RC600AStatus.
	/// </summary>
	public class RC600AStatus : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shown in the About box.
		/// </summary>
		public string strVersion = "v1.2.4.0";
		/// <summary>
		/// Created in the constructor with this form. Its TCPCommand event feeds the network event
		/// log.
		/// </summary>
		public Server Server;
        /// <summary>
        /// Shared with Server callbacks and GroupPresetCreater. Single calls go through the
        /// synchronized wrapper, but an add followed by a lookup is also wrapped in
        /// lock(ChassisSystemList).
        /// </summary>
        public ArrayList ChassisSystemList = ArrayList.Synchronized(new ArrayList());
		private GroupPresetCreater GrpPreCreater;
		/// <summary>
		/// Holds the text of one of the three Windows menu items, and AdjustWindowSize picks its
		/// layout by comparing against those texts. Renaming a menu item therefore changes which
		/// layout a value stored in DisplayConfig.dcf selects.
		/// </summary>
		public String   strDisplaySetting = "Stack"; 

		public NetworkEventLogWindow NtwrkEventLogWindow;
		public NetworkEventLog NtwrkEventLog;
		/// <summary>
		/// Either a full file path or the literal "NONE".
		/// </summary>
		public String   strCurrentRcvrListLocation;
		/// <summary>
		/// The file name with its folder and extension removed, or "NONE" or an error label.
		/// </summary>
		public String   strCurrentRcvrListName;
		public System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuCascade;
		private System.Windows.Forms.MenuItem menuStack;
		private System.Windows.Forms.MenuItem menuGroupPreset;
		private System.Windows.Forms.MenuItem menuLoadGrpPreset;
		private System.Windows.Forms.MenuItem menuSaveGrpPreset;
		private System.Windows.Forms.OpenFileDialog openFileDialogGroup;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.MenuItem menu2WideStack;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItemNtwrkEventLog;
		private System.Windows.Forms.MenuItem menuClients;
		private System.Windows.Forms.MenuItem menuItemLoadRcvrList;
		private System.Windows.Forms.MenuItem menuItemSetDefaultRcvrList;
		private System.Windows.Forms.OpenFileDialog openFileDialogDefaultRcvrList;
		private System.Windows.Forms.MenuItem menuItemDefaultListNone;
		private System.Windows.Forms.MenuItem menuItemChooseDefaultList;
		private System.Windows.Forms.MenuItem menuItemCloseAllConnections;
		private System.Windows.Forms.MenuItem menuItemRequestConnectAll;
		private System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// The checked states of this item and the Off item mirror whether Server.ReConnectTmr is
		/// running.
		/// </summary>
		public System.Windows.Forms.MenuItem menuItemReConnectTmrON;
		public System.Windows.Forms.MenuItem menuItemReConnectTmrOFF;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The folder for DefaultReceiverList.drl and DisplayConfig.dcf. It is set once in the
		/// constructor, and every later read or write of those files depends on it.
		/// </summary>
		private string filepath;

		public RC600AStatus()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Reading Handle creates the window handle now. InvokeRequired and BeginInvoke need it
			// for Server callbacks that may arrive before the form is first shown.
			IntPtr handle = this.Handle;
			Server = new Server(this);
			Server.TCPCommand += new TCPCommandEventHandler(Server_TCPCommand);
			NtwrkEventLog = new NetworkEventLog(this);
			// Major version 6 and above (Vista onward) uses the per-user data folder. Older
			// systems keep the files beside the executable.
			if (System.Environment.OSVersion.Version.Major > 5)
				filepath = Application.UserAppDataPath;
			else
				filepath = Application.StartupPath;

			if (File.Exists(filepath + "\\DefaultReceiverList.drl"))
			{
				using (FileStream fs = new FileStream(filepath + "\\DefaultReceiverList.drl", FileMode.Open))
				{
					BinaryFormatter bf = new BinaryFormatter();
					// Any content other than a plain string makes the binder throw, and the catch
					// below reports it.
					bf.Binder = new StringOnlyBinder();
					try
					{
						strCurrentRcvrListLocation = (string)bf.Deserialize(fs);
						if (strCurrentRcvrListLocation == "NONE")
							strCurrentRcvrListName = "NONE";
						else
						{
							// Example: for a path ending "\Lists\Site A.ini", the text between the
							// last backslash and the last dot gives "Site A".
							int intIndex1 = strCurrentRcvrListLocation.LastIndexOf("\\");
							int intIndex2 = strCurrentRcvrListLocation.LastIndexOf(".");
							strCurrentRcvrListName = strCurrentRcvrListLocation.Substring(intIndex1 + 1, intIndex2 - intIndex1 - 1);
						}
						fs.Close();
					}
					catch(Exception oupsy) 
					{
						// If this fails, the list fields stay unset and the method continues with
						// the display settings.
						MessageBox.Show("The DefaultReceiverList file trying to be loaded is not compatible with the current system\n" + oupsy.Message, "Default Receiver List Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			else
			{
                // A new default file holds "NONE", so the next start takes the read branch above.
                using (FileStream fs = new FileStream(filepath + "\\DefaultReceiverList.drl", FileMode.CreateNew))
				{
					BinaryFormatter bf = new BinaryFormatter();
					bf.Serialize(fs, "NONE");
					strCurrentRcvrListLocation = "NONE";
					strCurrentRcvrListName = "NONE";
					fs.Close();
				}
			}

			if (File.Exists(filepath + "\\DisplayConfig.dcf"))
			{
				using (FileStream fs = new FileStream(filepath + "\\DisplayConfig.dcf", FileMode.Open))
				{
					BinaryFormatter bf = new BinaryFormatter();
					bf.Binder = new StringOnlyBinder();
					try
					{
						strDisplaySetting = (string)bf.Deserialize(fs);
						fs.Close();
					}
					catch(Exception oupsy) 
					{
						MessageBox.Show("The DisplayConfig file trying to be loaded is not compatible with the current system\n" + oupsy.Message, "Display Config Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			else
			{
				using (FileStream fs = new FileStream(filepath + "\\DisplayConfig.dcf", FileMode.CreateNew))
				{
					BinaryFormatter bf = new BinaryFormatter();
					// On a first run the layout starts as 2-Wide Stack, not the "Stack" value in
					// the field initializer.
					strDisplaySetting = menu2WideStack.Text;
					bf.Serialize(fs, strDisplaySetting);
					fs.Close();
				}
			}

			// "NONE" only labels the menus. A real path is loaded and connected.
			if (strCurrentRcvrListLocation == "NONE")
			{
				SetCurrentRcvrListName(strCurrentRcvrListName);
				SetDefaultRcvrListName(strCurrentRcvrListName);
			}
			else
			{
				if (Server.LoadRcvrList(strCurrentRcvrListLocation))
				{
					SetCurrentRcvrListName(strCurrentRcvrListName);
					SetDefaultRcvrListName(strCurrentRcvrListName);
					Server.Connect();
				}
				else
				{
					// The current label shows the error, while the default label keeps the file
					// name so the user can see which startup list failed.
					SetCurrentRcvrListName("**LIST ERROR**");
					SetDefaultRcvrListName(strCurrentRcvrListName);
					MessageBox.Show("There is an issue with the Receiver List you are trying to load (" + strCurrentRcvrListName + ").\n", "Receiver List Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not during
			// finalization.
			if( disposing )
			{
				// Dispose all managed resources.
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		/// <summary>
		/// Lets outside code call the protected Dispose(true), which releases components and then
		/// the base form.
		/// </summary>
		public void DisposeIt()
		{
			Dispose(true);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RC600AStatus));
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuCascade = new System.Windows.Forms.MenuItem();
			this.menuStack = new System.Windows.Forms.MenuItem();
			this.menu2WideStack = new System.Windows.Forms.MenuItem();
			this.menuGroupPreset = new System.Windows.Forms.MenuItem();
			this.menuLoadGrpPreset = new System.Windows.Forms.MenuItem();
			this.menuSaveGrpPreset = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuClients = new System.Windows.Forms.MenuItem();
			this.menuItemLoadRcvrList = new System.Windows.Forms.MenuItem();
			this.menuItemRequestConnectAll = new System.Windows.Forms.MenuItem();
			this.menuItemCloseAllConnections = new System.Windows.Forms.MenuItem();
			this.menuItemNtwrkEventLog = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemReConnectTmrON = new System.Windows.Forms.MenuItem();
			this.menuItemReConnectTmrOFF = new System.Windows.Forms.MenuItem();
			this.menuItemSetDefaultRcvrList = new System.Windows.Forms.MenuItem();
			this.menuItemDefaultListNone = new System.Windows.Forms.MenuItem();
			this.menuItemChooseDefaultList = new System.Windows.Forms.MenuItem();
			this.openFileDialogGroup = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialogDefaultRcvrList = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.menuItem1,
																					  this.menuGroupPreset,
																					  this.menuItem2,
																					  this.menuItem4});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuCascade,
																					  this.menuStack,
																					  this.menu2WideStack});
			this.menuItem1.Text = "Windows";
			// 
			// menuCascade
			// 
			this.menuCascade.Index = 0;
			this.menuCascade.Text = "Cascade";
			this.menuCascade.Click += new System.EventHandler(this.menuCascade_Click);
			// 
			// menuStack
			// 
			this.menuStack.Index = 1;
			this.menuStack.Text = "Stack";
			this.menuStack.Click += new System.EventHandler(this.menuStack_Click);
			// 
			// menu2WideStack
			// 
			this.menu2WideStack.Index = 2;
			this.menu2WideStack.Text = "2-Wide Stack";
			this.menu2WideStack.Click += new System.EventHandler(this.menu2WideStack_Click);
			// 
			// menuGroupPreset
			// 
			this.menuGroupPreset.Index = 1;
			this.menuGroupPreset.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuLoadGrpPreset,
																							this.menuSaveGrpPreset});
			this.menuGroupPreset.Text = "Group Presets";
			// 
			// menuLoadGrpPreset
			// 
			this.menuLoadGrpPreset.Index = 0;
			this.menuLoadGrpPreset.Text = "Load";
			this.menuLoadGrpPreset.Click += new System.EventHandler(this.menuLoadGrpPreset_Click);
			// 
			// menuSaveGrpPreset
			// 
			this.menuSaveGrpPreset.Index = 1;
			this.menuSaveGrpPreset.Text = "Save";
			this.menuSaveGrpPreset.Click += new System.EventHandler(this.menuSaveGrpPreset_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemAbout});
			this.menuItem4.Text = "Help";
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Index = 0;
			this.menuItemAbout.Text = "About";
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 2;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuClients,
																					  this.menuItemLoadRcvrList,
																					  this.menuItemRequestConnectAll,
																					  this.menuItemCloseAllConnections,
																					  this.menuItemNtwrkEventLog,
																					  this.menuItem3,
                                                                                      this.menuItemSetDefaultRcvrList});
			this.menuItem2.Text = "Network Options";
			// 
			// menuClients
			// 
			this.menuClients.Index = 0;
			this.menuClients.Text = "Current \"Receiver List\" (Default)";
			// 
			// menuItemLoadRcvrList
			// 
			this.menuItemLoadRcvrList.Index = 1;
			this.menuItemLoadRcvrList.Text = "Load New \"Receiver List\"";
			this.menuItemLoadRcvrList.Click += new System.EventHandler(this.menuItemLoadRcvrList_Click);
			// 
			// menuItemRequestConnectAll
			// 
			this.menuItemRequestConnectAll.Index = 2;
			this.menuItemRequestConnectAll.Text = "Issue Connection Requests To All";
			this.menuItemRequestConnectAll.Click += new System.EventHandler(this.menuItemRequestConnectAll_Click);
			// 
			// menuItemCloseAllConnections
			// 
			this.menuItemCloseAllConnections.Index = 3;
			this.menuItemCloseAllConnections.Text = "Close All Connections";
			this.menuItemCloseAllConnections.Click += new System.EventHandler(this.menuItemCloseAllConnections_Click);
			// 
			// menuItemNtwrkEventLog
			// 
			this.menuItemNtwrkEventLog.Index = 4;
			this.menuItemNtwrkEventLog.Text = "Event Log";
			this.menuItemNtwrkEventLog.Click += new System.EventHandler(this.menuItemNtwrkEventLog_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 5;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemReConnectTmrON,
																					  this.menuItemReConnectTmrOFF});
			this.menuItem3.Text = "ReConnect Timer";
			// 
			// menuItemReConnectTmrON
			// 
			this.menuItemReConnectTmrON.Checked = true;
			this.menuItemReConnectTmrON.Index = 0;
			this.menuItemReConnectTmrON.Text = "On";
			this.menuItemReConnectTmrON.Click += new System.EventHandler(this.menuItemReConnectTmrON_Click);
			// 
			// menuItemReConnectTmrOFF
			// 
			this.menuItemReConnectTmrOFF.Index = 1;
			this.menuItemReConnectTmrOFF.Text = "Off";
			this.menuItemReConnectTmrOFF.Click += new System.EventHandler(this.menuItemReConnectTmrOFF_Click);
			// 
			// menuItemSetDefaultRcvrList
			// 
			this.menuItemSetDefaultRcvrList.Index = 6;
			this.menuItemSetDefaultRcvrList.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																									   this.menuItemDefaultListNone,
																									   this.menuItemChooseDefaultList});
			this.menuItemSetDefaultRcvrList.Text = "Set Default Startup \"Receiver List\"";
			// 
			// menuItemDefaultListNone
			// 
			this.menuItemDefaultListNone.Index = 0;
			this.menuItemDefaultListNone.Text = "None";
			this.menuItemDefaultListNone.Click += new System.EventHandler(this.menuItemDefaultListNone_Click);
			// 
			// menuItemChooseDefaultList
			// 
			this.menuItemChooseDefaultList.Index = 1;
			this.menuItemChooseDefaultList.Text = "Choose List";
			this.menuItemChooseDefaultList.Click += new System.EventHandler(this.menuItemChooseDefaultList_Click);
			// 
			// openFileDialogGroup
			// 
			this.openFileDialogGroup.DefaultExt = "chs";
			this.openFileDialogGroup.Filter = "Group Presets (*.grp)|*.grp";
			this.openFileDialogGroup.RestoreDirectory = true;
			this.openFileDialogGroup.Title = "Load Group Preset";
			// 
			// openFileDialogDefaultRcvrList
			// 
			this.openFileDialogDefaultRcvrList.DefaultExt = "ini";
			this.openFileDialogDefaultRcvrList.Filter = "Receiver List (*.ini)|*.ini";
			this.openFileDialogDefaultRcvrList.RestoreDirectory = true;
			this.openFileDialogDefaultRcvrList.Title = "Choose Default Startup Receiver List";
			// 
			// RC600AStatus
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(640, 209);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Menu = this.mainMenu1;
			this.Name = "RC600AStatus";
			this.Text = "MIMEZO RCMS Remote";
			this.Resize += new System.EventHandler(this.RC600AStatus_Resize);
			this.ResumeLayout(false);

		}
		#endregion

		#region Main()
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for dialogs and clipboard work.
		/// </summary>
		[STAThread]
		private static void Main() 
		{
		    // Runs the message loop until this form closes.
		    Application.Run(new RC600AStatus());
		  }
		  #endregion
		public void SetCurrentRcvrListName(string strName)
		{
			// Called after each list load.
			this.menuClients.Text = "Current \"Receiver List\" (" + strName + ")";
		}
		public void SetDefaultRcvrListName(string strName)
		{
            // Replaces the designer text with a label that carries the given list name.
            this.menuItemSetDefaultRcvrList.Text = "Set Default \"Receiver List\" (" + strName + ")";
		}
        
		 public void NewChassis(String IPAddress, ChassisSocket chassisSocket)
		 {
			// Server threads call this. BeginInvoke queues the same call with the same arguments
			// on the UI thread and returns without waiting.
			if (this.InvokeRequired)
			{
				NewChassisDelegate  NewChassisCallback = new NewChassisDelegate(this.NewChassis);
				object[] args = {IPAddress, chassisSocket};
				this.BeginInvoke(NewChassisCallback,args);
			}
			else
			{
                // The search below returns the first system with this IP. If an older entry with
                // the same address is still in the list, the new Chassis is bound to that older
                // entry.
                ChassisSystemList.Add(new ChassisSystem(IPAddress));
                lock(ChassisSystemList)
				{
					int intSysNumIndex = 0;
                    for (; intSysNumIndex < ChassisSystemList.Count; intSysNumIndex++)
                    {
                        if (((ChassisSystem)ChassisSystemList[intSysNumIndex]).IPAddress == IPAddress)
                            break;
                    }
                    // Builds the Chassis window for the system and socket. The reference is not
                    // kept here.
                    Chassis c = new Chassis(this, (ChassisSystem)ChassisSystemList[intSysNumIndex], chassisSocket);
				}
				// Requires at least one MDI child. Example: three children 100 high give a form
				// height of 3*100+60 = 360.
				this.Height = (this.MdiChildren.Length * this.MdiChildren[0].Height)+60;

				// Stacks the children in MdiChildren order, each at i times its own height.
				for (int i = 0; i < this.MdiChildren.Length; i++)
				{
					this.MdiChildren[i].Left = 0;
					this.MdiChildren[i].Top = i*(this.MdiChildren[i].Height);
				}
			}
		}
	
		public void AdjustWindowSize()
		  {
			int i = 0;
			int maxRetWidth = 0;
			int maxRetHeight = 0;
			int intChassisCnt = 0;
			int intSysNum = 0;
			int intSysNumIndex = 0;
			int intY = 0;
			// An insertion sort that orders only Chassis children by SystemNumber. Other children
			// are left out of every layout below.
			ArrayList SortedMDIList = new ArrayList(this.MdiChildren.Length);
            for (; i < this.MdiChildren.Length; i++)
			{
				if (this.MdiChildren[i].GetType().ToString() == "RC600A.Chassis")
				{
					intSysNum = ((Chassis)this.MdiChildren[i]).SystemNumber;
					if (SortedMDIList.Count > 0)
					{
						// Inserts before the first entry whose number is greater than or equal to
						// the new one. Example: numbers 3, 1, 2 give [3], then [1,3], then
						// [1,2,3].
						for (; intSysNumIndex < SortedMDIList.Count; intSysNumIndex++)
						{
							if (intSysNum <= ((Chassis)SortedMDIList[intSysNumIndex]).SystemNumber)
								break;
						}
						SortedMDIList.Insert(intSysNumIndex, this.MdiChildren[i]);
						// Reset so the next insertion scans from the start again.
						intSysNumIndex = 0;
					}
					else
					{
						SortedMDIList.Add(this.MdiChildren[i]);
					}
				}
			}
            i = 0;
			///////////////////////////////////////////////////////////////////
			//  Two Wide Stack
			///////////////////////////////////////////////////////////////////
            if (strDisplaySetting == this.menu2WideStack.Text)
			{
				intY = 0;
	            // The last index in the left column. Example: 5 chassis give round(2.5)=3, so
	            // 3-1=2, and indices 0-2 go left with 3-4 on the right. 4 chassis give 1, so 0-1
	            // go left. 2 chassis give 0.
	            int intLimit = (int)(Math.Round((SortedMDIList.Count/2.0), MidpointRounding.AwayFromZero) - 1);
				// With no chassis the formula gives -1, which is raised to 0.
				if (intLimit < 1)
					intLimit = 0; 
				for (; i < SortedMDIList.Count; i++)
				{
					if (SortedMDIList[i].GetType().ToString() == "RC600A.Chassis")
					{
						// The left column is filled first, so by the time a right-column chassis
						// is placed, intY holds the widest left-column width.
						if (intChassisCnt > intLimit)
						{
							((Form)SortedMDIList[i]).Left = intY;
						}
						else
						{
							((Form)SortedMDIList[i]).Left = 0;
							intY = Math.Max(((Form)SortedMDIList[i]).Width,intY);
						}
						// The first chassis of each column starts at the top. Every other chassis
						// sits 1 pixel below the bottom of the one placed just before it.
						if (intChassisCnt == 0 || intChassisCnt == (intLimit + 1))
							((Form)SortedMDIList[i]).Top = 0;
						else
							((Form)SortedMDIList[i]).Top = ((Form)SortedMDIList[(i-1)]).Bottom + 1;
						// The largest bottom and right edges decide the form size below.
						maxRetHeight = Math.Max((((Form)SortedMDIList[i]).Top + ((Form)SortedMDIList[i]).Height),maxRetHeight);
						maxRetWidth = Math.Max((((Form)SortedMDIList[i]).Left + ((Form)SortedMDIList[i]).Width),maxRetWidth);
						intChassisCnt++;
					}
				}
				// The form size is the children's extent plus fixed margins.
				this.Height = maxRetHeight + 60;
				this.Width = maxRetWidth + 14;
			}
			///////////////////////////////////////////////////////////////////
			//  Stack
			///////////////////////////////////////////////////////////////////
			else if (strDisplaySetting == this.menuStack.Text)
			{
				// Each Top uses that child's own height times its position, not the previous
				// child's bottom. Children of equal height line up exactly.
				for (; i < SortedMDIList.Count; i++)
				{
					if (SortedMDIList[i].GetType().ToString() == "RC600A.Chassis")
					{
						((Form)SortedMDIList[i]).Left = 0;
						((Form)SortedMDIList[i]).Top = intChassisCnt * ((Form)SortedMDIList[i]).Height;
						maxRetHeight = Math.Max(((Form)SortedMDIList[i]).Bottom + 1,maxRetHeight);
						maxRetWidth = Math.Max(((Form)SortedMDIList[i]).Right,maxRetWidth);
						intChassisCnt++;
					}
				}
				this.Height = maxRetHeight + 60;
				this.Width = maxRetWidth + 14;
			}
			///////////////////////////////////////////////////////////////////
			//  Cascade
			///////////////////////////////////////////////////////////////////
			else if (strDisplaySetting == this.menuCascade.Text)
			{
				// Each child is offset 20 right and 30 down from the previous one. Select
				// activates them in order, so the highest-numbered child ends up active.
				for (; i < SortedMDIList.Count; i++)
				{
					if (SortedMDIList[i].GetType().ToString() == "RC600A.Chassis")
					{
						((Form)SortedMDIList[i]).Left = intChassisCnt*20;
						((Form)SortedMDIList[i]).Top = intChassisCnt*30;
						((Form)SortedMDIList[i]).Select();
						maxRetHeight = Math.Max(((Form)SortedMDIList[i]).Bottom + 1,maxRetHeight);
						maxRetWidth = Math.Max(((Form)SortedMDIList[i]).Right,maxRetWidth);
						intChassisCnt++;
					}
				}
				this.Height = maxRetHeight + 60;
				this.Width = maxRetWidth + 14;
			}
			// Runs after every branch. If strDisplaySetting matches no menu text, this 10-pixel
			// growth is the only change.
			this.Height = this.Height + 10;
				this.Width = this.Width + 10;
		}
		
		public void UpdateClientList()
		{
			// Server threads call this. It reruns on the UI thread without arguments.
			if (this.InvokeRequired)
			{
				UpdateClientListDelegate  NewChassisCallback = new UpdateClientListDelegate(this.UpdateClientList);
				this.BeginInvoke(NewChassisCallback);
			}
			else
			{
				ChassisSocket workerChassis = null;
				Socket myTCPSocket = null;
				int intMDIIndex = 0;
				int intChassisIndex = 0;
				String strIP = "";
				String strName = "";
				int intSystemNum = 0;
				// The submenu is rebuilt from scratch on every call.
				menuClients.MenuItems.Clear();
				ArrayList UpdateList = new ArrayList(this.MdiChildren.Length);
				ArrayList tempNoConnectList = new ArrayList();
				String strRank = " ";
				String strType = " ";
				int intNumIndex, intTypeIndex;
				MenuItem menuClientsItems, menuClientsItemsControlWindowItem, menuClientsItemsConnectionSettingsItem, menuClientsItemsCloseConnectionToItem, menuClientsItemsShutDownSystemItem;
                // The worker list stays locked for the whole rebuild, so Server cannot add or
                // remove workers while entries are read.
                lock (this.Server.m_workerChassisList)
				{
				for (int i = 0; i < this.Server.m_workerChassisList.Count; i++)
				{
					try
					{
						workerChassis = (ChassisSocket)this.Server.m_workerChassisList[i];
						myTCPSocket = workerChassis.mySocket;
					}
					catch{}
					intMDIIndex = 0;
					// A connected socket produces a sorted menu entry. A socket that is missing or
					// not connected produces an "**NC**" entry, and its windows are closed.
					if (myTCPSocket != null)
					{
						if (myTCPSocket.Connected == true)
						{
							// The search matches the worker address against each Chassis
							// IPAddress. Only the first match is used.
							for (; intMDIIndex < this.MdiChildren.Length; intMDIIndex++)
							{
								if (((Chassis)this.MdiChildren[intMDIIndex]).IPAddress == workerChassis.strChassisAddress)
								{
									strIP = ((Chassis)this.MdiChildren[intMDIIndex]).IPAddress;
									strName = ((Chassis)this.MdiChildren[intMDIIndex]).SystemName;
									intSystemNum = ((Chassis)this.MdiChildren[intMDIIndex]).SystemNumber;
									// These parenthesized codes are embedded in the entry text,
									// and the second pass reads the two-letter type back from the
									// last "(".
									if (workerChassis.myConnectionInfo.myConnectionRank == ConnectionRank.Primary)
										strRank = "(P)";
									else if (workerChassis.myConnectionInfo.myConnectionRank == ConnectionRank.Secondary)
										strRank = "(S)";
									if (workerChassis.myConnectionInfo.myConnectionType == ConnectionType.RequestPending)
										strType = "(RQ)";
									else if (workerChassis.myConnectionInfo.myConnectionType == ConnectionType.FullCtrl)
										strType = "(FC)";
									else if (workerChassis.myConnectionInfo.myConnectionType == ConnectionType.StatusOnly)
										strType = "(SO)";
									else if (workerChassis.myConnectionInfo.myConnectionType == ConnectionType.None)
										strType = "(NP)";
									else if (workerChassis.myConnectionInfo.myConnectionType == ConnectionType.RemoteLockout)
										strType = "(RL)";
									intChassisIndex = 0;
									if (UpdateList.Count > 0)
									{
											for (; intChassisIndex < UpdateList.Count; intChassisIndex++)
											{
												// Sorts on the first two characters parsed as a
												// number. Trailing white space is accepted, so "7 "
												// reads as 7. Example: with entries starting "3 "
												// and "12", number 5 is inserted at index 1.
												if (intSystemNum <= Convert.ToInt16(UpdateList[intChassisIndex].ToString().Substring(0,2)))
													break;
											}
											// Entry format: "<number> <name> //<ip> <rank><type>
											// <mdiIndex>". The trailing index is stripped in the
											// second pass.
											UpdateList.Insert(intChassisIndex, (intSystemNum + " " + strName + " //" + strIP + " "+ strRank + strType + " " + intMDIIndex));
											break;
									}
									else
									{
										    UpdateList.Add((intSystemNum + " " + strName + " //" + strIP + " "+ strRank + strType + " " + intMDIIndex));
											break;
									}
								}
							}
						}
						else
						{
							try
							{
								// Text after "//" holds the address. These entries are added after
								// all sorted entries.
								tempNoConnectList.Add("**NC** //" + workerChassis.strChassisAddress);
								for (; intMDIIndex < this.MdiChildren.Length; intMDIIndex++)
								{
									if (((Chassis)this.MdiChildren[intMDIIndex]).IPAddress == workerChassis.strChassisAddress)
									{
										if (((Chassis)this.MdiChildren[intMDIIndex]).CtrlWindow != null)
										{
											((Chassis)this.MdiChildren[intMDIIndex]).CtrlWindow.Visible = false;
											// Closed once the worker list is unlocked: its closing waits for
											// queued commands, which Server.Send sends under that lock.
											this.BeginInvoke(new MethodInvoker(((Chassis)this.MdiChildren[intMDIIndex]).CtrlWindow.Close));
										}
										// Removing the system means group presets and NewChassis
										// no longer find it.
										lock(ChassisSystemList)
										{
											ChassisSystemList.Remove(((Chassis)this.MdiChildren[intMDIIndex]).MySystem);
										}
										((Chassis)this.MdiChildren[intMDIIndex]).Visible = false;
										((Chassis)this.MdiChildren[intMDIIndex]).Close();
										// Closing the child changes MdiChildren, so the scan stops
										// right away.
										break;
									}
								}
							}
							catch{}
						}
					}
					else
					{
						try
						{
							tempNoConnectList.Add("**NC** //" + workerChassis.strChassisAddress);
							for (; intMDIIndex < this.MdiChildren.Length; intMDIIndex++)
							{
								if (((Chassis)this.MdiChildren[intMDIIndex]).IPAddress == workerChassis.strChassisAddress)
								{
									if (((Chassis)this.MdiChildren[intMDIIndex]).CtrlWindow != null)
									{
										((Chassis)this.MdiChildren[intMDIIndex]).CtrlWindow.Visible = false;
										this.BeginInvoke(new MethodInvoker(((Chassis)this.MdiChildren[intMDIIndex]).CtrlWindow.Close));
									}
									lock(ChassisSystemList)
									{
										ChassisSystemList.Remove(((Chassis)this.MdiChildren[intMDIIndex]).MySystem);
									}
									((Chassis)this.MdiChildren[intMDIIndex]).Visible = false;
									((Chassis)this.MdiChildren[intMDIIndex]).Close();
									break;
								}
							}
						}
						catch{}
					}
				}

				// Second pass: builds one submenu per sorted entry.
				if (UpdateList.Count > 0)
				{
					intChassisIndex = 0;
					for (; intChassisIndex < UpdateList.Count; intChassisIndex++)
					{
						intNumIndex = UpdateList[intChassisIndex].ToString().LastIndexOf(" ");
						// Parsed from the trailing MDI index. It is kept if no child matches the
						// IP lookup below.
						intSystemNum = Convert.ToInt16(UpdateList[intChassisIndex].ToString().Substring(intNumIndex+1));
						UpdateList[intChassisIndex] = UpdateList[intChassisIndex].ToString().Substring(0,intNumIndex);
						// Windows closed above can shift MDI indices, so the index is looked up
						// again by the entry's IP address.
						int intIPIndex = UpdateList[intChassisIndex].ToString().LastIndexOf("//") + 2;
						// The IP is the text between "//" and the next space.
						strIP = UpdateList[intChassisIndex].ToString().Substring(intIPIndex, UpdateList[intChassisIndex].ToString().IndexOf(" ", intIPIndex) - intIPIndex);
						for (int k = 0; k < this.MdiChildren.Length; k++)
						{
							if (((Chassis)this.MdiChildren[k]).IPAddress == strIP)
							{
								// From here on intSystemNum holds an MDI child index, not a system
								// number. The item Tag and the click handlers use it that way.
								intSystemNum = k;
								break;
							}
						}
						intTypeIndex= UpdateList[intChassisIndex].ToString().LastIndexOf("(");
						// Two letters after the last "(", for example "FC" from "(FC)".
						strType = UpdateList[intChassisIndex].ToString().Substring(intTypeIndex+1,2);
						// A space at position 2 means a two-digit number ("12 Name"), so three
						// characters are dropped. Otherwise one digit plus a space ("7 Name") is
						// dropped. Either way the item text starts with the name.
						if (UpdateList[intChassisIndex].ToString().Substring(2,1) == " ")
						{
							// FC enables all four actions. SO and RL disable Shutdown. RQ and NP
							// leave only Close Connection enabled.
							if (strType == "FC")
							{
								menuClients.MenuItems.Add(UpdateList[intChassisIndex].ToString().Substring(3));
								// No "**NC**" items exist yet, so the item just added sits at the
								// same index as its entry.
								menuClientsItems = menuClients.MenuItems[intChassisIndex];
								menuClientsItemsControlWindowItem = new MenuItem("Control Window", new EventHandler(this.ClientItems_Click));
								menuClientsItemsConnectionSettingsItem = new MenuItem("Connection Settings", new EventHandler(this.ConnectionSettings_Click));
								menuClientsItemsCloseConnectionToItem = new MenuItem("Close Connection", new EventHandler(this.CloseConnectionTo_Click));
								menuClientsItemsShutDownSystemItem = new MenuItem("Shutdown System", new EventHandler(this.Shutdown_Click));
								menuClientsItems.MenuItems.AddRange(new MenuItem[] {menuClientsItemsControlWindowItem, menuClientsItemsConnectionSettingsItem, menuClientsItemsCloseConnectionToItem, menuClientsItemsShutDownSystemItem});
							}
							else if (strType == "SO" || strType == "RL")
							{
								menuClients.MenuItems.Add(UpdateList[intChassisIndex].ToString().Substring(3));
								menuClientsItems = menuClients.MenuItems[intChassisIndex];
								menuClientsItemsControlWindowItem = new MenuItem("Control Window", new EventHandler(this.ClientItems_Click));
								menuClientsItemsConnectionSettingsItem = new MenuItem("Connection Settings", new EventHandler(this.ConnectionSettings_Click));
								menuClientsItemsCloseConnectionToItem = new MenuItem("Close Connection", new EventHandler(this.CloseConnectionTo_Click));
								menuClientsItemsShutDownSystemItem = new MenuItem("Shutdown System", new EventHandler(this.Shutdown_Click));
								menuClientsItemsShutDownSystemItem.Enabled = false;
								menuClientsItems.MenuItems.AddRange(new MenuItem[] {menuClientsItemsControlWindowItem, menuClientsItemsConnectionSettingsItem, menuClientsItemsCloseConnectionToItem, menuClientsItemsShutDownSystemItem});
							}
							else if (strType == "RQ" || strType == "NP")
							{
								menuClients.MenuItems.Add(UpdateList[intChassisIndex].ToString().Substring(3));
								menuClientsItems = menuClients.MenuItems[intChassisIndex];
								menuClientsItemsControlWindowItem = new MenuItem("Control Window", new EventHandler(this.ClientItems_Click));
								menuClientsItemsControlWindowItem.Enabled = false;
								menuClientsItemsConnectionSettingsItem = new MenuItem("Connection Settings", new EventHandler(this.ConnectionSettings_Click));
								menuClientsItemsConnectionSettingsItem.Enabled = false;
								menuClientsItemsCloseConnectionToItem = new MenuItem("Close Connection", new EventHandler(this.CloseConnectionTo_Click));
								menuClientsItemsShutDownSystemItem = new MenuItem("Shutdown System", new EventHandler(this.Shutdown_Click));
								menuClientsItemsShutDownSystemItem.Enabled = false;
								menuClientsItems.MenuItems.AddRange(new MenuItem[] {menuClientsItemsControlWindowItem, menuClientsItemsConnectionSettingsItem, menuClientsItemsCloseConnectionToItem, menuClientsItemsShutDownSystemItem});
							}
						}
						else if (strType == "FC")
						{
							menuClients.MenuItems.Add(UpdateList[intChassisIndex].ToString().Substring(2));
							menuClientsItems = menuClients.MenuItems[intChassisIndex];
							menuClientsItemsControlWindowItem = new MenuItem("Control Window", new EventHandler(this.ClientItems_Click));
							menuClientsItemsConnectionSettingsItem = new MenuItem("Connection Settings", new EventHandler(this.ConnectionSettings_Click));
							menuClientsItemsCloseConnectionToItem = new MenuItem("Close Connection", new EventHandler(this.CloseConnectionTo_Click));
							menuClientsItemsShutDownSystemItem = new MenuItem("Shutdown System", new EventHandler(this.Shutdown_Click));
							menuClientsItems.MenuItems.AddRange(new MenuItem[] {menuClientsItemsControlWindowItem, menuClientsItemsConnectionSettingsItem, menuClientsItemsCloseConnectionToItem, menuClientsItemsShutDownSystemItem});
						}
						else if (strType == "SO" || strType == "RL")
						{
							menuClients.MenuItems.Add(UpdateList[intChassisIndex].ToString().Substring(2));
							menuClientsItems = menuClients.MenuItems[intChassisIndex];
							menuClientsItemsControlWindowItem = new MenuItem("Control Window", new EventHandler(this.ClientItems_Click));
							menuClientsItemsConnectionSettingsItem = new MenuItem("Connection Settings", new EventHandler(this.ConnectionSettings_Click));
							menuClientsItemsCloseConnectionToItem = new MenuItem("Close Connection", new EventHandler(this.CloseConnectionTo_Click));
							menuClientsItemsShutDownSystemItem = new MenuItem("Shutdown System", new EventHandler(this.Shutdown_Click));
							menuClientsItemsShutDownSystemItem.Enabled = false;
							menuClientsItems.MenuItems.AddRange(new MenuItem[] {menuClientsItemsControlWindowItem, menuClientsItemsConnectionSettingsItem, menuClientsItemsCloseConnectionToItem, menuClientsItemsShutDownSystemItem});
						}
						else if (strType == "RQ" || strType == "NP")
						{
							menuClients.MenuItems.Add(UpdateList[intChassisIndex].ToString().Substring(2));
							menuClientsItems = menuClients.MenuItems[intChassisIndex];
							menuClientsItemsControlWindowItem = new MenuItem("Control Window", new EventHandler(this.ClientItems_Click));
							menuClientsItemsControlWindowItem.Enabled = false;
							menuClientsItemsConnectionSettingsItem = new MenuItem("Connection Settings", new EventHandler(this.ConnectionSettings_Click));
							menuClientsItemsConnectionSettingsItem.Enabled = false;
							menuClientsItemsCloseConnectionToItem = new MenuItem("Close Connection", new EventHandler(this.CloseConnectionTo_Click));
							menuClientsItemsShutDownSystemItem = new MenuItem("Shutdown System", new EventHandler(this.Shutdown_Click));
							menuClientsItemsShutDownSystemItem.Enabled = false;
							menuClientsItems.MenuItems.AddRange(new MenuItem[] {menuClientsItemsControlWindowItem, menuClientsItemsConnectionSettingsItem, menuClientsItemsCloseConnectionToItem, menuClientsItemsShutDownSystemItem});
						}
						// Advancing the enumerator Count times ends on the last item, the one just
						// added, which receives the MDI index as its Tag.
						IEnumerator myXEnumerator = menuClients.MenuItems.GetEnumerator();
						for (int intX = 0; intX < menuClients.MenuItems.Count; intX++)
							myXEnumerator.MoveNext();
						((MenuItem)myXEnumerator.Current).Tag = intSystemNum;
					}
				}
				for (int intYIndex = 0; intYIndex < tempNoConnectList.Count; intYIndex++)
				{
					// Clicking one of these items calls Server.ReConnectTo.
					menuClients.MenuItems.Add((string)tempNoConnectList[intYIndex], new EventHandler(Server.ReConnectTo));
				}
				}
			}
		}
		private void Server_TCPCommand(object sender, TCPCommandEventArgs e)
		{
			// TCP events arrive on Server threads and are handled on the UI thread.
			if (this.InvokeRequired)
			{
				TCPCommandEventHandler NewCommandCallback = new TCPCommandEventHandler(this.Server_TCPCommand);
				object[] args = {sender,e};
				this.BeginInvoke(NewCommandCallback,args);
			}
			else
			{
				switch(e.CmdType)
				{
					// Only network messages are handled, and they go to the event log. Every other
					// command type is ignored.
					case (Constants.sNETMSG):
						NtwrkEventLog.WriteToLog(e.StringCmd);
						break;
					default:
						break;
				}
			}
		}

		public void Shutdown_Click(object sender, System.EventArgs e)
		{
			// Parent.Tag is the MDI index set in UpdateClientList. It matches the right Chassis
			// only while MdiChildren has not changed since the menu was built.
			Chassis c = (Chassis)this.MdiChildren[(int)((MenuItem)sender).Parent.Tag];
			if (DialogResult.OK == MessageBox.Show("Are You Sure You Want To Shutdown the unit at " + c.IPAddress + " ?", "CONFIRM", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
			{
				// Sent only after OK. The event log records the command.
				Server.Send(c.IPAddress, Constants.sRMTSHDN, "Remote Shutdown System");
				NtwrkEventLog.WriteToLog("Unit at " + c.IPAddress + " was issued Shutdown command.");
			}
		}

		public void ConnectionSettings_Click(object sender, System.EventArgs e)
		{
			Chassis c = (Chassis)this.MdiChildren[(int)((MenuItem)sender).Parent.Tag];
			// Uses the same Tag lookup as the other per-unit handlers.
			c.DisplayConnectionSettings();
		}

		public void CloseConnectionTo_Click(object sender, System.EventArgs e)
		{
			Chassis c = (Chassis)this.MdiChildren[(int)((MenuItem)sender).Parent.Tag];
			if (DialogResult.OK == MessageBox.Show("Are You Sure You Want To Close the Connection to the unit at " + c.IPAddress + " ?", "CONFIRM", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
			{
				// Server closes the connection by address. The next menu rebuild shows the unit as
				// "**NC**".
				Server.CloseConnectionTo(c.IPAddress);
			}
		}
		public void ClientItems_Click(object sender, System.EventArgs e)
		{
			Chassis c = (Chassis)this.MdiChildren[(int)((MenuItem)sender).Parent.Tag];
			// Reuses an open control window. A new one is made only when none exists or the last
			// one was disposed.
			if (c.CtrlWindow == null)
			{
				c.CtrlWindow = new RC600A(c);
			}
			else
			{
				if (c.CtrlWindow.IsDisposed)
				{
					c.CtrlWindow = new RC600A(c);
				} 
			}
		}

		/// <summary>
		/// Registered for Resize but does nothing, because layout happens in AdjustWindowSize.
		/// </summary>
		private void RC600AStatus_Resize(object sender, System.EventArgs e)
		{
		}

		private void menuLoadGrpPreset_Click(object sender, System.EventArgs e)
		{
			if (openFileDialogGroup.ShowDialog() == DialogResult.OK)
			{
				Group tempIn;
				// The dialog only opens the file. The finally block disposes it whether reading
				// succeeds or fails.
				FileStream fs = (FileStream)openFileDialogGroup.OpenFile();
				try
				{
					BinaryFormatter bf = new BinaryFormatter();
					// GroupPresetBinder refuses types outside its allow-list, so such a file fails
					// to deserialize and is reported below.
					bf.Binder = new GroupPresetBinder();
					try
					{
						tempIn = (Group)bf.Deserialize(fs);
						fs.Close();
						LoadGroupSettings(tempIn);
					}
					catch(Exception oupsy) 
					{
						MessageBox.Show("The Group Preset trying to be loaded is not compatible with the current system\n" + oupsy.Message, "Group Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				finally
				{
					if (fs != null)
					{
						((IDisposable)fs).Dispose();
					}
				}
			}
		}

		private void menuSaveGrpPreset_Click(object sender, System.EventArgs e)
		{
			// A new creator window is built on every click and given the live shared system list.
			GrpPreCreater = new GroupPresetCreater(this, ChassisSystemList);
			GrpPreCreater.Show();
		}

		private void LoadGroupSettings(Group Grp)
		{
			// Each preset member is matched by IP to the first system with that address. Members
			// with no match are skipped.
			for (int i = 0; i < Grp.GroupMembersList.Count; i++)
			{
				for (int j = 0; j < ChassisSystemList.Count; j++)
				{
					if (((ChassisSystem)ChassisSystemList[j]).IPAddress == ((GroupMember)Grp.GroupMembersList[i]).strIPAddress)
					{
						((ChassisSystem)ChassisSystemList[j]).SysSett = ((GroupMember)Grp.GroupMembersList[i]).SysSettings;
						//check if chassis is up
						for (int k = 0; k < this.MdiChildren.Length; k++)
						{
							if (((Chassis)this.MdiChildren[k]).IPAddress == ((ChassisSystem)ChassisSystemList[j]).IPAddress)
							{
								((Chassis)this.MdiChildren[k]).MySystem.SysSett = ((ChassisSystem)ChassisSystemList[j]).SysSett;
								// A control window is refreshed only if it exists and has not been
								// disposed.
								if (((Chassis)this.MdiChildren[k]).CtrlWindow != null && !((Chassis)this.MdiChildren[k]).CtrlWindow.IsDisposed)
								{
									((Chassis)this.MdiChildren[k]).CtrlWindow.SystemSetting = ((Chassis)this.MdiChildren[k]).MySystem.SysSett;
									((Chassis)this.MdiChildren[k]).CtrlWindow.LoadSystemSettings();
								}
								break;
							}
						}
						// The settings are sent to the unit even when no Chassis window for it was
						// found.
						Server.Send(((ChassisSystem)ChassisSystemList[j]).IPAddress, Constants.sSYSSETT, ((ChassisSystem)ChassisSystemList[j]).SysSett);
						break;
					}
				}
			}
		}

		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("MIMEZO RCMS Remote\n" + strVersion, "Software Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void menuCascade_Click(object sender, System.EventArgs e)
		{
			// The Stack and 2-Wide Stack handlers below save and reapply in the same way.
			strDisplaySetting = menuCascade.Text;
			for (int i = 0; i < MdiChildren.Length; i++)
			{
				if (MdiChildren[i].GetType().ToString() != "RC600A.Chassis")
				{
					// Clearing MdiParent turns any non-Chassis child into a top-level window.
					MdiChildren[i].MdiParent = null;
				}
			}
			// Open writes from the start without truncating. A reader stops at the end of the
			// serialized string, so trailing bytes from a longer earlier value are never read. The
			// file must already exist, and the constructor ensures it does.
			using (FileStream fs = new FileStream(filepath + "\\DisplayConfig.dcf", FileMode.Open))
			{
				BinaryFormatter bf = new BinaryFormatter();
				bf.Serialize(fs, strDisplaySetting);
				fs.Close();
			}
            AdjustWindowSize();
		}

		private void menuStack_Click(object sender, System.EventArgs e)
		{
			strDisplaySetting = menuStack.Text;
			using (FileStream fs = new FileStream(filepath + "\\DisplayConfig.dcf", FileMode.Open))
			{
				BinaryFormatter bf = new BinaryFormatter();
				bf.Serialize(fs, strDisplaySetting);
				fs.Close();
			}
            AdjustWindowSize();
		}

		private void menu2WideStack_Click(object sender, System.EventArgs e)
		{
			strDisplaySetting = menu2WideStack.Text;
			using (FileStream fs = new FileStream(filepath + "\\DisplayConfig.dcf", FileMode.Open))
			{
				BinaryFormatter bf = new BinaryFormatter();
				bf.Serialize(fs, strDisplaySetting);
				fs.Close();
			}
            AdjustWindowSize();
		}

		private void menuItemNtwrkEventLog_Click(object sender, System.EventArgs e)
		{
			// Each click replaces the window with a new one built from a snapshot of the log text.
			if (NtwrkEventLogWindow != null)
				NtwrkEventLogWindow.Close();
			NtwrkEventLogWindow = new NetworkEventLogWindow(NtwrkEventLog.strMyEventLog);
			NtwrkEventLogWindow.Show();
		}

		private void menuItemLoadRcvrList_Click(object sender, System.EventArgs e)
		{
			// This dialog is shared with the default-list chooser, so the title is set on each
			// use.
			openFileDialogDefaultRcvrList.Title = "Choose Receiver List To Load";
			if (openFileDialogDefaultRcvrList.ShowDialog() == DialogResult.OK)
			{
				if (DialogResult.OK == MessageBox.Show("Are You Sure You Want To Load A New Receiver List?\n All Current Connections Will Be Closed.", "CONFIRM", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
				{
					strCurrentRcvrListLocation = openFileDialogDefaultRcvrList.FileName;
					int intIndex1 = strCurrentRcvrListLocation.LastIndexOf("\\");
					int intIndex2 = strCurrentRcvrListLocation.LastIndexOf(".");
					strCurrentRcvrListName = strCurrentRcvrListLocation.Substring(intIndex1 + 1, intIndex2 - intIndex1 - 1);
					// Every connection is closed and the worker list emptied before the new list
					// is loaded. A failed load therefore leaves no connections.
					Server.CloseAllConnections();
					Server.m_workerChassisList.Clear(); 
					if (Server.LoadRcvrList(strCurrentRcvrListLocation))
					{
						SetCurrentRcvrListName(strCurrentRcvrListName);
						Server.Connect();
					}
					else
					{
						// The saved default list and its menu label are not changed.
						SetCurrentRcvrListName("**ERROR**");
						MessageBox.Show("There is an issue with the Receiver List you are trying to load (" + strCurrentRcvrListName + ").\n", "Receiver List Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		private void menuItemDefaultListNone_Click(object sender, System.EventArgs e)
		{
			// Takes effect at the next start. The list in use now is unchanged.
			using (FileStream fs = new FileStream(filepath + "\\DefaultReceiverList.drl", FileMode.Open))
			{
				BinaryFormatter bf = new BinaryFormatter();
				try
				{
					bf.Serialize(fs,"NONE");
					fs.Close();
				}
				catch(Exception oupsy) 
				{
					MessageBox.Show("The DefaultReceiverList file trying to be loaded is not compatible with the current system\n" + oupsy.Message, "Defualt Receiver List Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			SetDefaultRcvrListName("NONE");
		}

		private void menuItemChooseDefaultList_Click(object sender, System.EventArgs e)
		{
			openFileDialogDefaultRcvrList.Title = "Choose Default Startup Receiver List";
			if (openFileDialogDefaultRcvrList.ShowDialog() == DialogResult.OK)
			{
				// Stores the full path. The constructor loads it at the next start.
				using (FileStream fs = new FileStream(filepath + "\\DefaultReceiverList.drl", FileMode.Open))
				{
					BinaryFormatter bf = new BinaryFormatter();
					bf.Serialize(fs, openFileDialogDefaultRcvrList.FileName);
					fs.Close();
				}
				int intIndex1 = openFileDialogDefaultRcvrList.FileName.LastIndexOf("\\");
				int intIndex2 = openFileDialogDefaultRcvrList.FileName.LastIndexOf(".");
				// Same name derivation as the constructor: the text between the last backslash and
				// the last dot.
				SetDefaultRcvrListName(openFileDialogDefaultRcvrList.FileName.Substring(intIndex1 + 1, intIndex2 - intIndex1 - 1));
			}
		}

		private void menuItemCloseAllConnections_Click(object sender, System.EventArgs e)
		{
		    if (DialogResult.OK == MessageBox.Show("Are You Sure You Want To Close All Current Connections?", "CONFIRM", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
			{
				this.Server.CloseAllConnections();
			}
		}

		private void menuItemRequestConnectAll_Click(object sender, System.EventArgs e)
		{
			// Sends connection requests to all units in the loaded list.
			this.Server.Connect();	
		}

		private void menuItemReConnectTmrON_Click(object sender, System.EventArgs e)
		{
			this.menuItemReConnectTmrON.Checked = true;
			this.menuItemReConnectTmrOFF.Checked = false;
			// The first tick comes after 60 seconds and then one every 60 seconds.
			this.Server.ReConnectTmr.Change(60000, 60000);		
		}

		private void menuItemReConnectTmrOFF_Click(object sender, System.EventArgs e)
		{
			this.menuItemReConnectTmrON.Checked = false;
			this.menuItemReConnectTmrOFF.Checked = true;
			// -1 for both arguments is Timeout.Infinite, which stops the timer.
			this.Server.ReConnectTmr.Change(-1, -1);
		}

		// The settings files hold a single string, which needs no type lookup.
		private sealed class StringOnlyBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// Throws for every type lookup, so content other than a plain string fails to
				// deserialize.
				throw new SerializationException("Unexpected type in settings file: " + typeName);
			}
		}

		// Preset files and the unit's messages hold the program's own types and plain data from
		// the core library.
		internal sealed class GroupPresetBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// Only this program's assembly and the assembly that defines object are resolved.
				// Any other name leaves type null and throws below.
				string name = new AssemblyName(assemblyName).Name;
				Assembly own = typeof(RC600AStatus).Assembly;
				Type type = null;
				if (name == own.GetName().Name)
					type = own.GetType(typeName);
				else if (name == typeof(object).Assembly.GetName().Name)
					type = Type.GetType(typeName + ", " + assemblyName);
				if (type == null || !IsAllowed(type))
					throw new SerializationException("Unexpected type in preset file or message: " + typeName);
				return type;
			}

			private static bool IsAllowed(Type t)
			{
				// Allows every type from this program. Types from the core library must pass the
				// checks below.
				if (t.Assembly == typeof(RC600AStatus).Assembly)
					return true;
				if (t.Assembly != typeof(object).Assembly)
					return false;
				// Arrays are judged by their element type, so int[] passes and an array of a
				// non-core type does not.
				if (t.IsArray)
					return IsAllowed(t.GetElementType());
				if (t.IsPrimitive || t.IsEnum || t == typeof(object) || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(TimeSpan) || t == typeof(Guid) || typeof(ArrayList).IsAssignableFrom(t) || t == typeof(Hashtable))
					return true;
				// Generic collections pass only if every type argument passes. For example, a list
				// of strings is allowed, but a list of Socket is not, because Socket is outside
				// the core library.
				if (t.IsGenericType && t.Namespace == "System.Collections.Generic")
				{
					foreach (Type arg in t.GetGenericArguments())
					{
						if (!IsAllowed(arg))
							return false;
					}
					return true;
				}
				return false;
			}
		}
	}
}
