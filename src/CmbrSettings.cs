/*
 * Holds the combiner settings of one instance as serializable, read-write values; most properties
 * pass straight to a backing field, and a few fields start at non-zero defaults.
 */
using System;
using System.Runtime.Serialization;

namespace RC600A
{
	/// <summary>
	/// encapsulates Combiner settingss
	/// </summary>

	[Serializable()]
	public class CmbrSettings
	{
		/// <summary>
		/// Offset starts at 2048 rather than zero; Tag holds the instance number given to the
		/// constructor and has no property.
		/// </summary>
		private int Tag, intIFBW, intOffset = 2048, intOutputMode;
		/// <summary>
		/// Both video gains start at 128; the other video and AGC fields start at zero.
		/// </summary>
		private int intVideoBW0, intVideoBW1, intVideoGain0 = 128,
			intVideoGain1 = 128, intVideoPol, intAGCASlope, intAGCBSlope,
			intAGCAPol, intAGCBPol, intAGCAImp, intAGCBImp;
		private bool boolAGCZero, boolBalance, boolCMBZero;
		/// <summary>
		/// The AM filter frequency starts at 30, and AM polarity starts at the Constants.ZERO
		/// character '0' rather than the default null char.
		/// </summary>
		private decimal decAMFilterFreq = 30;
		private char charAMPol = Constants.ZERO;


		public CmbrSettings(int instance)
		{
			Tag = instance;
		}

		public int IFBW {get {return intIFBW;} set {intIFBW = value;}}
		public int OutputMode {get{return intOutputMode;} set {intOutputMode = value;}}
		public int Offset {get {return intOffset;} set{intOffset = value;}}
		public int VideoBW0 {get {return intVideoBW0;} set{intVideoBW0 = value;}}
		public int VideoBW1 {get {return intVideoBW1;} set{intVideoBW1 = value;}}
		public int VideoGain0 {get {return intVideoGain0;} set{intVideoGain0 = value;}}
		public int VideoGain1 {get {return intVideoGain1;} set{intVideoGain1 = value;}}
		public int VideoPol {get {return intVideoPol;} set{intVideoPol = value;}}
		public int AGCASlope {get{return intAGCASlope;} set {intAGCASlope = value;}}
		public int AGCBSlope {get{return intAGCBSlope;} set {intAGCBSlope = value;}}
		public int AGCAPol {get{return intAGCAPol;} set {intAGCAPol = value;}}
		public int AGCBPol {get{return intAGCBPol;} set {intAGCBPol = value;}}
		public bool Balance {get {return boolBalance;} set {boolBalance = value;}}
		public bool AGCZero {get{return boolAGCZero;} set {boolAGCZero = value;}}
		public bool CMBZero {get{return boolCMBZero;} set {boolCMBZero = value;}}
		public int AGCAImp {get{return intAGCAImp;} set {intAGCAImp = value;}}
		public int AGCBImp {get{return intAGCBImp;} set{intAGCBImp = value;}}
		public decimal AMFilterFreq {get{return decAMFilterFreq;} 
			set {decAMFilterFreq = value;}}
		public char AMPol {get {return charAMPol;} set {charAMPol = value;}}
		/// <summary>
		/// Marked optional so that serialized data written without this field still deserializes;
		/// AutoIF then keeps its default of false.
		/// </summary>
		[ OptionalField( VersionAdded = 2 ) ]
		public bool AutoIF;
	}
}
