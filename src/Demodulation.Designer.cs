namespace RC600A
{
	partial class Demodulation
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.View = new System.Windows.Forms.MenuItem();
			this.Advanced = new System.Windows.Forms.MenuItem();
			this.menuOptions = new System.Windows.Forms.MenuItem();
			this.menuCustomVideoConfig = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem_MPU_Ver = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem_FPGA1_Ver = new System.Windows.Forms.MenuItem();
			this.menuItem_FPGA2_Ver = new System.Windows.Forms.MenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.grpDemodInputSource = new System.Windows.Forms.GroupBox();
			this.cboxDemodInputSource = new System.Windows.Forms.ComboBox();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblMode = new System.Windows.Forms.Label();
			this.cboDemod = new System.Windows.Forms.ComboBox();
			this.lblDataRateA = new System.Windows.Forms.Label();
			this.txtDataRateA = new System.Windows.Forms.TextBox();
			this.lblDataRateB = new System.Windows.Forms.Label();
			this.txtDataRateB = new System.Windows.Forms.TextBox();
			this.chkAutoIndex = new System.Windows.Forms.CheckBox();
			this.lblSetDeviation = new System.Windows.Forms.Label();
			this.btnSetDeviation = new System.Windows.Forms.Button();
			this.lblInputCode = new System.Windows.Forms.Label();
			this.cboInputCode = new System.Windows.Forms.ComboBox();
			this.lblDerandomizer = new System.Windows.Forms.Label();
			this.cboDerandomizer = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblDataPolA = new System.Windows.Forms.Label();
			this.cboDataPolA = new System.Windows.Forms.ComboBox();
			this.lblDataPolB = new System.Windows.Forms.Label();
			this.cboDataPolB = new System.Windows.Forms.ComboBox();
			this.lblClockPolA = new System.Windows.Forms.Label();
			this.cboClockPolA = new System.Windows.Forms.ComboBox();
			this.lblClockPolB = new System.Windows.Forms.Label();
			this.cboClockPolB = new System.Windows.Forms.ComboBox();
			this.chkAnalog = new System.Windows.Forms.CheckBox();
			this.chkDigital = new System.Windows.Forms.CheckBox();
			this.chkCustom = new System.Windows.Forms.CheckBox();
			this.lblConfigureOutputs = new System.Windows.Forms.Label();
			this.btnConfigureOutputs = new System.Windows.Forms.Button();
			this.chkAutoBW = new System.Windows.Forms.CheckBox();
			this.lblLoopBW_A = new System.Windows.Forms.Label();
			this.txtLoopBW_A = new System.Windows.Forms.TextBox();
			this.lblLoopBW_B = new System.Windows.Forms.Label();
			this.txtLoopBW_B = new System.Windows.Forms.TextBox();
			this.lblLoopBW_Carrier = new System.Windows.Forms.Label();
			this.txtLoopBW_Carrier = new System.Windows.Forms.TextBox();
			this.lblViterbi = new System.Windows.Forms.Label();
			this.cboCLoopBWDivide = new System.Windows.Forms.ComboBox();
			this.txtViterbi = new System.Windows.Forms.TextBox();
			this.chkAutoStep = new System.Windows.Forms.CheckBox();
			this.lblSweepStep = new System.Windows.Forms.Label();
			this.txtSweepStep = new System.Windows.Forms.TextBox();
			this.chkAutoRange = new System.Windows.Forms.CheckBox();
			this.lblSweepRange = new System.Windows.Forms.Label();
			this.txtSweepRange = new System.Windows.Forms.TextBox();
			this.lblFMSweep = new System.Windows.Forms.Label();
			this.btnFM_AFC = new System.Windows.Forms.Button();
			this.chkAutoFMSweep = new System.Windows.Forms.CheckBox();
			this.chkDeEmph = new System.Windows.Forms.CheckBox();
			this.chkInterleaved = new System.Windows.Forms.CheckBox();
			this.chkHiDevPM = new System.Windows.Forms.CheckBox();
			this.chk4kBPSK_Dravotix = new System.Windows.Forms.CheckBox();
			this.chkFastAcq = new System.Windows.Forms.CheckBox();
			this.grpDQM = new System.Windows.Forms.GroupBox();
			this.lblDQM = new System.Windows.Forms.Label();
			this.cboDQM = new System.Windows.Forms.ComboBox();
			this.lblAE = new System.Windows.Forms.Label();
			this.cboAE = new System.Windows.Forms.ComboBox();
			this.lblDQMFrameSize = new System.Windows.Forms.Label();
			this.txtDQMFrameSize = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblDQMFrameWord = new System.Windows.Forms.Label();
			this.txtDQMFrameWord = new System.Windows.Forms.TextBox();
			this.lblDQMManualMean = new System.Windows.Forms.Label();
			this.txtDQMManualMean = new System.Windows.Forms.TextBox();
			this.lblDQMBEPOffset = new System.Windows.Forms.Label();
			this.txtDQMBEPOffset = new System.Windows.Forms.TextBox();
			this.grpAdvanced = new System.Windows.Forms.GroupBox();
			this.lblPreFilterType = new System.Windows.Forms.Label();
			this.cboPreFilterType = new System.Windows.Forms.ComboBox();
			this.lblPreFilterValue = new System.Windows.Forms.Label();
			this.txtPreFilterValue = new System.Windows.Forms.TextBox();
			this.lblQIPowerRatio = new System.Windows.Forms.Label();
			this.txtQIPowerRatio = new System.Windows.Forms.TextBox();
			this.lblCoupling = new System.Windows.Forms.Label();
			this.cboCoupling = new System.Windows.Forms.ComboBox();
			this.lblSDIThreshold = new System.Windows.Forms.Label();
			this.txtSDIThreshold = new System.Windows.Forms.TextBox();
			this.chkFIREnable = new System.Windows.Forms.CheckBox();
			this.txtDDCFreq = new System.Windows.Forms.TextBox();
			this.lblFIRCoefficient = new System.Windows.Forms.Label();
			this.cboFIRCoefficient = new System.Windows.Forms.ComboBox();
			this.chkLowPassFltr = new System.Windows.Forms.CheckBox();
			this.chkCoherentAM = new System.Windows.Forms.CheckBox();
			this.lblAMTC = new System.Windows.Forms.Label();
			this.txtAMTC = new System.Windows.Forms.TextBox();
			this.lblDTC = new System.Windows.Forms.Label();
			this.txtDTC = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpDemodInputSource.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.panel1.SuspendLayout();
			this.grpDQM.SuspendLayout();
			this.grpAdvanced.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.View,
            this.menuOptions,
            this.menuItem1});
			// 
			// View
			// 
			this.View.Index = 0;
			this.View.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Advanced});
			this.View.Text = "View";
			// 
			// Advanced
			// 
			this.Advanced.Index = 0;
			this.Advanced.Text = "Advanced";
			this.Advanced.Click += new System.EventHandler(this.Advanced_Click);
			// 
			// menuOptions
			// 
			this.menuOptions.Index = 1;
			this.menuOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuCustomVideoConfig});
			this.menuOptions.Text = "Options";
			// 
			// menuCustomVideoConfig
			// 
			this.menuCustomVideoConfig.Enabled = false;
			this.menuCustomVideoConfig.Index = 0;
			this.menuCustomVideoConfig.Text = "Custom Video Config";
			this.menuCustomVideoConfig.Click += new System.EventHandler(this.menuCustomVideoConfig_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 2;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_MPU_Ver,
            this.menuItem2,
            this.menuItem_FPGA1_Ver,
            this.menuItem_FPGA2_Ver});
			this.menuItem1.Text = "Version";
			// 
			// menuItem_MPU_Ver
			// 
			this.menuItem_MPU_Ver.Index = 0;
			this.menuItem_MPU_Ver.Text = "MPU:";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "-";
			// 
			// menuItem_FPGA1_Ver
			// 
			this.menuItem_FPGA1_Ver.Index = 2;
			this.menuItem_FPGA1_Ver.Text = "FPGA1:";
			// 
			// menuItem_FPGA2_Ver
			// 
			this.menuItem_FPGA2_Ver.Index = 3;
			this.menuItem_FPGA2_Ver.Text = "FPGA2:";
			// 
			// grpDemodInputSource
			// 
			this.grpDemodInputSource.Controls.Add(this.cboxDemodInputSource);
			this.grpDemodInputSource.Location = new System.Drawing.Point(3, 3);
			this.grpDemodInputSource.Name = "grpDemodInputSource";
			this.grpDemodInputSource.Size = new System.Drawing.Size(216, 48);
			this.grpDemodInputSource.TabIndex = 0;
			this.grpDemodInputSource.Text = "Demod Input Source";
			this.grpDemodInputSource.Visible = false;
			// 
			// cboxDemodInputSource
			// 
			this.cboxDemodInputSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxDemodInputSource.Location = new System.Drawing.Point(8, 18);
			this.cboxDemodInputSource.Name = "cboxDemodInputSource";
			this.cboxDemodInputSource.Size = new System.Drawing.Size(120, 21);
			this.cboxDemodInputSource.TabIndex = 1;
			this.cboxDemodInputSource.SelectedIndexChanged += new System.EventHandler(this.cboxDemodInputSource_SelectedIndexChanged);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.grpAdvanced);
			this.pnlMain.Controls.Add(this.grpDQM);
			this.pnlMain.Controls.Add(this.chkFastAcq);
			this.pnlMain.Controls.Add(this.chk4kBPSK_Dravotix);
			this.pnlMain.Controls.Add(this.chkHiDevPM);
			this.pnlMain.Controls.Add(this.chkInterleaved);
			this.pnlMain.Controls.Add(this.chkDeEmph);
			this.pnlMain.Controls.Add(this.chkAutoFMSweep);
			this.pnlMain.Controls.Add(this.btnFM_AFC);
			this.pnlMain.Controls.Add(this.lblFMSweep);
			this.pnlMain.Controls.Add(this.txtSweepRange);
			this.pnlMain.Controls.Add(this.lblSweepRange);
			this.pnlMain.Controls.Add(this.chkAutoRange);
			this.pnlMain.Controls.Add(this.txtSweepStep);
			this.pnlMain.Controls.Add(this.lblSweepStep);
			this.pnlMain.Controls.Add(this.chkAutoStep);
			this.pnlMain.Controls.Add(this.txtViterbi);
			this.pnlMain.Controls.Add(this.cboCLoopBWDivide);
			this.pnlMain.Controls.Add(this.lblViterbi);
			this.pnlMain.Controls.Add(this.txtLoopBW_Carrier);
			this.pnlMain.Controls.Add(this.lblLoopBW_Carrier);
			this.pnlMain.Controls.Add(this.txtLoopBW_B);
			this.pnlMain.Controls.Add(this.lblLoopBW_B);
			this.pnlMain.Controls.Add(this.txtLoopBW_A);
			this.pnlMain.Controls.Add(this.lblLoopBW_A);
			this.pnlMain.Controls.Add(this.chkAutoBW);
			this.pnlMain.Controls.Add(this.btnConfigureOutputs);
			this.pnlMain.Controls.Add(this.lblConfigureOutputs);
			this.pnlMain.Controls.Add(this.chkCustom);
			this.pnlMain.Controls.Add(this.chkDigital);
			this.pnlMain.Controls.Add(this.chkAnalog);
			this.pnlMain.Controls.Add(this.panel1);
			this.pnlMain.Controls.Add(this.cboDerandomizer);
			this.pnlMain.Controls.Add(this.lblDerandomizer);
			this.pnlMain.Controls.Add(this.cboInputCode);
			this.pnlMain.Controls.Add(this.lblInputCode);
			this.pnlMain.Controls.Add(this.btnSetDeviation);
			this.pnlMain.Controls.Add(this.lblSetDeviation);
			this.pnlMain.Controls.Add(this.chkAutoIndex);
			this.pnlMain.Controls.Add(this.txtDataRateB);
			this.pnlMain.Controls.Add(this.lblDataRateB);
			this.pnlMain.Controls.Add(this.txtDataRateA);
			this.pnlMain.Controls.Add(this.lblDataRateA);
			this.pnlMain.Controls.Add(this.cboDemod);
			this.pnlMain.Controls.Add(this.lblMode);
			this.pnlMain.Location = new System.Drawing.Point(3, 3);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(680, 486);
			this.pnlMain.TabIndex = 2;
			// 
			// lblMode
			// 
			this.lblMode.Location = new System.Drawing.Point(8, 8);
			this.lblMode.Name = "lblMode";
			this.lblMode.Size = new System.Drawing.Size(96, 20);
			this.lblMode.TabIndex = 3;
			this.lblMode.Text = "Demod Mode";
			this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboDemod
			// 
			this.cboDemod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDemod.Location = new System.Drawing.Point(108, 8);
			this.cboDemod.Name = "cboDemod";
			this.cboDemod.Size = new System.Drawing.Size(100, 21);
			this.cboDemod.TabIndex = 4;
			this.cboDemod.SelectedIndexChanged += new System.EventHandler(this.cboDemod_SelectedIndexChanged);
			// 
			// lblDataRateA
			// 
			this.lblDataRateA.Location = new System.Drawing.Point(8, 34);
			this.lblDataRateA.Name = "lblDataRateA";
			this.lblDataRateA.Size = new System.Drawing.Size(96, 20);
			this.lblDataRateA.TabIndex = 5;
			this.lblDataRateA.Text = "DataRate";
			this.lblDataRateA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDataRateA
			// 
			this.txtDataRateA.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtDataRateA.Location = new System.Drawing.Point(108, 34);
			this.txtDataRateA.Name = "txtDataRateA";
			this.txtDataRateA.Size = new System.Drawing.Size(100, 20);
			this.txtDataRateA.TabIndex = 6;
			this.txtDataRateA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDataRateA_KeyPress);
			this.txtDataRateA.Leave += new System.EventHandler(this.txtDataRateA_Leave);
			this.txtDataRateA.TextChanged += new System.EventHandler(this.txtDataRateA_TextChanged);
			// 
			// lblDataRateB
			// 
			this.lblDataRateB.Location = new System.Drawing.Point(8, 60);
			this.lblDataRateB.Name = "lblDataRateB";
			this.lblDataRateB.Size = new System.Drawing.Size(96, 20);
			this.lblDataRateB.TabIndex = 7;
			this.lblDataRateB.Text = "DataRate \"B\"";
			this.lblDataRateB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRateB.Visible = false;
			// 
			// txtDataRateB
			// 
			this.txtDataRateB.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtDataRateB.Location = new System.Drawing.Point(108, 60);
			this.txtDataRateB.Name = "txtDataRateB";
			this.txtDataRateB.Size = new System.Drawing.Size(100, 20);
			this.txtDataRateB.TabIndex = 8;
			this.txtDataRateB.Visible = false;
			this.txtDataRateB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDataRateB_KeyPress);
			this.txtDataRateB.Leave += new System.EventHandler(this.txtDataRateB_Leave);
			this.txtDataRateB.TextChanged += new System.EventHandler(this.txtDataRateB_TextChanged);
			// 
			// chkAutoIndex
			// 
			this.chkAutoIndex.Location = new System.Drawing.Point(108, 86);
			this.chkAutoIndex.Name = "chkAutoIndex";
			this.chkAutoIndex.Size = new System.Drawing.Size(100, 20);
			this.chkAutoIndex.TabIndex = 9;
			this.chkAutoIndex.Text = "Auto Index";
			this.chkAutoIndex.Visible = false;
			this.chkAutoIndex.CheckedChanged += new System.EventHandler(this.chkAutoIndex_CheckedChanged);
			// 
			// lblSetDeviation
			// 
			this.lblSetDeviation.Location = new System.Drawing.Point(8, 112);
			this.lblSetDeviation.Name = "lblSetDeviation";
			this.lblSetDeviation.Size = new System.Drawing.Size(96, 20);
			this.lblSetDeviation.TabIndex = 10;
			this.lblSetDeviation.Text = "Deviation";
			this.lblSetDeviation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSetDeviation.Visible = false;
			// 
			// btnSetDeviation
			// 
			this.btnSetDeviation.Location = new System.Drawing.Point(108, 111);
			this.btnSetDeviation.Name = "btnSetDeviation";
			this.btnSetDeviation.Size = new System.Drawing.Size(100, 23);
			this.btnSetDeviation.TabIndex = 11;
			this.btnSetDeviation.Text = "Set";
			this.btnSetDeviation.Visible = false;
			this.btnSetDeviation.Click += new System.EventHandler(this.btnSetDeviation_Click);
			// 
			// lblInputCode
			// 
			this.lblInputCode.Location = new System.Drawing.Point(8, 138);
			this.lblInputCode.Name = "lblInputCode";
			this.lblInputCode.Size = new System.Drawing.Size(96, 20);
			this.lblInputCode.TabIndex = 12;
			this.lblInputCode.Text = "Input Code";
			this.lblInputCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboInputCode
			// 
			this.cboInputCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboInputCode.Items.AddRange(new object[] {
            "NRZ-L",
            "NRZ-M",
            "NRZ-S",
            "RNRZ-L",
            "Bi-L",
            "Bi-M",
            "Bi-S"});
			this.cboInputCode.Location = new System.Drawing.Point(108, 138);
			this.cboInputCode.Name = "cboInputCode";
			this.cboInputCode.Size = new System.Drawing.Size(100, 21);
			this.cboInputCode.TabIndex = 13;
			this.cboInputCode.SelectedIndexChanged += new System.EventHandler(this.cboInputCode_SelectedIndexChanged);
			// 
			// lblDerandomizer
			// 
			this.lblDerandomizer.Location = new System.Drawing.Point(8, 164);
			this.lblDerandomizer.Name = "lblDerandomizer";
			this.lblDerandomizer.Size = new System.Drawing.Size(96, 20);
			this.lblDerandomizer.TabIndex = 14;
			this.lblDerandomizer.Text = "Derandomizer";
			this.lblDerandomizer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboDerandomizer
			// 
			this.cboDerandomizer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDerandomizer.Items.AddRange(new object[] {
            "OFF",
            "ON"});
			this.cboDerandomizer.Location = new System.Drawing.Point(108, 164);
			this.cboDerandomizer.Name = "cboDerandomizer";
			this.cboDerandomizer.Size = new System.Drawing.Size(100, 21);
			this.cboDerandomizer.TabIndex = 15;
			this.cboDerandomizer.SelectedIndexChanged += new System.EventHandler(this.cboDerandomizer_SelectedIndexChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cboClockPolB);
			this.panel1.Controls.Add(this.lblClockPolB);
			this.panel1.Controls.Add(this.cboClockPolA);
			this.panel1.Controls.Add(this.lblClockPolA);
			this.panel1.Controls.Add(this.cboDataPolB);
			this.panel1.Controls.Add(this.lblDataPolB);
			this.panel1.Controls.Add(this.cboDataPolA);
			this.panel1.Controls.Add(this.lblDataPolA);
			this.panel1.Location = new System.Drawing.Point(0, 190);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(216, 108);
			this.panel1.TabIndex = 16;
			// 
			// lblDataPolA
			// 
			this.lblDataPolA.Location = new System.Drawing.Point(8, 4);
			this.lblDataPolA.Name = "lblDataPolA";
			this.lblDataPolA.Size = new System.Drawing.Size(96, 20);
			this.lblDataPolA.TabIndex = 17;
			this.lblDataPolA.Text = "Data Polarity";
			this.lblDataPolA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboDataPolA
			// 
			this.cboDataPolA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDataPolA.Items.AddRange(new object[] {
            "NORM",
            "INVERT"});
			this.cboDataPolA.Location = new System.Drawing.Point(108, 4);
			this.cboDataPolA.Name = "cboDataPolA";
			this.cboDataPolA.Size = new System.Drawing.Size(100, 21);
			this.cboDataPolA.TabIndex = 18;
			this.cboDataPolA.SelectedIndexChanged += new System.EventHandler(this.cboDataPolA_SelectedIndexChanged);
			// 
			// lblDataPolB
			// 
			this.lblDataPolB.Location = new System.Drawing.Point(8, 30);
			this.lblDataPolB.Name = "lblDataPolB";
			this.lblDataPolB.Size = new System.Drawing.Size(96, 20);
			this.lblDataPolB.TabIndex = 19;
			this.lblDataPolB.Text = "Data Polarity \"B\"";
			this.lblDataPolB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPolB.Visible = false;
			// 
			// cboDataPolB
			// 
			this.cboDataPolB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDataPolB.Items.AddRange(new object[] {
            "NORM",
            "INVERT"});
			this.cboDataPolB.Location = new System.Drawing.Point(108, 30);
			this.cboDataPolB.Name = "cboDataPolB";
			this.cboDataPolB.Size = new System.Drawing.Size(100, 21);
			this.cboDataPolB.TabIndex = 20;
			this.cboDataPolB.Visible = false;
			// 
			// lblClockPolA
			// 
			this.lblClockPolA.Location = new System.Drawing.Point(8, 56);
			this.lblClockPolA.Name = "lblClockPolA";
			this.lblClockPolA.Size = new System.Drawing.Size(96, 20);
			this.lblClockPolA.TabIndex = 21;
			this.lblClockPolA.Text = "Clk Polarity";
			this.lblClockPolA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboClockPolA
			// 
			this.cboClockPolA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboClockPolA.Items.AddRange(new object[] {
            "NORM",
            "INVERT"});
			this.cboClockPolA.Location = new System.Drawing.Point(108, 56);
			this.cboClockPolA.Name = "cboClockPolA";
			this.cboClockPolA.Size = new System.Drawing.Size(100, 21);
			this.cboClockPolA.TabIndex = 22;
			this.cboClockPolA.SelectedIndexChanged += new System.EventHandler(this.cboClockPolA_SelectedIndexChanged);
			// 
			// lblClockPolB
			// 
			this.lblClockPolB.Location = new System.Drawing.Point(8, 82);
			this.lblClockPolB.Name = "lblClockPolB";
			this.lblClockPolB.Size = new System.Drawing.Size(96, 20);
			this.lblClockPolB.TabIndex = 23;
			this.lblClockPolB.Text = "Clk Polarity \"B\"";
			this.lblClockPolB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClockPolB.Visible = false;
			// 
			// cboClockPolB
			// 
			this.cboClockPolB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboClockPolB.Items.AddRange(new object[] {
            "NORM",
            "INVERT"});
			this.cboClockPolB.Location = new System.Drawing.Point(108, 82);
			this.cboClockPolB.Name = "cboClockPolB";
			this.cboClockPolB.Size = new System.Drawing.Size(100, 21);
			this.cboClockPolB.TabIndex = 24;
			this.cboClockPolB.Visible = false;
			// 
			// chkAnalog
			// 
			this.chkAnalog.Location = new System.Drawing.Point(8, 302);
			this.chkAnalog.Name = "chkAnalog";
			this.chkAnalog.Size = new System.Drawing.Size(64, 20);
			this.chkAnalog.TabIndex = 25;
			this.chkAnalog.Text = "Analog";
			this.chkAnalog.CheckedChanged += new System.EventHandler(this.chkAnalog_CheckedChanged);
			// 
			// chkDigital
			// 
			this.chkDigital.Location = new System.Drawing.Point(76, 302);
			this.chkDigital.Name = "chkDigital";
			this.chkDigital.Size = new System.Drawing.Size(64, 20);
			this.chkDigital.TabIndex = 26;
			this.chkDigital.Text = "Digital";
			this.chkDigital.CheckedChanged += new System.EventHandler(this.chkDigital_CheckedChanged);
			// 
			// chkCustom
			// 
			this.chkCustom.Location = new System.Drawing.Point(144, 302);
			this.chkCustom.Name = "chkCustom";
			this.chkCustom.Size = new System.Drawing.Size(64, 20);
			this.chkCustom.TabIndex = 27;
			this.chkCustom.Text = "Custom";
			this.chkCustom.CheckedChanged += new System.EventHandler(this.chkCustom_CheckedChanged);
			// 
			// lblConfigureOutputs
			// 
			this.lblConfigureOutputs.Location = new System.Drawing.Point(8, 328);
			this.lblConfigureOutputs.Name = "lblConfigureOutputs";
			this.lblConfigureOutputs.Size = new System.Drawing.Size(96, 20);
			this.lblConfigureOutputs.TabIndex = 28;
			this.lblConfigureOutputs.Text = "Configure Outputs";
			this.lblConfigureOutputs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblConfigureOutputs.Visible = false;
			// 
			// btnConfigureOutputs
			// 
			this.btnConfigureOutputs.Enabled = false;
			this.btnConfigureOutputs.Location = new System.Drawing.Point(108, 327);
			this.btnConfigureOutputs.Name = "btnConfigureOutputs";
			this.btnConfigureOutputs.Size = new System.Drawing.Size(100, 23);
			this.btnConfigureOutputs.TabIndex = 29;
			this.btnConfigureOutputs.Text = "Configure";
			this.btnConfigureOutputs.Visible = false;
			this.btnConfigureOutputs.Click += new System.EventHandler(this.btnConfigureOutputs_Click);
			// 
			// chkAutoBW
			// 
			this.chkAutoBW.Checked = true;
			this.chkAutoBW.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAutoBW.Location = new System.Drawing.Point(224, 8);
			this.chkAutoBW.Name = "chkAutoBW";
			this.chkAutoBW.Size = new System.Drawing.Size(140, 20);
			this.chkAutoBW.TabIndex = 30;
			this.chkAutoBW.Text = "Auto Loop BW";
			this.chkAutoBW.CheckedChanged += new System.EventHandler(this.chkAutoBW_CheckedChanged);
			// 
			// lblLoopBW_A
			// 
			this.lblLoopBW_A.Location = new System.Drawing.Point(224, 34);
			this.lblLoopBW_A.Name = "lblLoopBW_A";
			this.lblLoopBW_A.Size = new System.Drawing.Size(120, 20);
			this.lblLoopBW_A.TabIndex = 31;
			this.lblLoopBW_A.Text = "LoopBW %";
			this.lblLoopBW_A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLoopBW_A.Visible = false;
			// 
			// txtLoopBW_A
			// 
			this.txtLoopBW_A.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtLoopBW_A.Location = new System.Drawing.Point(348, 34);
			this.txtLoopBW_A.Name = "txtLoopBW_A";
			this.txtLoopBW_A.Size = new System.Drawing.Size(90, 20);
			this.txtLoopBW_A.TabIndex = 32;
			this.txtLoopBW_A.Visible = false;
			this.txtLoopBW_A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoopBW_A_KeyPress);
			this.txtLoopBW_A.TextChanged += new System.EventHandler(this.txtLoopBW_A_TextChanged);
			// 
			// lblLoopBW_B
			// 
			this.lblLoopBW_B.Location = new System.Drawing.Point(224, 60);
			this.lblLoopBW_B.Name = "lblLoopBW_B";
			this.lblLoopBW_B.Size = new System.Drawing.Size(120, 20);
			this.lblLoopBW_B.TabIndex = 33;
			this.lblLoopBW_B.Text = "LoopBW % \"B\"";
			this.lblLoopBW_B.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLoopBW_B.Visible = false;
			// 
			// txtLoopBW_B
			// 
			this.txtLoopBW_B.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtLoopBW_B.Location = new System.Drawing.Point(348, 60);
			this.txtLoopBW_B.Name = "txtLoopBW_B";
			this.txtLoopBW_B.Size = new System.Drawing.Size(90, 20);
			this.txtLoopBW_B.TabIndex = 34;
			this.txtLoopBW_B.Visible = false;
			// 
			// lblLoopBW_Carrier
			// 
			this.lblLoopBW_Carrier.Location = new System.Drawing.Point(224, 86);
			this.lblLoopBW_Carrier.Name = "lblLoopBW_Carrier";
			this.lblLoopBW_Carrier.Size = new System.Drawing.Size(120, 20);
			this.lblLoopBW_Carrier.TabIndex = 35;
			this.lblLoopBW_Carrier.Text = "LoopBW \"Carrier\" %";
			this.lblLoopBW_Carrier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLoopBW_Carrier.Visible = false;
			// 
			// txtLoopBW_Carrier
			// 
			this.txtLoopBW_Carrier.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtLoopBW_Carrier.Location = new System.Drawing.Point(348, 86);
			this.txtLoopBW_Carrier.Name = "txtLoopBW_Carrier";
			this.txtLoopBW_Carrier.Size = new System.Drawing.Size(90, 20);
			this.txtLoopBW_Carrier.TabIndex = 36;
			this.txtLoopBW_Carrier.Visible = false;
			this.txtLoopBW_Carrier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoopBW_Carrier_KeyPress);
			this.txtLoopBW_Carrier.TextChanged += new System.EventHandler(this.txtLoopBW_Carrier_TextChanged);
			// 
			// lblViterbi
			// 
			this.lblViterbi.Location = new System.Drawing.Point(224, 112);
			this.lblViterbi.Name = "lblViterbi";
			this.lblViterbi.Size = new System.Drawing.Size(120, 20);
			this.lblViterbi.TabIndex = 37;
			this.lblViterbi.Text = "Viterbi";
			this.lblViterbi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblViterbi.Visible = false;
			// 
			// cboCLoopBWDivide
			// 
			this.cboCLoopBWDivide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCLoopBWDivide.Items.AddRange(new object[] {
            "/1",
            "/2",
            "/4",
            "/8"});
			this.cboCLoopBWDivide.Location = new System.Drawing.Point(348, 112);
			this.cboCLoopBWDivide.Name = "cboCLoopBWDivide";
			this.cboCLoopBWDivide.Size = new System.Drawing.Size(90, 21);
			this.cboCLoopBWDivide.TabIndex = 38;
			this.cboCLoopBWDivide.Visible = false;
			this.cboCLoopBWDivide.SelectedIndexChanged += new System.EventHandler(this.cboCLoopBWDivide_SelectedIndexChanged);
			// 
			// txtViterbi
			// 
			this.txtViterbi.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtViterbi.Location = new System.Drawing.Point(348, 138);
			this.txtViterbi.Name = "txtViterbi";
			this.txtViterbi.Size = new System.Drawing.Size(90, 20);
			this.txtViterbi.TabIndex = 39;
			this.txtViterbi.Visible = false;
			// 
			// chkAutoStep
			// 
			this.chkAutoStep.Checked = true;
			this.chkAutoStep.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAutoStep.Location = new System.Drawing.Point(224, 164);
			this.chkAutoStep.Name = "chkAutoStep";
			this.chkAutoStep.Size = new System.Drawing.Size(140, 20);
			this.chkAutoStep.TabIndex = 40;
			this.chkAutoStep.Text = "Auto Sweep Step";
			this.chkAutoStep.Visible = false;
			this.chkAutoStep.CheckedChanged += new System.EventHandler(this.chkAutoStep_CheckedChanged_1);
			// 
			// lblSweepStep
			// 
			this.lblSweepStep.Location = new System.Drawing.Point(224, 190);
			this.lblSweepStep.Name = "lblSweepStep";
			this.lblSweepStep.Size = new System.Drawing.Size(120, 20);
			this.lblSweepStep.TabIndex = 41;
			this.lblSweepStep.Text = "Sweep Step(KHz)";
			this.lblSweepStep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSweepStep.Visible = false;
			// 
			// txtSweepStep
			// 
			this.txtSweepStep.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtSweepStep.Location = new System.Drawing.Point(348, 190);
			this.txtSweepStep.Name = "txtSweepStep";
			this.txtSweepStep.Size = new System.Drawing.Size(90, 20);
			this.txtSweepStep.TabIndex = 42;
			this.txtSweepStep.Visible = false;
			this.txtSweepStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSweepStep_KeyPress);
			this.txtSweepStep.Leave += new System.EventHandler(this.txtSweepStep_Leave);
			this.txtSweepStep.TextChanged += new System.EventHandler(this.txtSweepStep_TextChanged);
			// 
			// chkAutoRange
			// 
			this.chkAutoRange.Checked = true;
			this.chkAutoRange.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAutoRange.Location = new System.Drawing.Point(224, 216);
			this.chkAutoRange.Name = "chkAutoRange";
			this.chkAutoRange.Size = new System.Drawing.Size(140, 20);
			this.chkAutoRange.TabIndex = 43;
			this.chkAutoRange.Text = "Auto Sweep Range";
			this.chkAutoRange.Visible = false;
			this.chkAutoRange.CheckedChanged += new System.EventHandler(this.chkAutoRange_CheckedChanged);
			// 
			// lblSweepRange
			// 
			this.lblSweepRange.Location = new System.Drawing.Point(224, 242);
			this.lblSweepRange.Name = "lblSweepRange";
			this.lblSweepRange.Size = new System.Drawing.Size(120, 20);
			this.lblSweepRange.TabIndex = 44;
			this.lblSweepRange.Text = "Sweep Range(KHz)";
			this.lblSweepRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSweepRange.Visible = false;
			// 
			// txtSweepRange
			// 
			this.txtSweepRange.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtSweepRange.Location = new System.Drawing.Point(348, 242);
			this.txtSweepRange.Name = "txtSweepRange";
			this.txtSweepRange.Size = new System.Drawing.Size(90, 20);
			this.txtSweepRange.TabIndex = 45;
			this.txtSweepRange.Visible = false;
			this.txtSweepRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSweepRange_KeyPress);
			this.txtSweepRange.Leave += new System.EventHandler(this.txtSweepRange_Leave);
			this.txtSweepRange.TextChanged += new System.EventHandler(this.txtSweepRange_TextChanged);
			// 
			// lblFMSweep
			// 
			this.lblFMSweep.Location = new System.Drawing.Point(224, 268);
			this.lblFMSweep.Name = "lblFMSweep";
			this.lblFMSweep.Size = new System.Drawing.Size(120, 20);
			this.lblFMSweep.TabIndex = 46;
			this.lblFMSweep.Text = "FM Sweep (AFC)";
			this.lblFMSweep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnFM_AFC
			// 
			this.btnFM_AFC.Location = new System.Drawing.Point(348, 267);
			this.btnFM_AFC.Name = "btnFM_AFC";
			this.btnFM_AFC.Size = new System.Drawing.Size(44, 23);
			this.btnFM_AFC.TabIndex = 47;
			this.btnFM_AFC.Text = "OFF";
			this.btnFM_AFC.Click += new System.EventHandler(this.btnFM_AFC_Click);
			// 
			// chkAutoFMSweep
			// 
			this.chkAutoFMSweep.Location = new System.Drawing.Point(396, 268);
			this.chkAutoFMSweep.Name = "chkAutoFMSweep";
			this.chkAutoFMSweep.Size = new System.Drawing.Size(52, 20);
			this.chkAutoFMSweep.TabIndex = 48;
			this.chkAutoFMSweep.Text = "Auto";
			this.chkAutoFMSweep.CheckedChanged += new System.EventHandler(this.chkAutoFMSweep_CheckedChanged);
			// 
			// chkDeEmph
			// 
			this.chkDeEmph.Location = new System.Drawing.Point(224, 294);
			this.chkDeEmph.Name = "chkDeEmph";
			this.chkDeEmph.Size = new System.Drawing.Size(110, 20);
			this.chkDeEmph.TabIndex = 49;
			this.chkDeEmph.Text = "De-Emphasis";
			this.chkDeEmph.CheckedChanged += new System.EventHandler(this.chkDeEmph_CheckedChanged);
			// 
			// chkInterleaved
			// 
			this.chkInterleaved.Location = new System.Drawing.Point(340, 294);
			this.chkInterleaved.Name = "chkInterleaved";
			this.chkInterleaved.Size = new System.Drawing.Size(100, 20);
			this.chkInterleaved.TabIndex = 50;
			this.chkInterleaved.Text = "Interleaved";
			this.chkInterleaved.Visible = false;
			this.chkInterleaved.CheckedChanged += new System.EventHandler(this.chkInterleaved_CheckedChanged);
			// 
			// chkHiDevPM
			// 
			this.chkHiDevPM.Location = new System.Drawing.Point(224, 320);
			this.chkHiDevPM.Name = "chkHiDevPM";
			this.chkHiDevPM.Size = new System.Drawing.Size(110, 20);
			this.chkHiDevPM.TabIndex = 51;
			this.chkHiDevPM.Text = "Hi Dev PM";
			this.chkHiDevPM.Visible = false;
			// 
			// chk4kBPSK_Dravotix
			// 
			this.chk4kBPSK_Dravotix.Location = new System.Drawing.Point(340, 320);
			this.chk4kBPSK_Dravotix.Name = "chk4kBPSK_Dravotix";
			this.chk4kBPSK_Dravotix.Size = new System.Drawing.Size(100, 20);
			this.chk4kBPSK_Dravotix.TabIndex = 52;
			this.chk4kBPSK_Dravotix.Text = "4K BPSK";
			this.chk4kBPSK_Dravotix.Visible = false;
			this.chk4kBPSK_Dravotix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chk4kBPSK_Dravotix_KeyUp);
			this.chk4kBPSK_Dravotix.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chk4kBPSK_Dravotix_MouseUp);
			// 
			// chkFastAcq
			// 
			this.chkFastAcq.Location = new System.Drawing.Point(224, 346);
			this.chkFastAcq.Name = "chkFastAcq";
			this.chkFastAcq.Size = new System.Drawing.Size(140, 20);
			this.chkFastAcq.TabIndex = 53;
			this.chkFastAcq.Text = "Fast Acquisition";
			this.chkFastAcq.CheckedChanged += new System.EventHandler(this.chkFastAcq_CheckedChanged);
			// 
			// grpDQM
			// 
			this.grpDQM.Controls.Add(this.txtDQMBEPOffset);
			this.grpDQM.Controls.Add(this.lblDQMBEPOffset);
			this.grpDQM.Controls.Add(this.txtDQMManualMean);
			this.grpDQM.Controls.Add(this.lblDQMManualMean);
			this.grpDQM.Controls.Add(this.txtDQMFrameWord);
			this.grpDQM.Controls.Add(this.lblDQMFrameWord);
			this.grpDQM.Controls.Add(this.label1);
			this.grpDQM.Controls.Add(this.txtDQMFrameSize);
			this.grpDQM.Controls.Add(this.lblDQMFrameSize);
			this.grpDQM.Controls.Add(this.cboAE);
			this.grpDQM.Controls.Add(this.lblAE);
			this.grpDQM.Controls.Add(this.cboDQM);
			this.grpDQM.Controls.Add(this.lblDQM);
			this.grpDQM.Location = new System.Drawing.Point(8, 378);
			this.grpDQM.Name = "grpDQM";
			this.grpDQM.Size = new System.Drawing.Size(440, 100);
			this.grpDQM.TabIndex = 54;
			this.grpDQM.Text = "DQM";
			this.grpDQM.Visible = false;
			// 
			// lblDQM
			// 
			this.lblDQM.Location = new System.Drawing.Point(8, 16);
			this.lblDQM.Name = "lblDQM";
			this.lblDQM.Size = new System.Drawing.Size(80, 20);
			this.lblDQM.TabIndex = 55;
			this.lblDQM.Text = "DQM";
			this.lblDQM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDQM.Visible = false;
			// 
			// cboDQM
			// 
			this.cboDQM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDQM.Items.AddRange(new object[] {
            "OFF",
            "ON"});
			this.cboDQM.Location = new System.Drawing.Point(88, 16);
			this.cboDQM.Name = "cboDQM";
			this.cboDQM.Size = new System.Drawing.Size(80, 21);
			this.cboDQM.TabIndex = 56;
			this.cboDQM.Visible = false;
			this.cboDQM.SelectedIndexChanged += new System.EventHandler(this.cboDQM_SelectedIndexChanged);
			// 
			// lblAE
			// 
			this.lblAE.Location = new System.Drawing.Point(224, 16);
			this.lblAE.Name = "lblAE";
			this.lblAE.Size = new System.Drawing.Size(96, 20);
			this.lblAE.TabIndex = 57;
			this.lblAE.Text = "AE";
			this.lblAE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAE.Visible = false;
			// 
			// cboAE
			// 
			this.cboAE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAE.Items.AddRange(new object[] {
            "OFF",
            "ON"});
			this.cboAE.Location = new System.Drawing.Point(324, 16);
			this.cboAE.Name = "cboAE";
			this.cboAE.Size = new System.Drawing.Size(80, 21);
			this.cboAE.TabIndex = 58;
			this.cboAE.Visible = false;
			this.cboAE.SelectedIndexChanged += new System.EventHandler(this.cboAE_SelectedIndexChanged);
			// 
			// lblDQMFrameSize
			// 
			this.lblDQMFrameSize.Location = new System.Drawing.Point(8, 42);
			this.lblDQMFrameSize.Name = "lblDQMFrameSize";
			this.lblDQMFrameSize.Size = new System.Drawing.Size(80, 20);
			this.lblDQMFrameSize.TabIndex = 59;
			this.lblDQMFrameSize.Text = "Frame Size";
			this.lblDQMFrameSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDQMFrameSize
			// 
			this.txtDQMFrameSize.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtDQMFrameSize.Location = new System.Drawing.Point(88, 42);
			this.txtDQMFrameSize.Name = "txtDQMFrameSize";
			this.txtDQMFrameSize.Size = new System.Drawing.Size(60, 20);
			this.txtDQMFrameSize.TabIndex = 60;
			this.txtDQMFrameSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDQMFrameSize_KeyPress);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(150, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 20);
			this.label1.TabIndex = 61;
			this.label1.Text = "(128-16384)";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDQMFrameWord
			// 
			this.lblDQMFrameWord.Location = new System.Drawing.Point(224, 42);
			this.lblDQMFrameWord.Name = "lblDQMFrameWord";
			this.lblDQMFrameWord.Size = new System.Drawing.Size(96, 20);
			this.lblDQMFrameWord.TabIndex = 62;
			this.lblDQMFrameWord.Text = "Frame Word";
			this.lblDQMFrameWord.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDQMFrameWord
			// 
			this.txtDQMFrameWord.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtDQMFrameWord.Location = new System.Drawing.Point(324, 42);
			this.txtDQMFrameWord.Name = "txtDQMFrameWord";
			this.txtDQMFrameWord.Size = new System.Drawing.Size(80, 20);
			this.txtDQMFrameWord.TabIndex = 63;
			this.txtDQMFrameWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDQMFrameWord_KeyPress);
			// 
			// lblDQMManualMean
			// 
			this.lblDQMManualMean.Location = new System.Drawing.Point(8, 68);
			this.lblDQMManualMean.Name = "lblDQMManualMean";
			this.lblDQMManualMean.Size = new System.Drawing.Size(80, 20);
			this.lblDQMManualMean.TabIndex = 64;
			this.lblDQMManualMean.Text = "Manual Mean";
			this.lblDQMManualMean.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDQMManualMean
			// 
			this.txtDQMManualMean.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtDQMManualMean.Location = new System.Drawing.Point(88, 68);
			this.txtDQMManualMean.Name = "txtDQMManualMean";
			this.txtDQMManualMean.Size = new System.Drawing.Size(60, 20);
			this.txtDQMManualMean.TabIndex = 65;
			this.txtDQMManualMean.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDQMManualMean_KeyPress);
			// 
			// lblDQMBEPOffset
			// 
			this.lblDQMBEPOffset.Location = new System.Drawing.Point(224, 68);
			this.lblDQMBEPOffset.Name = "lblDQMBEPOffset";
			this.lblDQMBEPOffset.Size = new System.Drawing.Size(96, 20);
			this.lblDQMBEPOffset.TabIndex = 66;
			this.lblDQMBEPOffset.Text = "BEP Offset";
			this.lblDQMBEPOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDQMBEPOffset
			// 
			this.txtDQMBEPOffset.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtDQMBEPOffset.Location = new System.Drawing.Point(324, 68);
			this.txtDQMBEPOffset.Name = "txtDQMBEPOffset";
			this.txtDQMBEPOffset.Size = new System.Drawing.Size(80, 20);
			this.txtDQMBEPOffset.TabIndex = 67;
			this.txtDQMBEPOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDQMBEPOffset_KeyPress);
			// 
			// grpAdvanced
			// 
			this.grpAdvanced.Controls.Add(this.txtDTC);
			this.grpAdvanced.Controls.Add(this.lblDTC);
			this.grpAdvanced.Controls.Add(this.txtAMTC);
			this.grpAdvanced.Controls.Add(this.lblAMTC);
			this.grpAdvanced.Controls.Add(this.chkCoherentAM);
			this.grpAdvanced.Controls.Add(this.chkLowPassFltr);
			this.grpAdvanced.Controls.Add(this.cboFIRCoefficient);
			this.grpAdvanced.Controls.Add(this.lblFIRCoefficient);
			this.grpAdvanced.Controls.Add(this.txtDDCFreq);
			this.grpAdvanced.Controls.Add(this.chkFIREnable);
			this.grpAdvanced.Controls.Add(this.txtSDIThreshold);
			this.grpAdvanced.Controls.Add(this.lblSDIThreshold);
			this.grpAdvanced.Controls.Add(this.cboCoupling);
			this.grpAdvanced.Controls.Add(this.lblCoupling);
			this.grpAdvanced.Controls.Add(this.txtQIPowerRatio);
			this.grpAdvanced.Controls.Add(this.lblQIPowerRatio);
			this.grpAdvanced.Controls.Add(this.txtPreFilterValue);
			this.grpAdvanced.Controls.Add(this.lblPreFilterValue);
			this.grpAdvanced.Controls.Add(this.cboPreFilterType);
			this.grpAdvanced.Controls.Add(this.lblPreFilterType);
			this.grpAdvanced.Location = new System.Drawing.Point(456, 0);
			this.grpAdvanced.Name = "grpAdvanced";
			this.grpAdvanced.Size = new System.Drawing.Size(216, 372);
			this.grpAdvanced.TabIndex = 68;
			this.grpAdvanced.Text = "Advanced";
			this.grpAdvanced.Visible = false;
			// 
			// lblPreFilterType
			// 
			this.lblPreFilterType.Location = new System.Drawing.Point(8, 20);
			this.lblPreFilterType.Name = "lblPreFilterType";
			this.lblPreFilterType.Size = new System.Drawing.Size(96, 20);
			this.lblPreFilterType.TabIndex = 69;
			this.lblPreFilterType.Text = "Pre-Filter Type";
			this.lblPreFilterType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPreFilterType.Visible = false;
			// 
			// cboPreFilterType
			// 
			this.cboPreFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPreFilterType.Items.AddRange(new object[] {
            "None",
            "RRC",
            "Bessel"});
			this.cboPreFilterType.Location = new System.Drawing.Point(108, 20);
			this.cboPreFilterType.Name = "cboPreFilterType";
			this.cboPreFilterType.Size = new System.Drawing.Size(100, 21);
			this.cboPreFilterType.TabIndex = 70;
			this.cboPreFilterType.Visible = false;
			this.cboPreFilterType.SelectedIndexChanged += new System.EventHandler(this.cboPreFilterType_SelectedIndexChanged);
			// 
			// lblPreFilterValue
			// 
			this.lblPreFilterValue.Location = new System.Drawing.Point(8, 46);
			this.lblPreFilterValue.Name = "lblPreFilterValue";
			this.lblPreFilterValue.Size = new System.Drawing.Size(96, 20);
			this.lblPreFilterValue.TabIndex = 71;
			this.lblPreFilterValue.Text = "Filter BW";
			this.lblPreFilterValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPreFilterValue.Visible = false;
			// 
			// txtPreFilterValue
			// 
			this.txtPreFilterValue.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtPreFilterValue.Location = new System.Drawing.Point(108, 46);
			this.txtPreFilterValue.Name = "txtPreFilterValue";
			this.txtPreFilterValue.Size = new System.Drawing.Size(100, 20);
			this.txtPreFilterValue.TabIndex = 72;
			this.txtPreFilterValue.Visible = false;
			// 
			// lblQIPowerRatio
			// 
			this.lblQIPowerRatio.Location = new System.Drawing.Point(8, 72);
			this.lblQIPowerRatio.Name = "lblQIPowerRatio";
			this.lblQIPowerRatio.Size = new System.Drawing.Size(96, 20);
			this.lblQIPowerRatio.TabIndex = 73;
			this.lblQIPowerRatio.Text = "Q/I Power Ratio";
			this.lblQIPowerRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblQIPowerRatio.Visible = false;
			// 
			// txtQIPowerRatio
			// 
			this.txtQIPowerRatio.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtQIPowerRatio.Location = new System.Drawing.Point(108, 72);
			this.txtQIPowerRatio.Name = "txtQIPowerRatio";
			this.txtQIPowerRatio.Size = new System.Drawing.Size(100, 20);
			this.txtQIPowerRatio.TabIndex = 74;
			this.txtQIPowerRatio.Visible = false;
			// 
			// lblCoupling
			// 
			this.lblCoupling.Location = new System.Drawing.Point(8, 98);
			this.lblCoupling.Name = "lblCoupling";
			this.lblCoupling.Size = new System.Drawing.Size(96, 20);
			this.lblCoupling.TabIndex = 75;
			this.lblCoupling.Text = "Filter Coupling";
			this.lblCoupling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCoupling.Visible = false;
			// 
			// cboCoupling
			// 
			this.cboCoupling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCoupling.Items.AddRange(new object[] {
            "AC",
            "DC"});
			this.cboCoupling.Location = new System.Drawing.Point(108, 98);
			this.cboCoupling.Name = "cboCoupling";
			this.cboCoupling.Size = new System.Drawing.Size(100, 21);
			this.cboCoupling.TabIndex = 76;
			this.cboCoupling.Visible = false;
			this.cboCoupling.SelectedIndexChanged += new System.EventHandler(this.cboCoupling_SelectedIndexChanged);
			// 
			// lblSDIThreshold
			// 
			this.lblSDIThreshold.Location = new System.Drawing.Point(8, 124);
			this.lblSDIThreshold.Name = "lblSDIThreshold";
			this.lblSDIThreshold.Size = new System.Drawing.Size(96, 20);
			this.lblSDIThreshold.TabIndex = 77;
			this.lblSDIThreshold.Text = "SDI Threshold";
			this.lblSDIThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSDIThreshold.Visible = false;
			// 
			// txtSDIThreshold
			// 
			this.txtSDIThreshold.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtSDIThreshold.Location = new System.Drawing.Point(108, 124);
			this.txtSDIThreshold.Name = "txtSDIThreshold";
			this.txtSDIThreshold.Size = new System.Drawing.Size(100, 20);
			this.txtSDIThreshold.TabIndex = 78;
			this.txtSDIThreshold.Visible = false;
			this.txtSDIThreshold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSDIThreshold_KeyPress);
			this.txtSDIThreshold.Leave += new System.EventHandler(this.txtSDIThreshold_Leave);
			// 
			// chkFIREnable
			// 
			this.chkFIREnable.Checked = true;
			this.chkFIREnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFIREnable.Location = new System.Drawing.Point(8, 150);
			this.chkFIREnable.Name = "chkFIREnable";
			this.chkFIREnable.Size = new System.Drawing.Size(100, 20);
			this.chkFIREnable.TabIndex = 79;
			this.chkFIREnable.Text = "Auto FIR Filter";
			this.chkFIREnable.Visible = false;
			this.chkFIREnable.CheckedChanged += new System.EventHandler(this.chkFIREnable_CheckedChanged);
			// 
			// txtDDCFreq
			// 
			this.txtDDCFreq.Location = new System.Drawing.Point(108, 150);
			this.txtDDCFreq.Name = "txtDDCFreq";
			this.txtDDCFreq.ReadOnly = true;
			this.txtDDCFreq.Size = new System.Drawing.Size(100, 20);
			this.txtDDCFreq.TabIndex = 80;
			this.toolTip1.SetToolTip(this.txtDDCFreq, "DDC Freq");
			// 
			// lblFIRCoefficient
			// 
			this.lblFIRCoefficient.Location = new System.Drawing.Point(8, 176);
			this.lblFIRCoefficient.Name = "lblFIRCoefficient";
			this.lblFIRCoefficient.Size = new System.Drawing.Size(96, 20);
			this.lblFIRCoefficient.TabIndex = 81;
			this.lblFIRCoefficient.Text = "FIR Cut-Off";
			this.lblFIRCoefficient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFIRCoefficient.Visible = false;
			// 
			// cboFIRCoefficient
			// 
			this.cboFIRCoefficient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFIRCoefficient.Items.AddRange(new object[] {
            "0.4 x DDC",
            "0.3 x DDC",
            "0.2 x DDC",
            "0.1 x DDC"});
			this.cboFIRCoefficient.Location = new System.Drawing.Point(108, 176);
			this.cboFIRCoefficient.Name = "cboFIRCoefficient";
			this.cboFIRCoefficient.Size = new System.Drawing.Size(100, 21);
			this.cboFIRCoefficient.TabIndex = 82;
			this.cboFIRCoefficient.Visible = false;
			this.cboFIRCoefficient.SelectedIndexChanged += new System.EventHandler(this.cboFIRCoefficient_SelectedIndexChanged);
			// 
			// chkLowPassFltr
			// 
			this.chkLowPassFltr.Location = new System.Drawing.Point(8, 202);
			this.chkLowPassFltr.Name = "chkLowPassFltr";
			this.chkLowPassFltr.Size = new System.Drawing.Size(200, 20);
			this.chkLowPassFltr.TabIndex = 83;
			this.chkLowPassFltr.Text = "Low Pass Filter";
			this.chkLowPassFltr.Visible = false;
			this.chkLowPassFltr.CheckedChanged += new System.EventHandler(this.chkLowPassFltr_CheckedChanged);
			// 
			// chkCoherentAM
			// 
			this.chkCoherentAM.Location = new System.Drawing.Point(8, 228);
			this.chkCoherentAM.Name = "chkCoherentAM";
			this.chkCoherentAM.Size = new System.Drawing.Size(200, 20);
			this.chkCoherentAM.TabIndex = 84;
			this.chkCoherentAM.Text = "Coherent AM";
			this.chkCoherentAM.Visible = false;
			this.chkCoherentAM.CheckedChanged += new System.EventHandler(this.chkCoherentAM_CheckedChanged);
			// 
			// lblAMTC
			// 
			this.lblAMTC.Location = new System.Drawing.Point(8, 254);
			this.lblAMTC.Name = "lblAMTC";
			this.lblAMTC.Size = new System.Drawing.Size(96, 20);
			this.lblAMTC.TabIndex = 85;
			this.lblAMTC.Text = "AM TC";
			this.lblAMTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAMTC.Visible = false;
			// 
			// txtAMTC
			// 
			this.txtAMTC.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtAMTC.Location = new System.Drawing.Point(108, 254);
			this.txtAMTC.Name = "txtAMTC";
			this.txtAMTC.Size = new System.Drawing.Size(100, 20);
			this.txtAMTC.TabIndex = 86;
			this.txtAMTC.Visible = false;
			this.txtAMTC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAMTC_KeyPress);
			// 
			// lblDTC
			// 
			this.lblDTC.Location = new System.Drawing.Point(8, 280);
			this.lblDTC.Name = "lblDTC";
			this.lblDTC.Size = new System.Drawing.Size(96, 20);
			this.lblDTC.TabIndex = 87;
			this.lblDTC.Text = "Demod TC";
			this.lblDTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDTC.Visible = false;
			// 
			// txtDTC
			// 
			this.txtDTC.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtDTC.Location = new System.Drawing.Point(108, 280);
			this.txtDTC.Name = "txtDTC";
			this.txtDTC.Size = new System.Drawing.Size(100, 20);
			this.txtDTC.TabIndex = 88;
			this.txtDTC.Visible = false;
			this.txtDTC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDTC_KeyPress);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(255, 548);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 89;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(351, 548);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 90;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// Demodulation
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(686, 596);
			this.ControlBox = false;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.grpDemodInputSource);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "Demodulation";
			this.ShowInTaskbar = false;
			this.Text = "Demodulation";
			this.grpDemodInputSource.ResumeLayout(false);
			this.grpDemodInputSource.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.grpDQM.ResumeLayout(false);
			this.grpDQM.PerformLayout();
			this.grpAdvanced.ResumeLayout(false);
			this.grpAdvanced.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
