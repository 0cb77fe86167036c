/*
 * Lets the user pick Narrow or Wide for the second IF filter on each of four channels. Each
 * channel has its own group box, so its two radio buttons exclude each other. Every channel's
 * Narrow button has a handler that runs when it becomes checked or unchecked. That handler sends
 * "0" for Narrow or "1" for Wide through the creator's command object for that channel. The public
 * CH1/CH2 setters change the buttons with that handler detached, so a setting applied from outside
 * is not sent back out.
 */
namespace RC600A
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class IF1SEL_Control : System.Windows.Forms.Form
	{
		// Reference to RC Controller
		private RC600A Creater;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpboxCH1;
		private System.Windows.Forms.RadioButton rBtnHIGH_CH1;
		private System.Windows.Forms.RadioButton rBtnLOW_CH1;
		private System.Windows.Forms.GroupBox grpboxCH2;
		private System.Windows.Forms.RadioButton rBtnHIGH_CH2;
		private System.Windows.Forms.RadioButton rBtnLOW_CH2;
		private System.Windows.Forms.GroupBox grpboxCH4;
		private System.Windows.Forms.RadioButton rBtnHIGH_CH4;
		private System.Windows.Forms.RadioButton rBtnLOW_CH4;
		private System.Windows.Forms.GroupBox grpboxCH3;
		private System.Windows.Forms.RadioButton rBtnHIGH_CH3;
		private System.Windows.Forms.RadioButton rBtnLOW_CH3;

		// Constructor
		public IF1SEL_Control(RC600A myCreater)
		{
			InitializeComponent();

			// Reference to parent window
			Creater = myCreater;
		}

		/// <summary>
		/// Choosing Wide unchecks Narrow, which also fires this handler, so one handler covers both
		/// choices; for example, clicking Wide on CH.1 calls CIF1("1").
		/// </summary>
		private void rBtnLOW_CH1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Send IF1 command to RUT unit
			try
			{
				// Any exception from sending is swallowed, so a failed command leaves the buttons
				// showing the new choice without notice.
				if (rBtnLOW_CH1.Checked)
				{
					Creater.CmdsOutChan1.CIF1("0");
				}
				else
				{
					Creater.CmdsOutChan1.CIF1("1");
				}
			}
			catch { }
		}
		/// <summary>
		/// Same pattern as channel 1, using the channel 2 command object.
		/// </summary>
		private void rBtnLOW_CH2_CheckedChanged(object sender, System.EventArgs e)
		{
			// Send IF1 command to RUT unit
			try
			{
				if (rBtnLOW_CH2.Checked)
				{
					Creater.CmdsOutChan2.CIF1("0");
				}
				else
				{
					Creater.CmdsOutChan2.CIF1("1");
				}
			}
			catch { }
		}
		private void rBtnLOW_CH3_CheckedChanged(object sender, System.EventArgs e)
		{
			// Send IF1 command to RUT unit
			try
			{
				if (rBtnLOW_CH3.Checked)
				{
					Creater.CmdsOutChan3.CIF1("0");
				}
				else
				{
					Creater.CmdsOutChan3.CIF1("1");
				}
			}
			catch { }
		}
		private void rBtnLOW_CH4_CheckedChanged(object sender, System.EventArgs e)
		{
			// Send IF1 command to RUT unit
			try
			{
				if (rBtnLOW_CH4.Checked)
				{
					Creater.CmdsOutChan4.CIF1("0");
				}
				else
				{
					Creater.CmdsOutChan4.CIF1("1");
				}
			}
			catch { }
		}


		// Used by main when controling from radio list boxes to prevent continuous looping.
		public void CH1_LOW()
		{
			// Detaching before setting Checked keeps this change from calling CIF1; the handler is
			// re-attached only after both buttons hold their new state.
			rBtnLOW_CH1.CheckedChanged -= new System.EventHandler(rBtnLOW_CH1_CheckedChanged);
			rBtnLOW_CH1.Checked = true;
			rBtnHIGH_CH1.Checked = false;
			rBtnLOW_CH1.CheckedChanged += new System.EventHandler(rBtnLOW_CH1_CheckedChanged);
		}
		public void CH1_HIGH()
		{
			rBtnLOW_CH1.CheckedChanged -= new System.EventHandler(rBtnLOW_CH1_CheckedChanged);
			rBtnHIGH_CH1.Checked = true;
			rBtnLOW_CH1.Checked = false;
			rBtnLOW_CH1.CheckedChanged += new System.EventHandler(rBtnLOW_CH1_CheckedChanged);
		}

		/// <summary>
		/// Channel 2 counterparts of the channel 1 setters; channels 3 and 4 have no setters here.
		/// </summary>
		public void CH2_LOW()
		{
			rBtnLOW_CH2.CheckedChanged -= new System.EventHandler(rBtnLOW_CH2_CheckedChanged);
			rBtnLOW_CH2.Checked = true;
			rBtnHIGH_CH2.Checked = false;
			rBtnLOW_CH2.CheckedChanged += new System.EventHandler(rBtnLOW_CH2_CheckedChanged);
		}
		public void CH2_HIGH()
		{
			rBtnLOW_CH2.CheckedChanged -= new System.EventHandler(rBtnLOW_CH2_CheckedChanged);
			rBtnHIGH_CH2.Checked = true;
			rBtnLOW_CH2.Checked = false;
			rBtnLOW_CH2.CheckedChanged += new System.EventHandler(rBtnLOW_CH2_CheckedChanged);
		}
		private void rBtnHIGH_CH3_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		private void rBtnHIGH_CH4_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places CH.1 and CH.2 in the top row and CH.3 and CH.4 below, and attaches a
		/// CheckedChanged handler to every Narrow button.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpboxCH1 = new System.Windows.Forms.GroupBox();
			this.rBtnHIGH_CH1 = new System.Windows.Forms.RadioButton();
			this.rBtnLOW_CH1 = new System.Windows.Forms.RadioButton();
			this.grpboxCH2 = new System.Windows.Forms.GroupBox();
			this.rBtnHIGH_CH2 = new System.Windows.Forms.RadioButton();
			this.rBtnLOW_CH2 = new System.Windows.Forms.RadioButton();
			this.grpboxCH4 = new System.Windows.Forms.GroupBox();
			this.rBtnHIGH_CH4 = new System.Windows.Forms.RadioButton();
			this.rBtnLOW_CH4 = new System.Windows.Forms.RadioButton();
			this.grpboxCH3 = new System.Windows.Forms.GroupBox();
			this.rBtnHIGH_CH3 = new System.Windows.Forms.RadioButton();
			this.rBtnLOW_CH3 = new System.Windows.Forms.RadioButton();
			this.grpboxCH1.SuspendLayout();
			this.grpboxCH2.SuspendLayout();
			this.grpboxCH4.SuspendLayout();
			this.grpboxCH3.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpboxCH1
			// 
			this.grpboxCH1.Controls.Add(this.rBtnHIGH_CH1);
			this.grpboxCH1.Controls.Add(this.rBtnLOW_CH1);
			this.grpboxCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpboxCH1.Location = new System.Drawing.Point(12, 12);
			this.grpboxCH1.Name = "grpboxCH1";
			this.grpboxCH1.Size = new System.Drawing.Size(69, 67);
			this.grpboxCH1.TabIndex = 3;
			this.grpboxCH1.TabStop = false;
			this.grpboxCH1.Text = "CH.1";
			// 
			// rBtnHIGH_CH1
			// 
			this.rBtnHIGH_CH1.AutoSize = true;
			this.rBtnHIGH_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rBtnHIGH_CH1.Location = new System.Drawing.Point(6, 42);
			this.rBtnHIGH_CH1.Name = "rBtnHIGH_CH1";
			this.rBtnHIGH_CH1.Size = new System.Drawing.Size(50, 17);
			this.rBtnHIGH_CH1.TabIndex = 3;
			this.rBtnHIGH_CH1.Text = "Wide";
			this.rBtnHIGH_CH1.UseVisualStyleBackColor = true;
			// 
			// rBtnLOW_CH1
			// 
			this.rBtnLOW_CH1.AutoSize = true;
			this.rBtnLOW_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rBtnLOW_CH1.Location = new System.Drawing.Point(6, 19);
			this.rBtnLOW_CH1.Name = "rBtnLOW_CH1";
			this.rBtnLOW_CH1.Size = new System.Drawing.Size(59, 17);
			this.rBtnLOW_CH1.TabIndex = 2;
			this.rBtnLOW_CH1.Text = "Narrow";
			this.rBtnLOW_CH1.UseVisualStyleBackColor = true;
			this.rBtnLOW_CH1.CheckedChanged += new System.EventHandler(this.rBtnLOW_CH1_CheckedChanged);
			// 
			// grpboxCH2
			// 
			this.grpboxCH2.Controls.Add(this.rBtnHIGH_CH2);
			this.grpboxCH2.Controls.Add(this.rBtnLOW_CH2);
			this.grpboxCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpboxCH2.Location = new System.Drawing.Point(98, 12);
			this.grpboxCH2.Name = "grpboxCH2";
			this.grpboxCH2.Size = new System.Drawing.Size(69, 67);
			this.grpboxCH2.TabIndex = 4;
			this.grpboxCH2.TabStop = false;
			this.grpboxCH2.Text = "CH.2";
			// 
			// rBtnHIGH_CH2
			// 
			this.rBtnHIGH_CH2.AutoSize = true;
			this.rBtnHIGH_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rBtnHIGH_CH2.Location = new System.Drawing.Point(6, 42);
			this.rBtnHIGH_CH2.Name = "rBtnHIGH_CH2";
			this.rBtnHIGH_CH2.Size = new System.Drawing.Size(50, 17);
			this.rBtnHIGH_CH2.TabIndex = 3;
			this.rBtnHIGH_CH2.Text = "Wide";
			this.rBtnHIGH_CH2.UseVisualStyleBackColor = true;
			// 
			// rBtnLOW_CH2
			// 
			this.rBtnLOW_CH2.AutoSize = true;
			this.rBtnLOW_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rBtnLOW_CH2.Location = new System.Drawing.Point(6, 19);
			this.rBtnLOW_CH2.Name = "rBtnLOW_CH2";
			this.rBtnLOW_CH2.Size = new System.Drawing.Size(59, 17);
			this.rBtnLOW_CH2.TabIndex = 2;
			this.rBtnLOW_CH2.Text = "Narrow";
			this.rBtnLOW_CH2.UseVisualStyleBackColor = true;
			this.rBtnLOW_CH2.CheckedChanged += new System.EventHandler(this.rBtnLOW_CH2_CheckedChanged);
			// 
			// grpboxCH4
			// 
			this.grpboxCH4.Controls.Add(this.rBtnHIGH_CH4);
			this.grpboxCH4.Controls.Add(this.rBtnLOW_CH4);
			this.grpboxCH4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpboxCH4.Location = new System.Drawing.Point(98, 85);
			this.grpboxCH4.Name = "grpboxCH4";
			this.grpboxCH4.Size = new System.Drawing.Size(69, 67);
			this.grpboxCH4.TabIndex = 6;
			this.grpboxCH4.TabStop = false;
			this.grpboxCH4.Text = "CH.4";
			// 
			// rBtnHIGH_CH4
			// 
			this.rBtnHIGH_CH4.AutoSize = true;
			this.rBtnHIGH_CH4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rBtnHIGH_CH4.Location = new System.Drawing.Point(6, 42);
			this.rBtnHIGH_CH4.Name = "rBtnHIGH_CH4";
			this.rBtnHIGH_CH4.Size = new System.Drawing.Size(50, 17);
			this.rBtnHIGH_CH4.TabIndex = 3;
			this.rBtnHIGH_CH4.Text = "Wide";
			this.rBtnHIGH_CH4.UseVisualStyleBackColor = true;
			this.rBtnHIGH_CH4.CheckedChanged += new System.EventHandler(this.rBtnHIGH_CH4_CheckedChanged);
			// 
			// rBtnLOW_CH4
			// 
			this.rBtnLOW_CH4.AutoSize = true;
			this.rBtnLOW_CH4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rBtnLOW_CH4.Location = new System.Drawing.Point(6, 19);
			this.rBtnLOW_CH4.Name = "rBtnLOW_CH4";
			this.rBtnLOW_CH4.Size = new System.Drawing.Size(59, 17);
			this.rBtnLOW_CH4.TabIndex = 2;
			this.rBtnLOW_CH4.Text = "Narrow";
			this.rBtnLOW_CH4.UseVisualStyleBackColor = true;
			this.rBtnLOW_CH4.CheckedChanged += new System.EventHandler(this.rBtnLOW_CH4_CheckedChanged);
			// 
			// grpboxCH3
			// 
			this.grpboxCH3.Controls.Add(this.rBtnHIGH_CH3);
			this.grpboxCH3.Controls.Add(this.rBtnLOW_CH3);
			this.grpboxCH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpboxCH3.Location = new System.Drawing.Point(12, 85);
			this.grpboxCH3.Name = "grpboxCH3";
			this.grpboxCH3.Size = new System.Drawing.Size(69, 67);
			this.grpboxCH3.TabIndex = 5;
			this.grpboxCH3.TabStop = false;
			this.grpboxCH3.Text = "CH.3";
			// 
			// rBtnHIGH_CH3
			// 
			this.rBtnHIGH_CH3.AutoSize = true;
			this.rBtnHIGH_CH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rBtnHIGH_CH3.Location = new System.Drawing.Point(6, 42);
			this.rBtnHIGH_CH3.Name = "rBtnHIGH_CH3";
			this.rBtnHIGH_CH3.Size = new System.Drawing.Size(50, 17);
			this.rBtnHIGH_CH3.TabIndex = 3;
			this.rBtnHIGH_CH3.Text = "Wide";
			this.rBtnHIGH_CH3.UseVisualStyleBackColor = true;
			this.rBtnHIGH_CH3.CheckedChanged += new System.EventHandler(this.rBtnHIGH_CH3_CheckedChanged);
			// 
			// rBtnLOW_CH3
			// 
			this.rBtnLOW_CH3.AutoSize = true;
			this.rBtnLOW_CH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rBtnLOW_CH3.Location = new System.Drawing.Point(6, 19);
			this.rBtnLOW_CH3.Name = "rBtnLOW_CH3";
			this.rBtnLOW_CH3.Size = new System.Drawing.Size(59, 17);
			this.rBtnLOW_CH3.TabIndex = 2;
			this.rBtnLOW_CH3.Text = "Narrow";
			this.rBtnLOW_CH3.UseVisualStyleBackColor = true;
			this.rBtnLOW_CH3.CheckedChanged += new System.EventHandler(this.rBtnLOW_CH3_CheckedChanged);
			// 
			// IF1SEL_Control
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(179, 160);
			this.Controls.Add(this.grpboxCH4);
			this.Controls.Add(this.grpboxCH3);
			this.Controls.Add(this.grpboxCH2);
			this.Controls.Add(this.grpboxCH1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IF1SEL_Control";
			this.Text = "2nd IF Filter";
			this.grpboxCH1.ResumeLayout(false);
			this.grpboxCH1.PerformLayout();
			this.grpboxCH2.ResumeLayout(false);
			this.grpboxCH2.PerformLayout();
			this.grpboxCH4.ResumeLayout(false);
			this.grpboxCH4.PerformLayout();
			this.grpboxCH3.ResumeLayout(false);
			this.grpboxCH3.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
