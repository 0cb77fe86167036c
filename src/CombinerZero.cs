using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Combiner Options: combiner zero for the combiners added with AddChan (the PCDC603 and
	/// DvCmbPrPtD combiners). A button sends what the Combiner window's CMB Zero buttons send:
	/// STRT CMBZRO, then CZRO ON or OF with the channel digit. The Combiner window opens its ZERO
	/// configuring window on the STRT echo and sends DONE on the CZRO reply; this window shows the
	/// state each CZRO reply reports.
	/// </summary>
	public class CombinerZero : System.Windows.Forms.Form
	{
		public RC600A Creater;
		private Commands CmdsOut_Cmbr1;
		private Commands CmdsOut_Cmbr2;
		/// <summary>
		/// Combiner card addresses, index 0 for "Combiner 1" and 1 for "Combiner 2".
		/// </summary>
		private string[] CardAddress = new string[] {"0105", "0205"};
		/// <summary>
		/// Zero state as last reported by CZRO, indexed [combiner, channel].
		/// </summary>
		private bool[,] boolCmbZero = new bool[2,2];
		private System.Windows.Forms.Label lblCombiner;
		private System.Windows.Forms.ComboBox cboCmbrSelect;
		private System.Windows.Forms.GroupBox grpCmbZero;
		private System.Windows.Forms.Button btnCmbZero_CH1;
		private System.Windows.Forms.Button btnCmbZero_CH2;
		private System.Windows.Forms.Label lblStatus;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CombinerZero(RC600A myCreater)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Creater = myCreater;
			// The form is created long before it is first shown. The handle is made here so that
			// InvokeRequired is right for replies that arrive before then.
			IntPtr p = this.Handle;

			CmdsOut_Cmbr1 = new Commands(Creater, CardAddress[0]);
			CmdsOut_Cmbr2 = new Commands(Creater, CardAddress[1]);

			this.Text = Creater.Creater.MySystem.SysNames.SysName + " //" + Creater.Creater.IPAddress.ToString() + "  " + this.Text;

			Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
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
			Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
			base.Dispose( disposing );
		}

		/// <summary>
		/// Closing only hides the form; the control window creates it once and shows it again
		/// from the Combiner Options menu.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			e.Cancel = true;
			this.Hide();
			base.OnClosing (e);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblCombiner = new System.Windows.Forms.Label();
			this.cboCmbrSelect = new System.Windows.Forms.ComboBox();
			this.grpCmbZero = new System.Windows.Forms.GroupBox();
			this.btnCmbZero_CH1 = new System.Windows.Forms.Button();
			this.btnCmbZero_CH2 = new System.Windows.Forms.Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.grpCmbZero.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblCombiner
			// 
			this.lblCombiner.Location = new System.Drawing.Point(8, 12);
			this.lblCombiner.Name = "lblCombiner";
			this.lblCombiner.Size = new System.Drawing.Size(60, 16);
			this.lblCombiner.TabIndex = 0;
			this.lblCombiner.Text = "Combiner";
			// 
			// cboCmbrSelect
			// 
			this.cboCmbrSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCmbrSelect.Location = new System.Drawing.Point(72, 8);
			this.cboCmbrSelect.Name = "cboCmbrSelect";
			this.cboCmbrSelect.Size = new System.Drawing.Size(120, 21);
			this.cboCmbrSelect.TabIndex = 1;
			this.cboCmbrSelect.SelectedIndexChanged += new System.EventHandler(this.cboCmbrSelect_SelectedIndexChanged);
			// 
			// grpCmbZero
			// 
			this.grpCmbZero.Controls.Add(this.btnCmbZero_CH1);
			this.grpCmbZero.Controls.Add(this.btnCmbZero_CH2);
			this.grpCmbZero.Location = new System.Drawing.Point(8, 40);
			this.grpCmbZero.Name = "grpCmbZero";
			this.grpCmbZero.Size = new System.Drawing.Size(184, 76);
			this.grpCmbZero.TabIndex = 2;
			this.grpCmbZero.TabStop = false;
			this.grpCmbZero.Text = "CMB Zero";
			// 
			// btnCmbZero_CH1
			// 
			this.btnCmbZero_CH1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnCmbZero_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCmbZero_CH1.ForeColor = System.Drawing.Color.Blue;
			this.btnCmbZero_CH1.Location = new System.Drawing.Point(16, 24);
			this.btnCmbZero_CH1.Name = "btnCmbZero_CH1";
			this.btnCmbZero_CH1.Size = new System.Drawing.Size(72, 36);
			this.btnCmbZero_CH1.TabIndex = 0;
			this.btnCmbZero_CH1.Text = "OFF CH1";
			this.btnCmbZero_CH1.UseVisualStyleBackColor = false;
			this.btnCmbZero_CH1.Click += new System.EventHandler(this.btnCmbZero_CH1_Click);
			// 
			// btnCmbZero_CH2
			// 
			this.btnCmbZero_CH2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btnCmbZero_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCmbZero_CH2.ForeColor = System.Drawing.Color.Blue;
			this.btnCmbZero_CH2.Location = new System.Drawing.Point(96, 24);
			this.btnCmbZero_CH2.Name = "btnCmbZero_CH2";
			this.btnCmbZero_CH2.Size = new System.Drawing.Size(72, 36);
			this.btnCmbZero_CH2.TabIndex = 1;
			this.btnCmbZero_CH2.Text = "OFF CH2";
			this.btnCmbZero_CH2.UseVisualStyleBackColor = false;
			this.btnCmbZero_CH2.Click += new System.EventHandler(this.btnCmbZero_CH2_Click);
			// 
			// lblStatus
			// 
			this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStatus.Location = new System.Drawing.Point(8, 124);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(184, 20);
			this.lblStatus.TabIndex = 3;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CombinerZero
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(200, 152);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.grpCmbZero);
			this.Controls.Add(this.cboCmbrSelect);
			this.Controls.Add(this.lblCombiner);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "CombinerZero";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Combiner Options";
			this.grpCmbZero.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Adds "Combiner 1" or "Combiner 2" to the selector; the first one added is selected.
		/// </summary>
		public void AddChan(string strChan)
		{
			cboCmbrSelect.Items.Add(strChan);
			if (cboCmbrSelect.SelectedIndex == -1)
				cboCmbrSelect.SelectedIndex = 0;
		}

		/// <summary>
		/// Index of the selected combiner, or -1 when none is selected.
		/// </summary>
		private int SelectedCmbr()
		{
			if (cboCmbrSelect.SelectedItem == null)
				return -1;

			switch (cboCmbrSelect.SelectedItem.ToString())
			{
				case "Combiner 1":
					return 0;
				case "Combiner 2":
					return 1;
				default:
					return -1;
			}
		}

		private void UpdateButtons()
		{
			int intCmbr = SelectedCmbr();
			if (intCmbr == -1)
				return;

			if (boolCmbZero[intCmbr, 0])
			{
				btnCmbZero_CH1.BackColor = System.Drawing.Color.LawnGreen;
				btnCmbZero_CH1.Text = "ON CH1";
			}
			else
			{
				btnCmbZero_CH1.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
				btnCmbZero_CH1.Text = "OFF CH1";
			}

			if (boolCmbZero[intCmbr, 1])
			{
				btnCmbZero_CH2.BackColor = System.Drawing.Color.LawnGreen;
				btnCmbZero_CH2.Text = "ON CH2";
			}
			else
			{
				btnCmbZero_CH2.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
				btnCmbZero_CH2.Text = "OFF CH2";
			}
		}

		/// <summary>
		/// Toggles combiner zero of one channel (0 CH1, 1 CH2) of the selected combiner.
		/// </summary>
		private void SendCmbZero(int intChan)
		{
			int intCmbr = SelectedCmbr();
			if (intCmbr == -1)
				return;

			Commands CmdsOut = (intCmbr == 0) ? CmdsOut_Cmbr1 : CmdsOut_Cmbr2;

			CmdsOut.Start(CardAddress[intCmbr], "CMBZRO");
			if (boolCmbZero[intCmbr, intChan])
			{
				CmdsOut.CZRO("OF" + intChan.ToString());
			}
			else
			{
				CmdsOut.CZRO("ON" + intChan.ToString());
			}
			lblStatus.Text = cboCmbrSelect.SelectedItem.ToString() + " CH" + (intChan + 1).ToString() + " Zeroing...";
		}

		private void btnCmbZero_CH1_Click(object sender, System.EventArgs e)
		{
			SendCmbZero(0);
		}

		private void btnCmbZero_CH2_Click(object sender, System.EventArgs e)
		{
			SendCmbZero(1);
		}

		private void cboCmbrSelect_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateButtons();
		}

		private void myChassisSocket_Command(object sender, CommandEventArgs e)
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new CommandEventHandler(myChassisSocket_Command), new object[] { sender, e });
				return;
			}

			if (e.ChassisAddress != Creater.IPAddress || e.Cmd != "CZRO")
				return;

			int intCmbr;
			if (e.Addr == CardAddress[0])
				intCmbr = 0;
			else if (e.Addr == CardAddress[1])
				intCmbr = 1;
			else
				return;

			try
			{
				// Read as the Combiner window reads it: "ON" or "OF", then the channel digit; a
				// reply without the digit is for CH1.
				int intChan = 0;
				if (e.CmdData.Length > 2)
				{
					if (e.CmdData.Substring(2,1) == "1")
						intChan = 1;
					else if (e.CmdData.Substring(2,1) != "0")
						return;
				}

				if (e.CmdData.Substring(0,2) == "ON")
					boolCmbZero[intCmbr, intChan] = true;
				else if (e.CmdData.Substring(0,2) == "OF")
					boolCmbZero[intCmbr, intChan] = false;
				else
					return;

				lblStatus.Text = "Combiner " + (intCmbr + 1).ToString() + " CH" + (intChan + 1).ToString() + " Zero " + (boolCmbZero[intCmbr, intChan] ? "ON" : "OFF");
				UpdateButtons();
			}
			catch
			{
			}
		}
	}
}
