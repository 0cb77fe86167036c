/*
 * Switches groups of main-form controls on and off as receiver, combiner, tape and audio
 * subcarrier channels appear or go away, and creates or drops the Commands object each channel
 * uses to send instructions. The Disabled methods null a channel's Commands field and grey out its
 * load, save and routing controls; the Enabled methods build a new Commands from channel-specific
 * address strings and switch the controls back on. The AM polarity and reference handlers write
 * into the receivers' Presets, send the matching command on a user click, and keep each pair of
 * menu items checked in step. LoadSystemSettings and LoadSubSystemSettings walk the channel arrays
 * and hand each present channel to a per-type loader. Each loader pulls a preset from
 * SystemSetting and pushes its values into that channel's controls.
 */
using System;
using System.Windows.Forms;

namespace RC600A
{
	/// <summary>
	/// Main Control Panel for the RC600A.
	/// </summary>
	public partial class RC600A : System.Windows.Forms.Form
	{
        #region Update Disabled Controls

        // Disables the particular controls on the RC600A main controls form
        public void Comb1Disabled()
        {
            // Releasing the Commands object leaves combiner 1 with no command path until
            // Comb1Enabled builds a new one.
            CmdsOutComb1 = null;
            // Reference, SystemLoad and SystemSave are shared with every receiver and combiner
            // channel, so this turns them off even while other channels are still present; the
            // next Enabled call on any receiver or combiner turns them back on.
            this.Reference.Enabled = false;
            this.SystemLoad.Enabled = false;
            this.SystemSave.Enabled = false;
            this.Comb1Load.Enabled = false;
            this.Comb1Save.Enabled = false;
            this.DemodComb1Load.Enabled = false;
            this.DemodComb1Save.Enabled = false;
            this.Cmbr1_to.Enabled = false;
            this.Cmb1_None.Enabled = false;
            this.Cmb2_Cmbr1.Enabled = false;
        }

        public void Comb2Disabled()
        {
            CmdsOutComb2 = null;
            this.Reference.Enabled = false;
            this.SystemLoad.Enabled = false;
            this.SystemSave.Enabled = false;
            this.Comb2Load.Enabled = false;
            this.Comb2Save.Enabled = false;
            // The demod buttons are touched only for a combiner that is not FM only; for an
            // FM-only combiner they keep their current state, matching Comb2Enabled, which never
            // enables them in that case.
            if (!Cmbr[(int)UserTypes.Config.Cmb2].FM_Only)
            {
                this.DemodComb2Load.Enabled = false;
                this.DemodComb2Save.Enabled = false;
            }
            // SlavedCmbrs is toggled only by the combiner 2 methods; the combiner 1 methods leave
            // it alone.
            this.SlavedCmbrs.Enabled = false;
            this.Cmbr2_to.Enabled = false;
            this.Cmb2_None.Enabled = false;
            this.Cmb1_Cmbr2.Enabled = false;
        }

        public void Tape1Disabled()
        {
            CmdsOutTape1 = null;
            this.Tape1Load.Enabled = false;
            this.Tape1Save.Enabled = false;
            // TapeSettings is shared by both tape channels, so disabling either tape turns it off
            // even if the other tape is still enabled.
            this.TapeSettings.Enabled = false;
        }

        public void Tape2Disabled()
        {
            CmdsOutTape2 = null;
            this.Tape2Load.Enabled = false;
            this.Tape2Save.Enabled = false;
            this.TapeSettings.Enabled = false;
        }

        public void AudioSC1Disabled()
        {
            // Audio subcarrier channels 1 to 3 share the single CmdsOutAudioSC123 object, so
            // disabling any one of them drops it for all three, and the shared Chan123 control
            // goes with it.
            CmdsOutAudioSC123 = null;
            this.AudioSC1Load.Enabled = false;
            this.AudioSC1Save.Enabled = false;
            // AudioSCSettings is shared by all six audio subcarrier channels; any of their
            // Disabled methods turns it off, and any of their Enabled methods turns it on.
            this.AudioSCSettings.Enabled = false;
            this.Chan123.Enabled = false;
        }

        public void AudioSC2Disabled()
        {
            CmdsOutAudioSC123 = null;
            this.AudioSC2Load.Enabled = false;
            this.AudioSC2Save.Enabled = false;
            this.AudioSCSettings.Enabled = false;
            this.Chan123.Enabled = false;
        }

        public void AudioSC3Disabled()
        {
            CmdsOutAudioSC123 = null;
            this.AudioSC3Load.Enabled = false;
            this.AudioSC3Save.Enabled = false;
            this.AudioSCSettings.Enabled = false;
            this.Chan123.Enabled = false;
        }

