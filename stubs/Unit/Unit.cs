// Stand-in for the remote receiver unit (a device): a plain TCP server that speaks the client's protocol, for running the program without the hardware.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using RC600A;

namespace UnitStandIn
{
	/// <summary>
	/// One connected client and the rights the unit granted it.
	/// </summary>
	class Peer
	{
		public Socket Sock;
		public string Address;
		public ConnectionInfo Info = new ConnectionInfo(null);
		public bool HasCards;   // has the card list, so it may be sent system settings
		public bool Ready;      // has the system settings, so it may be sent settings changes
	}

	/// <summary>
	/// Usage: Unit.exe [-4] [address:]port [system name]. Listens on the loopback address unless an
	/// address is given; with -4 it is a four-channel unit (channels 3 and 4 and combiner 2 too).
	/// Frames are [code][Int32 total length][BinaryFormatter objects][code].
	/// </summary>
	static class Unit
	{
		static readonly List<Peer> peers = new List<Peer>();
		static readonly List<Peer> pending = new List<Peer>();
		static Cards cards;
		static string unitAddress;
		static Timer statusTimer;

		// The settings the unit keeps for its clients.
		static SystemSettings sysSett = new SystemSettings();
		static SystemNaming names = new SystemNaming();
		static SpectralNaming specNames = new SpectralNaming();
		static CustomVidConfigs vidConfigs = new CustomVidConfigs();
		static OneTouchPresetConfig[] oneTouch = { new OneTouchPresetConfig(), new OneTouchPresetConfig(), new OneTouchPresetConfig() };
		static ConnectionSettings connSett = new ConnectionSettings();
		static bool[] slaveConfig = new bool[30];
		static bool[] preferences = new bool[2];
		static string presetName = "";
		static bool onlyAGCA;
		static UserTypes.CF[] antennaCF = new UserTypes.CF[4];
		static bool[] manualAtten = new bool[4];
		static TapePbkType[] tapePlayback = new TapePbkType[4];

		static void Main(string[] args)
		{
			int first = args.Length > 0 && args[0] == "-4" ? 1 : 0;
			if (args.Length < first + 1)
			{
				Console.WriteLine("usage: Unit.exe [-4] [address:]port [system name]");
				return;
			}
			cards = new Cards(first == 1 ? 4 : 2);
			string[] ep = args[first].Split(':');
			IPAddress address = ep.Length == 2 ? IPAddress.Parse(ep[0]) : IPAddress.Loopback;
			int port = int.Parse(ep[ep.Length - 1]);
			unitAddress = address.ToString();
			cards.Apply(sysSett);
			// The client orders its windows by the first two digits of the system name.
			names.SysName = args.Length > first + 1 ? args[first + 1] : (port % 100).ToString("00") + " Stand-in Unit " + port;
			// The stand-in holds no calibration password until a client sets one.
			names.CalPassword = "";

			TcpListener listener = new TcpListener(address, port);
			listener.Start();
			Console.WriteLine("Unit \"" + names.SysName + "\" listening on " + address + ":" + port);
			statusTimer = new Timer(SendStatus, null, 500, 500);
			while (true)
			{
				Peer p = new Peer();
				p.Sock = listener.AcceptSocket();
				p.Address = ((IPEndPoint)p.Sock.RemoteEndPoint).Address.ToString();
				Thread t = new Thread(Serve);
				t.IsBackground = true;
				t.Start(p);
			}
		}

