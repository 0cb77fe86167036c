/*
 * Builds one receiver channel window and fits it to the cards installed in the chassis. The
 * constructor takes a channel instance from 0 to 3 and finds that channel's RF, AGC and IF cards
 * in Creater.SystemCards by their upper and lower addresses. From the card names and versions it
 * picks the frequency band menu, the IF bandwidth list, the window height and the demodulator
 * setup. It then creates the Commands object for the channel's cards, the AGC child window and the
 * presets, and wires handlers for the chassis socket, AGC and demodulator events. Last, it sends
 * the startup requests for calibration and settings. Later blocks read flags and strings set by
 * earlier ones, so the order of the blocks matters.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace RC600A
{
	public partial class Receiver : Form
	{
        /// <summary>
        /// Creater is the owning chassis form and supplies the card list, the socket, the server
        /// and the shared flags. instance selects the channel. The branches below handle only the
        /// values 0 to 3: 0 and 1 use the first card pair (upper address 1), and 2 and 3 use the
        /// second pair (upper address 2).
        /// </summary>
        public Receiver(RC600A Creater, Int32 instance)
		{
            // These label strings become the text of the band menu items built further down, so
            // editing one changes what the frequency context menu shows for every card type that
            // lists that band.
            strS = "S  : 2485.0 - 2185.0";
            strL3 = "L3 : 2184.9 - 1865.0";
            strL2E = "L2E: 1864.9 - 1650.0";
            strL2 = "L2 : 1850.0 - 1650.0";
            strL1E = "L1E: 1649.9 - 1415.0";
            strL1 = "L1 : 1585.0 - 1415.0";
            strLowP = "Low-P : 200.0 - 500.0";
            strFullP = "Full-P : 200.0 - 1150.0";
            strCIF = "CIF : 5250.0 - 4400.0";
            // Both arrays are created zero-filled here. Their contents come from elsewhere; the
            // calibration requests sent at the end of this constructor ask the chassis for the
            // matching values.
            intStressRange = new int[31];
            // Fixed starting numbers for the reference, base, zero and RSSI fields. Nothing in
            // this constructor changes them after these assignments.
            dblReference = 8.3;
            dblBase = 145.0;
            intZeroValue = 8;
            intRSSI60 = 791;
            intRSSI70 = 708;
            // The band mode strings start as "0", "0" and "00". The E-band mode holds two
            // characters where the other two hold one.
            strPBandMode = "0";
            strCBandMode = "0";
            strEBandMode = "00";
            // Starts true. The demodulator search below sets it to false only for cards that get
            // the full Demodulation constructor. It stays true for the fallback and FM-only cases.
            boolFM_Only = true;
            // The C-band, CIF and ECIF versions get a default here, so they keep "v1.00" when the
            // card search finds no card at addresses 80, 81 or 82. strVersionRF, strVersionAGC and
            // strVersionIF get no default and stay null until a card matches.
            strVersionCBand = "v1.00";
            strVersionCIF = "v1.00";
            strVersionECIF = "v1.00";
            // The cached RF value starts at 199.9 before any read-back from the card.
            CurrentNumUpDnRF = 199.9M;
            // The cached IF bandwidth, AFC, AGC time constant, FM polarity and video settings all
            // start at -1. Each keeps that value until other code stores a real setting.
            CurrentIFBW = -1;
            CurrentAFC = -1;
            CurrentAFCOffset = -1;
            CurrentAGCTC = -1;
            CurrentFMPOL = -1;
            CurrentVideo0 = -1;
            CurrentVideo1 = -1;
            CurrentVideo0Gain = -1;
            CurrentVideo1Gain = -1;
            // The read-back timer flag starts on. The Tick handler is attached just after
            // InitializeComponent.
            boolReadBackTmrON = true;
            // The previous and current static attenuation start at 32768. The decimal copy starts
            // at 32767, and the ceiling is held in intMaxStaticAttenValue as 65535.
            intPrevStaticAttenValue = 32768;
            intStaticAttenValue = 32768;
            decStaticAttenValue = 32767M;
            intMaxStaticAttenValue = 65535;
            decSelectedAttenAGCVal = 0.00M;
            // Sixteen decimal slots for the auto-static attenuation AGC values, all zero until
            // filled. A request for these values goes out near the end of the constructor.
            decStaticAttenAGC = new decimal[16];
            // Left empty here and filled only by the last loop of the constructor. It must be
            // filled after every change to cboIFBW's items so that each entry matches the combo
            // item at the same index.
            flist_cbo_ifbw = new List<float>();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // This has to come after InitializeComponent, because numUpDnRF and contextMenu_Freq
            // are created there; assigning it earlier would dereference an unset control.
            numUpDnRF.ContextMenu = contextMenu_Freq;
            this.Creater = Creater;

            // The timer is also created by InitializeComponent, so its Tick handler can only be
            // attached at this point.
            ReadBackTmr.Tick += new EventHandler(ReadBackTmrHandler);

            // Only instances 1 and 3 subscribe to band detection. They listen to the receiver at
            // index 0 or 2 of Creater.Rcvr, the other channel of their pair. The subscription is
            // skipped when that receiver has not been created yet.
            if (instance == 1)
            {
                if (Creater.Rcvr[0] != null)
                {
                    Creater.Rcvr[0].PBandDetect += new StringEventHandler(Receiver_PBandDetect);
                    Creater.Rcvr[0].CBandDetect += new StringEventHandler(Receiver_CBandDetect);
                    Creater.Rcvr[0].EBandDetect += new StringEventHandler(Receiver_EBandDetect);
                }
            }
            else if (instance == 3)
            {
                if (Creater.Rcvr[2] != null)
                {
                    Creater.Rcvr[2].PBandDetect += new StringEventHandler(Receiver_PBandDetect);
                    Creater.Rcvr[2].CBandDetect += new StringEventHandler(Receiver_CBandDetect);
                    Creater.Rcvr[2].EBandDetect += new StringEventHandler(Receiver_EBandDetect);
                }
            }

			// The instance number is kept in Tag. The server requests near the end read it back
			// with (int)Tag to say which channel they are for.
			Tag = instance;

            // The label is one-based, so instance 0 shows "CH.1" and instance 3 shows "CH.4".
            Int32 instanceRC = instance + 1;
            lblChan.Text = "CH." + instanceRC.ToString();

            // With a back panel card, the demod label moves left from 303 to 278, which leaves
            // room for the input source label shown beside it.
            if (Creater.boolBackPanelCard)
            {
                lblDemod.Left = 278;
                this.lblDemodInputSource.Visible = true;
            }
            else
            {
                lblDemod.Left = 303;
                this.lblDemodInputSource.Visible = false;
            }            

            //find the name of the installed systems card and associated crossbar cards 
            //used for this instance of the receiver
            int n = 0;
            // For the first pair the addresses are computed from instance. For instance 1 the RF
            // card is at upper 1, lower 4 (1+3), the AGC card at lower 22 (1+21) and the IF card
            // at lower 2 (1+1). The C-band, CIF and ECIF cards sit at the fixed lower addresses
            // 80, 81 and 82.
            if ((instance == 0) || (instance == 1))  // CH1 or CH2 
            {
                // The scan stops at the first null entry, so the card list must end with a null.
                // Each matching card overwrites the fields, so if two cards share an address, the
                // last one in the list wins.
                while (Creater.SystemCards[n] != null)
                {
                    if ((Creater.SystemCards[n].UpperAddr == 1) && (Creater.SystemCards[n].LowerAddr == (instance + 3)))
                    {
                        strNameRF = Creater.SystemCards[n].Name;
                        strVersionRF = Creater.SystemCards[n].Version;
                    }
                    if ((Creater.SystemCards[n].UpperAddr == 1) && (Creater.SystemCards[n].LowerAddr == (instance + 21)))
                    {
                        strNameAGC = Creater.SystemCards[n].Name;
                        strVersionAGC = Creater.SystemCards[n].Version;
                    }
                    if ((Creater.SystemCards[n].UpperAddr == 1) && (Creater.SystemCards[n].LowerAddr == (instance + 1)))
                    {
                        strNameIF = Creater.SystemCards[n].Name;
                        strVersionIF = Creater.SystemCards[n].Version;
                    }
                    // The fixed addresses 80 to 82 are shared by both channels of the pair, so CH1
                    // and CH2 end up with the same C-band, CIF and ECIF names and versions.
                    if ((Creater.SystemCards[n].UpperAddr == 1) && (Creater.SystemCards[n].LowerAddr == 80))
                    {
                        this.strNameCBand = Creater.SystemCards[n].Name;
                        //v1.29
                        this.strVersionCBand = Creater.SystemCards[n].Version;
                    }
                    if ((Creater.SystemCards[n].UpperAddr == 1) && (Creater.SystemCards[n].LowerAddr == 81))
                    {
                        this.strNameCIF = Creater.SystemCards[n].Name;
                        this.strVersionCIF = Creater.SystemCards[n].Version;
                    }
                    if ((Creater.SystemCards[n].UpperAddr == 1) && (Creater.SystemCards[n].LowerAddr == 82))
                    {
                        this.strNameECIF = Creater.SystemCards[n].Name;
                        this.strVersionECIF = Creater.SystemCards[n].Version;
                    }
                    n++;
                }
            }
            else if ((instance == 2) || (instance == 3)) // CH3 or CH4
            {
                // For the second pair the RF, AGC and IF offsets shift so that both pairs start at
                // the same lower addresses. For instance 2 the RF card is at upper 2, lower 3
                // (2+1), the AGC card at lower 21 (2+19) and the IF card at lower 1 (2-1).
                while (Creater.SystemCards[n] != null)
                {
                    if ((Creater.SystemCards[n].UpperAddr == 2) && (Creater.SystemCards[n].LowerAddr == (instance + 1)))
                    {
                        strNameRF = Creater.SystemCards[n].Name;
                        strVersionRF = Creater.SystemCards[n].Version;
                    }
                    if ((Creater.SystemCards[n].UpperAddr == 2) && (Creater.SystemCards[n].LowerAddr == (instance + 19)))
                    {
                        strNameAGC = Creater.SystemCards[n].Name;
                        strVersionAGC = Creater.SystemCards[n].Version;
                    }
                    if ((Creater.SystemCards[n].UpperAddr == 2) && (Creater.SystemCards[n].LowerAddr == (instance - 1)))
                    {
                        strNameIF = Creater.SystemCards[n].Name;
                        strVersionIF = Creater.SystemCards[n].Version;
                    }
                    // In this branch the C-band match still tests upper address 1, as in the
                    // first-pair branch. The CIF and ECIF matches test upper address 2.
                    if ((Creater.SystemCards[n].UpperAddr == 1) && (Creater.SystemCards[n].LowerAddr == 80))
                    {
                        this.strNameCBand = Creater.SystemCards[n].Name;
                        //v1.29
                        this.strVersionCBand = Creater.SystemCards[n].Version;
                    }
                    if ((Creater.SystemCards[n].UpperAddr == 2) && (Creater.SystemCards[n].LowerAddr == 81))
                    {
                        this.strNameCIF = Creater.SystemCards[n].Name;
                        this.strVersionCIF = Creater.SystemCards[n].Version;
                    }
                    if ((Creater.SystemCards[n].UpperAddr == 2) && (Creater.SystemCards[n].LowerAddr == 82))
                    {
                        this.strNameECIF = Creater.SystemCards[n].Name;
                        this.strVersionECIF = Creater.SystemCards[n].Version;
                    }
                    n++;
                }
            }

            // VersionRF starts at 1.0. The parse below either replaces it or falls back to 1.29.
            // The value chooses between the two 603M band menus and later decides whether the AM
            // filter controls are turned on.
            Double VersionRF = 1.0;

            try
            {
                // Characters 1 to 4 of the version string are parsed with the invariant culture.
                // For "v1.30", Substring(1, 4) gives "1.30" and the result is 1.30. A null, short
                // or non-numeric version throws and goes to the catch.
                VersionRF = Convert.ToDouble(strVersionRF.Substring(1, 4), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // On any parse failure, the stored RF version string itself is rewritten to
                // "v1.29", so VersionRF becomes 1.29. Code that shows strVersionRF later shows
                // this value rather than the original one.
                strVersionRF = "v1.29";
                VersionRF = Convert.ToDouble(strVersionRF.Substring(1, 4), System.Globalization.CultureInfo.InvariantCulture);
            }
            // The menu defaults to a single "None" item. Each branch below replaces the whole
            // array, so an RF name that matches no branch, or a suffix that matches no case,
            // leaves "None" in the menu.
            MenuItem[] mnuFreqBandsPCT603 = { new MenuItem("None") };
            // This null check must come first, because every branch after it calls Equals or
            // Contains on strNameRF.
            if (strNameRF == null)
            {
                // No RF card was found, so the "None" menu is kept.
            }
            else if (strNameRF.Equals("PCT604M"))
            {
                // The exact-name branches set the band flags and build the menu in the same order,
                // S band first. The flags tell which bands this RF card can tune, and the menu
                // only offers those bands.
                boolSBand = true;
                boolL3Band = true;
                boolL2EBand = true;
                boolL1EBand = true;
                MenuItem[] mnuFreqBandsPCT604M = {	new MenuItem (strS),
                                                    new MenuItem (strL3),
                                                    new MenuItem (strL2E),
                                                    new MenuItem (strL1E)};
                mnuFreqBandsPCT603 = mnuFreqBandsPCT604M;
            }
            else if ((strNameRF.Equals("PCT603M")) && (VersionRF < 1.28))
            {
                // The same card name gets different menus depending on the version threshold of
                // 1.28. Below it, S, L3, L2E and L1E are offered. At 1.28 and above, S, L2 and L1
                // are offered. The fallback version of 1.29 falls in the second group.
                boolSBand = true;
                boolL3Band = true;
                boolL2EBand = true;
                boolL1EBand = true;
                MenuItem[] mnuFreqBandsPCT603_1 = {	new MenuItem (strS),
													new MenuItem (strL3),
													new MenuItem (strL2E),
													new MenuItem (strL1E)};
                mnuFreqBandsPCT603 = mnuFreqBandsPCT603_1;
            }
            else if ((strNameRF.Equals("PCT603M")) && (VersionRF >= 1.28))
            {
                boolSBand = true;
                boolL2Band = true;
                boolL1Band = true;
                MenuItem[] mnuFreqBandsPCT603_2 = {	new MenuItem (strS),
													new MenuItem (strL2),
													new MenuItem (strL1)};
                mnuFreqBandsPCT603 = mnuFreqBandsPCT603_2;
            }
            else if ((strNameRF.Equals("PCT602M")))
            {
                boolSBand = true;
                boolL2Band = true;
                boolL1Band = true;
                MenuItem[] mnuFreqBandsPCT602 = {	new MenuItem (strS),
													new MenuItem (strL2),
													new MenuItem (strL1)};
                mnuFreqBandsPCT603 = mnuFreqBandsPCT602;
            }
            else if ((strNameRF.Equals("PCT601M")))
            {
                boolSBand = true;
                boolL2Band = true;
                boolL1Band = true;
                MenuItem[] mnuFreqBandsPCT601 = {	new MenuItem (strS),
													new MenuItem (strL2),
													new MenuItem (strL1)};
                mnuFreqBandsPCT603 = mnuFreqBandsPCT601;
            }
            else if ((strNameRF.Contains("PCT603")) || (strNameRF.Contains("PCT602")))
            {
                // Exact names were handled above, so only other names containing either base name
                // reach this branch. Only names exactly eight characters long are looked at. The
                // last two characters, taken from index 6, select the band set; for example, a
                // suffix of "05" sets the L2 and L1 flags and builds the menu L2, L1.
                if (strNameRF.Length == 8)
                {
                    // The case labels are matched as text, so the letter cases such as "0A" and
                    // "1A" must be uppercase. In every case the menu lists its bands in the order
                    // S, L3, L2 or L2E, then L1 or L1E, with "70MHz UC" last when present. A
                    // suffix with no case here keeps the "None" menu.
                    switch (strNameRF.Substring(6, 2))
                    {
                        case "01":
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands = { new MenuItem(strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands;
                            break;
                        case "02":
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands1 = { new MenuItem(strL1E) };
                            mnuFreqBandsPCT603 = mnuFreqBands1;
                            break;
                        case "04":
                            boolL2Band = true;
                            MenuItem[] mnuFreqBands2 = { 
                                                            new MenuItem (strL2)
                                                       };
                            mnuFreqBandsPCT603 = mnuFreqBands2;
                            break;
                        case "05":
                            boolL2Band = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands3 = { 
                                                            new MenuItem (strL2),
                                                            new MenuItem (strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands3;
                            break;
                        case "06":
                            boolL2Band = true;
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands4 = { 
                                                            new MenuItem (strL2),
                                                            new MenuItem (strL1E)};
                            mnuFreqBandsPCT603 = mnuFreqBands4;
                            break;
                        case "08":
                            boolL2EBand = true;
                            MenuItem[] mnuFreqBands5 = { 
                                                            new MenuItem (strL2E)
                                                       };
                            mnuFreqBandsPCT603 = mnuFreqBands5;
                            break;
                        case "09":
                            boolL2EBand = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands6 = { 
                                                            new MenuItem (strL2E),
                                                            new MenuItem (strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands6;
                            break;
                        case "0A":
                            boolL2EBand = true;
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands7 = { 
                                                            new MenuItem (strL2E),
                                                            new MenuItem (strL1E)};
                            mnuFreqBandsPCT603 = mnuFreqBands7;
                            break;
                        case "10":
                            boolL3Band = true;
                            MenuItem[] mnuFreqBands8 = { 
                                                            new MenuItem (strL3)
                                                       };
                            mnuFreqBandsPCT603 = mnuFreqBands8;
                            break;
                        case "11":
                            boolL3Band = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands9 = { 
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands9;
                            break;
                        case "12":
                            boolL3Band = true;
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands10 = { 
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL1E)};
                            mnuFreqBandsPCT603 = mnuFreqBands10;
                            break;
                        case "14":
                            boolL3Band = true;
                            boolL2Band = true;
                            MenuItem[] mnuFreqBands11 = { 
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2)};
                            mnuFreqBandsPCT603 = mnuFreqBands11;
                            break;
                        case "15":
                            boolL3Band = true;
                            boolL2Band = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands12 = { 
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2),
                                                            new MenuItem (strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands12;
                            break;
                        case "16":
                            boolL3Band = true;
                            boolL2Band = true;
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands13 = { 
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2),
                                                            new MenuItem (strL1E)};
                            mnuFreqBandsPCT603 = mnuFreqBands13;
                            break;
                        case "18":
                            boolL3Band = true;
                            boolL2EBand = true;
                            MenuItem[] mnuFreqBands14 = { 
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2E)};
                            mnuFreqBandsPCT603 = mnuFreqBands14;
                            break;
                        case "19":
                            boolL3Band = true;
                            boolL2EBand = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands15 = { 
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2E),
                                                            new MenuItem (strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands15;
                            break;
                        case "1A":
                            boolL3Band = true;
                            boolL2EBand = true;
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands16 = { 
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2E),
                                                            new MenuItem (strL1E)};
                            mnuFreqBandsPCT603 = mnuFreqBands16;
                            break;
                        case "1E":
                            // Setting bool70UC here also makes the constructor send CmdsOut.RRFS()
                            // after the startup requests. Only the "1E" and "1F" suffixes set it.
                            bool70UC = true;
                            boolSBand = true;
                            MenuItem[] mnuFreqBands17 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem ("70MHz UC")
                                                        };
                            mnuFreqBandsPCT603 = mnuFreqBands17;
                            break;
                        case "1F":
                            bool70UC = true;
                            boolSBand = true;
                            boolL2Band = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands18 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL2),
                                                            new MenuItem (strL1),
                                                            new MenuItem ("70MHz UC")
                                                        };
                            mnuFreqBandsPCT603 = mnuFreqBands18;
                            break;
                        case "20":
                            boolSBand = true;
                            MenuItem[] mnuFreqBands19 = { 
                                                            new MenuItem (strS)
                                                       };
                            mnuFreqBandsPCT603 = mnuFreqBands19;
                            break;
                        case "21":
                            boolSBand = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands20 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands20;
                            break;
                        case "22":
                            boolSBand = true;
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands21 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL1E)};
                            mnuFreqBandsPCT603 = mnuFreqBands21;
                            break;
                        case "24":
                            boolSBand = true;
                            boolL2Band = true;
                            MenuItem[] mnuFreqBands22 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL2)};
                            mnuFreqBandsPCT603 = mnuFreqBands22;
                            break;
                        case "25":
                            boolSBand = true;
                            boolL2Band = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands23 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL2),
                                                            new MenuItem (strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands23;
                            break;
                        case "26":
                            boolSBand = true;
                            boolL2Band = true;
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands24 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL2),
                                                            new MenuItem (strL1E)};
                            mnuFreqBandsPCT603 = mnuFreqBands24;
                            break;
                        case "28":
                            boolSBand = true;
                            boolL2EBand = true;
                            MenuItem[] mnuFreqBands25 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL2E)};
                            mnuFreqBandsPCT603 = mnuFreqBands25;
                            break;
                        case "29":
                            boolSBand = true;
                            boolL2EBand = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands26 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL2E),
                                                            new MenuItem (strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands26;
                            break;
                        case "2A":
                            boolSBand = true;
                            boolL2EBand = true;
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands27 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL2E),
                                                            new MenuItem (strL1E)};
                            mnuFreqBandsPCT603 = mnuFreqBands27;
                            break;
                        case "30":
                            boolSBand = true;
                            boolL3Band = true;
                            MenuItem[] mnuFreqBands28 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL3)};
                            mnuFreqBandsPCT603 = mnuFreqBands28;
                            break;
                        case "31":
                            boolSBand = true;
                            boolL3Band = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands29 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands29;
                            break;
                        case "32":
                            boolSBand = true;
                            boolL3Band = true;
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands30 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL1E)};
                            mnuFreqBandsPCT603 = mnuFreqBands30;
                            break;
                        case "34":
                            boolSBand = true;
                            boolL3Band = true;
                            boolL2Band = true;
                            MenuItem[] mnuFreqBands31 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2)};
                            mnuFreqBandsPCT603 = mnuFreqBands31;
                            break;
                        case "35":
                            boolSBand = true;
                            boolL3Band = true;
                            boolL2Band = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands32 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2),
                                                            new MenuItem (strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands32;
                            break;
                        case "36":
                            boolSBand = true;
                            boolL3Band = true;
                            boolL2Band = true;
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands33 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2),
                                                            new MenuItem (strL1E)};
                            mnuFreqBandsPCT603 = mnuFreqBands33;
                            break;
                        case "38":
                            boolSBand = true;
                            boolL3Band = true;
                            boolL2EBand = true;
                            MenuItem[] mnuFreqBands34 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2E)};
                            mnuFreqBandsPCT603 = mnuFreqBands34;
                            break;
                        case "39":
                            boolSBand = true;
                            boolL3Band = true;
                            boolL2EBand = true;
                            boolL1Band = true;
                            MenuItem[] mnuFreqBands35 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2E),
                                                            new MenuItem (strL1)};
                            mnuFreqBandsPCT603 = mnuFreqBands35;
                            break;
                        case "3A":
                            boolSBand = true;
                            boolL3Band = true;
                            boolL2EBand = true;
                            boolL1EBand = true;
                            MenuItem[] mnuFreqBands36 = { 
                                                            new MenuItem (strS),
                                                            new MenuItem (strL3),
                                                            new MenuItem (strL2E),
                                                            new MenuItem (strL1E)};
                            mnuFreqBandsPCT603 = mnuFreqBands36;
                            break;
                    }
                }
            }


            // The band items are added as a submenu of the first item of contextMenu_Freq. Any
            // exception, such as the menu having no items, is swallowed, so the constructor still
            // runs when the submenu cannot be attached.
            try
            {
                IEnumerator e = this.contextMenu_Freq.MenuItems.GetEnumerator();
                e.MoveNext();
                MenuItem menu = (MenuItem)e.Current;
                menu.MenuItems.AddRange(mnuFreqBandsPCT603);
            }
            catch { }
            
            //v1.30 begins
            if( Creater.bCMMCardInstalled)
            {
              // With a CMM card installed, the frequency offset, FM deviation and Video 0
              // peak-to-peak labels are shown. Video 1 peak-to-peak stays hidden either way. The
              // demodulator section below may hide the deviation labels again for some IF cards.
              this.lblFO.Visible = true;
              this.lblFreqOffset.Visible = true;
              this.lblDev.Visible = true;
              this.lblFMDevFreq.Visible = true;
              this.lblVideo0PtoP.Visible = true;
              this.lblVideo1PtoP.Visible = false;

            }
            else
            {
                this.lblFO.Visible = false;
                this.lblFreqOffset.Visible = false;
                this.lblDev.Visible = false;
                this.lblFMDevFreq.Visible = false;
                this.lblVideo0PtoP.Visible = false;
                this.lblVideo1PtoP.Visible = false;


            }
            //v1.30 ends

            //v1.26 begins
            if (strNameIF != null)
            {
                // For these two IF name prefixes, the designer's bandwidth list is cleared and
                // replaced with eight fixed entries, and IsDemodSemco is set. Any code that maps
                // combo indexes to bandwidths must follow this order, widest first.
                if ((strNameIF.Substring(0, 6) == "PCR628") || (strNameIF.Substring(0, 6) == "PCR618"))
                {
                    IsDemodSemco = true;
                    this.cboIFBW.Items.Clear();
                    this.cboIFBW.Items.AddRange(new object[] {  "40 MHz", "30 MHz","15 MHz", " 8 MHz", 
                                                                "3.3 MHz", "1.5 MHz", "700 KHz", "300 KHz"});
                }
            }
            //v1.26 ends

            if (instance < 2)
            {
                // Narrow-band entries are appended after the possible Clear above, so they survive
                // it. Index 0 of bNarrowBandCard serves instances 0 and 1, and index 1 serves
                // instances 2 and 3.
                if (Creater.bNarrowBandCard[0] == true)
                {
                    this.cboIFBW.Items.AddRange(new object[] { "100 KHz", "50 KHz","30 KHz", "10 KHz"});
                }
            }
            else if (instance > 1)
            {
                if (Creater.bNarrowBandCard[1] == true)
                {
                    this.cboIFBW.Items.AddRange(new object[] { "100 KHz", "50 KHz","30 KHz", "10 KHz" });
                }
            }
            //v1.26 begins
            if (instance < 2)
            {
                // cboVideo0 gets the same four narrow-band entries as cboIFBW, using the same
                // per-pair flag.
                if (Creater.bNarrowBandCard[0] == true)
                {
                    this.cboVideo0.Items.AddRange(new object[] { "100 KHz", "50 KHz", "30 KHz", "10 KHz" });
                }
            }
            else if (instance > 1)
            {
                if (Creater.bNarrowBandCard[1] == true)
                {
                    this.cboVideo0.Items.AddRange(new object[] { "100 KHz", "50 KHz", "30 KHz", "10 KHz" });
                }
            }
            //v1.26 ends

            

            
            if (instance == 0)	//CH. 1
            {
                // Commands gets the RF, AGC and IF addresses of this channel and the P-band card
                // flag for its pair. Every CmdsOut request later in this constructor goes through
                // this object, so it must be created before them.
                CmdsOut = new Commands(Creater, "0103", "0121", "0101", Creater.bPBandCard[0]);
                // The first three strings hold the same upper and lower addresses the card search
                // used, each written as two two-digit fields; for CH1 the RF card at upper 1,
                // lower 3 becomes "0103". The remaining entries are shared within a pair, and
                // several are shared by all four channels.
                CardAddress = new String[10] { "0103", "0121", "0101", "0150", "0160", "0180", 
												"0131", "0181", "0182", "0135"};
				// Tunable LO, Filter, Atten, AGC, IF BW Settling Time, Crossbar,
						//	  	AGC Bus, LO8 Switch, LO9 Switch, DC Offset
            }
            else if (instance == 1) //CH. 2
            {
                CmdsOut = new Commands(Creater, "0104", "0122", "0102", Creater.bPBandCard[0]);
                CardAddress = new String[10] { "0104", "0122", "0102", "0150", "0160", "0180", 
												"0131", "0181", "0182", "0135"};
            }
            else if (instance == 2)	//CH. 3
            {
                CmdsOut = new Commands(Creater, "0203", "0221", "0201", Creater.bPBandCard[1]);
                CardAddress = new String[10] { "0203", "0221", "0201", "0150", "0260", "0280", 
												"0131", "0281", "0282", "0135"};
            }
            else if (instance == 3)	//CH. 4
            {
                CmdsOut = new Commands(Creater, "0204", "0222", "0202", Creater.bPBandCard[1]);
                CardAddress = new String[10] { "0204", "0222", "0202", "0150", "0260", "0280", 
												"0131", "0281", "0282", "0135"};//v1.14
            }
            // Both socket events are subscribed on every receiver instance, so each open channel
            // window gets every Command and TCPCommand event raised by the chassis socket.
            this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
            this.Creater.myChassisSocket.TCPCommand += new TCPCommandEventHandler(myChassisSocket_TCPCommand);
            
            {
                // The window is 440 pixels tall when either an AGC or a CMM card is installed, and
                // 348 otherwise. The AGC panel's back color follows the same choice.
                if ((Creater.bAGCCardInstalled) || (Creater.bCMMCardInstalled))
                {
                    this.Height = 440;
                    this.pnlAGC.BackColor = SystemColors.ControlText;
                }
                else
                {
                    this.Height = 348;
                    this.pnlAGC.BackColor = SystemColors.ActiveCaption;
                }
            }



            // The size is recorded only after the height has been chosen above, so RcvrHeight
            // holds either 440 or 348.
            RcvrHeight = this.Height;
            RcvrWidth = this.Width;


            //Add AGC window and sync up settings         
            AGC = new AGCReceiver(Creater, instance, Convert.ToDecimal(strVersionAGC.Substring(1, 4)));
            // The AGC window created on the line above gets its version from characters 1 to 4 of
            // strVersionAGC; "v1.21" gives 1.21. It becomes an MDI child of Creater.AGCWindow and
            // is stored in the creator's AGCRcvr slot for this instance.
            AGC.MdiParent = Creater.AGCWindow;
            Creater.AGCRcvr[instance] = AGC;	

			// AGC setting changes come back through this event, so the receiver does not have to
			// poll the AGC window for them.
			AGC.AGCSettings +=new StringEventHandler(AGC_AGCSettings);  
                //v1.12 replaced GetValues with eventhandler

            
            if (strNameAGC.Contains("PCT603"))
            {
                // The checks are an else-if chain. A card with version exactly 1.14 sets both
                // slope indexes to "0" and adds 14.5 dB, and it skips the name-suffix checks below
                // even if its name has a suffix.
                if (Convert.ToDecimal(strVersionAGC.Substring(1, 4)) == 1.14M)
                {
                    //Backward compatibility with pcr614m, Hydra Opt Ns cards don't add 7.5dB
                    ctrlAGCA.ExtraSlopeIndex = "0";
                    ctrlAGCB.ExtraSlopeIndex = "0";
                    AGC.Add14_5dB();

                }
                else if (strNameAGC.Contains("PCT603S") && (strNameAGC.Length == 8))
                {
                    // For an eight-character name, the eighth character (index 7) is both the test
                    // and the value copied into both slope indexes. A "0" leads to Add14_5dB and a
                    // "1" to Add12_5dB. Any other character changes nothing.
                    if (strNameAGC.Substring(7, 1) == "0")
                    {
                        //Extra 7.5dB attenuation added to HYD OPT N cards, just need to set
                        //motor counters to match original PCR614M except for PCT603S (indexed)
                        ctrlAGCA.ExtraSlopeIndex = strNameAGC.Substring(7, 1);
                        ctrlAGCB.ExtraSlopeIndex = strNameAGC.Substring(7, 1);
                        AGC.Add14_5dB();
                    }
                    else if (strNameAGC.Substring(7, 1) == "1")
                    {
                        //Extra 12.5dB attenuation added silently in firmware processing. GUI needs no additional
                        //processing
                        ctrlAGCA.ExtraSlopeIndex = strNameAGC.Substring(7, 1);
                        ctrlAGCB.ExtraSlopeIndex = strNameAGC.Substring(7, 1);
                        AGC.Add12_5dB();
                    }
                }
                else if (strNameAGC.Contains("PCT603MD"))
                {
                    // Only this name variant gets the demod context menu on lblDemod. The same
                    // name check is repeated after the startup requests to send RDMD.
                    lblDemod.ContextMenu = contextMenu_Dmd;
                }
            }


            //V1.30 Force presets to be created
            Presets = new RcvrSettings(instance);

            // The counter n is reset because the card search above left it at the end of the list.
            // This second scan finds the channel's IF card at the same address as before and
            // builds the Demodulation window that matches its name.
            n = 0;
            if (instance < 2)
            {
                // Every card at the IF address is handled in turn. In the branches without a
                // break, a later match replaces Demod and attaches DemodFormat to the new object.
                while (Creater.SystemCards[n] != null)
                {
                    if ((Creater.SystemCards[n].UpperAddr == 1) && (Creater.SystemCards[n].LowerAddr == (instance + 1)))
                    {
                        // The first seven characters select the demodulator type. The more
                        // specific seven-character checks come before the six-character prefix
                        // check, so a name that matches both is caught by the seven-character
                        // branch.
                        if (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR616N")	//v1.23
                        {
                            IsDemodSemco = true;
                            boolPCR2S_Card = true;
                            // The first argument true picks the full variant. The eighth character
                            // of the card name is passed as a single-character option, and the
                            // full name is passed along as well.
                            Demod = new Demodulation(true, Creater, Creater.SystemCards[n].Name.Substring(7, 1), instance, Creater.SystemCards[n].Name);
                            Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
                            boolFM_Only = false;
                            // Substring(1) removes the leading "v". For "v1.24", both thresholds
                            // pass, so the FIR controls and the low-pass filter checkbox are
                            // shown. For "v1.21", only the FIR controls are shown.
                            if (Convert.ToDecimal(Creater.SystemCards[n].Version.Substring(1)) >= 1.21M)
                            {
                                Demod.lblFIRCoefficient.Visible = true;
                                Demod.chkFIREnable.Visible = true;
                                Demod.cboFIRCoefficient.Visible = true;

                            }

                            if (Convert.ToDecimal(Creater.SystemCards[n].Version.Substring(1)) >= 1.24M)
                            {
                                Demod.chkLowPassFltr.Visible = true;
                            }
                        }
                        else if (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR616S")	//v1.23
                        {
                            IsDemodSemco = true;
                            boolPCR2S_Card = true;
                            Demod = new Demodulation(true, Creater, Creater.SystemCards[n].Name.Substring(7, 1), instance, Creater.SystemCards[n].Name);
                            Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
                            boolFM_Only = false;
                        }
                        else if (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR616M")	//v1.23
                        {
                            // The same constructor with false as the first argument. IsDemodSemco
                            // and boolPCR2S_Card are not set here, unlike the two branches above.
                            Demod = new Demodulation(false, Creater, Creater.SystemCards[n].Name.Substring(7, 1), instance, Creater.SystemCards[n].Name);
                            Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
                            boolFM_Only = false;
                        }
                        else if ((Creater.SystemCards[n].Name.Substring(0, 6) == "PCR618") || (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR616T"))
                        {
                            // Within the shared branch, this sub-case gets the full demodulator
                            // and raises both video slider maximums to 204.
                            if (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR618S")	//v1.23
                            {
                                IsDemodSemco = true;
                                boolPCR2S_Card = true;
                                Demod = new Demodulation(true, Creater, Creater.SystemCards[n].Name.Substring(7, 1), instance, Creater.SystemCards[n].Name);
                                Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
                                boolFM_Only = false;
                                sldrVideo0.Maximum = 204;
                                sldrVideo1.Maximum = 204;
                            }
                            else if ((Creater.SystemCards[n].Name.Substring(0, 7) == "PCR618T") || (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR616T"))
                            {
                                IsDemodSemco = true;
                                // The two-argument constructor builds the reduced demodulator. The
                                // button shows "NONE", and the FM polarity, de-randomizer,
                                // deviation, video and data rate controls are hidden, including
                                // the deviation labels the CMM block above may have shown.
                                Demod = new Demodulation(Creater, instance);
                                Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);

                                btnDemod.Text = "NONE";	//v1.23
                                boolFM_Only = true;
                                lblFMPol.Visible = false;
                                cboFMPol.Visible = false;
                                lblDeRandomizer.Visible = false;
                                lblDeRandomizerState.Visible = false;
                                lblDev.Visible = false;
                                lblFMDevFreq.Visible = false;

                                boxVideo0.Visible = false;
                                boxVideo1.Visible = false;

                                lbl_DataRateA.Visible = false;
                                lblDataRateA.Visible = false;
                                lbl_DataRateB.Visible = false;
                                lblDataRateB.Visible = false;
                            }
                        }
                        else if (Creater.SystemCards[n].Name.Substring(0, 6) == "PCR628")
                        {
                            // This inner search looks for a card at upper 1, lower 8 for every
                            // instance, with no change for the pair. The first match provides the
                            // option character (index 5 of its name) and the version that sets the
                            // FIR and low-pass thresholds of 1.11 and 1.26. The IF card's own name
                            // is still what gets passed to Demodulation.
                            bool boolCrossbarFound = false;
                            for (int j = 0; (Creater.SystemCards[j] != null); j++)
                            {
                                if ((Creater.SystemCards[j].UpperAddr == 1) && (Creater.SystemCards[j].LowerAddr == 8))
                                {
                                    boolPCR2S_Card = true;
                                    // Here the option character comes from the sixth character of
                                    // the found card's name, not the eighth as in the other
                                    // full-variant branches, while the last argument is the IF
                                    // card's name from index n.
                                    Demod = new Demodulation(true, Creater, Creater.SystemCards[j].Name.Substring(5, 1), instance, Creater.SystemCards[n].Name);
                                    Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
                                    boolFM_Only = false;
                                    sldrVideo0.Maximum = 204;
                                    sldrVideo1.Maximum = 204;
                                    if (Convert.ToDecimal(Creater.SystemCards[j].Version.Substring(1)) >= 1.11M)
                                    {
                                        Demod.lblFIRCoefficient.Visible = true;
                                        Demod.chkFIREnable.Visible = true;
                                        Demod.cboFIRCoefficient.Visible = true;

                                    }
                                    if (Convert.ToDecimal(Creater.SystemCards[j].Version.Substring(1)) >= 1.26M)
                                    {
                                        Demod.chkLowPassFltr.Visible = true;
                                    }
                                    boolCrossbarFound = true;
                                    break;
                                }
                            }
                            // When no card is at that address, the reduced demodulator is used.
                            // Only the FM polarity and de-randomizer controls are hidden here; the
                            // video boxes are handled in the video section later.
                            if (!boolCrossbarFound)
                            {
                                IsDemodSemco = true;
                                Demod = new Demodulation(Creater, instance);
                                Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);

                                btnDemod.Text = "NONE";	//v1.23
                                boolFM_Only = true;
                                lblFMPol.Visible = false;
                                cboFMPol.Visible = false;
                                lblDeRandomizer.Visible = false;
                                lblDeRandomizerState.Visible = false;
                            }
                            // This break ends the outer while loop, so cards after the first one
                            // at this address are not checked.
                            break;
                        }
                        else
                        {
                            // Any other IF card name gets the reduced demodulator with the button
                            // labeled "FM". Only the data rate labels are hidden.
                            Demod = new Demodulation(Creater, instance);
                            Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);

                            btnDemod.Text = "FM";	//v1.23
                            boolFM_Only = true;

                            lbl_DataRateA.Visible = false;
                            lblDataRateA.Visible = false;
                            lbl_DataRateB.Visible = false;
                            lblDataRateB.Visible = false;
                        }
                    }
                    n++;
                }
            }
            else if (instance > 1)
            {
                while (Creater.SystemCards[n] != null)
                {
                    // Second-pair scan, with the IF address at upper 2, lower instance-1. For
                    // instance 3 that is lower 2. The branches repeat the first-pair logic in
                    // full, including the crossbar search at upper 1, lower 8.
                    if ((Creater.SystemCards[n].UpperAddr == 2) && (Creater.SystemCards[n].LowerAddr == (instance - 1)))
                    {
                        if (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR616N")	//v1.23
                        {
                            IsDemodSemco = true;
                            boolPCR2S_Card = true;
                            Demod = new Demodulation(true, Creater, Creater.SystemCards[n].Name.Substring(7, 1), instance, Creater.SystemCards[n].Name);
                            Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
                            boolFM_Only = false;
                            if (Convert.ToDecimal(Creater.SystemCards[n].Version.Substring(1)) >= 1.21M)
                            {
                                Demod.lblFIRCoefficient.Visible = true;
                                Demod.chkFIREnable.Visible = true;
                                Demod.cboFIRCoefficient.Visible = true;

                            }

                            if (Convert.ToDecimal(Creater.SystemCards[n].Version.Substring(1)) >= 1.24M)
                            {
                                Demod.chkLowPassFltr.Visible = true;
                            }
                        }
                        else if (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR616S")	//v1.23
                        {
                            IsDemodSemco = true;
                            boolPCR2S_Card = true;
                            Demod = new Demodulation(true, Creater, Creater.SystemCards[n].Name.Substring(7, 1), instance, Creater.SystemCards[n].Name);	//v1.23
                            Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
                            boolFM_Only = false;

                        }
                        else if (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR616M")	//v1.23
                        {
                            Demod = new Demodulation(false, Creater, Creater.SystemCards[n].Name.Substring(7, 1), instance, Creater.SystemCards[n].Name);
                            Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
                            boolFM_Only = false;
                        }
                        else if ((Creater.SystemCards[n].Name.Substring(0, 6) == "PCR618") || (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR616T"))
                        {
                            if (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR618S")	//v1.23
                            {
                                IsDemodSemco = true;
                                boolPCR2S_Card = true;
                                Demod = new Demodulation(true, Creater, Creater.SystemCards[n].Name.Substring(7, 1), instance, Creater.SystemCards[n].Name);
                                Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
                                boolFM_Only = false;
                                sldrVideo0.Maximum = 204;
                                sldrVideo1.Maximum = 204;
                            }
                            else if ((Creater.SystemCards[n].Name.Substring(0, 7) == "PCR618T") || (Creater.SystemCards[n].Name.Substring(0, 7) == "PCR616T"))
                            {
                                IsDemodSemco = true;
                                Demod = new Demodulation(Creater, instance);
                                Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);

                                btnDemod.Text = "NONE";	//v1.23
                                boolFM_Only = true;
                                lblFMPol.Visible = false;
                                cboFMPol.Visible = false;
                                lblDeRandomizer.Visible = false;
                                lblDeRandomizerState.Visible = false;
                                lblDev.Visible = false;
                                lblFMDevFreq.Visible = false;

                                boxVideo0.Visible = false;
                                boxVideo1.Visible = false;

                                lbl_DataRateA.Visible = false;
                                lblDataRateA.Visible = false;
                                lbl_DataRateB.Visible = false;
                                lblDataRateB.Visible = false;
                            }
                        }
                        else if (Creater.SystemCards[n].Name.Substring(0, 6) == "PCR628")
                        {
                            bool boolCrossbarFound = false;
                            for (int j = 0; (Creater.SystemCards[j] != null); j++)
                            {
                                if ((Creater.SystemCards[j].UpperAddr == 1) && (Creater.SystemCards[j].LowerAddr == 8))
                                {
                                    boolPCR2S_Card = true;
                                    Demod = new Demodulation(true, Creater, Creater.SystemCards[j].Name.Substring(5, 1), instance, Creater.SystemCards[n].Name);
                                    Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);
                                    boolFM_Only = false;
                                    sldrVideo0.Maximum = 204;
                                    sldrVideo1.Maximum = 204;
                                    if (Convert.ToDecimal(Creater.SystemCards[j].Version.Substring(1)) >= 1.11M)
                                    {
                                        Demod.lblFIRCoefficient.Visible = true;
                                        Demod.chkFIREnable.Visible = true;
                                        Demod.cboFIRCoefficient.Visible = true;

                                    }
                                    if (Convert.ToDecimal(Creater.SystemCards[j].Version.Substring(1)) >= 1.26M)
                                    {
                                        Demod.chkLowPassFltr.Visible = true;
                                    }
                                    boolCrossbarFound = true;
                                    break;
                                }
                            }
                            if (!boolCrossbarFound)
                            {
                                IsDemodSemco = true;
                                Demod = new Demodulation(Creater, instance);
                                Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);

                                btnDemod.Text = "NONE";	//v1.23
                                boolFM_Only = true;
                                lblFMPol.Visible = false;
                                cboFMPol.Visible = false;
                                lblDeRandomizer.Visible = false;
                                lblDeRandomizerState.Visible = false;
                            }
                            break;
                        }
                        else
                        {
                            Demod = new Demodulation(Creater, instance);
                            Demod.DemodFormat += new DemodEventHandler(Demod_DemodFormat);

                            btnDemod.Text = "FM";	//v1.23
                            boolFM_Only = true;

                            lbl_DataRateA.Visible = false;
                            lblDataRateA.Visible = false;
                            lbl_DataRateB.Visible = false;
                            lblDataRateB.Visible = false;
                        }
                    }
                    n++;
                }
            }

			//request configuration from PCR
			Creater.Creater.Creater.Server.Send(Creater.IPAddress, (Byte)6, (int)Tag, "Request for RSSI Cal Values");
            // These requests and the one above all go to the chassis IP address and carry
            // (int)Tag, which is this instance. The byte picks the request and the text describes
            // it. They ask for the RSSI and loop stress calibration values, the antenna CF
            // settings, and the auto-static attenuation AGC values and on/off setting.
            Creater.Creater.Creater.Server.Send(Creater.IPAddress, (Byte)5, (int)Tag, "Request for Loop Stress Cal Values");
            Creater.Creater.Creater.Server.Send(Creater.IPAddress, (Byte)7, (int)Tag, "Requesting Antenna CF Settings");
            Creater.Creater.Creater.Server.Send(Creater.IPAddress, (Byte)15, (int)Tag, "Request for Auto-Static Atten AGC Values");
            Creater.Creater.Creater.Server.Send(Creater.IPAddress, (Byte)116, (int)Tag, "Request for Auto-Static Atten On/Off Setting");

            // Only the "1E" and "1F" RF suffixes set this flag, so only those cards get the RRFS
            // request.
            if (bool70UC)
            {
                CmdsOut.RRFS();
            }

            
            //v1.30
            if (strNameIF != null)
            {
                // For this IF prefix, both video boxes are hidden first. They are shown again only
                // if the loop finds a card at the channel's video address, and in that case the
                // bandwidth labels replace the combo boxes, RVGN is requested, and the DDC
                // frequency update is wired.
                if (strNameIF.Substring(0, 6) == "PCR628")
                {
                    //Rcvr[x] contains no video settings when Demod Opt S is present until Demod[x] is active
                    this.boxVideo0.Visible = false;
                    this.boxVideo1.Visible = false;
                    //reset to false and set true when Crossbar is detected in the next loop.
                    for (int i = 0; ((Creater.SystemCards[i] != null)); i++)
                    {
                        if (instance < 2)
                        {
                            // The address depends on the pair. Instance 0 checks upper 1, lower 7,
                            // and instance 1 checks lower 8. Instances 2 and 3 check upper 2,
                            // lower 7 and 8 (instance+5).
                            if ((Creater.SystemCards[i].UpperAddr == 1) && (Creater.SystemCards[i].LowerAddr == (instance + 7)))
                            {
                                this.boxVideo0.Visible = true;
                                this.boxVideo1.Visible = true;
                                this.lblVideo0BW.Visible = true;
                                this.cboVideo0.Visible = false;
                                this.lblVideo1BW.Visible = true;
                                this.cboVideo1.Visible = false;
                                CmdsOut.RVGN();
                                this.lblDemodVideoBw1.Visible = true;
                                this.lblDemodVideoBw2.Visible = true;
                                // This subscribes on the Demod created by the demodulator scan
                                // above, so that scan must run before this block. Each matching
                                // card in the list adds one more subscription.
                                Demod.DDCFreqUpdateEvent += new Demodulation.DDCFreqUpdateEventHandler(Demod_DDCFreqUpdateEvent);
                            }
                        }
                        else if (instance > 1)
                        {
                            if ((Creater.SystemCards[i].UpperAddr == 2) && (Creater.SystemCards[i].LowerAddr == (instance + 5)))
                            {
                                this.boxVideo0.Visible = true;
                                this.boxVideo1.Visible = true;
                                this.lblVideo0BW.Visible = true;
                                this.cboVideo0.Visible = false;
                                this.lblVideo1BW.Visible = true;
                                this.cboVideo1.Visible = false;
                                CmdsOut.RVGN();
                                this.lblDemodVideoBw1.Visible = true;
                                this.lblDemodVideoBw2.Visible = true;
                                Demod.DDCFreqUpdateEvent += new Demodulation.DDCFreqUpdateEventHandler(Demod_DDCFreqUpdateEvent);
                            }
                        }
                    }
                }
                else if (strNameIF.Substring(0, 6) == "PCR618")
                {
                    // For this prefix, the video bandwidth labels and combos are hidden, but the
                    // boxes keep their current visibility. The video gain and polarity are
                    // requested through RVGN and RVPL.
                    this.lblVideo0BW.Visible = false;
                    this.cboVideo0.Visible = false;//v1.26
                    this.lblVideo1BW.Visible = false;
                    this.cboVideo1.Visible = false;//v1.26
                    CmdsOut.RVGN();
                    CmdsOut.RVPL();
                }
                else if (strNameIF.Substring(0, 7) == "PCR616N")
                {
                    // This prefix always shows both video boxes with labels instead of combos, and
                    // wires the DDC frequency update. Unlike the six-character branch above, it
                    // does not search for a second card first.
                    this.boxVideo0.Visible = true;
                    this.boxVideo1.Visible = true;
                    this.lblVideo0BW.Visible = true;
                    this.cboVideo0.Visible = false;//v1.26
                    this.lblVideo1BW.Visible = true;
                    this.cboVideo1.Visible = false;//v1.26
                    this.lblDemodVideoBw1.Visible = true;
                    this.lblDemodVideoBw2.Visible = true;
                    Demod.DDCFreqUpdateEvent += new Demodulation.DDCFreqUpdateEventHandler(Demod_DDCFreqUpdateEvent);
                }
                else if (strNameIF.Substring(0, 7) == "PCR616S")
                {
                    //do not add to DemodFilterBW event

                }
            }

            // AGC cards with version 1.21 or later get an RATN request. The version is parsed from
            // characters 1 to 4 as before, so "v1.21" gives 1.21 and passes. The name variant that
            // got the demod context menu also gets RDMD.
            if (strNameAGC.Contains("PCT603"))
            {
                if (Convert.ToDecimal(strVersionAGC.Substring(1, 4)) >= 1.21M)
                {
                    CmdsOut.RATN();
                }
                if (strNameAGC.Contains("PCT603MD"))
                {
                    CmdsOut.RDMD();
                }
            }

            // The threshold is 1.5, so "v1.50" turns on the creator's AM filter control, sends
            // RAMF and adds "REF" as an AFC choice. "v1.30", or the 1.29 fallback, does not. This
            // runs after every cboAFC item from the designer, so "REF" is always the last choice.
            if (VersionRF >= 1.5)
            {
                this.Creater.AMFilters.Enabled = true;
                CmdsOut.RAMF();  

                this.cboAFC.Items.Add("REF");
            }
            // RFAF is sent for every channel whatever the card versions, as are the divide ratio
            // requests and RFDC that follow.
            CmdsOut.RFAF();

            //v1.20 RF Frequency synth command will always require DDH-DDL Divide Ratio to calculate frequency
            //      Therefore number must be requested not sent.
            CmdsOut.RDDH();
            CmdsOut.RDDL();

            // This is the last request in the constructor's sequence of CmdsOut calls.
            CmdsOut.RFDC();

            // This runs last so that it sees the final cboIFBW list, including any replaced and
            // narrow-band entries. Entry i of flist_cbo_ifbw is the converted value of combo item
            // i, so the two stay index-aligned as long as the combo items are not changed
            // afterward.
            for (int i = 0; i < cboIFBW.Items.Count; ++i)
            {
                flist_cbo_ifbw.Add(convert_ifbwString_tofloat((String)cboIFBW.Items[i]));
            }
            
        }
    }
}
