using System;
using System.Collections;

namespace RC600A
{
	/// <summary>
	/// encapsulates a group of mimezo chassis systems
	/// </summary>

	[Serializable()]
	public class Group
	{
		/// <summary>
		/// The list is wrapped with ArrayList.Synchronized, so single Add calls are locked, but
		/// enumerating it still needs a lock on SyncRoot.
		/// </summary>
		public ArrayList GroupMembersList = ArrayList.Synchronized(new ArrayList());
		
		public Group()
		{}

		public void AddGroupMember(string strIPAddress, 
					string strSystemName, SystemSettings SysSettings)
		{
			GroupMembersList.Add(new GroupMember(strIPAddress,
				strSystemName, SysSettings));
		}
	}
}
