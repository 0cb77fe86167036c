/*
 * Lays out two panels of ten dBm-labelled sliders (0 to 65535), each with a read-only readout.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RC600A;
using Microsoft.Win32;

namespace RC600A
{
	public partial class Calibration : System.Windows.Forms.Form
	{
    #region Form Initialization.
    /// <summary>
    /// Only sets properties, so every referenced control must already be constructed.
    /// </summary>
    private void InitializeComponentPart4()
    {
            //
            // lblAtten_Comp_Downside
            //
            this.lblAtten_Comp_Downside.Size = new System.Drawing.Size(88, 24);
            this.lblAtten_Comp_Downside.TabIndex = 15;
            this.lblAtten_Comp_Downside.Text = "Downside";
            this.lblAtten_Comp_Downside.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblAtten_Comp_Upside
            //
            this.lblAtten_Comp_Upside.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAtten_Comp_Upside.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAtten_Comp_Upside.Location = new System.Drawing.Point(208, 56);
            this.lblAtten_Comp_Upside.Name = "lblAtten_Comp_Upside";
            this.lblAtten_Comp_Upside.Size = new System.Drawing.Size(64, 24);
            this.lblAtten_Comp_Upside.TabIndex = 14;
            this.lblAtten_Comp_Upside.Text = "Upside";
            this.lblAtten_Comp_Upside.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnAtten_Comp_DnToUp
            //
            this.btnAtten_Comp_DnToUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAtten_Comp_DnToUp.Location = new System.Drawing.Point(648, 504);
            this.btnAtten_Comp_DnToUp.Name = "btnAtten_Comp_DnToUp";
            this.btnAtten_Comp_DnToUp.Size = new System.Drawing.Size(176, 48);
            this.btnAtten_Comp_DnToUp.TabIndex = 12;
            this.btnAtten_Comp_DnToUp.Text = "Copy Downside to Upside <---------";
            this.btnAtten_Comp_DnToUp.Click += new System.EventHandler(this.btnAtten_Comp_DnToUp_Click);
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox20);
            this.panel1.Controls.Add(this.groupBox21);
            this.panel1.Controls.Add(this.groupBox22);
            this.panel1.Controls.Add(this.groupBox23);
            this.panel1.Controls.Add(this.groupBox24);
            this.panel1.Controls.Add(this.groupBox25);
            this.panel1.Controls.Add(this.groupBox26);
            this.panel1.Controls.Add(this.groupBox27);
            this.panel1.Controls.Add(this.groupBox28);
            this.panel1.Controls.Add(this.groupBox29);
            this.panel1.Location = new System.Drawing.Point(496, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 408);
            this.panel1.TabIndex = 11;
            //
            // groupBox20
            //
            this.groupBox20.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox20.Controls.Add(this.txtAtten_Comp_Downside0);
            this.groupBox20.Controls.Add(this.sldrAtten_Comp_Downside0);
            this.groupBox20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox20.Location = new System.Drawing.Point(8, 8);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(224, 72);
            this.groupBox20.TabIndex = 10;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "-70 dBm";
            //
            // txtAtten_Comp_Downside0
            //
            this.txtAtten_Comp_Downside0.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Downside0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Downside0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Downside0.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Downside0.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Downside0.Name = "txtAtten_Comp_Downside0";
            this.txtAtten_Comp_Downside0.ReadOnly = true;
            this.txtAtten_Comp_Downside0.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Downside0.TabIndex = 172;
            this.txtAtten_Comp_Downside0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Downside0.Enter += new System.EventHandler(this.txtAtten_Comp_Downside0_Enter);
            //
            // sldrAtten_Comp_Downside0
            //
            this.sldrAtten_Comp_Downside0.AutoSize = false;
            this.sldrAtten_Comp_Downside0.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Downside0.LargeChange = 256;
            this.sldrAtten_Comp_Downside0.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Downside0.Maximum = 65535;
            this.sldrAtten_Comp_Downside0.Name = "sldrAtten_Comp_Downside0";
            this.sldrAtten_Comp_Downside0.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Downside0.SmallChange = 16;
            this.sldrAtten_Comp_Downside0.TabIndex = 171;
            this.sldrAtten_Comp_Downside0.TickFrequency = 4096;
            this.sldrAtten_Comp_Downside0.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Downside0_ValueChanged);
            this.sldrAtten_Comp_Downside0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Downside0_KeyUp);
            this.sldrAtten_Comp_Downside0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Downside0_MouseUp);
            //
            // groupBox21
            //
            this.groupBox21.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox21.Controls.Add(this.txtAtten_Comp_Downside1);
            this.groupBox21.Controls.Add(this.sldrAtten_Comp_Downside1);
            this.groupBox21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox21.Location = new System.Drawing.Point(8, 88);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(224, 72);
            this.groupBox21.TabIndex = 9;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "-65 dBm";
            //
            // txtAtten_Comp_Downside1
            //
            this.txtAtten_Comp_Downside1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Downside1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Downside1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Downside1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Downside1.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Downside1.Name = "txtAtten_Comp_Downside1";
            this.txtAtten_Comp_Downside1.ReadOnly = true;
            this.txtAtten_Comp_Downside1.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Downside1.TabIndex = 172;
            this.txtAtten_Comp_Downside1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Downside1.Enter += new System.EventHandler(this.txtAtten_Comp_Downside1_Enter);
            //
            // sldrAtten_Comp_Downside1
            //
            this.sldrAtten_Comp_Downside1.AutoSize = false;
            this.sldrAtten_Comp_Downside1.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Downside1.LargeChange = 256;
            this.sldrAtten_Comp_Downside1.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Downside1.Maximum = 65535;
            this.sldrAtten_Comp_Downside1.Name = "sldrAtten_Comp_Downside1";
            this.sldrAtten_Comp_Downside1.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Downside1.SmallChange = 16;
            this.sldrAtten_Comp_Downside1.TabIndex = 171;
            this.sldrAtten_Comp_Downside1.TickFrequency = 4096;
            this.sldrAtten_Comp_Downside1.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Downside1_ValueChanged);
            this.sldrAtten_Comp_Downside1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Downside1_KeyUp);
            this.sldrAtten_Comp_Downside1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Downside1_MouseUp);
            //
            // groupBox22
            //
            this.groupBox22.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox22.Controls.Add(this.txtAtten_Comp_Downside2);
            this.groupBox22.Controls.Add(this.sldrAtten_Comp_Downside2);
            this.groupBox22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox22.Location = new System.Drawing.Point(8, 168);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(224, 72);
            this.groupBox22.TabIndex = 8;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "-60 dBm";
            //
            // txtAtten_Comp_Downside2
            //
            this.txtAtten_Comp_Downside2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Downside2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Downside2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Downside2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Downside2.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Downside2.Name = "txtAtten_Comp_Downside2";
            this.txtAtten_Comp_Downside2.ReadOnly = true;
            this.txtAtten_Comp_Downside2.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Downside2.TabIndex = 172;
            this.txtAtten_Comp_Downside2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Downside2.Enter += new System.EventHandler(this.txtAtten_Comp_Downside2_Enter);
            //
            // sldrAtten_Comp_Downside2
            //
            this.sldrAtten_Comp_Downside2.AutoSize = false;
            this.sldrAtten_Comp_Downside2.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Downside2.LargeChange = 256;
            this.sldrAtten_Comp_Downside2.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Downside2.Maximum = 65535;
            this.sldrAtten_Comp_Downside2.Name = "sldrAtten_Comp_Downside2";
            this.sldrAtten_Comp_Downside2.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Downside2.SmallChange = 16;
            this.sldrAtten_Comp_Downside2.TabIndex = 171;
            this.sldrAtten_Comp_Downside2.TickFrequency = 4096;
            this.sldrAtten_Comp_Downside2.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Downside2_ValueChanged);
            this.sldrAtten_Comp_Downside2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Downside2_KeyUp);
            this.sldrAtten_Comp_Downside2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Downside2_MouseUp);
            //
            // groupBox23
            //
            this.groupBox23.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox23.Controls.Add(this.txtAtten_Comp_Downside3);
            this.groupBox23.Controls.Add(this.sldrAtten_Comp_Downside3);
            this.groupBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox23.Location = new System.Drawing.Point(8, 248);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(224, 72);
            this.groupBox23.TabIndex = 7;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "-55 dBm";
            //
            // txtAtten_Comp_Downside3
            //
            this.txtAtten_Comp_Downside3.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Downside3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Downside3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Downside3.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Downside3.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Downside3.Name = "txtAtten_Comp_Downside3";
            this.txtAtten_Comp_Downside3.ReadOnly = true;
            this.txtAtten_Comp_Downside3.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Downside3.TabIndex = 172;
            this.txtAtten_Comp_Downside3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Downside3.Enter += new System.EventHandler(this.txtAtten_Comp_Downside3_Enter);
            //
            // sldrAtten_Comp_Downside3
            //
            this.sldrAtten_Comp_Downside3.AutoSize = false;
            this.sldrAtten_Comp_Downside3.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Downside3.LargeChange = 256;
            this.sldrAtten_Comp_Downside3.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Downside3.Maximum = 65535;
            this.sldrAtten_Comp_Downside3.Name = "sldrAtten_Comp_Downside3";
            this.sldrAtten_Comp_Downside3.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Downside3.SmallChange = 16;
            this.sldrAtten_Comp_Downside3.TabIndex = 171;
            this.sldrAtten_Comp_Downside3.TickFrequency = 4096;
            this.sldrAtten_Comp_Downside3.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Downside3_ValueChanged);
            this.sldrAtten_Comp_Downside3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Downside3_KeyUp);
            this.sldrAtten_Comp_Downside3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Downside3_MouseUp);
            //
            // groupBox24
            //
            this.groupBox24.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox24.Controls.Add(this.txtAtten_Comp_Downside4);
            this.groupBox24.Controls.Add(this.sldrAtten_Comp_Downside4);
            this.groupBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox24.Location = new System.Drawing.Point(8, 328);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(224, 72);
            this.groupBox24.TabIndex = 6;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "-50 dBm";
            //
            // txtAtten_Comp_Downside4
            //
            this.txtAtten_Comp_Downside4.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Downside4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Downside4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Downside4.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Downside4.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Downside4.Name = "txtAtten_Comp_Downside4";
            this.txtAtten_Comp_Downside4.ReadOnly = true;
            this.txtAtten_Comp_Downside4.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Downside4.TabIndex = 172;
            this.txtAtten_Comp_Downside4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Downside4.Enter += new System.EventHandler(this.txtAtten_Comp_Downside4_Enter);
            //
            // sldrAtten_Comp_Downside4
            //
            this.sldrAtten_Comp_Downside4.AutoSize = false;
            this.sldrAtten_Comp_Downside4.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Downside4.LargeChange = 256;
            this.sldrAtten_Comp_Downside4.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Downside4.Maximum = 65535;
            this.sldrAtten_Comp_Downside4.Name = "sldrAtten_Comp_Downside4";
            this.sldrAtten_Comp_Downside4.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Downside4.SmallChange = 16;
            this.sldrAtten_Comp_Downside4.TabIndex = 171;
            this.sldrAtten_Comp_Downside4.TickFrequency = 4096;
            this.sldrAtten_Comp_Downside4.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Downside4_ValueChanged);
            this.sldrAtten_Comp_Downside4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Downside4_KeyUp);
            this.sldrAtten_Comp_Downside4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Downside4_MouseUp);
            //
            // groupBox25
            //
            this.groupBox25.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox25.Controls.Add(this.txtAtten_Comp_Downside5);
            this.groupBox25.Controls.Add(this.sldrAtten_Comp_Downside5);
            this.groupBox25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox25.Location = new System.Drawing.Point(240, 8);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(224, 72);
            this.groupBox25.TabIndex = 5;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "-45 dBm";
            //
            // txtAtten_Comp_Downside5
            //
            this.txtAtten_Comp_Downside5.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Downside5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Downside5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Downside5.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Downside5.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Downside5.Name = "txtAtten_Comp_Downside5";
            this.txtAtten_Comp_Downside5.ReadOnly = true;
            this.txtAtten_Comp_Downside5.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Downside5.TabIndex = 172;
            this.txtAtten_Comp_Downside5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Downside5.Enter += new System.EventHandler(this.txtAtten_Comp_Downside5_Enter);
            //
            // sldrAtten_Comp_Downside5
            //
            this.sldrAtten_Comp_Downside5.AutoSize = false;
            this.sldrAtten_Comp_Downside5.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Downside5.LargeChange = 256;
            this.sldrAtten_Comp_Downside5.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Downside5.Maximum = 65535;
            this.sldrAtten_Comp_Downside5.Name = "sldrAtten_Comp_Downside5";
            this.sldrAtten_Comp_Downside5.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Downside5.SmallChange = 16;
            this.sldrAtten_Comp_Downside5.TabIndex = 171;
            this.sldrAtten_Comp_Downside5.TickFrequency = 4096;
            this.sldrAtten_Comp_Downside5.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Downside5_ValueChanged);
            this.sldrAtten_Comp_Downside5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Downside5_KeyUp);
            this.sldrAtten_Comp_Downside5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Downside5_MouseUp);
            //
            // groupBox26
            //
            this.groupBox26.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox26.Controls.Add(this.txtAtten_Comp_Downside6);
            this.groupBox26.Controls.Add(this.sldrAtten_Comp_Downside6);
            this.groupBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox26.Location = new System.Drawing.Point(240, 88);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(224, 72);
            this.groupBox26.TabIndex = 4;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "-40 dBm";
            //
            // txtAtten_Comp_Downside6
            //
            this.txtAtten_Comp_Downside6.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Downside6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Downside6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Downside6.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Downside6.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Downside6.Name = "txtAtten_Comp_Downside6";
            this.txtAtten_Comp_Downside6.ReadOnly = true;
            this.txtAtten_Comp_Downside6.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Downside6.TabIndex = 172;
            this.txtAtten_Comp_Downside6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Downside6.Enter += new System.EventHandler(this.txtAtten_Comp_Downside6_Enter);
            //
            // sldrAtten_Comp_Downside6
            //
            this.sldrAtten_Comp_Downside6.AutoSize = false;
            this.sldrAtten_Comp_Downside6.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Downside6.LargeChange = 256;
            this.sldrAtten_Comp_Downside6.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Downside6.Maximum = 65535;
            this.sldrAtten_Comp_Downside6.Name = "sldrAtten_Comp_Downside6";
            this.sldrAtten_Comp_Downside6.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Downside6.SmallChange = 16;
            this.sldrAtten_Comp_Downside6.TabIndex = 171;
            this.sldrAtten_Comp_Downside6.TickFrequency = 4096;
            this.sldrAtten_Comp_Downside6.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Downside6_ValueChanged);
            this.sldrAtten_Comp_Downside6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Downside6_KeyUp);
            this.sldrAtten_Comp_Downside6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Downside6_MouseUp);
            //
            // groupBox27
            //
            this.groupBox27.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox27.Controls.Add(this.txtAtten_Comp_Downside7);
            this.groupBox27.Controls.Add(this.sldrAtten_Comp_Downside7);
            this.groupBox27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox27.Location = new System.Drawing.Point(240, 168);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(224, 72);
            this.groupBox27.TabIndex = 3;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "-35 dBm";
            //
            // txtAtten_Comp_Downside7
            //
            this.txtAtten_Comp_Downside7.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Downside7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Downside7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Downside7.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Downside7.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Downside7.Name = "txtAtten_Comp_Downside7";
            this.txtAtten_Comp_Downside7.ReadOnly = true;
            this.txtAtten_Comp_Downside7.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Downside7.TabIndex = 172;
            this.txtAtten_Comp_Downside7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Downside7.Enter += new System.EventHandler(this.txtAtten_Comp_Downside7_Enter);
            //
            // sldrAtten_Comp_Downside7
            //
            this.sldrAtten_Comp_Downside7.AutoSize = false;
            this.sldrAtten_Comp_Downside7.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Downside7.LargeChange = 256;
            this.sldrAtten_Comp_Downside7.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Downside7.Maximum = 65535;
            this.sldrAtten_Comp_Downside7.Name = "sldrAtten_Comp_Downside7";
            this.sldrAtten_Comp_Downside7.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Downside7.SmallChange = 16;
            this.sldrAtten_Comp_Downside7.TabIndex = 171;
            this.sldrAtten_Comp_Downside7.TickFrequency = 4096;
            this.sldrAtten_Comp_Downside7.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Downside7_ValueChanged);
            this.sldrAtten_Comp_Downside7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Downside7_KeyUp);
            this.sldrAtten_Comp_Downside7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Downside7_MouseUp);
            //
            // groupBox28
            //
            this.groupBox28.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox28.Controls.Add(this.txtAtten_Comp_Downside8);
            this.groupBox28.Controls.Add(this.sldrAtten_Comp_Downside8);
            this.groupBox28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox28.Location = new System.Drawing.Point(240, 248);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(224, 72);
            this.groupBox28.TabIndex = 2;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "-25 dBm";
            //
            // txtAtten_Comp_Downside8
            //
            this.txtAtten_Comp_Downside8.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Downside8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Downside8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Downside8.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Downside8.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Downside8.Name = "txtAtten_Comp_Downside8";
            this.txtAtten_Comp_Downside8.ReadOnly = true;
            this.txtAtten_Comp_Downside8.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Downside8.TabIndex = 172;
            this.txtAtten_Comp_Downside8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Downside8.Enter += new System.EventHandler(this.txtAtten_Comp_Downside8_Enter);
            //
            // sldrAtten_Comp_Downside8
            //
            this.sldrAtten_Comp_Downside8.AutoSize = false;
            this.sldrAtten_Comp_Downside8.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Downside8.LargeChange = 256;
            this.sldrAtten_Comp_Downside8.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Downside8.Maximum = 65535;
            this.sldrAtten_Comp_Downside8.Name = "sldrAtten_Comp_Downside8";
            this.sldrAtten_Comp_Downside8.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Downside8.SmallChange = 16;
            this.sldrAtten_Comp_Downside8.TabIndex = 171;
            this.sldrAtten_Comp_Downside8.TickFrequency = 4096;
            this.sldrAtten_Comp_Downside8.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Downside8_ValueChanged);
            this.sldrAtten_Comp_Downside8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Downside8_KeyUp);
            this.sldrAtten_Comp_Downside8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Downside8_MouseUp);
            //
            // groupBox29
            //
            this.groupBox29.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox29.Controls.Add(this.txtAtten_Comp_Downside9);
            this.groupBox29.Controls.Add(this.sldrAtten_Comp_Downside9);
            this.groupBox29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox29.Location = new System.Drawing.Point(240, 328);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(224, 72);
            this.groupBox29.TabIndex = 1;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "-20 dBm";
            //
            // txtAtten_Comp_Downside9
            //
            this.txtAtten_Comp_Downside9.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Downside9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Downside9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Downside9.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Downside9.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Downside9.Name = "txtAtten_Comp_Downside9";
            this.txtAtten_Comp_Downside9.ReadOnly = true;
            this.txtAtten_Comp_Downside9.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Downside9.TabIndex = 172;
            this.txtAtten_Comp_Downside9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Downside9.Enter += new System.EventHandler(this.txtAtten_Comp_Downside9_Enter);
            //
            // sldrAtten_Comp_Downside9
            //
            this.sldrAtten_Comp_Downside9.AutoSize = false;
            this.sldrAtten_Comp_Downside9.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Downside9.LargeChange = 256;
            this.sldrAtten_Comp_Downside9.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Downside9.Maximum = 65535;
            this.sldrAtten_Comp_Downside9.Name = "sldrAtten_Comp_Downside9";
            this.sldrAtten_Comp_Downside9.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Downside9.SmallChange = 16;
            this.sldrAtten_Comp_Downside9.TabIndex = 171;
            this.sldrAtten_Comp_Downside9.TickFrequency = 4096;
            this.sldrAtten_Comp_Downside9.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Downside9_ValueChanged);
            this.sldrAtten_Comp_Downside9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Downside9_KeyUp);
            this.sldrAtten_Comp_Downside9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Downside9_MouseUp);
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox30);
            this.panel2.Controls.Add(this.groupBox31);
            this.panel2.Controls.Add(this.groupBox32);
            this.panel2.Controls.Add(this.groupBox33);
            this.panel2.Controls.Add(this.groupBox34);
            this.panel2.Controls.Add(this.groupBox35);
            this.panel2.Controls.Add(this.groupBox36);
            this.panel2.Controls.Add(this.groupBox37);
            this.panel2.Controls.Add(this.groupBox38);
            this.panel2.Controls.Add(this.groupBox39);
            this.panel2.Location = new System.Drawing.Point(8, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(472, 408);
            this.panel2.TabIndex = 10;
            //
            // groupBox30
            //
            this.groupBox30.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox30.Controls.Add(this.txtAtten_Comp_Upside9);
            this.groupBox30.Controls.Add(this.sldrAtten_Comp_Upside9);
            this.groupBox30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox30.Location = new System.Drawing.Point(240, 328);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(224, 72);
            this.groupBox30.TabIndex = 10;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "-10 dBm";
            //
            // txtAtten_Comp_Upside9
            //
            this.txtAtten_Comp_Upside9.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Upside9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Upside9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Upside9.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Upside9.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Upside9.Name = "txtAtten_Comp_Upside9";
            this.txtAtten_Comp_Upside9.ReadOnly = true;
            this.txtAtten_Comp_Upside9.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Upside9.TabIndex = 172;
            this.txtAtten_Comp_Upside9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Upside9.Enter += new System.EventHandler(this.txtAtten_Comp_Upside9_Enter);
            //
            // sldrAtten_Comp_Upside9
            //
            this.sldrAtten_Comp_Upside9.AutoSize = false;
            this.sldrAtten_Comp_Upside9.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Upside9.LargeChange = 256;
            this.sldrAtten_Comp_Upside9.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Upside9.Maximum = 65535;
            this.sldrAtten_Comp_Upside9.Name = "sldrAtten_Comp_Upside9";
            this.sldrAtten_Comp_Upside9.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Upside9.SmallChange = 16;
            this.sldrAtten_Comp_Upside9.TabIndex = 171;
            this.sldrAtten_Comp_Upside9.TickFrequency = 4096;
            this.sldrAtten_Comp_Upside9.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Upside9_ValueChanged);
            this.sldrAtten_Comp_Upside9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Upside9_KeyUp);
            this.sldrAtten_Comp_Upside9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Upside9_MouseUp);
            //
            // groupBox31
            //
            this.groupBox31.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox31.Controls.Add(this.txtAtten_Comp_Upside8);
            this.groupBox31.Controls.Add(this.sldrAtten_Comp_Upside8);
            this.groupBox31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox31.Location = new System.Drawing.Point(240, 248);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(224, 72);
            this.groupBox31.TabIndex = 9;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "-15 dBm";
            //
            // txtAtten_Comp_Upside8
            //
            this.txtAtten_Comp_Upside8.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Upside8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Upside8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Upside8.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Upside8.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Upside8.Name = "txtAtten_Comp_Upside8";
            this.txtAtten_Comp_Upside8.ReadOnly = true;
            this.txtAtten_Comp_Upside8.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Upside8.TabIndex = 172;
            this.txtAtten_Comp_Upside8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Upside8.Enter += new System.EventHandler(this.txtAtten_Comp_Upside8_Enter);
            //
            // sldrAtten_Comp_Upside8
            //
            this.sldrAtten_Comp_Upside8.AutoSize = false;
            this.sldrAtten_Comp_Upside8.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Upside8.LargeChange = 256;
            this.sldrAtten_Comp_Upside8.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Upside8.Maximum = 65535;
            this.sldrAtten_Comp_Upside8.Name = "sldrAtten_Comp_Upside8";
            this.sldrAtten_Comp_Upside8.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Upside8.SmallChange = 16;
            this.sldrAtten_Comp_Upside8.TabIndex = 171;
            this.sldrAtten_Comp_Upside8.TickFrequency = 4096;
            this.sldrAtten_Comp_Upside8.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Upside8_ValueChanged);
            this.sldrAtten_Comp_Upside8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Upside8_KeyUp);
            this.sldrAtten_Comp_Upside8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Upside8_MouseUp);
            //
            // groupBox32
            //
            this.groupBox32.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox32.Controls.Add(this.txtAtten_Comp_Upside7);
            this.groupBox32.Controls.Add(this.sldrAtten_Comp_Upside7);
            this.groupBox32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox32.Location = new System.Drawing.Point(240, 168);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(224, 72);
            this.groupBox32.TabIndex = 8;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "-20 dBm";
            //
            // txtAtten_Comp_Upside7
            //
            this.txtAtten_Comp_Upside7.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Upside7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Upside7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Upside7.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Upside7.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Upside7.Name = "txtAtten_Comp_Upside7";
            this.txtAtten_Comp_Upside7.ReadOnly = true;
            this.txtAtten_Comp_Upside7.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Upside7.TabIndex = 172;
            this.txtAtten_Comp_Upside7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Upside7.Enter += new System.EventHandler(this.txtAtten_Comp_Upside7_Enter);
            //
            // sldrAtten_Comp_Upside7
            //
            this.sldrAtten_Comp_Upside7.AutoSize = false;
            this.sldrAtten_Comp_Upside7.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Upside7.LargeChange = 256;
            this.sldrAtten_Comp_Upside7.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Upside7.Maximum = 65535;
            this.sldrAtten_Comp_Upside7.Name = "sldrAtten_Comp_Upside7";
            this.sldrAtten_Comp_Upside7.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Upside7.SmallChange = 16;
            this.sldrAtten_Comp_Upside7.TabIndex = 171;
            this.sldrAtten_Comp_Upside7.TickFrequency = 4096;
            this.sldrAtten_Comp_Upside7.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Upside7_ValueChanged);
            this.sldrAtten_Comp_Upside7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Upside7_KeyUp);
            this.sldrAtten_Comp_Upside7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Upside7_MouseUp);
            //
            // groupBox33
            //
            this.groupBox33.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox33.Controls.Add(this.txtAtten_Comp_Upside6);
            this.groupBox33.Controls.Add(this.sldrAtten_Comp_Upside6);
            this.groupBox33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox33.Location = new System.Drawing.Point(240, 88);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(224, 72);
            this.groupBox33.TabIndex = 7;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "-25 dBm";
            //
            // txtAtten_Comp_Upside6
            //
            this.txtAtten_Comp_Upside6.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Upside6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Upside6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Upside6.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Upside6.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Upside6.Name = "txtAtten_Comp_Upside6";
            this.txtAtten_Comp_Upside6.ReadOnly = true;
            this.txtAtten_Comp_Upside6.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Upside6.TabIndex = 172;
            this.txtAtten_Comp_Upside6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Upside6.Enter += new System.EventHandler(this.txtAtten_Comp_Upside6_Enter);
            //
            // sldrAtten_Comp_Upside6
            //
            this.sldrAtten_Comp_Upside6.AutoSize = false;
            this.sldrAtten_Comp_Upside6.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Upside6.LargeChange = 256;
            this.sldrAtten_Comp_Upside6.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Upside6.Maximum = 65535;
            this.sldrAtten_Comp_Upside6.Name = "sldrAtten_Comp_Upside6";
            this.sldrAtten_Comp_Upside6.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Upside6.SmallChange = 16;
            this.sldrAtten_Comp_Upside6.TabIndex = 171;
            this.sldrAtten_Comp_Upside6.TickFrequency = 4096;
            this.sldrAtten_Comp_Upside6.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Upside6_ValueChanged);
            this.sldrAtten_Comp_Upside6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Upside6_KeyUp);
            this.sldrAtten_Comp_Upside6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Upside6_MouseUp);
            //
            // groupBox34
            //
            this.groupBox34.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox34.Controls.Add(this.txtAtten_Comp_Upside5);
            this.groupBox34.Controls.Add(this.sldrAtten_Comp_Upside5);
            this.groupBox34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox34.Location = new System.Drawing.Point(240, 8);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(224, 72);
            this.groupBox34.TabIndex = 6;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "-30 dBm";
            //
            // txtAtten_Comp_Upside5
            //
            this.txtAtten_Comp_Upside5.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Upside5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Upside5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Upside5.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Upside5.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Upside5.Name = "txtAtten_Comp_Upside5";
            this.txtAtten_Comp_Upside5.ReadOnly = true;
            this.txtAtten_Comp_Upside5.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Upside5.TabIndex = 172;
            this.txtAtten_Comp_Upside5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Upside5.Enter += new System.EventHandler(this.txtAtten_Comp_Upside5_Enter);
            //
            // sldrAtten_Comp_Upside5
            //
            this.sldrAtten_Comp_Upside5.AutoSize = false;
            this.sldrAtten_Comp_Upside5.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Upside5.LargeChange = 256;
            this.sldrAtten_Comp_Upside5.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Upside5.Maximum = 65535;
            this.sldrAtten_Comp_Upside5.Name = "sldrAtten_Comp_Upside5";
            this.sldrAtten_Comp_Upside5.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Upside5.SmallChange = 16;
            this.sldrAtten_Comp_Upside5.TabIndex = 171;
            this.sldrAtten_Comp_Upside5.TickFrequency = 4096;
            this.sldrAtten_Comp_Upside5.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Upside5_ValueChanged);
            this.sldrAtten_Comp_Upside5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Upside5_KeyUp);
            this.sldrAtten_Comp_Upside5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Upside5_MouseUp);
            //
            // groupBox35
            //
            this.groupBox35.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox35.Controls.Add(this.txtAtten_Comp_Upside4);
            this.groupBox35.Controls.Add(this.sldrAtten_Comp_Upside4);
            this.groupBox35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox35.Location = new System.Drawing.Point(8, 328);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(224, 72);
            this.groupBox35.TabIndex = 5;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "-35 dBm";
            //
            // txtAtten_Comp_Upside4
            //
            this.txtAtten_Comp_Upside4.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Upside4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Upside4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Upside4.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Upside4.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Upside4.Name = "txtAtten_Comp_Upside4";
            this.txtAtten_Comp_Upside4.ReadOnly = true;
            this.txtAtten_Comp_Upside4.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Upside4.TabIndex = 172;
            this.txtAtten_Comp_Upside4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Upside4.Enter += new System.EventHandler(this.txtAtten_Comp_Upside4_Enter);
            //
            // sldrAtten_Comp_Upside4
            //
            this.sldrAtten_Comp_Upside4.AutoSize = false;
            this.sldrAtten_Comp_Upside4.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Upside4.LargeChange = 256;
            this.sldrAtten_Comp_Upside4.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Upside4.Maximum = 65535;
            this.sldrAtten_Comp_Upside4.Name = "sldrAtten_Comp_Upside4";
            this.sldrAtten_Comp_Upside4.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Upside4.SmallChange = 16;
            this.sldrAtten_Comp_Upside4.TabIndex = 171;
            this.sldrAtten_Comp_Upside4.TickFrequency = 4096;
            this.sldrAtten_Comp_Upside4.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Upside4_ValueChanged);
            this.sldrAtten_Comp_Upside4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Upside4_KeyUp);
            this.sldrAtten_Comp_Upside4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Upside4_MouseUp);
            //
            // groupBox36
            //
            this.groupBox36.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox36.Controls.Add(this.txtAtten_Comp_Upside2);
            this.groupBox36.Controls.Add(this.sldrAtten_Comp_Upside2);
            this.groupBox36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox36.Location = new System.Drawing.Point(8, 168);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(224, 72);
            this.groupBox36.TabIndex = 4;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "-45 dBm";
            //
            // txtAtten_Comp_Upside2
            //
            this.txtAtten_Comp_Upside2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Upside2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Upside2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Upside2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Upside2.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Upside2.Name = "txtAtten_Comp_Upside2";
            this.txtAtten_Comp_Upside2.ReadOnly = true;
            this.txtAtten_Comp_Upside2.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Upside2.TabIndex = 172;
            this.txtAtten_Comp_Upside2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Upside2.Enter += new System.EventHandler(this.txtAtten_Comp_Upside2_Enter);
            //
            // sldrAtten_Comp_Upside2
            //
            this.sldrAtten_Comp_Upside2.AutoSize = false;
            this.sldrAtten_Comp_Upside2.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Upside2.LargeChange = 256;
            this.sldrAtten_Comp_Upside2.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Upside2.Maximum = 65535;
            this.sldrAtten_Comp_Upside2.Name = "sldrAtten_Comp_Upside2";
            this.sldrAtten_Comp_Upside2.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Upside2.SmallChange = 16;
            this.sldrAtten_Comp_Upside2.TabIndex = 171;
            this.sldrAtten_Comp_Upside2.TickFrequency = 4096;
            this.sldrAtten_Comp_Upside2.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Upside2_ValueChanged);
            this.sldrAtten_Comp_Upside2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Upside2_KeyUp);
            this.sldrAtten_Comp_Upside2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Upside2_MouseUp);
            //
            // groupBox37
            //
            this.groupBox37.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox37.Controls.Add(this.txtAtten_Comp_Upside3);
            this.groupBox37.Controls.Add(this.sldrAtten_Comp_Upside3);
            this.groupBox37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox37.Location = new System.Drawing.Point(8, 248);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(224, 72);
            this.groupBox37.TabIndex = 3;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "-40 dBm";
            //
            // txtAtten_Comp_Upside3
            //
            this.txtAtten_Comp_Upside3.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Upside3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Upside3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Upside3.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Upside3.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Upside3.Name = "txtAtten_Comp_Upside3";
            this.txtAtten_Comp_Upside3.ReadOnly = true;
            this.txtAtten_Comp_Upside3.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Upside3.TabIndex = 172;
            this.txtAtten_Comp_Upside3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Upside3.Enter += new System.EventHandler(this.txtAtten_Comp_Upside3_Enter);
            //
            // sldrAtten_Comp_Upside3
            //
            this.sldrAtten_Comp_Upside3.AutoSize = false;
            this.sldrAtten_Comp_Upside3.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Upside3.LargeChange = 256;
            this.sldrAtten_Comp_Upside3.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Upside3.Maximum = 65535;
            this.sldrAtten_Comp_Upside3.Name = "sldrAtten_Comp_Upside3";
            this.sldrAtten_Comp_Upside3.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Upside3.SmallChange = 16;
            this.sldrAtten_Comp_Upside3.TabIndex = 171;
            this.sldrAtten_Comp_Upside3.TickFrequency = 4096;
            this.sldrAtten_Comp_Upside3.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Upside3_ValueChanged);
            this.sldrAtten_Comp_Upside3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Upside3_KeyUp);
            this.sldrAtten_Comp_Upside3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Upside3_MouseUp);
            //
            // groupBox38
            //
            this.groupBox38.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox38.Controls.Add(this.txtAtten_Comp_Upside1);
            this.groupBox38.Controls.Add(this.sldrAtten_Comp_Upside1);
            this.groupBox38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox38.Location = new System.Drawing.Point(8, 88);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(224, 72);
            this.groupBox38.TabIndex = 2;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "-50 dBm";
            //
            // txtAtten_Comp_Upside1
            //
            this.txtAtten_Comp_Upside1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Upside1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Upside1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Upside1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Upside1.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Upside1.Name = "txtAtten_Comp_Upside1";
            this.txtAtten_Comp_Upside1.ReadOnly = true;
            this.txtAtten_Comp_Upside1.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Upside1.TabIndex = 172;
            this.txtAtten_Comp_Upside1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Upside1.Enter += new System.EventHandler(this.txtAtten_Comp_Upside1_Enter);
            //
            // sldrAtten_Comp_Upside1
            //
            this.sldrAtten_Comp_Upside1.AutoSize = false;
            this.sldrAtten_Comp_Upside1.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Upside1.LargeChange = 256;
            this.sldrAtten_Comp_Upside1.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Upside1.Maximum = 65535;
            this.sldrAtten_Comp_Upside1.Name = "sldrAtten_Comp_Upside1";
            this.sldrAtten_Comp_Upside1.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Upside1.SmallChange = 16;
            this.sldrAtten_Comp_Upside1.TabIndex = 171;
            this.sldrAtten_Comp_Upside1.TickFrequency = 4096;
            this.sldrAtten_Comp_Upside1.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Upside1_ValueChanged);
            this.sldrAtten_Comp_Upside1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Upside1_KeyUp);
            this.sldrAtten_Comp_Upside1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Upside1_MouseUp);
            //
            // groupBox39
            //
            this.groupBox39.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox39.Controls.Add(this.txtAtten_Comp_Upside0);
            this.groupBox39.Controls.Add(this.sldrAtten_Comp_Upside0);
            this.groupBox39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox39.Location = new System.Drawing.Point(8, 8);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(224, 72);
            this.groupBox39.TabIndex = 1;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "-55 dBm";
            //
            // txtAtten_Comp_Upside0
            //
            this.txtAtten_Comp_Upside0.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAtten_Comp_Upside0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtten_Comp_Upside0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAtten_Comp_Upside0.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtAtten_Comp_Upside0.Location = new System.Drawing.Point(84, 16);
            this.txtAtten_Comp_Upside0.Name = "txtAtten_Comp_Upside0";
            this.txtAtten_Comp_Upside0.ReadOnly = true;
            this.txtAtten_Comp_Upside0.Size = new System.Drawing.Size(56, 26);
            this.txtAtten_Comp_Upside0.TabIndex = 172;
            this.txtAtten_Comp_Upside0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAtten_Comp_Upside0.Enter += new System.EventHandler(this.txtAtten_Comp_Upside0_Enter);
            //
            // sldrAtten_Comp_Upside0
            //
            this.sldrAtten_Comp_Upside0.AutoSize = false;
            this.sldrAtten_Comp_Upside0.BackColor = System.Drawing.Color.Peru;
            this.sldrAtten_Comp_Upside0.LargeChange = 256;
            this.sldrAtten_Comp_Upside0.Location = new System.Drawing.Point(8, 48);
            this.sldrAtten_Comp_Upside0.Maximum = 65535;
            this.sldrAtten_Comp_Upside0.Name = "sldrAtten_Comp_Upside0";
            this.sldrAtten_Comp_Upside0.Size = new System.Drawing.Size(208, 16);
            this.sldrAtten_Comp_Upside0.SmallChange = 16;
            this.sldrAtten_Comp_Upside0.TabIndex = 171;
            this.sldrAtten_Comp_Upside0.TickFrequency = 4096;
            this.sldrAtten_Comp_Upside0.ValueChanged += new System.EventHandler(this.sldrAtten_Comp_Upside0_ValueChanged);
            this.sldrAtten_Comp_Upside0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAtten_Comp_Upside0_KeyUp);
            this.sldrAtten_Comp_Upside0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAtten_Comp_Upside0_MouseUp);
            //
            // tabRSSI_Comp
            //
            this.tabRSSI_Comp.Controls.Add(this.lblRSSI_Comp);
            this.tabRSSI_Comp.Controls.Add(this.lblRSSI_Comp_ChanSelect);
            this.tabRSSI_Comp.Controls.Add(this.cboRSSI_Comp_ChanSelect);
            this.tabRSSI_Comp.Controls.Add(this.btnRSSI_Comp_UpToDn);
            this.tabRSSI_Comp.Controls.Add(this.lblRSSI_Comp_Downside);
            this.tabRSSI_Comp.Controls.Add(this.lblRSSI_Comp_Upside);
            this.tabRSSI_Comp.Controls.Add(this.btnRSSI_Comp_DnToUp);
            this.tabRSSI_Comp.Controls.Add(this.panel3);
            this.tabRSSI_Comp.Controls.Add(this.panel4);
    }
    #endregion
	}
}
