/*
 * A borderless form that shows and edits one channel's audio sub-carrier settings on a chassis
 * card: carrier frequency, audio gain, video gain and de-emphasis. The constructor maps the
 * instance number to a card address and a channel digit, subscribes to the chassis socket's
 * Command event, and creates a settings object that every handler keeps in step with the controls.
 * User edits update Presets and send commands through a Commands object. Replies from the chassis
 * are moved onto the UI thread, filtered by chassis, card and channel, and written back into the
 * controls and Presets. Combo-box handlers are unhooked during those writes so a reply does not
 * send its own value back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	public class AudioSC : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label lblAudioGainValue;
        private System.Windows.Forms.Label lblAudioGain;
        private System.Windows.Forms.Label lblVideoGain;
        private System.Windows.Forms.Label lblVideoGainValue;
        private System.Windows.Forms.TrackBar sldrAudioGain;
        private System.Windows.Forms.TrackBar sldrVideoGain;
        private System.Windows.Forms.Label lblAudioSC;
        private System.Windows.Forms.ComboBox cboAudioSC;
        private System.Windows.Forms.Label lblChan;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cboDeEmph;
        private System.Windows.Forms.Label lblDeEmph;

		private System.ComponentModel.Container components;
        /// <summary>
        /// Owner form that supplies the chassis socket, the chassis IP address, the SystemCards
        /// list and the bSystemUpdated flag.
        /// </summary>
        private RC600A Creater = null;
        private Commands CmdsOut = null;
        /// <summary>
        /// Holds one card address; replies whose Addr differs are ignored.
        /// </summary>
        private string[] CardAddress;
        public AudioSCSettings Presets = null;
        /// <summary>
        /// Static, so it is shared by all instances; each constructor overwrites it with its own
        /// size.
        /// </summary>
        public static int AudioSCHeight;
        public static int AudioSCWidth;
        /// <summary>
        /// Channel digit sent with every command and compared against a fixed position in the reply
        /// data.
        /// </summary>
        private string Index;
        public string strName;

		/// <summary>
		/// Instances 0–2 use card "0141" and instances 3–5 use card "0241". The position within
		/// each group of three picks Index "0", "4" or "8". For example, instance 4 gives Index
		/// "4", label "CH. 5" and card "0241".
		/// </summary>
		public AudioSC(RC600A Creater, int instance)
		{
            int nDest = 0;
            int i = 0;

			InitializeComponent();

            this.Creater = Creater;

            this.Visible = true;

            if (instance < 3)
            {
                if (instance == 0) Index = "0"; else if (instance == 1) Index = "4"; else if (instance == 2) Index = "8";
                this.Tag = instance;
                nDest = instance + 1;
                lblChan.Text = "CH. " + nDest.ToString();
                CmdsOut = new Commands(Creater, "0141", 2);
                this.CardAddress = new string[1] { "0141" };
                // Each branch subscribes to chassis replies, and Dispose always unsubscribes.
                this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);

                // Scans until the first null entry, so the list must end with one. The last card
                // that matches supplies strName; if none matches, strName stays null.
                while (Creater.SystemCards[i] != null)
                {
                    if (Creater.SystemCards[i].UpperAddr == 1 && Creater.SystemCards[i].LowerAddr == 41)
                    {
                        strName = Creater.SystemCards[i].Name;
                    }
                    i++;
                }
            }
            else if (instance > 2)
            {
                if (instance == 3) Index = "0"; else if (instance == 4) Index = "4"; else if (instance == 5) Index = "8";
                this.Tag = instance;
                nDest = instance + 1;
                lblChan.Text = "CH. " + nDest.ToString();
                CmdsOut = new Commands(Creater, "0241", 2);
                this.CardAddress = new string[1] { "0241" };
                this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);

                while (Creater.SystemCards[i] != null)
                {
                    if (Creater.SystemCards[i].UpperAddr == 2 && Creater.SystemCards[i].LowerAddr == 41)
                    {
                        strName = Creater.SystemCards[i].Name;
                    }
                    i++;
                }
            }
            this.Presets = new AudioSCSettings(instance);
            AudioSCHeight = this.Height;
            AudioSCWidth = this.Width;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

            // Runs whether or not disposing is true. Removing a freshly built delegate works
            // because delegates compare equal by target and method.
            this.Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);

			base.Dispose( disposing );
		}

        /// <summary>
        /// Public route to the protected Dispose(true).
        /// </summary>
        public void DisposeIt()
        {
            this.Dispose(true);
        }

		private void InitializeComponent()
		{
            this.lblChan = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAudioGainValue = new System.Windows.Forms.Label();
            this.lblAudioGain = new System.Windows.Forms.Label();
            this.lblVideoGain = new System.Windows.Forms.Label();
            this.lblVideoGainValue = new System.Windows.Forms.Label();
            this.sldrAudioGain = new System.Windows.Forms.TrackBar();
            this.sldrVideoGain = new System.Windows.Forms.TrackBar();
            this.lblAudioSC = new System.Windows.Forms.Label();
            this.cboAudioSC = new System.Windows.Forms.ComboBox();
            this.lblDeEmph = new System.Windows.Forms.Label();
            this.cboDeEmph = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.sldrAudioGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldrVideoGain)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChan
            // 
            this.lblChan.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChan.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChan.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblChan.Location = new System.Drawing.Point(0, 100);
            this.lblChan.Name = "lblChan";
            this.lblChan.Size = new System.Drawing.Size(12, 68);
            this.lblChan.TabIndex = 57;
            this.lblChan.Text = "CH. X";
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
            this.panel2.Location = new System.Drawing.Point(224, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(4, 260);
            this.panel2.TabIndex = 55;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblName.Location = new System.Drawing.Point(24, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(180, 12);
            this.lblName.TabIndex = 54;
            this.lblName.Text = "Audio Sub-Carrier";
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
            // lblAudioGainValue
            // 
            this.lblAudioGainValue.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblAudioGainValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAudioGainValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudioGainValue.ForeColor = System.Drawing.Color.Blue;
            this.lblAudioGainValue.Location = new System.Drawing.Point(88, 112);
            this.lblAudioGainValue.Name = "lblAudioGainValue";
            this.lblAudioGainValue.Size = new System.Drawing.Size(52, 16);
            this.lblAudioGainValue.TabIndex = 172;
            this.lblAudioGainValue.Text = "0%";
            this.lblAudioGainValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAudioGain
            // 
            this.lblAudioGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudioGain.Location = new System.Drawing.Point(80, 76);
            this.lblAudioGain.Name = "lblAudioGain";
            this.lblAudioGain.Size = new System.Drawing.Size(72, 16);
            this.lblAudioGain.TabIndex = 171;
            this.lblAudioGain.Text = "Audio Gain";
            // 
            // lblVideoGain
            // 
            this.lblVideoGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVideoGain.Location = new System.Drawing.Point(80, 140);
            this.lblVideoGain.Name = "lblVideoGain";
            this.lblVideoGain.Size = new System.Drawing.Size(72, 16);
            this.lblVideoGain.TabIndex = 182;
            this.lblVideoGain.Text = "Video Gain";
            this.lblVideoGain.Visible = false;
            // 
            // lblVideoGainValue
            // 
            this.lblVideoGainValue.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblVideoGainValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVideoGainValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVideoGainValue.ForeColor = System.Drawing.Color.Blue;
            this.lblVideoGainValue.Location = new System.Drawing.Point(88, 176);
            this.lblVideoGainValue.Name = "lblVideoGainValue";
            this.lblVideoGainValue.Size = new System.Drawing.Size(52, 16);
            this.lblVideoGainValue.TabIndex = 183;
            this.lblVideoGainValue.Text = "0%";
            this.lblVideoGainValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVideoGainValue.Visible = false;
            // 
            // sldrAudioGain
            // 
            this.sldrAudioGain.AutoSize = false;
            this.sldrAudioGain.BackColor = System.Drawing.SystemColors.ControlDark;
            this.sldrAudioGain.LargeChange = 256;
            this.sldrAudioGain.Location = new System.Drawing.Point(28, 92);
            this.sldrAudioGain.Maximum = 3276;
            this.sldrAudioGain.Minimum = 1063;
            this.sldrAudioGain.Name = "sldrAudioGain";
            this.sldrAudioGain.Size = new System.Drawing.Size(176, 16);
            this.sldrAudioGain.SmallChange = 32;
            this.sldrAudioGain.TabIndex = 184;
            this.sldrAudioGain.TickFrequency = 256;
            this.sldrAudioGain.Value = 1063;
            this.sldrAudioGain.ValueChanged += new System.EventHandler(this.sldrAudioGain_ValueChanged);
            this.sldrAudioGain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAudioGain_KeyUp);
            this.sldrAudioGain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAudioGain_MouseUp);
            // 
            // sldrVideoGain
            // 
            this.sldrVideoGain.AutoSize = false;
            this.sldrVideoGain.BackColor = System.Drawing.SystemColors.ControlDark;
            this.sldrVideoGain.LargeChange = 256;
            this.sldrVideoGain.Location = new System.Drawing.Point(28, 156);
            this.sldrVideoGain.Maximum = 4095;
            this.sldrVideoGain.Name = "sldrVideoGain";
            this.sldrVideoGain.Size = new System.Drawing.Size(176, 16);
            this.sldrVideoGain.SmallChange = 32;
            this.sldrVideoGain.TabIndex = 185;
            this.sldrVideoGain.TickFrequency = 256;
            this.sldrVideoGain.Visible = false;
            this.sldrVideoGain.ValueChanged += new System.EventHandler(this.sldrVideoGain_ValueChanged);
            this.sldrVideoGain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrVideoGain_KeyUp);
            this.sldrVideoGain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrVideoGain_MouseUp);
            // 
            // lblAudioSC
            // 
            this.lblAudioSC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudioSC.Location = new System.Drawing.Point(68, 20);
            this.lblAudioSC.Name = "lblAudioSC";
            this.lblAudioSC.Size = new System.Drawing.Size(88, 16);
            this.lblAudioSC.TabIndex = 188;
            this.lblAudioSC.Text = "Audio SC Freq.";
            // 
            // cboAudioSC
            // 
            this.cboAudioSC.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboAudioSC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAudioSC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAudioSC.ForeColor = System.Drawing.Color.Blue;
            this.cboAudioSC.Items.AddRange(new object[] {
            "8.0 MHz",
            "7.9 MHz",
            "7.8 MHz",
            "7.7 MHz",
            "7.6 MHz",
            "7.5 MHz",
            "7.4 MHz",
            "7.3 MHz",
            "7.2 MHz",
            "7.1 MHz",
            "7.0 MHz",
            "6.9 MHz",
            "6.8 MHz",
            "6.7 MHz",
            "6.6 MHz",
            "6.5 MHz",
            "6.4 MHz",
            "6.3 MHz",
            "6.2 MHz",
            "6.1 MHz",
            "6.0 MHz",
            "5.9 MHz",
            "5.8 MHz",
            "5.7 MHz",
            "5.6 MHz",
            "5.5 MHz",
            "5.4 MHz",
            "5.3 MHz",
            "5.2 MHz",
            "5.1 MHz",
            "5.0 MHz"});
            this.cboAudioSC.Location = new System.Drawing.Point(72, 36);
            this.cboAudioSC.Name = "cboAudioSC";
            this.cboAudioSC.Size = new System.Drawing.Size(76, 21);
            this.cboAudioSC.TabIndex = 187;
            this.cboAudioSC.SelectedIndexChanged += new System.EventHandler(this.cboAudioSC_SelectedIndexChanged);
            // 
            // lblDeEmph
            // 
            this.lblDeEmph.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeEmph.Location = new System.Drawing.Point(76, 212);
            this.lblDeEmph.Name = "lblDeEmph";
            this.lblDeEmph.Size = new System.Drawing.Size(76, 16);
            this.lblDeEmph.TabIndex = 190;
            this.lblDeEmph.Text = "De-Emphasis";
            this.lblDeEmph.Visible = false;
            // 
            // cboDeEmph
            // 
            this.cboDeEmph.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboDeEmph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeEmph.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDeEmph.ForeColor = System.Drawing.Color.Blue;
            this.cboDeEmph.Items.AddRange(new object[] {
            "NORMAL",
            "FLAT"});
            this.cboDeEmph.Location = new System.Drawing.Point(76, 228);
            this.cboDeEmph.Name = "cboDeEmph";
            this.cboDeEmph.Size = new System.Drawing.Size(76, 21);
            this.cboDeEmph.TabIndex = 189;
            this.cboDeEmph.Visible = false;
            this.cboDeEmph.SelectedIndexChanged += new System.EventHandler(this.cboDeEmph_SelectedIndexChanged);
            // 
            // AudioSC
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(228, 266);
            this.Controls.Add(this.lblDeEmph);
            this.Controls.Add(this.cboDeEmph);
            this.Controls.Add(this.lblAudioSC);
            this.Controls.Add(this.cboAudioSC);
            this.Controls.Add(this.sldrVideoGain);
            this.Controls.Add(this.sldrAudioGain);
            this.Controls.Add(this.lblVideoGainValue);
            this.Controls.Add(this.lblVideoGain);
            this.Controls.Add(this.lblAudioGainValue);
            this.Controls.Add(this.lblAudioGain);
            this.Controls.Add(this.lblChan);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AudioSC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Tape Settings";
            ((System.ComponentModel.ISupportInitialize)(this.sldrAudioGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldrVideoGain)).EndInit();
            this.ResumeLayout(false);

        }

        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {

            // The socket may raise this event off the UI thread. BeginInvoke re-posts the same
            // call to the UI thread and returns without waiting.
            if (this.InvokeRequired)
            {
                CommandEventHandler Commandtemp = new CommandEventHandler(myChassisSocket_Command);

                this.BeginInvoke(Commandtemp, new object[] { sender, e });
                return;
            }

            if (e.ChassisAddress == Creater.IPAddress)
            {
                if (CardAddress[0] != (String)e.Addr) return;
                // Short or non-numeric data, or an out-of-range index or value, throws here. The
                // empty catch swallows it, leaving the controls as they were when it failed.
                try
                {
                    // Each reply puts the value first and the channel digit after it. For example,
                    // RFRQ "154" selects item 15, "6.5 MHz", for Index "4", and RADJ "20000" sets
                    // gain 2000 for Index "0".
                    switch (e.Cmd)
                    {
                        case "RFRQ":
                            if (e.CmdData.Substring(2, 1) == Index)
                            {
                                // Unhooked so that showing the reported frequency does not send a
                                // CFRQ back to the card.
                                this.cboAudioSC.SelectedIndexChanged -= new System.EventHandler(this.cboAudioSC_SelectedIndexChanged);
                                this.cboAudioSC.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(0, 2));
                            this.Presets.Freq = this.cboAudioSC.SelectedIndex;
                                this.cboAudioSC.SelectedIndexChanged += new System.EventHandler(this.cboAudioSC_SelectedIndexChanged);
                            }
                            break;
                        case "RADJ":
                            if (e.CmdData.Substring(4, 1) == Index)
                            {
                                // Setting Value fires ValueChanged, which refreshes the percentage
                                // label. Sliders send commands only on key or mouse release, so no
                                // command is echoed.
                                this.sldrAudioGain.Value = Convert.ToInt16(e.CmdData.Substring(0, 4));
                                this.Presets.AudioGain = this.sldrAudioGain.Value;
                            }
                            break;
                        case "RVDJ":
                            if (e.CmdData.Substring(4, 1) == Index)
                            {
                                this.sldrVideoGain.Value = Convert.ToInt16(e.CmdData.Substring(0, 4));
                                this.Presets.VideoGain = this.sldrVideoGain.Value;
                            }
                            break;
                        case "REMP":
                            if (e.CmdData.Substring(1, 1) == Index)
                            {
                                this.cboDeEmph.SelectedIndexChanged -= new System.EventHandler(this.cboDeEmph_SelectedIndexChanged);
                                // Any other letter leaves the selection unchanged, but Presets
                                // still takes the current index.
                                if (e.CmdData.Substring(0, 1) == "N")
                                {
                                    this.cboDeEmph.SelectedIndex = 0;
                                }
                                else if (e.CmdData.Substring(0, 1) == "F")
                                {
                                    this.cboDeEmph.SelectedIndex = 1;
                                }
                                this.Presets.DeEmph = cboDeEmph.SelectedIndex;
                                this.cboDeEmph.SelectedIndexChanged += new System.EventHandler(this.cboDeEmph_SelectedIndexChanged);
                            }
                            break;
                    }
                }
                catch { }
            }
        }

        public string AudioSCName
        {
            get
            {
                return lblName.Text;
            }
            set
            {
                lblName.Text = value;
            }
        }

        /// <summary>
        /// The setter unhooks the handler, so a selection made from code changes neither Presets
        /// nor the card.
        /// </summary>
        public int cboAudioSC_SelectedIndex
        {
            get
            {
                return cboAudioSC.SelectedIndex;
            }
            set
            {
                cboAudioSC.SelectedIndexChanged -= new System.EventHandler(this.cboAudioSC_SelectedIndexChanged);
                cboAudioSC.SelectedIndex = value;
                cboAudioSC.SelectedIndexChanged += new System.EventHandler(this.cboAudioSC_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Unlike the frequency setter, this keeps the handler attached. A selection made from code
        /// updates Presets and sends CEMP when bSystemUpdated is true.
        /// </summary>
        public int cboDeEmph_SelectedIndex
        {
            get
            {
                return cboDeEmph.SelectedIndex;
            }
            set
            {
                cboDeEmph.SelectedIndex = value;
            }
        }
        /// <summary>
        /// Assigning a value fires ValueChanged, which updates Presets and the label but sends no
        /// command.
        /// </summary>
        public int sldrAudioGain_Value
        {
            get
            {
                return sldrAudioGain.Value;
            }
            set
            {
                sldrAudioGain.Value = value;
            }
        }

        public int sldrVideoGain_Value
        {
            get
            {
                return sldrVideoGain.Value;
            }
            set
            {
                sldrVideoGain.Value = value;
            }
        }

        /// <summary>
        /// Sending on release instead of on ValueChanged gives one command per key press or drag,
        /// not one per step.
        /// </summary>
        private void sldrVideoGain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Presets.VideoGain = this.sldrVideoGain.Value; 
            CmdsOut.CVDJ(Index, this.sldrVideoGain.Value.ToString());
        }

        private void sldrVideoGain_ValueChanged(object sender, System.EventArgs e)
        {
            double Value = 0;
            Presets.VideoGain = this.sldrVideoGain.Value;
            // Scaled over the full 0–4095 range; for example, 2048 shows "50 %" (50.01 rounded to
            // one decimal).
            Value = System.Math.Round(((double)(this.sldrVideoGain.Value) / 4095d) * 100, 1);
            this.lblVideoGainValue.Text = Value.ToString() + " %";
        }

        private void sldrVideoGain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Presets.VideoGain = this.sldrVideoGain.Value; 
            CmdsOut.CVDJ(Index, this.sldrVideoGain.Value.ToString());
        }

        private void sldrAudioGain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Presets.AudioGain = this.sldrAudioGain.Value; 
            CmdsOut.CADJ(Index, this.sldrAudioGain.Value.ToString());
        }

        private void sldrAudioGain_ValueChanged(object sender, System.EventArgs e)
        {
            double Value = 0;
            Presets.AudioGain = this.sldrAudioGain.Value;
            // Scaled over the 1063–3276 span of 2213. For example, 2170 gives 1107/2213 = 50.02 %,
            // shown as "50 %", and the minimum shows "0 %".
            Value = System.Math.Round(((double)(this.sldrAudioGain.Value - this.sldrAudioGain.Minimum) / (double)(this.sldrAudioGain.Maximum - sldrAudioGain.Minimum)) * 100, 1);
            this.lblAudioGainValue.Text = Value.ToString() + " %";
        }

        private void sldrAudioGain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Presets.AudioGain = this.sldrAudioGain.Value; 
            CmdsOut.CADJ(Index, this.sldrAudioGain.Value.ToString());
        }

        private void cboAudioSC_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Presets.Freq = this.cboAudioSC.SelectedIndex;
            // Until the owner reports bSystemUpdated, a selection only updates Presets. After
            // that, the index is sent as plain decimal text.
            if (Creater.bSystemUpdated)
                CmdsOut.CFRQ(Index, this.cboAudioSC.SelectedIndex.ToString());
        }

        private void cboDeEmph_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Starts as "N", so an index other than 0 or 1, such as -1 with no selection, sends
            // "N".
            string Value = "N";
            Presets.DeEmph = this.cboDeEmph.SelectedIndex;
            if (Creater.bSystemUpdated)
            {
                if (cboDeEmph.SelectedIndex == 0)
                {
                    Value = "N";
                }
                else if (cboDeEmph.SelectedIndex == 1)
                {
                    Value = "F";
                }
                CmdsOut.CEMP(Index, Value);
            }
        }
    }
}
