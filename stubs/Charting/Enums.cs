// Stand-in for the chart library: the kinds of series, lines and placements the program's charts name.
namespace System.Windows.Forms.DataVisualization.Charting
{
	public enum SeriesChartType
	{
		Point,
		FastPoint,
		Line,
		Spline,
		FastLine
	}

	public enum ChartDashStyle
	{
		Solid,
		Dot
	}

	public enum IntervalAutoMode
	{
		FixedCount,
		VariableCount
	}

	public enum TextOrientation
	{
		Auto,
		Horizontal
	}

	public enum Docking
	{
		Right,
		Bottom
	}
}