        public void AudioSC4Disabled()
        {
            // Channels 4 to 6 share CmdsOutAudioSC456 and Chan456 in the same way that channels 1
            // to 3 share their own object and control.
            CmdsOutAudioSC456 = null;
            this.AudioSC4Load.Enabled = false;
            this.AudioSC4Save.Enabled = false;
            this.AudioSCSettings.Enabled = false;
            this.Chan456.Enabled = false;
        }

        public void AudioSC5Disabled()
        {
            CmdsOutAudioSC456 = null;
            this.AudioSC5Load.Enabled = false;
            this.AudioSC5Save.Enabled = false;
            this.AudioSCSettings.Enabled = false;
            this.Chan456.Enabled = false;
        }

        public void AudioSC6Disabled()
        {
            CmdsOutAudioSC456 = null;
            this.AudioSC6Load.Enabled = false;
            this.AudioSC6Save.Enabled = false;
            this.AudioSCSettings.Enabled = false;
            this.Chan456.Enabled = false;
        }

        #endregion

        #region Update Enabled Controls

        // Enables the particular controls on the RC600A main controls form
        public void Chan1Enabled()
        {
            // A new Commands object replaces any previous one on every call. Receiver channels 1
            // and 2 pass bPBandCard[0], while channels 3 and 4 pass bPBandCard[1].
            CmdsOutChan1 = new Commands(this, "0103", "0121", "0101", bPBandCard[0]);
            this.Reference.Enabled = true;
            this.SystemLoad.Enabled = true;
            this.SystemSave.Enabled = true;
            this.Chan1AM.Enabled = true;
            this.Chan1Load.Enabled = true;
            this.Chan1Save.Enabled = true;
            // Rcvr is indexed by the Config value cast to int. The demod load and save buttons are
            // enabled only for a receiver that is not FM only.
            if (!Rcvr[(int)UserTypes.Config.Ch1].FM_Only)
            {
                this.DemodChan1Load.Enabled = true;
                this.DemodChan1Save.Enabled = true;
            }
            this.Chan1_to.Enabled = true;
            this.Ch1_None.Enabled = true;
            this.Ch2_Chan1.Enabled = true;
            this.Ch3_Chan1.Enabled = true;
            this.Ch4_Chan1.Enabled = true;
        }

        public void Chan2Enabled()
        {
            CmdsOutChan2 = new Commands(this, "0104", "0122", "0102", bPBandCard[0]);
            this.Reference.Enabled = true;
            this.SystemLoad.Enabled = true;
            this.SystemSave.Enabled = true;
            this.Chan2AM.Enabled = true;
            this.Chan2Load.Enabled = true;
            this.Chan2Save.Enabled = true;
            if (!Rcvr[(int)UserTypes.Config.Ch2].FM_Only)
            {
                this.DemodChan2Load.Enabled = true;
                this.DemodChan2Save.Enabled = true;
            }
            // SlavedRcvrs is switched on only when channel 2 is enabled.
            this.SlavedRcvrs.Enabled = true;
            this.Chan2_to.Enabled = true;
            this.Ch2_None.Enabled = true;
            this.Ch1_Chan2.Enabled = true;
            this.Ch3_Chan2.Enabled = true;
            this.Ch4_Chan2.Enabled = true;
        }

        public void Chan3Enabled()
        {
            CmdsOutChan3 = new Commands(this, "0203", "0221", "0201", bPBandCard[1]);
            this.Reference.Enabled = true;
            this.SystemLoad.Enabled = true;
            this.SystemSave.Enabled = true;
            this.Chan3AM.Enabled = true;
            this.Chan3Load.Enabled = true;
            this.Chan3Save.Enabled = true;
            if (!Rcvr[(int)UserTypes.Config.Ch3].FM_Only)
            {
                this.DemodChan3Load.Enabled = true;
                this.DemodChan3Save.Enabled = true;
            }
            this.Chan3_to.Enabled = true;
            this.Ch3_None.Enabled = true;
            this.Ch1_Chan3.Enabled = true;
            this.Ch2_Chan3.Enabled = true;
            this.Ch4_Chan3.Enabled = true;
        }

        public void Chan4Enabled()
        {
            CmdsOutChan4 = new Commands(this, "0204", "0222", "0202", bPBandCard[1]);
            this.Reference.Enabled = true;
            this.SystemLoad.Enabled = true;
            this.SystemSave.Enabled = true;
            this.Chan4AM.Enabled = true;
            this.Chan4Load.Enabled = true;
            this.Chan4Save.Enabled = true;
            if (!Rcvr[(int)UserTypes.Config.Ch4].FM_Only)
            {
                this.DemodChan4Load.Enabled = true;
                this.DemodChan4Save.Enabled = true;
            }
            // The subsystem load, save and preset controls are switched on only by Chan4Enabled;
            // no method here turns them off again.
            this.SubSystemsLoad.Enabled = true;
            this.SubSystemsSave.Enabled = true;
            this.SubSystem1PresetBar.Enabled = true;
            this.SubSystem2PresetBar.Enabled = true;
            this.SubSystem1PresetConfig.Enabled = true;
            this.SubSystem2PresetConfig.Enabled = true;
            this.Chan4_to.Enabled = true;
            this.Ch4_None.Enabled = true;
            this.Ch1_Chan4.Enabled = true;
            this.Ch2_Chan4.Enabled = true;
            this.Ch3_Chan4.Enabled = true;
            
        }

