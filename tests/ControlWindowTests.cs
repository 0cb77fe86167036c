using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace RC600A.Tests
{
	/// <summary>
	/// The control window (RC600A) of a unit and its receiver windows, presets and channel slaving,
	/// against a stand-in unit. What reaches the unit is read from its replies, which come back to
	/// the program as it sends them to all clients.
	/// </summary>
	public class ControlWindowTests
	{
		[Fact]
		public void J15_ControlWindowOpensWithTheUnitsChannelWindows()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			RC600A w = null;
			try
			{
				w = OpenControl(Harness.Chassis(main)[0]);
				Assert.Equal(new[] { "Receiver", "Receiver", "Combiner" }, w.MdiChildren.Where(f => f.Visible).Select(f => f.GetType().Name).ToArray());
				Assert.True(w.RC100Window.Visible, "RC100 window");

				Harness.Click(w, "TapeSettings");
				Assert.True(w.TapeWindow.Visible && w.TapeWindow.MdiChildren.Contains(w.TapeChan[0]), "tape window");
				Harness.Click(w, "Chan123");
				Assert.True(w.AudioSCWindow[0].Visible, "audio sub-carrier window");
				Assert.Equal(3, w.AudioSCWindow[0].MdiChildren.Length);
			}
			finally { Shut(main, w, u); }
		}

		[Fact]
		public void J16_PresetsAreSavedToFilesAndLoadedIntoTheUnit()
		{
			// Sub-system presets are offered for a unit with channel 4.
			Process u;
			List<string> received = new List<string>();
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u, received: received, fourChannels: true));
			RC600A w = null;
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				w = OpenControl(c);
				List<string> sent = Echoes(c);
				NumericUpDown freq = Harness.Field<NumericUpDown>(w.Rcvr[0], "numUpDnRF");
				freq.Value = 2300;
				Assert.True(Harness.Until(() => w.Rcvr[0].CurrentNumUpDnRF == 2300), "unit tuned");

				// Menu items, dialogs and the settings the unit sends back for each kind of preset.
				string[][] kinds = {
					new[] { "SystemSave", "SystemLoad", "System", "90" },
					new[] { "SubSystem1_2Save", "SubSystem1_2Load", "SubSystem", "91" },
					new[] { "Chan1Save", "Chan1Load", "Rcvr", "92" },
					new[] { "Comb1Save", "Comb1Load", "Cmbr", "93" },
					new[] { "Tape1Save", "Tape1Load", "Tape", "94" },
					new[] { "AudioSC1Save", "AudioSC1Load", "AudioSC", "95" },
					new[] { "DemodChan1Save", "DemodChan1Load", "Demod", "96" } };
				string dir = TempDir();
				foreach (string[] k in kinds)
					FileDialogAnswer(Harness.Field<FileDialog>(w, "saveFileDialog" + k[2]), Path.Combine(dir, k[0]), () => Harness.Click(w, k[0]));
				Assert.Equal(kinds.Length, Directory.GetFiles(dir).Length);

				freq.Value = 2250;
				Assert.True(Harness.Until(() => w.Rcvr[0].CurrentNumUpDnRF == 2250), "unit retuned");
				lock (received) received.Clear();
				foreach (string[] k in kinds)
				{
					lock (sent) sent.Clear();
					FileDialogAnswer(Harness.Field<FileDialog>(w, "openFileDialog" + k[2]), Path.Combine(dir, k[0]), () => Harness.Click(w, k[1]));
					Assert.True(Harness.Until(() => Has(sent, k[3])), k[1] + " sent to the unit");
				}
				// The unit tunes its receiver to the loaded settings and reports it; the post-D
				// combiner gets its AM filter too.
				Assert.Equal(2300, freq.Value);
				Assert.True(Harness.Until(() => Has(received, "[0105CAMF")), "combiner AM filter sent");
				Assert.True(Harness.Until(() => w.Rcvr[0].CurrentNumUpDnRF == 2300), "unit tuned to the preset");
			}
			finally { Shut(main, w, u); }
		}

		[Fact]
		public void J17_ReceiverControlsReachTheUnitAndShowWhatItReports()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			RC600A w = null;
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				w = OpenControl(c);
				Receiver r = w.Rcvr[0];
				List<string> replies = Replies(c);

				Harness.Field<NumericUpDown>(r, "numUpDnRF").Value = 2300;
				Harness.Field<ComboBox>(r, "cboIFBW").SelectedIndex = 3;
				Harness.Field<ComboBox>(r, "cboAFC").SelectedIndex = 1;
				Harness.Field<ComboBox>(r, "cboAGCTC").SelectedIndex = 2;
				Harness.Field<ComboBox>(r, "cboVideo0").SelectedIndex = 5;
				TrackBar gain = Harness.Field<TrackBar>(r, "sldrVideo0");
				gain.Value = 100;
				Raise(gain, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Harness.Field<ComboBox>(r, "cboFMPol").SelectedIndex = 1;
				Harness.Field<Button>(r, "btnAGCZero").PerformClick();
				Harness.Field<Button>(r, "btnAGCFreeze").PerformClick();
				Raise(Harness.Field<Label>(r, "lblPlayback"), "OnClick", EventArgs.Empty);
				r.menuItemCF_ON.PerformClick();
				Harness.Field<MenuItem>(r, "menuItemAttenON").PerformClick();
				Harness.Field<CheckBox>(r, "chkAuto_IF_BW").Checked = true;
				foreach (string reply in new[] { "0103RFDC2300.0", "0101RIFB03", "0103RAFC1", "0103RAGC2", "0101RVBW05", "0101RVGNd1",
					"0101RVPL1", "0121CGCZON", "0121CGCFON", "0110RGSS0", "0121RATN1", "0101RFLG000001" })
					Assert.True(Harness.Until(() => Has(replies, reply)), reply);
				Assert.True(Harness.Until(() => Harness.Field<Button>(r, "btnAGCZero").Text == "ON" && Harness.Field<Button>(r, "btnAGCFreeze").Text == "ON"), "zero and freeze shown");
				Assert.Equal("ON", Harness.Field<Label>(r, "lblPlayback").Text);
				Assert.True(Harness.Until(() => Harness.Field<Label>(r, "lblRSSI").Text == "ANTENNA"), "antenna CF shown");
				Harness.Field<CheckBox>(r, "chkAuto_IF_BW").Checked = false;
				Assert.True(Harness.Until(() => Has(replies, "0101RFLG000000")), "auto IF BW off");

				// Settings changed at the unit by someone else are shown once the read-backs pause.
				main.Server.Send(c.IPAddress, Constants.sSERCMD, 0, "[0103CFDC2310.0]");
				main.Server.Send(c.IPAddress, Constants.sSERCMD, 0, "[0101CIFB050000]");
				Assert.True(Harness.Until(() => Harness.Field<NumericUpDown>(r, "numUpDnRF").Value == 2310 && Harness.Field<ComboBox>(r, "cboIFBW").SelectedIndex == 5, 20000), "unit's values shown");
			}
			finally { Shut(main, w, u); }
		}

		[Fact]
		public void J22_SlavedChannelFollowsItsMasterUntilReleased()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			RC600A w = null;
			try
			{
				w = OpenControl(Harness.Chassis(main)[0]);
				NumericUpDown master = Harness.Field<NumericUpDown>(w.Rcvr[0], "numUpDnRF");
				NumericUpDown slave = Harness.Field<NumericUpDown>(w.Rcvr[1], "numUpDnRF");

				Harness.Click(w, "Ch2_Chan1");
				Assert.True(Harness.Field<Label>(w.Rcvr[1], "lblSlavedTo").Visible);
				Assert.Equal("Chan.1", Harness.Field<Label>(w.Rcvr[1], "lblSlavedTo").Text);
				master.Value = 2300;
				Harness.Field<ComboBox>(w.Rcvr[0], "cboIFBW").SelectedIndex = 2;
				Assert.True(Harness.Until(() => slave.Value == 2300 && Harness.Field<ComboBox>(w.Rcvr[1], "cboIFBW").SelectedIndex == 2, 20000), "slave follows");

				Harness.Click(w, "Ch2_None");
				Assert.False(Harness.Field<Label>(w.Rcvr[1], "lblSlavedTo").Visible);
				master.Value = 2310;
				Assert.True(Harness.Until(() => w.Rcvr[0].CurrentNumUpDnRF == 2310), "master tuned");
				Harness.Pump(5000);
				Assert.Equal(2300, slave.Value);
				Assert.Equal(2300, w.Rcvr[1].CurrentNumUpDnRF);
			}
			finally { Shut(main, w, u); }
		}

		[Fact]
		public void J22_SlavedCombinerRepeatsItsMastersCommandsUntilReleased()
		{
			List<string> received = new List<string>();
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u, received: received, fourChannels: true));
			RC600A w = null;
			try
			{
				w = OpenControl(Harness.Chassis(main)[0]);
				ComboBox ifbw = Harness.Field<ComboBox>(w.Cmbr[0], "cboIFBW");

				Harness.Click(w, "Cmb2_Cmbr1");
				ifbw.SelectedIndex = 3;
				Assert.True(Harness.Until(() => Has(received, "[0109CIFB03") && Has(received, "[0209CIFB03")), "combiner 2 follows");

				Harness.Click(w, "Cmb2_None");
				ifbw.SelectedIndex = 2;
				Assert.True(Harness.Until(() => Has(received, "[0109CIFB02")), "combiner 1 set");
				Harness.Pump(2000);
				Assert.False(Has(received, "[0209CIFB02"), "released combiner 2 left alone");
			}
			finally { Shut(main, w, u); }
		}

		[Fact]
		public void ReopenedControlWindowWorksAndTakesTheSlavingKeptByTheUnit()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			RC600A w = null;
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				w = OpenControl(c);
				Harness.Click(w, "Ch2_Chan1");
				Harness.Pump(500);
				w.Close();
				Harness.Pump(1000);
				Assert.True(w.IsDisposed);
				Assert.Null(Harness.Field<EventHandler>(c, "VidConfigUpdated"));

				w = OpenControl(c);
				Assert.True(Harness.Until(() => Harness.Field<MenuItem>(w, "Ch2_Chan1").Checked), "slave config from the unit");
				Assert.True(Harness.Field<Label>(w.Rcvr[1], "lblSlavedTo").Visible);
				Harness.Field<NumericUpDown>(w.Rcvr[0], "numUpDnRF").Value = 2320;
				Assert.True(Harness.Until(() => Harness.Field<NumericUpDown>(w.Rcvr[1], "numUpDnRF").Value == 2320, 20000), "slave follows");
			}
			finally { Shut(main, w, u); }
		}

		[Fact]
		public void SecondCombinerWithoutItsIFCardHidesItsDemodAndLetsGoOfTheUnitWhenClosed()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u, fourChannels: true));
			RC600A w = null;
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				// A chassis without combiner 2's IF card (2/9).
				c.MySystem.SysCardConfig = c.MySystem.SysCardConfig.Where(k => k == null || k.UpperAddr != 2 || k.LowerAddr != 9).ToArray();
				w = OpenControl(c);
				Assert.NotNull(w.Cmbr[1].Demod);
				Assert.False(Harness.Field<Button>(w.Cmbr[1], "btnDemod").Visible);
				w.Close();
				Harness.Pump(1000);
				Assert.DoesNotContain(Harness.Field<CommandEventHandler>(c.myChassisSocket, "Command").GetInvocationList(), h => h.Target is Combiner);
			}
			finally { Shut(main, w, u); }
		}

		[Fact]
		public void AFileThatIsNoPresetOfTheKindIsRefusedAndNothingIsSent()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			RC600A w = null;
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				w = OpenControl(c);
				List<string> sent = Echoes(c);
				string dir = TempDir();
				string rcvr = Path.Combine(dir, "rcvr.rcv"), text = Path.Combine(dir, "text.chs"), list = Path.Combine(dir, "list.rcv");
				FileDialogAnswer(Harness.Field<FileDialog>(w, "saveFileDialogRcvr"), rcvr, () => Harness.Click(w, "Chan1Save"));
				File.WriteAllText(text, "no preset");
				// A list of strings saved by another program: its type is refused before it is built.
				using (FileStream fs = File.Create(list))
					new BinaryFormatter().Serialize(fs, new StringCollection { "no preset" });

				List<string> shown = FileDialogAnswer(Harness.Field<FileDialog>(w, "openFileDialogSystem"), rcvr, () => Harness.Click(w, "SystemLoad"));
				shown.AddRange(FileDialogAnswer(Harness.Field<FileDialog>(w, "openFileDialogRcvr"), text, () => Harness.Click(w, "Chan1Load")));
				shown.AddRange(FileDialogAnswer(Harness.Field<FileDialog>(w, "openFileDialogRcvr"), list, () => Harness.Click(w, "Chan1Load")));
				Harness.Pump(1500);
				Assert.Equal(3, shown.Count(m => m.Contains("not compatible")));
				Assert.Contains(shown, m => m.Contains("Unexpected type"));
				lock (sent) Assert.Empty(sent.Where(s => s == "90" || s == "92"));
			}
			finally { Shut(main, w, u); }
		}

		[Fact]
		public void FrequencyStepsIntoTheNextBandOfTheCardAndValuesInNoBandAreNotSent()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			RC600A w = null;
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				w = OpenControl(c);
				List<string> replies = Replies(c);
				NumericUpDown freq = Harness.Field<NumericUpDown>(w.Rcvr[0], "numUpDnRF");

				// The stand-in's RF card has the S, L2 and L1 bands: one step down from the bottom
				// of S goes to the top of L2.
				freq.Value = 2185;
				Assert.True(Harness.Until(() => Has(replies, "0103RFDC2185.0")), "S band bottom");
				freq.DownButton();
				Assert.Equal(1850, freq.Value);
				Assert.True(Harness.Until(() => Has(replies, "0103RFDC1850.0")), "L2 band top");

				// A value in no band of the card goes back to the one the box held when it got the
				// focus.
				Raise(freq, "OnGotFocus", EventArgs.Empty);
				lock (replies) replies.Clear();
				freq.Value = 2000;
				Assert.Equal(1850, freq.Value);
				Harness.Pump(2500);
				lock (replies) Assert.Empty(replies.Where(s => s.StartsWith("0103RFDC") && s != "0103RFDC1850.0"));

				// One step above the top of the E band (full P) goes to the bottom of L1 only, though
				// the E band CIF is fitted too.
				freq.Value = 1150;
				freq.UpButton();
				Assert.Equal(1415, freq.Value);
			}
			finally { Shut(main, w, u); }
		}

		/// <summary>Opens the unit's control window from the Chassis window's menu and waits for the unit's settings.</summary>
		static RC600A OpenControl(Chassis c)
		{
			Harness.Click(c, "menuItem_CtrlWindow");
			Assert.True(Harness.Until(() => c.CtrlWindow != null && !c.CtrlWindow.IsDisposed && c.CtrlWindow.Visible), "control window open");
			RC600A w = c.CtrlWindow;
			Assert.True(Harness.Until(() => w.SystemSetting != null && w.Rcvr[0].CurrentIFBW != -1 && w.SyncdOutputCmdsQueue.Count == 0), "unit's settings");
			return w;
		}

		/// <summary>The text replies of the unit, "AAAACCCCdata", as they come back.</summary>
		static List<string> Replies(Chassis c)
		{
			List<string> list = new List<string>();
			c.myChassisSocket.Command += (s, e) => { lock (list) list.Add(e.Addr + e.Cmd + e.CmdData); };
			return list;
		}

		/// <summary>The codes (hex) of the settings the unit sends back to its clients.</summary>
		static List<string> Echoes(Chassis c)
		{
			List<string> list = new List<string>();
			c.myChassisSocket.TCPCommand += (s, e) => { lock (list) list.Add(e.CmdType.ToString("X2")); };
			return list;
		}

		static bool Has(List<string> list, string item)
		{
			lock (list)
				return list.Any(s => s.StartsWith(item));
		}

		static string TempDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "rc600a-presets-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>
		/// Runs an action that opens a file dialog and answers it with the given file as a user
		/// would (the name typed, then Open or Save, then OK to the questions and messages that
		/// follow). Returns the texts of those messages.
		/// </summary>
		static List<string> FileDialogAnswer(FileDialog dialog, string path, Action action)
		{
			List<string> texts = new List<string>();
			dialog.FileName = path;
			bool named = false;
			System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();
			tmr.Interval = 100;
			tmr.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
				{
					Button ok = All(f).OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
					if (ok == null)
					{
						FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						texts.Add(f.Text + ": " + (msg != null ? msg.GetValue(f) : ""));
						f.DialogResult = DialogResult.OK;
					}
					else if (!named)
					{
						// Pressed from the message loop, not from this tick, so the questions it
						// opens are answered by later ticks.
						named = true;
						f.BeginInvoke((MethodInvoker)ok.PerformClick);
					}
				}
			};
			tmr.Start();
			try { action(); Harness.Pump(200); }
			finally { tmr.Stop(); tmr.Dispose(); }
			return texts;
		}

		static IEnumerable<Control> All(Control c)
		{
			foreach (Control x in c.Controls)
			{
				yield return x;
				foreach (Control y in All(x))
					yield return y;
			}
		}

		/// <summary>Raises a control's mouse, click or focus event as the user's action would.</summary>
		static void Raise(Control c, string method, EventArgs e)
		{
			typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
		}

		/// <summary>
		/// Closes the control window first (it waits for its queued commands), turns the reconnect
		/// timer off (it would go on after the program is closed), then ends the unit and lets the
		/// program see the connection go before it is closed itself.
		/// </summary>
		static void Shut(RC600AStatus main, RC600A w, Process u)
		{
			if (w != null && !w.IsDisposed)
				w.Close();
			Harness.Click(main, "menuItemReConnectTmrOFF");
			u.Kill();
			u.WaitForExit(10000);
			Harness.Pump(500);
			Harness.Close(main);
		}
	}
}
