using System;

namespace RC600A
{
	/// <summary>
	/// The settings of a whole unit: four receivers, two combiners, six demodulators (0-3 the
	/// receivers', 4-5 the combiners'), two tape channels, six audio sub-carriers and the RC100.
	/// It travels to and from the unit with BinaryFormatter and is stored in preset files.
	/// </summary>
	[Serializable]
	public class SystemSettings
	{
		private RcvrSettings[] Rcvr = new RcvrSettings[4];
		private CmbrSettings[] Cmbr = new CmbrSettings[2];
		private DemodSettings[] Demod = new DemodSettings[6];
		private TapeSettings[] Tape = new TapeSettings[2];
		private AudioSCSettings[] AudioSC = new AudioSCSettings[6];
		private RC100Settings[] RC100 = new RC100Settings[1];

		public SystemSettings()
		{
			int i;
			for (i = 0; i < Rcvr.Length; i++) Rcvr[i] = new RcvrSettings(i);
			for (i = 0; i < Cmbr.Length; i++) Cmbr[i] = new CmbrSettings(i);
			for (i = 0; i < Demod.Length; i++) Demod[i] = new DemodSettings(i, false);
			for (i = 0; i < Tape.Length; i++) Tape[i] = new TapeSettings(i);
			for (i = 0; i < AudioSC.Length; i++) AudioSC[i] = new AudioSCSettings(i);
			for (i = 0; i < RC100.Length; i++) RC100[i] = new RC100Settings(i);
		}

		public RcvrSettings GetRcvrSetting(int chan) { return Rcvr[chan]; }
		public CmbrSettings GetCmbrSetting(int chan) { return Cmbr[chan]; }
		public DemodSettings GetDemodSetting(int chan) { return Demod[chan]; }
		public TapeSettings GetTapeSetting(int chan) { return Tape[chan]; }
		public AudioSCSettings GetAudioSCSetting(int chan) { return AudioSC[chan]; }
		public RC100Settings GetRC100Setting(int chan) { return RC100[chan]; }

		public void SetRcvrSetting(RcvrSettings sett, int chan) { Rcvr[chan] = sett; }
		public void SetCmbrSetting(CmbrSettings sett, int chan) { Cmbr[chan] = sett; }
		public void SetDemodSetting(DemodSettings sett, int chan) { Demod[chan] = sett; }
		public void SetTapeSetting(TapeSettings sett, int chan) { Tape[chan] = sett; }
		public void SetAudioSCSetting(AudioSCSettings sett, int chan) { AudioSC[chan] = sett; }

		/// <summary>
		/// Takes the settings that the control window's open windows hold, each into the slot
		/// given by its Tag, so that what is saved or sent is what the windows show.
		/// </summary>
		public void SaveAll(RC600A CtrlWindow)
		{
			foreach (Receiver rcvr in CtrlWindow.Rcvr)
			{
				if (rcvr == null) continue;
				if (rcvr.Presets != null) Rcvr[(int)rcvr.Tag] = rcvr.Presets;
				if (rcvr.Demod != null && rcvr.Demod.Presets != null) Demod[(int)rcvr.Demod.Tag] = rcvr.Demod.Presets;
			}
			foreach (Combiner cmbr in CtrlWindow.Cmbr)
			{
				if (cmbr == null) continue;
				if (cmbr.Presets != null) Cmbr[(int)cmbr.Tag] = cmbr.Presets;
				if (cmbr.Demod != null && cmbr.Demod.Presets != null) Demod[(int)cmbr.Demod.Tag] = cmbr.Demod.Presets;
			}
			foreach (Tape tape in CtrlWindow.TapeChan)
			{
				if (tape != null && tape.Presets != null) Tape[(int)tape.Tag] = tape.Presets;
			}
			foreach (AudioSC audioSC in CtrlWindow.AudioSCChan)
			{
				if (audioSC != null && audioSC.Presets != null) AudioSC[(int)audioSC.Tag] = audioSC.Presets;
			}
			if (CtrlWindow.RC100Window != null && CtrlWindow.RC100Window.Presets != null)
				RC100[0] = CtrlWindow.RC100Window.Presets;
		}
	}
}
