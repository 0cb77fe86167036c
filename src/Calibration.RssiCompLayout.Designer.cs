namespace RC600A {

    public partial class Calibration : System.Windows.Forms.Form {

        private void InitializeComponentPart5() {
            this.tabRSSI_Comp.Location = new System.Drawing.Point(4, 22);
            this.tabRSSI_Comp.Name = "tabRSSI_Comp";
            this.tabRSSI_Comp.Size = new System.Drawing.Size(977, 615);
            this.tabRSSI_Comp.TabIndex = 5;
            this.tabRSSI_Comp.Text = "RSSI Comp Upside/Downside";
            this.tabRSSI_Comp.Visible = false;
            // 
            // lblRSSI_Comp
            // 
            this.lblRSSI_Comp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRSSI_Comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRSSI_Comp.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lblRSSI_Comp.Location = new System.Drawing.Point(384, 8);
            this.lblRSSI_Comp.Name = "lblRSSI_Comp";
            this.lblRSSI_Comp.Size = new System.Drawing.Size(216, 24);
            this.lblRSSI_Comp.TabIndex = 28;
            this.lblRSSI_Comp.Text = "RSSI Compensation";
            this.lblRSSI_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRSSI_Comp_ChanSelect
            // 
            this.lblRSSI_Comp_ChanSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRSSI_Comp_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRSSI_Comp_ChanSelect.Location = new System.Drawing.Point(432, 32);
            this.lblRSSI_Comp_ChanSelect.Name = "lblRSSI_Comp_ChanSelect";
            this.lblRSSI_Comp_ChanSelect.Size = new System.Drawing.Size(112, 24);
            this.lblRSSI_Comp_ChanSelect.TabIndex = 27;
            this.lblRSSI_Comp_ChanSelect.Text = "Chan. Select";
            this.lblRSSI_Comp_ChanSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboRSSI_Comp_ChanSelect
            // 
            this.cboRSSI_Comp_ChanSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRSSI_Comp_ChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboRSSI_Comp_ChanSelect.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboRSSI_Comp_ChanSelect.Location = new System.Drawing.Point(440, 56);
            this.cboRSSI_Comp_ChanSelect.Name = "cboRSSI_Comp_ChanSelect";
            this.cboRSSI_Comp_ChanSelect.Size = new System.Drawing.Size(96, 21);
            this.cboRSSI_Comp_ChanSelect.TabIndex = 26;
            this.cboRSSI_Comp_ChanSelect.SelectedIndexChanged += new System.EventHandler(this.cboRSSI_Comp_ChanSelect_SelectedIndexChanged);
            // 
            // btnRSSI_Comp_UpToDn
            // 
            this.btnRSSI_Comp_UpToDn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnRSSI_Comp_UpToDn.Location = new System.Drawing.Point(160, 504);
            this.btnRSSI_Comp_UpToDn.Name = "btnRSSI_Comp_UpToDn";
            this.btnRSSI_Comp_UpToDn.Size = new System.Drawing.Size(176, 48);
            this.btnRSSI_Comp_UpToDn.TabIndex = 25;
            this.btnRSSI_Comp_UpToDn.Text = "Copy Upside to Downside --------->";
            this.btnRSSI_Comp_UpToDn.Click += new System.EventHandler(this.btnRSSI_Comp_UpToDn_Click);
            // 
            // lblRSSI_Comp_Downside
            // 
            this.lblRSSI_Comp_Downside.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRSSI_Comp_Downside.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRSSI_Comp_Downside.Location = new System.Drawing.Point(688, 56);
            this.lblRSSI_Comp_Downside.Name = "lblRSSI_Comp_Downside";
            this.lblRSSI_Comp_Downside.Size = new System.Drawing.Size(88, 24);
            this.lblRSSI_Comp_Downside.TabIndex = 24;
            this.lblRSSI_Comp_Downside.Text = "Downside";
            this.lblRSSI_Comp_Downside.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRSSI_Comp_Upside
            // 
            this.lblRSSI_Comp_Upside.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRSSI_Comp_Upside.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRSSI_Comp_Upside.Location = new System.Drawing.Point(208, 56);
            this.lblRSSI_Comp_Upside.Name = "lblRSSI_Comp_Upside";
            this.lblRSSI_Comp_Upside.Size = new System.Drawing.Size(64, 24);
            this.lblRSSI_Comp_Upside.TabIndex = 23;
            this.lblRSSI_Comp_Upside.Text = "Upside";
            this.lblRSSI_Comp_Upside.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRSSI_Comp_DnToUp
            // 
            this.btnRSSI_Comp_DnToUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnRSSI_Comp_DnToUp.Location = new System.Drawing.Point(648, 504);
            this.btnRSSI_Comp_DnToUp.Name = "btnRSSI_Comp_DnToUp";
            this.btnRSSI_Comp_DnToUp.Size = new System.Drawing.Size(176, 48);
            this.btnRSSI_Comp_DnToUp.TabIndex = 21;
            this.btnRSSI_Comp_DnToUp.Text = "Copy Downside to Upside <---------";
            this.btnRSSI_Comp_DnToUp.Click += new System.EventHandler(this.btnRSSI_Comp_DnToUp_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.groupBox40);
            this.panel3.Controls.Add(this.groupBox41);
            this.panel3.Controls.Add(this.groupBox42);
            this.panel3.Controls.Add(this.groupBox43);
            this.panel3.Controls.Add(this.groupBox44);
            this.panel3.Controls.Add(this.groupBox45);
            this.panel3.Controls.Add(this.groupBox46);
            this.panel3.Controls.Add(this.groupBox47);
            this.panel3.Controls.Add(this.groupBox48);
            this.panel3.Controls.Add(this.groupBox49);
            this.panel3.Location = new System.Drawing.Point(496, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(472, 408);
            this.panel3.TabIndex = 20;
            // 
            // groupBox40
            // 
            this.groupBox40.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox40.Controls.Add(this.txtRSSI_Comp_Downside0);
            this.groupBox40.Controls.Add(this.sldrRSSI_Comp_Downside0);
            this.groupBox40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox40.Location = new System.Drawing.Point(8, 8);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(224, 72);
            this.groupBox40.TabIndex = 10;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "-70 dBm";
            // 
            // txtRSSI_Comp_Downside0
            // 
            this.txtRSSI_Comp_Downside0.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Downside0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Downside0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Downside0.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Downside0.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Downside0.Name = "txtRSSI_Comp_Downside0";
            this.txtRSSI_Comp_Downside0.ReadOnly = true;
            this.txtRSSI_Comp_Downside0.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Downside0.TabIndex = 172;
            this.txtRSSI_Comp_Downside0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Downside0.Enter += new System.EventHandler(this.txtRSSI_Comp_Downside0_Enter);
            // 
            // sldrRSSI_Comp_Downside0
            // 
            this.sldrRSSI_Comp_Downside0.AutoSize = false;
            this.sldrRSSI_Comp_Downside0.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Downside0.LargeChange = 16;
            this.sldrRSSI_Comp_Downside0.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Downside0.Maximum = 65535;
            this.sldrRSSI_Comp_Downside0.Name = "sldrRSSI_Comp_Downside0";
            this.sldrRSSI_Comp_Downside0.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Downside0.TabIndex = 171;
            this.sldrRSSI_Comp_Downside0.TickFrequency = 4096;
            this.sldrRSSI_Comp_Downside0.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Downside0_ValueChanged);
            this.sldrRSSI_Comp_Downside0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Downside0_KeyUp);
            this.sldrRSSI_Comp_Downside0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Downside0_MouseUp);
            // 
            // groupBox41
            // 
            this.groupBox41.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox41.Controls.Add(this.txtRSSI_Comp_Downside1);
            this.groupBox41.Controls.Add(this.sldrRSSI_Comp_Downside1);
            this.groupBox41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox41.Location = new System.Drawing.Point(8, 88);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(224, 72);
            this.groupBox41.TabIndex = 9;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "-65 dBm";
            // 
            // txtRSSI_Comp_Downside1
            // 
            this.txtRSSI_Comp_Downside1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Downside1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Downside1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Downside1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Downside1.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Downside1.Name = "txtRSSI_Comp_Downside1";
            this.txtRSSI_Comp_Downside1.ReadOnly = true;
            this.txtRSSI_Comp_Downside1.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Downside1.TabIndex = 172;
            this.txtRSSI_Comp_Downside1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Downside1.Enter += new System.EventHandler(this.txtRSSI_Comp_Downside1_Enter);
            // 
            // sldrRSSI_Comp_Downside1
            // 
            this.sldrRSSI_Comp_Downside1.AutoSize = false;
            this.sldrRSSI_Comp_Downside1.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Downside1.LargeChange = 16;
            this.sldrRSSI_Comp_Downside1.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Downside1.Maximum = 65535;
            this.sldrRSSI_Comp_Downside1.Name = "sldrRSSI_Comp_Downside1";
            this.sldrRSSI_Comp_Downside1.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Downside1.TabIndex = 171;
            this.sldrRSSI_Comp_Downside1.TickFrequency = 4096;
            this.sldrRSSI_Comp_Downside1.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Downside1_ValueChanged);
            this.sldrRSSI_Comp_Downside1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Downside1_KeyUp);
            this.sldrRSSI_Comp_Downside1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Downside1_MouseUp);
            // 
            // groupBox42
            // 
            this.groupBox42.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox42.Controls.Add(this.txtRSSI_Comp_Downside2);
            this.groupBox42.Controls.Add(this.sldrRSSI_Comp_Downside2);
            this.groupBox42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox42.Location = new System.Drawing.Point(8, 168);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(224, 72);
            this.groupBox42.TabIndex = 8;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "-60 dBm";
            // 
            // txtRSSI_Comp_Downside2
            // 
            this.txtRSSI_Comp_Downside2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Downside2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Downside2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Downside2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Downside2.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Downside2.Name = "txtRSSI_Comp_Downside2";
            this.txtRSSI_Comp_Downside2.ReadOnly = true;
            this.txtRSSI_Comp_Downside2.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Downside2.TabIndex = 172;
            this.txtRSSI_Comp_Downside2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Downside2.Enter += new System.EventHandler(this.txtRSSI_Comp_Downside2_Enter);
            // 
            // sldrRSSI_Comp_Downside2
            // 
            this.sldrRSSI_Comp_Downside2.AutoSize = false;
            this.sldrRSSI_Comp_Downside2.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Downside2.LargeChange = 16;
            this.sldrRSSI_Comp_Downside2.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Downside2.Maximum = 65535;
            this.sldrRSSI_Comp_Downside2.Name = "sldrRSSI_Comp_Downside2";
            this.sldrRSSI_Comp_Downside2.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Downside2.TabIndex = 171;
            this.sldrRSSI_Comp_Downside2.TickFrequency = 4096;
            this.sldrRSSI_Comp_Downside2.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Downside2_ValueChanged);
            this.sldrRSSI_Comp_Downside2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Downside2_KeyUp);
            this.sldrRSSI_Comp_Downside2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Downside2_MouseUp);
            // 
            // groupBox43
            // 
            this.groupBox43.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox43.Controls.Add(this.txtRSSI_Comp_Downside3);
            this.groupBox43.Controls.Add(this.sldrRSSI_Comp_Downside3);
            this.groupBox43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox43.Location = new System.Drawing.Point(8, 248);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(224, 72);
            this.groupBox43.TabIndex = 7;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "-55 dBm";
            // 
            // txtRSSI_Comp_Downside3
            // 
            this.txtRSSI_Comp_Downside3.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Downside3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Downside3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Downside3.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Downside3.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Downside3.Name = "txtRSSI_Comp_Downside3";
            this.txtRSSI_Comp_Downside3.ReadOnly = true;
            this.txtRSSI_Comp_Downside3.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Downside3.TabIndex = 172;
            this.txtRSSI_Comp_Downside3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Downside3.Enter += new System.EventHandler(this.txtRSSI_Comp_Downside3_Enter);
            // 
            // sldrRSSI_Comp_Downside3
            // 
            this.sldrRSSI_Comp_Downside3.AutoSize = false;
            this.sldrRSSI_Comp_Downside3.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Downside3.LargeChange = 16;
            this.sldrRSSI_Comp_Downside3.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Downside3.Maximum = 65535;
            this.sldrRSSI_Comp_Downside3.Name = "sldrRSSI_Comp_Downside3";
            this.sldrRSSI_Comp_Downside3.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Downside3.TabIndex = 171;
            this.sldrRSSI_Comp_Downside3.TickFrequency = 4096;
            this.sldrRSSI_Comp_Downside3.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Downside3_ValueChanged);
            this.sldrRSSI_Comp_Downside3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Downside3_KeyUp);
            this.sldrRSSI_Comp_Downside3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Downside3_MouseUp);
            // 
            // groupBox44
            // 
            this.groupBox44.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox44.Controls.Add(this.txtRSSI_Comp_Downside4);
            this.groupBox44.Controls.Add(this.sldrRSSI_Comp_Downside4);
            this.groupBox44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox44.Location = new System.Drawing.Point(8, 328);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(224, 72);
            this.groupBox44.TabIndex = 6;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "-50 dBm";
            // 
            // txtRSSI_Comp_Downside4
            // 
            this.txtRSSI_Comp_Downside4.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Downside4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Downside4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Downside4.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Downside4.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Downside4.Name = "txtRSSI_Comp_Downside4";
            this.txtRSSI_Comp_Downside4.ReadOnly = true;
            this.txtRSSI_Comp_Downside4.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Downside4.TabIndex = 172;
            this.txtRSSI_Comp_Downside4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Downside4.Enter += new System.EventHandler(this.txtRSSI_Comp_Downside4_Enter);
            // 
            // sldrRSSI_Comp_Downside4
            // 
            this.sldrRSSI_Comp_Downside4.AutoSize = false;
            this.sldrRSSI_Comp_Downside4.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Downside4.LargeChange = 16;
            this.sldrRSSI_Comp_Downside4.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Downside4.Maximum = 65535;
            this.sldrRSSI_Comp_Downside4.Name = "sldrRSSI_Comp_Downside4";
            this.sldrRSSI_Comp_Downside4.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Downside4.TabIndex = 171;
            this.sldrRSSI_Comp_Downside4.TickFrequency = 4096;
            this.sldrRSSI_Comp_Downside4.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Downside4_ValueChanged);
            this.sldrRSSI_Comp_Downside4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Downside4_KeyUp);
            this.sldrRSSI_Comp_Downside4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Downside4_MouseUp);
            // 
            // groupBox45
            // 
            this.groupBox45.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox45.Controls.Add(this.txtRSSI_Comp_Downside5);
            this.groupBox45.Controls.Add(this.sldrRSSI_Comp_Downside5);
            this.groupBox45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox45.Location = new System.Drawing.Point(240, 8);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(224, 72);
            this.groupBox45.TabIndex = 5;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "-45 dBm";
            // 
            // txtRSSI_Comp_Downside5
            // 
            this.txtRSSI_Comp_Downside5.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Downside5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Downside5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Downside5.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Downside5.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Downside5.Name = "txtRSSI_Comp_Downside5";
            this.txtRSSI_Comp_Downside5.ReadOnly = true;
            this.txtRSSI_Comp_Downside5.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Downside5.TabIndex = 172;
            this.txtRSSI_Comp_Downside5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Downside5.Enter += new System.EventHandler(this.txtRSSI_Comp_Downside5_Enter);
            // 
            // sldrRSSI_Comp_Downside5
            // 
            this.sldrRSSI_Comp_Downside5.AutoSize = false;
            this.sldrRSSI_Comp_Downside5.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Downside5.LargeChange = 16;
            this.sldrRSSI_Comp_Downside5.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Downside5.Maximum = 65535;
            this.sldrRSSI_Comp_Downside5.Name = "sldrRSSI_Comp_Downside5";
            this.sldrRSSI_Comp_Downside5.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Downside5.TabIndex = 171;
            this.sldrRSSI_Comp_Downside5.TickFrequency = 4096;
            this.sldrRSSI_Comp_Downside5.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Downside5_ValueChanged);
            this.sldrRSSI_Comp_Downside5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Downside5_KeyUp);
            this.sldrRSSI_Comp_Downside5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Downside5_MouseUp);
            // 
            // groupBox46
            // 
            this.groupBox46.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox46.Controls.Add(this.txtRSSI_Comp_Downside6);
            this.groupBox46.Controls.Add(this.sldrRSSI_Comp_Downside6);
            this.groupBox46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox46.Location = new System.Drawing.Point(240, 88);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(224, 72);
            this.groupBox46.TabIndex = 4;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "-40 dBm";
            // 
            // txtRSSI_Comp_Downside6
            // 
            this.txtRSSI_Comp_Downside6.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Downside6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Downside6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Downside6.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Downside6.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Downside6.Name = "txtRSSI_Comp_Downside6";
            this.txtRSSI_Comp_Downside6.ReadOnly = true;
            this.txtRSSI_Comp_Downside6.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Downside6.TabIndex = 172;
            this.txtRSSI_Comp_Downside6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Downside6.Enter += new System.EventHandler(this.txtRSSI_Comp_Downside6_Enter);
            // 
            // sldrRSSI_Comp_Downside6
            // 
            this.sldrRSSI_Comp_Downside6.AutoSize = false;
            this.sldrRSSI_Comp_Downside6.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Downside6.LargeChange = 16;
            this.sldrRSSI_Comp_Downside6.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Downside6.Maximum = 65535;
            this.sldrRSSI_Comp_Downside6.Name = "sldrRSSI_Comp_Downside6";
            this.sldrRSSI_Comp_Downside6.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Downside6.TabIndex = 171;
            this.sldrRSSI_Comp_Downside6.TickFrequency = 4096;
            this.sldrRSSI_Comp_Downside6.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Downside6_ValueChanged);
            this.sldrRSSI_Comp_Downside6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Downside6_KeyUp);
            this.sldrRSSI_Comp_Downside6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Downside6_MouseUp);
            // 
            // groupBox47
            // 
            this.groupBox47.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox47.Controls.Add(this.txtRSSI_Comp_Downside7);
            this.groupBox47.Controls.Add(this.sldrRSSI_Comp_Downside7);
            this.groupBox47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox47.Location = new System.Drawing.Point(240, 168);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(224, 72);
            this.groupBox47.TabIndex = 3;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "-35 dBm";
            // 
            // txtRSSI_Comp_Downside7
            // 
            this.txtRSSI_Comp_Downside7.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Downside7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Downside7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Downside7.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Downside7.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Downside7.Name = "txtRSSI_Comp_Downside7";
            this.txtRSSI_Comp_Downside7.ReadOnly = true;
            this.txtRSSI_Comp_Downside7.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Downside7.TabIndex = 172;
            this.txtRSSI_Comp_Downside7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Downside7.Enter += new System.EventHandler(this.txtRSSI_Comp_Downside7_Enter);
            // 
            // sldrRSSI_Comp_Downside7
            // 
            this.sldrRSSI_Comp_Downside7.AutoSize = false;
            this.sldrRSSI_Comp_Downside7.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Downside7.LargeChange = 16;
            this.sldrRSSI_Comp_Downside7.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Downside7.Maximum = 65535;
            this.sldrRSSI_Comp_Downside7.Name = "sldrRSSI_Comp_Downside7";
            this.sldrRSSI_Comp_Downside7.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Downside7.TabIndex = 171;
            this.sldrRSSI_Comp_Downside7.TickFrequency = 4096;
            this.sldrRSSI_Comp_Downside7.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Downside7_ValueChanged);
            this.sldrRSSI_Comp_Downside7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Downside7_KeyUp);
            this.sldrRSSI_Comp_Downside7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Downside7_MouseUp);
            // 
            // groupBox48
            // 
            this.groupBox48.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox48.Controls.Add(this.txtRSSI_Comp_Downside8);
            this.groupBox48.Controls.Add(this.sldrRSSI_Comp_Downside8);
            this.groupBox48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox48.Location = new System.Drawing.Point(240, 248);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(224, 72);
            this.groupBox48.TabIndex = 2;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "-25 dBm";
            // 
            // txtRSSI_Comp_Downside8
            // 
            this.txtRSSI_Comp_Downside8.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Downside8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Downside8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Downside8.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Downside8.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Downside8.Name = "txtRSSI_Comp_Downside8";
            this.txtRSSI_Comp_Downside8.ReadOnly = true;
            this.txtRSSI_Comp_Downside8.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Downside8.TabIndex = 172;
            this.txtRSSI_Comp_Downside8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Downside8.Enter += new System.EventHandler(this.txtRSSI_Comp_Downside8_Enter);
            // 
            // sldrRSSI_Comp_Downside8
            // 
            this.sldrRSSI_Comp_Downside8.AutoSize = false;
            this.sldrRSSI_Comp_Downside8.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Downside8.LargeChange = 16;
            this.sldrRSSI_Comp_Downside8.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Downside8.Maximum = 65535;
            this.sldrRSSI_Comp_Downside8.Name = "sldrRSSI_Comp_Downside8";
            this.sldrRSSI_Comp_Downside8.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Downside8.TabIndex = 171;
            this.sldrRSSI_Comp_Downside8.TickFrequency = 4096;
            this.sldrRSSI_Comp_Downside8.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Downside8_ValueChanged);
            this.sldrRSSI_Comp_Downside8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Downside8_KeyUp);
            this.sldrRSSI_Comp_Downside8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Downside8_MouseUp);
            // 
            // groupBox49
            // 
            this.groupBox49.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox49.Controls.Add(this.txtRSSI_Comp_Downside9);
            this.groupBox49.Controls.Add(this.sldrRSSI_Comp_Downside9);
            this.groupBox49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox49.Location = new System.Drawing.Point(240, 328);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(224, 72);
            this.groupBox49.TabIndex = 1;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "-20 dBm";
            // 
            // txtRSSI_Comp_Downside9
            // 
            this.txtRSSI_Comp_Downside9.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Downside9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Downside9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Downside9.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Downside9.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Downside9.Name = "txtRSSI_Comp_Downside9";
            this.txtRSSI_Comp_Downside9.ReadOnly = true;
            this.txtRSSI_Comp_Downside9.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Downside9.TabIndex = 172;
            this.txtRSSI_Comp_Downside9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Downside9.Enter += new System.EventHandler(this.txtRSSI_Comp_Downside9_Enter);
            // 
            // sldrRSSI_Comp_Downside9
            // 
            this.sldrRSSI_Comp_Downside9.AutoSize = false;
            this.sldrRSSI_Comp_Downside9.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Downside9.LargeChange = 16;
            this.sldrRSSI_Comp_Downside9.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Downside9.Maximum = 65535;
            this.sldrRSSI_Comp_Downside9.Name = "sldrRSSI_Comp_Downside9";
            this.sldrRSSI_Comp_Downside9.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Downside9.TabIndex = 171;
            this.sldrRSSI_Comp_Downside9.TickFrequency = 4096;
            this.sldrRSSI_Comp_Downside9.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Downside9_ValueChanged);
            this.sldrRSSI_Comp_Downside9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Downside9_KeyUp);
            this.sldrRSSI_Comp_Downside9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Downside9_MouseUp);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.groupBox50);
            this.panel4.Controls.Add(this.groupBox51);
            this.panel4.Controls.Add(this.groupBox52);
            this.panel4.Controls.Add(this.groupBox53);
            this.panel4.Controls.Add(this.groupBox54);
            this.panel4.Controls.Add(this.groupBox55);
            this.panel4.Controls.Add(this.groupBox56);
            this.panel4.Controls.Add(this.groupBox57);
            this.panel4.Controls.Add(this.groupBox58);
            this.panel4.Controls.Add(this.groupBox59);
            this.panel4.Location = new System.Drawing.Point(8, 80);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(472, 408);
            this.panel4.TabIndex = 19;
            // 
            // groupBox50
            // 
            this.groupBox50.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox50.Controls.Add(this.txtRSSI_Comp_Upside9);
            this.groupBox50.Controls.Add(this.sldrRSSI_Comp_Upside9);
            this.groupBox50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox50.Location = new System.Drawing.Point(240, 328);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(224, 72);
            this.groupBox50.TabIndex = 10;
            this.groupBox50.TabStop = false;
            this.groupBox50.Text = "-10 dBm";
            // 
            // txtRSSI_Comp_Upside9
            // 
            this.txtRSSI_Comp_Upside9.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Upside9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Upside9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Upside9.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Upside9.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Upside9.Name = "txtRSSI_Comp_Upside9";
            this.txtRSSI_Comp_Upside9.ReadOnly = true;
            this.txtRSSI_Comp_Upside9.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Upside9.TabIndex = 172;
            this.txtRSSI_Comp_Upside9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Upside9.Enter += new System.EventHandler(this.txtRSSI_Comp_Upside9_Enter);
            // 
            // sldrRSSI_Comp_Upside9
            // 
            this.sldrRSSI_Comp_Upside9.AutoSize = false;
            this.sldrRSSI_Comp_Upside9.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Upside9.LargeChange = 16;
            this.sldrRSSI_Comp_Upside9.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Upside9.Maximum = 65535;
            this.sldrRSSI_Comp_Upside9.Name = "sldrRSSI_Comp_Upside9";
            this.sldrRSSI_Comp_Upside9.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Upside9.TabIndex = 171;
            this.sldrRSSI_Comp_Upside9.TickFrequency = 4096;
            this.sldrRSSI_Comp_Upside9.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Upside9_ValueChanged);
            this.sldrRSSI_Comp_Upside9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Upside9_KeyUp);
            this.sldrRSSI_Comp_Upside9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Upside9_MouseUp);
            // 
            // groupBox51
            // 
            this.groupBox51.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox51.Controls.Add(this.txtRSSI_Comp_Upside8);
            this.groupBox51.Controls.Add(this.sldrRSSI_Comp_Upside8);
            this.groupBox51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox51.Location = new System.Drawing.Point(240, 248);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(224, 72);
            this.groupBox51.TabIndex = 9;
            this.groupBox51.TabStop = false;
            this.groupBox51.Text = "-15 dBm";
            // 
            // txtRSSI_Comp_Upside8
            // 
            this.txtRSSI_Comp_Upside8.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Upside8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Upside8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Upside8.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Upside8.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Upside8.Name = "txtRSSI_Comp_Upside8";
            this.txtRSSI_Comp_Upside8.ReadOnly = true;
            this.txtRSSI_Comp_Upside8.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Upside8.TabIndex = 172;
            this.txtRSSI_Comp_Upside8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Upside8.Enter += new System.EventHandler(this.txtRSSI_Comp_Upside8_Enter);
            // 
            // sldrRSSI_Comp_Upside8
            // 
            this.sldrRSSI_Comp_Upside8.AutoSize = false;
            this.sldrRSSI_Comp_Upside8.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Upside8.LargeChange = 16;
            this.sldrRSSI_Comp_Upside8.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Upside8.Maximum = 65535;
            this.sldrRSSI_Comp_Upside8.Name = "sldrRSSI_Comp_Upside8";
            this.sldrRSSI_Comp_Upside8.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Upside8.TabIndex = 171;
            this.sldrRSSI_Comp_Upside8.TickFrequency = 4096;
            this.sldrRSSI_Comp_Upside8.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Upside8_ValueChanged);
            this.sldrRSSI_Comp_Upside8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Upside8_KeyUp);
            this.sldrRSSI_Comp_Upside8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Upside8_MouseUp);
            // 
            // groupBox52
            // 
            this.groupBox52.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox52.Controls.Add(this.txtRSSI_Comp_Upside7);
            this.groupBox52.Controls.Add(this.sldrRSSI_Comp_Upside7);
            this.groupBox52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox52.Location = new System.Drawing.Point(240, 168);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(224, 72);
            this.groupBox52.TabIndex = 8;
            this.groupBox52.TabStop = false;
            this.groupBox52.Text = "-20 dBm";
            // 
            // txtRSSI_Comp_Upside7
            // 
            this.txtRSSI_Comp_Upside7.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Upside7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Upside7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Upside7.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Upside7.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Upside7.Name = "txtRSSI_Comp_Upside7";
            this.txtRSSI_Comp_Upside7.ReadOnly = true;
            this.txtRSSI_Comp_Upside7.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Upside7.TabIndex = 172;
            this.txtRSSI_Comp_Upside7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Upside7.Enter += new System.EventHandler(this.txtRSSI_Comp_Upside7_Enter);
            // 
            // sldrRSSI_Comp_Upside7
            // 
            this.sldrRSSI_Comp_Upside7.AutoSize = false;
            this.sldrRSSI_Comp_Upside7.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Upside7.LargeChange = 16;
            this.sldrRSSI_Comp_Upside7.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Upside7.Maximum = 65535;
            this.sldrRSSI_Comp_Upside7.Name = "sldrRSSI_Comp_Upside7";
            this.sldrRSSI_Comp_Upside7.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Upside7.TabIndex = 171;
            this.sldrRSSI_Comp_Upside7.TickFrequency = 4096;
            this.sldrRSSI_Comp_Upside7.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Upside7_ValueChanged);
            this.sldrRSSI_Comp_Upside7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Upside7_KeyUp);
            this.sldrRSSI_Comp_Upside7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Upside7_MouseUp);
            // 
            // groupBox53
            // 
            this.groupBox53.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox53.Controls.Add(this.txtRSSI_Comp_Upside6);
            this.groupBox53.Controls.Add(this.sldrRSSI_Comp_Upside6);
            this.groupBox53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox53.Location = new System.Drawing.Point(240, 88);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(224, 72);
            this.groupBox53.TabIndex = 7;
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "-25 dBm";
            // 
            // txtRSSI_Comp_Upside6
            // 
            this.txtRSSI_Comp_Upside6.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Upside6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Upside6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Upside6.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Upside6.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Upside6.Name = "txtRSSI_Comp_Upside6";
            this.txtRSSI_Comp_Upside6.ReadOnly = true;
            this.txtRSSI_Comp_Upside6.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Upside6.TabIndex = 172;
            this.txtRSSI_Comp_Upside6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Upside6.Enter += new System.EventHandler(this.txtRSSI_Comp_Upside6_Enter);
            // 
            // sldrRSSI_Comp_Upside6
            // 
            this.sldrRSSI_Comp_Upside6.AutoSize = false;
            this.sldrRSSI_Comp_Upside6.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Upside6.LargeChange = 16;
            this.sldrRSSI_Comp_Upside6.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Upside6.Maximum = 65535;
            this.sldrRSSI_Comp_Upside6.Name = "sldrRSSI_Comp_Upside6";
            this.sldrRSSI_Comp_Upside6.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Upside6.TabIndex = 171;
            this.sldrRSSI_Comp_Upside6.TickFrequency = 4096;
            this.sldrRSSI_Comp_Upside6.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Upside6_ValueChanged);
            this.sldrRSSI_Comp_Upside6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Upside6_KeyUp);
            this.sldrRSSI_Comp_Upside6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Upside6_MouseUp);
            // 
            // groupBox54
            // 
            this.groupBox54.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox54.Controls.Add(this.txtRSSI_Comp_Upside5);
            this.groupBox54.Controls.Add(this.sldrRSSI_Comp_Upside5);
            this.groupBox54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox54.Location = new System.Drawing.Point(240, 8);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(224, 72);
            this.groupBox54.TabIndex = 6;
            this.groupBox54.TabStop = false;
            this.groupBox54.Text = "-30 dBm";
            // 
            // txtRSSI_Comp_Upside5
            // 
            this.txtRSSI_Comp_Upside5.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Upside5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Upside5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Upside5.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Upside5.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Upside5.Name = "txtRSSI_Comp_Upside5";
            this.txtRSSI_Comp_Upside5.ReadOnly = true;
            this.txtRSSI_Comp_Upside5.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Upside5.TabIndex = 172;
            this.txtRSSI_Comp_Upside5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Upside5.Enter += new System.EventHandler(this.txtRSSI_Comp_Upside5_Enter);
            // 
            // sldrRSSI_Comp_Upside5
            // 
            this.sldrRSSI_Comp_Upside5.AutoSize = false;
            this.sldrRSSI_Comp_Upside5.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Upside5.LargeChange = 16;
            this.sldrRSSI_Comp_Upside5.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Upside5.Maximum = 65535;
            this.sldrRSSI_Comp_Upside5.Name = "sldrRSSI_Comp_Upside5";
            this.sldrRSSI_Comp_Upside5.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Upside5.TabIndex = 171;
            this.sldrRSSI_Comp_Upside5.TickFrequency = 4096;
            this.sldrRSSI_Comp_Upside5.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Upside5_ValueChanged);
            this.sldrRSSI_Comp_Upside5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Upside5_KeyUp);
            this.sldrRSSI_Comp_Upside5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Upside5_MouseUp);
            // 
            // groupBox55
            // 
            this.groupBox55.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox55.Controls.Add(this.txtRSSI_Comp_Upside4);
            this.groupBox55.Controls.Add(this.sldrRSSI_Comp_Upside4);
            this.groupBox55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox55.Location = new System.Drawing.Point(8, 328);
            this.groupBox55.Name = "groupBox55";
            this.groupBox55.Size = new System.Drawing.Size(224, 72);
            this.groupBox55.TabIndex = 5;
            this.groupBox55.TabStop = false;
            this.groupBox55.Text = "-35 dBm";
            // 
            // txtRSSI_Comp_Upside4
            // 
            this.txtRSSI_Comp_Upside4.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Upside4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Upside4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Upside4.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Upside4.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Upside4.Name = "txtRSSI_Comp_Upside4";
            this.txtRSSI_Comp_Upside4.ReadOnly = true;
            this.txtRSSI_Comp_Upside4.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Upside4.TabIndex = 172;
            this.txtRSSI_Comp_Upside4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Upside4.Enter += new System.EventHandler(this.txtRSSI_Comp_Upside4_Enter);
            // 
            // sldrRSSI_Comp_Upside4
            // 
            this.sldrRSSI_Comp_Upside4.AutoSize = false;
            this.sldrRSSI_Comp_Upside4.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Upside4.LargeChange = 16;
            this.sldrRSSI_Comp_Upside4.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Upside4.Maximum = 65535;
            this.sldrRSSI_Comp_Upside4.Name = "sldrRSSI_Comp_Upside4";
            this.sldrRSSI_Comp_Upside4.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Upside4.TabIndex = 171;
            this.sldrRSSI_Comp_Upside4.TickFrequency = 4096;
            this.sldrRSSI_Comp_Upside4.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Upside4_ValueChanged);
            this.sldrRSSI_Comp_Upside4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Upside4_KeyUp);
            this.sldrRSSI_Comp_Upside4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Upside4_MouseUp);
            // 
            // groupBox56
            // 
            this.groupBox56.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox56.Controls.Add(this.txtRSSI_Comp_Upside2);
            this.groupBox56.Controls.Add(this.sldrRSSI_Comp_Upside2);
            this.groupBox56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox56.Location = new System.Drawing.Point(8, 168);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(224, 72);
            this.groupBox56.TabIndex = 4;
            this.groupBox56.TabStop = false;
            this.groupBox56.Text = "-45 dBm";
            // 
            // txtRSSI_Comp_Upside2
            // 
            this.txtRSSI_Comp_Upside2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Upside2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Upside2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Upside2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Upside2.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Upside2.Name = "txtRSSI_Comp_Upside2";
            this.txtRSSI_Comp_Upside2.ReadOnly = true;
            this.txtRSSI_Comp_Upside2.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Upside2.TabIndex = 172;
            this.txtRSSI_Comp_Upside2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Upside2.Enter += new System.EventHandler(this.txtRSSI_Comp_Upside2_Enter);
            // 
            // sldrRSSI_Comp_Upside2
            // 
            this.sldrRSSI_Comp_Upside2.AutoSize = false;
            this.sldrRSSI_Comp_Upside2.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Upside2.LargeChange = 16;
            this.sldrRSSI_Comp_Upside2.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Upside2.Maximum = 65535;
            this.sldrRSSI_Comp_Upside2.Name = "sldrRSSI_Comp_Upside2";
            this.sldrRSSI_Comp_Upside2.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Upside2.TabIndex = 171;
            this.sldrRSSI_Comp_Upside2.TickFrequency = 4096;
            this.sldrRSSI_Comp_Upside2.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Upside2_ValueChanged);
            this.sldrRSSI_Comp_Upside2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Upside2_KeyUp);
            this.sldrRSSI_Comp_Upside2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Upside2_MouseUp);
            // 
            // groupBox57
            // 
            this.groupBox57.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox57.Controls.Add(this.txtRSSI_Comp_Upside3);
            this.groupBox57.Controls.Add(this.sldrRSSI_Comp_Upside3);
            this.groupBox57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox57.Location = new System.Drawing.Point(8, 248);
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.Size = new System.Drawing.Size(224, 72);
            this.groupBox57.TabIndex = 3;
            this.groupBox57.TabStop = false;
            this.groupBox57.Text = "-40 dBm";
            // 
            // txtRSSI_Comp_Upside3
            // 
            this.txtRSSI_Comp_Upside3.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Upside3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Upside3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Upside3.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Upside3.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Upside3.Name = "txtRSSI_Comp_Upside3";
            this.txtRSSI_Comp_Upside3.ReadOnly = true;
            this.txtRSSI_Comp_Upside3.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Upside3.TabIndex = 172;
            this.txtRSSI_Comp_Upside3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Upside3.Enter += new System.EventHandler(this.txtRSSI_Comp_Upside3_Enter);
            // 
            // sldrRSSI_Comp_Upside3
            // 
            this.sldrRSSI_Comp_Upside3.AutoSize = false;
            this.sldrRSSI_Comp_Upside3.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Upside3.LargeChange = 16;
            this.sldrRSSI_Comp_Upside3.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Upside3.Maximum = 65535;
            this.sldrRSSI_Comp_Upside3.Name = "sldrRSSI_Comp_Upside3";
            this.sldrRSSI_Comp_Upside3.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Upside3.TabIndex = 171;
            this.sldrRSSI_Comp_Upside3.TickFrequency = 4096;
            this.sldrRSSI_Comp_Upside3.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Upside3_ValueChanged);
            this.sldrRSSI_Comp_Upside3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Upside3_KeyUp);
            this.sldrRSSI_Comp_Upside3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Upside3_MouseUp);
            // 
            // groupBox58
            // 
            this.groupBox58.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox58.Controls.Add(this.txtRSSI_Comp_Upside1);
            this.groupBox58.Controls.Add(this.sldrRSSI_Comp_Upside1);
            this.groupBox58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox58.Location = new System.Drawing.Point(8, 88);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Size = new System.Drawing.Size(224, 72);
            this.groupBox58.TabIndex = 2;
            this.groupBox58.TabStop = false;
            this.groupBox58.Text = "-50 dBm";
            // 
            // txtRSSI_Comp_Upside1
            // 
            this.txtRSSI_Comp_Upside1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Upside1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Upside1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Upside1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Upside1.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Upside1.Name = "txtRSSI_Comp_Upside1";
            this.txtRSSI_Comp_Upside1.ReadOnly = true;
            this.txtRSSI_Comp_Upside1.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Upside1.TabIndex = 172;
            this.txtRSSI_Comp_Upside1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRSSI_Comp_Upside1.Enter += new System.EventHandler(this.txtRSSI_Comp_Upside1_Enter);
            // 
            // sldrRSSI_Comp_Upside1
            // 
            this.sldrRSSI_Comp_Upside1.AutoSize = false;
            this.sldrRSSI_Comp_Upside1.BackColor = System.Drawing.Color.Peru;
            this.sldrRSSI_Comp_Upside1.LargeChange = 16;
            this.sldrRSSI_Comp_Upside1.Location = new System.Drawing.Point(8, 48);
            this.sldrRSSI_Comp_Upside1.Maximum = 65535;
            this.sldrRSSI_Comp_Upside1.Name = "sldrRSSI_Comp_Upside1";
            this.sldrRSSI_Comp_Upside1.Size = new System.Drawing.Size(208, 16);
            this.sldrRSSI_Comp_Upside1.TabIndex = 171;
            this.sldrRSSI_Comp_Upside1.TickFrequency = 4096;
            this.sldrRSSI_Comp_Upside1.ValueChanged += new System.EventHandler(this.sldrRSSI_Comp_Upside1_ValueChanged);
            this.sldrRSSI_Comp_Upside1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrRSSI_Comp_Upside1_KeyUp);
            this.sldrRSSI_Comp_Upside1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrRSSI_Comp_Upside1_MouseUp);
            // 
            // groupBox59
            // 
            this.groupBox59.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox59.Controls.Add(this.txtRSSI_Comp_Upside0);
            this.groupBox59.Controls.Add(this.sldrRSSI_Comp_Upside0);
            this.groupBox59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox59.Location = new System.Drawing.Point(8, 8);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new System.Drawing.Size(224, 72);
            this.groupBox59.TabIndex = 1;
            this.groupBox59.TabStop = false;
            this.groupBox59.Text = "-55 dBm";
            // 
            // txtRSSI_Comp_Upside0
            // 
            this.txtRSSI_Comp_Upside0.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtRSSI_Comp_Upside0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSI_Comp_Upside0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRSSI_Comp_Upside0.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRSSI_Comp_Upside0.Location = new System.Drawing.Point(84, 16);
            this.txtRSSI_Comp_Upside0.Name = "txtRSSI_Comp_Upside0";
            this.txtRSSI_Comp_Upside0.ReadOnly = true;
            this.txtRSSI_Comp_Upside0.Size = new System.Drawing.Size(56, 26);
            this.txtRSSI_Comp_Upside0.TabIndex = 172;
            this.txtRSSI_Comp_Upside0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        }
    }
}
