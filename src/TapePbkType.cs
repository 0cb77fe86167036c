/*
 * A serializable pair of a channel number and an on/off flag, set by the constructor and readable
 * and writable through its properties.
 */
namespace RC600A
{
	using System;
	using System.Windows.Forms;
	
	[Serializable]
	public class TapePbkType
	{
		private int intChan;
		private bool boolOnOff;

		public TapePbkType(int Chan, bool OnOff)
		{
			intChan = Chan;
			boolOnOff = OnOff;
		}

		public int Chan
		{
			get{return intChan;}
			set{intChan = value;}
		}

		public bool OnOff
		{
			get{return boolOnOff;}
			set{boolOnOff = value;}
		}
	}
}
