/*
 * Holds one demodulator's settings as a serializable bag of strings, ints and bools. Each is
 * exposed through a property whose getter and setter just read and write its backing field. The
 * constructor sets only an instance number and the flag read back as DemodType; every other value
 * starts from its field initializer and changes only through the setters. No setter checks, parses
 * or links values, so a caller gets back exactly what it wrote, and any agreement between related
 * settings must be kept by the callers.
 */
using System;

namespace RC600A
{
    /// <summary>
    /// Serializable lets a formatter save and restore every private field, Tag included, though no
    /// property exposes Tag. On deserialization the fields are filled from the stream and neither
    /// the constructor nor the field initializers run, so the defaults below apply only to objects
    /// built with new.
    /// </summary>
    [Serializable()]
    public class DemodSettings
    {
        /// <summary>
        /// Written once from the constructor's instance argument; the class offers no way to read
        /// it back other than by serializing the object.
        /// </summary>
        private int Tag;
        private string strDemodMode = "FM";
        /// <summary>
        /// Backing field for DemodType, starting from the constructor's is_mimezo; it is
        /// independent of strDemodMode, so changing one never changes the other.
        /// </summary>
        private bool isMIMEZODemod;

        /// <summary>
        /// Rates, index and sweep values are kept as text, suffixes included, and are never
        /// converted here. A setter accepts any string, null or empty included, and the getter
        /// returns it unchanged, so parsing and range checks fall to whatever reads them.
        /// </summary>
        private string strFMRate = "1M";
        private string strDFMRate = "1M";
        private string strModIndex = "0";
        private string strViterbi = "35";
        private string strSweepStep_DFM = "51";
        private string strSweepRange_DFM = "50";

        /// <summary>
        /// These int selections all default to 0 and take any int; nothing here maps them to
        /// meanings or limits their range.
        /// </summary>
        private int intPreFilterType;
        private int intDataPolA;
        private int intDataPolB;
        private int intClockPolA;
        private int intClockPolB;
        private int intDataPolS;
        private int intClockPolS;
        private int intDataPolM;
        private int intClockPolM;
        private int intDataPolF;
        private int intClockPolF;

        private string strSubCarrier = "1M";

        private string strPSKRate = "1M";
        private string strLegacyRateA = "1M";
        private string strLegacyRateB = "1M";

        /// <summary>
        /// PowerRateA and PowerRateB default to "0" with no suffix, unlike the "1M" rates above, so
        /// a reader of these two sees a bare number by default.
        /// </summary>
        private string strPowerRateA = "0";
        private string strPowerRateB = "0";

        /// <summary>
        /// Loop bandwidths come in separate sets: A, B and C here, then T and F with no suffix,
        /// with _CPM and with _DigitalFM. Each has its own default and property, and none is
        /// derived from another.
        /// </summary>
        private string strLoopBW_A = "1K";
        private string strLoopBW_B = "1K";
        private string strLoopBW_C = "10K";

        /// <summary>
        /// Sweep step and range are stored per mode (PSK, SOQPSK, CPM, and DFM declared near the
        /// top) alongside the AutoStep_ and AutoRange_ flags further down. The class keeps no link
        /// between a stored value and a flag, so a value stays saved even while its auto flag is
        /// true.
        /// </summary>
        private string strSweepStep_PSK = "2.5";
        private string strSweepRange_PSK = "250";

        /// <summary>
        /// Decimal values such as "0.40" are text too, so their formatting, trailing zeros and
        /// decimal separator included, is kept exactly as set.
        /// </summary>
        private string strRRC = "0.40";
        private string strBessel = "2.00";

        private string strLockThreshold = "200";

        private string strSOQPSKRate = "1M";
        private string strCPMHRate = "1M";

        private string strSweepStep_SOQPSK = "51";
        private string strSweepRange_SOQPSK = "50";

        private string strLoopBW_T = "50K";
        private string strLoopBW_F = "500";

        private string strLoopBW_T_CPM = "15K";
        private string strLoopBW_F_CPM = "5K";

        private string strSweepStep_CPM = "1.01";
        private string strSweepRange_CPM = "60";

        private string strLoopBW_T_DigitalFM = "10K";
        private string strLoopBW_F_DigitalFM = "1K";

        private string strAMTC = "5000";
        private string strDTC = "1000";

        /// <summary>
        /// Bools without an initializer start false, while the AutoBW_, AutoStep_ and AutoRange_
        /// flags and boolAutoFIRFilter start true. A new object therefore begins with those
        /// automatic flags on and every other bool option, apart from the constructor's flag, off.
        /// </summary>
        private bool boolDeEmph;
        private int intCoupling;

        private int intFIRFilter;
        private int intLineDecoder;
        private int intDeRandomizer;

