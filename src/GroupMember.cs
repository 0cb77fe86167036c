/*
 * Pairs a system's name and IP address with its settings as public fields, serializable so that a
 * group of systems can be stored.
 */
using System;

namespace RC600A
{
	/// <summary>
	/// Summary description for GroupMember.
	/// </summary>
	[Serializable()]
	public class GroupMember
	{
		public string strSystemName;
		public string strIPAddress;
		public SystemSettings SysSettings;

		public GroupMember(string IPAddress, string SystemName, 
				SystemSettings SysSettings)
		{
			strSystemName = SystemName;
			strIPAddress = IPAddress;
			this.SysSettings = SysSettings;
		}

	}
}
