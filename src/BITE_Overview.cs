// CSCI 726
// BITE_Overview.cs

// Summary:

/* This class is a windows form that represents a simple interface for displaying the overall health of the system in terms of
 * power supply and signal levels.  It shows the +/-5V and +/-12V supply levels and, for each channel found in the system, the
 * F.E., IF and Lin 70MHz levels together with their threshold settings.  Status reports colour each level red or green.  A new
 * threshold is submitted by typing it into the threshold box below a level and pressing enter.  This class polls the levels
 * every 1000ms.*/

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Shows live supply and detector readings for one card, taking every value from replies that
	/// arrive on the creator's Comm1.Command event rather than from return values. The constructor
	/// subscribes to that event and builds a Commands sender bound to the card address. Showing the
	/// form reveals only the channel groups whose cards are present, asks for all seven thresholds,
	/// then starts the timer, whose ticks request the nine levels. Replies, outgoing commands and
	/// threshold edits all share one index scheme: 0 is +/-5V, 1 to 7 are the detector levels, 8 is
	/// +/-12V. Closing stops polling and unsubscribes.
	/// </summary>
	public class BITE_Overview : System.Windows.Forms.Form
	{
		#region Variables Used

		// declaring variables used locally
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpCH1;
		private System.Windows.Forms.Label lblLin70_CH1;
		private System.Windows.Forms.TextBox txtLin70_CH1;
		private System.Windows.Forms.Label lblIF_CH1;
		private System.Windows.Forms.TextBox txtIF_CH1;
		private System.Windows.Forms.Label lblFE_CH1;
		private System.Windows.Forms.TextBox txtFE_CH1;
		private System.Windows.Forms.GroupBox grpCH2;
		private System.Windows.Forms.Label lblLin70_CH2;
		private System.Windows.Forms.TextBox txtLin70_CH2;
		private System.Windows.Forms.Label lblIF_CH2;
		private System.Windows.Forms.TextBox txtIF_CH2;
		private System.Windows.Forms.Label lblFE_CH2;
		private System.Windows.Forms.TextBox txtFE_CH2;
		private System.Windows.Forms.GroupBox grpPowerSupply;
		private System.Windows.Forms.Label lblPower12V;
		private System.Windows.Forms.TextBox txtPower12V;
		private System.Windows.Forms.Label lblPower5V;
		private System.Windows.Forms.TextBox txtPower5V;
		private System.Windows.Forms.GroupBox grpCMB1;
		private System.Windows.Forms.Label lblLin70_CMB1;
		private System.Windows.Forms.TextBox txtLin70_CMB1;
		private System.Windows.Forms.TextBox txtFETHV_CH1;
		private System.Windows.Forms.TextBox txtIFTHV_CH1;
		private System.Windows.Forms.TextBox txtLin70THV_CH1;
		private System.Windows.Forms.TextBox txtFETHV_CH2;
		private System.Windows.Forms.TextBox txtIFTHV_CH2;
		private System.Windows.Forms.TextBox txtLin70THV_CH2;
		private System.Windows.Forms.TextBox txtLin70THV_CMB1;
		private System.Windows.Forms.Timer tmrUpdate;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemOptions;
		private System.Windows.Forms.MenuItem menuItemSuppressErrors;
		// this together in pairs declare the window for communications with the application
		// and the card address
		private RC600A Creater;
		/// <summary>
		/// Holds one address; Comm1_Command drops any reply whose Addr differs from element 0, and
		/// CmdsOut is built from the same element.
		/// </summary>
		private string[] CardAddress;

		// variable for sending commands
		private Commands CmdsOut;
		#endregion
		#region Non-Designer Controlled Stuff

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components such as the timer and menu are disposed, and only on an
			// explicit Dispose rather than from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
		#region Designer Created Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grpCH1 = new System.Windows.Forms.GroupBox();
			this.txtFETHV_CH1 = new System.Windows.Forms.TextBox();
			this.txtIFTHV_CH1 = new System.Windows.Forms.TextBox();
			this.txtLin70THV_CH1 = new System.Windows.Forms.TextBox();
			this.lblLin70_CH1 = new System.Windows.Forms.Label();
			this.txtLin70_CH1 = new System.Windows.Forms.TextBox();
			this.lblIF_CH1 = new System.Windows.Forms.Label();
			this.txtIF_CH1 = new System.Windows.Forms.TextBox();
			this.lblFE_CH1 = new System.Windows.Forms.Label();
			this.txtFE_CH1 = new System.Windows.Forms.TextBox();
			this.grpCH2 = new System.Windows.Forms.GroupBox();
			this.txtFETHV_CH2 = new System.Windows.Forms.TextBox();
			this.txtIFTHV_CH2 = new System.Windows.Forms.TextBox();
			this.txtLin70THV_CH2 = new System.Windows.Forms.TextBox();
			this.lblLin70_CH2 = new System.Windows.Forms.Label();
			this.txtLin70_CH2 = new System.Windows.Forms.TextBox();
			this.lblIF_CH2 = new System.Windows.Forms.Label();
			this.txtIF_CH2 = new System.Windows.Forms.TextBox();
			this.lblFE_CH2 = new System.Windows.Forms.Label();
			this.txtFE_CH2 = new System.Windows.Forms.TextBox();
			this.grpPowerSupply = new System.Windows.Forms.GroupBox();
			this.lblPower12V = new System.Windows.Forms.Label();
			this.txtPower12V = new System.Windows.Forms.TextBox();
			this.lblPower5V = new System.Windows.Forms.Label();
			this.txtPower5V = new System.Windows.Forms.TextBox();
			this.grpCMB1 = new System.Windows.Forms.GroupBox();
			this.txtLin70THV_CMB1 = new System.Windows.Forms.TextBox();
			this.lblLin70_CMB1 = new System.Windows.Forms.Label();
			this.txtLin70_CMB1 = new System.Windows.Forms.TextBox();
			this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuItemOptions = new System.Windows.Forms.MenuItem();
			this.menuItemSuppressErrors = new System.Windows.Forms.MenuItem();
			this.grpCH1.SuspendLayout();
			this.grpCH2.SuspendLayout();
			this.grpPowerSupply.SuspendLayout();
			this.grpCMB1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpCH1
			// 
			this.grpCH1.BackColor = System.Drawing.SystemColors.Control;
			this.grpCH1.Controls.Add(this.txtFETHV_CH1);
			this.grpCH1.Controls.Add(this.txtIFTHV_CH1);
			this.grpCH1.Controls.Add(this.txtLin70THV_CH1);
			this.grpCH1.Controls.Add(this.lblLin70_CH1);
			this.grpCH1.Controls.Add(this.txtLin70_CH1);
			this.grpCH1.Controls.Add(this.lblIF_CH1);
			this.grpCH1.Controls.Add(this.txtIF_CH1);
			this.grpCH1.Controls.Add(this.lblFE_CH1);
			this.grpCH1.Controls.Add(this.txtFE_CH1);
			this.grpCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCH1.Location = new System.Drawing.Point(12, 96);
			this.grpCH1.Name = "grpCH1";
			this.grpCH1.Size = new System.Drawing.Size(327, 98);
			this.grpCH1.TabIndex = 16;
			this.grpCH1.TabStop = false;
			this.grpCH1.Text = "CH.1";
			this.grpCH1.Visible = false;
			// 
			// txtFETHV_CH1
			// 
			this.txtFETHV_CH1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.txtFETHV_CH1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtFETHV_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFETHV_CH1.Location = new System.Drawing.Point(14, 73);
			this.txtFETHV_CH1.Name = "txtFETHV_CH1";
			this.txtFETHV_CH1.Size = new System.Drawing.Size(85, 17);
			this.txtFETHV_CH1.TabIndex = 27;
			this.txtFETHV_CH1.Text = "0.500";
			this.txtFETHV_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFETHV_CH1_KeyPress);
			// 
			// txtIFTHV_CH1
			// 
			this.txtIFTHV_CH1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.txtIFTHV_CH1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtIFTHV_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIFTHV_CH1.Location = new System.Drawing.Point(122, 73);
			this.txtIFTHV_CH1.Name = "txtIFTHV_CH1";
			this.txtIFTHV_CH1.Size = new System.Drawing.Size(85, 17);
			this.txtIFTHV_CH1.TabIndex = 26;
			this.txtIFTHV_CH1.Text = "0.500";
			this.txtIFTHV_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIFTHV_CH1_KeyPress);
			// 
			// txtLin70THV_CH1
			// 
			this.txtLin70THV_CH1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.txtLin70THV_CH1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtLin70THV_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLin70THV_CH1.Location = new System.Drawing.Point(228, 73);
			this.txtLin70THV_CH1.Name = "txtLin70THV_CH1";
			this.txtLin70THV_CH1.Size = new System.Drawing.Size(85, 17);
			this.txtLin70THV_CH1.TabIndex = 25;
			this.txtLin70THV_CH1.Text = "0.500";
			this.txtLin70THV_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLin70THV_CH1_KeyPress);
			// 
			// lblLin70_CH1
			// 
			this.lblLin70_CH1.AutoSize = true;
			this.lblLin70_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLin70_CH1.Location = new System.Drawing.Point(218, 26);
			this.lblLin70_CH1.Name = "lblLin70_CH1";
			this.lblLin70_CH1.Size = new System.Drawing.Size(103, 13);
			this.lblLin70_CH1.TabIndex = 21;
			this.lblLin70_CH1.Text = "Lin 70MHz Level (V)";
			// 
			// txtLin70_CH1
			// 
			this.txtLin70_CH1.BackColor = System.Drawing.Color.Lime;
			this.txtLin70_CH1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtLin70_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLin70_CH1.Location = new System.Drawing.Point(228, 43);
			this.txtLin70_CH1.Name = "txtLin70_CH1";
			this.txtLin70_CH1.ReadOnly = true;
			this.txtLin70_CH1.Size = new System.Drawing.Size(85, 24);
			this.txtLin70_CH1.TabIndex = 20;
			this.txtLin70_CH1.Text = "1.642";
			// 
			// lblIF_CH1
			// 
			this.lblIF_CH1.AutoSize = true;
			this.lblIF_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIF_CH1.Location = new System.Drawing.Point(135, 26);
			this.lblIF_CH1.Name = "lblIF_CH1";
			this.lblIF_CH1.Size = new System.Drawing.Size(61, 13);
			this.lblIF_CH1.TabIndex = 19;
			this.lblIF_CH1.Text = "IF Level (V)";
			// 
			// txtIF_CH1
			// 
			this.txtIF_CH1.BackColor = System.Drawing.Color.Lime;
			this.txtIF_CH1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtIF_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIF_CH1.Location = new System.Drawing.Point(122, 43);
			this.txtIF_CH1.Name = "txtIF_CH1";
			this.txtIF_CH1.ReadOnly = true;
			this.txtIF_CH1.Size = new System.Drawing.Size(85, 24);
			this.txtIF_CH1.TabIndex = 18;
			this.txtIF_CH1.Text = "1.534";
			// 
			// lblFE_CH1
			// 
			this.lblFE_CH1.AutoSize = true;
			this.lblFE_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFE_CH1.Location = new System.Drawing.Point(22, 26);
			this.lblFE_CH1.Name = "lblFE_CH1";
			this.lblFE_CH1.Size = new System.Drawing.Size(71, 13);
			this.lblFE_CH1.TabIndex = 17;
			this.lblFE_CH1.Text = "F.E. Level (V)";
			// 
			// txtFE_CH1
			// 
			this.txtFE_CH1.BackColor = System.Drawing.Color.Lime;
			this.txtFE_CH1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtFE_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFE_CH1.Location = new System.Drawing.Point(14, 43);
			this.txtFE_CH1.Name = "txtFE_CH1";
			this.txtFE_CH1.ReadOnly = true;
			this.txtFE_CH1.Size = new System.Drawing.Size(85, 24);
			this.txtFE_CH1.TabIndex = 16;
			this.txtFE_CH1.Text = "1.750";
			// 
			// grpCH2
			// 
			this.grpCH2.BackColor = System.Drawing.SystemColors.Control;
			this.grpCH2.Controls.Add(this.txtFETHV_CH2);
			this.grpCH2.Controls.Add(this.txtIFTHV_CH2);
			this.grpCH2.Controls.Add(this.txtLin70THV_CH2);
			this.grpCH2.Controls.Add(this.lblLin70_CH2);
			this.grpCH2.Controls.Add(this.txtLin70_CH2);
			this.grpCH2.Controls.Add(this.lblIF_CH2);
			this.grpCH2.Controls.Add(this.txtIF_CH2);
			this.grpCH2.Controls.Add(this.lblFE_CH2);
			this.grpCH2.Controls.Add(this.txtFE_CH2);
			this.grpCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCH2.Location = new System.Drawing.Point(12, 200);
			this.grpCH2.Name = "grpCH2";
			this.grpCH2.Size = new System.Drawing.Size(327, 98);
			this.grpCH2.TabIndex = 17;
			this.grpCH2.TabStop = false;
			this.grpCH2.Text = "CH.2";
			this.grpCH2.Visible = false;
			// 
			// txtFETHV_CH2
			// 
			this.txtFETHV_CH2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.txtFETHV_CH2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtFETHV_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFETHV_CH2.Location = new System.Drawing.Point(12, 73);
			this.txtFETHV_CH2.Name = "txtFETHV_CH2";
			this.txtFETHV_CH2.Size = new System.Drawing.Size(85, 17);
			this.txtFETHV_CH2.TabIndex = 30;
			this.txtFETHV_CH2.Text = "0.500";
			this.txtFETHV_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFETHV_CH2_KeyPress);
			// 
			// txtIFTHV_CH2
			// 
			this.txtIFTHV_CH2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.txtIFTHV_CH2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtIFTHV_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIFTHV_CH2.Location = new System.Drawing.Point(120, 73);
			this.txtIFTHV_CH2.Name = "txtIFTHV_CH2";
			this.txtIFTHV_CH2.Size = new System.Drawing.Size(85, 17);
			this.txtIFTHV_CH2.TabIndex = 29;
			this.txtIFTHV_CH2.Text = "0.500";
			this.txtIFTHV_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIFTHV_CH2_KeyPress);
			// 
			// txtLin70THV_CH2
			// 
			this.txtLin70THV_CH2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.txtLin70THV_CH2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtLin70THV_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLin70THV_CH2.Location = new System.Drawing.Point(226, 73);
			this.txtLin70THV_CH2.Name = "txtLin70THV_CH2";
			this.txtLin70THV_CH2.Size = new System.Drawing.Size(85, 17);
			this.txtLin70THV_CH2.TabIndex = 28;
			this.txtLin70THV_CH2.Text = "0.500";
			this.txtLin70THV_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLin70THV_CH2_KeyPress);
			// 
			// lblLin70_CH2
			// 
			this.lblLin70_CH2.AutoSize = true;
			this.lblLin70_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLin70_CH2.Location = new System.Drawing.Point(218, 26);
			this.lblLin70_CH2.Name = "lblLin70_CH2";
			this.lblLin70_CH2.Size = new System.Drawing.Size(103, 13);
			this.lblLin70_CH2.TabIndex = 21;
			this.lblLin70_CH2.Text = "Lin 70MHz Level (V)";
			// 
			// txtLin70_CH2
			// 
			this.txtLin70_CH2.BackColor = System.Drawing.Color.Red;
			this.txtLin70_CH2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtLin70_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLin70_CH2.Location = new System.Drawing.Point(228, 43);
			this.txtLin70_CH2.Name = "txtLin70_CH2";
			this.txtLin70_CH2.ReadOnly = true;
			this.txtLin70_CH2.Size = new System.Drawing.Size(85, 24);
			this.txtLin70_CH2.TabIndex = 20;
			this.txtLin70_CH2.Text = "0.425";
			// 
			// lblIF_CH2
			// 
			this.lblIF_CH2.AutoSize = true;
			this.lblIF_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIF_CH2.Location = new System.Drawing.Point(133, 26);
			this.lblIF_CH2.Name = "lblIF_CH2";
			this.lblIF_CH2.Size = new System.Drawing.Size(61, 13);
			this.lblIF_CH2.TabIndex = 19;
			this.lblIF_CH2.Text = "IF Level (V)";
			// 
			// txtIF_CH2
			// 
			this.txtIF_CH2.BackColor = System.Drawing.Color.Lime;
			this.txtIF_CH2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtIF_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIF_CH2.Location = new System.Drawing.Point(120, 43);
			this.txtIF_CH2.Name = "txtIF_CH2";
			this.txtIF_CH2.ReadOnly = true;
			this.txtIF_CH2.Size = new System.Drawing.Size(85, 24);
			this.txtIF_CH2.TabIndex = 18;
			this.txtIF_CH2.Text = "1.480";
			// 
			// lblFE_CH2
			// 
			this.lblFE_CH2.AutoSize = true;
			this.lblFE_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFE_CH2.Location = new System.Drawing.Point(20, 26);
			this.lblFE_CH2.Name = "lblFE_CH2";
			this.lblFE_CH2.Size = new System.Drawing.Size(71, 13);
			this.lblFE_CH2.TabIndex = 17;
			this.lblFE_CH2.Text = "F.E. Level (V)";
			// 
			// txtFE_CH2
			// 
			this.txtFE_CH2.BackColor = System.Drawing.Color.Lime;
			this.txtFE_CH2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtFE_CH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFE_CH2.Location = new System.Drawing.Point(12, 43);
			this.txtFE_CH2.Name = "txtFE_CH2";
			this.txtFE_CH2.ReadOnly = true;
			this.txtFE_CH2.Size = new System.Drawing.Size(85, 24);
			this.txtFE_CH2.TabIndex = 16;
			this.txtFE_CH2.Text = "1.685";
			// 
			// grpPowerSupply
			// 
			this.grpPowerSupply.BackColor = System.Drawing.SystemColors.Control;
			this.grpPowerSupply.Controls.Add(this.lblPower12V);
			this.grpPowerSupply.Controls.Add(this.txtPower12V);
			this.grpPowerSupply.Controls.Add(this.lblPower5V);
			this.grpPowerSupply.Controls.Add(this.txtPower5V);
			this.grpPowerSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpPowerSupply.Location = new System.Drawing.Point(67, 12);
			this.grpPowerSupply.Name = "grpPowerSupply";
			this.grpPowerSupply.Size = new System.Drawing.Size(231, 78);
			this.grpPowerSupply.TabIndex = 22;
			this.grpPowerSupply.TabStop = false;
			this.grpPowerSupply.Text = "Power Supplies";
			// 
			// lblPower12V
			// 
			this.lblPower12V.AutoSize = true;
			this.lblPower12V.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPower12V.Location = new System.Drawing.Point(135, 26);
			this.lblPower12V.Name = "lblPower12V";
			this.lblPower12V.Size = new System.Drawing.Size(75, 13);
			this.lblPower12V.TabIndex = 9;
			this.lblPower12V.Text = "+/-12V Supply";
			// 
			// txtPower12V
			// 
			this.txtPower12V.BackColor = System.Drawing.Color.Lime;
			this.txtPower12V.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPower12V.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPower12V.Location = new System.Drawing.Point(128, 43);
			this.txtPower12V.Name = "txtPower12V";
			this.txtPower12V.ReadOnly = true;
			this.txtPower12V.Size = new System.Drawing.Size(85, 24);
			this.txtPower12V.TabIndex = 8;
			this.txtPower12V.Text = "0.130";
			// 
			// lblPower5V
			// 
			this.lblPower5V.AutoSize = true;
			this.lblPower5V.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPower5V.Location = new System.Drawing.Point(31, 26);
			this.lblPower5V.Name = "lblPower5V";
			this.lblPower5V.Size = new System.Drawing.Size(69, 13);
			this.lblPower5V.TabIndex = 7;
			this.lblPower5V.Text = "+/-5V Supply";
			// 
			// txtPower5V
			// 
			this.txtPower5V.BackColor = System.Drawing.Color.Lime;
			this.txtPower5V.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPower5V.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPower5V.Location = new System.Drawing.Point(20, 43);
			this.txtPower5V.Name = "txtPower5V";
			this.txtPower5V.ReadOnly = true;
			this.txtPower5V.Size = new System.Drawing.Size(85, 24);
			this.txtPower5V.TabIndex = 6;
			this.txtPower5V.Text = "0.020";
			// 
			// grpCMB1
			// 
			this.grpCMB1.BackColor = System.Drawing.SystemColors.Control;
			this.grpCMB1.Controls.Add(this.txtLin70THV_CMB1);
			this.grpCMB1.Controls.Add(this.lblLin70_CMB1);
			this.grpCMB1.Controls.Add(this.txtLin70_CMB1);
			this.grpCMB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCMB1.Location = new System.Drawing.Point(117, 304);
			this.grpCMB1.Name = "grpCMB1";
			this.grpCMB1.Size = new System.Drawing.Size(118, 96);
			this.grpCMB1.TabIndex = 23;
			this.grpCMB1.TabStop = false;
			this.grpCMB1.Text = "CMB.1";
			this.grpCMB1.Visible = false;
			// 
			// txtLin70THV_CMB1
			// 
			this.txtLin70THV_CMB1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.txtLin70THV_CMB1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtLin70THV_CMB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLin70THV_CMB1.Location = new System.Drawing.Point(14, 73);
			this.txtLin70THV_CMB1.Name = "txtLin70THV_CMB1";
			this.txtLin70THV_CMB1.Size = new System.Drawing.Size(85, 17);
			this.txtLin70THV_CMB1.TabIndex = 30;
			this.txtLin70THV_CMB1.Text = "0.500";
			this.txtLin70THV_CMB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLin70THV_CMB1_KeyPress);
			// 
			// lblLin70_CMB1
			// 
			this.lblLin70_CMB1.AutoSize = true;
			this.lblLin70_CMB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLin70_CMB1.Location = new System.Drawing.Point(4, 26);
			this.lblLin70_CMB1.Name = "lblLin70_CMB1";
			this.lblLin70_CMB1.Size = new System.Drawing.Size(103, 13);
			this.lblLin70_CMB1.TabIndex = 21;
			this.lblLin70_CMB1.Text = "Lin 70MHz Level (V)";
			// 
			// txtLin70_CMB1
			// 
			this.txtLin70_CMB1.BackColor = System.Drawing.Color.Red;
			this.txtLin70_CMB1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtLin70_CMB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLin70_CMB1.Location = new System.Drawing.Point(14, 43);
			this.txtLin70_CMB1.Name = "txtLin70_CMB1";
			this.txtLin70_CMB1.ReadOnly = true;
			this.txtLin70_CMB1.Size = new System.Drawing.Size(85, 24);
			this.txtLin70_CMB1.TabIndex = 20;
			this.txtLin70_CMB1.Text = "0.395";
			this.txtLin70_CMB1.DoubleClick += new System.EventHandler(this.txtLin70_CMB1_DoubleClick);
			// 
			// tmrUpdate
			// 
			this.tmrUpdate.Interval = 1000;
			this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemOptions});
			// 
			// menuItemOptions
			// 
			this.menuItemOptions.Index = 0;
			this.menuItemOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.menuItemSuppressErrors});
			this.menuItemOptions.Text = "Options";
			// 
			// menuItemSuppressErrors
			// 
			this.menuItemSuppressErrors.Index = 0;
			this.menuItemSuppressErrors.Text = "Suppress Error Msgs";
			this.menuItemSuppressErrors.Click += new System.EventHandler(this.menuItemSuppressErrors_Click);
			// 
			// BITE_Overview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlDark;
			this.ClientSize = new System.Drawing.Size(352, 406);
			this.Controls.Add(this.grpCMB1);
			this.Controls.Add(this.grpPowerSupply);
			this.Controls.Add(this.grpCH2);
			this.Controls.Add(this.grpCH1);
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "BITE_Overview";
			this.Text = "System Health";
			this.Shown += new System.EventHandler(this.BITE_Overview_Shown);
			this.grpCH1.ResumeLayout(false);
			this.grpCH1.PerformLayout();
			this.grpCH2.ResumeLayout(false);
			this.grpCH2.PerformLayout();
			this.grpPowerSupply.ResumeLayout(false);
			this.grpPowerSupply.PerformLayout();
			this.grpCMB1.ResumeLayout(false);
			this.grpCMB1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#region Non-Designer Made Windows Events and Constructor
		public BITE_Overview(RC600A myCreater)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// sets this windows creator to the variable defined at top
			Creater = myCreater;
			// adds the command listening for events
			Creater.Comm1.Command += new CommandEventHandler(Comm1_Command);
			// The same string is both the reply filter in Comm1_Command and the destination of
			// every command sent from this form.
			CardAddress = new string[] {"0132"};
			// initializes the command class to command from this class
			CmdsOut = new Commands(Creater,CardAddress[0]);
		}

		/// <summary>
		/// Stopping the timer before unsubscribing keeps new requests from being sent once replies
		/// can no longer reach this form.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			// stops the polling mechanism
			tmrUpdate.Stop();
			// sets cut off event responses as necessary
			if(menuItemSuppressErrors.Checked)
			{
				// Creater.boolErr is left equal to the menu's check state when the form closes.
				Creater.boolErr = true;
			}
			else
			{
				Creater.boolErr = false;
			}
			// removes the command submission event
			Creater.Comm1.Command -= new CommandEventHandler(Comm1_Command);
			base.OnClosing (e);
		}
		private void BITE_Overview_Shown(object sender, System.EventArgs e)
		{
			// runs down the list of cards found in the system cards array in search of the
			// ones related to this window and makes them visible
			// unhides the correct channels based on configuration
			int i = 0;
			// The walk stops at the first null entry, so it relies on cards being stored
			// contiguously from index 0.
			while(Creater.SystemCards[i] != null)
			{
				// Upper address 1 with lower 1, 2 or 9 reveals CH.1, CH.2 or CMB.1; any other card
				// leaves every group hidden.
				if(Creater.SystemCards[i].UpperAddr == 1 && Creater.SystemCards[i].LowerAddr == 1)
				{
					grpCH1.Visible = true;
				}
				else if(Creater.SystemCards[i].UpperAddr == 1 && Creater.SystemCards[i].LowerAddr == 2)
				{
					grpCH2.Visible = true;
				}
				else if(Creater.SystemCards[i].UpperAddr == 1 && Creater.SystemCards[i].LowerAddr == 9)
				{
					grpCMB1.Visible = true;
				}
				 i++;
			}
			// sends command to read thresholds to level detectors
			// CMB lin 70 MHz
			CmdsOut.RTHV("1");
			// CHB lin 70 MHz
			CmdsOut.RTHV("2");
			// CHB if
			CmdsOut.RTHV("3");
			// CHB fe
			CmdsOut.RTHV("4");
			// CHA lin 70 MHz
			CmdsOut.RTHV("5");
			// CHA if
			CmdsOut.RTHV("6");
			// CHA fe
			CmdsOut.RTHV("7");
			// The timer starts only after the seven threshold reads are sent, so those requests go
			// out before the first level poll.
			tmrUpdate.Start();
		}
		#endregion
		#region Non Wndows Generated Events
		/// <summary>
		/// Handles replies from the shared communications object; other windows may subscribe to
		/// the same event, hence the address check.
		/// </summary>
		private void Comm1_Command(object sender, CommandEventArgs e)
		{
			string data;

			// The event can be raised off the UI thread; BeginInvoke re-queues the same call on
			// the form's thread without waiting, and the early return stops the off-thread pass
			// from touching controls.
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new CommandEventHandler(Comm1_Command), new object[] {sender, e});
				return;
			}
			if(CardAddress[0] != e.Addr)
			{
				return;
			}
			switch (e.Cmd)
			{
				case "RLVL":
					// The first character selects the reading and the rest is shown unparsed, e.g.
					// "51.642" puts "1.642" in the CH.1 Lin 70MHz box. Empty CmdData makes
					// Substring throw here.
					data = e.CmdData.Substring(0,1);
					switch(data)
					{
						case "0":
							txtPower5V.Text = e.CmdData.Substring(1);
							break;
						case "1":
							txtLin70_CMB1.Text = e.CmdData.Substring(1);
							break;
						case "2":
							txtLin70_CH2.Text = e.CmdData.Substring(1);
							break;
						case "3":
							txtIF_CH2.Text = e.CmdData.Substring(1);
							break;
						case "4":
							txtFE_CH2.Text = e.CmdData.Substring(1);
							break;
						case "5":
							txtLin70_CH1.Text = e.CmdData.Substring(1);
							break;
						case "6":
							txtIF_CH1.Text = e.CmdData.Substring(1);
							break;
						case "7":
							txtFE_CH1.Text = e.CmdData.Substring(1);
							break;
						case "8":
							txtPower12V.Text = e.CmdData.Substring(1);
							break;
						// Unknown indices are ignored rather than reported.
						default:
							break;
					}
					break;
				case "RTHV":
					data = e.CmdData.Substring(0,1);
					switch(data)
					{
						// Indices 0 and 8 are the supplies, which have no threshold box, so their
						// replies are dropped.
						case "0":
							break;
						case "1":
							txtLin70THV_CMB1.Text = e.CmdData.Substring(1);
							break;
						case "2":
							txtLin70THV_CH2.Text = e.CmdData.Substring(1);
							break;
						case "3":
							txtIFTHV_CH2.Text = e.CmdData.Substring(1);
							break;
						case "4":
							txtFETHV_CH2.Text = e.CmdData.Substring(1);
							break;
						case "5":
							txtLin70THV_CH1.Text = e.CmdData.Substring(1);
							break;
						case "6":
							txtIFTHV_CH1.Text = e.CmdData.Substring(1);
							break;
						case "7":
							txtFETHV_CH1.Text = e.CmdData.Substring(1);
							break;
						case "8":
							break;
						default:
							break;
					}
					break;
				// Each of the first nine characters is a pass flag for the matching index: "0"
				// paints red, "1" lime, anything else keeps the current colour. "011111110" turns
				// both supplies red and the seven detectors lime. Data shorter than nine
				// characters throws at the first missing position after earlier colours are
				// already set.
				case "RSTS":
					if(e.CmdData.Substring(0,1) == "0")
					{
						txtPower5V.BackColor = Color.Red;
					}
					else if(e.CmdData.Substring(0,1) == "1")
					{
						txtPower5V.BackColor = Color.Lime;
					}
					if(e.CmdData.Substring(1,1) == "0")
					{
						txtLin70_CMB1.BackColor = Color.Red;
					}
					else if(e.CmdData.Substring(1,1) == "1")
					{
						txtLin70_CMB1.BackColor = Color.Lime;
					}
					if(e.CmdData.Substring(2,1) == "0")
					{
						txtLin70_CH2.BackColor = Color.Red;
					}
					else if(e.CmdData.Substring(2,1) == "1")
					{
						txtLin70_CH2.BackColor = Color.Lime;
					}
					if(e.CmdData.Substring(3,1) == "0")
					{
						txtIF_CH2.BackColor = Color.Red;
					}
					else if(e.CmdData.Substring(3,1) == "1")
					{
						txtIF_CH2.BackColor = Color.Lime;
					}
					if(e.CmdData.Substring(4,1) == "0")
					{
						txtFE_CH2.BackColor = Color.Red;
					}
					else if(e.CmdData.Substring(4,1) == "1")
					{
						txtFE_CH2.BackColor = Color.Lime;
					}
					if(e.CmdData.Substring(5,1) == "0")
					{
						txtLin70_CH1.BackColor = Color.Red;
					}
					else if(e.CmdData.Substring(5,1) == "1")
					{
						txtLin70_CH1.BackColor = Color.Lime;
					}
					if(e.CmdData.Substring(6,1) == "0")
					{
						txtIF_CH1.BackColor = Color.Red;
					}
					else if(e.CmdData.Substring(6,1) == "1")
					{
						txtIF_CH1.BackColor = Color.Lime;
					}
					if(e.CmdData.Substring(7,1) == "0")
					{
						txtFE_CH1.BackColor = Color.Red;
					}
					else if(e.CmdData.Substring(7,1) == "1")
					{
						txtFE_CH1.BackColor = Color.Lime;
					}
					if(e.CmdData.Substring(8,1) == "0")
					{
						txtPower12V.BackColor = Color.Red;
					}
					else if(e.CmdData.Substring(8,1) == "1")
					{
						txtPower12V.BackColor = Color.Lime;
					}
					break;
				default:
					break;
			}
		}
		#endregion
		#region Windows Generated Events

		/// <summary>
		/// Sends CTHV with only the index digit and no value, unlike the key-press handlers, which
		/// append the typed threshold.
		/// </summary>
		private void txtFE_CH1_DoubleClick(object sender, System.EventArgs e)
		{
			CmdsOut.CTHV("7");
		}

		private void txtIF_CH1_DoubleClick(object sender, System.EventArgs e)
		{
			CmdsOut.CTHV("6");
		}

		private void txtLin70_CH1_DoubleClick(object sender, System.EventArgs e)
		{
			CmdsOut.CTHV("5");
		}

		private void txtFE_CH2_DoubleClick(object sender, System.EventArgs e)
		{
			CmdsOut.CTHV("4");
		}

		private void txtIF_CH2_DoubleClick(object sender, System.EventArgs e)
		{
			CmdsOut.CTHV("3");
		}

		private void txtLin70_CH2_DoubleClick(object sender, System.EventArgs e)
		{
			CmdsOut.CTHV("2");
		}

		private void txtLin70_CMB1_DoubleClick(object sender, System.EventArgs e)
		{
			// Sends CTHV with index 1 and no value.
			CmdsOut.CTHV("1");
		}

		/// <summary>
		/// Only levels are requested here; thresholds are read once when the form is shown or after
		/// a rejected edit.
		/// </summary>
		private void tmrUpdate_Tick(object sender, System.EventArgs e)
		{
			// requests the value of all the levels
			// request power 5v level
			CmdsOut.RLVL("0");
			// request lin 70 mhz level
			CmdsOut.RLVL("1");
			// request CHB lin 70 MHz level
			CmdsOut.RLVL("2");
			// request CHB IF level
			CmdsOut.RLVL("3");
			// request CHB fe level
			CmdsOut.RLVL("4");
			// request CHA lin 70 MHz level
			CmdsOut.RLVL("5");
			// request CHA IF level
			CmdsOut.RLVL("6");
			// request CHA FE level
			CmdsOut.RLVL("7");
			// request power level 12v level
			CmdsOut.RLVL("8");
		}

		/// <summary>
		/// Flips the check mark and Creater.boolErr together so they stay equal.
		/// </summary>
		private void menuItemSuppressErrors_Click(object sender, System.EventArgs e)
		{
			if(menuItemSuppressErrors.Checked == true)
			{
				menuItemSuppressErrors.Checked = false;
				Creater.boolErr = false;
			}
			else
			{
				menuItemSuppressErrors.Checked = true;
				Creater.boolErr = true;
			}
		}

		private void txtFETHV_CH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyChar 13 is the carriage return sent by Enter; other keys just edit the text.
			if(e.KeyChar == 13)
			{
				string strSend;
				try
				{
					// Convert.ToDecimal parses with the current culture. Math.Round on decimal
					// rounds a midpoint to even, so "0.4565" becomes 0.456, and "0.5" formats as
					// "0.500", giving the payload "70.500".
					decimal myDecimal = System.Math.Round(Convert.ToDecimal(txtFETHV_CH1.Text),3);
					strSend = "7" + myDecimal.ToString("0.000");
					CmdsOut.CTHV(strSend);
				}
				catch
				{
					// Any conversion failure, such as empty, non-numeric or out-of-range text,
					// re-reads the stored threshold, and its reply overwrites the box through
					// Comm1_Command.
					CmdsOut.RTHV("7");
				}
			}
		}

		private void txtIFTHV_CH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same as the CH.1 F.E. handler but with index 6; e.g. "1.2" is sent as "61.200".
			if(e.KeyChar == 13)
			{
				try
				{
					decimal myDecimal = System.Math.Round(Convert.ToDecimal(txtIFTHV_CH1.Text),3);
					string strSend = "6" + myDecimal.ToString("0.000");
					CmdsOut.CTHV(strSend);
				}
				catch
				{
					CmdsOut.RTHV("6");
				}
			}
		}

		private void txtLin70THV_CH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Index 5, the CH.1 Lin 70MHz threshold; a bad entry is replaced by the value read
			// back.
			if(e.KeyChar == 13)
			{
				try
				{
					decimal myDecimal = System.Math.Round(Convert.ToDecimal(txtLin70THV_CH1.Text),3);
					string strSend = "5" + myDecimal.ToString("0.000");
					CmdsOut.CTHV(strSend);
				}
				catch
				{
					CmdsOut.RTHV("5");
				}
			}
		}

		private void txtFETHV_CH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Index 4, the CH.2 F.E. threshold.
			if(e.KeyChar == 13)
			{
				try
				{
					decimal myDecimal = System.Math.Round(Convert.ToDecimal(txtFETHV_CH2.Text),3);
					string strSend = "4" + myDecimal.ToString("0.000");
					CmdsOut.CTHV(strSend);
				}
				catch
				{
					CmdsOut.RTHV("4");
				}
			}
		}

		private void txtIFTHV_CH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Index 3, the CH.2 IF threshold.
			if(e.KeyChar == 13)
			{
				try
				{
					decimal myDecimal = System.Math.Round(Convert.ToDecimal(txtIFTHV_CH2.Text),3);
					string strSend = "3" + myDecimal.ToString("0.000");
					CmdsOut.CTHV(strSend);
				}
				catch
				{
					CmdsOut.RTHV("3");
				}
			}
		}

		private void txtLin70THV_CH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Index 2, the CH.2 Lin 70MHz threshold.
			if(e.KeyChar == 13)
			{
				try
				{
					decimal myDecimal = System.Math.Round(Convert.ToDecimal(txtLin70THV_CH2.Text),3);
					string strSend = "2" + myDecimal.ToString("0.000");
					CmdsOut.CTHV(strSend);
				}
				catch
				{
					CmdsOut.RTHV("2");
				}
			}
		}

		private void txtLin70THV_CMB1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Index 1, the CMB.1 Lin 70MHz threshold; e.g. "0.45" is sent as "10.450".
			if(e.KeyChar == 13)
			{
				try
				{
					decimal myDecimal = System.Math.Round(Convert.ToDecimal(txtLin70THV_CMB1.Text),3);
					string strSend = "1" + myDecimal.ToString("0.000");
					CmdsOut.CTHV(strSend);
				}
				catch
				{
					CmdsOut.RTHV("1");
				}
			}
		}

		#endregion
	}
}