        private bool boolInterleaved;

        private bool boolAnalog;
        private bool boolDigital;

        /// <summary>
        /// One automatic-bandwidth flag per mode; the LoopBW_ strings keep their values whatever
        /// these flags hold.
        /// </summary>
        private bool boolAutoBW_PSK = true;
        private bool boolAutoBW_SOQPSK = true;
        private bool boolAutoBW_CPM = true;
        private bool boolAutoBW_DigitalFM = true;

        //Sweep Settings
        private bool boolAutoStep_PSK = true;
        /// <summary>
        /// Step and range have separate flags per mode, so the class lets each be set on its own;
        /// nothing ties a step flag to its range flag.
        /// </summary>
        private bool boolAutoStep_SOQPSK = true;
        private bool boolAutoStep_CPM = true;
        private bool boolAutoStep_DFM = true;
        private bool boolAutoRange_PSK = true;
        private bool boolAutoRange_SOQPSK = true;
        private bool boolAutoRange_CPM = true;
        private bool boolAutoRange_DFM = true;

        //PSK
        private bool boolHiDevPM_PSK;

        private bool boolCheckLock;

        //AutoFIRFilter
        private bool boolAutoFIRFilter = true;

        //Coherent AM
        private bool boolCoherentAM;


        //subCarrier
        private string strSCCenterFreq = "0";
        /// <summary>
        /// These sub-carrier values default to "0", unlike strSubCarrier, which defaults to "1M".
        /// The two are stored side by side, and neither is copied from the other.
        /// </summary>
        private string strSCDataRate = "0";
        private string strSCLoopBWCarrier = "0";
        private string strSCLoopBWBitSync = "0";

        /// <summary>
        /// OptionalField marks these three as added in a later version of the stored layout. When a
        /// stream written without them is deserialized, their absence is not an error and they stay
        /// at their type defaults, so such an object reads back TrkCLoopBW 0, FastAcq false and
        /// LowPassFltr false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField(VersionAdded = 2)]
        private int intTrkCLoopBW;
        [global::System.Runtime.Serialization.OptionalField(VersionAdded = 2)]
        private bool boolFastAcq;
        [global::System.Runtime.Serialization.OptionalField(VersionAdded = 2)]
        private bool boolLowPassFltr;

        /// <summary>
        /// instance is stored in the private Tag, and is_mimezo becomes the initial DemodType.
        /// All other settings start at their field defaults.
        /// </summary>
        public DemodSettings(int instance, bool is_mimezo)
        {
            Tag = instance;
            isMIMEZODemod = is_mimezo;
        }
        /// <summary>
        /// Despite its name, this is the same flag passed to the constructor as is_mimezo, not
        /// the value of DemodMode.
        /// </summary>
        public bool DemodType
        {
            get { return isMIMEZODemod; }
            set { isMIMEZODemod = value; }
        }

        /// <summary>
        /// DemodMode starts as "FM" and accepts any string. Its setter updates neither DemodType
        /// nor any rate, so selecting a mode leaves every per-mode setting as it was.
        /// </summary>
        public string DemodMode
        {
            get { return strDemodMode; }
            set { strDemodMode = value; }
        }

        /// <summary>
        /// FMRate and DFMRate are separate fields with the same "1M" default; writing one leaves
        /// the other unchanged.
        /// </summary>
        public string FMRate
        {
            get { return strFMRate; }
            set { strFMRate = value; }
        }
        public string DFMRate
        {
            get { return strDFMRate; }
            set { strDFMRate = value; }
        }

        public string ModIndex
        {
            get { return strModIndex; }
            set { strModIndex = value; }
        }

        public string Viterbi
        {
            get { return strViterbi; }
            set { strViterbi = value; }
        }

        public string SubCarrier
        {
            get { return strSubCarrier; }
            set { strSubCarrier = value; }
        }

        public string PSKRate
        {
            get { return strPSKRate; }
            set { strPSKRate = value; }
        }

        public string LegacyRateA
        {
            get { return strLegacyRateA; }
            set { strLegacyRateA = value; }
        }

        public string LegacyRateB
        {
            get { return strLegacyRateB; }
            set { strLegacyRateB = value; }
        }

        public string PowerRateA
        {
            get { return strPowerRateA; }
            set { strPowerRateA = value; }
        }

        public string PowerRateB
        {
            get { return strPowerRateB; }
            set { strPowerRateB = value; }
        }

        public string LoopBW_A
        {
            get { return strLoopBW_A; }
            set { strLoopBW_A = value; }
        }

        public string LoopBW_B
        {
            get { return strLoopBW_B; }
            set { strLoopBW_B = value; }
        }

