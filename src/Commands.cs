/*
 * Builds fixed-layout ASCII command frames for addressed hardware boards and hands each one, with
 * an integer second argument, to Creater.CmdOutput.AddToOutputQueue; nothing here reads a reply. A
 * frame is '[' + a four-character board address + a four-letter mnemonic + a payload field + ']',
 * and most methods pad or format their input so the payload fills six characters, as in
 * "[0000ZZZZ000000]". The address a method uses comes from one of the private address fields, so
 * an instance must be built with the constructor that fills the addresses its callers will use;
 * fields no constructor touches stay "0000". Numeric setters turn doubles into fixed-digit strings
 * by slicing double.ToString(), and CPSK, CSUB and CBWC also send a text command through the
 * owner's Server to Creater.IPAddress.
 */
using System;
using System.Collections.Generic;

namespace RC600A
{
    /// <summary>
    /// One instance holds one set of board addresses and no other state, so methods keep nothing
    /// between calls; a method whose address field was never set still queues its frame, addressed
    /// to "0000".
    /// </summary>
    public class Commands
    {
        /// <summary>
        /// Owning RC600A: its CmdOutput queue receives every frame built here, its TapeChan list is
        /// read by the RF/AGC/IF constructor, and CPSK, CSUB and CBWC read its IPAddress, Cmbr and
        /// Creater chain to reach Server.
        /// </summary>
        private RC600A Creater;
        
        /// <summary>
        /// Address prefix for the RF-board commands (CAMF, CIF1, CFDC, CAFC, CAGC, CAMP, CREF,
        /// CLST, CCLK, CTPB, CRFS and their R/M reads); only the RF/AGC/IF constructor sets it.
        /// </summary>
        private string strRFaddr = "0000";
        /// <summary>
        /// AGC-board prefix: given by the RF/AGC/IF constructor, fixed at "0150" by the combiner
        /// constructor, or set by selector 1 of the selector constructor.
        /// </summary>
        private string strAGCaddr = "0000";
        /// <summary>
        /// Prefix used by most methods in the class (demodulator and IF settings and reads); set by
        /// the RF/AGC/IF, combiner and selector-0 constructors.
        /// </summary>
        private string strIFaddr = "0000";
        /// <summary>
        /// Combiner prefix: passed straight in by the two-argument and combiner constructors, or
        /// derived from the RF address ("0105" or "0205") by the RF/AGC/IF constructor.
        /// </summary>
        private string strCMBaddr = "0000";
        /// <summary>
        /// Tape prefix for CTFQ, CTIF, CPWR, CGSS, CFRQ, CADJ, CVDJ, CEMP, CSPK and their reads;
        /// set by the RF/AGC/IF constructor or selector 2.
        /// </summary>
        private string strTapeAddr = "0000";
        /// <summary>
        /// Playback prefix, written alongside strTapeAddr; CTFQ_Legacy and CPWR send one frame to
        /// the tape address and a second one here.
        /// </summary>
        private string strPlybckAddr = "0000";
        /// <summary>
        /// Target of CBAL and of RADC(false); the combiner constructor points it either at a
        /// separate balance board or back at the combiner itself.
        /// </summary>
        private string strCmbBalAddr = "0000";
        /// <summary>
        /// Prefix for CVAL(char, string, char) and the
        /// RFO/RDP/RVP/RAA/RAB/RDC/RVC/RCA/RCB/RFQO/RFMD/RVPP reads; both the RF/AGC/IF and
        /// combiner constructors fix it at "0131".
        /// </summary>
        private string strCMMAddr = "0000";
        /// <summary>
        /// Prefix for CCBD and RCBD; only the RF/AGC/IF constructor gives it a value.
        /// </summary>
        private string strCBandAddr = "0000";
        /// <summary>
        /// Prefix for CPBD, CDMD, RPBD and RDMD; the RF/AGC/IF constructor first copies the AGC
        /// address here and overrides it only when bPBand is true.
        /// </summary>
        private string strPBandAddr = "0000";
        /// <summary>
        /// Prefix for the CNFT, CTRM_Spec, RNFT, RTRM_Spec and RFFT commands; only selector 5 of
        /// the selector constructor sets it.
        /// </summary>
        private string strSpecAddr = "0000";
        /// <summary>
        /// Fixed prefix that no constructor changes, used only by CSW1, CSW2, RSW1 and RSW2.
        /// </summary>
        private string strRC100SwitchAddr = "0173";
        /// <summary>
        /// Prefix for CEBD and REBD; only the RF/AGC/IF constructor gives it a value.
        /// </summary>
        private string strEBandAddr = "0000";
        /// <summary>
        /// Fixed prefix that no constructor changes; CMTX and RMTX always use it, and CREF/RREF use
        /// it when their back-panel flag is true.
        /// </summary>
        private string strBackPanelAddr = "0135";

