/*
 * Tests that drive the control window's channel windows against a unit process started by
 * Harness.StartUnit, and check what reaches that unit. Each test connects the main window to the
 * unit, takes the first chassis, attaches Listen, and opens the control window through
 * OpenControl. It then changes controls and polls with Harness.Until. Saw checks the text replies
 * the chassis received, in address-command-data form such as "0101RMODA10000". Got checks the list
 * handed to StartUnit as received, whose entries are bracketed, such as "[0101CCPT620000]". Both
 * compare whole strings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RC600A.Tests
{
	/// <summary>
	/// The control window's channel windows: demodulation, combiner, AGC, AM, tape, audio
	/// sub-carrier and RC100 (jobs J18 to J21), against a stand-in unit.
	/// </summary>
	public class ChannelWindowTests
	{
		[Fact]
		public void J18_DemodulationWindowSetsModeRateCustomVideoAndSwitchMatrix()
		{
			Process u1;
			List<string> got = new List<string>();
			// The got list collects the unit's received commands in bracketed form, which Got
			// matches exactly.
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1, received: got));
			// The finally block closes the main window and kills the unit process even when an
			// assertion throws, so no unit process outlives a failed test.
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				// Listen is attached before OpenControl so that replies arriving while the window
				// opens are recorded as well.
				List<string> seen = Listen(c);
				RC600A w = OpenControl(main, c);
				// With the 70 MHz demod card the RC100 window holds the demodulators' buttons.
				Harness.Field<Button>(w.RC100Window, "btnDemod1").PerformClick();
				Demodulation d = Harness.Field<Demodulation>(w.Rcvr[0], "Demod");
				Assert.True(Harness.Until(() => d.Visible), "demod window open");

				// Mode: sent between STRT and DONE, the control window waits for DONE, and the
				// mode the unit reports is shown.
				Harness.Field<ComboBox>(d, "cboDemod").SelectedItem = "BPSK";
				// Each reply string is the four-character address, the four-character command and
				// its data: here address 0101, command RMOD, data A10000.
				Assert.True(Harness.Until(() => Saw(seen, "0101RMODA10000") && Saw(seen, "0101DONE000000")), "mode sent");
				Assert.True(Harness.Until(() => w.Enabled && d.DemodMode == "BPSK"), "mode shown");

				// Data rate: typed and entered, sent and read back.
				TextBox rate = Harness.Field<TextBox>(d, "txtDataRateA");
				rate.Text = "2M";
				Key(rate, '\r');
				// Matching "2.000000M" rather than the typed "2M" shows the box was rewritten
				// after entry, not just left as typed.
				Assert.True(Harness.Until(() => Saw(seen, "0101RBRA020000") && rate.Text == "2.000000M"), "rate read back");

				// Custom video configuration: the mode's row goes to the unit and comes back; a
				// PCR616 card has four outputs only.
				Harness.Click(d, "menuCustomVideoConfig");
				CustomVideoConifg cv = d.CustomVidConfig;
				Assert.True(cv.Visible);
				Assert.Equal("BPSK", cv.cboDemod.SelectedItem);
				Assert.False(Harness.Field<ComboBox>(cv, "cboOutput5").Enabled);
				Harness.Field<ComboBox>(cv, "cboOutput2").SelectedItem = "7 (Analog)";
				CustomVidConfigs before = c.CustomVidOutputs;
				Harness.Field<Button>(cv, "btnApply").PerformClick();
				// The wait ends only when c.CustomVidOutputs no longer equals the table held
				// before Apply was clicked.
				Assert.True(Harness.Until(() => c.CustomVidOutputs != before), "table came back from the unit");
				// Index [0] is the first channel, [Constants.BPSK] the mode's row, and [1] the
				// second output, so cboOutput2 maps to index 1. Its item "7 (Analog)" is stored as
				// "7".
				Assert.Equal("7", c.CustomVidOutputs.AllChannels[0][Constants.BPSK][1]);

				// Switch matrix: a source chosen for an output goes to the card.
				Button configure = Harness.Field<Button>(d, "btnConfigureOutputs");
				Assert.True(configure.Enabled);
				configure.PerformClick();
				Assert.True(d.SM.Visible);
				Harness.Field<ComboBox>(d.SM, "cboOutput3").SelectedItem = "6 (Analog)";
				Assert.True(Harness.Until(() => Got(got, "[0101CCPT620000]")), "output routed");

				// PM/PSK, offered by a card with the sub-carrier option, is sent as a mode too.
				ComboBox mode = Harness.Field<ComboBox>(d, "cboDemod");
				// PM/PSK is waited for rather than asserted at once, so the test does not depend
				// on when the option is added to the list.
				Assert.True(Harness.Until(() => mode.Items.Contains("PM/PSK")), "PM/PSK offered");
				// Its rates are checked as it is chosen; what their messages say does not matter here.
				Harness.Answer(DialogResult.OK, () => mode.SelectedItem = "PM/PSK");
				Assert.True(Harness.Until(() => Saw(seen, "0101RMODE00000")), "PM/PSK sent");
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		[Fact]
		public void J19_CombinerWindowSettingsZeroAndCombinerOptions()
		{
			Process u1;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				List<string> seen = Listen(c);
				RC600A w = OpenControl(main, c);
				Combiner cmb = w.Cmbr[0];
				Harness.Field<ComboBox>(cmb, "cboIFBW").SelectedIndex = 3;
				Harness.Field<ComboBox>(cmb, "cboVideo0").SelectedIndex = 12;
				Harness.Field<ComboBox>(cmb, "cboVideo1").SelectedIndex = 7;
				Harness.Field<ComboBox>(cmb, "cboFMPol").SelectedIndex = 1;
				Harness.Field<ComboBox>(cmb, "cboOutputMode").SelectedIndex = 2;
				Harness.Field<Button>(cmb, "btnAGCZero").PerformClick();
				Harness.Field<Button>(cmb, "btnAGCBalance").PerformClick();
				// The data carries the chosen indices: 03 for IF bandwidth index 3, 1207 for video
				// indices 12 and 7, 1 for FM polarity. RCOM's data begins with 2 for output mode
				// index 2.
				Assert.True(Harness.Until(() => Saw(seen, "0109RIFB03") && Saw(seen, "0109RVBW1207") && Saw(seen, "0109RVPL1") && Saw(seen, "0105RCOM200001")), "settings read back");
				Assert.True(Harness.Until(() => Harness.Field<Button>(cmb, "btnAGCZero").Text == "ON" && Harness.Field<Button>(cmb, "btnAGCBalance").Text == "ON"), "zero and balance on");
				// The read-back timer keeps what the unit reported.
				Harness.Pump(3500);
				// After the pump, the indices must still be those set above, not values the timer
				// overwrote.
				Assert.Equal(3, Harness.Field<ComboBox>(cmb, "cboIFBW").SelectedIndex);
				Assert.Equal(12, Harness.Field<ComboBox>(cmb, "cboVideo0").SelectedIndex);
				Assert.Equal(7, Harness.Field<ComboBox>(cmb, "cboVideo1").SelectedIndex);

				// Combiner zero: the control window waits from STRT to the DONE sent on the CZRO
				// reply.
				Harness.Field<Button>(cmb, "btnCmbZero").PerformClick();
				// The window must first be seen disabled while the zero runs; the next wait then
				// requires it enabled again with the button reading "ON CH1".
				Assert.True(Harness.Until(() => !w.Enabled, 5000), "configuring");
				Assert.True(Harness.Until(() => w.Enabled && Harness.Field<Button>(cmb, "btnCmbZero").Text == "ON CH1"), "zeroed");

				// Combiner Options does the same for the combiner it lists.
				Harness.Click(w, "menuItemCmbOptions");
				Assert.True(w.CmbrZeroWindow.Visible);
				Harness.Field<Button>(w.CmbrZeroWindow, "btnCmbZero_CH2").PerformClick();
				// Both the options window's button and the combiner window's own CH2 button must
				// read "ON CH2", so the two windows agree.
				Assert.True(Harness.Until(() => w.Enabled && Harness.Field<Button>(w.CmbrZeroWindow, "btnCmbZero_CH2").Text == "ON CH2" && Harness.Field<Button>(cmb, "btnCmbZero_CH2").Text == "ON CH2"), "zeroed from options");
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		[Fact]
		public void J19_PostDAndRssWindowsSetOneChannelAndShowBoth()
		{
			Process u1;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				List<string> seen = Listen(c);
				RC600A w = OpenControl(main, c);
				Combiner cmb = w.Cmbr[0];
				// The combiner window's context menu must be the one holding the PostD and RSS
				// items clicked below.
				Assert.Same(Harness.Field<ContextMenu>(cmb, "contextMenu_PostDControls"), cmb.ContextMenu);

				Harness.Click(cmb, "menuItem_PostDControls");
				PostD_Controls pd = cmb.PostDControlsWindow;
				Assert.True(Harness.Until(() => Saw(seen, "0105RPSD000000")), "DAC levels read");
				TrackBar ch2 = Harness.Field<TrackBar>(pd, "sldrCH2DAC");
				ch2.Value = 0x123;
				// Setting Value alone is not treated as a user's move; the mouse-up is raised by
				// hand as the slider would raise it.
				Raise(ch2, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				TrackBar ch1 = Harness.Field<TrackBar>(pd, "sldrCH1DAC");
				ch1.Value = 0x7FF;
				Raise(ch1, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				// RPSD data is three hex digits per channel, CH1 first: 7FF then 123. The reading
				// before any change was 000000.
				Assert.True(Harness.Until(() => Saw(seen, "0105RPSD7FF123")), "both levels reported");
				Assert.Equal("7FF", Harness.Field<TextBox>(pd, "txtCH1DAC").Text);
				Assert.Equal("123", Harness.Field<TextBox>(pd, "txtCH2DAC").Text);

				Harness.Click(cmb, "menuItem_RSSControls");
				Combiner_RSS_Controls rss = cmb.RSSControlsWindow;
				NumericUpDown delta2 = Harness.Field<NumericUpDown>(rss, "numUpDnDeltaCH2");
				// RRDL data is two digits per channel, CH1 then CH2: 01 and 01 when read, then 01
				// and 12 after CH2 is set to 12, as checked below.
				Assert.True(Harness.Until(() => Saw(seen, "0105RRDL0101")), "deltas read");
				Harness.Pump(200);
				delta2.Value = 12;
				Assert.True(Harness.Until(() => Saw(seen, "0105RRDL0112")), "delta set");
				Assert.Equal(1, Harness.Field<NumericUpDown>(rss, "numUpDnDeltaCH1").Value);
				Assert.Equal(12, delta2.Value);
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		[Fact]
		public void J20_AgcSlopeReferenceAndAmSettingsReachTheCards()
		{
			Process u1;
			List<string> got = new List<string>();
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1, received: got));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				List<string> seen = Listen(c);
				RC600A w = OpenControl(main, c);

				Harness.Click(w, "AGCSettings");
				Assert.True(w.AGCWindow.Visible && w.AGCRcvr[0].Visible && w.AGCCmbr[0].Visible);
				Harness.Field<ComboBox>(w.AGCRcvr[0], "cboSlopeA").SelectedIndex = 2;
				Harness.Field<ComboBox>(w.AGCRcvr[1], "cboPolarityB").SelectedIndex = 1;
				Harness.Field<ComboBox>(w.AGCCmbr[0], "cboSlopeB").SelectedIndex = 1;
				// The two receiver windows report at 0121 and 0122 and the combiner at 0105. Slope
				// index 2 gives A2, polarity index 1 gives BN, and combiner slope index 1 gives
				// B1.
				Assert.True(Harness.Until(() => Got(got, "[0121DAGCA20000]") && Got(got, "[0122DAGCBN0000]") && Got(got, "[0105DAGCB10000]")), "AGC settings sent");

				Harness.Click(w, "External");
				// Each reference change must be reported at both addresses 0103 and 0104: data 0
				// for External, 1 for Internal.
				Assert.True(Harness.Until(() => Saw(seen, "0103RREF0") && Saw(seen, "0104RREF0")), "external reference");
				Harness.Click(w, "Internal");
				Assert.True(Harness.Until(() => Saw(seen, "0103RREF1") && Saw(seen, "0104RREF1")), "internal reference");
				Assert.True(Harness.Field<MenuItem>(w, "Internal").Checked);

				Harness.Click(w, "Chan2Inverted");
				Assert.True(Harness.Until(() => Saw(seen, "0104RAMPI")), "AM polarity");
				Assert.True(Harness.Field<MenuItem>(w, "Chan2Inverted").Checked);

				// AM controls: the filter of the channel whose RF card has them, the combiner's
				// polarity.
				Harness.Click(w, "AMFilters");
				AM_Filter am = w.AMFilterWindow;
				NumericUpDown filter = Harness.Field<NumericUpDown>(am, "numUpDnChan2");
				// The filter at 0104 reads 30, shown as 000030; the value 1500 set below is
				// reported as 001500.
				Assert.True(Harness.Until(() => Saw(seen, "0104RAMF000030")), "filter read");
				Assert.True(filter.Visible);
				Assert.False(Harness.Field<NumericUpDown>(am, "numUpDnChan1").Visible);
				Assert.True(Harness.Field<NumericUpDown>(am, "numUpDnCmbr1").Visible);
				filter.Value = 1500;
				Harness.Field<ComboBox>(am, "cboPolCMB1").SelectedIndex = 1;
				Assert.True(Harness.Until(() => Saw(seen, "0104RAMF001500") && Saw(seen, "0105RAMPI")), "AM controls sent");
				// Rcvr[1] is the second channel, the one whose filter control is shown, and its
				// presets must hold the new frequency.
				Assert.Equal(1500, w.Rcvr[1].Presets.AMFilterFreq);
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		[Fact]
		public void J21_TapeAudioSubCarrierAndRc100ReachTheirCards()
		{
			Process u1;
			List<string> got = new List<string>();
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1, received: got));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				List<string> seen = Listen(c);
				RC600A w = OpenControl(main, c);

				Harness.Click(w, "TapeSettings");
				Assert.True(w.TapeWindow.Visible && w.TapeChan[0].Visible);
				Harness.Field<ComboBox>(w.TapeChan[0], "cboFreq").SelectedIndex = 2;
				// One tape frequency choice is sent to both 0110 and 0112, each with data 02 for
				// index 2.
				Assert.True(Harness.Until(() => Got(got, "[0110CTFQ020000]") && Got(got, "[0112CTFQ020000]")), "tape frequency");

				Harness.Click(w, "Chan123");
				Assert.True(w.AudioSCWindow[0].Visible);
				Harness.Field<ComboBox>(w.AudioSCChan[1], "cboAudioSC").SelectedIndex = 5;
				Harness.Field<ComboBox>(w.AudioSCChan[2], "cboDeEmph").SelectedIndex = 1;
				Harness.Field<ToolStripMenuItem>(w.AudioSCWindow[0], "CMBMenuItem").PerformClick();
				// All three audio sub-carrier commands go to address 0141.
				Assert.True(Harness.Until(() => Got(got, "[0141CFRQ405000]") && Got(got, "[0141CEMP8F0000]") && Got(got, "[0141CSPK200000]")), "audio sub-carrier");

				Harness.Field<ComboBox>(w.RC100Window, "cboSwitch1").SelectedIndex = 2;
				Assert.True(Harness.Until(() => Got(got, "[0173CSW1200000]")), "input switch");

				// Break lock is offered for a mode that locks.
				Button breakLock = Harness.Field<Button>(w.RC100Window, "btnBreakLock1");
				// Break lock starts hidden; it is expected to show only once a mode that locks,
				// QPSK here, is chosen.
				Assert.False(breakLock.Visible);
				Harness.Field<Button>(w.RC100Window, "btnDemod1").PerformClick();
				Harness.Field<ComboBox>(w.Rcvr[0].Demod, "cboDemod").SelectedItem = "QPSK";
				Assert.True(Harness.Until(() => breakLock.Visible && w.RC100Window.Enabled), "break lock offered");
				breakLock.PerformClick();
				// Got only checks that each command is present, so this confirms both CSTR0 and
				// CSTR1 were sent, not their order.
				Assert.True(Harness.Until(() => Got(got, "[0101CSTR000000]") && Got(got, "[0101CSTR100000]")), "break lock");
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		[Fact]
		public void DataRateOutOfRangeIsRefusedAndNotSent()
		{
			Process u1;
			List<string> got = new List<string>();
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1, received: got));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c);
				// The second channel's demod window starts in FM, which is waited for before the
				// rate is typed.
				Harness.Field<Button>(w.RC100Window, "btnDemod2").PerformClick();
				Demodulation d = Harness.Field<Demodulation>(w.Rcvr[1], "Demod");
				Assert.True(Harness.Until(() => d.Visible && d.DemodMode == "FM"), "demod window open");
				// Commands sent while the window opened are cleared under the list's lock, so the
				// checks below see only what the rate entries cause.
				lock (got) got.Clear();

				TextBox rate = Harness.Field<TextBox>(d, "txtDataRateA");
				rate.Text = "30M";
				// 30M is above the 22 MHz maximum that the dialog text names.
				List<string> texts = Harness.Answer(DialogResult.OK, () => Key(rate, '\r'));
				Assert.Contains(texts, t => t.Contains("out of Range") && t.Contains("MAX: 22 MHz"));
				rate.Text = "50";
				texts = Harness.Answer(DialogResult.OK, () => Key(rate, '\r'));
				// 50 is below the 100 Hz minimum that the dialog text names.
				Assert.Contains(texts, t => t.Contains("MIN: 100 Hz"));
				Harness.Pump(500);
				// Both refused rates must leave no CBR or CBL command for address 0102 after half
				// a second of pumping.
				lock (got) Assert.DoesNotContain(got, x => x.StartsWith("[0102CBR") || x.StartsWith("[0102CBL"));

				// A rate in range goes out.
				rate.Text = "5M";
				Key(rate, '\r');
				// 5M gives data 05, as 2M gave 02 in the demodulation test.
				Assert.True(Harness.Until(() => Got(got, "[0102CBRA050000]")), "rate in range sent");
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		[Fact]
		public void AudioSubCarrierReportReachesOnlyItsOwnChannel()
		{
			Process u1;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				List<string> seen = Listen(c);
				RC600A w = OpenControl(main, c);
				Harness.Click(w, "Chan123");
				ComboBox ch1 = Harness.Field<ComboBox>(w.AudioSCChan[0], "cboAudioSC");
				ComboBox ch2 = Harness.Field<ComboBox>(w.AudioSCChan[1], "cboAudioSC");
				ComboBox ch3 = Harness.Field<ComboBox>(w.AudioSCChan[2], "cboAudioSC");
				// The other channels' selections are saved first so any change caused by channel
				// 1's report shows up as a difference.
				int two = ch2.SelectedIndex, three = ch3.SelectedIndex;
				// Item 4 of channel 1 is reported as "04" then channel "0": neither channel 2
				// ("4") nor channel 3 ("8") may take it.
				ch1.SelectedIndex = 4;
				Assert.True(Harness.Until(() => Saw(seen, "0141RFRQ040")), "frequency reported");
				// The pump lets the window process the report before the three selections are
				// compared.
				Harness.Pump(300);
				Assert.Equal(4, ch1.SelectedIndex);
				Assert.Equal(two, ch2.SelectedIndex);
				Assert.Equal(three, ch3.SelectedIndex);
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		/// <summary>Opens the unit's control window from its per-unit submenu, as a user would.</summary>
		static RC600A OpenControl(RC600AStatus main, Chassis c)
		{
			MenuItem clients = Harness.Field<MenuItem>(main, "menuClients");
			Func<MenuItem> unit = () => clients.MenuItems.Cast<MenuItem>().FirstOrDefault(m => m.Text.Contains("//" + c.IPAddress + " "));
			Assert.True(Harness.Until(() => unit() != null), "unit listed");
			unit().MenuItems.Cast<MenuItem>().First(m => m.Text == "Control Window").PerformClick();
			Assert.True(Harness.Until(() => c.CtrlWindow != null && c.CtrlWindow.Visible && c.CtrlWindow.Enabled), "control window open");
			// The unit's settings reach the windows before a test changes them.
			Harness.Pump(1000);
			return c.CtrlWindow;
		}

		/// <summary>The text replies of the unit ("AAAACCCCdata"), as the chassis receives them.</summary>
		static List<string> Listen(Chassis c)
		{
			List<string> seen = new List<string>();
			// RSSI and RFFT replies are skipped. Entries are added under the same lock Saw takes
			// while reading.
			c.myChassisSocket.Command += (s, e) => { if (e.Cmd != "RSSI" && e.Cmd != "RFFT") lock (seen) seen.Add(e.Addr + e.Cmd + e.CmdData); };
			return seen;
		}

		static bool Saw(List<string> seen, string reply)
		{
			// An exact match of the whole string is needed; a prefix of a reply does not count.
			lock (seen) return seen.Contains(reply);
		}

		static bool Got(List<string> got, string command)
		{
			// Entries must match including the brackets, for example "[0102CBRA050000]".
			lock (got) return got.Contains(command);
		}

		/// <summary>Presses a key in a control, as the keyboard would.</summary>
		static void Key(Control c, char ch)
		{
			// Passing '\r' acts as Enter, which makes the text boxes in these tests take their
			// value.
			Raise(c, "OnKeyPress", new KeyPressEventArgs(ch));
		}

		/// <summary>Raises a control's own event (OnMouseUp, OnKeyPress...) as its window would.</summary>
		static void Raise(Control c, string method, EventArgs e)
		{
			// The protected On method is looked up on Control with one parameter of the exact type
			// of e, so a MouseEventArgs selects OnMouseUp(MouseEventArgs). Invoke dispatches
			// virtually, so the control's override and its event handlers run.
			typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
			// DoEvents processes the window messages queued by the handlers before the test goes
			// on.
			Application.DoEvents();
		}
	}
}
