#pragma warning disable 1591

namespace RC600A
{
	partial class RC600A
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RC600A));
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.Presets = new System.Windows.Forms.MenuItem();
			this.LoadSettings = new System.Windows.Forms.MenuItem();
			this.SystemLoad = new System.Windows.Forms.MenuItem();
			this.SubSystemsLoad = new System.Windows.Forms.MenuItem();
			this.SubSystem1_2Load = new System.Windows.Forms.MenuItem();
			this.SubSystem3_4Load = new System.Windows.Forms.MenuItem();
			this.RcvrChannelsLoad = new System.Windows.Forms.MenuItem();
			this.Chan1Load = new System.Windows.Forms.MenuItem();
			this.Chan2Load = new System.Windows.Forms.MenuItem();
			this.Chan3Load = new System.Windows.Forms.MenuItem();
			this.Chan4Load = new System.Windows.Forms.MenuItem();
			this.CmbrChannelsLoad = new System.Windows.Forms.MenuItem();
			this.Comb1Load = new System.Windows.Forms.MenuItem();
			this.Comb2Load = new System.Windows.Forms.MenuItem();
			this.DemodChannelsLoad = new System.Windows.Forms.MenuItem();
			this.DemodChan1Load = new System.Windows.Forms.MenuItem();
			this.DemodChan2Load = new System.Windows.Forms.MenuItem();
			this.DemodChan3Load = new System.Windows.Forms.MenuItem();
			this.DemodChan4Load = new System.Windows.Forms.MenuItem();
			this.DemodComb1Load = new System.Windows.Forms.MenuItem();
			this.DemodComb2Load = new System.Windows.Forms.MenuItem();
			this.TapeChannelsLoad = new System.Windows.Forms.MenuItem();
			this.Tape1Load = new System.Windows.Forms.MenuItem();
			this.Tape2Load = new System.Windows.Forms.MenuItem();
			this.AudioSCChannelsLoad = new System.Windows.Forms.MenuItem();
			this.AudioSC1Load = new System.Windows.Forms.MenuItem();
			this.AudioSC2Load = new System.Windows.Forms.MenuItem();
			this.AudioSC3Load = new System.Windows.Forms.MenuItem();
			this.AudioSC4Load = new System.Windows.Forms.MenuItem();
			this.AudioSC5Load = new System.Windows.Forms.MenuItem();
			this.AudioSC6Load = new System.Windows.Forms.MenuItem();
			this.SaveSettings = new System.Windows.Forms.MenuItem();
			this.SystemSave = new System.Windows.Forms.MenuItem();
			this.SubSystemsSave = new System.Windows.Forms.MenuItem();
			this.SubSystem1_2Save = new System.Windows.Forms.MenuItem();
			this.SubSystem3_4Save = new System.Windows.Forms.MenuItem();
			this.RcvrChannelsSave = new System.Windows.Forms.MenuItem();
			this.Chan1Save = new System.Windows.Forms.MenuItem();
			this.Chan2Save = new System.Windows.Forms.MenuItem();
			this.Chan3Save = new System.Windows.Forms.MenuItem();
			this.Chan4Save = new System.Windows.Forms.MenuItem();
			this.CmbrChannelsSave = new System.Windows.Forms.MenuItem();
			this.Comb1Save = new System.Windows.Forms.MenuItem();
			this.Comb2Save = new System.Windows.Forms.MenuItem();
			this.DemodChannelsSave = new System.Windows.Forms.MenuItem();
			this.DemodChan1Save = new System.Windows.Forms.MenuItem();
			this.DemodChan2Save = new System.Windows.Forms.MenuItem();
			this.DemodChan3Save = new System.Windows.Forms.MenuItem();
			this.DemodChan4Save = new System.Windows.Forms.MenuItem();
			this.DemodComb1Save = new System.Windows.Forms.MenuItem();
			this.DemodComb2Save = new System.Windows.Forms.MenuItem();
			this.TapeChannelsSave = new System.Windows.Forms.MenuItem();
			this.Tape1Save = new System.Windows.Forms.MenuItem();
			this.Tape2Save = new System.Windows.Forms.MenuItem();
			this.AudioSCChannelsSave = new System.Windows.Forms.MenuItem();
			this.AudioSC1Save = new System.Windows.Forms.MenuItem();
			this.AudioSC2Save = new System.Windows.Forms.MenuItem();
			this.AudioSC3Save = new System.Windows.Forms.MenuItem();
			this.AudioSC4Save = new System.Windows.Forms.MenuItem();
			this.AudioSC5Save = new System.Windows.Forms.MenuItem();
			this.AudioSC6Save = new System.Windows.Forms.MenuItem();
			this.WindowViews = new System.Windows.Forms.MenuItem();
			this.AGCSettings = new System.Windows.Forms.MenuItem();
			this.Reference = new System.Windows.Forms.MenuItem();
			this.Internal = new System.Windows.Forms.MenuItem();
			this.External = new System.Windows.Forms.MenuItem();
			this.AMPol = new System.Windows.Forms.MenuItem();
			this.Chan1AM = new System.Windows.Forms.MenuItem();
			this.Chan1Normal = new System.Windows.Forms.MenuItem();
			this.Chan1Inverted = new System.Windows.Forms.MenuItem();
			this.Chan2AM = new System.Windows.Forms.MenuItem();
			this.Chan2Normal = new System.Windows.Forms.MenuItem();
			this.Chan2Inverted = new System.Windows.Forms.MenuItem();
			this.Chan3AM = new System.Windows.Forms.MenuItem();
			this.Chan3Normal = new System.Windows.Forms.MenuItem();
			this.Chan3Inverted = new System.Windows.Forms.MenuItem();
			this.Chan4AM = new System.Windows.Forms.MenuItem();
			this.Chan4Normal = new System.Windows.Forms.MenuItem();
			this.Chan4Inverted = new System.Windows.Forms.MenuItem();
			this.Cmbr1AM = new System.Windows.Forms.MenuItem();
			this.Cmbr1Normal = new System.Windows.Forms.MenuItem();
			this.Cmbr1Inverted = new System.Windows.Forms.MenuItem();
			this.Cmbr2AM = new System.Windows.Forms.MenuItem();
			this.Cmbr2Normal = new System.Windows.Forms.MenuItem();
			this.Cmbr2Inverted = new System.Windows.Forms.MenuItem();
			this.AMFilters = new System.Windows.Forms.MenuItem();
			this.TapeSettings = new System.Windows.Forms.MenuItem();
			this.AudioSCSettings = new System.Windows.Forms.MenuItem();
			this.Chan123 = new System.Windows.Forms.MenuItem();
			this.Chan456 = new System.Windows.Forms.MenuItem();
			this.SystemOptions = new System.Windows.Forms.MenuItem();
			this.ChanSlave = new System.Windows.Forms.MenuItem();
			this.SlavedRcvrs = new System.Windows.Forms.MenuItem();
			this.Chan1_to = new System.Windows.Forms.MenuItem();
			this.Ch1_None = new System.Windows.Forms.MenuItem();
			this.Ch1_Chan2 = new System.Windows.Forms.MenuItem();
			this.Ch1_Chan3 = new System.Windows.Forms.MenuItem();
			this.Ch1_Chan4 = new System.Windows.Forms.MenuItem();
			this.Chan2_to = new System.Windows.Forms.MenuItem();
			this.Ch2_None = new System.Windows.Forms.MenuItem();
			this.Ch2_Chan1 = new System.Windows.Forms.MenuItem();
			this.Ch2_Chan3 = new System.Windows.Forms.MenuItem();
			this.Ch2_Chan4 = new System.Windows.Forms.MenuItem();
			this.Chan3_to = new System.Windows.Forms.MenuItem();
			this.Ch3_None = new System.Windows.Forms.MenuItem();
			this.Ch3_Chan1 = new System.Windows.Forms.MenuItem();
			this.Ch3_Chan2 = new System.Windows.Forms.MenuItem();
			this.Ch3_Chan4 = new System.Windows.Forms.MenuItem();
			this.Chan4_to = new System.Windows.Forms.MenuItem();
			this.Ch4_None = new System.Windows.Forms.MenuItem();
			this.Ch4_Chan1 = new System.Windows.Forms.MenuItem();
			this.Ch4_Chan2 = new System.Windows.Forms.MenuItem();
			this.Ch4_Chan3 = new System.Windows.Forms.MenuItem();
			this.SlavedCmbrs = new System.Windows.Forms.MenuItem();
			this.Cmbr1_to = new System.Windows.Forms.MenuItem();
			this.Cmb1_None = new System.Windows.Forms.MenuItem();
			this.Cmb1_Cmbr2 = new System.Windows.Forms.MenuItem();
			this.Cmbr2_to = new System.Windows.Forms.MenuItem();
			this.Cmb2_None = new System.Windows.Forms.MenuItem();
			this.Cmb2_Cmbr1 = new System.Windows.Forms.MenuItem();
			this.SlavedDemods = new System.Windows.Forms.MenuItem();
			this.Demod1_to = new System.Windows.Forms.MenuItem();
			this.Dmd1_None = new System.Windows.Forms.MenuItem();
			this.Dmd1_Demod2 = new System.Windows.Forms.MenuItem();
			this.Demod2_to = new System.Windows.Forms.MenuItem();
			this.Dmd2_None = new System.Windows.Forms.MenuItem();
			this.Dmd2_Demod1 = new System.Windows.Forms.MenuItem();
			this.SlavedCmbrDemods = new System.Windows.Forms.MenuItem();
			this.Cmbr1Demod_to = new System.Windows.Forms.MenuItem();
			this.Cmb1Dmd_None = new System.Windows.Forms.MenuItem();
			this.Cmb1Dmd_Chan1Dmd = new System.Windows.Forms.MenuItem();
			this.Cmb1Dmd_Chan2Dmd = new System.Windows.Forms.MenuItem();
			this.Cmbr2Demod_to = new System.Windows.Forms.MenuItem();
			this.Cmb2Dmd_None = new System.Windows.Forms.MenuItem();
			this.Cmb2Dmd_Chan3Dmd = new System.Windows.Forms.MenuItem();
			this.Cmb2Dmd_Chan4Dmd = new System.Windows.Forms.MenuItem();
			this.NamingOptions = new System.Windows.Forms.MenuItem();
			this.PresetConfig = new System.Windows.Forms.MenuItem();
			this.FullSystemPresetConfig = new System.Windows.Forms.MenuItem();
			this.SubSystem1PresetConfig = new System.Windows.Forms.MenuItem();
			this.SubSystem2PresetConfig = new System.Windows.Forms.MenuItem();
			this.Calibration = new System.Windows.Forms.MenuItem();
			this.mnuChangeAddr = new System.Windows.Forms.MenuItem();
			this.menuShutdown = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.SystemConfig = new System.Windows.Forms.MenuItem();
			this.menuItemOTP = new System.Windows.Forms.MenuItem();
			this.PresetBar = new System.Windows.Forms.MenuItem();
			this.SubSystem1PresetBar = new System.Windows.Forms.MenuItem();
			this.SubSystem2PresetBar = new System.Windows.Forms.MenuItem();
			this.menuItemAGCDataLogger = new System.Windows.Forms.MenuItem();
			this.menuItemCmbOptions = new System.Windows.Forms.MenuItem();
			this.menuSpectralCard = new System.Windows.Forms.MenuItem();
			this.menuItemCH1_CH2 = new System.Windows.Forms.MenuItem();
			this.menuItemCH3_CH4 = new System.Windows.Forms.MenuItem();
			this.menuItemSDI = new System.Windows.Forms.MenuItem();
			this.menuItemSDI_CH1 = new System.Windows.Forms.MenuItem();
			this.menuItemSDI_CH2 = new System.Windows.Forms.MenuItem();
			this.menuItemSDI_CMB1 = new System.Windows.Forms.MenuItem();
			this.menuItemSDI_CH3 = new System.Windows.Forms.MenuItem();
			this.menuItemSDI_CH4 = new System.Windows.Forms.MenuItem();
			this.menuItemSDI_CMB2 = new System.Windows.Forms.MenuItem();
			this.menuItemPreferences = new System.Windows.Forms.MenuItem();
			this.openFileDialogRcvr = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogRcvr = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogCmbr = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogCmbr = new System.Windows.Forms.SaveFileDialog();
			this.saveFileDialogDemod = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogDemod = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialogTape = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogTape = new System.Windows.Forms.SaveFileDialog();
			this.saveFileDialogSystem = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogSystem = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogSubSystem = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogSubSystem = new System.Windows.Forms.OpenFileDialog();
			this.tmrCloseDelay = new System.Windows.Forms.Timer(this.components);
			this.saveFileDialogAudioSC = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogAudioSC = new System.Windows.Forms.OpenFileDialog();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Presets,
				this.WindowViews,
				this.SystemOptions,
				this.menuItem3});
			// 
			// Presets
			// 
			this.Presets.Index = 0;
			this.Presets.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.LoadSettings,
				this.SaveSettings});
			this.Presets.Text = "Presets";
			// 
			// LoadSettings
			// 
			this.LoadSettings.Index = 0;
			this.LoadSettings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.SystemLoad,
				this.SubSystemsLoad,
				this.RcvrChannelsLoad,
				this.CmbrChannelsLoad,
				this.DemodChannelsLoad,
				this.TapeChannelsLoad,
				this.AudioSCChannelsLoad});
			this.LoadSettings.Text = "Load";
			// 
			// SystemLoad
			// 
			this.SystemLoad.Index = 0;
			this.SystemLoad.Text = "System";
			this.SystemLoad.Click += new System.EventHandler(this.SystemLoad_Click);
			// 
			// SubSystemsLoad
			// 
			this.SubSystemsLoad.Enabled = false;
			this.SubSystemsLoad.Index = 1;
			this.SubSystemsLoad.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.SubSystem1_2Load,
				this.SubSystem3_4Load});
			this.SubSystemsLoad.Text = "Sub Systems";
			// 
			// SubSystem1_2Load
			// 
			this.SubSystem1_2Load.Index = 0;
			this.SubSystem1_2Load.Text = "Chan. 1 + 2";
			this.SubSystem1_2Load.Click += new System.EventHandler(this.SubSystem1_2Load_Click);
			// 
			// SubSystem3_4Load
			// 
			this.SubSystem3_4Load.Index = 1;
			this.SubSystem3_4Load.Text = "Chan. 3 + 4";
			this.SubSystem3_4Load.Click += new System.EventHandler(this.SubSystem3_4Load_Click);
			// 
			// RcvrChannelsLoad
			// 
			this.RcvrChannelsLoad.Index = 2;
			this.RcvrChannelsLoad.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Chan1Load,
				this.Chan2Load,
				this.Chan3Load,
				this.Chan4Load});
			this.RcvrChannelsLoad.Text = "Receiver Channels";
			// 
			// Chan1Load
			// 
			this.Chan1Load.Enabled = false;
			this.Chan1Load.Index = 0;
			this.Chan1Load.Text = "Chan. 1";
			this.Chan1Load.Click += new System.EventHandler(this.Chan1Load_Click);
			// 
			// Chan2Load
			// 
			this.Chan2Load.Enabled = false;
			this.Chan2Load.Index = 1;
			this.Chan2Load.Text = "Chan. 2";
			this.Chan2Load.Click += new System.EventHandler(this.Chan2Load_Click);
			// 
			// Chan3Load
			// 
			this.Chan3Load.Enabled = false;
			this.Chan3Load.Index = 2;
			this.Chan3Load.Text = "Chan. 3";
			this.Chan3Load.Click += new System.EventHandler(this.Chan3Load_Click);
			// 
			// Chan4Load
			// 
			this.Chan4Load.Enabled = false;
			this.Chan4Load.Index = 3;
			this.Chan4Load.Text = "Chan. 4";
			this.Chan4Load.Click += new System.EventHandler(this.Chan4Load_Click);
			// 
			// CmbrChannelsLoad
			// 
			this.CmbrChannelsLoad.Index = 3;
			this.CmbrChannelsLoad.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Comb1Load,
				this.Comb2Load});
			this.CmbrChannelsLoad.Text = "Combiner Channels";
			// 
			// Comb1Load
			// 
			this.Comb1Load.Enabled = false;
			this.Comb1Load.Index = 0;
			this.Comb1Load.Text = "Comb. 1";
			this.Comb1Load.Click += new System.EventHandler(this.Comb1Load_Click);
			// 
			// Comb2Load
			// 
			this.Comb2Load.Enabled = false;
			this.Comb2Load.Index = 1;
			this.Comb2Load.Text = "Comb. 2";
			this.Comb2Load.Click += new System.EventHandler(this.Comb2Load_Click);
			// 
			// DemodChannelsLoad
			// 
			this.DemodChannelsLoad.Index = 4;
			this.DemodChannelsLoad.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.DemodChan1Load,
				this.DemodChan2Load,
				this.DemodChan3Load,
				this.DemodChan4Load,
				this.DemodComb1Load,
				this.DemodComb2Load});
			this.DemodChannelsLoad.Text = "Demod Channels";
			// 
			// DemodChan1Load
			// 
			this.DemodChan1Load.Enabled = false;
			this.DemodChan1Load.Index = 0;
			this.DemodChan1Load.Text = "Chan. 1";
			this.DemodChan1Load.Click += new System.EventHandler(this.DemodChan1Load_Click);
			// 
			// DemodChan2Load
			// 
			this.DemodChan2Load.Enabled = false;
			this.DemodChan2Load.Index = 1;
			this.DemodChan2Load.Text = "Chan. 2";
			this.DemodChan2Load.Click += new System.EventHandler(this.DemodChan2Load_Click);
			// 
			// DemodChan3Load
			// 
			this.DemodChan3Load.Enabled = false;
			this.DemodChan3Load.Index = 2;
			this.DemodChan3Load.Text = "Chan. 3";
			this.DemodChan3Load.Click += new System.EventHandler(this.DemodChan3Load_Click);
			// 
			// DemodChan4Load
			// 
			this.DemodChan4Load.Enabled = false;
			this.DemodChan4Load.Index = 3;
			this.DemodChan4Load.Text = "Chan. 4";
			this.DemodChan4Load.Click += new System.EventHandler(this.DemodChan4Load_Click);
			// 
			// DemodComb1Load
			// 
			this.DemodComb1Load.Enabled = false;
			this.DemodComb1Load.Index = 4;
			this.DemodComb1Load.Text = "Comb. 1";
			this.DemodComb1Load.Click += new System.EventHandler(this.DemodComb1Load_Click);
			// 
			// DemodComb2Load
			// 
			this.DemodComb2Load.Enabled = false;
			this.DemodComb2Load.Index = 5;
			this.DemodComb2Load.Text = "Comb. 2";
			this.DemodComb2Load.Click += new System.EventHandler(this.DemodComb2Load_Click);
			// 
			// TapeChannelsLoad
			// 
			this.TapeChannelsLoad.Index = 5;
			this.TapeChannelsLoad.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Tape1Load,
				this.Tape2Load});
			this.TapeChannelsLoad.Text = "Tape Channels";
			// 
			// Tape1Load
			// 
			this.Tape1Load.Enabled = false;
			this.Tape1Load.Index = 0;
			this.Tape1Load.Text = "Chan. 1 + 2";
			this.Tape1Load.Click += new System.EventHandler(this.Tape1Load_Click);
			// 
			// Tape2Load
			// 
			this.Tape2Load.Enabled = false;
			this.Tape2Load.Index = 1;
			this.Tape2Load.Text = "Chan. 3 + 4";
			this.Tape2Load.Click += new System.EventHandler(this.Tape2Load_Click);
			// 
			// AudioSCChannelsLoad
			// 
			this.AudioSCChannelsLoad.Index = 6;
			this.AudioSCChannelsLoad.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.AudioSC1Load,
				this.AudioSC2Load,
				this.AudioSC3Load,
				this.AudioSC4Load,
				this.AudioSC5Load,
				this.AudioSC6Load});
			this.AudioSCChannelsLoad.Text = "Audio Sub-Carrier Channels";
			// 
			// AudioSC1Load
			// 
			this.AudioSC1Load.Enabled = false;
			this.AudioSC1Load.Index = 0;
			this.AudioSC1Load.Text = "Chan. 1";
			this.AudioSC1Load.Click += new System.EventHandler(this.AudioSC1Load_Click);
			// 
			// AudioSC2Load
			// 
			this.AudioSC2Load.Enabled = false;
			this.AudioSC2Load.Index = 1;
			this.AudioSC2Load.Text = "Chan. 2";
			this.AudioSC2Load.Click += new System.EventHandler(this.AudioSC2Load_Click);
			// 
			// AudioSC3Load
			// 
			this.AudioSC3Load.Enabled = false;
			this.AudioSC3Load.Index = 2;
			this.AudioSC3Load.Text = "Chan. 3";
			this.AudioSC3Load.Click += new System.EventHandler(this.AudioSC3Load_Click);
			// 
			// AudioSC4Load
			// 
			this.AudioSC4Load.Enabled = false;
			this.AudioSC4Load.Index = 3;
			this.AudioSC4Load.Text = "Chan. 4";
			this.AudioSC4Load.Click += new System.EventHandler(this.AudioSC4Load_Click);
			// 
			// AudioSC5Load
			// 
			this.AudioSC5Load.Enabled = false;
			this.AudioSC5Load.Index = 4;
			this.AudioSC5Load.Text = "Chan. 5";
			this.AudioSC5Load.Click += new System.EventHandler(this.AudioSC5Load_Click);
			// 
			// AudioSC6Load
			// 
			this.AudioSC6Load.Enabled = false;
			this.AudioSC6Load.Index = 5;
			this.AudioSC6Load.Text = "Chan. 6";
			this.AudioSC6Load.Click += new System.EventHandler(this.AudioSC6Load_Click);
			// 
			// SaveSettings
			// 
			this.SaveSettings.Index = 1;
			this.SaveSettings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.SystemSave,
				this.SubSystemsSave,
				this.RcvrChannelsSave,
				this.CmbrChannelsSave,
				this.DemodChannelsSave,
				this.TapeChannelsSave,
				this.AudioSCChannelsSave});
			this.SaveSettings.Text = "Save";
			// 
			// SystemSave
			// 
			this.SystemSave.Index = 0;
			this.SystemSave.Text = "System";
			this.SystemSave.Click += new System.EventHandler(this.SystemSave_Click);
			// 
			// SubSystemsSave
			// 
			this.SubSystemsSave.Enabled = false;
			this.SubSystemsSave.Index = 1;
			this.SubSystemsSave.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.SubSystem1_2Save,
				this.SubSystem3_4Save});
			this.SubSystemsSave.Text = "Sub Systems";
			// 
			// SubSystem1_2Save
			// 
			this.SubSystem1_2Save.Index = 0;
			this.SubSystem1_2Save.Text = "Chan. 1 + 2";
			this.SubSystem1_2Save.Click += new System.EventHandler(this.SubSystem1_2Save_Click);
			// 
			// SubSystem3_4Save
			// 
			this.SubSystem3_4Save.Index = 1;
			this.SubSystem3_4Save.Text = "Chan. 3 + 4";
			this.SubSystem3_4Save.Click += new System.EventHandler(this.SubSystem3_4Save_Click);
			// 
			// RcvrChannelsSave
			// 
			this.RcvrChannelsSave.Index = 2;
			this.RcvrChannelsSave.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Chan1Save,
				this.Chan2Save,
				this.Chan3Save,
				this.Chan4Save});
			this.RcvrChannelsSave.Text = "Receiver Channels";
			// 
			// Chan1Save
			// 
			this.Chan1Save.Enabled = false;
			this.Chan1Save.Index = 0;
			this.Chan1Save.Text = "Chan. 1";
			this.Chan1Save.Click += new System.EventHandler(this.Chan1Save_Click);
			// 
			// Chan2Save
			// 
			this.Chan2Save.Enabled = false;
			this.Chan2Save.Index = 1;
			this.Chan2Save.Text = "Chan. 2";
			this.Chan2Save.Click += new System.EventHandler(this.Chan2Save_Click);
			// 
			// Chan3Save
			// 
			this.Chan3Save.Enabled = false;
			this.Chan3Save.Index = 2;
			this.Chan3Save.Text = "Chan. 3";
			this.Chan3Save.Click += new System.EventHandler(this.Chan3Save_Click);
			// 
			// Chan4Save
			// 
			this.Chan4Save.Enabled = false;
			this.Chan4Save.Index = 3;
			this.Chan4Save.Text = "Chan. 4";
			this.Chan4Save.Click += new System.EventHandler(this.Chan4Save_Click);
			// 
			// CmbrChannelsSave
			// 
			this.CmbrChannelsSave.Index = 3;
			this.CmbrChannelsSave.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Comb1Save,
				this.Comb2Save});
			this.CmbrChannelsSave.Text = "Combiner Channels";
			// 
			// Comb1Save
			// 
			this.Comb1Save.Enabled = false;
			this.Comb1Save.Index = 0;
			this.Comb1Save.Text = "Comb. 1";
			this.Comb1Save.Click += new System.EventHandler(this.Comb1Save_Click);
			// 
			// Comb2Save
			// 
			this.Comb2Save.Enabled = false;
			this.Comb2Save.Index = 1;
			this.Comb2Save.Text = "Comb. 2";
			this.Comb2Save.Click += new System.EventHandler(this.Comb2Save_Click);
			// 
			// DemodChannelsSave
			// 
			this.DemodChannelsSave.Index = 4;
			this.DemodChannelsSave.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.DemodChan1Save,
				this.DemodChan2Save,
				this.DemodChan3Save,
				this.DemodChan4Save,
				this.DemodComb1Save,
				this.DemodComb2Save});
			this.DemodChannelsSave.Text = "Demod Channels";
			// 
			// DemodChan1Save
			// 
			this.DemodChan1Save.Enabled = false;
			this.DemodChan1Save.Index = 0;
			this.DemodChan1Save.Text = "Chan. 1";
			this.DemodChan1Save.Click += new System.EventHandler(this.DemodChan1Save_Click);
			// 
			// DemodChan2Save
			// 
			this.DemodChan2Save.Enabled = false;
			this.DemodChan2Save.Index = 1;
			this.DemodChan2Save.Text = "Chan. 2";
			this.DemodChan2Save.Click += new System.EventHandler(this.DemodChan2Save_Click);
			// 
			// DemodChan3Save
			// 
			this.DemodChan3Save.Enabled = false;
			this.DemodChan3Save.Index = 2;
			this.DemodChan3Save.Text = "Chan. 3";
			this.DemodChan3Save.Click += new System.EventHandler(this.DemodChan3Save_Click);
			// 
			// DemodChan4Save
			// 
			this.DemodChan4Save.Enabled = false;
			this.DemodChan4Save.Index = 3;
			this.DemodChan4Save.Text = "Chan. 4";
			this.DemodChan4Save.Click += new System.EventHandler(this.DemodChan4Save_Click);
			// 
			// DemodComb1Save
			// 
			this.DemodComb1Save.Enabled = false;
			this.DemodComb1Save.Index = 4;
			this.DemodComb1Save.Text = "Comb. 1";
			this.DemodComb1Save.Click += new System.EventHandler(this.DemodComb1Save_Click);
			// 
			// DemodComb2Save
			// 
			this.DemodComb2Save.Enabled = false;
			this.DemodComb2Save.Index = 5;
			this.DemodComb2Save.Text = "Comb. 2";
			this.DemodComb2Save.Click += new System.EventHandler(this.DemodComb2Save_Click);
			// 
			// TapeChannelsSave
			// 
			this.TapeChannelsSave.Index = 5;
			this.TapeChannelsSave.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Tape1Save,
				this.Tape2Save});
			this.TapeChannelsSave.Text = "Tape Channels";
			// 
			// Tape1Save
			// 
			this.Tape1Save.Enabled = false;
			this.Tape1Save.Index = 0;
			this.Tape1Save.Text = "Chan. 1 + 2";
			this.Tape1Save.Click += new System.EventHandler(this.Tape1Save_Click);
			// 
			// Tape2Save
			// 
			this.Tape2Save.Enabled = false;
			this.Tape2Save.Index = 1;
			this.Tape2Save.Text = "Chan. 3 + 4";
			this.Tape2Save.Click += new System.EventHandler(this.Tape2Save_Click);
			// 
			// AudioSCChannelsSave
			// 
			this.AudioSCChannelsSave.Index = 6;
			this.AudioSCChannelsSave.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.AudioSC1Save,
				this.AudioSC2Save,
				this.AudioSC3Save,
				this.AudioSC4Save,
				this.AudioSC5Save,
				this.AudioSC6Save});
			this.AudioSCChannelsSave.Text = "Audio Sub-Carrier Channels";
			// 
			// AudioSC1Save
			// 
			this.AudioSC1Save.Enabled = false;
			this.AudioSC1Save.Index = 0;
			this.AudioSC1Save.Text = "Chan. 1";
			this.AudioSC1Save.Click += new System.EventHandler(this.AudioSC1Save_Click);
			// 
			// AudioSC2Save
			// 
			this.AudioSC2Save.Enabled = false;
			this.AudioSC2Save.Index = 1;
			this.AudioSC2Save.Text = "Chan. 2";
			this.AudioSC2Save.Click += new System.EventHandler(this.AudioSC2Save_Click);
			// 
			// AudioSC3Save
			// 
			this.AudioSC3Save.Enabled = false;
			this.AudioSC3Save.Index = 2;
			this.AudioSC3Save.Text = "Chan. 3";
			this.AudioSC3Save.Click += new System.EventHandler(this.AudioSC3Save_Click);
			// 
			// AudioSC4Save
			// 
			this.AudioSC4Save.Enabled = false;
			this.AudioSC4Save.Index = 3;
			this.AudioSC4Save.Text = "Chan. 4";
			this.AudioSC4Save.Click += new System.EventHandler(this.AudioSC4Save_Click);
			// 
			// AudioSC5Save
			// 
			this.AudioSC5Save.Enabled = false;
			this.AudioSC5Save.Index = 4;
			this.AudioSC5Save.Text = "Chan. 5";
			this.AudioSC5Save.Click += new System.EventHandler(this.AudioSC5Save_Click);
			// 
			// AudioSC6Save
			// 
			this.AudioSC6Save.Enabled = false;
			this.AudioSC6Save.Index = 5;
			this.AudioSC6Save.Text = "Chan. 6";
			this.AudioSC6Save.Click += new System.EventHandler(this.AudioSC6Save_Click);
			// 
			// WindowViews
			// 
			this.WindowViews.Index = 1;
			this.WindowViews.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.AGCSettings,
				this.Reference,
				this.AMPol,
				this.AMFilters,
				this.TapeSettings,
				this.AudioSCSettings});
			this.WindowViews.Text = "Receiver Settings";
			// 
			// AGCSettings
			// 
			this.AGCSettings.Index = 0;
			this.AGCSettings.Text = "AGC Slope/Polarity";
			this.AGCSettings.Click += new System.EventHandler(this.AGCSettings_Click);
			// 
			// Reference
			// 
			this.Reference.Index = 1;
			this.Reference.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Internal,
				this.External});
			this.Reference.Text = "10MHz Reference";
			// 
			// Internal
			// 
			this.Internal.Checked = true;
			this.Internal.Index = 0;
			this.Internal.Text = "Internal";
			this.Internal.Click += new System.EventHandler(this.Internal_Click);
			// 
			// External
			// 
			this.External.Checked = true;
			this.External.Index = 1;
			this.External.Text = "External";
			this.External.Click += new System.EventHandler(this.External_Click);
			// 
			// AMPol
			// 
			this.AMPol.Index = 2;
			this.AMPol.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Chan1AM,
				this.Chan2AM,
				this.Chan3AM,
				this.Chan4AM,
				this.Cmbr1AM,
				this.Cmbr2AM});
			this.AMPol.Text = "AM Polarity";
			// 
			// Chan1AM
			// 
			this.Chan1AM.Enabled = false;
			this.Chan1AM.Index = 0;
			this.Chan1AM.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Chan1Normal,
				this.Chan1Inverted});
			this.Chan1AM.Text = "Chan. 1";
			// 
			// Chan1Normal
			// 
			this.Chan1Normal.Checked = true;
			this.Chan1Normal.Index = 0;
			this.Chan1Normal.Text = "Normal";
			this.Chan1Normal.Click += new System.EventHandler(this.Chan1Normal_Click);
			// 
			// Chan1Inverted
			// 
			this.Chan1Inverted.Checked = true;
			this.Chan1Inverted.Index = 1;
			this.Chan1Inverted.Text = "Inverted";
			this.Chan1Inverted.Click += new System.EventHandler(this.Chan1Inverted_Click);
			// 
			// Chan2AM
			// 
			this.Chan2AM.Enabled = false;
			this.Chan2AM.Index = 1;
			this.Chan2AM.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Chan2Normal,
				this.Chan2Inverted});
			this.Chan2AM.Text = "Chan. 2";
			// 
			// Chan2Normal
			// 
			this.Chan2Normal.Checked = true;
			this.Chan2Normal.Index = 0;
			this.Chan2Normal.Text = "Normal";
			this.Chan2Normal.Click += new System.EventHandler(this.Chan2Normal_Click);
			// 
			// Chan2Inverted
			// 
			this.Chan2Inverted.Checked = true;
			this.Chan2Inverted.Index = 1;
			this.Chan2Inverted.Text = "Inverted";
			this.Chan2Inverted.Click += new System.EventHandler(this.Chan2Inverted_Click);
			// 
			// Chan3AM
			// 
			this.Chan3AM.Enabled = false;
			this.Chan3AM.Index = 2;
			this.Chan3AM.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Chan3Normal,
				this.Chan3Inverted});
			this.Chan3AM.Text = "Chan. 3";
			// 
			// Chan3Normal
			// 
			this.Chan3Normal.Checked = true;
			this.Chan3Normal.Index = 0;
			this.Chan3Normal.Text = "Normal";
			this.Chan3Normal.Click += new System.EventHandler(this.Chan3Normal_Click);
			// 
			// Chan3Inverted
			// 
			this.Chan3Inverted.Checked = true;
			this.Chan3Inverted.Index = 1;
			this.Chan3Inverted.Text = "Inverted";
			this.Chan3Inverted.Click += new System.EventHandler(this.Chan3Inverted_Click);
			// 
			// Chan4AM
			// 
			this.Chan4AM.Enabled = false;
			this.Chan4AM.Index = 3;
			this.Chan4AM.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Chan4Normal,
				this.Chan4Inverted});
			this.Chan4AM.Text = "Chan. 4";
			// 
			// Chan4Normal
			// 
			this.Chan4Normal.Checked = true;
			this.Chan4Normal.Index = 0;
			this.Chan4Normal.Text = "Normal";
			this.Chan4Normal.Click += new System.EventHandler(this.Chan4Normal_Click);
			// 
			// Chan4Inverted
			// 
			this.Chan4Inverted.Checked = true;
			this.Chan4Inverted.Index = 1;
			this.Chan4Inverted.Text = "Inverted";
			this.Chan4Inverted.Click += new System.EventHandler(this.Chan4Inverted_Click);
			// 
			// Cmbr1AM
			// 
			this.Cmbr1AM.Enabled = false;
			this.Cmbr1AM.Index = 4;
			this.Cmbr1AM.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Cmbr1Normal,
				this.Cmbr1Inverted});
			this.Cmbr1AM.Text = "Cmbr. 1";
			// 
			// Cmbr1Normal
			// 
			this.Cmbr1Normal.Checked = true;
			this.Cmbr1Normal.Index = 0;
			this.Cmbr1Normal.Text = "Normal";
			this.Cmbr1Normal.Click += new System.EventHandler(this.Cmbr1Normal_Click);
			// 
			// Cmbr1Inverted
			// 
			this.Cmbr1Inverted.Checked = true;
			this.Cmbr1Inverted.Index = 1;
			this.Cmbr1Inverted.Text = "Inverted";
			this.Cmbr1Inverted.Click += new System.EventHandler(this.Cmbr1Inverted_Click);
			// 
			// Cmbr2AM
			// 
			this.Cmbr2AM.Enabled = false;
			this.Cmbr2AM.Index = 5;
			this.Cmbr2AM.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Cmbr2Normal,
				this.Cmbr2Inverted});
			this.Cmbr2AM.Text = "Cmbr. 2";
			// 
			// Cmbr2Normal
			// 
			this.Cmbr2Normal.Checked = true;
			this.Cmbr2Normal.Index = 0;
			this.Cmbr2Normal.Text = "Normal";
			this.Cmbr2Normal.Click += new System.EventHandler(this.Cmbr2Normal_Click);
			// 
			// Cmbr2Inverted
			// 
			this.Cmbr2Inverted.Checked = true;
			this.Cmbr2Inverted.Index = 1;
			this.Cmbr2Inverted.Text = "Inverted";
			this.Cmbr2Inverted.Click += new System.EventHandler(this.Cmbr2Inverted_Click);
			// 
			// AMFilters
			// 
			this.AMFilters.Enabled = false;
			this.AMFilters.Index = 3;
			this.AMFilters.Text = "AM Controls";
			this.AMFilters.Click += new System.EventHandler(this.AMFilters_Click);
			// 
			// TapeSettings
			// 
			this.TapeSettings.Enabled = false;
			this.TapeSettings.Index = 4;
			this.TapeSettings.Text = "Tape Settings";
			this.TapeSettings.Click += new System.EventHandler(this.TapeSettings_Click);
			// 
			// AudioSCSettings
			// 
			this.AudioSCSettings.Enabled = false;
			this.AudioSCSettings.Index = 5;
			this.AudioSCSettings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Chan123,
				this.Chan456});
			this.AudioSCSettings.Text = "Audio Sub-Carrier";
			// 
			// Chan123
			// 
			this.Chan123.Enabled = false;
			this.Chan123.Index = 0;
			this.Chan123.Text = "Chan. 1,2,3";
			this.Chan123.Click += new System.EventHandler(this.Chan123_Click);
			// 
			// Chan456
			// 
			this.Chan456.Enabled = false;
			this.Chan456.Index = 1;
			this.Chan456.Text = "Chan. 4,5,6";
			this.Chan456.Click += new System.EventHandler(this.Chan456_Click);
			// 
			// SystemOptions
			// 
			this.SystemOptions.Index = 2;
			this.SystemOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.ChanSlave,
				this.NamingOptions,
				this.PresetConfig,
				this.Calibration,
				this.mnuChangeAddr,
				this.menuShutdown});
			this.SystemOptions.Text = "System Config";
			// 
			// ChanSlave
			// 
			this.ChanSlave.Index = 0;
			this.ChanSlave.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.SlavedRcvrs,
				this.SlavedCmbrs,
				this.SlavedDemods,
				this.SlavedCmbrDemods});
			this.ChanSlave.Text = "Channel Slaving";
			// 
			// SlavedRcvrs
			// 
			this.SlavedRcvrs.Enabled = false;
			this.SlavedRcvrs.Index = 0;
			this.SlavedRcvrs.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Chan1_to,
				this.Chan2_to,
				this.Chan3_to,
				this.Chan4_to});
			this.SlavedRcvrs.Text = "Receiver Channels";
			// 
			// Chan1_to
			// 
			this.Chan1_to.Enabled = false;
			this.Chan1_to.Index = 0;
			this.Chan1_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Ch1_None,
				this.Ch1_Chan2,
				this.Ch1_Chan3,
				this.Ch1_Chan4});
			this.Chan1_to.Text = "Slave Chan. 1 To";
			// 
			// Ch1_None
			// 
			this.Ch1_None.Checked = true;
			this.Ch1_None.Enabled = false;
			this.Ch1_None.Index = 0;
			this.Ch1_None.Text = "None";
			this.Ch1_None.Click += new System.EventHandler(this.Ch1_None_Click);
			// 
			// Ch1_Chan2
			// 
			this.Ch1_Chan2.Enabled = false;
			this.Ch1_Chan2.Index = 1;
			this.Ch1_Chan2.Text = "Chan. 2";
			this.Ch1_Chan2.Click += new System.EventHandler(this.Ch1_Chan2_Click);
			// 
			// Ch1_Chan3
			// 
			this.Ch1_Chan3.Enabled = false;
			this.Ch1_Chan3.Index = 2;
			this.Ch1_Chan3.Text = "Chan. 3";
			this.Ch1_Chan3.Click += new System.EventHandler(this.Ch1_Chan3_Click);
			// 
			// Ch1_Chan4
			// 
			this.Ch1_Chan4.Enabled = false;
			this.Ch1_Chan4.Index = 3;
			this.Ch1_Chan4.Text = "Chan. 4";
			this.Ch1_Chan4.Click += new System.EventHandler(this.Ch1_Chan4_Click);
			// 
			// Chan2_to
			// 
			this.Chan2_to.Enabled = false;
			this.Chan2_to.Index = 1;
			this.Chan2_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Ch2_None,
				this.Ch2_Chan1,
				this.Ch2_Chan3,
				this.Ch2_Chan4});
			this.Chan2_to.Text = "Slave Chan. 2 To";
			// 
			// Ch2_None
			// 
			this.Ch2_None.Checked = true;
			this.Ch2_None.Enabled = false;
			this.Ch2_None.Index = 0;
			this.Ch2_None.Text = "None";
			this.Ch2_None.Click += new System.EventHandler(this.Ch2_None_Click);
			// 
			// Ch2_Chan1
			// 
			this.Ch2_Chan1.Enabled = false;
			this.Ch2_Chan1.Index = 1;
			this.Ch2_Chan1.Text = "Chan. 1";
			this.Ch2_Chan1.Click += new System.EventHandler(this.Ch2_Chan1_Click);
			// 
			// Ch2_Chan3
			// 
			this.Ch2_Chan3.Enabled = false;
			this.Ch2_Chan3.Index = 2;
			this.Ch2_Chan3.Text = "Chan. 3";
			this.Ch2_Chan3.Click += new System.EventHandler(this.Ch2_Chan3_Click);
			// 
			// Ch2_Chan4
			// 
			this.Ch2_Chan4.Enabled = false;
			this.Ch2_Chan4.Index = 3;
			this.Ch2_Chan4.Text = "Chan. 4";
			this.Ch2_Chan4.Click += new System.EventHandler(this.Ch2_Chan4_Click);
			// 
			// Chan3_to
			// 
			this.Chan3_to.Enabled = false;
			this.Chan3_to.Index = 2;
			this.Chan3_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Ch3_None,
				this.Ch3_Chan1,
				this.Ch3_Chan2,
				this.Ch3_Chan4});
			this.Chan3_to.Text = "Slave Chan. 3 To";
			// 
			// Ch3_None
			// 
			this.Ch3_None.Checked = true;
			this.Ch3_None.Enabled = false;
			this.Ch3_None.Index = 0;
			this.Ch3_None.Text = "None";
			this.Ch3_None.Click += new System.EventHandler(this.Ch3_None_Click);
			// 
			// Ch3_Chan1
			// 
			this.Ch3_Chan1.Enabled = false;
			this.Ch3_Chan1.Index = 1;
			this.Ch3_Chan1.Text = "Chan. 1";
			this.Ch3_Chan1.Click += new System.EventHandler(this.Ch3_Chan1_Click);
			// 
			// Ch3_Chan2
			// 
			this.Ch3_Chan2.Enabled = false;
			this.Ch3_Chan2.Index = 2;
			this.Ch3_Chan2.Text = "Chan. 2";
			this.Ch3_Chan2.Click += new System.EventHandler(this.Ch3_Chan2_Click);
			// 
			// Ch3_Chan4
			// 
			this.Ch3_Chan4.Enabled = false;
			this.Ch3_Chan4.Index = 3;
			this.Ch3_Chan4.Text = "Chan. 4";
			this.Ch3_Chan4.Click += new System.EventHandler(this.Ch3_Chan4_Click);
			// 
			// Chan4_to
			// 
			this.Chan4_to.Enabled = false;
			this.Chan4_to.Index = 3;
			this.Chan4_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Ch4_None,
				this.Ch4_Chan1,
				this.Ch4_Chan2,
				this.Ch4_Chan3});
			this.Chan4_to.Text = "Slave Chan. 4 To";
			// 
			// Ch4_None
			// 
			this.Ch4_None.Checked = true;
			this.Ch4_None.Enabled = false;
			this.Ch4_None.Index = 0;
			this.Ch4_None.Text = "None";
			this.Ch4_None.Click += new System.EventHandler(this.Ch4_None_Click);
			// 
			// Ch4_Chan1
			// 
			this.Ch4_Chan1.Enabled = false;
			this.Ch4_Chan1.Index = 1;
			this.Ch4_Chan1.Text = "Chan. 1";
			this.Ch4_Chan1.Click += new System.EventHandler(this.Ch4_Chan1_Click);
			// 
			// Ch4_Chan2
			// 
			this.Ch4_Chan2.Enabled = false;
			this.Ch4_Chan2.Index = 2;
			this.Ch4_Chan2.Text = "Chan. 2";
			this.Ch4_Chan2.Click += new System.EventHandler(this.Ch4_Chan2_Click);
			// 
			// Ch4_Chan3
			// 
			this.Ch4_Chan3.Enabled = false;
			this.Ch4_Chan3.Index = 3;
			this.Ch4_Chan3.Text = "Chan. 3";
			this.Ch4_Chan3.Click += new System.EventHandler(this.Ch4_Chan3_Click);
			// 
			// SlavedCmbrs
			// 
			this.SlavedCmbrs.Enabled = false;
			this.SlavedCmbrs.Index = 1;
			this.SlavedCmbrs.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Cmbr1_to,
				this.Cmbr2_to});
			this.SlavedCmbrs.Text = "Combiner Channels";
			// 
			// Cmbr1_to
			// 
			this.Cmbr1_to.Enabled = false;
			this.Cmbr1_to.Index = 0;
			this.Cmbr1_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Cmb1_None,
				this.Cmb1_Cmbr2});
			this.Cmbr1_to.Text = "Slave Comb. 1 To";
			// 
			// Cmb1_None
			// 
			this.Cmb1_None.Checked = true;
			this.Cmb1_None.Enabled = false;
			this.Cmb1_None.Index = 0;
			this.Cmb1_None.Text = "None";
			this.Cmb1_None.Click += new System.EventHandler(this.Cmb1_None_Click);
			// 
			// Cmb1_Cmbr2
			// 
			this.Cmb1_Cmbr2.Enabled = false;
			this.Cmb1_Cmbr2.Index = 1;
			this.Cmb1_Cmbr2.Text = "Comb. 2";
			this.Cmb1_Cmbr2.Click += new System.EventHandler(this.Cmb1_Cmbr2_Click);
			// 
			// Cmbr2_to
			// 
			this.Cmbr2_to.Enabled = false;
			this.Cmbr2_to.Index = 1;
			this.Cmbr2_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Cmb2_None,
				this.Cmb2_Cmbr1});
			this.Cmbr2_to.Text = "Slave Comb. 2 To";
			// 
			// Cmb2_None
			// 
			this.Cmb2_None.Checked = true;
			this.Cmb2_None.Enabled = false;
			this.Cmb2_None.Index = 0;
			this.Cmb2_None.Text = "None";
			this.Cmb2_None.Click += new System.EventHandler(this.Cmb2_None_Click);
			// 
			// Cmb2_Cmbr1
			// 
			this.Cmb2_Cmbr1.Enabled = false;
			this.Cmb2_Cmbr1.Index = 1;
			this.Cmb2_Cmbr1.Text = "Comb. 1";
			this.Cmb2_Cmbr1.Click += new System.EventHandler(this.Cmb2_Cmbr1_Click);
			// 
			// SlavedDemods
			// 
			this.SlavedDemods.Index = 2;
			this.SlavedDemods.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Demod1_to,
				this.Demod2_to});
			this.SlavedDemods.Text = "Demod Channels";
			this.SlavedDemods.Visible = false;
			// 
			// Demod1_to
			// 
			this.Demod1_to.Index = 0;
			this.Demod1_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Dmd1_None,
				this.Dmd1_Demod2});
			this.Demod1_to.Text = "Slave Demod 1 To";
			// 
			// Dmd1_None
			// 
			this.Dmd1_None.Checked = true;
			this.Dmd1_None.Index = 0;
			this.Dmd1_None.Text = "None";
			this.Dmd1_None.Click += new System.EventHandler(this.Dmd1_None_Click);
			// 
			// Dmd1_Demod2
			// 
			this.Dmd1_Demod2.Index = 1;
			this.Dmd1_Demod2.Text = "Demod 2";
			this.Dmd1_Demod2.Click += new System.EventHandler(this.Dmd1_Demod2_Click);
			// 
			// Demod2_to
			// 
			this.Demod2_to.Index = 1;
			this.Demod2_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Dmd2_None,
				this.Dmd2_Demod1});
			this.Demod2_to.Text = "Slave Demod 2 To";
			// 
			// Dmd2_None
			// 
			this.Dmd2_None.Checked = true;
			this.Dmd2_None.Index = 0;
			this.Dmd2_None.Text = "None";
			this.Dmd2_None.Click += new System.EventHandler(this.Dmd2_None_Click);
			// 
			// Dmd2_Demod1
			// 
			this.Dmd2_Demod1.Index = 1;
			this.Dmd2_Demod1.Text = "Demod 1";
			this.Dmd2_Demod1.Click += new System.EventHandler(this.Dmd2_Demod1_Click);
			// 
			// SlavedCmbrDemods
			// 
			this.SlavedCmbrDemods.Enabled = false;
			this.SlavedCmbrDemods.Index = 3;
			this.SlavedCmbrDemods.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Cmbr1Demod_to,
				this.Cmbr2Demod_to});
			this.SlavedCmbrDemods.Text = "Combiner Demod Channels";
			// 
			// Cmbr1Demod_to
			// 
			this.Cmbr1Demod_to.Enabled = false;
			this.Cmbr1Demod_to.Index = 0;
			this.Cmbr1Demod_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Cmb1Dmd_None,
				this.Cmb1Dmd_Chan1Dmd,
				this.Cmb1Dmd_Chan2Dmd});
			this.Cmbr1Demod_to.Text = "Slave Comb. 1 Demod To";
			// 
			// Cmb1Dmd_None
			// 
			this.Cmb1Dmd_None.Checked = true;
			this.Cmb1Dmd_None.Index = 0;
			this.Cmb1Dmd_None.Text = "None";
			this.Cmb1Dmd_None.Click += new System.EventHandler(this.Cmb1Dmd_None_Click);
			// 
			// Cmb1Dmd_Chan1Dmd
			// 
			this.Cmb1Dmd_Chan1Dmd.Index = 1;
			this.Cmb1Dmd_Chan1Dmd.Text = "Chan. 1 Demod";
			this.Cmb1Dmd_Chan1Dmd.Click += new System.EventHandler(this.Cmb1Dmd_Chan1Dmd_Click);
			// 
			// Cmb1Dmd_Chan2Dmd
			// 
			this.Cmb1Dmd_Chan2Dmd.Index = 2;
			this.Cmb1Dmd_Chan2Dmd.Text = "Chan. 2 Demod";
			this.Cmb1Dmd_Chan2Dmd.Click += new System.EventHandler(this.Cmb1Dmd_Chan2Dmd_Click);
			// 
			// Cmbr2Demod_to
			// 
			this.Cmbr2Demod_to.Enabled = false;
			this.Cmbr2Demod_to.Index = 1;
			this.Cmbr2Demod_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.Cmb2Dmd_None,
				this.Cmb2Dmd_Chan3Dmd,
				this.Cmb2Dmd_Chan4Dmd});
			this.Cmbr2Demod_to.Text = "Slave Comb. 2 Demod To";
			// 
			// Cmb2Dmd_None
			// 
			this.Cmb2Dmd_None.Checked = true;
			this.Cmb2Dmd_None.Index = 0;
			this.Cmb2Dmd_None.Text = "None";
			this.Cmb2Dmd_None.Click += new System.EventHandler(this.Cmb2Dmd_None_Click);
			// 
			// Cmb2Dmd_Chan3Dmd
			// 
			this.Cmb2Dmd_Chan3Dmd.Index = 1;
			this.Cmb2Dmd_Chan3Dmd.Text = "Chan. 3 Demod";
			this.Cmb2Dmd_Chan3Dmd.Click += new System.EventHandler(this.Cmb2Dmd_Chan3Dmd_Click);
			// 
			// Cmb2Dmd_Chan4Dmd
			// 
			this.Cmb2Dmd_Chan4Dmd.Index = 2;
			this.Cmb2Dmd_Chan4Dmd.Text = "Chan. 4 Demod";
			this.Cmb2Dmd_Chan4Dmd.Click += new System.EventHandler(this.Cmb2Dmd_Chan4Dmd_Click);
			// 
			// NamingOptions
			// 
			this.NamingOptions.Index = 1;
			this.NamingOptions.Text = "Naming Options";
			this.NamingOptions.Click += new System.EventHandler(this.NamingOptions_Click);
			// 
			// PresetConfig
			// 
			this.PresetConfig.Index = 2;
			this.PresetConfig.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.FullSystemPresetConfig,
				this.SubSystem1PresetConfig,
				this.SubSystem2PresetConfig});
			this.PresetConfig.Text = "One-Touch Presets Configuration";
			// 
			// FullSystemPresetConfig
			// 
			this.FullSystemPresetConfig.Index = 0;
			this.FullSystemPresetConfig.Text = "Full System Presets";
			this.FullSystemPresetConfig.Click += new System.EventHandler(this.FullSystemPresetConfig_Click);
			// 
			// SubSystem1PresetConfig
			// 
			this.SubSystem1PresetConfig.Enabled = false;
			this.SubSystem1PresetConfig.Index = 1;
			this.SubSystem1PresetConfig.Text = "Sub-System 1 Presets";
			this.SubSystem1PresetConfig.Click += new System.EventHandler(this.SubSystem1PresetConfig_Click);
			// 
			// SubSystem2PresetConfig
			// 
			this.SubSystem2PresetConfig.Enabled = false;
			this.SubSystem2PresetConfig.Index = 2;
			this.SubSystem2PresetConfig.Text = "Sub-System 2 Presets";
			this.SubSystem2PresetConfig.Click += new System.EventHandler(this.SubSys2PresetConfig_Click);
			// 
			// Calibration
			// 
			this.Calibration.Index = 3;
			this.Calibration.Text = "Calibration";
			this.Calibration.Click += new System.EventHandler(this.Calibration_Click);
			// 
			// mnuChangeAddr
			// 
			this.mnuChangeAddr.Index = 4;
			this.mnuChangeAddr.Text = "Change Card Address";
			this.mnuChangeAddr.Visible = false;
			this.mnuChangeAddr.Click += new System.EventHandler(this.mnuChangeAddr_Click);
			// 
			// menuShutdown
			// 
			this.menuShutdown.Index = 5;
			this.menuShutdown.Text = "System Shutdown";
			this.menuShutdown.Click += new System.EventHandler(this.menuShutdown_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 3;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.SystemConfig,
				this.menuItemOTP,
				this.menuItemAGCDataLogger,
				this.menuItemCmbOptions,
				this.menuSpectralCard,
				this.menuItemSDI,
				this.menuItemPreferences});
			this.menuItem3.Text = "Windows";
			// 
			// SystemConfig
			// 
			this.SystemConfig.Index = 0;
			this.SystemConfig.Text = "System Configuration";
			this.SystemConfig.Click += new System.EventHandler(this.SystemConfig_Click);
			// 
			// menuItemOTP
			// 
			this.menuItemOTP.Index = 1;
			this.menuItemOTP.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.PresetBar,
				this.SubSystem1PresetBar,
				this.SubSystem2PresetBar});
			this.menuItemOTP.Text = "One Touch Presets";
			// 
			// PresetBar
			// 
			this.PresetBar.Index = 0;
			this.PresetBar.Text = "Full System";
			this.PresetBar.Click += new System.EventHandler(this.PresetBar_Click);
			// 
			// SubSystem1PresetBar
			// 
			this.SubSystem1PresetBar.Enabled = false;
			this.SubSystem1PresetBar.Index = 1;
			this.SubSystem1PresetBar.Text = "Sub-System 1";
			this.SubSystem1PresetBar.Click += new System.EventHandler(this.SubSystem1PresetBar_Click);
			// 
			// SubSystem2PresetBar
			// 
			this.SubSystem2PresetBar.Enabled = false;
			this.SubSystem2PresetBar.Index = 2;
			this.SubSystem2PresetBar.Text = "Sub-System 2";
			this.SubSystem2PresetBar.Click += new System.EventHandler(this.SubSystem2PresetBar_Click);
			// 
			// menuItemAGCDataLogger
			// 
			this.menuItemAGCDataLogger.Index = 2;
			this.menuItemAGCDataLogger.Text = "AGC Data Logger";
			this.menuItemAGCDataLogger.Click += new System.EventHandler(this.menuItemAGCDataLogger_Click);
			// 
			// menuItemCmbOptions
			// 
			this.menuItemCmbOptions.Enabled = false;
			this.menuItemCmbOptions.Index = 3;
			this.menuItemCmbOptions.Text = "Combiner Options";
			this.menuItemCmbOptions.Click += new System.EventHandler(this.menuItemCmbOptions_Click);
			// 
			// menuSpectralCard
			// 
			this.menuSpectralCard.Enabled = false;
			this.menuSpectralCard.Index = 4;
			this.menuSpectralCard.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemCH1_CH2,
				this.menuItemCH3_CH4});
			this.menuSpectralCard.Text = "Spectral Sweep Display";
			// 
			// menuItemCH1_CH2
			// 
			this.menuItemCH1_CH2.Enabled = false;
			this.menuItemCH1_CH2.Index = 0;
			this.menuItemCH1_CH2.Text = "CH.1/CH.2/CMB.1";
			this.menuItemCH1_CH2.Click += new System.EventHandler(this.menuItemCH1_CH2_Click);
			// 
			// menuItemCH3_CH4
			// 
			this.menuItemCH3_CH4.Enabled = false;
			this.menuItemCH3_CH4.Index = 1;
			this.menuItemCH3_CH4.Text = "CH.3/CH.4/CMB.2";
			this.menuItemCH3_CH4.Click += new System.EventHandler(this.menuItemCH3_CH4_Click);
			// 
			// menuItemSDI
			// 
			this.menuItemSDI.Enabled = false;
			this.menuItemSDI.Index = 5;
			this.menuItemSDI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemSDI_CH1,
				this.menuItemSDI_CH2,
				this.menuItemSDI_CMB1,
				this.menuItemSDI_CH3,
				this.menuItemSDI_CH4,
				this.menuItemSDI_CMB2});
			this.menuItemSDI.Text = "Eye-Diagram/Constellation Display";
			// 
			// menuItemSDI_CH1
			// 
			this.menuItemSDI_CH1.Enabled = false;
			this.menuItemSDI_CH1.Index = 0;
			this.menuItemSDI_CH1.Text = "Rcvr CH.1";
			this.menuItemSDI_CH1.Click += new System.EventHandler(this.menuItemSDI_CH1_Click);
			// 
			// menuItemSDI_CH2
			// 
			this.menuItemSDI_CH2.Enabled = false;
			this.menuItemSDI_CH2.Index = 1;
			this.menuItemSDI_CH2.Text = "Rcvr CH.2";
			this.menuItemSDI_CH2.Click += new System.EventHandler(this.menuItemSDI_CH2_Click);
			// 
			// menuItemSDI_CMB1
			// 
			this.menuItemSDI_CMB1.Enabled = false;
			this.menuItemSDI_CMB1.Index = 2;
			this.menuItemSDI_CMB1.Text = "Cmbr.1";
			this.menuItemSDI_CMB1.Click += new System.EventHandler(this.menuItemSDI_CMB1_Click);
			// 
			// menuItemSDI_CH3
			// 
			this.menuItemSDI_CH3.Enabled = false;
			this.menuItemSDI_CH3.Index = 3;
			this.menuItemSDI_CH3.Text = "Rcvr CH.3";
			this.menuItemSDI_CH3.Click += new System.EventHandler(this.menuItemSDI_CH3_Click);
			// 
			// menuItemSDI_CH4
			// 
			this.menuItemSDI_CH4.Enabled = false;
			this.menuItemSDI_CH4.Index = 4;
			this.menuItemSDI_CH4.Text = "Rcvr CH.4";
			this.menuItemSDI_CH4.Click += new System.EventHandler(this.menuItemSDI_CH4_Click);
			// 
			// menuItemSDI_CMB2
			// 
			this.menuItemSDI_CMB2.Enabled = false;
			this.menuItemSDI_CMB2.Index = 5;
			this.menuItemSDI_CMB2.Text = "Cmbr.2";
			this.menuItemSDI_CMB2.Click += new System.EventHandler(this.menuItemSDI_CMB2_Click);
			// 
			// menuItemPreferences
			// 
			this.menuItemPreferences.Index = 6;
			this.menuItemPreferences.Text = "Preferences";
			this.menuItemPreferences.Click += new System.EventHandler(this.menuItemPreferences_Click);
			// 
			// openFileDialogRcvr
			// 
			this.openFileDialogRcvr.DefaultExt = "rcv";
			this.openFileDialogRcvr.Filter = "Receiver Channel Presets (*.rcv)|*.rcv";
			this.openFileDialogRcvr.RestoreDirectory = true;
			this.openFileDialogRcvr.Title = "Receiver Channel  Preset";
			// 
			// saveFileDialogRcvr
			// 
			this.saveFileDialogRcvr.CreatePrompt = true;
			this.saveFileDialogRcvr.DefaultExt = "rcv";
			this.saveFileDialogRcvr.Filter = "Receiver Channel Presets (*.rcv)|*.rcv";
			this.saveFileDialogRcvr.RestoreDirectory = true;
			this.saveFileDialogRcvr.Title = "Receiver Channel  Preset";
			// 
			// openFileDialogCmbr
			// 
			this.openFileDialogCmbr.DefaultExt = "cmb";
			this.openFileDialogCmbr.Filter = "Combiner Channel Presets (*.cmb)|*.cmb";
			this.openFileDialogCmbr.RestoreDirectory = true;
			this.openFileDialogCmbr.Title = "Combiner Channel  Preset";
			// 
			// saveFileDialogCmbr
			// 
			this.saveFileDialogCmbr.CreatePrompt = true;
			this.saveFileDialogCmbr.DefaultExt = "cmb";
			this.saveFileDialogCmbr.Filter = "Combiner Channel Presets (*.cmb)|*.cmb";
			this.saveFileDialogCmbr.RestoreDirectory = true;
			this.saveFileDialogCmbr.Title = "Combiner Channel  Preset";
			// 
			// saveFileDialogDemod
			// 
			this.saveFileDialogDemod.CreatePrompt = true;
			this.saveFileDialogDemod.DefaultExt = "dmd";
			this.saveFileDialogDemod.Filter = "Demod Channel Presets (*.dmd)|*.dmd";
			this.saveFileDialogDemod.RestoreDirectory = true;
			this.saveFileDialogDemod.Title = "Demod Channel  Preset";
			// 
			// openFileDialogDemod
			// 
			this.openFileDialogDemod.DefaultExt = "dmd";
			this.openFileDialogDemod.Filter = "Demod Channel Presets (*.dmd)|*.dmd";
			this.openFileDialogDemod.RestoreDirectory = true;
			this.openFileDialogDemod.Title = "Demod Channel  Preset";
			// 
			// openFileDialogTape
			// 
			this.openFileDialogTape.DefaultExt = "tpe";
			this.openFileDialogTape.Filter = "Tape Channel Presets (*.tpe)|*.tpe";
			this.openFileDialogTape.RestoreDirectory = true;
			this.openFileDialogTape.Title = "Tape Channel  Preset";
			// 
			// saveFileDialogTape
			// 
			this.saveFileDialogTape.CreatePrompt = true;
			this.saveFileDialogTape.DefaultExt = "tpe";
			this.saveFileDialogTape.Filter = "Tape Channel Presets (*.tpe)|*.tpe";
			this.saveFileDialogTape.RestoreDirectory = true;
			this.saveFileDialogTape.Title = "Tape Channel  Preset";
			// 
			// saveFileDialogSystem
			// 
			this.saveFileDialogSystem.CreatePrompt = true;
			this.saveFileDialogSystem.DefaultExt = "chs";
			this.saveFileDialogSystem.Filter = "Complete System Presets (*.chs)|*.chs";
			this.saveFileDialogSystem.RestoreDirectory = true;
			this.saveFileDialogSystem.Title = "Complete System Preset";
			// 
			// openFileDialogSystem
			// 
			this.openFileDialogSystem.DefaultExt = "chs";
			this.openFileDialogSystem.Filter = "Complete System Presets (*.chs)|*.chs";
			this.openFileDialogSystem.RestoreDirectory = true;
			this.openFileDialogSystem.Title = "Complete System Preset";
			// 
			// saveFileDialogSubSystem
			// 
			this.saveFileDialogSubSystem.CreatePrompt = true;
			this.saveFileDialogSubSystem.DefaultExt = "sub";
			this.saveFileDialogSubSystem.Filter = "SubSystem Presets (*.sub)|*.sub";
			this.saveFileDialogSubSystem.RestoreDirectory = true;
			this.saveFileDialogSubSystem.Title = "SubSystem Preset";
			// 
			// openFileDialogSubSystem
			// 
			this.openFileDialogSubSystem.DefaultExt = "sub";
			this.openFileDialogSubSystem.Filter = "SubSystem Presets (*.sub)|*.sub";
			this.openFileDialogSubSystem.RestoreDirectory = true;
			this.openFileDialogSubSystem.Title = "SubSystem Preset";
			// 
			// tmrCloseDelay
			// 
			this.tmrCloseDelay.Interval = 1000;
			this.tmrCloseDelay.Tick += new System.EventHandler(this.tmrCloseDelay_Tick);
			// 
			// saveFileDialogAudioSC
			// 
			this.saveFileDialogAudioSC.CreatePrompt = true;
			this.saveFileDialogAudioSC.DefaultExt = "asc";
			this.saveFileDialogAudioSC.Filter = "Audio Sub-Carrier Channel Presets (*.asc)|*.asc";
			this.saveFileDialogAudioSC.RestoreDirectory = true;
			this.saveFileDialogAudioSC.Title = "Audio Sub-Carrier Channel  Preset";
			// 
			// openFileDialogAudioSC
			// 
			this.openFileDialogAudioSC.DefaultExt = "asc";
			this.openFileDialogAudioSC.Filter = "Audio Sub-Carrier Channel Presets (*.asc)|*.asc";
			this.openFileDialogAudioSC.RestoreDirectory = true;
			this.openFileDialogAudioSC.Title = "Audio Sub-Carrier Channel  Preset";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(1478, 12);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(36, 20);
			this.textBox1.TabIndex = 0;
			// 
			// RC600A
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(1522, 165);
			this.Controls.Add(this.textBox1);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "RC600A";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MIMEZO RCMS Remote";
			this.Resize += new System.EventHandler(this.RC600A_Resize);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
#pragma warning restore 1591
