/*
 * Handles the per-slot preset file buttons and the toolbar menu items of the main RC600A form.
 * Each Save handler asks for a path, calls SystemSetting.SaveAll with the form, and then writes
 * one demod, tape or AudioSC settings object for a fixed slot index with BinaryFormatter. Each
 * Load handler reads such an object through RC600AStatus.GroupPresetBinder and stores it in
 * SystemSetting at the same index. It then calls LoadDemodSettings, LoadTapeSettings or
 * LoadAudioSCSettings with the matching channel object and passes the stored value to
 * Creater.Creater.Server.Send with strIPAddress. The toolbar handlers show window objects already
 * held in fields. UpdateSlaveConfig replays a 30-entry SlaveConfig flag array into the slave menu
 * checks, toggling the Chan*_to controls and calling SlaveMode on the affected receiver.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.Net.Mail;

namespace RC600A
{
    public partial class RC600A : Form
    {
        ////////////////////////////Chan 3////////////////////////////////

        private void DemodChan3Save_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog skips the whole handler, so neither SaveAll nor any file write
            // happens.
            if (saveFileDialogDemod.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogDemod.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // SaveAll is given the form before GetDemodSetting is read, so the object
                    // written is what SystemSetting holds after that call; reading first would
                    // serialize whatever was stored earlier.
                    SystemSetting.SaveAll(this);
                    // Slot 2 belongs to channel 3. Demod slots run 0 to 3 for channels 1 to 4 and
                    // 4 to 5 for combiners 1 and 2, as the Load handlers below pair them with Rcvr
                    // and Cmbr.
                    bf.Serialize(fs, SystemSetting.GetDemodSetting(2));
                    fs.Close();
                }
            }
        }

        ////////////////////////////Chan 4////////////////////////////////

        private void DemodChan4Load_Click(object sender, EventArgs e)
        {
            // Channel 4 uses demod slot 3 for the store, the receiver lookup and the Send.
            if (openFileDialogDemod.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogDemod.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // The binder is attached before Deserialize so that type resolution for
                    // everything in the file goes through GroupPresetBinder.
                    bf.Binder = new RC600AStatus.GroupPresetBinder();
                    try
                    {
                        // The cast throws when the file holds some other object, such as a tape
                        // preset. That exception and any deserialization error go to the catch
                        // below.
                        SystemSetting.SetDemodSetting((DemodSettings)bf.Deserialize(fs), 3);
                        fs.Close();
                        // Rcvr[3] is channel 4's receiver, matching slot 3. If this call or Send
                        // throws, the catch still shows the incompatibility box while slot 3
                        // already holds the loaded object.
                        LoadDemodSettings(Rcvr[3].Demod);
                    // The value sent is read back from SystemSetting rather than taken from the
                    // deserialized local, so it is whatever SetDemodSetting stored.
                    Creater.Creater.Server.Send(strIPAddress, Constants.sDMDSETT, 3, SystemSetting.GetDemodSetting(3));
                    }
                    catch (Exception ex)
                    {
                        // Reached for any exception in the try block, not only format errors;
                        // ex.Message is appended after a newline.
                        MessageBox.Show("The Demod Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Demod Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        /// <summary>
        /// Writes slot 3, the same slot DemodChan4Load_Click fills, so a file saved here can be
        /// loaded back into channel 4.
        /// </summary>
        private void DemodChan4Save_Click(object sender, EventArgs e)
        {
            if (saveFileDialogDemod.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogDemod.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    SystemSetting.SaveAll(this);
                    bf.Serialize(fs, SystemSetting.GetDemodSetting(3));
                    fs.Close();
                }
            }
        }

        ////////////////////////////Comb 1////////////////////////////////

        private void DemodComb1Load_Click(object sender, EventArgs e)
        {
            if (openFileDialogDemod.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogDemod.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // Same binder setup as the channel loads. Combiner presets share the
                    // DemodSettings type, so a channel file also deserializes here.
                    bf.Binder = new RC600AStatus.GroupPresetBinder();
                    try
                    {
                        // Combiner 1 takes slot 4, one past the four channel slots 0 to 3.
                        SystemSetting.SetDemodSetting((DemodSettings)bf.Deserialize(fs), 4);
                        fs.Close();
                        // Cmbr is indexed from 0 while the demod slot is offset by 4: Cmbr[0]
                        // pairs with slot 4 and Cmbr[1] with slot 5.
                        LoadDemodSettings(Cmbr[0].Demod);
                    // Uses the same Constants.sDMDSETT code as the channel loads, with the slot
                    // number 4 telling them apart.
                    Creater.Creater.Server.Send(strIPAddress, Constants.sDMDSETT, 4, SystemSetting.GetDemodSetting(4));
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show("The Demod Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Demod Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Saves slot 4, the slot DemodComb1Load_Click restores.
        /// </summary>
        private void DemodComb1Save_Click(object sender, EventArgs e)
        {
            if (saveFileDialogDemod.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogDemod.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // SaveAll runs first here too, so the written combiner setting is the one
                    // stored after the form has been passed to SystemSetting.
                    SystemSetting.SaveAll(this);
                    bf.Serialize(fs, SystemSetting.GetDemodSetting(4));
                    fs.Close();
                }
            }
        }

        ////////////////////////////Comb 2////////////////////////////////

        private void DemodComb2Load_Click(object sender, EventArgs e)
        {
            if (openFileDialogDemod.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogDemod.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // The binder is set before Deserialize is called, as in every load handler.
                    bf.Binder = new RC600AStatus.GroupPresetBinder();
                    try
                    {
                        // Combiner 2 uses slot 5, the last demod slot used in these handlers.
                        SystemSetting.SetDemodSetting((DemodSettings)bf.Deserialize(fs), 5);
                        fs.Close();
                        // Cmbr[1] is combiner 2. The index is 1 lower than the name and 4 lower
                        // than the slot.
                        LoadDemodSettings(Cmbr[1].Demod);
                    Creater.Creater.Server.Send(strIPAddress, Constants.sDMDSETT, 5, SystemSetting.GetDemodSetting(5));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The Demod Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Demod Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Writes slot 5. Combined with the handlers above, the six demod slots map as chan 1–4 →
        /// 0–3 and comb 1–2 → 4–5.
        /// </summary>
        private void DemodComb2Save_Click(object sender, EventArgs e)
        {
            if (saveFileDialogDemod.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogDemod.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    SystemSetting.SaveAll(this);
                    bf.Serialize(fs, SystemSetting.GetDemodSetting(5));
                    fs.Close();
                }
            }
        }

        ////////////////////////////Chan 1 Tape////////////////////////////////

        private void Tape1Load_Click(object sender, EventArgs e)
        {
            // Tape presets use their own dialogs and a separate slot range. Slot 0 is the channel
            // 1 tape entry.
            if (openFileDialogTape.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogTape.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // The same GroupPresetBinder used for demod files also resolves tape file
                    // types.
                    bf.Binder = new RC600AStatus.GroupPresetBinder();
                    try
                    {
                        // A demod or AudioSC file fails the TapeSettings cast here and ends in the
                        // tape-specific error box.
                        SystemSetting.SetTapeSetting((TapeSettings)bf.Deserialize(fs), 0);
                        fs.Close();
                        // TapeChan[0] pairs with tape slot 0. The tape index equals the channel
                        // number minus one, unlike the demod slots.
                        LoadTapeSettings(TapeChan[0]);
                    // Tape settings are sent with Constants.sTPESETT instead of the demod code,
                    // together with slot 0.
                    Creater.Creater.Server.Send(strIPAddress, Constants.sTPESETT, 0, SystemSetting.GetTapeSetting(0));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The Tape Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Tape Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// SaveAll is followed by writing tape slot 0 for channel 1.
        /// </summary>
        private void Tape1Save_Click(object sender, EventArgs e)
        {
            if (saveFileDialogTape.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogTape.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    SystemSetting.SaveAll(this);
                    bf.Serialize(fs, SystemSetting.GetTapeSetting(0));
                    fs.Close();
                }
            }
        }

        ////////////////////////////Chan 2 tape////////////////////////////////

        private void Tape2Load_Click(object sender, EventArgs e)
        {
            // Channel 2 tape uses slot 1 and TapeChan[1].
            if (openFileDialogTape.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogTape.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new RC600AStatus.GroupPresetBinder();
                    try
                    {
                        // Stores into tape slot 1 before the window update and Send, so a failure
                        // in either of those still leaves the new value stored.
                        SystemSetting.SetTapeSetting((TapeSettings)bf.Deserialize(fs), 1);
                        fs.Close();
                        LoadTapeSettings(TapeChan[1]);
                    // Sends the value just stored in slot 1 under Constants.sTPESETT.
                    Creater.Creater.Server.Send(strIPAddress, Constants.sTPESETT, 1, SystemSetting.GetTapeSetting(1));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The Tape Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Tape Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Writes tape slot 1, the slot Tape2Load_Click restores.
        /// </summary>
        private void Tape2Save_Click(object sender, EventArgs e)
        {
            if (saveFileDialogTape.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogTape.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    SystemSetting.SaveAll(this);
                    bf.Serialize(fs, SystemSetting.GetTapeSetting(1));
                    fs.Close();
                }
            }
        }

        ////////////////////////////Chan 1 AudioSC////////////////////////////////

        private void AudioSC1Save_Click(object sender, EventArgs e)
        {
            // AudioSC buttons 1 to 6 map to AudioSC slots 0 to 5, both here and in the matching
            // load handlers.
            if (saveFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // As with the other saves, SaveAll is called before the slot is read for
                    // serialization.
                    SystemSetting.SaveAll(this);
                    bf.Serialize(fs, SystemSetting.GetAudioSCSetting(0));
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Loads AudioSC slot 0 for button 1.
        /// </summary>
        private void AudioSC1Load_Click(object sender, EventArgs e)
        {
            if (openFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // Attached before Deserialize, as for demod and tape files.
                    bf.Binder = new RC600AStatus.GroupPresetBinder();
                    try
                    {
                        // Anything other than an AudioSCSettings object fails this cast and goes
                        // to the AudioSC error box.
                        SystemSetting.SetAudioSCSetting((AudioSCSettings)bf.Deserialize(fs), 0);
                        fs.Close();
                        // AudioSCChan[0] matches slot 0. The array index equals the slot for all
                        // six AudioSC handlers.
                        LoadAudioSCSettings(AudioSCChan[0]);
                        // AudioSC settings use their own Constants.sASCSETT code alongside the
                        // slot number.
                        Creater.Creater.Server.Send(strIPAddress, Constants.sASCSETT, 0, SystemSetting.GetAudioSCSetting(0));
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show("The AudioSC Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "AudioSC Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        ////////////////////////////Chan 2 audioSC////////////////////////////////

        private void AudioSC2Save_Click(object sender, EventArgs e)
        {
            // Writes AudioSC slot 1.
            if (saveFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    SystemSetting.SaveAll(this);
                    bf.Serialize(fs, SystemSetting.GetAudioSCSetting(1));
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Slot 1 for AudioSC button 2: store, then AudioSCChan[1], then Send.
        /// </summary>
        private void AudioSC2Load_Click(object sender, EventArgs e)
        {
            if (openFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new RC600AStatus.GroupPresetBinder();
                    try
                    {
                        // Stored before the window update and Send, so later failures still leave
                        // slot 1 replaced.
                        SystemSetting.SetAudioSCSetting((AudioSCSettings)bf.Deserialize(fs), 1);
                        fs.Close();
                        LoadAudioSCSettings(AudioSCChan[1]);
                    Creater.Creater.Server.Send(strIPAddress, Constants.sASCSETT, 1, SystemSetting.GetAudioSCSetting(1));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The AudioSC Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "AudioSC Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        ////////////////////////////Chan 3 AudioSC////////////////////////////////

        private void AudioSC3Save_Click(object sender, EventArgs e)
        {
            // Writes AudioSC slot 2.
            if (saveFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    SystemSetting.SaveAll(this);
                    bf.Serialize(fs, SystemSetting.GetAudioSCSetting(2));
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Slot 2 for AudioSC button 3.
        /// </summary>
        private void AudioSC3Load_Click(object sender, EventArgs e)
        {
            if (openFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new RC600AStatus.GroupPresetBinder();
                    try
                    {
                        SystemSetting.SetAudioSCSetting((AudioSCSettings)bf.Deserialize(fs), 2);
                        fs.Close();
                        // AudioSCChan[2] matches slot 2.
                        LoadAudioSCSettings(AudioSCChan[2]);
                Creater.Creater.Server.Send(strIPAddress, Constants.sASCSETT, 2, SystemSetting.GetAudioSCSetting(2));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The AudioSC Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "AudioSC Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        ////////////////////////////Chan 4 AudioSC////////////////////////////////

        private void AudioSC4Save_Click(object sender, EventArgs e)
        {
            // Writes AudioSC slot 3.
            if (saveFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    SystemSetting.SaveAll(this);
                    bf.Serialize(fs, SystemSetting.GetAudioSCSetting(3));
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Slot 3 for AudioSC button 4.
        /// </summary>
        private void AudioSC4Load_Click(object sender, EventArgs e)
        {
            if (openFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new RC600AStatus.GroupPresetBinder();
                    try
                    {
                        // As in each load handler, the cast and Deserialize share one try, so a
                        // wrong file type and a damaged file produce the same message.
                        SystemSetting.SetAudioSCSetting((AudioSCSettings)bf.Deserialize(fs), 3);
                        fs.Close();
                        LoadAudioSCSettings(AudioSCChan[3]);
                    Creater.Creater.Server.Send(strIPAddress, Constants.sASCSETT, 3, SystemSetting.GetAudioSCSetting(3));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The AudioSC Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "AudioSC Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        ////////////////////////////Chan 5 AudioSC////////////////////////////////

        private void AudioSC5Save_Click(object sender, EventArgs e)
        {
            // Writes AudioSC slot 4.
            if (saveFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    SystemSetting.SaveAll(this);
                    bf.Serialize(fs, SystemSetting.GetAudioSCSetting(4));
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Slot 4 for AudioSC button 5.
        /// </summary>
        private void AudioSC5Load_Click(object sender, EventArgs e)
        {
            if (openFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new RC600AStatus.GroupPresetBinder();
                    try
                    {
                        SystemSetting.SetAudioSCSetting((AudioSCSettings)bf.Deserialize(fs), 4);
                        fs.Close();
                        LoadAudioSCSettings(AudioSCChan[4]);
                        // Sends slot 4 under the AudioSC code after AudioSCChan[4] has been
                        // updated.
                        Creater.Creater.Server.Send(strIPAddress, Constants.sASCSETT, 4, SystemSetting.GetAudioSCSetting(4));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The AudioSC Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "AudioSC Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        ////////////////////////////Chan 6 AudioSC////////////////////////////////

        private void AudioSC6Save_Click(object sender, EventArgs e)
        {
            // Writes AudioSC slot 5, the last AudioSC slot.
            if (saveFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    SystemSetting.SaveAll(this);
                    bf.Serialize(fs, SystemSetting.GetAudioSCSetting(5));
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Slot 5 for AudioSC button 6.
        /// </summary>
        private void AudioSC6Load_Click(object sender, EventArgs e)
        {
            if (openFileDialogAudioSC.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogAudioSC.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new RC600AStatus.GroupPresetBinder();
                    try
                    {
                        SystemSetting.SetAudioSCSetting((AudioSCSettings)bf.Deserialize(fs), 5);
                        fs.Close();
                        // AudioSCChan[5] matches slot 5.
                        LoadAudioSCSettings(AudioSCChan[5]);
                    Creater.Creater.Server.Send(strIPAddress, Constants.sASCSETT, 5, SystemSetting.GetAudioSCSetting(5));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The AudioSC Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "AudioSC Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }














        ////////////////////////////Toolbar objects definitions////////////////////////////////

        private void Calibration_Click(object sender, EventArgs e)
        {
            // Shows the window instance already held in WarningWindow. No new form is created, so
            // repeated clicks reuse that instance.
            WarningWindow.Show();
        }

        private void TapeSettings_Click(object sender, EventArgs e)
        {
            // Shows the existing TapeWindow instance.
            TapeWindow.Show();
        }


        ///////////////Other Windows


        private void FullSystemPresetConfig_Click(object sender, EventArgs e)
        {
            // The full-system preset configuration window and the two sub-system ones below are
            // separate form fields, each shown independently.
            PresetConfigWindow.Show();
        }

        private void SubSystem1PresetConfig_Click(object sender, EventArgs e)
        {
            // Shows the sub-system 1 preset configuration instance.
            SubSys1PresetConfigWindow.Show();
        }

        private void SubSys2PresetConfig_Click(object sender, EventArgs e)
        {
            // Shows the sub-system 2 preset configuration instance.
            SubSys2PresetConfigWindow.Show();
        }

        private void PresetBar_Click(object sender, EventArgs e)
        {
            // Shows the presets window. SubSys1 and SubSys2 have their own instances below.
            PresetsWindow.Show();
        }

        private void SubSystem1PresetBar_Click(object sender, EventArgs e)
        {
            // Shows the sub-system 1 presets instance.
            SubSys1PresetsWindow.Show();
        }

        private void SubSystem2PresetBar_Click(object sender, EventArgs e)
        {
            // Shows the sub-system 2 presets instance.
            SubSys2PresetsWindow.Show();
        }

        private void NamingOptions_Click(object sender, EventArgs e)
        {
            // Shows the existing NamingWindow instance.
            NamingWindow.Show();
        }

        private void SystemConfig_Click(object sender, EventArgs e)
        {
            // Shows the existing SysConfig instance.
            SysConfig.Show();
        }

        ////////////////////////////Slave Window////////////////////////////////

        public void UpdateSlaveConfig()
        {
            // Walks all 30 SlaveConfig flags in index order and calls the update for each true
            // entry. False entries are skipped, so no existing selection is cleared for them.
            for (int i = 0; i < 30; i++)
            {
                if (SlaveConfig[i] == true)
                {
                    // Indices 0–3, 4–7, 8–11 and 12–15 are the None/other-channel choices for
                    // channels 1 to 4. 16–19 are the combiner choices, 20–23 the demod choices and
                    // 24–29 the combiner demod click handlers. If several flags in one group are
                    // true, the later index runs last and its choice is the one left checked,
                    // unless its own guard blocks it.
                    switch (i)
                    {
                        case 0: Ch1_None_Update(); break;
                        case 1: Ch1_Chan2_Update(); break;
                        case 2: Ch1_Chan3_Update(); break;
                        case 3: Ch1_Chan4_Update(); break;
                        case 4: Ch2_None_Update(); break;
                        case 5: Ch2_Chan1_Update(); break;
                        case 6: Ch2_Chan3_Update(); break;
                        case 7: Ch2_Chan4_Update(); break;
                        case 8: Ch3_None_Update(); break;
                        case 9: Ch3_Chan1_Update(); break;
                        case 10: Ch3_Chan2_Update(); break;
                        case 11: Ch3_Chan4_Update(); break;
                        case 12: Ch4_None_Update(); break;
                        case 13: Ch4_Chan1_Update(); break;
                        case 14: Ch4_Chan2_Update(); break;
                        case 15: Ch4_Chan3_Update(); break;
                        case 16: Cmb1_None_Update(); break;
                        case 17: Cmb1_Cmbr2_Update(); break;
                        case 18: Cmb2_None_Update(); break;
                        case 19: Cmb2_Cmbr1_Update(); break;
                        // Cases 20 to 29 swallow any exception so the loop goes on to later flags.
                        // Cases 0 to 19 are not wrapped, so an exception there ends
                        // UpdateSlaveConfig.
                        case 20: try { Dmd1_None_Update(); }
                            catch { }
                            break;
                        case 21: try { Dmd1_Demod2_Update(); }
                            catch { }
                            break;
                        case 22: try { Dmd2_None_Update(); }
                            catch { }
                            break;
                        case 23: try { Dmd2_Demod1_Update(); }
                            catch { }
                            break;
                        // The click handlers are called directly with this as sender and an empty
                        // EventArgs, the same way a menu click would reach them.
                        case 24: try { Cmb1Dmd_None_Click(this, new EventArgs()); }
                            catch { }
                            break;
                        case 25: try { Cmb1Dmd_Chan1Dmd_Click(this, new EventArgs()); }
                            catch { }
                            break;
                        case 26: try { Cmb1Dmd_Chan2Dmd_Click(this, new EventArgs()); }
                            catch { }
                            break;
                        case 27: try { Cmb2Dmd_None_Click(this, new EventArgs()); }
                            catch { }
                            break;
                        case 28: try { Cmb2Dmd_Chan3Dmd_Click(this, new EventArgs()); }
                            catch { }
                            break;
                        case 29: try { Cmb2Dmd_Chan4Dmd_Click(this, new EventArgs()); }
                            catch { }
                            break;
                    }
                }
            }
            
        }

        /// <summary>
        /// Switches channel 1 to None, making it follow no channel.
        /// </summary>
        private void Ch1_None_Update()
        {
            // Does nothing when None is already checked. In that case no checks change and
            // SlaveMode is not called.
            if (Ch1_None.Checked == false)
            {
                // Re-enables the source's Chan*_to control only if no other channel still follows
                // that source. Example: channel 1 on Chan3 with Ch2_Chan3 and Ch4_Chan3 unchecked
                // sets Chan3_to.Enabled to true. If Ch2_Chan3 were checked, Chan3_to would stay
                // disabled.
                if (Ch1_Chan2.Checked == true)
                {
                    if ((Ch3_Chan2.Checked == false) && (Ch4_Chan2.Checked == false))
                    {
                        Chan2_to.Enabled = true;
                    }
                }
                else if (Ch1_Chan3.Checked == true)
                {
                    if ((Ch2_Chan3.Checked == false) && (Ch4_Chan3.Checked == false))
                    {
                        Chan3_to.Enabled = true;
                    }
                }
                else if (Ch1_Chan4.Checked == true)
                {
                    if ((Ch2_Chan4.Checked == false) && (Ch3_Chan4.Checked == false))
                    {
                        Chan4_to.Enabled = true;
                    }
                }

                // The four items are set by hand as a one-of-four group. The else-if chain above
                // relies on at most one of them being checked.
                Ch1_None.Checked = true;
                Ch1_Chan2.Checked = false;
                Ch1_Chan3.Checked = false;
                Ch1_Chan4.Checked = false;
                // Receivers may not exist yet. With Rcvr[0] null, only the menu state changes.
                if (Rcvr[0] != null)
                {
                    // Passing false with 0 takes channel 1 out of slave mode.
                    Rcvr[0].SlaveMode(false, 0);
                }
            }
        }

        /// <summary>
        /// Makes channel 1 follow channel 2. Example: with Ch1_Chan2 and Ch2_Chan1 unchecked and
        /// Ch1_Chan3 checked, it disables Chan2_to. If no other channel follows channel 3, it
        /// re-enables Chan3_to, checks only Ch1_Chan2 and calls Rcvr[0].SlaveMode(true, 2).
        /// </summary>
        private void Ch1_Chan2_Update()
        {
            // Does nothing if channel 1 already follows channel 2, or if channel 2 is set to
            // follow channel 1, so the two never point at each other.
            if (Ch1_Chan2.Checked == false && Ch2_Chan1.Checked == false)
            {
                // Chan2_to is disabled while channel 2 is being followed and is re-enabled by the
                // other update methods only once none of Ch1_Chan2, Ch3_Chan2 or Ch4_Chan2 is
                // checked.
                Chan2_to.Enabled = false;
                // The guard ensures Ch1_Chan2 is unchecked, so only a previous choice of channel 3
                // or 4 can need its control re-enabled.
                if (Ch1_Chan3.Checked == true)
                {
                    if ((Ch2_Chan3.Checked == false) && (Ch4_Chan3.Checked == false))
                    {
                        Chan3_to.Enabled = true;
                    }
                }
                else if (Ch1_Chan4.Checked == true)
                {
                    if ((Ch2_Chan4.Checked == false) && (Ch3_Chan4.Checked == false))
                    {
                        Chan4_to.Enabled = true;
                    }
                }

                Ch1_None.Checked = false;
                Ch1_Chan2.Checked = true;
                Ch1_Chan3.Checked = false;
                Ch1_Chan4.Checked = false;
                if (Rcvr[0] != null)
                {
                    // The second argument is the 1-based number of the channel being followed,
                    // while Rcvr itself is indexed from 0.
                    Rcvr[0].SlaveMode(true, 2);
                }               
            }
        }
        
        /// <summary>
        /// Makes channel 1 follow channel 3. It is blocked if channel 3 follows channel 1 or if
        /// channel 1 already follows channel 3.
        /// </summary>
        private void Ch1_Chan3_Update()
        {
            if (Ch1_Chan3.Checked == false && Ch3_Chan1.Checked == false)
            {
                // Disables Chan3_to before re-enabling whichever of Chan2_to or Chan4_to channel 1
                // was previously following.
                Chan3_to.Enabled = false;
                if (Ch1_Chan2.Checked == true)
                {
                    if ((Ch3_Chan2.Checked == false) && (Ch4_Chan2.Checked == false))
                    {
                        Chan2_to.Enabled = true;
                    }
                }
                else if (Ch1_Chan4.Checked == true)
                {
                    if ((Ch2_Chan4.Checked == false) && (Ch3_Chan4.Checked == false))
                    {
                        Chan4_to.Enabled = true;
                    }
                }

                Ch1_None.Checked = false;
                Ch1_Chan2.Checked = false;
                Ch1_Chan3.Checked = true;
                Ch1_Chan4.Checked = false;
                if (Rcvr[0] != null)
                {
                    // Passes 3 for channel 3 to Rcvr[0].
                    Rcvr[0].SlaveMode(true, 3);
                }


            }
        }
        
        /// <summary>
        /// Makes channel 1 follow channel 4 under the same mutual-follow guard, this time against
        /// Ch4_Chan1.
        /// </summary>
        private void Ch1_Chan4_Update()
        {
            if (Ch1_Chan4.Checked == false && Ch4_Chan1.Checked == false)
            {
                // Disables Chan4_to. The chain below re-enables channel 2's or channel 3's control
                // only when no other channel still follows it.
                Chan4_to.Enabled = false;
                if (Ch1_Chan2.Checked == true)
                {
                    if ((Ch3_Chan2.Checked == false) && (Ch4_Chan2.Checked == false))
                    {
                        Chan2_to.Enabled = true;
                    }
                }
                else if (Ch1_Chan3.Checked == true)
                {
                    if ((Ch2_Chan3.Checked == false) && (Ch4_Chan3.Checked == false))
                    {
                        Chan3_to.Enabled = true;
                    }
                }

                Ch1_None.Checked = false;
                Ch1_Chan2.Checked = false;
                Ch1_Chan3.Checked = false;
                Ch1_Chan4.Checked = true;
                if (Rcvr[0] != null)
                {
                    // Passes 4 for channel 4 to Rcvr[0].
                    Rcvr[0].SlaveMode(true, 4);
                }
            }
        }

        /// <summary>
        /// Channel 2's counterpart of Ch1_None_Update. It acts only if None is unchecked and ends
        /// with Rcvr[1].SlaveMode(false, 0).
        /// </summary>
        private void Ch2_None_Update()
        {
            if (Ch2_None.Checked == false)
            {
                // Channel 2 cannot follow itself, so the sources checked here are channels 1, 3
                // and 4. Each is re-enabled only if the two remaining channels don't follow it.
                if (Ch2_Chan1.Checked == true)
                {
                    if ((Ch3_Chan1.Checked == false) && (Ch4_Chan1.Checked == false))
                    {
                        Chan1_to.Enabled = true;
                    }
                }
                else if (Ch2_Chan3.Checked == true)
                {
                    if ((Ch1_Chan3.Checked == false) && (Ch4_Chan3.Checked == false))
                    {
                        Chan3_to.Enabled = true;
                    }
                }
                else if (Ch2_Chan4.Checked == true)
                {
                    if ((Ch1_Chan4.Checked == false) && (Ch3_Chan4.Checked == false))
                    {
                        Chan4_to.Enabled = true;
                    }
                }

                Ch2_None.Checked = true;
                Ch2_Chan1.Checked = false;
                Ch2_Chan3.Checked = false;
                Ch2_Chan4.Checked = false;
                if (Rcvr[1] != null)
                {
                    Rcvr[1].SlaveMode(false, 0);
                }
            }
        }

        /// <summary>
        /// Makes channel 2 follow channel 1. It is blocked if channel 1 follows channel 2, and it
        /// disables Chan1_to.
        /// </summary>
        private void Ch2_Chan1_Update()
        {
            if (Ch2_Chan1.Checked == false && Ch1_Chan2.Checked == false)
            {
                Chan1_to.Enabled = false;
                // Re-enables the control of a previous source, channel 3 or 4, when no other
                // channel still follows it.
                if (Ch2_Chan3.Checked == true)
                {
                    if ((Ch1_Chan3.Checked == false) && (Ch4_Chan3.Checked == false))
                    {
                        Chan3_to.Enabled = true;
                    }
                }
                else if (Ch2_Chan4.Checked == true)
                {
                    if ((Ch1_Chan4.Checked == false) && (Ch3_Chan4.Checked == false))
                    {
                        Chan4_to.Enabled = true;
                    }
                }

                Ch2_None.Checked = false;
                Ch2_Chan1.Checked = true;
                Ch2_Chan3.Checked = false;
                Ch2_Chan4.Checked = false;
                if (Rcvr[1] != null)
                {
                    // Passes 1, the 1-based number of the source channel, to Rcvr[1].
                    Rcvr[1].SlaveMode(true, 1);
                }
            }
        }

        /// <summary>
        /// Makes channel 2 follow channel 3. It is blocked if Ch3_Chan2 is checked, and on success
        /// checks only Ch2_Chan3 and calls Rcvr[1].SlaveMode(true, 3) when that receiver exists.
        /// </summary>
        private void Ch2_Chan3_Update()
        {
            if (Ch2_Chan3.Checked == false && Ch3_Chan2.Checked == false)
            {
                // Disables Chan3_to, then re-enables Chan1_to or Chan4_to for the source channel 2
                // is leaving, if no other channel follows it.
                Chan3_to.Enabled = false;
                if (Ch2_Chan1.Checked == true)
                {
                    if ((Ch3_Chan1.Checked == false) && (Ch4_Chan1.Checked == false))
                    {
                        Chan1_to.Enabled = true;
                    }
                }
                else if (Ch2_Chan4.Checked == true)
                {
                    if ((Ch1_Chan4.Checked == false) && (Ch3_Chan4.Checked == false))
                    {
                        Chan4_to.Enabled = true;
                    }
                }

                Ch2_None.Checked = false;
                Ch2_Chan1.Checked = false;
                Ch2_Chan3.Checked = true;
                Ch2_Chan4.Checked = false;
                if (Rcvr[1] != null)
                {
                    Rcvr[1].SlaveMode(true, 3);
                }
            }
        }
    }
}
