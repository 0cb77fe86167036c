using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace RC600A.Tests
{
	public class SpectralTests
	{
		[Fact]
		public void J29_SpectralSweepShowsTheUnitsTracesOverTheChosenSpan()
		{
			Process u1;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c);
				SpectralCard sc = OpenSpectral(w, c);
				Chart chart = Harness.Field<Chart>(sc, "sachart");
				// Three series, each filled with 512 points from the unit.
				Assert.True(Harness.Until(() => Enumerable.Range(0, 3).All(i => chart.Series[i].Points.Count == 512)), "three traces");
				for (int i = 0; i < 3; i++)
				{
					// 1 MHz span around 70 MHz, the unit's peak in the middle, its noise below.
					DataPointCollection p = chart.Series[i].Points;
					// The point with the highest level in the trace.
					DataPoint peak = p.OrderByDescending(d => d.YValues[0]).First();
					// The first and last points bound a span of about 1 MHz, from about 69.5 to
					// 70.5.
					Assert.InRange(p.First().XValue, 69.4, 69.6);
					Assert.InRange(p.Last().XValue, 70.4, 70.6);
					Assert.InRange(peak.XValue, 69.95, 70.05);
					// The peak must stand above -30 while the trace's first point lies below -40.
					Assert.True(peak.YValues[0] > -30, "peak " + peak.YValues[0]);
					Assert.True(p.First().YValues[0] < -40, "noise " + p.First().YValues[0]);
				}

				Harness.Field<Button>(sc, "btnSetup").PerformClick();
				// Only series 1 takes the new span: its first point falls below 66 and its last
				// reaches 74.9 to 75, while series 0 keeps its 1 MHz span.
				Harness.Field<ComboBox>(sc, "cboSpan2").SelectedIndex = 2;
				Assert.True(Harness.Until(() => chart.Series[1].Points.Count == 512 && chart.Series[1].Points.First().XValue < 66), "10 MHz trace");
				Assert.InRange(chart.Series[1].Points.Last().XValue, 74.9, 75);
				Assert.InRange(chart.Series[0].Points.First().XValue, 69.4, 69.6);
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		[Fact]
		public void J29_EyeDiagramAndConstellationShowTheUnitsSamples()
		{
			Process u1;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c);
				scope s = OpenScope(w);
				Chart chart = Harness.Field<Chart>(s, "chart1");
				Button mode = Harness.Field<Button>(s, "btnMode");

				mode.PerformClick();
				Assert.True(Harness.Until(() => chart.Series["SeriesI31"].Points.Count == 8 && chart.Series["SeriesQ0"].Points.Count == 8), "eye traces");
				Assert.True(chart.Visible && chart.ChartAreas[1].Visible);
				Assert.StartsWith("Eye Diagram", s.Text);
				for (int i = 0; i < 32; i++)
				{
					// Each trace is one symbol: it starts near zero and peaks mid-symbol.
					DataPointCollection p = chart.Series["SeriesI" + i].Points;
					// Points 0 and 3 of each trace are compared: under 3000 in size at the start,
					// over 10000 near the middle.
					Assert.True(Math.Abs(p[0].YValues[0]) < 3000 && Math.Abs(p[3].YValues[0]) > 10000, "trace " + i);
				}

				// Frames sent before the unit took the new mode are drawn as points too; the unit's
				// constellation frames then show four clusters.
				mode.PerformClick();
				// Constellation mode hides the second chart area.
				Assert.False(chart.ChartAreas[1].Visible);
				Assert.StartsWith("Constellation", s.Text);
				// 256 points, each with both coordinates beyond ±10000.
				Assert.True(Harness.Until(() => chart.Series[0].Points.Count == 256 && chart.Series[0].Points.All(d => Math.Abs(d.XValue) > 10000 && Math.Abs(d.YValues[0]) > 10000)), "constellation points");

				mode.PerformClick();
				// A third click turns the scope off and hides the chart.
				Assert.True(Harness.Until(() => !chart.Visible && s.Text.StartsWith("OFF (SDI Output Enabled)")));
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		[Fact]
		public void SpanIsKeptByTheUnitAndReadBackWhenTheWindowOpensAgain()
		{
			Process u1;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c);
				SpectralCard sc = OpenSpectral(w, c);
				Harness.Field<ComboBox>(sc, "cboSpan3").SelectedIndex = 3;
				// The pump gives the unit time to store the span before the window closes.
				Harness.Pump(1000);
				sc.Close();
				Harness.Pump(500);

				SpectralCard again = OpenSpectral(w, c);
				Assert.NotSame(sc, again);
				// The new window reads span 3 back from the unit, while cboSpan1 keeps index 0 and
				// chart area 2's labels use "##.#".
				Assert.True(Harness.Until(() => Harness.Field<ComboBox>(again, "cboSpan3").SelectedIndex == 3), "span read back");
				Assert.Equal(0, Harness.Field<ComboBox>(again, "cboSpan1").SelectedIndex);
				Assert.Equal("##.#", Harness.Field<Chart>(again, "sachart").ChartAreas[2].AxisX.LabelStyle.Format);
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		[Fact]
		public void ScopeOpensInTheCardsModeAndClosedScopesLetTheProgramRun()
		{
			Process u1;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c);
				scope first = OpenScope(w);
				Harness.Field<Button>(first, "btnMode").PerformClick();
				// The pump lets the card take eye mode before the second window reads its
				// register.
				Harness.Pump(1000);

				// A second window on the same card reads the card's register and follows it.
				scope second = OpenScope(w);
				Assert.NotSame(first, second);
				Assert.True(Harness.Until(() => Harness.Field<Button>(second, "btnMode").Text == "Eye Diagram"), "second window in eye mode");
				Assert.True(Harness.Until(() => Harness.Field<Chart>(second, "chart1").Series["SeriesI0"].Points.Count == 8), "second window gets eye data");

				// Closing turns the card's scope output off; the closed windows take no more data.
				first.Close();
				second.Close();
				// After both scopes close, the main and control windows must still be running, and
				// a third scope opens with the card's output off.
				Harness.Pump(2000);
				Assert.True(main.Visible && !w.IsDisposed);
				scope third = OpenScope(w);
				Assert.Equal("OFF (SDI Output Enabled)", Harness.Field<Button>(third, "btnMode").Text);
				third.Close();
				Harness.Pump(1000);
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		[Fact]
		public void ScopeOffShowsTheUnitsSdiStatus()
		{
			Process u1;
			RC600AStatus main = Harness.Connect(Harness.StartUnit(out u1));
			try
			{
				Chassis c = Harness.Chassis(main)[0];
				RC600A w = OpenControl(main, c);
				scope s = OpenScope(w);
				Meter_Controls.VerticalMeter interior = Harness.Field<Meter_Controls.VerticalMeter>(s, "vMeterI");
				// The unit reports lock (0x16) and counts of 389 with the lock bits clear.
				Assert.True(Harness.Until(() => interior.FloodValue > 30), "interior count");
				Assert.True(Harness.Field<bool?>(s, "rcvlock") == true && Harness.Field<bool?>(s, "ip") == true && Harness.Field<bool?>(s, "ep") == true);
				// The Q meter must show a value from 1 to 389, and the chart stays hidden while
				// the scope is off.
				Assert.InRange(Harness.Field<Meter_Controls.VerticalMeter>(s, "vMeterQ").FloodValue, 1, 389);
				Assert.False(Harness.Field<Chart>(s, "chart1").Visible);
				s.Close();
			}
			finally { Harness.Close(main); u1.Kill(); }
		}

		/// <summary>Opens the unit's control window from its per-unit submenu, as a user would.</summary>
		static RC600A OpenControl(RC600AStatus main, Chassis c)
		{
			MenuItem clients = Harness.Field<MenuItem>(main, "menuClients");
			// The unit's submenu entry may appear only after connecting, so the test waits for it
			// first.
			Assert.True(Harness.Until(() => clients.MenuItems.Cast<MenuItem>().Any(m => m.Text.Contains("//" + c.IPAddress + " "))), "unit listed");
			MenuItem unit = clients.MenuItems.Cast<MenuItem>().First(m => m.Text.Contains("//" + c.IPAddress + " "));
			unit.MenuItems.Cast<MenuItem>().First(m => m.Text == "Control Window").PerformClick();
			Assert.True(Harness.Until(() => c.CtrlWindow != null && c.CtrlWindow.Visible), "control window open");
			return c.CtrlWindow;
		}

		/// <summary>Windows > Spectral Sweep Display > CH.1/CH.2/CMB.1, once the unit listed its spectral card.</summary>
		static SpectralCard OpenSpectral(RC600A w, Chassis c)
		{
			Assert.True(Harness.Until(() => Harness.Field<MenuItem>(w, "menuItemCH1_CH2").Enabled), "spectral menu enabled");
			Harness.Click(w, "menuItemCH1_CH2");
			// The first spectral window slot must hold a window that is neither disposed nor
			// hidden.
			Assert.True(Harness.Until(() => c.SpectralWindow[0] != null && !c.SpectralWindow[0].IsDisposed && c.SpectralWindow[0].Visible), "spectral window open");
			return c.SpectralWindow[0];
		}

		/// <summary>Windows > Eye-Diagram/Constellation Display > the first channel; waits for the card's mode.</summary>
		static scope OpenScope(RC600A w)
		{
			Assert.True(Harness.Until(() => Harness.Field<MenuItem>(w, "menuItemSDI_CH1").Enabled), "eye diagram menu enabled");
			Harness.Click(w, "menuItemSDI_CH1");
			// The window is read right after the click, but it may still be waiting on the card.
			scope s = w.SDI_CH1Window;
			// lblConfig going hidden is taken as the sign that the card's mode has been read.
			Assert.True(Harness.Until(() => s.Visible && !Harness.Field<Label>(s, "lblConfig").Visible), "card's mode read");
			return s;
		}
	}
}
