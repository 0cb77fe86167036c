/*
 * Carries one string, which the constructor sets and the Data1 property later reads or replaces.
 */
namespace RC600A
{
	public class StringEventArgs
	{
		#region Variable Definitions
		private string  strData1       = "";
		#endregion
		
		#region Public Properties
		public string Data1
		{
			get
			{
				return this.strData1;
			}
			set
			{
				this.strData1 = value;
			}
		}
		#endregion //Public Properties
		
		#region Constructors and Destructors
		public StringEventArgs(string Data1)
		{
			this.strData1 = Data1;
		}
		#endregion
	}
}
