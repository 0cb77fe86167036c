/*
 * Dialog with two check boxes that mirror two boolean flags stored on the owner's owner. The
 * constructor loads both flags into the boxes. Each toggle writes its flag back, then sends both
 * flags through the server to the owner's IP address.
 */
using System;
using System.Windows.Forms;

namespace RC600A
{
    public partial class Preferences : Form
    {
        private RC600A Creater;
        public Preferences(RC600A myCreater)
        {
            InitializeComponent();
            Creater = myCreater;

            // The handler is detached while Checked is set, so loading the stored value does not
            // write it back or send a message.
            chkboxTenthsdBm.CheckedChanged -= chkboxTenthsdBm_CheckedChanged;
            chkboxTenthsdBm.Checked = Creater.Creater.boolRSSItenthsdB;
            chkboxTenthsdBm.CheckedChanged += chkboxTenthsdBm_CheckedChanged;
            chkboxPresetSystemName.CheckedChanged -= chkboxPresetSystemName_CheckedChanged;
            chkboxPresetSystemName.Checked = Creater.Creater.boolSystemNameIsPresetName;
            chkboxPresetSystemName.CheckedChanged += chkboxPresetSystemName_CheckedChanged;
        }

        private void chkboxTenthsdBm_CheckedChanged(object sender, EventArgs e)
        {
            Creater.Creater.boolRSSItenthsdB = chkboxTenthsdBm.Checked;
            // Both flags always go out together in a fixed order, tenths-of-dB first, so one
            // change resends the full pair.
            this.Creater.Creater.Creater.Server.Send(Creater.strIPAddress, Constants.sPREFERNCES, new bool[2] { Creater.Creater.boolRSSItenthsdB, Creater.Creater.boolSystemNameIsPresetName });
        }

        private void chkboxPresetSystemName_CheckedChanged(object sender, EventArgs e)
        {
            Creater.Creater.boolSystemNameIsPresetName = chkboxPresetSystemName.Checked;
            this.Creater.Creater.Creater.Server.Send(Creater.strIPAddress, Constants.sPREFERNCES, new bool[2] { Creater.Creater.boolRSSItenthsdB, Creater.Creater.boolSystemNameIsPresetName });
        }
    }
}
