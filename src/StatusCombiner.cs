/*
 * Shows the live status of one combiner in a borderless strip form: output selection, combiner
 * lock, demodulation mode and lock, data rates and two AGC voltage meters. An RC600A owner creates
 * each instance with an index, and the constructor sizes the strip from the owner's installed-card
 * flags and subscribes to the owner's Comm1.Command event. Each command event is moved onto the UI
 * thread, filtered against this instance's four card addresses, then handled by its command code
 * to update labels and meters. Other code sets values through the public properties; the mode text
 * left by DemodMode also decides how RLCK lock replies are coloured. Failures while handling a
 * command go to the owner's RecordError.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using RC600A_Windows_Controls;
using Microsoft.Win32;

namespace RC600A
{
	/// <summary>
	/// Summary description for StatusCombiner.
	/// </summary>
	public class StatusCombiner : System.Windows.Forms.Form
	{
		#region Custom Variables
		/// <summary>
		/// Owning form; supplies Comm1 for command events, the installed-card flags read in the
		/// constructor, and RecordError for failed commands.
		/// </summary>
		public RC600A Creater;
		/// <summary>
		/// Four card addresses this instance answers to, set by the constructor from the instance
		/// index; events from any other address are ignored.
		/// </summary>
		string[] CardAddress;
		#endregion Custom Variables
		#region Control Properties
		#region Combiner/Form Related
		/// <summary>
		/// Static, so they are shared by every instance and hold the size of whichever instance was
		/// constructed last.
		/// </summary>
		public static int CmbrHeight;
		public static int CmbrWidth;
		/// <summary>
		/// Passes straight through to the A meter control, so the value lives in ctrlAGCA and not
		/// in this form.
		/// </summary>
		public string ExtraSlopeIndex_A
		{
			set
			{
				ctrlAGCA.ExtraSlopeIndex = value;
			}
			get
			{
				return ctrlAGCA.ExtraSlopeIndex;
			}
		}
		/// <summary>
		/// Same pass-through as ExtraSlopeIndex_A, for the B meter.
		/// </summary>
		public string ExtraSlopeIndex_B
		{
			set
			{
				ctrlAGCB.ExtraSlopeIndex = value;
			}
			get
			{
				return ctrlAGCB.ExtraSlopeIndex;
			}
		}
		public string CombinerName
		{
			get{return lblCombiner.Text;}
			set{lblCombiner.Text = value;}
		}
		/// <summary>
		/// Backed by a disabled TextBox, so users cannot edit it; RTRK replies also overwrite it.
		/// </summary>
		public string AGCASetting 
		{
			get{return this.lblAGCASetting.Text;}
			set{this.lblAGCASetting.Text = value;}
		}
		public string AGCBSetting 
		{
			get{return this.lblAGCBSetting.Text;}
			set{this.lblAGCBSetting.Text = value;}
		}
		public string OutputMode
		{
			get{return this.lblOutputModeSetting.Text;}
			set{this.lblOutputModeSetting.Text = value;}
		}
		/// <summary>
		/// Besides showing the mode, the setter picks which data-rate captions and values are
		/// visible: PM/PSK shows a data rate and a subcarrier, AQPSK and AUQPSK show two data
		/// rates, and the other listed modes show one. Text that matches no branch leaves
		/// visibility and captions as they were.
		/// </summary>
		public string DemodMode
		{
			get{return this.lblDemodSetting.Text;}
			set
			{
				this.lblDemodSetting.Text = value;
				// Comparisons are exact and case-sensitive, so "pm/psk" matches no branch.
				if (lblDemodSetting.Text == "PM/PSK")
				{
					lblDataRateA.Text = "DataRate";
					lblDataRateA.Visible = true;
					lblDataRateAValue.Visible = true;
					lblDataRateB.Text = "SubCarrier";
					lblDataRateB.Visible = true;
					lblDataRateBValue.Visible = true;
				}
				else if (lblDemodSetting.Text == "FM" || lblDemodSetting.Text=="GMSK")
				{
					lblDataRateA.Text = "DataRate";
					lblDataRateA.Visible = true;
					lblDataRateAValue.Visible = true;
					lblDataRateB.Visible = false;
					lblDataRateBValue.Visible = false;
					// FM and GMSK get a neutral grey because RLCK skips lock colouring for these
					// two modes, so no stale lock colour is left behind.
					lblDemodSetting.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.ControlDark);
				}
				else if (lblDemodSetting.Text == "Trellis FM")
				{
					lblDataRateA.Text = "DataRate";
					lblDataRateA.Visible = true;
					lblDataRateAValue.Visible = true;
					lblDataRateB.Visible = false;
					lblDataRateBValue.Visible = false;
				}
                else if (lblDemodSetting.Text == "PM")
                {
                    lblDataRateA.Text = "DataRate";
                    lblDataRateA.Visible = true;
                    lblDataRateAValue.Visible = true;
                    lblDataRateB.Visible = false;
                    lblDataRateBValue.Visible = false;
                }
				else if (lblDemodSetting.Text == "BPSK")
				{
					lblDataRateA.Text = "DataRate";
					lblDataRateA.Visible = true;
					lblDataRateAValue.Visible = true;
					lblDataRateB.Visible = false;
					lblDataRateBValue.Visible = false;
				}
				else if (lblDemodSetting.Text == "QPSK")
				{
					lblDataRateA.Text = "DataRate";
					lblDataRateA.Visible = true;
					lblDataRateAValue.Visible = true;
					lblDataRateB.Visible = false;
					lblDataRateBValue.Visible = false;
				}
				else if (lblDemodSetting.Text == "UQPSK")
				{
					lblDataRateA.Text = "DataRate";
					lblDataRateA.Visible = true;
					lblDataRateAValue.Visible = true;
					lblDataRateB.Visible = false;
					lblDataRateBValue.Visible = false;
				}
				else if (lblDemodSetting.Text == "AQPSK")
				{
					// The escaped quotes make the caption read DataRate "A".
					lblDataRateA.Text = "DataRate \"A\"";
					lblDataRateA.Visible = true;
					lblDataRateAValue.Visible = true;
					lblDataRateB.Text = "DataRate \"B\"";
					lblDataRateB.Visible = true;
					lblDataRateBValue.Visible = true;
				}
				else if (lblDemodSetting.Text == "AUQPSK")
				{
					lblDataRateA.Text = "DataRate \"A\"";
					lblDataRateA.Visible = true;
					lblDataRateAValue.Visible = true;
					lblDataRateB.Text = "DataRate \"B\"";
					lblDataRateB.Visible = true;
					lblDataRateBValue.Visible = true;
				}
				else if (lblDemodSetting.Text == "SOQPSK")
				{
					lblDataRateA.Text = "DataRate";
					lblDataRateA.Visible = true;
					lblDataRateAValue.Visible = true;
					lblDataRateB.Visible = false;
					lblDataRateBValue.Visible = false;
				}
				else if (lblDemodSetting.Text == "Multi-h CPM")
				{
					lblDataRateA.Text = "DataRate";
					lblDataRateA.Visible = true;
					lblDataRateAValue.Visible = true;
					lblDataRateB.Visible = false;
					lblDataRateBValue.Visible = false;
				}
			}
		}
		public string DataRateAValue
		{
			get{return lblDataRateAValue.Text;}
			set{lblDataRateAValue.Text = value;}
		}
		public string DataRateBValue
		{
			get{return lblDataRateBValue.Text;}
			set{lblDataRateBValue.Text = value;}
		}
		/// <summary>
		/// These four flags let callers show or hide captions and values directly, outside the
		/// choices DemodMode makes.
		/// </summary>
		public bool DataRateAValue_Visible
		{
			set{lblDataRateAValue.Visible = value;}
			get{return lblDataRateAValue.Visible;}
		}
		public bool DataRateBValue_Visible
		{
			set{lblDataRateBValue.Visible = value;}
			get{return lblDataRateBValue.Visible;}
		}
		public bool DataRateA_Visible
		{
			set{lblDataRateA.Visible = value;}
			get{return lblDataRateA.Visible;}
		}
		public bool DataRateB_Visible
		{
			set{lblDataRateB.Visible = value;}
			get{return lblDataRateB.Visible;}
		}
		#endregion
		#endregion Control Properties
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblChan;
		private System.Windows.Forms.Label lblCombiner;
		private System.Windows.Forms.Panel pnlAGC;
		private System.Windows.Forms.Label lblAGCB;
		private System.Windows.Forms.Label lblAGCA;
		private System.Windows.Forms.Label lblDemodSetting;
		private System.Windows.Forms.Label lblDemod;
		private System.Windows.Forms.Label lblDataRateBValue;
		private System.Windows.Forms.Label lblDataRateB;
		private System.Windows.Forms.Label lblDataRateA;
		private System.Windows.Forms.Label lblCmbLock;
		private System.Windows.Forms.Label lblCmbLockStatus;
		private System.Windows.Forms.Label lblOutputMode;
		private System.Windows.Forms.Label lblOutputModeSetting;
		private System.Windows.Forms.Label lblDataRateAValue;
		public RC600A_Windows_Controls.ctrlAGCVoltMeter ctrlAGCB;
		public RC600A_Windows_Controls.ctrlAGCVoltMeter ctrlAGCA;
		private System.Windows.Forms.TextBox lblAGCBSetting;
		private System.Windows.Forms.TextBox lblAGCASetting;
		private System.Windows.Forms.Label lblOutput;

		/// <summary>
		/// Disposes the designer container when disposing is true, then lets Form release its own
		/// resources.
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
            this.pnlAGC = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblCombiner = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblChan = new System.Windows.Forms.Label();
            this.lblAGCBSetting = new System.Windows.Forms.TextBox();
            this.lblAGCASetting = new System.Windows.Forms.TextBox();
            this.lblAGCB = new System.Windows.Forms.Label();
            this.lblAGCA = new System.Windows.Forms.Label();
            this.lblDataRateBValue = new System.Windows.Forms.Label();
            this.lblDataRateB = new System.Windows.Forms.Label();
            this.lblDataRateAValue = new System.Windows.Forms.Label();
            this.lblDataRateA = new System.Windows.Forms.Label();
            this.lblDemodSetting = new System.Windows.Forms.Label();
            this.lblDemod = new System.Windows.Forms.Label();
            this.lblOutputMode = new System.Windows.Forms.Label();
            this.lblOutputModeSetting = new System.Windows.Forms.Label();
            this.lblCmbLock = new System.Windows.Forms.Label();
            this.lblCmbLockStatus = new System.Windows.Forms.Label();
            this.ctrlAGCB = new RC600A_Windows_Controls.ctrlAGCVoltMeter();
            this.ctrlAGCA = new RC600A_Windows_Controls.ctrlAGCVoltMeter();
            this.lblOutput = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pnlAGC
            // 
            this.pnlAGC.BackColor = System.Drawing.SystemColors.ControlText;
            this.pnlAGC.Location = new System.Drawing.Point(512, 8);
            this.pnlAGC.Name = "pnlAGC";
            this.pnlAGC.Size = new System.Drawing.Size(4, 56);
            this.pnlAGC.TabIndex = 15;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlText;
            this.panel6.Location = new System.Drawing.Point(268, 8);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(4, 56);
            this.panel6.TabIndex = 14;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel5.Location = new System.Drawing.Point(12, 4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(8, 4);
            this.panel5.TabIndex = 13;
            // 
            // lblCombiner
            // 
            this.lblCombiner.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCombiner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCombiner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCombiner.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCombiner.Location = new System.Drawing.Point(20, 0);
            this.lblCombiner.Name = "lblCombiner";
            this.lblCombiner.Size = new System.Drawing.Size(88, 12);
            this.lblCombiner.TabIndex = 12;
            this.lblCombiner.Text = "Combiner";
            this.lblCombiner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel4.Location = new System.Drawing.Point(12, 64);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(856, 4);
            this.panel4.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel3.Location = new System.Drawing.Point(868, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(4, 60);
            this.panel3.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Location = new System.Drawing.Point(108, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(764, 4);
            this.panel1.TabIndex = 8;
            // 
            // lblChan
            // 
            this.lblChan.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChan.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChan.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblChan.Location = new System.Drawing.Point(0, 0);
            this.lblChan.Name = "lblChan";
            this.lblChan.Size = new System.Drawing.Size(12, 68);
            this.lblChan.TabIndex = 16;
            this.lblChan.Text = "CMB. X";
            this.lblChan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAGCBSetting
            // 
            this.lblAGCBSetting.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblAGCBSetting.Enabled = false;
            this.lblAGCBSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAGCBSetting.ForeColor = System.Drawing.Color.Blue;
            this.lblAGCBSetting.Location = new System.Drawing.Point(784, 8);
            this.lblAGCBSetting.Name = "lblAGCBSetting";
            this.lblAGCBSetting.Size = new System.Drawing.Size(60, 20);
            this.lblAGCBSetting.TabIndex = 195;
            this.lblAGCBSetting.Text = "-50 dB/V";
            this.lblAGCBSetting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAGCASetting
            // 
            this.lblAGCASetting.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblAGCASetting.Enabled = false;
            this.lblAGCASetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAGCASetting.ForeColor = System.Drawing.Color.Blue;
            this.lblAGCASetting.Location = new System.Drawing.Point(604, 8);
            this.lblAGCASetting.Name = "lblAGCASetting";
            this.lblAGCASetting.Size = new System.Drawing.Size(60, 20);
            this.lblAGCASetting.TabIndex = 194;
            this.lblAGCASetting.Text = "-50 dB/V";
            this.lblAGCASetting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAGCB
            // 
            this.lblAGCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAGCB.Location = new System.Drawing.Point(736, 12);
            this.lblAGCB.Name = "lblAGCB";
            this.lblAGCB.Size = new System.Drawing.Size(44, 16);
            this.lblAGCB.TabIndex = 193;
            this.lblAGCB.Text = "AGC B:";
            // 
            // lblAGCA
            // 
            this.lblAGCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAGCA.Location = new System.Drawing.Point(556, 12);
            this.lblAGCA.Name = "lblAGCA";
            this.lblAGCA.Size = new System.Drawing.Size(44, 16);
            this.lblAGCA.TabIndex = 192;
            this.lblAGCA.Text = "AGC A:";
            // 
            // lblDataRateBValue
            // 
            this.lblDataRateBValue.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblDataRateBValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDataRateBValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataRateBValue.ForeColor = System.Drawing.Color.Blue;
            this.lblDataRateBValue.Location = new System.Drawing.Point(440, 28);
            this.lblDataRateBValue.Name = "lblDataRateBValue";
            this.lblDataRateBValue.Size = new System.Drawing.Size(72, 20);
            this.lblDataRateBValue.TabIndex = 189;
            this.lblDataRateBValue.Text = "M";
            this.lblDataRateBValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataRateB
            // 
            this.lblDataRateB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataRateB.Location = new System.Drawing.Point(436, 12);
            this.lblDataRateB.Name = "lblDataRateB";
            this.lblDataRateB.Size = new System.Drawing.Size(76, 16);
            this.lblDataRateB.TabIndex = 188;
            this.lblDataRateB.Text = "Data Rate(B)";
            this.lblDataRateB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataRateAValue
            // 
            this.lblDataRateAValue.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblDataRateAValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDataRateAValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataRateAValue.ForeColor = System.Drawing.Color.Blue;
            this.lblDataRateAValue.Location = new System.Drawing.Point(364, 28);
            this.lblDataRateAValue.Name = "lblDataRateAValue";
            this.lblDataRateAValue.Size = new System.Drawing.Size(72, 20);
            this.lblDataRateAValue.TabIndex = 187;
            this.lblDataRateAValue.Text = "M";
            this.lblDataRateAValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataRateA
            // 
            this.lblDataRateA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataRateA.Location = new System.Drawing.Point(360, 12);
            this.lblDataRateA.Name = "lblDataRateA";
            this.lblDataRateA.Size = new System.Drawing.Size(76, 16);
            this.lblDataRateA.TabIndex = 186;
            this.lblDataRateA.Text = "Data Rate(A)";
            this.lblDataRateA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDemodSetting
            // 
            this.lblDemodSetting.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblDemodSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDemodSetting.Location = new System.Drawing.Point(276, 28);
            this.lblDemodSetting.Name = "lblDemodSetting";
            this.lblDemodSetting.Size = new System.Drawing.Size(80, 20);
            this.lblDemodSetting.TabIndex = 185;
            this.lblDemodSetting.Text = "UNKNOWN";
            this.lblDemodSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDemod
            // 
            this.lblDemod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemod.Location = new System.Drawing.Point(276, 12);
            this.lblDemod.Name = "lblDemod";
            this.lblDemod.Size = new System.Drawing.Size(80, 16);
            this.lblDemod.TabIndex = 184;
            this.lblDemod.Text = "Demodulation";
            // 
            // lblOutputMode
            // 
            this.lblOutputMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputMode.Location = new System.Drawing.Point(112, 12);
            this.lblOutputMode.Name = "lblOutputMode";
            this.lblOutputMode.Size = new System.Drawing.Size(72, 16);
            this.lblOutputMode.TabIndex = 181;
            this.lblOutputMode.Text = "Output Mode";
            // 
            // lblOutputModeSetting
            // 
            this.lblOutputModeSetting.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblOutputModeSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOutputModeSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputModeSetting.ForeColor = System.Drawing.Color.Blue;
            this.lblOutputModeSetting.Location = new System.Drawing.Point(112, 28);
            this.lblOutputModeSetting.Name = "lblOutputModeSetting";
            this.lblOutputModeSetting.Size = new System.Drawing.Size(76, 20);
            this.lblOutputModeSetting.TabIndex = 180;
            this.lblOutputModeSetting.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCmbLock
            // 
            this.lblCmbLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCmbLock.Location = new System.Drawing.Point(208, 12);
            this.lblCmbLock.Name = "lblCmbLock";
            this.lblCmbLock.Size = new System.Drawing.Size(56, 16);
            this.lblCmbLock.TabIndex = 196;
            this.lblCmbLock.Text = "Combiner";
            // 
            // lblCmbLockStatus
            // 
            this.lblCmbLockStatus.BackColor = System.Drawing.Color.Red;
            this.lblCmbLockStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCmbLockStatus.Location = new System.Drawing.Point(208, 28);
            this.lblCmbLockStatus.Name = "lblCmbLockStatus";
            this.lblCmbLockStatus.Size = new System.Drawing.Size(56, 20);
            this.lblCmbLockStatus.TabIndex = 197;
            this.lblCmbLockStatus.Text = "UNLOCK";
            this.lblCmbLockStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.ctrlAGCB.TabIndex = 199;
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
            this.ctrlAGCA.TabIndex = 198;
            // 
            // lblOutput
            // 
            this.lblOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutput.ForeColor = System.Drawing.Color.Blue;
            this.lblOutput.Location = new System.Drawing.Point(212, 48);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(48, 12);
            this.lblOutput.TabIndex = 200;
            this.lblOutput.Text = "Combined";
            this.lblOutput.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // StatusCombiner
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(872, 68);
            this.Controls.Add(this.lblOutput);
            this.Controls.Add(this.ctrlAGCB);
            this.Controls.Add(this.ctrlAGCA);
            this.Controls.Add(this.lblCmbLock);
            this.Controls.Add(this.lblCmbLockStatus);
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
            this.Controls.Add(this.lblOutputMode);
            this.Controls.Add(this.lblOutputModeSetting);
            this.Controls.Add(this.lblChan);
            this.Controls.Add(this.pnlAGC);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.lblCombiner);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StatusCombiner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "StatusCombiner";
            this.ResumeLayout(false);

		}
		#endregion

		#region Custom Methods
		/// <summary>
		/// instance is the combiner index: 0 is shown as "CMB. 1" and maps its single-channel
		/// outputs to channels 1 and 2, while 1 is shown as "CMB. 2" and maps them to 3 and 4. It
		/// is kept in Tag, which the command handler casts back to int.
		/// </summary>
		public StatusCombiner(RC600A myCreater, int instance)
		{
			int y = 0;
			// Must run first, since every later line touches designer-created controls.
			InitializeComponent();
			
			Creater = myCreater;
			// Subscribing here means Comm1_Command can fire on another thread as soon as
			// construction ends.
			Creater.Comm1.Command += new CommandEventHandler(Comm1_Command);
			this.Tag = instance;

			y = instance+1;
			lblChan.Text = "CMB. " + y.ToString();
			// Only indexes 0 and 1 assign CardAddress. Each gets two addresses of its own plus the
			// shared "0150" and "0131".
			switch (instance)
			{
				case 0:
				{
					CardAddress = new string[4] {"0105","0109","0150","0131"};
					break;
				}
				case 1:
				{
					CardAddress = new string[4] {"0205","0209","0150","0131"};
					break;
				}
			}
			// The full 872-pixel width keeps the AGC section, which starts at x 520, on screen. At
			// 516 pixels, pnlAGC at x 512 becomes the right edge and takes the frame colour of the
			// other border panels.
			if (Creater.bAGCCardInstalled|| Creater.bCMMCardInstalled)
			{
				this.Width = 872;
				pnlAGC.BackColor = System.Drawing.SystemColors.ControlText;
			}
			else
			{
				this.Width = 516;
				pnlAGC.BackColor = System.Drawing.SystemColors.ActiveCaption;
			}
			// Recorded after the width is chosen, so the static values reflect this instance's
			// final size.
			CmbrHeight = this.Height;
			CmbrWidth = this.Width;
			// With a 70 MHz card the demodulation and data-rate fields are hidden.
			if (Creater.bool70MHzCard)
			{
				lblDemod.Visible = false;
				lblDemodSetting.Visible = false;
				lblDataRateA.Visible = false;
				lblDataRateAValue.Visible = false;
				lblDataRateB.Visible = false;
				lblDataRateBValue.Visible = false;
			}
		}
		/// <summary>
		/// Handles every Comm1 command event; it keeps only events addressed to this instance's
		/// cards and updates the display by command code.
		/// </summary>
		public void Comm1_Command(object sender, CommandEventArgs e)
		{
			// When raised off the UI thread, the call is re-posted with BeginInvoke and returns at
			// once, so all control updates below run on the UI thread in posting order.
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new CommandEventHandler(Comm1_Command),new object[]{sender, e});
				return;
			}
			// Work arrays for RADC: six raw character codes, three decoded voltages and three sign
			// flags, one voltage and one flag per character pair.
			int[] iVR = new int[6];
			double[] dblVR = new double[3];
			int intChanNumb = 4;
			bool[] bInt = new bool[3];

			// Sits outside the try, so it runs before any error handling.
			if (CardAddress[0]!=e.Addr && CardAddress[1]!=e.Addr && CardAddress[2]!=e.Addr && CardAddress[3]!=e.Addr)
				return;
			// Any exception from parsing, such as Substring on data that is too short or a
			// non-numeric value for Convert, lands in the catch and is passed to
			// Creater.RecordError.
			try
			{
                switch (e.Cmd)
                {
                    // MAFL reply: the first character is the lock state and the second, if
                    // present, the selected output. Unlocked always paints red "UNLOCK"; locked
                    // "10" paints green with "Combined", "11" or "12" paint yellow with a single
                    // channel named.
                    case "MAFL":
                        if (e.CmdData.Substring(0, 1) == "0")
                        {
                            switch (e.CmdData)
                            {
                                case "00":
                                    lblOutput.Text = "Combined";
                                    break;
                                case "01":
                                    if ((int)Tag == 0)
                                        lblOutput.Text = "Chan. 1";
                                    else if ((int)Tag == 1)
                                        lblOutput.Text = "Chan. 3";
                                    break;
                                case "02":
                                    if ((int)Tag == 0)
                                        lblOutput.Text = "Chan. 2";
                                    else if ((int)Tag == 1)
                                        lblOutput.Text = "Chan. 4";
                                    break;
                            }
                            lblCmbLockStatus.BackColor = Color.Red;
                            lblCmbLockStatus.Text = "UNLOCK";
                        }
                        else if (e.CmdData.Substring(0, 1) == "1")
                        {
                            // A locked reply without a second character turns green but leaves the
                            // output text unchanged.
                            if (e.CmdData.Length == 2)
                            {
                                switch (e.CmdData.Substring(1, 1))
                                {
                                    case "0":
                                        lblOutput.Text = "Combined";
                                        lblCmbLockStatus.BackColor = Color.LawnGreen;
                                        lblCmbLockStatus.Text = "LOCK";
                                        break;
                                    case "1":
                                        if ((int)Tag == 0)
                                            lblOutput.Text = "Chan. 1";
                                        else if ((int)Tag == 1)
                                            lblOutput.Text = "Chan. 3";
                                        lblCmbLockStatus.BackColor = Color.Yellow;
                                        lblCmbLockStatus.Text = "LOCK";
                                        break;
                                    case "2":
                                        if ((int)Tag == 0)
                                            lblOutput.Text = "Chan. 2";
                                        else if ((int)Tag == 1)
                                            lblOutput.Text = "Chan. 4";
                                        lblCmbLockStatus.BackColor = Color.Yellow;
                                        lblCmbLockStatus.Text = "LOCK";
                                        break;
                                }
                            }
                            else
                            {
                                lblCmbLockStatus.BackColor = Color.LawnGreen;
                                lblCmbLockStatus.Text = "LOCK";
                            }
                        }
                        break;
                    // RCOM reply: its first character 0, 1 or 2 selects combined or one of this
                    // instance's two channels. For instance 1, "2" shows "Chan. 4".
                    case "RCOM":
                        if (e.CmdData.Substring(0, 1) == "0")
                            lblOutputModeSetting.Text = "Combined";
                        else if (e.CmdData.Substring(0, 1) == "1")
                        {
                            if ((int)Tag == 0)
                                lblOutputModeSetting.Text = "Chan. 1";
                            else if ((int)Tag == 1)
                                lblOutputModeSetting.Text = "Chan. 3";
                        }
                        else if (e.CmdData.Substring(0, 1) == "2")
                        {
                            if ((int)Tag == 0)
                                lblOutputModeSetting.Text = "Chan. 2";
                            else if ((int)Tag == 1)
                                lblOutputModeSetting.Text = "Chan. 4";
                        }
                        break;
                    // Lock colouring is skipped for FM and GMSK, which the DemodMode setter leaves
                    // grey. One character is a single lock flag; two characters are read as below,
                    // except Multi-h CPM, which only looks at the first character.
                    case "RLCK":
                        if (lblDemodSetting.Text != "FM" && DemodMode != "GMSK")
                        {
                            if (e.CmdData.Length == 1)
                            {
                                if (e.CmdData == "0")
                                {
                                    lblDemodSetting.BackColor = Color.Red;
                                }
                                else if (e.CmdData == "1")
                                {
                                    lblDemodSetting.BackColor = Color.LawnGreen;
                                }
                            }
                            else if (e.CmdData.Length == 2)
                            {
                                // The empty catch means a failure in this block is not passed on
                                // to RecordError.
                                try
                                {
                                    // 2nd Bit = Demod Lock Status, 1st Bit = Carrier Lock Status
                                    // dmd cxr
                                    // 1 0 - yellow
                                    // 1 1 - green
                                    // 0 1 - red
                                    // 0 0 - red
                                    if (lblDemodSetting.Text != "Multi-h CPM")
                                    {
                                        if (e.CmdData.Substring(0, 1) == "1" && e.CmdData.Substring(1,1) == "1")
                                        {
                                            lblDemodSetting.BackColor = Color.LawnGreen;
                                        }
                                        else if (e.CmdData.Substring(0, 1) == "1" && e.CmdData.Substring(1,1) == "0")
                                        {
                                            lblDemodSetting.BackColor = Color.Yellow;
                                        }
                                        else
                                        {
                                            lblDemodSetting.BackColor = Color.Red;
                                        }
                                    }
                                    else
                                    {
                                        if (e.CmdData.Substring(0, 1) == "1")
                                        {
                                            lblDemodSetting.BackColor = Color.LawnGreen;
                                        }
                                        else
                                        {
                                            lblDemodSetting.BackColor = Color.Red;
                                        }
                                    }
                                }
                                catch{}
                            }
                        }
                        break;


                    // RTRK reply: from "0150" the fifth character names the target instance and
                    // must equal Tag; from "0105" or "0205" the address already fixes the
                    // instance. Characters 0 and 2 go to meter A and characters 1 and 3 to meter
                    // B.
                    case "RTRK":
						if (e.Addr=="0150")
						{
							if (Convert.ToInt32(e.CmdData.Substring(4,1)) != (int)Tag)
								break;
							lblAGCASetting.Text = ctrlAGCA.AGCSettings(e.CmdData.Substring(0,1), e.CmdData.Substring(2,1));
							lblAGCBSetting.Text = ctrlAGCB.AGCSettings(e.CmdData.Substring(1,1), e.CmdData.Substring(3,1));
						}
						else if (e.Addr=="0105" || e.Addr=="0205")
						{
							lblAGCASetting.Text = ctrlAGCA.AGCSettings(e.CmdData.Substring(0,1), e.CmdData.Substring(2,1));
							lblAGCBSetting.Text = ctrlAGCB.AGCSettings(e.CmdData.Substring(1,1), e.CmdData.Substring(3,1));
						}
						break;
					// RADC from "0150" carries three pairs of characters, each decoded to one
					// voltage. The display is updated only when the channel number decoded from
					// the last pair is 0 for instance 0 or 2 for instance 1.
					case "RADC":
						if (e.Addr=="0150")
						{
							// Convert.ToChar needs a one-character string; assigning the char to
							// int keeps its character code, which the bit tests below work on.
							iVR[0] = Convert.ToChar(e.CmdData.Substring(0, 1));
							iVR[1] = Convert.ToChar(e.CmdData.Substring(1, 1));
							iVR[2] = Convert.ToChar(e.CmdData.Substring(2, 1));
							iVR[3] = Convert.ToChar(e.CmdData.Substring(3, 1));
							iVR[4] = Convert.ToChar(e.CmdData.Substring(4, 1));
							iVR[5] = Convert.ToChar(e.CmdData.Substring(5, 1));
							for (int i = 0; i<6;)
							{
								// If bit 32 of the first character is set, the second character of
								// the pair counts as zero.
								if (Convert.ToBoolean(iVR[i] & 32))
									iVR[i+1] = 0;
								// positive negative
								if (Convert.ToBoolean(iVR[i] & 4))
									bInt[i/2] = true;
								else
									bInt[i/2] = false;
								//Chan Num
								int itmpByte = iVR[i] & 24;
								// Bits 8 and 16 give a channel number 0 to 3. The loop overwrites
								// it on each pair, so the last pair decides.
								switch ((int)(itmpByte))
								{
									case 0:
										intChanNumb = 0;
										break;
									case 8:
										intChanNumb = 1;
										break;
									case 16:
										intChanNumb = 2;
										break;
									case 24:
										intChanNumb = 3;
										break;
								}
								// The low two bits of the first character and all of the second
								// make a 10-bit value, multiplied by 4. Example: codes 1 and 0
								// give (1*256+0)*4 = 1024.
								dblVR[i/2] = ((((iVR[i] & 3) * 256) + iVR[i+1])*4);
								if (bInt[i/2]==true)
								{
									// For negative readings the value is two's-complemented within
									// 12 bits before scaling. Example: 3072 gives (1023)+1 = 1024,
									// times 0.0029296875 = 3.0, then -3.0 + 0.02 = -2.98.
									dblVR[i/2] = (Convert.ToDouble((~(int)dblVR[i/2] & 4095)+1))*0.0029296875;
									dblVR[i/2] = (Math.Round((Convert.ToDouble(dblVR[i/2])+0),2) * -1) + 0.02;
								}
								else
								{
									// Positive example: 1024 * 0.0029296875 = 3.0, rounded, plus
									// 0.02 gives 3.02.
									dblVR[i/2] = Math.Round((dblVR[i/2] * 0.0029296875),2) + 0.02;
								}
								// Steps over the pair just read, so i takes 0, 2 and 4 and i+1
								// never goes past index 5.
								i = i + 2;
							}
							switch ((int)(intChanNumb))
							{
								case 0:
									if ((int)Tag==0)
									{
										ctrlAGCA.MeterText = dblVR[0] + " V";
										ctrlAGCA.FloodValue = dblVR[0];
										ctrlAGCB.MeterText = dblVR[1] + " V";
										ctrlAGCB.FloodValue = dblVR[1];
									}
									break;
								case 2:
									if ((int)Tag==1)
									{
										ctrlAGCA.MeterText = dblVR[0] + " V";
										ctrlAGCA.FloodValue = dblVR[0];
										ctrlAGCB.MeterText = dblVR[1] + " V";
										ctrlAGCB.FloodValue = dblVR[1];
									}
									break;
							}
						}
						break;
					// RCA1, RCB1, RCA2 and RCB2 carry millivolts as text; suffix 1 feeds instance
					// 0 and suffix 2 feeds instance 1. Example: "-11990" / 1000 gives -11.99,
					// shown as "-11.99 V".
					case "RCA1":
						if ((int)Tag==0)
						{
							// The text uses decimal math and FloodValue uses double, so both round
							// the same input to two places on their own.
							ctrlAGCA.MeterText = Convert.ToString(Math.Round((Convert.ToDecimal(e.CmdData)/1000),2)) + " V";
							ctrlAGCA.FloodValue = Math.Round((Convert.ToDouble(e.CmdData)/1000),2);
						}
						break;
					case "RCB1":
						if ((int)Tag==0)
						{
							ctrlAGCB.MeterText = Convert.ToString(Math.Round((Convert.ToDecimal(e.CmdData)/1000),2)) + " V";
							ctrlAGCB.FloodValue = Math.Round((Convert.ToDouble(e.CmdData)/1000),2);
						}
						break;
					case "RCA2":
						if ((int)Tag==1)
						{
							ctrlAGCA.MeterText = Convert.ToString(Math.Round((Convert.ToDecimal(e.CmdData)/1000),2)) + " V";
							ctrlAGCA.FloodValue = Math.Round((Convert.ToDouble(e.CmdData)/1000),2);
						}
						break;
					case "RCB2":
						if ((int)Tag==1)
						{
							ctrlAGCB.MeterText = Convert.ToString(Math.Round((Convert.ToDecimal(e.CmdData)/1000),2)) + " V";
							ctrlAGCB.FloodValue = Math.Round((Convert.ToDouble(e.CmdData)/1000),2);
						}
						break;

				}
			}
			catch
			{
				// Passes the whole failed event to the owner; the display keeps whatever it showed
				// before.
				Creater.RecordError(e);
			}
		}

		#endregion
	}
}
