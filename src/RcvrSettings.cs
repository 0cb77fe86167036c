/*
 * Holds one receiver's configuration as a binary-serializable object. Each private field carries a
 * default and is exposed through a get/set property that stores and returns the value unchanged.
 * The constructor records an instance number in Tag, which no member exposes. Because the
 * formatter saves private fields by name, those names form the stored format. AutoIF is marked
 * optional so that data saved before it existed still loads.
 */
using System;
using System.Windows.Forms;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using System.Xml.Serialization;

namespace RC600A
{
    /// <summary>
    /// BinaryFormatter writes the private fields by name, so renaming, removing or retyping one
    /// breaks loading of data saved earlier. Constructors and field initializers do not run on
    /// load, so the defaults below apply only to newly constructed objects.
    /// </summary>
    [Serializable]
    public class RcvrSettings
    {

        /// <summary>
        /// The instance number from the constructor is serialized with the rest but is not readable
        /// through any member here.
        /// </summary>
        private int Tag;

        /// <summary>
        /// Defaults for a new object are InputFreq 2250, Offset 200, AMPol 'N', Reference 1 and
        /// AMFilterFreq 30. Every other number starts at 0 and every flag at false.
        /// </summary>
        private double dblInputFreq = 2250;
        private int intIFBW;
        private int intIFTC;
        private int intAFC;
        private int intOffset = 200;
        private int intVideoBW0;
        private int intVideoBW1;
        private int intVideoGain0;
        private int intVideoGain1;
        private int intVideoPol;
        private int intAGCASlope;
        private int intAGCBSlope;
        private int intAGCAPol;
        private int intAGCBPol;
        private char charAMPol = 'N';
        private int intReference = 1;
        private bool boolPlayBack;
        private bool boolAGCFreeze;
        private bool boolAGCZero;
        private int intZeroValue;
        private bool boolPBand;
        /// <summary>
        /// Band modes are kept as text: "0" for the P and C bands and the two characters "00" for
        /// the E band. The setters store any string, including null, without checking it.
        /// </summary>
        private string strPBandMode = "0";
        private bool boolCBand;
        private string strCBandMode = "0";
        private bool boolEBand;
        private string strEBandMode = "00";
        private int intAGCAImp;
        private int intAGCBImp;
        /// <summary>
        /// The cast turns the double literal 30.0 into the decimal 30.
        /// </summary>
        private decimal decAMFilterFreq = (decimal)30.0;
        private int intAMImp;
        private int intAMSelect;

        /// <summary>
        /// Marked optional so that streams written before this field existed still deserialize
        /// instead of failing on the missing member; AutoIF then loads as false. Any field added
        /// later needs the same attribute.
        /// </summary>
        [OptionalField(VersionAdded = 2)]
        public bool AutoIF;

        /// <summary>
        /// No parameterless constructor exists, so every caller must supply an instance number.
        /// </summary>
        public RcvrSettings(int instance) { Tag = instance; }

        /// <summary>
        /// Every property is a plain pass-through with no range or format check, so any value
        /// written is stored and returned exactly as given.
        /// </summary>
        public double InputFreq
        {
            get { return dblInputFreq; }
            set { dblInputFreq = value; }
        }
        public int IFBW
        {
            get { return intIFBW; }
            set { intIFBW = value; }
        }
        public int IFTC
        {
            get { return intIFTC; }
            set { intIFTC = value; }   
        }
        public int AFC
        {
            get { return intAFC; }
            set { intAFC = value; }
        }
        public int Offset
        {
            get { return intOffset; }
            set { intOffset = value; }
        }
        public int VideoBW0
        {
            get { return intVideoBW0; }
            set { intVideoBW0 = value; }
        }
        public int VideoBW1
        {
            get { return intVideoBW1; }
            set { intVideoBW1 = value; }
        }
        public int VideoGain0
        {
            get { return intVideoGain0; }
            set { intVideoGain0 = value; }
        }
        public int VideoGain1
        {
            get { return intVideoGain1; }
            set { intVideoGain1 = value; }
        }
        public int VideoPol
        {
            get { return intVideoPol; }
            set { intVideoPol = value; }
        }
        public int AGCASlope
        {
            get { return intAGCASlope; }
            set { intAGCASlope = value; }
        }
        public int AGCBSlope
        {
            get { return intAGCBSlope; }
            set { intAGCBSlope = value; }
        }
        public int AGCAPol
        {
            get { return intAGCAPol; }
            set { intAGCAPol = value; }
        }
        public int AGCBPol
        {
            get { return intAGCBPol; }
            set { intAGCBPol = value; }
        }
        /// <summary>
        /// AMPol is a single char, unlike the int polarity fields above it.
        /// </summary>
        public char AMPol
        {
            get { return charAMPol; }
            set { charAMPol = value; }
        }
        public int Reference
        {
            get { return intReference; }
            set { intReference = value; }
        }
        public bool PlayBack
        {
            get { return boolPlayBack; }
            set { boolPlayBack = value; }
        }
        public bool AGCFreeze
        {
            get { return boolAGCFreeze; }
            set { boolAGCFreeze = value; }
        }
        public bool AGCZero
        {
            get { return boolAGCZero; }
            set { boolAGCZero = value; }
        }
        public int ZeroValue
        {
            get { return intZeroValue; }
            set { intZeroValue = value; }
        }
        public bool PBand
        {
            get { return boolPBand; }
            set { boolPBand = value; }
        }
        public string PBandMode
        {
            get { return strPBandMode; }
            set
            {
                strPBandMode = value;
            }
        }
        public bool CBand
        {
            get { return boolCBand; }
            set { boolCBand = value; }
        }
        public string CBandMode
        {
            get { return strCBandMode; }
            set
            {
                strCBandMode = value;
            }
        }
        public bool EBand
        {
            get { return boolEBand; }
            set { boolEBand = value; }
        }
        public string EBandMode
        {
            get { return strEBandMode; }
            set
            {
                strEBandMode = value;
            }
        }
        public int AGCAImp
        {
            get { return intAGCAImp; }
            set { intAGCAImp = value; }
        }
        public int AGCBImp
        {
            get { return intAGCBImp; }
            set { intAGCBImp = value; }
        }
        public decimal AMFilterFreq
        {
            get { return decAMFilterFreq; }
            set { decAMFilterFreq = value; }
        }
        public int AMImp
        {
            get { return intAMImp; }
            set { intAMImp = value; }
        }
        public int AMSelect
        {
            get { return intAMSelect; }
            set { intAMSelect = value; }
        }
    }
}
