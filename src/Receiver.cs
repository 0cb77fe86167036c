/*
 * Declares the state of the Receiver form. This includes the designer controls and context menus,
 * and events that announce band detection and band setting. It also holds the band and card-mode
 * name strings, flags for the active band, card name and version strings, and the last applied
 * receiver settings. Static-attenuation bookkeeping and timers are kept here as well. No methods
 * are declared, so every value starts at the C# default (null, false or zero) unless an
 * initializer below sets it.
 */
using System;
using System.Windows.Forms;

namespace RC600A
{
    public partial class Receiver : Form
    {
        /// <summary>
        /// Holds an IContainer for non-visual components; nothing in these declarations assigns it,
        /// so it is null until set.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // Designer controls
        private System.Windows.Forms.ComboBox cboIFBW;
        private System.Windows.Forms.Label lblInputFreq;
        private System.Windows.Forms.Label lblIFBW;
        private System.Windows.Forms.Label lblAGCTC;
        private System.Windows.Forms.ComboBox cboAGCTC;
        private System.Windows.Forms.Label lblAFC;
        private System.Windows.Forms.ComboBox cboAFC;
        private System.Windows.Forms.Label lblAGCZero;
        private System.Windows.Forms.Label lblAGCFreeze;
        private System.Windows.Forms.Label lblAFCOffset;
        private System.Windows.Forms.ComboBox cboDemod;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label txtAFCOffset;
        private System.Windows.Forms.GroupBox boxVideo0;
        private System.Windows.Forms.Label lblVideo0;
        private System.Windows.Forms.Label lblVideo0BW;
        private System.Windows.Forms.ComboBox cboVideo0;
        private System.Windows.Forms.GroupBox boxVideo1;
        private System.Windows.Forms.Label lblVideo1;
        private System.Windows.Forms.Label lblVideo1BW;
        private System.Windows.Forms.ComboBox cboVideo1;
        private System.Windows.Forms.Label lblSynth;
        private System.Windows.Forms.Label lblCarrier;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblSignalStrength;
        private System.Windows.Forms.Label lblRSSI;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.Button btnDemod;
        private System.Windows.Forms.Label lblFMPol;
        private System.Windows.Forms.ComboBox cboFMPol;
        private System.Windows.Forms.Label lblAGCA;
        private System.Windows.Forms.Label lblAGCB;
        private System.Windows.Forms.Label lblDemod;
        private System.Windows.Forms.Label lblLoopStress;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel pnlAGC;
        private System.Windows.Forms.Label lblSynthStatus;
        private System.Windows.Forms.Label lblCarrierStatus;
        private System.Windows.Forms.Label lblReceiverName;
        private System.Windows.Forms.Label lblChan;
        private System.Windows.Forms.Label lblVideo0Value;
        private System.Windows.Forms.Label lblVideo1Value;
        private System.Windows.Forms.TextBox lblAGCASetting;
        private System.Windows.Forms.TextBox lblAGCBSetting;
        private System.Windows.Forms.TrackBar sldrVideo0;
        private System.Windows.Forms.TrackBar sldrVideo1;
        private System.Windows.Forms.TrackBar sldrOffset;
        private System.Windows.Forms.Button btnBreakLock;

        /// <summary>
        /// Field-like events are null until a handler is attached, so any code that raises one must
        /// check for null or it will throw when nobody has subscribed.
        /// </summary>
        public event StringEventHandler PBandDetect;
        public event PBandEventHandler PBandSet;
        public event StringEventHandler CBandDetect;
        public event CBandEventHandler CBandSet;

        public event StringEventHandler EBandDetect;
        /// <summary>
        /// EBandSet uses the same CBandEventHandler delegate type as CBandSet, so one handler
        /// method can be attached to both.
        /// </summary>
        public event CBandEventHandler EBandSet;

        /// <summary>
        /// These band names are public instance fields, not constants. Each Receiver holds its own
        /// values, and other classes can reassign them, so code comparing against them sees
        /// whatever was last assigned.
        /// </summary>
        public string strS = "SBand";
        public string strL3 = "L3Band";
        public string strL2E = "PCR2-S PreAmp";
        public string strL2 = "L2Band";
        public string strL1E = "PCR2SL1EBand";
        public string strL1 = "L1Band";

        // CBand Retuneable Card Modes
        public string strLowP = "Phase Lock and AFC";
        /// <summary>
        /// Mode names for the C-band card, kept as mutable strings in the same way as the band
        /// names above.
        /// </summary>
        public string strFullP = "Full Processing";
        public string strCIF = "IF Processing";

        /// <summary>
        /// An explicit false initializer gives the same value as the default for a bool field.
        /// </summary>
        public bool bool70UC = false;

