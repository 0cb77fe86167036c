/*
 * Provides a borderless black MDI child form that keeps a fixed height and serves as a horizontal
 * strip. Alongside it is TapeSettings, a serializable holder of a frequency string and three gain
 * values.
 */
using System;
using System.Windows.Forms;

namespace RC600A
{
    /// <summary>
    /// Bottom border panel
    /// </summary>
    public class SubSys1Bottom : System.Windows.Forms.Form
    {
        #region Constructor
        /// <summary>
        /// intVal is stored in Tag as a boxed int and becomes the fixed height. The form joins
        /// frmParent as an MDI child and is shown at once.
        /// </summary>
        public SubSys1Bottom(int intVal, System.Windows.Forms.Form frmParent)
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
        /// <summary>
        /// SizeChanged is hooked up after ClientSize is set, so the designer size of 1416 by 8 does
        /// not reach the handler before the constructor has put an int in Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1416, 8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SubSys1Bottom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SubSys1_Top";
            this.SizeChanged += new System.EventHandler(this.SubSys1Bottom_SizeChanged);

        }
        #endregion

        #endregion

        #region Menu Control
        /// <summary>
        /// Any resize is answered by setting Height back to Tag, so only the width can change; with
        /// Tag 8, a resize to 500 by 40 ends at 500 by 8.
        /// </summary>
        private void SubSys1Bottom_SizeChanged(object sender, System.EventArgs e)
        {
            this.Height = (int) this.Tag;
        }
        #endregion

        #endregion

    }
        #region Cutting Class 
        /// <summary>
        /// Gains start at 128 and the frequency at "1M", and the setters store any value as given.
        /// </summary>
        [Serializable]
        public class TapeSettings
        {
            private int Tag;
            private string strFreq = "1M";
            private int intChan1Gain = 128;
            private int intCmbrGain = 128;
            private int intChan2Gain = 128;


            public TapeSettings(int instance)
            {
                Tag = instance;
            }

            #region Properties 

            public string Freq
            {
                get
                {
                    return strFreq;
                }
                set
                {
                    strFreq = value;
                }
            }

            public int Chan1Gain
            {
                get
                {
                    return intChan1Gain;
                }
                set
                {
                    intChan1Gain = value;
                }
            }

            public int CmbrGain
            {
                get
                {
                    return intCmbrGain;
                }
                set
                {
                    intCmbrGain = value;
                }
            }

            public int Chan2Gain
            {
                get
                {
                    return intChan2Gain;
                }
                set
                {
                    intChan2Gain = value;
                }
            }

            #endregion

        }
        #endregion
}
