/*
 * Drives the Chassis window of one connected client against a unit process that Harness.StartUnit
 * launches. Each test follows the same order: start the unit, connect a main window to its
 * endpoint, and take the single Chassis window. It then sends messages through main.Server.Send or
 * clicks menu items, and polls with Harness.Until for the shown result. The finally blocks pass
 * each main window and the unit process to MainWindowTests.Shut, so the unit is ended even when an
 * assertion fails. The helpers at the end find labels by field name and find dialogs among the
 * open forms.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace RC600A.Tests
{
	public class ChassisTests
	{
		[Fact]
		public void J11_StatusPanelsShowTheUnitsReceiverCombinerAndDemodStatus()
		{
			Process u1;
			string a = Harness.StartUnit(out u1);
			RC600AStatus main = Harness.Connect(a);
			try
			{
				Chassis c = Harness.Chassis(main).Single();
				Receiver_Status rcvr = c.Rcvr[0];
				double rssi = 0;
				// Until repeats the lambda until TryParse succeeds, and the captured rssi keeps
				// the last parsed value for the range check that follows.
				Assert.True(Harness.Until(() => double.TryParse(Text(rcvr, "lblRSSIValue"), out rssi)), "RSSI shown");
				Assert.InRange(rssi, -90, -20);
				Assert.Equal("2250 MHz", Text(rcvr, "lblFreqValue"));
				Assert.Equal(Color.LawnGreen, Harness.Field<Label>(rcvr, "lblSynthValue").BackColor);
				Assert.Equal(3000, Harness.Field<int[]>(rcvr, "intStressRange")[0]);
				Assert.Equal("ABSOLUTE", Text(rcvr, "lblRSSI"));

				// An antenna correction factor the unit reports turns the reading into the antenna's.
				UserTypes.CF cf = new UserTypes.CF();
				cf.boolON = true;
				cf.intValue = 12;
				main.Server.Send(c.IPAddress, Constants.sANTNACF, 0, cf);
				Assert.True(Harness.Until(() => Text(rcvr, "lblRSSI") == "ANTENNA"), "antenna CF shown");

				Assert.True(Harness.Until(() => Text(c.Cmbr[0], "lblCmbrValue") == "LOCK"), "combiner lock shown");
				Assert.Equal(Color.LawnGreen, Harness.Field<Label>(c.Cmbr[0], "lblCmbrValue").BackColor);
				Assert.Equal("30 MHz", Text(c.Cmbr[0], "lblIFBWValue"));
				Assert.Equal("FM", c.Demod[0].lblDemod1Value.Text);
				Assert.Equal("OFF", c.Demod[0].lblSwitch1Value.Text);
			}
			finally { MainWindowTests.Shut(main, u1); }
		}

		[Fact]
		public void J12_ConfiguringWindowIsShownBetweenStartAndDone()
		{
			Process u1;
			string a = Harness.StartUnit(out u1);
			RC600AStatus main = Harness.Connect(a);
			try
			{
				Chassis c = Harness.Chassis(main).Single();
				// Type 0 carries a raw bracketed text command; the address and data inside it
				// decide the caption that the Configuring window shows.
				main.Server.Send(c.IPAddress, 0, 0, "[0103STRT000000]");
				Assert.True(Harness.Until(() => Configuring() != null), "Configuring shown");
				Assert.Equal("Configuring.....Receiver CH.1", Configuring().Text);
				Assert.False(main.Enabled);

				main.Server.Send(c.IPAddress, 0, 0, "[0103DONE000000]");
				// Both conditions are checked in one poll, so the test goes on only once the
				// window is gone and the main window is enabled again.
				Assert.True(Harness.Until(() => Configuring() == null && main.Enabled), "Configuring ended");

				// A second configuration runs the same way.
				main.Server.Send(c.IPAddress, 0, 0, "[0105STRTCMBZRO]");
				Assert.True(Harness.Until(() => Configuring() != null), "Configuring shown again");
				Assert.Equal("Configuring.....Combiner 1 ZERO", Configuring().Text);
				main.Server.Send(c.IPAddress, 0, 0, "[0105DONE000000]");
				Assert.True(Harness.Until(() => Configuring() == null && main.Enabled), "Configuring ended again");
			}
			finally { MainWindowTests.Shut(main, u1); }
		}

		[Fact]
		public void J13_ConnectionSettingsAreSavedToTheUnitAndARequestIsConfirmed()
		{
			Process u1;
			string a = Harness.StartUnit(out u1);
			RC600AStatus primary = Harness.Connect(a), second = null;
			try
			{
				Chassis c = Harness.Chassis(primary).Single();
				Harness.Click(c, "menuItemConnectionSettings");
				Harness.Field<RadioButton>(c.ConnSettWindow, "rbtnRequestPrimary").Checked = true;
				Harness.Field<Button>(c.ConnSettWindow, "btnSave").PerformClick();
				// Saving closes the settings window, so its disposal shows that the Save path
				// finished rather than stopping on a validation message.
				Assert.True(c.ConnSettWindow.IsDisposed);

				// A second client now has to ask the Primary one.
				second = Request(a);
				Assert.True(Harness.Until(() => RequestWindow() != null), "request shown");
				ConnRequestWindow request = RequestWindow();
				Assert.Contains(c.SystemName, Harness.Field<TextBox>(request, "textBox1").Text);
				Harness.Field<RadioButton>(request, "rbtnSecondary").Checked = true;
				Harness.Field<RadioButton>(request, "rbtnFullCtrl").Checked = true;
				Harness.Field<Button>(request, "btnConfirm").PerformClick();

				Assert.True(Harness.Until(() => MainWindowTests.SetUp(second) == 1), "granted client set up");
				Assert.EndsWith("(S)(FC)", Harness.Chassis(second).Single().Text);
				Assert.EndsWith("(P)(FC)", c.Text);
				// The second client never opened the settings window, so RequestPrimary here is
				// the value that the first client saved, read back from the unit.
				Assert.Equal(ConnectOptions.RequestPrimary, Harness.Chassis(second).Single().ChassisConnectionInfo.myConnectionSettings.ConnectBehavior);
			}
			finally { MainWindowTests.Shut(second); MainWindowTests.Shut(primary, u1); }
		}

		[Fact]
		public void J13_StatusOnlyChosenBeforeARankIsGrantedAsStatusOnly()
		{
			Process u1;
			string a = Harness.StartUnit(out u1);
			RC600AStatus primary = Harness.Connect(a), second = null;
			try
			{
				Chassis c = Harness.Chassis(primary).Single();
				Harness.Click(c, "menuItemConnectionSettings");
				Harness.Field<RadioButton>(c.ConnSettWindow, "rbtnRequestPrimary").Checked = true;
				Harness.Field<Button>(c.ConnSettWindow, "btnSave").PerformClick();

				second = Request(a);
				Assert.True(Harness.Until(() => RequestWindow() != null), "request shown");
				ConnRequestWindow request = RequestWindow();
				// No rank radio button is checked here, only status-only, and the grant still
				// comes back as Secondary (S)(SO).
				Harness.Field<RadioButton>(request, "rbtnStatusOnly").Checked = true;
				Harness.Field<Button>(request, "btnConfirm").PerformClick();

				Assert.True(Harness.Until(() => MainWindowTests.SetUp(second) == 1), "granted client set up");
				Assert.EndsWith("(S)(SO)", Harness.Chassis(second).Single().Text);
			}
			finally { MainWindowTests.Shut(second); MainWindowTests.Shut(primary, u1); }
		}

		[Fact]
		public void J13_UnansweredRequestTimesOutWithTheSavedTimeoutOption()
		{
			Process u1;
			string a = Harness.StartUnit(out u1);
			RC600AStatus primary = Harness.Connect(a), second = null;
			try
			{
				Chassis c = Harness.Chassis(primary).Single();
				Harness.Click(c, "menuItemConnectionSettings");
				Harness.Field<RadioButton>(c.ConnSettWindow, "rbtnRequestPrimary").Checked = true;
				Harness.Field<RadioButton>(c.ConnSettWindow, "rbtnAllowPrimaryFullCtrl").Checked = true;
				Harness.Field<Button>(c.ConnSettWindow, "btnSave").PerformClick();

				second = Request(a);
				Assert.True(Harness.Until(() => RequestWindow() != null), "request shown");
				Assert.EndsWith("(RQ)", Harness.Chassis(second).Single().Text);
				// The two minutes are cut short; the window answers by itself as on time-out.
				RequestWindow().timerUserRequestTimeOut.Interval = 100;

				// When no one answers, the request window closes itself and grants the request;
				// because AllowPrimaryFullCtrl was saved, the newcomer becomes Primary with full
				// control.
				Assert.True(Harness.Until(() => RequestWindow() == null && MainWindowTests.SetUp(second) == 1), "timed-out request granted");
				Assert.EndsWith("(P)(FC)", Harness.Chassis(second).Single().Text);
				// The former primary is demoted to Secondary status-only, and its Shutdown menu
				// item is disabled to match.
				Assert.EndsWith("(S)(SO)", MainWindowTests.UnitMenu(primary, a).Text);
				Assert.False(Harness.Field<MenuItem>(c, "menuShutdown").Enabled);
				Assert.Contains("Auto Timeout Response sent", primary.NtwrkEventLog.strMyEventLog);
			}
			finally { MainWindowTests.Shut(second); MainWindowTests.Shut(primary, u1); }
		}

		[Fact]
		public void J14_ShutdownFromTheChassisWindowEndsTheUnit()
		{
			Process u1;
			string a = Harness.StartUnit(out u1);
			RC600AStatus main = Harness.Connect(a);
			try
			{
				Chassis c = Harness.Chassis(main).Single();
				// Cancel leaves the unit running.
				Harness.Answer(DialogResult.Cancel, () => Harness.Click(c, "menuShutdown"));
				// False means the process was still running after 300 ms, so Cancel did not send
				// the shutdown.
				Assert.False(u1.WaitForExit(300));

				// Answer returns the texts of the boxes it answered, so the confirmation must name
				// the unit's address.
				Assert.Contains(Harness.Answer(DialogResult.OK, () => Harness.Click(c, "menuShutdown")), t => t.Contains("Shutdown the unit at " + c.IPAddress));
				Assert.True(u1.WaitForExit(5000), "unit ended");
				// After the unit exits, the Chassis window disposes itself and the main window
				// lists the address as not connected.
				Assert.True(Harness.Until(() => c.IsDisposed && MainWindowTests.NotConnected(main, a) != null), "window closed, unit listed **NC**");
				Assert.Contains("Unit at " + c.IPAddress + " was issued Shutdown command.", main.NtwrkEventLog.strMyEventLog);
			}
			finally { MainWindowTests.Shut(main, u1); }
		}

		[Fact]
		public void SubSystemSettingsComeBackAsChannelAndSettings()
		{
			Process u1;
			string a = Harness.StartUnit(out u1);
			RC600AStatus main = Harness.Connect(a);
			try
			{
				Chassis c = Harness.Chassis(main).Single();
				SystemSettings sub = new SystemSettings();
				sub.GetRcvrSetting(2).InputFreq = 2345.5;
				// Sub-system 1 (channels 3 and 4), sent as the control window sends a sub-system preset.
				main.Server.Send(c.IPAddress, Constants.sSUBSYSSETT, 1, sub);
				// The client's own copy of the settings changes only when the unit sends the
				// settings back, so this waits on the round trip.
				Assert.True(Harness.Until(() => c.MySystem.SysSett.GetRcvrSetting(2).InputFreq == 2345.5), "unit's sub-system settings received");
			}
			finally { MainWindowTests.Shut(main, u1); }
		}

		[Fact]
		public void AUnitMessageHoldingATypeFromOutsideTheProgramIsRefused()
		{
			// Port 0 lets the operating system pick a free loopback port; the listener only has to
			// accept the connection.
			TcpListener unit = new TcpListener(IPAddress.Loopback, 0);
			unit.Start();
			ChassisSocket cs = new ChassisSocket(null);
			// SocketPacket gets a live connected socket so that building the event args has a real
			// endpoint to read from.
			cs.mySocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			try
			{
				cs.mySocket.Connect((IPEndPoint)unit.LocalEndpoint);
				// A system name message whose payload is a list of strings, framed as the unit frames it.
				MemoryStream ms = new MemoryStream();
				new BinaryFormatter().Serialize(ms, new StringCollection { "01 Unit" });
				// Frame layout: the type byte at both ends, a 4-byte total length at offsets 1 to
				// 4, and the payload from offset 5. A 40-byte payload gives a 46-byte frame whose
				// closing type byte is at index 45.
				byte[] frame = new byte[ms.Length + 6];
				frame[0] = frame[frame.Length - 1] = Constants.sSYSNME;
				// The length written is the whole frame's length, in the machine's byte order as
				// BitConverter gives it.
				BitConverter.GetBytes(frame.Length).CopyTo(frame, 1);
				ms.ToArray().CopyTo(frame, 5);
				// Deserialization happens in the constructor, so the foreign StringCollection type
				// makes it throw before any event is raised.
				Assert.Throws<SerializationException>(() => new TCPCommandEventArgs(frame, new SocketPacket(cs, true, "", new byte[0])));
			}
			finally { cs.mySocket.Close(); unit.Stop(); }
		}

		static string Text(Control panel, string label)
		{
			return Harness.Field<Label>(panel, label).Text;
		}

		static Configuring Configuring()
		{
			// Only a visible Configuring form counts, so a form that is hidden but still open
			// reads as closed.
			return Application.OpenForms.OfType<Configuring>().FirstOrDefault(f => f.Visible);
		}

		static ConnRequestWindow RequestWindow()
		{
			// Null when no request is pending; the tests poll this until the primary client shows
			// the request.
			return Application.OpenForms.OfType<ConnRequestWindow>().FirstOrDefault();
		}

		// A second client that connects to the unit and waits for its Chassis window.
		static RC600AStatus Request(string endpoint)
		{
			// The window is shown before connecting so that its Chassis windows are created from a
			// running form.
			RC600AStatus main = new RC600AStatus();
			main.Show();
			main.Server.LoadRcvrList(Harness.RcvrList(endpoint));
			main.Server.Connect();
			// Exactly one Chassis must appear, which is the unit at the given endpoint.
			Assert.True(Harness.Until(() => Harness.Chassis(main).Count == 1), "second client connected");
			return main;
		}
	}
}
