namespace RC600A
{
    partial class Preferences
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.chkboxTenthsdBm = new System.Windows.Forms.CheckBox();
            this.chkboxPresetSystemName = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkboxTenthsdBm
            // 
            this.chkboxTenthsdBm.AutoSize = true;
            this.chkboxTenthsdBm.Location = new System.Drawing.Point(12, 12);
            this.chkboxTenthsdBm.Name = "chkboxTenthsdBm";
            this.chkboxTenthsdBm.Size = new System.Drawing.Size(178, 17);
            this.chkboxTenthsdBm.TabIndex = 2;
            this.chkboxTenthsdBm.Text = "RSSI dislpayed in tenths of a dB";
            this.chkboxTenthsdBm.UseVisualStyleBackColor = true;
            this.chkboxTenthsdBm.CheckedChanged += new System.EventHandler(this.chkboxTenthsdBm_CheckedChanged);
            // 
            // chkboxPresetSystemName
            // 
            this.chkboxPresetSystemName.Location = new System.Drawing.Point(12, 35);
            this.chkboxPresetSystemName.Name = "chkboxPresetSystemName";
            this.chkboxPresetSystemName.Size = new System.Drawing.Size(178, 43);
            this.chkboxPresetSystemName.TabIndex = 3;
            this.chkboxPresetSystemName.Text = "Show most recently loaded System Preset file name next to System Name";
            this.chkboxPresetSystemName.UseVisualStyleBackColor = true;
            this.chkboxPresetSystemName.CheckedChanged += new System.EventHandler(this.chkboxPresetSystemName_CheckedChanged);
            // 
            // Preferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 94);
            this.Controls.Add(this.chkboxPresetSystemName);
            this.Controls.Add(this.chkboxTenthsdBm);
            this.MaximizeBox = false;
            this.Name = "Preferences";
            this.Text = "Preferences";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkboxTenthsdBm;
        private System.Windows.Forms.CheckBox chkboxPresetSystemName;


    }
}
