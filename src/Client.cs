/*
 * Runs the TCP server through which remote stations connect to this unit, and keeps one shared
 * list of connected remotes. The constructor reads the port from ListenPort.ini. Listen then
 * starts an accept loop in which OnServerConnect registers each socket, arms its receive chain
 * through WaitForData and OnDataReceived, and assigns its rank and permissions. Every message in
 * both directions uses one frame: a type byte, an Int32 total length, a BinaryFormatter payload
 * and the type byte again. Any failed receive, send or accept removes the remote and promotes the
 * next one to Primary when needed.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using System.Diagnostics;

namespace RC600A
{
	public class Client
	{
		/// <summary>
		/// Owner object that supplies the connection settings, the serial command queues, the
		/// network event log and the on-screen remote list refresh.
		/// </summary>
		public RC600A Creater;
		private IAsyncResult m_result;
		/// <summary>
		/// One receive callback shared by every socket, created on the first WaitForData call; the
		/// per-socket state travels in the SocketPacket passed as the async state.
		/// </summary>
		public AsyncCallback pfnWorkerCallBack ;
		private Socket m_socListener;
		/// <summary>
		/// Stays 0 unless the constructor finds a ListenPort line, and Listen refuses to start
		/// while it is 0.
		/// </summary>
		private int strListenPort;
		/// <summary>
		/// Changed with Interlocked next to each add to or remove from m_workerRemoteList.
		/// </summary>
		public int m_remoteCount;
		/// <summary>
		/// Overwritten on every accept with the local address that the remote reached, and used as
		/// the unit's address in connection requests sent to the Primary.
		/// </summary>
		public string strChassisIP;

		public event TCPCommandEventHandler TCPCommand;
		/// <summary>
		/// Raised from OnDataReceived, on the socket callback thread, for every frame whose type
		/// byte is not 0, 192 or 193.
		/// </summary>
		protected virtual void OnTCPCommand(TCPCommandEventArgs e)
		{
			if(TCPCommand != null)
				TCPCommand(this, e);
		}
		public event StringEventHandler ConnectionStatus;
		/// <summary>
		/// Raised with "Connected" on every accept and with "Disconnected" when a removal leaves
		/// the list empty.
		/// </summary>
		protected virtual void OnConnectionStatus(StringEventArgs e)
		{
			if(ConnectionStatus != null)
				ConnectionStatus(this, e);
		}

		private ManualResetEvent connectDone = new ManualResetEvent(false);

		/// <summary>
		/// Remotes in accept order; index 0 is the one promoted when the Primary drops. The
		/// Synchronized wrapper only guards single calls, so every search-then-remove runs inside
		/// lock(m_workerRemoteList). The lock is re-entrant on one thread, so SendRemoteComm can
		/// take it again from inside these blocks without a deadlock.
		/// </summary>
		public ArrayList m_workerRemoteList = ArrayList.Synchronized(new ArrayList());

		/// <summary>
		/// Each line is split on ':'. For example "ListenPort:5000" gives {"ListenPort","5000"} and
		/// sets port 5000. Other keys are ignored, and when several ListenPort lines exist the last
		/// one wins. Any exception, such as a missing file or a value that is not a number, is
		/// swallowed and leaves the port at the last value parsed, or 0 if none was.
		/// </summary>
		public Client(RC600A myCreater)
		{
			Creater = myCreater;
			string strPath = Application.StartupPath;
			string strFilePath = strPath + "\\ListenPort.ini";
			char[] charSep ={':'};
			string[] strLines;
			try
			{
				StreamReader myStreamReader =  new StreamReader(strFilePath);
				string strline;

				strline = myStreamReader.ReadLine();

				while(strline != null)
				{
					strLines = strline.Split(charSep);
					if(strLines[0] == "ListenPort")
					{
						strListenPort = Convert.ToInt32(strLines[1]);
					}
					strline = myStreamReader.ReadLine();
				}

				myStreamReader.Close();
			}
			catch (SocketException socEx)
			{
				MessageBox.Show(socEx.Message+"1");
				return;
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Closing the listener completes the pending BeginAccept, whose EndAccept then throws
		/// ObjectDisposedException, which OnServerConnect swallows, ending the accept loop. Closing
		/// each worker socket likewise completes its pending receive with ObjectDisposedException
		/// in OnDataReceived.
		/// </summary>
		public void CloseSockets()
		{
			if (m_socListener!=null)
				m_socListener.Close();
			Socket m_workerSocket=null;
			lock(m_workerRemoteList)
			{
				for (int i=0; i < m_workerRemoteList.Count; i++)
				{
					m_workerSocket=((RemoteSocket)m_workerRemoteList[i]).mySocket;
					if(m_workerSocket!=null)
					{
						m_workerSocket.Close();
						m_workerSocket = null;
					}
				}
				m_workerRemoteList.Clear();
			}
		}

		public void Listen()
		{
			try 
			{
				// No port was read from ListenPort.ini (no file, no ListenPort line or no number):
				// Bind would take a random port that no remote knows.
				if (strListenPort == 0)
				{
					MessageBox.Show("No listen port is set in " + Application.StartupPath + "\\ListenPort.ini; remote connections are not accepted.");
					return;
				}
				// Create the listening socket...
				m_socListener = new Socket(AddressFamily.InterNetwork, 
					SocketType.Stream, ProtocolType.Tcp);
				// Binds on every local interface at the configured port, with a backlog of 16
				// pending connections. BeginAccept starts the loop that OnServerConnect continues
				// by arming the next accept after each connection.
				IPEndPoint ipLocal = new IPEndPoint (IPAddress.Any, strListenPort);
				// Bind to local IP Address...
				m_socListener.Bind( ipLocal );
				// Start listening...
				m_socListener.Listen (16);
				// Create the call back for any client connections...
				m_socListener.BeginAccept(new AsyncCallback(OnServerConnect), null);
			}
			catch(SocketException se)
			{
				MessageBox.Show(se.Message );
			}
		}
		
		/// <summary>
		/// Completes one accept. It registers the new socket under the lock, starts its receive
		/// chain, sends it its permissions, refreshes the display and then arms the next accept.
		/// </summary>
		public void OnServerConnect(IAsyncResult asyn)
		{
			int i;
			RemoteSocket newRemSocket  = new RemoteSocket(Creater);
			try
			{
				lock(m_workerRemoteList)
				{
					// A remote that arrives while others are connected is marked Secondary here;
					// the first one keeps the rank RemoteSocket starts with.
					// RequestConnectionPermissions sets the rank again from the list count.
					if (m_workerRemoteList.Count != 0)
					{
						newRemSocket.myConnectionInfo.myConnectionRank = ConnectionRank.Secondary;
					}
					// EndAccept, counting and adding all happen under one lock, so no other thread
					// sees the list between the rank decision and the add.
					newRemSocket.mySocket = m_socListener.EndAccept (asyn);
					Interlocked.Increment(ref m_remoteCount);
					m_workerRemoteList.Add(newRemSocket);
					OnConnectionStatus(new StringEventArgs("Connected"));
					string strRemoteAdd = ((IPEndPoint)newRemSocket.mySocket.RemoteEndPoint).Address.ToString();
					int inPort = ((IPEndPoint)newRemSocket.mySocket.RemoteEndPoint).Port;
					string strRemotePort = inPort.ToString();
					newRemSocket.strRemoteAddress = strRemoteAdd;
					newRemSocket.strRemotePort = strRemotePort;
					string strLocalAdd = ((IPEndPoint)newRemSocket.mySocket.LocalEndPoint).Address.ToString();
					string strLocalPort = ((IPEndPoint)newRemSocket.mySocket.LocalEndPoint).Port.ToString();
					newRemSocket.strLocalAddress = strLocalAdd;
					newRemSocket.strLocalPort = strLocalPort;
					// The chassis address becomes whichever local interface this latest remote
					// connected to.
					strChassisIP = strLocalAdd;
				}
				// Receiving starts with an empty carry-over buffer before any permission message
				// is sent. If arming the receive fails, WaitForData has already removed the remote
				// by the time permissions are computed.
				WaitForData(newRemSocket, new byte[0]);
				RequestConnectionPermissions(newRemSocket);
				Creater.UpdateRemoteList();
				// Each successful callback arms exactly one further accept.
				m_socListener.BeginAccept(new AsyncCallback(OnServerConnect), null);
			}
			catch(ObjectDisposedException)
			{
			}
			catch(SocketException)
			{
				// The standard drop steps, repeated in several methods: find the first entry with
				// the same remote address, close its socket, remove it and decrement the count. If
				// it was Primary and others remain, index 0 becomes Primary with the dropped
				// remote's connection type and is sent sCONNINFO. Then refresh, log, and report
				// "Disconnected" if the list is empty.
				lock(m_workerRemoteList)
				{
					i = 0;
					for (; i < m_workerRemoteList.Count; i++)
					{
						if (newRemSocket.strRemoteAddress == ((RemoteSocket)m_workerRemoteList[i]).strRemoteAddress)
							break;
					}
					if (i < m_workerRemoteList.Count)
					{
						newRemSocket.mySocket.Close();
						m_workerRemoteList.Remove(m_workerRemoteList[i]);
						Interlocked.Decrement(ref m_remoteCount);
						// Example: the list is [A Primary FullCtrl, B Secondary StatusOnly] and A
						// drops. B is now index 0, becomes Primary with FullCtrl, and is sent its
						// updated ConnectionInfo.
						if(newRemSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Primary && m_workerRemoteList.Count > 0)
						{
							((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionRank = ConnectionRank.Primary;
							((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionType = newRemSocket.myConnectionInfo.myConnectionType;
							SendRemoteComm(((RemoteSocket)m_workerRemoteList[0]), Constants.sCONNINFO, ((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo);
						}
						Creater.UpdateRemoteList();
						Creater.NtwrkEventLog.WriteToLog("Remote Connection at " + newRemSocket.strRemoteAddress + " has been disconnected.");
						if(m_workerRemoteList.Count == 0)
							OnConnectionStatus(new StringEventArgs("Disconnected"));
					}
				}
			}
		}

		/// <summary>
		/// Gives a newly accepted remote its rank and connection type. It tells that remote the
		/// result, or forwards a request to the Primary, and logs each decision.
		/// </summary>
		public void RequestConnectionPermissions(RemoteSocket NewRemoteConnection)
		{
			RemoteSocket PriRemSocket  = null;
			lock(m_workerRemoteList)
			{
				// If no entry is Primary, PriRemSocket ends as the last entry, or null on an empty
				// list. It is only read in the branch for more than one remote.
				for (int i=0; i < m_workerRemoteList.Count; i++)
				{
					PriRemSocket = ((RemoteSocket)m_workerRemoteList[i]);
					if(PriRemSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Primary)
					{
						break;
					}
				}

				// Every new remote gets the unit's current local connection settings.
				NewRemoteConnection.myConnectionInfo.myConnectionSettings = Creater.LocalConnectionSettings;

				// A count of 1 means the new remote is the only one, so it becomes Primary; Remote
				// Lockout downgrades its type from FullCtrl to RemoteLockout. A count of 0 means
				// the remote was already removed, so nothing is assigned.
				if (m_workerRemoteList.Count == 1)
				{
					NewRemoteConnection.myConnectionInfo.myConnectionRank = ConnectionRank.Primary;
					if(Creater.boolRemoteLockoutEnabled)
					{
						NewRemoteConnection.myConnectionInfo.myConnectionType = ConnectionType.RemoteLockout;							
						SendRemoteComm(NewRemoteConnection, Constants.sNETMSG, "You have been designated the Primary Remote Connection for the unit at " + NewRemoteConnection.strLocalAddress + " with Status Only(SO) permissions due to Remote Lockout being enabled.");
						Creater.NtwrkEventLog.WriteToLog("The Remote Connection at " + NewRemoteConnection.strRemoteAddress + " has been granted Primary Remote Connection status with Status Only(SO) permissions due to Remote Lockout being enabled.");
					}
					else
					{
						NewRemoteConnection.myConnectionInfo.myConnectionType = ConnectionType.FullCtrl;						
						SendRemoteComm(NewRemoteConnection, Constants.sNETMSG, "You have been designated the Primary Remote Connection for the unit at " + NewRemoteConnection.strLocalAddress);
						Creater.NtwrkEventLog.WriteToLog("The Remote Connection at " + NewRemoteConnection.strRemoteAddress + " has been granted Primary Remote Connection status.");
					}
				}
				else if (m_workerRemoteList.Count > 1)
				{
					// With other remotes connected, the new one is Secondary and its type follows
					// the unit's ConnectBehavior setting. The Remote Lockout flag overrides both
					// automatic grants.
					NewRemoteConnection.myConnectionInfo.myConnectionRank = ConnectionRank.Secondary;
					switch(Creater.LocalConnectionSettings.ConnectBehavior)
					{
						// The new remote is left as RequestPending and the Primary receives an
						// rCONNREQ naming both addresses. While pending, OnDataReceived ignores
						// its frames of type 0, 192 and 193 but still raises TCPCommand for other
						// types.
						case ConnectOptions.RequestPrimary:							
							NewRemoteConnection.myConnectionInfo.myConnectionType = ConnectionType.RequestPending;
							SendRemoteComm(NewRemoteConnection, Constants.sNETMSG, "Waiting for a user at the Primary Remote Connection at " + PriRemSocket.strRemoteAddress + " to grant connection permissions to " + Creater.NamingWindow.SysName + " at " + strChassisIP + "...");
							SendRemoteComm(PriRemSocket, Constants.rCONNREQ, new ConnectionRequest(Creater.NamingWindow.SysName,strChassisIP,NewRemoteConnection.strRemoteAddress, PriRemSocket.strRemoteAddress,   ConnectionRank.Secondary,   ConnectionType.RequestPending));
							Creater.NtwrkEventLog.WriteToLog("A Connection Permissions request for a Remote Connection at " + NewRemoteConnection.strRemoteAddress + " has been sent to the Primary Remote Connection at " + PriRemSocket.strRemoteAddress);
							break;
						case ConnectOptions.GrantFullCtrl:
							if(Creater.boolRemoteLockoutEnabled)
							{
								NewRemoteConnection.myConnectionInfo.myConnectionType = ConnectionType.RemoteLockout;
								SendRemoteComm(NewRemoteConnection, Constants.sNETMSG, "The Local Unit at " + PriRemSocket.strLocalAddress + " has Remote Lockout enabled and has granted Remote Lockout permissions.");
								Creater.NtwrkEventLog.WriteToLog("The Remote Connection at " + NewRemoteConnection.strRemoteAddress + " has been granted Remote Lockout permissions due to Remote Lockout being enabled.");
							}
							else
							{
								NewRemoteConnection.myConnectionInfo.myConnectionType = ConnectionType.FullCtrl;
								SendRemoteComm(NewRemoteConnection, Constants.sNETMSG, "The Local Unit at " + PriRemSocket.strLocalAddress + " has granted Full Control permissions (Auto).");
								Creater.NtwrkEventLog.WriteToLog("The Remote Connection at " + NewRemoteConnection.strRemoteAddress + " has been granted Full Control permissions (Auto).");
							}
							break;
						case ConnectOptions.GrantStatusOnly:
							if(Creater.boolRemoteLockoutEnabled)
							{
								NewRemoteConnection.myConnectionInfo.myConnectionType = ConnectionType.RemoteLockout;
								SendRemoteComm(NewRemoteConnection, Constants.sNETMSG, "The Local Unit at " + PriRemSocket.strLocalAddress + " has Remote Lockout enabled and has granted Remote Lockout permissions.");
								Creater.NtwrkEventLog.WriteToLog("The Remote Connection at " + NewRemoteConnection.strRemoteAddress + " has been granted Remote Lockout permissions due to Remote Lockout being enabled.");
							}
							else
							{
								NewRemoteConnection.myConnectionInfo.myConnectionType = ConnectionType.StatusOnly;
								SendRemoteComm(NewRemoteConnection, Constants.sNETMSG, "The Local Unit at " + PriRemSocket.strLocalAddress + " has granted Status Only permission (Auto).");
								Creater.NtwrkEventLog.WriteToLog("The Remote Connection at " + NewRemoteConnection.strRemoteAddress + " has been granted Status Only permission (Auto).");
							}
							break;
						// The connection stays open with type None. As with RequestPending, only
						// frames outside types 0, 192 and 193 reach TCPCommand.
						case ConnectOptions.DenyAll:
							NewRemoteConnection.myConnectionInfo.myConnectionType = ConnectionType.None;
							SendRemoteComm(NewRemoteConnection, Constants.sNETMSG, "The Local Unit at " + PriRemSocket.strLocalAddress + " has denied all permissions (Auto).");
							Creater.NtwrkEventLog.WriteToLog("The Remote Connection at " + NewRemoteConnection.strRemoteAddress + " has been denied any permissions (Auto).");
							break;
					}
				}
			}
			// Called after the lock is released.
			Creater.UpdateRemoteList();
		}

		/// <summary>
		/// Arms one receive on the remote's socket. byCommandArray carries bytes of an incomplete
		/// frame from the previous receive, and SocketPacket pairs them with the remote so the
		/// callback knows whose data arrived. Only one receive is outstanding per socket because
		/// OnDataReceived re-arms only after processing.
		/// </summary>
		public void WaitForData(RemoteSocket remSoc, byte[] byCommandArray)
		{
 			SocketPacket theSocPkt = new SocketPacket(remSoc, byCommandArray);
			try
			{
				// Start listening to the data asynchronously
				if (pfnWorkerCallBack == null)
				{
					pfnWorkerCallBack = new AsyncCallback (OnDataReceived);
				}
				// Fills the packet's dataBuffer from index 0 up to its full length.
				m_result = remSoc.mySocket.BeginReceive (theSocPkt.dataBuffer, 0, theSocPkt.dataBuffer.Length, SocketFlags.None, pfnWorkerCallBack, theSocPkt);
			}
			catch(SocketException )
			{
				// Same drop steps as in OnServerConnect, matched by remote address.
				lock(m_workerRemoteList)
				{
					int i = 0;
					for (; i < m_workerRemoteList.Count; i++)
					{
						if (remSoc.strRemoteAddress == ((RemoteSocket)m_workerRemoteList[i]).strRemoteAddress)
							break;
					}
					if (i < m_workerRemoteList.Count)
					{
						remSoc.mySocket.Close();
						m_workerRemoteList.Remove(m_workerRemoteList[i]);
						Interlocked.Decrement(ref m_remoteCount);
						if(remSoc.myConnectionInfo.myConnectionRank == ConnectionRank.Primary && m_workerRemoteList.Count > 0)
						{
							((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionRank = ConnectionRank.Primary;
							((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionType = remSoc.myConnectionInfo.myConnectionType;
							SendRemoteComm(((RemoteSocket)m_workerRemoteList[0]), Constants.sCONNINFO, ((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo);
						}
						Creater.UpdateRemoteList();
						Creater.NtwrkEventLog.WriteToLog("Remote Connection at " + remSoc.strRemoteAddress + " has been disconnected.");
						if(m_workerRemoteList.Count == 0)
							OnConnectionStatus(new StringEventArgs("Disconnected"));
					}
				}
			}								
		}


		/// <summary>
		/// Appends newly received bytes to the carry-over buffer and cuts out every complete frame.
		/// It checks permissions, queues serial commands or raises TCPCommand, and re-arms the
		/// receive with whatever partial frame remains.
		/// </summary>
		public void OnDataReceived(IAsyncResult asyn)
		{
			TCPCommandEventArgs myTCPEvent;
			SocketPacket theSockId = (SocketPacket)asyn.AsyncState ;
			byte[] byTempArray,byFinalArray;
			byte byCmdType;
			try
			{							
				int iRx  = theSockId.m_currentSocket.EndReceive (asyn);
				// A zero-byte receive means the peer closed the connection, so the remote is
				// dropped and no new receive is armed.
				if(iRx == 0)
				{
					DropRemote(theSockId.m_currentRemoteSocket);
					return;
				}
				// Example: 3 carry-over bytes plus 10 received bytes give a 13-byte buffer that
				// the loop below scans.
				byTempArray = new byte[iRx];

				for(int i=0; i<iRx; i++)
				{
					byTempArray[i] = theSockId.dataBuffer[i];
				}
				byFinalArray = new byte[theSockId.m_byCommandArray.Length + iRx];
				theSockId.m_byCommandArray.CopyTo(byFinalArray,0);
				byTempArray.CopyTo(byFinalArray,theSockId.m_byCommandArray.Length);
				theSockId.m_byCommandArray = new byte[theSockId.m_byCommandArray.Length + iRx];
				theSockId.m_byCommandArray = byFinalArray;
	
				// Exits only by break. Frame layout: byte 0 is the type, bytes 1 to 4 are the
				// Int32 length of the whole frame including header and trailer, and the last byte
				// repeats the type. For example, a frame of type 5 and length 20 has the value 5
				// at indexes 0 and 19.
				while(1 < 2)
				{
					// Fewer than 5 bytes cannot hold the type byte and the length field.
					if(theSockId.m_byCommandArray.Length <= 4) //if there is not enough data to read a command type and length
						break;
					byCmdType = theSockId.m_byCommandArray[0];
					int inDataLen = BitConverter.ToInt32(theSockId.m_byCommandArray, 1);
					// A frame longer than the buffered bytes waits for the next receive, which
					// appends the rest.
					if(theSockId.m_byCommandArray.Length < inDataLen) //if there is not enough data to read an entire transmission from the array
						break;
					// A frame is only dispatched when its last byte matches its type byte. A
					// mismatched frame is still cut from the buffer below, so its bytes are
					// discarded.
					if(theSockId.m_byCommandArray[0] == theSockId.m_byCommandArray[inDataLen-1])
					{
						byTempArray = new byte[inDataLen];
						for(int i=0;i<inDataLen;i++)
						{
							byTempArray[i] = theSockId.m_byCommandArray[i];
						}
			
						
						// The event args receive the whole frame, header and trailer included,
						// together with the packet that identifies the sender.
						myTCPEvent = new TCPCommandEventArgs(byTempArray,theSockId);		
				
					// Only a Full Control remote may command the cards; a Status Only or Remote
					// Lockout remote may still query them (Rxxx) for its status windows.
					ConnectionType conType = theSockId.m_currentRemoteSocket.myConnectionInfo.myConnectionType;
					switch(byCmdType)
					{
						case 0:
							// A FullCtrl remote passes every command. A StatusOnly or
							// RemoteLockout remote passes only when the character at index 5 is
							// "R". RequestPending and None never pass. A command string too short
							// for these Substring calls throws, and the final catch drops the
							// remote.
							if (conType != ConnectionType.FullCtrl && !((conType == ConnectionType.StatusOnly || conType == ConnectionType.RemoteLockout) && myTCPEvent.StringCmd.Substring(5, 1) == "R"))
								break;
                                // Routing reads the four characters starting at index 1; any value
                                // other than the two matched here goes to Comm1.
                                if (myTCPEvent.StringCmd.Substring(1, 4) == "0190") // If the command was destined for Spectral1
                                    Creater.CommSpectral1.AddToOutputQueue(myTCPEvent.StringCmd, myTCPEvent.SerCmdDelay);
                                else if (myTCPEvent.StringCmd.Substring(1, 4) == "0290") // If the command was destined for Spectral2
                                    Creater.CommSpectral2.AddToOutputQueue(myTCPEvent.StringCmd, myTCPEvent.SerCmdDelay);
                                else
                                    Creater.Comm1.AddToOutputQueue(myTCPEvent.StringCmd, myTCPEvent.SerCmdDelay);
							break;
						case 192 :
							if (conType != ConnectionType.FullCtrl)
								break;
							// Queued on Comm1 in this order, so the remote's command sits between
							// "CONN 3" and "RLSE 3". Only FullCtrl remotes get here.
							Creater.Comm1.AddToOutputQueue("\r",300,1);
							Creater.Comm1.AddToOutputQueue("CONN 3\r",300,1);
							Creater.Comm1.AddToOutputQueue(myTCPEvent.StringCmd,myTCPEvent.SerCmdDelay,1);
							Creater.Comm1.AddToOutputQueue("RLSE 3\r",300,1);
							break;
						case 193 :
							if (conType != ConnectionType.FullCtrl)
								break;
							// Queues a newline, "vx c 0.55" and then 1030 more newlines on Comm1.
							// Each entry carries the remote's command string as its last argument.
							Creater.Comm1.AddToOutputQueue("\n",200,2,myTCPEvent.StringCmd);
							Creater.Comm1.AddToOutputQueue("vx c 0.55\n",200,2,myTCPEvent.StringCmd);
							for(int i = 0; i < 1030; i++)
							{
								Creater.Comm1.AddToOutputQueue("\n",200,2,myTCPEvent.StringCmd);
							}
							break;
						default :
							// No connection-type check is made for these types; the event args
							// carry the sender's packet.
							OnTCPCommand(myTCPEvent);
							break;
					}
					}
					//remove the transmission from the byte array
					byFinalArray = new byte[theSockId.m_byCommandArray.Length - inDataLen];
					// Shifts the remaining bytes to the front. For example, a 30-byte buffer
					// holding a 20-byte frame leaves 10 bytes for the next pass.
					for(int i=inDataLen;i<theSockId.m_byCommandArray.Length;i++)
					{
						byFinalArray[i-inDataLen] = theSockId.m_byCommandArray[i];
					}
					theSockId.m_byCommandArray = new byte[byFinalArray.Length];
					theSockId.m_byCommandArray = byFinalArray;
				}
				//Wait for data from this socket
				WaitForData(theSockId.m_currentRemoteSocket, theSockId.m_byCommandArray);
			}
			catch(ObjectDisposedException )
			{
				// The socket was closed elsewhere, for instance by CloseSockets or a drop, so the
				// receive chain for it simply ends.
				System.Diagnostics.Debugger.Log(0, "1", "\nOnDataReceived: Socket has been closed\n");
			}
			catch(SocketException )
			{
				// Same drop steps, matched by remote address. Here the empty-list check runs even
				// when no match is found.
				lock(m_workerRemoteList)
				{
					int i = 0;
					for (; i < m_workerRemoteList.Count; i++)
					{
						if (theSockId.m_currentRemoteSocket.strRemoteAddress == ((RemoteSocket)m_workerRemoteList[i]).strRemoteAddress)
							break;
					}
					if (i < m_workerRemoteList.Count)
					{
						theSockId.m_currentRemoteSocket.mySocket.Close();
						m_workerRemoteList.Remove(m_workerRemoteList[i]);
						Interlocked.Decrement(ref m_remoteCount);
						if(theSockId.m_currentRemoteSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Primary && m_workerRemoteList.Count > 0)
						{
							((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionRank = ConnectionRank.Primary;
							((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionType = theSockId.m_currentRemoteSocket.myConnectionInfo.myConnectionType;
							SendRemoteComm(((RemoteSocket)m_workerRemoteList[0]), Constants.sCONNINFO, ((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo);
						}
						Creater.UpdateRemoteList();
						Creater.NtwrkEventLog.WriteToLog("Remote Connection at " + theSockId.m_currentRemoteSocket.strRemoteAddress + " has been disconnected.");
					}
					if(m_workerRemoteList.Count == 0)
						OnConnectionStatus(new StringEventArgs("Disconnected"));
				}
			}	
			catch
			{
				// Any other failure, such as a malformed frame or an exception from a TCPCommand
				// handler, drops the remote by reference.
				DropRemote(theSockId.m_currentRemoteSocket);
				return;
			}
		}

		/// <summary>
		/// Finds the entry by reference through IndexOf rather than by address. The socket is
		/// closed even when the remote is no longer in the list.
		/// </summary>
		private void DropRemote(RemoteSocket remSoc)
		{
			lock(m_workerRemoteList)
			{
				remSoc.mySocket.Close();
				int i = m_workerRemoteList.IndexOf(remSoc);
				if (i >= 0)
				{
					m_workerRemoteList.RemoveAt(i);
					Interlocked.Decrement(ref m_remoteCount);
					if(remSoc.myConnectionInfo.myConnectionRank == ConnectionRank.Primary && m_workerRemoteList.Count > 0)
					{
						((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionRank = ConnectionRank.Primary;
						((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionType = remSoc.myConnectionInfo.myConnectionType;
						SendRemoteComm(((RemoteSocket)m_workerRemoteList[0]), Constants.sCONNINFO, ((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo);
					}
					Creater.UpdateRemoteList();
					Creater.NtwrkEventLog.WriteToLog("Remote Connection at " + remSoc.strRemoteAddress + " has been disconnected.");
					if(m_workerRemoteList.Count == 0)
						OnConnectionStatus(new StringEventArgs("Disconnected"));
				}
			}
		}

		/// <summary>
		/// Sends one framed object to a single remote using the layout OnDataReceived parses. Send
		/// blocks on the calling thread.
		/// </summary>
		public void SendRemoteComm(RemoteSocket remSocket, byte byCmdtype, object obj)
		{
			try
			{
				BinaryFormatter mySerializer = new BinaryFormatter();
				MemoryStream myStream = new MemoryStream();
				mySerializer.Serialize(myStream, obj);
				// Frame size is 5 header bytes, the payload and 1 trailer byte. For example, a
				// 100-byte payload makes a 106-byte frame with 106 in the length field.
				byte[] byteArry = new byte[5 + myStream.ToArray().Length + 1];
				byteArry[0] = byCmdtype;
				//Serialize datatype of length
				BitConverter.GetBytes(byteArry.Length).CopyTo(byteArry, 1);
				//Concatenate the command type, length of data and data strings into one byte array
				myStream.ToArray().CopyTo(byteArry, 5);
				byteArry[byteArry.Length-1] = byCmdtype;

				remSocket.mySocket.Send (byteArry);
			}
			catch(SocketException )
			{
				// Same drop steps. Promoting a new Primary calls this method again, so a second
				// failure repeats the drop for that remote.
				lock(m_workerRemoteList)
				{
					int i = 0;
					for (; i < m_workerRemoteList.Count; i++)
					{
						if (remSocket.strRemoteAddress == ((RemoteSocket)m_workerRemoteList[i]).strRemoteAddress)
							break;
					}
					if (i < m_workerRemoteList.Count)
					{
						remSocket.mySocket.Close();
						m_workerRemoteList.Remove(m_workerRemoteList[i]);
						Interlocked.Decrement(ref m_remoteCount);
						if(remSocket.myConnectionInfo.myConnectionRank == ConnectionRank.Primary && m_workerRemoteList.Count > 0)
						{
							((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionRank = ConnectionRank.Primary;
							((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionType = remSocket.myConnectionInfo.myConnectionType;
							SendRemoteComm(((RemoteSocket)m_workerRemoteList[0]), Constants.sCONNINFO, ((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo);
						}
						Creater.UpdateRemoteList();
						Creater.NtwrkEventLog.WriteToLog("Remote Connection at " + remSocket.strRemoteAddress + " has been disconnected.");
						if(m_workerRemoteList.Count == 0)
							OnConnectionStatus(new StringEventArgs("Disconnected"));
					}
				}
			}
		}
		/// <summary>
		/// Broadcasts one framed object to every connected remote, serializing it again for each
		/// one.
		/// </summary>
		public void Send(byte byCmdtype, object obj)
		{
			ConnectionRank conRank;
			ConnectionType conType;
			string strRemAdd;
			lock(m_workerRemoteList)
			{
				for (int i=0; i < m_workerRemoteList.Count; i++)
				{
					// Entries without a socket, or whose socket reports not connected, are
					// skipped.
					if(((RemoteSocket)m_workerRemoteList[i]).mySocket != null)
					{
						if(((RemoteSocket)m_workerRemoteList[i]).mySocket.Connected)
						{
							try 
							{
								BinaryFormatter mySerializer = new BinaryFormatter();
								MemoryStream myStream = new MemoryStream();
								mySerializer.Serialize(myStream, obj);
								byte[] byteArry = new byte[5 + myStream.ToArray().Length + 1];
								byteArry[0] = byCmdtype;
								//Serialize datatype of length
								BitConverter.GetBytes(byteArry.Length).CopyTo(byteArry, 1);
								//Concatenate the command type, length of data and data strings into one byte array
								myStream.ToArray().CopyTo(byteArry, 5);
								byteArry[byteArry.Length-1] = byCmdtype;

								((RemoteSocket)m_workerRemoteList[i]).mySocket.Send(byteArry);
							}
							catch(SocketException )
							{
								// Rank, type and address are read before Remove, because the entry
								// is gone afterwards and the promotion needs them.
								conRank = ((RemoteSocket)m_workerRemoteList[i]).myConnectionInfo.myConnectionRank;
								conType = ((RemoteSocket)m_workerRemoteList[i]).myConnectionInfo.myConnectionType;
								strRemAdd = ((RemoteSocket)m_workerRemoteList[i]).strRemoteAddress;
								((RemoteSocket)m_workerRemoteList[i]).mySocket.Close();	
								m_workerRemoteList.Remove(m_workerRemoteList[i]);
								Interlocked.Decrement(ref m_remoteCount);
								if(conRank == ConnectionRank.Primary && m_workerRemoteList.Count > 0)
								{
									((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionRank = ConnectionRank.Primary;
									((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionType = conType;
									SendRemoteComm(((RemoteSocket)m_workerRemoteList[0]), Constants.sCONNINFO, ((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo);
								}
								Creater.UpdateRemoteList();
								Creater.NtwrkEventLog.WriteToLog("Remote Connection at " + strRemAdd + " has been disconnected.");
								if(m_workerRemoteList.Count == 0)
									OnConnectionStatus(new StringEventArgs("Disconnected"));
								// Leaves the loop after the first failed remote, so remotes later
								// in the list do not receive this message.
								break;
							}
							catch(Exception )
							{}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same broadcast, but the payload holds intChan serialized first and then obj, so a reader
		/// must deserialize them in that order.
		/// </summary>
		public void Send(byte byCmdtype, int intChan, object obj)
		{
			ConnectionRank conRank;
			ConnectionType conType;
			string strRemAdd;
			lock(m_workerRemoteList)
			{
				for (int i=0; i < m_workerRemoteList.Count; i++)
				{
					if(((RemoteSocket)m_workerRemoteList[i]).mySocket != null)
					{
						if(((RemoteSocket)m_workerRemoteList[i]).mySocket.Connected)
						{
							try 
							{
								BinaryFormatter mySerializer = new BinaryFormatter();
								MemoryStream myStream = new MemoryStream();
								mySerializer.Serialize(myStream, intChan);
								mySerializer.Serialize(myStream, obj);
								byte[] byteArry = new byte[5 + myStream.ToArray().Length + 1];
								byteArry[0] = byCmdtype;
								//Serialize datatype of length
								BitConverter.GetBytes(byteArry.Length).CopyTo(byteArry, 1);
								//Concatenate the command type, length of data and data strings into one byte array
								myStream.ToArray().CopyTo(byteArry, 5);
								byteArry[byteArry.Length-1] = byCmdtype;

								((RemoteSocket)m_workerRemoteList[i]).mySocket.Send(byteArry);
							}
                            catch (SocketException )
							{
								conRank = ((RemoteSocket)m_workerRemoteList[i]).myConnectionInfo.myConnectionRank;
								conType = ((RemoteSocket)m_workerRemoteList[i]).myConnectionInfo.myConnectionType;
								strRemAdd = ((RemoteSocket)m_workerRemoteList[i]).strRemoteAddress;
								((RemoteSocket)m_workerRemoteList[i]).mySocket.Close();	
								m_workerRemoteList.Remove(m_workerRemoteList[i]);
								Interlocked.Decrement(ref m_remoteCount);
								if(conRank == ConnectionRank.Primary && m_workerRemoteList.Count > 0)
								{
									((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionRank = ConnectionRank.Primary;
									((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionType = conType;
									SendRemoteComm(((RemoteSocket)m_workerRemoteList[0]), Constants.sCONNINFO, ((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo);
								}
								Creater.UpdateRemoteList();
								Creater.NtwrkEventLog.WriteToLog("Remote Connection at " + strRemAdd + " has been disconnected.");
								if(m_workerRemoteList.Count == 0)
									OnConnectionStatus(new StringEventArgs("Disconnected"));
								break;
							}
							catch(Exception )
							{}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same broadcast, with intDelay serialized before the command string in the one payload.
		/// </summary>
		public void Send(byte byCmdtype, int intDelay, string Cmd)
		{
			ConnectionRank conRank;
			ConnectionType conType;
			string strRemAdd;
			lock(m_workerRemoteList)
			{
				for (int i=0; i < m_workerRemoteList.Count; i++)
				{
					if(((RemoteSocket)m_workerRemoteList[i]).mySocket != null)
					{
						if(((RemoteSocket)m_workerRemoteList[i]).mySocket.Connected)
						{
							try 
							{
								BinaryFormatter mySerializer = new BinaryFormatter();
								MemoryStream myStream = new MemoryStream();
								mySerializer.Serialize(myStream, intDelay);
								mySerializer.Serialize(myStream, Cmd);
								byte[] byteArry = new byte[5 + myStream.ToArray().Length + 1];
								byteArry[0] = byCmdtype;
								//Serialize datatype of length
								BitConverter.GetBytes(byteArry.Length).CopyTo(byteArry, 1);
								//Concatenate the command type, length of data and data strings into one byte array
								myStream.ToArray().CopyTo(byteArry, 5);
								byteArry[byteArry.Length-1] = byCmdtype;

								((RemoteSocket)m_workerRemoteList[i]).mySocket.Send(byteArry);
							}
                            catch (SocketException )
							{
								conRank = ((RemoteSocket)m_workerRemoteList[i]).myConnectionInfo.myConnectionRank;
								conType = ((RemoteSocket)m_workerRemoteList[i]).myConnectionInfo.myConnectionType;
								strRemAdd = ((RemoteSocket)m_workerRemoteList[i]).strRemoteAddress;
								((RemoteSocket)m_workerRemoteList[i]).mySocket.Close();	
								m_workerRemoteList.Remove(m_workerRemoteList[i]);
								Interlocked.Decrement(ref m_remoteCount);
								if(conRank == ConnectionRank.Primary && m_workerRemoteList.Count > 0)
								{
									((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionRank = ConnectionRank.Primary;
									((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo.myConnectionType = conType;
									SendRemoteComm(((RemoteSocket)m_workerRemoteList[0]), Constants.sCONNINFO, ((RemoteSocket)m_workerRemoteList[0]).myConnectionInfo);
								}
								Creater.UpdateRemoteList();
								Creater.NtwrkEventLog.WriteToLog("Remote Connection at " + strRemAdd + " has been disconnected.");
								if(m_workerRemoteList.Count == 0)
									OnConnectionStatus(new StringEventArgs("Disconnected"));
								break;
							}
							catch(Exception )
							{}
						}
					}
				}
			}
		}
	}
}
