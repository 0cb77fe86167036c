using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// AGC Data Logger window of one unit. The unit keeps the "log AGC A only" setting: the control
	/// window asks for it (rOnlyAGCA) and puts each reply (sOnlyAGCA) into chkboxOnlyAGCA; a change
	/// made here is sent to the unit with sOnlyAGCA.
	/// </summary>
	public class AGC_Logging : System.Windows.Forms.Form
	{
		public RC600A Creater;
		private System.Windows.Forms.GroupBox grpAGCLog;
		public System.Windows.Forms.CheckBox chkboxOnlyAGCA;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AGC_Logging(RC600A myCreater)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Creater = myCreater;
			this.Text = Creater.Creater.MySystem.SysNames.SysName + " //" + Creater.Creater.IPAddress.ToString() + "  " + this.Text;
			chkboxOnlyAGCA.Checked = Creater.boolOnlyAGCA;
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpAGCLog = new System.Windows.Forms.GroupBox();
			this.chkboxOnlyAGCA = new System.Windows.Forms.CheckBox();
			this.grpAGCLog.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpAGCLog
			// 
			this.grpAGCLog.Controls.Add(this.chkboxOnlyAGCA);
			this.grpAGCLog.Location = new System.Drawing.Point(8, 8);
			this.grpAGCLog.Name = "grpAGCLog";
			this.grpAGCLog.Size = new System.Drawing.Size(200, 56);
			this.grpAGCLog.TabIndex = 0;
			this.grpAGCLog.TabStop = false;
			this.grpAGCLog.Text = "AGC Data Logging";
			// 
			// chkboxOnlyAGCA
			// 
			this.chkboxOnlyAGCA.Location = new System.Drawing.Point(16, 24);
			this.chkboxOnlyAGCA.Name = "chkboxOnlyAGCA";
			this.chkboxOnlyAGCA.Size = new System.Drawing.Size(168, 20);
			this.chkboxOnlyAGCA.TabIndex = 0;
			this.chkboxOnlyAGCA.Text = "Log AGC A Only";
			this.chkboxOnlyAGCA.Click += new System.EventHandler(this.chkboxOnlyAGCA_Click);
			// 
			// AGC_Logging
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(216, 72);
			this.Controls.Add(this.grpAGCLog);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "AGC_Logging";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "AGC Data Logger";
			this.grpAGCLog.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Click, not CheckedChanged, so that a value the unit reports back into the box is not
		/// sent to the unit again.
		/// </summary>
		private void chkboxOnlyAGCA_Click(object sender, System.EventArgs e)
		{
			Creater.boolOnlyAGCA = chkboxOnlyAGCA.Checked;
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, Constants.sOnlyAGCA, chkboxOnlyAGCA.Checked);
		}
	}
}
