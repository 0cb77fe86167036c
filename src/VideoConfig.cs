/*
 * Holds four fixed 14-row by 8-column tables of source values, one per output mode, and replays
 * one row of them through the supplied Commands object. Output picks the table by mode name and
 * the row by demodulation index, then sends column k's value to CCPT with k as the channel string,
 * in order from 0 upward. Columns 4 to 7 are sent only when the card name does not contain
 * "PCR616". The tables are filled once in the constructor and are public, so callers can edit them
 * between calls.
 */
using System;

namespace RC600A
{
    /// <summary>
    /// Serializing an instance also serializes CmdsOut, the card name, the mode string and all four
    /// tables.
    /// </summary>
    [Serializable]
    public class VideoConfig
    {
        /// <summary>
        /// Each CCPT call in Output goes through this object, so it must be non-null before Output
        /// runs.
        /// </summary>
        public Commands CmdsOut;

        /// <summary>
        /// DEMOD_MODE|列序列
        /// 列号	    说明
        /// 0	        输出1的视频源
        /// 1	        输出2的视频源
        /// 2	        输出3的视频源
        /// 3	        输出4的视频源
        /// 4	        输出5的视频源(RC616无)
        /// 5	        输出6的视频源(RC616无)
        /// 6	        输出7的视频源(RC616无)
        /// 7        	输出8的视频源(RC616无)
        /// </summary>
        
        public string[][] Analog;
        /// <summary>
        /// Digital, Mixed and Custom share Analog's layout: 14 rows indexed by DemodMode and 8
        /// columns indexed by output number, as listed above.
        /// </summary>
        public string[][] Digital;
        public string[][] Mixed;
        public string[][] Custom;

        /// <summary>
        /// Output checks this with Contains for "PCR616" to skip columns 4 to 7; a null name makes
        /// that check throw.
        /// </summary>
        public string strCardName;
        /// <summary>
        /// Output takes its mode as a parameter and does not read this field.
        /// </summary>
        public string Mode = "Mixed";
        
