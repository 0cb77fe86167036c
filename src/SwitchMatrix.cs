/*
 * Lets the user choose, for each of eight outputs of one card, which of six sources feeds it, and
 * sends each choice to the card as soon as it is made. The constructor builds the controls and
 * puts the eight boxes in an array whose index is the output number. It then sets the title, sends
 * the two RCPT reads and shows the form. All eight boxes share one SelectedIndexChanged handler,
 * which works out the output from the box's position in that array.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Switch matrix of one demodulator card: each output's video source is set with CCPT
	/// (source, output). Sources 6 and 7 are analog, the others digital, as the demodulator reads
	/// them from RCPT.
	/// </summary>
	public class SwitchMatrix : System.Windows.Forms.Form
	{
		public RC600A Creater;
		/// <summary>
		/// Made once per form for the card address given to the constructor, and every CCPT and
		/// RCPT this form sends goes through it.
		/// </summary>
		private Commands CmdsOut;
		/// <summary>
		/// The index of a box in this array is the output number that the handler sends, so its
		/// order must follow the outputs.
		/// </summary>
		private System.Windows.Forms.ComboBox[] cboOutput;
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
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The caller does not show a new switch matrix, so the form shows itself, after the same
		/// RCPT reads the caller sends before it shows an existing one.
		/// </summary>
		public SwitchMatrix(RC600A myCreater, string cardAddr)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Creater = myCreater;
			CmdsOut = new Commands(Creater, cardAddr, 0);
			// This must run after InitializeComponent, which creates the boxes; with this order
			// cboOutput1 stands for output "0" and cboOutput8 for "7".
			cboOutput = new System.Windows.Forms.ComboBox[] {cboOutput1, cboOutput2, cboOutput3, cboOutput4, cboOutput5, cboOutput6, cboOutput7, cboOutput8};

			// The title has the form "name //address  Switch Matrix (card)", keeping the
			// designer's Text in the middle.
			this.Text = Creater.Creater.MySystem.SysNames.SysName + " //" + Creater.Creater.IPAddress.ToString() + "  " + this.Text + " (" + cardAddr + ")";

			CmdsOut.RCPT("0");
			CmdsOut.RCPT("4");
			this.Show();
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
			this.grpOutputs.SuspendLayout();
			this.SuspendLayout();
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
			this.grpOutputs.Location = new System.Drawing.Point(8, 8);
			this.grpOutputs.Name = "grpOutputs";
			this.grpOutputs.Size = new System.Drawing.Size(208, 248);
			this.grpOutputs.TabIndex = 0;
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
			this.cboOutput1.SelectedIndexChanged += new System.EventHandler(this.cboOutput_SelectedIndexChanged);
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
			this.cboOutput2.SelectedIndexChanged += new System.EventHandler(this.cboOutput_SelectedIndexChanged);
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
			this.cboOutput3.SelectedIndexChanged += new System.EventHandler(this.cboOutput_SelectedIndexChanged);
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
			this.cboOutput4.SelectedIndexChanged += new System.EventHandler(this.cboOutput_SelectedIndexChanged);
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
			this.cboOutput5.SelectedIndexChanged += new System.EventHandler(this.cboOutput_SelectedIndexChanged);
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
			this.cboOutput6.SelectedIndexChanged += new System.EventHandler(this.cboOutput_SelectedIndexChanged);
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
			this.cboOutput7.SelectedIndexChanged += new System.EventHandler(this.cboOutput_SelectedIndexChanged);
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
			this.cboOutput8.SelectedIndexChanged += new System.EventHandler(this.cboOutput_SelectedIndexChanged);
			// 
			// SwitchMatrix
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(224, 264);
			this.Controls.Add(this.grpOutputs);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "SwitchMatrix";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Switch Matrix";
			this.grpOutputs.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Sends the chosen source (the first character of the item) to the output of that box,
		/// outputs numbered from "0".
		/// </summary>
		private void cboOutput_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ComboBox cbo = (System.Windows.Forms.ComboBox)sender;
			// The boxes start with nothing selected, so no CCPT is sent until the user makes a
			// choice; code that sets SelectedIndex also fires this handler and so sends a CCPT.
			if (cbo.SelectedItem == null)
				return;

			int intOutput = Array.IndexOf(cboOutput, cbo);
			// Example: choosing "6 (Analog)" in the third box sends CCPT("6", "2"). Only the first
			// character is taken, so each item must start with a one-digit source number, and each
			// box wired here must be in cboOutput.
			CmdsOut.CCPT(cbo.SelectedItem.ToString().Substring(0,1), intOutput.ToString());
		}
	}
}
