/*
 * Loads and saves binary-serialized presets for the whole system, for the two channel-pair
 * subsystems, and for single receiver, combiner and demodulator channels, and it copies stored
 * settings into the form's channel controls. Each load handler shows a file dialog, deserializes
 * through a GroupPresetBinder, and stores the result in the shared SystemSetting object. It then
 * refreshes the matching controls from that object and sends the same settings to the server under
 * the form's IP address. Each save handler first calls SystemSetting.SaveAll with the form, then
 * serializes either the whole SystemSetting or one indexed channel's settings taken from it. The
 * helper methods below read from SystemSetting by index, so they must run after that object has
 * been updated.
 */
using System;
using System.Windows.Forms;
using System.Security;
using System.Net;
using System.Net.Sockets;
using System.IO;
using RC600A;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;

namespace RC600A
{
	public partial class RC600A : System.Windows.Forms.Form
	{
		#region  Public Variables

		/// <summary>
		/// Copies the demodulator preset stored in SystemSetting into the given Demod control's
		/// properties. It picks one of two field sets depending on isMIMEZODemod, and all failures
		/// are reported in a message box rather than thrown to the caller.
		/// </summary>
		private void LoadDemodSettings(Demodulation Demod)
		{
			try
			{
				// The control's Tag is cast to int and used as the slot index into SystemSetting,
				// so the Tag must match the index the preset was stored under, for example 0 for
				// the first receiver's demodulator.
				Demod.Presets = SystemSetting.GetDemodSetting( (int)Demod.Tag );
				Demod.CheckLock = Demod.Presets.CheckLock;

				// MIMEZO demodulators take their own field set, which includes the subcarrier, FIR
				// filter, fast-acquisition and low-pass values. The other branch takes the FM,
				// PSK, SOQPSK and CPM groups instead.
				if( Demod.isMIMEZODemod == true )
				{
					// DemodMode is written here before the other fields and written again after
					// the branch.
					Demod.DemodMode = Demod.Presets.DemodMode;
					Demod.chkCustom.Checked = true;											// toggle to show custom
					Demod.LegacyRateA = Demod.Presets.LegacyRateA;
					Demod.LegacyRateB = Demod.Presets.LegacyRateB;
					Demod.LineDecoder = Demod.Presets.LineDecoder;
					Demod.DeEmph = Demod.Presets.DeEmph;
					Demod.Coupling = Demod.Presets.Coupling;
					Demod.Interleaved = Demod.Presets.Interleaved;
					Demod.LoopBW_A = Demod.Presets.LoopBW_A;
					Demod.LoopBW_C = Demod.Presets.LoopBW_C;
					Demod.DataPolA = Demod.Presets.DataPolA;
					Demod.ClockPolA = Demod.Presets.ClockPolA;
					Demod.DataPolB = Demod.Presets.DataPolB;
					Demod.ClockPolB = Demod.Presets.ClockPolB;
					Demod.Analog = Demod.Presets.Analog;
					Demod.Digital = Demod.Presets.Digital;
					Demod.AutoBW_PSK = Demod.Presets.AutoBW_PSK;
					Demod.AutoRange_PSK = Demod.Presets.AutoRange_PSK;
					Demod.AutoStep_PSK = Demod.Presets.AutoStep_PSK;
					Demod.SweepRange_PSK = Demod.Presets.SweepRange_PSK;
					Demod.SweepStep_PSK = Demod.Presets.SweepStep_PSK;
					Demod.DeRandomizer = Demod.Presets.DeRandomizer;
					Demod.AutoFIRFilter = Demod.Presets.AutoFIRFilter;
					Demod.FIRFilter = Demod.Presets.FIRFilter;
					Demod.ModIndex = Demod.Presets.ModIndex;
					Demod.SCCenterFreq = Demod.Presets.SCCenterFreq;
					Demod.SCDataRate = Demod.Presets.SCDataRate;
					Demod.SCLoopBWCarrier = Demod.Presets.SCLoopBWCarrier;
					Demod.SCLoopBWBitSync = Demod.Presets.SCLoopBWBitSync;
					Demod.FastAcq = Demod.Presets.FastAcq;
					Demod.TrkCLoopBW =  Demod.Presets.TrkCLoopBW; 
					// The low-pass setting goes straight to the checkbox instead of through a
					// property.
					Demod.chkLowPassFltr.Checked = Demod.Presets.LowPassFltr; 
				}
				else
				{
					// Fields that appear only in the MIMEZO branch, such as Digital, DeRandomizer,
					// the FIR and SC values, FastAcq and TrkCLoopBW, are not touched here and keep
					// whatever the control already holds.
					Demod.FMRate = Demod.Presets.FMRate;
					Demod.DeEmph = Demod.Presets.DeEmph;
					Demod.SubCarrier = Demod.Presets.SubCarrier;
					Demod.PSKRate = Demod.Presets.PSKRate;
					Demod.DFMRate = Demod.Presets.DFMRate;
					Demod.LoopBW_T_DigitalFM = Demod.Presets.LoopBW_T_DigitalFM;
					Demod.LoopBW_F_DigitalFM = Demod.Presets.LoopBW_F_DigitalFM;
					Demod.DataPolF = Demod.Presets.DataPolF;
					Demod.ClockPolF = Demod.Presets.ClockPolF;
					Demod.ModIndex = Demod.Presets.ModIndex;
					Demod.Viterbi = Demod.Presets.Viterbi;
					Demod.AutoBW_DigitalFM = Demod.Presets.AutoBW_DigitalFM;
					Demod.AutoRange_DFM = Demod.Presets.AutoRange_DFM;
					Demod.AutoStep_DFM = Demod.Presets.AutoStep_DFM;
					Demod.SweepRange_DFM = Demod.Presets.SweepRange_DFM;
					Demod.SweepStep_DFM = Demod.Presets.SweepStep_DFM;
					Demod.LegacyRateA = Demod.Presets.LegacyRateA;
					Demod.LegacyRateB = Demod.Presets.LegacyRateB;
					Demod.PowerRateA = Demod.Presets.PowerRateA;
					Demod.PowerRateB = Demod.Presets.PowerRateB;
					Demod.LoopBW_A = Demod.Presets.LoopBW_A;
					Demod.LoopBW_B = Demod.Presets.LoopBW_B;
					Demod.LoopBW_C = Demod.Presets.LoopBW_C;
					Demod.RRC = Demod.Presets.RRC;
					Demod.Bessel = Demod.Presets.Bessel;
					Demod.PreFilterType = Demod.Presets.PreFilterType;
					Demod.LockThreshold = Demod.Presets.LockThreshold;
					Demod.DataPolA = Demod.Presets.DataPolA;
					Demod.DataPolB = Demod.Presets.DataPolB;
					Demod.ClockPolA = Demod.Presets.ClockPolA;
					Demod.ClockPolB = Demod.Presets.ClockPolB;
					Demod.Analog = Demod.Presets.Analog;
					Demod.AutoBW_PSK = Demod.Presets.AutoBW_PSK;
					Demod.AutoRange_PSK = Demod.Presets.AutoRange_PSK;
					Demod.AutoStep_PSK = Demod.Presets.AutoStep_PSK;
					Demod.SweepRange_PSK = Demod.Presets.SweepRange_PSK;
					Demod.SweepStep_PSK = Demod.Presets.SweepStep_PSK;
					Demod.HiDevPM_PSK = Demod.Presets.HiDevPM_PSK;
					Demod.SOQPSKRate = Demod.Presets.SOQPSKRate;
					Demod.LoopBW_T = Demod.Presets.LoopBW_T;
					Demod.LoopBW_F = Demod.Presets.LoopBW_F;
					Demod.DataPolS = Demod.Presets.DataPolS;
					Demod.ClockPolS = Demod.Presets.ClockPolS;
					Demod.AutoBW_SOQPSK = Demod.Presets.AutoBW_SOQPSK;
					Demod.AutoRange_SOQPSK = Demod.Presets.AutoRange_SOQPSK;
					Demod.AutoStep_SOQPSK = Demod.Presets.AutoStep_SOQPSK;
					Demod.SweepRange_SOQPSK = Demod.Presets.SweepRange_SOQPSK;
					Demod.SweepStep_SOQPSK = Demod.Presets.SweepStep_SOQPSK;
					Demod.CPMHRate = Demod.Presets.CPMHRate;
					Demod.LoopBW_T_CPM = Demod.Presets.LoopBW_T_CPM;
					Demod.LoopBW_F_CPM = Demod.Presets.LoopBW_F_CPM;
					Demod.DataPolM = Demod.Presets.DataPolM;
					Demod.ClockPolM = Demod.Presets.ClockPolM;
					Demod.AutoBW_CPM = Demod.Presets.AutoBW_CPM;
					Demod.AutoRange_CPM = Demod.Presets.AutoRange_CPM;
					Demod.AutoStep_CPM = Demod.Presets.AutoStep_CPM;
					Demod.SweepRange_CPM = Demod.Presets.SweepRange_CPM;
					Demod.SweepStep_CPM = Demod.Presets.SweepStep_CPM;
				}
				// Runs for both branches, so DemodMode is the last property written in either
				// path.
				Demod.DemodMode = Demod.Presets.DemodMode;
			}
			catch ( Exception e)
			{
				// Properties assigned before the exception keep their new values, so the control
				// can be left holding a mix of old and preset settings.
				MessageBox.Show( "The Demod Preset trying to be loaded is not compatible with the current system\n" + e.Message, "Demod Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		/// <summary>
		/// Fills the tape channel's frequency text and three gain sliders from the preset at the
		/// control's Tag index. There is no catch, so an exception here reaches the caller.
		/// </summary>
		private void LoadTapeSettings( Tape TapeChan)
		{
			TapeChan.Presets = SystemSetting.GetTapeSetting( (int)TapeChan.Tag );
			TapeChan.txtFreq_Text =  TapeChan.Presets.Freq;
			TapeChan.sldrChan1Gain_Value = TapeChan.Presets.Chan1Gain;
			TapeChan.sldrChan2Gain_Value = TapeChan.Presets.Chan2Gain;
			TapeChan.sldrCmbrGain_Value = TapeChan.Presets.CmbrGain;
		}
		private void LoadAudioSCSettings( AudioSC AudioSCChan)
		{
			AudioSCChan.Presets = SystemSetting.GetAudioSCSetting( (int)AudioSCChan.Tag );
			// The stored Freq value is used as a combo-box index, not as a frequency.
			AudioSCChan.cboAudioSC_SelectedIndex    = AudioSCChan.Presets.Freq;
			AudioSCChan.sldrAudioGain_Value   = AudioSCChan.Presets.AudioGain;
			AudioSCChan.sldrVideoGain_Value   = AudioSCChan.Presets.VideoGain;
			AudioSCChan.cboDeEmph_SelectedIndex = AudioSCChan.Presets.DeEmph;
		}
		private void LoadRC100Settings( RC100 RC100Chan )
		{
			try
			{
				// Always reads slot 0; the passed control's Tag is not used as an index here.
				RC100Chan.Presets = SystemSetting.GetRC100Setting(0);
				RC100Chan.cboSwitch1_SelectedIndex	=	RC100Chan.Presets.Demod1Input;
				RC100Chan.cboSwitch2_SelectedIndex	=	RC100Chan.Presets.Demod2Input;
			}
			catch (Exception e)
			{
				MessageBox.Show( "The RC100 Preset trying to be loaded is not compatible with the current system\n" + e.Message, "RC100 Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
				// On failure the whole SystemSetting object is replaced with a new default
				// instance, which discards every other loaded setting along with the RC100 one.
				SystemSetting = new SystemSettings();
			}
		}
		#endregion //  Public Variables

		#region File Save and Loads
		#region System  Global

		/// <summary>
		/// Replaces the entire SystemSetting with a deserialized system preset, optionally renames
		/// the window after the preset file, refreshes all controls, and pushes the preset name and
		/// settings to the server.
		/// </summary>
		private void SystemLoad_Click(object sender, System.EventArgs e)
		{
			if ( openFileDialogSystem.ShowDialog() == DialogResult.OK)
			{
				// The stream is cast to FileStream so its Name, the full path of the chosen file,
				// can be read below.
				using (FileStream stream_ = (FileStream)openFileDialogSystem.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					// The binder is set before Deserialize, so type resolution for every object in
					// the file goes through it.
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						// The field is assigned only after Deserialize returns and the cast
						// succeeds, so a file that fails to deserialize or holds another type
						// leaves the current settings in place.
						SystemSetting = (SystemSettings) binFmt.Deserialize( stream_ );
						stream_.Close();

						if (Creater.boolSystemNameIsPresetName == true)
						{
							// Keeps the text after the last backslash and strips ".chs" wherever
							// it appears; for example, a path ending in "\Range1.chs" gives
							// "Range1".
							strFileName = stream_.Name.Substring( (stream_.Name.LastIndexOf("\\")) + 1 );
							strFileName = strFileName.Replace(".chs", "");
							Creater.strFileName = strFileName;
							Creater.UpdateSystemNames();

							string strConnRank="", strConnType="";
							// Connection rank and type map to short tags such as "(P)" and "(FC)".
							// Any value not listed leaves its tag empty.
							if( myChassisSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Primary )	strConnRank = "(P)";
							else if ( myChassisSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Secondary)	strConnRank = "(S)";

							if (myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.FullCtrl)			strConnType = "(FC)";
							else if (myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.StatusOnly)	strConnType = "(SO)";
							else if (myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.None)			strConnType = "(NP)";
							else if (myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.RequestPending)		strConnType = "(RQ)";
							else if (myChassisSocket.myConnectionInfo.myConnectionType == ConnectionType.RemoteLockout)	strConnType = "(RL)";

							// The title becomes "(preset) system name //address" followed by the
							// rank and type tags.
							this.Text = "(" + strFileName + ") " + strSystemName + " //" + IPAddress + " " + strConnRank + strConnType;
							// The preset name is sent only when the preset-name option is on; the
							// settings below are sent in every successful load.
							Creater.Creater.Server.Send( this.strIPAddress, Constants.sPRSTNAME, strFileName);
						}

						// Controls are refreshed from the new object first, and then the same
						// object is sent, so the display and the server receive identical
						// settings.
						LoadSystemSettings();
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sSYSSETT, this.SystemSetting);
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The System Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "System Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		}

		/// <summary>
		/// Writes the whole SystemSetting to the chosen file. There is no catch, so write or
		/// serialization errors leave this handler as exceptions.
		/// </summary>
		private void SystemSave_Click(object sender, System.EventArgs e)
		{
			if ( saveFileDialogSystem.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = saveFileDialogSystem.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					// SaveAll runs before Serialize, so whatever it gathers from the form is
					// included in the written object.
					SystemSetting.SaveAll( this );
					binFmt.Serialize( stream_, this.SystemSetting);
					stream_.Close();
				}
			}
		}


		/// <summary>
		/// Loads a full SystemSettings file but applies only subsystem 0, channels 1 and 2, to the
		/// controls, and sends that subsystem index with the settings.
		/// </summary>
		private void SubSystem1_2Load_Click(object sender, System.EventArgs e)
		{
			// The open dialog is shared with the channels 3 and 4 handler, so the title is set on
			// every call.
			openFileDialogSubSystem.Title = "SubSystem Preset CH.1 + 2";
			if ( openFileDialogSubSystem.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = openFileDialogSubSystem.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						// The whole SystemSetting object is replaced even though only subsystem 0
						// is refreshed, so the other subsystem's stored values also change to
						// those in the file.
						SystemSetting = (SystemSettings) binFmt.Deserialize( stream_ );
						stream_.Close();
						// Index 0 selects channels 1 and 2; the channels 3 and 4 handler passes 1.
						LoadSubSystemSettings( 0 );
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sSUBSYSSETT, 0, this.SystemSetting);
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The Sub-System Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Sub-System Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		
		}

		/// <summary>
		/// Saves the complete SystemSetting, just as the system save does; only the dialog title
		/// marks it as the channels 1 and 2 preset.
		/// </summary>
		private void SubSystem1_2Save_Click(object sender, System.EventArgs e)
		{
			saveFileDialogSubSystem.Title = "SubSystem Preset CH.1 + 2";
			if ( saveFileDialogSubSystem.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = saveFileDialogSubSystem.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					SystemSetting.SaveAll( this );
					binFmt.Serialize( stream_, this.SystemSetting);
					stream_.Close();
				}
			}
		}

		/// <summary>
		/// Same flow as the channels 1 and 2 load, using subsystem index 1 for both the control
		/// refresh and the server message.
		/// </summary>
		private void SubSystem3_4Load_Click(object sender, System.EventArgs e)
		{
			openFileDialogSubSystem.Title = "SubSystem Preset CH.3 + 4";
			
			if ( openFileDialogSubSystem.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = openFileDialogSubSystem.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						SystemSetting = (SystemSettings) binFmt.Deserialize( stream_ );
						stream_.Close();
						LoadSubSystemSettings( 1 );
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sSUBSYSSETT, 1, this.SystemSetting);
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The Sub-System Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Sub-System Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		}

		/// <summary>
		/// Saves the complete SystemSetting under the channels 3 and 4 dialog title.
		/// </summary>
		private void SubSystem3_4Save_Click(object sender, System.EventArgs e)
		{
			saveFileDialogSubSystem.Title = "SubSystem Preset CH.3 + 4";
			if ( saveFileDialogSubSystem.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = saveFileDialogSubSystem.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					SystemSetting.SaveAll( this );
					binFmt.Serialize( stream_, this.SystemSetting);
					stream_.Close();
				}
			}
		}
		#endregion // System Global
		#region Receivers
		#region ChannelOne

		/// <summary>
		/// Loads a single receiver preset into slot 0 of SystemSetting, refreshes Rcvr[0] from it,
		/// and sends slot 0 to the server.
		/// </summary>
		private void Chan1Load_Click(object sender, System.EventArgs e)
		{
			if ( openFileDialogRcvr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = openFileDialogRcvr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						// A file holding a different settings type fails the cast. The exception
						// is caught below before the slot is changed.
						SystemSetting.SetRcvrSetting( (RcvrSettings) binFmt.Deserialize( stream_ ), 0);
						stream_.Close();
						// Runs after the slot has been replaced, so the refresh reads the new
						// values.
						LoadRcvrSettings( Rcvr[0] );
						// The object sent is read back from the slot, not taken from the
						// deserialized local.
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sRCVSETT, 0, SystemSetting.GetRcvrSetting(0) );
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The Receiver Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Receiver Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		}


		/// <summary>
		/// Refreshes SystemSetting from the form, then writes only receiver slot 0 to the file.
		/// </summary>
		private void Chan1Save_Click(object sender, System.EventArgs e)
		{
			if ( saveFileDialogRcvr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = saveFileDialogRcvr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					SystemSetting.SaveAll( this );
					binFmt.Serialize( stream_, SystemSetting.GetRcvrSetting(0));
					stream_.Close();
				}
			}
		}
		#endregion // Channel One

		#region ChannelTwo
		
		/// <summary>
		/// Same as the first receiver load, using slot and control index 1.
		/// </summary>
		private void Chan2Load_Click(object sender, System.EventArgs e)
		{
			if ( openFileDialogRcvr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = openFileDialogRcvr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						SystemSetting.SetRcvrSetting( (RcvrSettings) binFmt.Deserialize( stream_ ), 1);
						stream_.Close();
						LoadRcvrSettings( Rcvr[1] );
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sRCVSETT, 1, SystemSetting.GetRcvrSetting(1) );
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The Receiver Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Receiver Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		}


		/// <summary>
		/// Writes receiver slot 1 after SaveAll has refreshed it from the form.
		/// </summary>
		private void Chan2Save_Click(object sender, System.EventArgs e)
		{
			if ( saveFileDialogRcvr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = saveFileDialogRcvr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					SystemSetting.SaveAll( this );
					binFmt.Serialize( stream_, SystemSetting.GetRcvrSetting(1));
					stream_.Close();
				}
			}
		}


		#endregion // Channel 2

		#region ChannelThree
		
		/// <summary>
		/// Same receiver load flow for slot and control index 2.
		/// </summary>
		private void Chan3Load_Click(object sender, System.EventArgs e)
		{
			if ( openFileDialogRcvr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = openFileDialogRcvr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						SystemSetting.SetRcvrSetting( (RcvrSettings) binFmt.Deserialize( stream_ ), 2);
						stream_.Close();
						LoadRcvrSettings( Rcvr[2] );
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sRCVSETT, 2, SystemSetting.GetRcvrSetting(2) );
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The Receiver Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Receiver Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		}


		/// <summary>
		/// Writes receiver slot 2 after SaveAll has refreshed it from the form.
		/// </summary>
		private void Chan3Save_Click(object sender, System.EventArgs e)
		{
			if ( saveFileDialogRcvr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = saveFileDialogRcvr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					SystemSetting.SaveAll( this );
					binFmt.Serialize( stream_, SystemSetting.GetRcvrSetting(2));
					stream_.Close();
				}
			}
		}
		#endregion // Channel 3

