using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RC600A.Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void J1_FirstStartOpensTheMainWindowWithNoReceiverList()
		{
			// Removing any stored default list makes this start behave like a first one;
			// File.Delete does not throw if the file is not there.
			File.Delete(Path.Combine(Application.UserAppDataPath, "DefaultReceiverList.drl"));
			RC600AStatus main = new RC600AStatus();
			main.Show();
			try
			{
				Harness.Pump(200);
				Assert.True(main.Visible);
				// With no list loaded, both the clients menu and the default-list item name
				// (NONE).
				Assert.Equal("Current \"Receiver List\" (NONE)", Harness.Field<MenuItem>(main, "menuClients").Text);
				Assert.EndsWith("(NONE)", Harness.Field<MenuItem>(main, "menuItemSetDefaultRcvrList").Text);
				Assert.Empty(main.MdiChildren);
			}
			finally { Shut(main); }
		}

		[Fact]
		public void J2_LoadedListConnectsEachUnitInItsOwnChassisWindow()
		{
			Process u1, u2;
			// Each StartUnit call takes the next loopback host and port from Harness, so the two
			// endpoints differ in both.
			string a = Harness.StartUnit(out u1), b = Harness.StartUnit(out u2);
			RC600AStatus main = Harness.Connect(a, b);
			try
			{
				// Chassis windows come in no fixed order, so both sides are sorted; IPAddress
				// holds only the address, hence Ip drops the port.
				Assert.Equal(new[] { Ip(a), Ip(b) }.OrderBy(x => x), Harness.Chassis(main).Select(c => c.IPAddress).OrderBy(x => x));
				Assert.Contains("Connection established to unit at " + Ip(a), main.NtwrkEventLog.strMyEventLog);
				Assert.Contains("Connection established to unit at " + Ip(b), main.NtwrkEventLog.strMyEventLog);
			}
			finally { Shut(main, u1, u2); }
		}

		[Fact]
		public void J2_UnitThatIsDownIsListedNotConnectedAndClickingItReconnects()
		{
			Process u1, down, u2 = null;
			string a = Harness.StartUnit(out u1), b = Harness.StartUnit(out down);
			// The unit is ended before the list loads, so its endpoint stays in the list with
			// nothing answering there.
			down.Kill();
			down.WaitForExit(10000);
			// Open is used rather than Harness.Connect, which would wait for every listed unit to
			// finish setup, the down one included.
			RC600AStatus main = Open(a, b);
			try
			{
				Assert.True(Harness.Until(() => NotConnected(main, b) != null), "down unit listed **NC**");
				u2 = Harness.UnitAt(b);
				NotConnected(main, b).PerformClick();
				// Two set-up windows: the first unit and the restarted one.
				Assert.True(Harness.Until(() => SetUp(main) == 2), "reconnected");
				Assert.Null(NotConnected(main, b));

				// A unit that goes away closes its window and is listed **NC** again.
				u2.Kill();
				// Both must hold at once: one Chassis left, and the lost unit back under its
				// **NC** entry.
				Assert.True(Harness.Until(() => Harness.Chassis(main).Count == 1 && NotConnected(main, b) != null), "lost unit listed **NC**");
				Assert.Contains("Connection lost to unit at " + Ip(b), main.NtwrkEventLog.strMyEventLog);
			}
			finally { Shut(main, u1, u2); }
		}

		[Fact]
		public void J3_DefaultStartupListIsLoadedAndConnectedAtNextStart()
		{
			Process u1;
			string a = Harness.StartUnit(out u1);
			string list = Harness.RcvrList(a);
			RC600AStatus main = new RC600AStatus();
			main.Show();
			try
			{
				// ChooseFile types the list's path into the dialog the menu item opens; the item's
				// text then carries the file name without its extension.
				ChooseFile(Harness.Field<OpenFileDialog>(main, "openFileDialogDefaultRcvrList"), list, () => Harness.Click(main, "menuItemChooseDefaultList"));
				Assert.Contains(Path.GetFileNameWithoutExtension(list), Harness.Field<MenuItem>(main, "menuItemSetDefaultRcvrList").Text);
				// The window is disposed here, so the choice has to last beyond it for the next
				// start to find it.
				Shut(main);

				main = new RC600AStatus();
				main.Show();
				// No LoadRcvrList or Connect call this time: the new window must load and connect
				// the default list by itself.
				Assert.True(Harness.Until(() => SetUp(main) == 1), "default list connected at start");
				Assert.Contains(Path.GetFileNameWithoutExtension(list), Harness.Field<MenuItem>(main, "menuClients").Text);

				// Choosing None clears the default, and the third start below must then come up
				// empty.
				Harness.Click(main, "menuItemDefaultListNone");
				Assert.EndsWith("(NONE)", Harness.Field<MenuItem>(main, "menuItemSetDefaultRcvrList").Text);
				Shut(main);

				main = new RC600AStatus();
				main.Show();
				// A fixed pump rather than Until, since what is checked is that nothing appears.
				Harness.Pump(500);
				Assert.Empty(main.MdiChildren);
				Assert.Equal("Current \"Receiver List\" (NONE)", Harness.Field<MenuItem>(main, "menuClients").Text);
			}
			finally { Shut(main, u1); }
		}

		[Fact]
		public void J4_RequestConnectionsToAllAndReconnectTimerOnOff()
		{
			Process u1, down, u2 = null;
			string a = Harness.StartUnit(out u1), b = Harness.StartUnit(out down);
			down.Kill();
			down.WaitForExit(10000);
			RC600AStatus main = Open(a, b);
			try
			{
				Assert.True(Harness.Until(() => NotConnected(main, b) != null), "down unit listed **NC**");
				u2 = Harness.UnitAt(b);
				Harness.Click(main, "menuItemRequestConnectAll");
				// Both units set up means the down one was reached by the connect-all request.
				Assert.True(Harness.Until(() => SetUp(main) == 2), "all connected");

				if (main.NtwrkEventLogWindow != null)
					main.NtwrkEventLogWindow.Close();
				Harness.Click(main, "menuItemReConnectTmrOFF");
				Assert.False(main.menuItemReConnectTmrON.Checked);
				Assert.True(main.menuItemReConnectTmrOFF.Checked);
				// The reconnect timer's due time is read from the timer object's private field:
				// infinite when switched off, 60000 ms when switched on.
				Assert.Equal(Timeout.Infinite, Harness.Field<long>(main.Server.ReConnectTmr, "due_time_ms"));
				Harness.Click(main, "menuItemReConnectTmrON");
				Assert.True(main.menuItemReConnectTmrON.Checked);
				Assert.False(main.menuItemReConnectTmrOFF.Checked);
				Assert.Equal(60000, Harness.Field<long>(main.Server.ReConnectTmr, "due_time_ms"));
			}
			finally { Shut(main, u1, u2); }
		}

		[Fact]
		public void J5_CloseConnectionClosesTheUnitsWindowsAndCloseAllClosesEveryConnection()
		{
			Process u1, u2;
			string a = Harness.StartUnit(out u1), b = Harness.StartUnit(out u2);
			RC600AStatus main = Harness.Connect(a, b);
			try
			{
				Chassis c = Harness.Chassis(main).First(x => x.IPAddress == Ip(a));
				// The control window is opened first, so the test can check that closing the
				// connection disposes it along with the Chassis.
				UnitItem(main, a, "Control Window").PerformClick();
				Assert.True(Harness.Until(() => c.CtrlWindow != null && c.CtrlWindow.Visible), "control window open");
				RC600A ctrl = c.CtrlWindow;

				// Answer presses OK on the confirmation that Close Connection raises.
				Harness.Answer(DialogResult.OK, () => UnitItem(main, a, "Close Connection").PerformClick());
				Assert.True(Harness.Until(() => c.IsDisposed && ctrl.IsDisposed && NotConnected(main, a) != null), "unit's windows closed");
				// The other unit's connection and window are untouched.
				Assert.Equal(Ip(b), Harness.Chassis(main).Single().IPAddress);

				Harness.Answer(DialogResult.OK, () => Harness.Click(main, "menuItemCloseAllConnections"));
				Assert.True(Harness.Until(() => Harness.Chassis(main).Count == 0 && NotConnected(main, b) != null), "all closed");
				Assert.Contains("User has ended connection to unit at" + Ip(b), main.NtwrkEventLog.strMyEventLog);
			}
			finally { Shut(main, u1, u2); }
		}

		[Fact]
		public void J6_EventLogShowsLocalEntriesAndTheUnitsMessages()
		{
			Process u1;
			string a = Harness.StartUnit(out u1);
			RC600AStatus main = Harness.Connect(a);
			try
			{
				Assert.True(Harness.Until(() => main.NtwrkEventLog.strMyEventLog.Contains("You have been designated the Primary Remote Connection")), "unit's message logged");
				Harness.Click(main, "menuItemNtwrkEventLog");
				TextBox log = main.NtwrkEventLogWindow.txtEventLog;
				Assert.True(main.NtwrkEventLogWindow.Visible);
				Assert.Contains("Connection established to unit at " + Ip(a), log.Text);
				Assert.Contains("You have been designated the Primary Remote Connection for the unit at " + Ip(a), log.Text);

				main.NtwrkEventLog.WriteToLog("new entry");
				// The log window is already open, so this checks that it picks up entries written
				// after it opened.
				Assert.True(Harness.Until(() => log.Text.Contains("new entry")), "open log follows new entries");
			}
			finally { Shut(main, u1); }
		}

		[Fact]
		public void J7_LayoutsOrderChassisWindowsBySystemNumberAndAreKeptAtNextStart()
		{
			Process u1, u2;
			// Units are started in the reverse order of their names; the layouts are expected to
			// follow system numbers, with "01 First" as 1, not the order of the list.
			string a = Harness.StartUnit(out u1, "02 Second"), b = Harness.StartUnit(out u2, "01 First");
			RC600AStatus main = Harness.Connect(a, b);
			try
			{
				Assert.True(Harness.Until(() => Harness.Chassis(main).All(c => c.SystemNumber > 0)), "system numbers");
				Chassis first = Harness.Chassis(main).Single(c => c.SystemNumber == 1), second = Harness.Chassis(main).Single(c => c.SystemNumber == 2);

				Harness.Click(main, "menuStack");
				// Stack puts system 1 at the origin and system 2 straight below it, at system 1's
				// height.
				Assert.Equal(new[] { 0, 0 }, new[] { first.Left, first.Top });
				Assert.Equal(new[] { 0, first.Height }, new[] { second.Left, second.Top });

				Harness.Click(main, "menu2WideStack");
				Assert.Equal(new[] { 0, 0 }, new[] { first.Left, first.Top });
				// 2-Wide Stack puts system 2 beside system 1, at system 1's width.
				Assert.Equal(new[] { first.Width, 0 }, new[] { second.Left, second.Top });

				Harness.Click(main, "menuCascade");
				Assert.Equal(new[] { 0, 0 }, new[] { first.Left, first.Top });
				// Cascade offsets each following window, here 20 across and 30 down.
				Assert.Equal(new[] { 20, 30 }, new[] { second.Left, second.Top });
				Shut(main);

				main = Harness.Connect(a, b);
				// After a full shut and reconnect the last layout is still Cascade, and windows
				// are placed by it again.
				Assert.Equal("Cascade", main.strDisplaySetting);
				second = Harness.Chassis(main).Single(c => c.SystemNumber == 2);
				Assert.Equal(new[] { 20, 30 }, new[] { second.Left, second.Top });
				Harness.Click(main, "menu2WideStack");
			}
			finally { Shut(main, u1, u2); }
		}

		[Fact]
		public void J8_GroupPresetSavedFromTheUnitsAndLoadedBackToThem()
		{
			Process u1, u2;
			string a = Harness.StartUnit(out u1), b = Harness.StartUnit(out u2);
			RC600AStatus main = Harness.Connect(a, b);
			string file = Path.Combine(Path.GetTempPath(), "rc600a-group-" + Guid.NewGuid().ToString("N") + ".grp");
			try
			{
				Harness.Click(main, "menuSaveGrpPreset");
				// The save command opens exactly one group-preset form; Single fails if there are
				// none or several.
				GroupPresetCreater creater = Application.OpenForms.OfType<GroupPresetCreater>().Single();
				Harness.Field<Button>(creater, "btnSelectAll").PerformClick();
				// Assign with all units selected opens the form's save dialog, which writes the
				// preset to the temporary file.
				ChooseFile(Harness.Field<SaveFileDialog>(creater, "saveFileDialogGroup"), file, () => Harness.Field<Button>(creater, "btnAssign").PerformClick());
				creater.Close();

				Group g;
				using (FileStream fs = File.OpenRead(file))
					g = (Group)new BinaryFormatter().Deserialize(fs);
				// The saved file is read back as a Group: one member per connected unit, each with
				// its system settings.
				Assert.Equal(new[] { Ip(a), Ip(b) }.OrderBy(x => x), g.GroupMembersList.Cast<GroupMember>().Select(m => m.strIPAddress).OrderBy(x => x));
				Assert.All(g.GroupMembersList.Cast<GroupMember>(), m => Assert.NotNull(m.SysSettings));

				// Each member's settings go back to its own unit, which reports them to the client.
				foreach (GroupMember m in g.GroupMembersList)
					m.SysSettings.GetRcvrSetting(0).InputFreq = m.strIPAddress == Ip(a) ? 2210.5 : 2290.5;
				using (FileStream fs = File.Create(file))
					new BinaryFormatter().Serialize(fs, g);
				// A valid preset must load without any message box, so ChooseFile returns no
				// texts.
				Assert.Empty(ChooseFile(Harness.Field<OpenFileDialog>(main, "openFileDialogGroup"), file, () => Harness.Click(main, "menuLoadGrpPreset")));
				// Each unit applies its own member's settings and reports them back; FreqShown
				// strips " MHz" from receiver 0's label, so "2210.5 MHz" compares as "2210.5".
				Assert.True(Harness.Until(() => FreqShown(main, a) == "2210.5" && FreqShown(main, b) == "2290.5"), "units report the preset's frequencies");
			}
			finally { Shut(main, u1, u2); File.Delete(file); }
		}

		[Fact]
		public void J8_AFileThatIsNoGroupPresetIsRefused()
		{
			Process u1;
			string a = Harness.StartUnit(out u1);
			RC600AStatus main = Harness.Connect(a);
			string file = Path.Combine(Path.GetTempPath(), "rc600a-group-" + Guid.NewGuid().ToString("N") + ".grp");
			try
			{
				OpenFileDialog dialog = Harness.Field<OpenFileDialog>(main, "openFileDialogGroup");
				// Another type of the program's own, a type from outside it, and no serialized data.
				object[] contents = { new SystemSettings(), new DirectoryInfo(Path.GetTempPath()), null };
				foreach (object content in contents)
				{
					using (FileStream fs = File.Create(file))
						if (content != null) new BinaryFormatter().Serialize(fs, content);
						else fs.Write(new byte[] { 1, 2, 3 }, 0, 3);
					// Each of the three contents must be refused with a message box whose text
					// starts "Group Preset Not Valid".
					Assert.Contains(ChooseFile(dialog, file, () => Harness.Click(main, "menuLoadGrpPreset")), t => t.StartsWith("Group Preset Not Valid"));
				}
			}
			finally { Shut(main, u1); File.Delete(file); }
		}

		[Fact]
		public void J9_AboutShowsTheVersion()
		{
			RC600AStatus main = new RC600AStatus();
			main.Show();
			try
			{
				// Answer returns "title: text" strings, so the About box must be titled "Software
				// Info" and carry the program's version.
				Assert.Contains(Harness.Answer(DialogResult.OK, () => Harness.Click(main, "menuItemAbout")), t => t.StartsWith("Software Info") && t.Contains(main.strVersion));
			}
			finally { Shut(main); }
		}

		[Fact]
		public void J10_UnitSubmenuIsEnabledByConnectionType()
		{
			Process u1;
			string a = Harness.StartUnit(out u1);
			RC600AStatus primary = Harness.Connect(a), secondary = null;
			try
			{
				// The first client's entry shows (P)(FC) and every item in its submenu is enabled.
				Assert.True(Harness.Until(() => UnitMenu(primary, a).Text.Contains("(P)(FC)")), "primary full control");
				Assert.All(UnitMenu(primary, a).MenuItems.Cast<MenuItem>(), i => Assert.True(i.Enabled, i.Text));

				// A second client gets the Status Only permission the unit grants by default.
				secondary = Harness.Connect(a);
				Assert.True(Harness.Until(() => UnitMenu(secondary, a).Text.Contains("(S)(SO)")), "secondary status only");
				// For a status-only client, three of the four submenu items stay enabled and the
				// last is disabled.
				Assert.Equal(new[] { true, true, true, false }, UnitMenu(secondary, a).MenuItems.Cast<MenuItem>().Select(i => i.Enabled));

				UnitItem(secondary, a, "Connection Settings").PerformClick();
				Chassis c = Harness.Chassis(secondary).Single();
				Assert.True(c.ConnSettWindow.Visible);
				// The settings window still opens for a status-only client, but its Save button is
				// disabled.
				Assert.False(Harness.Field<Button>(c.ConnSettWindow, "btnSave").Enabled);
				c.ConnSettWindow.Close();
			}
			finally { Shut(secondary); Shut(primary, u1); }
		}

		// Opens the main window on a list whose units need not all be up, and waits for those
		// that are.
		internal static RC600AStatus Open(params string[] endpoints)
		{
			RC600AStatus main = new RC600AStatus();
			main.Show();
			main.Server.LoadRcvrList(Harness.RcvrList(endpoints));
			main.Server.Connect();
			// At least one set-up window is enough, since some listed units may be down.
			Assert.True(Harness.Until(() => SetUp(main) >= 1), "units up connected");
			return main;
		}

		internal static int SetUp(RC600AStatus main)
		{
			// Counts only Chassis windows whose private setup flag is true, not all open ones.
			return Harness.Chassis(main).Count(c => Harness.Field<bool>(c, "boolInitSetupDone"));
		}

		internal static string Ip(string endpoint)
		{
			return endpoint.Split(':')[0];
		}

		internal static MenuItem NotConnected(RC600AStatus main, string endpoint)
		{
			// Null when the unit has no **NC** entry, i.e. it is connected or not listed at all.
			return Harness.Field<MenuItem>(main, "menuClients").MenuItems.Cast<MenuItem>().FirstOrDefault(i => i.Text == "**NC** //" + Ip(endpoint));
		}

		internal static MenuItem UnitMenu(RC600AStatus main, string endpoint)
		{
			return Harness.Field<MenuItem>(main, "menuClients").MenuItems.Cast<MenuItem>().Single(i => i.Text.Contains("//" + Ip(endpoint) + " "));
		}

		static MenuItem UnitItem(RC600AStatus main, string endpoint, string text)
		{
			return UnitMenu(main, endpoint).MenuItems.Cast<MenuItem>().Single(i => i.Text == text);
		}

		static string FreqShown(RC600AStatus main, string endpoint)
		{
			Chassis c = Harness.Chassis(main).Single(x => x.IPAddress == Ip(endpoint));
			// Reads receiver 0's frequency label on the unit's Chassis window.
			return Harness.Field<Label>(c.Rcvr[0], "lblFreqValue").Text.Replace(" MHz", "");
		}

		// Runs an action that opens a file dialog, types the path into it and presses its Open/Save
		// button as a user would; message boxes that follow are answered OK. Returns their texts.
		static List<string> ChooseFile(FileDialog dialog, string path, Action action)
		{
			List<string> texts = new List<string>();
			// The dialog's own private form is fetched so that it can be told apart from message
			// boxes that open later.
			Form form = Harness.Field<Form>(dialog, "form");
			// The dialog stays modal across many ticks; this flag makes the path get typed and the
			// button pressed only once.
			bool typed = false;
			System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();
			tmr.Interval = 100;
			tmr.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!f.Modal || !f.Visible)
						continue;
					if (f == form)
					{
						if (!typed)
						{
							typed = true;
							Harness.Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
							// Posted, so a message box the button opens is answered by a later tick.
							f.BeginInvoke(new Action(Harness.Field<Button>(dialog, "openSaveButton").PerformClick));
						}
						continue;
					}
					// Any other visible modal form counts as a message box; its text comes from
					// Mono's private field, or is left empty when that field is absent.
					FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					texts.Add(f.Text + ": " + (msg != null ? msg.GetValue(f) : ""));
					f.DialogResult = DialogResult.OK;
				}
			};
			tmr.Start();
			// The action blocks while the dialog is modal and the timer ticks run inside its
			// message loop; the later pump lets message boxes that follow be answered.
			try { action(); Harness.Pump(200); }
			finally { tmr.Stop(); tmr.Dispose(); }
			return texts;
		}

		// Stops the reconnect timer and lets the closed connections' callbacks reach the window
		// before it goes away, then ends the units.
		internal static void Shut(RC600AStatus main, params Process[] units)
		{
			// Skipped for a null or already disposed window, which lets a test call Shut again in
			// its finally block after shutting the window itself.
			if (main != null && !main.IsDisposed)
			{
				if (main.NtwrkEventLogWindow != null)
					main.NtwrkEventLogWindow.Close();
				// Harness.Click asserts that the OFF item is enabled and shown before clicking it.
				Harness.Click(main, "menuItemReConnectTmrOFF");
				main.Server.CloseAllConnections();
				// Waits at most 5 s without asserting; Harness.Close still runs if some windows
				// remain.
				Harness.Until(() => main.MdiChildren.Length == 0, 5000);
				Harness.Pump(300);
				Harness.Close(main);
			}
			// Units never started are null, and Kill errors on ended processes are ignored.
			foreach (Process u in units)
				if (u != null)
					try { u.Kill(); } catch { }
		}
	}
}
