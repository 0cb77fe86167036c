/*
 * Keeps outgoing TCP connections from this program to a list of remote units and exchanges
 * length-framed, BinaryFormatter-serialized messages with them. LoadRcvrList fills
 * m_workerChassisList with one ChassisSocket per address:port line. Connect, ReConnectTo and the
 * reconnect timer start asynchronous connects, and a successful one in OnClientConnect starts a
 * receive loop of WaitForData and OnDataReceived. OnDataReceived gathers bytes across reads, cuts
 * them into frames and routes each frame by its command byte to the Server's or the chassis's
 * events, while Send builds the same frame shape in the other direction. Multi-step reads and
 * replacements of list entries happen under a lock on the shared list, and the user-facing methods
 * stop the reconnect timer while they work, then re-arm it for 60 seconds when the menu option is
 * checked.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;


namespace RC600A
{
	#region ConnectionInfo Class
	/// <summary>
	/// A class to define connection settings
	/// </summary>

	[Serializable]
	public class ConnectionSettings
	{
		public ConnectOptions ConnectBehavior;
		public UserTimeoutOptions TimeOutBehavior;

		/// <summary>
		/// Sets ConnectBehavior to ConnectOptions.GrantStatusOnly and TimeOutBehavior to
		/// UserTimeoutOptions.GrantPrimaryFullCtrl; the class is [Serializable], so these values
		/// travel with a serialized ConnectionInfo.
		/// </summary>
		public ConnectionSettings()
		{
			ConnectBehavior = ConnectOptions.GrantStatusOnly;
			TimeOutBehavior = UserTimeoutOptions.GrantPrimaryFullCtrl;
		}
	}

	/// <summary>
	/// A class to contain chassis connection info
	/// </summary>
	[Serializable]
	public class ConnectionInfo
	{
		public ConnectionRank myConnectionRank;
		public ConnectionType myConnectionType;
		public ConnectionSettings myConnectionSettings;

		/// <summary>
		/// Only the settings object is created here; myConnectionRank and myConnectionType keep
		/// their enum default values.
		/// </summary>
		public ConnectionInfo (RC600AStatus myCreater)
		{
			myConnectionSettings = new ConnectionSettings();
		}
	}

	/// <summary>
	/// A class to request a connection and or get information about a networked unit
	/// </summary>
	[Serializable]
	public class ConnectionRequest
	{
		public string strReqFromRemoteIP;
		public string strReqToRemoteIP;
		public string strChassisIP;
		public string strSystemName;
		public ConnectionRank ConnRankGranted;
		public ConnectionType ConnTypeGranted;

		/// <summary>
		/// Copies each argument into its field unchanged; no address is parsed or checked here.
		/// </summary>
		public ConnectionRequest (string SystemName, string ChassisIP, string RequestFrom, string RequestTo, ConnectionRank ConnRank, ConnectionType ConnType)
		{
			strSystemName = SystemName;
			strChassisIP = ChassisIP;
			strReqFromRemoteIP = RequestFrom;
			strReqToRemoteIP = RequestTo;
			ConnRankGranted = ConnRank;
			ConnTypeGranted = ConnType;
		}
	}
	#endregion ConnectionInfo Class

	#region ChassisSocket Class
	/// <summary>
	/// ChassisSocket is a socket that represents connections between this
	/// UPStatus and multiple remote chassis that may or may not have their
	/// own UPStatus running
	/// </summary>
	public class ChassisSocket
	{
		/// <summary>
		/// Null until a connect is prepared. It is set back to null when a connect fails or the
		/// connection is found lost, and a closed socket makes Connect or ReConnectTo replace the
		/// whole ChassisSocket in the list.
		/// </summary>
		public Socket mySocket;
		/// <summary>
		/// The address is the key used by every lookup in Server, and both address and port are
		/// copied into each replacement ChassisSocket.
		/// </summary>
		public string strChassisAddress;
		public string strChassisPort;
		public string strLocalAddress;
		public string strLocalPort;
		public ConnectionInfo myConnectionInfo;

		public ChassisSocket (RC600AStatus myCreater)
		{
			myConnectionInfo = new ConnectionInfo(myCreater);
		}

		/// <summary>
		/// This event is fired when this RC600AStatus recognizes a
		/// new command Message 
		/// </summary>
		public event TCPCommandEventHandler TCPCommand; 
	
		public virtual void OnTCPCommand(TCPCommandEventArgs e) 
		{
			// A window whose handle is being rebuilt or is gone cannot take the message; the other
			// windows still get it and the connection goes on.
			if(TCPCommand!=null)
				foreach (TCPCommandEventHandler handler in TCPCommand.GetInvocationList())
					try { handler(this, e); } catch (InvalidOperationException) {}
		}

		/// <summary>
		/// This event is fired when this RC600AStatus recognizes a
		/// new command Message 
		/// </summary>
		public event CommandEventHandler Command; 
	
		public virtual void OnCommand(CommandEventArgs e) 
		{
			// Handlers are called one at a time, as in OnTCPCommand, so an
			// InvalidOperationException from one handler does not keep the others from running.
			if(Command!=null)
				foreach (CommandEventHandler handler in Command.GetInvocationList())
					try { handler(this, e); } catch (InvalidOperationException) {}
		}
	}
	#endregion ChassisSocket Class

	#region SocketPacket Class
	/// <summary>
	/// A class to hold the packet arriving from the remote host
	/// </summary>
	public class SocketPacket
	{
		/// <summary>
		/// State handed to each BeginReceive. A new SocketPacket is built for every receive,
		/// carrying forward the name flag, the name and the leftover bytes from the previous read.
		/// </summary>
		public ChassisSocket m_currentChassisSocket;
		public Socket m_currentSocket;
		public string m_clientAddress;
		public string m_clientPort;
		public string m_clientName;
		public bool m_GotName; 
		/// <summary>
		/// Bytes received but not yet cut into a complete frame; empty right after a connect.
		/// </summary>
		public byte[] m_byCommandArray;
		/// <summary>
		/// Each read brings at most 100 bytes, so a larger frame is assembled over several reads.
		/// </summary>
		public byte[] dataBuffer = new byte[100];

		public SocketPacket(ChassisSocket chsSocket, bool clientGotName, string clientName, byte[] byCommandArray)
		{
			m_currentChassisSocket = chsSocket;
			m_currentSocket = chsSocket.mySocket;
			// The remote end point is read at construction, so the socket must have one when the
			// packet is built.
			m_clientAddress = ((IPEndPoint)m_currentSocket.RemoteEndPoint).Address.ToString();
			m_clientPort = ((IPEndPoint)m_currentSocket.RemoteEndPoint).Port.ToString();
			m_clientName = clientName;
			m_GotName = clientGotName;
			m_byCommandArray = byCommandArray;
		}
	}
	#endregion SocketPacket Class

	#region Server Class
	/// <summary>
	/// This is the guts of the class....the TCP server
	/// </summary>
	public class Server
	{
		private RC600AStatus Creater;
		/// <summary>
		/// Shared by socket callbacks, the timer thread and UI calls. Synchronized guards single
		/// calls, and lock(m_workerChassisList) keeps scans and replacements together among code
		/// that takes the same lock.
		/// </summary>
		public ArrayList m_workerChassisList = ArrayList.Synchronized(new ArrayList());
		/// <summary>
		/// Holds only the most recent BeginReceive result; each call to WaitForData overwrites it.
		/// </summary>
		IAsyncResult m_result;
		/// <summary>
		/// Created on the first WaitForData and reused for every later receive.
		/// </summary>
		public AsyncCallback pfnWorkerCallBack;
		/// <summary>
		/// Counts accepted lines in LoadRcvrList; it is only ever incremented.
		/// </summary>
		public int m_chassisCount;
		public bool bReset;

		// The call-back
		public TimerCallback timerDelegate;

		// The timer
		public System.Threading.Timer ReConnectTmr;

		// Used to signal the timeout of the requested object exchange.
		public AutoResetEvent autoEventReConnect;

		public Server(RC600AStatus myCreater)
		{
			autoEventReConnect = new AutoResetEvent(false);
			timerDelegate = new TimerCallback(ReConnectTmrHandler);
			// Created idle because the due time is Infinite. It first fires after a Change(60000,
			// 60000), and from then on ReConnectTmrHandler runs Connect on a thread-pool thread
			// every 60 seconds.
			ReConnectTmr = new System.Threading.Timer(timerDelegate, autoEventReConnect, Timeout.Infinite, 1000);
			Creater = myCreater;
		}

		/// <summary>
		/// This event is fired when this RC600AStatus recognizes a
		/// new command Message 
		/// </summary>
		public event TCPCommandEventHandler TCPCommand; 
	
		public virtual void OnTCPCommand(TCPCommandEventArgs e) 
		{
			// Unlike ChassisSocket, the handlers run as one multicast call, so an exception from
			// one handler stops the rest and propagates to the caller.
			if(TCPCommand!=null) TCPCommand ( this,e );
		}

		private void ReConnectTmrHandler(Object stateInfo)
		{
			// Connect stops this timer on entry and re-arms it at the end only if
			// menuItemReConnectTmrON is checked.
			this.Connect();
		}

		public void ReConnectTo(Object sender, EventArgs e)
		{
			// Stopped first so a timer-driven Connect does not run while this entry is being
			// replaced.
			ReConnectTmr.Change(Timeout.Infinite, Timeout.Infinite);
			int nIndex;
			IPAddress ipAddress;
			int nPortNumber;
			ChassisSocket newChassisSocket;
			ChassisSocket myChassisSocket = new ChassisSocket(Creater);
			try
			{
				lock(m_workerChassisList)
				{
					for (nIndex=0; nIndex<m_workerChassisList.Count; nIndex++) 
					{
						myChassisSocket=(ChassisSocket)m_workerChassisList[nIndex];
						// The menu item text holds the unit address after its last '/'; for
						// example, the text "Name/addr" yields "addr".
						if (myChassisSocket.strChassisAddress==((MenuItem)sender).Text.Substring(((MenuItem)sender).Text.LastIndexOf("/")+1)) break;
					}
					// The entry is replaced by a new ChassisSocket rather than reused, so handlers
					// subscribed on the old object stay with it; only the address and port carry
					// over.
					m_workerChassisList[nIndex]=new ChassisSocket(Creater);
					newChassisSocket=(ChassisSocket)m_workerChassisList[nIndex];
					// The three branches differ only in how the old socket is released: nothing to
					// close, Close alone, or Shutdown then Close for a connected socket.
					if (myChassisSocket.mySocket==null)
					{
						newChassisSocket.strChassisAddress=myChassisSocket.strChassisAddress;
						newChassisSocket.strChassisPort=myChassisSocket.strChassisPort;
						newChassisSocket.mySocket = new Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
					}
					else if(!(myChassisSocket.mySocket.Connected))
					{
						myChassisSocket.mySocket.Close();
						newChassisSocket.strChassisAddress=myChassisSocket.strChassisAddress;
						newChassisSocket.strChassisPort=myChassisSocket.strChassisPort;
						newChassisSocket.mySocket = new Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
					}
					else
					{
						myChassisSocket.mySocket.Shutdown(SocketShutdown.Both);
						myChassisSocket.mySocket.Close();
						newChassisSocket.strChassisAddress=myChassisSocket.strChassisAddress;
						newChassisSocket.strChassisPort=myChassisSocket.strChassisPort;
						newChassisSocket.mySocket = new Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
					}
					Creater.NtwrkEventLog.WriteToLog("Requesting connection to unit at" + myChassisSocket.strChassisAddress + "...");
					ipAddress = IPAddress.Parse (newChassisSocket.strChassisAddress);
					nPortNumber = Convert.ToInt16 (newChassisSocket.strChassisPort);
					IPEndPoint ipEnd = new IPEndPoint (ipAddress, nPortNumber);
					// The new ChassisSocket is the async state, so OnClientConnect completes the
					// connect on the entry now stored in the list.
					newChassisSocket.mySocket.BeginConnect (ipEnd, new AsyncCallback(OnClientConnect), newChassisSocket);
				}
			}
			catch(ObjectDisposedException) {}
			catch(Exception se)
			{
				// Only a failure whose message text marks an invalid IP address is shown to the
				// user; other exceptions here are dropped without a log entry.
				if (se.Message=="An invalid IP address was specified.")
					MessageBox.Show(se.Message);
			}
			if(Creater.menuItemReConnectTmrON.Checked)
				ReConnectTmr.Change(60000, 60000);
		}

		public void CloseConnectionTo(String strIPAddress)
		{
			ReConnectTmr.Change(Timeout.Infinite, Timeout.Infinite);
			int nIndex;
			ChassisSocket myChassisSocket = new ChassisSocket(Creater);
			try
			{
				lock(m_workerChassisList)
				{
					for (nIndex=0; nIndex<m_workerChassisList.Count; nIndex++) 
					{
						myChassisSocket=(ChassisSocket)m_workerChassisList[nIndex];
						if (myChassisSocket.strChassisAddress==strIPAddress) break;
					}
					// The entry stays in the list with its closed socket. A later Connect sees it
					// as not connected and replaces it with a fresh ChassisSocket, so closing here
					// does not remove the unit.
					if ((myChassisSocket.mySocket!=null)&&(myChassisSocket.mySocket.Connected))
					{
						myChassisSocket.mySocket.Shutdown(SocketShutdown.Both);
						myChassisSocket.mySocket.Close();
						Creater.NtwrkEventLog.WriteToLog("User has ended connection to unit at" + myChassisSocket.strChassisAddress + "...");
					}
					else if ((myChassisSocket.mySocket!=null)&&(!(myChassisSocket.mySocket.Connected)))
					{
						myChassisSocket.mySocket.Close();
						Creater.NtwrkEventLog.WriteToLog("User has ended connection to unit at" + myChassisSocket.strChassisAddress + "...");
					}
				}
				Creater.UpdateClientList();
			}
			catch(SocketException se)
			{
				// On failure the timer is restarted even when the menu option is unchecked, and
				// the check below may set the same 60-second schedule again.
				MessageBox.Show(se.Message);
				ReConnectTmr.Change(60000, 60000);
			}
			catch(Exception se)
			{
				MessageBox.Show(se.Message);
				ReConnectTmr.Change(60000, 60000);
			}
			if(Creater.menuItemReConnectTmrON.Checked)
				ReConnectTmr.Change(60000, 60000);
		}

		public void CloseAllConnections()
		{
			ReConnectTmr.Change(Timeout.Infinite, Timeout.Infinite);
			try
			{
				lock(m_workerChassisList)
				{
					ChassisSocket myChassisSocket;
					int nIndex;
					// Applies the same close as CloseConnectionTo to each entry; entries whose
					// socket is null are skipped and keep their place.
					for (nIndex=0; nIndex<m_workerChassisList.Count; nIndex++) 
					{
						myChassisSocket=(ChassisSocket)m_workerChassisList[nIndex];
						if ((myChassisSocket.mySocket!=null)&&(myChassisSocket.mySocket.Connected))
						{
							myChassisSocket.mySocket.Shutdown(SocketShutdown.Both);
							myChassisSocket.mySocket.Close();
							Creater.NtwrkEventLog.WriteToLog("User has ended connection to unit at" + myChassisSocket.strChassisAddress + "...");
						}
						else if ((myChassisSocket.mySocket!=null)&&(!(myChassisSocket.mySocket.Connected)))
						{
							myChassisSocket.mySocket.Close();
							Creater.NtwrkEventLog.WriteToLog("User has ended connection to unit at" + myChassisSocket.strChassisAddress + "...");
						}
					}
					Creater.UpdateClientList();
				}
			} 
			catch (SocketException se)
			{
				MessageBox.Show(se.Message);
			} 
			catch (Exception se)
			{
				MessageBox.Show(se.Message);
			}
			if(Creater.menuItemReConnectTmrON.Checked)
				ReConnectTmr.Change(60000, 60000);
		}

		/// <summary>
		///  This method loads the target list with TCP/IP Address and Port numbers
		/// </summary>
		public Boolean LoadRcvrList(String strListLocation)
		{
			// Each line is read as address:port. A line with no colon or with more than one colon
			// is skipped, and so is a line whose address part starts with ';'.
			char cSplitDelimeter=':';
			int nIndex=0;
			try 
			{
				StreamReader streamReader = new  StreamReader(strListLocation);
				String strLocation = streamReader.ReadLine();
				while (strLocation!=null)
				{
					String[] strChassisInfo = strLocation.Split( cSplitDelimeter );
					if ((strChassisInfo.Length==2)&&(strChassisInfo[0].Substring(0,1) != ";"))
					{
						m_chassisCount++;
						lock (m_workerChassisList) 
						{
							// The port keeps only the first four characters after the colon, so
							// "5000 extra" gives "5000". Shorter port text raises an exception,
							// which ends the load with a message box and a false result.
							m_workerChassisList.Add(new ChassisSocket(Creater));
							((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress=strChassisInfo[0];
							((ChassisSocket)m_workerChassisList[nIndex]).strChassisPort=strChassisInfo[1].Substring(0,4);
						}
						nIndex++;
					}
					strLocation=streamReader.ReadLine();
				}
				streamReader.Close();
				// UpdateClientList is called once, after all lines have been read and the reader
				// has been closed.
				Creater.UpdateClientList();
				return true;
			} 
			catch(ObjectDisposedException) 
			{
				return true;
			}
			catch(SocketException se) 
			{
				MessageBox.Show(se.Message);
				return false;
			}
			catch (Exception se) 
			{
				MessageBox.Show(se.Message);
				return false;
			}
		}

		/// <summary>
		///  This method connects to all the chassis in the list.
		/// </summary>
		public void Connect()
		{
			IPAddress ipAddress;
			int nPortNumber;
			int i=0;
			ReConnectTmr.Change(Timeout.Infinite, Timeout.Infinite);
			try 
			{
				ChassisSocket myChassisSocket = new ChassisSocket(Creater);
				lock (m_workerChassisList) 
				{
					// The first pass gives every entry an unconnected socket. A null socket gets a
					// new socket on the same entry, and an unconnected socket makes the entry be
					// replaced by a new ChassisSocket with the same address and port; connected
					// entries are left alone.
					for (i=0; i<m_workerChassisList.Count; i++) 
					{
						myChassisSocket=(ChassisSocket)m_workerChassisList[i];
						if ((myChassisSocket.mySocket==null)) 
							myChassisSocket.mySocket = new Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
						else if(!(myChassisSocket.mySocket.Connected))
						{
							m_workerChassisList[i]=new ChassisSocket(Creater);
							ChassisSocket newChassisSocket=(ChassisSocket)m_workerChassisList[i];
							newChassisSocket.strChassisAddress=myChassisSocket.strChassisAddress;
							newChassisSocket.strChassisPort=myChassisSocket.strChassisPort;
							myChassisSocket.mySocket.Close();
							newChassisSocket.mySocket = new Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
						}
					}
					// The second pass starts an asynchronous connect for each entry that is not
					// connected. Results arrive in OnClientConnect on another thread, so this
					// method returns before any connect finishes.
					for (i=0; i<m_workerChassisList.Count; i++) 
					{
						myChassisSocket=(ChassisSocket)m_workerChassisList[i];
						if(!(myChassisSocket.mySocket.Connected))
						{
							Creater.NtwrkEventLog.WriteToLog("Requesting connection to unit at" + myChassisSocket.strChassisAddress + "...");
							ipAddress = IPAddress.Parse (myChassisSocket.strChassisAddress);
							nPortNumber = Convert.ToInt16 (myChassisSocket.strChassisPort);
							IPEndPoint ipEnd = new IPEndPoint (ipAddress, nPortNumber);
							myChassisSocket.mySocket.BeginConnect (ipEnd, new AsyncCallback(OnClientConnect), myChassisSocket);
						}
					}
				}
			}
			catch(ObjectDisposedException) {}
			catch(SocketException se) 
			{
				MessageBox.Show(se.Message);
			}
			catch(Exception se)
			{
				MessageBox.Show(se.Message);
			}
			if(Creater.menuItemReConnectTmrON.Checked)
				ReConnectTmr.Change(60000, 60000);
		}

		/// <summary>
		///  This method is called whenever a socket connects to the chassis
		/// </summary>
		public void OnClientConnect(IAsyncResult asyn)
		{
			ChassisSocket myChassisSocket = null;
			try
			{
				string strClientAddress="", strClientPort, strLocalAddress, strLocalPort;
				myChassisSocket=(ChassisSocket) asyn.AsyncState;

				// The async state is the ChassisSocket given to BeginConnect, and EndConnect
				// throws any connect failure here.
				myChassisSocket.mySocket.EndConnect(asyn);
				strClientAddress=((IPEndPoint)myChassisSocket.mySocket.RemoteEndPoint).Address.ToString();
				strClientPort=((IPEndPoint)myChassisSocket.mySocket.RemoteEndPoint).Port.ToString();
				strLocalAddress=((IPEndPoint)myChassisSocket.mySocket.LocalEndPoint).Address.ToString();
				strLocalPort=((IPEndPoint)myChassisSocket.mySocket.LocalEndPoint).Port.ToString();

				Creater.NtwrkEventLog.WriteToLog("Connection established to unit at " + myChassisSocket.strChassisAddress);
				
				// A successful connect starts the receive loop with no carried bytes and the name
				// flag unset, before NewChassis is told the remote address.
				byte[] byTemp = new byte[0];
				WaitForData(myChassisSocket, false, "", byTemp);
				Creater.NewChassis(strClientAddress, myChassisSocket);
			}
			catch(ObjectDisposedException) {}
			catch(SocketException se)
			{
				if (se.ErrorCode == 10060) Creater.NtwrkEventLog.WriteToLog("Unit at " + myChassisSocket.strChassisAddress + " is powered OFF and/or not available on the network.");
				else if (se.ErrorCode == 10061) Creater.NtwrkEventLog.WriteToLog("Unit at " + myChassisSocket.strChassisAddress + " is actively refusing connection.");
				else Creater.NtwrkEventLog.WriteToLog("Connection not established to unit at " + myChassisSocket.strChassisAddress);
			}
			// After a failure the socket is closed and set to null, so the next Connect takes its
			// null branch and builds a new socket on the same entry.
			if((myChassisSocket.mySocket != null) && !(myChassisSocket.mySocket.Connected))
			{
				myChassisSocket.mySocket.Close();
				myChassisSocket.mySocket = null;
			}
			Creater.UpdateClientList();
		}

		/// <summary>
		///  This method is called whenever a socket blocks, waiting for data
		/// </summary>
		public void WaitForData(ChassisSocket chsSoc, Boolean clientGotName, String clientName, byte[] byCommandArray)
		{
			// Only the receive buffer is fresh; the name flag, the name and the leftover bytes
			// come from the caller, which is the previous packet after the first read.
			SocketPacket m_socketPacket=new SocketPacket(chsSoc, clientGotName, clientName, byCommandArray);
			try
			{
				if  (pfnWorkerCallBack == null) 
				{
					pfnWorkerCallBack = new AsyncCallback (OnDataReceived);
				}
				// Completion runs OnDataReceived, which calls back here after each read. The loop
				// ends when the peer closes, when a frame length below 6 is read, or when a socket
				// error occurs.
				m_result = chsSoc.mySocket.BeginReceive (m_socketPacket.dataBuffer, 0, m_socketPacket.dataBuffer.Length, SocketFlags.None, pfnWorkerCallBack, m_socketPacket);
			}
			catch(SocketException se)
			{
				// Cleanup runs only if the socket reports it is no longer connected. The entry is
				// found by matching the packet's socket, and both references are set to null so
				// the next Connect rebuilds it.
				if ((m_socketPacket.m_currentSocket != null) && !(m_socketPacket.m_currentSocket.Connected))
				{
					lock (m_workerChassisList)
					{
						for(int nIndex=0; nIndex<m_workerChassisList.Count; nIndex++)
						{
							if((((ChassisSocket)m_workerChassisList[nIndex]).mySocket != null) && ((ChassisSocket)m_workerChassisList[nIndex]).mySocket.Equals(m_socketPacket.m_currentSocket))
							{
								if (se.ErrorCode == 10060) Creater.NtwrkEventLog.WriteToLog("Unit at " + m_socketPacket.m_clientAddress + " is powered OFF and/or not available on the network.");
								else if (se.ErrorCode == 10061) Creater.NtwrkEventLog.WriteToLog("Unit at " + m_socketPacket.m_clientAddress + " is actively refusing connection.");
								else Creater.NtwrkEventLog.WriteToLog("Connection lost to unit at " + m_socketPacket.m_clientAddress);
								m_socketPacket.m_currentSocket.Close();
								m_socketPacket.m_currentSocket = null;
								((ChassisSocket)m_workerChassisList[nIndex]).mySocket=null;
								break;
							}
						}
					}
				}
				Creater.UpdateClientList();
			}
		}

		/// <summary>
		///  This method is called whenever a socket receives data
		/// </summary>
		public void OnDataReceived(IAsyncResult asyn)
		{
			SocketPacket m_socketPacket = (SocketPacket) asyn.AsyncState;
			try
			{
				// The count of bytes in this read, from 0 up to the 100-byte buffer size.
				int iRx  = m_socketPacket.m_currentSocket.EndReceive(asyn);
				TCPCommandEventArgs a;

				// No bytes means the unit has closed the connection
				if (iRx == 0)
				{
					Creater.NtwrkEventLog.WriteToLog("Connection lost to unit at " + m_socketPacket.m_clientAddress);
					m_socketPacket.m_currentSocket.Close();
					Creater.UpdateClientList();
					return;
				}

				byte[] byTemp2 = new byte[iRx];

				for (int i=0; i<iRx; i++)
				{
					byTemp2[i] = m_socketPacket.dataBuffer[i];
				}

				// New bytes are appended after the leftover bytes; for example, 7 leftover bytes
				// and a 100-byte read give a 107-byte array to parse.
				byte[] byTemp1 = new byte[m_socketPacket.m_byCommandArray.Length + iRx];

				m_socketPacket.m_byCommandArray.CopyTo(byTemp1, 0);
				byTemp2.CopyTo(byTemp1, m_socketPacket.m_byCommandArray.Length);
				m_socketPacket.m_byCommandArray = new Byte[m_socketPacket.m_byCommandArray.Length + iRx];
				m_socketPacket.m_byCommandArray = byTemp1;

				// A frame is a command byte, an Int32 total frame length at bytes 1..4 in
				// BitConverter byte order, the payload, and the same command byte again at the
				// end. At least 5 bytes are needed to read the length; for example, a 107-byte
				// array whose length field is 40 yields one 40-byte frame and leaves 67 bytes for
				// the next turn.
				while(m_socketPacket.m_byCommandArray.Length > 4)
				{
					byte byCommand = (byte)m_socketPacket.m_byCommandArray[0];
					int nSize = BitConverter.ToInt32(m_socketPacket.m_byCommandArray, 1);

					// A frame holds at least the command byte, the length and the closing command byte
					if (nSize < 6)
					{
						Creater.NtwrkEventLog.WriteToLog("Connection lost to unit at " + m_socketPacket.m_clientAddress);
						m_socketPacket.m_currentSocket.Close();
						Creater.UpdateClientList();
						return;
					}

					// A frame not yet fully received stops the loop; its bytes stay in
					// m_byCommandArray and are carried into the next WaitForData.
					if (!(m_socketPacket.m_byCommandArray.Length >= nSize))
						break;
				
					// If the first and last bytes differ, the frame is not dispatched, but its
					// nSize bytes are still dropped below, so parsing goes on at the next frame
					// boundary.
					if (m_socketPacket.m_byCommandArray[0] == (byte)m_socketPacket.m_byCommandArray[nSize-1]) 
					{
						byte[] byTemp = new byte[nSize];

						for (int i=0; i<nSize; i++)
						{
							byTemp[i] = (byte)m_socketPacket.m_byCommandArray[i];
						}

						/* decode the object from the byte array */

						a = new TCPCommandEventArgs(byTemp, m_socketPacket);
						// Routing by command byte: 0xF0 goes to the Server's TCPCommand event,
						// 0x00 goes to the chassis's Command event with a.CmdEvArgs, 0x84 records
						// the client name on this packet so it carries into later packets, and any
						// other value goes to the chassis's TCPCommand event.
						if(byCommand == 0xF0) Creater.Server.OnTCPCommand(a);
						else if(byCommand == 0x00) m_socketPacket.m_currentChassisSocket.OnCommand(a.CmdEvArgs);
						else if(byCommand == 0x84)
						{
							m_socketPacket.m_GotName = true;
							m_socketPacket.m_clientName = a.ClientName;
						}
						else m_socketPacket.m_currentChassisSocket.OnTCPCommand(a);
					} 

					// The consumed frame is removed by copying the bytes after it into a new
					// array.
					byTemp2 = new byte[m_socketPacket.m_byCommandArray.Length-nSize];

					for (int i=nSize; i<m_socketPacket.m_byCommandArray.Length; i++)
					{
						byTemp2[i-nSize] = m_socketPacket.m_byCommandArray[i];
					}

					m_socketPacket.m_byCommandArray = new Byte[byTemp2.Length];
					m_socketPacket.m_byCommandArray = byTemp2;
				}
				// Continue the waiting for data on the Socket.
				WaitForData(m_socketPacket.m_currentChassisSocket, m_socketPacket.m_GotName, m_socketPacket.m_clientName, m_socketPacket.m_byCommandArray);
			}
			catch(ObjectDisposedException) {}
			catch(SocketException se)
			{
				// The same lost-connection cleanup as in WaitForData, keyed on the packet's
				// socket.
				if((m_socketPacket.m_currentSocket != null) && !(m_socketPacket.m_currentSocket.Connected))
				{
					lock (m_workerChassisList)
					{
						for(int nIndex=0; nIndex<m_workerChassisList.Count; nIndex++)
						{
							if((((ChassisSocket)m_workerChassisList[nIndex]).mySocket != null) && ((ChassisSocket)m_workerChassisList[nIndex]).mySocket.Equals(m_socketPacket.m_currentSocket))
							{
								if (se.ErrorCode == 10060) Creater.NtwrkEventLog.WriteToLog("Unit at " + m_socketPacket.m_clientAddress + " is powered OFF and/or not available on the network.");
								else if (se.ErrorCode == 10061) Creater.NtwrkEventLog.WriteToLog("Unit at " + m_socketPacket.m_clientAddress + " is actively refusing connection.");
								else Creater.NtwrkEventLog.WriteToLog("Connection lost to unit at " + m_socketPacket.m_clientAddress);
								m_socketPacket.m_currentSocket.Close();
								m_socketPacket.m_currentSocket = null;
								((ChassisSocket)m_workerChassisList[nIndex]).mySocket=null;
								break;
							}
						}
					}
				}
				Creater.UpdateClientList();
			}
		}

		/// <summary>
		///  This method sends a chunk of binary data out to specified chassis.
		/// </summary>
		public void Send(String IPAddress, byte byCmdtype, Object obj)
		{
			int nIndex=0;
			Socket mySocket = null;

			// If the scan runs past the end of the list, the empty catch leaves mySocket null and
			// nothing is sent.
			lock (m_workerChassisList) 
			{
				try
				{
					while(((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress!=IPAddress) nIndex++;
					mySocket=((ChassisSocket)m_workerChassisList[nIndex]).mySocket;
				}
				catch{}
			}

			// Nothing is sent and no error is reported when the socket is null or not connected.
			if ((mySocket!=null)&&(mySocket.Connected)) 
			{
				try 
				{
					BinaryFormatter bf = new BinaryFormatter ();
					MemoryStream ms = new MemoryStream ();
					bf.Serialize (ms, obj);
					// The frame length is 5 header bytes plus the serialized payload plus one
					// trailing byte, and that total goes at offset 1. For example, a 30-byte
					// payload gives a 36-byte frame with 36 in the length field and byCmdtype at
					// indexes 0 and 35, which is what OnDataReceived expects.
					byte[] byMsg = new byte   [5 + ms.ToArray().Length + 1 ];
					byMsg[0] = byCmdtype;
					(BitConverter.GetBytes(byMsg.Length)).CopyTo(byMsg, 1);
					(ms.ToArray()).CopyTo(byMsg, 5);
					byMsg[byMsg.Length-1] = byCmdtype;
					// This synchronous Send runs outside the list lock; only the lookup and the
					// failure cleanup hold it.
					mySocket.Send (byMsg);
				}
				catch(SocketException se) 
				{
					lock (m_workerChassisList)
					{
						// The entry's socket is closed and set to null only if it reports not
						// connected; an error on a socket that still reports connected leaves it
						// in place.
						if ((((ChassisSocket)m_workerChassisList[nIndex]).mySocket!=null)&&(!(((ChassisSocket)m_workerChassisList[nIndex]).mySocket.Connected)))
						{
							if (se.ErrorCode == 10060) Creater.NtwrkEventLog.WriteToLog("Unit at " + ((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress + " is powered OFF and/or not available on the network.");
							else if (se.ErrorCode == 10061) Creater.NtwrkEventLog.WriteToLog("Unit at " + ((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress + " is actively refusing connection.");
							else Creater.NtwrkEventLog.WriteToLog("Connection lost to unit at " + ((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress);
							((ChassisSocket)m_workerChassisList[nIndex]).mySocket.Close();
							((ChassisSocket)m_workerChassisList[nIndex]).mySocket=null;
						}
						Creater.UpdateClientList();
					}
				}
			}
		}

		/// <summary>
		///  This method sends a chunk of binary data out to specified chassis.
		/// </summary>
		public void Send(String IPAddress, byte byCmdtype, int intChan, Object obj)
		{
			int nIndex=0;
			Socket mySocket = null;

			// Unlike the first overload, the lookup has no catch, so an address missing from the
			// list makes the list indexer throw to the caller.
			lock (m_workerChassisList) 
			{
				while(((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress!=IPAddress) nIndex++;
				mySocket=((ChassisSocket)m_workerChassisList[nIndex]).mySocket;
			}

			if ((mySocket!=null)&&(mySocket.Connected)) 
			{
				try 
				{
					BinaryFormatter bf = new BinaryFormatter ();
					MemoryStream ms = new MemoryStream ();
					// Two objects are serialized back to back, intChan then obj, so the receiver
					// must deserialize them in that order from one payload.
					bf.Serialize (ms, intChan);
					bf.Serialize (ms, obj);
					byte[] byMsg = new byte   [5 + ms.ToArray().Length + 1 ];
					byMsg[0] = byCmdtype;
					(BitConverter.GetBytes(byMsg.Length)).CopyTo(byMsg, 1);
					(ms.ToArray()).CopyTo(byMsg, 5);
					byMsg[byMsg.Length-1] = byCmdtype;
					mySocket.Send (byMsg);
				}
				catch(SocketException se) 
				{
					lock (m_workerChassisList)
					{
						if ((((ChassisSocket)m_workerChassisList[nIndex]).mySocket!=null)&&(!(((ChassisSocket)m_workerChassisList[nIndex]).mySocket.Connected)))
						{
							if (se.ErrorCode == 10060) Creater.NtwrkEventLog.WriteToLog("Unit at " + ((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress + " is powered OFF and/or not available on the network.");
							else if (se.ErrorCode == 10061) Creater.NtwrkEventLog.WriteToLog("Unit at " + ((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress + " is actively refusing connection.");
							else Creater.NtwrkEventLog.WriteToLog("Connection lost to unit at " + ((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress);
							((ChassisSocket)m_workerChassisList[nIndex]).mySocket.Close();
							((ChassisSocket)m_workerChassisList[nIndex]).mySocket=null;
						}
						Creater.UpdateClientList();
					}
				}
			}
		}

		/// <summary>
		///  This method sends a chunk of binary data out to specified chassis.
		/// </summary>
		public void Send(String IPAddress, byte byCmdtype, int intDelay, String Cmd)
		{
			int nIndex=0;
			Socket mySocket = null;

			lock (m_workerChassisList) 
			{
				while(((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress!=IPAddress) nIndex++;
				mySocket=((ChassisSocket)m_workerChassisList[nIndex]).mySocket;
			}

			if ((mySocket!=null)&&(mySocket.Connected)) 
			{
				try 
				{
					BinaryFormatter bf = new BinaryFormatter ();
					MemoryStream ms = new MemoryStream ();
					// intDelay then Cmd are serialized in sequence into one payload and framed
					// exactly as in the other overloads.
					bf.Serialize (ms, intDelay);
					bf.Serialize (ms, Cmd);
					byte[] byMsg = new byte   [5 + ms.ToArray().Length + 1 ];
					byMsg[0] = byCmdtype;
					(BitConverter.GetBytes(byMsg.Length)).CopyTo(byMsg, 1);
					(ms.ToArray()).CopyTo(byMsg, 5);
					byMsg[byMsg.Length-1] = byCmdtype;
					mySocket.Send (byMsg);
				}
				catch(SocketException se) 
				{
					lock (m_workerChassisList)
					{
						if ((((ChassisSocket)m_workerChassisList[nIndex]).mySocket!=null)&&(!(((ChassisSocket)m_workerChassisList[nIndex]).mySocket.Connected)))
						{
							if (se.ErrorCode == 10060) Creater.NtwrkEventLog.WriteToLog("Unit at " + ((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress + " is powered OFF and/or not available on the network.");
							else if (se.ErrorCode == 10061) Creater.NtwrkEventLog.WriteToLog("Unit at " + ((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress + " is actively refusing connection.");
							else Creater.NtwrkEventLog.WriteToLog("Connection lost to unit at " + ((ChassisSocket)m_workerChassisList[nIndex]).strChassisAddress);
							((ChassisSocket)m_workerChassisList[nIndex]).mySocket.Close();
							((ChassisSocket)m_workerChassisList[nIndex]).mySocket=null;
						}
						Creater.UpdateClientList();
					}
				}
			}
		}
	}
	#endregion Server Class

	#region AudioSCSettings
	/// <summary>
	/// An class to hold the audio subcarrier settings.
	/// </summary>
	[Serializable]
	public class AudioSCSettings
	{

		private int Tag;
		private int intFreq;
		private int intDeEmph;
		/// <summary>
		/// Both gains start at 2048, while Freq and DeEmph start at 0.
		/// </summary>
		private int intAudioGain = 2048;
		private int intVideoGain = 2048;

		public AudioSCSettings(int instance)
		{
			// The instance number is kept in Tag, which no property in this class exposes.
			Tag = instance;
		}

		#region properties
		public int Freq
		{
			get { return intFreq; }
			set { intFreq = value; }
		}

		public int AudioGain
		{
			get { return intAudioGain; }
			set { intAudioGain = value; }
		}

		public int VideoGain
		{
			get { return intVideoGain; }
			set { intVideoGain = value; }
		}

		public int DeEmph
		{
			get { return intDeEmph; }
			set { intDeEmph = value; }
		}
		#endregion
	}
	#endregion AudioSCSettings
}
