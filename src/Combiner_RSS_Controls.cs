/*
 * A dialog that mirrors and sets one card on a chassis, card address "0105". It subscribes to the
 * chassis socket's Command event and keeps only replies from the creator's IP address and this
 * card. From those replies it fills the channel selector, two voltage read-outs and two delta
 * spinners. When the form is shown it builds the Commands sender and requests all three settings.
 * Handlers that send the user's changes are attached only when the matching reply has filled its
 * control, so edits made before then are not sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RC600A
{
    public class Combiner_RSS_Controls : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NumericUpDown numUpDnDeltaCH1;
        private System.Windows.Forms.Label lblDeltaCH1;
        private System.Windows.Forms.Label lblChanSelect;
        private System.Windows.Forms.ComboBox cboChanSelect;
        private System.Windows.Forms.Button btnSetAbsVoltageCH1;
        private System.Windows.Forms.Label lblAbsVoltageCH1;
        private System.Windows.Forms.TextBox txtAbsVoltageCH1;
        private System.Windows.Forms.TextBox txtAbsVoltageCH2;
        private System.Windows.Forms.Label lblAbsVoltageCH2;
        private System.Windows.Forms.Button btnSetAbsVoltageCH2;
        private System.Windows.Forms.NumericUpDown numUpDnDeltaCH2;
        private System.Windows.Forms.Label lblDeltaCH2;

        /// <summary>
        /// Creater supplies the shared socket and the IP address that replies are matched against.
        /// CmdsOutCmbr1 stays null until the Shown handler runs. CardAddress holds one entry, which
        /// is compared with each reply's Addr.
        /// </summary>
        RC600A Creater;
        Commands CmdsOutCmbr1;
        string[] CardAddress;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.numUpDnDeltaCH1 = new System.Windows.Forms.NumericUpDown();
            this.lblDeltaCH1 = new System.Windows.Forms.Label();
            this.lblChanSelect = new System.Windows.Forms.Label();
            this.cboChanSelect = new System.Windows.Forms.ComboBox();
            this.btnSetAbsVoltageCH1 = new System.Windows.Forms.Button();
            this.lblAbsVoltageCH1 = new System.Windows.Forms.Label();
            this.txtAbsVoltageCH1 = new System.Windows.Forms.TextBox();
            this.txtAbsVoltageCH2 = new System.Windows.Forms.TextBox();
            this.lblAbsVoltageCH2 = new System.Windows.Forms.Label();
            this.btnSetAbsVoltageCH2 = new System.Windows.Forms.Button();
            this.numUpDnDeltaCH2 = new System.Windows.Forms.NumericUpDown();
            this.lblDeltaCH2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnDeltaCH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnDeltaCH2)).BeginInit();
            this.SuspendLayout();
            // 
            // numUpDnDeltaCH1
            // 
            this.numUpDnDeltaCH1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnDeltaCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDnDeltaCH1.ForeColor = System.Drawing.Color.Blue;
            this.numUpDnDeltaCH1.Location = new System.Drawing.Point(46, 194);
            this.numUpDnDeltaCH1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numUpDnDeltaCH1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDnDeltaCH1.Name = "numUpDnDeltaCH1";
            this.numUpDnDeltaCH1.Size = new System.Drawing.Size(96, 31);
            this.numUpDnDeltaCH1.TabIndex = 505;
            this.numUpDnDeltaCH1.TabStop = false;
            this.numUpDnDeltaCH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDnDeltaCH1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDnDeltaCH1.Leave += new System.EventHandler(this.numUpDnDeltaCH1_Leave);
            this.numUpDnDeltaCH1.Enter += new System.EventHandler(this.numUpDnDeltaCH1_Enter);
            // 
            // lblDeltaCH1
            // 
            this.lblDeltaCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeltaCH1.Location = new System.Drawing.Point(41, 175);
            this.lblDeltaCH1.Name = "lblDeltaCH1";
            this.lblDeltaCH1.Size = new System.Drawing.Size(112, 16);
            this.lblDeltaCH1.TabIndex = 504;
            this.lblDeltaCH1.Text = "Chan.1 Delta (dB)";
            // 
            // lblChanSelect
            // 
            this.lblChanSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChanSelect.Location = new System.Drawing.Point(120, -1);
            this.lblChanSelect.Name = "lblChanSelect";
            this.lblChanSelect.Size = new System.Drawing.Size(112, 24);
            this.lblChanSelect.TabIndex = 509;
            this.lblChanSelect.Text = "Chan. Select";
            this.lblChanSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboChanSelect
            // 
            this.cboChanSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChanSelect.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cboChanSelect.Items.AddRange(new object[] {
            "Chan.1",
            "Chan.2"});
            this.cboChanSelect.Location = new System.Drawing.Point(128, 23);
            this.cboChanSelect.Name = "cboChanSelect";
            this.cboChanSelect.Size = new System.Drawing.Size(96, 21);
            this.cboChanSelect.TabIndex = 508;
            // 
            // btnSetAbsVoltageCH1
            // 
            this.btnSetAbsVoltageCH1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnSetAbsVoltageCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetAbsVoltageCH1.ForeColor = System.Drawing.Color.Blue;
            this.btnSetAbsVoltageCH1.Location = new System.Drawing.Point(52, 109);
            this.btnSetAbsVoltageCH1.Name = "btnSetAbsVoltageCH1";
            this.btnSetAbsVoltageCH1.Size = new System.Drawing.Size(79, 35);
            this.btnSetAbsVoltageCH1.TabIndex = 510;
            this.btnSetAbsVoltageCH1.TabStop = false;
            this.btnSetAbsVoltageCH1.Text = "SET CH.1";
            this.btnSetAbsVoltageCH1.UseVisualStyleBackColor = false;
            this.btnSetAbsVoltageCH1.Click += new System.EventHandler(this.btnSetAbsVoltageCH1_Click);
            // 
            // lblAbsVoltageCH1
            // 
            this.lblAbsVoltageCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsVoltageCH1.Location = new System.Drawing.Point(23, 58);
            this.lblAbsVoltageCH1.Name = "lblAbsVoltageCH1";
            this.lblAbsVoltageCH1.Size = new System.Drawing.Size(150, 16);
            this.lblAbsVoltageCH1.TabIndex = 512;
            this.lblAbsVoltageCH1.Text = "Chan.1 Absolute Voltage";
            // 
            // txtAbsVoltageCH1
            // 
            this.txtAbsVoltageCH1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAbsVoltageCH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAbsVoltageCH1.Enabled = false;
            this.txtAbsVoltageCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAbsVoltageCH1.Location = new System.Drawing.Point(33, 77);
            this.txtAbsVoltageCH1.Name = "txtAbsVoltageCH1";
            this.txtAbsVoltageCH1.Size = new System.Drawing.Size(120, 26);
            this.txtAbsVoltageCH1.TabIndex = 513;
            this.txtAbsVoltageCH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAbsVoltageCH2
            // 
            this.txtAbsVoltageCH2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtAbsVoltageCH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAbsVoltageCH2.Enabled = false;
            this.txtAbsVoltageCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAbsVoltageCH2.Location = new System.Drawing.Point(188, 77);
            this.txtAbsVoltageCH2.Name = "txtAbsVoltageCH2";
            this.txtAbsVoltageCH2.Size = new System.Drawing.Size(120, 26);
            this.txtAbsVoltageCH2.TabIndex = 518;
            this.txtAbsVoltageCH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAbsVoltageCH2
            // 
            this.lblAbsVoltageCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsVoltageCH2.Location = new System.Drawing.Point(178, 58);
            this.lblAbsVoltageCH2.Name = "lblAbsVoltageCH2";
            this.lblAbsVoltageCH2.Size = new System.Drawing.Size(150, 16);
            this.lblAbsVoltageCH2.TabIndex = 517;
            this.lblAbsVoltageCH2.Text = "Chan.2 Absolute Voltage";
            // 
            // btnSetAbsVoltageCH2
            // 
            this.btnSetAbsVoltageCH2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnSetAbsVoltageCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetAbsVoltageCH2.ForeColor = System.Drawing.Color.Blue;
            this.btnSetAbsVoltageCH2.Location = new System.Drawing.Point(207, 109);
            this.btnSetAbsVoltageCH2.Name = "btnSetAbsVoltageCH2";
            this.btnSetAbsVoltageCH2.Size = new System.Drawing.Size(79, 35);
            this.btnSetAbsVoltageCH2.TabIndex = 516;
            this.btnSetAbsVoltageCH2.TabStop = false;
            this.btnSetAbsVoltageCH2.Text = "SET CH.2";
            this.btnSetAbsVoltageCH2.UseVisualStyleBackColor = false;
            this.btnSetAbsVoltageCH2.Click += new System.EventHandler(this.btnSetAbsVoltageCH2_Click);
            // 
            // numUpDnDeltaCH2
            // 
            this.numUpDnDeltaCH2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnDeltaCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDnDeltaCH2.ForeColor = System.Drawing.Color.Blue;
            this.numUpDnDeltaCH2.Location = new System.Drawing.Point(201, 194);
            this.numUpDnDeltaCH2.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numUpDnDeltaCH2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDnDeltaCH2.Name = "numUpDnDeltaCH2";
            this.numUpDnDeltaCH2.Size = new System.Drawing.Size(96, 31);
            this.numUpDnDeltaCH2.TabIndex = 515;
            this.numUpDnDeltaCH2.TabStop = false;
            this.numUpDnDeltaCH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDnDeltaCH2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDnDeltaCH2.Leave += new System.EventHandler(this.numUpDnDeltaCH2_Leave);
            this.numUpDnDeltaCH2.Enter += new System.EventHandler(this.numUpDnDeltaCH2_Enter);
            // 
            // lblDeltaCH2
            // 
            this.lblDeltaCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeltaCH2.Location = new System.Drawing.Point(196, 175);
            this.lblDeltaCH2.Name = "lblDeltaCH2";
            this.lblDeltaCH2.Size = new System.Drawing.Size(112, 16);
            this.lblDeltaCH2.TabIndex = 514;
            this.lblDeltaCH2.Text = "Chan.2 Delta (dB)";
            // 
            // Combiner_RSS_Controls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 234);
            this.Controls.Add(this.txtAbsVoltageCH2);
            this.Controls.Add(this.lblAbsVoltageCH2);
            this.Controls.Add(this.btnSetAbsVoltageCH2);
            this.Controls.Add(this.numUpDnDeltaCH2);
            this.Controls.Add(this.lblDeltaCH2);
            this.Controls.Add(this.txtAbsVoltageCH1);
            this.Controls.Add(this.lblAbsVoltageCH1);
            this.Controls.Add(this.btnSetAbsVoltageCH1);
            this.Controls.Add(this.lblChanSelect);
            this.Controls.Add(this.cboChanSelect);
            this.Controls.Add(this.numUpDnDeltaCH1);
            this.Controls.Add(this.lblDeltaCH1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Combiner_RSS_Controls";
            this.Text = "Combiner RSS Controls";
            this.Shown += new System.EventHandler(this.Combiner_RSS_Controls_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnDeltaCH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnDeltaCH2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Holds the four RRAV reply characters as character codes, a high and low pair for each
        /// channel, and the two voltages decoded from them.
        /// </summary>
        private int[] intADCValue = new int[4];
        private double[] dblADCValue = new double[2];

        public Combiner_RSS_Controls(RC600A myCreater)
        {
            InitializeComponent();
            Creater = myCreater;
            // The socket outlives this form, so this subscription is removed again in OnClosing.
            Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
            CardAddress = new string[] { "0105" };
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Detaching here stops replies that arrive after closing from touching controls that
            // are being disposed.
            Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
            cboChanSelect.SelectedIndexChanged -= new System.EventHandler(cboChanSelect_SelectedIndexChanged);
            numUpDnDeltaCH1.ValueChanged -= new System.EventHandler(numUpDnDeltaCH1_ValueChanged);
            numUpDnDeltaCH2.ValueChanged -= new System.EventHandler(numUpDnDeltaCH2_ValueChanged);
            btnSetAbsVoltageCH1.Click -= new System.EventHandler(btnSetAbsVoltageCH1_Click);
            btnSetAbsVoltageCH2.Click -= new System.EventHandler(btnSetAbsVoltageCH2_Click);

            base.OnClosing(e);         
        }

        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            // Command may be raised on a thread that is not the UI thread. The event is re-posted
            // asynchronously to the UI thread and this call returns, so controls are only touched
            // on the UI thread.
            if (this.InvokeRequired)
            {
                CommandEventHandler myCommand = new CommandEventHandler(myChassisSocket_Command);
                this.BeginInvoke(myCommand, new object[] { sender, e });
                return;
            }
            if (e.ChassisAddress == Creater.IPAddress && CardAddress[0] == e.Addr)
            {
                switch (e.Cmd)
                {
                    // READ RF COMBINER CHANNEL SELECT
                    case "RRCS":
                        cboChanSelect.SelectedIndexChanged -= new System.EventHandler(cboChanSelect_SelectedIndexChanged);
                        // The handler is removed around this assignment so that showing the
                        // controller's value does not send a CRCS back. A first character of "2"
                        // gives index 1. Removing and re-adding keeps exactly one subscription,
                        // however many replies arrive.
                        cboChanSelect.SelectedIndex = System.Convert.ToInt16(e.CmdData.Substring(0, 1)) - 1;
                        cboChanSelect.SelectedIndexChanged += new System.EventHandler(cboChanSelect_SelectedIndexChanged);
                        break;

                    // READ RF COMBINER ABSOLUTE VOLTAGE
                    case "RRAV":
                        // Each Convert.ToChar result is stored as its character code, not as a
                        // digit value.
                        intADCValue[0] = System.Convert.ToChar(e.CmdData.Substring(0, 1));
                        intADCValue[1] = System.Convert.ToChar(e.CmdData.Substring(1, 1));
                        intADCValue[2] = System.Convert.ToChar(e.CmdData.Substring(2, 1));
                        intADCValue[3] = System.Convert.ToChar(e.CmdData.Substring(3, 1));
                        for (int i = 0; i < 4; i += 2)
                        {
                            // When bit 0x20 of the high character is set, the low byte is treated
                            // as zero.
                            if (System.Convert.ToBoolean(intADCValue[i] & 0x20))
                                intADCValue[i + 1] = 0;
                            // The low 5 bits of the high code form the upper part of a 13-bit
                            // count. For example, high 0x42 and low 0x10 give 2*256+16 = 528, and
                            // 528*0.00146484375 = 0.7734375, which rounds to 0.773 and displays as
                            // "0.77 V".
                            dblADCValue[i / 2] = (intADCValue[i] & 0x1F) * 256 + intADCValue[i + 1];
                            dblADCValue[i / 2] = Math.Round(dblADCValue[i / 2] * 0.00146484375, 3);
                        }
                        txtAbsVoltageCH1.Text = Math.Round(dblADCValue[0], 2).ToString() + " V";
                        txtAbsVoltageCH2.Text = Math.Round(dblADCValue[1], 2).ToString() + " V";
                        break;

                    // READ RF COMBINER DELTA LEVEL
                    case "RRDL":
                        numUpDnDeltaCH1.ValueChanged -= new System.EventHandler(numUpDnDeltaCH1_ValueChanged);
                        numUpDnDeltaCH2.ValueChanged -= new System.EventHandler(numUpDnDeltaCH2_ValueChanged);
                        // The reply carries two two-digit fields, so "0512" sets 5 and 12. The
                        // spinners accept 1 to 99, and NumericUpDown throws for values outside
                        // that range. ValueChanged is detached meanwhile so these values are not
                        // echoed back as CRDL.
                        numUpDnDeltaCH1.Value = System.Convert.ToDecimal(e.CmdData.Substring(0, 2));
                        numUpDnDeltaCH2.Value = System.Convert.ToDecimal(e.CmdData.Substring(2, 2));
                        numUpDnDeltaCH1.ValueChanged += new System.EventHandler(numUpDnDeltaCH1_ValueChanged);
                        numUpDnDeltaCH2.ValueChanged += new System.EventHandler(numUpDnDeltaCH2_ValueChanged);
                        break;
                }   
            }
        }

        // SEND SELECTED CHANNEL TO INSTRUMENT CONTROLLER
        private void cboChanSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 or 1 is sent as "1" or "2", which matches the reply format read in RRCS.
            CmdsOutCmbr1.CRCS((cboChanSelect.SelectedIndex + 1).ToString());
        }

        // SEND SET ABSOLUTE VOLTAGE COMMANDS TO INSTRUMENT CONTROLLER
        private void btnSetAbsVoltageCH1_Click(object sender, System.EventArgs e)
        {
            CmdsOutCmbr1.CRAV("1");
        }

        private void btnSetAbsVoltageCH2_Click(object sender, System.EventArgs e)
        {
            CmdsOutCmbr1.CRAV("2");
        }

        // SEND CONFIGURE DELTA LEVEL COMMANDS TO INSTRUMENT CONTROLLER
        private void numUpDnDeltaCH1_ValueChanged(object sender, System.EventArgs e)
        {
            CmdsOutCmbr1.CRDL("1", numUpDnDeltaCH1.Value.ToString());
            lblAbsVoltageCH1.Focus();
        }

        private void numUpDnDeltaCH2_ValueChanged(object sender, System.EventArgs e)
        {
            CmdsOutCmbr1.CRDL("2", numUpDnDeltaCH2.Value.ToString());
            lblAbsVoltageCH1.Focus();
        }     
      
        // SEND READ COMMANDS UPON FORM OPENING TO PULL INSTRUMENT CONTROLLER SETTINGS
        private void Combiner_RSS_Controls_Shown(object sender, System.EventArgs e)
        {
            // Built here rather than in the constructor. The send handlers are attached only after
            // replies to these reads arrive, so the sender already exists by then.
            CmdsOutCmbr1 = new Commands(Creater, "0105");
            CmdsOutCmbr1.RRCS();
            CmdsOutCmbr1.RRAV();
            CmdsOutCmbr1.RRDL();
            lblAbsVoltageCH1.Focus();
        }

        private void numUpDnDeltaCH1_Enter(object sender, System.EventArgs e)
        {
            // The spinner turns white while it has focus and returns to its designer color,
            // ControlDark, on Leave.
            numUpDnDeltaCH1.BackColor = Color.White;
        }

        private void numUpDnDeltaCH1_Leave(object sender, System.EventArgs e)
        {
            numUpDnDeltaCH1.BackColor = SystemColors.ControlDark;
        }

        private void numUpDnDeltaCH2_Enter(object sender, System.EventArgs e)
        {
            numUpDnDeltaCH2.BackColor = Color.White;
        }

        private void numUpDnDeltaCH2_Leave(object sender, System.EventArgs e)
        {
            numUpDnDeltaCH2.BackColor = SystemColors.ControlDark;
        }

    }
}
