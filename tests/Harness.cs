using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RC600A.Tests
{
	/// <summary>
	/// Runs the program's own windows against stand-in units (stubs/Unit) started as processes on
	/// loopback addresses, and pumps the window messages while a test waits for them.
	/// </summary>
	public static class Harness
	{
		// Each test run takes its own loopback range, so runs side by side don't collide.
		static readonly int range = Process.GetCurrentProcess().Id % 200 + 20;
		static int nextPort = 5100;
		static int nextHost = 10;
		static readonly List<Process> units = new List<Process>();

		static Harness()
		{
			// The program keeps its files in the per-user application data folder: a new one each
			// run, so no run reads what an earlier one left.
			string home = Path.Combine(Path.GetTempPath(), "rc600a-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(home);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
			AppDomain.CurrentDomain.ProcessExit += (s, e) => { foreach (Process p in units) try { p.Kill(); } catch { } };
		}

		/// <summary>
		/// Starts a stand-in unit and returns its "IP:PORT" line for a receiver list; the text
		/// commands it prints as it receives them ("[AAAACCCCdata]") go to the given list.
		/// </summary>
		public static string StartUnit(out Process unit, string name = null, List<string> received = null, bool fourChannels = false)
		{
			string endpoint = "127.0." + range + "." + (nextHost++) + ":" + (nextPort++);
			unit = UnitAt((fourChannels ? "-4 " : "") + endpoint, name, received);
			return endpoint;
		}

		/// <summary>Starts a stand-in unit at a given endpoint ("-4 " first: a four-channel unit), e.g. one that was down when the list loaded.</summary>
		public static Process UnitAt(string endpoint, string name = null, List<string> received = null)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Unit.exe");
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + endpoint + (name == null ? "" : " \"" + name + "\""));
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			Process unit = Process.Start(psi);
			units.Add(unit);
			unit.StandardOutput.ReadLine();		// "listening on ..."
			new Thread(() =>
			{
				try
				{
					string line;
					while ((line = unit.StandardOutput.ReadLine()) != null)
						if (received != null)
							lock (received) received.Add(line.Substring(line.IndexOf(' ') + 1));
				}
				catch { }
			}) { IsBackground = true }.Start();
			return unit;
		}

		/// <summary>Writes a receiver list of the given lines and returns its path.</summary>
		public static string RcvrList(params string[] lines)
		{
			string path = Path.Combine(Path.GetTempPath(), "rc600a-list-" + Guid.NewGuid().ToString("N") + ".ini");
			File.WriteAllLines(path, new[] { "; receiver list" }.Concat(lines).ToArray());
			return path;
		}

		/// <summary>Pumps window messages until the condition holds or the time is up.</summary>
		public static bool Until(Func<bool> condition, int ms = 15000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				try { if (condition()) return true; } catch (Exception) { }
				Thread.Sleep(20);
			}
			return condition();
		}

		/// <summary>Pumps window messages for the given time.</summary>
		public static void Pump(int ms)
		{
			Until(() => false, ms);
		}

		/// <summary>A field of the program's object, private or not.</summary>
		public static T Field<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				if (f != null) return (T)f.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		/// <summary>Clicks a menu item that is a field of the window, as a user would: only one that is enabled and shown, in menus that are.</summary>
		public static void Click(object window, string menuItem)
		{
			for (MenuItem m = Field<MenuItem>(window, menuItem); m != null; m = m.Parent as MenuItem)
				Assert.True(m.Enabled && m.Visible, "menu item " + m.Text + " (for " + menuItem + ") enabled and shown");
			Field<MenuItem>(window, menuItem).PerformClick();
			Application.DoEvents();
		}

		/// <summary>Opens the main window, loads the list and waits until each unit's Chassis window is set up.</summary>
		public static RC600AStatus Connect(params string[] endpoints)
		{
			RC600AStatus main = new RC600AStatus();
			main.Show();
			main.Server.LoadRcvrList(RcvrList(endpoints));
			main.Server.Connect();
			Assert.True(Until(() => Chassis(main).Count(c => Field<bool>(c, "boolInitSetupDone")) == endpoints.Length), "units connected");
			return main;
		}

		public static List<Chassis> Chassis(RC600AStatus main)
		{
			return main.MdiChildren.OfType<Chassis>().ToList();
		}

		/// <summary>
		/// Runs an action that opens a modal dialog (a MessageBox, a confirmation) and answers the
		/// dialog with the given result, as a user pressing its button would. Returns the dialogs'
		/// texts.
		/// </summary>
		public static List<string> Answer(DialogResult result, Action action)
		{
			List<string> texts = new List<string>();
			System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();
			tmr.Interval = 100;
			tmr.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (f.Modal && f.Visible)
					{
						// Mono's message box draws its text itself and keeps it in a field.
						FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						texts.Add(f.Text + ": " + (msg != null ? msg.GetValue(f) : string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))));
						f.DialogResult = result;
					}
				}
			};
			tmr.Start();
			try { action(); Pump(200); }
			finally { tmr.Stop(); tmr.Dispose(); }
			return texts;
		}

		/// <summary>Closes the main window and its connections.</summary>
		public static void Close(RC600AStatus main)
		{
			main.Server.CloseAllConnections();
			// Closing the connections restarts the reconnect timer; it must not fire on the closed window.
			main.Server.ReConnectTmr.Change(-1, -1);
			Pump(200);
			main.Close();
			main.Dispose();
			Pump(100);
		}
	}
}
