/*
 * Provides a borderless black MDI child form that keeps a fixed width, the vertical counterpart of
 * SubSys1Bottom.
 */
using System;
using System.Windows.Forms;

namespace RC600A
{
    /// <summary>
    /// Right border panel
    /// </summary>
    public class SubSys1Right : System.Windows.Forms.Form
    {
        #region Constructor
        /// <summary>
        /// intVal, kept in Tag as a boxed int, is the width the form is held to. The form is shown
        /// at once inside frmParent.
        /// </summary>
        public SubSys1Right(int intVal, System.Windows.Forms.Form frmParent)
        {
            InitializeComponent();
            this.Tag = intVal;
            MdiParent = frmParent;
            this.Visible = true;
         
        }
        #endregion

        #region Properties
        private System.ComponentModel.Container components = null;
        #endregion

        #region Useful Functions

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void DisposeIt()
        {
            Dispose(true);
        }
        #endregion
        #endregion

        #region Windows/ Menu Item/ Designer-generated code

        #region Windows stuff

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(8, 712);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SubSys1Right";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SubSys1_Top";
            this.SizeChanged += new System.EventHandler(this.SubSys1Right_SizeChanged);

        }
        #endregion

        #endregion

        #region Menu Control
        /// <summary>
        /// Restores Width from Tag after every resize, so only the height follows the parent; with
        /// Tag 8, a resize to 40 by 700 becomes 8 by 700.
        /// </summary>
        private void SubSys1Right_SizeChanged(object sender, System.EventArgs e)
        {
            this.Width = (int) this.Tag;
        }
        #endregion

        #endregion

    }
}
