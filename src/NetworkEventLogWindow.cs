/*
 * A read-only log window that shows network event log text. The text is given at construction and
 * replaced later through AppendTextBox, which may be called from any thread.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A {
	public class NetworkEventLogWindow : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.TextBox txtEventLog;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkEventLogWindow));
			this.txtEventLog = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// txtEventLog
			// 
			this.txtEventLog.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.txtEventLog.BackColor = System.Drawing.Color.White;
			this.txtEventLog.Location = new System.Drawing.Point(14, 14);
			this.txtEventLog.MaxLength = 1000000;
			this.txtEventLog.Multiline = true;
			this.txtEventLog.Name = "txtEventLog";
			this.txtEventLog.ReadOnly = true;
			this.txtEventLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtEventLog.Size = new System.Drawing.Size(516, 703);
			this.txtEventLog.TabIndex = 0;
			this.txtEventLog.WordWrap = false;
			// 
			// NetworkEventLogWindow
			// 
			this.ClientSize = new System.Drawing.Size(545, 730);
			this.Controls.Add(this.txtEventLog);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "NetworkEventLogWindow";
			this.Text = "Network Events Log";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public NetworkEventLogWindow(string strEventLogTxt) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			txtEventLog.Text = strEventLogTxt;
		}//NetworkEventLogWindow

		

		public void AppendTextBox(string strText) {
			// When called off the UI thread, it re-queues itself on the form's thread with
			// BeginInvoke and returns at once; the box text is then set to strText.
			if(this.InvokeRequired) {
				this.BeginInvoke(new Action<string>(AppendTextBox),strText);
				return;
			}			
			txtEventLog.Text = strText;
		}



	}
}
