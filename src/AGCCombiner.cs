/*
 * A borderless WinForms panel that shows and edits polarity, slope and impedance settings for two
 * sides, A and B, of one card, chosen by instance and bCmb. The constructor picks the card address
 * and subscribes to the chassis socket's Command event. Incoming RTRK and RIMP replies for this
 * chassis and card set the combo boxes and Creater's presets, with the change handlers detached so
 * nothing is sent back. User changes store the preset and, only while Creater.bSystemUpdated is
 * true, send DAGC or CIMP through CmdsOut and raise AGCSettings. After SlaveMode(true), DAGC
 * commands seen for SlaveAddress are re-queued to this card.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using RC600A.Properties;


namespace RC600A
{
	public class AGCCombiner : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblPolarity;
		private System.Windows.Forms.ComboBox cboSlopeB;
		private System.Windows.Forms.ComboBox cboPolarityB;
		private System.Windows.Forms.ComboBox cboSlopeA;
		private System.Windows.Forms.ComboBox cboPolarityA;
		private System.Windows.Forms.Label lblAGCB;
		private System.Windows.Forms.Label lblAGCA;
		private System.Windows.Forms.Label lblChan;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblName;
		/// <summary>
		/// Backing delegate for AGCSettings; add and remove change it under lock(this), but
		/// OnAGCSettings reads it without the lock.
		/// </summary>
		private StringEventHandler l;
		private RC600A Creater;
		private Commands CmdsOut;
		private Commands CmdsOut_Cmb;
		/// <summary>
		/// One-element array holding this card's address; compared with e.Addr in
		/// myChassisSocket_Command and used as the target in CmdOutput_Slaving.
		/// </summary>
		private string[] CardAddress;
		/// <summary>
		/// Must be set through SlaveAddr before SlaveMode(true), since CmdOutput_Slaving reads
		/// element 0 on every slaving event.
		/// </summary>
		private string[] SlaveAddress;
		/// <summary>
		/// Static, so every instance shares it and the last constructed panel sets it.
		/// </summary>
		public static int CmbrWidth;
		private System.Windows.Forms.Label lblImp;
		public System.Windows.Forms.ComboBox cboImpB;
		public System.Windows.Forms.ComboBox cboImpA;
		public static int CmbrHeight;
		public string strFirmwareName;

		public event StringEventHandler AGCSettings
		{
			add
			{
				lock(this)
				{
					l += value;
				}
			}
			remove
			{
				lock(this)
				{
					l -= value;
				}
			}
		}

		/// <summary>
		/// Tag keeps instance; it indexes Creater.Cmbr and is appended to polarity and slope DAGC
		/// strings. The side label shows instance + 1, so instance 0 reads "CMB. 1".
		/// </summary>
		public AGCCombiner(RC600A Creater, int instance, bool bCmb, string myFirmwareName)
		{
			int i=0;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Creater = Creater;
			strFirmwareName = myFirmwareName;
			this.Tag = instance;
			this.Visible = true;
			i = instance + 1;
			lblChan.Text = "CMB. " + i.ToString();

			// With bCmb the address depends on instance (0 gives "0105", 1 gives "0205", other
			// values set none); without bCmb every instance shares "0150" and replies are told
			// apart by an instance digit.
			if (bCmb)
			{
				if (instance == 0)
				{
					CardAddress = new string[1] {"0105"};
					CmdsOut = new Commands(Creater,"0105" ,1);
				}
				else if (instance == 1)
				{
					CardAddress = new string[1] {"0205"};
					CmdsOut = new Commands(Creater,"0205" ,1);
				}
			}
			else 
			{
				CardAddress = new string[1] {"0150"};
				CmdsOut = new Commands(Creater,"0150" ,1);
			}

			Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);

			// Matching firmware keeps the designer size of 232 by 121 with the impedance row.
			// Otherwise the height drops to 96, which cuts off that row (it starts at y 90) and
			// the bottom bar at y 116, and the row's controls are hidden as well.
			if (myFirmwareName.Contains("DvCmbPrPtD"))
			{
				CmbrHeight = this.Height;
				CmbrWidth = this.Width;
			}
			else
			{
				this.Height = 96;
				this.Width = 232;
				CmbrHeight = this.Height;
				CmbrWidth = this.Width;

				cboImpA.Visible = false;
				cboImpB.Visible = false;
				lblImp.Visible = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( ( disposing ) && ( ( components ) != null ) )
			{
				components.Dispose();
			}

			// Removing a delegate that was never added does nothing, so unsubscribing from Slaving
			// is harmless when SlaveMode(true) was never called.
			Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
			Creater.CmdOutput.Slaving -= new SlavingEventHandler(CmdOutput_Slaving);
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblPolarity = new System.Windows.Forms.Label();
            this.cboSlopeB = new System.Windows.Forms.ComboBox();
            this.cboPolarityB = new System.Windows.Forms.ComboBox();
            this.cboSlopeA = new System.Windows.Forms.ComboBox();
            this.cboPolarityA = new System.Windows.Forms.ComboBox();
            this.lblAGCB = new System.Windows.Forms.Label();
            this.lblAGCA = new System.Windows.Forms.Label();
            this.lblChan = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblImp = new System.Windows.Forms.Label();
            this.cboImpB = new System.Windows.Forms.ComboBox();
            this.cboImpA = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(80, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 45;
            this.label1.Text = "----SLOPE----";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPolarity
            // 
            this.lblPolarity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolarity.Location = new System.Drawing.Point(80, 40);
            this.lblPolarity.Name = "lblPolarity";
            this.lblPolarity.Size = new System.Drawing.Size(84, 16);
            this.lblPolarity.TabIndex = 44;
            this.lblPolarity.Text = "--POLARITY--";
            this.lblPolarity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboSlopeB
            // 
            this.cboSlopeB.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboSlopeB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSlopeB.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSlopeB.ForeColor = System.Drawing.Color.Blue;
            this.cboSlopeB.Items.AddRange(new object[] {
            "50 dB/V",
            "20 dB/V",
            "10 dB/V"});
            this.cboSlopeB.Location = new System.Drawing.Point(164, 64);
            this.cboSlopeB.Name = "cboSlopeB";
            this.cboSlopeB.Size = new System.Drawing.Size(64, 20);
            this.cboSlopeB.TabIndex = 43;
            this.cboSlopeB.SelectedIndexChanged += new System.EventHandler(this.cboSlopeB_SelectedIndexChanged);
            // 
            // cboPolarityB
            // 
            this.cboPolarityB.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboPolarityB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolarityB.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPolarityB.ForeColor = System.Drawing.Color.Blue;
            this.cboPolarityB.Items.AddRange(new object[] {
            "POS",
            "NEG"});
            this.cboPolarityB.Location = new System.Drawing.Point(164, 36);
            this.cboPolarityB.Name = "cboPolarityB";
            this.cboPolarityB.Size = new System.Drawing.Size(64, 20);
            this.cboPolarityB.TabIndex = 42;
            this.cboPolarityB.SelectedIndexChanged += new System.EventHandler(this.cboPolarityB_SelectedIndexChanged);
            // 
            // cboSlopeA
            // 
            this.cboSlopeA.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboSlopeA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSlopeA.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSlopeA.ForeColor = System.Drawing.Color.Blue;
            this.cboSlopeA.Items.AddRange(new object[] {
            "50 dB/V",
            "20 dB/V",
            "10 dB/V"});
            this.cboSlopeA.Location = new System.Drawing.Point(16, 64);
            this.cboSlopeA.Name = "cboSlopeA";
            this.cboSlopeA.Size = new System.Drawing.Size(64, 20);
            this.cboSlopeA.TabIndex = 41;
            this.cboSlopeA.SelectedIndexChanged += new System.EventHandler(this.cboSlopeA_SelectedIndexChanged);
            // 
            // cboPolarityA
            // 
            this.cboPolarityA.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboPolarityA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolarityA.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPolarityA.ForeColor = System.Drawing.Color.Blue;
            this.cboPolarityA.Items.AddRange(new object[] {
            "POS",
            "NEG"});
            this.cboPolarityA.Location = new System.Drawing.Point(16, 36);
            this.cboPolarityA.Name = "cboPolarityA";
            this.cboPolarityA.Size = new System.Drawing.Size(64, 20);
            this.cboPolarityA.TabIndex = 40;
            this.cboPolarityA.SelectedIndexChanged += new System.EventHandler(this.cboPolarityA_SelectedIndexChanged);
            // 
            // lblAGCB
            // 
            this.lblAGCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAGCB.Location = new System.Drawing.Point(176, 16);
            this.lblAGCB.Name = "lblAGCB";
            this.lblAGCB.Size = new System.Drawing.Size(40, 16);
            this.lblAGCB.TabIndex = 39;
            this.lblAGCB.Text = "AGC B";
            this.lblAGCB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAGCA
            // 
            this.lblAGCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAGCA.Location = new System.Drawing.Point(28, 16);
            this.lblAGCA.Name = "lblAGCA";
            this.lblAGCA.Size = new System.Drawing.Size(40, 16);
            this.lblAGCA.TabIndex = 38;
            this.lblAGCA.Text = "AGC A";
            this.lblAGCA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblChan
            // 
            this.lblChan.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChan.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChan.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblChan.Location = new System.Drawing.Point(0, 16);
            this.lblChan.Name = "lblChan";
            this.lblChan.Size = new System.Drawing.Size(12, 68);
            this.lblChan.TabIndex = 37;
            this.lblChan.Text = "CMB. X";
            this.lblChan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel3.Location = new System.Drawing.Point(4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(4, 116);
            this.panel3.TabIndex = 36;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel2.Location = new System.Drawing.Point(228, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(4, 116);
            this.panel2.TabIndex = 35;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblName.Location = new System.Drawing.Point(76, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(88, 12);
            this.lblName.TabIndex = 34;
            this.lblName.Text = "Combiner";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel4.Location = new System.Drawing.Point(8, 116);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 4);
            this.panel4.TabIndex = 33;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Location = new System.Drawing.Point(8, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 4);
            this.panel1.TabIndex = 32;
            // 
            // lblImp
            // 
            this.lblImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImp.Location = new System.Drawing.Point(80, 94);
            this.lblImp.Name = "lblImp";
            this.lblImp.Size = new System.Drawing.Size(80, 16);
            this.lblImp.TabIndex = 68;
            this.lblImp.Text = "IMPEDANCE";
            this.lblImp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboImpB
            // 
            this.cboImpB.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboImpB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImpB.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboImpB.ForeColor = System.Drawing.Color.Blue;
            this.cboImpB.Items.AddRange(new object[] {
            "HIGH",
            "LOW"});
            this.cboImpB.Location = new System.Drawing.Point(164, 90);
            this.cboImpB.Name = "cboImpB";
            this.cboImpB.Size = new System.Drawing.Size(64, 20);
            this.cboImpB.TabIndex = 67;
            this.cboImpB.SelectedIndexChanged += new System.EventHandler(this.cboImpB_SelectedIndexChanged);
            // 
            // cboImpA
            // 
            this.cboImpA.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboImpA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImpA.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboImpA.ForeColor = System.Drawing.Color.Blue;
            this.cboImpA.Items.AddRange(new object[] {
            "HIGH",
            "LOW"});
            this.cboImpA.Location = new System.Drawing.Point(16, 90);
            this.cboImpA.Name = "cboImpA";
            this.cboImpA.Size = new System.Drawing.Size(64, 20);
            this.cboImpA.TabIndex = 66;
            this.cboImpA.SelectedIndexChanged += new System.EventHandler(this.cboImpA_SelectedIndexChanged);
            // 
            // AGCCombiner
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(232, 121);
            this.Controls.Add(this.lblImp);
            this.Controls.Add(this.cboImpB);
            this.Controls.Add(this.cboImpA);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPolarity);
            this.Controls.Add(this.cboSlopeB);
            this.Controls.Add(this.cboPolarityB);
            this.Controls.Add(this.cboSlopeA);
            this.Controls.Add(this.cboPolarityA);
            this.Controls.Add(this.lblAGCB);
            this.Controls.Add(this.lblAGCA);
            this.Controls.Add(this.lblChan);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AGCCombiner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AGC";
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Raised with a summary string of slope A, slope B, polarity A and polarity B indexes, for
		/// example "2101".
		/// </summary>
		protected virtual void OnAGCSettings(StringEventArgs e)
		{
			if (l != null)
				l(this, e);
		}

		/// <summary>
		/// The new entry becomes the next index after the three designer items (index 3), and that
		/// index is what the slope handlers send.
		/// </summary>
		public void Add14_5dB()
		{
			cboSlopeA.Items.Add("14.5 dB/V");
			cboSlopeB.Items.Add("14.5 dB/V");
		}

		public void Add12_5dB()
		{
			cboSlopeA.Items.Add("12.5 dB/V");
			cboSlopeB.Items.Add("12.5 dB/V");
		}

		/// <summary>
		/// Calls are not counted: two true calls subscribe twice, so each DAGC would be queued
		/// twice, and one false call removes one subscription.
		/// </summary>
		public void SlaveMode(bool boolSlaved)
		{
			if (boolSlaved) Creater.CmdOutput.Slaving += new SlavingEventHandler(CmdOutput_Slaving);
			else Creater.CmdOutput.Slaving -= new SlavingEventHandler(CmdOutput_Slaving);
		}

		public string[] SlaveAddr 
		{
			get { return SlaveAddress; }
			set { SlaveAddress = value; }
		}

		private void CmdOutput_Slaving(object sender, SlavingEventArgs e)
		{
			string strAddr = "0000";
			string strCmd = "ZZZZ";
			string strCmdData = "[0000ZZZZ000000]";
			string strPostData = "000000";

			// Slaving can arrive off the UI thread; the handler re-posts itself with BeginInvoke
			// and returns, so the rest runs on the form's thread.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(
					new SlavingEventHandler(CmdOutput_Slaving), 
					new Object[] {sender, e});
				return;
			}

			if (SlaveAddress[0] != e.Addr) return;
			if (e.CmdType != "DAGC") return ;

			// For the shared "0150" address, only a command whose third CmdData character differs
			// from this panel's Tag is mirrored; commands for "0105" or "0205" are always
			// mirrored.
			if ((e.Addr == "0150" && this.Tag.ToString() != e.CmdData.Substring(2, 1)) ||
				(e.Addr == "0105" || e.Addr == "0205"))
			{
				strAddr = CardAddress[0];

				// The third character is flipped: "0" becomes "1" and "1" becomes "0", keeping the
				// first two characters and padding with zeros. CmdData "AP0" gives "AP1000", and
				// any other third character leaves "000000".
				if (e.CmdData.Substring(2, 1) == "0")
					strPostData = e.CmdData.Substring(0, 2) + "1000";
				else if (e.CmdData.Substring(2, 1) == "1")
					strPostData = e.CmdData.Substring(0, 2) + "0000";

				strCmdData = "[" + strAddr + e.CmdType + strPostData + "]";
				UserTypes.CommandType myCmd = new UserTypes.CommandType(strCmdData, e.Delay);
				Creater.SyncdOutputCmdsQueue.Enqueue(myCmd);
			

				// RTRK is queued after the DAGC and carries the flipped digit. With card "0150"
				// and "AP1000" it is "[0150RTRK100000]", so the card reports its settings after
				// the change.
				strCmd = "RTRK";
				strCmdData = "[" + strAddr + strCmd + strPostData.Substring(2,1) + "00000]";
				myCmd = new UserTypes.CommandType(strCmdData,e.Delay);
				Creater.SyncdOutputCmdsQueue.Enqueue(myCmd);


			}

			
		}

		private void myChassisSocket_Command(object sender, CommandEventArgs e)
		{
			// Same UI-thread marshalling as CmdOutput_Slaving.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(
					new CommandEventHandler(myChassisSocket_Command), 
					new Object[] {sender, e});
				return;
			}

			if (e.ChassisAddress == Creater.IPAddress)
			{
				if (CardAddress[0] != e.Addr) return;

				switch(e.Cmd)
				{
					// Handlers are detached while the boxes are set from the reply, so the
					// settings read back from the card are not sent to it again.
					case "RTRK":
						cboSlopeA.SelectedIndexChanged -= new System.EventHandler(this.cboSlopeA_SelectedIndexChanged);
						cboSlopeB.SelectedIndexChanged -= new System.EventHandler(this.cboSlopeB_SelectedIndexChanged);
						cboPolarityA.SelectedIndexChanged -= new System.EventHandler(this.cboPolarityA_SelectedIndexChanged);
						cboPolarityB.SelectedIndexChanged -= new System.EventHandler(this.cboPolarityB_SelectedIndexChanged);
						try	
						{
							// CmdData digits 0 to 3 are slope A, slope B, polarity A and polarity
							// B; on "0150" digit 4 is the instance. "21011" for Tag 1 selects "10
							// dB/V", "20 dB/V", POS and NEG.
							if (e.Addr == "0150")
							{
								if (Convert.ToInt16(e.CmdData.Substring(4, 1)) == (int)this.Tag)
								{
									cboSlopeA.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(0, 1));
									cboSlopeB.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(1, 1));
									cboPolarityA.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(2, 1));
									cboPolarityB.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(3, 1));
								}
							}
							else if (e.Addr == "0105" || e.Addr == "0205")
							{
								cboSlopeA.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(0, 1));
								cboSlopeB.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(1, 1));
								cboPolarityA.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(2, 1));
								cboPolarityB.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(3, 1));
							}
							// When a "0150" reply is for another instance the boxes are unchanged,
							// so these lines store their current values again.
							Creater.Cmbr[(int)this.Tag].Presets.AGCAPol = cboPolarityA.SelectedIndex;
							Creater.Cmbr[(int)this.Tag].Presets.AGCBPol = cboPolarityB.SelectedIndex;
							Creater.Cmbr[(int)this.Tag].Presets.AGCASlope = cboSlopeA.SelectedIndex;
							Creater.Cmbr[(int)this.Tag].Presets.AGCBSlope = cboSlopeB.SelectedIndex;
						}
						catch
						{
						}
						cboSlopeA.SelectedIndexChanged += new System.EventHandler(this.cboSlopeA_SelectedIndexChanged);
						cboSlopeB.SelectedIndexChanged += new System.EventHandler(this.cboSlopeB_SelectedIndexChanged);
						cboPolarityA.SelectedIndexChanged += new System.EventHandler(this.cboPolarityA_SelectedIndexChanged);
						cboPolarityB.SelectedIndexChanged += new System.EventHandler(this.cboPolarityB_SelectedIndexChanged);
						break;
					// Digits 0 and 1 are impedance A and B (0 HIGH, 1 LOW); unlike RTRK there is
					// no instance check.
					case "RIMP":
						cboImpA.SelectedIndexChanged -= new System.EventHandler(this.cboImpA_SelectedIndexChanged);
						cboImpB.SelectedIndexChanged -= new System.EventHandler(this.cboImpB_SelectedIndexChanged);
						try
						{
							cboImpA.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(0, 1));
							cboImpB.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(1, 1));
							Creater.Cmbr[(int)this.Tag].Presets.AGCAImp = cboImpA.SelectedIndex;
							Creater.Cmbr[(int)this.Tag].Presets.AGCBImp = cboImpB.SelectedIndex;
						}
						catch
						{
						}
						cboImpA.SelectedIndexChanged += new System.EventHandler(this.cboImpA_SelectedIndexChanged);
						cboImpB.SelectedIndexChanged += new System.EventHandler(this.cboImpB_SelectedIndexChanged);
						break;
				}
			}
		}

		public string CmbrName
		{
			get {return lblName.Text;}
			set {lblName.Text = value;}
		}

		/// <summary>
		/// Sets the box without storing a preset or sending a command, but still raises
		/// AGCSettings. An unselected box contributes "-1", which makes the summary longer than
		/// four characters.
		/// </summary>
		public int cboPolarityA_SelectedIndex
		{	
			get{return cboPolarityA.SelectedIndex;}
			set
			{
				cboPolarityA.SelectedIndexChanged -= new System.EventHandler(this.cboPolarityA_SelectedIndexChanged);
				cboPolarityA.SelectedIndex = value;
				cboPolarityA.SelectedIndexChanged += new System.EventHandler(this.cboPolarityA_SelectedIndexChanged);
				OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
			}
		}

		private void cboPolarityA_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string Polarity = "";

			// The preset is stored even while bSystemUpdated is false; only the command and the
			// event wait for it.
			Creater.Cmbr[(int)this.Tag].Presets.AGCAPol = cboPolarityA.SelectedIndex;
			if (Creater.bSystemUpdated)
			{
				if (cboPolarityA.SelectedIndex == 0) Polarity = "P";
				else if (cboPolarityA.SelectedIndex == 1) Polarity = "N";

				// Sends side, P or N, and Tag, for example "AN1" for NEG on instance 1; with no
				// selection Polarity stays empty and "A1" is sent.
				CmdsOut.DAGC("A"  + Polarity + this.Tag.ToString(), true);

				OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
			}
		}

		public int cboPolarityB_SelectedIndex
		{	
			get{return cboPolarityB.SelectedIndex;}
			set
			{
				cboPolarityB.SelectedIndexChanged -= new System.EventHandler(this.cboPolarityB_SelectedIndexChanged);
				cboPolarityB.SelectedIndex = value;
				cboPolarityB.SelectedIndexChanged += new System.EventHandler(this.cboPolarityB_SelectedIndexChanged);
				OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
			}
		}

		private void cboPolarityB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string Polarity = "";

			Creater.Cmbr[(int)this.Tag].Presets.AGCBPol = cboPolarityB.SelectedIndex;
			if (Creater.bSystemUpdated)
			{
				if (cboPolarityB.SelectedIndex == 0) Polarity = "P";
				else if (cboPolarityB.SelectedIndex == 1) Polarity = "N";

				CmdsOut.DAGC("B"  + Polarity + this.Tag.ToString(), true);
				OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
			}
		}

		public int cboSlopeA_SelectedIndex
		{	
			get{return cboSlopeA.SelectedIndex;}
			set
			{
				cboSlopeA.SelectedIndexChanged -= new System.EventHandler(this.cboSlopeA_SelectedIndexChanged);
				cboSlopeA.SelectedIndex = value;
				cboSlopeA.SelectedIndexChanged += new System.EventHandler(this.cboSlopeA_SelectedIndexChanged);
				OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
			}
		}
		
		private void cboSlopeA_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Creater.Cmbr[(int)this.Tag].Presets.AGCASlope = cboSlopeA.SelectedIndex;

			if (Creater.bSystemUpdated)
			{

				// Slope sends the index digit in place of the letter, so index 2 on instance 0
				// gives "A20".
				CmdsOut.DAGC("A" + cboSlopeA.SelectedIndex.ToString() + this.Tag.ToString(), true);

				OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
			}
		}

		public int cboSlopeB_SelectedIndex
		{	
			get{return cboSlopeB.SelectedIndex;}
			set 
			{
				cboSlopeB.SelectedIndexChanged -= new System.EventHandler(this.cboSlopeB_SelectedIndexChanged);
				cboSlopeB.SelectedIndex = value;
				cboSlopeB.SelectedIndexChanged += new System.EventHandler(this.cboSlopeB_SelectedIndexChanged);
				OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
			}
		}

		private void cboSlopeB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Creater.Cmbr[(int)this.Tag].Presets.AGCBSlope = cboSlopeB.SelectedIndex;

			if (Creater.bSystemUpdated)
			{

				CmdsOut.DAGC("B" + cboSlopeB.SelectedIndex.ToString() + this.Tag.ToString(), true);

				OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
			}
		}

		/// <summary>
		/// Unlike the polarity and slope setters, this one keeps the change handler attached, so it
		/// stores the preset and sends CIMP while bSystemUpdated is true. Without matching firmware
		/// the value is ignored.
		/// </summary>
		public int cboImpA_SelectedIndex
		{	
			get {return cboImpA.SelectedIndex;}
			set 
			{
				if (strFirmwareName.Contains("DvCmbPrPtD"))
				{
					cboImpA.SelectedIndex = value;
				}
			}
		}

		private void cboImpA_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Creater.Cmbr[(int)this.Tag].Presets.AGCAImp = cboImpA.SelectedIndex;

			if (Creater.bSystemUpdated)
			{
				// Impedance commands carry only the side and index, for example "A1" for LOW, with
				// no Tag.
				CmdsOut.CIMP("A"  + cboImpA.SelectedIndex.ToString());
			}
		}

		public int cboImpB_SelectedIndex
		{	
			get{return cboImpB.SelectedIndex;}
			set
			{
				if (strFirmwareName.Contains("DvCmbPrPtD"))
				{
					cboImpB.SelectedIndex = value;
				}
			}
		}

		private void cboImpB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Creater.Cmbr[(int)this.Tag].Presets.AGCBImp = cboImpB.SelectedIndex;

			if (Creater.bSystemUpdated)
			{
				CmdsOut.CIMP("B" + cboImpB.SelectedIndex.ToString());
			}
		}
	}
}
