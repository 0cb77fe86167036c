/*
 * Runs a tool window for the tape card at address "0110" that holds MDI children and never really
 * closes, since a close only hides it. Its Group Select menu sends CGSS with "0" or "1" through
 * its own Commands object. It also listens to the main program's chassis socket. A matching RGSS
 * reply is moved to the UI thread and sets the menu checkmarks, so the menu follows the card's
 * reported state. DisposeIt is the way to actually dispose the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RC600A
{
    public class TapePanel : System.Windows.Forms.Form
    {
        #region Form Objects

        /// <summary>
        /// Reference to the main program; supplies the chassis socket and the IP address compared
        /// against incoming commands.
        /// </summary>
        RC600A Creater;
        Commands CmdsOut; //creates its own commands for this module
        /// <summary>
        /// Single-element array; only index 0 is compared against incoming card addresses.
        /// </summary>
        string[] CardAddress;
        public MenuStrip menuStrip1;
        ToolStripMenuItem GroupSelectMenuItem;
        public ToolStripMenuItem Group1MenuItem;
        public ToolStripMenuItem Group2MenuItem;
        private System.ComponentModel.Container components = null;
        #endregion

        #region Constructor/Main

        public TapePanel(RC600A Creater)
        {
            this.InitializeComponent();

            this.Creater = Creater;                         //gets a reference back to main program
            this.CmdsOut = new Commands(this.Creater, "0110", 2);   //make one card 0110 send commands out
            this.CardAddress = new string[1] { "0110" };                //set to current tape card
            // Receives every command on the shared socket; the handler filters by chassis and
            // card.
            this.Creater.myChassisSocket.Command += new CommandEventHandler(this.myChassisSocket_Command);
        }

        #endregion

        #region Disposers/OnClose
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Public route to real disposal, needed because OnClosing cancels every close.
        /// </summary>
        public void DisposeIt()
        {
            this.Dispose(true);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling turns a close into a hide, so the form and its socket subscription stay
            // alive and can be shown again.
            e.Cancel = true;            //cancel the event
            this.Hide();                //make it disapper
            base.OnClosing(e);
        }
        #endregion

        #region VisibleChanged
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Children are reshown only when the form becomes visible, not when it hides.
            if (this.Visible)    //if this form is becoming visible
            {
                foreach (Form ChildWindow in this.MdiChildren)      //for each MDI child within this formar
                    ChildWindow.Show();                             //show them too
            }
            base.OnVisibleChanged(e);
        }
        #endregion

        #region Windows Form Code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.GroupSelectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Group1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Group2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GroupSelectMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(602, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // GroupSelectMenuItem
            // 
            this.GroupSelectMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Group1MenuItem,
            this.Group2MenuItem});
            this.GroupSelectMenuItem.Name = "GroupSelectMenuItem";
            this.GroupSelectMenuItem.Size = new System.Drawing.Size(80, 20);
            this.GroupSelectMenuItem.Text = "Group Select";
            // 
            // Group1MenuItem
            // 
            this.Group1MenuItem.Name = "Group1MenuItem";
            this.Group1MenuItem.Size = new System.Drawing.Size(172, 22);
            this.Group1MenuItem.Text = "CH.1/CMB.1/CH.2";
            this.Group1MenuItem.Click += new System.EventHandler(this.Group1MenuItem_Click);
            // 
            // Group2MenuItem
            // 
            this.Group2MenuItem.Name = "Group2MenuItem";
            this.Group2MenuItem.Size = new System.Drawing.Size(172, 22);
            this.Group2MenuItem.Text = "CH.3/CMB.2/CH.4";
            this.Group2MenuItem.Click += new System.EventHandler(this.Group2MenuItem_Click);
            // 
            // TapePanel
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(602, 432);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IsMdiContainer = true;
            this.Name = "TapePanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tape Playback/Record";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region UI Stuff

        /// <summary>
        /// Affects only MDI children; the menu strip itself keeps its state.
        /// </summary>
        public void SetControlEnables(bool boolEnabled)
        {
            foreach (Form ChildWindow in this.MdiChildren)      //for each MDI child within this formar
                ChildWindow.Enabled = boolEnabled;              //enable or disable them too
        }

        #endregion

        #region Menu Functions

        private void Group1MenuItem_Click(object sender, EventArgs e)
        {
            // Checks are set before any reply arrives; a later RGSS reply sets them again from the
            // card's state.
            this.Group1MenuItem.Checked = true;
            this.Group2MenuItem.Checked = false;
            CmdsOut.CGSS("0");
        }

        private void Group2MenuItem_Click(object sender, EventArgs e)
        {
            this.Group1MenuItem.Checked = false;
            this.Group2MenuItem.Checked = true;
            CmdsOut.CGSS("1");
        }

        #endregion

        #region ShowNewSettings

        private void myChassisSocket_Command(object sender, CommandEventArgs e)
        {
            //bounce to the GUI thread if we have to
            if (this.InvokeRequired)
            {
                // Queues the same handler with the same arguments on the UI thread and returns
                // without waiting; the queued call then passes the InvokeRequired check.
                this.BeginInvoke(new CommandEventHandler(this.myChassisSocket_Command), new object[] { sender, e });   //bounce this to the UI thread
                return;
            }

            // Both the chassis IP and the card address must match, so commands for other chassis
            // or cards are ignored.
            if (e.ChassisAddress == this.Creater.IPAddress)            //if this is our chassis
                if (this.CardAddress[0] == e.Addr)                  //if this is our card
                    try
                    {
                        switch (e.Cmd)
                        {
                            case "RGSS":
                                // Data other than "0" or "1" leaves both checkmarks unchanged.
                                if (e.CmdData == "0")
                                {
                                    this.Group1MenuItem.Checked = true;
                                    this.Group2MenuItem.Checked = false;
                                }
                                else if (e.CmdData == "1")
                                {
                                    this.Group1MenuItem.Checked = false;
                                    this.Group2MenuItem.Checked = true;
                                }
                                break;
                        }
                    }
                    catch { }

        }
        #endregion
    }
}