		#region ChannelFour
		
		/// <summary>
		/// Same receiver load flow for slot and control index 3.
		/// </summary>
		private void Chan4Load_Click(object sender, System.EventArgs e)
		{
			if ( openFileDialogRcvr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = openFileDialogRcvr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						SystemSetting.SetRcvrSetting( (RcvrSettings) binFmt.Deserialize( stream_ ), 3);
						stream_.Close();
						LoadRcvrSettings( Rcvr[3] );
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sRCVSETT, 3, SystemSetting.GetRcvrSetting(3));
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The Receiver Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Receiver Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		}


		/// <summary>
		/// Writes receiver slot 3 after SaveAll has refreshed it from the form.
		/// </summary>
		private void Chan4Save_Click(object sender, System.EventArgs e)
		{
			if ( saveFileDialogRcvr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = saveFileDialogRcvr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					SystemSetting.SaveAll( this );
					binFmt.Serialize( stream_, SystemSetting.GetRcvrSetting(3));
					stream_.Close();
				}
			}
		}
		#endregion // Channel 4
		#endregion // Receivers

		#region Combiners
		#region COMB ONE

		/// <summary>
		/// Loads a combiner preset into combiner slot 0, refreshes Cmbr[0], and sends slot 0. The
		/// flow matches the receiver loads.
		/// </summary>
		private void Comb1Load_Click(object sender, System.EventArgs e)
		{
			if ( openFileDialogCmbr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = openFileDialogCmbr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						// The deserialized object must be a CmbrSettings; a file holding any other
						// type raises a cast exception, which the catch below reports.
						SystemSetting.SetCmbrSetting( (CmbrSettings) binFmt.Deserialize( stream_ ), 0);
						stream_.Close();
						LoadCmbrSettings( Cmbr[0] );
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sCMBSETT, 0, SystemSetting.GetCmbrSetting(0) );
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The Combiner Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Combiner Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		}