        public void Comb1Enabled()
        {
            // Combiners use a different Commands constructor, taking two address strings and a
            // flag and no bPBandCard entry.
            CmdsOutComb1 = new Commands(this, "0105", "0109", true);
            this.Reference.Enabled = true;
            this.SystemLoad.Enabled = true;
            this.SystemSave.Enabled = true;
            this.Cmbr1AM.Enabled = true;
            this.Comb1Load.Enabled = true;
            this.Comb1Save.Enabled = true;
            if (!Cmbr[(int)UserTypes.Config.Cmb1].FM_Only)
            {
                this.DemodComb1Load.Enabled = true;
                this.DemodComb1Save.Enabled = true;
            }
            this.Cmbr1_to.Enabled = true;
            this.Cmb1_None.Enabled = true;
            this.Cmb2_Cmbr1.Enabled = true;
            // SlavedCmbrDemods is switched on by either combiner's Enabled method.
            this.SlavedCmbrDemods.Enabled = true;
            this.Cmbr1Demod_to.Enabled = true;
        }

        public void Comb2Enabled()
        {
            CmdsOutComb2 = new Commands(this, "0205", "0209", true);
            this.Reference.Enabled = true;
            this.SystemLoad.Enabled = true;
            this.SystemSave.Enabled = true;
            this.Cmbr2AM.Enabled = true;
            this.Comb2Load.Enabled = true;
            this.Comb2Save.Enabled = true;
            if (!Cmbr[(int)UserTypes.Config.Cmb2].FM_Only)
            {
                this.DemodComb2Load.Enabled = true;
                this.DemodComb2Save.Enabled = true;
            }
            this.SlavedCmbrs.Enabled = true;
            this.Cmbr2_to.Enabled = true;
            this.Cmb2_None.Enabled = true;
            this.Cmb1_Cmbr2.Enabled = true;
            this.SlavedCmbrDemods.Enabled = true;
            this.Cmbr2Demod_to.Enabled = true;
        }

        public void Tape1Enabled()
        {
            // Tape channels use the constructor that takes one address string and a count, and
            // each call replaces the previous object.
            CmdsOutTape1 = new Commands(this, "0110", 2);
            this.Tape1Load.Enabled = true;
            this.Tape1Save.Enabled = true;
            this.TapeSettings.Enabled = true;
        }

        public void Tape2Enabled()
        {
            CmdsOutTape2 = new Commands(this, "0210", 2);
            this.Tape2Load.Enabled = true;
            this.Tape2Save.Enabled = true;
            this.TapeSettings.Enabled = true;
        }

        public void AudioSC1Enabled()
        {
            // The shared object is created only when it is missing. If channels 2 and 3 are
            // enabled after channel 1, they reuse the object made for channel 1 rather than
            // replacing it.
            if (CmdsOutAudioSC123 == null)
            {
                // All three channels in this group build the object with the same address string,
                // so whichever channel is enabled first decides nothing different.
                CmdsOutAudioSC123 = new Commands(this, "0141", 2);
            }
            this.AudioSC1Load.Enabled = true;
            this.AudioSC1Save.Enabled = true;
            this.AudioSCSettings.Enabled = true;
            this.Chan123.Enabled = true;
        }

        public void AudioSC2Enabled()
        {
            if (CmdsOutAudioSC123 == null)
            {
                CmdsOutAudioSC123 = new Commands(this, "0141", 2);
            }
            this.AudioSC2Load.Enabled = true;
            this.AudioSC2Save.Enabled = true;
            this.AudioSCSettings.Enabled = true;
            this.Chan123.Enabled = true;
        }

        public void AudioSC3Enabled()
        {
            if (CmdsOutAudioSC123 == null)
            {
                CmdsOutAudioSC123 = new Commands(this, "0141", 2);
            }
            this.AudioSC3Load.Enabled = true;
            this.AudioSC3Save.Enabled = true;
            this.AudioSCSettings.Enabled = true;
            this.Chan123.Enabled = true;
        }

        public void AudioSC4Enabled()
        {
            if (CmdsOutAudioSC456 == null)
            {
                // Channels 4 to 6 share their own address string, distinct from the one used by
                // channels 1 to 3.
                CmdsOutAudioSC456 = new Commands(this, "0241", 2);
            }
            this.AudioSC4Load.Enabled = true;
            this.AudioSC4Save.Enabled = true;
            this.AudioSCSettings.Enabled = true;
            this.Chan456.Enabled = true;
        }

