/*
 * Holds display names and visibility flags for two cards with three channels each, as a
 * serializable object whose properties just read and write their fields. Names and flags start
 * from the initializers and change only through the setters. Nothing here validates them or links
 * one to another.
 */
using System;

namespace RC600A
{
    [Serializable()]
    public class SpectralNaming
    {
        /// <summary>
        /// Each card name's default is its three channel names joined with "/", but it is a
        /// separate field: renaming Card1_CH1Name leaves Card1Name at "CH.1/CH.2/CMB.1" until that
        /// is set too.
        /// </summary>
        private string strCard1Name = "CH.1/CH.2/CMB.1";
        private string strCard2Name = "CH.3/CH.4/CMB.2";
        private string strCard1_CH1Name = "CH.1";
        private string strCard1_CH2Name = "CH.2";
        private string strCard1_CH3Name = "CMB.1";
        private string strCard2_CH1Name = "CH.3";
        private string strCard2_CH2Name = "CH.4";
        private string strCard2_CH3Name = "CMB.2";

        /// <summary>
        /// Every channel starts visible; a flag changes only when its own setter is called, and
        /// clearing all six is allowed.
        /// </summary>
        private bool boolCard1_CH1Visible = true;
        private bool boolCard1_CH2Visible = true;
        private bool boolCard1_CH3Visible = true;
        private bool boolCard2_CH1Visible = true;
        private bool boolCard2_CH2Visible = true;
        private bool boolCard2_CH3Visible = true;

        /// <summary>
        /// Leaves every field at its initializer; a deserialized object instead takes its values
        /// from the stream.
        /// </summary>
        public SpectralNaming()
        {
        }

        public string Card1Name
        {
            get { return strCard1Name; }
            set { strCard1Name = value; }
        }

        public string Card2Name
        {
            get { return strCard2Name; }
            set { strCard2Name = value; }
        }

        public string Card1_CH1Name
        {
            get { return strCard1_CH1Name; }
            set { strCard1_CH1Name = value; }
        }

        public string Card1_CH2Name
        {
            get { return strCard1_CH2Name; }
            set { strCard1_CH2Name = value; }
        }

        public string Card1_CH3Name
        {
            get { return strCard1_CH3Name; }
            set { strCard1_CH3Name = value; }
        }

        public string Card2_CH1Name
        {
            get { return strCard2_CH1Name; }
            set { strCard2_CH1Name = value; }
        }

        public string Card2_CH2Name
        {
            get { return strCard2_CH2Name; }
            set { strCard2_CH2Name = value; }
        }

        public string Card2_CH3Name
        {
            get { return strCard2_CH3Name; }
            set { strCard2_CH3Name = value; }
        }

        public bool Card1_CH1Visible
        {
            get { return boolCard1_CH1Visible; }
            set { boolCard1_CH1Visible = value; }
        }

        public bool Card1_CH2Visible
        {
            get { return boolCard1_CH2Visible; }
            set { boolCard1_CH2Visible= value; }
        }

        public bool Card1_CH3Visible
        {
            get { return boolCard1_CH3Visible; }
            set { boolCard1_CH3Visible = value; }
        }

        public bool Card2_CH1Visible
        {
            get { return boolCard2_CH1Visible; }
            set { boolCard2_CH1Visible = value; }
        }

        public bool Card2_CH2Visible
        {
            get { return boolCard2_CH2Visible; }
            set { boolCard2_CH2Visible = value; }
        }

        /// <summary>
        /// The six visibility properties are independent of each other and of the names, so a card
        /// name stays as set even when all three of its channels are hidden.
        /// </summary>
        public bool Card2_CH3Visible
        {
            get { return boolCard2_CH3Visible; }
            set { boolCard2_CH3Visible = value; }
        }
    }
}
