/*
 * Pairs a frequency string with a mode string. Both start empty, but the constructor overwrites
 * them, so passing null leaves the properties returning null.
 */
using System;
using System.Windows.Forms;

namespace RC600A {
    public class PBandEventArgs {
        string strFreq = "";
        string strMode = "";

        public PBandEventArgs(string Freq, string Mode) {
            strFreq = Freq;
            strMode = Mode;
        }

        #region PublicAccessors
        public String Freq {
            set { strFreq = value; }
            get { return strFreq; }
        }
        public String Mode {
            set { strMode = value; }
            get { return strMode; }
        }
        #endregion

    }
}
