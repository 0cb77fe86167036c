/*
 * Switches the demodulation form between usable and locked states and keeps the analog, digital
 * and custom output-mode checkboxes in line with the boolAnalog and boolDigital fields and the
 * Presets flags. SetOutputModeBoxes detaches the three checkbox handlers before changing Checked
 * values and reattaches them at the end, so its own edits do not set off those handlers.
 * OnDemodFormat passes a DemodEventArgs to any handlers attached to demodFormatHandler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RC600A
{
    public partial class Demodulation : Form
    {
        #region Methods
        /// <summary>
        /// Sets all controls on the demodulation form to boolEnabled except btnCancel,
        /// which should always be enabled.
        /// </summary>
        public void SetControlEnables(bool boolEnabled)
        {
            // The raw enumerator is advanced once for each counted control, so only the form's
            // top-level controls are set directly; controls nested in containers follow their
            // parent's Enabled state.
            System.Collections.IEnumerator iterEnable = this.Controls.GetEnumerator();
            for (int i = 0; i < this.Controls.Count; i++)
            {
                iterEnable.MoveNext();
                ((Control)iterEnable.Current).Enabled = boolEnabled;
            }
            // The custom video configuration menu entry is set on its own line so that it also
            // follows boolEnabled.
            this.menuCustomVideoConfig.Enabled = boolEnabled;

            // Set after the loop, so btnCancel ends up enabled even when boolEnabled is false and
            // the loop has just disabled it.
            btnCancel.Enabled = true;
        }

        /// <summary>
        /// Based on a simplified output mode, set the appropriate enables and Analog
        /// and Digital booleans.
        /// </summary>
        public void SetOutputModeBoxes(string strOutputMode)
        {
            // The match is exact and case-sensitive; any other string, null included, leaves the
            // boxes and flags unchanged.
            if (strOutputMode == "Analog")
            {
                // Removing with a new delegate detaches the existing handler because delegates
                // compare equal by target and method; each branch reattaches all three handlers
                // when it finishes.
                chkAnalog.CheckedChanged -= new EventHandler(chkAnalog_CheckedChanged);
                chkDigital.CheckedChanged -= new EventHandler(chkDigital_CheckedChanged);
                chkCustom.CheckedChanged -= new EventHandler(chkCustom_CheckedChanged);

                // For "Analog", only chkAnalog ends up checked, boolAnalog and Presets.Analog
                // become true, and the digital flags become false.
                chkCustom.Checked = false;
                chkDigital.Checked = false;
                boolDigital = false;
                Presets.Digital = false;
                chkAnalog.Checked = true;
                boolAnalog = true;
                Presets.Analog = true;

                chkAnalog.CheckedChanged += new EventHandler(chkAnalog_CheckedChanged);
                chkDigital.CheckedChanged += new EventHandler(chkDigital_CheckedChanged);
                chkCustom.CheckedChanged += new EventHandler(chkCustom_CheckedChanged);
            }
            else if (strOutputMode == "Digital")
            {
                chkAnalog.CheckedChanged -= new EventHandler(chkAnalog_CheckedChanged);
                chkDigital.CheckedChanged -= new EventHandler(chkDigital_CheckedChanged);
                chkCustom.CheckedChanged -= new EventHandler(chkCustom_CheckedChanged);

                chkCustom.Checked = false;
                chkAnalog.Checked = false;
                boolAnalog = false;
                Presets.Analog = false;
                chkDigital.Checked = true;
                boolDigital = true;
                Presets.Digital = true;

                chkAnalog.CheckedChanged += new EventHandler(chkAnalog_CheckedChanged);
                chkDigital.CheckedChanged += new EventHandler(chkDigital_CheckedChanged);
                chkCustom.CheckedChanged += new EventHandler(chkCustom_CheckedChanged);
            }
            else if (strOutputMode == "Mixed")
            {
                // For "Mixed", both analog and digital are checked and flagged true, and custom is
                // cleared.
                chkAnalog.CheckedChanged -= new EventHandler(chkAnalog_CheckedChanged);
                chkDigital.CheckedChanged -= new EventHandler(chkDigital_CheckedChanged);
                chkCustom.CheckedChanged -= new EventHandler(chkCustom_CheckedChanged);

                chkCustom.Checked = false;
                chkAnalog.Checked = true;
                chkDigital.Checked = true;
                boolAnalog = true;
                boolDigital = true;
                Presets.Analog = true;
                Presets.Digital = true;

                chkAnalog.CheckedChanged += new EventHandler(chkAnalog_CheckedChanged);
                chkDigital.CheckedChanged += new EventHandler(chkDigital_CheckedChanged);
                chkCustom.CheckedChanged += new EventHandler(chkCustom_CheckedChanged);
            }
            else if (strOutputMode == "Custom")
            {
                chkAnalog.CheckedChanged -= new EventHandler(chkAnalog_CheckedChanged);
                chkDigital.CheckedChanged -= new EventHandler(chkDigital_CheckedChanged);
                chkCustom.CheckedChanged -= new EventHandler(chkCustom_CheckedChanged);

                // For "Custom", both analog and digital are cleared in the boxes, the fields and
                // Presets, so custom is never combined with either of them.
                chkCustom.Checked = true;
                boolAnalog = false;
                boolDigital = false;
                chkAnalog.Checked = false;
                chkDigital.Checked = false;
                Presets.Analog = false;
                Presets.Digital = false;

                chkAnalog.CheckedChanged += new EventHandler(chkAnalog_CheckedChanged);
                chkDigital.CheckedChanged += new EventHandler(chkDigital_CheckedChanged);
                chkCustom.CheckedChanged += new EventHandler(chkCustom_CheckedChanged);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// The null check skips the call when no handler is attached; being protected virtual, a
        /// derived form can override how the event is raised.
        /// </summary>
        protected virtual void OnDemodFormat(DemodEventArgs e)
        {
            if (demodFormatHandler != null)
            {
                demodFormatHandler(this, e);
            }
        }
        #endregion
    }
}
