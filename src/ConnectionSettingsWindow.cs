/*
 * A dialog for editing a chassis's connection permissions and its remote-user timeout option. The
 * constructor copies the chassis's current settings into a working copy and checks the matching
 * radio buttons. Each radio handler then writes only into that copy, so the live settings stay
 * unchanged until Save. Save copies both values back to the chassis, sends the settings to the
 * unit and closes the window. A Secondary connection rank opens the dialog read-only.
 */
using System;
using System.Windows.Forms;

namespace RC600A {
    public partial class ConnectionSettingsWindow : Form {
        /// <summary>
        /// The chassis being configured; its IPAddress labels the title and is the destination in
        /// SendToUnit.
        /// </summary>
        public Chassis Creater;
        /// <summary>
        /// Working copy that radio selections edit; Cancel simply discards it.
        /// </summary>
        ConnectionSettings TempConnSettings;

        public ConnectionSettingsWindow(Chassis myCreater, ConnectionRank myConnectionRank) {
            InitializeComponent();
            
            this.Text += " ("+ myCreater.IPAddress + ")";
            Creater = myCreater;
            TempConnSettings = new ConnectionSettings();
            // Values are copied field by field, so edits to the copy never touch the chassis's own
            // settings object before Save.
            TempConnSettings.ConnectBehavior = Creater.ChassisConnectionInfo.myConnectionSettings.ConnectBehavior;
            TempConnSettings.TimeOutBehavior = Creater.ChassisConnectionInfo.myConnectionSettings.TimeOutBehavior;

            // Setting Checked here raises the CheckedChanged handlers, which write the same value
            // back into the copy. A value with no matching case leaves every button in the group
            // unchecked, and the copy keeps the loaded value.
            switch (TempConnSettings.ConnectBehavior) {
                case ConnectOptions.RequestPrimary:
                    rbtnRequestPrimary.Checked = true;
                    break;
                case ConnectOptions.GrantFullCtrl:
                    rbtnGrantFullCtrl.Checked = true;
                    break;
                case ConnectOptions.GrantStatusOnly:
                    rbtnGrantStatusOnly.Checked = true;
                    break;
                case ConnectOptions.DenyAll:
                    rbtnDenyAll.Checked = true;
                    break;
            }

            switch (TempConnSettings.TimeOutBehavior) {
                case UserTimeoutOptions.GrantPrimaryFullCtrl:
                    rbtnAllowPrimaryFullCtrl.Checked = true;
                    break;
                case UserTimeoutOptions.GrantSecondaryFullCtrl:
                    rbtnAllowSecondaryFullCtrl.Checked = true;
                    break;
                case UserTimeoutOptions.GrantStatusOnly:
                    rbtnAllowStatusOnly.Checked = true;
                    break;
                case UserTimeoutOptions.DenyAll:
                    rbtnDeny.Checked = true;
                    break;
            }

            // Every top-level control is disabled, which covers the group boxes and their radio
            // buttons. Only Cancel is turned back on, so a secondary user can view but not save.
            if(myConnectionRank == ConnectionRank.Secondary) {
                //Disable editing of settings
               foreach (Control ctrl in this.Controls) {
                    ctrl.Enabled = false;
                }
                //Except the exit button
               this.btnExit.Enabled = true;
            }
        }

        /// <summary>
        /// Sends the chassis's live settings object, not the working copy, so it must run after
        /// btnSave_Click has copied the values across.
        /// </summary>
        private void SendToUnit() {
           this.Creater.Creater.Server.Send(this.Creater.IPAddress, Constants.sCONNSETT, this.Creater.ChassisConnectionInfo.myConnectionSettings);
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // Both values are committed before SendToUnit, otherwise the unit would receive the
            // old settings.
            Creater.ChassisConnectionInfo.myConnectionSettings.ConnectBehavior = TempConnSettings.ConnectBehavior;
            Creater.ChassisConnectionInfo.myConnectionSettings.TimeOutBehavior = TempConnSettings.TimeOutBehavior;
            SendToUnit();
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        #region RadioButtons
        /// <summary>
        /// A radio button also raises CheckedChanged when it becomes unchecked. The Checked guard
        /// lets only the newly selected button write its option; the handlers below follow the same
        /// pattern.
        /// </summary>
        private void rbtnRequestPrimary_CheckedChanged(object sender, EventArgs e) {
            if (rbtnRequestPrimary.Checked) {
                TempConnSettings.ConnectBehavior = ConnectOptions.RequestPrimary;
            }
        }

        private void rbtnGrantFullCtrl_CheckedChanged(object sender, EventArgs e) {
            if (rbtnGrantFullCtrl.Checked) {
                TempConnSettings.ConnectBehavior = ConnectOptions.GrantFullCtrl;
            }
        }

        private void rbtnGrantStatusOnly_CheckedChanged(object sender, EventArgs e) {
            if (rbtnGrantStatusOnly.Checked) {
                TempConnSettings.ConnectBehavior = ConnectOptions.GrantStatusOnly;
            }
        }

        private void rbtnDenyAll_CheckedChanged(object sender, EventArgs e) {
            if (rbtnDenyAll.Checked) {
                TempConnSettings.ConnectBehavior = ConnectOptions.DenyAll;
            }
        }

        /// <summary>
        /// These handlers set the timeout option, kept separately from ConnectBehavior by its own
        /// group box.
        /// </summary>
        private void rbtnAllowPrimaryFullCtrl_CheckedChanged(object sender, EventArgs e) {
            if (rbtnAllowPrimaryFullCtrl.Checked) {
                TempConnSettings.TimeOutBehavior = UserTimeoutOptions.GrantPrimaryFullCtrl;
            }
        }

        private void rbtnAllowSecondaryFullCtrl_CheckedChanged(object sender, EventArgs e) {
            if (rbtnAllowSecondaryFullCtrl.Checked) {
                TempConnSettings.TimeOutBehavior = UserTimeoutOptions.GrantSecondaryFullCtrl;
            }
        }

        private void rbtnAllowStatusOnly_CheckedChanged(object sender, EventArgs e) {
            if (rbtnAllowStatusOnly.Checked) {
                TempConnSettings.TimeOutBehavior = UserTimeoutOptions.GrantStatusOnly;
            }
        }

        private void rbtnDeny_CheckedChanged(object sender, EventArgs e) {
            if (rbtnDeny.Checked) {
                TempConnSettings.TimeOutBehavior = UserTimeoutOptions.DenyAll;
            }
        }
        #endregion
    }
}