        /// <summary>
        /// These band flags are independent fields, and nothing in the declarations stops more than
        /// one of them being true at the same time.
        /// </summary>
        public bool boolRFSwitchON = false;
        public bool boolSBand = false;
        public bool boolL3Band = false;
        public bool boolL2EBand = false;
        public bool boolL2Band = false;
        public bool boolL1EBand = false;
        public bool boolL1Band = false;

        private Configuring Configuring;
        public RC600A Creater;
        private Commands CmdsOut;

        /// <summary>
        /// Thirteen ascending integers, from 7 at index 0 up to 500 at index 12. Any index outside
        /// 0 to 12 throws IndexOutOfRangeException.
        /// </summary>
        private int[] intStressRange = { 7, 10, 14, 18, 22, 28, 36, 47, 60, 75, 100, 250, 500 };
        /// <summary>
        /// Starts at 0m until assigned.
        /// </summary>
        private decimal decCurrentRFVal;

        private double dblReference;        // Dynamic Card's Master Ref Signal
        private double dblBase;             // Dynamic Card's Base Value

        /// <summary>
        /// These three integers start at zero, so a reading taken before any assignment is 0.
        /// </summary>
        private int intRawSignalStrength;
        private int intZeroValue;
        private int intCFValue;

        private int intRSSI60;
        private int intRSSI70;

        /// <summary>
        /// Defaults to 0, which code reading it cannot tell apart from an assigned 0.
        /// </summary>
        private int intSlavedTo;

        //**MULTI-CARD SUPPORT CODE****
        private string[] CardAddress;
        /// <summary>
        /// Both address arrays are null until assigned, so indexing either one earlier throws
        /// NullReferenceException.
        /// </summary>
        private string[] SlaveAddress;
        public string strNameRF;     // S & L Band
        public string strVersionRF;	// S & L Band

        public string strNameAGC;    // S & L Band
        public string strVersionAGC;  // S & L Band

        public string strNameIF;     // S & L Band
        public string strVersionIF;	// S & L Band

        public string strNameCBand;  // C Band
        public string strVersionCBand;// C Band

        public string strNameCIF;	// C Band
        public string strVersionCIF;	// C Band

        //*********************************PCR2-S****************************************
        public string strNameECIF;	// PCR2-S L1E Band & PCR2-S PreAmp
        public string strVersionECIF;	// PCR2-S L1E Band
        /// <summary>
        /// Public and initialized to false, so other classes can read or change it directly.
        /// </summary>
        public bool boolPCR2S_Card = false;
        private string strPBandMode;
        private string strCBandMode;
        private string strEBandMode;
        /// <summary>
        /// These mode and state flags all start false and the mode strings start null, because none
        /// has an initializer.
        /// </summary>
        private bool boolFreeze;
        private bool boolZero;
        private bool boolPrevZeroState;
        private bool boolCF;
        private bool boolCheckLock;
        private bool boolFM_Only;
        private bool boolPBand;
        private bool boolCBand;
        private bool boolEBand_LowP;
        private bool boolEBand_FullP;
        private bool boolEBand_CIF;

        // Card Object Instantiations
        public AGCReceiver AGC;
        /// <summary>
        /// These card objects are public fields with no initializer, so they are null until another
        /// piece of code assigns them.
        /// </summary>
        public Demodulation Demod;
        public bool IsDemodSemco;
        public RcvrSettings Presets;

        /// <summary>
        /// The Current* fields are public and start at zero. Nothing here limits their range to
        /// what the matching combo boxes or sliders allow.
        /// </summary>
        public decimal CurrentNumUpDnRF;
        public int CurrentIFBW;
        public int CurrentAFC;
        public int CurrentAFCOffset;
        public int CurrentAGCTC;
        public int CurrentFMPOL;
        public int CurrentVideo0;
        public int CurrentVideo1;
        public int CurrentVideo0Gain;
        public int CurrentVideo1Gain;

        // Declare Objects
        private System.Windows.Forms.Label lblSlavedTo;
        private System.Windows.Forms.Label lblSlave;

        // declare controls for AGC
        private System.Windows.Forms.Button btnAGCFreeze;
        private System.Windows.Forms.Button btnAGCZero;

        private RC600A_Windows_Controls.ctrlAGCVoltMeter ctrlAGCB;
        private RC600A_Windows_Controls.ctrlAGCVoltMeter ctrlAGCA;
        private RC600A_Windows_Controls.ctrlLoopStress ctrlLoopStress;
        private RC600A_Windows_Controls.ctrlRSSI ctrlRSSI;


