/*
 * Shows and edits one card's tape frequency and three gain levels (two channels and a combiner) in
 * a borderless form, talking to the hardware through a Commands object and listening to the
 * chassis socket's Command event. The constructor picks the card address from the instance number,
 * relabels the controls, subscribes to the socket, builds the TapeSettings presets and sends RGSS.
 * Replies that match the chassis IP and card address update the labels, the frequency box or
 * combo, and the sliders, and copy each value into Presets. User edits go the other way: a
 * committed frequency becomes three hex words sent by CTFQ, a released slider sends CTIF, and a
 * combo change sends CTFQ_Legacy. Dispose removes the socket subscription.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Summary description for Tape.
	/// </summary>
	public class Tape : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblChan;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel1;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Owner form; supplies the chassis socket, its IPAddress, the TapeWindow menu strip and
		/// the bSystemUpdated flag.
		/// </summary>
		private RC600A	    Creater;
		/// <summary>
		/// Card model name; exactly "PCIT603" selects the legacy panel and the legacy RTFQ reply
		/// format.
		/// </summary>
		public  string	    strName;
		private Commands	CmdsOut;
		/// <summary>
		/// Holds one address; replies whose Addr differs from element 0 are ignored. Instance must
		/// be 0 or 1, or this and CmdsOut stay null.
		/// </summary>
		private string[]    CardAddress;

		/// <summary>
		/// Mirrors the last value shown or sent for frequency and each gain.
		/// </summary>
		public TapeSettings Presets;

		/// <summary>
		/// The three RTFQ words arrive in separate replies; the frequency is computed only when the
		/// "8" word arrives, using whatever low and mid words were stored last.
		/// </summary>
		private string strLowWord;
		private string strMidWord;
		private string strHighWord;
		/// <summary>
		/// Static, so each new Tape overwrites the size recorded by the previous one.
		/// </summary>
		public  static int	TapeHeight;
		private System.Windows.Forms.Panel pnlLegacy;
		private System.Windows.Forms.ComboBox cboFreq;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlPCIP623;
		private System.Windows.Forms.TrackBar sldrChan2Gain;
		private System.Windows.Forms.TrackBar sldrCmbrGain;
		private System.Windows.Forms.TrackBar sldrChan1Gain;
		private System.Windows.Forms.Label lblCmbrValue;
		private System.Windows.Forms.Label lblCmbr;
		private System.Windows.Forms.Label lblChan2Value;
		private System.Windows.Forms.Label lblChan2;
		private System.Windows.Forms.Label lblChan1Value;
		private System.Windows.Forms.Label lblChan1;
		private System.Windows.Forms.TextBox txtFreq;
		private System.Windows.Forms.Label lblFreq;
		public	static int	TapeWidth;

		public Tape(RC600A Creater, int instance,string Name)
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();

			this.Creater	= Creater;
			this.Visible	= true;
			this.strName    = Name;
			
			// Any other name keeps the designer default: legacy panel hidden, PCIP623 panel shown.
			if (strName == "PCIT603")
			{
				pnlLegacy.Visible	= true;
				pnlPCIP623.Visible	= false;
			}

			// Contains is case sensitive, so only a capital S shows the owner's menu strip.
			if (strName.Contains("S"))
				this.Creater.TapeWindow.menuStrip1.Visible = true;

			if (instance == 0)
			{
				this.Tag	= instance;
				lblChan.Text = "CH. 1  + 2";
				CmdsOut     = new Commands(Creater,"0110",2);
				this.CardAddress    = new string[] {"0110"};
			}
			else if (instance == 1)
			{
				this.Tag	= instance;
				lblChan.Text = "CH. 3  + 4";
				lblChan1.Text = "Channel 3";
				lblChan2.Text = "Channel 4";
				lblCmbr.Text  = "Combiner 2";
				CmdsOut     = new Commands(Creater,"0210",2);
				this.CardAddress    = new string[] {"0210"};
			}

			// This subscription must be undone in Dispose, or the socket keeps calling into a
			// disposed form.
			this.Creater.myChassisSocket.Command += new CommandEventHandler(this.myChassisSocket_Command);

			this.Presets = new TapeSettings(instance);
  
			TapeHeight = this.Height;
			TapeWidth = this.Width;
      
			// RGSS is sent only after the handler is attached, so its reply can reach
			// myChassisSocket_Command.
			CmdsOut.RGSS();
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
			// Runs whether or not disposing is true, so the handler is detached on every Dispose
			// path.
			Creater.myChassisSocket.Command -= new CommandEventHandler(this.myChassisSocket_Command);
			base.Dispose( disposing );
		}

		public void DisposeIt()
		{
			Dispose(true);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblChan = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblName = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pnlLegacy = new System.Windows.Forms.Panel();
			this.cboFreq = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlPCIP623 = new System.Windows.Forms.Panel();
			this.sldrChan2Gain = new System.Windows.Forms.TrackBar();
			this.sldrCmbrGain = new System.Windows.Forms.TrackBar();
			this.sldrChan1Gain = new System.Windows.Forms.TrackBar();
			this.lblCmbrValue = new System.Windows.Forms.Label();
			this.lblCmbr = new System.Windows.Forms.Label();
			this.lblChan2Value = new System.Windows.Forms.Label();
			this.lblChan2 = new System.Windows.Forms.Label();
			this.lblChan1Value = new System.Windows.Forms.Label();
			this.lblChan1 = new System.Windows.Forms.Label();
			this.txtFreq = new System.Windows.Forms.TextBox();
			this.lblFreq = new System.Windows.Forms.Label();
			this.pnlLegacy.SuspendLayout();
			this.pnlPCIP623.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldrChan2Gain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sldrCmbrGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sldrChan1Gain)).BeginInit();
			this.SuspendLayout();
			// 
			// lblChan
			// 
			this.lblChan.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblChan.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChan.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblChan.Location = new System.Drawing.Point(0, 100);
			this.lblChan.Name = "lblChan";
			this.lblChan.Size = new System.Drawing.Size(12, 68);
			this.lblChan.TabIndex = 57;
			this.lblChan.Text = "CH. X  + X";
			this.lblChan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel3.Location = new System.Drawing.Point(4, 4);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(4, 256);
			this.panel3.TabIndex = 56;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel2.Location = new System.Drawing.Point(220, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(4, 260);
			this.panel2.TabIndex = 55;
			// 
			// lblName
			// 
			this.lblName.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblName.Location = new System.Drawing.Point(56, 0);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(120, 12);
			this.lblName.TabIndex = 54;
			this.lblName.Text = "Tape";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel4.Location = new System.Drawing.Point(4, 260);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(220, 4);
			this.panel4.TabIndex = 53;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel1.Location = new System.Drawing.Point(4, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(220, 4);
			this.panel1.TabIndex = 52;
			// 
			// pnlLegacy
			// 
			this.pnlLegacy.Controls.Add(this.cboFreq);
			this.pnlLegacy.Controls.Add(this.label1);
			this.pnlLegacy.Location = new System.Drawing.Point(10, 17);
			this.pnlLegacy.Name = "pnlLegacy";
			this.pnlLegacy.Size = new System.Drawing.Size(204, 48);
			this.pnlLegacy.TabIndex = 191;
			this.pnlLegacy.Visible = false;
			// 
			// cboFreq
			// 
			this.cboFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFreq.Items.AddRange(new object[] {
            "125.0 KHz",
            "225.0 KHz",
            "450.0 KHz",
            "900.0 KHz",
            "1.050 MHz",
            "1.200 MHz",
            "1.800 MHz",
            "2.100 MHz",
            "2.400 MHz",
            "3.200 MHz"});
			this.cboFreq.Location = new System.Drawing.Point(64, 16);
			this.cboFreq.Name = "cboFreq";
			this.cboFreq.Size = new System.Drawing.Size(80, 21);
			this.cboFreq.TabIndex = 191;
			this.cboFreq.SelectedIndexChanged += new System.EventHandler(this.cboFreq_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(60, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 190;
			this.label1.Text = "Frequency";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlPCIP623
			// 
			this.pnlPCIP623.Controls.Add(this.sldrChan2Gain);
			this.pnlPCIP623.Controls.Add(this.sldrCmbrGain);
			this.pnlPCIP623.Controls.Add(this.sldrChan1Gain);
			this.pnlPCIP623.Controls.Add(this.lblCmbrValue);
			this.pnlPCIP623.Controls.Add(this.lblCmbr);
			this.pnlPCIP623.Controls.Add(this.lblChan2Value);
			this.pnlPCIP623.Controls.Add(this.lblChan2);
			this.pnlPCIP623.Controls.Add(this.lblChan1Value);
			this.pnlPCIP623.Controls.Add(this.lblChan1);
			this.pnlPCIP623.Controls.Add(this.txtFreq);
			this.pnlPCIP623.Controls.Add(this.lblFreq);
			this.pnlPCIP623.Location = new System.Drawing.Point(10, 13);
			this.pnlPCIP623.Name = "pnlPCIP623";
			this.pnlPCIP623.Size = new System.Drawing.Size(204, 240);
			this.pnlPCIP623.TabIndex = 192;
			// 
			// sldrChan2Gain
			// 
			this.sldrChan2Gain.AutoSize = false;
			this.sldrChan2Gain.BackColor = System.Drawing.SystemColors.ControlDark;
			this.sldrChan2Gain.LargeChange = 8;
			this.sldrChan2Gain.Location = new System.Drawing.Point(12, 200);
			this.sldrChan2Gain.Maximum = 255;
			this.sldrChan2Gain.Name = "sldrChan2Gain";
			this.sldrChan2Gain.Size = new System.Drawing.Size(176, 16);
			this.sldrChan2Gain.TabIndex = 195;
			this.sldrChan2Gain.TickFrequency = 16;
			this.sldrChan2Gain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrChan2Gain_KeyUp);
			this.sldrChan2Gain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrChan2Gain_MouseUp);
			this.sldrChan2Gain.ValueChanged += new System.EventHandler(this.sldrChan2Gain_ValueChanged);
			// 
			// sldrCmbrGain
			// 
			this.sldrCmbrGain.AutoSize = false;
			this.sldrCmbrGain.BackColor = System.Drawing.SystemColors.ControlDark;
			this.sldrCmbrGain.LargeChange = 8;
			this.sldrCmbrGain.Location = new System.Drawing.Point(12, 136);
			this.sldrCmbrGain.Maximum = 255;
			this.sldrCmbrGain.Name = "sldrCmbrGain";
			this.sldrCmbrGain.Size = new System.Drawing.Size(176, 16);
			this.sldrCmbrGain.TabIndex = 194;
			this.sldrCmbrGain.TickFrequency = 16;
			this.sldrCmbrGain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrCmbrGain_KeyUp);
			this.sldrCmbrGain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrCmbrGain_MouseUp);
			this.sldrCmbrGain.ValueChanged += new System.EventHandler(this.sldrCmbrGain_ValueChanged);
			// 
			// sldrChan1Gain
			// 
			this.sldrChan1Gain.AutoSize = false;
			this.sldrChan1Gain.BackColor = System.Drawing.SystemColors.ControlDark;
			this.sldrChan1Gain.LargeChange = 8;
			this.sldrChan1Gain.Location = new System.Drawing.Point(16, 72);
			this.sldrChan1Gain.Maximum = 255;
			this.sldrChan1Gain.Name = "sldrChan1Gain";
			this.sldrChan1Gain.Size = new System.Drawing.Size(176, 16);
			this.sldrChan1Gain.TabIndex = 193;
			this.sldrChan1Gain.TickFrequency = 16;
			this.sldrChan1Gain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrChan1Gain_KeyUp);
			this.sldrChan1Gain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrChan1Gain_MouseUp);
			this.sldrChan1Gain.ValueChanged += new System.EventHandler(this.sldrChan1Gain_ValueChanged);
			// 
			// lblCmbrValue
			// 
			this.lblCmbrValue.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblCmbrValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCmbrValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCmbrValue.ForeColor = System.Drawing.Color.Blue;
			this.lblCmbrValue.Location = new System.Drawing.Point(76, 156);
			this.lblCmbrValue.Name = "lblCmbrValue";
			this.lblCmbrValue.Size = new System.Drawing.Size(52, 16);
			this.lblCmbrValue.TabIndex = 192;
			this.lblCmbrValue.Text = "0%";
			this.lblCmbrValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCmbr
			// 
			this.lblCmbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCmbr.Location = new System.Drawing.Point(68, 120);
			this.lblCmbr.Name = "lblCmbr";
			this.lblCmbr.Size = new System.Drawing.Size(72, 16);
			this.lblCmbr.TabIndex = 191;
			this.lblCmbr.Text = "Combiner 1";
			// 
			// lblChan2Value
			// 
			this.lblChan2Value.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblChan2Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblChan2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChan2Value.ForeColor = System.Drawing.Color.Blue;
			this.lblChan2Value.Location = new System.Drawing.Point(76, 220);
			this.lblChan2Value.Name = "lblChan2Value";
			this.lblChan2Value.Size = new System.Drawing.Size(52, 16);
			this.lblChan2Value.TabIndex = 190;
			this.lblChan2Value.Text = "0%";
			this.lblChan2Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblChan2
			// 
			this.lblChan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChan2.Location = new System.Drawing.Point(68, 184);
			this.lblChan2.Name = "lblChan2";
			this.lblChan2.Size = new System.Drawing.Size(72, 16);
			this.lblChan2.TabIndex = 189;
			this.lblChan2.Text = "Channel 2";
			// 
			// lblChan1Value
			// 
			this.lblChan1Value.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblChan1Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblChan1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChan1Value.ForeColor = System.Drawing.Color.Blue;
			this.lblChan1Value.Location = new System.Drawing.Point(76, 92);
			this.lblChan1Value.Name = "lblChan1Value";
			this.lblChan1Value.Size = new System.Drawing.Size(52, 16);
			this.lblChan1Value.TabIndex = 188;
			this.lblChan1Value.Text = "0%";
			this.lblChan1Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblChan1
			// 
			this.lblChan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChan1.Location = new System.Drawing.Point(68, 56);
			this.lblChan1.Name = "lblChan1";
			this.lblChan1.Size = new System.Drawing.Size(72, 16);
			this.lblChan1.TabIndex = 187;
			this.lblChan1.Text = "Channel 1";
			// 
			// txtFreq
			// 
			this.txtFreq.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtFreq.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFreq.ForeColor = System.Drawing.Color.Blue;
			this.txtFreq.Location = new System.Drawing.Point(60, 24);
			this.txtFreq.Name = "txtFreq";
			this.txtFreq.Size = new System.Drawing.Size(88, 26);
			this.txtFreq.TabIndex = 176;
			this.txtFreq.TabStop = false;
			this.txtFreq.Text = "";
			this.txtFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFreq_KeyPress);
			// 
			// lblFreq
			// 
			this.lblFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFreq.Location = new System.Drawing.Point(60, 8);
			this.lblFreq.Name = "lblFreq";
			this.lblFreq.Size = new System.Drawing.Size(88, 16);
			this.lblFreq.TabIndex = 175;
			this.lblFreq.Text = "Frequency (Hz)";
			this.lblFreq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Tape
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(224, 266);
			this.Controls.Add(this.pnlLegacy);
			this.Controls.Add(this.pnlPCIP623);
			this.Controls.Add(this.lblChan);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Tape";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Tape Settings";
			this.pnlLegacy.ResumeLayout(false);
			this.pnlPCIP623.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldrChan2Gain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sldrCmbrGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sldrChan1Gain)).EndInit();
			this.ResumeLayout(false);

		}

        #endregion
        #region Event Handlers

        /****************************************************************/
        /**** Handlers for the Events from Commands from Chassis Driver **/
        /****************************************************************/
        private void myChassisSocket_Command(object sender, CommandEventArgs e)
		{
			// Socket events may come from another thread; BeginInvoke re-queues the same call on
			// the UI thread without blocking the sender.
			if (this.InvokeRequired)
			{
				CommandEventHandler	cb = new CommandEventHandler(this.myChassisSocket_Command);
				this.BeginInvoke(cb, new object[]{sender,e});
				return;
			}
			
			double RxFreq,rdHexFrequency;

			if (e.ChassisAddress == Creater.IPAddress)
			{
				// Hertz per least significant bit of the 48-bit frequency word: 200 MHz / 2^48,
				// about 7.1e-7.
				rdHexFrequency = 0.2E9 / Math.Pow(2,48);

				if (CardAddress[0] != e.Addr)						
					return;
				try
				{
					switch(e.Cmd)
					{
						case "RGSS":
							// Values other than "0" or "1" leave the labels unchanged.
							if (e.CmdData == "0")
							{
								lblChan.Text = "CH. 1  + 2";
								lblChan1.Text = "Channel 1";
								lblChan2.Text = "Channel 2";
								lblCmbr.Text  = "Combiner 1";
							}
							else if (e.CmdData == "1")
							{
								lblChan.Text = "CH. 3  + 4";
								lblChan1.Text = "Channel 3";
								lblChan2.Text = "Channel 4";
								lblCmbr.Text  = "Combiner 2";
							}
							break;

						case "RTFQ":
							if (this.strName == "PCIT603")
							{
								// The second character is the combo index. Setting SelectedIndex
								// raises cboFreq_SelectedIndexChanged, which also sends
								// CTFQ_Legacy if bSystemUpdated is set.
								this.cboFreq.SelectedIndex	= Convert.ToInt16(e.CmdData.Substring(1,1));
								Presets.Freq		= this.cboFreq.SelectedIndex.ToString();
							}
							else
							{
								// The first character names the word ("0" low, "4" mid, "8" high)
								// and the next four are its hex digits.
								switch(e.CmdData.Substring(0,1))
								{
									case "0":
										strLowWord = e.CmdData.Substring(1,4);
										break;
									case "4":
										strMidWord = e.CmdData.Substring(1,4);
										break;
									case "8":
										strHighWord = e.CmdData.Substring(1,4);
										// The 12 hex digits form the 48-bit word; 70 MHz minus
										// word × step inverts TapeFreq_Enter. Example:
										// 4CCCCCCCCCCD gives about 10,000,000, shown as "10M".
										RxFreq = Convert.ToInt64(strHighWord + strMidWord + strLowWord,16);
										RxFreq = 70E6 - (RxFreq * rdHexFrequency);
										// At 1 MHz or above the value is shown in M with two
										// decimals, otherwise in K.
										if (RxFreq >= 1E6)
											txtFreq.Text = Math.Round(RxFreq / 1E6,2).ToString() + "M";
										else
											txtFreq.Text = Math.Round(RxFreq / 1E3,2).ToString() + "K";
										Presets.Freq = txtFreq.Text;
										// The Control colour marks a confirmed value; any
										// non-Enter key in txtFreq turns the box white.
										txtFreq.BackColor = System.Drawing.SystemColors.Control;
										break;
								}
							}
							break;

						case "RTIF":
							// The first character picks the slider and the next three are a
							// decimal 0–255. Setting Value raises ValueChanged, which updates the
							// percentage label. A value outside 0–255 or malformed data throws,
							// the empty catch swallows it, and the control stays as it was.
							switch(e.CmdData.Substring(0,1))
							{
								case "0":
									sldrChan1Gain.Value = Convert.ToInt16(e.CmdData.Substring(1,3));
									Presets.Chan1Gain = sldrChan1Gain.Value;
									break;
								case "4":
									sldrChan2Gain.Value = Convert.ToInt16(e.CmdData.Substring(1,3));
									Presets.Chan2Gain = sldrChan2Gain.Value;
									break;
								case "8":
									sldrCmbrGain.Value = Convert.ToInt16(e.CmdData.Substring(1,3));
									Presets.CmbrGain = sldrCmbrGain.Value;
									break;
							}
							break;
					}
				}
				catch
				{

				}
			}
		}

        #endregion

        #region Properties

        public string CardName
		{
			get{return strName;}
			// Changing the name here does not switch panels; that choice is made only in the
			// constructor.
			set{strName = value;}
		}

		public string TapeName
		{
			get{return lblName.Text;}
			set{lblName.Text = value;}
		}

		//Get/Set the TextBox txtFreq Text Property
		public string txtFreq_Text
		{
			get{return txtFreq.Text;}
			set{txtFreq.Text = value;}
		}

		//Get/Set the TrackBar sldrChan1Gain Value Property
		public int sldrChan1Gain_Value
		{
			get
			{
				return sldrChan1Gain.Value;
			}
			set{			
				// Setting Value updates the label and Presets through ValueChanged but sends
				// nothing; only KeyUp and MouseUp send CTIF.
				sldrChan1Gain.Value = value;
			}
		}

		//Get/Set the TrackBar sldrChan2Gain Value Property
		public int sldrChan2Gain_Value
		{
			get
			{
				return sldrChan2Gain.Value;
			}
			set{			
				sldrChan2Gain.Value = value;
			}
		}

		//Get/Set the TrackBar sldrCmbrGain Value Property
		public int sldrCmbrGain_Value
		{
			get
			{
				return sldrCmbrGain.Value;
			}
			set{			
				sldrCmbrGain.Value = value;
			}
		}

        #endregion

        /****************************************************************/
        /********* Code to Set Values on Tape Form **********************/
        public void SetFreqIndex()
		{
			// Expects txtFreq to hold a plain integer index; other text makes Convert.ToInt16
			// throw.
			this.cboFreq.SelectedIndex	= Convert.ToInt16(this.txtFreq.Text);
		}
		/// <summary>
		/// Does the same conversion as pressing Enter in txtFreq but without the try/catch, so
		/// empty or unparsable text throws to the caller.
		/// </summary>
		public void TapeFreq_Enter()
		{
			DialogResult	Resp = System.Windows.Forms.DialogResult.None;			
			double			Frequency;
			string			strFreq,strWord,strLow;
			long			intFreq,rdFreqConv,rdHighWd,rdMidWd,rdLowWd;

			// The trailing letter picks the multiplier, for example "2.5M" gives 2,500,000 and
			// "500k" gives 500,000; anything else is parsed as plain Hz.
			switch(txtFreq.Text.Substring(txtFreq.Text.Length - 1,1))
			{
				case "M":
				case "m":
					Frequency = Convert.ToDouble(txtFreq.Text.Substring(0, txtFreq.Text.Length - 1)) * 1E6;
					break;
				case "K":
				case "k":
					Frequency = Convert.ToDouble(txtFreq.Text.Substring(0, txtFreq.Text.Length - 1)) * 1E3;
					break;
				default:
					Frequency = Convert.ToDouble(txtFreq.Text);
					break;
			}
			// Outside 75 kHz–15 MHz the message box sets Resp to OK, so nothing is stored or sent.
			if ((Frequency > 15E6) || (Frequency < 75E3))
			{
				Resp = MessageBox.Show("Frequency is out of Range" +
					"\n(MIN: 75 KHz      MAX: 15 MHz)", "Invalid Value",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Compute the Low, Mid and High Words for Frequency value of Tape
			if (Resp == System.Windows.Forms.DialogResult.None)
			{
				Presets.Freq = txtFreq.Text;
				// The offset from 70 MHz is scaled to a 48-bit fraction of 200 MHz. For 10 MHz
				// this is 0.3 × 2^48, which Convert rounds to 4CCCCCCCCCCD.
				Frequency = (70E6 - Frequency) / 200E6;
				intFreq	= Convert.ToInt64(Frequency * Math.Pow(2,48));

				// Dividing by 2^32 gives the top 16 bits (4CCC), left-padded to four hex digits.
				rdFreqConv = intFreq / Convert.ToInt64(Math.Pow(2,32));
				strFreq = rdFreqConv.ToString("X");
				while(strFreq.Length < 4)
					strFreq = "0" + strFreq;

				rdHighWd	= rdFreqConv * Convert.ToInt64(Math.Pow(2,32));
				// The remainder below 2^32 (CCCCCCCD) is then split into the mid word (CCCC) and
				// the low word (CCCD).
				rdHighWd	= intFreq - rdHighWd;

				rdMidWd = rdHighWd / Convert.ToInt64(Math.Pow(2,16));
				strWord	= rdMidWd.ToString("X");
				while(strWord.Length < 4)
					strWord = "0" + strWord;

				rdLowWd = rdHighWd - (rdMidWd * Convert.ToInt64(Math.Pow(2,16)));
				strLow = rdLowWd.ToString("X");
				while(strLow.Length < 4)
					strLow = "0" + strLow;

				txtFreq.BackColor = System.Drawing.SystemColors.Control;
				
				// Sent low, mid, high; the receiving side recomputes when the "8" word arrives, so
				// the high word goes last.
				CmdsOut.CTFQ("0" + strLow);
				CmdsOut.CTFQ("4" + strWord);
				CmdsOut.CTFQ("8" + strFreq);
		
			}
		}

        /****************************************************************/
        /********************* Event Handlers on Tape Form **************/
        private void txtFreq_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			DialogResult	Resp = System.Windows.Forms.DialogResult.None;
			double			Frequency;
			string			strFreq,strWord,strLow;
			long			intFreq,rdFreqConv,rdHighWd,rdMidWd,rdLowWd;

			// Only Enter commits; any other key marks the box white to show an unsent edit.
			if (e.KeyChar.ToString() == "\r")
			{
				try
				{
					switch(txtFreq.Text.Substring(txtFreq.Text.Length - 1,1))
					{
						case "M":
						case "m":
							Frequency = Convert.ToDouble(txtFreq.Text.Substring(0, txtFreq.Text.Length - 1)) * 1E6;
							break;
						case "K":
						case "k":
							Frequency = Convert.ToDouble(txtFreq.Text.Substring(0, txtFreq.Text.Length - 1)) * 1E3;
							break;
						default:
							Frequency = Convert.ToDouble(txtFreq.Text);
							break;
					}
				}
				catch
				{
					// Empty or unparsable text is ignored silently.
					return;
				}
				if ((Frequency > 15E6) || (Frequency < 75E3))
				{
					Resp = MessageBox.Show("Frequency is out of Range" +
						"\n(MIN: 75 KHz      MAX: 15 MHz)", "Invalid Value",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				// Compute the Low, Mid and High Words for Frequency value of Tape
				if (Resp == System.Windows.Forms.DialogResult.None)
				{
					Presets.Freq = txtFreq.Text;
					Frequency = (70E6 - Frequency) / 200E6;
					intFreq	= Convert.ToInt64(Frequency * Math.Pow(2,48));

					rdFreqConv = intFreq / Convert.ToInt64(Math.Pow(2,32));
					strFreq = rdFreqConv.ToString("X");
					while(strFreq.Length < 4)
						strFreq = "0" + strFreq;

					rdHighWd	= rdFreqConv * Convert.ToInt64(Math.Pow(2,32));
					rdHighWd	= intFreq - rdHighWd;

					rdMidWd = rdHighWd / Convert.ToInt64(Math.Pow(2,16));
					strWord	= rdMidWd.ToString("X");
					while(strWord.Length < 4)
						strWord = "0" + strWord;

					rdLowWd = rdHighWd - (rdMidWd * Convert.ToInt64(Math.Pow(2,16)));
					strLow = rdLowWd.ToString("X");
					while(strLow.Length < 4)
						strLow = "0" + strLow;

					txtFreq.BackColor = System.Drawing.SystemColors.Control;
				
					CmdsOut.CTFQ("0" + strLow);
					CmdsOut.CTFQ("4" + strWord);
					CmdsOut.CTFQ("8" + strFreq);
				}
			}
			else
				txtFreq.BackColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// Builds the CTIF payload: a prefix ("0" channel 1, "4" channel 2, "8" combiner), the
		/// value zero-padded to three digits, then "00". Example: 37 gives "003700". The slider
		/// maximum is 255, so the last branch always matches.
		/// </summary>
		private void sldrChan1Gain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			string	strLvl="";
			Presets.Chan1Gain = sldrChan1Gain.Value;

			strLvl = "0";

			if (sldrChan1Gain.Value < 10)
				strLvl += "00" +  sldrChan1Gain.Value.ToString() + "00";
			else
				if (sldrChan1Gain.Value < 100)
					strLvl += "0" +  sldrChan1Gain.Value.ToString() + "00";
				else
					if (sldrChan1Gain.Value < 1000)
						strLvl += sldrChan1Gain.Value.ToString() + "00";

			CmdsOut.CTIF(strLvl);
		}
		/// <summary>
		/// Only updates Presets and the label: value/255×100 rounded to one decimal, for example
		/// 128 gives "50.2 %". It also fires on values set from replies.
		/// </summary>
		private void sldrChan1Gain_ValueChanged(object sender, System.EventArgs e)
		{
			double	iPower=0;
			Presets.Chan1Gain = sldrChan1Gain.Value;

			iPower = Math.Round((System.Convert.ToDouble(sldrChan1Gain.Value)/255)*100,1);
			lblChan1Value.Text = iPower.ToString() + " %";
		}
		/// <summary>
		/// Same payload as KeyUp. Commands go out only on release, not on each ValueChanged step
		/// during a drag.
		/// </summary>
		private void sldrChan1Gain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string	strLvl="";
			Presets.Chan1Gain = sldrChan1Gain.Value;

			strLvl = "0";

			if (sldrChan1Gain.Value < 10)
				strLvl += "00" +  sldrChan1Gain.Value.ToString() + "00";
			else
				if (sldrChan1Gain.Value < 100)
					strLvl += "0" +  sldrChan1Gain.Value.ToString() + "00";
				else
					if (sldrChan1Gain.Value < 1000)
						strLvl += sldrChan1Gain.Value.ToString() + "00";

			CmdsOut.CTIF(strLvl);
		}

		/// <summary>
		/// Combiner version of the release handler, prefix "8".
		/// </summary>
		private void sldrCmbrGain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			string	strLvl="";
			Presets.CmbrGain = sldrCmbrGain.Value;

			strLvl = "8";

			if (sldrCmbrGain.Value < 10)
				strLvl += "00" +  sldrCmbrGain.Value.ToString() + "00";
			else
				if (sldrCmbrGain.Value < 100)
					strLvl += "0" +  sldrCmbrGain.Value.ToString() + "00";
				else
					if (sldrCmbrGain.Value < 1000)
						strLvl += sldrCmbrGain.Value.ToString() + "00";

			CmdsOut.CTIF(strLvl);
		}
		private void sldrCmbrGain_ValueChanged(object sender, System.EventArgs e)
		{
			double	iPower=0;
			Presets.CmbrGain = sldrCmbrGain.Value;

			iPower = Math.Round((System.Convert.ToDouble(sldrCmbrGain.Value)/255)*100,1);
			lblCmbrValue.Text = iPower.ToString() + " %";
		}
		private void sldrCmbrGain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string	strLvl="";
			Presets.CmbrGain = sldrCmbrGain.Value;

			strLvl = "8";

			if (sldrCmbrGain.Value < 10)
				strLvl += "00" +  sldrCmbrGain.Value.ToString() + "00";
			else
				if (sldrCmbrGain.Value < 100)
					strLvl += "0" +  sldrCmbrGain.Value.ToString() + "00";
				else
					if (sldrCmbrGain.Value < 1000)
						strLvl += sldrCmbrGain.Value.ToString() + "00";

			CmdsOut.CTIF(strLvl);
		}

		/// <summary>
		/// Channel 2 version of the release handler, prefix "4".
		/// </summary>
		private void sldrChan2Gain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			string	strLvl="";
			Presets.Chan2Gain = sldrChan2Gain.Value;

			strLvl = "4";

			if (sldrChan2Gain.Value < 10)
				strLvl += "00" +  sldrChan2Gain.Value.ToString() + "00";
			else
				if (sldrChan2Gain.Value < 100)
					strLvl += "0" +  sldrChan2Gain.Value.ToString() + "00";
				else
					if (sldrChan2Gain.Value < 1000)
						strLvl += sldrChan2Gain.Value.ToString() + "00";

			CmdsOut.CTIF(strLvl);
		}
		private void sldrChan2Gain_ValueChanged(object sender, System.EventArgs e)
		{
			double	iPower=0;
			Presets.Chan2Gain = sldrChan2Gain.Value;

			iPower = Math.Round((System.Convert.ToDouble(sldrChan2Gain.Value)/255)*100,1);
			lblChan2Value.Text = iPower.ToString() + " %";
		}
		private void sldrChan2Gain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string	strLvl="";
			Presets.Chan2Gain = sldrChan2Gain.Value;

			strLvl = "4";

			if (sldrChan2Gain.Value < 10)
				strLvl += "00" +  sldrChan2Gain.Value.ToString() + "00";
			else
				if (sldrChan2Gain.Value < 100)
					strLvl += "0" +  sldrChan2Gain.Value.ToString() + "00";
				else
					if (sldrChan2Gain.Value < 1000)
						strLvl += sldrChan2Gain.Value.ToString() + "00";

			CmdsOut.CTIF(strLvl);
		}

		private void cboFreq_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The index is always stored, but it is sent only while Creater.bSystemUpdated is
			// true, so changes made while the flag is false, including those from RTFQ replies,
			// are not sent.
			Presets.Freq	= this.cboFreq.SelectedIndex.ToString();
			if (Creater.bSystemUpdated)
				CmdsOut.CTFQ_Legacy(this.cboFreq.SelectedIndex.ToString());
		}
	}
}
