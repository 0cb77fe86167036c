namespace RC600A
{
	partial class Receiver
	{
		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblReceiverName = new System.Windows.Forms.Label();
			this.lblChan = new System.Windows.Forms.Label();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pnlAGC = new System.Windows.Forms.Panel();
			this.lblInputFreq = new System.Windows.Forms.Label();
			this.numUpDnRF = new System.Windows.Forms.NumericUpDown();
			this.lbl70MHz = new System.Windows.Forms.Label();
			this.lblDCF = new System.Windows.Forms.Label();
			this.lblPBand = new System.Windows.Forms.Label();
			this.lblIFBW = new System.Windows.Forms.Label();
			this.cboIFBW = new System.Windows.Forms.ComboBox();
			this.chkAuto_IF_BW = new System.Windows.Forms.CheckBox();
			this.lblAGCTC = new System.Windows.Forms.Label();
			this.cboAGCTC = new System.Windows.Forms.ComboBox();
			this.lblAFC = new System.Windows.Forms.Label();
			this.cboAFC = new System.Windows.Forms.ComboBox();
			this.lblLoopStress = new System.Windows.Forms.Label();
			this.ctrlLoopStress = new RC600A_Windows_Controls.ctrlLoopStress();
			this.lblAFCOffset = new System.Windows.Forms.Label();
			this.sldrOffset = new System.Windows.Forms.TrackBar();
			this.txtAFCOffset = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lblSynth = new System.Windows.Forms.Label();
			this.lblSynthStatus = new System.Windows.Forms.Label();
			this.lblCarrier = new System.Windows.Forms.Label();
			this.lblCarrierStatus = new System.Windows.Forms.Label();
			this.lblCalAttenON = new System.Windows.Forms.Label();
			this.lblSignalStrength = new System.Windows.Forms.Label();
			this.lblRSSI = new System.Windows.Forms.Label();
			this.ctrlRSSI = new RC600A_Windows_Controls.ctrlRSSI();
			this.lblAGCZero = new System.Windows.Forms.Label();
			this.btnAGCZero = new System.Windows.Forms.Button();
			this.lblAGCFreeze = new System.Windows.Forms.Label();
			this.btnAGCFreeze = new System.Windows.Forms.Button();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.txtCF = new System.Windows.Forms.TextBox();
			this.lblFO = new System.Windows.Forms.Label();
			this.lblFreqOffset = new System.Windows.Forms.Label();
			this.lblDev = new System.Windows.Forms.Label();
			this.lblFMDevFreq = new System.Windows.Forms.Label();
			this.lblDataRateA = new System.Windows.Forms.Label();
			this.lbl_DataRateA = new System.Windows.Forms.Label();
			this.lblDataRateB = new System.Windows.Forms.Label();
			this.lbl_DataRateB = new System.Windows.Forms.Label();
			this.boxPlybck = new System.Windows.Forms.GroupBox();
			this.lblPlybck = new System.Windows.Forms.Label();
			this.lblPlayback = new System.Windows.Forms.Label();
			this.lblSlave = new System.Windows.Forms.Label();
			this.lblSlavedTo = new System.Windows.Forms.Label();
			this.lblDemod = new System.Windows.Forms.Label();
			this.lblDemodInputSource = new System.Windows.Forms.Label();
			this.btnDemod = new System.Windows.Forms.Button();
			this.cboDemod = new System.Windows.Forms.ComboBox();
			this.btnBreakLock = new System.Windows.Forms.Button();
			this.lblFMPol = new System.Windows.Forms.Label();
			this.cboFMPol = new System.Windows.Forms.ComboBox();
			this.lblDeRandomizer = new System.Windows.Forms.Label();
			this.lblDeRandomizerState = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.boxVideo0 = new System.Windows.Forms.GroupBox();
			this.lblVideo0BW = new System.Windows.Forms.Label();
			this.cboVideo0 = new System.Windows.Forms.ComboBox();
			this.lblDemodVideoBw1 = new System.Windows.Forms.Label();
			this.lblVideo0 = new System.Windows.Forms.Label();
			this.sldrVideo0 = new System.Windows.Forms.TrackBar();
			this.lblVideo0Value = new System.Windows.Forms.Label();
			this.lblVideo0PtoP = new System.Windows.Forms.Label();
			this.boxVideo1 = new System.Windows.Forms.GroupBox();
			this.lblVideo1BW = new System.Windows.Forms.Label();
			this.cboVideo1 = new System.Windows.Forms.ComboBox();
			this.lblDemodVideoBw2 = new System.Windows.Forms.Label();
			this.lblVideo1 = new System.Windows.Forms.Label();
			this.sldrVideo1 = new System.Windows.Forms.TrackBar();
			this.lblVideo1Value = new System.Windows.Forms.Label();
			this.lblVideo1PtoP = new System.Windows.Forms.Label();
			this.lblAGCA = new System.Windows.Forms.Label();
			this.lblAGCASetting = new System.Windows.Forms.TextBox();
			this.ctrlAGCA = new RC600A_Windows_Controls.ctrlAGCVoltMeter();
			this.lblAGCB = new System.Windows.Forms.Label();
			this.lblAGCBSetting = new System.Windows.Forms.TextBox();
			this.ctrlAGCB = new RC600A_Windows_Controls.ctrlAGCVoltMeter();
			this.contextMenu_Ctrl = new System.Windows.Forms.ContextMenu();
			this.menuItem_CF = new System.Windows.Forms.MenuItem();
			this.menuItemCF_OFF = new System.Windows.Forms.MenuItem();
			this.menuItemCF_ON = new System.Windows.Forms.MenuItem();
			this.contextMenu_Freq = new System.Windows.Forms.ContextMenu();
			this.menuItem_FreqBands = new System.Windows.Forms.MenuItem();
			this.contextMenu_Atten = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemAttenON = new System.Windows.Forms.MenuItem();
			this.menuItemAttenOFF = new System.Windows.Forms.MenuItem();
			this.contextMenu_ManualAtten = new System.Windows.Forms.ContextMenu();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItemManualAttenON = new System.Windows.Forms.MenuItem();
			this.menuItemManualAttenOFF = new System.Windows.Forms.MenuItem();
			this.contextMenu_Dmd = new System.Windows.Forms.ContextMenu();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemInternal = new System.Windows.Forms.MenuItem();
			this.menuItemExternal = new System.Windows.Forms.MenuItem();
			this.ReadBackTmr = new System.Windows.Forms.Timer(this.components);
			this.tmrStaticAttenTimeOut = new System.Windows.Forms.Timer(this.components);
			this.tmrInputFreqEnable = new System.Windows.Forms.Timer(this.components);
			this.boxPlybck.SuspendLayout();
			this.boxVideo0.SuspendLayout();
			this.boxVideo1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnRF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sldrOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sldrVideo0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sldrVideo1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblReceiverName
			// 
			this.lblReceiverName.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblReceiverName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReceiverName.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.lblReceiverName.Location = new System.Drawing.Point(0, 0);
			this.lblReceiverName.Name = "lblReceiverName";
			this.lblReceiverName.Size = new System.Drawing.Size(364, 24);
			this.lblReceiverName.TabIndex = 1;
			this.lblReceiverName.Text = "Receiver";
			this.lblReceiverName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblChan
			// 
			this.lblChan.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblChan.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChan.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.lblChan.Location = new System.Drawing.Point(364, 0);
			this.lblChan.Name = "lblChan";
			this.lblChan.Size = new System.Drawing.Size(36, 24);
			this.lblChan.TabIndex = 2;
			this.lblChan.Text = "CH. X";
			this.lblChan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(4, 416);
			this.panel8.TabIndex = 3;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel6.Location = new System.Drawing.Point(396, 24);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(4, 416);
			this.panel6.TabIndex = 4;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel5.Location = new System.Drawing.Point(0, 436);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(400, 4);
			this.panel5.TabIndex = 5;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel2.Location = new System.Drawing.Point(132, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(4, 320);
			this.panel2.TabIndex = 6;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel3.Location = new System.Drawing.Point(268, 24);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(4, 320);
			this.panel3.TabIndex = 7;
			// 
			// pnlAGC
			// 
			this.pnlAGC.BackColor = System.Drawing.SystemColors.ControlText;
			this.pnlAGC.Location = new System.Drawing.Point(4, 344);
			this.pnlAGC.Name = "pnlAGC";
			this.pnlAGC.Size = new System.Drawing.Size(392, 4);
			this.pnlAGC.TabIndex = 8;
			// 
			// lblInputFreq
			// 
			this.lblInputFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInputFreq.Location = new System.Drawing.Point(8, 28);
			this.lblInputFreq.Name = "lblInputFreq";
			this.lblInputFreq.Size = new System.Drawing.Size(120, 16);
			this.lblInputFreq.TabIndex = 9;
			this.lblInputFreq.Text = "Input Freq";
			// 
			// numUpDnRF
			// 
			this.numUpDnRF.BackColor = System.Drawing.SystemColors.ControlDark;
			this.numUpDnRF.DecimalPlaces = 1;
			this.numUpDnRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numUpDnRF.ForeColor = System.Drawing.Color.Blue;
			this.numUpDnRF.Increment = new System.Decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numUpDnRF.Location = new System.Drawing.Point(8, 44);
			this.numUpDnRF.Maximum = new System.Decimal(new int[] {
            52501,
            0,
            0,
            65536});
			this.numUpDnRF.Minimum = new System.Decimal(new int[] {
            70,
            0,
            0,
            0});
			this.numUpDnRF.Name = "numUpDnRF";
			this.numUpDnRF.Size = new System.Drawing.Size(84, 20);
			this.numUpDnRF.TabIndex = 10;
			this.numUpDnRF.TabStop = false;
			this.numUpDnRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numUpDnRF.Value = new System.Decimal(new int[] {
            2200,
            0,
            0,
            0});
			this.numUpDnRF.ValueChanged += new System.EventHandler(this.numUpDnRF_ValueChanged);
			this.numUpDnRF.GotFocus += new System.EventHandler(this.numUpDnRF_GotFocus);
			this.numUpDnRF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDnRF_KeyPress);
			this.numUpDnRF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDnRF_MouseDown);
			// 
			// lbl70MHz
			// 
			this.lbl70MHz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl70MHz.Location = new System.Drawing.Point(94, 47);
			this.lbl70MHz.Name = "lbl70MHz";
			this.lbl70MHz.Size = new System.Drawing.Size(34, 14);
			this.lbl70MHz.TabIndex = 11;
			this.lbl70MHz.Text = "MHz";
			// 
			// lblDCF
			// 
			this.lblDCF.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDCF.Location = new System.Drawing.Point(8, 66);
			this.lblDCF.Name = "lblDCF";
			this.lblDCF.Size = new System.Drawing.Size(36, 14);
			this.lblDCF.TabIndex = 12;
			this.lblDCF.Text = "DCF:";
			this.lblDCF.Visible = false;
			// 
			// lblPBand
			// 
			this.lblPBand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPBand.ForeColor = System.Drawing.Color.Blue;
			this.lblPBand.Location = new System.Drawing.Point(44, 64);
			this.lblPBand.Name = "lblPBand";
			this.lblPBand.Size = new System.Drawing.Size(84, 16);
			this.lblPBand.TabIndex = 13;
			this.lblPBand.Text = "";
			this.lblPBand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblIFBW
			// 
			this.lblIFBW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIFBW.Location = new System.Drawing.Point(8, 82);
			this.lblIFBW.Name = "lblIFBW";
			this.lblIFBW.Size = new System.Drawing.Size(48, 16);
			this.lblIFBW.TabIndex = 14;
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
			this.cboIFBW.Location = new System.Drawing.Point(8, 98);
			this.cboIFBW.Name = "cboIFBW";
			this.cboIFBW.Size = new System.Drawing.Size(80, 21);
			this.cboIFBW.TabIndex = 15;
			this.cboIFBW.TabStop = false;
			this.cboIFBW.SelectedIndexChanged += new System.EventHandler(this.cboIFBW_SelectedIndexChanged);
			this.cboIFBW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboIFBW_MouseDown);
			// 
			// chkAuto_IF_BW
			// 
			this.chkAuto_IF_BW.AutoSize = true;
			this.chkAuto_IF_BW.Enabled = false;
			this.chkAuto_IF_BW.Location = new System.Drawing.Point(8, 121);
			this.chkAuto_IF_BW.Name = "chkAuto_IF_BW";
			this.chkAuto_IF_BW.Size = new System.Drawing.Size(81, 17);
			this.chkAuto_IF_BW.TabIndex = 16;
			this.chkAuto_IF_BW.Text = "Auto IF BW";
			this.chkAuto_IF_BW.UseVisualStyleBackColor = true;
			this.chkAuto_IF_BW.CheckedChanged += new System.EventHandler(this.chkAuto_IF_BW_CheckedChanged);
			// 
			// lblAGCTC
			// 
			this.lblAGCTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCTC.Location = new System.Drawing.Point(8, 140);
			this.lblAGCTC.Name = "lblAGCTC";
			this.lblAGCTC.Size = new System.Drawing.Size(64, 16);
			this.lblAGCTC.TabIndex = 17;
			this.lblAGCTC.Text = "AGC TC";
			// 
			// cboAGCTC
			// 
			this.cboAGCTC.BackColor = System.Drawing.SystemColors.ControlDark;
			this.cboAGCTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAGCTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboAGCTC.ForeColor = System.Drawing.Color.Blue;
			this.cboAGCTC.Items.AddRange(new object[] {
            "FAST",
            "MEDIUM",
            "SLOW"});
			this.cboAGCTC.Location = new System.Drawing.Point(8, 156);
			this.cboAGCTC.Name = "cboAGCTC";
			this.cboAGCTC.Size = new System.Drawing.Size(80, 21);
			this.cboAGCTC.TabIndex = 18;
			this.cboAGCTC.TabStop = false;
			this.cboAGCTC.SelectedIndexChanged += new System.EventHandler(this.cboAGCTC_SelectedIndexChanged);
			this.cboAGCTC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboAGCTC_MouseDown);
			// 
			// lblAFC
			// 
			this.lblAFC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAFC.Location = new System.Drawing.Point(8, 180);
			this.lblAFC.Name = "lblAFC";
			this.lblAFC.Size = new System.Drawing.Size(48, 16);
			this.lblAFC.TabIndex = 19;
			this.lblAFC.Text = "AFC";
			// 
			// cboAFC
			// 
			this.cboAFC.BackColor = System.Drawing.SystemColors.ControlDark;
			this.cboAFC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAFC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboAFC.ForeColor = System.Drawing.Color.Blue;
			this.cboAFC.Items.AddRange(new object[] {
            "OFF",
            "SLOW",
            "MEDIUM",
            "FAST",
            "MANUAL"});
			this.cboAFC.Location = new System.Drawing.Point(8, 196);
			this.cboAFC.Name = "cboAFC";
			this.cboAFC.Size = new System.Drawing.Size(80, 21);
			this.cboAFC.TabIndex = 20;
			this.cboAFC.TabStop = false;
			this.cboAFC.SelectedIndexChanged += new System.EventHandler(this.cboAFC_SelectedIndexChanged);
			this.cboAFC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboAFC_MouseDown);
			// 
			// lblLoopStress
			// 
			this.lblLoopStress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoopStress.Location = new System.Drawing.Point(8, 220);
			this.lblLoopStress.Name = "lblLoopStress";
			this.lblLoopStress.Size = new System.Drawing.Size(120, 16);
			this.lblLoopStress.TabIndex = 21;
			this.lblLoopStress.Text = "Loop Stress";
			// 
			// ctrlLoopStress
			// 
			this.ctrlLoopStress.Location = new System.Drawing.Point(8, 236);
			this.ctrlLoopStress.Name = "ctrlLoopStress";
			this.ctrlLoopStress.Size = new System.Drawing.Size(120, 36);
			// 
			// lblAFCOffset
			// 
			this.lblAFCOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAFCOffset.Location = new System.Drawing.Point(8, 220);
			this.lblAFCOffset.Name = "lblAFCOffset";
			this.lblAFCOffset.Size = new System.Drawing.Size(120, 16);
			this.lblAFCOffset.TabIndex = 22;
			this.lblAFCOffset.Text = "AFC Offset";
			this.lblAFCOffset.Visible = false;
			// 
			// sldrOffset
			// 
			this.sldrOffset.AutoSize = false;
			this.sldrOffset.BackColor = System.Drawing.SystemColors.ControlDark;
			this.sldrOffset.LargeChange = 10;
			this.sldrOffset.Location = new System.Drawing.Point(8, 236);
			this.sldrOffset.Maximum = 400;
			this.sldrOffset.Name = "sldrOffset";
			this.sldrOffset.Size = new System.Drawing.Size(120, 16);
			this.sldrOffset.TabIndex = 23;
			this.sldrOffset.TabStop = false;
			this.sldrOffset.TickFrequency = 50;
			this.sldrOffset.Value = 200;
			this.sldrOffset.Visible = false;
			this.sldrOffset.ValueChanged += new System.EventHandler(this.sldrOffset_ValueChanged);
			this.sldrOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrOffset_KeyUp);
			this.sldrOffset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sldrOffset_MouseDown);
			this.sldrOffset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrOffset_MouseUp);
			// 
			// txtAFCOffset
			// 
			this.txtAFCOffset.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtAFCOffset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtAFCOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAFCOffset.ForeColor = System.Drawing.Color.Blue;
			this.txtAFCOffset.Location = new System.Drawing.Point(34, 254);
			this.txtAFCOffset.Name = "txtAFCOffset";
			this.txtAFCOffset.Size = new System.Drawing.Size(68, 16);
			this.txtAFCOffset.TabIndex = 24;
			this.txtAFCOffset.Text = "0 KHz";
			this.txtAFCOffset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.txtAFCOffset.Visible = false;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel4.Location = new System.Drawing.Point(4, 276);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(128, 4);
			this.panel4.TabIndex = 25;
			// 
			// lblSynth
			// 
			this.lblSynth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSynth.Location = new System.Drawing.Point(8, 284);
			this.lblSynth.Name = "lblSynth";
			this.lblSynth.Size = new System.Drawing.Size(56, 16);
			this.lblSynth.TabIndex = 26;
			this.lblSynth.Text = "Synth";
			// 
			// lblSynthStatus
			// 
			this.lblSynthStatus.BackColor = System.Drawing.Color.Red;
			this.lblSynthStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSynthStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSynthStatus.Location = new System.Drawing.Point(64, 284);
			this.lblSynthStatus.Name = "lblSynthStatus";
			this.lblSynthStatus.Size = new System.Drawing.Size(60, 16);
			this.lblSynthStatus.TabIndex = 27;
			this.lblSynthStatus.Text = "UNLOCK";
			this.lblSynthStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCarrier
			// 
			this.lblCarrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCarrier.Location = new System.Drawing.Point(8, 304);
			this.lblCarrier.Name = "lblCarrier";
			this.lblCarrier.Size = new System.Drawing.Size(56, 16);
			this.lblCarrier.TabIndex = 28;
			this.lblCarrier.Text = "Carrier";
			this.lblCarrier.Visible = false;
			// 
			// lblCarrierStatus
			// 
			this.lblCarrierStatus.BackColor = System.Drawing.Color.Red;
			this.lblCarrierStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCarrierStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCarrierStatus.Location = new System.Drawing.Point(64, 304);
			this.lblCarrierStatus.Name = "lblCarrierStatus";
			this.lblCarrierStatus.Size = new System.Drawing.Size(60, 16);
			this.lblCarrierStatus.TabIndex = 29;
			this.lblCarrierStatus.Text = "UNLOCK";
			this.lblCarrierStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCarrierStatus.Visible = false;
			// 
			// lblCalAttenON
			// 
			this.lblCalAttenON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCalAttenON.ForeColor = System.Drawing.Color.Red;
			this.lblCalAttenON.Location = new System.Drawing.Point(8, 324);
			this.lblCalAttenON.Name = "lblCalAttenON";
			this.lblCalAttenON.Size = new System.Drawing.Size(120, 16);
			this.lblCalAttenON.TabIndex = 30;
			this.lblCalAttenON.Text = "CAL ATTEN ON";
			this.lblCalAttenON.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCalAttenON.Visible = false;
			// 
			// lblSignalStrength
			// 
			this.lblSignalStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalStrength.Location = new System.Drawing.Point(140, 28);
			this.lblSignalStrength.Name = "lblSignalStrength";
			this.lblSignalStrength.Size = new System.Drawing.Size(124, 16);
			this.lblSignalStrength.TabIndex = 31;
			this.lblSignalStrength.Text = "Sig Strength";
			this.lblSignalStrength.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblRSSI
			// 
			this.lblRSSI.ContextMenu = this.contextMenu_Ctrl;
			this.lblRSSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRSSI.ForeColor = System.Drawing.Color.Firebrick;
			this.lblRSSI.Location = new System.Drawing.Point(140, 44);
			this.lblRSSI.Name = "lblRSSI";
			this.lblRSSI.Size = new System.Drawing.Size(124, 16);
			this.lblRSSI.TabIndex = 32;
			this.lblRSSI.Text = "ABSOLUTE";
			this.lblRSSI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ctrlRSSI
			// 
			this.ctrlRSSI.Location = new System.Drawing.Point(140, 60);
			this.ctrlRSSI.Name = "ctrlRSSI";
			this.ctrlRSSI.Size = new System.Drawing.Size(124, 36);
			// 
			// lblAGCZero
			// 
			this.lblAGCZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCZero.Location = new System.Drawing.Point(140, 100);
			this.lblAGCZero.Name = "lblAGCZero";
			this.lblAGCZero.Size = new System.Drawing.Size(62, 16);
			this.lblAGCZero.TabIndex = 33;
			this.lblAGCZero.Text = "AGC Zero";
			this.lblAGCZero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnAGCZero
			// 
			this.btnAGCZero.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnAGCZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAGCZero.ForeColor = System.Drawing.Color.Blue;
			this.btnAGCZero.Location = new System.Drawing.Point(147, 116);
			this.btnAGCZero.Name = "btnAGCZero";
			this.btnAGCZero.Size = new System.Drawing.Size(48, 24);
			this.btnAGCZero.TabIndex = 34;
			this.btnAGCZero.TabStop = false;
			this.btnAGCZero.Text = "OFF";
			this.btnAGCZero.UseVisualStyleBackColor = false;
			this.btnAGCZero.Click += new System.EventHandler(this.btnAGCZero_Click);
			// 
			// lblAGCFreeze
			// 
			this.lblAGCFreeze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCFreeze.Location = new System.Drawing.Point(202, 100);
			this.lblAGCFreeze.Name = "lblAGCFreeze";
			this.lblAGCFreeze.Size = new System.Drawing.Size(64, 16);
			this.lblAGCFreeze.TabIndex = 35;
			this.lblAGCFreeze.Text = "Freeze";
			this.lblAGCFreeze.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnAGCFreeze
			// 
			this.btnAGCFreeze.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnAGCFreeze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAGCFreeze.ForeColor = System.Drawing.Color.Blue;
			this.btnAGCFreeze.Location = new System.Drawing.Point(210, 116);
			this.btnAGCFreeze.Name = "btnAGCFreeze";
			this.btnAGCFreeze.Size = new System.Drawing.Size(48, 24);
			this.btnAGCFreeze.TabIndex = 36;
			this.btnAGCFreeze.TabStop = false;
			this.btnAGCFreeze.Text = "OFF";
			this.btnAGCFreeze.UseVisualStyleBackColor = false;
			this.btnAGCFreeze.Click += new System.EventHandler(this.btnAGCFreeze_Click);
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel7.Location = new System.Drawing.Point(136, 144);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(132, 4);
			this.panel7.TabIndex = 37;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(140, 154);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 38;
			this.label1.Text = "CF (dB)";
			// 
			// txtCF
			// 
			this.txtCF.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.txtCF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCF.ForeColor = System.Drawing.Color.Blue;
			this.txtCF.Location = new System.Drawing.Point(208, 152);
			this.txtCF.Name = "txtCF";
			this.txtCF.Size = new System.Drawing.Size(52, 20);
			this.txtCF.TabIndex = 39;
			this.txtCF.TabStop = false;
			this.txtCF.Text = "0";
			this.txtCF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCF.Click += new System.EventHandler(this.txtCF_Click);
			this.txtCF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCF_KeyPress);
			this.txtCF.Leave += new System.EventHandler(this.txtCF_Leave);
			// 
			// lblFO
			// 
			this.lblFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFO.Location = new System.Drawing.Point(140, 174);
			this.lblFO.Name = "lblFO";
			this.lblFO.Size = new System.Drawing.Size(64, 16);
			this.lblFO.TabIndex = 40;
			this.lblFO.Text = "Freq Offset";
			// 
			// lblFreqOffset
			// 
			this.lblFreqOffset.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblFreqOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFreqOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFreqOffset.ForeColor = System.Drawing.Color.Blue;
			this.lblFreqOffset.Location = new System.Drawing.Point(204, 174);
			this.lblFreqOffset.Name = "lblFreqOffset";
			this.lblFreqOffset.Size = new System.Drawing.Size(60, 16);
			this.lblFreqOffset.TabIndex = 41;
			this.lblFreqOffset.Text = "0 KHz";
			this.lblFreqOffset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDev
			// 
			this.lblDev.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDev.Location = new System.Drawing.Point(140, 192);
			this.lblDev.Name = "lblDev";
			this.lblDev.Size = new System.Drawing.Size(64, 16);
			this.lblDev.TabIndex = 42;
			this.lblDev.Text = "Peak Dev.";
			// 
			// lblFMDevFreq
			// 
			this.lblFMDevFreq.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblFMDevFreq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFMDevFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFMDevFreq.ForeColor = System.Drawing.Color.Blue;
			this.lblFMDevFreq.Location = new System.Drawing.Point(204, 192);
			this.lblFMDevFreq.Name = "lblFMDevFreq";
			this.lblFMDevFreq.Size = new System.Drawing.Size(60, 16);
			this.lblFMDevFreq.TabIndex = 43;
			this.lblFMDevFreq.Text = "3.5 MHz";
			this.lblFMDevFreq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDataRateA
			// 
			this.lblDataRateA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRateA.Location = new System.Drawing.Point(140, 212);
			this.lblDataRateA.Name = "lblDataRateA";
			this.lblDataRateA.Size = new System.Drawing.Size(62, 28);
			this.lblDataRateA.TabIndex = 44;
			this.lblDataRateA.Text = "Data Rate\"A\"";
			this.lblDataRateA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_DataRateA
			// 
			this.lbl_DataRateA.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lbl_DataRateA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_DataRateA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_DataRateA.ForeColor = System.Drawing.Color.Blue;
			this.lbl_DataRateA.Location = new System.Drawing.Point(204, 212);
			this.lbl_DataRateA.Name = "lbl_DataRateA";
			this.lbl_DataRateA.Size = new System.Drawing.Size(60, 28);
			this.lbl_DataRateA.TabIndex = 45;
			this.lbl_DataRateA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDataRateB
			// 
			this.lblDataRateB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRateB.Location = new System.Drawing.Point(140, 242);
			this.lblDataRateB.Name = "lblDataRateB";
			this.lblDataRateB.Size = new System.Drawing.Size(62, 28);
			this.lblDataRateB.TabIndex = 46;
			this.lblDataRateB.Text = "Data Rate\"B\"";
			this.lblDataRateB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_DataRateB
			// 
			this.lbl_DataRateB.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lbl_DataRateB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_DataRateB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_DataRateB.ForeColor = System.Drawing.Color.Blue;
			this.lbl_DataRateB.Location = new System.Drawing.Point(204, 242);
			this.lbl_DataRateB.Name = "lbl_DataRateB";
			this.lbl_DataRateB.Size = new System.Drawing.Size(60, 28);
			this.lbl_DataRateB.TabIndex = 47;
			this.lbl_DataRateB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// boxPlybck
			// 
			this.boxPlybck.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.boxPlybck.Controls.Add(this.lblPlybck);
			this.boxPlybck.Controls.Add(this.lblPlayback);
			this.boxPlybck.Location = new System.Drawing.Point(140, 272);
			this.boxPlybck.Name = "boxPlybck";
			this.boxPlybck.Size = new System.Drawing.Size(124, 36);
			this.boxPlybck.TabIndex = 50;
			this.boxPlybck.TabStop = false;
			this.boxPlybck.Visible = false;
			// 
			// lblPlybck
			// 
			this.lblPlybck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPlybck.Location = new System.Drawing.Point(6, 14);
			this.lblPlybck.Name = "lblPlybck";
			this.lblPlybck.Size = new System.Drawing.Size(60, 16);
			this.lblPlybck.TabIndex = 48;
			this.lblPlybck.Text = "Playback";
			// 
			// lblPlayback
			// 
			this.lblPlayback.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblPlayback.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPlayback.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPlayback.ForeColor = System.Drawing.Color.Blue;
			this.lblPlayback.Location = new System.Drawing.Point(70, 12);
			this.lblPlayback.Name = "lblPlayback";
			this.lblPlayback.Size = new System.Drawing.Size(48, 18);
			this.lblPlayback.TabIndex = 49;
			this.lblPlayback.Text = "OFF";
			this.lblPlayback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPlayback.Click += new System.EventHandler(this.lblPlayback_Click);
			// 
			// lblSlave
			// 
			this.lblSlave.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSlave.Location = new System.Drawing.Point(140, 314);
			this.lblSlave.Name = "lblSlave";
			this.lblSlave.Size = new System.Drawing.Size(64, 16);
			this.lblSlave.TabIndex = 51;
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
			this.lblSlavedTo.Location = new System.Drawing.Point(204, 314);
			this.lblSlavedTo.Name = "lblSlavedTo";
			this.lblSlavedTo.Size = new System.Drawing.Size(60, 16);
			this.lblSlavedTo.TabIndex = 52;
			this.lblSlavedTo.Text = "None";
			this.lblSlavedTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSlavedTo.Visible = false;
			// 
			// lblDemod
			// 
			this.lblDemod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemod.Location = new System.Drawing.Point(303, 28);
			this.lblDemod.Name = "lblDemod";
			this.lblDemod.Size = new System.Drawing.Size(50, 16);
			this.lblDemod.TabIndex = 53;
			this.lblDemod.Text = "DEMOD";
			// 
			// lblDemodInputSource
			// 
			this.lblDemodInputSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemodInputSource.ForeColor = System.Drawing.Color.Red;
			this.lblDemodInputSource.Location = new System.Drawing.Point(330, 28);
			this.lblDemodInputSource.Name = "lblDemodInputSource";
			this.lblDemodInputSource.Size = new System.Drawing.Size(54, 15);
			this.lblDemodInputSource.TabIndex = 54;
			this.lblDemodInputSource.Text = "(AUX.5)";
			this.lblDemodInputSource.Visible = false;
			// 
			// btnDemod
			// 
			this.btnDemod.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnDemod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDemod.ForeColor = System.Drawing.Color.Blue;
			this.btnDemod.Location = new System.Drawing.Point(278, 46);
			this.btnDemod.Name = "btnDemod";
			this.btnDemod.Size = new System.Drawing.Size(74, 24);
			this.btnDemod.TabIndex = 55;
			this.btnDemod.TabStop = false;
			this.btnDemod.Text = "UNKNOWN";
			this.btnDemod.UseVisualStyleBackColor = false;
			this.btnDemod.Click += new System.EventHandler(this.btnDemod_Click);
			// 
			// cboDemod
			// 
			this.cboDemod.BackColor = System.Drawing.SystemColors.ControlDark;
			this.cboDemod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDemod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboDemod.ForeColor = System.Drawing.Color.Blue;
			this.cboDemod.Location = new System.Drawing.Point(278, 46);
			this.cboDemod.Name = "cboDemod";
			this.cboDemod.Size = new System.Drawing.Size(74, 21);
			this.cboDemod.TabIndex = 56;
			this.cboDemod.TabStop = false;
			this.cboDemod.Visible = false;
			// 
			// btnBreakLock
			// 
			this.btnBreakLock.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnBreakLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBreakLock.Location = new System.Drawing.Point(354, 48);
			this.btnBreakLock.Name = "btnBreakLock";
			this.btnBreakLock.Size = new System.Drawing.Size(38, 20);
			this.btnBreakLock.TabIndex = 57;
			this.btnBreakLock.TabStop = false;
			this.btnBreakLock.Text = "Break";
			this.btnBreakLock.UseVisualStyleBackColor = false;
			this.btnBreakLock.Visible = false;
			this.btnBreakLock.Click += new System.EventHandler(this.btnBreakLock_Click);
			// 
			// lblFMPol
			// 
			this.lblFMPol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFMPol.Location = new System.Drawing.Point(278, 74);
			this.lblFMPol.Name = "lblFMPol";
			this.lblFMPol.Size = new System.Drawing.Size(72, 14);
			this.lblFMPol.TabIndex = 58;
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
			this.cboFMPol.Location = new System.Drawing.Point(278, 88);
			this.cboFMPol.Name = "cboFMPol";
			this.cboFMPol.Size = new System.Drawing.Size(72, 21);
			this.cboFMPol.TabIndex = 59;
			this.cboFMPol.TabStop = false;
			this.cboFMPol.SelectedIndexChanged += new System.EventHandler(this.cboFMPol_SelectedIndexChanged);
			this.cboFMPol.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboFMPol_MouseDown);
			// 
			// lblDeRandomizer
			// 
			this.lblDeRandomizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDeRandomizer.Location = new System.Drawing.Point(350, 74);
			this.lblDeRandomizer.Name = "lblDeRandomizer";
			this.lblDeRandomizer.Size = new System.Drawing.Size(46, 14);
			this.lblDeRandomizer.TabIndex = 60;
			this.lblDeRandomizer.Text = "Drndmzr";
			this.lblDeRandomizer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblDeRandomizerState
			// 
			this.lblDeRandomizerState.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDeRandomizerState.ForeColor = System.Drawing.Color.Blue;
			this.lblDeRandomizerState.Location = new System.Drawing.Point(356, 90);
			this.lblDeRandomizerState.Name = "lblDeRandomizerState";
			this.lblDeRandomizerState.Size = new System.Drawing.Size(34, 12);
			this.lblDeRandomizerState.TabIndex = 61;
			this.lblDeRandomizerState.Text = "OFF";
			this.lblDeRandomizerState.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel9.Location = new System.Drawing.Point(272, 110);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(124, 4);
			this.panel9.TabIndex = 62;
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
			this.boxVideo0.Location = new System.Drawing.Point(274, 116);
			this.boxVideo0.Name = "boxVideo0";
			this.boxVideo0.Size = new System.Drawing.Size(120, 100);
			this.boxVideo0.TabIndex = 70;
			this.boxVideo0.TabStop = false;
			// 
			// lblVideo0BW
			// 
			this.lblVideo0BW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo0BW.Location = new System.Drawing.Point(19, 0);
			this.lblVideo0BW.Name = "lblVideo0BW";
			this.lblVideo0BW.Size = new System.Drawing.Size(84, 16);
			this.lblVideo0BW.TabIndex = 63;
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
			this.cboVideo0.Location = new System.Drawing.Point(22, 16);
			this.cboVideo0.Name = "cboVideo0";
			this.cboVideo0.Size = new System.Drawing.Size(76, 21);
			this.cboVideo0.TabIndex = 64;
			this.cboVideo0.TabStop = false;
			this.cboVideo0.SelectedIndexChanged += new System.EventHandler(this.cboVideo0_SelectedIndexChanged);
			this.cboVideo0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboVideo0_MouseDown);
			// 
			// lblDemodVideoBw1
			// 
			this.lblDemodVideoBw1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDemodVideoBw1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemodVideoBw1.ForeColor = System.Drawing.Color.Blue;
			this.lblDemodVideoBw1.Location = new System.Drawing.Point(22, 16);
			this.lblDemodVideoBw1.Name = "lblDemodVideoBw1";
			this.lblDemodVideoBw1.Size = new System.Drawing.Size(76, 21);
			this.lblDemodVideoBw1.TabIndex = 65;
			this.lblDemodVideoBw1.Text = "MHz";
			this.lblDemodVideoBw1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDemodVideoBw1.Visible = false;
			// 
			// lblVideo0
			// 
			this.lblVideo0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo0.Location = new System.Drawing.Point(14, 41);
			this.lblVideo0.Name = "lblVideo0";
			this.lblVideo0.Size = new System.Drawing.Size(92, 16);
			this.lblVideo0.TabIndex = 66;
			this.lblVideo0.Text = "Analog A Gain";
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
			this.sldrVideo0.TabIndex = 67;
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
			this.lblVideo0Value.TabIndex = 68;
			this.lblVideo0Value.Text = "0%";
			this.lblVideo0Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
			this.lblVideo0PtoP.TabIndex = 69;
			this.lblVideo0PtoP.Text = "2.00 Vp-p";
			this.lblVideo0PtoP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// boxVideo1
			// 
			this.boxVideo1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.boxVideo1.Controls.Add(this.lblDemodVideoBw2);
			this.boxVideo1.Controls.Add(this.lblVideo1PtoP);
			this.boxVideo1.Controls.Add(this.sldrVideo1);
			this.boxVideo1.Controls.Add(this.lblVideo1Value);
			this.boxVideo1.Controls.Add(this.lblVideo1);
			this.boxVideo1.Controls.Add(this.lblVideo1BW);
			this.boxVideo1.Controls.Add(this.cboVideo1);
			this.boxVideo1.Location = new System.Drawing.Point(274, 220);
			this.boxVideo1.Name = "boxVideo1";
			this.boxVideo1.Size = new System.Drawing.Size(120, 100);
			this.boxVideo1.TabIndex = 78;
			this.boxVideo1.TabStop = false;
			// 
			// lblVideo1BW
			// 
			this.lblVideo1BW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo1BW.Location = new System.Drawing.Point(19, 0);
			this.lblVideo1BW.Name = "lblVideo1BW";
			this.lblVideo1BW.Size = new System.Drawing.Size(84, 16);
			this.lblVideo1BW.TabIndex = 71;
			this.lblVideo1BW.Text = "Analog B BW";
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
			this.cboVideo1.Location = new System.Drawing.Point(22, 16);
			this.cboVideo1.Name = "cboVideo1";
			this.cboVideo1.Size = new System.Drawing.Size(76, 21);
			this.cboVideo1.TabIndex = 72;
			this.cboVideo1.TabStop = false;
			this.cboVideo1.SelectedIndexChanged += new System.EventHandler(this.cboVideo1_SelectedIndexChanged);
			this.cboVideo1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboVideo1_MouseDown);
			// 
			// lblDemodVideoBw2
			// 
			this.lblDemodVideoBw2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDemodVideoBw2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemodVideoBw2.ForeColor = System.Drawing.Color.Blue;
			this.lblDemodVideoBw2.Location = new System.Drawing.Point(22, 16);
			this.lblDemodVideoBw2.Name = "lblDemodVideoBw2";
			this.lblDemodVideoBw2.Size = new System.Drawing.Size(76, 21);
			this.lblDemodVideoBw2.TabIndex = 73;
			this.lblDemodVideoBw2.Text = "MHz";
			this.lblDemodVideoBw2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDemodVideoBw2.Visible = false;
			// 
			// lblVideo1
			// 
			this.lblVideo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVideo1.Location = new System.Drawing.Point(14, 41);
			this.lblVideo1.Name = "lblVideo1";
			this.lblVideo1.Size = new System.Drawing.Size(92, 16);
			this.lblVideo1.TabIndex = 74;
			this.lblVideo1.Text = "Analog B Gain";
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
			this.sldrVideo1.TabIndex = 75;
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
			this.lblVideo1Value.TabIndex = 76;
			this.lblVideo1Value.Text = "0%";
			this.lblVideo1Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
			this.lblVideo1PtoP.TabIndex = 77;
			this.lblVideo1PtoP.Text = "2.00 Vp-p";
			this.lblVideo1PtoP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAGCA
			// 
			this.lblAGCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCA.Location = new System.Drawing.Point(12, 352);
			this.lblAGCA.Name = "lblAGCA";
			this.lblAGCA.Size = new System.Drawing.Size(40, 16);
			this.lblAGCA.TabIndex = 79;
			this.lblAGCA.Text = "AGC A";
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
			this.lblAGCASetting.TabIndex = 80;
			this.lblAGCASetting.TabStop = false;
			this.lblAGCASetting.Text = "-50 dB/V";
			this.lblAGCASetting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ctrlAGCA
			// 
			this.ctrlAGCA.Location = new System.Drawing.Point(64, 352);
			this.ctrlAGCA.Name = "ctrlAGCA";
			this.ctrlAGCA.Size = new System.Drawing.Size(328, 38);
			// 
			// lblAGCB
			// 
			this.lblAGCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCB.Location = new System.Drawing.Point(12, 392);
			this.lblAGCB.Name = "lblAGCB";
			this.lblAGCB.Size = new System.Drawing.Size(40, 16);
			this.lblAGCB.TabIndex = 81;
			this.lblAGCB.Text = "AGC B";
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
			this.lblAGCBSetting.TabIndex = 82;
			this.lblAGCBSetting.TabStop = false;
			this.lblAGCBSetting.Text = "-50 dB/V";
			this.lblAGCBSetting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ctrlAGCB
			// 
			this.ctrlAGCB.Location = new System.Drawing.Point(64, 392);
			this.ctrlAGCB.Name = "ctrlAGCB";
			this.ctrlAGCB.Size = new System.Drawing.Size(328, 38);
			// 
			// contextMenu_Ctrl
			// 
			this.contextMenu_Ctrl.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_CF});
			// 
			// menuItem_CF
			// 
			this.menuItem_CF.Index = 0;
			this.menuItem_CF.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemCF_OFF,
            this.menuItemCF_ON});
			this.menuItem_CF.Text = "Antenna CF";
			// 
			// menuItemCF_OFF
			// 
			this.menuItemCF_OFF.Checked = true;
			this.menuItemCF_OFF.Index = 0;
			this.menuItemCF_OFF.RadioCheck = true;
			this.menuItemCF_OFF.Text = "OFF";
			this.menuItemCF_OFF.Click += new System.EventHandler(this.menuItemCF_OFF_Click);
			// 
			// menuItemCF_ON
			// 
			this.menuItemCF_ON.Index = 1;
			this.menuItemCF_ON.RadioCheck = true;
			this.menuItemCF_ON.Text = "ON";
			this.menuItemCF_ON.Click += new System.EventHandler(this.menuItemCF_ON_Click);
			// 
			// contextMenu_Freq
			// 
			this.contextMenu_Freq.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_FreqBands});
			// 
			// menuItem_FreqBands
			// 
			this.menuItem_FreqBands.Index = 0;
			this.menuItem_FreqBands.Text = "Frequency Bands";
			// 
			// contextMenu_Atten
			// 
			this.contextMenu_Atten.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemAttenON,
            this.menuItemAttenOFF});
			this.menuItem1.Text = "Attenuator";
			// 
			// menuItemAttenON
			// 
			this.menuItemAttenON.Index = 0;
			this.menuItemAttenON.RadioCheck = true;
			this.menuItemAttenON.Text = "ON";
			this.menuItemAttenON.Click += new System.EventHandler(this.menuItemAttenON_Click);
			// 
			// menuItemAttenOFF
			// 
			this.menuItemAttenOFF.Checked = true;
			this.menuItemAttenOFF.Index = 1;
			this.menuItemAttenOFF.RadioCheck = true;
			this.menuItemAttenOFF.Text = "OFF";
			this.menuItemAttenOFF.Click += new System.EventHandler(this.menuItemAttenOFF_Click);
			// 
			// contextMenu_ManualAtten
			// 
			this.contextMenu_ManualAtten.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2});
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemManualAttenON,
            this.menuItemManualAttenOFF});
			this.menuItem2.Text = "Manual Attenuation";
			// 
			// menuItemManualAttenON
			// 
			this.menuItemManualAttenON.Index = 0;
			this.menuItemManualAttenON.RadioCheck = true;
			this.menuItemManualAttenON.Text = "ON";
			this.menuItemManualAttenON.Click += new System.EventHandler(this.menuItemManualAttenON_Click);
			// 
			// menuItemManualAttenOFF
			// 
			this.menuItemManualAttenOFF.Checked = true;
			this.menuItemManualAttenOFF.Index = 1;
			this.menuItemManualAttenOFF.RadioCheck = true;
			this.menuItemManualAttenOFF.Text = "OFF";
			this.menuItemManualAttenOFF.Click += new System.EventHandler(this.menuItemManualAttenOFF_Click);
			// 
			// contextMenu_Dmd
			// 
			this.contextMenu_Dmd.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem3});
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 0;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemInternal,
            this.menuItemExternal});
			this.menuItem3.Text = "Demodulator";
			// 
			// menuItemInternal
			// 
			this.menuItemInternal.Checked = true;
			this.menuItemInternal.Index = 0;
			this.menuItemInternal.RadioCheck = true;
			this.menuItemInternal.Text = "Internal";
			this.menuItemInternal.Click += new System.EventHandler(this.menuItemInternal_Click);
			// 
			// menuItemExternal
			// 
			this.menuItemExternal.Index = 1;
			this.menuItemExternal.RadioCheck = true;
			this.menuItemExternal.Text = "External";
			this.menuItemExternal.Click += new System.EventHandler(this.menuItemExternal_Click);
			// 
			// ReadBackTmr
			// 
			this.ReadBackTmr.Interval = 3000;
			// 
			// tmrStaticAttenTimeOut
			// 
			this.tmrStaticAttenTimeOut.Interval = 30000;
			this.tmrStaticAttenTimeOut.Tick += new System.EventHandler(this.tmrStaticAttenTimeOut_Tick);
			// 
			// tmrInputFreqEnable
			// 
			this.tmrInputFreqEnable.Interval = 2000;
			this.tmrInputFreqEnable.Tick += new System.EventHandler(this.tmrInputFreqEnable_Tick);
			// 
			// Receiver
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(400, 440);
			this.ControlBox = false;
			this.Controls.Add(this.ctrlAGCB);
			this.Controls.Add(this.lblAGCBSetting);
			this.Controls.Add(this.lblAGCB);
			this.Controls.Add(this.ctrlAGCA);
			this.Controls.Add(this.lblAGCASetting);
			this.Controls.Add(this.lblAGCA);
			this.Controls.Add(this.boxVideo1);
			this.Controls.Add(this.boxVideo0);
			this.Controls.Add(this.panel9);
			this.Controls.Add(this.lblDeRandomizerState);
			this.Controls.Add(this.lblDeRandomizer);
			this.Controls.Add(this.cboFMPol);
			this.Controls.Add(this.lblFMPol);
			this.Controls.Add(this.btnBreakLock);
			this.Controls.Add(this.cboDemod);
			this.Controls.Add(this.btnDemod);
			this.Controls.Add(this.lblDemodInputSource);
			this.Controls.Add(this.lblDemod);
			this.Controls.Add(this.lblSlavedTo);
			this.Controls.Add(this.lblSlave);
			this.Controls.Add(this.boxPlybck);
			this.Controls.Add(this.lbl_DataRateB);
			this.Controls.Add(this.lblDataRateB);
			this.Controls.Add(this.lbl_DataRateA);
			this.Controls.Add(this.lblDataRateA);
			this.Controls.Add(this.lblFMDevFreq);
			this.Controls.Add(this.lblDev);
			this.Controls.Add(this.lblFreqOffset);
			this.Controls.Add(this.lblFO);
			this.Controls.Add(this.txtCF);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.btnAGCFreeze);
			this.Controls.Add(this.lblAGCFreeze);
			this.Controls.Add(this.btnAGCZero);
			this.Controls.Add(this.lblAGCZero);
			this.Controls.Add(this.ctrlRSSI);
			this.Controls.Add(this.lblRSSI);
			this.Controls.Add(this.lblSignalStrength);
			this.Controls.Add(this.lblCalAttenON);
			this.Controls.Add(this.lblCarrierStatus);
			this.Controls.Add(this.lblCarrier);
			this.Controls.Add(this.lblSynthStatus);
			this.Controls.Add(this.lblSynth);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.txtAFCOffset);
			this.Controls.Add(this.sldrOffset);
			this.Controls.Add(this.lblAFCOffset);
			this.Controls.Add(this.ctrlLoopStress);
			this.Controls.Add(this.lblLoopStress);
			this.Controls.Add(this.cboAFC);
			this.Controls.Add(this.lblAFC);
			this.Controls.Add(this.cboAGCTC);
			this.Controls.Add(this.lblAGCTC);
			this.Controls.Add(this.chkAuto_IF_BW);
			this.Controls.Add(this.cboIFBW);
			this.Controls.Add(this.lblIFBW);
			this.Controls.Add(this.lblPBand);
			this.Controls.Add(this.lblDCF);
			this.Controls.Add(this.lbl70MHz);
			this.Controls.Add(this.numUpDnRF);
			this.Controls.Add(this.lblInputFreq);
			this.Controls.Add(this.pnlAGC);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.lblChan);
			this.Controls.Add(this.lblReceiverName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.Name = "Receiver";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Receiver";
			this.Click += new System.EventHandler(this.Receiver_Click);
			this.Enter += new System.EventHandler(this.Receiver_Enter);
			this.boxPlybck.ResumeLayout(false);
			this.boxVideo0.ResumeLayout(false);
			this.boxVideo1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUpDnRF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sldrOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sldrVideo0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sldrVideo1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
