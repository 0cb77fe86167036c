/*
 * Holds names for a system, its two sub-systems, four channels, two combiners, two tape pairs and
 * six audio sub-carrier channels, together with band flags, a HideCmbDev flag and a calibration
 * password, in one serializable object. Each property reads and writes its own field with no
 * checks, so any string, null included, is accepted and returned as given.
 */
using System;

namespace RC600A
{
    [Serializable()]
    public class SystemNaming
    {
        /// <summary>
        /// The default names are labels that state what each field names. They apply only to
        /// objects built with new, because a deserialized object takes its values from the stream.
        /// </summary>
        private string strSysName = "System Name";
        private string strSubSys1Name = "Sub-System 1 Name";
        private string strSubSys2Name = "Sub-System 2 Name";
        private string strChan1Name = "Chan.1 Name";
        private string strCmbr1Name = "Cmb.1 Name";
        private string strChan2Name = "Chan.2 Name";
        /// <summary>
        /// Tape names cover channel pairs, 1+2 and 3+4, so there are two tape names for four
        /// channels.
        /// </summary>
        private string strTape12Name = "Tape.1+2 Name";
        private string strChan3Name = "Chan.3 Name";
        private string strCmbr2Name = "Cmb.2 Name";
        private string strChan4Name = "Chan.4 Name";
        private string strTape34Name = "Tape.3+4 Name";

        private string strAudioSC1Name = "Audio Sub-Carrier Chan.1 Name";
        private string strAudioSC2Name = "Audio Sub-Carrier Chan.2 Name";
        private string strAudioSC3Name = "Audio Sub-Carrier Chan.3 Name";
        private string strAudioSC4Name = "Audio Sub-Carrier Chan.4 Name";
        private string strAudioSC5Name = "Audio Sub-Carrier Chan.5 Name";
        private string strAudioSC6Name = "Audio Sub-Carrier Chan.6 Name";

        /// <summary>
        /// The calibration password is held and serialized like the names, and its setter accepts
        /// any string.
        /// </summary>
        private string strCalPassword = "CAL_PASSWORD_PLACEHOLDER";

        //Band Selection
        private bool bSBand = true;
        /// <summary>
        /// The three band flags start true, so a new object has every band selected. Each flag is
        /// set on its own, and nothing stops all three from being cleared.
        /// </summary>
        private bool bL2Band = true;
        private bool bL1Band = true;

		/// <summary>
		/// HideCmbDev also starts true and is independent of the band flags.
		/// </summary>
		private bool bHideCmbDev = true;

        public SystemNaming()
        {
        }

        public string SysName
        {
            get { return strSysName; }
            set { strSysName = value; }
        }

        public string SubSys1Name
        {
            get { return strSubSys1Name; }
            set { strSubSys1Name = value; }
        }

        public string SubSys2Name
        {
            get { return strSubSys2Name; }
            set { strSubSys2Name = value; }
        }

        public string Chan1Name
        {
            get { return strChan1Name; }
            set { strChan1Name = value; }
        }

        public string Chan2Name
        {
            get { return strChan2Name; }
            set { strChan2Name = value; }
        }

        public string Chan3Name
        {
            get { return strChan3Name; }
            set { strChan3Name = value; }
        }

        public string Chan4Name
        {
            get { return strChan4Name; }
            set { strChan4Name = value; }
        }

        public string Cmbr1Name
        {
            get { return strCmbr1Name; }
            set { strCmbr1Name = value; }
        }

        public string Cmbr2Name
        {
            get { return strCmbr2Name; }
            set { strCmbr2Name = value; }
        }

        public string Tape12Name
        {
            get { return strTape12Name; }
            set { strTape12Name = value; }
        }

        public string Tape34Name
        {
            get { return strTape34Name; }
            set { strTape34Name = value; }
        }

        public string AudioSC1Name
        {
            get { return strAudioSC1Name; }
            set { strAudioSC1Name = value; }
        }

        public string AudioSC2Name
        {
            get { return strAudioSC2Name; }
            set { strAudioSC2Name = value; }
        }

        public string AudioSC3Name
        {
            get { return strAudioSC3Name; }
            set { strAudioSC3Name = value; }
        }

        public string AudioSC4Name
        {
            get { return strAudioSC4Name; }
            set { strAudioSC4Name = value; }
        }

        public string AudioSC5Name
        {
            get { return strAudioSC5Name; }
            set { strAudioSC5Name = value; }
        }

        public string AudioSC6Name
        {
            get { return strAudioSC6Name; }
            set { strAudioSC6Name = value; }
        }

        /// <summary>
        /// The getter returns the stored password text as is; the class does no comparison against
        /// it.
        /// </summary>
        public string CalPassword
        {
            get { return strCalPassword; }
            set { strCalPassword = value; }
        }

        //Band Selection
        public bool SBand
        {
            // Each band property reads and writes only its own flag, so selecting one band does
            // not change the others.
            get { return bSBand; }
            set { bSBand = value; }
        }

        public bool L2Band
        {
            get { return bL2Band; }
            set { bL2Band = value; }
        }

        public bool L1Band
        {
            get { return bL1Band; }
            set { bL1Band = value; }
        }

		public bool HideCmbDev
		{
			get { return bHideCmbDev; }
			set { bHideCmbDev = value; }
		}
	}
}