        public void AudioSC5Enabled()
        {
            if (CmdsOutAudioSC456 == null)
            {
                CmdsOutAudioSC456 = new Commands(this, "0241", 2);
            }
            this.AudioSC5Load.Enabled = true;
            this.AudioSC5Save.Enabled = true;
            this.AudioSCSettings.Enabled = true;
            this.Chan456.Enabled = true;
        }

        public void AudioSC6Enabled()
        {
            if (CmdsOutAudioSC456 == null)
            {
                CmdsOutAudioSC456 = new Commands(this, "0241", 2);
            }
            this.AudioSC6Load.Enabled = true;
            this.AudioSC6Save.Enabled = true;
            this.AudioSCSettings.Enabled = true;
            this.Chan456.Enabled = true;
        }

        #endregion Update Controls

        #region Configurations

        private void AGCSettings_Click(object sender, System.EventArgs e)
        {
            // Opens the AGCWindow instance held by the form, rather than creating a new window on
            // each click.
            AGCWindow.Show();
        }

        /// <summary>
        /// Stores the polarity and updates the two menu checks without sending any command, which
        /// suits preset loading. 'N' checks Normal and 'I' checks Inverted; any other character is
        /// still stored but leaves both menu items unchanged.
        /// </summary>
        public void Chan1AM_Set(char Polarity)
        {
            Rcvr[(int)UserTypes.Config.Ch1].Presets.AMPol = Polarity;
            if (Polarity == 'N')
            {
                Chan1Normal.Checked = true;
                Chan1Inverted.Checked = false;
            }
            else if (Polarity == 'I')
            {
                Chan1Normal.Checked = false;
                Chan1Inverted.Checked = true;
            }
        }

        /// <summary>
        /// The preset is stored first, then CAMP("N") is sent, then the menus are updated.
        /// CmdsOutChan1 must already have been created by Chan1Enabled; if it is null the call
        /// throws before the menus change.
        /// </summary>
        private void Chan1Normal_Click(object sender, System.EventArgs e)
        {
            Rcvr[(int)UserTypes.Config.Ch1].Presets.AMPol = 'N';
            CmdsOutChan1.CAMP("N");
            Chan1Normal.Checked = true;
            Chan1Inverted.Checked = false;
        }

        /// <summary>
        /// Mirrors the Normal handler with 'I', sending CAMP("I") through the same channel 1
        /// Commands object.
        /// </summary>
        private void Chan1Inverted_Click(object sender, System.EventArgs e)
        {
            Rcvr[(int)UserTypes.Config.Ch1].Presets.AMPol = 'I';
            CmdsOutChan1.CAMP("I");
            Chan1Normal.Checked = false;
            Chan1Inverted.Checked = true;
        }

        /// <summary>
        /// Same pattern as Chan1AM_Set, applied to receiver 2's preset and menu items.
        /// </summary>
        public void Chan2AM_Set(char Polarity)
        {
            Rcvr[(int)UserTypes.Config.Ch2].Presets.AMPol = Polarity;
            if (Polarity == 'N')
            {
                Chan2Normal.Checked = true;
                Chan2Inverted.Checked = false;
            }
            else if (Polarity == 'I')
            {
                Chan2Normal.Checked = false;
                Chan2Inverted.Checked = true;
            }
        }

        /// <summary>
        /// Needs CmdsOutChan2, which is created by Chan2Enabled.
        /// </summary>
        private void Chan2Normal_Click(object sender, System.EventArgs e)
        {
            Rcvr[(int)UserTypes.Config.Ch2].Presets.AMPol = 'N';
            CmdsOutChan2.CAMP("N");
            Chan2Normal.Checked = true;
            Chan2Inverted.Checked = false;
        }

        private void Chan2Inverted_Click(object sender, System.EventArgs e)
        {
            Rcvr[(int)UserTypes.Config.Ch2].Presets.AMPol = 'I';
            CmdsOutChan2.CAMP("I");
            Chan2Normal.Checked = false;
            Chan2Inverted.Checked = true;
        }

        /// <summary>
        /// Same pattern as Chan1AM_Set, applied to receiver 3.
        /// </summary>
        public void Chan3AM_Set(char Polarity)
        {
            Rcvr[(int)UserTypes.Config.Ch3].Presets.AMPol = Polarity;
            if (Polarity == 'N')
            {
                Chan3Normal.Checked = true;
                Chan3Inverted.Checked = false;
            }
            else if (Polarity == 'I')
            {
                Chan3Normal.Checked = false;
                Chan3Inverted.Checked = true;
            }
        }

