/*
 * A borderless Windows Forms strip shows the live status of one receiver channel and subscribes to
 * Creater.Comm1.Command to update itself from incoming messages. The constructor picks the card
 * addresses for the instance index, sizes the form depending on whether an AGC or CMM card is
 * installed, and hides demodulation labels for a 70 MHz card. Comm1_Command moves each message
 * onto the UI thread, drops messages for other addresses, and dispatches on the command name.
 * Several cases share state: MRSI sets the scale that RSSI uses, CGCZ snapshots the latest raw
 * RSSI count as the zero reference, and RRFS decides what RFDC displays. Any exception while
 * handling a message is passed to Creater.RecordError.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Summary description for StatusReceiver.
	/// </summary>
	public class StatusReceiver : System.Windows.Forms.Form
	{	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblReceiver;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblChan;
        private System.Windows.Forms.Panel pnlAGC;
        
        /// <summary>
        /// Owning RC600A form; it supplies the Comm1 event source, the card-installed flags, the
        /// boolRSSItenthsdB display option and RecordError.
        /// </summary>
        public RC600A Creater;
        
        private System.Windows.Forms.Label lblRFValue;
        private System.Windows.Forms.Label lblInputFreq;
        private System.Windows.Forms.Label lblCarrierStatus;
        private System.Windows.Forms.Label lblCarrier;
        private System.Windows.Forms.Label lblRSSI;
        private System.Windows.Forms.Label lblDemodSetting;
        private System.Windows.Forms.Label lblDemod;
        private System.Windows.Forms.Label lblAGCB;
        private System.Windows.Forms.Label lblAGCA;
        private System.Windows.Forms.Label lblDataRateAValue;
        private System.Windows.Forms.Label lblDataRateA;
        private System.Windows.Forms.Label lblDataRateBValue;
        private System.Windows.Forms.Label lblDataRateB;
		/// <summary>
		/// Offset in dB added to the converted RSSI figure, but only while boolCF is set.
		/// </summary>
		private int intCFValue = 0;
        #region boolean variables

        /// <summary>
        /// When true, the RSSI case takes the "ANTENNA" path, which wins over relative mode.
        /// </summary>
        private bool boolCF = false; // CF is Carrier Frequency
        /// <summary>
        /// Set and cleared by CGCZ "ON"/"OF"; while true and boolCF is false, RSSI shows dB
        /// relative to intZeroValue and drives the LOCK/UNLOCK indicator.
        /// </summary>
        private bool boolZero = false;

        #endregion

        #region integer variables

        /// <summary>
        /// Five addresses this channel accepts messages from; the constructor assigns them only for
        /// instances 0 to 3.
        /// </summary>
        private string[] CardAddress = null;
        /// <summary>
        /// Last raw RSSI count, kept so that a later CGCZ "ON" can copy it into intZeroValue.
        /// </summary>
        private int intRawSignalStrength = 0;
        /// <summary>
        /// Raw count captured as the zero reference; it stays 0 if CGCZ "ON" arrives before any
        /// RSSI message.
        /// </summary>
        private int intZeroValue = 0;

        #endregion

        #region instantiation variables that you need to get ?

        private RC600A_Windows_Controls.ctrlRSSI ctrlRSSI;
		public RC600A_Windows_Controls.ctrlAGCVoltMeter ctrlAGCA;
        public RC600A_Windows_Controls.ctrlAGCVoltMeter ctrlAGCB;
        
        private System.Windows.Forms.TextBox lblAGCBSetting;
        private System.Windows.Forms.TextBox lblAGCASetting;
        
		/// <summary>
		/// Static, so every constructed instance overwrites it with its own width.
		/// </summary>
		public static int RcvrWidth = 0;

        #endregion	

		public static int RcvrHeight;
		/// <summary>
		/// Set only when the RF name is exactly 8 characters, contains "PCT603" and ends in "1F",
		/// e.g. "PCT6031F".
		/// </summary>
		public bool bool70UC = false;
		/// <summary>
		/// Set by RRFS; while true, RFDC shows "70" instead of the received payload.
		/// </summary>
		public bool boolRFSwitchON = false;

		#region Encapsulations

		public string ExtraSlopeIndex_A 
		{
			get { return ctrlAGCA.ExtraSlopeIndex; }
			set { ctrlAGCA.ExtraSlopeIndex = value; }
		}

		public string ExtraSlopeIndex_B 
		{
			get { return ctrlAGCB.ExtraSlopeIndex; }
			set { ctrlAGCB.ExtraSlopeIndex = value; }
		}

		public string ReceiverName
		{
			get { return lblReceiver.Text; }
			set
			{
				lblReceiver.Text = value;
			}
		}

		/// <summary>
		/// Backed by a disabled TextBox despite the lbl prefix; RTRK also writes it directly.
		/// </summary>
		public string AGCASetting
		{
			get { return lblAGCASetting.Text; }
			set { lblAGCASetting.Text = value; }
		}

		public string AGCBSetting
		{
			get { return lblAGCBSetting.Text; }
			set { lblAGCBSetting.Text = value; }
		}

		public string RFValue
		{
			get { return lblRFValue.Text; }
			set { lblRFValue.Text = value; }
		}

		/// <summary>
		/// Stores the mode text, then shows or hides the data-rate captions and values for that
		/// mode. Only PM/PSK, AQPSK and AUQPSK show the B slot. Text matching no case leaves the
		/// labels as they were.
		/// </summary>
		public string DemodMode
		{
			get { return lblDemodSetting.Text; }
			set
			{
				lblDemodSetting.Text = value;
				switch (lblDemodSetting.Text)
				{
					case "FM":
                        lblDataRateA.Text = "DataRate";
                        lblDataRateA.Visible = true;
                        lblDataRateAValue.Visible = true;
                        lblDataRateB.Visible = false;
                        lblDataRateBValue.Visible = false;
                        // FM and GMSK get a neutral grey because RLCK ignores both modes, so no
                        // lock colour would ever replace it.
                        lblDemodSetting.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
						break;
					case "PM/PSK":
						lblDataRateA.Text = "DataRate";
						lblDataRateA.Visible = true;
						lblDataRateAValue.Visible = true;
						// PM/PSK reuses the B slot to show the subcarrier instead of a second
						// rate.
						lblDataRateB.Text ="SubCarrier";
						lblDataRateB.Visible = true;
						lblDataRateBValue.Visible = true;
						break;
					case "Trellis FM":
						lblDataRateA.Text = "DataRate";
						lblDataRateA.Visible = true;
						lblDataRateAValue.Visible = true;
						lblDataRateB.Visible = false;
						lblDataRateBValue.Visible = false;
						break;
					case "PM" :
						lblDataRateA.Text = "DataRate";
						lblDataRateA.Visible = true;
						lblDataRateAValue.Visible = true;
						lblDataRateB.Visible = false;
						lblDataRateBValue.Visible = false;
						break;
					case "BPSK" :
						lblDataRateA.Text = "DataRate";
						lblDataRateA.Visible = true;
						lblDataRateAValue.Visible = true;
						lblDataRateB.Visible = false;
						lblDataRateBValue.Visible = false;
						break;
					case "QPSK" :
						lblDataRateA.Text = "DataRate";
						lblDataRateA.Visible = true;
						lblDataRateAValue.Visible = true;
						lblDataRateB.Visible = false;
						lblDataRateBValue.Visible = false;
						break;	
					case "UQPSK" :
						lblDataRateA.Text = "DataRate";
						lblDataRateA.Visible = true;
						lblDataRateAValue.Visible = true;
						lblDataRateB.Visible = false;
						lblDataRateBValue.Visible = false;
						break;	
					case "AQPSK" :
						lblDataRateA.Text ="DataRate \"A\"";
						lblDataRateA.Visible = true;
						lblDataRateAValue.Visible = true;
						lblDataRateB.Text = "DataRate \"B\"";
						lblDataRateB.Visible = true;
						lblDataRateBValue.Visible = true;
						break;
					case "AUQPSK" :
						lblDataRateA.Text = "DataRate \"A\"";
						lblDataRateA.Visible = true;
						lblDataRateAValue.Visible = true;
						lblDataRateB.Text = "DataRate \"B\"";
						lblDataRateB.Visible = true;
						lblDataRateBValue.Visible = true;
						break;
					case "SOQPSK" :
						lblDataRateA.Text = "DataRate";
						lblDataRateA.Visible = true;
						lblDataRateAValue.Visible = true;
						lblDataRateB.Visible = false;
						lblDataRateBValue.Visible = false;
						break;
					case "GMSK":
						lblDataRateA.Text = "DataRate";
						lblDataRateA.Visible = true;
						lblDataRateAValue.Visible = true;
						lblDataRateB.Visible = false;
						lblDataRateBValue.Visible = false;
						lblDemodSetting.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
						break;
					case "Multi-h CPM":
						lblDataRateA.Text = "DataRate";
						lblDataRateA.Visible = true;
						lblDataRateAValue.Visible = true;
						lblDataRateB.Visible = false;
						lblDataRateBValue.Visible = false;
						break;
				}
			}
		}

		/// <summary>
		/// Label priority is CF first, then zero/relative, then absolute; CGCZ follows the same
		/// order when it changes the label.
		/// </summary>
		public bool CF
		{
			get { return boolCF; }
			set
			{
				boolCF = value;
				if (boolCF)
				{
					lblRSSI.Text = "ANTENNA";
					lblRSSI.ForeColor = Color.Yellow;
				}
				else if (boolZero)
				{
					lblRSSI.Text = "RELATIVE";
					lblRSSI.ForeColor = Color.DarkGreen;
				}
				else
				{
					lblRSSI.Text = "ABSOLUTE";
					lblRSSI.ForeColor = Color.Firebrick;
				}
			}
		}

		public int CFValue
		{
			get { return intCFValue; }
			set { intCFValue = value; }
		}

		public string DataRateAValue
		{
			get { return lblDataRateAValue.Text; }
			set { lblDataRateAValue.Text = value; }
		}

		public string DataRateBValue
		{
			get { return lblDataRateBValue.Text; }
			set { lblDataRateBValue.Text = value; }
		}

		public bool DataRateAValue_Visible
		{
			get { return lblDataRateAValue.Visible; }
			set { lblDataRateAValue.Visible = value; }
		}

		public bool DataRateBValue_Visible
		{
			get { return lblDataRateBValue.Visible; }
			set { lblDataRateBValue.Visible = value; }
		}

		public bool DataRateA_Visible
		{
			get { return lblDataRateA.Visible;}
			set { lblDataRateA.Visible = value; }
		}

		public bool DataRateB_Visible
		{
			get { return lblDataRateB.Visible; }
			set { lblDataRateB.Visible = value;}
		}

		/// <summary>
		/// Scale for converting raw RSSI counts, replaced by MRSI: dBm = raw / dblReference −
		/// dblBase. For example, 791 / 8.3 − 145 ≈ −49.7.
		/// </summary>
		double dblReference = 8.3;
        double dblBase = 145;
        int intRSSI60 = 791;
        int intRSSI70 = 708;

        #endregion

		/// <summary>
		/// Controls must exist before anything below touches them, so InitializeComponent runs
		/// first. The handler is subscribed before the address table is filled.
		/// </summary>
		public StatusReceiver(RC600A myCreater, int instance, string strNameRF)
		{ 
			int temp = 0;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Creater = myCreater;

			//wire some commands to their own events
			this.Creater.Comm1.Command += new CommandEventHandler(this.Comm1_Command);

			// Stores the instance index as a boxed int; the AGC cases unbox it with (int)this.Tag,
			// which requires it to stay an int.
			this.Tag = System.Convert.ToInt32(instance);
			// The channel caption is 1-based: instance 0 is shown as "CH. 1".
			temp = instance + 1;
			lblChan.Text = "CH. " + temp.ToString();


			if (instance == 0)
			{
				// The last two addresses are the same for every instance, so RADC ("0150") reaches
				// every channel, which then filters by Tag.
				CardAddress = new string[5]{"0103", "0121", "0101", "0150", "0131"};
			}
			else if (instance == 1)
			{
				CardAddress = new string[5]{"0104", "0122", "0102", "0150", "0131"};
			}
			else if (instance == 2)
			{
				CardAddress = new string[5]{"0203", "0221", "0201", "0150", "0131"};
			}
			else if (instance == 3)
			{
				CardAddress = new string[5]{"0204", "0222", "0202", "0150", "0131"};
			}

			// The length check guarantees that Substring(6, 2) stays in range.
			if (strNameRF.Contains("PCT603") && strNameRF.Length == 8)
			{  
	            switch(strNameRF.Substring(6, 2))
				{
				case "1F":
					bool70UC = true;
					break;
				}
			}
			
			if (this.Creater.bAGCCardInstalled || this.Creater.bCMMCardInstalled)
			{
				// At 872 the AGC section is visible. At 516 the form ends at the right edge of
				// pnlAGC (x 512 + width 4), which cuts off the AGC meters. pnlAGC then takes the
				// border colour so it acts as the frame's right edge.
				this.Width = 872;
				pnlAGC.BackColor = SystemColors.ControlText;
			}
			else
			{
				this.Width = 516;
				pnlAGC.BackColor = SystemColors.ActiveCaption;
			}

		 // Set after the width is chosen, so the static values reflect the final size.
		 RcvrHeight = this.Height; RcvrWidth = this.Width;

			// With a 70 MHz card the demodulation and data-rate labels are hidden. A later
			// DemodMode set can make data-rate labels visible again.
			if (this.Creater.bool70MHzCard)
			{
				lblDemod.Visible = false;
				lblDemodSetting.Visible = false;
				lblDataRateA.Visible = false;
				lblDataRateAValue.Visible = false;
				lblDataRateB.Visible = false;
				lblDataRateBValue.Visible = false;
			}			
		}

		#region Clean up any resources being used.		

		protected override void Dispose(bool disposing)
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
			
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lblReceiver = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.pnlAGC = new System.Windows.Forms.Panel();
			this.lblChan = new System.Windows.Forms.Label();
			this.lblRFValue = new System.Windows.Forms.Label();
			this.lblInputFreq = new System.Windows.Forms.Label();
			this.lblCarrierStatus = new System.Windows.Forms.Label();
			this.lblCarrier = new System.Windows.Forms.Label();
			this.lblRSSI = new System.Windows.Forms.Label();
			this.lblDemodSetting = new System.Windows.Forms.Label();
			this.lblDemod = new System.Windows.Forms.Label();
			this.lblDataRateAValue = new System.Windows.Forms.Label();
			this.lblDataRateA = new System.Windows.Forms.Label();
			this.lblDataRateBValue = new System.Windows.Forms.Label();
			this.lblDataRateB = new System.Windows.Forms.Label();
			this.lblAGCBSetting = new System.Windows.Forms.TextBox();
			this.lblAGCASetting = new System.Windows.Forms.TextBox();
			this.lblAGCB = new System.Windows.Forms.Label();
			this.lblAGCA = new System.Windows.Forms.Label();
			this.ctrlRSSI = new RC600A_Windows_Controls.ctrlRSSI();
			this.ctrlAGCA = new RC600A_Windows_Controls.ctrlAGCVoltMeter();
			this.ctrlAGCB = new RC600A_Windows_Controls.ctrlAGCVoltMeter();

			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel1.Location = new System.Drawing.Point(108, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(764, 4);
			this.panel1.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel3.Location = new System.Drawing.Point(868, 8);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(4, 60);
			this.panel3.TabIndex = 2;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel4.Location = new System.Drawing.Point(12, 64);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(856, 4);
			this.panel4.TabIndex = 3;
			// 
			// lblReceiver
			// 
			this.lblReceiver.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblReceiver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblReceiver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReceiver.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblReceiver.Location = new System.Drawing.Point(20, 0);
			this.lblReceiver.Name = "lblReceiver";
			this.lblReceiver.Size = new System.Drawing.Size(88, 12);
			this.lblReceiver.TabIndex = 4;
			this.lblReceiver.Text = "Receiver";
			this.lblReceiver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel5.Location = new System.Drawing.Point(12, 4);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(8, 4);
			this.panel5.TabIndex = 5;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.SystemColors.ControlText;
			this.panel6.Location = new System.Drawing.Point(268, 8);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(4, 56);
			this.panel6.TabIndex = 6;
			// 
			// pnlAGC
			// 
			this.pnlAGC.BackColor = System.Drawing.SystemColors.ControlText;
			this.pnlAGC.Location = new System.Drawing.Point(512, 8);
			this.pnlAGC.Name = "pnlAGC";
			this.pnlAGC.Size = new System.Drawing.Size(4, 56);
			this.pnlAGC.TabIndex = 7;
			// 
			// lblChan
			// 
			this.lblChan.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblChan.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChan.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblChan.Location = new System.Drawing.Point(0, 0);
			this.lblChan.Name = "lblChan";
			this.lblChan.Size = new System.Drawing.Size(12, 68);
			this.lblChan.TabIndex = 8;
			this.lblChan.Text = "CH. X";
			this.lblChan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRFValue
			// 
			this.lblRFValue.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblRFValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRFValue.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRFValue.ForeColor = Color.Blue;
			this.lblRFValue.Location = new System.Drawing.Point(16, 28);
			this.lblRFValue.Name = "lblRFValue";
			this.lblRFValue.Size = new System.Drawing.Size(64, 20);
			this.lblRFValue.TabIndex = 9;
			this.lblRFValue.Text = "0000.0";
			this.lblRFValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblInputFreq
			// 
			this.lblInputFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInputFreq.Location = new System.Drawing.Point(16, 12);
			this.lblInputFreq.Name = "lblInputFreq";
			this.lblInputFreq.Size = new System.Drawing.Size(64, 16);
			this.lblInputFreq.TabIndex = 10;
			this.lblInputFreq.Text = "Freq (MHz)";
			// 
			// lblCarrierStatus
			// 
			this.lblCarrierStatus.BackColor = Color.Red;
			this.lblCarrierStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCarrierStatus.Location = new System.Drawing.Point(208, 28);
			this.lblCarrierStatus.Name = "lblCarrierStatus";
			this.lblCarrierStatus.Size = new System.Drawing.Size(56, 20);
			this.lblCarrierStatus.TabIndex = 165;
			this.lblCarrierStatus.Text = "UNLOCK";
			this.lblCarrierStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCarrier
			// 
			this.lblCarrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCarrier.Location = new System.Drawing.Point(212, 12);
			this.lblCarrier.Name = "lblCarrier";
			this.lblCarrier.Size = new System.Drawing.Size(48, 16);
			this.lblCarrier.TabIndex = 164;
			this.lblCarrier.Text = "Carrier:";
			// 
			// lblRSSI
			// 
			this.lblRSSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRSSI.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblRSSI.Location = new System.Drawing.Point(108, 12);
			this.lblRSSI.Name = "lblRSSI";
			this.lblRSSI.Size = new System.Drawing.Size(72, 16);
			this.lblRSSI.TabIndex = 167;
			this.lblRSSI.Text = "ABSOLUTE";
			this.lblRSSI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDemodSetting
			// 
			this.lblDemodSetting.BackColor = Color.Red;
			this.lblDemodSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDemodSetting.Location = new System.Drawing.Point(276, 28);
			this.lblDemodSetting.Name = "lblDemodSetting";
			this.lblDemodSetting.Size = new System.Drawing.Size(80, 20);
			this.lblDemodSetting.TabIndex = 169;
			this.lblDemodSetting.Text = "UNKNOWN";
			this.lblDemodSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDemod
			// 
			this.lblDemod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemod.Location = new System.Drawing.Point(276, 12);
			this.lblDemod.Name = "lblDemod";
			this.lblDemod.Size = new System.Drawing.Size(80, 16);
			this.lblDemod.TabIndex = 168;
			this.lblDemod.Text = "Demodulation";
			// 
			// lblDataRateAValue
			// 
			this.lblDataRateAValue.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblDataRateAValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDataRateAValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRateAValue.ForeColor = Color.Blue;
			this.lblDataRateAValue.Location = new System.Drawing.Point(364, 28);
			this.lblDataRateAValue.Name = "lblDataRateAValue";
			this.lblDataRateAValue.Size = new System.Drawing.Size(72, 20);
			this.lblDataRateAValue.TabIndex = 171;
			this.lblDataRateAValue.Text = "M";
			this.lblDataRateAValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDataRateA
			// 
			this.lblDataRateA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRateA.Location = new System.Drawing.Point(360, 12);
			this.lblDataRateA.Name = "lblDataRateA";
			this.lblDataRateA.Size = new System.Drawing.Size(76, 16);
			this.lblDataRateA.TabIndex = 170;
			this.lblDataRateA.Text = "Data Rate(A)";
			this.lblDataRateA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDataRateBValue
			// 
			this.lblDataRateBValue.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblDataRateBValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDataRateBValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRateBValue.ForeColor = Color.Blue;
			this.lblDataRateBValue.Location = new System.Drawing.Point(440, 28);
			this.lblDataRateBValue.Name = "lblDataRateBValue";
			this.lblDataRateBValue.Size = new System.Drawing.Size(72, 20);
			this.lblDataRateBValue.TabIndex = 173;
			this.lblDataRateBValue.Text = "M";
			this.lblDataRateBValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDataRateB
			// 
			this.lblDataRateB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRateB.Location = new System.Drawing.Point(436, 12);
			this.lblDataRateB.Name = "lblDataRateB";
			this.lblDataRateB.Size = new System.Drawing.Size(76, 16);
			this.lblDataRateB.TabIndex = 172;
			this.lblDataRateB.Text = "Data Rate(B)";
			this.lblDataRateB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAGCBSetting
			// 
			this.lblAGCBSetting.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblAGCBSetting.Enabled = false;
			this.lblAGCBSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCBSetting.ForeColor = Color.Blue;
			this.lblAGCBSetting.Location = new System.Drawing.Point(784, 8);
			this.lblAGCBSetting.Name = "lblAGCBSetting";
			this.lblAGCBSetting.Size = new System.Drawing.Size(60, 20);
			this.lblAGCBSetting.TabIndex = 179;
			this.lblAGCBSetting.Text = "-50 dB/V";
			this.lblAGCBSetting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblAGCASetting
			// 
			this.lblAGCASetting.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblAGCASetting.Enabled = false;
			this.lblAGCASetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCASetting.ForeColor = Color.Blue;
			this.lblAGCASetting.Location = new System.Drawing.Point(604, 8);
			this.lblAGCASetting.Name = "lblAGCASetting";
			this.lblAGCASetting.Size = new System.Drawing.Size(60, 20);
			this.lblAGCASetting.TabIndex = 178;
			this.lblAGCASetting.Text = "-50 dB/V";
			this.lblAGCASetting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblAGCB
			// 
			this.lblAGCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCB.Location = new System.Drawing.Point(736, 12);
			this.lblAGCB.Name = "lblAGCB";
			this.lblAGCB.Size = new System.Drawing.Size(44, 16);
			this.lblAGCB.TabIndex = 177;
			this.lblAGCB.Text = "AGC B:";
			// 
			// lblAGCA
			// 
			this.lblAGCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAGCA.Location = new System.Drawing.Point(556, 12);
			this.lblAGCA.Name = "lblAGCA";
			this.lblAGCA.Size = new System.Drawing.Size(44, 16);
			this.lblAGCA.TabIndex = 176;
			this.lblAGCA.Text = "AGC A:";
            // 
            // ctrlRSSI
            // 
            this.ctrlRSSI.FloodValue = 196;
            this.ctrlRSSI.Location = new System.Drawing.Point(84, 28);
            this.ctrlRSSI.MeterLeft = 22;
            this.ctrlRSSI.MeterText = "-123 dBm";
            this.ctrlRSSI.Name = "ctrlRSSI";
            this.ctrlRSSI.Size = new System.Drawing.Size(120, 36);
            this.ctrlRSSI.TabIndex = 180;
            // 
            // ctrlAGCA
            // 
            this.ctrlAGCA.FloodValue = 128;
            this.ctrlAGCA.Location = new System.Drawing.Point(520, 28);
            this.ctrlAGCA.MaxLabel = "-12 V";
            this.ctrlAGCA.MeterText = "-11.99 V";
            this.ctrlAGCA.MidLabel = "-6 V";
            this.ctrlAGCA.Name = "ctrlAGCA";
            this.ctrlAGCA.Size = new System.Drawing.Size(172, 36);
            this.ctrlAGCA.TabIndex = 1;
            // 
            // ctrlAGCB
            // 
            this.ctrlAGCB.FloodValue = 128;
            this.ctrlAGCB.Location = new System.Drawing.Point(696, 28);
            this.ctrlAGCB.MaxLabel = "-12 V";
            this.ctrlAGCB.MeterText = "-11.99 V";
            this.ctrlAGCB.MidLabel = "-6 V";
            this.ctrlAGCB.Name = "ctrlAGCB";
            this.ctrlAGCB.Size = new System.Drawing.Size(172, 36);
            this.ctrlAGCB.TabIndex = 0;
            // 
			// StatusReceiver
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(872, 68);
            this.Controls.Add(this.ctrlAGCB);
            this.Controls.Add(this.ctrlAGCA);
            this.Controls.Add(this.ctrlRSSI);
			this.Controls.Add(this.lblAGCBSetting);
			this.Controls.Add(this.lblAGCASetting);
			this.Controls.Add(this.lblAGCB);
			this.Controls.Add(this.lblAGCA);
			this.Controls.Add(this.lblDataRateBValue);
			this.Controls.Add(this.lblDataRateB);
			this.Controls.Add(this.lblDataRateAValue);
			this.Controls.Add(this.lblDataRateA);
			this.Controls.Add(this.lblDemodSetting);
			this.Controls.Add(this.lblDemod);
			this.Controls.Add(this.lblRSSI);
			this.Controls.Add(this.lblCarrierStatus);
			this.Controls.Add(this.lblCarrier);
			this.Controls.Add(this.lblInputFreq);
			this.Controls.Add(this.lblRFValue);
			this.Controls.Add(this.lblChan);
			this.Controls.Add(this.pnlAGC);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.lblReceiver);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;			
			this.Name = "StatusReceiver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "StatusReceiver";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		
		#endregion

		/// <summary>
		/// Runs for every Comm1 command event. It re-posts itself onto the UI thread, filters by
		/// address, and then updates the display according to e.Cmd.
		/// </summary>
		private void Comm1_Command(object sender, CommandEventArgs e)
		{
			#region Variable Declarations
			// RADC packs six characters as three high/low pairs; each pair yields one voltage in
			// dblVolts.
			int[] Pwr = new int[6];
			double[] dblVolts = new double[3];

			// The RADC loop always overwrites this value, because Pwr[i] & 24 can only be 0, 8, 16
			// or 24. The value left after the loop comes from the last pair.
			int intEncAtt = 4;
			bool[] boolNeg = new bool[3];
			double dblRSSIFig = 0.0;
			double dblvalue1 = 0.0;
			double dblvalue2 = 0.0;
			double dblrelative = 0.0;
			#endregion
			
			// The event can arrive off the UI thread; BeginInvoke queues the same call on the
			// form's thread and returns without waiting.
			if (InvokeRequired)
			{
				BeginInvoke(new CommandEventHandler(Comm1_Command), new object[] { sender, e });
				return;
			}

			// This check sits outside the try, so it runs before any error handling.
			if (CardAddress[0] != e.Addr && CardAddress[1] != e.Addr && CardAddress[2] != e.Addr && CardAddress[3] != e.Addr && CardAddress[4] != e.Addr)
				return;

			try
			{
				#region Commands

				switch (e.Cmd)
				{
					#region RSSI

					case "RSSI":
								// Skips the first payload character and parses the next four; a
								// non-numeric payload throws into the catch below.
								intRawSignalStrength = System.Convert.ToInt16(e.CmdData.Substring(1, 4));
           
								dblRSSIFig = intRawSignalStrength / this.dblReference - this.dblBase;
								// Converts the zero reference with the same scale, so relative =
								// (raw − zero) / dblReference.
								dblvalue2 = intZeroValue / this.dblReference - this.dblBase;
								if (this.boolCF)
								{
									dblvalue1 = dblRSSIFig + intCFValue;
						
									if (this.Creater.boolRSSItenthsdB)
									{
										string svalue;
										// Rounds to one decimal and appends ".0" when rounding
										// left a whole number, e.g. −50 becomes "−50.0".
										svalue = System.Convert.ToString(System.Math.Round(dblvalue1, 1));

										if (!svalue.Contains("."))
										{
											svalue += ".0";
										}
									  ctrlRSSI.MeterText = svalue + " dBm";
									}
									else
									{
										string strPadded;

										strPadded = System.Convert.ToString(System.Math.Round(dblvalue1, 0));
										ctrlRSSI.MeterText = strPadded + " dBm";
									}
									// Maps dBm onto the meter as 240 + 1.821429 × dBm: 0 dBm gives
									// 240 and −50 gives about 148.9.
									ctrlRSSI.FloodValue = 240 - ((0 - System.Math.Round(dblvalue1, 0)) * 1.821429);
								}
								else if (this.boolZero)
								{
									// Example: raw 791 with zero 708 gives 83 / 8.3 = 10 dB, which
									// is at least 3, so the indicator shows LOCK.
									dblrelative = dblRSSIFig - dblvalue2;
							
									if(dblrelative >= 3)
									{
										lblCarrierStatus.Text = "LOCK";
										this.lblCarrierStatus.BackColor = Color.LawnGreen;
									}
									else
									{
										lblCarrierStatus.Text = "UNLOCK";
										this.lblCarrierStatus.BackColor = Color.Red;
									}

									if (this.Creater.boolRSSItenthsdB)
									{
										string svalue;
										svalue = System.Convert.ToString(System.Math.Round(dblrelative, 1));

										if (!svalue.Contains("."))
										{
											svalue += ".0";
										}
										ctrlRSSI.MeterText = svalue + " dB";
									}
									else
									{
										string strPadded;

										strPadded = System.Convert.ToString(System.Math.Round(dblrelative, 0));
										ctrlRSSI.MeterText = strPadded + " dB";
									}									
									// The relative meter starts at 0: 10 dB gives about 17.2.
									ctrlRSSI.FloodValue = System.Math.Round(dblrelative, 0) * 1.722973;
								}
								else
								{
									if (this.Creater.boolRSSItenthsdB)
									{
										string svalue;
										svalue = System.Convert.ToString(System.Math.Round(dblRSSIFig, 1));

										if (!svalue.Contains("."))
										{
											svalue += ".0";
										}
										ctrlRSSI.MeterText = svalue + " dBm";
									}
									else
									{
										string strPadded;

										strPadded = System.Convert.ToString(System.Math.Round(dblRSSIFig, 0));
										ctrlRSSI.MeterText = strPadded + " dBm";
									}						
									// Same meter mapping as the CF path, using the uncorrected
									// figure.
									ctrlRSSI.FloodValue = 240 - ((0 - System.Math.Round(dblRSSIFig, 0)) * 1.821429);
								}
                		break;

					#endregion

					#region MRSI
					
					case "MRSI":
						// Example: payload "83145" gives a reference of 83 / 10 = 8.3 and a base
						// of 145.
						dblReference = System.Convert.ToDouble(e.CmdData.Substring(0, 2)) / 10;
						dblBase = System.Convert.ToInt16(e.CmdData.Substring(2, 3));
						break;

					#endregion

					#region CGCZ
					
					case "CGCZ":
						// "ON" keeps the label unchanged while CF is active, because CF takes
						// priority. Payloads other than "ON" and "OF" are ignored.
						if (e.CmdData == "ON")
						{
							boolZero = true; 
							if (!boolCF)
							{
								lblRSSI.Text = "RELATIVE";
	                            lblRSSI.ForeColor = Color.DarkGreen;
							}
							lblCarrier.Visible = true; 
							lblCarrierStatus.Visible = true;                 
							// Snapshots the most recent RSSI count; later relative readings are
							// measured from this value.
							intZeroValue = System.Convert.ToInt16(intRawSignalStrength); 
						}
						else if(e.CmdData=="OF")
						{
							boolZero = false; 
							if (!boolCF)
							{
								lblRSSI.Text = "ABSOLUTE";
	                            lblRSSI.ForeColor = Color.Firebrick;
							}
							lblCarrier.Visible = false;
							lblCarrierStatus.Visible = false;
						}
						break;

					#endregion

					#region RTRK
					
					case "RTRK":
						// Ignored from "0150". Characters 0 and 2 go to meter A; characters 1 and
						// 3 go to meter B.
						if (e.Addr != "0150")
						{
							lblAGCASetting.Text = ctrlAGCA.AGCSettings(e.CmdData.Substring(0, 1), e.CmdData.Substring(2, 1));
							lblAGCBSetting.Text = ctrlAGCB.AGCSettings(e.CmdData.Substring(1, 1), e.CmdData.Substring(3, 1));
						}
						break;

					#endregion

					#region MRFL
					
					case "MRFL":
                        // "0" turns the whole strip red and "1" restores the designer background;
                        // other payloads change nothing.
                        if (e.CmdData == "0")
                        {
							this.BackColor = Color.Red;
                        }
						else if (e.CmdData == "1")
						{
							this.BackColor = SystemColors.ActiveBorder;                                            
						}
						break;

					#endregion

					#region RFDC
					
					case "RFDC":
						// This takes effect only after an RRFS message has set boolRFSwitchON.
						if (this.boolRFSwitchON)
							RFValue = "70";
						else
							RFValue = e.CmdData;
						break;

					#endregion

					#region RRFS
					
					case "RRFS":
						// Only the first character is read; other values leave the switch state
						// unchanged.
						if (e.CmdData.Substring(0, 1) == "0" )
						{
							boolRFSwitchON = false;
						}
						else if (e.CmdData.Substring(0, 1) == "1")
						{
							boolRFSwitchON = true;
						}
						break;

					#endregion

					#region RLCK
					
					case "RLCK":
						// Lock colouring is skipped for FM and GMSK. One character: 0 red, 1
						// green. Two characters: "11" green, "10" yellow, anything else red,
						// except Multi-h CPM, which looks at the first character only. Other
						// lengths are ignored.
						if (this.lblDemodSetting.Text != "FM" && this.DemodMode != "GMSK")
						{
							if (e.CmdData.Length == 1)
							{
							  if ((e.CmdData == "0"))
								lblDemodSetting.BackColor = Color.Red;
							  else if ((e.CmdData == "1"))
								lblDemodSetting.BackColor = Color.LawnGreen;
							}
							else if (e.CmdData.Length == 2)
							{
                                try
                                {
                                    if (this.lblDemodSetting.Text != "Multi-h CPM")
                                    {
                                        if ((e.CmdData.Substring(0, 1) == "1") && (e.CmdData.Substring(1, 1) == "1"))
                                            lblDemodSetting.BackColor = Color.LawnGreen;
                                        else if ((e.CmdData.Substring(0, 1) == "1") && (e.CmdData.Substring(1, 1) == "0"))
                                            lblDemodSetting.BackColor = Color.Yellow;
                                        else
                                            lblDemodSetting.BackColor = Color.Red;
                                    }
                                    else
                                    {
                                        if (e.CmdData.Substring(0, 1) == "1")
                                            lblDemodSetting.BackColor = Color.LawnGreen;
                                        else
                                            lblDemodSetting.BackColor = Color.Red;
                                    }
                                }
                                catch {
                                }
							}
						}
						break;

					#endregion

					#region RADC
					
					case "RADC":
						// Only the shared "0150" address carries this packed form.
						if (e.Addr == "0150")
						{
							// Each one-character string becomes its character code, so bit masks
							// act on the raw byte values.
							Pwr[0] = (System.Convert.ToChar(e.CmdData.Substring(0, 1)));
							Pwr[1] = (System.Convert.ToChar(e.CmdData.Substring(1, 1)));
							Pwr[2] = (System.Convert.ToChar(e.CmdData.Substring(2, 1)));
							Pwr[3] = (System.Convert.ToChar(e.CmdData.Substring(3, 1)));
							Pwr[4] = (System.Convert.ToChar(e.CmdData.Substring(4, 1)));
							Pwr[5] = (System.Convert.ToChar(e.CmdData.Substring(5, 1)));

							for (int i = 0; i < 6; i += 2)
							{
								// Bit 32 in the high byte zeroes its paired low byte.
								if ((System.Convert.ToBoolean(Pwr[i] & 32)))
								{
									Pwr[i + 1] = 0;
								}
																            
								// Bit 4 marks the reading as negative.
								if ((System.Convert.ToBoolean(Pwr[i] & 4)))
								{
									boolNeg[i / 2] = true;
								}
								else
								{
									boolNeg[i / 2] = false;
								}

								// Bits 8 and 16 select which channels the three voltages belong
								// to.
								int intRemote = Pwr[i] & 24;
								switch (intRemote)
								{
									case 0:
										intEncAtt = 0;
										break;
									case 8:
										intEncAtt = 1;
										break;
									case 16:
										intEncAtt = 2;
										break;
									case 24:
										intEncAtt = 3;
										break;
								}
	       
								// Builds a 10-bit value from the low two bits of the high byte and
								// the low byte, then scales it by 4. Example: 3 × 256 + 255 =
								// 1023, × 4 = 4092, × 0.0029296875 ≈ 11.99, + 0.02 = 12.01.
								dblVolts[i / 2] = (((Pwr[i] & 3) * 256) + (Pwr[i + 1]))*4;
								
								if (boolNeg[i / 2])
								{
										// Negative readings take the 12-bit two's complement.
										// Example: 2048 becomes (~2048 & 4095) + 1 = 2048, ×
										// 0.0029296875 = 6.0, then −6.0 + 0.02 = −5.98.
										dblVolts[i / 2] = (System.Convert.ToDouble(((~(int)dblVolts[i / 2] & 4095) + 1)) * 0.0029296875);
										dblVolts[i / 2] = System.Math.Round(dblVolts[i / 2], 2) * -1 + .02;
									
								}
								else
								{
									dblVolts[i / 2] = System.Math.Round((dblVolts[i / 2] * 0.0029296875), 2) + .02;
								}
							}


							// intEncAtt and this channel's Tag decide which voltage slot feeds
							// which meter. Combinations that match nothing leave both meters
							// unchanged.
							switch (intEncAtt)
							{
								case 0:
									if ((int)this.Tag == 0)
									{
										ctrlAGCA.MeterText = dblVolts[2] + " V";
										ctrlAGCA.FloodValue = dblVolts[2];
									}
									break;

								case 1:
									if ((int)this.Tag == 0)
									{
										ctrlAGCB.MeterText = dblVolts[0] + " V";
										ctrlAGCB.FloodValue = dblVolts[0];
									}
									else if ((int)this.Tag == 1)
									{
										ctrlAGCA.MeterText = dblVolts[1] + " V";
										ctrlAGCB.MeterText = dblVolts[2] + " V";
										ctrlAGCA.FloodValue = dblVolts[1];
										ctrlAGCB.FloodValue = dblVolts[2];
									}
									break;

								case 2:
									if ((int)this.Tag == 2)
									{
										ctrlAGCA.MeterText = dblVolts[2] + " V";
										ctrlAGCA.FloodValue = dblVolts[2];
									}
									break;

								case 3:
									if ((int)this.Tag == 2)
									{
										ctrlAGCB.MeterText = dblVolts[0] + " V";
										ctrlAGCB.FloodValue = dblVolts[0];
									}
									else if ((int)this.Tag == 3)
									{
										ctrlAGCA.MeterText = dblVolts[1] + " V";
										ctrlAGCB.MeterText = dblVolts[2] + " V";
										ctrlAGCA.FloodValue = dblVolts[1];
										ctrlAGCB.FloodValue = dblVolts[2];
									}
									break;
							}

						}
						break;

					#endregion

					#region RAA1
					
					// The digit in each RAxN name matches Tag + 1, and A or B picks the meter. The
					// payload is divided by 1000 and rounded to 2 places, e.g. "−11990" gives
					// −11.99 V. Decimal is used for the text and double for the meter.
					case "RAA1":
						if ((int)this.Tag == 0)
						{
							ctrlAGCA.MeterText = Convert.ToString(System.Math.Round(System.Convert.ToDecimal(e.CmdData) / 1000, 2)) + " V";
							ctrlAGCA.FloodValue = System.Math.Round(System.Convert.ToDouble(e.CmdData) / 1000, 2);
						}
						break;

					#endregion

					#region RAB1
					
					case "RAB1":
						if ((int)this.Tag == 0)
						{
							ctrlAGCB.MeterText = Convert.ToString(System.Math.Round(System.Convert.ToDecimal(e.CmdData) / 1000, 2)) + " V";
							ctrlAGCB.FloodValue = System.Math.Round(System.Convert.ToDouble(e.CmdData) / 1000, 2);
						}
						break;

					#endregion

					#region RAA2
				  
					case "RAA2":
						if ((int)this.Tag == 1)
						{
							ctrlAGCA.MeterText = Convert.ToString(System.Math.Round(System.Convert.ToDecimal(e.CmdData) / 1000, 2)) + " V";
							ctrlAGCA.FloodValue = System.Math.Round(System.Convert.ToDouble(e.CmdData) / 1000, 2);
						}
						break;

					#endregion

					#region RAB2
					
					case "RAB2":
						if ((int)this.Tag == 1)
						{
							ctrlAGCB.MeterText = Convert.ToString(System.Math.Round(System.Convert.ToDecimal(e.CmdData) / 1000, 2)) + " V";
							ctrlAGCB.FloodValue = System.Math.Round(System.Convert.ToDouble(e.CmdData) / 1000, 2);
						}
						break;

					#endregion

					#region RAA3
					
					case "RAA3":
						if ((int)this.Tag == 2)
						{
							ctrlAGCA.MeterText = Convert.ToString(System.Math.Round(System.Convert.ToDecimal(e.CmdData) / 1000, 2)) + " V";
							ctrlAGCA.FloodValue = System.Math.Round(System.Convert.ToDouble(e.CmdData) / 1000, 2);
						}
						break;

					#endregion

					#region RAB3
					
					case "RAB3":
						if ((int)this.Tag == 2)
						{
							ctrlAGCB.MeterText = Convert.ToString(System.Math.Round(System.Convert.ToDecimal(e.CmdData) / 1000, 2)) + " V";
							ctrlAGCB.FloodValue = System.Math.Round(System.Convert.ToDouble(e.CmdData) / 1000, 2);
						}
						break;
					
					#endregion

					#region RAA4
					
					case "RAA4":
						if ((int)this.Tag == 3)
						{
							ctrlAGCA.MeterText = Convert.ToString(System.Math.Round(System.Convert.ToDecimal(e.CmdData) / 1000, 2)) + " V";
							ctrlAGCA.FloodValue = System.Math.Round(System.Convert.ToDouble(e.CmdData) / 1000, 2);
						}
						break;

					#endregion

					#region RAB4
					
					case "RAB4":
						if ((int)this.Tag == 3)
						{
							ctrlAGCB.MeterText = Convert.ToString(System.Math.Round(System.Convert.ToDecimal(e.CmdData) / 1000, 2)) + " V";
							ctrlAGCB.FloodValue = System.Math.Round(System.Convert.ToDouble(e.CmdData) / 1000, 2);
						}
						break;

					#endregion
				} 

				#endregion
			}
			catch
			{
				// Parse or range errors anywhere above end up here; display changes made before
				// the throw keep their new values.
				Creater.RecordError(e);
			}
		}
	}
}
