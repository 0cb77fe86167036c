/*
 * A borderless form for one receiver channel that shows and edits two AGC sides, A and B:
 * polarity, slope and, from version 1.30, impedance. A user's selection updates this channel's
 * preset record on the owner. When the owner's bSystemUpdated flag is set, the selection is also
 * sent through a Commands object tied to the card address chosen by the instance number. Slope and
 * polarity changes also raise AGCSettings. RTRK and RIMP replies from the owner's chassis socket
 * are moved onto the UI thread and loaded into the combo boxes with the change handlers detached,
 * so nothing is sent back. In slave mode, DAGC commands for the slave address are copied to this
 * card and followed by an RTRK query.
 */
namespace RC600A
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using System.Net.Sockets;
    using System.Net;

	public class AGCReceiver : System.Windows.Forms.Form
	{

		private System.ComponentModel.Container components;

        /// <summary>
        /// Holds the AGCSettings subscribers; the add and remove accessors are marked Synchronized,
        /// so they lock on this instance and two threads subscribing at once cannot lose a
        /// delegate.
        /// </summary>
        private StringEventHandler d;
        public event StringEventHandler AGCSettings
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { d += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { d -= value; }
        }

        private Label label1;
        private Label lblPolarity;
        private ComboBox cboSlopeB;
        private ComboBox cboPolarityB;
        public ComboBox cboSlopeA;
        private ComboBox cboPolarityA;
        private Label lblAGCB;
        private Label lblAGCA;
        private Label lblChan;
		private Panel panel3;
		private Panel panel2;
		private Panel panel4;
		private Panel panel1;
        private Label lblName;
        private RC600A Creater;
		private Commands CmdsOut;
		/// <summary>
		/// CardAddress holds this channel's single card address, set in the constructor.
		/// SlaveAddress is set through SlaveAddr; its first entry is the address whose DAGC
		/// commands this channel copies.
		/// </summary>
		private string[] CardAddress, SlaveAddress;
        /// <summary>
        /// RcvrWidth and RcvrHeight are static, shared by every instance, and each constructor
        /// overwrites them, so they hold the size of the most recently built receiver.
        /// </summary>
        public static int RcvrWidth;
        private Label lblImp;
        public ComboBox cboImpB;
        public ComboBox cboImpA;
        public static int RcvrHeight;
        public decimal decVersion;
				
		/// <summary>
		/// Instance 0 to 3 maps to card addresses 0121, 0122, 0221 and 0222; any other value leaves
		/// CardAddress and CmdsOut unset. Tag keeps the instance and is later used as the index
		/// into Creater.Rcvr. The label shows instance plus one, so instance 2 shows "CH. 3".
		/// </summary>
		public AGCReceiver(RC600A Creater, int instance, decimal myVersion)
		{
            int i = 0;
			InitializeComponent();
            this.Creater = Creater;
			Tag = instance;
			i = instance + 1;
            lblChan.Text = "CH. " + i.ToString();
			decVersion = myVersion;
			if(instance == 0){
				CardAddress = new string[1] {"0121"};
				CmdsOut = new Commands(Creater, "0121", 1);
			}
            else if (instance == 1)
            {
                CardAddress = new string[1] { "0122" };
				CmdsOut = new Commands(Creater, "0122", 1);
			}
			else if (instance == 2)
			{
                CardAddress = new string[1] { "0221" };
				CmdsOut = new Commands(Creater, "0221", 1);
			}
            else if (instance == 3)
            {
                CardAddress = new string[1] { "0222" };
                CmdsOut = new Commands(Creater, "0222", 1);
			}
            // Lets replies for this card update the combo boxes; Dispose removes this handler
            // again.
            this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
            // Below 1.30 the form is cut to 232 by 96, which drops the impedance row at y 92, and
            // that row's controls are hidden as well. Either branch then records the resulting
            // size in the static fields.
            if (myVersion >= 1.30M)
            {
                AGCReceiver.RcvrHeight = this.Height;
                AGCReceiver.RcvrWidth = this.Width;
            }
            else
            {
                this.Height = 96;
                this.Width = 232;
                AGCReceiver.RcvrHeight = this.Height;
                AGCReceiver.RcvrWidth = this.Width;
                this.cboImpA.Visible = false;
                this.cboImpB.Visible = false;
                this.lblImp.Visible = false;
            }
		}

		protected override void	Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
            // Detaches this form from the owner's socket and command output. Removing the Slaving
            // handler does nothing if SlaveMode never added it.
            Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
            Creater.CmdOutput.Slaving -= new SlavingEventHandler(CmdOutput_Slaving);
			base.Dispose(disposing);
		}

		public void DisposeIt()
		{
			Dispose(true);
		}

		/// <summary>
		/// The item order in each combo box defines the index that the handlers send and that the
		/// RTRK and RIMP replies select. Slope items are 50, 20, 10 dB/V; polarity items are POS,
		/// NEG; impedance items are HIGH, LOW.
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
            this.label1.TabIndex = 59;
            this.label1.Text = "----SLOPE----";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPolarity
            // 
            this.lblPolarity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolarity.Location = new System.Drawing.Point(80, 40);
            this.lblPolarity.Name = "lblPolarity";
            this.lblPolarity.Size = new System.Drawing.Size(84, 16);
            this.lblPolarity.TabIndex = 58;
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
            this.cboSlopeB.TabIndex = 57;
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
            this.cboPolarityB.TabIndex = 56;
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
            this.cboSlopeA.TabIndex = 55;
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
            this.cboPolarityA.TabIndex = 54;
            this.cboPolarityA.SelectedIndexChanged += new System.EventHandler(this.cboPolarityA_SelectedIndexChanged);
            // 
            // lblAGCB
            // 
            this.lblAGCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAGCB.Location = new System.Drawing.Point(176, 16);
            this.lblAGCB.Name = "lblAGCB";
            this.lblAGCB.Size = new System.Drawing.Size(40, 16);
            this.lblAGCB.TabIndex = 53;
            this.lblAGCB.Text = "AGC B";
            this.lblAGCB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAGCA
            // 
            this.lblAGCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAGCA.Location = new System.Drawing.Point(28, 16);
            this.lblAGCA.Name = "lblAGCA";
            this.lblAGCA.Size = new System.Drawing.Size(40, 16);
            this.lblAGCA.TabIndex = 52;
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
            this.lblChan.TabIndex = 51;
            this.lblChan.Text = "CH. X";
            this.lblChan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel3.Location = new System.Drawing.Point(4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(4, 116);
            this.panel3.TabIndex = 50;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel2.Location = new System.Drawing.Point(228, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(4, 116);
            this.panel2.TabIndex = 49;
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
            this.lblName.TabIndex = 48;
            this.lblName.Text = "Receiver";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel4.Location = new System.Drawing.Point(8, 116);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 4);
            this.panel4.TabIndex = 47;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Location = new System.Drawing.Point(8, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 4);
            this.panel1.TabIndex = 46;
            // 
            // lblImp
            // 
            this.lblImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImp.Location = new System.Drawing.Point(80, 96);
            this.lblImp.Name = "lblImp";
            this.lblImp.Size = new System.Drawing.Size(80, 16);
            this.lblImp.TabIndex = 65;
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
            this.cboImpB.Location = new System.Drawing.Point(164, 92);
            this.cboImpB.Name = "cboImpB";
            this.cboImpB.Size = new System.Drawing.Size(64, 20);
            this.cboImpB.TabIndex = 64;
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
            this.cboImpA.Location = new System.Drawing.Point(16, 92);
            this.cboImpA.Name = "cboImpA";
            this.cboImpA.Size = new System.Drawing.Size(64, 20);
            this.cboImpA.TabIndex = 63;
            this.cboImpA.SelectedIndexChanged += new System.EventHandler(this.cboImpA_SelectedIndexChanged);
            // 
            // AGCReceiver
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
            this.Name = "AGCReceiver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AGCReceiver";
            this.ResumeLayout(false);

		}

		//The event publisher
		protected virtual void OnAGCSettings(StringEventArgs e)
		{
			// The payload is four digits: slope A, slope B, polarity A, polarity B. For example
			// "1001" means 20 dB/V, 50 dB/V, POS, NEG. An empty selection gives "-1", which makes
			// the string longer.
			if(d != null){
				d(this, e);
			}
		}

		/// <summary>
		/// Appends a further slope choice to both sides. It goes after the three built-in items, so
		/// if this is the only addition it gets index 3. Each call adds the item again.
		/// </summary>
		public void Add14_5dB()
		{
			cboSlopeA.Items.Add("14.5 dB/V");
			cboSlopeB.Items.Add("14.5 dB/V");
		}
		
		/// <summary>
		/// Same as Add14_5dB; when both are called, each item's index follows the order of the
		/// calls.
		/// </summary>
		public void Add12_5dB()
		{
			cboSlopeA.Items.Add("12.5 dB/V");
			cboSlopeB.Items.Add("12.5 dB/V");
		}
		
		/// <summary>
		/// Posts itself back through BeginInvoke when raised off the UI thread. It needs SlaveAddr
		/// to be set before slaving events arrive.
		/// </summary>
		private void CmdOutput_Slaving(object sender, SlavingEventArgs e)
		{
            UserTypes.CommandType objCmd;
            string strCardAddr = "0000", strCmd = "ZZZZ", strCmdStr = "[0000ZZZZ000000]";
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new SlavingEventHandler(CmdOutput_Slaving), new Object[] { sender, e });
				return;
			}
			// Copies only DAGC commands aimed at the slave address, rewritten as "[" + own address
			// + "DAGC" + data + "]" with the same delay.
			if (SlaveAddress[0] != e.Addr) return;
			if (e.CmdType != "DAGC") return;
            strCardAddr = CardAddress[0].ToString();
            strCmdStr = "[" + strCardAddr + e.CmdType + e.CmdData + "]";
            objCmd = new UserTypes.CommandType(strCmdStr, e.Delay);
             Creater.SyncdOutputCmdsQueue.Enqueue(objCmd);
             // The RTRK query is queued after the copied DAGC, so the readback request follows the
             // change and refreshes this form's combo boxes.
             strCmd = "RTRK";
             strCmdStr = "[" + strCardAddr + strCmd + "000000]";
             objCmd = new UserTypes.CommandType(strCmdStr, e.Delay);
             Creater.SyncdOutputCmdsQueue.Enqueue(objCmd);
		}
		
        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            if(this.InvokeRequired){
                this.BeginInvoke(new CommandEventHandler(myChassisSocket_Command), new Object[] {sender, e});
                return;
            }
			// Handles only replies that come from the owner's chassis IP and are addressed to this
			// card.
			if(e.ChassisAddress == Creater.IPAddress){
				if(CardAddress[0] != e.Addr) return;
				switch(e.Cmd){
					case "RTRK":
                        // The handlers are detached so that loading the reply does not send DAGC
                        // commands back to the hardware or raise AGCSettings.
                        cboSlopeA.SelectedIndexChanged -= new System.EventHandler(cboSlopeA_SelectedIndexChanged);
                        cboSlopeB.SelectedIndexChanged -= new System.EventHandler(cboSlopeB_SelectedIndexChanged);
                        cboPolarityA.SelectedIndexChanged -= new System.EventHandler(cboPolarityA_SelectedIndexChanged);
                        cboPolarityB.SelectedIndexChanged -= new System.EventHandler(cboPolarityB_SelectedIndexChanged);
                        try
                        {
                            // CmdData digits map by position: 0 is slope A, 1 is slope B, 2 is
                            // polarity A, 3 is polarity B. For "1001" that gives 20 dB/V, 50 dB/V,
                            // POS, NEG. A bad digit throws, the empty catch skips the remaining
                            // assignments, and the earlier ones stay applied.
                            cboSlopeA.SelectedIndex = (int)Convert.ToInt16(e.CmdData.Substring(0, 1));
                            cboSlopeB.SelectedIndex = (int)Convert.ToInt16(e.CmdData.Substring(1, 1));
                            cboPolarityA.SelectedIndex = (int)Convert.ToInt16(e.CmdData.Substring(2, 1));
                            cboPolarityB.SelectedIndex = (int)Convert.ToInt16(e.CmdData.Substring(3, 1));
                            // The presets are written only after all four combo boxes were set
                            // without an exception.
                            Creater.Rcvr[(int)this.Tag].Presets.AGCAPol = cboPolarityA.SelectedIndex;
                            Creater.Rcvr[(int)this.Tag].Presets.AGCBPol = cboPolarityB.SelectedIndex;
                            Creater.Rcvr[(int)this.Tag].Presets.AGCASlope = cboSlopeA.SelectedIndex;
                            Creater.Rcvr[(int)this.Tag].Presets.AGCBSlope = cboSlopeB.SelectedIndex;
                        }
                        catch { }
                        // The handlers are reattached after the catch, so they come back even when
                        // parsing failed.
                        cboSlopeA.SelectedIndexChanged += new System.EventHandler(cboSlopeA_SelectedIndexChanged);
                        cboSlopeB.SelectedIndexChanged += new System.EventHandler(cboSlopeB_SelectedIndexChanged);
                        cboPolarityA.SelectedIndexChanged += new System.EventHandler(cboPolarityA_SelectedIndexChanged);
                        cboPolarityB.SelectedIndexChanged += new System.EventHandler(cboPolarityB_SelectedIndexChanged);
						break;
                    // Digit 0 is impedance A and digit 1 is impedance B, with 0 for HIGH and 1 for
                    // LOW. The combo boxes are filled even when they are hidden below version
                    // 1.30.
                    case "RIMP":
                        cboImpA.SelectedIndexChanged -= new System.EventHandler(cboImpA_SelectedIndexChanged);
                        cboImpB.SelectedIndexChanged -= new System.EventHandler(cboImpB_SelectedIndexChanged);
                        try
                        {
                            cboImpA.SelectedIndex = (int)Convert.ToInt16(e.CmdData.Substring(0, 1));
                            cboImpB.SelectedIndex = (int)Convert.ToInt16(e.CmdData.Substring(1, 1));
                            Creater.Rcvr[(int)this.Tag].Presets.AGCAImp = cboImpA.SelectedIndex;
                            Creater.Rcvr[(int)this.Tag].Presets.AGCBImp = cboImpB.SelectedIndex;
                        }
                        catch { }
                        cboImpA.SelectedIndexChanged += new System.EventHandler(cboImpA_SelectedIndexChanged);
                        cboImpB.SelectedIndexChanged += new System.EventHandler(cboImpB_SelectedIndexChanged);
						break;
				}
			}
		}

        #region "Properties"

        public string RcvrName
        {
            get { return lblName.Text; }
            set
            {
                lblName.Text = value;
            }
        }

        /// <summary>
        /// Each true call adds another subscription, so calling it twice makes each matching
        /// command be copied twice; each false call removes one.
        /// </summary>
        public void SlaveMode(bool boolSlaved)
        {
            //Set up a new listerner object to catch the slaving event
            if(boolSlaved){
                Creater.CmdOutput.Slaving += new SlavingEventHandler(CmdOutput_Slaving);
            }
            else{
                Creater.CmdOutput.Slaving -= new SlavingEventHandler(CmdOutput_Slaving);
            }
        }

        public string[] SlaveAddr
        {
            get { return SlaveAddress; }
            set { SlaveAddress = value; }
        }

        /// <summary>
        /// Sets the combo box with its handler detached, so the preset is not written and no
        /// command is sent. AGCSettings is then raised whatever the bSystemUpdated flag is.
        /// </summary>
        public int cboPolarityA_SelectedIndex
        {
            get { return cboPolarityA.SelectedIndex; }
            set
            {
                cboPolarityA.SelectedIndexChanged -= new System.EventHandler(cboPolarityA_SelectedIndexChanged);
                cboPolarityA.SelectedIndex = value;
                cboPolarityA.SelectedIndexChanged += new System.EventHandler(cboPolarityA_SelectedIndexChanged);
                OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
            }
        }

        /// <summary>
        /// The preset is always stored, but the command goes out only when bSystemUpdated is set.
        /// Index 0 sends "AP" and index 1 sends "AN"; any other index leaves strPol empty, so "A"
        /// alone is sent.
        /// </summary>
        private void cboPolarityA_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string strPol = "";
            Creater.Rcvr[(int)this.Tag].Presets.AGCAPol = cboPolarityA.SelectedIndex;
            if(Creater.bSystemUpdated){
                if (cboPolarityA.SelectedIndex == 0) strPol = "P";
                else if (cboPolarityA.SelectedIndex == 1) strPol = "N";
                CmdsOut.DAGC("A" + strPol);
                OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
            }
        }

        public int cboPolarityB_SelectedIndex
        {
            get { return cboPolarityB.SelectedIndex; }
            set
            {
                cboPolarityB.SelectedIndexChanged -= new System.EventHandler(cboPolarityB_SelectedIndexChanged);
                cboPolarityB.SelectedIndex = value;
                cboPolarityB.SelectedIndexChanged += new System.EventHandler(cboPolarityB_SelectedIndexChanged);
                OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
            }
        }

        /// <summary>
        /// Mirrors the A handler for side B, sending "BP" or "BN".
        /// </summary>
        private void cboPolarityB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string strPol = "";
            Creater.Rcvr[(int)this.Tag].Presets.AGCBPol = cboPolarityB.SelectedIndex;
            if(Creater.bSystemUpdated){
                if (cboPolarityB.SelectedIndex == 0) strPol = "P";
                else if (cboPolarityB.SelectedIndex == 1) strPol = "N";
                CmdsOut.DAGC("B" + strPol);
                OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
            }
        }

        public int cboSlopeA_SelectedIndex
        {
            get { return cboSlopeA.SelectedIndex; }
            set
            {
                cboSlopeA.SelectedIndexChanged -= new System.EventHandler(cboSlopeA_SelectedIndexChanged);
                cboSlopeA.SelectedIndex = value;
                cboSlopeA.SelectedIndexChanged += new System.EventHandler(cboSlopeA_SelectedIndexChanged);
                OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
            }
        }

        /// <summary>
        /// Slope sends the side letter plus the index digit, so 20 dB/V on A sends "A1". Polarity
        /// uses letters, so the second character tells the two DAGC kinds apart.
        /// </summary>
        private void cboSlopeA_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[(int)this.Tag].Presets.AGCASlope = cboSlopeA.SelectedIndex;
            if(Creater.bSystemUpdated){
                CmdsOut.DAGC("A" + cboSlopeA.SelectedIndex.ToString());
                OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
            }
        }

        public int cboSlopeB_SelectedIndex
        {
            get { return cboSlopeB.SelectedIndex; }
            set
            {
                cboSlopeB.SelectedIndexChanged -= new System.EventHandler(cboSlopeB_SelectedIndexChanged);
                cboSlopeB.SelectedIndex = value;
                cboSlopeB.SelectedIndexChanged += new System.EventHandler(cboSlopeB_SelectedIndexChanged);
                OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
            }
        }

        private void cboSlopeB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[(int)this.Tag].Presets.AGCBSlope = cboSlopeB.SelectedIndex;
            if(Creater.bSystemUpdated){
                CmdsOut.DAGC("B" + cboSlopeB.SelectedIndex.ToString());
                OnAGCSettings(new StringEventArgs(cboSlopeA.SelectedIndex.ToString() + cboSlopeB.SelectedIndex.ToString() + cboPolarityA.SelectedIndex.ToString() + cboPolarityB.SelectedIndex.ToString()));
            }
        }

        /// <summary>
        /// Unlike the slope and polarity setters, this one keeps the handler attached, so setting
        /// it stores the preset and, when bSystemUpdated is set, sends CIMP. It raises no
        /// AGCSettings, and below 1.30 the value is ignored.
        /// </summary>
        public int cboImpA_SelectedIndex
        {
            get { return cboImpA.SelectedIndex; }
            set
            {
                if (decVersion >= 1.30M)
                { 
                    cboImpA.SelectedIndex = value;
                }
            }
        }

        /// <summary>
        /// Sends the side letter plus the index, so "A0" is HIGH and "A1" is LOW.
        /// </summary>
        private void cboImpA_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[(int)this.Tag].Presets.AGCAImp = cboImpA.SelectedIndex;
            if (Creater.bSystemUpdated)
            {
                CmdsOut.CIMP("A" + cboImpA.SelectedIndex.ToString());
            }
        }

        public int cboImpB_SelectedIndex
        {
            get { return cboImpB.SelectedIndex; }
            set
            {
                if (decVersion >= 1.30M)
                {
                    cboImpB.SelectedIndex = value;
                }
            }
        }

        /// <summary>
        /// Same as side A, sending "B0" or "B1".
        /// </summary>
        private void cboImpB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Creater.Rcvr[(int)this.Tag].Presets.AGCBImp = cboImpB.SelectedIndex;
            if (Creater.bSystemUpdated)
            {
                CmdsOut.CIMP("B" + cboImpB.SelectedIndex.ToString());
            }
        }
        #endregion "Properties"
	}
}
