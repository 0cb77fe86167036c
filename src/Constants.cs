/*
 * Gathers integer, character and byte codes shared across the program: manufacturer and card
 * kinds, compensation modes, AM polarity characters, demodulation modes and message codes. Groups
 * reuse the same values, such as MIMEZO and DEMOD both being 0, so a value's meaning depends on
 * where it is compared.
 */
namespace RC600A
{
	/// <summary>
	/// Summary description for Constants.
	/// </summary>
	public class Constants
	{
		public const int MIMEZO = 0;
		public const int GDP = 1;
		public const int QUASONIX = 2;

		public const int DEMOD = 0;
		public const int AGC = 1;
		public const int TAPE = 2;
		public const int CMB_BAL = 3;
		public const int CMM = 4;
		public const int SPEC = 5;

		public const int ATTEN_COMP = 1;
		public const int AGC_COMP = 2;
		public const int RSSI_COMP = 3;

		/// <summary>
		/// ZERO is the default AM polarity in CmbrSettings.
		/// </summary>
		public const char ZERO = '0';
		public const char VID0 = '1';
		public const char FO = '2';
		public const char FMDEV = '3';

		/// <summary>
		/// Demodulation mode codes run from 0 to 13 without gaps.
		/// </summary>
		public const int FM = 0;
		public const int TrellisFM = 1;
		public const int PM = 2;
		public const int BPSK = 3;
		public const int QPSK = 4;
		public const int UQPSK = 5;
		public const int AQPSK = 6;
		public const int AUQPSK = 7;
		public const int SOQPSK = 8;
		public const int CPMH = 9;
		public const int PSK_SC = 10;
		public const int QPSK_INLV = 11;
		public const int UQPSK_INLV = 12;
		public const int GMSK = 13;

		/// <summary>
		/// Message codes come in pairs: each s-prefixed code equals its r-prefixed partner plus
		/// 128, that is, with the high bit set, e.g. rSYSCFG 1 and sSYSCFG 129. sSERCMD and sDONE
		/// have no r-prefixed partner. OutputTimer tags outgoing commands with sSERCMD or sQSXCMD.
		/// </summary>
		public const byte sSERCMD = 0, 
			sDONE = 128, 
			rSYSCFG = 1, 
			sSYSCFG = 129,
			rSLVCFG = 2, 
			sSLVCFG = 130,
			rSYSNAMES = 3,
			sSYSNAMES = 131,
			rSYSNME = 4,
			sSYSNME = 132,
			rLOOPCAL = 5,
			sLOOPCAL = 133,
			rRSSICAL = 6,
			sRSSICAL = 134,
			rANTNACF = 7,
			sANTNACF = 135,
			rOTPCFGS = 8,
			sOTPCFGS = 136,
			rOTPCFGS1 = 9,
			sOTPCFGS1 = 137,
			rOTPCFGS2 = 10,
			sOTPCFGS2 = 138,
			rCVIDCFG = 11,
			sCVIDCFG = 139,
			rRMTSHDN = 12,
			sRMTSHDN = 140,
			rBURNIN = 13,
			sBURNIN = 141,
			rSPECNAMES = 14,
			sSPECNAMES = 142,
			rAGCATTN = 15,
			sAGCATTN = 143,
			rSYSSETT = 16,
			sSYSSETT = 144,
			rSUBSYSSETT = 17,
			sSUBSYSSETT = 145,
			rRCVSETT = 18,
			sRCVSETT = 146,
			rCMBSETT = 19,
			sCMBSETT = 147,
			rTPESETT = 20,
			sTPESETT = 148,
			rASCSETT = 21,
			sASCSETT = 149,
			rDMDSETT = 22,
			sDMDSETT = 150,
			rPRSTNAME = 23,
			sPRSTNAME = 151,
			rPREFERNCES = 24,
			sPREFERNCES = 152,
			rTAPEPBK = 32,
			sTAPEPBK = 160,
			rCMBZERO = 48,
			sCMBZERO = 176,
			rOnlyAGCA = 49,
			sOnlyAGCA = 177,
			rGDPCMD = 64,
			sGDPCMD = 192,
			rQSXCMD = 65,
		 	sQSXCMD = 193,
			rSDICFG = 80,
			sSDICFG = 208,
			rSDIDATA = 81,
			sSDIDATA = 209,
			rIRIGDATA = 96,
			sIRIGDATA = 224;
		/// <summary>
		/// The same plus-0x80 pairing holds here, e.g. rCONNINFO 0x71 and sCONNINFO 0xF1; sNETMSG
		/// 0xF0 has no r-prefixed partner.
		/// </summary>
		public const byte sNETMSG = 0xF0,
			rCONNINFO = 0x71,
			sCONNINFO = 0xF1,
			rCONNSETT = 0x72,
			sCONNSETT = 0xF2,
			rCONNREQ = 0x73,
			sCONNREQ = 0xF3,
			rMATTNSTATE = 0x74,
			sMATTNSTATE = 0xF4;
		public Constants()
		{
		}
	}
}