		/// <summary>
		/// Writes combiner slot 0 after SaveAll has refreshed it from the form.
		/// </summary>
		private void Comb1Save_Click(object sender, System.EventArgs e)
		{
			if ( saveFileDialogCmbr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = saveFileDialogCmbr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					SystemSetting.SaveAll( this );
					binFmt.Serialize( stream_, SystemSetting.GetCmbrSetting(0));
					stream_.Close();
				}
			}
		
		}
		#endregion // Comb ONE

		#region COMB TWO
		
		/// <summary>
		/// Same combiner load flow for slot and control index 1.
		/// </summary>
		private void Comb2Load_Click(object sender, System.EventArgs e)
		{
			if ( openFileDialogCmbr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = openFileDialogCmbr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						SystemSetting.SetCmbrSetting( (CmbrSettings) binFmt.Deserialize( stream_ ), 1);
						stream_.Close();
						LoadCmbrSettings( Cmbr[1] );
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sCMBSETT, 1, SystemSetting.GetCmbrSetting(1) );
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The Combiner Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Combiner Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		}

		/// <summary>
		/// Writes combiner slot 1 after SaveAll has refreshed it from the form.
		/// </summary>
		private void Comb2Save_Click(object sender, System.EventArgs e)
		{
			if ( saveFileDialogCmbr.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = saveFileDialogCmbr.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					SystemSetting.SaveAll( this );
					binFmt.Serialize( stream_, SystemSetting.GetCmbrSetting(1));
					stream_.Close();
				}
			}
		}
		#endregion // COMB TWO
		#endregion				// Combiners

		#region  Demodulators
		#region Demod Ch 1

		/// <summary>
		/// Loads a demodulator preset into demod slot 0 and applies it to the first receiver's
		/// Demod control.
		/// </summary>
		private void DemodChan1Load_Click(object sender, System.EventArgs e)
		{
			if ( openFileDialogDemod.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = openFileDialogDemod.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						// The slot is written before LoadDemodSettings runs, because that method
						// reads the preset back from SystemSetting using the control's Tag.
						SystemSetting.SetDemodSetting( (DemodSettings) binFmt.Deserialize( stream_ ), 0);
						stream_.Close();
						// LoadDemodSettings catches its own exceptions, so a failure while
						// applying the values shows its message and the server send below still
						// runs.
						LoadDemodSettings( Rcvr[0].Demod );
						// The send uses slot 0 directly, so it matches the refreshed control only
						// when Rcvr[0].Demod.Tag is 0.
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sDMDSETT, 0, SystemSetting.GetDemodSetting(0) );
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The Demod Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Demod Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		}

		/// <summary>
		/// Writes demod slot 0 after SaveAll has refreshed it from the form.
		/// </summary>
		private void DemodChan1Save_Click(object sender, System.EventArgs e)
		{
			if ( saveFileDialogDemod.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = saveFileDialogDemod.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					SystemSetting.SaveAll( this );
					binFmt.Serialize( stream_, SystemSetting.GetDemodSetting(0));
					stream_.Close();
				}
			}
		}
		#endregion // demod Ch 1
	
		#region Demod Ch 2
		
		/// <summary>
		/// Same demod load flow for slot 1 and Rcvr[1].Demod.
		/// </summary>
		private void DemodChan2Load_Click(object sender, System.EventArgs e)
		{
			if ( openFileDialogDemod.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = openFileDialogDemod.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						SystemSetting.SetDemodSetting( (DemodSettings) binFmt.Deserialize( stream_ ), 1);
						stream_.Close();
						LoadDemodSettings( Rcvr[1].Demod );
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sDMDSETT, 1, SystemSetting.GetDemodSetting(1) );
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The Demod Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Demod Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		}

		/// <summary>
		/// Writes demod slot 1 after SaveAll has refreshed it from the form.
		/// </summary>
		private void DemodChan2Save_Click(object sender, System.EventArgs e)
		{
			if ( saveFileDialogDemod.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = saveFileDialogDemod.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					SystemSetting.SaveAll( this );
					binFmt.Serialize( stream_, SystemSetting.GetDemodSetting(1));
					stream_.Close();
				}
			}
		}
		#endregion // demod ch 2


		#region Demod Ch 3
		
		/// <summary>
		/// Same demod load flow for slot 2 and Rcvr[2].Demod.
		/// </summary>
		private void DemodChan3Load_Click(object sender, System.EventArgs e)
		{
			if ( openFileDialogDemod.ShowDialog() == DialogResult.OK)
			{
				using (Stream stream_ = openFileDialogDemod.OpenFile())
				{
					BinaryFormatter  binFmt = new BinaryFormatter();
					binFmt.Binder = new RC600AStatus.GroupPresetBinder();
					try
					{
						
						SystemSetting.SetDemodSetting( (DemodSettings) binFmt.Deserialize( stream_ ), 2);
						stream_.Close();
						LoadDemodSettings( Rcvr[2].Demod );
						Creater.Creater.Server.Send( this.strIPAddress, Constants.sDMDSETT, 2, SystemSetting.GetDemodSetting(2) );
					}
					catch (Exception ex)
					{
						MessageBox.Show( "The Demod Channel Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "Demod Channel Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
			}
		}
		#endregion // demod ch 3
		#endregion // Demodulators
		#endregion // File saves and loads
	}
}
