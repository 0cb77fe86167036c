/*
 * Drives a serial touch-screen front panel. It keeps the current and previous menu screen, builds
 * the text commands the panel accepts, and reacts to each line the panel sends back. Lines reach
 * CommTS_LineReceived once EnableLineReceived has subscribed it, are moved onto the owner's UI
 * thread, and are matched against button and hotspot ids held in Consts. Navigation presses update
 * CurrMenuState and PrevMenuState, queue a macro on Creater.CommTS and raise TSMenuStateChange,
 * while other presses go out unchanged through TSButtonPress. ReturnFromConfig and ReturnFromError
 * choose their target from PrevMenuState, so every path that changes screens affects where those
 * two land.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace RC600A
{
    /// <summary>
    /// Holds the panel's navigation state and the builders for its command language. An instance
    /// needs its RC600A owner at construction and its Constants through myConstants afterwards. The
    /// command builders depend only on their arguments, while the screen methods also use
    /// Creater.CommTS and the two state fields.
    /// </summary>
    public class TouchScreen
    {
        //create application classes
        private TouchScreen.MENUSTATE PrevMenuState;
        /// <summary>
        /// CurrMenuState is the screen taken to be shown, and PrevMenuState is the one before it.
        /// Most branches below write both fields directly instead of going through
        /// CurrentMenuState. The ConfigScreen rule and the change check in that setter therefore
        /// apply only to callers that use the property.
        /// </summary>
        private TouchScreen.MENUSTATE CurrMenuState;
        // make a list of possible menu states
        public enum MENUSTATE
        {
            /// <summary>
            /// No member has an explicit value, so each gets the implicit int of its position,
            /// starting at 0 for StartUp. Inserting a member renumbers every member after it.
            /// </summary>
            StartUp,
            PowerOff,
            MainMenu,
            RSSIStatus,
            Status,
            Presets,
            SysCfg,
            Slaving,
            Utility,
            Shutdown,
            ConfigScreen,
            ErrorScreen,
            RemoteLockoutMsgScreen,
            RemoteLockoutCtrlScreen,
            /// <summary>
            /// From here the members come in blocks of eight: a menu, a settings screen and six
            /// demodulator sub-screens sharing one suffix. For receiver blocks, the suffix 1 to 4
            /// matches Rcvr[0] to Rcvr[3] and the "Channel" argument "1" to "4" used in the
            /// handlers below.
            /// </summary>
            RCV_Menu_1,
            RCV_Settings_1,
            DMD_Menu_1,
            DMD_Video_1,
            DMD_Advanced_1,
            DMD_Config_1,
            DMD_EyeConst_1,
            DMD_Save_1,
            RCV_Menu_2,
            RCV_Settings_2,
            DMD_Menu_2,
            DMD_Video_2,
            DMD_Advanced_2,
            DMD_Config_2,
            DMD_EyeConst_2,
            DMD_Save_2,
            RCV_Menu_3,
            RCV_Settings_3,
            DMD_Menu_3,
            DMD_Video_3,
            DMD_Advanced_3,
            DMD_Config_3,
            DMD_EyeConst_3,
            DMD_Save_3,
            RCV_Menu_4,
            RCV_Settings_4,
            DMD_Menu_4,
            DMD_Video_4,
            DMD_Advanced_4,
            DMD_Config_4,
            DMD_EyeConst_4,
            DMD_Save_4,
            /// <summary>
            /// Combiner blocks are numbered differently. CMB_Menu_1 and CMB_Settings_1 are followed
            /// by demodulator states with suffix 5, and CMB_Menu_2 by suffix 6. So DMD_*_5 belongs
            /// to Cmbr[0] and DMD_*_6 to Cmbr[1] everywhere in this class.
            /// </summary>
            CMB_Menu_1,
            CMB_Settings_1,
            DMD_Menu_5,
            DMD_Video_5,
            DMD_Advanced_5,
            DMD_Config_5,
            DMD_EyeConst_5,
            DMD_Save_5,
            CMB_Menu_2,
            CMB_Settings_2,
            DMD_Menu_6,
            DMD_Video_6,
            DMD_Advanced_6,
            DMD_Config_6,
            DMD_EyeConst_6,
            DMD_Save_6,
            /// <summary>
            /// Preset screens entered from PreD1_Btn and PreD2_Btn. The Return button sends both
            /// straight to MainMenu.
            /// </summary>
            Pre_D_1,
            Pre_D_2
        }
        /// <summary>
        /// Owner that supplies everything outside this class: the CommTS output queue, the
        /// SystemCards array, receiver and combiner forms, serial port wrappers, the remote client
        /// list, the lockout flag, and InvokeRequired/BeginInvoke for thread marshalling.
        /// </summary>
        private RC600A Creater;
        // Reference to the application constants, set through myConstants.
        Constants Consts;

        /// <summary>
        /// Starts on StartUp with PowerOff recorded as the previous screen. Consts is still unset
        /// at this point and must be given through myConstants before any line is handled or any
        /// screen method runs.
        /// </summary>
        public TouchScreen(RC600A myCreater)
        {
            Creater = myCreater;
            PrevMenuState = TouchScreen.MENUSTATE.PowerOff; //default to power mode before going to cfg mode
            CurrMenuState = TouchScreen.MENUSTATE.StartUp;
        }
        /// <summary>
        /// Write-only; the class reads the value back only through the Consts field.
        /// </summary>
        public Constants myConstants
        {
            set { Consts = value; }
        }
        /// <summary>
        /// Unlike the direct field writes used in the rest of the class, assigning through this
        /// property records history and may raise TSMenuStateChange.
        /// </summary>
        public TouchScreen.MENUSTATE CurrentMenuState
        {
            get
            {
                return CurrMenuState;
            }
            set
            {
                // While ConfigScreen is current, PrevMenuState is left alone, so the screen shown
                // before configuration survives for ReturnFromConfig. Example: going from Status
                // to ConfigScreen gives Prev=Status, and assigning ConfigScreen again keeps
                // Prev=Status.
                if (CurrMenuState != TouchScreen.MENUSTATE.ConfigScreen) { PrevMenuState = CurrMenuState; }
                CurrMenuState = value;

                // The event fires only when the new state differs from the one saved as previous.
                // Example: from Status, assigning Status makes Prev=Curr=Status and raises
                // nothing. From ConfigScreen with Prev=Status, assigning Status also raises
                // nothing, because Prev was kept as Status.
                if (PrevMenuState != CurrMenuState)
                {
                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                }
            }
        }
        /// <summary>
        /// The setter writes the field with no event and no ConfigScreen check, so a caller can
        /// decide directly where ReturnFromConfig or ReturnFromError will go.
        /// </summary>
        public TouchScreen.MENUSTATE PreviousMenuState
        {
            get { return PrevMenuState;}
            set { PrevMenuState = value;}
        }
        #region Events
        //Given events, they must have Set and Get methods so that they can be overwritten.
        //Create Listener method at creation of the serial communication thread.
        //Create events here.  Define event arguments at the bottom of all classes.
        //
        public event TSMenuStateEventHandler TSMenuStateChange;
        /// <summary>
        /// Handlers run synchronously on the calling thread, which is the owner's UI thread when
        /// called from CommTS_LineReceived. Nothing happens when no handler is attached.
        /// </summary>
        protected virtual void OnTSMenuStateChange(TSMenuStateEventArgs e)
        {
            if (TSMenuStateChange != null)
            {
                TSMenuStateChange(this, e);
            }
        }
        /// <summary>
        /// Carries the raw line from the panel for every press this class does not handle as
        /// navigation, including any line no branch recognises.
        /// </summary>
        public event StringEventHandler TSButtonPress;
        /// <summary>
        /// Uses the same null-guarded pattern as OnTSMenuStateChange; subscribers decide what each
        /// forwarded id means.
        /// </summary>
        protected virtual void OnTSButtonPress(StringEventArgs e) 
        {
            if (TSButtonPress != null)
            {
                TSButtonPress(this, e);
            }
        }

        #endregion
        /// <summary>
        /// Subscribe to the LineReceived event from the CommSerial Application
        /// Class.  This will be called when the Com Port can be opened.
        /// </summary>
        public void EnableLineReceived()
        {
            // Each call adds one more subscription. Calling it twice without DisableLineReceived
            // sends every received line through CommTS_LineReceived twice.
            Creater.CommTS.LineReceived += new StringEventHandler(CommTS_LineReceived);
        }
        public void DisableLineReceived()
        {
            // A new delegate still removes the earlier one, because delegates compare equal by
            // target object and method. Removing when nothing is attached has no effect.
            Creater.CommTS.LineReceived -= new StringEventHandler(CommTS_LineReceived);
        }
        /// <summary>
        /// This method sets up a text string to pas to the touch screen.  Commonly
        /// used for those 5 titled macros.
        /// </summary>
        /// <param name="MacroName"></param>
        /// <returns></returns>
        public string SetupMacro(string MacroName)
        {
            // Every builder here returns one command line ending in a carriage return and sends
            // nothing itself; callers pass the result to Creater.CommTS.AddToOutputQueue. Example:
            // SetupMacro("Name") returns m Name followed by a carriage return.
            string strSetupMacro = "m " + MacroName + "\r";
            return strSetupMacro;
        }
        public string SetupMacro(string MacroName, int Arg1)
        {
            // The int argument is written bare, without quotes: ("Name", 5) gives m Name 5.
            string strSetupMacro = "m " + MacroName + " " + Arg1 + "\r";
            return strSetupMacro;
        }
        public string SetupMacro(string MacroName, string Arg1)
        {
            // String arguments are wrapped in double quotes so they can contain spaces; the text
            // inside is inserted unchanged. Example: ("Name", "a b") gives m Name "a b".
            string strSetupMacro = "m " + MacroName + " \"" + Arg1 + "\"\r";
            return strSetupMacro;
        }
        public string SetupMacro(string MacroName, string Arg1, string Arg2)
        {
            // Two quoted arguments, one space apart: ("Name", "x", "y") gives m Name "x" "y".
            string strSetupMacro = "m " + MacroName + " \"" + Arg1 + "\" \"" + Arg2 + "\"\r";
            return strSetupMacro;
        }
        public string SetupMacro(string MacroName, string Arg1, string Arg2, string Arg3)
        {
            // The navigation code uses this form as (Consts.SetVar_Macro, a screen macro,
            // "Channel" or "Combiner", a number). That yields the SetVar macro name followed by
            // three quoted arguments, for example the screen name, "Channel" and "1".
            string strSetupMacro = "m " + MacroName + " \"" + Arg1 + "\" \"" + Arg2 + "\" \"" + Arg3 + "\"\r";
            return strSetupMacro;
        }
        public string SetupMacro(string MacroName, string Arg1, string Arg2, string Arg3, string Arg4)
        {
            // Four quoted arguments. The demodulator hotspot branches call it with "Demod_Menu",
            // "Channel" or "Combiner", the number, and "CH_Menu" or "Cmb_Menu".
            string strSetupMacro = "m " + MacroName + " \"" + Arg1 + "\" \"" + Arg2 + "\" \"" + Arg3 + "\" \"" + Arg4 + "\"\r";
            return strSetupMacro;
        }
        public string SetupMacro_noQuotes(string MacroName, string Arg1)
        {
            // Same as the quoted one-argument overload, but Arg1 is written bare, so an argument
            // containing spaces reaches the panel as separate words.
            string strSetupMacro = "m " + MacroName + " " + Arg1 + "\r";
            return strSetupMacro;
        }
        public string DisplayBMPImage(int ImageIndex, int x, int y)
        {
            // Image index and position are written as bare numbers: (2, 10, 20) gives xi 2 10 20.
            string strSetupMacro = "xi " + ImageIndex + " " + x + " " + y + "\r";
            return strSetupMacro;
        }
        public string TextAlign(string x, string y)
        {
            // x and y are joined with no space between them: ("a", "b") gives ta ab.
            string strSetupMacro = "ta " + x  + y  + "\r";
            return strSetupMacro;
        }
        public string Offset(int x, int y)
        {
            // Offset(0, 0) is sent in the remote lockout sequence just before the full-screen
            // hotspot is defined.
            string strSetupMacro = "o " + x + " " + y + "\r";
            return strSetupMacro;
        }
        /// <summary>
        /// Overwrites an area by printing a run of blanks: spaces=3, x=0, y=60 gives t with three
        /// quoted spaces, then 0 60. A count of zero or less skips the loop and prints an empty
        /// quoted string.
        /// </summary>
        public string ClearText(int spaces, int x, int y)
        {
            string space = "";
            for (int i = spaces; i > 0; i--)
                space = space + " ";
            string strSetupMacro = "t \"" + space + "\" " + x + " " + y + "\r";
            return strSetupMacro;
        }
        public string WriteText(string strText, int x, int y)
        {
            // The text goes inside double quotes unchanged, followed by the position: ("0103", 0,
            // 60) gives t "0103" 0 60.
            strText = "t \"" + strText + "\" " + x + " " + y + "\r";
            return strText;
        }
        public string WriteText(string strText, int x, int y, string strSpecial)
        {
            // strSpecial is appended bare after the position, one space away.
            strText = "t \"" + strText + "\" " + x + " " + y + " " + strSpecial + "\r";
            return strText;
        }
        public string DeleteTextFlashing()
        {
            // This and WriteTextFlashing both use index 0, so within this class there is one
            // flashing-text slot, and this call clears it.
            string strSetupMacro = "tfx 0" + "\r";
            return strSetupMacro;
        }
        public string WriteTextFlashing(string strText, int x, int y)
        {
            // Same layout as WriteText, with the tf 0 prefix in place of t.
            strText = "tf 0 "+ "\"" + strText + "\" " + x + " " + y + "\r";
            return strText;
        }
        public string SetLevelBarValue(string Index, string Value)
        {
            string strSetupMacro = "";
            // Index and value arrive as strings and are written bare: ("1", "50") gives lv 1 50.
            strSetupMacro = "lv " + Index + " " + Value + "\r";
            return strSetupMacro;
        }
        public string SetButtonState(string strText)
        {
            // strText is the whole argument list for ssb and is appended unchanged.
            strText = "ssb "+strText + "\r";
            return strText;
        }
        public string SetButtonText(string strText, string strBtnNumber, int x, int y, int BMP1, int BMP2)
        {
            // Button definition: number, position, a literal 1, the quoted label, then the two
            // bitmap numbers.
            strText = "bdc "+ strBtnNumber + " " + x + " " + y + " 1 "+ "\"" + strText + "\" " + BMP1 + " " + BMP2 +"\r";
            return strText;
        }
        public string SetButton(string strText, string strBtnNumber, int x, int y, int dx, int dy, int BMP1, int BMP2)
        {
            // Like SetButtonText, but dx and dy sit between the quoted label and the bitmap
            // numbers.
            strText = "bd " + strBtnNumber + " " + x + " " + y + " 1 " + "\"" + strText + "\" " + dx + " " + dy + " " + BMP1 + " " + BMP2 + "\r";
            return strText;
        }
        public string DrawBlack(int x1, int y1, int x2, int y2)
        {
            // Rectangle from (x1,y1) to (x2,y2) followed by the fixed tail 1 000; only the corners
            // vary between calls.
            string strText = "r " + x1 + " " + y1 + " " + x2 + " " + y2 + " 1 000\r";
            return strText;
        }
        public string SetTextColor_Basic(string Foreground, string Background)
        {
            // Uses the lower-case s command; SetTextColor_Detailed differs only by the upper-case
            // S.
            string strText = "s " + Foreground + " " + Background + "\r";
            return strText;
        }
        public string SetTextColor_Detailed(string Foreground, string Background)
        {
            string strText = "S " + Foreground + " " + Background + "\r";
            return strText;
        }
        public string SetSliderValue(string strSliderIndex, int intValue)
        {
            // Every lower-case l is removed from the index before it is written: "l3" with 40
            // gives sv 3 40. Replace removes every occurrence, not just a leading one.
            string strSetupMacro = "sv " + strSliderIndex.Replace("l","") + " " + intValue + "\r";
            return strSetupMacro;
        }
        public string DisableAllCtrls()
        {
            // In the StatusMacroComplete> branch this is queued before the full-screen hotspot.
            string strSetupMacro = "xc all\r";
            return strSetupMacro;
        }
        public string SetHotSpot(string strHotSpot, int x1, int y1, int x2, int y2)
        {
            // Every lower-case x is removed from the hotspot id before the corners are added:
            // ("x7", 0, 0, 480, 270) gives xs 7 0 0 480 270.
            string strSetupMacro = "xs " + strHotSpot.Replace("x","") + " " + x1 + " " + y1 + " " + x2 + " " + y2 + "\r";
            return strSetupMacro;
        }
        /// <summary>
        /// Writes the fields directly, bypassing the ConfigScreen rule of CurrentMenuState. It
        /// raises TSMenuStateChange on every call, even when Status was already current.
        /// </summary>
        public void DisplayStatusScreen()
        {
            PrevMenuState = CurrMenuState;
            CurrMenuState = TouchScreen.MENUSTATE.Status;

            string strSetupMacro = SetupMacro(Consts.Status_Macro);
            Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);
            // The macro is queued before the event is raised, so handlers see Status as current
            // with its draw command already in the queue.
            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
        }
        /// <summary>
        /// Fills the card table for the 7-inch layout. It uses 25-pixel rows, a top panel based at
        /// y 35 and a bottom panel at y 195, each with three column groups at x 0, 250 and 500.
        /// </summary>
        private void UpdateCardConfig(string TSType)
        {
            // Each rowNN counter is the last row used by one column group in one panel. The
            // counters start at 0 and are incremented before writing, so a group's first card
            // lands on row 1, not row 0.
            int i = 0;
            int row11 = 0, row21 = 0, row41 = 0, row42 = 0, row81 = 0, row101 = 0;
            string vtName = "";
            string vtFPGAVersion = "";
            string Address = "";
            string temp = "";
            i = 1;
            // Blanks rows 1 to 6 of both panels first, so no text from an earlier call is left
            // behind. Row i is at y = 35 + 25i in the top panel (60 to 185) and at 195 + 25i in
            // the bottom panel (220 to 345).
            for (; i < 7; i++)
            {
                // Each column group blanks three fields: 9 characters for the address, 19 for the
                // name and 11 for the version, at x offsets 0, 60 and 175 within the group.
                temp = ClearText(9, 0, 35 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(19, 60, 35 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(11, 175, 35 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(9, 250, 35 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(19, 310, 35 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(11, 425, 35 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(9, 500, 35 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(19, 560, 35 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(11, 675, 35 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                // Same nine blanks for the bottom panel; only the base changes from 35 to 195.
                temp = ClearText(9, 0, 195 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(19, 60, 195 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(11, 175, 195 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(9, 250, 195 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(19, 310, 195 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(11, 425, 195 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(9, 500, 195 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(19, 560, 195 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(11, 675, 195 + (i * 25));
                Creater.CommTS.AddToOutputQueue(temp, 100);
            }

            i = 0;
            // Walks SystemCards from index 0 and stops at the first null entry. The three
            // LowerAddr tests below do not overlap, so each card is drawn in at most one group.
            for (; Creater.SystemCards[i] != null; i++)
            {
                // DEMODS
                if (Creater.SystemCards[i].LowerAddr == 3 || Creater.SystemCards[i].LowerAddr == 4)
                {
                    // UpperAddr 1 puts the card in the top panel and 2 in the bottom panel. Any
                    // other UpperAddr leaves the card out and advances no row counter.
                    if (Creater.SystemCards[i].UpperAddr == 1)
                    {
                        // The counter advances before use, so the first card in this group uses
                        // row 1.
                        row11++;
                        // Address is "0", then UpperAddr, then a "0" pad only when LowerAddr is
                        // below 10, then LowerAddr. Example: upper 1, lower 3 gives "0103"; upper
                        // 2, lower 12 gives "0212".
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        // First top-panel demodulator: row11 = 1, so y = 35 + 25 = 60, with the
                        // address at x 0, the name at x 60 and the version at x 175.
                        temp = WriteText(Address, 0, 35 + (row11 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 60, 35 + (row11 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 175, 35 + (row11 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                    }
                    else if (Creater.SystemCards[i].UpperAddr == 2)
                    {
                        // Bottom-panel demodulators count separately in row21, so the top and
                        // bottom panels fill independently.
                        row21++;
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        // The bottom panel uses base 195; the second card here has row21 = 2, so y
                        // = 195 + 50 = 245.
                        temp = WriteText(Address, 0, 195 + (row21 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 60, 195 + (row21 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 175, 195 + (row21 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                    }
                }
                // ASI CARDS
                if (Creater.SystemCards[i].LowerAddr == 1 || Creater.SystemCards[i].LowerAddr == 2 || Creater.SystemCards[i].LowerAddr == 9 || Creater.SystemCards[i].LowerAddr == 7 || Creater.SystemCards[i].LowerAddr == 8)
                {
                    // LowerAddr 1, 2, 7, 8 or 9 selects the middle group, drawn at x 250, 310 and
                    // 425.
                    if (Creater.SystemCards[i].UpperAddr == 1)
                    {
                        // row41 counts the middle group's top-panel rows; its third card sits at y
                        // = 35 + 75 = 110.
                        row41++;
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        temp = WriteText(Address, 250, 35 + (row41 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 310, 35 + (row41 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 425, 35 + (row41 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);  
                    }
                    else if (Creater.SystemCards[i].UpperAddr == 2)
                    {
                        // row42 counts the middle group's bottom-panel rows, starting again from 1
                        // at y 220.
                        row42++;
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        temp = WriteText(Address, 250, 195 + (row42 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 310, 195 + (row42 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 425, 195 + (row42 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                    }
                }
                // PSM CARDS
                if (Creater.SystemCards[i].LowerAddr != 1 && Creater.SystemCards[i].LowerAddr != 2 && Creater.SystemCards[i].LowerAddr != 3 && Creater.SystemCards[i].LowerAddr != 4
                    && Creater.SystemCards[i].LowerAddr != 7 && Creater.SystemCards[i].LowerAddr != 8 && Creater.SystemCards[i].LowerAddr != 9 && Creater.SystemCards[i].LowerAddr != 21
                    && Creater.SystemCards[i].LowerAddr != 22)
                {
                    // The third group takes every LowerAddr outside 1 to 4, 7 to 9, 21 and 22, for
                    // example 5, 6 or 10, and draws at x 500, 560 and 675. LowerAddr 21 and 22
                    // match no group and are never drawn.
                    if (Creater.SystemCards[i].UpperAddr == 1)
                    {
                        // row81 advances only for top-panel cards of the third group.
                        row81++;
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        temp = WriteText(Address, 500, 35 + (row81 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 560, 35 + (row81 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 675, 35 + (row81 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                    }
                    else if (Creater.SystemCards[i].UpperAddr == 2)
                    {
                        // row101 advances only for bottom-panel cards of the third group; its
                        // first card lands at y 220.
                        row101++;
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        temp = WriteText(Address, 500, 195 + (row101 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 560, 195 + (row101 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 675, 195 + (row101 * 25));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                    }
                }
            }
        }
        /// <summary>
        /// Same classification and address format as the 7-inch overload, on a smaller grid for the
        /// 4.3-inch panel: 15-pixel rows, panels based at y 25 and 120, and column groups at x 0,
        /// 140 and 275.
        /// </summary>
        private void UpdateCardConfig()
        {
            int i = 0;
            int row11 = 0, row21 = 0, row41 = 0, row42 = 0, row81 = 0, row101 = 0;
            string vtName = "";
            string vtFPGAVersion = "";
            string Address = "";
            string temp = "";
            i = 1;
            for (; i < 7; i++)
            {
                // Fields shrink to 8, 18 and 10 blanks at x offsets 0, 30 and 95 within each
                // group. Rows 1 to 6 span y 40 to 115 in the top panel and 135 to 210 in the
                // bottom.
                temp = ClearText(8, 0, 25 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(18, 30, 25 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(10, 95, 25 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(8, 140, 25 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(18, 170, 25 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(10, 230, 25 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(8, 275, 25 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(18, 305, 25 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(10, 365, 25 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(8, 0, 120 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(18, 30, 120 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(10, 95, 120 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(8, 140, 120 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(18, 170, 120 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(10, 230, 120 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(8, 275, 120 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(18, 305, 120 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
                temp = ClearText(10, 365, 120 + (i * 15));
                Creater.CommTS.AddToOutputQueue(temp, 100);
            }

            i = 0;
            // Ends at the first null entry in SystemCards, the same as the 7-inch version.
            for (; Creater.SystemCards[i] != null; i++)
            {
                // DEMODS
                if (Creater.SystemCards[i].LowerAddr == 3 || Creater.SystemCards[i].LowerAddr == 4)
                {
                    // UpperAddr 1 selects the top panel and 2 the bottom; other values are
                    // skipped.
                    if (Creater.SystemCards[i].UpperAddr == 1)
                    {
                        row11++;
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        // First top-panel demodulator: row11 = 1, so y = 25 + 15 = 40, with the
                        // name at x 30 and the version at x 95.
                        temp = WriteText(Address, 0, 25 + (row11 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 30, 25 + (row11 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 95, 25 + (row11 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                    }
                    else if (Creater.SystemCards[i].UpperAddr == 2)
                    {
                        row21++;
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        // The bottom panel base is 120, so row21 = 1 gives y 135.
                        temp = WriteText(Address, 0, 120 + (row21 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 30, 120 + (row21 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 95, 120 + (row21 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                    }
                }
                // ASI CARDS
                if (Creater.SystemCards[i].LowerAddr == 1 || Creater.SystemCards[i].LowerAddr == 2 || Creater.SystemCards[i].LowerAddr == 9 || Creater.SystemCards[i].LowerAddr == 7 || Creater.SystemCards[i].LowerAddr == 8)
                {
                    // Middle group for LowerAddr 1, 2, 7, 8 and 9 on the small layout.
                    if (Creater.SystemCards[i].UpperAddr == 1)
                    {
                        row41++;
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        // On this layout the middle group puts the address at x 140, the name at
                        // 170 and the version at 230.
                        temp = WriteText(Address, 140, 25 + (row41 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 170, 25 + (row41 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 230, 25 + (row41 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                    }
                    else if (Creater.SystemCards[i].UpperAddr == 2)
                    {
                        row42++;
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        // Bottom-panel middle-group rows start at 120 + 15 = 135.
                        temp = WriteText(Address, 140, 120 + (row42 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 170, 120 + (row42 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 230, 120 + (row42 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                    }
                }
                // PSM CARDS
                if (Creater.SystemCards[i].LowerAddr != 1 && Creater.SystemCards[i].LowerAddr != 2 && Creater.SystemCards[i].LowerAddr != 3 && Creater.SystemCards[i].LowerAddr != 4
                    && Creater.SystemCards[i].LowerAddr != 7 && Creater.SystemCards[i].LowerAddr != 8 && Creater.SystemCards[i].LowerAddr != 9 && Creater.SystemCards[i].LowerAddr != 21
                    && Creater.SystemCards[i].LowerAddr != 22)
                {
                    // The third group uses the same exclusion list as the 7-inch overload, so
                    // LowerAddr 21 and 22 are not shown here either.
                    if (Creater.SystemCards[i].UpperAddr == 1)
                    {
                        row81++;
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        // The third group on this layout puts the address at x 275, the name at
                        // 305 and the version at 365.
                        temp = WriteText(Address, 275, 25 + (row81 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 305, 25 + (row81 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 365, 25 + (row81 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                    }
                    else if (Creater.SystemCards[i].UpperAddr == 2)
                    {
                        row101++;
                        if (Creater.SystemCards[i].LowerAddr < 10) { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + "0" + Creater.SystemCards[i].LowerAddr.ToString(); }
                        else { Address = "0" + Creater.SystemCards[i].UpperAddr.ToString() + Creater.SystemCards[i].LowerAddr.ToString(); }
                        vtName = Creater.SystemCards[i].Name;
                        vtFPGAVersion = Creater.SystemCards[i].Version;
                        // Bottom-panel third-group rows: row101 = 2 gives y = 120 + 30 = 150.
                        temp = WriteText(Address, 275, 120 + (row101 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtName, 305, 120 + (row101 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                        temp = WriteText(vtFPGAVersion, 365, 120 + (row101 * 15));
                        Creater.CommTS.AddToOutputQueue(temp, 100);
                    }
                }
            }
        }
        /// <summary>
        /// Leaves the configuration screen by redrawing the screen named in PrevMenuState. It
        /// relies on the CurrentMenuState setter having kept PrevMenuState on the screen shown
        /// before ConfigScreen. Every case makes PrevMenuState the state being left and
        /// CurrMenuState the target, then queues that target's macro.
        /// </summary>
        public void ReturnFromConfig()
        {
            string strSetupMacro = "";
            switch (PrevMenuState)
            {
                case TouchScreen.MENUSTATE.MainMenu:
                    // PrevMenuState is overwritten before CurrMenuState changes, so afterwards
                    // Prev holds whatever was current, normally ConfigScreen.
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.MainMenu;

                    // The main menu and status screens are redrawn with their plain one-word
                    // macros.
                    strSetupMacro = SetupMacro(Consts.MainMenu_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.Status:
                     PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.Status;

                    strSetupMacro = SetupMacro(Consts.Status_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);
                    break;

                case TouchScreen.MENUSTATE.RCV_Menu_1:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_1;

                    // Receiver menus are redrawn through the SetVar form: SetVar_Macro, then
                    // CH_Menu_Macro, "Channel" and the channel number, all three quoted.
                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "1");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.RCV_Menu_2:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_2;

                    // Same as channel 1 with "2"; the channel string must match the enum suffix,
                    // or the panel and CurrMenuState would name different receivers.
                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "2");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.RCV_Menu_3:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_3;

                    // Channel 3 redraw; RCV_Menu_3 corresponds to Rcvr[2] in the button handlers.
                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "3");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.RCV_Menu_4:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_4;

                    // Channel 4 redraw; RCV_Menu_4 corresponds to Rcvr[3].
                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "4");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.CMB_Menu_1:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.CMB_Menu_1;

                    // Combiner menus use Cmb_Menu_Macro and "Combiner" with "1" or "2" in the same
                    // SetVar form.
                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Menu_Macro, "Combiner", "1");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.CMB_Menu_2:
                     PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.CMB_Menu_2;

                    // Combiner 2 redraw; CMB_Menu_2 owns the suffix-6 demodulator states.
                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Menu_Macro, "Combiner", "2");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.RCV_Settings_1:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_1;
                    // Receiver settings screens return through SetVar with Settings_Macro and the
                    // channel number, whereas the Settings button and ReturnFromError use the bare
                    // Settings_Macro.
                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.Settings_Macro, "Channel", "1");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.RCV_Settings_2:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_2;

                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.Settings_Macro, "Channel", "2");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.RCV_Settings_3:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_3;

                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.Settings_Macro, "Channel", "3");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.RCV_Settings_4:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_4;

                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.Settings_Macro, "Channel", "4");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.CMB_Settings_1:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.CMB_Settings_1;

                    // Combiner settings screens return through SetVar with Cmb_Settings_Macro and
                    // "Combiner".
                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Settings_Macro, "Combiner", "1");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.CMB_Settings_2:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.CMB_Settings_2;

                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Settings_Macro, "Combiner", "2");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                /* RCVR 1*********************************************************/
                case TouchScreen.MENUSTATE.DMD_Menu_1:
                case TouchScreen.MENUSTATE.DMD_Video_1:                
                case TouchScreen.MENUSTATE.DMD_Advanced_1:
                case TouchScreen.MENUSTATE.DMD_Config_1:
                    // The demodulator menu, video, advanced and config screens of receiver 1 all
                    // land on RCV_Menu_1, not on the demodulator screen. DMD_EyeConst_n and
                    // DMD_Save_n have no case and fall to the default.
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_1;

                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "1");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                /* RCVR 2*********************************************************/
                case TouchScreen.MENUSTATE.DMD_Menu_2:
                case TouchScreen.MENUSTATE.DMD_Video_2:
                case TouchScreen.MENUSTATE.DMD_Advanced_2:
                case TouchScreen.MENUSTATE.DMD_Config_2:
                    // Receiver 2's demodulator sub-screens return to RCV_Menu_2.
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_2;

                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "2");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                /* RCVR 3*********************************************************/
                case TouchScreen.MENUSTATE.DMD_Menu_3:
                case TouchScreen.MENUSTATE.DMD_Video_3:
                case TouchScreen.MENUSTATE.DMD_Advanced_3:
                case TouchScreen.MENUSTATE.DMD_Config_3:
                    // Receiver 3's demodulator sub-screens return to RCV_Menu_3.
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_3;

                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "3");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);
                    break;

                /* RCVR 4*********************************************************/
                case TouchScreen.MENUSTATE.DMD_Menu_4:
                case TouchScreen.MENUSTATE.DMD_Video_4:
                case TouchScreen.MENUSTATE.DMD_Advanced_4:
                case TouchScreen.MENUSTATE.DMD_Config_4:
                    PrevMenuState = CurrMenuState;
                    // Receiver 4's demodulator sub-screens return to RCV_Menu_4.
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_4;

                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "4");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                /* COMBINER 1*********************************************************/
                case TouchScreen.MENUSTATE.DMD_Menu_5:
                case TouchScreen.MENUSTATE.DMD_Video_5:
                case TouchScreen.MENUSTATE.DMD_Advanced_5:
                case TouchScreen.MENUSTATE.DMD_Config_5:
                    
                    // Demodulator states with suffix 5 belong to combiner 1, so they return to
                    // CMB_Menu_1.
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.CMB_Menu_1;

                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Menu_Macro, "Combiner", "1");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                /* COMBINER 2*********************************************************/
                case TouchScreen.MENUSTATE.DMD_Menu_6:
                case TouchScreen.MENUSTATE.DMD_Video_6:
                case TouchScreen.MENUSTATE.DMD_Advanced_6:
                case TouchScreen.MENUSTATE.DMD_Config_6:
                    // Suffix-6 demodulator states return to CMB_Menu_2.
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.CMB_Menu_2;

                    strSetupMacro = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Menu_Macro, "Combiner", "2");
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.Pre_D_1:
                    PrevMenuState = CurrMenuState;
                    // Records Status as current while queuing Pre_D_1_Macro; ReturnFromError
                    // instead keeps Pre_D_1 for the same saved state.
                    CurrMenuState = TouchScreen.MENUSTATE.Status;

                    strSetupMacro = SetupMacro(Consts.Pre_D_1_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

                case TouchScreen.MENUSTATE.Pre_D_2:
                    PrevMenuState = CurrMenuState;
                    // Same pattern for the second preset: Status is recorded and Pre_D_2_Macro is
                    // queued.
                    CurrMenuState = TouchScreen.MENUSTATE.Status;

                    strSetupMacro = SetupMacro(Consts.Pre_D_2_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;

               // Any other saved state goes to the main menu, including StartUp, PowerOff, SysCfg,
               // Utility, the EyeConst and Save screens, and ConfigScreen itself.
               default:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.MainMenu;

                    strSetupMacro = SetupMacro(Consts.MainMenu_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;
            }

            // Raised unconditionally, unlike the button handlers, so subscribers hear about the
            // return even if the target equals the state being left.
            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
        }

        #region TS EVENTS/ UPON RECEIVE MESSAGE
        /// <summary>
        /// Handles one line from the panel. Tests run in a fixed order: identification replies
        /// first, then the Consts ids. All ids use exact equality except the three slider ids,
        /// which use Contains. The first match wins, and any unmatched line other than "&gt;" is
        /// forwarded through TSButtonPress.
        /// </summary>
        private void CommTS_LineReceived(object sender, StringEventArgs e)
        {
            // Every exception in the handler is discarded. A branch that throws part-way keeps any
            // state change or queued command it has already made, and nothing is reported.
            try
            {
                string SendMessage = "";
                bool boolRestoreFocus = false;
                // Serial events arrive off the UI thread. The call is posted again to the owner
                // with the same sender and args, and this invocation does nothing more, because
                // the whole dispatch sits in the else branch.
                if (Creater.InvokeRequired)
                {
                    Creater.BeginInvoke(new StringEventHandler(CommTS_LineReceived), sender, e);
                }
                else
                {
                    #region Basic Configuration Screen Receive
                    // The 7-inch and the 4.3-inch touch screens answer the COMMUNICATIONS command
                    // with different strings, so the answer decides which touch screen
                    // configuration to use.
                    if (e.Data1.Contains("SLCD5"))
                    {
                        Creater.strTSType = "7";
                        // The version runs from the first capital V to the next space after it: a
                        // reply containing "... V2.8 ..." gives "V2.8". If there is no space after
                        // the V, IndexOf returns -1, Substring throws, and the catch swallows it.
                        // strTSType is then already "7", but TS_ConfigScreen is not called.
                        Creater.strTSVersion = e.Data1.Substring(e.Data1.IndexOf("V"), e.Data1.IndexOf(" ", e.Data1.IndexOf("V")) - e.Data1.IndexOf("V"));
                        //Results of Communications command for TS 7 will be "Model: SLCD5.3 V2.8<CR><CR>= "
                        Creater.TS_ConfigScreen();
                    }
                    else if (e.Data1.Contains("SLCD43")) //4.3-inch touchscreen
                    {
                        Creater.strTSType = "4.3";
                        // Takes everything before the first lower-case t and prefixes a V. A reply
                        // with no t makes Substring throw, so TS_ConfigScreen is skipped for that
                        // line.
                        Creater.strTSVersion = "V" + e.Data1.Substring(0,e.Data1.IndexOf("t"));
                        //Results of Communications command for TS 4.3 will be "SLCD4.3 V4.3r19<CR>= "
                        Creater.TS_ConfigScreen();
                    }
                    #endregion
                    else if (e.Data1 == Consts.Return_Btn)//return btn
                    {
                        // Return moves one level up from the current screen. Only CurrMenuState is
                        // written, so PrevMenuState keeps whatever it held. One event carrying
                        // boolRestoreFocus is raised after the switch.
                        switch (CurrMenuState)
                        {
                            /* MAIN MENU*********************************************************/
                            case TouchScreen.MENUSTATE.RCV_Menu_1:
                            case TouchScreen.MENUSTATE.RCV_Menu_2:
                            case TouchScreen.MENUSTATE.RCV_Menu_3:
                            case TouchScreen.MENUSTATE.RCV_Menu_4:
                            case TouchScreen.MENUSTATE.CMB_Menu_1:
                            case TouchScreen.MENUSTATE.CMB_Menu_2:
                            case TouchScreen.MENUSTATE.Pre_D_1:
                            case TouchScreen.MENUSTATE.Pre_D_2:
                                // Receiver, combiner and preset menus all go straight back to the
                                // main menu.
                                CurrMenuState = TouchScreen.MENUSTATE.MainMenu;

                                SendMessage = SetupMacro(Consts.MainMenu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            /* RCVR 1 - CFG*********************************************************/
                            case TouchScreen.MENUSTATE.RCV_Settings_1:
                                // A receiver settings screen returns to its own receiver menu
                                // through the SetVar form with the matching channel.
                                CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_1;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "1");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            /* RCVR 2 - CFG*********************************************************/
                            case TouchScreen.MENUSTATE.RCV_Settings_2:
                                CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_2;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "2");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            /* RCVR 3 - CFG*********************************************************/
                            case TouchScreen.MENUSTATE.RCV_Settings_3:
                                CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_3;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "3");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            /* RCVR 4 - CFG*********************************************************/
                            case TouchScreen.MENUSTATE.RCV_Settings_4:
                                CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_4;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "4");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;

                            /* COMBINER 1 - CFG*********************************************************/
                            case TouchScreen.MENUSTATE.CMB_Settings_1:
                                // Combiner settings return to the combiner menu with "Combiner"
                                // and the same number.
                                CurrMenuState = TouchScreen.MENUSTATE.CMB_Menu_1;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Menu_Macro, "Combiner", "1");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            /* COMBINER 2 - CFG*********************************************************/
                            case TouchScreen.MENUSTATE.CMB_Settings_2:
                                CurrMenuState = TouchScreen.MENUSTATE.CMB_Menu_2;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Menu_Macro, "Combiner", "2");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            /* RCVR 1 - DEMOD MENU*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_1:
                                // A demodulator menu returns to the receiver or combiner menu it
                                // belongs to; suffixes 5 and 6 go to the combiner menus.
                                CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_1;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "1");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                break;
                            /* RCVR 2 - DEMOD MENU*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_2:
                                CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_2;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "2");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                break;
                            /* RCVR 3 - DEMOD MENU*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_3:
                                CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_3;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "3");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                break;
                            /* RCVR 4 - DEMOD MENU*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_4:
                                CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_4;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "4");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                break;
                            /* COMBINER 1 - DEMOD MENU*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_5:
                                CurrMenuState = TouchScreen.MENUSTATE.CMB_Menu_1;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Menu_Macro, "Combiner", "1");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                break;
                            /* COMBINER 2 - DEMOD MENU*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_6:
                                CurrMenuState = TouchScreen.MENUSTATE.CMB_Menu_2;

                                SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Menu_Macro, "Combiner", "2");
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                break;
                            /* RCVR 1 - EXIT ADVANCED RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Advanced_1:
                                // The advanced, video and config sub-screens go back to the
                                // demodulator menu and pass boolRestoreFocus true in the event.
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_1;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* RCVR 2 - EXIT ADVANCED RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Advanced_2:
                                // Receiver 2 advanced goes back to DMD_Menu_2 with the restore
                                // flag set.
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_2;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* RCVR 3 - EXIT ADVANCED RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Advanced_3:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_3;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* RCVR 4 - EXIT ADVANCED RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Advanced_4:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_4;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* COMBINER 1 - EXIT ADVANCED RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Advanced_5:
                                // Combiner 1 uses suffix 5, so its advanced screen returns to
                                // DMD_Menu_5.
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_5;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* COMBINER 2 - EXIT ADVANCED RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Advanced_6:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_6;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* RCVR 1 - EXIT VIDEO RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Video_1:
                                // The video screen returns the same way as advanced, with the flag
                                // set.
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_1;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* RCVR 2 - EXIT VIDEO RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Video_2:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_2;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* RCVR 3 - EXIT VIDEO RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Video_3:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_3;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* RCVR 4 - EXIT VIDEO RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Video_4:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_4;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* COMBINER 1 - EXIT VIDEO RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Video_5:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_5;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* COMBINER 2 - EXIT VIDEO RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Video_6:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_6;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* RCVR 1 - EXIT CONFIGURATION EVENTS RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Config_1:
                                // The config screen also returns to the demodulator menu with the
                                // flag set.
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_1;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* RCVR 2 - EXIT CONFIGURATION EVENTS RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Config_2:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_2;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* RCVR 3 - EXIT CONFIGURATION EVENTS RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Config_3:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_3;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* RCVR 4 - EXIT CONFIGURATION EVENTS RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Config_4:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_4;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* COMBINER 1 - EXIT CONFIGURATION EVENTS RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Config_5:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_5;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;
                            /* COMBINER 2 - EXIT CONFIGURATION EVENTS RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Config_6:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_6;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                boolRestoreFocus = true;
                                break;

                            /* RCVR 1 - EXIT EYE & CONSTELLATION RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_EyeConst_1:
                                // Eye and constellation screens also return to the demodulator
                                // menu, but boolRestoreFocus stays false for them.
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_1;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            /* RCVR 2 - EXIT EYE & CONSTELLATION RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_EyeConst_2:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_2;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            /* RCVR 3 - EXIT EYE & CONSTELLATION RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_EyeConst_3:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_3;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            /* RCVR 4 - EXIT EYE & CONSTELLATION RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_EyeConst_4:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_4;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            /* COMBINER 1 - EXIT EYE & CONSTELLATION RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_EyeConst_5:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_5;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            /* COMBINER 2 - EXIT EYE & CONSTELLATION RETURN TO DEMODULATOR*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_EyeConst_6:
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_6;
                                SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                            case TouchScreen.MENUSTATE.ErrorScreen:
                                // ReturnFromError raises its own event, so returning here keeps
                                // the shared event below from being raised a second time.
                                ReturnFromError();
                                return;
                            default:
                                // Any state without its own case, such as Status, SysCfg, Utility
                                // or any DMD_Save screen, returns to the main menu.
                                CurrMenuState = TouchScreen.MENUSTATE.MainMenu;

                                SendMessage = SetupMacro(Consts.MainMenu_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                break;
                        }

                        // Raised even when nothing changed, for example when Return is pressed on
                        // the main menu.
                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState,boolRestoreFocus));
                    }
                    else if (e.Data1 == Consts.Rcvr1_Btn)//select receiver 1 btn
                    {
                        // Selects receiver 1 from any screen. PrevMenuState takes the old screen;
                        // pressing it while already on RCV_Menu_1 queues the macro again but
                        // raises no event, because Prev and Curr are equal.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_1;

                        SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "1");
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.Rcvr2_Btn)//select receiver 2 btn
                    {
                        // Same as receiver 1, with channel "2" and RCV_Menu_2.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_2;

                        SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "2");
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.Rcvr3_Btn)//select receiver 3 btn
                    {
                        // Receiver 3: channel "3" and RCV_Menu_3.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_3;

                        SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "3");
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.Rcvr4_Btn)//select receiver 4 btn
                    {
                        // Receiver 4: channel "4" and RCV_Menu_4.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.RCV_Menu_4;

                        SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.CH_Menu_Macro, "Channel", "4");
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.Cmbr1_Btn)//select combiner 1 btn
                    {
                        // Combiner selection uses Cmb_Menu_Macro and "Combiner". The target
                        // CMB_Menu_1 is the menu whose demodulator states carry suffix 5.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.CMB_Menu_1;

                        SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Menu_Macro, "Combiner", "1");
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.Cmbr2_Btn)//select combiner 2 btn
                    {
                        // Combiner 2 goes to CMB_Menu_2, whose demodulator states carry suffix 6.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.CMB_Menu_2;

                        SendMessage = SetupMacro(Consts.SetVar_Macro, Consts.Cmb_Menu_Macro, "Combiner", "2");
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.Demod_Btn)//select assoc demodulator 
                    {
                        // The demodulator button acts only on a receiver or combiner menu. In any
                        // other state no case matches, and nothing changes or is queued.
                        switch (CurrMenuState)
                        {
                            /* RCVR 1*********************************************************/
                            case TouchScreen.MENUSTATE.RCV_Menu_1:
                                // Entry is refused while the receiver form's demodulator button
                                // reads "NONE" or "UNKNOWN"; the state then stays RCV_Menu_1 and
                                // no command is queued.
                                if (Creater.Rcvr[0].btnDemod.Text != "NONE" && Creater.Rcvr[0].btnDemod.Text != "UNKNOWN")
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_1;

                                    SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* RCVR 2*********************************************************/
                            case TouchScreen.MENUSTATE.RCV_Menu_2:
                                // Receiver 2 checks Rcvr[1] and leads to DMD_Menu_2.
                                if (Creater.Rcvr[1].btnDemod.Text != "NONE" && Creater.Rcvr[1].btnDemod.Text != "UNKNOWN")
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_2;

                                    SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* RCVR 3*********************************************************/
                            case TouchScreen.MENUSTATE.RCV_Menu_3:
                                // Receiver 3 checks Rcvr[2] and leads to DMD_Menu_3.
                                if (Creater.Rcvr[2].btnDemod.Text != "NONE" && Creater.Rcvr[2].btnDemod.Text != "UNKNOWN")
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_3;

                                    SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* RCVR 4*********************************************************/
                            case TouchScreen.MENUSTATE.RCV_Menu_4:
                                // Receiver 4 checks Rcvr[3] and leads to DMD_Menu_4.
                                if (Creater.Rcvr[3].btnDemod.Text != "NONE" && Creater.Rcvr[3].btnDemod.Text != "UNKNOWN")
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_4;

                                    SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* COMBINER 1*********************************************************/
                            case TouchScreen.MENUSTATE.CMB_Menu_1:
                                // Combiner 1 checks Cmbr[0] and leads to DMD_Menu_5.
                                if (Creater.Cmbr[0].btnDemod.Text != "NONE" && Creater.Cmbr[0].btnDemod.Text != "UNKNOWN")
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_5;

                                    SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* CMB 2*********************************************************/
                            case TouchScreen.MENUSTATE.CMB_Menu_2:
                                // Combiner 2 checks Cmbr[1] and leads to DMD_Menu_6.
                                if (Creater.Cmbr[1].btnDemod.Text != "NONE" && Creater.Cmbr[1].btnDemod.Text != "UNKNOWN")
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_6;

                                    SendMessage = SetupMacro(Consts.Demod_Menu_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                        }
                    }
                    else if (e.Data1 == Consts.Advanced_Btn)//select advanced from demod btn
                    {
                        // Advanced opens only from DMD_Menu_1 to DMD_Menu_6 and moves to the
                        // Advanced state with the same suffix; elsewhere the press does nothing.
                        switch (CurrMenuState)
                        {
                            /* RCVR 1*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_1:
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Advanced_1;

                                SendMessage = SetupMacro(Consts.Advanced_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                            /* RCVR 2*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_2:
                                // Suffix 2 maps to DMD_Advanced_2; each case keeps its suffix.
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Advanced_2;

                                SendMessage = SetupMacro(Consts.Advanced_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                            /* RCVR 3*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_3:
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Advanced_3;

                                SendMessage = SetupMacro(Consts.Advanced_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                            /* RCVR 4*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_4:
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Advanced_4;

                                SendMessage = SetupMacro(Consts.Advanced_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                            /* COMBINER 1*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_5:
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Advanced_5;

                                SendMessage = SetupMacro(Consts.Advanced_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                            /* COMBINER 2*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_6:
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Advanced_6;

                                SendMessage = SetupMacro(Consts.Advanced_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                        }
                    }
                    else if (e.Data1 == Consts.Video_Btn)//select video from demod btn
                    {
                        // Video uses the same suffix mapping as Advanced. The macro is built
                        // through Creater.TS instead of this instance's own SetupMacro.
                        switch (CurrMenuState)
                        {
                            /* RCVR 1*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_1:
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Video_1;

                                SendMessage = Creater.TS.SetupMacro(Consts.Video_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                            /* RCVR 2*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_2:
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Video_2;

                                SendMessage = Creater.TS.SetupMacro(Consts.Video_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                            /* RCVR 3*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_3:
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Video_3;

                                SendMessage = Creater.TS.SetupMacro(Consts.Video_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                            /* RCVR 4*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_4:
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Video_4;

                                SendMessage = Creater.TS.SetupMacro(Consts.Video_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                            /* COMBINER 1*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_5:
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Video_5;

                                SendMessage = Creater.TS.SetupMacro(Consts.Video_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                            /* COMBINER 2*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_6:
                                PrevMenuState = CurrMenuState;
                                CurrMenuState = TouchScreen.MENUSTATE.DMD_Video_6;

                                SendMessage = Creater.TS.SetupMacro(Consts.Video_Macro);
                                Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                if (PrevMenuState != CurrMenuState)
                                {
                                    OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                }
                                break;
                        }
                    }
                    else if (e.Data1 == Consts.Config_Btn)//select config from demod btn
                    {
                        // Config opens only when the matching form's btnConfigureOutputs is
                        // enabled. Receivers read Rcvr[0..3].Demod and combiners read
                        // Cmbr[0..1].Demod.
                        switch (CurrMenuState)
                        {
                            /* RCVR 1*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_1:
                                if (Creater.Rcvr[0].Demod.btnConfigureOutputs.Enabled)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Config_1;

                                    SendMessage = Creater.TS.SetupMacro(Consts.Config_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* RCVR 2*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_2:
                                // Receiver 2 is gated on Rcvr[1].Demod.
                                if (Creater.Rcvr[1].Demod.btnConfigureOutputs.Enabled)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Config_2;

                                    SendMessage = Creater.TS.SetupMacro(Consts.Config_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* RCVR 3*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_3:
                                if (Creater.Rcvr[2].Demod.btnConfigureOutputs.Enabled)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Config_3;

                                    SendMessage = Creater.TS.SetupMacro(Consts.Config_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* RCVR 4*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_4:
                                if (Creater.Rcvr[3].Demod.btnConfigureOutputs.Enabled)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Config_4;

                                    SendMessage = Creater.TS.SetupMacro(Consts.Config_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* COMBINER 1*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_5:
                                // Combiner 1 is gated on Cmbr[0].Demod and leads to DMD_Config_5.
                                if (Creater.Cmbr[0].Demod.btnConfigureOutputs.Enabled)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Config_5;

                                    SendMessage = Creater.TS.SetupMacro(Consts.Config_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* COMBINER 2*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_6:
                                if (Creater.Cmbr[1].Demod.btnConfigureOutputs.Enabled)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Config_6;

                                    SendMessage = Creater.TS.SetupMacro(Consts.Config_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                        }
                    }
                    else if (e.Data1 == Consts.SysCfg_Btn)//select system config from main menu
                    {
                        // System config switches state, queues the screen macro, raises the event,
                        // then queues the card table. The table is drawn only when strTSType is
                        // "4.3" or "7"; until an identification reply has set it, only the screen
                        // macro goes out.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.SysCfg;

                        SendMessage = SetupMacro(Consts.SysCfg_Macro);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }

                        // The 4.3-inch type uses the overload with the 15-pixel grid, and "7" uses
                        // the one with 25-pixel rows.
                        if (Creater.strTSType == "4.3")
                        {
                            UpdateCardConfig();
                        }
                        else if (Creater.strTSType == "7")
                        {
                            UpdateCardConfig(Creater.strTSType);
                        }
                    }
                    else if (e.Data1 == Consts.Status_Btn)//select status from main menu
                    {
                        // Status, like the other main-menu entries below, records the old screen,
                        // sets the new one, queues its macro, and raises the event only on a real
                        // change.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.Status;

                        SendMessage = SetupMacro(Consts.Status_Macro);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.Settings_Btn)//select cfg from rcvr or demod menu
                    {
                        // Settings depends on the screen it is pressed from, which the if-chain
                        // reads from PrevMenuState after the copy. RCV_Menu_n leads to
                        // RCV_Settings_n with Settings_Macro, and CMB_Menu_n leads to
                        // CMB_Settings_n with Cmb_Settings_Macro. From any other screen
                        // CurrMenuState keeps its value, so the check below raises no event.
                        PrevMenuState = CurrMenuState;
                        if (PrevMenuState == TouchScreen.MENUSTATE.RCV_Menu_1)
                        {
                            CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_1;
                            SendMessage = SetupMacro(Consts.Settings_Macro);
                        }
                        else if (PrevMenuState == TouchScreen.MENUSTATE.RCV_Menu_2)
                        {
                            CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_2;
                            SendMessage = SetupMacro(Consts.Settings_Macro);
                        }
                        else if (PrevMenuState == TouchScreen.MENUSTATE.RCV_Menu_3)
                        {
                            CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_3;
                            SendMessage = SetupMacro(Consts.Settings_Macro);
                        }
                        else if (PrevMenuState == TouchScreen.MENUSTATE.RCV_Menu_4)
                        {
                            CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_4;
                            SendMessage = SetupMacro(Consts.Settings_Macro);
                        }
                        else if (PrevMenuState == TouchScreen.MENUSTATE.CMB_Menu_1)
                        {
                            CurrMenuState = TouchScreen.MENUSTATE.CMB_Settings_1;
                            SendMessage = SetupMacro(Consts.Cmb_Settings_Macro);
                        }
                        else if (PrevMenuState == TouchScreen.MENUSTATE.CMB_Menu_2)
                        {
                            CurrMenuState = TouchScreen.MENUSTATE.CMB_Settings_2;
                            SendMessage = SetupMacro(Consts.Cmb_Settings_Macro);
                        }
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.CmbrMode_Btn)
                    {
                        // Combiner mode and save presses are left to subscribers, which receive
                        // the raw line.
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Save_Btn)
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Shutdown_Btn)//select shutdown btn on utility screen
                    {
                        #region SHUTDOWN
                        Process MyProcess;
                        MyProcess = new Process();
                        MyProcess.EnableRaisingEvents = false;
                        // Runs the Windows shutdown command through cmd: -s shuts the machine
                        // down, -f forces running programs to close, and -t 1 waits one second.
                        Process.Start("cmd.exe", "/C shutdown -s -f -t 1");
                        MyProcess.Close();
                        #endregion
                    }
                    else if (e.Data1 == Consts.EyeConst_Btn)//select Eye or Const btn from demod menu
                    {
                        // Eye/constellation opens only from a demodulator menu, and only when a
                        // data port for that channel is open. Each suffix maps to a spectral
                        // window and a channel string: 1 to window 0 "0", 2 to window 0 "1", 5 to
                        // window 0 "2", 3 to window 1 "0", 4 to window 1 "1", 6 to window 1 "2".
                        switch (CurrMenuState)
                        {
                            /* RCVR 1*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_1:
                                // Receiver 1 proceeds when either its SDI port or the first
                                // spectral port is open; inside, each part runs only for a port
                                // that is open.
                                if (Creater.CommSDI_CH1.serialPortSDI_CH1.IsOpen == true || Creater.CommSpectral1.serialPortSpectral1.IsOpen == true)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_EyeConst_1;

                                    SendMessage = SetupMacro(Consts.SpecEye_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                    //DEADMAN 40 + Spec or EYE  and it will be closed by here
                                    if (Creater.CommSpectral1.serialPortSpectral1.IsOpen == true)
                                    {
                                        // The spectral window is told which channel to show before
                                        // it is set up for the touch screen.
                                        Creater.SpectralWindow[0].CmdsOut.RTRM_Spec("0", 1);
                                        Creater.SpectralWindow[0].SetUpSpectral_TS();
                                    }
                                    if (Creater.CommSDI_CH1.serialPortSDI_CH1.IsOpen == true)
                                    {
                                        // A new scope window is created when none exists or the
                                        // last one was disposed; an existing window is sent
                                        // RDRG(40) instead.
                                        if (Creater.SDI_CH1Window == null || Creater.SDI_CH1Window.IsDisposed)
                                        {
                                            Creater.SDI_CH1Window = new scope(Creater, "0101");
                                        }
                                        else
                                        {
                                            Creater.SDI_CH1Window.CmdsOut.RDRG(40);
                                        }
                                    }
                                    
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* RCVR 2*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_2:
                                // Receiver 2 shares the first spectral port with receiver 1 and
                                // uses channel string "1" on window 0.
                                if (Creater.CommSDI_CH2.serialPortSDI_CH2.IsOpen == true || Creater.CommSpectral1.serialPortSpectral1.IsOpen == true)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_EyeConst_2;

                                    SendMessage = SetupMacro(Consts.SpecEye_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                    //DEADMAN 40 + Spec or EYE  and it will be closed by here
                                    if (Creater.CommSpectral1.serialPortSpectral1.IsOpen == true)
                                    {
                                        Creater.SpectralWindow[0].CmdsOut.RTRM_Spec("1", 1);
                                        Creater.SpectralWindow[0].SetUpSpectral_TS();
                                    }
                                    if (Creater.CommSDI_CH2.serialPortSDI_CH2.IsOpen == true)
                                    {
                                        if (Creater.SDI_CH2Window == null || Creater.SDI_CH2Window.IsDisposed)
                                        {
                                            Creater.SDI_CH2Window = new scope(Creater, "0102");
                                        }
                                        else
                                        {
                                            Creater.SDI_CH2Window.CmdsOut.RDRG(40);
                                        }
                                    }
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* RCVR 3*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_3:
                                // Receivers 3 and 4 and combiner 2 are gated only on their SDI
                                // port. The second spectral port is checked inside, and the scope
                                // window is created or refreshed without a further port test.
                                if (Creater.CommSDI_CH3.serialPortSDI_CH3.IsOpen == true)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_EyeConst_3;

                                    SendMessage = SetupMacro(Consts.SpecEye_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                    //DEADMAN 40 + Spec or EYE  and it will be closed by here
                                    if (Creater.CommSpectral2.serialPortSpectral2.IsOpen == true)
                                    {
                                        Creater.SpectralWindow[1].CmdsOut.RTRM_Spec("0", 2);
                                        Creater.SpectralWindow[1].SetUpSpectral_TS();
                                    }
                                    // Since this branch was entered only with the SDI port open,
                                    // the window step needs no second check here.
                                    if (Creater.SDI_CH3Window == null || Creater.SDI_CH3Window.IsDisposed)
                                    {
                                        Creater.SDI_CH3Window = new scope(Creater, "0201");
                                    }
                                    else
                                    {
                                        Creater.SDI_CH3Window.CmdsOut.RDRG(40);
                                    }
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* RCVR 4*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_4:
                                if (Creater.CommSDI_CH4.serialPortSDI_CH4.IsOpen == true)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_EyeConst_4;

                                    SendMessage = SetupMacro(Consts.SpecEye_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                    //DEADMAN 40 + Spec or EYE  and it will be closed by here
                                    if (Creater.CommSpectral2.serialPortSpectral2.IsOpen == true)
                                    {
                                        // Receiver 4 uses channel string "1" on spectral window 1.
                                        Creater.SpectralWindow[1].CmdsOut.RTRM_Spec("1", 2);
                                        Creater.SpectralWindow[1].SetUpSpectral_TS();
                                    }
                                    if (Creater.SDI_CH4Window == null || Creater.SDI_CH4Window.IsDisposed)
                                    {
                                        Creater.SDI_CH4Window = new scope(Creater, "0202");
                                    }
                                    else
                                    {
                                        Creater.SDI_CH4Window.CmdsOut.RDRG(40);
                                    }
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* COMBINER 1*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_5:
                                // Combiner 1 accepts either its SDI port or the first spectral
                                // port, like receivers 1 and 2.
                                if (Creater.CommSDI_CMB1.serialPortSDI_CMB1.IsOpen == true || Creater.CommSpectral1.serialPortSpectral1.IsOpen == true)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_EyeConst_5;

                                    SendMessage = SetupMacro(Consts.SpecEye_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                    //DEADMAN 40 + Spec or EYE  and it will be closed by here
                                    if (Creater.CommSpectral1.serialPortSpectral1.IsOpen == true)
                                    {
                                        // Combiner 1 uses channel string "2" on spectral window 0.
                                        Creater.SpectralWindow[0].CmdsOut.RTRM_Spec("2", 1);
                                        Creater.SpectralWindow[0].SetUpSpectral_TS();
                                    }
                                    if (Creater.CommSDI_CMB1.serialPortSDI_CMB1.IsOpen == true)
                                    {
                                        if (Creater.SDI_CMB1Window == null || Creater.SDI_CMB1Window.IsDisposed)
                                        {
                                            Creater.SDI_CMB1Window = new scope(Creater, "0109");
                                        }
                                        else
                                        {
                                            Creater.SDI_CMB1Window.CmdsOut.RDRG(40);
                                        }
                                    }
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                            /* CMB 2*********************************************************/
                            case TouchScreen.MENUSTATE.DMD_Menu_6:
                                // Combiner 2 is gated on its SDI port alone and uses channel
                                // string "2" on spectral window 1.
                                if (Creater.CommSDI_CMB2.serialPortSDI_CMB2.IsOpen == true)
                                {
                                    PrevMenuState = CurrMenuState;
                                    CurrMenuState = TouchScreen.MENUSTATE.DMD_EyeConst_6;

                                    SendMessage = SetupMacro(Consts.SpecEye_Macro);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);

                                    //DEADMAN 40 + Spec or EYE  and it will be closed by here
                                    if (Creater.CommSpectral2.serialPortSpectral2.IsOpen == true)
                                    {
                                        Creater.SpectralWindow[1].CmdsOut.RTRM_Spec("2", 2);
                                        Creater.SpectralWindow[1].SetUpSpectral_TS();
                                    }
                                    if (Creater.SDI_CMB2Window == null || Creater.SDI_CMB2Window.IsDisposed)
                                    {
                                        Creater.SDI_CMB2Window = new scope(Creater, "0209");
                                    }
                                    else
                                    {
                                        Creater.SDI_CMB2Window.CmdsOut.RDRG(40);
                                    }
                                    if (PrevMenuState != CurrMenuState)
                                    {
                                        OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                                    }
                                }
                                break;
                        }
                    }
                    else if (e.Data1 == Consts.Presets_Btn)//select presets from main menu
                    {
                        // Presets opens the preset list; PreD1_Btn and PreD2_Btn below move on to
                        // the two preset screens.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.Presets;

                        SendMessage = SetupMacro(Consts.Presets_Macro);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.PreD1_Btn)//select pre-d 1 from presets menu
                    {
                        // Enters Pre_D_1. Return from here goes to the main menu, and
                        // ReturnFromError restores Pre_D_1 itself.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.Pre_D_1;

                        SendMessage = SetupMacro(Consts.Pre_D_1_Macro);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.PreD2_Btn)//select pre-d 2 from presets menu
                    {
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.Pre_D_2;

                        SendMessage = SetupMacro(Consts.Pre_D_2_Macro);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.Slaving_Btn)//select slaving from main menu
                    {
                        // Slaving follows the plain pattern: one macro, no arguments.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.Slaving;

                        SendMessage = SetupMacro(Consts.Slaving_Macro);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.Utility_Btn)//select utility from main menu
                    {
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.Utility;

                        //push the version of the touch screen
                        SendMessage = SetupMacro(Consts.Utility_Macro, Creater.strTSVersion);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.RemoteLockoutOFF_Btn)//select remote lockout off btn
                    {
                        // Clears the owner's lockout flag before calling RemoteLockoutOff, then
                        // shows Status. The StatusMacroComplete> branch below reads this flag.
                        Creater.boolRemoteLockoutEnabled = false;
                        Creater.RemoteLockoutOff();
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.Status;

                        SendMessage = SetupMacro(Consts.Status_Macro);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.RemoteLockoutON_Btn)//select remote lockout on btn
                    {
                        // Sets the flag, calls RemoteLockoutOn, then shows Status, whose
                        // completion reply is where the flag is next read.
                        Creater.boolRemoteLockoutEnabled = true;
                        Creater.RemoteLockoutOn();
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.Status;

                        SendMessage = SetupMacro(Consts.Status_Macro);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.RSSI_Btn)//select RSSI screen btn
                    {
                        //Only need 7-inch code here
                        PrevMenuState = CurrMenuState;
                        // RSSI follows the plain pattern with RSSI_Macro.
                        CurrMenuState = TouchScreen.MENUSTATE.RSSIStatus;

                        SendMessage = SetupMacro(Consts.RSSI_Macro);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.DemodRcvr1_Hspt)//hotspot select demod for receiver 1
                    {
                        // Hotspot route into a demodulator menu. It applies the same NONE/UNKNOWN
                        // check as Demod_Btn but ignores the current state. It uses the
                        // four-argument SetVar2 form: "Demod_Menu", "Channel", the number, and
                        // "CH_Menu".
                        if (Creater.Rcvr[0].btnDemod.Text != "NONE" && Creater.Rcvr[0].btnDemod.Text != "UNKNOWN")
                        {
                            //Demod 1,3 for 600
                            PrevMenuState = CurrMenuState;
                            CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_1;

                            SendMessage = SetupMacro(Consts.SetVar2_Macro, "Demod_Menu", "Channel", "1", "CH_Menu");
                            Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                            if (PrevMenuState != CurrMenuState)
                            {
                                OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                            }
                        }
                    }
                    else if (e.Data1 == Consts.DemodRcvr2_Hspt)//hotspot select demod for receiver 2
                    {
                        // Receiver 2 hotspot: checks Rcvr[1] and enters DMD_Menu_2 with "2".
                        if (Creater.Rcvr[1].btnDemod.Text != "NONE" && Creater.Rcvr[1].btnDemod.Text != "UNKNOWN")
                        {
                            //Demod 2, 4 for 600
                            PrevMenuState = CurrMenuState;
                            CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_2;

                            SendMessage = SetupMacro(Consts.SetVar2_Macro, "Demod_Menu", "Channel", "2", "CH_Menu");
                            Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                            if (PrevMenuState != CurrMenuState)
                            {
                                OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                            }
                        }
                    }
                    else if (e.Data1 == Consts.DemodRcvr3_Hspt)//hotspot select demod for receiver 3
                    {
                        // Receiver 3 hotspot: checks Rcvr[2] and enters DMD_Menu_3.
                        if (Creater.Rcvr[2].btnDemod.Text != "NONE" && Creater.Rcvr[2].btnDemod.Text != "UNKNOWN")
                        {
                            //Demod 1,3 for 600
                            PrevMenuState = CurrMenuState;
                            CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_3;

                            SendMessage = SetupMacro(Consts.SetVar2_Macro, "Demod_Menu", "Channel", "3", "CH_Menu");
                            Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                            if (PrevMenuState != CurrMenuState)
                            {
                                OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                            }
                        }
                    }
                    else if (e.Data1 == Consts.DemodRcvr4_Hspt)//hotspot select demod for receiver 4
                    {
                        // Receiver 4 hotspot: checks Rcvr[3] and enters DMD_Menu_4.
                        if (Creater.Rcvr[3].btnDemod.Text != "NONE" && Creater.Rcvr[3].btnDemod.Text != "UNKNOWN")
                        {
                            //Demod 2, 4 for 600
                            PrevMenuState = CurrMenuState;
                            CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_4;

                            SendMessage = SetupMacro(Consts.SetVar2_Macro, "Demod_Menu", "Channel", "4", "CH_Menu");
                            Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                            if (PrevMenuState != CurrMenuState)
                            {
                                OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                            }
                        }
                    }
                    else if (e.Data1 == Consts.DemodCmbr1_Hspt)//hotspot select comnbiner for combiner 1
                    {
                        // Combiner hotspots use "Combiner" and "Cmb_Menu" and land on DMD_Menu_5
                        // or DMD_Menu_6.
                        if (Creater.Cmbr[0].btnDemod.Text != "NONE" && Creater.Cmbr[0].btnDemod.Text != "UNKNOWN")
                        {
                            //Demod 1,3 for 600
                            PrevMenuState = CurrMenuState;
                            CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_5;

                            SendMessage = SetupMacro(Consts.SetVar2_Macro, "Demod_Menu", "Combiner", "1", "Cmb_Menu");
                            Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                            if (PrevMenuState != CurrMenuState)
                            {
                                OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                            }
                        }
                    }
                    else if (e.Data1 == Consts.DemodCmbr2_Hspt)//hotspot select comnbiner for combiner 2
                    {
                        if (Creater.Cmbr[1].btnDemod.Text != "NONE" && Creater.Cmbr[1].btnDemod.Text != "UNKNOWN")
                        {
                            //Demod 2, 4 for 600
                            PrevMenuState = CurrMenuState;
                            CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_6;

                            SendMessage = SetupMacro(Consts.SetVar2_Macro, "Demod_Menu", "Combiner", "2", "Cmb_Menu");
                            Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                            if (PrevMenuState != CurrMenuState)
                            {
                                OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                            }
                        }
                    }

                    #region AGC_RCVR
                    else if (e.Data1 == Consts.AGCRcvr1_Hspt)//hotspot for agc for receiver 1
                    {
                        // From here the hotspot ids change no state in this class; each one is
                        // forwarded unchanged through TSButtonPress.
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCRcvr2_Hspt)//hotspot for agc for receiver 2
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCRcvr3_Hspt)//hotspot for agc for receiver 3
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCRcvr4_Hspt)//hotspot for agc for receiver 4
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCCmbr1_Hspt)//hotspot for agc for combiner 1
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCCmbr2_Hspt)//hotspot for agc for combiner 2
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.IFBWPlus_Hspt)//hotspot for if bw + adjust
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.IFBWMinus_Hspt)//hotspot for if bw - adjust
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCTC_Hspt)//hotspot for agc tc
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCA_Hspt)//hotspot for agc pol toggle
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCB_Hspt)//hotspot for agc pol toggle
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AFC_Hspt)//hotspot for afc toggle
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.ManAFCPlus_Hspt)//select + manual AFC
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.ManAFCMinus_Hspt)//select - manual AFC
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Demod_Hspt)//hotspot for full demod take out of rcvr menu
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    #endregion
                    #region VIDEO_SLCD_43INCH
                    else if (e.Data1 == Consts.Video0SldrPlus_Hspt)//hotspot for video 0 slider adj
                    {
                        // Video slider, bandwidth, toggle and selector hotspots are forwarded the
                        // same way, without any state change.
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Video0SldrMinus_Hspt)//hotspot for video 0 slider adj
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Video1SldrPlus_Hspt)//hotspot for video 1 slider adj
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Video1SldrMinus_Hspt)//hotspot for video 1 slider adj
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Video0BWPlus_Hspt)//hotspot for video 0 bw adj
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Video0BWMinus_Hspt)//hotspot for video 0 bw adj
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Video1BWPlus_Hspt)//hotspot for video 1 bw adj
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Video1BWMinus_Hspt)//hotspot for video 1 bw adj
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Video0_Hspt)//toggle btn hotspot for video 0
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Video1_Hspt)//toggle btn hotspot for video 1
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Video2_Hspt)//toggle btn hotspot for video 2
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.Video3_Hspt)//toggle btn hotspot for video 3
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.InputCode_Hspt)//toggle btn hotspot for input code on combiner menu
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.EyeConstSelect_Hspt)//toggle btn hotspot for select between eye and constellation screens on demod menu
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    #endregion
                    #region Remote Lockout Hspt
                    else if(e.Data1 == Consts.RemoteLockout_Hspt)
                    {
                        // Shows who holds control. The remote list is locked while it is searched,
                        // and the address of the first connection ranked IN_CONTROL is passed to
                        // the message macro. With no such connection the argument is the empty
                        // string, and the screen is still drawn.
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.RemoteLockoutMsgScreen;
                        string strIpAddress = "";
                        
                        //Determine who has control of the RC600
                        lock (Creater.Client.m_workerRemoteList) //Lock this so that others cannot change it
                        {
                            for (int i = 0; i < Creater.Client.m_workerRemoteList.Count; i++)
                            {
                                // Each entry is cast to RemoteSocket; an entry of another type
                                // would throw, and the catch would drop the whole press.
                                if (((RemoteSocket)Creater.Client.m_workerRemoteList[i]).myConnectionInfo.myConnectionRank == Constants.RemoteType.IN_CONTROL)
                                {
                                    strIpAddress = ((RemoteSocket)Creater.Client.m_workerRemoteList[i]).strRemoteAddress;
                                    break;
                                }
                            }
                        }     
                        // The address is quoted by SetupMacro, so it arrives as a single argument.
                        SendMessage = SetupMacro(Consts.RemoteLockoutMsgScreen_Macro, strIpAddress);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                    else if (e.Data1 == Consts.RemoteLockoutSetting_Hspt)
                    {
                        // Shows the lockout control screen with "ON" or "OFF" taken from
                        // boolRemoteLockoutEnabled.
                        string strRemoteLockoutSetting = "";
                        PrevMenuState = CurrMenuState;
                        CurrMenuState = TouchScreen.MENUSTATE.RemoteLockoutCtrlScreen;
                        
                        if (Creater.boolRemoteLockoutEnabled)
                        {
                            strRemoteLockoutSetting = "ON";
                        }
                        else
                        {
                            strRemoteLockoutSetting = "OFF";
                        }

                        SendMessage = SetupMacro(Consts.RemoteLockoutCtrlScreen_Macro, strRemoteLockoutSetting);
                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                        
                        if (PrevMenuState != CurrMenuState)
                        {
                            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState));
                        }
                    }
                #endregion
                    #region BUTTON PRESSES FOR CONFIG MENU EVENTS
                    else if (e.Data1 == Consts.AGCAPolPOS_SBtn)//Sbtn 
                    {
                        // Configuration-screen state buttons: each ON/OFF or polarity choice is
                        // forwarded as its raw id.
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCAPolNEG_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCBPolPOS_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCBPolNEG_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCZeroOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCZeroON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCFreezeOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AGCFreezeON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.RefEXT_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.RefINT_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AMPolNRM_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AMPolINV_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.PlybckOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.PlybckON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.CmbZeroCH1OFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.CmbZeroCH1ON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.CmbZeroCH2OFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.CmbZeroCH2ON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1.Contains(Consts.ManAFC_Sldr))//slider for manual afc
                    {
                        // Slider lines are matched with Contains, so any line that includes the
                        // slider id anywhere is forwarded whole. Any exact-match id tested earlier
                        // in the chain always takes priority.
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1.Contains(Consts.Video0_Sldr))//slider for video 0
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1.Contains(Consts.Video1_Sldr))//slider for video 1
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AnalogOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AnalogON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.DigitalOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.DigitalON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.CustomOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.CustomON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.DerandomizerON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.DerandomizerOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AutoBWsOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AutoBWsON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AutoSwpRngOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AutoSwpRngON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AutoSwpRateOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AutoSwpRateON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.DataPolINV_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.DataPolNRM_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }

                    else if (e.Data1 == Consts.ClockPolINV_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.ClockPolNRM_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.IQIntrlvOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.IQIntrlvON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.VidPolINV_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.VidPolNORM_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.VidCplngAC_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.VidCplngDC_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.VidDemphOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.VidDemphON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == "!")
                    {
                        // A bare "!" line is forwarded like a button id.
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AutoIFBWOFF_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    else if (e.Data1 == Consts.AutoIFBWON_SBtn)//Sbtn 
                    {
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                    #endregion
                    else if (e.Data1 == "StatusMacroComplete>")
                    {
                        // Runs after the status macro reports completion, and only while
                        // boolRemoteLockoutEnabled is false and at least one remote connection
                        // exists. It clears all controls, resets the offset to 0,0 and lays
                        // RemoteLockout_Hspt over the whole screen. A touch anywhere then arrives
                        // as RemoteLockout_Hspt and opens the message screen above.
                        if (!Creater.boolRemoteLockoutEnabled)
                        {
                            // The list stays locked while the commands are queued, so its count
                            // cannot change between the test and the queuing.
                            lock (Creater.Client.m_workerRemoteList)
                            {
                                if (Creater.Client.m_workerRemoteList.Count > 0)
                                {
                                    SendMessage = DisableAllCtrls();
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    SendMessage = Offset(0, 0);
                                    Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    if (Creater.strTSType == "4.3")
                                    {
                                        // 480 by 270 covers the 4.3-inch layout, and the 7-inch
                                        // uses 760 by 480. With no panel type yet, controls are
                                        // cleared but no hotspot is defined.
                                        SendMessage = SetHotSpot(Consts.RemoteLockout_Hspt, 0, 0, 480, 270);
                                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    }
                                    else if (Creater.strTSType == "7")
                                    {
                                        SendMessage = SetHotSpot(Consts.RemoteLockout_Hspt, 0, 0, 760, 480);
                                        Creater.CommTS.AddToOutputQueue(SendMessage, 100);
                                    }
                                }
                            }
                        }
                    }
                    else if (e.Data1 == ">")
                    {
                        //This will ignore the Arrow.
                    }
                    else
                    {
                        // Any line not matched above reaches subscribers unchanged.
                        OnTSButtonPress(new StringEventArgs(e.Data1));
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// Leaves the error screen by redrawing the screen named in PrevMenuState. That is the
        /// screen shown before ErrorScreen whenever ErrorScreen was set through CurrentMenuState.
        /// Settings screens, demodulator menus and the preset screens are restored as themselves;
        /// every other state, including the receiver and combiner menus, goes to the main menu.
        /// </summary>
        public void ReturnFromError()
        {
            string strSetupMacro = "";
            bool boolRestore = false;

            switch (PrevMenuState)
            {
                /* RCVR 1*********************************************************/
                case TouchScreen.MENUSTATE.RCV_Settings_1:     
                    // PrevMenuState becomes the state being left, normally ErrorScreen.
                    // CurrMenuState returns to the saved settings screen, redrawn with the bare
                    // Settings_Macro, not the SetVar form.
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_1;

                    strSetupMacro = SetupMacro(Consts.Settings_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);
                    
                    break;
                // Demodulator menus are restored with Demod_Menu_Macro and set boolRestore.
                case TouchScreen.MENUSTATE.DMD_Menu_1:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_1;

                    strSetupMacro = SetupMacro(Consts.Demod_Menu_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    boolRestore = true;
                    break;

                /* RCVR 2*********************************************************/
                case TouchScreen.MENUSTATE.RCV_Settings_2:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_2;

                    strSetupMacro = SetupMacro(Consts.Settings_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;
                case TouchScreen.MENUSTATE.DMD_Menu_2:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_2;

                    strSetupMacro = SetupMacro(Consts.Demod_Menu_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    boolRestore = true;
                    break;

                /* RCVR 3*********************************************************/
                case TouchScreen.MENUSTATE.RCV_Settings_3:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_3;

                    strSetupMacro = SetupMacro(Consts.Settings_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;
                case TouchScreen.MENUSTATE.DMD_Menu_3:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_3;

                    strSetupMacro = SetupMacro(Consts.Demod_Menu_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    boolRestore = true;
                    break;

                /* RCVR 4*********************************************************/
                case TouchScreen.MENUSTATE.RCV_Settings_4:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.RCV_Settings_4;

                    strSetupMacro = SetupMacro(Consts.Settings_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);
                    
                    break;
                case TouchScreen.MENUSTATE.DMD_Menu_4:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_4;

                    strSetupMacro = SetupMacro(Consts.Demod_Menu_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    boolRestore = true;
                    break;

                /* COMBINER 1*********************************************************/
                case TouchScreen.MENUSTATE.CMB_Settings_1:
                    // Combiner settings screens are redrawn with Cmb_Settings_Macro.
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.CMB_Settings_1;

                    strSetupMacro = SetupMacro(Consts.Cmb_Settings_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);
                    
                    break;
                // Suffix 5 is combiner 1's demodulator menu, restored like the receiver ones.
                case TouchScreen.MENUSTATE.DMD_Menu_5:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_5;

                    strSetupMacro = SetupMacro(Consts.Demod_Menu_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    boolRestore = true;
                    break;

                /* COMBINER 2*********************************************************/
                case TouchScreen.MENUSTATE.DMD_Menu_6:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.DMD_Menu_6;

                    strSetupMacro = SetupMacro(Consts.Demod_Menu_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    boolRestore = true;
                    break;
                // Preset screens are restored as themselves here, while ReturnFromConfig records
                // Status for them.
                case TouchScreen.MENUSTATE.Pre_D_1:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.Pre_D_1;

                    strSetupMacro = SetupMacro(Consts.Pre_D_1_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;
                case TouchScreen.MENUSTATE.Pre_D_2:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.Pre_D_2;

                    strSetupMacro = SetupMacro(Consts.Pre_D_2_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;
                case TouchScreen.MENUSTATE.CMB_Settings_2:
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.CMB_Settings_2;

                    strSetupMacro = SetupMacro(Consts.Cmb_Settings_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;
                default:
                    // Unlisted saved states, such as Status, SysCfg or any EyeConst screen, go to
                    // the main menu without the restore flag.
                    PrevMenuState = CurrMenuState;
                    CurrMenuState = TouchScreen.MENUSTATE.MainMenu;

                    strSetupMacro = SetupMacro(Consts.MainMenu_Macro);
                    Creater.CommTS.AddToOutputQueue(strSetupMacro, 100);

                    break;
            }
            // Always raised, with boolRestore true only in the demodulator menu cases.
            OnTSMenuStateChange(new TSMenuStateEventArgs(CurrMenuState, boolRestore));
        }
    }
}
