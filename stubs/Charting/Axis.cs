// Stand-in for the chart library: an axis of a chart area with its labels, grid lines and tick marks.
namespace System.Windows.Forms.DataVisualization.Charting
{
	using System.Drawing;

	public class Axis
	{
		private readonly ChartArea area;
		private string strTitle = "";
		private StringAlignment alignTitle = StringAlignment.Center;
		private Color colorLine = Color.Black;
		private Color colorInterlaced = Color.Empty;
		private IntervalAutoMode modeInterval = IntervalAutoMode.FixedCount;
		private TextOrientation orientText = TextOrientation.Auto;
		private double dblMaximum = double.NaN;
		private double dblMinimum = double.NaN;

		/// <summary>
		/// Here only code in this assembly can build an axis, and each axis belongs to the area
		/// that made it; the chart library's Axis also has a public parameterless constructor.
		/// </summary>
		internal Axis(ChartArea area)
		{
			this.area = area;
			this.LabelStyle = new LabelStyle(this);
			this.MajorGrid = new Grid(this, true);
			this.MinorGrid = new Grid(this, false);
			this.MajorTickMark = new TickMark(this, true);
			this.MinorTickMark = new TickMark(this, false);
		}

		public LabelStyle LabelStyle { get; private set; }
		public Grid MajorGrid { get; private set; }
		public Grid MinorGrid { get; private set; }
		public TickMark MajorTickMark { get; private set; }
		public TickMark MinorTickMark { get; private set; }

		public string Title
		{
			get { return strTitle; }
			set { strTitle = value; Changed(); }
		}

		public StringAlignment TitleAlignment
		{
			get { return alignTitle; }
			set { alignTitle = value; Changed(); }
		}

		public Color LineColor
		{
			get { return colorLine; }
			set { colorLine = value; Changed(); }
		}

		public Color InterlacedColor
		{
			get { return colorInterlaced; }
			set { colorInterlaced = value; Changed(); }
		}

		public IntervalAutoMode IntervalAutoMode
		{
			get { return modeInterval; }
			set { modeInterval = value; Changed(); }
		}

		public TextOrientation TextOrientation
		{
			get { return orientText; }
			set { orientText = value; Changed(); }
		}

		// NaN: the axis takes its end from the points of the area's series.
		public double Maximum
		{
			get { return dblMaximum; }
			set { dblMaximum = value; Changed(); }
		}

		public double Minimum
		{
			get { return dblMinimum; }
			set { dblMinimum = value; Changed(); }
		}

		internal void Changed()
		{
			area.Changed();
		}
	}

	public class LabelStyle
	{
		private readonly Axis axis;
		private string strFormat = "";
		private bool boolEnabled = true;

		internal LabelStyle(Axis axis)
		{
			this.axis = axis;
		}

		public string Format
		{
			get { return strFormat; }
			set { strFormat = value; axis.Changed(); }
		}

		public bool Enabled
		{
			get { return boolEnabled; }
			set { boolEnabled = value; axis.Changed(); }
		}
	}

	public class Grid
	{
		private readonly Axis axis;
		private bool boolEnabled;
		private Color colorLine = Color.Black;
		private ChartDashStyle styleDash = ChartDashStyle.Solid;
		private double dblInterval = 0;

		internal Grid(Axis axis, bool enabled)
		{
			this.axis = axis;
			this.boolEnabled = enabled;
		}

		public bool Enabled
		{
			get { return boolEnabled; }
			set { boolEnabled = value; axis.Changed(); }
		}

		public Color LineColor
		{
			get { return colorLine; }
			set { colorLine = value; axis.Changed(); }
		}

		public ChartDashStyle LineDashStyle
		{
			get { return styleDash; }
			set { styleDash = value; axis.Changed(); }
		}

		// 0: a round step that gives a handful of lines over the axis.
		public double Interval
		{
			get { return dblInterval; }
			set { dblInterval = value; axis.Changed(); }
		}
	}

	public class TickMark : Grid
	{
		internal TickMark(Axis axis, bool enabled) : base(axis, enabled)
		{
		}
	}
}
