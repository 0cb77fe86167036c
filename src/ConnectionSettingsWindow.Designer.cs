namespace RC600A {
    partial class ConnectionSettingsWindow {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.grpConnectBehavior = new System.Windows.Forms.GroupBox();
            this.rbtnDenyAll = new System.Windows.Forms.RadioButton();
            this.rbtnGrantStatusOnly = new System.Windows.Forms.RadioButton();
            this.rbtnGrantFullCtrl = new System.Windows.Forms.RadioButton();
            this.rbtnRequestPrimary = new System.Windows.Forms.RadioButton();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.grpTimeOutBehavior = new System.Windows.Forms.GroupBox();
            this.rbtnAllowStatusOnly = new System.Windows.Forms.RadioButton();
            this.rbtnAllowSecondaryFullCtrl = new System.Windows.Forms.RadioButton();
            this.rbtnDeny = new System.Windows.Forms.RadioButton();
            this.rbtnAllowPrimaryFullCtrl = new System.Windows.Forms.RadioButton();
            this.grpConnectBehavior.SuspendLayout();
            this.grpTimeOutBehavior.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpConnectBehavior
            // 
            this.grpConnectBehavior.Controls.Add(this.rbtnDenyAll);
            this.grpConnectBehavior.Controls.Add(this.rbtnGrantStatusOnly);
            this.grpConnectBehavior.Controls.Add(this.rbtnGrantFullCtrl);
            this.grpConnectBehavior.Controls.Add(this.rbtnRequestPrimary);
            this.grpConnectBehavior.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.grpConnectBehavior.Location = new System.Drawing.Point(12, 12);
            this.grpConnectBehavior.Name = "grpConnectBehavior";
            this.grpConnectBehavior.Size = new System.Drawing.Size(305, 135);
            this.grpConnectBehavior.TabIndex = 4;
            this.grpConnectBehavior.TabStop = false;
            this.grpConnectBehavior.Text = "Connection Permissions";
            // 
            // rbtnDenyAll
            // 
            this.rbtnDenyAll.AutoSize = true;
            this.rbtnDenyAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnDenyAll.Location = new System.Drawing.Point(6, 99);
            this.rbtnDenyAll.Name = "rbtnDenyAll";
            this.rbtnDenyAll.Size = new System.Drawing.Size(211, 17);
            this.rbtnDenyAll.TabIndex = 7;
            this.rbtnDenyAll.Text = "Automatically Deny All (NP) Permissions";
            this.rbtnDenyAll.UseVisualStyleBackColor = true;
            this.rbtnDenyAll.CheckedChanged += new System.EventHandler(this.rbtnDenyAll_CheckedChanged);
            // 
            // rbtnGrantStatusOnly
            // 
            this.rbtnGrantStatusOnly.AutoSize = true;
            this.rbtnGrantStatusOnly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnGrantStatusOnly.Location = new System.Drawing.Point(6, 76);
            this.rbtnGrantStatusOnly.Name = "rbtnGrantStatusOnly";
            this.rbtnGrantStatusOnly.Size = new System.Drawing.Size(250, 17);
            this.rbtnGrantStatusOnly.TabIndex = 6;
            this.rbtnGrantStatusOnly.Text = "Automatically Grant Status Only (SO) Permission";
            this.rbtnGrantStatusOnly.UseVisualStyleBackColor = true;
            this.rbtnGrantStatusOnly.CheckedChanged += new System.EventHandler(this.rbtnGrantStatusOnly_CheckedChanged);
            // 
            // rbtnGrantFullCtrl
            // 
            this.rbtnGrantFullCtrl.AutoSize = true;
            this.rbtnGrantFullCtrl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnGrantFullCtrl.Location = new System.Drawing.Point(6, 53);
            this.rbtnGrantFullCtrl.Name = "rbtnGrantFullCtrl";
            this.rbtnGrantFullCtrl.Size = new System.Drawing.Size(251, 17);
            this.rbtnGrantFullCtrl.TabIndex = 5;
            this.rbtnGrantFullCtrl.Text = "Automatically Grant Full Control (FC) Permissions";
            this.rbtnGrantFullCtrl.UseVisualStyleBackColor = true;
            this.rbtnGrantFullCtrl.CheckedChanged += new System.EventHandler(this.rbtnGrantFullCtrl_CheckedChanged);
            // 
            // rbtnRequestPrimary
            // 
            this.rbtnRequestPrimary.AutoSize = true;
            this.rbtnRequestPrimary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnRequestPrimary.Location = new System.Drawing.Point(6, 30);
            this.rbtnRequestPrimary.Name = "rbtnRequestPrimary";
            this.rbtnRequestPrimary.Size = new System.Drawing.Size(265, 17);
            this.rbtnRequestPrimary.TabIndex = 4;
            this.rbtnRequestPrimary.Text = "Request (RQ) Primary Remote User for Permissions";
            this.rbtnRequestPrimary.UseVisualStyleBackColor = true;
            this.rbtnRequestPrimary.CheckedChanged += new System.EventHandler(this.rbtnRequestPrimary_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnSave.Location = new System.Drawing.Point(57, 318);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 32);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save + Exit";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnExit.Location = new System.Drawing.Point(188, 318);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(77, 32);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "Cancel";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // grpTimeOutBehavior
            // 
            this.grpTimeOutBehavior.Controls.Add(this.rbtnAllowStatusOnly);
            this.grpTimeOutBehavior.Controls.Add(this.rbtnAllowSecondaryFullCtrl);
            this.grpTimeOutBehavior.Controls.Add(this.rbtnDeny);
            this.grpTimeOutBehavior.Controls.Add(this.rbtnAllowPrimaryFullCtrl);
            this.grpTimeOutBehavior.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.grpTimeOutBehavior.Location = new System.Drawing.Point(12, 164);
            this.grpTimeOutBehavior.Name = "grpTimeOutBehavior";
            this.grpTimeOutBehavior.Size = new System.Drawing.Size(305, 125);
            this.grpTimeOutBehavior.TabIndex = 9;
            this.grpTimeOutBehavior.TabStop = false;
            this.grpTimeOutBehavior.Text = "Remote User \"Request Connection\" Timeout Option";
            // 
            // rbtnAllowStatusOnly
            // 
            this.rbtnAllowStatusOnly.AutoSize = true;
            this.rbtnAllowStatusOnly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnAllowStatusOnly.Location = new System.Drawing.Point(6, 76);
            this.rbtnAllowStatusOnly.Name = "rbtnAllowStatusOnly";
            this.rbtnAllowStatusOnly.Size = new System.Drawing.Size(260, 17);
            this.rbtnAllowStatusOnly.TabIndex = 7;
            this.rbtnAllowStatusOnly.Text = "Grant Secondary (S), Status Only(SO) Permissions";
            this.rbtnAllowStatusOnly.UseVisualStyleBackColor = true;
            this.rbtnAllowStatusOnly.CheckedChanged += new System.EventHandler(this.rbtnAllowStatusOnly_CheckedChanged);
            // 
            // rbtnAllowSecondaryFullCtrl
            // 
            this.rbtnAllowSecondaryFullCtrl.AutoSize = true;
            this.rbtnAllowSecondaryFullCtrl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnAllowSecondaryFullCtrl.Location = new System.Drawing.Point(6, 53);
            this.rbtnAllowSecondaryFullCtrl.Name = "rbtnAllowSecondaryFullCtrl";
            this.rbtnAllowSecondaryFullCtrl.Size = new System.Drawing.Size(241, 17);
            this.rbtnAllowSecondaryFullCtrl.TabIndex = 6;
            this.rbtnAllowSecondaryFullCtrl.Text = "Grant Secondary (S), Full Ctrl (FC) Permissions";
            this.rbtnAllowSecondaryFullCtrl.UseVisualStyleBackColor = true;
            this.rbtnAllowSecondaryFullCtrl.CheckedChanged += new System.EventHandler(this.rbtnAllowSecondaryFullCtrl_CheckedChanged);
            // 
            // rbtnDeny
            // 
            this.rbtnDeny.AutoSize = true;
            this.rbtnDeny.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnDeny.Location = new System.Drawing.Point(6, 99);
            this.rbtnDeny.Name = "rbtnDeny";
            this.rbtnDeny.Size = new System.Drawing.Size(146, 17);
            this.rbtnDeny.TabIndex = 5;
            this.rbtnDeny.Text = "Deny All Permissions (NP)";
            this.rbtnDeny.UseVisualStyleBackColor = true;
            this.rbtnDeny.CheckedChanged += new System.EventHandler(this.rbtnDeny_CheckedChanged);
            // 
            // rbtnAllowPrimaryFullCtrl
            // 
            this.rbtnAllowPrimaryFullCtrl.AutoSize = true;
            this.rbtnAllowPrimaryFullCtrl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtnAllowPrimaryFullCtrl.Location = new System.Drawing.Point(6, 30);
            this.rbtnAllowPrimaryFullCtrl.Name = "rbtnAllowPrimaryFullCtrl";
            this.rbtnAllowPrimaryFullCtrl.Size = new System.Drawing.Size(224, 17);
            this.rbtnAllowPrimaryFullCtrl.TabIndex = 4;
            this.rbtnAllowPrimaryFullCtrl.Text = "Grant Primary (P), Full Ctrl (FC) Permissions";
            this.rbtnAllowPrimaryFullCtrl.UseVisualStyleBackColor = true;
            this.rbtnAllowPrimaryFullCtrl.CheckedChanged += new System.EventHandler(this.rbtnAllowPrimaryFullCtrl_CheckedChanged);
            // 
            // ConnectionSettingsWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 360);
            this.ControlBox = false;
            this.Controls.Add(this.grpTimeOutBehavior);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpConnectBehavior);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ConnectionSettingsWindow";
            this.Text = "Connection Settings";
            this.grpConnectBehavior.ResumeLayout(false);
            this.grpConnectBehavior.PerformLayout();
            this.grpTimeOutBehavior.ResumeLayout(false);
            this.grpTimeOutBehavior.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpConnectBehavior;
        private System.Windows.Forms.RadioButton rbtnDenyAll;
        private System.Windows.Forms.RadioButton rbtnGrantStatusOnly;
        private System.Windows.Forms.RadioButton rbtnGrantFullCtrl;
        private System.Windows.Forms.RadioButton rbtnRequestPrimary;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox grpTimeOutBehavior;
        private System.Windows.Forms.RadioButton rbtnAllowStatusOnly;
        private System.Windows.Forms.RadioButton rbtnAllowSecondaryFullCtrl;
        private System.Windows.Forms.RadioButton rbtnDeny;
        private System.Windows.Forms.RadioButton rbtnAllowPrimaryFullCtrl;
    }
}
