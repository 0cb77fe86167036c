/*
 * A borderless, one-line MDI child that shows a sub-system banner and a channel tag, with its
 * height pinned to the value passed in.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Summary description for SubSys1Top.
	/// </summary>
	public class SubSys1Top : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSubSys1;
		private System.Windows.Forms.Label lblChan;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SubSys1Top(int intVal, Form frmParent, int intSS)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Tag holds the fixed height; the SizeChanged handler wired up in InitializeComponent
			// unboxes it, so it must be an int before any later resize.
			Tag = intVal;
			MdiParent = frmParent;
			Visible = true;
			// For example, intSS 3 shows "SS.3".
			lblChan.Text = "SS." + intSS.ToString();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		public void DisposeIt()
		{
			Dispose(true);
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblSubSys1 = new System.Windows.Forms.Label();
			this.lblChan = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblSubSys1
			// 
			this.lblSubSys1.BackColor = System.Drawing.Color.Black;
			this.lblSubSys1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSubSys1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSubSys1.ForeColor = System.Drawing.Color.White;
			this.lblSubSys1.Location = new System.Drawing.Point(0, 0);
			this.lblSubSys1.Name = "lblSubSys1";
			this.lblSubSys1.Size = new System.Drawing.Size(1416, 20);
			this.lblSubSys1.TabIndex = 5;
			this.lblSubSys1.Text = "Sub-System # 1";
			this.lblSubSys1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblChan
			// 
			this.lblChan.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblChan.BackColor = System.Drawing.Color.Black;
			this.lblChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblChan.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChan.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.lblChan.Location = new System.Drawing.Point(1364, 0);
			this.lblChan.Name = "lblChan";
			this.lblChan.Size = new System.Drawing.Size(44, 20);
			this.lblChan.TabIndex = 166;
			this.lblChan.Text = "SS. X";
			this.lblChan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SubSys1Top
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1416, 20);
			this.Controls.Add(this.lblChan);
			this.Controls.Add(this.lblSubSys1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SubSys1Top";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "SubSys1_Top";
			this.SizeChanged += new System.EventHandler(this.SubSys1Top_SizeChanged);
			this.ResumeLayout(false);
		}

		public string Label
		{
			get{return lblSubSys1.Text;}
			set{lblSubSys1.Text = value;}
		}
		#endregion

		private void SubSys1Top_SizeChanged(object sender, System.EventArgs e)
		{
			// Resetting Height on every size change keeps the form at its fixed height; the reset
			// raises SizeChanged again, but that call sets the same height and ends there.
			Height = (int)Tag;
		}
	}
}
