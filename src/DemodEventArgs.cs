/*
 * Carries a demodulation mode, two data-rate strings, and lock-check and analog flags as one
 * read-write value object.
 */
namespace RC600A
{
	/// <summary>
	/// Encapsulates a Demod attribute setting
	/// </summary>
	public class DemodEventArgs
	{
		private string strDemodMode = "", strDataRateA = "", strDataRateB = "";
		private bool boolCheckLock, boolAnalog;

		/// <summary>
		/// The arguments replace the empty-string field defaults, so passing null leaves the
		/// matching property null.
		/// </summary>
		public DemodEventArgs(string DemodMode, string DataRateA, string DataRateB,
			bool CheckLock, bool Analog)
		{
			strDemodMode = DemodMode;
			strDataRateA = DataRateA;
			strDataRateB = DataRateB;
			boolCheckLock = CheckLock;
			boolAnalog = Analog;
		}

		public string DemodMode{get{return strDemodMode;} set{strDemodMode = value;}}
		public string DataRateA {get{return strDataRateA;} set {strDataRateA = value;}}
		public string DataRateB {get{return strDataRateB;} set {strDataRateB = value;}}
		public bool CheckLock {get{return boolCheckLock;} set{boolCheckLock = value;}}
		public bool Analog {get{return boolAnalog;} set{boolAnalog = value;}}
	}
}
