/*
 * Keeps a speaker-selection menu in step with one card on the chassis connection. The constructor
 * picks the card address from instance and subscribes to the chassis socket's Command event.
 * CmdsOut.RSPK() is called at construction and again each time the window becomes visible.
 * Incoming RSPK commands for that address set the check marks. Clicking an unchecked item sets the
 * marks locally and sends the matching code through CmdsOut.CSPK. Both directions use one mapping:
 * "0" is CH.1, "1" is CH.2, "2" is CMB and "3" is OFF.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace RC600A
{
    /// <summary>
    /// Audio sub-carrier panel
    /// </summary>
    public class AudioSCPanel : System.Windows.Forms.Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem speakerSelectionToolStripMenuItem;
        /// <summary>
        /// These four items form one exclusive choice: every path that checks one of them clears
        /// the other three, so after any handled code or click exactly one is checked.
        /// </summary>
        private ToolStripMenuItem OFFMenuItem;
        private ToolStripMenuItem CH1MenuItem;
        private ToolStripMenuItem CH2MenuItem;
        private ToolStripMenuItem CMBMenuItem;

        #region Constructor
        public AudioSCPanel(RC600A myCreater, int instance)
        {
            InitializeComponent();
            this.Tag = instance;
            Creater = myCreater;
            // Subscribing before the first CmdsOut.RSPK() call means the handler is already
            // attached when RSPK commands for this card come in.
            Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
            // Instance 0 uses card address 0141 and instance 1 uses 0241. The same string goes to
            // Commands and to CardAddress, which the Command handler compares against e.Addr.
            if (instance == 0)
            {
                this.Text = "Audio Sub-Carrier Chan. 1,2,3";
                CmdsOut = new Commands(Creater, "0141", 2);
                this.CardAddress = new string[] { "0141" };
            }
            else if (instance == 1)
            {
                this.Text = "Audio Sub-Carrier Chan. 4,5,6";
                CmdsOut = new Commands(Creater, "0241", 2);
                this.CardAddress = new string[] { "0241" };
            }
            CmdsOut.RSPK();
        }
        #endregion

        #region Properties

        public RC600A Creater;
        private Commands CmdsOut;

        /// <summary>
        /// Holds a single address, and only element 0 is compared in myChassisSocket_Command.
        /// </summary>
        private string[] CardAddress;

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

        /// <summary>
        /// Gives outside code a way to call the protected Dispose(true), since closing the window
        /// only hides it.
        /// </summary>
        public void DisposeIt()
        {
            Dispose(true);
        }

        #endregion

        #region User Event Handlers

        /// <summary>
        /// Closing is cancelled and the form hidden, so the same instance, its event subscription
        /// and its menu state survive and can be shown again.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
            base.OnClosing(e);
        }

        /// <summary>
        /// When the form becomes visible, its MDI children are shown again and CmdsOut.RSPK() is
        /// repeated, so the check marks can be refreshed from the card.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.Visible)
            {
                foreach (Form frm in MdiChildren)
                {
                    frm.Show();
                }
                CmdsOut.RSPK();
            }
            base.OnVisibleChanged(e);
        }
        #endregion

        #endregion

        #region Windows/ Menu Item/ Designer-generated code

        #region Windows stuff

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.speakerSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OFFMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CH1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CH2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMBMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.speakerSelectionToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(602, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // speakerSelectionToolStripMenuItem
            // 
            this.speakerSelectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OFFMenuItem,
            this.CH1MenuItem,
            this.CH2MenuItem,
            this.CMBMenuItem});
            this.speakerSelectionToolStripMenuItem.Name = "speakerSelectionToolStripMenuItem";
            this.speakerSelectionToolStripMenuItem.Size = new System.Drawing.Size(104, 20);
            this.speakerSelectionToolStripMenuItem.Text = "Speaker Selection";
            // 
            // OFFMenuItem
            // 
            this.OFFMenuItem.Name = "OFFMenuItem";
            this.OFFMenuItem.Size = new System.Drawing.Size(152, 22);
            this.OFFMenuItem.Text = "OFF";
            this.OFFMenuItem.Click += new System.EventHandler(this.OFFMenuItem_Click);
            // 
            // CH1MenuItem
            // 
            this.CH1MenuItem.Name = "CH1MenuItem";
            this.CH1MenuItem.Size = new System.Drawing.Size(152, 22);
            this.CH1MenuItem.Text = "CH.1";
            this.CH1MenuItem.Click += new System.EventHandler(this.CH1MenuItem_Click);
            // 
            // CH2MenuItem
            // 
            this.CH2MenuItem.Name = "CH2MenuItem";
            this.CH2MenuItem.Size = new System.Drawing.Size(152, 22);
            this.CH2MenuItem.Text = "CH.2";
            this.CH2MenuItem.Click += new System.EventHandler(this.CH2MenuItem_Click);
            // 
            // CMBMenuItem
            // 
            this.CMBMenuItem.Name = "CMBMenuItem";
            this.CMBMenuItem.Size = new System.Drawing.Size(152, 22);
            this.CMBMenuItem.Text = "CMB";
            this.CMBMenuItem.Click += new System.EventHandler(this.CMBMenuItem_Click);
            // 
            // AudioSCPanel
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(602, 432);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IsMdiContainer = true;
            this.Name = "AudioSCPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Audio Sub-Carrier";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region Events

        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            // The chassis socket may raise Command off the UI thread. BeginInvoke queues this same
            // handler on the form's thread without waiting, because menu items may only be changed
            // there.
            if (this.InvokeRequired == true)
            {
                CommandEventHandler d = new CommandEventHandler(myChassisSocket_Command);
                this.BeginInvoke(d, new object[] { sender, e });
            }
            else
            {
                // Commands for other cards are ignored; for example, e.Addr "0241" does nothing on
                // the instance-0 panel.
                if (CardAddress[0] == e.Addr)
                {
                    try
                    {
                        switch (e.Cmd)
                        {
                            #region RSPK
                            case "RSPK":
                                // Any CmdData other than "0" to "3" leaves the current check marks
                                // as they are.
                                if (e.CmdData == "0")
                                {
                                    OFFMenuItem.Checked = false;
                                    CH1MenuItem.Checked = true;
                                    CH2MenuItem.Checked = false;
                                    CMBMenuItem.Checked = false;
                                }
                                else if (e.CmdData == "1")
                                {
                                    OFFMenuItem.Checked = false;
                                    CH1MenuItem.Checked = false;
                                    CH2MenuItem.Checked = true;
                                    CMBMenuItem.Checked = false;
                                }
                                else if (e.CmdData == "2")
                                {
                                    OFFMenuItem.Checked = false;
                                    CH1MenuItem.Checked = false;
                                    CH2MenuItem.Checked = false;
                                    CMBMenuItem.Checked = true;
                                }
                                else if (e.CmdData == "3")
                                {
                                    OFFMenuItem.Checked = true;
                                    CH1MenuItem.Checked = false;
                                    CH2MenuItem.Checked = false;
                                    CMBMenuItem.Checked = false;
                                }
                                break;

                            #endregion
                            default:
                                break;
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }


        #endregion

        #region Menu Control

        private void CH1MenuItem_Click(object sender, System.EventArgs e)
        {
            // Clicking the item that is already checked sends nothing. Otherwise the marks change
            // first and then the code is sent.
            if (CH1MenuItem.Checked == false)
            {
                OFFMenuItem.Checked = false;
                CH1MenuItem.Checked = true;
                CH2MenuItem.Checked = false;
                CMBMenuItem.Checked = false;
                CmdsOut.CSPK("0");
            }
        }

        private void CH2MenuItem_Click(object sender, System.EventArgs e)
        {
            if (CH2MenuItem.Checked == false)
            {
                OFFMenuItem.Checked = false;
                CH1MenuItem.Checked = false;
                CH2MenuItem.Checked = true;
                CMBMenuItem.Checked = false;
                CmdsOut.CSPK("1");
            }
        }

        private void CMBMenuItem_Click(object sender, System.EventArgs e)
        {
            if (CMBMenuItem.Checked == false)
            {
                OFFMenuItem.Checked = false;
                CH1MenuItem.Checked = false;
                CH2MenuItem.Checked = false;
                CMBMenuItem.Checked = true;
                CmdsOut.CSPK("2");
            }
        }

        /// <summary>
        /// OFF uses code "3", matching the OFF case in the RSPK handler.
        /// </summary>
        private void OFFMenuItem_Click(object sender, System.EventArgs e)
        {
            if (OFFMenuItem.Checked == false)
            {
                OFFMenuItem.Checked = true;
                CH1MenuItem.Checked = false;
                CH2MenuItem.Checked = false;
                CMBMenuItem.Checked = false;
                CmdsOut.CSPK("3");
            }
        }

        #endregion

        #endregion

    }
}
