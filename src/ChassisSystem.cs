/*
 * Holds one chassis's serializable configuration: its IP address, card configuration array, system
 * settings and naming, each exposed through a read-write property.
 */
using System;

namespace RC600A
{
	/// <summary>
	/// encapsulates a Chassis System
	/// </summary>

	[Serializable()]
	public class ChassisSystem
	{
		private UserTypes.CardInfoType[] SystemCardConfig;
		private SystemSettings SysSettings;
		private SystemNaming SystemNames;
		private string strIPAddress;

		public ChassisSystem(string IPAddr)
		{
			// Only the address and naming are set here; the card configuration and settings stay
			// null until they are assigned through their properties.
			strIPAddress = IPAddr;
			SystemNames = new SystemNaming();
		}
		public  UserTypes.CardInfoType[] SysCardConfig{get {return SystemCardConfig;}
			set{SystemCardConfig = value;}}
		public SystemSettings SysSett {get{return SysSettings;} set{SysSettings = value;}}
		public SystemNaming SysNames {get{return SystemNames;} set{SystemNames = value;}}
		public string IPAddress {get{return strIPAddress;} set{strIPAddress = value;}}
	}
}