        /// <summary>
        /// Stores the command sink and card name and builds fresh arrays, so edits to one
        /// instance's tables never reach another.
        /// </summary>
        public VideoConfig(Commands myCmds, string CardName)
        {
            this.CmdsOut = myCmds;
            this.strCardName = CardName;

            this.Analog = new string[][] 
                {new string[]{"6","6","6","6","6","6","6","6"},
                 new string[]{"6","6","6","6","6","6","6","6"},
                 new string[]{"6","6","6","6","6","6","6","6"},
                 new string[]{"6","6","6","6","6","6","6","6"},
                 new string[]{"6","7","6","7","6","7","6","7"},
                 new string[]{"6","7","6","7","6","7","6","7"},
                 new string[]{"6","7","6","7","6","7","6","7"},
                 new string[]{"6","7","6","7","6","7","6","7"},
                 new string[]{"6","7","6","7","6","7","6","7"},
                 new string[]{"6","7","6","7","6","7","6","7"},
                 new string[]{"6","6","6","6","6","6","6","6"},
                 new string[]{"6","6","6","6","6","6","6","6"},
                 new string[]{"6","6","6","6","6","6","6","6"},
                 new string[]{"6","6","6","6","6","6","6","6"},
                };

            this.Digital = new string[][] 
                {new string[]{"0","1","0","1","0","1","0","1"},
                 new string[]{"0","1","0","1","0","1","0","1"},
                 new string[]{"0","1","0","1","0","1","0","1"},
                 new string[]{"0","1","0","1","0","1","0","1"},
                 new string[]{"0","1","2","3","0","1","2","3"},
                 new string[]{"0","1","2","3","0","1","2","3"},
                 new string[]{"0","1","2","3","0","1","2","3"},
                 new string[]{"0","1","2","3","0","1","2","3"},
                 new string[]{"0","1","0","1","0","1","0","1"},
                 new string[]{"0","1","0","1","0","1","0","1"},
                 new string[]{"0","1","0","1","0","1","0","1"},
                 new string[]{"0","1","0","1","0","1","0","1"},
                 new string[]{"0","1","0","1","0","1","0","1"},
                 new string[]{"0","1","0","1","0","1","0","1"},
                };
            
            // Mixed and Custom start with identical values but are separate arrays, so changing a
            // Custom entry leaves Mixed unchanged.
            this.Mixed = new string[][] 
                {new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","7","7","2","3"},
                 new string[]{"6","6","0","1","7","7","2","3"},
                 new string[]{"6","6","0","1","7","7","2","3"},
                 new string[]{"6","6","0","1","7","7","2","3"},
                 new string[]{"6","7","0","1","6","7","0","1"},
                 new string[]{"6","7","0","1","6","7","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                };
            
            this.Custom = new string[][] 
                {new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","7","7","2","3"},
                 new string[]{"6","6","0","1","7","7","2","3"},
                 new string[]{"6","6","0","1","7","7","2","3"},
                 new string[]{"6","6","0","1","7","7","2","3"},
                 new string[]{"6","7","0","1","6","7","0","1"},
                 new string[]{"6","7","0","1","6","7","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                 new string[]{"6","6","0","1","6","6","0","1"},
                };
        }

        /// <summary>
        /// DemodMode must be 0 to 13, the row count, or the indexing throws
        /// IndexOutOfRangeException before any CCPT call for that row. OutputMode is compared
        /// exactly and case-sensitively against four names, and any other string sends nothing.
        /// </summary>
        public void Output(int DemodMode, string OutputMode)
        {
            // Example: Output(4, "Mixed") on a card whose name lacks "PCR616" reads row
            // {"6","6","0","1","7","7","2","3"}. It calls CCPT("6","0"), CCPT("6","1"),
            // CCPT("0","2"), CCPT("1","3"), CCPT("7","4"), CCPT("7","5"), CCPT("2","6") and
            // CCPT("3","7") in that order.
            if (OutputMode == "Mixed")
            {
                CmdsOut.CCPT(Mixed[DemodMode][0], "0");
                CmdsOut.CCPT(Mixed[DemodMode][1], "1");
                CmdsOut.CCPT(Mixed[DemodMode][2], "2");
                CmdsOut.CCPT(Mixed[DemodMode][3], "3");
                // A card name containing "PCR616" receives only the first four calls; the same
                // test appears in every branch below.
                if (!strCardName.Contains("PCR616"))
                {
                    CmdsOut.CCPT(Mixed[DemodMode][4], "4");
                    CmdsOut.CCPT(Mixed[DemodMode][5], "5");
                    CmdsOut.CCPT(Mixed[DemodMode][6], "6");
                    CmdsOut.CCPT(Mixed[DemodMode][7], "7");
                }
            }
            else if (OutputMode == "Analog")
            {
                // The Analog branch mirrors the Mixed one exactly, differing only in the table it
                // reads.
                CmdsOut.CCPT(Analog[DemodMode][0], "0");
                CmdsOut.CCPT(Analog[DemodMode][1], "1");
                CmdsOut.CCPT(Analog[DemodMode][2], "2");
                CmdsOut.CCPT(Analog[DemodMode][3], "3");
                if (!strCardName.Contains("PCR616"))
                {
                    CmdsOut.CCPT(Analog[DemodMode][4], "4");
                    CmdsOut.CCPT(Analog[DemodMode][5], "5");
                    CmdsOut.CCPT(Analog[DemodMode][6], "6");
                    CmdsOut.CCPT(Analog[DemodMode][7], "7");
                }
            }
            else if (OutputMode == "Digital")
            {
                // Digital row 4 gives {"0","1","2","3",...}, so outputs 0 to 3 get four distinct
                // values, while rows 0 to 3 alternate "0" and "1".
                CmdsOut.CCPT(Digital[DemodMode][0], "0");
                CmdsOut.CCPT(Digital[DemodMode][1], "1");
                CmdsOut.CCPT(Digital[DemodMode][2], "2");
                CmdsOut.CCPT(Digital[DemodMode][3], "3");
                if (!strCardName.Contains("PCR616"))
                {
                    CmdsOut.CCPT(Digital[DemodMode][4], "4");
                    CmdsOut.CCPT(Digital[DemodMode][5], "5");
                    CmdsOut.CCPT(Digital[DemodMode][6], "6");
                    CmdsOut.CCPT(Digital[DemodMode][7], "7");
                }
            }
            else if (OutputMode == "Custom")
            {
                // Custom starts as a copy of Mixed, so this branch sends the same values as Mixed
                // until the table is edited.
                CmdsOut.CCPT(Custom[DemodMode][0], "0");
                CmdsOut.CCPT(Custom[DemodMode][1], "1");
                CmdsOut.CCPT(Custom[DemodMode][2], "2");
                CmdsOut.CCPT(Custom[DemodMode][3], "3");
                if (!strCardName.Contains("PCR616"))
                {
                    CmdsOut.CCPT(Custom[DemodMode][4], "4");
                    CmdsOut.CCPT(Custom[DemodMode][5], "5");
                    CmdsOut.CCPT(Custom[DemodMode][6], "6");
                    CmdsOut.CCPT(Custom[DemodMode][7], "7");
                }
            }
        }
    }
}