        public string LoopBW_C
        {
            get { return strLoopBW_C; }
            set { strLoopBW_C = value; }
        }

        /// <summary>
        /// RRC and Bessel default to "0.40" and "2.00"; the trailing zeros are part of the stored
        /// text and come back as set.
        /// </summary>
        public string RRC
        {
            get { return strRRC; }
            set { strRRC = value; }
        }

        public string Bessel
        {
            get { return strBessel; }
            set { strBessel = value; }
        }

        /// <summary>
        /// LockThreshold is text with a "200" default; it has no tie to CheckLock, which stays
        /// false until set.
        /// </summary>
        public string LockThreshold
        {
            get { return strLockThreshold; }
            set { strLockThreshold = value; }
        }

        public string SOQPSKRate
        {
            get { return strSOQPSKRate; }
            set { strSOQPSKRate = value; }
        }

        public string CPMHRate
        {
            get { return strCPMHRate; }
            set { strCPMHRate = value; }
        }

        public string LoopBW_T
        {
            get { return strLoopBW_T; }
            set { strLoopBW_T = value; }
        }

        public string LoopBW_F
        {
            get { return strLoopBW_F; }
            set { strLoopBW_F = value; }
        }

        public string LoopBW_T_CPM
        {
            get { return strLoopBW_T_CPM; }
            set { strLoopBW_T_CPM = value; }
        }

        public string LoopBW_F_CPM
        {
            get { return strLoopBW_F_CPM; }
            set { strLoopBW_F_CPM = value; }
        }

        public string LoopBW_T_DigitalFM
        {
            get { return strLoopBW_T_DigitalFM; }
            set { strLoopBW_T_DigitalFM = value; }
        }

        public string LoopBW_F_DigitalFM
        {
            get { return strLoopBW_F_DigitalFM; }
            set { strLoopBW_F_DigitalFM = value; }
        }

        /// <summary>
        /// The sweep properties differ only in the field they read. SweepStep_PSK defaults to "2.5"
        /// and SweepRange_PSK to "250", while SOQPSK and DFM each default to "51" and "50" in
        /// fields of their own.
        /// </summary>
        public string SweepRange_PSK
        {
            get { return strSweepRange_PSK; }
            set { strSweepRange_PSK = value; }
        }

        public string SweepStep_PSK
        {
            get { return strSweepStep_PSK; }
            set { strSweepStep_PSK = value; }
        }

        public string SweepRange_SOQPSK
        {
            get { return strSweepRange_SOQPSK; }
            set { strSweepRange_SOQPSK = value; }
        }

        public string SweepStep_SOQPSK
        {
            get { return strSweepStep_SOQPSK; }
            set { strSweepStep_SOQPSK = value; }
        }

        public string SweepRange_CPM
        {
            get { return strSweepRange_CPM; }
            set { strSweepRange_CPM = value; }
        }

        public string SweepStep_CPM
        {
            get { return strSweepStep_CPM; }
            set { strSweepStep_CPM = value; }
        }

        public string SweepRange_DFM
        {
            get { return strSweepRange_DFM; }
            set { strSweepRange_DFM = value; }
        }

        public string SweepStep_DFM
        {
            get { return strSweepStep_DFM; }
            set { strSweepStep_DFM = value; }
        }

        public string AMTC
        {
            get { return strAMTC; }
            set { strAMTC = value; }
        }

        public string DTC
        {
            get { return strDTC; }
            set { strDTC = value; }
        }

        /// <summary>
        /// Int properties return their field as is, so a value written out of any expected range
        /// comes back unchanged and is serialized that way.
        /// </summary>
        public int PreFilterType
        {
            get { return intPreFilterType; }
            set { intPreFilterType = value; }
        }

        public int DataPolA
        {
            get { return intDataPolA; }
            set { intDataPolA = value; }
        }

        public int DataPolB
        {
            get { return intDataPolB; }
            set { intDataPolB = value; }
        }

        public int ClockPolA
        {
            get { return intClockPolA; }
            set { intClockPolA = value; }
        }

        public int ClockPolB
        {
            get { return intClockPolB; }
            set { intClockPolB = value; }
        }

        public int DataPolS
        {
            get { return intDataPolS; }
            set { intDataPolS = value; }
        }

        public int ClockPolS
        {
            get { return intClockPolS; }
            set { intClockPolS = value; }
        }

        public int DataPolM
        {
            get { return intDataPolM; }
            set { intDataPolM = value; }
        }

        public int ClockPolM
        {
            get { return intClockPolM; }
            set { intClockPolM = value; }
        }

        public int DataPolF
        {
            get { return intDataPolF; }
            set { intDataPolF = value; }
        }

        public int ClockPolF
        {
            get { return intClockPolF; }
            set { intClockPolF = value; }
        }

