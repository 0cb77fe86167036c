using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Opened by the Calibration menu in place of the Calibration window. The Calibration window
	/// is shown only when the typed text equals the calibration password of the unit's naming
	/// (SystemNaming.CalPassword, as the control window holds it).
	/// </summary>
	public class Warning : System.Windows.Forms.Form
	{
		private RC600A Creater;

		private System.Windows.Forms.Label lblWarning;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Warning(RC600A Creater)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Creater = Creater;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblWarning = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblWarning
			// 
			this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWarning.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lblWarning.Location = new System.Drawing.Point(16, 16);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(328, 56);
			this.lblWarning.TabIndex = 4;
			this.lblWarning.Text = "Calibration changes the values stored in the unit's cards. Enter the calibration password to continue.";
			this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(16, 88);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(88, 20);
			this.lblPassword.TabIndex = 3;
			this.lblPassword.Text = "Password:";
			this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(112, 88);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(200, 20);
			this.txtPassword.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(96, 128);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(184, 128);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// Warning
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(360, 168);
			this.Controls.Add(this.lblWarning);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Warning";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Warning";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// The control window keeps this instance and shows it on every Calibration click,
			// so closing only hides it; the typed text is not kept.
			e.Cancel = true;
			txtPassword.Text = "";
			Hide();
			base.OnClosing (e);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			string strCalPassword = Creater.NamingWindow.SysNames.CalPassword;

			// A naming without a password lets nobody in.
			if (strCalPassword != null && strCalPassword.Length > 0 && txtPassword.Text == strCalPassword)
			{
				txtPassword.Text = "";
				this.Hide();
				Creater.CalibrationWindow.Show();
				Creater.CalibrationWindow.BringToFront();
			}
			else
			{
				txtPassword.Text = "";
				MessageBox.Show("Incorrect password.", "Calibration", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtPassword.Focus();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			txtPassword.Text = "";
			this.Hide();
		}
	}
}
