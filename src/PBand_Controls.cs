/*
 * A Windows Forms panel that shows and sets one card's frequency, filter and synth band. User
 * edits in the numeric box and radio buttons go out through CmdsOut as CFRQ, CFLT and CPWR calls.
 * Replies raised by Comm1's Command event are moved onto the UI thread, filtered by card address,
 * and written back into the controls with their change handlers detached, so a reply is not sent
 * back out as a new command. Picking a synth band disables the form until an RPWR reply re-enables
 * it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	public class PBand_Controls : System.Windows.Forms.Form
	{
		public Receiver Creater;
		public Commands CmdsOut;
		internal System.Windows.Forms.Label lblInputFreq;
		internal System.Windows.Forms.NumericUpDown numUpDnFreq;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripRF;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRF_01;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRF_1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRF_10;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRF_100;
		/// <summary>
		/// Holds one element; only index 0 is compared with the address of each incoming reply.
		/// </summary>
		private string[] CardAddress;	//Hardware address for each card
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rBtnFL1;
		private System.Windows.Forms.RadioButton rBtnFL2;
		private System.Windows.Forms.RadioButton rBtnFL3;
		private System.Windows.Forms.RadioButton rBtnFL4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rBtnPwrL;
		private System.Windows.Forms.RadioButton rBtnPwrS;
		private System.Windows.Forms.RadioButton rBtnPwrC;
		private System.Windows.Forms.RadioButton rBtnBypass;
		private System.ComponentModel.IContainer components;

		public PBand_Controls(Receiver myCreater, Commands myCommands)
		{
			InitializeComponent();

			Creater = myCreater;
			// The form subscribes to the shared Comm1 and stays subscribed until Dispose removes
			// this handler.
			Creater.Creater.Comm1.Command += new CommandEventHandler(this.Comm1_Command);

			// The creator's Tag picks the card: 0 gives address "0182", 2 gives "0282".
			CmdsOut = myCommands;
			//Card address set by tag.
			if((int)Creater.Tag == 0)
			{
				this.Text = "(CH.1/CH.2) PCT602ECIF";
				this.CardAddress = new string[]{"0182"};
			}
			else if((int)Creater.Tag == 2)
			{
				this.Text = "(CH.3/CH.4) PCT602ECIF";
				this.CardAddress =new string[]{"0282"};
			}
			// The context menu chooses the step size the arrows use.
			this.numUpDnFreq.ContextMenuStrip = contextMenuStripRF;
		}

		/// <summary>
		/// Runs only for user edits, because Comm1_Command detaches it while loading a reply.
		/// Moving focus to the label ends editing so the box returns to its dark colour.
		/// </summary>
		private void numUpDnFreq_ValueChanged(object sender, System.EventArgs e)
		{			
			int nValue = (int)this.numUpDnFreq.Value;
			this.numUpDnFreq.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
			lblInputFreq.Focus();
			this.CmdsOut.CFRQ(nValue);
		}

		/// <summary>
		/// Enter only recolours the box and moves focus; the command itself goes out through
		/// ValueChanged.
		/// </summary>
		private void numUpDnFreq_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				numUpDnFreq.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
				lblInputFreq.Focus();
			}
		}

		/// <summary>
		/// White marks the box as being edited; dark means idle.
		/// </summary>
		private void numUpDnFreq_GotFocus(object sender, System.EventArgs e)
		{
			this.numUpDnFreq.BackColor = Color.White;
		}

		private void numUpDnFreq_LostFocus(object sender, System.EventArgs e)
		{
			this.numUpDnFreq.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
		}
		
		#region Serial Commands
		private void Comm1_Command(object sender, CommandEventArgs e)
		{
			// The event can arrive on another thread; BeginInvoke reposts the same call onto the
			// UI thread and returns without waiting.
			if(this.InvokeRequired)
			{
				CommandEventHandler d = new CommandEventHandler(this.Comm1_Command);
				this.BeginInvoke(d, new object[]{sender, e});
				return;
			}
			//Check for valid cards
			if(CardAddress[0] != e.Addr)
			{
				return;
			}
			switch(e.Cmd)
			{
				case "RFRQ":
				{
					numUpDnFreq.ValueChanged -=new EventHandler(this.numUpDnFreq_ValueChanged);
					// Rounds to a whole number, so "1234.6" becomes 1235. Non-numeric text, or a
					// value outside 0 to 2860, throws; the error is recorded and the handler is
					// still re-attached below.
					try{numUpDnFreq.Value = Math.Round(Convert.ToDecimal(e.CmdData), 0);}
					catch{Creater.Creater.RecordError(e);}
					numUpDnFreq.ValueChanged +=new EventHandler(this.numUpDnFreq_ValueChanged);
					break;
				}
				case "RFLT":
				{
					try
					{
						// "0" to "3" select FL1 to FL4, the same numbers the FL handlers send. Any
						// other value leaves the buttons unchanged.
						switch(e.CmdData)
						{
							case("0"):{rBtnFL1.CheckedChanged -= new EventHandler(this.rBtnFL1_CheckedChanged); rBtnFL1.Checked = true; rBtnFL1.CheckedChanged += new EventHandler(this.rBtnFL1_CheckedChanged); break;}
							case("1"):{rBtnFL2.CheckedChanged -= new EventHandler(this.rBtnFL2_CheckedChanged); rBtnFL2.Checked = true; rBtnFL2.CheckedChanged += new EventHandler(this.rBtnFL2_CheckedChanged); break;}
							case("2"):{rBtnFL3.CheckedChanged -= new EventHandler(this.rBtnFL3_CheckedChanged); rBtnFL3.Checked = true; rBtnFL3.CheckedChanged += new EventHandler(this.rBtnFL3_CheckedChanged); break;}
							case("3"):{rBtnFL4.CheckedChanged -= new EventHandler(this.rBtnFL4_CheckedChanged); rBtnFL4.Checked = true; rBtnFL4.CheckedChanged += new EventHandler(this.rBtnFL4_CheckedChanged); break;}
						}
					}
					catch{Creater.Creater.RecordError(e);}

					break;
				}
				case "RPWR":
				{
					try{
						// Re-enables the form after a band choice disabled it, even when the data
						// matches no case.
						this.Enabled = true;
						switch(e.CmdData)
						{
							case("0"):{rBtnBypass.CheckedChanged -= new EventHandler(this.rBtnBypass_CheckedChanged); rBtnBypass.Checked = true; rBtnBypass.CheckedChanged += new EventHandler(this.rBtnBypass_CheckedChanged); break;}
							case("1"):{rBtnPwrL.CheckedChanged -= new EventHandler(this.rBtnPwrL_CheckedChanged); rBtnPwrL.Checked = true; rBtnPwrL.CheckedChanged += new EventHandler(this.rBtnPwrL_CheckedChanged); break;}
							case("2"):{rBtnPwrS.CheckedChanged -= new EventHandler(this.rBtnPwrS_CheckedChanged); rBtnPwrS.Checked = true; rBtnPwrS.CheckedChanged += new EventHandler(this.rBtnPwrS_CheckedChanged); break;}
							case("3"):{rBtnPwrC.CheckedChanged -= new EventHandler(this.rBtnPwrC_CheckedChanged); rBtnPwrC.Checked = true; rBtnPwrC.CheckedChanged += new EventHandler(this.rBtnPwrC_CheckedChanged); break;}
						}		
					}
					catch{Creater.Creater.RecordError(e);}

					break;
				}
			}
		}
		#endregion



		#region Context Menu
		/// <summary>
		/// The four items set steps of 1, 5, 10 and 100, matching their texts. Each handler forces
		/// its own item checked and clears the rest, so exactly one stays checked.
		/// </summary>
		private void toolStripMenuItemRF_01_Click(object sender, System.EventArgs e)
		{
			numUpDnFreq.Increment = new decimal(1);
			toolStripMenuItemRF_01.Checked = true;
			toolStripMenuItemRF_1.Checked = false;
			toolStripMenuItemRF_10.Checked = false;
			toolStripMenuItemRF_100.Checked = false;
		}

		private void toolStripMenuItemRF_1_Click(object sender, System.EventArgs e)
		{
			numUpDnFreq.Increment = new decimal(5);
			toolStripMenuItemRF_01.Checked = false;
			toolStripMenuItemRF_1.Checked = true;
			toolStripMenuItemRF_10.Checked = false;
			toolStripMenuItemRF_100.Checked = false;
		}

		private void toolStripMenuItemRF_10_Click(object sender, System.EventArgs e)
		{
			numUpDnFreq.Increment = new decimal(10);
			toolStripMenuItemRF_01.Checked = false;
			toolStripMenuItemRF_1.Checked = false;
			toolStripMenuItemRF_10.Checked = true;
			toolStripMenuItemRF_100.Checked = false;

		}

		private void toolStripMenuItemRF_100_Click(object sender, System.EventArgs e)
		{
			numUpDnFreq.Increment = new decimal(100);
			toolStripMenuItemRF_01.Checked = false;
			toolStripMenuItemRF_1.Checked = false;
			toolStripMenuItemRF_10.Checked = false;
			toolStripMenuItemRF_100.Checked = true;
		}
		#endregion

		#region RadioButton_Controls
		/// <summary>
		/// CheckedChanged also fires on the button being unchecked; the Checked test makes only the
		/// newly selected button send.
		/// </summary>
		private void rBtnFL4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rBtnFL4.Checked == true)
				CmdsOut.CFLT(3);
		}

		private void rBtnFL3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rBtnFL3.Checked == true)
				CmdsOut.CFLT(2);
		}

		private void rBtnFL2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rBtnFL2.Checked == true)
				CmdsOut.CFLT(1);
		}

		private void rBtnFL1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rBtnFL1.Checked == true)
				CmdsOut.CFLT(0);
		}

		/// <summary>
		/// Disabling blocks further input until an RPWR reply sets Enabled back to true. Bypass
		/// does not disable the form.
		/// </summary>
		private void rBtnPwrC_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rBtnPwrC.Checked == true)
			{
				this.Enabled = false;
                CmdsOut.CPWR(3);
            }
		}

		private void rBtnPwrS_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rBtnPwrS.Checked == true)
			{
				this.Enabled = false;
				CmdsOut.CPWR(2);
			}
		}

		private void rBtnPwrL_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rBtnPwrL.Checked == true)
			{
				this.Enabled = false;
				CmdsOut.CPWR(1);
			}
		}

		private void rBtnBypass_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rBtnBypass.Checked)
            {
				CmdsOut.CPWR(0);
            }
		}

		#endregion
				
				#region Windows Form Designer generated code
				/// <summary>
				/// Clean up any resources being used.
				/// </summary>
				protected override void Dispose(bool disposing)
				{
					// Unhooking stops Comm1 from holding this form and from calling into it after
					// disposal.
					if(disposing)
					{
						Creater.Creater.Comm1.Command -= new CommandEventHandler(this.Comm1_Command);
						if(components != null)
						{
							components.Dispose();
						}
					}
					base.Dispose(disposing);
				}
				#endregion
			/// <summary>
			/// Designer layout. The handlers wired here are the ones Comm1_Command detaches and
			/// re-attaches. The frequency box allows 0 to 2860 whole numbers.
			/// </summary>
			private void InitializeComponent()
			{
				this.components = new System.ComponentModel.Container();
				this.lblInputFreq = new System.Windows.Forms.Label();
				this.numUpDnFreq = new System.Windows.Forms.NumericUpDown();
				this.contextMenuStripRF = new System.Windows.Forms.ContextMenuStrip(this.components);
				this.toolStripMenuItemRF_01 = new System.Windows.Forms.ToolStripMenuItem();
				this.toolStripMenuItemRF_1 = new System.Windows.Forms.ToolStripMenuItem();
				this.toolStripMenuItemRF_10 = new System.Windows.Forms.ToolStripMenuItem();
				this.toolStripMenuItemRF_100 = new System.Windows.Forms.ToolStripMenuItem();
				this.groupBox1 = new System.Windows.Forms.GroupBox();
				this.rBtnFL1 = new System.Windows.Forms.RadioButton();
				this.rBtnFL2 = new System.Windows.Forms.RadioButton();
				this.rBtnFL3 = new System.Windows.Forms.RadioButton();
				this.rBtnFL4 = new System.Windows.Forms.RadioButton();
				this.groupBox2 = new System.Windows.Forms.GroupBox();
				this.rBtnPwrL = new System.Windows.Forms.RadioButton();
				this.rBtnPwrS = new System.Windows.Forms.RadioButton();
				this.rBtnPwrC = new System.Windows.Forms.RadioButton();
				this.rBtnBypass = new System.Windows.Forms.RadioButton();
				((System.ComponentModel.ISupportInitialize)(this.numUpDnFreq)).BeginInit();
				this.contextMenuStripRF.SuspendLayout();
				this.groupBox1.SuspendLayout();
				this.groupBox2.SuspendLayout();
				this.SuspendLayout();
				// 
				// lblInputFreq
				// 
				this.lblInputFreq.AutoSize = true;
				this.lblInputFreq.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.lblInputFreq.Location = new System.Drawing.Point(79, 9);
				this.lblInputFreq.Name = "lblInputFreq";
				this.lblInputFreq.Size = new System.Drawing.Size(124, 17);
				this.lblInputFreq.TabIndex = 3;
				this.lblInputFreq.Text = "Frequency (MHz)";
				// 
				// numUpDnFreq
				// 
				this.numUpDnFreq.BackColor = System.Drawing.SystemColors.ControlDark;
				this.numUpDnFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.numUpDnFreq.ForeColor = System.Drawing.Color.Blue;
				this.numUpDnFreq.Location = new System.Drawing.Point(83, 31);
				this.numUpDnFreq.Maximum = new decimal(new int[] {
																	 2860,
																	 0,
																	 0,
																	 0});
				this.numUpDnFreq.Name = "numUpDnFreq";
				this.numUpDnFreq.Size = new System.Drawing.Size(107, 35);
				this.numUpDnFreq.TabIndex = 2;
				this.numUpDnFreq.TabStop = false;
				this.numUpDnFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.numUpDnFreq.ValueChanged += new System.EventHandler(this.numUpDnFreq_ValueChanged);
				this.numUpDnFreq.GotFocus += new System.EventHandler(this.numUpDnFreq_GotFocus);
				this.numUpDnFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDnFreq_KeyPress);
				this.numUpDnFreq.LostFocus += new System.EventHandler(this.numUpDnFreq_LostFocus);
				// 
				// contextMenuStripRF
				// 
				this.contextMenuStripRF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									 this.toolStripMenuItemRF_01,
																									 this.toolStripMenuItemRF_1,
																									 this.toolStripMenuItemRF_10,
																									 this.toolStripMenuItemRF_100});
				this.contextMenuStripRF.Name = "contextMenuStripRF";
				this.contextMenuStripRF.Size = new System.Drawing.Size(102, 92);
				// 
				// toolStripMenuItemRF_01
				// 
				this.toolStripMenuItemRF_01.Checked = true;
				this.toolStripMenuItemRF_01.CheckOnClick = true;
				this.toolStripMenuItemRF_01.CheckState = System.Windows.Forms.CheckState.Checked;
				this.toolStripMenuItemRF_01.Name = "toolStripMenuItemRF_01";
				this.toolStripMenuItemRF_01.Size = new System.Drawing.Size(101, 22);
				this.toolStripMenuItemRF_01.Text = "1.0";
				this.toolStripMenuItemRF_01.Click += new System.EventHandler(this.toolStripMenuItemRF_01_Click);
				// 
				// toolStripMenuItemRF_1
				// 
				this.toolStripMenuItemRF_1.CheckOnClick = true;
				this.toolStripMenuItemRF_1.Name = "toolStripMenuItemRF_1";
				this.toolStripMenuItemRF_1.Size = new System.Drawing.Size(101, 22);
				this.toolStripMenuItemRF_1.Text = "5.0";
				this.toolStripMenuItemRF_1.Click += new System.EventHandler(this.toolStripMenuItemRF_1_Click);
				// 
				// toolStripMenuItemRF_10
				// 
				this.toolStripMenuItemRF_10.CheckOnClick = true;
				this.toolStripMenuItemRF_10.Name = "toolStripMenuItemRF_10";
				this.toolStripMenuItemRF_10.Size = new System.Drawing.Size(101, 22);
				this.toolStripMenuItemRF_10.Text = "10.0";
				this.toolStripMenuItemRF_10.Click += new System.EventHandler(this.toolStripMenuItemRF_10_Click);
				// 
				// toolStripMenuItemRF_100
				// 
				this.toolStripMenuItemRF_100.CheckOnClick = true;
				this.toolStripMenuItemRF_100.Name = "toolStripMenuItemRF_100";
				this.toolStripMenuItemRF_100.Size = new System.Drawing.Size(101, 22);
				this.toolStripMenuItemRF_100.Text = "100.0";
				this.toolStripMenuItemRF_100.Click += new System.EventHandler(this.toolStripMenuItemRF_100_Click);
				// 
				// groupBox1
				// 
				this.groupBox1.Controls.Add(this.rBtnFL1);
				this.groupBox1.Controls.Add(this.rBtnFL2);
				this.groupBox1.Controls.Add(this.rBtnFL3);
				this.groupBox1.Controls.Add(this.rBtnFL4);
				this.groupBox1.Location = new System.Drawing.Point(25, 72);
				this.groupBox1.Name = "groupBox1";
				this.groupBox1.Size = new System.Drawing.Size(126, 109);
				this.groupBox1.TabIndex = 8;
				this.groupBox1.TabStop = false;
				this.groupBox1.Text = "Filters";
				// 
				// rBtnFL1
				// 
				this.rBtnFL1.AutoSize = true;
				this.rBtnFL1.Location = new System.Drawing.Point(10, 84);
				this.rBtnFL1.Name = "rBtnFL1";
				this.rBtnFL1.Size = new System.Drawing.Size(100, 17);
				this.rBtnFL1.TabIndex = 11;
				this.rBtnFL1.Text = "FL1 (200-324.9)";
				this.rBtnFL1.UseVisualStyleBackColor = true;
				this.rBtnFL1.CheckedChanged += new System.EventHandler(this.rBtnFL1_CheckedChanged);
				// 
				// rBtnFL2
				// 
				this.rBtnFL2.AutoSize = true;
				this.rBtnFL2.Location = new System.Drawing.Point(10, 61);
				this.rBtnFL2.Name = "rBtnFL2";
				this.rBtnFL2.Size = new System.Drawing.Size(100, 17);
				this.rBtnFL2.TabIndex = 10;
				this.rBtnFL2.Text = "FL2 (325-549.9)";
				this.rBtnFL2.UseVisualStyleBackColor = true;
				this.rBtnFL2.CheckedChanged += new System.EventHandler(this.rBtnFL2_CheckedChanged);
				// 
				// rBtnFL3
				// 
				this.rBtnFL3.AutoSize = true;
				this.rBtnFL3.Location = new System.Drawing.Point(10, 38);
				this.rBtnFL3.Name = "rBtnFL3";
				this.rBtnFL3.Size = new System.Drawing.Size(100, 17);
				this.rBtnFL3.TabIndex = 9;
				this.rBtnFL3.Text = "FL3 (550-849.9)";
				this.rBtnFL3.UseVisualStyleBackColor = true;
				this.rBtnFL3.CheckedChanged += new System.EventHandler(this.rBtnFL3_CheckedChanged);
				// 
				// rBtnFL4
				// 
				this.rBtnFL4.AutoSize = true;
				this.rBtnFL4.Location = new System.Drawing.Point(10, 15);
				this.rBtnFL4.Name = "rBtnFL4";
				this.rBtnFL4.Size = new System.Drawing.Size(97, 17);
				this.rBtnFL4.TabIndex = 8;
				this.rBtnFL4.Text = "FL4 (850-1150)";
				this.rBtnFL4.UseVisualStyleBackColor = true;
				this.rBtnFL4.CheckedChanged += new System.EventHandler(this.rBtnFL4_CheckedChanged);
				// 
				// groupBox2
				// 
				this.groupBox2.Controls.Add(this.rBtnBypass);
				this.groupBox2.Controls.Add(this.rBtnPwrL);
				this.groupBox2.Controls.Add(this.rBtnPwrS);
				this.groupBox2.Controls.Add(this.rBtnPwrC);
				this.groupBox2.Location = new System.Drawing.Point(170, 72);
				this.groupBox2.Name = "groupBox2";
				this.groupBox2.Size = new System.Drawing.Size(85, 111);
				this.groupBox2.TabIndex = 9;
				this.groupBox2.TabStop = false;
				this.groupBox2.Text = "Synth";
				// 
				// rBtnPwrL
				// 
				this.rBtnPwrL.AutoSize = true;
				this.rBtnPwrL.Location = new System.Drawing.Point(10, 61);
				this.rBtnPwrL.Name = "rBtnPwrL";
				this.rBtnPwrL.Size = new System.Drawing.Size(59, 17);
				this.rBtnPwrL.TabIndex = 10;
				this.rBtnPwrL.Text = "L-Band";
				this.rBtnPwrL.UseVisualStyleBackColor = true;
				this.rBtnPwrL.CheckedChanged += new System.EventHandler(this.rBtnPwrL_CheckedChanged);
				// 
				// rBtnPwrS
				// 
				this.rBtnPwrS.AutoSize = true;
				this.rBtnPwrS.Location = new System.Drawing.Point(10, 38);
				this.rBtnPwrS.Name = "rBtnPwrS";
				this.rBtnPwrS.Size = new System.Drawing.Size(60, 17);
				this.rBtnPwrS.TabIndex = 9;
				this.rBtnPwrS.Text = "S-Band";
				this.rBtnPwrS.UseVisualStyleBackColor = true;
				this.rBtnPwrS.CheckedChanged += new System.EventHandler(this.rBtnPwrS_CheckedChanged);
				// 
				// rBtnPwrC
				// 
				this.rBtnPwrC.AutoSize = true;
				this.rBtnPwrC.Location = new System.Drawing.Point(10, 15);
				this.rBtnPwrC.Name = "rBtnPwrC";
				this.rBtnPwrC.Size = new System.Drawing.Size(60, 17);
				this.rBtnPwrC.TabIndex = 8;
				this.rBtnPwrC.Text = "C-Band";
				this.rBtnPwrC.UseVisualStyleBackColor = true;
				this.rBtnPwrC.CheckedChanged += new System.EventHandler(this.rBtnPwrC_CheckedChanged);
				// 
				// rBtnBypass
				// 
				this.rBtnBypass.AutoSize = true;
				this.rBtnBypass.Location = new System.Drawing.Point(10, 84);
				this.rBtnBypass.Name = "rBtnBypass";
				this.rBtnBypass.Size = new System.Drawing.Size(59, 17);
				this.rBtnBypass.TabIndex = 11;
				this.rBtnBypass.Text = "Bypass";
				this.rBtnBypass.UseVisualStyleBackColor = true;
				this.rBtnBypass.CheckedChanged += new System.EventHandler(this.rBtnBypass_CheckedChanged);
				// 
				// PBand_Controls
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.ClientSize = new System.Drawing.Size(279, 193);
				this.Controls.Add(this.groupBox2);
				this.Controls.Add(this.groupBox1);
				this.Controls.Add(this.lblInputFreq);
				this.Controls.Add(this.numUpDnFreq);
				this.MaximizeBox = false;
				this.Name = "PBand_Controls";
				this.Text = "PBand_Controls";
				((System.ComponentModel.ISupportInitialize)(this.numUpDnFreq)).EndInit();
				this.contextMenuStripRF.ResumeLayout(false);
				this.groupBox1.ResumeLayout(false);
				this.groupBox1.PerformLayout();
				this.groupBox2.ResumeLayout(false);
				this.groupBox2.PerformLayout();
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}
	}
