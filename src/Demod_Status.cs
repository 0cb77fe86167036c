/*
 * Shows two demodulators' input selection and mode as label text, and colours each mode label by
 * its lock state. The constructor stores the settings objects it is given and subscribes to two
 * events on the chassis socket. It then fills the labels through SetDataDisplay. The TCPCommand
 * handler replaces those settings snapshots and redraws the labels. The Command handler applies
 * short text commands that update the input text, the mode text or the lock colour. Both handlers
 * re-post themselves to the UI thread. Dispose removes the two subscriptions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Summary description for Demod_Status.
	/// </summary>
	public class Demod_Status : System.Windows.Forms.UserControl
	{
		#region vars
		private RC100Settings Settings;
		private DemodSettings DmdSettings_1;
		private DemodSettings DmdSettings_2;
		private Chassis Creater;
		/// <summary>
		/// Addresses the Command handler accepts; RSW1 and RSW2 are applied for any of them, while
		/// RLCK and RMOD change labels only for 0101 (demod 1) and 0102 (demod 2).
		/// </summary>
		private string[] strMyAdresses;
		/// <summary>
		/// Indexed by input number, so 0 shows "OFF" and 5 shows "EXT.2"; any index outside 0..5
		/// throws and the switch setters show "N/A" instead.
		/// </summary>
		private string[] strInputs = new string[] {"OFF", "CH.1", "CH.2", "CMB.1", "EXT.1", "EXT.2"};
		private int intWidthChange;
		private int intHeightChange;
		public Point InitLocation;
		#endregion
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.Label lblDemod1;
		public System.Windows.Forms.Label lblSwitch1;
		public System.Windows.Forms.Label lblDemod1Value;
		public System.Windows.Forms.Label lblSwitch1Value;
		private System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.Label lblDemod2;
		public System.Windows.Forms.Label lblSwitch2;
		public System.Windows.Forms.Label lblDemod2Value;
		public System.Windows.Forms.Label lblSwitch2Value;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region HelperFunction
		/// <summary>
		/// Pushes whatever settings objects are currently held into the label properties; it runs
		/// from the constructor and again each time a TCPCommand handler replaces a snapshot.
		/// </summary>
		private void SetDataDisplay()
		{
			this.Switch1Value = this.Settings.Demod1Input;
			this.Switch2Value = this.Settings.Demod2Input;
			this.DemodMode_1 = this.DmdSettings_1.DemodMode;
			this.DemodMode_2 = this.DmdSettings_2.DemodMode;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Write-only; the catch turns an out-of-range index such as 6 or -1 into "N/A" rather than
		/// letting the exception escape to the caller.
		/// </summary>
		public int Switch1Value
		{
			set
			{
				try
				{
					lblSwitch1Value.Text = strInputs[value];
				}
				catch
				{
					lblSwitch1Value.Text = "N/A";
				}
			}
		}
		public int Switch2Value
		{
			set
			{
				try
				{
					lblSwitch2Value.Text = strInputs[value];
				}
				catch
				{
					lblSwitch2Value.Text = "N/A";
				}
			}
		}

		/// <summary>
		/// Every listed name leaves the current back colour alone, so a lock colour set by RLCK
		/// survives a mode refresh; any other string, including an empty one, resets the background
		/// to white. The getter returns the label text, which the RLCK branch reads to choose its
		/// lock rule.
		/// </summary>
		public string DemodMode_1
		{
			set
			{
				switch (value)
				{
					case "FM":
						break;
					case "PSK-S/C":
						break;
					case "Trellis FM":
						break;
					case "PM":
						break;
					case "BPSK":
						break;
					case "QPSK":
						break;
					case "UQPSK":
						break;
					case "AQPSK":
						break;
					case "AUQPSK":
						break;
					case "SOQPSK":
						break;
					case "Multi-h CPM":
						break;
					default:
						lblDemod1Value.BackColor = System.Drawing.Color.White;
						break;
				}
				lblDemod1Value.Text = value;
			}
			get { return lblDemod1Value.Text; }
		}
		/// <summary>
		/// Same rules as DemodMode_1, applied to the demod 2 label.
		/// </summary>
		public string DemodMode_2
		{
			set
			{
				switch (value)
				{
					case "FM":
						break;
					case "PSK-S/C":
						break;
					case "Trellis FM":
						break;
					case "PM":
						break;
					case "BPSK":
						break;
					case "QPSK":
						break;
					case "UQPSK":
						break;
					case "AQPSK":
						break;
					case "AUQPSK":
						break;
					case "SOQPSK":
						break;
					case "Multi-h CPM":
						break;
					default:
						lblDemod2Value.BackColor = System.Drawing.Color.White;
						break;
				}
				lblDemod2Value.Text = value;
			}
			get { return lblDemod2Value.Text; }
		}
		#endregion
		#region Constructor
		public Demod_Status(Chassis Creater, RC100Settings Settings, DemodSettings DmdSettings_1, DemodSettings DmdSettings_2)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.Creater = Creater;
			this.Settings = Settings;
			this.DmdSettings_1 = DmdSettings_1;
			this.DmdSettings_2 = DmdSettings_2;
			strMyAdresses = new string[] {"0173", "0101", "0102"};
			// These subscriptions must be matched by the removals in Dispose, or the socket keeps
			// raising events into this control after it is gone.
			this.Creater.myChassisSocket.TCPCommand += new TCPCommandEventHandler(myChassisSocket_TCPCommand);
			this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
			SetDataDisplay();
		}
		#endregion
		#region disposal
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Delegate equality compares target and method, so removing a fresh delegate detaches
			// the one added in the constructor; this runs whether or not disposing is true.
			this.Creater.myChassisSocket.TCPCommand -= new TCPCommandEventHandler(myChassisSocket_TCPCommand);
			this.Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
			base.Dispose( disposing );
		}
		/// <summary>
		/// Public shortcut that runs the full managed dispose path.
		/// </summary>
		public void DisposeIt()
		{
			Dispose(true);
		}
		#endregion
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblDemod2 = new System.Windows.Forms.Label();
			this.lblSwitch2 = new System.Windows.Forms.Label();
			this.lblDemod2Value = new System.Windows.Forms.Label();
			this.lblSwitch2Value = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblDemod1 = new System.Windows.Forms.Label();
			this.lblSwitch1 = new System.Windows.Forms.Label();
			this.lblDemod1Value = new System.Windows.Forms.Label();
			this.lblSwitch1Value = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Controls.Add(this.groupBox2);
			this.pnlMain.Controls.Add(this.lblName);
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(208, 172);
			this.pnlMain.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.groupBox2.Controls.Add(this.lblDemod2);
			this.groupBox2.Controls.Add(this.lblSwitch2);
			this.groupBox2.Controls.Add(this.lblDemod2Value);
			this.groupBox2.Controls.Add(this.lblSwitch2Value);
			this.groupBox2.Location = new System.Drawing.Point(13, 101);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(181, 54);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			// 
			// lblDemod2
			// 
			this.lblDemod2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDemod2.BackColor = System.Drawing.SystemColors.Control;
			this.lblDemod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemod2.Location = new System.Drawing.Point(26, 32);
			this.lblDemod2.Name = "lblDemod2";
			this.lblDemod2.Size = new System.Drawing.Size(69, 17);
			this.lblDemod2.TabIndex = 24;
			this.lblDemod2.Text = "DEMOD 2:";
			this.lblDemod2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSwitch2
			// 
			this.lblSwitch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSwitch2.BackColor = System.Drawing.SystemColors.Control;
			this.lblSwitch2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSwitch2.Location = new System.Drawing.Point(6, 10);
			this.lblSwitch2.Name = "lblSwitch2";
			this.lblSwitch2.Size = new System.Drawing.Size(100, 20);
			this.lblSwitch2.TabIndex = 23;
			this.lblSwitch2.Text = "Demod 2 Input:";
			this.lblSwitch2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDemod2Value
			// 
			this.lblDemod2Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDemod2Value.BackColor = System.Drawing.Color.Red;
			this.lblDemod2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemod2Value.Location = new System.Drawing.Point(101, 34);
			this.lblDemod2Value.Name = "lblDemod2Value";
			this.lblDemod2Value.Size = new System.Drawing.Size(68, 12);
			this.lblDemod2Value.TabIndex = 18;
			this.lblDemod2Value.Text = "------------";
			this.lblDemod2Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSwitch2Value
			// 
			this.lblSwitch2Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSwitch2Value.BackColor = System.Drawing.Color.White;
			this.lblSwitch2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSwitch2Value.Location = new System.Drawing.Point(112, 14);
			this.lblSwitch2Value.Name = "lblSwitch2Value";
			this.lblSwitch2Value.Size = new System.Drawing.Size(47, 12);
			this.lblSwitch2Value.TabIndex = 17;
			this.lblSwitch2Value.Text = "OFF";
			this.lblSwitch2Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblName
			// 
			this.lblName.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblName.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName.ForeColor = System.Drawing.Color.White;
			this.lblName.Location = new System.Drawing.Point(0, 0);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(206, 16);
			this.lblName.TabIndex = 7;
			this.lblName.Text = "Demods";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.groupBox1.Controls.Add(this.lblDemod1);
			this.groupBox1.Controls.Add(this.lblSwitch1);
			this.groupBox1.Controls.Add(this.lblDemod1Value);
			this.groupBox1.Controls.Add(this.lblSwitch1Value);
			this.groupBox1.Location = new System.Drawing.Point(13, 19);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(181, 54);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			// 
			// lblDemod1
			// 
			this.lblDemod1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDemod1.BackColor = System.Drawing.SystemColors.Control;
			this.lblDemod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemod1.Location = new System.Drawing.Point(26, 32);
			this.lblDemod1.Name = "lblDemod1";
			this.lblDemod1.Size = new System.Drawing.Size(69, 17);
			this.lblDemod1.TabIndex = 24;
			this.lblDemod1.Text = "DEMOD 1:";
			this.lblDemod1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSwitch1
			// 
			this.lblSwitch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSwitch1.BackColor = System.Drawing.SystemColors.Control;
			this.lblSwitch1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSwitch1.Location = new System.Drawing.Point(6, 10);
			this.lblSwitch1.Name = "lblSwitch1";
			this.lblSwitch1.Size = new System.Drawing.Size(100, 20);
			this.lblSwitch1.TabIndex = 23;
			this.lblSwitch1.Text = "Demod 1 Input:";
			this.lblSwitch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDemod1Value
			// 
			this.lblDemod1Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDemod1Value.BackColor = System.Drawing.Color.Red;
			this.lblDemod1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemod1Value.Location = new System.Drawing.Point(101, 34);
			this.lblDemod1Value.Name = "lblDemod1Value";
			this.lblDemod1Value.Size = new System.Drawing.Size(68, 12);
			this.lblDemod1Value.TabIndex = 18;
			this.lblDemod1Value.Text = "------------";
			this.lblDemod1Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSwitch1Value
			// 
			this.lblSwitch1Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSwitch1Value.BackColor = System.Drawing.Color.White;
			this.lblSwitch1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSwitch1Value.Location = new System.Drawing.Point(112, 14);
			this.lblSwitch1Value.Name = "lblSwitch1Value";
			this.lblSwitch1Value.Size = new System.Drawing.Size(47, 12);
			this.lblSwitch1Value.TabIndex = 17;
			this.lblSwitch1Value.Text = "OFF";
			this.lblSwitch1Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Demod_Status
			// 
			this.Controls.Add(this.pnlMain);
			this.Name = "Demod_Status";
			this.Size = new System.Drawing.Size(208, 172);
			this.pnlMain.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region MyChassisSocket Events
		private void myChassisSocket_TCPCommand(object sender, TCPCommandEventArgs e)
		{
			// Socket events may arrive on another thread; BeginInvoke queues this same handler
			// with the same arguments on the UI thread, where the else branch then runs.
			if (this.InvokeRequired)
			{
				TCPCommandEventHandler d = new TCPCommandEventHandler(myChassisSocket_TCPCommand);
				this.BeginInvoke(d, new object[] {sender, e});
			}
			else
			{
				// Events from any other chassis are ignored.
				if (e.ChassisAddress == this.Creater.IPAddress)
				{
					switch (e.CmdType)
					{
						case 0x90:
							// A 0x90 event carries a whole SystemSettings object; RC100 entry 0
							// and demod entries 0 and 1 replace all three snapshots at once.
							this.Settings = ((SystemSettings) e.DataObj).GetRC100Setting(0);
							this.DmdSettings_1 = ((SystemSettings) e.DataObj).GetDemodSetting(0);
							this.DmdSettings_2 = ((SystemSettings) e.DataObj).GetDemodSetting(1);
							this.SetDataDisplay();
							break;
						case 0x96:
							// A 0x96 event carries one DemodSettings object; channel 0 replaces
							// demod 1 and channel 1 replaces demod 2, and other channels cause no
							// redraw.
							if (e.Chan == 0 || e.Chan == 1)
							{
								if (e.Chan == 0)
								{
									this.DmdSettings_1 = (DemodSettings) e.DataObj;
								}
								else if (e.Chan == 1)
								{
									this.DmdSettings_2 = (DemodSettings) e.DataObj;
								}
								this.SetDataDisplay();
							}
							break;
					}
				}
			}
		}
		private void myChassisSocket_Command(object sender, CommandEventArgs e)
		{
			bool booFound = false;
			int inti = 0;
			Color MyColor;
			string DemodMode;

			if (this.InvokeRequired)
			{
				CommandEventHandler d = new CommandEventHandler(myChassisSocket_Command);
				this.BeginInvoke(d, new object[] {sender, e});
			}
			else
			{
				if (e.ChassisAddress == this.Creater.IPAddress)
				{
					try
					{
						// Linear search that stops at the first match; an unlisted address returns
						// before any command is examined.
						for (inti = 0; inti < this.strMyAdresses.Length && booFound == false; inti++)
						{
							if (e.Addr == this.strMyAdresses[inti])
							{
								booFound = true;
							}
						}
						if (booFound == false)
						{
							return;
						}
						switch(e.Cmd)
						{
							case "RSW1":
								// Only the first character is parsed, so "3..." gives 3 and shows
								// "CMB.1"; a non-digit makes Convert throw, the outer catch
								// swallows the exception, and the label keeps its old text.
								this.Switch1Value = Convert.ToInt16(e.CmdData.Substring(0,1));
								break;
							case "RSW2":
								this.Switch2Value = Convert.ToInt16(e.CmdData.Substring(0,1));
								break;
							// The lock rule depends on the mode text already shown, so it needs an
							// earlier RMOD or settings load. FM never changes colour. Address 0173
							// leaves the mode as "0000", so a colour is computed but assigned to
							// no label.
							case "RLCK":
								MyColor = System.Drawing.Color.Blue;
								DemodMode = "0000";
								if (e.Addr == "0101")
								{
									DemodMode = this.DemodMode_1;
								}
								else if (e.Addr == "0102")
								{
									DemodMode = this.DemodMode_2;
								}
								if (DemodMode != "FM")
								{
									// CmdData shorter than the characters read makes Substring
									// throw; the empty catch leaves the colour unchanged.
									try
									{
										if (DemodMode != "Multi-h CPM")
										{
											// Two flags: "11" gives green and "10" gives yellow.
											// Anything else, for example "01", gives red.
											if (e.CmdData.Substring(0,1) == "1" && e.CmdData.Substring(1,1) == "1")
											{
												MyColor = System.Drawing.Color.LawnGreen;
											}
											else if (e.CmdData.Substring(0,1) == "1" && e.CmdData.Substring(1,1) == "0")
											{
												MyColor = System.Drawing.Color.Yellow;
											}
											else
											{
												MyColor = System.Drawing.Color.Red;
											}
											if (e.Addr == "0101")
											{
												lblDemod1Value.BackColor = MyColor;
											}
											else if (e.Addr == "0102")
											{
												lblDemod2Value.BackColor = MyColor;
											}
										}
										else
										{
											// Multi-h CPM uses only the first flag: "1" gives
											// green and anything else gives red.
											if (e.CmdData.Substring(0,1) == "1")
											{
												MyColor = System.Drawing.Color.LawnGreen;
											}
											else
											{
												MyColor = System.Drawing.Color.Red;
											}
											if (e.Addr == "0101")
											{
												lblDemod1Value.BackColor = MyColor;
											}
											else if (e.Addr == "0102")
											{
												lblDemod2Value.BackColor = MyColor;
											}
										}
									}
									catch
									{
									}
								}
								break;
							// The first character picks the mode; "A" uses the second character as
							// a sub-mode, so "A2" gives QPSK. Unlisted codes leave the mode
							// unchanged. Every name set here is one the setter recognises, so the
							// lock colour is kept.
							case "RMOD":
								if (e.Addr == "0101")
								{
									switch (e.CmdData.Substring(0,1))
									{
										case "0":
											DemodMode_1 = "FM";
											break;
										case "3":
											DemodMode_1 = "PSK-S/C";
											break;
										case "9":
											DemodMode_1 = "Trellis FM";
											break;
										case "A":
											switch (e.CmdData.Substring(1,1))
											{
												case "0":
													DemodMode_1 = "PM";
													break;
												case "1":
													DemodMode_1 = "BPSK";
													break;
												case "2":
													DemodMode_1 = "QPSK";
													break;
												case "3":
													DemodMode_1 = "UQPSK";
													break;
												case "4":
													DemodMode_1 = "AQPSK";
													break;
												case "5":
													DemodMode_1 = "AUQPSK";
													break;
											}
											break;
										case "B":
											DemodMode_1 = "SOQPSK";
											break;
										case "C":
											DemodMode_1 = "Multi-h CPM";
											break;
									}
								}
								else if (e.Addr == "0102")
								{
									// Same code table as demod 1, written to the demod 2 label.
									switch (e.CmdData.Substring(0,1))
									{
										case "0":
											DemodMode_2 = "FM";
											break;
										case "3":
											DemodMode_2 = "PSK-S/C";
											break;
										case "9":
											DemodMode_2 = "Trellis FM";
											break;
										case "A":
											switch (e.CmdData.Substring(1,1))
											{
												case "0":
													DemodMode_2 = "PM";
													break;
												case "1":
													DemodMode_2 = "BPSK";
													break;
												case "2":
													DemodMode_2 = "QPSK";
													break;
												case "3":
													DemodMode_2 = "UQPSK";
													break;
												case "4":
													DemodMode_2 = "AQPSK";
													break;
												case "5":
													DemodMode_2 = "AUQPSK";
													break;
											}
											break;
										case "B":
											DemodMode_2 = "SOQPSK";
											break;
										case "C":
											DemodMode_2 = "Multi-h CPM";
											break;
									}
								}
								break;
						}
					}
					catch
					{
					}
				}
			}
		}
		#endregion
	}
}
