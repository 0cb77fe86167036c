/*
 * Edits one demodulator's entry in the unit's custom video output table, one demod mode row at a
 * time. Changing the mode selector or the Interleaved box reloads the eight output selectors from
 * the stored row through LoadOutputs. Apply writes the chosen source digits into that row and
 * sends the table. Both paths find the entry through the demodulator's Tag and the row through
 * DemodModeRow, so they always agree on which row is shown and which is written. The caller must
 * fill cboDemod before SetDemodIndex picks the current mode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Editor of the unit's custom video output table (Chassis.CustomVidOutputs) for one
	/// demodulator: for each demod mode, the video source of outputs 1 to 8. Apply stores the
	/// row in the demodulator's entry and sends the whole table to the unit with sCVIDCFG.
	/// </summary>
	public class CustomVideoConifg : System.Windows.Forms.Form
	{
		public Demodulation Creater;
		private System.Windows.Forms.ComboBox[] cboOutput;
		private System.Windows.Forms.Label lblDemod;
		public System.Windows.Forms.ComboBox cboDemod;
		private System.Windows.Forms.CheckBox chkInterleaved;
		private System.Windows.Forms.GroupBox grpOutputs;
		private System.Windows.Forms.Label lblOutput1;
		private System.Windows.Forms.ComboBox cboOutput1;
		private System.Windows.Forms.Label lblOutput2;
		private System.Windows.Forms.ComboBox cboOutput2;
		private System.Windows.Forms.Label lblOutput3;
		private System.Windows.Forms.ComboBox cboOutput3;
		private System.Windows.Forms.Label lblOutput4;
		private System.Windows.Forms.ComboBox cboOutput4;
		private System.Windows.Forms.Label lblOutput5;
		private System.Windows.Forms.ComboBox cboOutput5;
		private System.Windows.Forms.Label lblOutput6;
		private System.Windows.Forms.ComboBox cboOutput6;
		private System.Windows.Forms.Label lblOutput7;
		private System.Windows.Forms.ComboBox cboOutput7;
		private System.Windows.Forms.Label lblOutput8;
		private System.Windows.Forms.ComboBox cboOutput8;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.Button btnClose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The caller fills cboDemod with the demodulator's modes, then calls SetDemodIndex.
		/// </summary>
		public CustomVideoConifg(Demodulation myCreater)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Creater = myCreater;
			// Index i of this array stands for output i+1, so its order must match the table's
			// columns 0 to 7.
			cboOutput = new System.Windows.Forms.ComboBox[] {cboOutput1, cboOutput2, cboOutput3, cboOutput4, cboOutput5, cboOutput6, cboOutput7, cboOutput8};

			// A PCR616 card has outputs 1 to 4 only (VideoConfig never sends it columns 4 to 7).
			if (Creater.strCardName.Contains("PCR616"))
			{
				// Indexes 4 to 7 are Outputs 5 to 8. LoadOutputs still fills these disabled
				// selectors, so Apply writes back the loaded digit unchanged.
				for (int i = 4; i < 8; i++)
					cboOutput[i].Enabled = false;
			}

			this.Text = Creater.Creater.Creater.MySystem.SysNames.SysName + " //" + Creater.Creater.IPAddress.ToString() + "  " + this.Text;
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
			this.lblDemod = new System.Windows.Forms.Label();
			this.cboDemod = new System.Windows.Forms.ComboBox();
			this.chkInterleaved = new System.Windows.Forms.CheckBox();
			this.grpOutputs = new System.Windows.Forms.GroupBox();
			this.lblOutput1 = new System.Windows.Forms.Label();
			this.cboOutput1 = new System.Windows.Forms.ComboBox();
			this.lblOutput2 = new System.Windows.Forms.Label();
			this.cboOutput2 = new System.Windows.Forms.ComboBox();
			this.lblOutput3 = new System.Windows.Forms.Label();
			this.cboOutput3 = new System.Windows.Forms.ComboBox();
			this.lblOutput4 = new System.Windows.Forms.Label();
			this.cboOutput4 = new System.Windows.Forms.ComboBox();
			this.lblOutput5 = new System.Windows.Forms.Label();
			this.cboOutput5 = new System.Windows.Forms.ComboBox();
			this.lblOutput6 = new System.Windows.Forms.Label();
			this.cboOutput6 = new System.Windows.Forms.ComboBox();
			this.lblOutput7 = new System.Windows.Forms.Label();
			this.cboOutput7 = new System.Windows.Forms.ComboBox();
			this.lblOutput8 = new System.Windows.Forms.Label();
			this.cboOutput8 = new System.Windows.Forms.ComboBox();
			this.btnApply = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.grpOutputs.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDemod
			// 
			this.lblDemod.Location = new System.Drawing.Point(8, 12);
			this.lblDemod.Name = "lblDemod";
			this.lblDemod.Size = new System.Drawing.Size(72, 16);
			this.lblDemod.TabIndex = 0;
			this.lblDemod.Text = "Demod Mode";
			// 
			// cboDemod
			// 
			this.cboDemod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDemod.Location = new System.Drawing.Point(96, 8);
			this.cboDemod.Name = "cboDemod";
			this.cboDemod.Size = new System.Drawing.Size(120, 21);
			this.cboDemod.TabIndex = 1;
			this.cboDemod.SelectedIndexChanged += new System.EventHandler(this.cboDemod_SelectedIndexChanged);
			// 
			// chkInterleaved
			// 
			this.chkInterleaved.Location = new System.Drawing.Point(96, 36);
			this.chkInterleaved.Name = "chkInterleaved";
			this.chkInterleaved.Size = new System.Drawing.Size(120, 20);
			this.chkInterleaved.TabIndex = 2;
			this.chkInterleaved.Text = "Interleaved";
			this.chkInterleaved.Visible = false;
			this.chkInterleaved.CheckedChanged += new System.EventHandler(this.chkInterleaved_CheckedChanged);
			// 
			// grpOutputs
			// 
			this.grpOutputs.Controls.Add(this.lblOutput1);
			this.grpOutputs.Controls.Add(this.cboOutput1);
			this.grpOutputs.Controls.Add(this.lblOutput2);
			this.grpOutputs.Controls.Add(this.cboOutput2);
			this.grpOutputs.Controls.Add(this.lblOutput3);
			this.grpOutputs.Controls.Add(this.cboOutput3);
			this.grpOutputs.Controls.Add(this.lblOutput4);
			this.grpOutputs.Controls.Add(this.cboOutput4);
			this.grpOutputs.Controls.Add(this.lblOutput5);
			this.grpOutputs.Controls.Add(this.cboOutput5);
			this.grpOutputs.Controls.Add(this.lblOutput6);
			this.grpOutputs.Controls.Add(this.cboOutput6);
			this.grpOutputs.Controls.Add(this.lblOutput7);
			this.grpOutputs.Controls.Add(this.cboOutput7);
			this.grpOutputs.Controls.Add(this.lblOutput8);
			this.grpOutputs.Controls.Add(this.cboOutput8);
			this.grpOutputs.Location = new System.Drawing.Point(8, 64);
			this.grpOutputs.Name = "grpOutputs";
			this.grpOutputs.Size = new System.Drawing.Size(208, 248);
			this.grpOutputs.TabIndex = 3;
			this.grpOutputs.TabStop = false;
			this.grpOutputs.Text = "Output Source";
			// 
			// lblOutput1
			// 
			this.lblOutput1.Location = new System.Drawing.Point(16, 24);
			this.lblOutput1.Name = "lblOutput1";
			this.lblOutput1.Size = new System.Drawing.Size(64, 16);
			this.lblOutput1.TabIndex = 0;
			this.lblOutput1.Text = "Output 1";
			// 
			// cboOutput1
			// 
			this.cboOutput1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOutput1.Items.AddRange(new object[] {
			"0 (Digital)",
			"1 (Digital)",
			"2 (Digital)",
			"3 (Digital)",
			"6 (Analog)",
			"7 (Analog)"});
			this.cboOutput1.Location = new System.Drawing.Point(88, 20);
			this.cboOutput1.Name = "cboOutput1";
			this.cboOutput1.Size = new System.Drawing.Size(104, 21);
			this.cboOutput1.TabIndex = 1;
			// 
			// lblOutput2
			// 
			this.lblOutput2.Location = new System.Drawing.Point(16, 52);
			this.lblOutput2.Name = "lblOutput2";
			this.lblOutput2.Size = new System.Drawing.Size(64, 16);
			this.lblOutput2.TabIndex = 2;
			this.lblOutput2.Text = "Output 2";
			// 
			// cboOutput2
			// 
			this.cboOutput2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOutput2.Items.AddRange(new object[] {
			"0 (Digital)",
			"1 (Digital)",
			"2 (Digital)",
			"3 (Digital)",
			"6 (Analog)",
			"7 (Analog)"});
			this.cboOutput2.Location = new System.Drawing.Point(88, 48);
			this.cboOutput2.Name = "cboOutput2";
			this.cboOutput2.Size = new System.Drawing.Size(104, 21);
			this.cboOutput2.TabIndex = 3;
			// 
			// lblOutput3
			// 
			this.lblOutput3.Location = new System.Drawing.Point(16, 80);
			this.lblOutput3.Name = "lblOutput3";
			this.lblOutput3.Size = new System.Drawing.Size(64, 16);
			this.lblOutput3.TabIndex = 4;
			this.lblOutput3.Text = "Output 3";
			// 
			// cboOutput3
			// 
			this.cboOutput3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOutput3.Items.AddRange(new object[] {
			"0 (Digital)",
			"1 (Digital)",
			"2 (Digital)",
			"3 (Digital)",
			"6 (Analog)",
			"7 (Analog)"});
			this.cboOutput3.Location = new System.Drawing.Point(88, 76);
			this.cboOutput3.Name = "cboOutput3";
			this.cboOutput3.Size = new System.Drawing.Size(104, 21);
			this.cboOutput3.TabIndex = 5;
			// 
			// lblOutput4
			// 
			this.lblOutput4.Location = new System.Drawing.Point(16, 108);
			this.lblOutput4.Name = "lblOutput4";
			this.lblOutput4.Size = new System.Drawing.Size(64, 16);
			this.lblOutput4.TabIndex = 6;
			this.lblOutput4.Text = "Output 4";
			// 
			// cboOutput4
			// 
			this.cboOutput4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOutput4.Items.AddRange(new object[] {
			"0 (Digital)",
			"1 (Digital)",
			"2 (Digital)",
			"3 (Digital)",
			"6 (Analog)",
			"7 (Analog)"});
			this.cboOutput4.Location = new System.Drawing.Point(88, 104);
			this.cboOutput4.Name = "cboOutput4";
			this.cboOutput4.Size = new System.Drawing.Size(104, 21);
			this.cboOutput4.TabIndex = 7;
			// 
			// lblOutput5
			// 
			this.lblOutput5.Location = new System.Drawing.Point(16, 136);
			this.lblOutput5.Name = "lblOutput5";
			this.lblOutput5.Size = new System.Drawing.Size(64, 16);
			this.lblOutput5.TabIndex = 8;
			this.lblOutput5.Text = "Output 5";
			// 
			// cboOutput5
			// 
			this.cboOutput5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOutput5.Items.AddRange(new object[] {
			"0 (Digital)",
			"1 (Digital)",
			"2 (Digital)",
			"3 (Digital)",
			"6 (Analog)",
			"7 (Analog)"});
			this.cboOutput5.Location = new System.Drawing.Point(88, 132);
			this.cboOutput5.Name = "cboOutput5";
			this.cboOutput5.Size = new System.Drawing.Size(104, 21);
			this.cboOutput5.TabIndex = 9;
			// 
			// lblOutput6
			// 
			this.lblOutput6.Location = new System.Drawing.Point(16, 164);
			this.lblOutput6.Name = "lblOutput6";
			this.lblOutput6.Size = new System.Drawing.Size(64, 16);
			this.lblOutput6.TabIndex = 10;
			this.lblOutput6.Text = "Output 6";
			// 
			// cboOutput6
			// 
			this.cboOutput6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOutput6.Items.AddRange(new object[] {
			"0 (Digital)",
			"1 (Digital)",
			"2 (Digital)",
			"3 (Digital)",
			"6 (Analog)",
			"7 (Analog)"});
			this.cboOutput6.Location = new System.Drawing.Point(88, 160);
			this.cboOutput6.Name = "cboOutput6";
			this.cboOutput6.Size = new System.Drawing.Size(104, 21);
			this.cboOutput6.TabIndex = 11;
			// 
			// lblOutput7
			// 
			this.lblOutput7.Location = new System.Drawing.Point(16, 192);
			this.lblOutput7.Name = "lblOutput7";
			this.lblOutput7.Size = new System.Drawing.Size(64, 16);
			this.lblOutput7.TabIndex = 12;
			this.lblOutput7.Text = "Output 7";
			// 
			// cboOutput7
			// 
			this.cboOutput7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOutput7.Items.AddRange(new object[] {
			"0 (Digital)",
			"1 (Digital)",
			"2 (Digital)",
			"3 (Digital)",
			"6 (Analog)",
			"7 (Analog)"});
			this.cboOutput7.Location = new System.Drawing.Point(88, 188);
			this.cboOutput7.Name = "cboOutput7";
			this.cboOutput7.Size = new System.Drawing.Size(104, 21);
			this.cboOutput7.TabIndex = 13;
			// 
			// lblOutput8
			// 
			this.lblOutput8.Location = new System.Drawing.Point(16, 220);
			this.lblOutput8.Name = "lblOutput8";
			this.lblOutput8.Size = new System.Drawing.Size(64, 16);
			this.lblOutput8.TabIndex = 14;
			this.lblOutput8.Text = "Output 8";
			// 
			// cboOutput8
			// 
			this.cboOutput8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOutput8.Items.AddRange(new object[] {
			"0 (Digital)",
			"1 (Digital)",
			"2 (Digital)",
			"3 (Digital)",
			"6 (Analog)",
			"7 (Analog)"});
			this.cboOutput8.Location = new System.Drawing.Point(88, 216);
			this.cboOutput8.Name = "cboOutput8";
			this.cboOutput8.Size = new System.Drawing.Size(104, 21);
			this.cboOutput8.TabIndex = 15;
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(32, 324);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(72, 24);
			this.btnApply.TabIndex = 4;
			this.btnApply.Text = "Apply";
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(120, 324);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// CustomVideoConifg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(224, 360);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.grpOutputs);
			this.Controls.Add(this.chkInterleaved);
			this.Controls.Add(this.cboDemod);
			this.Controls.Add(this.lblDemod);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "CustomVideoConifg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Custom Video Configuration";
			this.grpOutputs.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Selects the demodulator's current mode and interleaving.
		/// </summary>
		public void SetDemodIndex()
		{
			// IndexOf gives -1 when DemodMode is not in the list, which clears the selection.
			// Setting Checked afterwards fires CheckedChanged if the value changes, so the outputs
			// are reloaded for the right interleaved row.
			cboDemod.SelectedIndex = cboDemod.Items.IndexOf(Creater.DemodMode);
			chkInterleaved.Checked = Creater.Interleaved;
		}

		/// <summary>
		/// Row of the table for a demod mode: the table has one row per mode, in the order of the
		/// mode numbers in Constants (FM 0 ... GMSK 13). -1 for a mode with no row.
		/// </summary>
		private int DemodModeRow()
		{
			if (cboDemod.SelectedItem == null)
				return -1;

			switch (cboDemod.SelectedItem.ToString())
			{
				case "FM":
					return Constants.FM;
				case "Trellis FM":
					return Constants.TrellisFM;
				case "PM":
					return Constants.PM;
				case "BPSK":
					return Constants.BPSK;
				case "QPSK":
					// QPSK and UQPSK each have a separate interleaved row; for example, QPSK with
					// the box checked reads the Constants.QPSK_INLV row.
					return chkInterleaved.Checked ? Constants.QPSK_INLV : Constants.QPSK;
				case "UQPSK":
					return chkInterleaved.Checked ? Constants.UQPSK_INLV : Constants.UQPSK;
				case "AQPSK":
					return Constants.AQPSK;
				case "AUQPSK":
					return Constants.AUQPSK;
				case "SOQPSK":
					return Constants.SOQPSK;
				case "Multi-h CPM":
					return Constants.CPMH;
				case "PM/PSK":
					return Constants.PSK_SC;
				case "GMSK":
					return Constants.GMSK;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Shows the selected mode's row of the demodulator's entry in the table.
		/// </summary>
		private void LoadOutputs()
		{
			int intRow = DemodModeRow();
			int i, j;

			for (i = 0; i < 8; i++)
			{
				// Clearing first leaves the selector blank when the mode has no row or the stored
				// source matches no item.
				cboOutput[i].SelectedIndex = -1;
				if (intRow == -1)
					continue;

				// The table is indexed by the demodulator's Tag, then by mode row, then by output
				// column.
				string strSource = Creater.Creater.Creater.CustomVidOutputs.AllChannels[(int)Creater.Tag][intRow][i];
				for (j = 0; j < cboOutput[i].Items.Count; j++)
				{
					// Items are matched on their first character: "6 (Analog)" matches a stored
					// "6".
					if (cboOutput[i].Items[j].ToString().Substring(0,1) == strSource)
					{
						cboOutput[i].SelectedIndex = j;
						break;
					}
				}
			}
		}

		private void cboDemod_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The box is only shown for the two modes that have interleaved rows. A hidden box
			// keeps its checked state, but DemodModeRow reads it only for QPSK and UQPSK.
			chkInterleaved.Visible = (cboDemod.SelectedItem != null) &&
				(cboDemod.SelectedItem.ToString() == "QPSK" || cboDemod.SelectedItem.ToString() == "UQPSK");
			LoadOutputs();
		}

		private void chkInterleaved_CheckedChanged(object sender, System.EventArgs e)
		{
			LoadOutputs();
		}

		private void btnApply_Click(object sender, System.EventArgs e)
		{
			int intRow = DemodModeRow();
			// With no mode row selected, nothing is stored or sent.
			if (intRow == -1)
				return;

			string[] strRow = Creater.Creater.Creater.CustomVidOutputs.AllChannels[(int)Creater.Tag][intRow];
			for (int i = 0; i < 8; i++)
			{
				// An output with no source chosen keeps its value.
				if (cboOutput[i].SelectedItem != null)
					strRow[i] = cboOutput[i].SelectedItem.ToString().Substring(0,1);
			}

			// The whole table is sent, so the entries of the other demodulators go with it.
			Creater.Creater.Creater.Creater.Server.Send(Creater.Creater.IPAddress, Constants.sCVIDCFG, Creater.Creater.Creater.CustomVidOutputs);
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