		#region Connections
		static void Serve(object o)
		{
			Peer p = (Peer)o;
			Admit(p);
			try
			{
				byte[] head = new byte[5];
				while (Read(p.Sock, head))
				{
					int size = BitConverter.ToInt32(head, 1);
					if (size < 6)
						break;
					byte[] rest = new byte[size - 5];
					if (!Read(p.Sock, rest))
						break;
					if (rest[rest.Length - 1] != head[0])
						continue;
					// A frame the unit cannot read or act on is dropped; the connection stays.
					try
					{
						List<object> objs = new List<object>();
						MemoryStream ms = new MemoryStream(rest, 0, rest.Length - 1);
						BinaryFormatter bf = new BinaryFormatter();
						while (ms.Position < ms.Length)
							objs.Add(bf.Deserialize(ms));
						Handle(p, head[0], objs);
					}
					catch (Exception e)
					{
						Console.WriteLine("client " + p.Address + ", code " + head[0] + ": " + e.Message);
					}
				}
			}
			catch (SocketException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			Drop(p);
		}

		static bool Read(Socket s, byte[] buf)
		{
			for (int got = 0, n; got < buf.Length; got += n)
			{
				n = s.Receive(buf, got, buf.Length - got, SocketFlags.None);
				if (n == 0)
					return false;
			}
			return true;
		}

		/// <summary>
		/// The first client becomes Primary with full control; later ones are Secondary with the
		/// rights the connection settings give, or wait for the Primary client to grant them.
		/// </summary>
		static void Admit(Peer p)
		{
			Peer primary = null;
			lock (peers)
			{
				foreach (Peer q in peers)
					if (q.Info.myConnectionRank == ConnectionRank.Primary)
						primary = q;
				peers.Add(p);
				p.Info.myConnectionSettings = connSett;
				if (primary == null)
				{
					p.Info.myConnectionRank = ConnectionRank.Primary;
					p.Info.myConnectionType = ConnectionType.FullCtrl;
					Send(p, Constants.sNETMSG, "You have been designated the Primary Remote Connection for the unit at " + unitAddress);
					return;
				}
				p.Info.myConnectionRank = ConnectionRank.Secondary;
				switch (connSett.ConnectBehavior)
				{
					case ConnectOptions.RequestPrimary:
						p.Info.myConnectionType = ConnectionType.RequestPending;
						pending.Add(p);
						Send(p, Constants.sNETMSG, "Waiting for a user at the Primary Remote Connection at " + primary.Address + " to grant connection permissions to " + names.SysName + " at " + unitAddress + "...");
						Send(primary, Constants.rCONNREQ, new ConnectionRequest(names.SysName, unitAddress, p.Address, primary.Address, ConnectionRank.Secondary, ConnectionType.RequestPending));
						break;
					case ConnectOptions.GrantFullCtrl:
						p.Info.myConnectionType = ConnectionType.FullCtrl;
						Send(p, Constants.sNETMSG, "The unit at " + unitAddress + " has granted Full Control permissions (Auto).");
						break;
					case ConnectOptions.GrantStatusOnly:
						p.Info.myConnectionType = ConnectionType.StatusOnly;
						Send(p, Constants.sNETMSG, "The unit at " + unitAddress + " has granted Status Only permission (Auto).");
						break;
					default:
						p.Info.myConnectionType = ConnectionType.None;
						Send(p, Constants.sNETMSG, "The unit at " + unitAddress + " has denied all permissions (Auto).");
						break;
				}
			}
		}

		/// <summary>
		/// When the Primary client leaves, the next one takes its place and rights.
		/// </summary>
		static void Drop(Peer p)
		{
			try { p.Sock.Close(); } catch { }
			lock (peers)
			{
				if (!peers.Remove(p))
					return;
				pending.Remove(p);
				if (p.Info.myConnectionRank == ConnectionRank.Primary && peers.Count > 0)
				{
					peers[0].Info.myConnectionRank = ConnectionRank.Primary;
					peers[0].Info.myConnectionType = p.Info.myConnectionType;
					Send(peers[0], Constants.sCONNINFO, peers[0].Info);
				}
			}
			Console.WriteLine("client " + p.Address + " disconnected");
		}
		#endregion

		#region Messages
		static void Handle(Peer p, byte code, List<object> o)
		{
			object data = o.Count > 0 ? o[o.Count - 1] : null;
			int ch = o.Count > 1 && o[0] is int ? (int)o[0] : 0;
			switch (code)
			{
				case Constants.sSERCMD:
					Console.WriteLine(p.Address + " " + data);
					foreach (string reply in cards.Command((string)data))
						ToAll(Constants.sSERCMD, 0, reply, false);
					break;
				case Constants.rRMTSHDN:
				case Constants.sRMTSHDN:
					Console.WriteLine("shutdown requested by " + p.Address);
					// Powered off: the connections are reset, not closed in order.
					lock (peers)
						foreach (Peer q in peers)
						{
							q.Sock.LingerState = new LingerOption(true, 0);
							q.Sock.Close();
						}
					Environment.Exit(0);
					break;

				// Requests: the answer goes to the client that asked.
				case Constants.rCONNINFO: Send(p, Constants.sCONNINFO, p.Info); break;
				case Constants.rSYSNME: Send(p, Constants.sSYSNME, names.SysName); break;
				case Constants.rSYSNAMES: Send(p, Constants.sSYSNAMES, names); break;
				case Constants.rPRSTNAME: Send(p, Constants.sPRSTNAME, presetName); break;
				case Constants.rPREFERNCES: Send(p, Constants.sPREFERNCES, preferences); break;
				case Constants.rCVIDCFG: Send(p, Constants.sCVIDCFG, vidConfigs); break;
				case Constants.rSLVCFG: Send(p, Constants.sSLVCFG, slaveConfig); break;
				case Constants.rSPECNAMES: Send(p, Constants.sSPECNAMES, specNames); break;
				case Constants.rOTPCFGS:
				case Constants.rOTPCFGS1:
				case Constants.rOTPCFGS2: Send(p, (byte)(code + 0x80), oneTouch[code - Constants.rOTPCFGS]); break;
				case Constants.rSDICFG: Send(p, Constants.sSDICFG, cards.SdiConfig); break;
				case Constants.rIRIGDATA: Send(p, Constants.sIRIGDATA, new IRIGCardArgs(false, DateTime.Now, false)); break;
				case Constants.rOnlyAGCA: Send(p, Constants.sOnlyAGCA, onlyAGCA); break;
				case Constants.rLOOPCAL: Send(p, Constants.sLOOPCAL, ch, cards.StressTable); break;
				case Constants.rRSSICAL: Send(p, Constants.sRSSICAL, ch, new double[] { 8.3, 145 }); break;
				case Constants.rANTNACF: Send(p, Constants.sANTNACF, ch, antennaCF[ch]); break;
				case Constants.rAGCATTN: Send(p, Constants.sAGCATTN, ch, cards.StaticAttenAGC); break;
				case Constants.rMATTNSTATE: Send(p, Constants.sMATTNSTATE, ch, manualAtten[ch]); break;
				case Constants.rSYSCFG:
					Send(p, Constants.sSYSCFG, (object)cards.Config);
					p.HasCards = true;
					break;
				case Constants.rSYSSETT:
					// The client builds its panels from the card list, so settings never go first.
					if (p.HasCards)
					{
						Send(p, Constants.sSYSSETT, sysSett);
						p.Ready = true;
					}
					break;

				// Settings: kept and sent back to every client.
				case Constants.sSLVCFG: slaveConfig = (bool[])data; ToAll(code, data, true); break;
				case Constants.sSYSNAMES: names = (SystemNaming)data; ToAll(code, data, false); break;
				case Constants.sSPECNAMES: specNames = (SpectralNaming)data; ToAll(code, data, false); break;
				case Constants.sCVIDCFG: vidConfigs = (CustomVidConfigs)data; ToAll(code, data, false); break;
				case Constants.sPRSTNAME: presetName = (string)data; ToAll(code, data, false); break;
				case Constants.sPREFERNCES: preferences = (bool[])data; ToAll(code, data, false); break;
				case Constants.sOnlyAGCA: onlyAGCA = (bool)data; ToAll(code, data, true); break;
				case Constants.sOTPCFGS:
				case Constants.sOTPCFGS1:
				case Constants.sOTPCFGS2: oneTouch[code - Constants.sOTPCFGS] = (OneTouchPresetConfig)data; ToAll(code, data, true); break;
				case Constants.sANTNACF: antennaCF[ch] = (UserTypes.CF)data; ToAll(code, ch, data, true); break;
				case Constants.sTAPEPBK: tapePlayback[((TapePbkType)data).Chan] = (TapePbkType)data; ToAll(code, data, true); break;
				case Constants.sSYSSETT:
					sysSett = (SystemSettings)data;
					cards.Apply(sysSett);
					ToAll(code, data, true);
					break;
				case Constants.sSUBSYSSETT:
					SetSubSystem((SystemSettings)data, ch);
					cards.Apply(sysSett);
					ToAll(code, ch, sysSett, true);
					break;
				case Constants.sRCVSETT:
					sysSett.SetRcvrSetting((RcvrSettings)data, ch);
					cards.Apply(sysSett);
					ToAll(code, ch, data, true);
					break;
				case Constants.sCMBSETT:
					sysSett.SetCmbrSetting((CmbrSettings)data, ch);
					cards.Apply(sysSett);
					ToAll(code, ch, data, true);
					break;
				case Constants.sTPESETT: sysSett.SetTapeSetting((TapeSettings)data, ch); ToAll(code, ch, data, true); break;
				case Constants.sASCSETT: sysSett.SetAudioSCSetting((AudioSCSettings)data, ch); ToAll(code, ch, data, true); break;
				case Constants.sDMDSETT: sysSett.SetDemodSetting((DemodSettings)data, ch); ToAll(code, ch, data, true); break;

				// Connection rights.
				case Constants.sCONNINFO:
					p.Info.myConnectionRank = ((ConnectionInfo)data).myConnectionRank;
					p.Info.myConnectionType = ((ConnectionInfo)data).myConnectionType;
					break;
				case Constants.sCONNSETT:
					connSett = (ConnectionSettings)data;
					lock (peers)
						foreach (Peer q in peers)
							q.Info.myConnectionSettings = connSett;
					ToAll(code, data, false);
					break;
				case Constants.sCONNREQ:
					// The Primary client's answer to a connection request goes to the client that
					// asked.
					Peer asked = null;
					lock (peers)
						if (pending.Count > 0)
						{
							asked = pending[0];
							pending.RemoveAt(0);
						}
					if (asked != null)
					{
						asked.Info.myConnectionRank = ((ConnectionRequest)data).ConnRankGranted;
						asked.Info.myConnectionType = ((ConnectionRequest)data).ConnTypeGranted;
						Send(asked, Constants.sCONNREQ, data);
					}
					break;
			}
		}

		static void SetSubSystem(SystemSettings s, int sub)
		{
			for (int i = sub * 2; i < sub * 2 + 2; i++)
			{
				sysSett.SetRcvrSetting(s.GetRcvrSetting(i), i);
				sysSett.SetDemodSetting(s.GetDemodSetting(i), i);
			}
			sysSett.SetCmbrSetting(s.GetCmbrSetting(sub), sub);
			sysSett.SetDemodSetting(s.GetDemodSetting(sub + 4), sub + 4);
			sysSett.SetTapeSetting(s.GetTapeSetting(sub), sub);
			for (int i = sub * 3; i < sub * 3 + 3; i++)
				sysSett.SetAudioSCSetting(s.GetAudioSCSetting(i), i);
		}

		static void SendStatus(object state)
		{
			foreach (string s in cards.Status())
				ToAll(Constants.sSERCMD, 0, s, false);
			foreach (byte[] packet in cards.Sdi())
				ToAll(Constants.sSDIDATA, packet, true);
		}
		#endregion

		#region Sending
		static byte[] Frame(byte code, params object[] objs)
		{
			MemoryStream ms = new MemoryStream();
			BinaryFormatter bf = new BinaryFormatter();
			foreach (object o in objs)
				bf.Serialize(ms, o);
			byte[] msg = new byte[5 + ms.Length + 1];
			msg[0] = code;
			BitConverter.GetBytes(msg.Length).CopyTo(msg, 1);
			ms.ToArray().CopyTo(msg, 5);
			msg[msg.Length - 1] = code;
			return msg;
		}

		static void Send(Peer p, byte code, params object[] objs)
		{
			Put(p, Frame(code, objs));
		}

		static void Put(Peer p, byte[] msg)
		{
			try
			{
				lock (p)
					p.Sock.Send(msg);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sends to every client; settings changes only to those that already hold the system
		/// settings (the others could not apply them yet).
		/// </summary>
		static void ToAll(byte code, object data, bool readyOnly)
		{
			Spread(Frame(code, data), readyOnly);
		}

		static void ToAll(byte code, int ch, object data, bool readyOnly)
		{
			Spread(Frame(code, ch, data), readyOnly);
		}

		static void Spread(byte[] msg, bool readyOnly)
		{
			Peer[] all;
			lock (peers)
				all = peers.ToArray();
			foreach (Peer p in all)
				if (p.Ready || !readyOnly)
					Put(p, msg);
		}
		#endregion
	}
}
