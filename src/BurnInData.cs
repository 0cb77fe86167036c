/*
 * Holds the state of a burn-in run: a running flag plus hours, minutes, start, current and stop
 * times, all kept as strings. Each property only reads or writes its field, with no parsing or
 * checks.
 */
using System;

namespace RC600A
{
	/// <summary>
	/// Serialization of this type captures its private fields, so renaming or retyping them changes
	/// the stored form.
	/// </summary>
	[Serializable]
	public class BurnInData
	{
		bool	boolRunning;
		string	strHours;
		string	strMinutes;
		string	strStartTime;
		string	strCurrentTime;
		string	strStopTime;

		public BurnInData()
		{
		}

		public bool Running
		{
			get
			{
				return boolRunning;
			}
			set
			{
				boolRunning = value;
			}
		}

		public string Hours
		{
			get
			{
				return strHours;
			}
			set
			{
				strHours = value;
			}
		}

		public string Minutes
		{
			get
			{
				return strMinutes;
			}
			set
			{
				strMinutes = value;
			}
		}

		public string StartTime
		{
			get
			{
				return strStartTime;
			}
			set
			{
				strStartTime = value;
			}
		}

		public string CurrentTime
		{
			get
			{
				return strCurrentTime;
			}
			set
			{
				strCurrentTime = value;
			}
		}

		public string StopTime
		{
			get
			{
				return strStopTime;
			}
			set
			{
				strStopTime = value;
			}
		}
	}
}
