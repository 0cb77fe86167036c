// Stand-in for the chart library: the plain drawing of one chart area (axes, grid, labels, series).
namespace System.Windows.Forms.DataVisualization.Charting.Utilities
{
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Drawing2D;

	internal static class ChartDraw
	{
		private const int Tick = 4;

		/// <summary>
		/// Only the major grid lines and tick marks are drawn here, and the Y axis title and the X
		/// title alignment are ignored; the chart library draws minor grid lines, minor tick marks
		/// and both titles, aligned as set.
		/// </summary>
		public static void Area(Graphics g, ChartArea area, List<Series> series, Rectangle bounds, Font font, Color textColor)
		{
			double xMin, xMax, yMin, yMax;
			Range(area.AxisX, series, true, out xMin, out xMax);
			Range(area.AxisY, series, false, out yMin, out yMax);
			List<double> xStops = Stops(area.AxisX.MajorGrid, xMin, xMax);
			List<double> yStops = Stops(area.AxisY.MajorGrid, yMin, yMax);

			// Room for the Y labels on the left, half an X label on either side, the X labels and
			// the X title below.
			int intLine = font.Height;
			int intLeft = 2;
			int intRight = 10;
			if (area.AxisY.LabelStyle.Enabled)
				foreach (double v in yStops)
					intLeft = Math.Max(intLeft, (int)g.MeasureString(Label(area.AxisY, v), font).Width + Tick + 4);
			if (area.AxisX.LabelStyle.Enabled)
				foreach (double v in xStops)
				{
					intLeft = Math.Max(intLeft, (int)g.MeasureString(Label(area.AxisX, v), font).Width / 2 + 2);
					intRight = Math.Max(intRight, (int)g.MeasureString(Label(area.AxisX, v), font).Width / 2 + 2);
				}
			int intBelow = 2 + Tick;
			if (area.AxisX.LabelStyle.Enabled)
				intBelow += intLine + 2;
			if (area.AxisX.Title.Length > 0)
				intBelow += intLine + 2;
			Rectangle plot = new Rectangle(bounds.X + intLeft, bounds.Y + intLine / 2 + 2, bounds.Width - intLeft - intRight, bounds.Height - intLine / 2 - 2 - intBelow);
			if (plot.Width <= 0 || plot.Height <= 0)
				return;

			if (!area.BackColor.IsEmpty)
				using (SolidBrush brush = new SolidBrush(area.BackColor))
					g.FillRectangle(brush, plot);

			if (area.AxisX.MajorGrid.Enabled)
				using (Pen pen = LinePen(area.AxisX.MajorGrid))
					foreach (double v in xStops)
						g.DrawLine(pen, X(plot, v, xMin, xMax), plot.Top, X(plot, v, xMin, xMax), plot.Bottom);
			if (area.AxisY.MajorGrid.Enabled)
				using (Pen pen = LinePen(area.AxisY.MajorGrid))
					foreach (double v in yStops)
						g.DrawLine(pen, plot.Left, Y(plot, v, yMin, yMax), plot.Right, Y(plot, v, yMin, yMax));

			using (Pen pen = new Pen(area.AxisX.LineColor))
				g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
			using (Pen pen = new Pen(area.AxisY.LineColor))
				g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
			if (area.AxisX.MajorTickMark.Enabled)
				using (Pen pen = LinePen(area.AxisX.MajorTickMark))
					foreach (double v in xStops)
						g.DrawLine(pen, X(plot, v, xMin, xMax), plot.Bottom, X(plot, v, xMin, xMax), plot.Bottom + Tick);
			if (area.AxisY.MajorTickMark.Enabled)
				using (Pen pen = LinePen(area.AxisY.MajorTickMark))
					foreach (double v in yStops)
						g.DrawLine(pen, plot.Left - Tick, Y(plot, v, yMin, yMax), plot.Left, Y(plot, v, yMin, yMax));

			using (SolidBrush brush = new SolidBrush(textColor))
			using (StringFormat format = new StringFormat())
			{
				int intTextTop = plot.Bottom + Tick + 1;
				if (area.AxisX.LabelStyle.Enabled)
				{
					format.Alignment = StringAlignment.Center;
					foreach (double v in xStops)
						g.DrawString(Label(area.AxisX, v), font, brush, X(plot, v, xMin, xMax), intTextTop, format);
					intTextTop += intLine + 2;
				}
				if (area.AxisY.LabelStyle.Enabled)
				{
					format.Alignment = StringAlignment.Far;
					foreach (double v in yStops)
						g.DrawString(Label(area.AxisY, v), font, brush, plot.Left - Tick - 1, Y(plot, v, yMin, yMax) - intLine / 2, format);
				}
				if (area.AxisX.Title.Length > 0)
				{
					format.Alignment = StringAlignment.Center;
					g.DrawString(area.AxisX.Title, font, brush, plot.Left + plot.Width / 2, intTextTop, format);
				}
			}

			Region clip = g.Clip;
			g.SetClip(plot);
			foreach (Series s in series)
			{
				List<PointF> points = new List<PointF>();
				// Only the first Y value of each point is plotted here, while the chart library
				// uses further Y values for types such as ranges and stock.
				foreach (DataPoint p in s.Points)
					if (!double.IsNaN(p.XValue) && p.YValues.Length > 0 && !double.IsNaN(p.YValues[0]))
						points.Add(new PointF(X(plot, p.XValue, xMin, xMax), Y(plot, p.YValues[0], yMin, yMax)));
				Color color = s.Color.IsEmpty ? textColor : s.Color;
				// Point and FastPoint are drawn as dots and Spline as a curve; here every other
				// chart type, columns and areas included, is drawn as a polyline, unlike the chart
				// library, which draws its own shape for each type.
				if (s.ChartType == SeriesChartType.Point || s.ChartType == SeriesChartType.FastPoint)
				{
					using (SolidBrush brush = new SolidBrush(color))
						foreach (PointF p in points)
							g.FillEllipse(brush, p.X - s.MarkerSize / 2f, p.Y - s.MarkerSize / 2f, s.MarkerSize, s.MarkerSize);
				}
				else if (points.Count > 1)
				{
					using (Pen pen = new Pen(color))
					{
						if (s.ChartType == SeriesChartType.Spline)
							g.DrawCurve(pen, points.ToArray());
						else
							g.DrawLines(pen, points.ToArray());
					}
				}
			}
			g.Clip = clip;
		}

