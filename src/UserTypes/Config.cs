using System;

namespace UserTypes
{
    /// <summary>
    /// Channel numbers of the receivers (Ch1-Ch4) and combiners (Cmb1, Cmb2), as held in the
    /// windows' Tag. They are constants so that a switch on a boxed Tag can use them.
    /// </summary>
    public class Config
    {
        public const int Ch1 = 0;
        public const int Ch2 = 1;
        public const int Ch3 = 2;
        public const int Ch4 = 3;
        public const int Cmb1 = 0;
        public const int Cmb2 = 1;
    }
}
