/*
 * Wraps a single byte, set at construction and changeable through Data, for passing with an event;
 * it does not derive from EventArgs.
 */
namespace RC600A
{
	/// <summary>
	/// Carries one byte with an event.
	/// </summary>
	public class ByteEventArgs
	{
		#region Variable Definitions
		private byte  byData       = 0;
		#endregion
		
		#region Public Properties
		public byte Data
		{
			get
			{
				return this.byData;
			}
			set
			{
				this.byData = value;
			}
		}
		#endregion //Public Properties
		
		#region Constructors and Destructors
		public ByteEventArgs(byte Data)
		{
			this.byData = Data;
		}
		#endregion
	}
}