		/// <summary>
		/// The ends of an axis: those it is given, the others from the points of the area's
		/// series, widened to a round step.
		/// </summary>
		private static void Range(Axis axis, List<Series> series, bool isX, out double min, out double max)
		{
			min = axis.Minimum;
			max = axis.Maximum;
			if (!double.IsNaN(min) && !double.IsNaN(max))
				return;
			double lo = double.MaxValue, hi = double.MinValue;
			foreach (Series s in series)
				foreach (DataPoint p in s.Points)
				{
					double v = isX ? p.XValue : (p.YValues.Length > 0 ? p.YValues[0] : double.NaN);
					if (double.IsNaN(v) || double.IsInfinity(v))
						continue;
					lo = Math.Min(lo, v);
					hi = Math.Max(hi, v);
				}
			if (lo > hi)
			{
				lo = 0;
				hi = 1;
			}
			if (!double.IsNaN(min))
				lo = min;
			if (!double.IsNaN(max))
				hi = max;
			if (hi <= lo)
			{
				lo -= 1;
				hi += 1;
			}
			double step = Step(hi - lo);
			min = double.IsNaN(min) ? Math.Floor(lo / step) * step : min;
			max = double.IsNaN(max) ? Math.Ceiling(hi / step) * step : max;
		}

		// A round step (1, 2 or 5 times a power of ten) that cuts the span in about five.
		private static double Step(double span)
		{
			double raw = span / 5;
			double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			double norm = raw / mag;
			if (norm < 1.5)
				return mag;
			if (norm < 3)
				return 2 * mag;
			if (norm < 7)
				return 5 * mag;
			return 10 * mag;
		}

		// The values of the grid lines, tick marks and labels between the axis ends.
		private static List<double> Stops(Grid grid, double min, double max)
		{
			List<double> stops = new List<double>();
			if (!(max > min))
				return stops;
			double step = grid.Interval > 0 ? grid.Interval : Step(max - min);
			if ((max - min) / step > 200)
				return stops;
			double first = Math.Ceiling(min / step - 1e-9);
			for (int k = 0; ; k++)
			{
				double v = Math.Round((first + k) * step, 10);
				if (v > max + step * 1e-9)
					break;
				stops.Add(v);
			}
			return stops;
		}

		private static string Label(Axis axis, double v)
		{
			return v.ToString(axis.LabelStyle.Format);
		}

		private static Pen LinePen(Grid grid)
		{
			Pen pen = new Pen(grid.LineColor);
			// Only Dot gives a dotted line here; the other dash styles, which the chart library
			// draws as set, come out solid.
			pen.DashStyle = grid.LineDashStyle == ChartDashStyle.Dot ? DashStyle.Dot : DashStyle.Solid;
			return pen;
		}

		private static float X(Rectangle plot, double v, double min, double max)
		{
			return (float)Math.Max(-1e5, Math.Min(1e5, plot.Left + (v - min) / (max - min) * plot.Width));
		}

		private static float Y(Rectangle plot, double v, double min, double max)
		{
			return (float)Math.Max(-1e5, Math.Min(1e5, plot.Bottom - (v - min) / (max - min) * plot.Height));
		}
	}
}