        /// <summary>
        /// Needs CmdsOutChan3, which is created by Chan3Enabled.
        /// </summary>
        private void Chan3Normal_Click(object sender, System.EventArgs e)
        {
            Rcvr[(int)UserTypes.Config.Ch3].Presets.AMPol = 'N';
            CmdsOutChan3.CAMP("N");
            Chan3Normal.Checked = true;
            Chan3Inverted.Checked = false;
        }

        private void Chan3Inverted_Click(object sender, System.EventArgs e)
        {
            Rcvr[(int)UserTypes.Config.Ch3].Presets.AMPol = 'I';
            CmdsOutChan3.CAMP("I");
            Chan3Normal.Checked = false;
            Chan3Inverted.Checked = true;
        }

        /// <summary>
        /// Same pattern as Chan1AM_Set, applied to receiver 4.
        /// </summary>
        public void Chan4AM_Set(char Polarity)
        {
            Rcvr[(int)UserTypes.Config.Ch4].Presets.AMPol = Polarity;
            if (Polarity == 'N')
            {
                Chan4Normal.Checked = true;
                Chan4Inverted.Checked = false;
            }
            else if (Polarity == 'I')
            {
                Chan4Normal.Checked = false;
                Chan4Inverted.Checked = true;
            }
        }

        /// <summary>
        /// Needs CmdsOutChan4, which is created by Chan4Enabled.
        /// </summary>
        private void Chan4Normal_Click(object sender, System.EventArgs e)
        {
            Rcvr[(int)UserTypes.Config.Ch4].Presets.AMPol = 'N';
            CmdsOutChan4.CAMP("N");
            Chan4Normal.Checked = true;
            Chan4Inverted.Checked = false;
        }

        private void Chan4Inverted_Click(object sender, System.EventArgs e)
        {
            Rcvr[(int)UserTypes.Config.Ch4].Presets.AMPol = 'I';
            CmdsOutChan4.CAMP("I");
            Chan4Normal.Checked = false;
            Chan4Inverted.Checked = true;
        }

        /// <summary>
        /// Applies one reference setting to the presets of every present receiver and updates the
        /// menus, without sending CREF. An index of 1 checks Internal and 0 checks External; any
        /// other value is stored in the presets but leaves both menus as they were.
        /// </summary>
        public void Reference_Set(int index)
        {
            // The bound is fixed at four slots rather than intRcvrCount, and empty slots are
            // skipped.
            for (int i = 0; i < 4; i++)
            {
                if (Rcvr[i] != null)
                {
                    Rcvr[i].Presets.Reference = Convert.ToInt32(index);
                }
            }
            if (index == 1)
            {
                External.Checked = false;
                Internal.Checked = true;
            }
            else if (index == 0)
            {
                External.Checked = true;
                Internal.Checked = false;
            }
        }

