/*
 * Holds a frequency and a mode as strings, set by the constructor and changeable later through the
 * Freq and Mode properties.
 */
namespace RC600A
{
    public class CBandEventArgs
    {
        string strFreq = "";
        string strMode = "";

        public CBandEventArgs(string Freq, string Mode)
        {
            strFreq = Freq;
            strMode = Mode;
        }

        public string Freq { get { return strFreq; } set { strFreq = value; } }
        public string Mode { get { return strMode; } set { strMode = value; } }
    }
}