        private System.Windows.Forms.Label lblVideo0PtoP;
        private System.Windows.Forms.Label lblVideo1PtoP;
        private System.Windows.Forms.Label lblFreqOffset;
        private System.Windows.Forms.Label lblFMDevFreq;
        private System.Windows.Forms.Label lblDev;
        private System.Windows.Forms.Label lblFO;

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public bool boolReadBackTmrON;
        /// <summary>
        /// These are int fields, so nothing in the declaration keeps the values within 0 to 255.
        /// </summary>
        public int intLowByte;
        public int intHighByte;


        //Static Attenuation
        public bool boolSetStaticAtten;
        public int intPrevStaticAttenValue;
        public int intStaticAttenValue;
        public decimal decStaticAttenValue;
        public int intMaxStaticAttenValue;
        public int intMinStaticAttenValue;
        public int intStaticAttenAdjustCount;
        public decimal decSelectedAttenAGCVal;
        public decimal decAverageAGC;

        private bool boolStaticAttenFile;
        /// <summary>
        /// Null until assigned, so its length cannot be read before that.
        /// </summary>
        private decimal[] decStaticAttenAGC;
        /// <summary>
        /// Being static, RcvrHeight is shared by every Receiver instance, so a value written
        /// through one form is seen by all of them.
        /// </summary>
        public static int RcvrHeight;

        //***********DE-RANDOMIZERS**************************
        
        private System.Windows.Forms.Label lblDeRandomizerState;
        private System.Windows.Forms.Label lblDeRandomizer;
        private System.Windows.Forms.Label lblDCF;

        //*******PLAYBACK GROUPBOX COMPONENTS**************
        private System.Windows.Forms.GroupBox boxPlybck;
        private System.Windows.Forms.Label lblPlybck;
        private System.Windows.Forms.Label lblPlayback;
        private System.Windows.Forms.Label lblPBand;
        private System.Windows.Forms.TextBox txtCF;
        private System.Windows.Forms.Label label1;

        //***********L1 CURRENT FREQUENCY MENU****************
        public System.Windows.Forms.ContextMenu contextMenu_Ctrl;
        private System.Windows.Forms.MenuItem menuItem_CF;
        public System.Windows.Forms.MenuItem menuItemCF_OFF;
        public System.Windows.Forms.MenuItem menuItemCF_ON;

        //***********FREQUENCY BAND MENU********************
        public System.Windows.Forms.ContextMenu contextMenu_Freq;
        public System.Windows.Forms.MenuItem menuItem_FreqBands;


        //***********70MHz SELECTION CONTROLS****************
        private System.Windows.Forms.Label lbl70MHz;
        private System.Windows.Forms.NumericUpDown numUpDnRF;

        //***********STATIC ATTENUATION MENU*****************
        public System.Windows.Forms.ContextMenu contextMenu_Atten;
        public System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItemAttenON;
        private System.Windows.Forms.MenuItem menuItemAttenOFF;

        //*********DEMODULATOR VIDEO AND DATA RATE LABEL  
        private System.Windows.Forms.Label lblDemodVideoBw1;
        private System.Windows.Forms.Label lblDemodVideoBw2;
        private System.Windows.Forms.Label lbl_DataRateB;
        private System.Windows.Forms.Label lbl_DataRateA;
        private System.Windows.Forms.Label lblDataRateB;
        private System.Windows.Forms.Label lblDataRateA;
        /// <summary>
        /// Static like RcvrHeight, so one width value is shared by all Receiver instances.
        /// </summary>
        public static int RcvrWidth;
        private System.Windows.Forms.CheckBox chkAuto_IF_BW;

        public System.Windows.Forms.ContextMenu contextMenu_ManualAtten;
        public System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItemManualAttenON;
        private System.Windows.Forms.MenuItem menuItemManualAttenOFF;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can touch the form's
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer tmrStaticAttenTimeOut;
        private System.Windows.Forms.Label lblCalAttenON;
        /// <summary>
        /// Public, so other classes can start or stop the read-back timer.
        /// </summary>
        public System.Windows.Forms.Timer ReadBackTmr;

        //***********DEMODULATOR SELECTION MENU****************
        public System.Windows.Forms.ContextMenu contextMenu_Dmd;
        public System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItemInternal;
        private System.Windows.Forms.MenuItem menuItemExternal;
        private System.Windows.Forms.Label lblDemodInputSource;

        //***********CENTER FREQUENCY INPUT DELAY TIMER****************
        public Timer tmrInputFreqEnable;
        /// <summary>
        /// Null until a list is created, so calling Add or Count on it earlier throws
        /// NullReferenceException.
        /// </summary>
        private System.Collections.Generic.List<float> flist_cbo_ifbw;
        /// <summary>
        /// An unsigned 32-bit field that starts at 0, so no bit is set until it is assigned.
        /// </summary>
        private uint cflagMask;
    }
}