        public bool DeEmph
        {
            get { return boolDeEmph; }
            set { boolDeEmph = value; }
        }

        public int Coupling
        {
            get { return intCoupling; }
            set { intCoupling = value; }
        }

        public int FIRFilter
        {
            get { return intFIRFilter; }
            set { intFIRFilter = value; }
        }

        public int LineDecoder
        {
            get { return intLineDecoder; }
            set { intLineDecoder = value; }
        }

        public int DeRandomizer
        {
            get { return intDeRandomizer; }
            set { intDeRandomizer = value; }
        }

        public bool Interleaved
        {
            get { return boolInterleaved; }
            set { boolInterleaved = value; }
        }

        public bool Analog
        {
            get { return boolAnalog; }
            set { boolAnalog = value; }
        }

        public bool Digital
        {
            get { return boolDigital; }
            set { boolDigital = value; }
        }

        public bool AutoBW_PSK
        {
            get { return boolAutoBW_PSK; }
            set { boolAutoBW_PSK = value; }
        }

        public bool AutoBW_SOQPSK
        {
            get { return boolAutoBW_SOQPSK; }
            set { boolAutoBW_SOQPSK = value; }
        }

        public bool AutoBW_CPM
        {
            get { return boolAutoBW_CPM; }
            set { boolAutoBW_CPM = value; }
        }

        public bool AutoBW_DigitalFM
        {
            get { return boolAutoBW_DigitalFM; }
            set { boolAutoBW_DigitalFM = value; }
        }

        /// <summary>
        /// Each auto flag starts true, so a new object reports automatic step and range for every
        /// mode until a caller clears the flag.
        /// </summary>
        public bool AutoStep_PSK
        {
            get { return boolAutoStep_PSK; }
            set { boolAutoStep_PSK = value; }
        }

        public bool AutoStep_SOQPSK
        {
            get { return boolAutoStep_SOQPSK; }
            set { boolAutoStep_SOQPSK = value; }
        }

        public bool AutoStep_CPM
        {
            get { return boolAutoStep_CPM; }
            set { boolAutoStep_CPM = value; }
        }

        public bool AutoStep_DFM
        {
            get { return boolAutoStep_DFM; }
            set { boolAutoStep_DFM = value; }
        }

        public bool AutoRange_PSK
        {
            get { return boolAutoRange_PSK; }
            set { boolAutoRange_PSK = value; }
        }

        public bool AutoRange_SOQPSK
        {
            get { return boolAutoRange_SOQPSK; }
            set { boolAutoRange_SOQPSK = value; }
        }

        public bool AutoRange_CPM
        {
            get { return boolAutoRange_CPM; }
            set { boolAutoRange_CPM = value; }
        }

        public bool AutoRange_DFM
        {
            get { return boolAutoRange_DFM; }
            set { boolAutoRange_DFM = value; }
        }

        public bool HiDevPM_PSK
        {
            get { return boolHiDevPM_PSK; }
            set { boolHiDevPM_PSK = value; }
        }

        public bool CheckLock
        {
            get { return boolCheckLock; }
            set { boolCheckLock = value; }
        }

        /// <summary>
        /// AutoFIRFilter starts true and FIRFilter starts at 0; they are stored apart, and the int
        /// keeps its value whatever the flag.
        /// </summary>
        public bool AutoFIRFilter
        {
            get { return boolAutoFIRFilter; }
            set { boolAutoFIRFilter = value; }
        }

        public bool CoherentAM
        {
            get { return boolCoherentAM; }
            set { boolCoherentAM = value; }
        }

        public string SCCenterFreq
        {
            get { return strSCCenterFreq; }
            set { strSCCenterFreq = value; }
        }

        public string SCDataRate
        {
            get { return strSCDataRate; }
            set { strSCDataRate = value; }
        }

        public string SCLoopBWCarrier
        {
            get { return strSCLoopBWCarrier; }
            set { strSCLoopBWCarrier = value; }
        }

        public string SCLoopBWBitSync
        {
            get { return strSCLoopBWBitSync; }
            set { strSCLoopBWBitSync = value; }
        }

        /// <summary>
        /// On an object read from a stream that lacked these fields, these three getters return 0
        /// or false, since neither the constructor nor the initializers run during deserialization.
        /// </summary>
        public int TrkCLoopBW
        {
            get { return intTrkCLoopBW; }
            set { intTrkCLoopBW = value; }
        }
        public bool FastAcq
        {
            get { return boolFastAcq; }
            set { boolFastAcq = value; }
        }
        public bool LowPassFltr
        {
            get { return boolLowPassFltr; }
            set { boolLowPassFltr = value; }
        }
    }
}
