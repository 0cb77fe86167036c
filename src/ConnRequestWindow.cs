/*
 * Presents an incoming remote connection request and records the rank and permissions granted into
 * the shared ConnectionRequest before answering it. The radio-button handlers write
 * ConnRankGranted and ConnTypeGranted as the user chooses. Confirm sends the request back to the
 * chassis through the creator's server, and first demotes the local connection when Primary is
 * handed over. If nothing is confirmed within 120 seconds, the timeout fills in the answer from
 * the configured timeout behavior and sends it instead. Either path logs the response and closes
 * the window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
    /// <summary>
    /// The title bar has no control box, and Confirm stays disabled until a rank has been picked.
    /// </summary>
    public class ConnRequestWindow : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.GroupBox grpRank;
        private System.Windows.Forms.RadioButton rbtnSecondary;
        private System.Windows.Forms.RadioButton rbtnPrimary;
        private System.Windows.Forms.GroupBox grpPermissions;
        private System.Windows.Forms.RadioButton rbtnDenyAll;
        private System.Windows.Forms.RadioButton rbtnStatusOnly;
        private System.Windows.Forms.RadioButton rbtnFullCtrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Timer timerUserRequestTimeOut;
        /// <summary>
        /// Owning chassis view: answering changes its socket's connection info and uses its
        /// creator's server, client list and network log.
        /// </summary>
        public Chassis myCreater;
        /// <summary>
        /// The handlers write the granted rank and type straight into this object, and it is sent
        /// as it stands, so any value left untouched goes out unchanged.
        /// </summary>
        public ConnectionRequest myConnRequest;
        private System.Windows.Forms.TextBox txtTimeoutCounter;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Timer timerUpdateCounter;
        /// <summary>
        /// Seconds shown in the countdown. The start value of 120 matches the 120000 ms timeout
        /// interval, so change both together.
        /// </summary>
        private int intCounter = 120;

        public ConnRequestWindow(Chassis Creater, ConnectionRequest ConnRequest)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            myCreater = Creater;
            myConnRequest = ConnRequest;
            textBox1.Text = "Connection Request to unit " + ConnRequest.strSystemName +
                " at " + ConnRequest.strChassisIP + 
                " from Remote Connection at " + ConnRequest.strReqFromRemoteIP;
            // Both timers start at once; the countdown box stays empty until the first one-second
            // tick writes "119 s".
            timerUserRequestTimeOut.Start();
            timerUpdateCounter.Start();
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
            this.components = new System.ComponentModel.Container();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.grpRank = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rbtnSecondary = new System.Windows.Forms.RadioButton();
            this.rbtnPrimary = new System.Windows.Forms.RadioButton();
            this.grpPermissions = new System.Windows.Forms.GroupBox();
            this.rbtnDenyAll = new System.Windows.Forms.RadioButton();
            this.rbtnStatusOnly = new System.Windows.Forms.RadioButton();
            this.rbtnFullCtrl = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.timerUserRequestTimeOut = new System.Windows.Forms.Timer(this.components);
            this.txtTimeoutCounter = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.timerUpdateCounter = new System.Windows.Forms.Timer(this.components);
            this.grpRank.SuspendLayout();
            this.grpPermissions.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnConfirm.Enabled = false;
            this.btnConfirm.Location = new System.Drawing.Point(106, 380);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(83, 32);
            this.btnConfirm.TabIndex = 11;
            this.btnConfirm.Text = "Confirm";
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // grpRank
            // 
            this.grpRank.Controls.Add(this.label1);
            this.grpRank.Controls.Add(this.rbtnSecondary);
            this.grpRank.Controls.Add(this.rbtnPrimary);
            this.grpRank.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.grpRank.Location = new System.Drawing.Point(12, 106);
            this.grpRank.Name = "grpRank";
            this.grpRank.Size = new System.Drawing.Size(265, 126);
            this.grpRank.TabIndex = 10;
            this.grpRank.TabStop = false;
            this.grpRank.Text = "Grant Connection Rank";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(87, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 69);
            this.label1.TabIndex = 6;
            this.label1.Text = "(Selecting Primary (P) will relinquish your Primary Connection Rank and set your " +
                "Connection Permissions to Status Only)";
            // 
            // rbtnSecondary
            // 
            this.rbtnSecondary.AutoSize = true;
            this.rbtnSecondary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnSecondary.Location = new System.Drawing.Point(6, 93);
            this.rbtnSecondary.Name = "rbtnSecondary";
            this.rbtnSecondary.Size = new System.Drawing.Size(92, 17);
            this.rbtnSecondary.TabIndex = 5;
            this.rbtnSecondary.Text = "Secondary (S)";
            this.rbtnSecondary.UseVisualStyleBackColor = true;
            this.rbtnSecondary.CheckedChanged += new System.EventHandler(this.rbtnSecondary_CheckedChanged);
            // 
            // rbtnPrimary
            // 
            this.rbtnPrimary.AutoSize = true;
            this.rbtnPrimary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnPrimary.Location = new System.Drawing.Point(6, 19);
            this.rbtnPrimary.Name = "rbtnPrimary";
            this.rbtnPrimary.Size = new System.Drawing.Size(75, 17);
            this.rbtnPrimary.TabIndex = 4;
            this.rbtnPrimary.Text = "Primary (P)";
            this.rbtnPrimary.UseVisualStyleBackColor = true;
            this.rbtnPrimary.CheckedChanged += new System.EventHandler(this.rbtnPrimary_CheckedChanged);
            // 
            // grpPermissions
            // 
            this.grpPermissions.Controls.Add(this.rbtnDenyAll);
            this.grpPermissions.Controls.Add(this.rbtnStatusOnly);
            this.grpPermissions.Controls.Add(this.rbtnFullCtrl);
            this.grpPermissions.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.grpPermissions.Location = new System.Drawing.Point(44, 248);
            this.grpPermissions.Name = "grpPermissions";
            this.grpPermissions.Size = new System.Drawing.Size(204, 94);
            this.grpPermissions.TabIndex = 9;
            this.grpPermissions.TabStop = false;
            this.grpPermissions.Text = "Grant Connection Permissions";
            // 
            // rbtnDenyAll
            // 
            this.rbtnDenyAll.AutoSize = true;
            this.rbtnDenyAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnDenyAll.Location = new System.Drawing.Point(6, 65);
            this.rbtnDenyAll.Name = "rbtnDenyAll";
            this.rbtnDenyAll.Size = new System.Drawing.Size(121, 17);
            this.rbtnDenyAll.TabIndex = 7;
            this.rbtnDenyAll.Text = "No Permissions (NP)";
            this.rbtnDenyAll.UseVisualStyleBackColor = true;
            this.rbtnDenyAll.CheckedChanged += new System.EventHandler(this.rbtnDenyAll_CheckedChanged);
            // 
            // rbtnStatusOnly
            // 
            this.rbtnStatusOnly.AutoSize = true;
            this.rbtnStatusOnly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnStatusOnly.Location = new System.Drawing.Point(6, 42);
            this.rbtnStatusOnly.Name = "rbtnStatusOnly";
            this.rbtnStatusOnly.Size = new System.Drawing.Size(103, 17);
            this.rbtnStatusOnly.TabIndex = 6;
            this.rbtnStatusOnly.Text = "Status Only (SO)";
            this.rbtnStatusOnly.UseVisualStyleBackColor = true;
            this.rbtnStatusOnly.CheckedChanged += new System.EventHandler(this.rbtnStatusOnly_CheckedChanged);
            // 
            // rbtnFullCtrl
            // 
            this.rbtnFullCtrl.AutoSize = true;
            this.rbtnFullCtrl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnFullCtrl.Location = new System.Drawing.Point(6, 19);
            this.rbtnFullCtrl.Name = "rbtnFullCtrl";
            this.rbtnFullCtrl.Size = new System.Drawing.Size(99, 17);
            this.rbtnFullCtrl.TabIndex = 5;
            this.rbtnFullCtrl.Text = "Full Control (FC)";
            this.rbtnFullCtrl.UseVisualStyleBackColor = true;
            this.rbtnFullCtrl.CheckedChanged += new System.EventHandler(this.rbtnFullCtrl_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(265, 65);
            this.textBox1.TabIndex = 12;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // timerUserRequestTimeOut
            // 
            this.timerUserRequestTimeOut.Interval = 120000;
            this.timerUserRequestTimeOut.Tick += new System.EventHandler(this.timerUserRequestTimeOut_Tick);
            // 
            // txtTimeoutCounter
            // 
            this.txtTimeoutCounter.BackColor = System.Drawing.SystemColors.Control;
            this.txtTimeoutCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimeoutCounter.Location = new System.Drawing.Point(226, 82);
            this.txtTimeoutCounter.Name = "txtTimeoutCounter";
            this.txtTimeoutCounter.Size = new System.Drawing.Size(48, 20);
            this.txtTimeoutCounter.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(9, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(201, 19);
            this.label2.TabIndex = 14;
            this.label2.Text = "Time Remaining until Auto Response:";
            // 
            // timerUpdateCounter
            // 
            this.timerUpdateCounter.Interval = 1000;
            this.timerUpdateCounter.Tick += new System.EventHandler(this.timerUpdateCounter_Tick);
            // 
            // ConnRequestWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 423);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTimeoutCounter);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.grpRank);
            this.Controls.Add(this.grpPermissions);
            this.Name = "ConnRequestWindow";
            this.Text = "Connection Request";
            this.grpRank.ResumeLayout(false);
            this.grpRank.PerformLayout();
            this.grpPermissions.ResumeLayout(false);
            this.grpPermissions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private void rbtnPrimary_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtnPrimary.Checked)
            {
                // The group is disabled before FullCtrl is checked so that
                // rbtnFullCtrl_CheckedChanged sees it disabled and does not switch the rank back
                // to Secondary. Swapping these two lines would undo the Primary choice.
                grpPermissions.Enabled = false;
                // Primary always carries full control, because the FullCtrl handler writes
                // ConnectionType.FullCtrl into the request.
                rbtnFullCtrl.Checked = true;
                btnConfirm.Enabled = true;
                myConnRequest.ConnRankGranted = ConnectionRank.Primary;
            }
        }

        private void rbtnSecondary_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtnSecondary.Checked)
            {
                grpPermissions.Enabled = true;
                // Keeps an existing StatusOnly or NoPermissions choice and otherwise defaults to
                // full control. When this runs from a permission handler, that button is already
                // checked, so the user's pick survives.
                if (!rbtnStatusOnly.Checked && !rbtnDenyAll.Checked)
                    rbtnFullCtrl.Checked = true;
                btnConfirm.Enabled = true;
                myConnRequest.ConnRankGranted = ConnectionRank.Secondary;
            }
        }

        private void rbtnFullCtrl_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged fires both for the newly checked button and for the one being
            // cleared. Picking any permission while the group is enabled selects Secondary, which
            // also enables Confirm. Setting Secondary again when it is already checked raises no
            // further event.
            if (grpPermissions.Enabled)
            { 
                rbtnSecondary.Checked = true;
            }
            if (rbtnFullCtrl.Checked)
            {
                myConnRequest.ConnTypeGranted = ConnectionType.FullCtrl;
            }
        }

        private void rbtnStatusOnly_CheckedChanged(object sender, System.EventArgs e)
        {
            if (grpPermissions.Enabled)
            {
                rbtnSecondary.Checked = true;
            }
            if (rbtnStatusOnly.Checked)
            {
                myConnRequest.ConnTypeGranted = ConnectionType.StatusOnly;
            }
        }

        private void rbtnDenyAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (grpPermissions.Enabled)
            {
                rbtnSecondary.Checked = true;
            }
            if (rbtnDenyAll.Checked)
            {
                myConnRequest.ConnTypeGranted = ConnectionType.None;
            }
        }

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            // Handing over Primary first demotes this connection to rank Secondary, and to
            // StatusOnly unless it is under RemoteLockout. The updated info goes to the chassis
            // before the request answer.
            if (myConnRequest.ConnRankGranted == ConnectionRank.Primary)
            {
                myCreater.myChassisSocket.myConnectionInfo.myConnectionRank = ConnectionRank.Secondary;
                if (myCreater.myChassisSocket.myConnectionInfo.myConnectionType != ConnectionType.RemoteLockout)
                    myCreater.myChassisSocket.myConnectionInfo.myConnectionType = ConnectionType.StatusOnly;
                myCreater.Creater.Server.Send(myConnRequest.strChassisIP, Constants.sCONNINFO, myCreater.myChassisSocket.myConnectionInfo);
                myCreater.Creater.UpdateClientList();
                myCreater.SetControlEnables();
            }
            myCreater.Creater.Server.Send(myConnRequest.strChassisIP, Constants.sCONNREQ, myConnRequest);
            myCreater.Creater.NtwrkEventLog.WriteToLog("Responded to Connection Permissions Request to unit " + myConnRequest.strSystemName +
                " at " + myConnRequest.strChassisIP +
                " from Remote Connection at " + myConnRequest.strReqFromRemoteIP);
            this.Close();
        }

        private void timerUserRequestTimeOut_Tick(object sender, System.EventArgs e)
        {
            // Both timers stop first, so the timeout answers only once.
            timerUpdateCounter.Stop();
            timerUserRequestTimeOut.Stop();
            // GrantPrimaryFullCtrl repeats Confirm's Primary path, while the other three options
            // grant Secondary with FullCtrl, StatusOnly or None. Any other value sends whatever
            // the radio buttons had already written.
            switch (myCreater.myChassisSocket.myConnectionInfo.myConnectionSettings.TimeOutBehavior)
            {
                case (UserTimeoutOptions.GrantPrimaryFullCtrl):
                    myConnRequest.ConnRankGranted = ConnectionRank.Primary;
                    myConnRequest.ConnTypeGranted = ConnectionType.FullCtrl;
                    myCreater.myChassisSocket.myConnectionInfo.myConnectionRank = ConnectionRank.Secondary;
                    if (myCreater.myChassisSocket.myConnectionInfo.myConnectionType != ConnectionType.RemoteLockout)
                        myCreater.myChassisSocket.myConnectionInfo.myConnectionType = ConnectionType.StatusOnly;
                    myCreater.Creater.Server.Send(myConnRequest.strChassisIP, Constants.sCONNINFO, myCreater.myChassisSocket.myConnectionInfo);
                    myCreater.Creater.UpdateClientList();
                    myCreater.SetControlEnables();
                    break;
                case (UserTimeoutOptions.GrantSecondaryFullCtrl):
                    myConnRequest.ConnRankGranted = ConnectionRank.Secondary;
                    myConnRequest.ConnTypeGranted = ConnectionType.FullCtrl;
                    break;
                case (UserTimeoutOptions.GrantStatusOnly):
                    myConnRequest.ConnRankGranted = ConnectionRank.Secondary;
                    myConnRequest.ConnTypeGranted = ConnectionType.StatusOnly;
                    break;
                case (UserTimeoutOptions.DenyAll):
                    myConnRequest.ConnRankGranted = ConnectionRank.Secondary;
                    myConnRequest.ConnTypeGranted = ConnectionType.None;
                    break;
            }
            myCreater.Creater.Server.Send(myConnRequest.strChassisIP, Constants.sCONNREQ, myConnRequest);
            myCreater.Creater.NtwrkEventLog.WriteToLog(
                "Auto Timeout Response sent for Connection Permissions Request to unit " + myConnRequest.strSystemName +
                " at " + myConnRequest.strChassisIP + 
                " from Remote Connection at " + myConnRequest.strReqFromRemoteIP);
            this.Close();
        }

        private void timerUpdateCounter_Tick(object sender, System.EventArgs e)
        {
            // There is no lower bound here; the timeout handler stops this timer at about the
            // moment the count reaches 0.
            intCounter--;
            txtTimeoutCounter.Text = intCounter.ToString() + " s";
        }
    }
}
