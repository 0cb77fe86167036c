/*
 * Shows a control window for up to two cards, at addresses "0105" and "0205", each with two
 * channel sliders, channel and combined voltage readouts, and an output-invert checkbox. When the
 * window is shown it scans the creator's card list and, for each matching card, reveals that
 * card's panels, builds a Commands object for its address and calls RPSD and RVPL on it. Command
 * events from the chassis socket for this chassis and these two addresses fill in the sliders,
 * voltage boxes and checkboxes on the UI thread. Releasing a slider sends CPSD, toggling a
 * checkbox sends CVPL, and a one-second timer calls RPSV for every visible card.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	public class PostD_Controls : System.Windows.Forms.Form 
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpboxCH1DAC;
		private System.Windows.Forms.TextBox txtCH1DAC;
		private System.Windows.Forms.TrackBar sldrCH1DAC;
		private System.Windows.Forms.GroupBox grpboxCH2DAC;
		private System.Windows.Forms.TextBox txtCH2DAC;
		private System.Windows.Forms.TrackBar sldrCH2DAC;
		private System.Windows.Forms.GroupBox grpboxCmb1Voltage;
		private System.Windows.Forms.TextBox txtCmb1Voltage;
		private System.Windows.Forms.TextBox txtCH1Voltage;
		private System.Windows.Forms.Label lblCH1Voltage;
		private System.Windows.Forms.Label lblCH2Voltage;
		private System.Windows.Forms.TextBox txtCH2Voltage;
		private System.Windows.Forms.GroupBox grpboxCmb2Voltage;
		private System.Windows.Forms.TextBox txtCmb2Voltage;
		private System.Windows.Forms.GroupBox grpboxCH4DAC;
		private System.Windows.Forms.Label lblCH4Voltage;
		private System.Windows.Forms.TextBox txtCH4Voltage;
		private System.Windows.Forms.TextBox txtCH4DAC;
		private System.Windows.Forms.TrackBar sldrCH4DAC;
		private System.Windows.Forms.GroupBox grpboxCH3DAC;
		private System.Windows.Forms.Label lblCH3Voltage;
		private System.Windows.Forms.TextBox txtCH3Voltage;
		private System.Windows.Forms.TextBox txtCH3DAC;
		private System.Windows.Forms.TrackBar sldrCH3DAC;
		private System.Windows.Forms.CheckBox chkboxCmb1VidInvert;
		private System.Windows.Forms.CheckBox chkboxCmb2VidInvert;
		/// <summary>
		/// Supplies the chassis socket whose Command event is handled here, the IP address used to
		/// filter events, and the SystemCards array scanned on Shown.
		/// </summary>
		private RC600A Creater;
		/// <summary>
		/// Stays null until Shown finds a matching card at "0105"; the controls that use it are
		/// hidden until then.
		/// </summary>
		private Commands CmdsOutCmbr1;
		private Commands CmdsOutCmbr2;
		private System.Windows.Forms.Timer timerVoltageReadback;
		
		/// <summary>
		/// Event filter: index 0 feeds CH1/CH2 and the first combined readout, index 1 feeds
		/// CH3/CH4 and the second.
		/// </summary>
		private string[] CardAddress;

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		public PostD_Controls(RC600A myCreater)
		{
			InitializeComponent();
			Creater = myCreater;
			Creater.myChassisSocket.Command += new CommandEventHandler(this.myChassisSocket_Command);
			CardAddress = new string[]{"0105", "0205"};
		}
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) 
		{
			// A new delegate with the same target and method compares equal, so this removes the
			// handler added in the constructor and the socket stops calling into the closed form.
			Creater.myChassisSocket.Command -= new CommandEventHandler(this.myChassisSocket_Command);
			base.OnClosing(e);
		}
		private void myChassisSocket_Command(object sender, CommandEventArgs e)
		{
			// The event may be raised off the UI thread; BeginInvoke re-posts the same sender and
			// args to the UI thread without blocking the raiser.
			if (this.InvokeRequired)
			{
				CommandEventHandler CmdEvntD = new CommandEventHandler(myChassisSocket_Command);
				this.BeginInvoke(CmdEvntD, new object[]{sender, e});
			}
			else
			{
				if (e.ChassisAddress == Creater.IPAddress)
				{
                    if (CardAddress[0] != e.Addr && CardAddress[1] != e.Addr)
                        return;
                    switch (e.Cmd)
					{
						case "RPSD":
                            switch (e.Addr)
							{
								case "0105":
									try
                                    {
										// CmdData carries two 3-digit hex values, e.g. "7FF800"
										// gives CH1 2047 and CH2 2048; FFF is 4095, the slider
										// maximum. A short or non-hex string throws and the empty
										// catch leaves the remaining controls unchanged.
										sldrCH1DAC.Value = Convert.ToInt16(e.CmdData.Substring(0, 3), 16);
										sldrCH2DAC.Value = Convert.ToInt16(e.CmdData.Substring(3, 3), 16);
										// Setting Value already wrote the "X" form through
										// ValueChanged; this overwrites it with the raw digits,
										// keeping leading zeros ("07F" rather than "7F").
										txtCH1DAC.Text = e.CmdData.Substring(0, 3);
										txtCH2DAC.Text = e.CmdData.Substring(3, 3);
                                    } catch { };
									break;
								case "0205":
									try
									{
										sldrCH3DAC.Value = Convert.ToInt16(e.CmdData.Substring(0, 3), 16);
										sldrCH4DAC.Value = Convert.ToInt16(e.CmdData.Substring(3, 3), 16);
										txtCH3DAC.Text = e.CmdData.Substring(0, 3);
										txtCH4DAC.Text = e.CmdData.Substring(3, 3);
									} catch { };
									break;
							}
							break;
						case "RPSV":
							switch (e.Addr)
							{
								case "0105":
									// The first character picks the readout: "0" combined, "1" and
									// "2" the channels; the rest is shown as received, and any
									// other selector is ignored.
									switch (e.CmdData.Substring(0, 1))
									{
										case "0":
											txtCmb1Voltage.Text = e.CmdData.Substring(1);
											break;
										case "1":
											txtCH1Voltage.Text = e.CmdData.Substring(1);
											break;
										case "2":
											txtCH2Voltage.Text = e.CmdData.Substring(1);
											break;
									}
									break;
								case "0205":
									switch (e.CmdData.Substring(0, 1))
									{
										case "0":
											txtCmb2Voltage.Text = e.CmdData.Substring(1);
											break;
										case "1":
											txtCH3Voltage.Text = e.CmdData.Substring(1);
											break;
										case "2":
											txtCH4Voltage.Text = e.CmdData.Substring(1);
											break;
									}
									break;
							}
							break;
						case "RVPL":
							switch (e.Addr)
							{
								case "0105":
									// Unhooking first stops the programmatic Checked change from
									// firing CheckedChanged and sending CVPL straight back. "0"
									// maps to checked and "1" to unchecked, the same mapping the
									// handler uses when sending; any other value leaves the box as
									// it is.
									chkboxCmb1VidInvert.CheckedChanged -= new System.EventHandler(chkboxCmb1VidInvert_CheckedChanged);
									if (e.CmdData.Substring(0, 1) == "0")
										chkboxCmb1VidInvert.Checked = true;
									else if (e.CmdData.Substring(0, 1) == "1")
										chkboxCmb1VidInvert.Checked = false;
									chkboxCmb1VidInvert.CheckedChanged += new System.EventHandler(chkboxCmb1VidInvert_CheckedChanged);
									break;
								case "0205":
									chkboxCmb2VidInvert.CheckedChanged -= new System.EventHandler(chkboxCmb2VidInvert_CheckedChanged);
									if (e.CmdData.Substring(0, 1) == "0")
										chkboxCmb2VidInvert.Checked = true;
									else if (e.CmdData.Substring(0, 1) == "1")
										chkboxCmb2VidInvert.Checked = false;
									chkboxCmb2VidInvert.CheckedChanged += new System.EventHandler(chkboxCmb2VidInvert_CheckedChanged);
									break;
							}
							break;
					}
				}
			}
			
		}

		/// <summary>
		/// Every panel and checkbox starts hidden, the sliders run 0–4095, and the 1000 ms timer
		/// stays disabled until Shown enables it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grpboxCH1DAC = new System.Windows.Forms.GroupBox();
			this.txtCH1DAC = new System.Windows.Forms.TextBox();
			this.sldrCH1DAC = new System.Windows.Forms.TrackBar();
			this.grpboxCH2DAC = new System.Windows.Forms.GroupBox();
			this.txtCH2DAC = new System.Windows.Forms.TextBox();
			this.sldrCH2DAC = new System.Windows.Forms.TrackBar();
			this.grpboxCmb1Voltage = new System.Windows.Forms.GroupBox();
			this.txtCmb1Voltage = new System.Windows.Forms.TextBox();
			this.txtCH1Voltage = new System.Windows.Forms.TextBox();
			this.lblCH1Voltage = new System.Windows.Forms.Label();
			this.lblCH2Voltage = new System.Windows.Forms.Label();
			this.txtCH2Voltage = new System.Windows.Forms.TextBox();
			this.grpboxCmb2Voltage = new System.Windows.Forms.GroupBox();
			this.txtCmb2Voltage = new System.Windows.Forms.TextBox();
			this.grpboxCH4DAC = new System.Windows.Forms.GroupBox();
			this.lblCH4Voltage = new System.Windows.Forms.Label();
			this.txtCH4Voltage = new System.Windows.Forms.TextBox();
			this.txtCH4DAC = new System.Windows.Forms.TextBox();
			this.sldrCH4DAC = new System.Windows.Forms.TrackBar();
			this.grpboxCH3DAC = new System.Windows.Forms.GroupBox();
			this.lblCH3Voltage = new System.Windows.Forms.Label();
			this.txtCH3Voltage = new System.Windows.Forms.TextBox();
			this.txtCH3DAC = new System.Windows.Forms.TextBox();
			this.sldrCH3DAC = new System.Windows.Forms.TrackBar();
			this.chkboxCmb1VidInvert = new System.Windows.Forms.CheckBox();
			this.chkboxCmb2VidInvert = new System.Windows.Forms.CheckBox();
			this.timerVoltageReadback = new System.Windows.Forms.Timer(this.components);
			this.grpboxCH1DAC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldrCH1DAC)).BeginInit();
			this.grpboxCH2DAC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldrCH2DAC)).BeginInit();
			this.grpboxCmb1Voltage.SuspendLayout();
			this.grpboxCmb2Voltage.SuspendLayout();
			this.grpboxCH4DAC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldrCH4DAC)).BeginInit();
			this.grpboxCH3DAC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldrCH3DAC)).BeginInit();
			this.SuspendLayout();
			// 
			// grpboxCH1DAC
			// 
			this.grpboxCH1DAC.BackColor = System.Drawing.SystemColors.Control;
			this.grpboxCH1DAC.Controls.Add(this.lblCH1Voltage);
			this.grpboxCH1DAC.Controls.Add(this.txtCH1Voltage);
			this.grpboxCH1DAC.Controls.Add(this.txtCH1DAC);
			this.grpboxCH1DAC.Controls.Add(this.sldrCH1DAC);
			this.grpboxCH1DAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpboxCH1DAC.Location = new System.Drawing.Point(12, 12);
			this.grpboxCH1DAC.Name = "grpboxCH1DAC";
			this.grpboxCH1DAC.Size = new System.Drawing.Size(224, 128);
			this.grpboxCH1DAC.TabIndex = 19;
			this.grpboxCH1DAC.TabStop = false;
			this.grpboxCH1DAC.Text = "CH.1";
			this.grpboxCH1DAC.Visible = false;
			// 
			// txtCH1DAC
			// 
			this.txtCH1DAC.BackColor = System.Drawing.SystemColors.Highlight;
			this.txtCH1DAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCH1DAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCH1DAC.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txtCH1DAC.Location = new System.Drawing.Point(84, 16);
			this.txtCH1DAC.Name = "txtCH1DAC";
			this.txtCH1DAC.ReadOnly = true;
			this.txtCH1DAC.Size = new System.Drawing.Size(56, 26);
			this.txtCH1DAC.TabIndex = 172;
			this.txtCH1DAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// sldrCH1DAC
			// 
			this.sldrCH1DAC.AutoSize = false;
			this.sldrCH1DAC.BackColor = System.Drawing.Color.Peru;
			this.sldrCH1DAC.LargeChange = 256;
			this.sldrCH1DAC.Location = new System.Drawing.Point(8, 48);
			this.sldrCH1DAC.Maximum = 4095;
			this.sldrCH1DAC.Name = "sldrCH1DAC";
			this.sldrCH1DAC.Size = new System.Drawing.Size(208, 16);
			this.sldrCH1DAC.TabIndex = 171;
			this.sldrCH1DAC.TickFrequency = 256;
			this.sldrCH1DAC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrCH1DAC_KeyUp);
			this.sldrCH1DAC.ValueChanged += new System.EventHandler(this.sldrCH1DAC_ValueChanged);
			this.sldrCH1DAC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrCH1DAC_MouseUp);
			// 
			// grpboxCH2DAC
			// 
			this.grpboxCH2DAC.BackColor = System.Drawing.SystemColors.Control;
			this.grpboxCH2DAC.Controls.Add(this.lblCH2Voltage);
			this.grpboxCH2DAC.Controls.Add(this.txtCH2Voltage);
			this.grpboxCH2DAC.Controls.Add(this.txtCH2DAC);
			this.grpboxCH2DAC.Controls.Add(this.sldrCH2DAC);
			this.grpboxCH2DAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpboxCH2DAC.Location = new System.Drawing.Point(390, 12);
			this.grpboxCH2DAC.Name = "grpboxCH2DAC";
			this.grpboxCH2DAC.Size = new System.Drawing.Size(224, 128);
			this.grpboxCH2DAC.TabIndex = 173;
			this.grpboxCH2DAC.TabStop = false;
			this.grpboxCH2DAC.Text = "CH.2";
			this.grpboxCH2DAC.Visible = false;
			// 
			// txtCH2DAC
			// 
			this.txtCH2DAC.BackColor = System.Drawing.SystemColors.Highlight;
			this.txtCH2DAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCH2DAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCH2DAC.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txtCH2DAC.Location = new System.Drawing.Point(84, 16);
			this.txtCH2DAC.Name = "txtCH2DAC";
			this.txtCH2DAC.ReadOnly = true;
			this.txtCH2DAC.Size = new System.Drawing.Size(56, 26);
			this.txtCH2DAC.TabIndex = 172;
			this.txtCH2DAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// sldrCH2DAC
			// 
			this.sldrCH2DAC.AutoSize = false;
			this.sldrCH2DAC.BackColor = System.Drawing.Color.Peru;
			this.sldrCH2DAC.LargeChange = 256;
			this.sldrCH2DAC.Location = new System.Drawing.Point(8, 48);
			this.sldrCH2DAC.Maximum = 4095;
			this.sldrCH2DAC.Name = "sldrCH2DAC";
			this.sldrCH2DAC.Size = new System.Drawing.Size(208, 16);
			this.sldrCH2DAC.TabIndex = 171;
			this.sldrCH2DAC.TickFrequency = 256;
			this.sldrCH2DAC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrCH2DAC_KeyUp);
			this.sldrCH2DAC.ValueChanged += new System.EventHandler(this.sldrCH2DAC_ValueChanged);
			this.sldrCH2DAC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrCH2DAC_MouseUp);
			// 
			// grpboxCmb1Voltage
			// 
			this.grpboxCmb1Voltage.BackColor = System.Drawing.SystemColors.Control;
			this.grpboxCmb1Voltage.Controls.Add(this.txtCmb1Voltage);
			this.grpboxCmb1Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpboxCmb1Voltage.Location = new System.Drawing.Point(252, 85);
			this.grpboxCmb1Voltage.Name = "grpboxCmb1Voltage";
			this.grpboxCmb1Voltage.Size = new System.Drawing.Size(123, 55);
			this.grpboxCmb1Voltage.TabIndex = 174;
			this.grpboxCmb1Voltage.TabStop = false;
			this.grpboxCmb1Voltage.Text = "Combined Voltage";
			this.grpboxCmb1Voltage.Visible = false;
			// 
			// txtCmb1Voltage
			// 
			this.txtCmb1Voltage.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtCmb1Voltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCmb1Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCmb1Voltage.ForeColor = System.Drawing.Color.Black;
			this.txtCmb1Voltage.Location = new System.Drawing.Point(6, 19);
			this.txtCmb1Voltage.Name = "txtCmb1Voltage";
			this.txtCmb1Voltage.ReadOnly = true;
			this.txtCmb1Voltage.Size = new System.Drawing.Size(108, 26);
			this.txtCmb1Voltage.TabIndex = 172;
			this.txtCmb1Voltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtCH1Voltage
			// 
			this.txtCH1Voltage.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtCH1Voltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCH1Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCH1Voltage.ForeColor = System.Drawing.Color.Black;
			this.txtCH1Voltage.Location = new System.Drawing.Point(60, 96);
			this.txtCH1Voltage.Name = "txtCH1Voltage";
			this.txtCH1Voltage.ReadOnly = true;
			this.txtCH1Voltage.Size = new System.Drawing.Size(108, 26);
			this.txtCH1Voltage.TabIndex = 173;
			this.txtCH1Voltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblCH1Voltage
			// 
			this.lblCH1Voltage.AutoSize = true;
			this.lblCH1Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCH1Voltage.Location = new System.Drawing.Point(72, 73);
			this.lblCH1Voltage.Name = "lblCH1Voltage";
			this.lblCH1Voltage.Size = new System.Drawing.Size(82, 13);
			this.lblCH1Voltage.TabIndex = 174;
			this.lblCH1Voltage.Text = "CH.1 Voltage";
			// 
			// lblCH2Voltage
			// 
			this.lblCH2Voltage.AutoSize = true;
			this.lblCH2Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCH2Voltage.Location = new System.Drawing.Point(71, 73);
			this.lblCH2Voltage.Name = "lblCH2Voltage";
			this.lblCH2Voltage.Size = new System.Drawing.Size(82, 13);
			this.lblCH2Voltage.TabIndex = 176;
			this.lblCH2Voltage.Text = "CH.2 Voltage";
			// 
			// txtCH2Voltage
			// 
			this.txtCH2Voltage.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtCH2Voltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCH2Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCH2Voltage.ForeColor = System.Drawing.Color.Black;
			this.txtCH2Voltage.Location = new System.Drawing.Point(59, 96);
			this.txtCH2Voltage.Name = "txtCH2Voltage";
			this.txtCH2Voltage.ReadOnly = true;
			this.txtCH2Voltage.Size = new System.Drawing.Size(108, 26);
			this.txtCH2Voltage.TabIndex = 175;
			this.txtCH2Voltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// grpboxCmb2Voltage
			// 
			this.grpboxCmb2Voltage.BackColor = System.Drawing.SystemColors.Control;
			this.grpboxCmb2Voltage.Controls.Add(this.txtCmb2Voltage);
			this.grpboxCmb2Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpboxCmb2Voltage.Location = new System.Drawing.Point(252, 229);
			this.grpboxCmb2Voltage.Name = "grpboxCmb2Voltage";
			this.grpboxCmb2Voltage.Size = new System.Drawing.Size(123, 55);
			this.grpboxCmb2Voltage.TabIndex = 177;
			this.grpboxCmb2Voltage.TabStop = false;
			this.grpboxCmb2Voltage.Text = "Combined Voltage";
			this.grpboxCmb2Voltage.Visible = false;
			// 
			// txtCmb2Voltage
			// 
			this.txtCmb2Voltage.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtCmb2Voltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCmb2Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCmb2Voltage.ForeColor = System.Drawing.Color.Black;
			this.txtCmb2Voltage.Location = new System.Drawing.Point(6, 19);
			this.txtCmb2Voltage.Name = "txtCmb2Voltage";
			this.txtCmb2Voltage.ReadOnly = true;
			this.txtCmb2Voltage.Size = new System.Drawing.Size(108, 26);
			this.txtCmb2Voltage.TabIndex = 172;
			this.txtCmb2Voltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// grpboxCH4DAC
			// 
			this.grpboxCH4DAC.BackColor = System.Drawing.SystemColors.Control;
			this.grpboxCH4DAC.Controls.Add(this.lblCH4Voltage);
			this.grpboxCH4DAC.Controls.Add(this.txtCH4Voltage);
			this.grpboxCH4DAC.Controls.Add(this.txtCH4DAC);
			this.grpboxCH4DAC.Controls.Add(this.sldrCH4DAC);
			this.grpboxCH4DAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpboxCH4DAC.Location = new System.Drawing.Point(390, 156);
			this.grpboxCH4DAC.Name = "grpboxCH4DAC";
			this.grpboxCH4DAC.Size = new System.Drawing.Size(224, 128);
			this.grpboxCH4DAC.TabIndex = 176;
			this.grpboxCH4DAC.TabStop = false;
			this.grpboxCH4DAC.Text = "CH.4";
			this.grpboxCH4DAC.Visible = false;
			// 
			// lblCH4Voltage
			// 
			this.lblCH4Voltage.AutoSize = true;
			this.lblCH4Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCH4Voltage.Location = new System.Drawing.Point(71, 73);
			this.lblCH4Voltage.Name = "lblCH4Voltage";
			this.lblCH4Voltage.Size = new System.Drawing.Size(82, 13);
			this.lblCH4Voltage.TabIndex = 176;
			this.lblCH4Voltage.Text = "CH.4 Voltage";
			// 
			// txtCH4Voltage
			// 
			this.txtCH4Voltage.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtCH4Voltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCH4Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCH4Voltage.ForeColor = System.Drawing.Color.Black;
			this.txtCH4Voltage.Location = new System.Drawing.Point(59, 96);
			this.txtCH4Voltage.Name = "txtCH4Voltage";
			this.txtCH4Voltage.ReadOnly = true;
			this.txtCH4Voltage.Size = new System.Drawing.Size(108, 26);
			this.txtCH4Voltage.TabIndex = 175;
			this.txtCH4Voltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtCH4DAC
			// 
			this.txtCH4DAC.BackColor = System.Drawing.SystemColors.Highlight;
			this.txtCH4DAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCH4DAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCH4DAC.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txtCH4DAC.Location = new System.Drawing.Point(84, 16);
			this.txtCH4DAC.Name = "txtCH4DAC";
			this.txtCH4DAC.ReadOnly = true;
			this.txtCH4DAC.Size = new System.Drawing.Size(56, 26);
			this.txtCH4DAC.TabIndex = 172;
			this.txtCH4DAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// sldrCH4DAC
			// 
			this.sldrCH4DAC.AutoSize = false;
			this.sldrCH4DAC.BackColor = System.Drawing.Color.Peru;
			this.sldrCH4DAC.LargeChange = 256;
			this.sldrCH4DAC.Location = new System.Drawing.Point(8, 48);
			this.sldrCH4DAC.Maximum = 4095;
			this.sldrCH4DAC.Name = "sldrCH4DAC";
			this.sldrCH4DAC.Size = new System.Drawing.Size(208, 16);
			this.sldrCH4DAC.TabIndex = 171;
			this.sldrCH4DAC.TickFrequency = 256;
			this.sldrCH4DAC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrCH4DAC_KeyUp);
			this.sldrCH4DAC.ValueChanged += new System.EventHandler(this.sldrCH4DAC_ValueChanged);
			this.sldrCH4DAC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrCH4DAC_MouseUp);
			// 
			// grpboxCH3DAC
			// 
			this.grpboxCH3DAC.BackColor = System.Drawing.SystemColors.Control;
			this.grpboxCH3DAC.Controls.Add(this.lblCH3Voltage);
			this.grpboxCH3DAC.Controls.Add(this.txtCH3Voltage);
			this.grpboxCH3DAC.Controls.Add(this.txtCH3DAC);
			this.grpboxCH3DAC.Controls.Add(this.sldrCH3DAC);
			this.grpboxCH3DAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpboxCH3DAC.Location = new System.Drawing.Point(12, 156);
			this.grpboxCH3DAC.Name = "grpboxCH3DAC";
			this.grpboxCH3DAC.Size = new System.Drawing.Size(224, 128);
			this.grpboxCH3DAC.TabIndex = 175;
			this.grpboxCH3DAC.TabStop = false;
			this.grpboxCH3DAC.Text = "CH.3";
			this.grpboxCH3DAC.Visible = false;
			// 
			// lblCH3Voltage
			// 
			this.lblCH3Voltage.AutoSize = true;
			this.lblCH3Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCH3Voltage.Location = new System.Drawing.Point(72, 73);
			this.lblCH3Voltage.Name = "lblCH3Voltage";
			this.lblCH3Voltage.Size = new System.Drawing.Size(82, 13);
			this.lblCH3Voltage.TabIndex = 174;
			this.lblCH3Voltage.Text = "CH.3 Voltage";
			// 
			// txtCH3Voltage
			// 
			this.txtCH3Voltage.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtCH3Voltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCH3Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCH3Voltage.ForeColor = System.Drawing.Color.Black;
			this.txtCH3Voltage.Location = new System.Drawing.Point(60, 96);
			this.txtCH3Voltage.Name = "txtCH3Voltage";
			this.txtCH3Voltage.ReadOnly = true;
			this.txtCH3Voltage.Size = new System.Drawing.Size(108, 26);
			this.txtCH3Voltage.TabIndex = 173;
			this.txtCH3Voltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtCH3DAC
			// 
			this.txtCH3DAC.BackColor = System.Drawing.SystemColors.Highlight;
			this.txtCH3DAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCH3DAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCH3DAC.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txtCH3DAC.Location = new System.Drawing.Point(84, 16);
			this.txtCH3DAC.Name = "txtCH3DAC";
			this.txtCH3DAC.ReadOnly = true;
			this.txtCH3DAC.Size = new System.Drawing.Size(56, 26);
			this.txtCH3DAC.TabIndex = 172;
			this.txtCH3DAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// sldrCH3DAC
			// 
			this.sldrCH3DAC.AutoSize = false;
			this.sldrCH3DAC.BackColor = System.Drawing.Color.Peru;
			this.sldrCH3DAC.LargeChange = 256;
			this.sldrCH3DAC.Location = new System.Drawing.Point(8, 48);
			this.sldrCH3DAC.Maximum = 4095;
			this.sldrCH3DAC.Name = "sldrCH3DAC";
			this.sldrCH3DAC.Size = new System.Drawing.Size(208, 16);
			this.sldrCH3DAC.TabIndex = 171;
			this.sldrCH3DAC.TickFrequency = 256;
			this.sldrCH3DAC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrCH3DAC_KeyUp);
			this.sldrCH3DAC.ValueChanged += new System.EventHandler(this.sldrCH3DAC_ValueChanged);
			this.sldrCH3DAC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrCH3DAC_MouseUp);
			// 
			// chkboxCmb1VidInvert
			// 
			this.chkboxCmb1VidInvert.AutoSize = true;
			this.chkboxCmb1VidInvert.Location = new System.Drawing.Point(273, 48);
			this.chkboxCmb1VidInvert.Name = "chkboxCmb1VidInvert";
			this.chkboxCmb1VidInvert.Size = new System.Drawing.Size(85, 17);
			this.chkboxCmb1VidInvert.TabIndex = 178;
			this.chkboxCmb1VidInvert.Text = "Invert Ouput";
			this.chkboxCmb1VidInvert.UseVisualStyleBackColor = true;
			this.chkboxCmb1VidInvert.Visible = false;
			this.chkboxCmb1VidInvert.CheckedChanged += new System.EventHandler(this.chkboxCmb1VidInvert_CheckedChanged);
			// 
			// chkboxCmb2VidInvert
			// 
			this.chkboxCmb2VidInvert.AutoSize = true;
			this.chkboxCmb2VidInvert.Location = new System.Drawing.Point(273, 191);
			this.chkboxCmb2VidInvert.Name = "chkboxCmb2VidInvert";
			this.chkboxCmb2VidInvert.Size = new System.Drawing.Size(85, 17);
			this.chkboxCmb2VidInvert.TabIndex = 179;
			this.chkboxCmb2VidInvert.Text = "Invert Ouput";
			this.chkboxCmb2VidInvert.UseVisualStyleBackColor = true;
			this.chkboxCmb2VidInvert.Visible = false;
			this.chkboxCmb2VidInvert.CheckedChanged += new System.EventHandler(this.chkboxCmb2VidInvert_CheckedChanged);
			// 
			// timerVoltageReadback
			// 
			this.timerVoltageReadback.Interval = 1000;
			this.timerVoltageReadback.Tick += new System.EventHandler(this.timerVoltageReadback_Tick);
			// 
			// PostD_Controls
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(626, 290);
			this.Controls.Add(this.chkboxCmb2VidInvert);
			this.Controls.Add(this.chkboxCmb1VidInvert);
			this.Controls.Add(this.grpboxCmb2Voltage);
			this.Controls.Add(this.grpboxCH4DAC);
			this.Controls.Add(this.grpboxCH3DAC);
			this.Controls.Add(this.grpboxCmb1Voltage);
			this.Controls.Add(this.grpboxCH2DAC);
			this.Controls.Add(this.grpboxCH1DAC);
			this.MaximizeBox = false;
			this.Name = "PostD_Controls";
			this.Text = "PostD Controls";
			this.Shown += new System.EventHandler(this.PostD_Controls_Shown);
			this.grpboxCH1DAC.ResumeLayout(false);
			this.grpboxCH1DAC.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldrCH1DAC)).EndInit();
			this.grpboxCH2DAC.ResumeLayout(false);
			this.grpboxCH2DAC.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldrCH2DAC)).EndInit();
			this.grpboxCmb1Voltage.ResumeLayout(false);
			this.grpboxCmb1Voltage.PerformLayout();
			this.grpboxCmb2Voltage.ResumeLayout(false);
			this.grpboxCmb2Voltage.PerformLayout();
			this.grpboxCH4DAC.ResumeLayout(false);
			this.grpboxCH4DAC.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldrCH4DAC)).EndInit();
			this.grpboxCH3DAC.ResumeLayout(false);
			this.grpboxCH3DAC.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldrCH3DAC)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void sldrCH1DAC_ValueChanged(object sender, System.EventArgs e)
		{
			// Updates only the display while dragging, e.g. 4095 shows "FFF"; nothing is sent
			// until the mouse or key is released.
			txtCH1DAC.Text = sldrCH1DAC.Value.ToString("X");
		}

		private void sldrCH1DAC_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Sends once per release rather than on every ValueChanged; CH1 is channel "1" of the
			// first card.
			CmdsOutCmbr1.CPSD("1", sldrCH1DAC.Value.ToString("X"));
		}

		/// <summary>
		/// Covers keyboard changes to the slider, which raise no MouseUp.
		/// </summary>
		private void sldrCH1DAC_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			CmdsOutCmbr1.CPSD("1", sldrCH1DAC.Value.ToString("X"));
		}

		private void sldrCH2DAC_ValueChanged(object sender, System.EventArgs e)
		{
			txtCH2DAC.Text = sldrCH2DAC.Value.ToString("X");
		}

		private void sldrCH2DAC_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CmdsOutCmbr1.CPSD("2", sldrCH2DAC.Value.ToString("X"));
		}

		private void sldrCH2DAC_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			CmdsOutCmbr1.CPSD("2", sldrCH2DAC.Value.ToString("X"));
		}

		private void chkboxCmb1VidInvert_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checked sends "0" and unchecked sends "1", matching the RVPL mapping in the event
			// handler.
			if (chkboxCmb1VidInvert.Checked)
				CmdsOutCmbr1.CVPL("0", true);
			else
				CmdsOutCmbr1.CVPL("1", true);
		}

		private void sldrCH3DAC_ValueChanged(object sender, System.EventArgs e)
		{
			txtCH3DAC.Text = sldrCH3DAC.Value.ToString("X");
		}

		private void sldrCH3DAC_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// CH3 is channel "1" of the second card, so both cards use channel numbers 1 and 2.
			CmdsOutCmbr2.CPSD("1", sldrCH3DAC.Value.ToString("X"));
		}

		private void sldrCH3DAC_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			CmdsOutCmbr2.CPSD("1", sldrCH3DAC.Value.ToString("X"));
		}

		private void sldrCH4DAC_ValueChanged(object sender, System.EventArgs e)
		{
			txtCH4DAC.Text = sldrCH4DAC.Value.ToString("X");
		}

		private void sldrCH4DAC_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CmdsOutCmbr2.CPSD("2", sldrCH4DAC.Value.ToString("X"));
		}

		private void sldrCH4DAC_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			CmdsOutCmbr2.CPSD("2", sldrCH4DAC.Value.ToString("X"));
		}

		private void chkboxCmb2VidInvert_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkboxCmb2VidInvert.Checked)
				CmdsOutCmbr2.CVPL("0", true);
			else
				CmdsOutCmbr2.CVPL("1", true);
		}

		private void PostD_Controls_Shown(object sender, System.EventArgs e)
		{
			// The scan stops at the first null entry, so the array must contain a null after the
			// last card.
			for (int i=0; Creater.SystemCards[i] != null ; i++)
			{
				if (Creater.SystemCards[i].UpperAddr == 1 && Creater.SystemCards[i].LowerAddr == 5)
				{
					if (Creater.SystemCards[i].Name.Contains("DvCmbPrPtD"))
					{
						// The window height reveals only the top row; 328 also shows the second
						// row, which starts at y 156.
						this.Width = 642;
						this.Height = 184;
						grpboxCH1DAC.Visible = true;
						grpboxCH2DAC.Visible = true;
						grpboxCmb1Voltage.Visible = true;
						chkboxCmb1VidInvert.Visible = true;
						// Created only after the card is found, so the handlers and the timer only
						// reach it once its panels are visible.
						CmdsOutCmbr1 = new Commands(Creater, "0105");
						CmdsOutCmbr1.RPSD();
						CmdsOutCmbr1.RVPL(true);
					}
				}
				else if (Creater.SystemCards[i].UpperAddr == 2 && Creater.SystemCards[i].LowerAddr == 5)
					if (Creater.SystemCards[i].Name.Contains("DvCmbPrPtD"))
					{
						this.Width = 642;
						this.Height = 328;
						grpboxCH3DAC.Visible = true;
						grpboxCH4DAC.Visible = true;
						grpboxCmb2Voltage.Visible = true;
						chkboxCmb2VidInvert.Visible = true;
						CmdsOutCmbr2 = new Commands(Creater, "0205");
						CmdsOutCmbr2.RPSD();
						CmdsOutCmbr2.RVPL(true);
					}
			}
			// Enabled even when no card matched; the tick's visibility checks then do nothing.
			timerVoltageReadback.Enabled = true;
		}

		private void timerVoltageReadback_Tick(object sender, System.EventArgs e)
		{
			// Visibility doubles as the sign that CmdsOutCmbr1 was created.
			if (grpboxCmb1Voltage.Visible == true)
			{
				// Asks for channel 1, channel 2, then combined; the replies fill the boxes by
				// selector, not by the order they arrive.
				CmdsOutCmbr1.RPSV("1");
				CmdsOutCmbr1.RPSV("2");
				CmdsOutCmbr1.RPSV("0");
			}
			if (grpboxCmb2Voltage.Visible == true)
			{
				CmdsOutCmbr2.RPSV("1");
				CmdsOutCmbr2.RPSV("2");
				CmdsOutCmbr2.RPSV("0");
			}
		}

	}
}