        /// <summary>
        /// Writes 1 into every present receiver's preset before sending, so the stored presets and
        /// the hardware command agree.
        /// </summary>
        private void Internal_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                if (Rcvr[i] != null)
                {
                    Rcvr[i].Presets.Reference = 1;
                }
            }
            // Channels 1 to 4 are each skipped when absent. The same command value is sent to
            // each fitted channel.
            if (CmdsOutChan1 != null)
            {
                CmdsOutChan1.CREF("1", boolBackPanelCard);
            }
            if (CmdsOutChan2 != null)
            {
                CmdsOutChan2.CREF("1", boolBackPanelCard);
            }
            if (CmdsOutChan3 != null)
            {
                CmdsOutChan3.CREF("1", boolBackPanelCard);
            }
            if (CmdsOutChan4 != null)
            {
                CmdsOutChan4.CREF("1", boolBackPanelCard);
            }
            External.Checked = false;
            Internal.Checked = true;
        }

        /// <summary>
        /// Mirrors Internal_Click with the value 0: it updates each present receiver's preset,
        /// sends CREF("0", boolBackPanelCard) to each non-null channel, then checks External.
        /// </summary>
        private void External_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                if (Rcvr[i] != null)
                {
                    Rcvr[i].Presets.Reference = 0;
                }
            }
            if (CmdsOutChan1 != null)
            {
                CmdsOutChan1.CREF("0", boolBackPanelCard);
            }
            if (CmdsOutChan2 != null)
            {
                CmdsOutChan2.CREF("0", boolBackPanelCard);
            }
            if (CmdsOutChan3 != null)
            {
                CmdsOutChan3.CREF("0", boolBackPanelCard);
            }
            if (CmdsOutChan4 != null)
            {
                CmdsOutChan4.CREF("0", boolBackPanelCard);
            }
            External.Checked = true;
            Internal.Checked = false;
        }

        /// <summary>
        /// Loads in a fixed order: receivers with their demods, then combiners, then tapes, then
        /// audio subcarriers, and finally the RC100 window. Only slots that are not null are handed
        /// to a loader.
        /// </summary>
        public void LoadSystemSettings()
        {
            // counter is shared by every combiner and is never reset. The scan for combiner 2
            // therefore resumes at the SystemCards entry where combiner 1's scan stopped, because
            // break leaves counter on the matching card.
            int counter = 0;

            for (int i = 0; i < intRcvrCount; i++)
            {
                if (Rcvr[i] != null)
                {
                    LoadRcvrSettings(Rcvr[i]);
                    LoadDemodSettings(Rcvr[i].Demod);
                }
            }

            for (int i = 0; i < intCmbrCount; i++)
            {
                if (Cmbr[i] != null)
                {
                    LoadCmbrSettings(Cmbr[i]);
                    // The scan stops at the first null entry in SystemCards. The combiner's demod
                    // settings load only if a card with UpperAddr equal to i + 1 and LowerAddr
                    // equal to 9 comes before that entry; for example, combiner index 0 looks for
                    // UpperAddr 1 and LowerAddr 9.
                    while (SystemCards[counter] != null)
                    {
                        if (SystemCards[counter].UpperAddr == i + 1 && SystemCards[counter].LowerAddr == 9)
                        {
                            LoadDemodSettings(Cmbr[i].Demod);
                            break;
                        }
                        counter++;
                    }
                }
            }

            // Tapes and audio subcarriers have no demod step and are loaded only when their slot
            // is present.
            for (int i = 0; i < intTapeCount; i++)
            {
                if (TapeChan[i] != null)
                {
                    LoadTapeSettings(TapeChan[i]);
                }
            }

            for (int i = 0; i < intAudioSCCount; i++)
            {
                if (AudioSCChan[i] != null)
                {
                    LoadAudioSCSettings(AudioSCChan[i]);
                }
            }
            // RC100Window is loaded last, after LoadRcvrSettings may already have mirrored video
            // values into its controls.
            if (RC100Window != null)
            {
                LoadRC100Settings(RC100Window);
            }
        }

        /// <summary>
        /// chan selects one half of the system: receivers chan*2 and chan*2+1, combiner chan, tape
        /// chan, and audio subcarriers chan*3 to chan*3+2. For example, chan 1 loads Rcvr[2],
        /// Rcvr[3], Cmbr[1], TapeChan[1] and AudioSCChan[3..5].
        /// </summary>
        public void LoadSubSystemSettings(int chan)
        {
            for (int i = 0; i < 2; i++)
            {
                if (Rcvr[i + (chan * 2)] != null)
                {
                    LoadRcvrSettings(Rcvr[i + (chan * 2)]);
                    LoadDemodSettings(Rcvr[i + (chan * 2)].Demod);
                }
            }

            // Unlike LoadSystemSettings, this loads the combiner's demod without searching
            // SystemCards, and it never loads the RC100 window.
            if (Cmbr[chan] != null)
            {
                LoadCmbrSettings(Cmbr[chan]);
                LoadDemodSettings(Cmbr[chan].Demod);
            }

            if (TapeChan[chan] != null)
            {
                LoadTapeSettings(TapeChan[chan]);
            }

            for (int i = 0; i < 3; i++)
            {
                if (AudioSCChan[i + (chan * 3)] != null)
                {
                    LoadAudioSCSettings(AudioSCChan[i + (chan * 3)]);
                }
            }
        }

        // This function will read the settings from the settings file and load the currently
        // selected configuration of a receiver
        private void LoadRcvrSettings(Receiver Rcvr)
        {
            // Inside this method the parameter Rcvr hides the form's Rcvr array. An exception from
            // fetching the preset or from any step outside the inner try blocks stops the load,
            // leaves the values already applied in place, and shows the message below.
            try
            {
                // The whole Presets object is replaced with the one SystemSetting returns for this
                // receiver's Tag, and every later step reads from it.
                Rcvr.Presets = SystemSetting.GetRcvrSetting((int)Rcvr.Tag);

                // Set all the receiver settings found in the preset
                Rcvr.SetPBand(Rcvr.Presets.PBand, Rcvr.Presets.PBandMode);
                // The bands are applied through setter methods that take both the band value and
                // its mode.
                Rcvr.SetCBand(Rcvr.Presets.CBand, Rcvr.Presets.CBandMode);
                Rcvr.SetEBand(Rcvr.Presets.EBand, Rcvr.Presets.EBandMode);
                Rcvr.numUpDnRF_Value_Preset = Rcvr.Presets.InputFreq;
                // The index is applied only when it is below the combo's item count; otherwise the
                // previous selection is kept. For example, with 4 items a stored IFBW of 5 is
                // skipped.
                if (Rcvr.Presets.IFBW < Rcvr.cboIFBW_Count)
                {
                    Rcvr.cboIFBW_SelectedIndex = Rcvr.Presets.IFBW;
                }
                // The AGC time constant, AFC and offset are assigned without the count check used
                // for IFBW.
                Rcvr.cboAGCTC_SelectedIndex = Rcvr.Presets.IFTC;
                Rcvr.cboAFC_SelectedIndex = Rcvr.Presets.AFC;
                Rcvr.sldrOffset_Value = Rcvr.Presets.Offset;
                if (Rcvr.Presets.VideoBW0 < Rcvr.cboVideo0_Count)
                {
                    Rcvr.cboVideo0_SelectedIndex = Rcvr.Presets.VideoBW0;
                }
                // The second video bandwidth is skipped for an IF named exactly "PCR616F", and so
                // is the second video gain further down.
                if ((Rcvr.strNameIF != "PCR616F") && (Rcvr.Presets.VideoBW1 < Rcvr.cboVideo1_Count))
                {
                    Rcvr.cboVideo1_SelectedIndex = Rcvr.Presets.VideoBW1;
                }
                // With a 70 MHz card, the receivers tagged 0 and 1 also copy their value into
                // their own RC100Window control; for any other tag only the receiver itself is
                // updated. RC100Window must exist in this case.
                if (bool70MHzCard)
                {
                    if ((int)Rcvr.Tag == 0)
                    {
                        RC100Window.sldrVideo0_1.Value = Rcvr.Presets.VideoGain0;
                    }
                    else if ((int)Rcvr.Tag == 1)
                    {
                        RC100Window.sldrVideo0_2.Value = Rcvr.Presets.VideoGain0;
                    }
                }
                Rcvr.sldrVideo0_Value = Rcvr.Presets.VideoGain0;
                if (bool70MHzCard)
                {
                    if ((int)Rcvr.Tag == 0)
                    {
                        RC100Window.sldrVideo1_1.Value = Rcvr.Presets.VideoGain1;
                    }
                    else if ((int)Rcvr.Tag == 1)
                    {
                        RC100Window.sldrVideo1_2.Value = Rcvr.Presets.VideoGain1;
                    }
                }
                if (Rcvr.strNameIF != "PCR616F")
                {
                    Rcvr.sldrVideo1_Value = Rcvr.Presets.VideoGain1;
                }
                if (bool70MHzCard)
                {
                    if ((int)Rcvr.Tag == 0)
                    {
                        RC100Window.cboFMPol1_SelectedIndex = Rcvr.Presets.VideoPol;
                    }
                    else if ((int)Rcvr.Tag == 1)
                    {
                        RC100Window.cboFMPol2_SelectedIndex = Rcvr.Presets.VideoPol;
                    }
                }
                Rcvr.cboFMPol_SelectedIndex = Rcvr.Presets.VideoPol;
                Rcvr.AGC.cboSlopeA_SelectedIndex = Rcvr.Presets.AGCASlope;
                Rcvr.AGC.cboSlopeB_SelectedIndex = Rcvr.Presets.AGCBSlope;
                Rcvr.AGC.cboPolarityA_SelectedIndex = Rcvr.Presets.AGCAPol;
                Rcvr.AGC.cboPolarityB_SelectedIndex = Rcvr.Presets.AGCBPol;
                // AM polarity is routed by Tag to the matching ChanNAM_Set, which updates the
                // menus without sending a command; any other tag is ignored.
                switch (Rcvr.Tag)
                {
                    case UserTypes.Config.Ch1:
                        Chan1AM_Set(Rcvr.Presets.AMPol);
                        break;
                    case UserTypes.Config.Ch2:
                        Chan2AM_Set(Rcvr.Presets.AMPol);
                        break;
                    case UserTypes.Config.Ch3:
                        Chan3AM_Set(Rcvr.Presets.AMPol);
                        break;
                    case UserTypes.Config.Ch4:
                        Chan4AM_Set(Rcvr.Presets.AMPol);
                        break;
                    default:
                        break;
                }
                // Reference_Set rewrites the reference in all four receivers' presets, so the last
                // receiver loaded decides it. For example, if Rcvr 0 stores 1 and Rcvr 1 stores 0,
                // after a system load all presets hold 0 and External is checked.
                Reference_Set(Rcvr.Presets.Reference);
                Rcvr.SetPlayBack(Rcvr.Presets.PlayBack);
                Rcvr.SetAGCFreeze(Rcvr.Presets.AGCFreeze);
                Rcvr.SetAGCZero(Rcvr.Presets.AGCZero, Rcvr.Presets.ZeroValue);
                Rcvr.chkAutoIF_BW_Checked = Rcvr.Presets.AutoIF;
                // Each of these settings sits in its own empty catch, so a failure skips only that
                // setting, with no message, and loading continues. The two AGC impedance values
                // share one try, so if A fails, B is also skipped.
                try
                {
                    Rcvr.AGC.cboImpA_SelectedIndex = Rcvr.Presets.AGCAImp;
                    Rcvr.AGC.cboImpB_SelectedIndex = Rcvr.Presets.AGCBImp;
                }
                catch
                {
                }
                // Set the AM Settings
                try
                {
                    Rcvr.AMFilter_Set(Rcvr.Presets.AMFilterFreq);
                }
                catch
                {
                }
                try
                {
                    Rcvr.AMImpedance_Set(Rcvr.Presets.AMImp);
                }
                catch
                {
                }
                try
                {
                    Rcvr.AMSelect_Set(Rcvr.Presets.AMSelect);
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                 // The exception text is appended after a newline so the user sees why the preset
                 // was rejected.
                 MessageBox.Show("The Receiver Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Receiver Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // This function will read the settings from the settings file and load the currently
        // selected configuration of a combiner
        private void LoadCmbrSettings(Combiner Cmbr)
        {
            // Follows LoadRcvrSettings but without bands, RF frequency, the "PCR616F" check or any
            // RC100 mirroring. Exceptions outside the inner try blocks end the load with a message
            // box.
            try
            {
                // The combiner's Presets object is replaced with the one SystemSetting returns for
                // its Tag.
                Cmbr.Presets = SystemSetting.GetCmbrSetting((int)Cmbr.Tag);
                // Both the IF bandwidth and the two video bandwidth indexes are applied only when
                // they are below their combo's item count.
                if (Cmbr.Presets.IFBW < Cmbr.cboIFBW_Count)
                {
                    Cmbr.cboIFBW_SelectedIndex = Cmbr.Presets.IFBW;
                }
                Cmbr.cboOutputMode_SelectedIndex = Cmbr.Presets.OutputMode;
                if (Cmbr.Presets.VideoBW0 < Cmbr.cboVideo0_Count)
                {
                    Cmbr.cboVideo0_SelectedIndex = Cmbr.Presets.VideoBW0;
                }
                if (Cmbr.Presets.VideoBW1 < Cmbr.cboVideo1_Count)
                {
                    Cmbr.cboVideo1_SelectedIndex = Cmbr.Presets.VideoBW1;
                }
                // Both video gains are set for every combiner, with no IF-name exception of the
                // kind the receiver loader applies.
                Cmbr.sldrVideo0_Value = Cmbr.Presets.VideoGain0;
                Cmbr.sldrVideo1_Value = Cmbr.Presets.VideoGain1;
                Cmbr.cboFMPol_SelectedIndex = Cmbr.Presets.VideoPol;
                Cmbr.AGC.cboSlopeA_SelectedIndex = Cmbr.Presets.AGCASlope;
                Cmbr.AGC.cboSlopeB_SelectedIndex = Cmbr.Presets.AGCBSlope;
                Cmbr.AGC.cboPolarityA_SelectedIndex = Cmbr.Presets.AGCAPol;
                Cmbr.AGC.cboPolarityB_SelectedIndex = Cmbr.Presets.AGCBPol;
                // Balance, AGC zero and combiner zero are applied through setter methods rather
                // than direct property writes.
                Cmbr.SetBalance(Cmbr.Presets.Balance);
                Cmbr.SetAGCZero(Cmbr.Presets.AGCZero);
                Cmbr.SetCMBZero(Cmbr.Presets.CMBZero);
                Cmbr.chkAutoIF_BW_Checked = Cmbr.Presets.AutoIF;
                try
                {
                    Cmbr.AGC.cboImpA_SelectedIndex = Cmbr.Presets.AGCAImp;
                    Cmbr.AGC.cboImpB_SelectedIndex = Cmbr.Presets.AGCBImp;
                }
                catch
                {
                }
                // Set the AM Settings
                try
                {
                    Cmbr.AMFilter_Set(Cmbr.Presets.AMFilterFreq);
                }
                catch
                {
                }
                try
                {
                    // Combiner AM polarity is routed by Tag to Cmbr1AM_Set or Cmbr2AM_Set. Unlike
                    // in the receiver loader, it sits inside an empty catch, so a failure here is
                    // skipped silently.
                    switch (Cmbr.Tag)
                    {
                        case UserTypes.Config.Cmb1:
                            Cmbr1AM_Set(Cmbr.Presets.AMPol);
                            break;
                        case UserTypes.Config.Cmb2:
                            Cmbr2AM_Set(Cmbr.Presets.AMPol);
                            break;
                        default:
                            break;
                    }
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                // Reached only from failures outside the inner try blocks; it reports the preset
                // as incompatible along with the exception text.
                MessageBox.Show("The Combiner Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Combiner Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Configurations
	}
}
