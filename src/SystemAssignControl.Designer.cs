namespace RC600A
{
    public class SystemAssignControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.Button btnSysPreLocation;
        private System.Windows.Forms.TextBox txtSysPreLocation;
        private System.Windows.Forms.Label lblSystemName;
        private System.ComponentModel.Container components = null;

        public SystemAssignControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SystemAssignControl));
            this.btnSysPreLocation = new System.Windows.Forms.Button();
            this.txtSysPreLocation = new System.Windows.Forms.TextBox();
            this.lblSystemName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSysPreLocation
            // 
            this.btnSysPreLocation.Image = ((System.Drawing.Image)(resources.GetObject("btnSysPreLocation.Image")));
            this.btnSysPreLocation.Location = new System.Drawing.Point(292, 28);
            this.btnSysPreLocation.Name = "btnSysPreLocation";
            this.btnSysPreLocation.Size = new System.Drawing.Size(32, 16);
            this.btnSysPreLocation.TabIndex = 60;
            // 
            // txtSysPreLocation
            // 
            this.txtSysPreLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysPreLocation.ForeColor = System.Drawing.Color.Blue;
            this.txtSysPreLocation.Location = new System.Drawing.Point(4, 28);
            this.txtSysPreLocation.Name = "txtSysPreLocation";
            this.txtSysPreLocation.ReadOnly = true;
            this.txtSysPreLocation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSysPreLocation.Size = new System.Drawing.Size(280, 20);
            this.txtSysPreLocation.TabIndex = 59;
            this.txtSysPreLocation.Text = "None";
            this.txtSysPreLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSystemName
            // 
            this.lblSystemName.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblSystemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemName.Location = new System.Drawing.Point(4, 4);
            this.lblSystemName.Name = "lblSystemName";
            this.lblSystemName.Size = new System.Drawing.Size(280, 24);
            this.lblSystemName.TabIndex = 58;
            this.lblSystemName.Text = "System Name //xxx.xxx.xxx.xxx";
            this.lblSystemName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SystemAssignControl
            // 
            this.Controls.Add(this.btnSysPreLocation);
            this.Controls.Add(this.txtSysPreLocation);
            this.Controls.Add(this.lblSystemName);
            this.Name = "SystemAssignControl";
            this.Size = new System.Drawing.Size(332, 52);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
