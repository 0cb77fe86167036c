/*
 * End-to-end tests that start a unit process, connect the main status window to it, open that
 * unit's control window and drive its system windows by setting their private controls and
 * clicking them, then check what the unit receives or sends back. Every test follows the same
 * order: StartUnit and Connect, OpenControl, attach ListenTcp or ListenText before acting, poll
 * with Until through Got or Saw, and Shut in a finally block. The listener lists are filled on the
 * socket's event thread and read on the test thread, so both sides lock the list. Hold suspends
 * and resumes the unit process around the moments when a reply arriving mid-build or mid-dispose
 * would break a window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RC600A.Tests
{
	/// <summary>
	/// The control window's system windows: naming, one-touch presets, calibration, card
	/// readdressing, system configuration and shutdown, AGC data logger and preferences.
	/// </summary>
	public class SystemWindowsTests
	{
		/// <summary>
		/// Saves new system, channel and card names and expects them back in two replies, then in
		/// the chassis title, in receiver 1's name and in the CH1_CH2 menu text, with the naming
		/// window closed after the save.
		/// </summary>
		[Fact]
		public void J23_NamesSavedInNamingOptionsReachTheUnitAndComeBack()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				// Attached before the click, so no reply to the save can be missed; only events
				// raised after subscribing are recorded.
				List<TCPCommandEventArgs> tcp = ListenTcp(c);
				Harness.Click(w, "NamingOptions");
				Assert.True(w.NamingWindow.Visible);
				Harness.Field<TextBox>(w.NamingWindow, "txtSysName").Text = "07 Renamed Unit";
				Harness.Field<TextBox>(w.NamingWindow, "txtChan1Name").Text = "Left Antenna";
				Harness.Field<TextBox>(w.NamingWindow, "txtCard1Name").Text = "Sweep A";
				Harness.Field<Button>(w.NamingWindow, "btnSave").PerformClick();

				// Both names must arrive in the same reply object; a reply carrying only one of
				// them does not satisfy the match.
				Assert.True(Harness.Until(() => Got(tcp, 0x83, o => ((SystemNaming)o).SysName == "07 Renamed Unit" && ((SystemNaming)o).Chan1Name == "Left Antenna")), "system names back from the unit");
				Assert.True(Harness.Until(() => Got(tcp, 0x8E, o => ((SpectralNaming)o).Card1Name == "Sweep A")), "spectral names back from the unit");
				Assert.True(Harness.Until(() => c.Text.Contains("07 Renamed Unit")), "chassis title");
				Assert.Equal("Left Antenna", w.Rcvr[0].ReceiverName);
				Assert.Equal("Sweep A", w.menuItemCH1_CH2.Text);
				Assert.False(w.NamingWindow.Visible);
			}
			finally { Shut(main, u); }
		}

		/// <summary>
		/// A preset file tuned to 2270.5 is loaded into full-system slot 1, then applied from the
		/// preset bar.
		/// </summary>
		[Fact]
		public void J24_FullOneTouchPresetConfiguredFromAFileIsAppliedToTheUnit()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				List<TCPCommandEventArgs> tcp = ListenTcp(c);
				List<string> seen = ListenText(c);
				// The file alone carries 2270.5, because PresetFile puts receiver 1's frequency
				// back after writing, so only applying the preset can tune the unit there.
				string file = PresetFile(w, "full", ".chs", 2270.5);

				Harness.Click(w, "FullSystemPresetConfig");
				// The click opens a modal open-file dialog that blocks until answered, so
				// FileAnswer has to wrap it.
				FileAnswer(file, () => Harness.Field<Button>(w.PresetConfigWindow, "btnPresetFile_1").PerformClick());
				Assert.True(Harness.Until(() => Got(tcp, 0x88, o => ((OneTouchPresetConfig)o).sysSettings[0] != null && ((OneTouchPresetConfig)o).sysSettings[0].GetRcvrSetting(0).InputFreq == 2270.5)), "configuration back from the unit");
				// Both the slot's name box and its preset button must end in the file's base name
				// "full", with no ".chs" after it.
				Assert.EndsWith("full", Harness.Field<TextBox>(w.PresetConfigWindow, "txtPresetFile_1").Text);
				Assert.EndsWith("full", w.PresetsWindow.btnPreset_1_Text);

				Harness.Click(w, "PresetBar");
				Harness.Field<Button>(w.PresetsWindow, "btnPreset_1").PerformClick();
				// ListenText joins address, command and data, so "0103" + "RFDC" + "2270.5" is the
				// reply expected once the preset is applied.
				Assert.True(Harness.Until(() => Saw(seen, "0103RFDC2270.5")), "unit tuned to the preset");
			}
			finally { Shut(main, u); }
		}

		[Fact]
		public void J24_SubSystemOneTouchPresetsAreConfiguredAndApplied()
		{
			// Sub-system presets are offered for a unit with channel 4.
			Process u;
			// The unit is started with four channels, because the sub-system presets are only
			// offered then.
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u, fourChannels: true));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				List<TCPCommandEventArgs> tcp = ListenTcp(c);
				List<string> seen = ListenText(c);
				// The same file goes into both sub-systems, each in a different slot.
				string file = PresetFile(w, "sub", ".sub", 2280.5);

				Harness.Click(w, "SubSystem1PresetConfig");
				FileAnswer(file, () => Harness.Field<Button>(w.SubSys1PresetConfigWindow, "btnPresetFile_3").PerformClick());
				// Slot numbers on the buttons count from one and the array from zero: slot 3 of
				// sub-system 1 is sysSettings[2], and slot 2 of sub-system 2 below is
				// sysSettings[1].
				Assert.True(Harness.Until(() => Got(tcp, 0x89, o => ((OneTouchPresetConfig)o).sysSettings[2] != null)), "sub-system 1 configuration back from the unit");
				Harness.Click(w, "SubSystem2PresetConfig");
				FileAnswer(file, () => Harness.Field<Button>(w.SubSys2PresetConfigWindow, "btnPresetFile_2").PerformClick());
				Assert.True(Harness.Until(() => Got(tcp, 0x8A, o => ((OneTouchPresetConfig)o).sysSettings[1] != null)), "sub-system 2 configuration back from the unit");
				Assert.EndsWith("sub", w.SubSys2PresetsWindow.btnPreset_2_Text);

				Harness.Click(w, "SubSystem1PresetBar");
				Harness.Field<Button>(w.SubSys1PresetsWindow, "btnPreset_3").PerformClick();
				Assert.True(Harness.Until(() => Saw(seen, "0103RFDC2280.5")), "unit tuned to the sub-system preset");
			}
			finally { Shut(main, u); }
		}

		[Fact]
		public void J25_CalibrationWindowShowsItsTabsAndSendsChangedValues()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				List<string> seen = ListenText(c);
				Harness.Click(w, "Calibration");
				// Opening calibration shows the password window first and leaves the calibration
				// window hidden.
				Assert.True(w.WarningWindow.Visible, "the password is asked first");
				Assert.False(w.CalibrationWindow.Visible);

				// Opened as Warning opens it after a correct password.
				w.WarningWindow.Hide();
				// The password step is skipped by showing the window directly, so the tabs can be
				// checked without a stored password.
				w.CalibrationWindow.Show();
				w.CalibrationWindow.BringToFront();
				Calibration cal = w.CalibrationWindow;
				Assert.Equal(new[] { "AGC Slope/Offset", "RSSI Reference", "AGC Comp Upside/Downside", "Attenuator Comp Upside/Downside", "AFC Loop Stress", "RSSI Comp Upside/Downside", "Combiner Calibration", "CMM Card Calibration" },
					Harness.Field<TabControl>(cal, "tabCalibration").TabPages.Cast<TabPage>().Select(p => p.Text));
				Assert.Equal(new object[] { "Channel 1", "Channel 2" }, Harness.Field<ComboBox>(cal, "cboRSSI_Ref_ChanSelect").Items.Cast<object>());

				// Choosing a channel reads its stored table values from its AGC card.
				TabControl tabs = Harness.Field<TabControl>(cal, "tabCalibration");
				// The tab is selected before the channel, so the channel change happens on the tab
				// it belongs to.
				tabs.SelectedTab = Harness.Field<TabPage>(cal, "tabAtten_Comp");
				Harness.Field<ComboBox>(cal, "cboAtten_Comp_ChanSelect").SelectedItem = "Channel 1";
				// Two MVAL replies with different data must both arrive; they are matched as raw
				// characters.
				Assert.True(Harness.Until(() => Saw(seen, "0121MVAL\x02\x01\x15") && Saw(seen, "0121MVAL\x05\x0A\x8B")), "attenuator tables asked");

				TrackBar up = Harness.Field<TrackBar>(cal, "sldrAtten_Comp_Upside0");
				// The assertion below expects the text box to show the value in hex: 0x1234 is
				// shown as "1234".
				up.Value = 0x1234;
				// Setting Value does not raise key or mouse events, so the protected OnKeyUp and
				// OnMouseUp are invoked directly through reflection.
				Invoke(up, "OnKeyUp", new KeyEventArgs(Keys.Right));
				TrackBar down = Harness.Field<TrackBar>(cal, "sldrAtten_Comp_Downside9");
				down.Value = 0x0456;
				Invoke(down, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Assert.Equal("1234", Harness.Field<TextBox>(cal, "txtAtten_Comp_Upside0").Text);
				// Each expected reply ends with the high and low byte of a slider value: 0x12 0x34
				// for 0x1234 and 0x04 0x56 for 0x0456.
				Assert.True(Harness.Until(() => Saw(seen, "0121RVAL\x15\x12\x34") && Saw(seen, "0121RVAL\x8B\x04\x56")), "values set on the unit");

				tabs.SelectedTab = Harness.Field<TabPage>(cal, "tabRSSI_Ref");
				Harness.Field<ComboBox>(cal, "cboRSSI_Ref_ChanSelect").SelectedItem = "Channel 2";
				Harness.Field<Button>(cal, "btn60").PerformClick();
				// The button turns LawnGreen once the -60 dBm reading is taken.
				Assert.True(Harness.Until(() => Harness.Field<Button>(cal, "btn60").BackColor == System.Drawing.Color.LawnGreen), "-60 dBm reading taken");
				Assert.NotEqual("", Harness.Field<TextBox>(cal, "txtRawRSSI").Text);
			}
			finally { Shut(main, u); }
		}

		[Fact]
		public void J25_CalibrationTabsAskTheCardsSetThemAndShowTheirAnswers()
		{
			List<string> received;
			Process u;
			// The list is assigned inline so it is both kept here and handed to the unit; it
			// records the commands the unit receives, each of them starting with '['.
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u, received: received = new List<string>()));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				Harness.Click(w, "Calibration");
				w.WarningWindow.Hide();
				w.CalibrationWindow.Show();
				Calibration cal = w.CalibrationWindow;
				TabControl tabs = Harness.Field<TabControl>(cal, "tabCalibration");

				tabs.SelectedTab = Harness.Field<TabPage>(cal, "tabAFC_LoopStress");
				Harness.Field<ComboBox>(cal, "cboAFC_LoopStress_ChanSelect").SelectedItem = "Channel 2";
				Harness.Field<Button>(cal, "btnUpperLimit").PerformClick();
				// The wait requires both the read command reaching address 0104 and the button
				// turning green.
				Assert.True(Harness.Until(() => Saw(received, "[0104RLST") && Harness.Field<Button>(cal, "btnUpperLimit").BackColor == System.Drawing.Color.LawnGreen), "AFC read, upper limit set");

				tabs.SelectedTab = Harness.Field<TabPage>(cal, "tabCmbr_Cal");
				Harness.Field<ComboBox>(cal, "cboCmbr_Cal_ChanSelect").SelectedItem = "Combiner 1";
				Harness.Field<Button>(cal, "btnAGCBalance").PerformClick();
				// The CH2 RSSI box ends in " dBm" only after the combiner has answered; the three
				// reads must all reach address 0105.
				Assert.True(Harness.Until(() => Harness.Field<TextBox>(cal, "txtRSSI_CH2").Text.EndsWith(" dBm") && Saw(received, "[0105RADC") && Saw(received, "[0105RCOM") && Saw(received, "[0105RDLT")), "combiner read");
				Assert.True(Harness.Until(() => Harness.Field<Button>(cal, "btnAGCBalance").Text == "ON"), "balance switched on");

				tabs.SelectedTab = Harness.Field<TabPage>(cal, "tabCMMCardCal");
				Harness.Field<ComboBox>(cal, "cboCMMCardCal_ChanSelect").SelectedItem = "Channel 2";
				Harness.Field<Button>(cal, "btnZeroAdjust").PerformClick();
				// Both the text boxes and four reads to address 0131 with channel 2 in their data
				// must appear before the wait ends.
				Assert.True(Harness.Until(() => Harness.Field<TextBox>(cal, "txtFMDevFreq").Text.EndsWith(" MHz") && Harness.Field<TextBox>(cal, "txtFOCal").Text.EndsWith(" KHz")
					&& Saw(received, "[0131RFO2") && Saw(received, "[0131RVP2") && Saw(received, "[0131RDP2") && Saw(received, "[0131RVPP2")), "CMM card read for channel 2");
				Assert.True(Harness.Until(() => Harness.Field<Button>(cal, "btnZeroAdjust").Text == "Zero Offset Adjust ON"), "zero offset adjust on");

				// The stand-in's channel 1 reads 6 dB above channel 2: -60 dBm taken on one, -70 on the other.
				tabs.SelectedTab = Harness.Field<TabPage>(cal, "tabRSSI_Ref");
				ComboBox chan = Harness.Field<ComboBox>(cal, "cboRSSI_Ref_ChanSelect");
				chan.SelectedItem = "Channel 1";
				Harness.Field<Button>(cal, "btn60").PerformClick();
				Assert.True(Harness.Until(() => Harness.Field<Button>(cal, "btn60").BackColor == System.Drawing.Color.LawnGreen), "-60 dBm reading taken");
				chan.SelectedItem = "Channel 2";
				Harness.Field<Button>(cal, "btn70").PerformClick();
				// The -60 reading is taken on channel 1 and the -70 on channel 2 before the store
				// command to address 0122 is looked for.
				Assert.True(Harness.Until(() => Saw(received, "[0122CRSI")), "reference stored on channel 2");
			}
			finally { Shut(main, u); }
		}

		[Fact]
		public void J26_ChangeCardAddressSendsTheNewAddressToTheCard()
		{
			List<string> received;
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u, received: received = new List<string>()));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				// The item stays hidden as the designer has it; the job is reached by its click.
				Harness.Field<MenuItem>(w, "mnuChangeAddr").PerformClick();
				// The window is found by its Creater, so a readdress form opened by another
				// control window is not picked; Single fails if there is none or more than one.
				Readdress r = Application.OpenForms.OfType<Readdress>().Single(x => x.Creater == w);
				Assert.True(r.Visible);
				ComboBox from = Harness.Field<ComboBox>(r, "cboFrom");
				Assert.Contains("CH1 RF", from.Items.Cast<string>());
				Assert.Contains("CH2 AGC", from.Items.Cast<string>());

				from.SelectedItem = "CH1 RF";
				Harness.Field<ComboBox>(r, "cboTo").SelectedItem = "CH3 RF";
				// The texts returned by Answer must include the restart notice raised by the
				// accept.
				List<string> texts = Harness.Answer(DialogResult.OK, () => Harness.Field<Button>(r, "btnAccept").PerformClick());
				Assert.Contains(texts, t => t.Contains("Please Restart"));
				// Moving CH1 RF to CH3 RF sends ADDR to the card still at 0103.
				Assert.True(Harness.Until(() => Saw(received, "[0103ADDR300000]")), "ADDR reached the card");
				// After the accept is answered, the readdress window must be hidden.
				Assert.False(r.Visible);
			}
			finally { Shut(main, u); }
		}

		[Fact]
		public void J27_SystemConfigurationListsTheCardsWithTheirVersions()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				Harness.Click(w, "SystemConfig");
				Assert.True(w.SysConfig.Visible);
				// Rows are the SystemCard controls placed on the configuration form.
				List<SystemCard> rows = w.SysConfig.Controls.OfType<SystemCard>().ToList();
				// The card table is read from its start up to the first null; entries after a null
				// are not counted.
				List<UserTypes.CardInfoType> cards = c.MySystem.SysCardConfig.TakeWhile(x => x != null).ToList();

				// Each card has a row of its own, except the option cards 21/22, which hang under
				// their RF card's AGC menu.
				Assert.Equal(cards.Count(x => x.LowerAddr != 21 && x.LowerAddr != 22), rows.Count);
				foreach (UserTypes.CardInfoType card in cards.Where(x => x.LowerAddr != 21 && x.LowerAddr != 22))
					Assert.Contains(rows, r => r.Address == card.UpperAddr.ToString("00") + card.LowerAddr.ToString("00") && r.Name == card.Name && r.Version == card.Version);
				// The card at 01/21 is expected under row 0103's first context submenu, with its
				// name, version and "0121" as entries.
				UserTypes.CardInfoType agc = cards.First(x => x.UpperAddr == 1 && x.LowerAddr == 21);
				MenuItem agcMenu = rows.Single(r => r.Address == "0103").contextMenu_Ctrl.MenuItems[0];
				Assert.Equal(new[] { agc.Name, agc.Version, "0121" }, agcMenu.MenuItems.Cast<MenuItem>().Select(m => m.Text));

				// Closed and shown again, the list is built anew.
				w.SysConfig.Close();
				Harness.Click(w, "SystemConfig");
				// Only undisposed rows are counted, and that count must equal the first one, so
				// reopening must not add rows twice.
				Assert.Equal(rows.Count, w.SysConfig.Controls.OfType<SystemCard>().Count(r => !r.IsDisposed));
			}
			finally { Shut(main, u); }
		}

		[Fact]
		public void J27_SystemShutdownEndsTheUnitOnlyWhenConfirmed()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				// Answering Cancel must leave the unit running; the question names the unit's IP
				// address.
				List<string> texts = Harness.Answer(DialogResult.Cancel, () => Harness.Click(w, "menuShutdown"));
				Assert.Contains(texts, t => t.Contains("Shutdown the unit at " + c.IPAddress));
				// The assertion passes only if the process has not exited within the 1000 limit.
				Assert.False(Harness.Until(() => u.HasExited, 1000), "cancelled: the unit keeps running");

				// Answering OK this time must end the unit process.
				Harness.Answer(DialogResult.OK, () => Harness.Click(w, "menuShutdown"));
				Assert.True(Harness.Until(() => u.HasExited), "the unit shut down");
			}
			finally { Shut(main, u); }
		}

		[Fact]
		public void J28_AGCDataLoggerSendsLogAGCAOnlyToTheUnit()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				List<TCPCommandEventArgs> tcp = ListenTcp(c);
				Harness.Click(w, "menuItemAGCDataLogger");
				// The logger window belongs to the chassis, not to the control window.
				AGC_Logging log = c.AGCDataLogger;
				Assert.True(log.Visible);
				Assert.False(log.chkboxOnlyAGCA.Checked);

				// The protected OnClick is invoked through reflection; with the default AutoCheck,
				// a CheckBox's OnClick toggles Checked.
				Invoke(log.chkboxOnlyAGCA, "OnClick", EventArgs.Empty);
				// The reply's data must be the boolean true, after which the control window's flag
				// and the check box are expected set.
				Assert.True(Harness.Until(() => Got(tcp, Constants.sOnlyAGCA, o => (bool)o)), "setting back from the unit");
				Assert.True(w.boolOnlyAGCA);
				Assert.True(log.chkboxOnlyAGCA.Checked);
			}
			finally { Shut(main, u); }
		}

		[Fact]
		public void J30_PreferencesAreSentToTheUnit()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				List<TCPCommandEventArgs> tcp = ListenTcp(c);
				Harness.Click(w, "menuItemPreferences");
				// Creater is private, so the preferences form is matched through Harness.Field.
				Preferences p = Application.OpenForms.OfType<Preferences>().Single(x => Harness.Field<RC600A>(x, "Creater") == w);
				Assert.False(Harness.Field<CheckBox>(p, "chkboxTenthsdBm").Checked);

				// Setting Checked raises the change handler; the reply expected back has element 0
				// false and element 1 true.
				Harness.Field<CheckBox>(p, "chkboxPresetSystemName").Checked = true;
				Assert.True(Harness.Until(() => Got(tcp, Constants.sPREFERNCES, o => !((bool[])o)[0] && ((bool[])o)[1])), "preferences back from the unit");
				Assert.True(c.boolSystemNameIsPresetName);
				Assert.False(c.boolRSSItenthsdB);
			}
			finally { Shut(main, u); }
		}

		[Fact]
		public void CalibrationPassword_AWrongPasswordOrANamingWithoutOneLetsNobodyIn()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				Harness.Click(w, "Calibration");
				TextBox password = Harness.Field<TextBox>(w.WarningWindow, "txtPassword");
				Button ok = Harness.Field<Button>(w.WarningWindow, "btnOK");

				// A wrong password must raise the message, clear the box and leave calibration
				// hidden.
				password.Text = "not the password";
				List<string> texts = Harness.Answer(DialogResult.OK, () => ok.PerformClick());
				Assert.Contains(texts, t => t.Contains("Incorrect password."));
				Assert.False(w.CalibrationWindow.Visible);
				Assert.Equal("", password.Text);

				// A unit whose naming holds no password: not even an empty entry passes.
				w.NamingWindow.SysNames.CalPassword = "";
				// The failed try emptied the box, so the entry now equals the empty stored
				// password, and it is still refused.
				texts = Harness.Answer(DialogResult.OK, () => ok.PerformClick());
				Assert.Contains(texts, t => t.Contains("Incorrect password."));
				Assert.False(w.CalibrationWindow.Visible);
			}
			finally { Shut(main, u); }
		}

		[Fact]
		public void OneTouchPreset_ASlotResetToNoneIsNoLongerApplied()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				List<TCPCommandEventArgs> tcp = ListenTcp(c);
				string file = PresetFile(w, "reset", ".chs", 2260.5);
				Harness.Click(w, "FullSystemPresetConfig");
				// The file goes into slot 4, which is sysSettings[3] in the reply.
				FileAnswer(file, () => Harness.Field<Button>(w.PresetConfigWindow, "btnPresetFile_4").PerformClick());
				Assert.True(Harness.Until(() => Got(tcp, 0x88, o => ((OneTouchPresetConfig)o).sysSettings[3] != null)));

				Harness.Field<Button>(w.PresetConfigWindow, "btnReset_4").PerformClick();
				// The reset slot must come back named "None" with no settings.
				Assert.True(Harness.Until(() => Got(tcp, 0x88, o => ((OneTouchPresetConfig)o).strFileNames[3] == "None" && ((OneTouchPresetConfig)o).sysSettings[3] == null)), "reset slot back from the unit");
				Assert.Equal("None", w.PresetsWindow.btnPreset_4_Text);

				Harness.Click(w, "PresetBar");
				// Earlier replies are cleared under the lock, so any SYSSETT reply seen after this
				// can only come from pressing slot 4.
				lock (tcp) tcp.Clear();
				Harness.Field<Button>(w.PresetsWindow, "btnPreset_4").PerformClick();
				// The assertion passes only if no SYSSETT reply arrives within 1500.
				Assert.False(Harness.Until(() => Got(tcp, Constants.sSYSSETT, o => true), 1500), "nothing sent for an empty slot");
				// PresetFile put receiver 1's frequency back, so only applying the old preset
				// could have set 2260.5 here.
				Assert.NotEqual(2260.5, w.SystemSetting.GetRcvrSetting(0).InputFreq);
			}
			finally { Shut(main, u); }
		}

		[Fact]
		public void ChangeCardAddress_OffersOnlyReaddressableCardsAndWarnsOfATakenAddress()
		{
			Process u;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c, u);
				// The menu item is hidden, yet its click still opens the readdress window.
				Assert.False(Harness.Field<MenuItem>(w, "mnuChangeAddr").Visible);
				// The item stays hidden as the designer has it; the job is reached by its click.
				Harness.Field<MenuItem>(w, "mnuChangeAddr").PerformClick();
				Readdress r = Application.OpenForms.OfType<Readdress>().Single(x => x.Creater == w);
				ComboBox from = Harness.Field<ComboBox>(r, "cboFrom"), to = Harness.Field<ComboBox>(r, "cboTo");
				Button accept = Harness.Field<Button>(r, "btnAccept");

				// The tape card is installed but never offered.
				Assert.Contains(c.MySystem.SysCardConfig.TakeWhile(x => x != null), x => x.UpperAddr == 1 && x.LowerAddr == 10);
				Assert.DoesNotContain("CH1&2 Tape", from.Items.Cast<string>());

				from.SelectedItem = "CH1 RF";
				// With CH1 RF chosen, the destinations offered are the three other RF slots only.
				Assert.Equal(new[] { "CH2 RF", "CH3 RF", "CH4 RF" }, to.Items.Cast<string>());
				// Accept stays disabled until a destination is chosen.
				Assert.False(accept.Enabled);
				to.SelectedItem = "CH2 RF";
				Assert.True(accept.Enabled);
				// CH2 RF is occupied, so a warning is shown; CH4 RF below is free and clears it.
				Assert.Contains("already install", Harness.Field<Label>(r, "lblToWarn").Text);
				to.SelectedItem = "CH4 RF";
				Assert.Equal("", Harness.Field<Label>(r, "lblToWarn").Text);
			}
			finally { Shut(main, u); }
		}

		/// <summary>
		/// Opens the unit's control window from its per-unit submenu and waits for its settings and
		/// presets. The unit is held still while the window builds its panels: each panel gets a
		/// new window handle when it is put into its MDI parent, and under Mono a reply that
		/// reaches a panel in between makes its BeginInvoke throw on the socket thread, which ends
		/// the test run.
		/// </summary>
		static RC600A OpenControl(RC600AStatus main, Chassis c, Process unit)
		{
			// The per-unit submenus hang under the main window's private menuClients item.
			MenuItem clients = Harness.Field<MenuItem>(main, "menuClients");
			// The trailing space keeps an address ending in .1 from matching one ending in .12.
			Assert.True(Harness.Until(() => clients.MenuItems.Cast<MenuItem>().Any(m => m.Text.Contains("//" + c.IPAddress + " "))), "unit listed");
			MenuItem item = clients.MenuItems.Cast<MenuItem>().First(m => m.Text.Contains("//" + c.IPAddress + " "));
			// The unit is suspended while the control window builds its panels.
			Hold(unit, true);
			try
			{
				item.MenuItems.Cast<MenuItem>().First(m => m.Text == "Control Window").PerformClick();
				Assert.True(Harness.Until(() => c.CtrlWindow != null && c.CtrlWindow.Visible), "control window open");
			}
			finally { Hold(unit, false); }
			RC600A w = c.CtrlWindow;
			// All four settings objects must arrive before the window is handed back; tests read
			// and write them directly.
			Assert.True(Harness.Until(() => w.SystemSetting != null && w.OTPresetConfig != null && w.OTSubSys1PresetConfig != null && w.OTSubSys2PresetConfig != null), "settings from the unit");
			return w;
		}

		static void Hold(Process unit, bool still)
		{
			// kill -STOP and -CONT send SIGSTOP and SIGCONT; an exited unit is skipped, and the
			// wait for kill itself is capped at 10000 ms.
			if (!unit.HasExited)
				Process.Start("kill", (still ? "-STOP " : "-CONT ") + unit.Id).WaitForExit(10000);
		}

		/// <summary>
		/// Holds the unit still (so no reply reaches a window while it is being disposed), closes
		/// the control windows while the connection is up (closing one waits until its queued
		/// commands are sent), then the connections, lets their last callbacks run while the main
		/// window is still there, closes it and ends the unit. The closed main window's reconnect
		/// timer is stopped so it does not try the ended unit later in the run.
		/// </summary>
		static void Shut(RC600AStatus main, Process unit)
		{
			// Suspending first stops new replies; the wait below lets replies already on the way
			// be handled.
			Hold(unit, true);
			// Each text reply pushes last forward, so the wait ends after 500 ms without a reply,
			// or after 10000 ms at most.
			DateTime last = DateTime.Now;
			foreach (Chassis c in Harness.Chassis(main))
				c.myChassisSocket.Command += (s, e) => last = DateTime.Now;
			Harness.Until(() => (DateTime.Now - last).TotalMilliseconds > 500, 10000);
			foreach (Chassis c in Harness.Chassis(main))
				if (c.CtrlWindow != null && !c.CtrlWindow.IsDisposed)
					c.CtrlWindow.Close();
			// Connections are closed only after the control windows, which need them to send their
			// queued commands.
			main.Server.CloseAllConnections();
			// Lets the last callbacks run while the main window still exists.
			Harness.Pump(300);
			Harness.Close(main);
			// Change with Infinite for due time and period stops the timer.
			main.Server.ReConnectTmr.Change(Timeout.Infinite, Timeout.Infinite);
			// Kill throws InvalidOperationException for a process that has already exited, as in
			// the shutdown test; SIGKILL also ends a suspended process.
			try { unit.Kill(); } catch (InvalidOperationException) { }
		}


		/// <summary>Writes the control window's settings, with receiver 1 tuned to the given frequency, as a preset file.</summary>
		static string PresetFile(RC600A w, string name, string ext, double freq)
		{
			// A fresh folder per call keeps files of different tests apart, while the file keeps
			// the given name so button texts end with it.
			string dir = Path.Combine(Path.GetTempPath(), "rc600a-presets-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string file = Path.Combine(dir, name + ext);
			RcvrSettings r = w.SystemSetting.GetRcvrSetting(0);
			double old = r.InputFreq;
			// The frequency holds the given value only while the settings are written and is put
			// back afterwards.
			r.InputFreq = freq;
			using (Stream s = File.Create(file))
				new BinaryFormatter().Serialize(s, w.SystemSetting);
			r.InputFreq = old;
			return file;
		}

		/// <summary>Answers the file dialog the action opens with the given file, as a user typing its name and pressing Open.</summary>
		static void FileAnswer(string path, Action action)
		{
			// A Windows Forms timer ticks on the UI thread, including inside the modal dialog's
			// message loop, so it can answer a dialog that the action blocks on.
			System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();
			tmr.Interval = 100;
			tmr.Tick += (s, e) =>
			{
				// Copied to a list because pressing Open closes a form and changes OpenForms
				// during the loop.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!f.Modal || !f.Visible)
						continue;
					// The editable combo box is taken as the file-name box, and the button
					// captioned "Open" as the one to press.
					ComboBox name = All(f).OfType<ComboBox>().FirstOrDefault(x => x.DropDownStyle == ComboBoxStyle.DropDown);
					Button open = All(f).OfType<Button>().FirstOrDefault(b => b.Text == "Open");
					if (name != null && open != null)
					{
						// Stopped before clicking, so a dialog is never answered twice.
						tmr.Stop();
						name.Text = path;
						open.PerformClick();
					}
				}
			};
			tmr.Start();
			// Pumping after the action lets the dialog's result be handled; the timer is stopped
			// and disposed even if no dialog appeared.
			try { action(); Harness.Pump(200); }
			finally { tmr.Stop(); tmr.Dispose(); }
		}

		static IEnumerable<Control> All(Control c)
		{
			// Depth first: each control is returned before its own children.
			foreach (Control x in c.Controls)
			{
				yield return x;
				foreach (Control y in All(x))
					yield return y;
			}
		}

		static List<TCPCommandEventArgs> ListenTcp(Chassis c)
		{
			List<TCPCommandEventArgs> tcp = new List<TCPCommandEventArgs>();
			// The handler runs on the socket's thread, hence the lock; Got takes the same lock.
			c.myChassisSocket.TCPCommand += (s, e) => { lock (tcp) tcp.Add(e); };
			return tcp;
		}

		static bool Got(List<TCPCommandEventArgs> tcp, byte code, Func<object, bool> match)
		{
			// The match runs only on replies with the given code, so casts inside a predicate only
			// see that code's data.
			lock (tcp) return tcp.Any(e => e.CmdType == code && match(e.DataObj));
		}

		/// <summary>Keeps the unit's text replies (address, command and data), leaving out the steady status.</summary>
		static List<string> ListenText(Chassis c)
		{
			List<string> seen = new List<string>();
			// Entries look like "0103RFDC2270.5"; RFFT and RSSI are left out.
			c.myChassisSocket.Command += (s, e) => { if (e.Cmd != "RFFT" && e.Cmd != "RSSI") lock (seen) seen.Add(e.Addr + e.Cmd + e.CmdData); };
			return seen;
		}

		static bool Saw(List<string> seen, string start)
		{
			// Matches anywhere in an entry, so a received "[0104RLST..." is found by "[0104RLST".
			lock (seen) return seen.Any(x => x.Contains(start));
		}

		static void Invoke(Control c, string method, EventArgs e)
		{
			// The method is looked up by name and the exact argument type, so KeyEventArgs finds
			// OnKeyUp(KeyEventArgs); a name that does not match gives null and throws
			// NullReferenceException.
			typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
		}
	}
}