        /// <summary>
        /// Minimal constructor: only the combiner address is set, so the combiner-prefixed methods
        /// (CCOM, CRSI(string), CZRO, CTRM, CAMF(string,bool) and similar) are the ones that reach
        /// a real address.
        /// </summary>
        public Commands(RC600A myCreater, string strAddrCMB)
        {
            Creater = myCreater;
            strCMBaddr = strAddrCMB;
        }
        /// <summary>
        /// Receiver-side constructor: stores the three given addresses, then derives combiner,
        /// tape, playback, CMM and band addresses from the RF address; an RF address other than the
        /// four recognised ones leaves all derived fields at "0000".
        /// </summary>
        public Commands(RC600A Creater, string strAddrRF,string strAddrAGC,string strAddrIF, bool bPBand)
        {
            this.Creater = Creater;
            strRFaddr = strAddrRF;
            strAGCaddr = strAddrAGC;
            strIFaddr = strAddrIF;
            // Copying the AGC address first means that, whenever bPBand is false or the RF address
            // is unrecognised, the PBand commands go to the AGC board instead of a "0000" prefix.
            strPBandAddr = strAddrAGC;

            // RF addresses "0103" and "0104" select the fixed "01xx" set of companion boards; for
            // example RF "0104" gives combiner "0105" and tape "0110".
            if (strAddrRF == "0103" || strAddrRF == "0104")
            {
                strCMBaddr = "0105";
                strTapeAddr = "0110";
                strPlybckAddr = "0112";
                strCMMAddr = "0131";
                strCBandAddr = "0180";
                strEBandAddr = "0182";
                if (bPBand)
                {
                    strPBandAddr = "0181";
                }
            }
            else if (strAddrRF == "0203" || strAddrRF == "0204")
            {
                // RF addresses "0203" and "0204" select the "02xx" set, except that the tape
                // address depends on the first tape channel below.
                strCMBaddr = "0205";
                // A null first tape channel gives "0210"; otherwise a name containing an
                // upper-case "S" (String.Contains is case-sensitive) switches to "0110", the tape
                // address the "01" side uses, so a channel named "S1" yields "0110" while the
                // playback address stays "0212".
                if (Creater.TapeChan[0] != null)
                {
                    if (Creater.TapeChan[0].strName.Contains("S"))
                    {
                        strTapeAddr = "0110";
                    }
                    else
                    {
                        strTapeAddr = "0210";
                    }
                }
                else
                {
                    strTapeAddr = "0210";
                }
                strPlybckAddr = "0212";
                strCMMAddr = "0131";
                strCBandAddr = "0280";
                strEBandAddr = "0282";
                if (bPBand)
                {
                    strPBandAddr = "0281";
                }
            }

        }
        /// <summary>
        /// Combiner-side constructor: AGC and CMM addresses are fixed ("0150", "0131"), and the
        /// balance address follows the combiner address and the bCmbBalanceBrd flag.
        /// </summary>
        public Commands(RC600A Creater, string strAddrCMB,string strAddrIF, bool bCmbBalanceBrd)
        {
            this.Creater = Creater;
            strCMBaddr = strAddrCMB;
            strIFaddr = strAddrIF;
            strAGCaddr = "0150";
            strCMMAddr = "0131";

            // With a balance board the balance address is a separate board ("0151" or "0251");
            // without one, CBAL and RADC(false) are sent to the combiner itself; any other
            // combiner address leaves strCmbBalAddr at "0000".
            if (strCMBaddr == "0105")
            {
                if (bCmbBalanceBrd)
                {
                    strCmbBalAddr = "0151";
                }
                else
                {
                    strCmbBalAddr = "0105";
                }
            }
            else if (strCMBaddr == "0205")
            {
                if (bCmbBalanceBrd)
                {
                    strCmbBalAddr = "0251";
                }
                else
                {
                    strCmbBalAddr = "0205";
                }
            }
        }
        /// <summary>
        /// Single-board constructor: intSelector 0..5 chooses which one field receives strAddr (IF,
        /// AGC, tape, balance, CMM, spec); any other selector sets only Creater, leaving every
        /// address at its default.
        /// </summary>
        public Commands(RC600A Creater,string strAddr,int intSelector)
        {
            this.Creater = Creater;
            if (intSelector == 0)
            {
                strIFaddr = strAddr;
            }
            else if (intSelector == 1)
            {
                strAGCaddr = strAddr;
            }
            else if (intSelector == 2)
            {
                strTapeAddr = strAddr;
                strPlybckAddr = "0112";
                // The playback address is derived from the tape address: "0210" gives "0212", and
                // every other tape address, such as "0110", gives "0112".
                if (strTapeAddr == "0210")
                {
                    strPlybckAddr = "0212";
                }
            }
            else if (intSelector == 3)
            {
                strCmbBalAddr = strAddr;
            }
            else if (intSelector == 4)
            {
                strCMMAddr = strAddr;
            }
            else if (intSelector == 5)
            {
                strSpecAddr = strAddr;
            }
        }
        /// <summary>
        /// Queues the fixed frame "[0000ZZZZ000000]" with 200; it uses no address field, so it does
        /// not depend on which constructor built the instance.
        /// </summary>
        public void Bogus()
        {
            Creater.CmdOutput.AddToOutputQueue("[0000ZZZZ000000]", 200);
        }
        /// <summary>
        /// Input and output codes are concatenated before "0000", so the two strings together must
        /// be two characters to fill the six-character payload, for example "1" and "3" give
        /// "[0135CMTX130000]".
        /// </summary>
        public void CMTX(string strInputSrc, string strOutputDest)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strBackPanelAddr+"CMTX"+strInputSrc+strOutputDest+"0000]", 150);
        }
        /// <summary>
        /// Back-panel read: the payload is all zeros, so only address and mnemonic carry meaning.
        /// </summary>
        public void RMTX()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strBackPanelAddr + "RMTX000000]", 150);
        }
        /// <summary>
        /// Boolean flag commands map true to "1" and false to "0" and append five zeros, so
        /// CEFF(true) yields "[&lt;IF&gt;CEFF100000]"; CABL through CVXB further down follow the
        /// same pattern.
        /// </summary>
        public void CEFF(bool boolData)
        {
            string strdata;
            if (boolData)
            {
                strdata = "1";
            }
            else
            {
               strdata = "0";
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CEFF"+strdata+"00000]", 300);
        }
        /// <summary>
        /// CFRF, CDSC and CDLE append "00000" after strData, so a single-character argument fills
        /// the payload; a longer string widens the frame instead of being truncated.
        /// </summary>
        public void CFRF(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CFRF" + strData + "00000]", 300);
        }
        public void CDSC(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CDSC" + strData + "00000]", 300);
        }
        public void CDLE(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CDLE"+strData+"00000]", 300);
        }
        /// <summary>
        /// strData is sent with no padding, so the caller must supply the full six-character
        /// payload.
        /// </summary>
        public void VMDE(string strdata)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "VMDE" + strdata + "]", 150);
        }
        /// <summary>
        /// Unlike the other methods, both Start overloads and Done take the board address from the
        /// caller instead of a field, so they can target any board; the one-argument forms send an
        /// all-zero payload.
        /// </summary>
        public void Start(string strAddr)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strAddr + "STRT000000]", 150);
        }
        public void Start(string strAddr,string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAddr+"STRT"+strData+"]", 150);
        }
        public void Done(string strAddr)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strAddr + "DONE000000]", 150);
        }
        /// <summary>
        /// Read-style requests such as this one send a payload of six zeros; only the address and
        /// mnemonic matter.
        /// </summary>
        public void RFLG()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "RFLG000000]", 150);
        }
        /// <summary>
        /// Masking with 0xffffff keeps the low 24 bits so "X6" always renders exactly six hex
        /// digits; for example 0x1234567 becomes 0x234567, sent as "234567".
        /// </summary>
        public void CFLG(uint data)
        {
            string strdata;
            UInt32 cutdata;

            cutdata = data & 0xffffff;
            strdata = cutdata.ToString("X6");

            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CFLG"+strdata+"]", 150);
        }
        /// <summary>
        /// Only the first character of the decimal text is kept, so 7 sends "7" but 12 sends "1";
        /// the value should stay in 0..9.
        /// </summary>
        public void CTKD(byte data)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CTKD" + data.ToString().Substring(0,1) + "00000]", 150);
        }
        /// <summary>
        /// "D5" zero-pads the ushort to five digits (its maximum 65535 has five), and the trailing
        /// "0" completes six; 42 becomes "000420".
        /// </summary>
        public void CDTC(ushort symbols)
        {
            string strData = symbols.ToString("D5");
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CDTC"+strData+"0]", 200);
        }
        /// <summary>
        /// Channel and data are concatenated before "0000", so together they must supply two
        /// characters.
        /// </summary>
        public void CLPF(string strChan,string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CLPF"+strChan+strData+"0000]", 150);
        }
        /// <summary>
        /// Same five-digit encoding as CDTC: 1200 becomes "012000".
        /// </summary>
        public void CATC(ushort symbols)
        {
            string strData = symbols.ToString("D5");
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CATC"+strData+"0]", 200);
        }
        /// <summary>
        /// On sends "100000" and off "000000"; this frame is queued with 3000 instead of the 150
        /// most setters use.
        /// </summary>
        public void CCAM(bool onoff)
        {
            string strdata;
            if(onoff)
            {
                strdata = "100000";
            }
            else
            {
                strdata = "000000";
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CCAM" + strdata + "]", 3000);
        }
        /// <summary>
        /// strData is sent unpadded to the combiner, so the caller provides all six payload
        /// characters.
        /// </summary>
        public void CCOM(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CCOM"+strData+"]", 150);
        }
        /// <summary>
        /// This string overload goes to the combiner address with "0000" after strData; the
        /// CRSI(int, int) overload further down targets the AGC board instead.
        /// </summary>
        public void CRSI(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CRSI"+strData+"0000]", 150);
        }
        public void CVMD(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CVMD"+strData+"00000]", 150);
        }
        /// <summary>
        /// Queued with 25000, the largest fixed value passed to the queue in this class.
        /// </summary>
        public void CZRO(string strData)
        {
            //two char code needs to pad to three char code
            if (strData.Length == 2)
            {
                strData = strData + "0";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CZRO"+strData+"000]", 25000);
        }
        /// <summary>
        /// The index is one character followed by "00000"; the larger queue value (1000) matches
        /// other read commands that return data.
        /// </summary>
        public void RZRO(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RZRO"+strData+"00000]", 1000);
        }
        /// <summary>
        /// Only one "0" is appended, so strData must carry five characters to fill the payload.
        /// </summary>
        public void CTRM(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CTRM"+strData+"0]", 150);
        }
        /// <summary>
        /// A single digit is left-padded, so "5" is sent as "05" followed by "0000"; longer input
        /// is left as given.
        /// </summary>
        public void CDLT(string strData)
        {
            if (strData.Length == 1)
            {
                strData = "0" + strData;
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CDLT"+strData+"0000]", 150);
        }
        /// <summary>
        /// Each int is turned into the character with that code by Convert.ToChar, not into its
        /// decimal text, so 48 becomes '0' and 65 becomes 'A'; values outside 0..65535 throw
        /// OverflowException.
        /// </summary>
        public void CVAL(int intAddr,int intHighByte , int intLowByte, char charIndex )
        {
            char hb = '0';
            char lb = '0';
            char ad = '0';
            hb = Convert.ToChar(intHighByte);
            lb = Convert.ToChar(intLowByte);
            ad = Convert.ToChar(intAddr);
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CVAL"+ad+hb+lb+charIndex+"00]", 150);
        }
        /// <summary>
        /// Combiner variant of CAMF: the bool only selects this overload and is not tested, so any
        /// value sends to strCMBaddr; input of length 2..5 is left-padded with zeros to six
        /// characters, e.g. "123" becomes "000123", while lengths 1 or 6+ pass unchanged.
        /// </summary>
        public void CAMF(string strData, bool Cmb)
        {
            int intLength;
            intLength = strData.Length;

            switch (intLength)
            {
                case 2:
                    strData = "0000" + strData;
                    break;
                case 3:
                    strData = "000" + strData;
                    break;
                case 4:
                    strData = "00" + strData;
                    break;
                case 5:
                    strData = "0" + strData;
                    break;
                default:
                    break;
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CAMF"+strData+"]", 150);
            
        }
        /// <summary>
        /// Calling this overload, whatever the bool, addresses the combiner instead of the RF board
        /// that CAMP(string) uses.
        /// </summary>
        public void CAMP(string strData, bool Cmb)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strCMBaddr + "CAMP" + strData + "00000]", 150);
        }
        /// <summary>
        /// strChannel and strData are concatenated before "00", so together they must provide four
        /// characters.
        /// </summary>
        public void CPSD(string strChannel, string strData )
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CPSD"+strChannel+strData+"00]", 150);
        }//channel 0-3 and 8 is global
        /// <summary>
        /// The bool only picks this combiner overload; CVPL(string) sends the same mnemonic to the
        /// IF address.
        /// </summary>
        public void CVPL(string strData, bool Cmb)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CVPL"+strData+"00000]", 300);
        }
        /// <summary>
        /// CRCS/RRCS, CRAV/RRAV and CRDL/RRDL are set/read pairs on the combiner; the reads are
        /// queued with 1000 and the sets with 150.
        /// </summary>
        public void CRCS(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CRCS"+strData+"00000]", 150);
        }
        public void RRCS()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RRCS000000]", 1000);
        }
        public void CRAV(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CRAV"+strData+"00000]", 150);
        }
        public void RRAV()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RRAV000000]", 1000);
        }
        /// <summary>
        /// The data is left-padded to two digits, so index "1" and data "7" give "1070" before the
        /// "000" filler.
        /// </summary>
        public void CRDL(string strIndex, string strData)
        {
            if (strData.Length == 1)
            {
                strData = "0" + strData;
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"CRDL"+strIndex+strData+"000]", 150);
        }
        public void RRDL()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RRDL000000]", 1000);
        }
        /// <summary>
        /// Goes to the balance address chosen in the combiner constructor, which may be the
        /// combiner itself, and is queued with 6000.
        /// </summary>
        public void CBAL(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCmbBalAddr+"CBAL"+strData+"0000]", 6000);
        }

        /// <summary>
        /// The combiner form pads strData with "0000", while the AGC form sends strData unpadded,
        /// so the same argument yields different frame widths depending on bCmbr.
        /// </summary>
        public void CGCZ(string strData,bool bCmbr)
        {
            if (bCmbr)
            {
                Creater.CmdOutput.AddToOutputQueue("[" + strCMBaddr + "CGCZ" + strData + "0000]", 1000);
            }
            else
            {
                Creater.CmdOutput.AddToOutputQueue("[" + strAGCaddr + "CGCZ" + strData + "]", 1000);
            }
        }
        /// <summary>
        /// strData is not padded, so the caller supplies the whole six-character payload.
        /// </summary>
        public void CGCF(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strAGCaddr + "CGCF" + strData + "]", 1000);
        }
        /// <summary>
        /// Sent to the PBand address, which falls back to the AGC board when no P-band address was
        /// configured, and queued with 2500.
        /// </summary>
        public void CPBD(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strPBandAddr+"CPBD"+strData+"00000]", 2500);
        }
        /// <summary>
        /// Four zeros follow strData here, whereas the DAGC(string, bool) overload appends only
        /// three.
        /// </summary>
        public void DAGC(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"DAGC"+strData+"0000]", 150);
        }
        public void CIMP(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"CIMP"+strData+"0000]", 150);
        }
        /// <summary>
        /// AGC version of CVAL with an int index; the same code-to-character conversion as the
        /// combiner version applies to address and bytes.
        /// </summary>
        public void CVAL(int intAddr,int intHighByte , int intLowByte, int intIndex)
        {
            char hb='0';
            char lb='0';
            char ad='0';
            char ci='0';
            hb = Convert.ToChar(intHighByte);
            lb = Convert.ToChar(intLowByte);
            ad = Convert.ToChar(intAddr);
            // Zero becomes the digit '0' instead of the character with code 0; any other index is
            // converted by its code, so 49 gives '1'.
            if (intIndex == 0)
            {
                ci = '0';
            }
            else
            {
                ci = Convert.ToChar(intIndex);
            }
            
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"CVAL"+ad+hb+lb+ci+"00]", 150);
        }
        /// <summary>
        /// Builds a two-digit reference and a three-digit base with manual zero padding, then a
        /// trailing "0": (5, 42) gives "050420"; values of 100 or 1000 and above widen the payload.
        /// </summary>
        public void CRSI(int intRef,int intBase)
        {
            string str1;
            if (intRef < 10)
            {
                str1 = "0" + intRef.ToString();
            }
            else
            {
                str1 = intRef.ToString();
            }
            string str2;
            if (intBase < 10)
            {
                str2 = "00" + intBase.ToString();
            }
            else if (intBase < 100)
            {
                str2 = "0" + intBase.ToString();
            }
            else
            {
                str2 = intBase.ToString();
            }

            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"CRSI"+str1+str2+"0]", 150);
        }
        /// <summary>
        /// CATN, CMAT, CAMI, CAMS and CAML and their R reads all target the AGC board; the set
        /// methods differ only in how many zeros follow strData.
        /// </summary>
        public void CATN(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"CATN"+strData+"00000]", 150);
        }
        public void CMAT(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"CMAT"+strData+"0000]", 300);
        }
        public void CDMD(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strPBandAddr+"CDMD"+strData+"00000]", 300);
        }
        public void CAMI(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"CAMI"+strData+"00000]", 150);
        }
        public void RAMI()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"RAMI000000]", 1000);
        }
        public void CAMS(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"CAMS"+strData+"00000]", 150);
        }
        public void RAMS()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"RAMS000000]", 1000);
        }
        /// <summary>
        /// Only "00" follows strData, so this payload expects four characters from the caller.
        /// </summary>
        public void CAML(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"CAML"+strData+"00]", 150);
        }
        public void RAML()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"RAML000000]", 1000);
        }
        /// <summary>
        /// RF-board variant of CAMF with the same left padding to six characters: "4500" becomes
        /// "004500".
        /// </summary>
        public void CAMF(string strData)
        {
            int intLength;
            intLength = strData.Length;

            switch (intLength)
            {
                case 2:
                    strData = "0000" + strData;
                    break;
                case 3:
                    strData = "000" + strData;
                    break;
                case 4:
                    strData = "00" + strData;
                    break;
                case 5:
                    strData = "0" + strData;
                    break;
                default:
                    break;
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"CAMF"+strData+"]", 150);
        }
        /// <summary>
        /// A single-character value followed by "00000" fills the payload.
        /// </summary>
        public void CIF1(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"CIF1"+strData+"00000]", 150);
        }
        /// <summary>
        /// Normalises a decimal string to exactly one digit after the point without padding the
        /// payload: "2250" becomes "2250.0" and "2250.375" becomes "2250.3", so the frame width
        /// follows the number of integer digits.
        /// </summary>
        public void CFDC(string strData)
        {
            if (strData.IndexOf(".", 0, strData.Length) == -1)
            {
                strData += ".0";
            }
            // Everything past the first digit after the point is removed; for "2250.375" the point
            // is at index 4, so characters from index 6 onward are cut, truncating rather than
            // rounding.
            if (strData.Length > ((strData.IndexOf(".", 0, strData.Length)) + 2))
            {
                strData = strData.Remove((strData.IndexOf(".", 0, strData.Length) + 2), (strData.Length - (strData.IndexOf(".", 0, strData.Length) + 2)));
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"CFDC"+strData+"]", 300);
        }
        public void CAFC(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"CAFC"+strData+"]", 150);
        }
        public void CAGC(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"CAGC"+strData+"00000]", 150);
        }
        public void CAMP(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"CAMP"+strData+"00000]", 150);
        }
        /// <summary>
        /// The flag chooses the back-panel board or the RF board; the mnemonic and payload layout
        /// are the same either way.
        /// </summary>
        public void CREF(string strData, bool boolBackPanel)
        {
            if (boolBackPanel)
            {
                Creater.CmdOutput.AddToOutputQueue ("["+strBackPanelAddr+"CREF"+strData+"00000]", 150);
            }
            else
            {
                Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"CREF"+strData+"00000]", 150);
            }
        }
        /// <summary>
        /// CLST pads with "0000" and CCLK with "00", so they expect two- and four-character data
        /// respectively.
        /// </summary>
        public void CLST(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"CLST"+strData+"0000]", 150);
        }
        public void CCLK(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"CCLK"+strData+"00]", 150);
        }
        public void CTPB(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"CTPB"+strData+"00000]", 150);
        }
        public void CRFS(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"CRFS"+strData+"00000]", 150);
        }
        /// <summary>
        /// Encodes a value of 1 or more as six digits worth value × 1000, taking digits by position
        /// from double.ToString(); the slicing assumes a "." decimal point and no exponent
        /// notation.
        /// </summary>
        public void CSRL(double dblData)
        {
            string strData="000000";
            int intlen;

            // Three integer digits then up to two decimals: 123 gives "123000", 123.4 gives
            // "123400" and 123.45 gives "123450"; the slicing assumes at most three integer
            // digits, and a third decimal is dropped.
            if (dblData >= 100)
            {
                intlen = dblData.ToString().Length;
                if (intlen ==3)
                {
                    strData = dblData.ToString()+"000";
                }
                else if (intlen == 5)
                {
                    strData = dblData.ToString().Substring(0,3)+dblData.ToString().Substring(4,1)+"00";
                }
                else
                {
                    strData = dblData.ToString().Substring(0,3) + dblData.ToString().Substring(4,2) + "0";
                }
            }
            else if (dblData >= 10 & dblData < 100)
            {
                // A leading "0" makes room for the two integer digits: 45 gives "045000", 45.6
                // gives "045600" and 45.25 gives "045250".
                intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strData = "0" + dblData.ToString() + "000";
                }
                else if (intlen == 4)
                {
                    strData = "0" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 1) + "00";
                }
                else
                {
                    strData = "0" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 2) + "0";
                }
            }
            else if (dblData < 10 & dblData >= 1)
            {
                // Values from 1 to below 10 get "00" in front: 5 gives "005000" and 5.25 gives
                // "005250"; anything under 1 matches no branch and sends the default "000000".
                intlen = dblData.ToString().Length;
                if (intlen == 1)
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + "000";
                }
                else if (intlen == 3)
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "00";
                }
                else
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2)+ "0";
                }
            }

            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSRL"+strData+"]", 1000);
        }
        /// <summary>
        /// Splits an integer-valued setting into two frames: the last three digits go in a CSSS
        /// frame and the digits above them in a CSSL frame, both to the IF address.
        /// </summary>
        public void CSSL_SEMCO(double dblData)
        {
            string strData = "000100";
            int intTempUp;

            //first set the slide gain up value
            try
            {
                // For 123456 the floor of 123456 / 1000 is 123, so 123456 − 123000 = 456 and the
                // first payload is "456000"; for 500 the remainder is 500 and the upper part 0.
                intTempUp = (int)Math.Floor(dblData / 1000);
                intTempUp = (int)dblData - intTempUp * 1000;
                strData = intTempUp.ToString("000") + "000";
            }
            catch
            {
            }
            // The empty catch means a formatting failure still sends the "000100" default instead
            // of stopping before the second frame.
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CSSS" + strData + "]", 150);

            //second set the slide gain lower value
            try
            {
                intTempUp = (int)Math.Floor(dblData / 1000);               // upper three digits
                strData = intTempUp.ToString("000000");
            }
            catch
            {
            }
            // The upper part is zero-padded to six digits, so 123456 sends "000123"; this frame is
            // queued with 300, the first with 150.
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CSSL" + strData + "]", 300);
        }

        /// <summary>
        /// Encodes the value as six digits worth value × 100 with a leading zero, one digit of
        /// scale below CSRL: 123.45 gives "012345", 45.6 gives "004560" and 5.25 gives "000525";
        /// exactly zero keeps "000000".
        /// </summary>
        public void CSSL(double dblData)
        {
            string strData="000000";
            int intlen;

            if (dblData >= 100)
            {
                intlen = dblData.ToString().Length;

                if (intlen == 3)
                {
                    strData = "0"+dblData.ToString()+"00";
                }
                else if(intlen==5)
                {
                    strData = "0" + dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 1) + "0";
                }
                else
                {
                    strData = "0" + dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 2);
                }
            }
            else if (dblData >= 10 & dblData < 100)
            {
                intlen = dblData.ToString().Length;

                if (intlen == 2)
                {
                    strData = "00" + dblData.ToString() + "00";
                }
                else if (intlen == 4)
                {
                    strData = "00" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 1) + "0";
                }
                else
                {
                    strData = "00" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 2);
                }
            }
            else if (dblData < 10 & dblData >= 1)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 1)
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + "00";
                }
                else if (intlen == 3)
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "0";
                }
                else
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2);
                }
            }
            else if (dblData < 1 & dblData != 0)
            {
                // Values under 1 use the decimal digits: 0.5 ("0.5") gives "000050" and 0.25
                // ("0.25") gives "000025"; the length-2 and leading-"." branches cover a string
                // form with no leading zero.
                intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strData = "0000" + dblData.ToString().Substring(1, 1) + "0";
                }
                else if (intlen == 3)
                {
                    // A three-character string starting with "." holds two decimals, which are
                    // placed in the last two positions: ".25" becomes "000025".
                    if (dblData.ToString().Substring(0, 1) == ".")
                    {
                        strData = "0000" + dblData.ToString().Substring(1, 2);
                    }
                    else
                    {
                        strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "0";
                    }
                }
                else
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2);
                }
            }

            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSSL"+strData+"]", 150);
        }
        /// <summary>
        /// Same encoding as CSRL (value × 1000, three integer digits), sent with the CSRF mnemonic:
        /// 12.5 gives "012500".
        /// </summary>
        public void CSRF(double dblData)
        {
            string strData="000000";
            int intlen;

            if (dblData >= 100)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 3)
                {
                    strData = dblData.ToString() +"000";
                }
                else if (intlen == 5)
                {
                    strData = dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 1) + "00";
                }
                else
                {
                    strData = dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 2) + "0";
                }
            }
            else if (dblData >= 10 & dblData < 100)
            {
   
                intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strData = "0" + dblData.ToString() + "000";
                }
                else if (intlen == 4)
                {
                    strData = "0" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 1) + "00";
                }
                else
                {
                    strData = "0" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 2) + "0";
                }
            }
            else if (dblData < 10 & dblData >= 1)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 1)
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + "000";
                }
                else if (intlen == 3)
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "00";
                }
                else
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2) + "0";
                }
            }

            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSRF"+strData+"]", 150);
        }

        /// <summary>
        /// Drops the fraction with Math.Floor and sends five zero-padded digits plus "0": 2500.7
        /// gives "025000"; a failed conversion leaves the "000100" default.
        /// </summary>
        public void CBWA_SEMCO(double dblData)
        {
            string strData = "000100";
            int intTmp = (int)Math.Floor(dblData);

            try
            {
                strData = intTmp.ToString("00000") + "0";
            }
            catch
            {
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBWA" + strData + "]", 150);
        }

        /// <summary>
        /// Same whole-number encoding as CBWA_SEMCO, sent with the CBWB mnemonic.
        /// </summary>
        public void CBWB_SEMCO(double dblData)
        {
            string strData = "000100";
            int intTmp = (int)Math.Floor(dblData);

            try
            {
                strData = intTmp.ToString("00000") + "0";
            }
            catch
            {
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBWB" + strData + "]", 150);
        }

        /// <summary>
        /// Same value × 100 encoding as CSSL, including the sub-1 branches, sent with the CSSF
        /// mnemonic.
        /// </summary>
        public void CSSF(double dblData)
        {
            string strData="000000";
            int intlen;

            if (dblData >= 100)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 3)
                {
                    strData = "0"+dblData.ToString()+"00";
                }
                else if(intlen==5)
                {
                    strData = "0" + dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 1) + "0";
                }
                else
                {
                    strData = "0" + dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 2);
                }

            }
            else if (dblData >= 10 & dblData < 100)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strData = "00" + dblData.ToString() + "00";
                }
                else if(intlen==4)
                {
                    strData = "00" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 1) + "0";
                }
                else
                {
                    strData = "00" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 2);
                }
            }
            else if (dblData < 10 & dblData >= 1)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 1)
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + "00";
                }
                else if(intlen==3)
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "0";
                }
                else
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2);
                }
            }
            else if (dblData < 1 & dblData != 0)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strData = "0000" + dblData.ToString().Substring(1,1) + "0";
                }
                else if (intlen == 3)
                {
                    if (dblData.ToString().Substring(0, 1) == ".")
                    {
                        strData = "0000" + dblData.ToString().Substring(1,2);
                    }
                    else
                    {
                        strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "0";
                    }
                }
                else
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2);
                }
            }

            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSSF"+strData+"]", 150);
        }
        /// <summary>
        /// Same value × 1000 encoding as CSRL, sent with the CSRS mnemonic.
        /// </summary>
        public void CSRS(double dblData)
        {
            string strData="000000";
            int intlen;

            if (dblData >= 100)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 3)
                {
                    strData = dblData.ToString() + "000";
                }
                else if (intlen == 5)
                {
                    strData = dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 1) + "00";
                }
                else
                {
                    strData = dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 2) + "0";
                }
            }
            else if (dblData >= 10 & dblData < 100)
            {

                intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strData = "0" + dblData.ToString() + "000";
                }
                else if (intlen == 4)
                {
                    strData = "0" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 1) + "00";
                }
                else
                {
                    strData = "0" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 2) + "0";
                }
            }
            else if (dblData < 10 & dblData >= 1)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 1)
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + "000";
                }
                else if (intlen == 3)
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "00";
                }
                else
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2) + "0";
                }
            }

            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSRS"+strData+"]", 150);
        }

        /// <summary>
        /// Same value × 100 encoding as CSSL; note that CSSL_SEMCO also emits a CSSS frame,
        /// carrying the low three digits of its value.
        /// </summary>
        public void CSSS(double dblData)
        {
            string strData="000000";
            int intlen;

            if (dblData >= 100)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 3)
                {
                    strData = "0" + dblData.ToString() + "00";
                }
                else if (intlen == 5)
                {
                    strData = "0" + dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 1) + "0";
                }
                else
                {
                    strData = "0" + dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 2);
                }

            }
            else if (dblData >= 10 & dblData < 100)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strData = "00" + dblData.ToString() + "00";
                }
                else if (intlen == 4)
                {
                    strData = "00" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 1) + "0";
                }
                else
                {
                    strData = "00" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 2);
                }
            }
            else if (dblData < 10 & dblData >= 1)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 1)
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + "00";
                }
                else if (intlen == 3)
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "0";
                }
                else
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2);
                }
            }
            else if (dblData < 1 & dblData != 0)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strData = "0000" + dblData.ToString().Substring(1, 1) + "0";
                }
                else if (intlen == 3)
                {
                    if (dblData.ToString().Substring(0, 1) == ".")
                    {
                        strData = "0000" + dblData.ToString().Substring(1, 2);
                    }
                    else
                    {
                        strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "0";
                    }
                }
                else
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2);
                }
            }

            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSSS"+strData+"]", 150);
        }
        /// <summary>
        /// Same value × 1000 encoding as CSRL, sent with the CSRM mnemonic.
        /// </summary>
        public void CSRM(double dblData)
        {
            string strData="000000";
            int intlen;

            if (dblData >= 100)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 3)
                {
                    strData = dblData.ToString() + "000";
                }
                else if (intlen == 5)
                {
                    strData = dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 1) + "00";
                }
                else
                {
                    strData = dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 2) + "0";
                }
            }
            else if (dblData >= 10 & dblData < 100)
            {

                intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strData = "0" + dblData.ToString() + "000";
                }
                else if (intlen == 4)
                {
                    strData = "0" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 1) + "00";
                }
                else
                {
                    strData = "0" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 2) + "0";
                }
            }
            else if (dblData < 10 & dblData >= 1)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 1)
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + "000";
                }
                else if (intlen == 3)
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "00";
                }
                else
                {
                    strData = "00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2) + "0";
                }
            }

            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSRM"+strData+"]", 150);
        }

        /// <summary>
        /// Same value × 100 encoding as CSSL, sent with the CSSM mnemonic.
        /// </summary>
        public void CSSM(double dblData)
        {
            string strData="000000";
            int intlen;

            if (dblData >= 100)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 3)
                {
                    strData = "0" + dblData.ToString() + "00";
                }
                else if (intlen == 5)
                {
                    strData = "0" + dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 1) + "0";
                }
                else
                {
                    strData = "0" + dblData.ToString().Substring(0, 3) + dblData.ToString().Substring(4, 2);
                }

            }
            else if (dblData >= 10 & dblData < 100)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strData = "00" + dblData.ToString() + "00";
                }
                else if (intlen == 4)
                {
                    strData = "00" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 1) + "0";
                }
                else
                {
                    strData = "00" + dblData.ToString().Substring(0, 2) + dblData.ToString().Substring(3, 2);
                }
            }
            else if (dblData < 10 & dblData >= 1)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 1)
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + "00";
                }
                else if (intlen == 3)
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "0";
                }
                else
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2);
                }
            }
            else if (dblData < 1 & dblData != 0)
            {
                intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strData = "0000" + dblData.ToString().Substring(1, 1) + "0";
                }
                else if (intlen == 3)
                {
                    if (dblData.ToString().Substring(0, 1) == ".")
                    {
                        strData = "0000" + dblData.ToString().Substring(1, 2);
                    }
                    else
                    {
                        strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "0";
                    }
                }
                else
                {
                    strData = "000" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2);
                }
            }

            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSSM"+strData+"]", 150);
        }
        public void CFLP(string strData)
        {
        }
        /// <summary>
        /// A single character is left-padded to two, so "4" is sent as "04" then "0000".
        /// </summary>
        public void CIFB(string strData)
        {
            if (strData.Length == 1)
            {
                strData = "0" + strData;
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CIFB"+strData+"0000]", 150);
        }
        /// <summary>
        /// Routes by channel type and index to the two hard-coded boards "0160" and "0260", putting
        /// a one-digit selector after strData; an unknown channel type sends nothing.
        /// </summary>
        public void CIFB(string strData, int intIndex, string strChanType)
        {
            string strCompensate = "0";
            //for extender
            switch (strChanType)
            {
                case "RCVR":
                    {
                        // Receiver indices 0 and 1 go to "0160" with selector 0 or 1, and indices
                        // 2 and 3 go to "0260" with selector 0 or 1, so index 3 with data "5"
                        // yields "[0260CIFB510000]".
                        if (intIndex < 2)
                        {
                            strCompensate = intIndex.ToString();
                            Creater.CmdOutput.AddToOutputQueue("[" + "0160"+"CIFB" + strData + strCompensate + "0000]", 150);
                        }
                        else if (intIndex > 1)
                        {
                            strCompensate = (intIndex - 2).ToString();
                            Creater.CmdOutput.AddToOutputQueue("[" + "0260"+"CIFB" + strData + strCompensate + "0000]", 150);
                        }
                        break;
                    }
                case "CMBR":
                {
                    // Combiner channels always use selector "2"; index 0 goes to "0160", index 1
                    // to "0260", and any other index sends nothing.
                    strCompensate = "2";
                    if (intIndex == 0)
                    {
                        Creater.CmdOutput.AddToOutputQueue("[" + "0160"+"CIFB" + strData + strCompensate + "0000]", 150);
                    }
                    else if (intIndex == 1)
                    {
                        Creater.CmdOutput.AddToOutputQueue("[" + "0260" + "CIFB" + strData + strCompensate + "0000]", 150);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// IF-board counterpart of CVPL(string, bool).
        /// </summary>
        public void CVPL(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CVPL"+strData+"00000]", 300);
        }
        /// <summary>
        /// Only two-character data is padded (to three); one-character input stays short and widens
        /// nothing but shortens the payload.
        /// </summary>
        public void CVBW(string strData)
        {
            if (strData.Length == 2)
            {
                strData = "0" + strData;
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CVBW"+strData+"000]", 150);
        }
        /// <summary>
        /// Same routing rules as the CIFB overload above, with the CVBW mnemonic.
        /// </summary>
        public void CVBW(string strData, int intIndex, string strChanType)
        {
            string strCompensate = "0";

            switch (strChanType)
            {
                case "RCVR":
                    {
                        if (intIndex < 2)
                        {
                            strCompensate = intIndex.ToString();
                            Creater.CmdOutput.AddToOutputQueue("[" + "0160"+"CVBW" + strData + strCompensate + "0000]", 150);
                        }
                        else if (intIndex > 1)
                        {
                            strCompensate = (intIndex - 2).ToString();
                            Creater.CmdOutput.AddToOutputQueue("[" + "0260"+"CVBW" + strData + strCompensate + "0000]", 150);
                        }
                        break;
                    }
                case "CMBR":
                    {
                        strCompensate = "2";
                        if (intIndex == 0)
                        {
                            Creater.CmdOutput.AddToOutputQueue("[" + "0160"+"CVBW" + strData + strCompensate + "0000]", 150);
                        }
                        else if (intIndex == 1)
                        {
                            Creater.CmdOutput.AddToOutputQueue("[" + "0260"+"CVBW" + strData + strCompensate + "0000]", 150);
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// The last character of strData is an attenuation flag and everything before it is a
        /// decimal byte value; the byte is sent as the character with that code, and when the flag
        /// is "1" the gain is repeated to the "0160" or "0260" board.
        /// </summary>
        public void CVGN(string strData)
        {
            // Convert.ToByte throws on text that is not a number in 0..255, so "481" yields gain
            // character '0' with flag "1", while "3001" throws.
            char charGain = (char)Convert.ToByte(strData.Substring(0, strData.Length - 1));
            string strAtten = strData.Substring(strData.Length - 1,1);

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr+"CVGN" + charGain  + strAtten + "0000]", 150);

            // The mirror target follows the IF address: a "01" prefix goes to "0160" and "02" to
            // "0260", and the last two characters 01, 02 or 09 pick selector 0, 1 or 2; for IF
            // "0102" the frame is "[0160CVGN<gain>10000]", and other suffixes send no mirror
            // frame.
            if (strAtten == "1")
            {
                if ((strIFaddr.Substring(0, 2) == "01"))
                {
                    //right panel
                    if (strIFaddr.Substring(2, 2) == "01")
                    {
                        Creater.CmdOutput.AddToOutputQueue("[" + "0160CVGN" + charGain + "00000]", 150);
                    }
                    else if (strIFaddr.Substring(2, 2) == "02")
                    {
                        //front panel
                        Creater.CmdOutput.AddToOutputQueue("[" + "0160CVGN" + charGain + "10000]", 150);
                    }
                    else if (strIFaddr.Substring(2, 2) == "09")
                    {
                        //from back panel
                        Creater.CmdOutput.AddToOutputQueue("[" + "0160CVGN" + charGain + "20000]", 150);
                    }
                }
                else if (strIFaddr.Substring(0, 2) == "02")
                {
                    //right panel
                    if (strIFaddr.Substring(2, 2) == "01")
                    {
                        Creater.CmdOutput.AddToOutputQueue("[" + "0260CVGN" + charGain + "00000]", 150);
                    }
                    else if (strIFaddr.Substring(2, 2) == "02")
                    {
                        //front panel
                        Creater.CmdOutput.AddToOutputQueue("[" + "0260CVGN" + charGain + "10000]", 150);
                    }
                    else if (strIFaddr.Substring(2, 2) == "09")
                    {
                        //from back panel
                        Creater.CmdOutput.AddToOutputQueue("[" + "0260CVGN" + charGain + "20000]", 150);
                    }
                }
            }
        }
        /// <summary>
        /// Divides by one million and sends two integer digits plus four fractional digits: 70.5e6
        /// gives "705000" and 5.25e6 gives "052500"; extra fractional digits are truncated, and the
        /// integer part should stay below 100.
        /// </summary>
        public void CAFM(double dblData)
        {
            double M;
            string strdata = "000000";
            string strTemp = "";
            string strFrac = "";
            // M of 10 or more keeps its first two characters, while a single digit is prefixed
            // with "0".
            M = dblData / Math.Pow(10, 6);
            if (M < 10)
            {
                strdata = "0" + M.ToString().Substring(0,1);
            }
            else
            {
                strdata = M.ToString().Substring(0,2);
            }
            strTemp = M.ToString();
            if (strTemp.IndexOf(".") == -1)
            {
                strTemp += ".0";
                strFrac = "0";
            }
            else
            {
                // The fraction is everything after the first "." of M's string; a whole M such as
                // 70 is given fraction "0" so the padding still produces six digits.
                strFrac = strTemp.Substring(strTemp.IndexOf(".") + 1, (strTemp.Length - strTemp.IndexOf(".") - 1));
            }
            //second char
            switch (strFrac.Length)
            {
                case 1:
                    strdata = strdata + strFrac + "000";
					break;
				case 2:
                    strdata = strdata + strFrac + "00";
					break;
				case 3:
                    strdata = strdata + strFrac + "0";
					break;
				case 4:
                    strdata = strdata + strFrac;
					break;
                default:
                    strdata = strdata + strFrac.Substring(0, 4);
                    break;
            }

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CAFM" + strdata + "]", 150);
        }
        /// <summary>
        /// Four zeros follow strData, so the demodulator code is expected to be two characters.
        /// </summary>
        public void CDEM(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CDEM"+strData+"0000]", 150);
        }
        /// <summary>
        /// Substring(0, 2) throws when strData has fewer than two characters, so callers must pass
        /// at least two.
        /// </summary>
        public void CCPL(string strData)
        {
            if (strData.Substring(0, 2) != "-1") // -1 indicates fixed mode.
            {
                Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CCPL"+strData+"0000]", 150);
            }
        }
        /// <summary>
        /// Sends one integer digit and five fractional digits of the value in millions, then
        /// forwards the raw value to the Server as a RCVR:INFO:RATE text command; 1.2345e6 gives
        /// "123450".
        /// </summary>
        public void CPSK(double dblData)
        {
            double M;
            string strTemp;
            string strdata = "000000";
            string strFrac = "";
            M = dblData / Math.Pow(10, 6);
            // Only the first character of M is kept as the integer part, so this encoding relies
            // on M being below 10.
            strdata = M.ToString().Substring(0,1);
            strTemp = M.ToString();
            if (strTemp.IndexOf(".") == -1)
            {
                strTemp += ".0";
                strFrac = "0";
            }
            else
            {
                strFrac = strTemp.Substring(strTemp.IndexOf(".") + 1, (strTemp.Length - strTemp.IndexOf(".") - 1));
            }
            //second char
            switch (strFrac.Length)
            {
                case 1:
                    strdata = strdata + strFrac + "0000";
					break;
				case 2:
                    strdata = strdata + strFrac + "000";
					break;
				case 3:
                    strdata = strdata + strFrac + "00";
					break;
				case 4:
                    strdata = strdata + strFrac + "0";
					break;
                case 5:
                    strdata = strdata + strFrac;
                    break;
                default:
                    strdata = strdata + strFrac.Substring(0, 5);
                    break;
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CPSK" + strdata + "]", 500);

            string strIPAddr="";
            string strDemodSymRate;
            // The text command uses the unscaled input's default string form, not the six-digit
            // payload, so 1234500 is sent as "RCVR:INFO:RATE 1234500".
            strDemodSymRate=dblData.ToString();
            //Summit Demod Commands

            //Looking up Summit IP Address
            strIPAddr = Creater.IPAddress;

            //Set Demod Symbol Rate Command to Summit
            Creater.Creater.Creater.Server.Send(strIPAddr, Constants.sGDPCMD, 300, "RCVR:INFO:RATE " + strDemodSymRate + "\r");
        }
        /// <summary>
        /// Converts 100..5,000,000 into a mantissa with four decimals plus a positive exponent,
        /// sends mantissa digits and the last exponent digit as the payload, and sends the full
        /// scientific string to the Server.
        /// </summary>
        public void CSUB(double dblData)
        {
            string strdata = "1.0000E+00";
            string strExp = "";
            string strData = "000000";

            // For 2500: 2500 / 10^3 = 2.5, so strdata becomes "2.5" with exponent "E+03"; values
            // outside every range keep "1.0000E+00" and an empty exponent.
            if (dblData >= 100 && dblData < 1000)
            {
                dblData = dblData / Math.Pow(10, 2);
                strdata = dblData.ToString();
                strExp = "E+02";
            }
            else if (dblData >= 1000 && dblData < 10000)
            {
                dblData = dblData / Math.Pow(10, 3);
                strdata = dblData.ToString();
                strExp = "E+03";
            }
            else if (dblData >= 10000 && dblData < 100000)
            {
                dblData = dblData / Math.Pow(10, 4);
                strdata = dblData.ToString();
                strExp = "E+04";
            }
            else if (dblData >= 100000 && dblData < 1000000)
            {
                dblData = dblData / Math.Pow(10, 5);
                strdata = dblData.ToString();
                strExp = "E+05";
            }
            else if (dblData >= 1000000 && dblData <= 5000000)
            {
                dblData = dblData / Math.Pow(10, 6);
                strdata = dblData.ToString();
                strExp = "E+06";
            }
            // Mantissa strings are padded to six characters ("2.5" → "2.5000"); longer ones are
            // not cut here but only their first four decimals are used below.
            switch (strdata.Length)
            {
                case 1:
                    strdata = strdata +".0000";
                    break;
                case 3:
                    strdata = strdata + "000";
                    break;
                case 4:
                    strdata = strdata + "00";
                    break;
                case 5:
                    strdata = strdata + "0";
                    break;
            }
            strdata = strdata + strExp;
            // First digit, the four decimals and the last exponent character: "2.5000E+03" becomes
            // "250003", and the untouched default gives "100000".
            strData = strdata.Substring(0, 1) + strdata.Substring(2, 4) + strdata.Substring(strdata.Length - 1, 1);

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CSUB" + strData + "]", 500);

            string strIPAddr = "";
            //Summit Demod Commands

            //Looking up Summit IP Address
            strIPAddr = Creater.IPAddress;
            // The Server receives the whole scientific string, for example "RCVR:SC:FREQ
            // 2.5000E+03" followed by a carriage return.
            Creater.Creater.Creater.Server.Send(strIPAddr, Constants.sGDPCMD, 300, "RCVR:SC:FREQ " + strdata + "\r");
        }
        /// <summary>
        /// Splits a value in millions into eight digits: two integer and four fractional digits go
        /// in CBR1, and the next two fractional digits go in a CBL1 frame queued right after.
        /// </summary>
        public void CBR1(double dblData)
        {
            double M;
            string strTemp;
            string strdata = "000000";
            string strFrac = "";
            string strFrac2 = "";
            // For 12.345678e6, M is 12.345678, so CBR1 carries "123456" and CBL1 carries "78"
            // followed by "0000".
            M = dblData / Math.Pow(10, 6);
            if (M < 10)
            {
                strdata = "0" + M.ToString().Substring(0,1);
            }
            else
            {
                strdata = M.ToString().Substring(0,2);
            }
            strTemp = M.ToString();
            if (strTemp.IndexOf(".") == -1)
            {
                strTemp += ".0";
                strFrac = "0";
            }
            else
            {
                strFrac = strTemp.Substring(strTemp.IndexOf(".") + 1, (strTemp.Length - strTemp.IndexOf(".") - 1));
            }
            //second char
            switch (strFrac.Length)
            {
                case 1:
                    strdata = strdata + strFrac + "000";
                    strFrac2 = "00";
                    break;
                case 2:
                    strdata = strdata + strFrac + "00";
                    strFrac2 = "00";
                    break;
                case 3:
                    strdata = strdata + strFrac + "0";
                    strFrac2 = "00";
                    break;
                case 4:
                    strdata = strdata + strFrac;
                    strFrac2 = "00";
                    break;
                case 5:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 1) + "0";
                    break;
                case 6:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 2);
                    break;
                default:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 2);
                    break;

            }

            // Both frames are queued in order so the two halves of the value arrive together; a
            // fraction of four digits or fewer sends "00" as the low part.
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBR1" + strdata + "]", 150);
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBL1" + strFrac2 + "0000]", 150);

        }
        /// <summary>
        /// Only the exact string "0" is widened to "00"; other one-character codes are sent as
        /// given.
        /// </summary>
        public void CMID(string strData)
        {
            if (strData == "0")
            {
                strData = "00";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CMID"+strData+"0000]", 150);
        }
        public void CVTF(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CVTF"+strData+"0000]", 150);
        }
        /// <summary>
        /// Same eight-digit split as CBR1, using the CBRA/CBLA mnemonics; CBRA_CBLA further down
        /// encodes the same pair from an integer split instead.
        /// </summary>
        public void CBRA(double dblData)
        {
            double M;
            string strTemp;
            string strdata = "000000";
            string strFrac = "";
            string strFrac2 = "";
            M = dblData / Math.Pow(10, 6);
            if (M < 10)
            {
                strdata = "0" + M.ToString().Substring(0, 1);
            }
            else
            {
                strdata = M.ToString().Substring(0,2);
            }
            strTemp = M.ToString();
            if (strTemp.IndexOf(".") == -1)
            {
                strTemp += ".0";
                strFrac = "0";
            }
            else
            {
                strFrac = strTemp.Substring(strTemp.IndexOf(".") + 1, (strTemp.Length - strTemp.IndexOf(".") - 1));
            }
            //second char
            switch (strFrac.Length)
            {
                case 1:
                    strdata = strdata + strFrac + "000";
                    strFrac2 = "00";
                    break;
                case 2:
                    strdata = strdata + strFrac + "00";
                    strFrac2 = "00";
                    break;
                case 3:
                    strdata = strdata + strFrac + "0";
                    strFrac2 = "00";
                    break;
                case 4:
                    strdata = strdata + strFrac;
                    strFrac2 = "00";
                    break;
                case 5:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 1) + "0";
                    break;
                case 6:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 2);
                    break;
                default:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 2);
                    break;
            }

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBRA" + strdata + "]", 150);
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBLA" + strFrac2 + "0000]", 150);
        }
        /// <summary>
        /// Same eight-digit split as CBR1, using the CBRB/CBLB mnemonics.
        /// </summary>
        public void CBRB(double dblData)
        {
            double M;
            string strTemp;
            string strdata = "000000";
            string strFrac = "";
            string strFrac2 = "";
            M = dblData / Math.Pow(10, 6);
            if (M < 10)
            {
                strdata = "0" + M.ToString().Substring(0,1);
            }
            else
            {
                strdata = M.ToString().Substring(0,2);
            }
            strTemp = M.ToString();
            if (strTemp.IndexOf(".") == -1)
            {
                strTemp += ".0";
                strFrac = "0";
            }
            else
            {
                strFrac = strTemp.Substring(strTemp.IndexOf(".") + 1, (strTemp.Length - strTemp.IndexOf(".") - 1));
            }
            //second char
            switch (strFrac.Length)
            {
                case 1:
                    strdata = strdata + strFrac + "000";
                    strFrac2 = "00";
                    break;
                case 2:
                    strdata = strdata + strFrac + "00";
                    strFrac2 = "00";
                    break;
                case 3:
                    strdata = strdata + strFrac + "0";
                    strFrac2 = "00";
                    break;
                case 4:
                    strdata = strdata + strFrac;
                    strFrac2 = "00";
                    break;
                case 5:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 1) + "0";
                    break;
                case 6:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 2);
                    break;
                default:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 2);
                    break;

            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBRB" + strdata + "]", 150);
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBLB" + strFrac2 + "0000]", 150);
            		      
        }
        /// <summary>
        /// Sends a sign, three integer digits and two decimals for values from −100 to +10;
        /// anything outside that range or above 10 keeps "+00000".
        /// </summary>
        public void CPWA(double dblData)
        {
            string strdata="+00000";

            // −100 is the only case without padding: "-100" plus "00" gives "-10000".
            if(dblData ==-100)
            {
                strdata = dblData.ToString() +"00";
            }
            else if (dblData <= -10 & dblData > -100)
            {
                // Two-digit negatives: −12.5 gives "-01250", and −10 ("-10") gives "-01000".
                int intlen = dblData.ToString().Length;
                if (intlen == 3)
                {
                    strdata = "-0" + dblData.ToString().Substring(1, 2) + "00";
                }
                else if (intlen == 5)
                {
                    strdata = "-0" + dblData.ToString().Substring(1, 2) + dblData.ToString().Substring(4, 1) + "0";
                }
                else
                {
                    strdata = "-0" + dblData.ToString().Substring(1, 2) + dblData.ToString().Substring(4, 2);
                }
            }
            else if (dblData < 0 & dblData > -10)
            {
                // One-digit negatives: −5 gives "-00500" and −2.5 gives "-00250".
                int intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strdata = "-00" + dblData.ToString().Substring(1, 1) + "00";
                }
                else if (intlen == 4)
                {
                    strdata = "-00" + dblData.ToString().Substring(1, 1) + dblData.ToString().Substring(3, 1) + "0";
                }
                else
                {
                    strdata = "-00" + dblData.ToString().Substring(1, 1) + dblData.ToString().Substring(3, 2);
                }
            }
            else if (dblData < 10 & dblData >= 0)
            {
                // Zero up to below 10: 0 gives "+00000" and 3.25 gives "+00325".
                int intlen = dblData.ToString().Length;
                if (intlen == 1)
                {
                    strdata = "+00" + dblData.ToString().Substring(0, 1) + "00";
                }
                else if (intlen == 3)
                {
                    strdata = "+00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "0";
                }
                else
                {
                    strdata = "+00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2);
                }
            }
            else if (dblData == 10)
            {
                // Exactly 10 becomes "+01000"; values strictly between 10 and 11 and higher fall
                // through to the default.
                strdata = "+0" + dblData.ToString() + "00";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CPWA"+strdata+"]", 150);
        }
        /// <summary>
        /// Same signed encoding as CPWA, sent with the CPWB mnemonic.
        /// </summary>
        public void CPWB(double dblData)
        {
            string strdata="+00000";

            if(dblData ==-100)
            {
                strdata = dblData.ToString() +"00";
            }
            else if (dblData <= -10 & dblData > -100)
            {
                int intlen = dblData.ToString().Length;
                if (intlen == 3)
                {
                    strdata = "-0" + dblData.ToString().Substring(1, 2) + "00";
                }
                else if (intlen == 5)
                {
                    strdata = "-0" + dblData.ToString().Substring(1, 2) + dblData.ToString().Substring(4, 1) + "0";
                }
                else
                {
                    strdata = "-0" + dblData.ToString().Substring(1, 2) + dblData.ToString().Substring(4, 2);
                }
            }
            else if (dblData < 0 & dblData > -10)
            {
                int intlen = dblData.ToString().Length;
                if (intlen == 2)
                {
                    strdata = "-00" + dblData.ToString().Substring(1, 1) + "00";
                }
                else if (intlen == 4)
                {
                    strdata = "-00" + dblData.ToString().Substring(1, 1) + dblData.ToString().Substring(3, 1) + "0";
                }
                else
                {
                    strdata = "-00" + dblData.ToString().Substring(1, 1) + dblData.ToString().Substring(3, 2);
                }
            }
            else if (dblData < 10 & dblData >= 0)
            {
                int intlen = dblData.ToString().Length;
                if (intlen == 1)
                {
                    strdata = "+00" + dblData.ToString().Substring(0, 1) + "00";
                }
                else if (intlen == 3)
                {
                    strdata = "+00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "0";
                }
                else
                {
                    strdata = "+00" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2);
                }
            }
            else if (dblData == 10)
            {
                strdata = "+0" + dblData.ToString() + "00";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CPWB"+strdata+"]", 150);
        }
        /// <summary>
        /// Scales the value into a mantissa with a negative exponent, then sends first digit, two
        /// decimals and two exponent digits plus "0"; 2500 → "2.50E-03" → "250030".
        /// </summary>
        public void CBWA(double dblData)
        {
            string strdata = "1.00E-04";
            string strExp = "";
            string strData = "000000";

            // Only exactly 10 and 100..9,999,999 are handled; values such as 50 or 0 keep the
            // default "1.00E-04" with an empty exponent, which encodes as "10004".
            if (dblData == 10)
            {
                dblData = dblData / Math.Pow(10, 1);
                strdata = dblData.ToString();
                strExp = "E-01";
            }
            else if (dblData >= 100 && dblData < 1000)
            {
                dblData = dblData / Math.Pow(10, 2);
                strdata = dblData.ToString();
                strExp = "E-02";
            }
            else if (dblData >= 1000 && dblData < 10000)
            {
                dblData = dblData / Math.Pow(10, 3);
                strdata = dblData.ToString();
                strExp = "E-03";
            }
            else if (dblData >= 10000 && dblData < 100000)
            {
                dblData = dblData / Math.Pow(10, 4);
                strdata = dblData.ToString();
                strExp = "E-04";
            }
            else if (dblData >= 100000 && dblData < 1000000)
            {
                dblData = dblData / Math.Pow(10, 5);
                strdata = dblData.ToString();
                strExp = "E-05";
            }
            else if (dblData >= 1000000 && dblData < 10000000)
            {
                dblData = dblData / Math.Pow(10, 6);
                strdata = dblData.ToString();
                strExp = "E-06";
            }
            // One-character mantissas gain ".00" and three-character ones a "0", so "1" becomes
            // "1.00" and "2.5" becomes "2.50"; longer mantissas such as "1.234" are truncated to
            // "23" by the slicing below.
            switch (strdata.Length)
            {
                case 1:
                    strdata = strdata + ".00";
                    break;
                case 3:
                    strdata = strdata + "0";
                    break;
            }
            strdata = strdata + strExp;
            // Takes character 0, characters 2–3 and the last two characters: "1.234E-03" becomes
            // "12303".
            strData = strdata.Substring(0, 1) + strdata.Substring(2, 2) + strdata.Substring(strdata.Length - 2, 2);

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBWA" + strData + "0]", 150);
        }
        /// <summary>
        /// Same mantissa/exponent encoding as CBWA, sent with the CBWB mnemonic.
        /// </summary>
        public void CBWB(double dblData)
        {
            string strdata = "1.00E-04";
            string strExp = "";
            string strData = "000000";

            if (dblData == 10)
            {
                dblData = dblData / Math.Pow(10, 1);
                strdata = dblData.ToString();
                strExp = "E-01";
            }
            else if (dblData >= 100 && dblData < 1000)
            {
                dblData = dblData / Math.Pow(10, 2);
                strdata = dblData.ToString();
                strExp = "E-02";
            }
            else if (dblData >= 1000 && dblData < 10000)
            {
                dblData = dblData / Math.Pow(10, 3);
                strdata = dblData.ToString();
                strExp = "E-03";
            }
            else if (dblData >= 10000 && dblData < 100000)
            {
                dblData = dblData / Math.Pow(10, 4);
                strdata = dblData.ToString();
                strExp = "E-04";
            }
            else if (dblData >= 100000 && dblData < 1000000)
            {
                dblData = dblData / Math.Pow(10, 5);
                strdata = dblData.ToString();
                strExp = "E-05";
            }
            else if (dblData >= 1000000 && dblData < 10000000)
            {
                dblData = dblData / Math.Pow(10, 6);
                strdata = dblData.ToString();
                strExp = "E-06";
            }
            switch (strdata.Length)
            {
                case 1:
                    strdata = strdata +".00";
                    break;
                case 3:
                    strdata = strdata + "0";
                    break;
            }
            strdata = strdata + strExp;
            strData = strdata.Substring(0, 1) + strdata.Substring(2, 2) + strdata.Substring(strdata.Length - 2, 2);
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBWB" + strData + "0]", 150);
        }
        /// <summary>
        /// Floors the value and sends five zero-padded digits, with the trailing "0" added in the
        /// frame itself: 300.9 gives "003000".
        /// </summary>
        public void CBWC_SEMCO(double dblData)
        {
            string strData = "000100";
            int intTmp = (int)Math.Floor(dblData);

            try
            {
                strData = intTmp.ToString("00000");
            }
            catch
            {
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBWC" + strData + "0]", 150);
        }
        /// <summary>
        /// Same mantissa encoding as CBWA but the exponent falls as the value grows (1..9.99 gives
        /// E-06, up to exactly 100000 giving E-01); 250 becomes "2.50E-04" and "250040".
        /// </summary>
        public void CBWC(double dblData)
        {
            // The unscaled text is captured before dblData is divided, because the Server command
            // further down needs the original value.
            string strTemp = dblData.ToString();
            string strdata = "1.00E-04";
            string strExp = "";
            string strData = "000000";

            if (dblData < 10 & dblData >= 1)
            {
                strdata = dblData.ToString();
                strExp = "E-06";
            }
            else if (dblData >= 10 && dblData < 100)
            {
                dblData = dblData / Math.Pow(10, 1);
                strdata = dblData.ToString();
                strExp = "E-05";
            }
            else if (dblData >= 100 && dblData < 1000)
            {
                dblData = dblData / Math.Pow(10, 2);
                strdata = dblData.ToString();
                strExp = "E-04";
            }
            else if (dblData >= 1000 && dblData < 10000)
            {
                dblData = dblData / Math.Pow(10, 3);
                strdata = dblData.ToString();
                strExp = "E-03";
            }
            else if (dblData >= 10000 && dblData < 100000)
            {
                dblData = dblData / Math.Pow(10, 4);
                strdata = dblData.ToString();
                strExp = "E-02";
            }
            else if (dblData == 100000)
            {
                dblData = dblData / Math.Pow(10, 5);
                strdata = dblData.ToString();
                strExp = "E-01";
            }
            switch (strdata.Length)
            {
                case 1:
                    strdata = strdata + ".00";
                    break;
                case 3:
                    strdata = strdata + "0";
                    break;
            }
            strdata = strdata + strExp;
            strData = strdata.Substring(0, 1) + strdata.Substring(2, 2) + strdata.Substring(strdata.Length - 2, 2);
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBWC" + strData + "0]", 150);

            // Only for IF address "0109", and only when the first combiner has a GDP card in
            // "PSK-S/C" mode, the raw value is also sent to the Server as RCVR:MC:LBW; the empty
            // catch lets a missing combiner skip this step without affecting the frame already
            // queued.
            if (strIFaddr == "0109")
            {
                string strIPAddr;
                //Summit Demod Commands
                try
                {
                    if (Creater.Cmbr[0].bGDPCard)
                    {
                        if (Creater.Cmbr[0].Demod.DemodMode == "PSK-S/C")
                        {
                            //Looking up Summit IP Address
                            strIPAddr = Creater.IPAddress;

                            //Set Ratio Low Side Band Command to Summit
                            Creater.Creater.Creater.Server.Send(strIPAddr, Constants.sGDPCMD, 300, "RCVR:MC:LBW " + strTemp + "\r");
                        }
                    }
                }
                catch
                {
                } 
            }
        }
        /// <summary>
        /// Encodes a value with one integer digit and up to two decimals: 1.5 gives "015000" and
        /// 1.25 gives "012500"; a whole number such as 2 ("2", length 1) keeps "000000".
        /// </summary>
        public void CRRC(double dblData)
        {
            string strdata = "000000";
            if (dblData.ToString().Length == 3)
            {
                strdata = "0" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "000";
            }
            else if (dblData.ToString().Length > 3)
            {
                strdata = "0" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2) + "00";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CRRC"+strdata+"]", 150);
        }
        /// <summary>
        /// Like CRRC but also handles whole numbers: 2 gives "020000", 2.5 gives "025000", 2.25
        /// gives "022500", and the ==10 test is reached for "10" because its length 2 skips the
        /// earlier branches, giving "100000".
        /// </summary>
        public void CBES(double dblData)
        {
            string strdata="000000";
            if (dblData.ToString().Length == 1)
            {
                strdata = "0" + dblData.ToString().Substring(0, 1) + "0000";
            }
            else if (dblData.ToString().Length == 3)
            {
                strdata = "0" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 1) + "000";
            }
            else if (dblData == 10)
            {
                strdata = dblData.ToString().Substring(0, 2) + "0000";
            }
            else if (dblData.ToString().Length > 3)
            {
                strdata = "0" + dblData.ToString().Substring(0, 1) + dblData.ToString().Substring(2, 2) + "00";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CBES"+strdata+"]", 150);
        }
        /// <summary>
        /// Same ranges and exponent mapping as CBWC, without the Server command.
        /// </summary>
        public void CBXL(double dblData)
        {
            string strdata = "1.00E-04";
            string strExp = "";
            string strData = "000000";

            if (dblData >= 1 && dblData < 10)
            {
                strdata = dblData.ToString();
                strExp = "E-06";
            }
            else if (dblData >= 10 && dblData < 100)
            {
                dblData = dblData / Math.Pow(10, 1);
                strdata = dblData.ToString();
                strExp = "E-05";
            }
            else if (dblData >= 100 && dblData < 1000)
            {
                dblData = dblData / Math.Pow(10, 2);
                strdata = dblData.ToString();
                strExp = "E-04";
            }
            else if (dblData >= 1000 && dblData < 10000)
            {
                dblData = dblData / Math.Pow(10, 3);
                strdata = dblData.ToString();
                strExp = "E-03";
            }
            else if (dblData >= 10000 && dblData < 100000)
            {
                dblData = dblData / Math.Pow(10, 4);
                strdata = dblData.ToString();
                strExp = "E-02";
            }
            else if (dblData == 100000)
            {
                dblData = dblData / Math.Pow(10, 5);
                strdata = dblData.ToString();
                strExp = "E-01";
            }
            switch (strdata.Length)
            {
                case 1:
                    strdata = strdata +".00";
                    break;
                case 3:
                    strdata = strdata + "0";
                    break;
            }
            strdata = strdata + strExp;
            strData = strdata.Substring(0, 1) + strdata.Substring(2, 2) + strdata.Substring(strdata.Length - 2, 2);
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBXL" + strData + "0]", 150);
        }
        /// <summary>
        /// These six setters share one layout: a single-character code and five zeros.
        /// </summary>
        public void CFLT(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CFLT"+strData+"00000]", 150);
        }
        public void CDPA(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CDPA"+strData+"00000]", 150);
        }
        public void CDPB(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CDPB"+strData+"00000]", 150);
        }
        public void CCPA(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CCPA"+strData+"00000]", 150);
        }
        public void CCPB(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CCPB"+strData+"00000]", 150);
        }
        public void CINL(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CINL"+strData+"00000]", 150);
        }
        /// <summary>
        /// Flag commands from here to CARF share the "1"/"0" plus five zeros encoding described at
        /// CEFF.
        /// </summary>
        public void CABL(bool boolData)
        {
            string strdata;
            if (boolData)
            {
                strdata = "1";
            }
            else
            {
                strdata = "0";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CABL"+strdata+"00000]", 150);
        }
        public void CABS(bool boolData)
        {
            string strdata;
            if (boolData)
            {
                strdata = "1";
            }
            else
            {
                strdata = "0";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CABS"+strdata+"00000]", 150);
        }
        public void CABM(bool boolData)
        {
            string strdata;
            if (boolData)
            {
                strdata = "1";
            }
            else
            {
                strdata = "0";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CABM"+strdata+"00000]", 150);
        }
        public void CABF(bool boolData)
        {
            string strdata;
            if (boolData)
            {
                strdata = "1";
            }
            else
            {
                strdata = "0";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CABF"+strdata+"00000]", 150);
        }
        public void CASL(bool boolData)
        {
            string strdata;
            if (boolData)
            {
                strdata = "1";
            }
            else
            {
                strdata = "0";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CASL"+strdata+"00000]", 150);
        }
		public void CASS(bool boolData)
        {
			string strdata;
			if(boolData)
			{
				strdata = "1";
			}
			else
			{
				strdata = "0";
			}
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CASS"+strdata+"00000]", 150);
		}
		public void CASM(bool boolData)
		{
			string strdata;
			if(boolData)
			{
				strdata = "1";
			}
			else
			{
				strdata = "0";
			}
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CASM"+strdata+"00000]", 150);

        }
        public void CASF(bool boolData)
        {
            string strdata;
            if (boolData)
            {
                strdata = "1";
            }
            else
            {
                strdata = "0";
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CASF" + strdata + "00000]", 150);
        }
        public void CARL(bool boolData)
        {
            string strdata;
            if (boolData)
            {
                strdata = "1";
            }
            else
            {
                strdata = "0";
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CARL" + strdata + "00000]", 150);
        }
        /// <summary>
        /// Char overload of CARL: the character is placed directly, so values beyond "1"/"0" can be
        /// sent.
        /// </summary>
        public void CARL(Char Data)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CARL" + Data.ToString() + "00000]", 150);
        }
        public void CARS(bool boolData)
        {
            string strdata;
            if (boolData)
            {
                strdata = "1";
            }
            else
            {
                strdata = "0";
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CARS" + strdata + "00000]", 150);
        }
        public void CARM(bool boolData)
        {
            string strdata;
            if (boolData)
            {
                strdata = "1";
            }
            else
            {
                strdata = "0";
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CARM" + strdata + "00000]", 150);
        }
        public void CARF(bool boolData)
        {
            string strdata;
            if (boolData)
            {
                strdata = "1";
            }
            else
            {
                strdata = "0";
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CARF" + strdata + "00000]", 150);
        }
        /// <summary>
        /// The payload "0CC000" is fixed; no argument changes it.
        /// </summary>
        public void CRW2()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CRW20CC000]", 150);
        }
		public void CRW8(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CRW8"+strData+"00000]", 150);
        }
		public void CVXB(bool boolData)
        {
			string strdata;
			if(boolData)
			{
				strdata = "1";
			}
			else
			{
				strdata = "0";
			}
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CVXB"+strdata+"00000]", 150);
		}
		public void CQPM(string strData)
		{
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CQPM"+strData+"00000]", 150);
		}
		public void CQBP(string strData)
		{
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CQBP"+strData+"00000]", 150);
		}
        /// <summary>
        /// Same eight-digit split as CBR1, with CBRS carrying the high six digits and CBLS the
        /// remaining two.
        /// </summary>
        public void CBRS(double dblData)
        {
            double M;
            string strTemp;
            string strdata = "000000";
            string strFrac = "";
            string strFrac2 = "";
            M = dblData / Math.Pow(10, 6);
            if (M < 10)
            {
                strdata = "0" + M.ToString().Substring(0, 1);
            }
            else
            {
                strdata = M.ToString().Substring(0,2);
            }
            strTemp = M.ToString();
            if (strTemp.IndexOf(".") == -1)
            {
                strTemp += ".0";
                strFrac = "0";
            }
            else
            {
                strFrac = strTemp.Substring(strTemp.IndexOf(".") + 1, (strTemp.Length - strTemp.IndexOf(".") - 1));
            }
            //second char
            switch (strFrac.Length)
            {
                case 1:
                    strdata = strdata + strFrac + "000";
                    strFrac2 = "00";
                    break;
                case 2:
                    strdata = strdata + strFrac + "00";
                    strFrac2 = "00";
                    break;
                case 3:
                    strdata = strdata + strFrac + "0";
                    strFrac2 = "00";
                    break;
                case 4:
                    strdata = strdata + strFrac;
                    strFrac2 = "00";
                    break;
                case 5:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 1) + "0";
                    break;
                case 6:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 2);
                    break;
                default:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 2);
                    break;
            }

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBRS" + strdata + "]", 150);
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBLS" + strFrac2 + "0000]", 150);

        }
        /// <summary>
        /// Same eight-digit split as CBR1, using the CBRM/CBLM mnemonics.
        /// </summary>
        public void CBRM(double dblData)
        {
            double M;
            string strTemp;
            string strdata = "000000";
            string strFrac = "";
            string strFrac2 = "";
            M = dblData / Math.Pow(10, 6);
            if (M < 10)
            {
                strdata = "0" + M.ToString().Substring(0,1);
            }
            else
            {
                strdata = M.ToString().Substring(0,2);
            }
            strTemp = M.ToString();
            if (strTemp.IndexOf(".") == -1)
            {
                strTemp += ".0";
                strFrac = "0";
            }
            else
            {
                strFrac = strTemp.Substring(strTemp.IndexOf(".") + 1, (strTemp.Length - strTemp.IndexOf(".") - 1));
            }
            //second char
            switch (strFrac.Length)
            {
                case 1:
                    strdata = strdata + strFrac + "000";
                    strFrac2 = "00";
                    break;
                case 2:
                    strdata = strdata + strFrac + "00";
                    strFrac2 = "00";
                    break;
                case 3:
                    strdata = strdata + strFrac + "0";
                    strFrac2 = "00";
                    break;
                case 4:
                    strdata = strdata + strFrac;
                    strFrac2 = "00";
                    break;
                case 5:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 1) + "0";
                    break;
                case 6:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 2);
                    break;
                default:
                    strdata = strdata + strFrac.Substring(0, 4);
                    strFrac2 = strFrac.Substring(4, 2);
                    break;

            }

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBRM" + strdata + "]", 150);
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBLM" + strFrac2 + "0000]", 150);

        }
        /// <summary>
        /// Same ranges and exponent mapping as CBWA, sent with the CBWT mnemonic.
        /// </summary>
        public void CBWT(double dblData)
        {
            string strdata = "1.00E-04";
            string strExp = "";
            string strData = "000000";

            if (dblData == 10)
            {
                dblData = dblData / Math.Pow(10, 1);
                strdata = dblData.ToString();
                strExp = "E-01";
            }
            else if (dblData >= 100 && dblData < 1000)
            {
                dblData = dblData / Math.Pow(10, 2);
                strdata = dblData.ToString();
                strExp = "E-02";
            }
            else if (dblData >= 1000 && dblData < 10000)
            {
                dblData = dblData / Math.Pow(10, 3);
                strdata = dblData.ToString();
                strExp = "E-03";
            }
            else if (dblData >= 10000 && dblData < 100000)
            {
                dblData = dblData / Math.Pow(10, 4);
                strdata = dblData.ToString();
                strExp = "E-04";
            }
            else if (dblData >= 100000 && dblData < 1000000)
            {
                dblData = dblData / Math.Pow(10, 5);
                strdata = dblData.ToString();
                strExp = "E-05";
            }
            else if (dblData >= 1000000 && dblData < 10000000)
            {
                dblData = dblData / Math.Pow(10, 6);
                strdata = dblData.ToString();
                strExp = "E-06";
            }
            switch (strdata.Length)
            {
                case 1:
                    strdata = strdata + ".00";
                    break;
                case 3:
                    strdata = strdata + "0";
                    break;
            }
            strdata = strdata + strExp;
            strData = strdata.Substring(0, 1) + strdata.Substring(2, 2) + strdata.Substring(strdata.Length - 2, 2);

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBWT" + strData + "0]", 150);

        }
        /// <summary>
        /// Same ranges and exponent mapping as CBWC, sent with the CBWF mnemonic.
        /// </summary>
        public void CBWF(double dblData)
        {
            string strdata = "1.00E-04";
            string strExp = "";
            string strData = "000000";

            if (dblData < 10 & dblData >= 1)
            {
                strdata = dblData.ToString();
                strExp = "E-06";
            }
            else if (dblData >= 10 && dblData < 100)
            {
                dblData = dblData / Math.Pow(10, 1);
                strdata = dblData.ToString();
                strExp = "E-05";
            }
            else if (dblData >= 100 && dblData < 1000)
            {
                dblData = dblData / Math.Pow(10, 2);
                strdata = dblData.ToString();
                strExp = "E-04";
            }
            else if (dblData >= 1000 && dblData < 10000)
            {
                dblData = dblData / Math.Pow(10, 3);
                strdata = dblData.ToString();
                strExp = "E-03";
            }
            else if (dblData >= 10000 && dblData < 100000)
            {
                dblData = dblData / Math.Pow(10, 4);
                strdata = dblData.ToString();
                strExp = "E-02";
            }
            else if (dblData == 100000)
            {
                dblData = dblData / Math.Pow(10, 5);
                strdata = dblData.ToString();
                strExp = "E-01";
            }
            switch (strdata.Length)
            {
                case 1:
                    strdata = strdata +".00";
                    break;
                case 3:
                    strdata = strdata + "0";
                    break;
            }
            strdata = strdata + strExp;
            strData = strdata.Substring(0, 1) + strdata.Substring(2, 2) + strdata.Substring(strdata.Length - 2, 2);

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBWF" + strData + "0]", 150);

        }

        /// <summary>
        /// Same encoding as CBWA, sent with the CBMT mnemonic.
        /// </summary>
        public void CBMT(double dblData)
        {
            string strdata = "1.00E-04";
            string strExp = "";
            string strData = "000000";

            if (dblData == 10)
            {
                dblData = dblData / Math.Pow(10, 1);
                strdata = dblData.ToString();
                strExp = "E-01";
            }
            else if (dblData >= 100 && dblData < 1000)
            {
                dblData = dblData / Math.Pow(10, 2);
                strdata = dblData.ToString();
                strExp = "E-02";
            }
            else if (dblData >= 1000 && dblData < 10000)
            {
                dblData = dblData / Math.Pow(10, 3);
                strdata = dblData.ToString();
                strExp = "E-03";
            }
            else if (dblData >= 10000 && dblData < 100000)
            {
                dblData = dblData / Math.Pow(10, 4);
                strdata = dblData.ToString();
                strExp = "E-04";
            }
            else if (dblData >= 100000 && dblData < 1000000)
            {
                dblData = dblData / Math.Pow(10, 5);
                strdata = dblData.ToString();
                strExp = "E-05";
            }
            else if (dblData >= 1000000 && dblData < 10000000)
            {
                dblData = dblData / Math.Pow(10, 6);
                strdata = dblData.ToString();
                strExp = "E-06";
            }
            switch (strdata.Length)
            {
                case 1:
                    strdata = strdata + ".00";
                    break;
                case 3:
                    strdata = strdata +"0";
                    break;
            }
            strdata = strdata + strExp;
            strData = strdata.Substring(0, 1) + strdata.Substring(2, 2) + strdata.Substring(strdata.Length - 2, 2);

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBMT" + strData + "0]", 150);
        }
        /// <summary>
        /// Same encoding as CBWC, sent with the CBMF mnemonic.
        /// </summary>
        public void CBMF(double dblData)
        {
            string strdata = "1.00E-04";
            string strExp = "";
            string strData = "000000";

            if (dblData < 10 & dblData >= 1)
            {
                strdata = dblData.ToString();
                strExp = "E-06";
            }
            else if (dblData >= 10 && dblData < 100)
            {
                dblData = dblData / Math.Pow(10, 1);
                strdata = dblData.ToString();
                strExp = "E-05";
            }
            else if (dblData >= 100 && dblData < 1000)
            {
                dblData = dblData / Math.Pow(10, 2);
                strdata = dblData.ToString();
                strExp = "E-04";
            }
            else if (dblData >= 1000 && dblData < 10000)
            {
                dblData = dblData / Math.Pow(10, 3);
                strdata = dblData.ToString();
                strExp = "E-03";
            }
            else if (dblData >= 10000 && dblData < 100000)
            {
                dblData = dblData / Math.Pow(10, 4);
                strdata = dblData.ToString();
                strExp = "E-02";
            }
            else if (dblData == 100000)
            {
                dblData = dblData / Math.Pow(10, 5);
                strdata = dblData.ToString();
                strExp = "E-01";
            }
            switch (strdata.Length)
            {
                case 1:
                    strdata = strdata +".00";
                    break;
                case 3:
                    strdata = strdata + "0";
                    break;
            }
            strdata = strdata + strExp;
            strData = strdata.Substring(0, 1) + strdata.Substring(2, 2) + strdata.Substring(strdata.Length - 2, 2);

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBMF" + strData + "0]", 150);
        }
        /// <summary>
        /// Same encoding as CBWA, sent with the CBFT mnemonic.
        /// </summary>
        public void CBFT(double dblData)
        {
            string strdata = "1.00E-04";
            string strExp = "";
            string strData = "000000";

            if (dblData == 10)
            {
                dblData = dblData / Math.Pow(10, 1);
                strdata = dblData.ToString();
                strExp = "E-01";
            }
            else if (dblData >= 100 && dblData < 1000)
            {
                dblData = dblData / Math.Pow(10, 2);
                strdata = dblData.ToString();
                strExp = "E-02";
            }
            else if (dblData >= 1000 && dblData < 10000)
            {
                dblData = dblData / Math.Pow(10, 3);
                strdata = dblData.ToString();
                strExp = "E-03";
            }
            else if (dblData >= 10000 && dblData < 100000)
            {
                dblData = dblData / Math.Pow(10, 4);
                strdata = dblData.ToString();
                strExp = "E-04";
            }
            else if (dblData >= 100000 && dblData < 1000000)
            {
                dblData = dblData / Math.Pow(10, 5);
                strdata = dblData.ToString();
                strExp = "E-05";
            }
            else if (dblData >= 1000000 && dblData < 10000000)
            {
                dblData = dblData / Math.Pow(10, 6);
                strdata = dblData.ToString();
                strExp = "E-06";
            }
            switch (strdata.Length)
            {
                case 1:
                    strdata = strdata + ".00";
                    break;
                case 3:
                    strdata = strdata + "0";
                    break;
            }
            strdata = strdata + strExp;
            strData = strdata.Substring(0, 1) + strdata.Substring(2, 2) + strdata.Substring(strdata.Length - 2, 2);

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBFT" + strData + "0]", 150);
        }
        /// <summary>
        /// Same encoding as CBWC, sent with the CBFF mnemonic.
        /// </summary>
        public void CBFF(double dblData)
        {
            string strdata = "1.00E-04";
            string strExp = "";
            string strData = "000000";

            if (dblData < 10 & dblData >= 1)
            {
                strdata = dblData.ToString();
                strExp = "E-06";
            }
            else if (dblData >= 10 && dblData < 100)
            {
                dblData = dblData / Math.Pow(10, 1);
                strdata = dblData.ToString();
                strExp = "E-05";
            }
            else if (dblData >= 100 && dblData < 1000)
            {
                dblData = dblData / Math.Pow(10, 2);
                strdata = dblData.ToString();
                strExp = "E-04";
            }
            else if (dblData >= 1000 && dblData < 10000)
            {
                dblData = dblData / Math.Pow(10, 3);
                strdata = dblData.ToString();
                strExp = "E-03";
            }
            else if (dblData >= 10000 && dblData < 100000)
            {
                dblData = dblData / Math.Pow(10, 4);
                strdata = dblData.ToString();
                strExp = "E-02";
            }
            else if (dblData == 100000)
            {
                dblData = dblData / Math.Pow(10, 5);
                strdata = dblData.ToString();
                strExp = "E-01";
            }
            switch (strdata.Length)
            {
                case 1:
                    strdata = strdata + ".00";
                    break;
                case 3:
                    strdata = strdata + "0";
                    break;
            }
            strdata = strdata + strExp;
            strData = strdata.Substring(0, 1) + strdata.Substring(2, 2) + strdata.Substring(strdata.Length - 2, 2);

            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBFF" + strData + "0]", 150);
        }
        public void CDPS(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CDPS"+strData+"00000]", 150);
        }
        public void CCPS(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CCPS"+strData+"00000]", 150);
        }
        public void CDPM(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CDPM"+strData+"00000]", 150);
        }
        public void CCPM(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CCPM"+strData+"00000]", 150);
        }
        public void CDPF(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CDPF"+strData+"00000]", 150);
        }
        public void CCPF(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CCPF"+strData+"00000]", 150);
        }
        /// <summary>
        /// Input and output codes are concatenated before "0000", so together they must give two
        /// characters.
        /// </summary>
        public void CCPT(string strInput, string strOutput)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CCPT"+strInput+strOutput+"0000]", 150);
        }
        /// <summary>
        /// Right-pads codes of one or two characters with zeros to six, so "3" becomes "300000" and
        /// "12" becomes "120000"; longer codes are sent as given.
        /// </summary>
        public void CMOD(string strData)
        {
            if (strData.Length == 1)
            {
                strData = strData + "00000";
            }
            else if (strData.Length == 2)
            {
                strData = strData + "0000";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CMOD"+strData+"]", 150);
        }
        /// <summary>
        /// Queued with 6800, well above the 150 most setters use.
        /// </summary>
        public void CQMD(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CQMD" + strData + "00000]", 6800);
        }
        /// <summary>
        /// Data, subcarrier and low-rate codes are concatenated before "000", so together they must
        /// supply three characters.
        /// </summary>
        public void CQMD(string strData,string subcarrier,string lowrate)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CQMD" + strData + subcarrier + lowrate + "000]", 6800);
        }
        public void CSTR(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSTR"+strData+"00000]", 500);
        }
        /// <summary>
        /// Left-pads to three digits before "000": "7" becomes "007000" and "42" becomes "042000".
        /// </summary>
        public void CVAL(string strValue)
        {
            if (strValue.Length == 1)
            {
                strValue = "00" + strValue;
            }
            else if (strValue.Length == 2)
            {
                strValue = "0" + strValue;
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CVAL"+strValue+"000]", 150);
        }

        public void IFBW()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"IFBW000000]", 150);
        }
        /// <summary>
        /// Sends a sign and five zero-padded digits: −250 gives "-00250" and 300 gives "+00300".
        /// </summary>
        public void CDOF(Int16 Data)
        {
            string strdata;
            Decimal intTemp;

            // Casting to Decimal before Math.Abs lets −32768 work, because its absolute value does
            // not fit in Int16 and Math.Abs on a short would throw.
            intTemp=Math.Abs((Decimal)Data);
            strdata = intTemp.ToString("00000");

            if (Data < 0)
            {
                strdata = "-" + strdata;
            }
            else
            {
                strdata = "+" + strdata;
            }
            

            Creater.CmdOutput.AddToOutputQueue ("[" + strIFaddr + "CDOF" + strdata + "]", 150);
        }
        /// <summary>
        /// On sends "100000" and off "000000", the same layout as CCAM but queued with 150.
        /// </summary>
        public void CFAF(bool onoff)
        {
            string strdata;
            if (onoff)
            {
                strdata = "100000";
            }
            else
            {
                strdata = "000000";
            }
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CFAF" + strdata + "]", 150);
        }
        /// <summary>
        /// "X6" gives six upper-case hex digits only for values up to 0xFFFFFF; larger values are
        /// not masked as in CFLG and produce a longer payload.
        /// </summary>
        public void CSFQ(UInt32 freq)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr +"CSFQ"+ freq.ToString("X6") + "]", 250);
        }
        public void CSDR(UInt32 rate)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSDR"+rate.ToString("X6")+"]", 250);
        }
        /// <summary>
        /// CSLC and CSLB use four hex digits followed by "00"; CSDI uses three decimal digits
        /// followed by "000".
        /// </summary>
        public void CSLC(UInt16 loop)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSLC"+loop.ToString("X4")+"00]", 250);
        }
        public void CSLB(UInt16 loop)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSLB"+loop.ToString("X4")+"00]", 250);
        }
        public void CSDI(Byte threshold)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"CSDI"+threshold.ToString("D3")+"000]", 150);
        }
        /// <summary>
        /// The R-prefixed methods from here to RCAM request a value from the IF board with an
        /// all-zero payload.
        /// </summary>
        public void RSFQ()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSFQ000000]", 150);
        }
        public void RSDR()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSDR000000]", 150);
        }
        public void RSLC()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSLC000000]", 150);
        }
        public void RSLB()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSLB000000]", 150);
        }
        public void RSCA()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSCA000000]", 150);
        }
        public void RMSK()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RMSK000000]", 150);
        }
        public void RSDI()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSDI000000]", 150);
        }
        public void RTKD()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RTKD000000]", 150);
        }
        public void RDTC()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RDTC000000]", 150);
        }
        public void RLPF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RLPF000000]", 1000);
        }
        public void RATC()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RATC000000]", 150);
        }
        public void RCAM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RCAM000000]", 150);
        }
        /// <summary>
        /// Only one "0" is appended, so strData must be five characters.
        /// </summary>
        public void CTFQ(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"CTFQ"+strData+"0]", 150);
        }
        /// <summary>
        /// Sends the same value twice, first to the tape address and then to the playback address,
        /// each wrapped as "0" + data + "0000".
        /// </summary>
        public void CTFQ_Legacy(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strTapeAddr + "CTFQ0" + strData + "0000]", 150);
            Creater.CmdOutput.AddToOutputQueue("[" + strPlybckAddr + "CTFQ0" + strData + "0000]", 150);
        }
        /// <summary>
        /// strData is sent unpadded and must already be six characters.
        /// </summary>
        public void CTIF(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"CTIF"+strData+"]", 150);
        }
        /// <summary>
        /// The tape frame carries the channel index before the on/off code, while the playback
        /// frame carries only the on/off code, padded with five zeros.
        /// </summary>
        public void CPWR(string strOnOff,string strChanIndex)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"CPWR"+strChanIndex+strOnOff+"0000]", 150);
            Creater.CmdOutput.AddToOutputQueue ("["+strPlybckAddr+"CPWR"+strOnOff+"00000]", 150);
        }

		public void CGSS(string strData)
		{
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"CGSS"+strData+"00000]", 150);
		}
		/// <summary>
		/// A single-digit value is left-padded to two, so index "1" and data "5" give "105000".
		/// </summary>
		public void CFRQ(string strIndex, string strData)
        {
			if(strData.Length == 1)
			{
				strData = "0"+strData;
			}
			Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"CFRQ"+strIndex+strData+"000]", 150);
		}
		/// <summary>
		/// The value is left-padded to four digits after the index and followed by "0": index "2"
		/// with "35" gives "200350"; four or more characters are placed as given.
		/// </summary>
		public void CADJ(string strIndex, string strData)
        {
			if(strData.Length == 3)
			{
				strData = strIndex+"0"+strData+"0";
			}
			else if(strData.Length == 2)
			{
				strData = strIndex+"00"+strData+"0";
			}
			else if(strData.Length == 1)
			{
				strData = strIndex+"000"+strData+"0";
			}
			else
			{
				strData = strIndex+strData+"0";
			}
			Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"CADJ"+strData+"]", 150);
		}

		/// <summary>
		/// Same index-plus-four-digit layout as CADJ, sent with the CVDJ mnemonic.
		/// </summary>
		public void CVDJ(string strIndex, string strData)
        {
			if(strData.Length == 3)
			{
				strData = strIndex+"0"+strData+"0";
			}
			else if(strData.Length == 2)
			{
				strData = strIndex+"00"+strData+"0";
			}
			else if(strData.Length == 1)
			{
				strData = strIndex+"000"+strData+"0";
			}
			else
			{
				strData = strIndex+strData+"0";
			}
			Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"CVDJ"+strData+"]", 150);
		}
		/// <summary>
		/// Index and data are concatenated before "0000", so together they must give two
		/// characters.
		/// </summary>
		public void CEMP(string strIndex, string strData)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strTapeAddr + "CEMP" + strIndex + strData + "0000]", 150);
		}
		public void CSPK(string strData)
		{
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"CSPK"+strData+"00000]", 150);
		}
        /// <summary>
        /// The bool only selects this overload; unlike DAGC(string) it appends "000", so it expects
        /// three characters of data.
        /// </summary>
        public void DAGC(string strData,bool Cmb)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"DAGC"+strData+"000]", 150);
        }
        /// <summary>
        /// Data and index are concatenated before "000", so together they must give three
        /// characters.
        /// </summary>
        public void CGCZ(string strData,string strIndex)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"CGCZ"+strData+strIndex+"000]", 200);
        }

        /// <summary>
        /// Five-argument AGC form: address and bytes are converted from character codes, and the
        /// index and channel characters are placed as given before a final "0".
        /// </summary>
        public void CVAL(int intAddr,int intHighByte , int intLowByte, char charIndex,char charChanIndex )
        {
            char hb='0';
            char lb='0';
            char ad='0';
            hb = Convert.ToChar(intHighByte);
            lb = Convert.ToChar(intLowByte);
            ad = Convert.ToChar(intAddr);
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"CVAL"+ad+hb+lb+charIndex+charChanIndex+"0]", 150);
        }
        /// <summary>
        /// Sent to the CMM address; type character, index string and channel character together
        /// must give four characters.
        /// </summary>
        public void CVAL(char charCalType, string strIndex, char charChan)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strCMMAddr + "CVAL" + charCalType + strIndex + charChan + "00]", 150);
        }

        public void CCBD(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCBandAddr+"CCBD"+strData+"00000]", 150);
        }
        /// <summary>
        /// The two checks run in sequence so a one-character code gains two zeros ("7" → "70" →
        /// "700") and a two-character code gains one.
        /// </summary>
        public void CEBD(string strData)
        {
            if (strData.Length == 1)
            {
                strData = strData + "0";
            }
            if (strData.Length == 2)
            {
                strData = strData + "0";
            }
            Creater.CmdOutput.AddToOutputQueue ("["+strEBandAddr+"CEBD"+strData+"000]", 2500);
        }
        /// <summary>
        /// Splits an integer between 1 and 99,999,999 into a two-digit low part (CBLA) and a
        /// six-digit high part (CBRA); values outside that range send nothing, and the fraction is
        /// dropped by the int casts.
        /// </summary>
        public void CBRA_CBLA(double Data)
        {
            if (Data > 99999999.00 | Data < 1.0)
            {
                return;
            }

            int intData;

            // Below 100 the whole value is the low part and CBRA is sent as all zeros; 42.7 gives
            // CBLA "420000" and CBRA "000000".
            if (Data < 100)
            {
                intData = (int)Data;
                Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBLA" + intData.ToString("00") + "0000]", 150);
                Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBRA000000]", 1000);
            }
            else
            {
                // (int)Data / 100 is integer division because the cast applies first; for 123456
                // the low part is 123456 − 123400 = 56 and the high part 1234, sent as "560000"
                // then "001234".
                intData = (int)Data / 100;
                intData = (int)Data - (intData * 100);
                Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBLA" + intData.ToString("00") + "0000]", 150);
                intData = (int)Data / 100;
                Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBRA" + intData.ToString("000000") + "]", 1000);
            }
        }
        /// <summary>
        /// Same split as CBRA_CBLA, using the CBLB/CBRB mnemonics.
        /// </summary>
        public void CBRB_CBLB(double Data)
        {
            if (Data > 99999999.00 | Data < 1.0)
            {
                return;
            }

            int intData;

            if (Data < 100)
            {
                intData = (int)Data ;
                Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBLB" + intData.ToString("00") + "0000]", 150);
                Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBRB000000]", 1000);
            }
            else
            {
                intData = (int)Data / 100;
                intData = (int)Data - (intData * 100);
                Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBLB" + intData.ToString("00") + "0000]", 150);
                intData = (int)Data / 100;
                Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CBRB" + intData.ToString("000000") + "]", 1000);
            }
        }
        /// <summary>
        /// Two hex digits of register then four hex digits of data fill the payload: register 0x1A
        /// with data 0x3F gives "1A003F"; register above 0xFF or data above 0xFFFF widens it.
        /// </summary>
        public void CDRG(UInt32 Data, UInt32 reg)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CDRG" + reg.ToString("X2") + Data.ToString("X4") + "]", 300);
        }
        /// <summary>
        /// Same frame as the two-argument overload, but the caller supplies the queue value instead
        /// of the fixed 300.
        /// </summary>
        public void CDRG(UInt32 Data, UInt32 reg, Int32 time_ms)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "CDRG" + reg.ToString("X2") + Data.ToString("X4") + "]", time_ms);
        }

        /// <summary>
        /// CNFT and CTRM_Spec send strData unpadded, so the caller supplies the whole payload.
        /// </summary>
        public void CNFT(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strSpecAddr+"CNFT"+strData+"]", 150);
        }
        public void CTRM_Spec(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSpecAddr + "CTRM" + strData + "]", 150);
        }
        /// <summary>
        /// CSW1 and CSW2 always go to the fixed switch address "0173" with a one-character setting.
        /// </summary>
        public void CSW1(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRC100SwitchAddr+"CSW1"+strData+"00000]", 150);
        }
        public void CSW2(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRC100SwitchAddr+"CSW2"+strData+"00000]", 150);
        }
        /// <summary>
        /// Reads from here to RMAT target the AGC board (RPBD and RDMD use the PBand address), with
        /// all-zero payloads.
        /// </summary>
        public void RSSI()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"RSSI000000]", 200);
        }
        public void MRSI()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"MRSI000000]", 200);
        }
        public void RPBD()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strPBandAddr+"RPBD000000]", 150);
        }
        public void RTRK()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"RTRK000000]", 200);
        }
        public void RIMP()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"RIMP000000]", 1000);
        }
        /// <summary>
        /// Tab, slider and address ints are converted to the characters with those codes, not to
        /// decimal text, followed by "000".
        /// </summary>
        public void MVAL(int intTabIndex,int intSliderIndex ,int intAddr)
        {
            char tb='0';
            char sl='0';
            char ad='0';
            tb = Convert.ToChar(intTabIndex);
            sl = Convert.ToChar(intSliderIndex);
            ad = Convert.ToChar(intAddr);
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"MVAL"+tb+sl+ad+"000]", 200);
        }
        public void RATN()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"RATN000000]", 150);
        }
        public void RMAT()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"RMAT000000]", 150);
        }
        public void RDMD()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strPBandAddr+"RDMD000000]", 1000);
        }
        /// <summary>
        /// Reads of RF-board values; RAMF, RIF1, RREF and RRFS use 1000 and the others 200.
        /// </summary>
        public void RAMF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"RAMF000000]", 1000);
        }
        public void RIF1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"RIF1000000]", 1000);
        }
        public void RFDC()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"RFDC000000]", 200);
        }
        public void RLST()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"RLST000000]", 200);
        }
        /// <summary>
        /// Two characters of data are expected before "0000".
        /// </summary>
        public void MLST(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"MLST"+strData+"0000]", 200);
        }
        public void MRFL()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"MRFL000000]", 200);
        }
        public void MAFL()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"MAFL000000]", 200);
        }
        public void RAFC()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"RAFC000000]", 200);
        }
        public void RAGC()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"RAGC000000]", 200);
        }
        public void RAMP()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"RAMP000000]", 200);
        }
        /// <summary>
        /// Chooses the back-panel or RF board, matching the flag used by CREF.
        /// </summary>
        public void RREF(bool boolBackPanel)
        {
            if (boolBackPanel)
            {
                Creater.CmdOutput.AddToOutputQueue ("["+strBackPanelAddr+"RREF000000]", 1000);
            }
            else
            {
                Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"RREF000000]", 1000);
            }
        }
        public void RRFS()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strRFaddr+"RRFS000000]", 1000);
        }
        public void RSRL()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSRL000000]", 200);
        }

		public void RSSL()
		{
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSSL000000]", 200);
		}
		public void RSRF()
		{
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSRF000000]", 200);
		}
		public void RSSF()
		{
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSSF000000]", 200);
		}
		public void RSRS()
		{
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSRS000000]", 200);
		}
		public void RSSS()
		{
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSSS000000]", 200);
		}
		public void RSRM()
		{
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSRM000000]", 200);
		}
		public void RSSM()
		{
			Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSSM000000]", 200);
		}

        public void RARL()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RARL000000]", 200);
        }
        public void RASL()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RASL000000]", 200);
        }
        public void RARF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RARF000000]", 200);
        }
        public void RASF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RASF000000]", 200);
        }
        public void RARS()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RARS000000]", 200);
        }
        public void RASS()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RASS000000]", 200);
        }
        public void RARM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RARM000000]", 200);
        }
        public void RASM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RASM000000]", 200);
        }
        public void RIFB()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RIFB000000]", 200);
        }
        public void RLCK()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RLCK000000]", 200);
        }
        public void RVPL()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RVPL000000]", 200);
        }
        public void RVBW()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RVBW000000]", 200);
        }
        public void RVGN()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RVGN000000]", 200);
        }
        public void RAFM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RAFM000000]", 200);
        }
        public void RDEM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RDEM000000]", 200);
        }
        public void RPSK()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RPSK000000]", 200);
        }
        public void RSUB()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RSUB000000]", 200);
        }
        public void RBL1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBL1000000]", 200);
        }
        public void RBR1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBR1000000]", 200);
        }
        public void RDPF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RDPF000000]", 200);
        }

        public void RCPF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RCPF000000]", 200);
        }
        public void RMID()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RMID000000]", 200);
        }
        public void RVTF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RVTF000000]", 200);
        }
        public void RBLA()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBLA000000]", 200);
        }
        public void RBRA()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBRA000000]", 200);
        }
        public void RBLB()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBLB000000]", 200);
        }
        public void RBRB()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBRB000000]", 200);
        }
        public void RPWA()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RPWA000000]", 200);
        }
        public void RPWB()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RPWB000000]", 200);
        }
        public void RBWA()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBWA000000]", 200);
        }
        public void RBWB()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBWB000000]", 200);
        }
        public void RBWC()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBWC000000]", 200);
        }
        public void RRRC()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RRRC000000]", 200);
        }
        public void RBES()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBES000000]", 200);
        }
        public void RBXL()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBXL000000]", 200);
        }
        public void RFLT()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RFLT000000]", 200);
        }
        public void RDPA()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RDPA000000]", 200);
        }
        public void RDPB()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RDPB000000]", 200);
        }
        public void RCPA()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RCPA000000]", 200);
        }
        public void RCPB()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RCPB000000]", 200);
        }
        public void RINL()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RINL000000]", 200);
        }
        public void RVXB()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RVXB000000]", 200);
        }
        public void RABL()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RABL000000]", 200);
        }
        public void RABS()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RABS000000]", 200);
        }
        public void RABM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RABM000000]", 200);
        }
        public void RABF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RABF000000]", 200);
        }
        public void RBLS()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBLS000000]", 200);
        }
        public void RBRS()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBRS000000]", 200);
        }
        public void RBWT()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBWT000000]", 200);
        }
        public void RBWF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBWF000000]", 200);
        }
        public void RBMT()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBMT000000]", 200);
        }
        public void RBMF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBMF000000]", 200);
        }
        public void RBFT()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBFT000000]", 200);
        }
        public void RBFF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBFF000000]", 200);
        }
        public void RDPS()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RDPS000000]", 200);
        }
        public void RCPS()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RCPS000000]", 200);
        }
        public void RBLM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBLM000000]", 200);
        }
        public void RBRM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RBRM000000]", 200);
        }
        public void RDPM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RDPM000000]", 200);
        }
        public void RCPM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RCPM000000]", 200);
        }
        /// <summary>
        /// The data sits after a leading "0", so it should be one character to keep six payload
        /// characters.
        /// </summary>
        public void RCPT(string strdata)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RCPT0"+strdata+"0000]", 1000);
        }
        public void RMOD()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RMOD000000]", 200);
        }
        public void RDOF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RDOF000000]", 1000);
        }
        public void RFAF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RFAF000000]", 150);
        }
        /// <summary>
        /// Digits are right-padded with zeros, not left-padded: 12 becomes "120000"; a number of
        /// more than six digits is not shortened.
        /// </summary>
        public void ADDR(int data)
        {
            string strData = System.Convert.ToString(data);
            int intPad = 6 - strData.Length;
            for (int i = 0; i < intPad; i++)
                strData += "0";
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"ADDR"+strData+"]", 150);
        }
		/// <summary>
		/// The bool only selects this overload, which addresses the combiner instead of the RF
		/// board used by MAFL().
		/// </summary>
		public void MAFL(bool Cmb)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"MAFL000000]", 200);
		}
		public void RCOM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RCOM000000]", 200);
        }
        /// <summary>
        /// The bool only selects this overload, which reads from the combiner instead of the AGC
        /// board used by RSSI().
        /// </summary>
        public void RSSI(bool bCmbr)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RSSI000000]", 200);
        }
        /// <summary>
        /// True reads RADC from the combiner; false reads RADC from the balance address and then
        /// queues an RLVL read on the combiner.
        /// </summary>
        public void RADC(bool bCmbr)
        {
            if ( bCmbr)
            {
                Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RADC000000]", 200);
            }
            else
            {
                Creater.CmdOutput.AddToOutputQueue ("["+strCmbBalAddr+"RADC000000]", 200);
                Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RLVL000000]", 200);
            }
        }
        public void RVMD()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RVMD000000]", 1000);
        }
        /// <summary>
        /// The index character is placed before "00000", so it must be one character.
        /// </summary>
        public void RLVL(char charIndex)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RLVL"+charIndex+"00000]", 1000);
        }
        public void RTRM()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RTRM000000]", 1000);
        }
        public void RDLT()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RDLT000000]", 200);
        }
        /// <summary>
        /// Combiner form of MVAL: ints become characters by code and the index character follows
        /// before "00".
        /// </summary>
        public void MVAL(int intTabIndex,int intSliderIndex ,int intAddr, char charIndex)
        {
            char tb='0';
            char sl='0';
            char ad='0';
            tb = Convert.ToChar(intTabIndex);
            sl = Convert.ToChar(intSliderIndex);
            ad = Convert.ToChar(intAddr);
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"MVAL"+tb+sl+ad+charIndex+"00]", 200);
        }
        /// <summary>
        /// RAMF, RAMP and RVPL with a bool read from the combiner instead of the RF or IF board
        /// their no-argument forms use.
        /// </summary>
        public void RAMF(bool Cmb)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RAMF000000]", 1000);
        }
        public void RAMP(bool Cmb)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RAMP000000]", 1000);
        }
        public void RPSD()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RPSD000000]", 1000);
        }
        /// <summary>
        /// The channel string is placed before "00000", so it should be one character.
        /// </summary>
        public void RPSV(string strChannel)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RPSV"+strChannel+"00000]", 1000);
        }
        public void RVPL(bool Cmb)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMBaddr+"RVPL000000]", 1000);
        }

        /// <summary>
        /// The index goes before "00000"; RTFQ_Legacy sends an all-zero payload instead.
        /// </summary>
        public void RTFQ(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"RTFQ"+strData+"00000]", 200);
        }
        public void RTFQ_Legacy()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strTapeAddr + "RTFQ000000]", 1000);
        }
        public void RTIF(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"RTIF"+strData+"00000]", 200);
        }
        public void RGSS()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"RGSS000000]", 1000);
        }
        public void RFRQ(string strIndex)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"RFRQ"+strIndex+"00000]", 150);
        }
        public void RADJ(string strIndex)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"RADJ"+strIndex+"00000]", 150);
        }
        public void RVDJ(string strIndex)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"RVDJ"+strIndex+"00000]", 150);
        }
        public void REMP(string strIndex)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"REMP"+strIndex+"00000]", 150);
        }
        public void RSPK()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strTapeAddr+"RSPK000000]", 1000);
        }
        /// <summary>
        /// The index goes before "00000"; RTRK() sends an all-zero payload to the same AGC address.
        /// </summary>
        public void RTRK(string Index)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strAGCaddr+"RTRK"+Index+"00000]", 200);
        }
        /// <summary>
        /// Uses the hard-coded address "0150", the same value the combiner constructor assigns to
        /// strAGCaddr, regardless of the instance's fields.
        /// </summary>
        public void RADC(string Index)
        {
            Creater.CmdOutput.AddToOutputQueue ("[0150"+"RADC"+Index+"00000]", 200);

        }

        /// <summary>
        /// AGC form of MVAL with both index and channel characters before a final "0".
        /// </summary>
        public void MVAL(int intTabIndex, int intSliderIndex, int intAddr, char charIndex, char charChanIndex)
        {
            char tb = '0';
            char sl = '0';
            char ad = '0';
            tb = Convert.ToChar(intTabIndex);
            sl = Convert.ToChar(intSliderIndex);
            ad = Convert.ToChar(intAddr);
            Creater.CmdOutput.AddToOutputQueue("[" + strAGCaddr + "MVAL" + tb + sl + ad + charIndex + charChanIndex + "0]", 200);
        }
        /// <summary>
        /// Reads from here to RCB2 target the CMM address with all-zero payloads; the digit in each
        /// mnemonic is part of the mnemonic, not a parameter.
        /// </summary>
        public void RFO1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RFO1000000]", 200);
        }
        public void RDP1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RDP1000000]", 200);
        }
        public void RVP1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RVP1000000]", 200);
        }
        public void RAA1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RAA1000000]", 200);
        }
        public void RAB1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RAB1000000]", 200);
        }
        public void RFO2()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RFO2000000]", 200);
        }
        public void RDP2()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RDP2000000]", 200);
        }
        public void RVP2()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RVP2000000]", 200);
        }
        public void RAA2()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RAA2000000]", 200);
        }


        public void RAB2()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RAB2000000]", 200);
        }
        public void RFO3()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RFO3000000]", 200);
        }
        public void RDP3()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RDP3000000]", 200);
        }
        public void RVP3()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RVP3000000]", 200);
        }
        public void RAA3()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RAA3000000]", 200);
        }
        public void RAB3()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RAB3000000]", 200);
        }
        public void RFO4()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RFO4000000]", 200);
        }
        public void RDP4()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RDP4000000]", 200);
        }
        public void RVP4()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RVP4000000]", 200);
        }
        public void RAA4()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RAA4000000]", 200);
        }
        public void RAB4()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RAB4000000]", 200);
        }
        public void RDC1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RDC1000000]", 200);
        }
        public void RVC1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RVC1000000]", 200);
        }
        public void RCA1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RCA1000000]", 200);
        }
        public void RCB1()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RCB1000000]", 200);
        }
        public void RDC2()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RDC2000000]", 200);
        }
        public void RVC2()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RVC2000000]", 200);
        }
        public void RCA2()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RCA2000000]", 200);
        }
        public void RCB2()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RCB2000000]", 200);
        }
        /// <summary>
        /// RFQO, RFMD and RVPP put a single channel character before "00000".
        /// </summary>
        public void RFQO(char charChanIndex)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RFQO"+charChanIndex+"00000]", 200);
        }
        public void RFMD(char charChanIndex)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RFMD"+charChanIndex+"00000]", 200);
        }
        public void RVPP(char charChanIndex)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCMMAddr+"RVPP"+charChanIndex+"00000]", 200);
        }
        /// <summary>
        /// C-band read uses 150 while the E-band read uses 1000.
        /// </summary>
        public void RCBD()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strCBandAddr+"RCBD000000]", 150);	
        }
        public void REBD()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strEBandAddr+"REBD000000]", 1000);
        }
        /// <summary>
        /// RNFT and RTRM_Spec pad their data with "00000", while RFFT sends it unpadded and is
        /// queued with 2000.
        /// </summary>
        public void RNFT(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strSpecAddr+"RNFT"+strData+"00000]", 150);
        }
        public void RTRM_Spec(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strSpecAddr+"RTRM"+strData+"00000]", 150);
        }
        public void RFFT(string strData)
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strSpecAddr+"RFFT"+strData+"]", 2000);
        }
        /// <summary>
        /// Reads for the CDSC, CDLE, CEFF and CFRF setters, all with 300.
        /// </summary>
        public void RDSC()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RDSC000000]", 300);
        }
        public void RDLE()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RDLE000000]", 300);
        }
        public void REFF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"REFF000000]", 300);
        }
        public void RFRF()
        {
            Creater.CmdOutput.AddToOutputQueue ("["+strIFaddr+"RFRF000000]", 300);
        }
        public void RDDH()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "RDDH000000]", 1000);
        }
        public void RDDL()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "RDDL000000]", 1000);
        }
        /// <summary>
        /// The register is two hex digits followed by "0000", matching the register field of CDRG.
        /// </summary>
        public void RDRG(UInt32 reg)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strIFaddr + "RDRG" + reg.ToString("X2") + "0000]", 300);
        }
        /// <summary>
        /// RSW1 and RSW2 read the fixed switch address "0173".
        /// </summary>
        public void RSW1()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strRC100SwitchAddr + "RSW1000000]", 150);
        }

        public void RSW2()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strRC100SwitchAddr + "RSW2000000]", 150);
        }
    }
}
