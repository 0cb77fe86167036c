namespace RC600A
{
    public partial class Calibration : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.TabControl tabCalibration;
        private System.Windows.Forms.TabPage tabAGC_Slope;
        private System.Windows.Forms.Label lblAGC_Slope;
        private System.Windows.Forms.GroupBox groupBox61;
        private System.Windows.Forms.GroupBox groupBox62;
        private System.Windows.Forms.GroupBox groupBox63;
        private System.Windows.Forms.GroupBox groupBox64;
        private System.Windows.Forms.GroupBox groupBox65;
        private System.Windows.Forms.GroupBox groupBox66;
        private System.Windows.Forms.GroupBox groupBox67;
        private System.Windows.Forms.GroupBox groupBox68;
        private System.Windows.Forms.GroupBox groupBox69;
        private System.Windows.Forms.TextBox txtAGC_Slope0;
        private System.Windows.Forms.TrackBar sldrAGC_Slope0;
        private System.Windows.Forms.TextBox txtAGC_Slope1;
        private System.Windows.Forms.TrackBar sldrAGC_Slope1;
        private System.Windows.Forms.TextBox txtAGC_Slope2;
        private System.Windows.Forms.TrackBar sldrAGC_Slope2;
        private System.Windows.Forms.TextBox txtAGC_Slope3;
        private System.Windows.Forms.TrackBar sldrAGC_Slope3;
        private System.Windows.Forms.TextBox txtAGC_Slope4;
        private System.Windows.Forms.TrackBar sldrAGC_Slope4;
        private System.Windows.Forms.TextBox txtAGC_Slope5;
        private System.Windows.Forms.TrackBar sldrAGC_Slope5;
        private System.Windows.Forms.TextBox txtAGC_Slope6;
        private System.Windows.Forms.TrackBar sldrAGC_Slope6;
        private System.Windows.Forms.TextBox txtAGC_Slope7;
        private System.Windows.Forms.TrackBar sldrAGC_Slope7;
        private System.Windows.Forms.TextBox txtAGC_Offset0;
        private System.Windows.Forms.TrackBar sldrAGC_Offset0;
        private System.Windows.Forms.TabPage tabRSSI_Ref;
        private System.Windows.Forms.Label lblRSSI_Ref;
        private System.Windows.Forms.Label lblRSSI_Ref_ChanSelect;
        private System.Windows.Forms.ComboBox cboRSSI_Ref_ChanSelect;
        private System.Windows.Forms.Button btn60;
        private System.Windows.Forms.Button btn70;
        private System.Windows.Forms.Label lblRawRSSI;
        private System.Windows.Forms.TextBox txtRawRSSI;
        private System.Windows.Forms.TabPage tabAGC_Comp;
        private System.Windows.Forms.Label lblAGC_Comp;
        private System.Windows.Forms.Label lblAGC_Comp_ChanSelect;
        private System.Windows.Forms.ComboBox cboAGC_Comp_ChanSelect;
        private System.Windows.Forms.Button btnAGC_Comp_UpToDn;
        private System.Windows.Forms.Label lblAGC_Comp_Downside;
        private System.Windows.Forms.Label lblAGC_Comp_Upside;
        private System.Windows.Forms.Button btnAGC_Comp_DnToUp;
        private System.Windows.Forms.Panel panelDownside;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox txtAGC_Comp_Downside0;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Downside0;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox txtAGC_Comp_Downside1;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Downside1;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox txtAGC_Comp_Downside2;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Downside2;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TextBox txtAGC_Comp_Downside3;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Downside3;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox txtAGC_Comp_Downside4;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Downside4;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.TextBox txtAGC_Comp_Downside5;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Downside5;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.TextBox txtAGC_Comp_Downside6;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Downside6;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TextBox txtAGC_Comp_Downside7;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Downside7;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.TextBox txtAGC_Comp_Downside8;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Downside8;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox txtAGC_Comp_Downside9;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Downside9;
        private System.Windows.Forms.Panel panelUpside;
        private System.Windows.Forms.GroupBox groupBox0;
        private System.Windows.Forms.TextBox txtAGC_Comp_Upside0;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Upside0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtAGC_Comp_Upside1;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Upside1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtAGC_Comp_Upside2;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Upside2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtAGC_Comp_Upside3;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Upside3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtAGC_Comp_Upside4;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Upside4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtAGC_Comp_Upside5;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Upside5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtAGC_Comp_Upside6;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Upside6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtAGC_Comp_Upside7;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Upside7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox txtAGC_Comp_Upside8;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Upside8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox txtAGC_Comp_Upside9;
        private System.Windows.Forms.TrackBar sldrAGC_Comp_Upside9;
        private System.Windows.Forms.TabPage tabAtten_Comp;
        private System.Windows.Forms.Label lblAtten_Comp;
        private System.Windows.Forms.Label lblAtten_Comp_ChanSelect;
        private System.Windows.Forms.ComboBox cboAtten_Comp_ChanSelect;
        private System.Windows.Forms.Button btnAtten_Comp_UpToDn;
        private System.Windows.Forms.Label lblAtten_Comp_Downside;
        private System.Windows.Forms.Label lblAtten_Comp_Upside;
        private System.Windows.Forms.Button btnAtten_Comp_DnToUp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.TextBox txtAtten_Comp_Downside0;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Downside0;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.TextBox txtAtten_Comp_Downside1;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Downside1;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.TextBox txtAtten_Comp_Downside2;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Downside2;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.TextBox txtAtten_Comp_Downside3;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Downside3;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.TextBox txtAtten_Comp_Downside4;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Downside4;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.TextBox txtAtten_Comp_Downside5;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Downside5;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.TextBox txtAtten_Comp_Downside6;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Downside6;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.TextBox txtAtten_Comp_Downside7;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Downside7;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.TextBox txtAtten_Comp_Downside8;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Downside8;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.TextBox txtAtten_Comp_Downside9;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Downside9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.TextBox txtAtten_Comp_Upside0;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Upside0;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.TextBox txtAtten_Comp_Upside1;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Upside1;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.TextBox txtAtten_Comp_Upside2;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Upside2;
        private System.Windows.Forms.GroupBox groupBox37;
        private System.Windows.Forms.TextBox txtAtten_Comp_Upside3;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Upside3;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.TextBox txtAtten_Comp_Upside4;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Upside4;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.TextBox txtAtten_Comp_Upside5;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Upside5;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.TextBox txtAtten_Comp_Upside6;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Upside6;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.TextBox txtAtten_Comp_Upside7;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Upside7;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.TextBox txtAtten_Comp_Upside8;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Upside8;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.TextBox txtAtten_Comp_Upside9;
        private System.Windows.Forms.TrackBar sldrAtten_Comp_Upside9;
        private System.Windows.Forms.GroupBox groupBox60;
        private System.Windows.Forms.TextBox txtAtten_Manual;
        private System.Windows.Forms.TrackBar sldrAtten_Manual;
        private System.Windows.Forms.TabPage tabAFC_LoopStress;
        private System.Windows.Forms.Label lblAFC_LoopStress;
        private System.Windows.Forms.Label lblAFC_LoopStress_ChanSelect;
        private System.Windows.Forms.ComboBox cboAFC_LoopStress_ChanSelect;
        private System.Windows.Forms.Label lblRawAFC;
        private System.Windows.Forms.TextBox txtRawAFC;
        private System.Windows.Forms.Label lblFreqOffset;
        private System.Windows.Forms.ComboBox cboFreqOffset;
        private System.Windows.Forms.Button btnSetAFC;
        private System.Windows.Forms.Button btnUpperLimit;
        private System.Windows.Forms.Button btnLowerLimit;
        private System.Windows.Forms.TabPage tabRSSI_Comp;
        private System.Windows.Forms.Label lblRSSI_Comp;
        private System.Windows.Forms.Label lblRSSI_Comp_ChanSelect;
        private System.Windows.Forms.ComboBox cboRSSI_Comp_ChanSelect;
        private System.Windows.Forms.Button btnRSSI_Comp_UpToDn;
        private System.Windows.Forms.Label lblRSSI_Comp_Downside;
        private System.Windows.Forms.Label lblRSSI_Comp_Upside;
        private System.Windows.Forms.Button btnRSSI_Comp_DnToUp;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox40;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Downside0;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Downside0;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Downside1;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Downside1;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Downside2;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Downside2;
        private System.Windows.Forms.GroupBox groupBox43;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Downside3;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Downside3;
        private System.Windows.Forms.GroupBox groupBox44;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Downside4;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Downside4;
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Downside5;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Downside5;
        private System.Windows.Forms.GroupBox groupBox46;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Downside6;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Downside6;
        private System.Windows.Forms.GroupBox groupBox47;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Downside7;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Downside7;
        private System.Windows.Forms.GroupBox groupBox48;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Downside8;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Downside8;
        private System.Windows.Forms.GroupBox groupBox49;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Downside9;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Downside9;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox59;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Upside0;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Upside0;
        private System.Windows.Forms.GroupBox groupBox58;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Upside1;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Upside1;
        private System.Windows.Forms.GroupBox groupBox56;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Upside2;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Upside2;
        private System.Windows.Forms.GroupBox groupBox57;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Upside3;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Upside3;
        private System.Windows.Forms.GroupBox groupBox55;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Upside4;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Upside4;
        private System.Windows.Forms.GroupBox groupBox54;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Upside5;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Upside5;
        private System.Windows.Forms.GroupBox groupBox53;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Upside6;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Upside6;
        private System.Windows.Forms.GroupBox groupBox52;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Upside7;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Upside7;
        private System.Windows.Forms.GroupBox groupBox51;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Upside8;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Upside8;
        private System.Windows.Forms.GroupBox groupBox50;
        private System.Windows.Forms.TextBox txtRSSI_Comp_Upside9;
        private System.Windows.Forms.TrackBar sldrRSSI_Comp_Upside9;
        private System.Windows.Forms.TabPage tabCmbr_Cal;
        private System.Windows.Forms.Label lblCmbr_Cal;
        private System.Windows.Forms.Label lblCmbr_Cal_ChanSelect;
        private System.Windows.Forms.ComboBox cboCmbr_Cal_ChanSelect;
        private System.Windows.Forms.GroupBox groupBox70;
        private System.Windows.Forms.Label lblRSSI_CH1;
        private System.Windows.Forms.TextBox txtRSSI_CH1;
        private System.Windows.Forms.Label lblRSSI_CH2;
        private System.Windows.Forms.TextBox txtRSSI_CH2;
        private System.Windows.Forms.GroupBox groupBox71;
        private System.Windows.Forms.Label lblRawVoltage_CH1;
        private System.Windows.Forms.TextBox txtRawVoltage_CH1;
        private System.Windows.Forms.Label lblRawVoltage_CH2;
        private System.Windows.Forms.TextBox txtRawVoltage_CH2;
        private System.Windows.Forms.GroupBox groupBox72;
        private System.Windows.Forms.Label lblBalVoltage_CH1_In;
        private System.Windows.Forms.TextBox txtBalVoltage_CH1_In;
        private System.Windows.Forms.Label lblBalVoltage_CH2_In;
        private System.Windows.Forms.TextBox txtBalVoltage_CH2_In;
        private System.Windows.Forms.Label lblBalVoltage_CH2_Out;
        private System.Windows.Forms.TextBox txtBalVoltage_CH2_Out;
        private System.Windows.Forms.GroupBox groupBox73;
        private System.Windows.Forms.Button btnAGCBalance;
        private System.Windows.Forms.GroupBox groupBox74;
        private System.Windows.Forms.TrackBar sldrOffset;
        private System.Windows.Forms.GroupBox groupBox75;
        private System.Windows.Forms.ComboBox cboDelta;
        private System.Windows.Forms.TabPage tabCMMCardCal;
        private System.Windows.Forms.Label lblCMMCardCal;
        private System.Windows.Forms.Label lblCMMCardCal_ChanSelect;
        private System.Windows.Forms.ComboBox cboCMMCardCal_ChanSelect;
        private System.Windows.Forms.Button btnZeroAdjust;
        private System.Windows.Forms.GroupBox groupBox76;
        private System.Windows.Forms.ComboBox cboFO;
        private System.Windows.Forms.Button btnSetFO;
        private System.Windows.Forms.Label lblFOVolts;
        private System.Windows.Forms.TextBox txtFOVolts;
        private System.Windows.Forms.Label lblFOCal;
        private System.Windows.Forms.TextBox txtFOCal;
        private System.Windows.Forms.GroupBox groupBox77;
        private System.Windows.Forms.ComboBox cboFMVidVolt;
        private System.Windows.Forms.Button btnSetFMVid;
        private System.Windows.Forms.Label lblFMVidVolt;
        private System.Windows.Forms.TextBox txtFMVidVolt;
        private System.Windows.Forms.Label lblFMVidCalVolt;
        private System.Windows.Forms.TextBox txtFMVidCalVolt;
        private System.Windows.Forms.GroupBox groupBox78;
        private System.Windows.Forms.ComboBox cboFMDevFreq;
        private System.Windows.Forms.Button btnSetFMDev;
        private System.Windows.Forms.Label lblFMDevVolt;
        private System.Windows.Forms.TextBox txtFMDevVolt;
        private System.Windows.Forms.Label lblFMDevFreq;
        private System.Windows.Forms.TextBox txtFMDevFreq;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// The work is split over InitializeComponentPart1 to Part5; each part continues where
        /// the one before it stopped, and the form itself is finished here.
        /// </summary>
        private void InitializeComponent()
        {
            this.InitializeComponentPart1();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.txtRSSI_Comp_Upside0.Enter += new System.EventHandler(this.txtRSSI_Comp_Upside0_Enter);
            //
            // sldrRSSI_Comp_Upside0
            //
            this.sldrRSSI_Comp_Upside0.AutoSize = false;
            this.sldrRSSI_Comp_Upside0.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Upside0.LargeChange = 16;
            this.sldrRSSI_Comp_Upside0.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Upside0.Maximum = 65535;
            this.sldrRSSI_Comp_Upside0.Name = "sldrRSSI_Comp_Upside0";
            this.sldrRSSI_Comp_Upside0.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Upside0.TabIndex = 171;
            this.sldrRSSI_Comp_Upside0.TickFrequency = 4096;
            this.sldrRSSI_Comp_Upside0.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Upside0_ValueChanged);
            this.sldrRSSI_Comp_Upside0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Upside0_KeyUp);
            this.sldrRSSI_Comp_Upside0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Upside0_MouseUp);
            //
            // groupBox60
            //
            this.groupBox60.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox60.Controls.Add(this.txtAtten_Manual);
            this.groupBox60.Controls.Add(this.sldrAtten_Manual);
            this.groupBox60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox60.Location = new System.Drawing.Point(376, 496);
            this.groupBox60.Name = "groupBox60";
            this.groupBox60.Size = new System.Drawing.Size(224, 72);
            this.groupBox60.TabIndex = 20;
            this.groupBox60.TabStop = false;
            this.groupBox60.Text = "Manual Attenuation";
            //
            // txtAtten_Manual
            //
            this.txtAtten_Manual.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Manual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Manual.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Manual.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Manual.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Manual.Name = "txtAtten_Manual";
            this.txtAtten_Manual.ReadOnly = true;
            this.txtAtten_Manual.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Manual.TabIndex = 172;
            this.txtAtten_Manual.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // sldrAtten_Manual
            //
            this.sldrAtten_Manual.AutoSize = false;
            this.sldrAtten_Manual.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Manual.LargeChange = 256;
            this.sldrAtten_Manual.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Manual.Maximum = 65535;
            this.sldrAtten_Manual.Name = "sldrAtten_Manual";
            this.sldrAtten_Manual.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Manual.SmallChange = 16;
            this.sldrAtten_Manual.TabIndex = 171;
            this.sldrAtten_Manual.TickFrequency = 4096;
            //
            // tabAFC_LoopStress
            //
            this.tabAFC_LoopStress.Controls.Add(this.lblAFC_LoopStress);
            this.tabAFC_LoopStress.Controls.Add(this.lblAFC_LoopStress_ChanSelect);
            this.tabAFC_LoopStress.Controls.Add(this.cboAFC_LoopStress_ChanSelect);
            this.tabAFC_LoopStress.Controls.Add(this.lblRawAFC);
            this.tabAFC_LoopStress.Controls.Add(this.txtRawAFC);
            this.tabAFC_LoopStress.Controls.Add(this.lblFreqOffset);
            this.tabAFC_LoopStress.Controls.Add(this.cboFreqOffset);
            this.tabAFC_LoopStress.Controls.Add(this.btnSetAFC);
            this.tabAFC_LoopStress.Controls.Add(this.btnUpperLimit);
            this.tabAFC_LoopStress.Controls.Add(this.btnLowerLimit);
            this.tabAFC_LoopStress.Location = new System.Drawing.Point(4, 22);
            this.tabAFC_LoopStress.Name = "tabAFC_LoopStress";
            this.tabAFC_LoopStress.Size = new System.Drawing.Size(977, 615);
            this.tabAFC_LoopStress.TabIndex = 4;
            this.tabAFC_LoopStress.Text = "AFC Loop Stress";
            //
            // lblAFC_LoopStress
            //
            this.lblAFC_LoopStress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAFC_LoopStress.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAFC_LoopStress.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lblAFC_LoopStress.Location = new System.Drawing.Point(384, 8);
            this.lblAFC_LoopStress.Name = "lblAFC_LoopStress";
            this.lblAFC_LoopStress.Size = new System.Drawing.Size(216, 24);
            this.lblAFC_LoopStress.TabIndex = 9;
            this.lblAFC_LoopStress.Text = "AFC Loop Stress";
            this.lblAFC_LoopStress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblAFC_LoopStress_ChanSelect
            //
            this.lblAFC_LoopStress_ChanSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAFC_LoopStress_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAFC_LoopStress_ChanSelect.Location = new System.Drawing.Point(432, 32);
            this.lblAFC_LoopStress_ChanSelect.Name = "lblAFC_LoopStress_ChanSelect";
            this.lblAFC_LoopStress_ChanSelect.Size = new System.Drawing.Size(112, 24);
            this.lblAFC_LoopStress_ChanSelect.TabIndex = 8;
            this.lblAFC_LoopStress_ChanSelect.Text = "Chan. Select";
            this.lblAFC_LoopStress_ChanSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // cboAFC_LoopStress_ChanSelect
            //
            this.cboAFC_LoopStress_ChanSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAFC_LoopStress_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboAFC_LoopStress_ChanSelect.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboAFC_LoopStress_ChanSelect.Location = new System.Drawing.Point(440, 56);
            this.cboAFC_LoopStress_ChanSelect.Name = "cboAFC_LoopStress_ChanSelect";
            this.cboAFC_LoopStress_ChanSelect.Size = new System.Drawing.Size(96, 21);
            this.cboAFC_LoopStress_ChanSelect.TabIndex = 7;
            this.cboAFC_LoopStress_ChanSelect.SelectedIndexChanged += new System.EventHandler(this.cboAFC_LoopStress_ChanSelect_SelectedIndexChanged);
            //
            // lblRawAFC
            //
            this.lblRawAFC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRawAFC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRawAFC.Location = new System.Drawing.Point(432, 104);
            this.lblRawAFC.Name = "lblRawAFC";
            this.lblRawAFC.Size = new System.Drawing.Size(112, 24);
            this.lblRawAFC.TabIndex = 6;
            this.lblRawAFC.Text = "Raw AFC";
            this.lblRawAFC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // txtRawAFC
            //
            this.txtRawAFC.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRawAFC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRawAFC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRawAFC.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRawAFC.Location = new System.Drawing.Point(424, 136);
            this.txtRawAFC.Name = "txtRawAFC";
            this.txtRawAFC.ReadOnly = true;
            this.txtRawAFC.Size = new System.Drawing.Size(128, 26);
            this.txtRawAFC.TabIndex = 5;
            this.txtRawAFC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblFreqOffset
            //
            this.lblFreqOffset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblFreqOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFreqOffset.Location = new System.Drawing.Point(432, 184);
            this.lblFreqOffset.Name = "lblFreqOffset";
            this.lblFreqOffset.Size = new System.Drawing.Size(112, 24);
            this.lblFreqOffset.TabIndex = 4;
            this.lblFreqOffset.Text = "Freq. Offset";
            this.lblFreqOffset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // cboFreqOffset
            //
            this.cboFreqOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFreqOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboFreqOffset.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboFreqOffset.Location = new System.Drawing.Point(440, 208);
            this.cboFreqOffset.Name = "cboFreqOffset";
            this.cboFreqOffset.Size = new System.Drawing.Size(96, 21);
            this.cboFreqOffset.TabIndex = 3;
            //
            // btnSetAFC
            //
            this.btnSetAFC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSetAFC.Location = new System.Drawing.Point(416, 248);
            this.btnSetAFC.Name = "btnSetAFC";
            this.btnSetAFC.Size = new System.Drawing.Size(144, 48);
            this.btnSetAFC.TabIndex = 2;
            this.btnSetAFC.Text = "Set AFC";
            //
            // btnUpperLimit
            //
            this.btnUpperLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnUpperLimit.Location = new System.Drawing.Point(320, 320);
            this.btnUpperLimit.Name = "btnUpperLimit";
            this.btnUpperLimit.Size = new System.Drawing.Size(144, 48);
            this.btnUpperLimit.TabIndex = 1;
            this.btnUpperLimit.Text = "Upper Limit";
            this.btnUpperLimit.Click += new System.EventHandler(this.btnUpperLimit_Click);
            //
            // btnLowerLimit
            //
            this.btnLowerLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnLowerLimit.Location = new System.Drawing.Point(512, 320);
            this.btnLowerLimit.Name = "btnLowerLimit";
            this.btnLowerLimit.Size = new System.Drawing.Size(144, 48);
            this.btnLowerLimit.TabIndex = 0;
            this.btnLowerLimit.Text = "Lower Limit";
            this.btnLowerLimit.Click += new System.EventHandler(this.btnLowerLimit_Click);
            //
            // tabCmbr_Cal
            //
            this.tabCmbr_Cal.Controls.Add(this.lblCmbr_Cal);
            this.tabCmbr_Cal.Controls.Add(this.lblCmbr_Cal_ChanSelect);
            this.tabCmbr_Cal.Controls.Add(this.cboCmbr_Cal_ChanSelect);
            this.tabCmbr_Cal.Controls.Add(this.groupBox70);
            this.tabCmbr_Cal.Controls.Add(this.groupBox71);
            this.tabCmbr_Cal.Controls.Add(this.groupBox72);
            this.tabCmbr_Cal.Controls.Add(this.groupBox73);
            this.tabCmbr_Cal.Controls.Add(this.groupBox74);
            this.tabCmbr_Cal.Controls.Add(this.groupBox75);
            this.tabCmbr_Cal.Location = new System.Drawing.Point(4, 22);
            this.tabCmbr_Cal.Name = "tabCmbr_Cal";
            this.tabCmbr_Cal.Size = new System.Drawing.Size(977, 615);
            this.tabCmbr_Cal.TabIndex = 6;
            this.tabCmbr_Cal.Text = "Combiner Calibration";
            //
            // lblCmbr_Cal
            //
            this.lblCmbr_Cal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCmbr_Cal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCmbr_Cal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lblCmbr_Cal.Location = new System.Drawing.Point(352, 8);
            this.lblCmbr_Cal.Name = "lblCmbr_Cal";
            this.lblCmbr_Cal.Size = new System.Drawing.Size(264, 24);
            this.lblCmbr_Cal.TabIndex = 8;
            this.lblCmbr_Cal.Text = "Combiner Calibration";
            this.lblCmbr_Cal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblCmbr_Cal_ChanSelect
            //
            this.lblCmbr_Cal_ChanSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCmbr_Cal_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCmbr_Cal_ChanSelect.Location = new System.Drawing.Point(432, 32);
            this.lblCmbr_Cal_ChanSelect.Name = "lblCmbr_Cal_ChanSelect";
            this.lblCmbr_Cal_ChanSelect.Size = new System.Drawing.Size(112, 24);
            this.lblCmbr_Cal_ChanSelect.TabIndex = 7;
            this.lblCmbr_Cal_ChanSelect.Text = "Chan. Select";
            this.lblCmbr_Cal_ChanSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // cboCmbr_Cal_ChanSelect
            //
            this.cboCmbr_Cal_ChanSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCmbr_Cal_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboCmbr_Cal_ChanSelect.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboCmbr_Cal_ChanSelect.Location = new System.Drawing.Point(440, 56);
            this.cboCmbr_Cal_ChanSelect.Name = "cboCmbr_Cal_ChanSelect";
            this.cboCmbr_Cal_ChanSelect.Size = new System.Drawing.Size(96, 21);
            this.cboCmbr_Cal_ChanSelect.TabIndex = 6;
            this.cboCmbr_Cal_ChanSelect.SelectedIndexChanged += new System.EventHandler(this.cboCmbr_Cal_ChanSelect_SelectedIndexChanged);
            //
            // groupBox70
            //
            this.groupBox70.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox70.Controls.Add(this.lblRSSI_CH1);
            this.groupBox70.Controls.Add(this.txtRSSI_CH1);
            this.groupBox70.Controls.Add(this.lblRSSI_CH2);
            this.groupBox70.Controls.Add(this.txtRSSI_CH2);
            this.groupBox70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox70.Location = new System.Drawing.Point(56, 104);
            this.groupBox70.Name = "groupBox70";
            this.groupBox70.Size = new System.Drawing.Size(272, 104);
            this.groupBox70.TabIndex = 5;
            this.groupBox70.TabStop = false;
            this.groupBox70.Text = "RSSI";
            //
            // lblRSSI_CH1
            //
            this.lblRSSI_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRSSI_CH1.Location = new System.Drawing.Point(8, 20);
            this.lblRSSI_CH1.Name = "lblRSSI_CH1";
            this.lblRSSI_CH1.Size = new System.Drawing.Size(80, 24);
            this.lblRSSI_CH1.TabIndex = 3;
            this.lblRSSI_CH1.Text = "CH1";
            this.lblRSSI_CH1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtRSSI_CH1
            //
            this.txtRSSI_CH1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_CH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_CH1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_CH1.Location = new System.Drawing.Point(96, 20);
            this.txtRSSI_CH1.Name = "txtRSSI_CH1";
            this.txtRSSI_CH1.ReadOnly = true;
            this.txtRSSI_CH1.Size = new System.Drawing.Size(160, 26);
            this.txtRSSI_CH1.TabIndex = 2;
            this.txtRSSI_CH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblRSSI_CH2
            //
            this.lblRSSI_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRSSI_CH2.Location = new System.Drawing.Point(8, 60);
            this.lblRSSI_CH2.Name = "lblRSSI_CH2";
            this.lblRSSI_CH2.Size = new System.Drawing.Size(80, 24);
            this.lblRSSI_CH2.TabIndex = 1;
            this.lblRSSI_CH2.Text = "CH2";
            this.lblRSSI_CH2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtRSSI_CH2
            //
            this.txtRSSI_CH2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_CH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_CH2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_CH2.Location = new System.Drawing.Point(96, 60);
            this.txtRSSI_CH2.Name = "txtRSSI_CH2";
            this.txtRSSI_CH2.ReadOnly = true;
            this.txtRSSI_CH2.Size = new System.Drawing.Size(160, 26);
            this.txtRSSI_CH2.TabIndex = 0;
            this.txtRSSI_CH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // groupBox71
            //
            this.groupBox71.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox71.Controls.Add(this.lblRawVoltage_CH1);
            this.groupBox71.Controls.Add(this.txtRawVoltage_CH1);
            this.groupBox71.Controls.Add(this.lblRawVoltage_CH2);
            this.groupBox71.Controls.Add(this.txtRawVoltage_CH2);
            this.groupBox71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox71.Location = new System.Drawing.Point(352, 104);
            this.groupBox71.Name = "groupBox71";
            this.groupBox71.Size = new System.Drawing.Size(272, 104);
            this.groupBox71.TabIndex = 4;
            this.groupBox71.TabStop = false;
            this.groupBox71.Text = "Raw Voltage";
            //
            // lblRawVoltage_CH1
            //
            this.lblRawVoltage_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRawVoltage_CH1.Location = new System.Drawing.Point(8, 20);
            this.lblRawVoltage_CH1.Name = "lblRawVoltage_CH1";
            this.lblRawVoltage_CH1.Size = new System.Drawing.Size(80, 24);
            this.lblRawVoltage_CH1.TabIndex = 3;
            this.lblRawVoltage_CH1.Text = "CH1";
            this.lblRawVoltage_CH1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtRawVoltage_CH1
            //
            this.txtRawVoltage_CH1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRawVoltage_CH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRawVoltage_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRawVoltage_CH1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRawVoltage_CH1.Location = new System.Drawing.Point(96, 20);
            this.txtRawVoltage_CH1.Name = "txtRawVoltage_CH1";
            this.txtRawVoltage_CH1.ReadOnly = true;
            this.txtRawVoltage_CH1.Size = new System.Drawing.Size(160, 26);
            this.txtRawVoltage_CH1.TabIndex = 2;
            this.txtRawVoltage_CH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblRawVoltage_CH2
            //
            this.lblRawVoltage_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRawVoltage_CH2.Location = new System.Drawing.Point(8, 60);
            this.lblRawVoltage_CH2.Name = "lblRawVoltage_CH2";
            this.lblRawVoltage_CH2.Size = new System.Drawing.Size(80, 24);
            this.lblRawVoltage_CH2.TabIndex = 1;
            this.lblRawVoltage_CH2.Text = "CH2";
            this.lblRawVoltage_CH2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtRawVoltage_CH2
            //
            this.txtRawVoltage_CH2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRawVoltage_CH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRawVoltage_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRawVoltage_CH2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRawVoltage_CH2.Location = new System.Drawing.Point(96, 60);
            this.txtRawVoltage_CH2.Name = "txtRawVoltage_CH2";
            this.txtRawVoltage_CH2.ReadOnly = true;
            this.txtRawVoltage_CH2.Size = new System.Drawing.Size(160, 26);
            this.txtRawVoltage_CH2.TabIndex = 0;
            this.txtRawVoltage_CH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // groupBox72
            //
            this.groupBox72.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox72.Controls.Add(this.lblBalVoltage_CH1_In);
            this.groupBox72.Controls.Add(this.txtBalVoltage_CH1_In);
            this.groupBox72.Controls.Add(this.lblBalVoltage_CH2_In);
            this.groupBox72.Controls.Add(this.txtBalVoltage_CH2_In);
            this.groupBox72.Controls.Add(this.lblBalVoltage_CH2_Out);
            this.groupBox72.Controls.Add(this.txtBalVoltage_CH2_Out);
            this.groupBox72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox72.Location = new System.Drawing.Point(648, 104);
            this.groupBox72.Name = "groupBox72";
            this.groupBox72.Size = new System.Drawing.Size(272, 144);
            this.groupBox72.TabIndex = 3;
            this.groupBox72.TabStop = false;
            this.groupBox72.Text = "Balance Voltage";
            //
            // lblBalVoltage_CH1_In
            //
            this.lblBalVoltage_CH1_In.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBalVoltage_CH1_In.Location = new System.Drawing.Point(8, 20);
            this.lblBalVoltage_CH1_In.Name = "lblBalVoltage_CH1_In";
            this.lblBalVoltage_CH1_In.Size = new System.Drawing.Size(80, 24);
            this.lblBalVoltage_CH1_In.TabIndex = 5;
            this.lblBalVoltage_CH1_In.Text = "CH1 In";
            this.lblBalVoltage_CH1_In.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtBalVoltage_CH1_In
            //
            this.txtBalVoltage_CH1_In.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtBalVoltage_CH1_In.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBalVoltage_CH1_In.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBalVoltage_CH1_In.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtBalVoltage_CH1_In.Location = new System.Drawing.Point(96, 20);
            this.txtBalVoltage_CH1_In.Name = "txtBalVoltage_CH1_In";
            this.txtBalVoltage_CH1_In.ReadOnly = true;
            this.txtBalVoltage_CH1_In.Size = new System.Drawing.Size(160, 26);
            this.txtBalVoltage_CH1_In.TabIndex = 4;
            this.txtBalVoltage_CH1_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblBalVoltage_CH2_In
            //
            this.lblBalVoltage_CH2_In.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBalVoltage_CH2_In.Location = new System.Drawing.Point(8, 60);
            this.lblBalVoltage_CH2_In.Name = "lblBalVoltage_CH2_In";
            this.lblBalVoltage_CH2_In.Size = new System.Drawing.Size(80, 24);
            this.lblBalVoltage_CH2_In.TabIndex = 3;
            this.lblBalVoltage_CH2_In.Text = "CH2 In";
            this.lblBalVoltage_CH2_In.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtBalVoltage_CH2_In
            //
            this.txtBalVoltage_CH2_In.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtBalVoltage_CH2_In.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBalVoltage_CH2_In.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBalVoltage_CH2_In.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtBalVoltage_CH2_In.Location = new System.Drawing.Point(96, 60);
            this.txtBalVoltage_CH2_In.Name = "txtBalVoltage_CH2_In";
            this.txtBalVoltage_CH2_In.ReadOnly = true;
            this.txtBalVoltage_CH2_In.Size = new System.Drawing.Size(160, 26);
            this.txtBalVoltage_CH2_In.TabIndex = 2;
            this.txtBalVoltage_CH2_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblBalVoltage_CH2_Out
            //
            this.lblBalVoltage_CH2_Out.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBalVoltage_CH2_Out.Location = new System.Drawing.Point(8, 100);
            this.lblBalVoltage_CH2_Out.Name = "lblBalVoltage_CH2_Out";
            this.lblBalVoltage_CH2_Out.Size = new System.Drawing.Size(80, 24);
            this.lblBalVoltage_CH2_Out.TabIndex = 1;
            this.lblBalVoltage_CH2_Out.Text = "CH2 Out";
            this.lblBalVoltage_CH2_Out.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtBalVoltage_CH2_Out
            //
            this.txtBalVoltage_CH2_Out.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtBalVoltage_CH2_Out.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBalVoltage_CH2_Out.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBalVoltage_CH2_Out.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtBalVoltage_CH2_Out.Location = new System.Drawing.Point(96, 100);
            this.txtBalVoltage_CH2_Out.Name = "txtBalVoltage_CH2_Out";
            this.txtBalVoltage_CH2_Out.ReadOnly = true;
            this.txtBalVoltage_CH2_Out.Size = new System.Drawing.Size(160, 26);
            this.txtBalVoltage_CH2_Out.TabIndex = 0;
            this.txtBalVoltage_CH2_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // groupBox73
            //
            this.groupBox73.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox73.Controls.Add(this.btnAGCBalance);
            this.groupBox73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox73.Location = new System.Drawing.Point(56, 272);
            this.groupBox73.Name = "groupBox73";
            this.groupBox73.Size = new System.Drawing.Size(272, 80);
            this.groupBox73.TabIndex = 2;
            this.groupBox73.TabStop = false;
            this.groupBox73.Text = "AGC Balance";
            //
            // btnAGCBalance
            //
            this.btnAGCBalance.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnAGCBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAGCBalance.Location = new System.Drawing.Point(72, 24);
            this.btnAGCBalance.Name = "btnAGCBalance";
            this.btnAGCBalance.Size = new System.Drawing.Size(128, 40);
            this.btnAGCBalance.TabIndex = 0;
            this.btnAGCBalance.Text = "OFF";
            this.btnAGCBalance.Click += new System.EventHandler(this.btnAGCBalance_Click);
            //
            // groupBox74
            //
            this.groupBox74.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox74.Controls.Add(this.sldrOffset);
            this.groupBox74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox74.Location = new System.Drawing.Point(352, 272);
            this.groupBox74.Name = "groupBox74";
            this.groupBox74.Size = new System.Drawing.Size(272, 80);
            this.groupBox74.TabIndex = 1;
            this.groupBox74.TabStop = false;
            this.groupBox74.Text = "Offset";
            //
            // sldrOffset
            //
            this.sldrOffset.AutoSize = false;
            this.sldrOffset.BackColor = System.Drawing.Color.Peru;
            this.sldrOffset.LargeChange = 100;
            this.sldrOffset.Location = new System.Drawing.Point(16, 40);
            this.sldrOffset.Maximum = 9999;
            this.sldrOffset.Name = "sldrOffset";
            this.sldrOffset.Size = new System.Drawing.Size(240, 16);
            this.sldrOffset.SmallChange = 1;
            this.sldrOffset.TabIndex = 0;
            this.sldrOffset.TickFrequency = 1000;
            this.sldrOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrOffset_KeyUp);
            this.sldrOffset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrOffset_MouseUp);
            //
            // groupBox75
            //
            this.groupBox75.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox75.Controls.Add(this.cboDelta);
            this.groupBox75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox75.Location = new System.Drawing.Point(648, 272);
            this.groupBox75.Name = "groupBox75";
            this.groupBox75.Size = new System.Drawing.Size(272, 80);
            this.groupBox75.TabIndex = 0;
            this.groupBox75.TabStop = false;
            this.groupBox75.Text = "Delta";
            //
            // cboDelta
            //
            this.cboDelta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDelta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboDelta.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboDelta.Location = new System.Drawing.Point(88, 40);
            this.cboDelta.Name = "cboDelta";
            this.cboDelta.Size = new System.Drawing.Size(96, 21);
            this.cboDelta.TabIndex = 0;
            this.cboDelta.SelectedIndexChanged += new System.EventHandler(this.cboDelta_SelectedIndexChanged);
            //
            // tabCMMCardCal
            //
            this.tabCMMCardCal.Controls.Add(this.lblCMMCardCal);
            this.tabCMMCardCal.Controls.Add(this.lblCMMCardCal_ChanSelect);
            this.tabCMMCardCal.Controls.Add(this.cboCMMCardCal_ChanSelect);
            this.tabCMMCardCal.Controls.Add(this.btnZeroAdjust);
            this.tabCMMCardCal.Controls.Add(this.groupBox76);
            this.tabCMMCardCal.Controls.Add(this.groupBox77);
            this.tabCMMCardCal.Controls.Add(this.groupBox78);
            this.tabCMMCardCal.Location = new System.Drawing.Point(4, 22);
            this.tabCMMCardCal.Name = "tabCMMCardCal";
            this.tabCMMCardCal.Size = new System.Drawing.Size(977, 615);
            this.tabCMMCardCal.TabIndex = 7;
            this.tabCMMCardCal.Text = "CMM Card Calibration";
            //
            // lblCMMCardCal
            //
            this.lblCMMCardCal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCMMCardCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCMMCardCal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lblCMMCardCal.Location = new System.Drawing.Point(352, 8);
            this.lblCMMCardCal.Name = "lblCMMCardCal";
            this.lblCMMCardCal.Size = new System.Drawing.Size(264, 24);
            this.lblCMMCardCal.TabIndex = 6;
            this.lblCMMCardCal.Text = "CMM Card Calibration";
            this.lblCMMCardCal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblCMMCardCal_ChanSelect
            //
            this.lblCMMCardCal_ChanSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCMMCardCal_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCMMCardCal_ChanSelect.Location = new System.Drawing.Point(432, 32);
            this.lblCMMCardCal_ChanSelect.Name = "lblCMMCardCal_ChanSelect";
            this.lblCMMCardCal_ChanSelect.Size = new System.Drawing.Size(112, 24);
            this.lblCMMCardCal_ChanSelect.TabIndex = 5;
            this.lblCMMCardCal_ChanSelect.Text = "Chan. Select";
            this.lblCMMCardCal_ChanSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // cboCMMCardCal_ChanSelect
            //
            this.cboCMMCardCal_ChanSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCMMCardCal_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboCMMCardCal_ChanSelect.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboCMMCardCal_ChanSelect.Location = new System.Drawing.Point(440, 56);
            this.cboCMMCardCal_ChanSelect.Name = "cboCMMCardCal_ChanSelect";
            this.cboCMMCardCal_ChanSelect.Size = new System.Drawing.Size(96, 21);
            this.cboCMMCardCal_ChanSelect.TabIndex = 4;
            this.cboCMMCardCal_ChanSelect.SelectedIndexChanged += new System.EventHandler(this.cboCMMCardCal_ChanSelect_SelectedIndexChanged);
            //
            // btnZeroAdjust
            //
            this.btnZeroAdjust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnZeroAdjust.Location = new System.Drawing.Point(392, 96);
            this.btnZeroAdjust.Name = "btnZeroAdjust";
            this.btnZeroAdjust.Size = new System.Drawing.Size(192, 48);
            this.btnZeroAdjust.TabIndex = 3;
            this.btnZeroAdjust.Text = "Zero Offset Adjust OFF";
            this.btnZeroAdjust.Click += new System.EventHandler(this.btnZeroAdjust_Click);
            //
            // groupBox76
            //
            this.groupBox76.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox76.Controls.Add(this.cboFO);
            this.groupBox76.Controls.Add(this.btnSetFO);
            this.groupBox76.Controls.Add(this.lblFOVolts);
            this.groupBox76.Controls.Add(this.txtFOVolts);
            this.groupBox76.Controls.Add(this.lblFOCal);
            this.groupBox76.Controls.Add(this.txtFOCal);
            this.groupBox76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox76.Location = new System.Drawing.Point(40, 168);
            this.groupBox76.Name = "groupBox76";
            this.groupBox76.Size = new System.Drawing.Size(288, 176);
            this.groupBox76.TabIndex = 2;
            this.groupBox76.TabStop = false;
            this.groupBox76.Text = "Frequency Offset";
            //
            // cboFO
            //
            this.cboFO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboFO.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboFO.Location = new System.Drawing.Point(16, 32);
            this.cboFO.Name = "cboFO";
            this.cboFO.Size = new System.Drawing.Size(120, 21);
            this.cboFO.TabIndex = 5;
            //
            // btnSetFO
            //
            this.btnSetFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSetFO.Location = new System.Drawing.Point(152, 24);
            this.btnSetFO.Name = "btnSetFO";
            this.btnSetFO.Size = new System.Drawing.Size(120, 36);
            this.btnSetFO.TabIndex = 4;
            this.btnSetFO.Text = "Set";
            this.btnSetFO.Click += new System.EventHandler(this.btnSetFO_Click);
            //
            // lblFOVolts
            //
            this.lblFOVolts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFOVolts.Location = new System.Drawing.Point(8, 84);
            this.lblFOVolts.Name = "lblFOVolts";
            this.lblFOVolts.Size = new System.Drawing.Size(80, 24);
            this.lblFOVolts.TabIndex = 3;
            this.lblFOVolts.Text = "Volts";
            this.lblFOVolts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtFOVolts
            //
            this.txtFOVolts.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtFOVolts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFOVolts.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFOVolts.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtFOVolts.Location = new System.Drawing.Point(96, 84);
            this.txtFOVolts.Name = "txtFOVolts";
            this.txtFOVolts.ReadOnly = true;
            this.txtFOVolts.Size = new System.Drawing.Size(176, 26);
            this.txtFOVolts.TabIndex = 2;
            this.txtFOVolts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblFOCal
            //
            this.lblFOCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFOCal.Location = new System.Drawing.Point(8, 128);
            this.lblFOCal.Name = "lblFOCal";
            this.lblFOCal.Size = new System.Drawing.Size(80, 24);
            this.lblFOCal.TabIndex = 1;
            this.lblFOCal.Text = "Cal.";
            this.lblFOCal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtFOCal
            //
            this.txtFOCal.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtFOCal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFOCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFOCal.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtFOCal.Location = new System.Drawing.Point(96, 128);
            this.txtFOCal.Name = "txtFOCal";
            this.txtFOCal.ReadOnly = true;
            this.txtFOCal.Size = new System.Drawing.Size(176, 26);
            this.txtFOCal.TabIndex = 0;
            this.txtFOCal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // groupBox77
            //
            this.groupBox77.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox77.Controls.Add(this.cboFMVidVolt);
            this.groupBox77.Controls.Add(this.btnSetFMVid);
            this.groupBox77.Controls.Add(this.lblFMVidVolt);
            this.groupBox77.Controls.Add(this.txtFMVidVolt);
            this.groupBox77.Controls.Add(this.lblFMVidCalVolt);
            this.groupBox77.Controls.Add(this.txtFMVidCalVolt);
            this.groupBox77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox77.Location = new System.Drawing.Point(344, 168);
            this.groupBox77.Name = "groupBox77";
            this.groupBox77.Size = new System.Drawing.Size(288, 176);
            this.groupBox77.TabIndex = 1;
            this.groupBox77.TabStop = false;
            this.groupBox77.Text = "FM Video";
            //
            // cboFMVidVolt
            //
            this.cboFMVidVolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFMVidVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboFMVidVolt.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboFMVidVolt.Location = new System.Drawing.Point(16, 32);
            this.cboFMVidVolt.Name = "cboFMVidVolt";
            this.cboFMVidVolt.Size = new System.Drawing.Size(120, 21);
            this.cboFMVidVolt.TabIndex = 5;
            //
            // btnSetFMVid
            //
            this.btnSetFMVid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSetFMVid.Location = new System.Drawing.Point(152, 24);
            this.btnSetFMVid.Name = "btnSetFMVid";
            this.btnSetFMVid.Size = new System.Drawing.Size(120, 36);
            this.btnSetFMVid.TabIndex = 4;
            this.btnSetFMVid.Text = "Set";
            this.btnSetFMVid.Click += new System.EventHandler(this.btnSetFMVid_Click);
            //
            // lblFMVidVolt
            //
            this.lblFMVidVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFMVidVolt.Location = new System.Drawing.Point(8, 84);
            this.lblFMVidVolt.Name = "lblFMVidVolt";
            this.lblFMVidVolt.Size = new System.Drawing.Size(80, 24);
            this.lblFMVidVolt.TabIndex = 3;
            this.lblFMVidVolt.Text = "Volts";
            this.lblFMVidVolt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtFMVidVolt
            //
            this.txtFMVidVolt.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtFMVidVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFMVidVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFMVidVolt.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtFMVidVolt.Location = new System.Drawing.Point(96, 84);
            this.txtFMVidVolt.Name = "txtFMVidVolt";
            this.txtFMVidVolt.ReadOnly = true;
            this.txtFMVidVolt.Size = new System.Drawing.Size(176, 26);
            this.txtFMVidVolt.TabIndex = 2;
            this.txtFMVidVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblFMVidCalVolt
            //
            this.lblFMVidCalVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFMVidCalVolt.Location = new System.Drawing.Point(8, 128);
            this.lblFMVidCalVolt.Name = "lblFMVidCalVolt";
            this.lblFMVidCalVolt.Size = new System.Drawing.Size(80, 24);
            this.lblFMVidCalVolt.TabIndex = 1;
            this.lblFMVidCalVolt.Text = "Cal. Volts";
            this.lblFMVidCalVolt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtFMVidCalVolt
            //
            this.txtFMVidCalVolt.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtFMVidCalVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFMVidCalVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFMVidCalVolt.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtFMVidCalVolt.Location = new System.Drawing.Point(96, 128);
            this.txtFMVidCalVolt.Name = "txtFMVidCalVolt";
            this.txtFMVidCalVolt.ReadOnly = true;
            this.txtFMVidCalVolt.Size = new System.Drawing.Size(176, 26);
            this.txtFMVidCalVolt.TabIndex = 0;
            this.txtFMVidCalVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // groupBox78
            //
            this.groupBox78.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox78.Controls.Add(this.cboFMDevFreq);
            this.groupBox78.Controls.Add(this.btnSetFMDev);
            this.groupBox78.Controls.Add(this.lblFMDevVolt);
            this.groupBox78.Controls.Add(this.txtFMDevVolt);
            this.groupBox78.Controls.Add(this.lblFMDevFreq);
            this.groupBox78.Controls.Add(this.txtFMDevFreq);
            this.groupBox78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox78.Location = new System.Drawing.Point(648, 168);
            this.groupBox78.Name = "groupBox78";
            this.groupBox78.Size = new System.Drawing.Size(288, 176);
            this.groupBox78.TabIndex = 0;
            this.groupBox78.TabStop = false;
            this.groupBox78.Text = "FM Deviation";
            //
            // cboFMDevFreq
            //
            this.cboFMDevFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFMDevFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboFMDevFreq.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboFMDevFreq.Location = new System.Drawing.Point(16, 32);
            this.cboFMDevFreq.Name = "cboFMDevFreq";
            this.cboFMDevFreq.Size = new System.Drawing.Size(120, 21);
            this.cboFMDevFreq.TabIndex = 5;
            //
            // btnSetFMDev
            //
            this.btnSetFMDev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSetFMDev.Location = new System.Drawing.Point(152, 24);
            this.btnSetFMDev.Name = "btnSetFMDev";
            this.btnSetFMDev.Size = new System.Drawing.Size(120, 36);
            this.btnSetFMDev.TabIndex = 4;
            this.btnSetFMDev.Text = "Set";
            this.btnSetFMDev.Click += new System.EventHandler(this.btnSetFMDev_Click);
            //
            // lblFMDevVolt
            //
            this.lblFMDevVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFMDevVolt.Location = new System.Drawing.Point(8, 84);
            this.lblFMDevVolt.Name = "lblFMDevVolt";
            this.lblFMDevVolt.Size = new System.Drawing.Size(80, 24);
            this.lblFMDevVolt.TabIndex = 3;
            this.lblFMDevVolt.Text = "Volts";
            this.lblFMDevVolt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtFMDevVolt
            //
            this.txtFMDevVolt.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtFMDevVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFMDevVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFMDevVolt.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtFMDevVolt.Location = new System.Drawing.Point(96, 84);
            this.txtFMDevVolt.Name = "txtFMDevVolt";
            this.txtFMDevVolt.ReadOnly = true;
            this.txtFMDevVolt.Size = new System.Drawing.Size(176, 26);
            this.txtFMDevVolt.TabIndex = 2;
            this.txtFMDevVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblFMDevFreq
            //
            this.lblFMDevFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFMDevFreq.Location = new System.Drawing.Point(8, 128);
            this.lblFMDevFreq.Name = "lblFMDevFreq";
            this.lblFMDevFreq.Size = new System.Drawing.Size(80, 24);
            this.lblFMDevFreq.TabIndex = 1;
            this.lblFMDevFreq.Text = "Freq.";
            this.lblFMDevFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtFMDevFreq
            //
            this.txtFMDevFreq.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtFMDevFreq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFMDevFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFMDevFreq.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtFMDevFreq.Location = new System.Drawing.Point(96, 128);
            this.txtFMDevFreq.Name = "txtFMDevFreq";
            this.txtFMDevFreq.ReadOnly = true;
            this.txtFMDevFreq.Size = new System.Drawing.Size(176, 26);
            this.txtFMDevFreq.TabIndex = 0;
            this.txtFMDevFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // Calibration
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(985, 641);
            this.Controls.Add(this.tabCalibration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Calibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calibration";
            this.tabCalibration.ResumeLayout(false);
            this.tabAGC_Slope.ResumeLayout(false);
            this.groupBox61.ResumeLayout(false);
            this.groupBox62.ResumeLayout(false);
            this.groupBox63.ResumeLayout(false);
            this.groupBox64.ResumeLayout(false);
            this.groupBox65.ResumeLayout(false);
            this.groupBox66.ResumeLayout(false);
            this.groupBox67.ResumeLayout(false);
            this.groupBox68.ResumeLayout(false);
            this.groupBox69.ResumeLayout(false);
            this.tabRSSI_Ref.ResumeLayout(false);
            this.tabAGC_Comp.ResumeLayout(false);
            this.panelDownside.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.panelUpside.ResumeLayout(false);
            this.groupBox0.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.tabAtten_Comp.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox39.ResumeLayout(false);
            this.groupBox38.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox37.ResumeLayout(false);
            this.groupBox35.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox32.ResumeLayout(false);
            this.groupBox31.ResumeLayout(false);
            this.groupBox30.ResumeLayout(false);
            this.groupBox60.ResumeLayout(false);
            this.tabAFC_LoopStress.ResumeLayout(false);
            this.tabRSSI_Comp.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox41.ResumeLayout(false);
            this.groupBox42.ResumeLayout(false);
            this.groupBox43.ResumeLayout(false);
            this.groupBox44.ResumeLayout(false);
            this.groupBox45.ResumeLayout(false);
            this.groupBox46.ResumeLayout(false);
            this.groupBox47.ResumeLayout(false);
            this.groupBox48.ResumeLayout(false);
            this.groupBox49.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox59.ResumeLayout(false);
            this.groupBox58.ResumeLayout(false);
            this.groupBox56.ResumeLayout(false);
            this.groupBox57.ResumeLayout(false);
            this.groupBox55.ResumeLayout(false);
            this.groupBox54.ResumeLayout(false);
            this.groupBox53.ResumeLayout(false);
            this.groupBox52.ResumeLayout(false);
            this.groupBox51.ResumeLayout(false);
            this.groupBox50.ResumeLayout(false);
            this.tabCmbr_Cal.ResumeLayout(false);
            this.groupBox70.ResumeLayout(false);
            this.groupBox71.ResumeLayout(false);
            this.groupBox72.ResumeLayout(false);
            this.groupBox73.ResumeLayout(false);
            this.groupBox74.ResumeLayout(false);
            this.groupBox75.ResumeLayout(false);
            this.tabCMMCardCal.ResumeLayout(false);
            this.groupBox76.ResumeLayout(false);
            this.groupBox77.ResumeLayout(false);
            this.groupBox78.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void InitializeComponentPart1()
        {
            this.tabCalibration = new System.Windows.Forms.TabControl();
            this.tabAGC_Slope = new System.Windows.Forms.TabPage();
            this.lblAGC_Slope = new System.Windows.Forms.Label();
            this.groupBox61 = new System.Windows.Forms.GroupBox();
            this.groupBox62 = new System.Windows.Forms.GroupBox();
            this.groupBox63 = new System.Windows.Forms.GroupBox();
            this.groupBox64 = new System.Windows.Forms.GroupBox();
            this.groupBox65 = new System.Windows.Forms.GroupBox();
            this.groupBox66 = new System.Windows.Forms.GroupBox();
            this.groupBox67 = new System.Windows.Forms.GroupBox();
            this.groupBox68 = new System.Windows.Forms.GroupBox();
            this.groupBox69 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Slope0 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Slope0 = new System.Windows.Forms.TrackBar();
            this.txtAGC_Slope1 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Slope1 = new System.Windows.Forms.TrackBar();
            this.txtAGC_Slope2 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Slope2 = new System.Windows.Forms.TrackBar();
            this.txtAGC_Slope3 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Slope3 = new System.Windows.Forms.TrackBar();
            this.txtAGC_Slope4 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Slope4 = new System.Windows.Forms.TrackBar();
            this.txtAGC_Slope5 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Slope5 = new System.Windows.Forms.TrackBar();
            this.txtAGC_Slope6 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Slope6 = new System.Windows.Forms.TrackBar();
            this.txtAGC_Slope7 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Slope7 = new System.Windows.Forms.TrackBar();
            this.txtAGC_Offset0 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Offset0 = new System.Windows.Forms.TrackBar();
            this.tabRSSI_Ref = new System.Windows.Forms.TabPage();
            this.lblRSSI_Ref = new System.Windows.Forms.Label();
            this.lblRSSI_Ref_ChanSelect = new System.Windows.Forms.Label();
            this.cboRSSI_Ref_ChanSelect = new System.Windows.Forms.ComboBox();
            this.btn60 = new System.Windows.Forms.Button();
            this.btn70 = new System.Windows.Forms.Button();
            this.lblRawRSSI = new System.Windows.Forms.Label();
            this.txtRawRSSI = new System.Windows.Forms.TextBox();
            this.tabAGC_Comp = new System.Windows.Forms.TabPage();
            this.lblAGC_Comp = new System.Windows.Forms.Label();
            this.lblAGC_Comp_ChanSelect = new System.Windows.Forms.Label();
            this.cboAGC_Comp_ChanSelect = new System.Windows.Forms.ComboBox();
            this.btnAGC_Comp_UpToDn = new System.Windows.Forms.Button();
            this.lblAGC_Comp_Downside = new System.Windows.Forms.Label();
            this.lblAGC_Comp_Upside = new System.Windows.Forms.Label();
            this.btnAGC_Comp_DnToUp = new System.Windows.Forms.Button();
            this.panelDownside = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Downside0 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Downside0 = new System.Windows.Forms.TrackBar();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Downside1 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Downside1 = new System.Windows.Forms.TrackBar();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Downside2 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Downside2 = new System.Windows.Forms.TrackBar();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Downside3 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Downside3 = new System.Windows.Forms.TrackBar();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Downside4 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Downside4 = new System.Windows.Forms.TrackBar();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Downside5 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Downside5 = new System.Windows.Forms.TrackBar();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Downside6 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Downside6 = new System.Windows.Forms.TrackBar();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Downside7 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Downside7 = new System.Windows.Forms.TrackBar();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Downside8 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Downside8 = new System.Windows.Forms.TrackBar();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Downside9 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Downside9 = new System.Windows.Forms.TrackBar();
            this.panelUpside = new System.Windows.Forms.Panel();
            this.groupBox0 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Upside0 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Upside0 = new System.Windows.Forms.TrackBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Upside1 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Upside1 = new System.Windows.Forms.TrackBar();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Upside2 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Upside2 = new System.Windows.Forms.TrackBar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Upside3 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Upside3 = new System.Windows.Forms.TrackBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Upside4 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Upside4 = new System.Windows.Forms.TrackBar();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Upside5 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Upside5 = new System.Windows.Forms.TrackBar();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Upside6 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Upside6 = new System.Windows.Forms.TrackBar();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Upside7 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Upside7 = new System.Windows.Forms.TrackBar();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Upside8 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Upside8 = new System.Windows.Forms.TrackBar();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtAGC_Comp_Upside9 = new System.Windows.Forms.TextBox();
            this.sldrAGC_Comp_Upside9 = new System.Windows.Forms.TrackBar();
            this.tabAtten_Comp = new System.Windows.Forms.TabPage();
            this.lblAtten_Comp = new System.Windows.Forms.Label();
            this.lblAtten_Comp_ChanSelect = new System.Windows.Forms.Label();
            this.cboAtten_Comp_ChanSelect = new System.Windows.Forms.ComboBox();
            this.btnAtten_Comp_UpToDn = new System.Windows.Forms.Button();
            this.lblAtten_Comp_Downside = new System.Windows.Forms.Label();
            this.lblAtten_Comp_Upside = new System.Windows.Forms.Label();
            this.btnAtten_Comp_DnToUp = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Downside0 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Downside0 = new System.Windows.Forms.TrackBar();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Downside1 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Downside1 = new System.Windows.Forms.TrackBar();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Downside2 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Downside2 = new System.Windows.Forms.TrackBar();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Downside3 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Downside3 = new System.Windows.Forms.TrackBar();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Downside4 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Downside4 = new System.Windows.Forms.TrackBar();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Downside5 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Downside5 = new System.Windows.Forms.TrackBar();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Downside6 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Downside6 = new System.Windows.Forms.TrackBar();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Downside7 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Downside7 = new System.Windows.Forms.TrackBar();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Downside8 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Downside8 = new System.Windows.Forms.TrackBar();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Downside9 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Downside9 = new System.Windows.Forms.TrackBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Upside0 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Upside0 = new System.Windows.Forms.TrackBar();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Upside1 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Upside1 = new System.Windows.Forms.TrackBar();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Upside2 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Upside2 = new System.Windows.Forms.TrackBar();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Upside3 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Upside3 = new System.Windows.Forms.TrackBar();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Upside4 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Upside4 = new System.Windows.Forms.TrackBar();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Upside5 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Upside5 = new System.Windows.Forms.TrackBar();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Upside6 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Upside6 = new System.Windows.Forms.TrackBar();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Upside7 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Upside7 = new System.Windows.Forms.TrackBar();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Upside8 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Upside8 = new System.Windows.Forms.TrackBar();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Comp_Upside9 = new System.Windows.Forms.TextBox();
            this.sldrAtten_Comp_Upside9 = new System.Windows.Forms.TrackBar();
            this.groupBox60 = new System.Windows.Forms.GroupBox();
            this.txtAtten_Manual = new System.Windows.Forms.TextBox();
            this.sldrAtten_Manual = new System.Windows.Forms.TrackBar();
            this.tabAFC_LoopStress = new System.Windows.Forms.TabPage();
            this.lblAFC_LoopStress = new System.Windows.Forms.Label();
            this.lblAFC_LoopStress_ChanSelect = new System.Windows.Forms.Label();
            this.cboAFC_LoopStress_ChanSelect = new System.Windows.Forms.ComboBox();
            this.lblRawAFC = new System.Windows.Forms.Label();
            this.txtRawAFC = new System.Windows.Forms.TextBox();
            this.lblFreqOffset = new System.Windows.Forms.Label();
            this.cboFreqOffset = new System.Windows.Forms.ComboBox();
            this.btnSetAFC = new System.Windows.Forms.Button();
            this.btnUpperLimit = new System.Windows.Forms.Button();
            this.btnLowerLimit = new System.Windows.Forms.Button();
            this.tabRSSI_Comp = new System.Windows.Forms.TabPage();
            this.lblRSSI_Comp = new System.Windows.Forms.Label();
            this.lblRSSI_Comp_ChanSelect = new System.Windows.Forms.Label();
            this.cboRSSI_Comp_ChanSelect = new System.Windows.Forms.ComboBox();
            this.btnRSSI_Comp_UpToDn = new System.Windows.Forms.Button();
            this.lblRSSI_Comp_Downside = new System.Windows.Forms.Label();
            this.lblRSSI_Comp_Upside = new System.Windows.Forms.Label();
            this.btnRSSI_Comp_DnToUp = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Downside0 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Downside0 = new System.Windows.Forms.TrackBar();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Downside1 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Downside1 = new System.Windows.Forms.TrackBar();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Downside2 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Downside2 = new System.Windows.Forms.TrackBar();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Downside3 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Downside3 = new System.Windows.Forms.TrackBar();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Downside4 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Downside4 = new System.Windows.Forms.TrackBar();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Downside5 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Downside5 = new System.Windows.Forms.TrackBar();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Downside6 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Downside6 = new System.Windows.Forms.TrackBar();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Downside7 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Downside7 = new System.Windows.Forms.TrackBar();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Downside8 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Downside8 = new System.Windows.Forms.TrackBar();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Downside9 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Downside9 = new System.Windows.Forms.TrackBar();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox59 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Upside0 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Upside0 = new System.Windows.Forms.TrackBar();
            this.groupBox58 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Upside1 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Upside1 = new System.Windows.Forms.TrackBar();
            this.groupBox56 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Upside2 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Upside2 = new System.Windows.Forms.TrackBar();
            this.groupBox57 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Upside3 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Upside3 = new System.Windows.Forms.TrackBar();
            this.groupBox55 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Upside4 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Upside4 = new System.Windows.Forms.TrackBar();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Upside5 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Upside5 = new System.Windows.Forms.TrackBar();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Upside6 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Upside6 = new System.Windows.Forms.TrackBar();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Upside7 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Upside7 = new System.Windows.Forms.TrackBar();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Upside8 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Upside8 = new System.Windows.Forms.TrackBar();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.txtRSSI_Comp_Upside9 = new System.Windows.Forms.TextBox();
            this.sldrRSSI_Comp_Upside9 = new System.Windows.Forms.TrackBar();
            this.tabCmbr_Cal = new System.Windows.Forms.TabPage();
            this.lblCmbr_Cal = new System.Windows.Forms.Label();
            this.lblCmbr_Cal_ChanSelect = new System.Windows.Forms.Label();
            this.cboCmbr_Cal_ChanSelect = new System.Windows.Forms.ComboBox();
            this.groupBox70 = new System.Windows.Forms.GroupBox();
            this.lblRSSI_CH1 = new System.Windows.Forms.Label();
            this.txtRSSI_CH1 = new System.Windows.Forms.TextBox();
            this.lblRSSI_CH2 = new System.Windows.Forms.Label();
            this.txtRSSI_CH2 = new System.Windows.Forms.TextBox();
            this.groupBox71 = new System.Windows.Forms.GroupBox();
            this.lblRawVoltage_CH1 = new System.Windows.Forms.Label();
            this.txtRawVoltage_CH1 = new System.Windows.Forms.TextBox();
            this.lblRawVoltage_CH2 = new System.Windows.Forms.Label();
            this.txtRawVoltage_CH2 = new System.Windows.Forms.TextBox();
            this.groupBox72 = new System.Windows.Forms.GroupBox();
            this.lblBalVoltage_CH1_In = new System.Windows.Forms.Label();
            this.txtBalVoltage_CH1_In = new System.Windows.Forms.TextBox();
            this.lblBalVoltage_CH2_In = new System.Windows.Forms.Label();
            this.txtBalVoltage_CH2_In = new System.Windows.Forms.TextBox();
            this.lblBalVoltage_CH2_Out = new System.Windows.Forms.Label();
            this.txtBalVoltage_CH2_Out = new System.Windows.Forms.TextBox();
            this.groupBox73 = new System.Windows.Forms.GroupBox();
            this.btnAGCBalance = new System.Windows.Forms.Button();
            this.groupBox74 = new System.Windows.Forms.GroupBox();
            this.sldrOffset = new System.Windows.Forms.TrackBar();
            this.groupBox75 = new System.Windows.Forms.GroupBox();
            this.cboDelta = new System.Windows.Forms.ComboBox();
            this.tabCMMCardCal = new System.Windows.Forms.TabPage();
            this.lblCMMCardCal = new System.Windows.Forms.Label();
            this.lblCMMCardCal_ChanSelect = new System.Windows.Forms.Label();
            this.cboCMMCardCal_ChanSelect = new System.Windows.Forms.ComboBox();
            this.btnZeroAdjust = new System.Windows.Forms.Button();
            this.groupBox76 = new System.Windows.Forms.GroupBox();
            this.cboFO = new System.Windows.Forms.ComboBox();
            this.btnSetFO = new System.Windows.Forms.Button();
            this.lblFOVolts = new System.Windows.Forms.Label();
            this.txtFOVolts = new System.Windows.Forms.TextBox();
            this.lblFOCal = new System.Windows.Forms.Label();
            this.txtFOCal = new System.Windows.Forms.TextBox();
            this.groupBox77 = new System.Windows.Forms.GroupBox();
            this.cboFMVidVolt = new System.Windows.Forms.ComboBox();
            this.btnSetFMVid = new System.Windows.Forms.Button();
            this.lblFMVidVolt = new System.Windows.Forms.Label();
            this.txtFMVidVolt = new System.Windows.Forms.TextBox();
            this.lblFMVidCalVolt = new System.Windows.Forms.Label();
            this.txtFMVidCalVolt = new System.Windows.Forms.TextBox();
            this.groupBox78 = new System.Windows.Forms.GroupBox();
            this.cboFMDevFreq = new System.Windows.Forms.ComboBox();
            this.btnSetFMDev = new System.Windows.Forms.Button();
            this.lblFMDevVolt = new System.Windows.Forms.Label();
            this.txtFMDevVolt = new System.Windows.Forms.TextBox();
            this.lblFMDevFreq = new System.Windows.Forms.Label();
            this.txtFMDevFreq = new System.Windows.Forms.TextBox();
            this.tabCalibration.SuspendLayout();
            this.tabAGC_Slope.SuspendLayout();
            this.groupBox61.SuspendLayout();
            this.groupBox62.SuspendLayout();
            this.groupBox63.SuspendLayout();
            this.groupBox64.SuspendLayout();
            this.groupBox65.SuspendLayout();
            this.groupBox66.SuspendLayout();
            this.groupBox67.SuspendLayout();
            this.groupBox68.SuspendLayout();
            this.groupBox69.SuspendLayout();
            this.tabRSSI_Ref.SuspendLayout();
            this.tabAGC_Comp.SuspendLayout();
            this.panelDownside.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.panelUpside.SuspendLayout();
            this.groupBox0.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabAtten_Comp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox60.SuspendLayout();
            this.tabAFC_LoopStress.SuspendLayout();
            this.tabRSSI_Comp.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox59.SuspendLayout();
            this.groupBox58.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.groupBox57.SuspendLayout();
            this.groupBox55.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.tabCmbr_Cal.SuspendLayout();
            this.groupBox70.SuspendLayout();
            this.groupBox71.SuspendLayout();
            this.groupBox72.SuspendLayout();
            this.groupBox73.SuspendLayout();
            this.groupBox74.SuspendLayout();
            this.groupBox75.SuspendLayout();
            this.tabCMMCardCal.SuspendLayout();
            this.groupBox76.SuspendLayout();
            this.groupBox77.SuspendLayout();
            this.groupBox78.SuspendLayout();
            this.SuspendLayout();
            //
            // tabCalibration
            //
            this.tabCalibration.Controls.Add(this.tabAGC_Slope);
            this.tabCalibration.Controls.Add(this.tabRSSI_Ref);
            this.tabCalibration.Controls.Add(this.tabAGC_Comp);
            this.tabCalibration.Controls.Add(this.tabAtten_Comp);
            this.tabCalibration.Controls.Add(this.tabAFC_LoopStress);
            this.tabCalibration.Controls.Add(this.tabRSSI_Comp);
            this.tabCalibration.Controls.Add(this.tabCmbr_Cal);
            this.tabCalibration.Controls.Add(this.tabCMMCardCal);
            this.tabCalibration.Location = new System.Drawing.Point(0, 0);
            this.tabCalibration.Name = "tabCalibration";
            this.tabCalibration.SelectedIndex = 0;
            this.tabCalibration.Size = new System.Drawing.Size(985, 641);
            this.tabCalibration.TabIndex = 0;
            //
            // tabAGC_Slope
            //
            this.tabAGC_Slope.Controls.Add(this.lblAGC_Slope);
            this.tabAGC_Slope.Controls.Add(this.groupBox61);
            this.tabAGC_Slope.Controls.Add(this.groupBox62);
            this.tabAGC_Slope.Controls.Add(this.groupBox63);
            this.tabAGC_Slope.Controls.Add(this.groupBox64);
            this.tabAGC_Slope.Controls.Add(this.groupBox65);
            this.tabAGC_Slope.Controls.Add(this.groupBox66);
            this.tabAGC_Slope.Controls.Add(this.groupBox67);
            this.tabAGC_Slope.Controls.Add(this.groupBox68);
            this.tabAGC_Slope.Controls.Add(this.groupBox69);
            this.tabAGC_Slope.Location = new System.Drawing.Point(4, 22);
            this.tabAGC_Slope.Name = "tabAGC_Slope";
            this.tabAGC_Slope.Size = new System.Drawing.Size(977, 615);
            this.tabAGC_Slope.TabIndex = 0;
            this.tabAGC_Slope.Text = "AGC Slope/Offset";
            //
            // lblAGC_Slope
            //
            this.lblAGC_Slope.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAGC_Slope.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAGC_Slope.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lblAGC_Slope.Location = new System.Drawing.Point(352, 8);
            this.lblAGC_Slope.Name = "lblAGC_Slope";
            this.lblAGC_Slope.Size = new System.Drawing.Size(264, 24);
            this.lblAGC_Slope.TabIndex = 10;
            this.lblAGC_Slope.Text = "AGC Slope Calibration";
            this.lblAGC_Slope.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // groupBox61
            //
            this.groupBox61.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox61.Controls.Add(this.txtAGC_Slope0);
            this.groupBox61.Controls.Add(this.sldrAGC_Slope0);
            this.groupBox61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox61.Location = new System.Drawing.Point(248, 48);
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.Size = new System.Drawing.Size(224, 72);
            this.groupBox61.TabIndex = 9;
            this.groupBox61.TabStop = false;
            this.groupBox61.Text = "Slope 0";
            //
            // txtAGC_Slope0
            //
            this.txtAGC_Slope0.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAGC_Slope0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGC_Slope0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAGC_Slope0.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAGC_Slope0.Location = new System.Drawing.Point(84, 16);
            this.txtAGC_Slope0.Name = "txtAGC_Slope0";
            this.txtAGC_Slope0.ReadOnly = true;
            this.txtAGC_Slope0.Size = new System.Drawing.Size(56, 26);
            this.txtAGC_Slope0.TabIndex = 172;
            this.txtAGC_Slope0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // sldrAGC_Slope0
            //
            this.sldrAGC_Slope0.AutoSize = false;
            this.sldrAGC_Slope0.BackColor = System.Drawing.Color.Peru;
            this.sldrAGC_Slope0.LargeChange = 16;
            this.sldrAGC_Slope0.Location = new System.Drawing.Point(8, 48);
            this.sldrAGC_Slope0.Maximum = 255;
            this.sldrAGC_Slope0.Name = "sldrAGC_Slope0";
            this.sldrAGC_Slope0.Size = new System.Drawing.Size(208, 16);
            this.sldrAGC_Slope0.TabIndex = 171;
            this.sldrAGC_Slope0.TickFrequency = 16;
            //
            // groupBox62
            //
            this.groupBox62.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox62.Controls.Add(this.txtAGC_Slope1);
            this.groupBox62.Controls.Add(this.sldrAGC_Slope1);
            this.groupBox62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox62.Location = new System.Drawing.Point(248, 128);
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.Size = new System.Drawing.Size(224, 72);
            this.groupBox62.TabIndex = 8;
            this.groupBox62.TabStop = false;
            this.groupBox62.Text = "Slope 1";
            //
            // txtAGC_Slope1
            //
            this.txtAGC_Slope1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAGC_Slope1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGC_Slope1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAGC_Slope1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAGC_Slope1.Location = new System.Drawing.Point(84, 16);
            this.txtAGC_Slope1.Name = "txtAGC_Slope1";
            this.txtAGC_Slope1.ReadOnly = true;
            this.txtAGC_Slope1.Size = new System.Drawing.Size(56, 26);
            this.txtAGC_Slope1.TabIndex = 172;
            this.txtAGC_Slope1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // sldrAGC_Slope1
            //
            this.sldrAGC_Slope1.AutoSize = false;
            this.sldrAGC_Slope1.BackColor = System.Drawing.Color.Peru;
            this.sldrAGC_Slope1.LargeChange = 16;
            this.sldrAGC_Slope1.Location = new System.Drawing.Point(8, 48);
            this.sldrAGC_Slope1.Maximum = 255;
            this.sldrAGC_Slope1.Name = "sldrAGC_Slope1";
            this.sldrAGC_Slope1.Size = new System.Drawing.Size(208, 16);
            this.sldrAGC_Slope1.TabIndex = 171;
            this.sldrAGC_Slope1.TickFrequency = 16;
            //
            // groupBox63
            //
            this.groupBox63.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox63.Controls.Add(this.txtAGC_Slope2);
            this.groupBox63.Controls.Add(this.sldrAGC_Slope2);
            this.groupBox63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox63.Location = new System.Drawing.Point(248, 208);
            this.groupBox63.Name = "groupBox63";
            this.groupBox63.Size = new System.Drawing.Size(224, 72);
            this.groupBox63.TabIndex = 7;
            this.groupBox63.TabStop = false;
            this.groupBox63.Text = "Slope 2";
            //
            // txtAGC_Slope2
            //
            this.txtAGC_Slope2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAGC_Slope2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGC_Slope2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAGC_Slope2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAGC_Slope2.Location = new System.Drawing.Point(84, 16);
            this.txtAGC_Slope2.Name = "txtAGC_Slope2";
            this.txtAGC_Slope2.ReadOnly = true;
            this.txtAGC_Slope2.Size = new System.Drawing.Size(56, 26);
            this.txtAGC_Slope2.TabIndex = 172;
            this.txtAGC_Slope2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // sldrAGC_Slope2
            //
            this.sldrAGC_Slope2.AutoSize = false;
            this.sldrAGC_Slope2.BackColor = System.Drawing.Color.Peru;
            this.sldrAGC_Slope2.LargeChange = 16;
            this.sldrAGC_Slope2.Location = new System.Drawing.Point(8, 48);
            this.sldrAGC_Slope2.Maximum = 255;
            this.sldrAGC_Slope2.Name = "sldrAGC_Slope2";
            this.sldrAGC_Slope2.Size = new System.Drawing.Size(208, 16);
            this.sldrAGC_Slope2.TabIndex = 171;
            this.sldrAGC_Slope2.TickFrequency = 16;
            //
            // groupBox64
            //
            this.groupBox64.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox64.Controls.Add(this.txtAGC_Slope3);
            this.groupBox64.Controls.Add(this.sldrAGC_Slope3);
            this.groupBox64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox64.Location = new System.Drawing.Point(248, 288);
            this.groupBox64.Name = "groupBox64";
            this.groupBox64.Size = new System.Drawing.Size(224, 72);
            this.groupBox64.TabIndex = 6;
            this.groupBox64.TabStop = false;
            this.groupBox64.Text = "Slope 3";
            //
            // txtAGC_Slope3
            //
            this.txtAGC_Slope3.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAGC_Slope3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGC_Slope3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAGC_Slope3.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAGC_Slope3.Location = new System.Drawing.Point(84, 16);
            this.txtAGC_Slope3.Name = "txtAGC_Slope3";
            this.txtAGC_Slope3.ReadOnly = true;
            this.txtAGC_Slope3.Size = new System.Drawing.Size(56, 26);
            this.txtAGC_Slope3.TabIndex = 172;
            this.txtAGC_Slope3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // sldrAGC_Slope3
            //
            this.sldrAGC_Slope3.AutoSize = false;
            this.sldrAGC_Slope3.BackColor = System.Drawing.Color.Peru;
            this.sldrAGC_Slope3.LargeChange = 16;
            this.sldrAGC_Slope3.Location = new System.Drawing.Point(8, 48);
            this.sldrAGC_Slope3.Maximum = 255;
            this.sldrAGC_Slope3.Name = "sldrAGC_Slope3";
            this.sldrAGC_Slope3.Size = new System.Drawing.Size(208, 16);
            this.sldrAGC_Slope3.TabIndex = 171;
            this.sldrAGC_Slope3.TickFrequency = 16;
            //
            // groupBox65
            //
            this.groupBox65.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox65.Controls.Add(this.txtAGC_Slope4);
            this.groupBox65.Controls.Add(this.sldrAGC_Slope4);
            this.groupBox65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox65.Location = new System.Drawing.Point(504, 48);
            this.groupBox65.Name = "groupBox65";
            this.groupBox65.Size = new System.Drawing.Size(224, 72);
            this.groupBox65.TabIndex = 5;
            this.groupBox65.TabStop = false;
            this.groupBox65.Text = "Slope 4";
            //
            // txtAGC_Slope4
            //
            this.txtAGC_Slope4.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAGC_Slope4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGC_Slope4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAGC_Slope4.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAGC_Slope4.Location = new System.Drawing.Point(84, 16);
            this.txtAGC_Slope4.Name = "txtAGC_Slope4";
            this.txtAGC_Slope4.ReadOnly = true;
            this.txtAGC_Slope4.Size = new System.Drawing.Size(56, 26);
            this.txtAGC_Slope4.TabIndex = 172;
            this.txtAGC_Slope4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // sldrAGC_Slope4
            //
            this.sldrAGC_Slope4.AutoSize = false;
            this.sldrAGC_Slope4.BackColor = System.Drawing.Color.Peru;
            this.sldrAGC_Slope4.LargeChange = 16;
            this.sldrAGC_Slope4.Location = new System.Drawing.Point(8, 48);
            this.sldrAGC_Slope4.Maximum = 255;
            this.sldrAGC_Slope4.Name = "sldrAGC_Slope4";
            this.sldrAGC_Slope4.Size = new System.Drawing.Size(208, 16);
            this.sldrAGC_Slope4.TabIndex = 171;
            this.sldrAGC_Slope4.TickFrequency = 16;
            //
            // groupBox66
            //
            this.groupBox66.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox66.Controls.Add(this.txtAGC_Slope5);
            this.groupBox66.Controls.Add(this.sldrAGC_Slope5);
            this.groupBox66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox66.Location = new System.Drawing.Point(504, 128);
            this.groupBox66.Name = "groupBox66";
            this.groupBox66.Size = new System.Drawing.Size(224, 72);
            this.groupBox66.TabIndex = 4;
            this.groupBox66.TabStop = false;
            this.groupBox66.Text = "Slope 5";
            //
            // txtAGC_Slope5
            //
            this.txtAGC_Slope5.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAGC_Slope5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGC_Slope5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAGC_Slope5.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAGC_Slope5.Location = new System.Drawing.Point(84, 16);
            this.txtAGC_Slope5.Name = "txtAGC_Slope5";
            this.txtAGC_Slope5.ReadOnly = true;
            this.txtAGC_Slope5.Size = new System.Drawing.Size(56, 26);
            this.txtAGC_Slope5.TabIndex = 172;
            this.txtAGC_Slope5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // sldrAGC_Slope5
            //
            this.sldrAGC_Slope5.AutoSize = false;
            this.sldrAGC_Slope5.BackColor = System.Drawing.Color.Peru;
            this.sldrAGC_Slope5.LargeChange = 16;
            this.sldrAGC_Slope5.Location = new System.Drawing.Point(8, 48);
            this.sldrAGC_Slope5.Maximum = 255;
            this.sldrAGC_Slope5.Name = "sldrAGC_Slope5";
            this.sldrAGC_Slope5.Size = new System.Drawing.Size(208, 16);
            this.sldrAGC_Slope5.TabIndex = 171;
            this.sldrAGC_Slope5.TickFrequency = 16;
            //
            // groupBox67
            //
            this.groupBox67.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox67.Controls.Add(this.txtAGC_Slope6);
            this.groupBox67.Controls.Add(this.sldrAGC_Slope6);
            this.groupBox67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox67.Location = new System.Drawing.Point(504, 208);
            this.groupBox67.Name = "groupBox67";
            this.groupBox67.Size = new System.Drawing.Size(224, 72);
            this.groupBox67.TabIndex = 3;
            this.groupBox67.TabStop = false;
            this.groupBox67.Text = "Slope 6";
            //
            // txtAGC_Slope6
            //
            this.txtAGC_Slope6.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAGC_Slope6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGC_Slope6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAGC_Slope6.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAGC_Slope6.Location = new System.Drawing.Point(84, 16);
            this.txtAGC_Slope6.Name = "txtAGC_Slope6";
            this.txtAGC_Slope6.ReadOnly = true;
            this.txtAGC_Slope6.Size = new System.Drawing.Size(56, 26);
            this.txtAGC_Slope6.TabIndex = 172;
            this.txtAGC_Slope6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // sldrAGC_Slope6
            //
            this.sldrAGC_Slope6.AutoSize = false;
            this.sldrAGC_Slope6.BackColor = System.Drawing.Color.Peru;
            this.sldrAGC_Slope6.LargeChange = 16;
            this.sldrAGC_Slope6.Location = new System.Drawing.Point(8, 48);
            this.sldrAGC_Slope6.Maximum = 255;
            this.sldrAGC_Slope6.Name = "sldrAGC_Slope6";
            this.sldrAGC_Slope6.Size = new System.Drawing.Size(208, 16);
            this.sldrAGC_Slope6.TabIndex = 171;
            this.sldrAGC_Slope6.TickFrequency = 16;
            //
            // groupBox68
            //
            this.groupBox68.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox68.Controls.Add(this.txtAGC_Slope7);
            this.groupBox68.Controls.Add(this.sldrAGC_Slope7);
            this.groupBox68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox68.Location = new System.Drawing.Point(504, 288);
            this.groupBox68.Name = "groupBox68";
            this.groupBox68.Size = new System.Drawing.Size(224, 72);
            this.groupBox68.TabIndex = 2;
            this.groupBox68.TabStop = false;
            this.groupBox68.Text = "Slope 7";
            //
            // txtAGC_Slope7
            //
            this.txtAGC_Slope7.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAGC_Slope7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGC_Slope7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAGC_Slope7.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAGC_Slope7.Location = new System.Drawing.Point(84, 16);
            this.txtAGC_Slope7.Name = "txtAGC_Slope7";
            this.txtAGC_Slope7.ReadOnly = true;
            this.txtAGC_Slope7.Size = new System.Drawing.Size(56, 26);
            this.txtAGC_Slope7.TabIndex = 172;
            this.txtAGC_Slope7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // sldrAGC_Slope7
            //
            this.sldrAGC_Slope7.AutoSize = false;
            this.sldrAGC_Slope7.BackColor = System.Drawing.Color.Peru;
            this.sldrAGC_Slope7.LargeChange = 16;
            this.sldrAGC_Slope7.Location = new System.Drawing.Point(8, 48);
            this.sldrAGC_Slope7.Maximum = 255;
            this.sldrAGC_Slope7.Name = "sldrAGC_Slope7";
            this.sldrAGC_Slope7.Size = new System.Drawing.Size(208, 16);
            this.sldrAGC_Slope7.TabIndex = 171;
            this.sldrAGC_Slope7.TickFrequency = 16;
            //
            // groupBox69
            //
            this.groupBox69.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox69.Controls.Add(this.txtAGC_Offset0);
            this.groupBox69.Controls.Add(this.sldrAGC_Offset0);
            this.groupBox69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox69.Location = new System.Drawing.Point(376, 384);
            this.groupBox69.Name = "groupBox69";
            this.groupBox69.Size = new System.Drawing.Size(224, 72);
            this.groupBox69.TabIndex = 1;
            this.groupBox69.TabStop = false;
            this.groupBox69.Text = "Offset";
            //
            // txtAGC_Offset0
            //
            this.txtAGC_Offset0.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAGC_Offset0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGC_Offset0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAGC_Offset0.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAGC_Offset0.Location = new System.Drawing.Point(84, 16);
            this.txtAGC_Offset0.Name = "txtAGC_Offset0";
            this.txtAGC_Offset0.ReadOnly = true;
            this.txtAGC_Offset0.Size = new System.Drawing.Size(56, 26);
            this.txtAGC_Offset0.TabIndex = 172;
            this.txtAGC_Offset0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // sldrAGC_Offset0
            //
            this.sldrAGC_Offset0.AutoSize = false;
            this.sldrAGC_Offset0.BackColor = System.Drawing.Color.Peru;
            this.sldrAGC_Offset0.LargeChange = 256;
            this.sldrAGC_Offset0.Location = new System.Drawing.Point(8, 48);
            this.sldrAGC_Offset0.Maximum = 65535;
            this.sldrAGC_Offset0.Name = "sldrAGC_Offset0";
            this.sldrAGC_Offset0.Size = new System.Drawing.Size(208, 16);
            this.sldrAGC_Offset0.SmallChange = 16;
            this.sldrAGC_Offset0.TabIndex = 171;
            this.sldrAGC_Offset0.TickFrequency = 4096;
            //
            // tabRSSI_Ref
            //
            this.tabRSSI_Ref.Controls.Add(this.lblRSSI_Ref);
            this.tabRSSI_Ref.Controls.Add(this.lblRSSI_Ref_ChanSelect);
            this.tabRSSI_Ref.Controls.Add(this.cboRSSI_Ref_ChanSelect);
            this.tabRSSI_Ref.Controls.Add(this.btn60);
            this.tabRSSI_Ref.Controls.Add(this.btn70);
            this.tabRSSI_Ref.Controls.Add(this.lblRawRSSI);
            this.tabRSSI_Ref.Controls.Add(this.txtRawRSSI);
            this.tabRSSI_Ref.Location = new System.Drawing.Point(4, 22);
            this.tabRSSI_Ref.Name = "tabRSSI_Ref";
            this.tabRSSI_Ref.Size = new System.Drawing.Size(977, 615);
            this.tabRSSI_Ref.TabIndex = 1;
            this.tabRSSI_Ref.Text = "RSSI Reference";
            //
            // lblRSSI_Ref
            //
            this.lblRSSI_Ref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRSSI_Ref.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRSSI_Ref.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lblRSSI_Ref.Location = new System.Drawing.Point(384, 8);
            this.lblRSSI_Ref.Name = "lblRSSI_Ref";
            this.lblRSSI_Ref.Size = new System.Drawing.Size(216, 24);
            this.lblRSSI_Ref.TabIndex = 6;
            this.lblRSSI_Ref.Text = "RSSI Reference";
            this.lblRSSI_Ref.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblRSSI_Ref_ChanSelect
            //
            this.lblRSSI_Ref_ChanSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRSSI_Ref_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRSSI_Ref_ChanSelect.Location = new System.Drawing.Point(432, 32);
            this.lblRSSI_Ref_ChanSelect.Name = "lblRSSI_Ref_ChanSelect";
            this.lblRSSI_Ref_ChanSelect.Size = new System.Drawing.Size(112, 24);
            this.lblRSSI_Ref_ChanSelect.TabIndex = 5;
            this.lblRSSI_Ref_ChanSelect.Text = "Chan. Select";
            this.lblRSSI_Ref_ChanSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // cboRSSI_Ref_ChanSelect
            //
            this.cboRSSI_Ref_ChanSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRSSI_Ref_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboRSSI_Ref_ChanSelect.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboRSSI_Ref_ChanSelect.Location = new System.Drawing.Point(440, 56);
            this.cboRSSI_Ref_ChanSelect.Name = "cboRSSI_Ref_ChanSelect";
            this.cboRSSI_Ref_ChanSelect.Size = new System.Drawing.Size(96, 21);
            this.cboRSSI_Ref_ChanSelect.TabIndex = 4;
            this.cboRSSI_Ref_ChanSelect.SelectedIndexChanged += new System.EventHandler(this.cboRSSI_Ref_ChanSelect_SelectedIndexChanged);
            //
            // btn60
            //
            this.btn60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btn60.Location = new System.Drawing.Point(320, 120);
            this.btn60.Name = "btn60";
            this.btn60.Size = new System.Drawing.Size(144, 48);
            this.btn60.TabIndex = 3;
            this.btn60.Text = "-60 dBm";
            this.btn60.Click += new System.EventHandler(this.btn60_Click);
            this.btn60.BackColorChanged += new System.EventHandler(this.btnRSSI_Ref_BackColorChanged);
            //
            // btn70
            //
            this.btn70.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btn70.Location = new System.Drawing.Point(512, 120);
            this.btn70.Name = "btn70";
            this.btn70.Size = new System.Drawing.Size(144, 48);
            this.btn70.TabIndex = 2;
            this.btn70.Text = "-70 dBm";
            this.btn70.Click += new System.EventHandler(this.btn70_Click);
            this.btn70.BackColorChanged += new System.EventHandler(this.btnRSSI_Ref_BackColorChanged);
            //
            // lblRawRSSI
            //
            this.lblRawRSSI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRawRSSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRawRSSI.Location = new System.Drawing.Point(432, 200);
            this.lblRawRSSI.Name = "lblRawRSSI";
            this.lblRawRSSI.Size = new System.Drawing.Size(112, 24);
            this.lblRawRSSI.TabIndex = 1;
            this.lblRawRSSI.Text = "Raw RSSI";
            this.lblRawRSSI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // txtRawRSSI
            //
            this.txtRawRSSI.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRawRSSI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRawRSSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRawRSSI.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRawRSSI.Location = new System.Drawing.Point(424, 232);
            this.txtRawRSSI.Name = "txtRawRSSI";
            this.txtRawRSSI.ReadOnly = true;
            this.txtRawRSSI.Size = new System.Drawing.Size(128, 26);
            this.txtRawRSSI.TabIndex = 0;
            this.txtRawRSSI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        }

        private void InitializeComponentPart2()
        {
            //
            // tabAGC_Comp
            //
            this.tabAGC_Comp.Controls.Add(this.lblAGC_Comp);
            this.tabAGC_Comp.Controls.Add(this.lblAGC_Comp_ChanSelect);
            this.tabAGC_Comp.Controls.Add(this.cboAGC_Comp_ChanSelect);
            this.tabAGC_Comp.Controls.Add(this.btnAGC_Comp_UpToDn);
            this.tabAGC_Comp.Controls.Add(this.lblAGC_Comp_Downside);
            this.tabAGC_Comp.Controls.Add(this.btnAGC_Comp_DnToUp);
            this.tabAGC_Comp.Controls.Add(this.lblAGC_Comp_Upside);
            this.tabAGC_Comp.Controls.Add(this.panelDownside);
            this.tabAGC_Comp.Controls.Add(this.panelUpside);
            this.tabAGC_Comp.Location = new System.Drawing.Point(4, 22);
            this.tabAGC_Comp.Name = "tabAGC_Comp";
            this.tabAGC_Comp.Size = new System.Drawing.Size(977, 615);
            this.tabAGC_Comp.TabIndex = 2;
            this.tabAGC_Comp.Text = "AGC Comp Upside/Downside";
            //
            // lblAGC_Comp
            //
            this.lblAGC_Comp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAGC_Comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAGC_Comp.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lblAGC_Comp.Location = new System.Drawing.Point(376, 8);
            this.lblAGC_Comp.Name = "lblAGC_Comp";
            this.lblAGC_Comp.Size = new System.Drawing.Size(224, 24);
            this.lblAGC_Comp.TabIndex = 13;
            this.lblAGC_Comp.Text = "AGC Compensation";
            this.lblAGC_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblAGC_Comp_ChanSelect
            //
            this.lblAGC_Comp_ChanSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAGC_Comp_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAGC_Comp_ChanSelect.Location = new System.Drawing.Point(432, 32);
            this.lblAGC_Comp_ChanSelect.Name = "lblAGC_Comp_ChanSelect";
            this.lblAGC_Comp_ChanSelect.Size = new System.Drawing.Size(112, 24);
            this.lblAGC_Comp_ChanSelect.TabIndex = 12;
            this.lblAGC_Comp_ChanSelect.Text = "Chan. Select";
            this.lblAGC_Comp_ChanSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // cboAGC_Comp_ChanSelect
            //
            this.cboAGC_Comp_ChanSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAGC_Comp_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboAGC_Comp_ChanSelect.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboAGC_Comp_ChanSelect.Location = new System.Drawing.Point(440, 56);
            this.cboAGC_Comp_ChanSelect.Name = "cboAGC_Comp_ChanSelect";
            this.cboAGC_Comp_ChanSelect.Size = new System.Drawing.Size(96, 21);
            this.cboAGC_Comp_ChanSelect.TabIndex = 11;
            this.cboAGC_Comp_ChanSelect.SelectedIndexChanged += new System.EventHandler(this.cboAGC_Comp_ChanSelect_SelectedIndexChanged);
            //
            // btnAGC_Comp_UpToDn
            //
            this.btnAGC_Comp_UpToDn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAGC_Comp_UpToDn.Location = new System.Drawing.Point(160, 504);
            this.btnAGC_Comp_UpToDn.Name = "btnAGC_Comp_UpToDn";
            this.btnAGC_Comp_UpToDn.Size = new System.Drawing.Size(176, 48);
            this.btnAGC_Comp_UpToDn.TabIndex = 10;
            this.btnAGC_Comp_UpToDn.Text = "Copy Upside to Downside --------->";
            this.btnAGC_Comp_UpToDn.Click += new System.EventHandler(this.btnAGC_Comp_UpToDn_Click);
            //
            // lblAGC_Comp_Downside
            //
            this.lblAGC_Comp_Downside.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAGC_Comp_Downside.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAGC_Comp_Downside.Location = new System.Drawing.Point(688, 56);
            this.lblAGC_Comp_Downside.Name = "lblAGC_Comp_Downside";
            this.lblAGC_Comp_Downside.Size = new System.Drawing.Size(88, 24);
            this.lblAGC_Comp_Downside.TabIndex = 9;
            this.lblAGC_Comp_Downside.Text = "Downside";
            this.lblAGC_Comp_Downside.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnAGC_Comp_DnToUp
            //
            this.btnAGC_Comp_DnToUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAGC_Comp_DnToUp.Location = new System.Drawing.Point(648, 504);
            this.btnAGC_Comp_DnToUp.Name = "btnAGC_Comp_DnToUp";
            this.btnAGC_Comp_DnToUp.Size = new System.Drawing.Size(176, 48);
            this.btnAGC_Comp_DnToUp.TabIndex = 8;
            this.btnAGC_Comp_DnToUp.Text = "Copy Downside to Upside <---------";
            this.btnAGC_Comp_DnToUp.Click += new System.EventHandler(this.btnAGC_Comp_DnToUp_Click);
            //
            // lblAGC_Comp_Upside
            //
            this.lblAGC_Comp_Upside.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAGC_Comp_Upside.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAGC_Comp_Upside.Location = new System.Drawing.Point(208, 56);
            this.lblAGC_Comp_Upside.Name = "lblAGC_Comp_Upside";
            this.lblAGC_Comp_Upside.Size = new System.Drawing.Size(64, 24);
        }
        #endregion
    }
}
