using System;

namespace RC600A
{
	/// <summary> Remote Lockout Delegate </summary> 
	public delegate void RemoteLockoutHandler();

	/// <summary> String delegate </summary> 
	public delegate void StringDelegate(string s);

	/// <summary> MSBuffer delegate </summary> 
	public delegate void PutCharDelegate (char c);

	/// <summary> SerialOut delegate </summary> 
	public delegate void SerialOutDelegate (string s);

	/// <summary> Void method delegate </summary> 
	public delegate void VoidMethodDelegate();

	/// <summary> Byte delegate </summary> 
	public delegate void ByteDelegate(byte c);
	
	/// <summary> Byte Event Handler </summary> 
	public delegate void ByteEventHandler (object sender, ByteEventArgs e);

	/// <summary> Bool Array Event Handler </summary> 
	public delegate void BoolArrayEventHandler (object sender, bool[] e);

	/// <summary> XY Data Event Handler </summary> 
	public delegate void XYEventHandler (object sender, XYDataEventArgs e);

	/// <summary> Add command to Q </summary> 
	public delegate void AddQueryDelegate (string Cmd, int DelayTime);

	/// <summary> Byte Array delegate </summary> 
	public delegate void ByteArrayDelegate (byte[] c);


	/// <summary> Add command to Q </summary> 
	public delegate void delAddQ (string Cmd, int DelayTime);

	/// <summary> Update Listbox </summary> 
	public delegate void delOut (string s);
}
