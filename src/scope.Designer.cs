namespace RC600A
{
    partial class scope
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scope));
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.btnMode = new System.Windows.Forms.Button();
            this.lblWarning = new System.Windows.Forms.Label();
            this.btnRsync = new System.Windows.Forms.Button();
            this.txtdata = new System.Windows.Forms.TextBox();
            this.chkLogData = new System.Windows.Forms.CheckBox();
            this.grpSDI = new System.Windows.Forms.GroupBox();
            this.pbEp = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbIp = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pbRcvLock = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vMeterQ = new Meter_Controls.VerticalMeter();
            this.vMeterI = new Meter_Controls.VerticalMeter();
            this.lblConfig = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.grpSDI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRcvLock)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.InterlacedColor = System.Drawing.Color.White;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.LabelStyle.Enabled = false;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.Name = "ChartArea1";
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisX.MajorTickMark.Enabled = false;
            chartArea2.AxisY.LabelStyle.Enabled = false;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY.MajorTickMark.Enabled = false;
            chartArea2.BackColor = System.Drawing.Color.Black;
            chartArea2.Name = "ChartArea2";
            chartArea3.Name = "ChartArea3";
            chartArea3.Visible = false;
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.ChartAreas.Add(chartArea2);
            this.chart1.ChartAreas.Add(chartArea3);
            this.chart1.Location = new System.Drawing.Point(1, 4);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series1.MarkerSize = 2;
            series1.Name = "SeriesI0";
            series1.YValuesPerPoint = 2;
            series2.ChartArea = "ChartArea2";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series2.Name = "SeriesQ0";
            series3.ChartArea = "ChartArea3";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Name = "Series3";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Size = new System.Drawing.Size(483, 423);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            this.chart1.Visible = false;
            // 
            // btnMode
            // 
            this.btnMode.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnMode.Location = new System.Drawing.Point(178, 437);
            this.btnMode.Name = "btnMode";
            this.btnMode.Size = new System.Drawing.Size(144, 23);
            this.btnMode.TabIndex = 1;
            this.btnMode.Text = "Constellation";
            this.btnMode.UseVisualStyleBackColor = true;
            this.btnMode.Click += new System.EventHandler(this.btnMode_Click);
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWarning.AutoSize = true;
            this.lblWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblWarning.Location = new System.Drawing.Point(12, 442);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(118, 13);
            this.lblWarning.TabIndex = 2;
            this.lblWarning.Text = "Comport Failed to Open";
            this.lblWarning.Visible = false;
            // 
            // btnRsync
            // 
            this.btnRsync.Location = new System.Drawing.Point(590, 563);
            this.btnRsync.Name = "btnRsync";
            this.btnRsync.Size = new System.Drawing.Size(92, 23);
            this.btnRsync.TabIndex = 3;
            this.btnRsync.Text = "Clear Rx buffer";
            this.btnRsync.UseVisualStyleBackColor = true;
            this.btnRsync.Visible = false;
            this.btnRsync.Click += new System.EventHandler(this.btnRsync_Click);
            // 
            // txtdata
            // 
            this.txtdata.Location = new System.Drawing.Point(486, 12);
            this.txtdata.Multiline = true;
            this.txtdata.Name = "txtdata";
            this.txtdata.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtdata.Size = new System.Drawing.Size(354, 531);
            this.txtdata.TabIndex = 4;
            this.txtdata.Visible = false;
            this.txtdata.WordWrap = false;
            // 
            // chkLogData
            // 
            this.chkLogData.AutoSize = true;
            this.chkLogData.Location = new System.Drawing.Point(597, 744);
            this.chkLogData.Name = "chkLogData";
            this.chkLogData.Size = new System.Drawing.Size(70, 17);
            this.chkLogData.TabIndex = 6;
            this.chkLogData.Text = "Log Data";
            this.chkLogData.UseVisualStyleBackColor = true;
            this.chkLogData.Visible = false;
            this.chkLogData.CheckedChanged += new System.EventHandler(this.chkLogData_CheckedChanged);
            // 
            // grpSDI
            // 
            this.grpSDI.Controls.Add(this.pbEp);
            this.grpSDI.Controls.Add(this.label3);
            this.grpSDI.Controls.Add(this.pbIp);
            this.grpSDI.Controls.Add(this.label2);
            this.grpSDI.Controls.Add(this.pbRcvLock);
            this.grpSDI.Controls.Add(this.label1);
            this.grpSDI.Controls.Add(this.vMeterQ);
            this.grpSDI.Controls.Add(this.vMeterI);
            this.grpSDI.Location = new System.Drawing.Point(111, 47);
            this.grpSDI.Name = "grpSDI";
            this.grpSDI.Size = new System.Drawing.Size(265, 333);
            this.grpSDI.TabIndex = 8;
            this.grpSDI.TabStop = false;
            this.grpSDI.Text = "SDI";
            this.grpSDI.Visible = false;
            // 
            // pbEp
            // 
            this.pbEp.Image = global::RC600A.Properties.Resources.clear_led;
            this.pbEp.Location = new System.Drawing.Point(172, 268);
            this.pbEp.Name = "pbEp";
            this.pbEp.Size = new System.Drawing.Size(26, 26);
            this.pbEp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEp.TabIndex = 15;
            this.pbEp.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(175, 252);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Ep";
            // 
            // pbIp
            // 
            this.pbIp.Image = global::RC600A.Properties.Resources.clear_led;
            this.pbIp.Location = new System.Drawing.Point(118, 268);
            this.pbIp.Name = "pbIp";
            this.pbIp.Size = new System.Drawing.Size(26, 26);
            this.pbIp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIp.TabIndex = 13;
            this.pbIp.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(118, 252);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Ip";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbRcvLock
            // 
            this.pbRcvLock.Image = global::RC600A.Properties.Resources.clear_led;
            this.pbRcvLock.Location = new System.Drawing.Point(66, 268);
            this.pbRcvLock.Name = "pbRcvLock";
            this.pbRcvLock.Size = new System.Drawing.Size(26, 26);
            this.pbRcvLock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRcvLock.TabIndex = 11;
            this.pbRcvLock.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 252);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Rcv Lock";
            // 
            // vMeterQ
            // 
            this.vMeterQ.BackColor = System.Drawing.Color.Transparent;
            this.vMeterQ.FloodBackColor = System.Drawing.Color.Transparent;
            this.vMeterQ.FloodColor = System.Drawing.Color.Red;
            this.vMeterQ.FloodValue = 0D;
            this.vMeterQ.Location = new System.Drawing.Point(135, 39);
            this.vMeterQ.MaxFlood = 1023;
            this.vMeterQ.MaxLabel = "-100%";
            this.vMeterQ.MeterBorder = System.Windows.Forms.BorderStyle.Fixed3D;
            this.vMeterQ.MeterText = "0";
            this.vMeterQ.MidLabel = "- 50%";
            this.vMeterQ.MinFlood = 0;
            this.vMeterQ.MinLabel = "-  0%";
            this.vMeterQ.Name = "vMeterQ";
            this.vMeterQ.Size = new System.Drawing.Size(101, 198);
            this.vMeterQ.TabIndex = 9;
            this.vMeterQ.Title = "Exterior Count";
            // 
            // vMeterI
            // 
            this.vMeterI.BackColor = System.Drawing.Color.Transparent;
            this.vMeterI.FloodBackColor = System.Drawing.Color.Transparent;
            this.vMeterI.FloodColor = System.Drawing.Color.Red;
            this.vMeterI.FloodValue = 0D;
            this.vMeterI.Location = new System.Drawing.Point(28, 39);
            this.vMeterI.MaxFlood = 1023;
            this.vMeterI.MaxLabel = "-100%";
            this.vMeterI.MeterBorder = System.Windows.Forms.BorderStyle.Fixed3D;
            this.vMeterI.MeterText = "0";
            this.vMeterI.MidLabel = "- 50%";
            this.vMeterI.MinFlood = 0;
            this.vMeterI.MinLabel = "-  0%";
            this.vMeterI.Name = "vMeterI";
            this.vMeterI.Size = new System.Drawing.Size(101, 198);
            this.vMeterI.TabIndex = 8;
            this.vMeterI.Title = "Interior Count";
            // 
            // lblConfig
            // 
            this.lblConfig.BackColor = System.Drawing.Color.Transparent;
            this.lblConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfig.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblConfig.Location = new System.Drawing.Point(94, 200);
            this.lblConfig.Name = "lblConfig";
            this.lblConfig.Size = new System.Drawing.Size(294, 29);
            this.lblConfig.TabIndex = 17;
            this.lblConfig.Text = "Configuring Hardware...";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // scope
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(483, 470);
            this.Controls.Add(this.lblConfig);
            this.Controls.Add(this.grpSDI);
            this.Controls.Add(this.chkLogData);
            this.Controls.Add(this.txtdata);
            this.Controls.Add(this.btnRsync);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.btnMode);
            this.Controls.Add(this.chart1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "scope";
            this.Text = "Eye-Diagram";
            this.Load += new System.EventHandler(this.main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.grpSDI.ResumeLayout(false);
            this.grpSDI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRcvLock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Button btnMode;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Button btnRsync;
        private System.Windows.Forms.TextBox txtdata;
        private System.Windows.Forms.CheckBox chkLogData;
        private System.Windows.Forms.GroupBox grpSDI;
        private System.Windows.Forms.PictureBox pbEp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbIp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbRcvLock;
        private System.Windows.Forms.Label label1;
        private Meter_Controls.VerticalMeter vMeterQ;
        private Meter_Controls.VerticalMeter vMeterI;
        private System.Windows.Forms.Label lblConfig;
        private System.Windows.Forms.Timer timer1;
    }
}
