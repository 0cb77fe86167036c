// Stand-in for the chart library: a plotting area with its X and Y axes; the series name the area they are drawn in.
namespace System.Windows.Forms.DataVisualization.Charting
{
	using System.Collections.ObjectModel;
	using System.Drawing;

	public class ChartArea
	{
		internal Chart Chart;
		private string strName = "";
		private Color colorBack = Color.Empty;
		private bool boolVisible = true;

		public ChartArea()
		{
			this.AxisX = new Axis(this);
			this.AxisY = new Axis(this);
		}

		public Axis AxisX { get; private set; }
		public Axis AxisY { get; private set; }

		public string Name
		{
			get { return strName; }
			set { strName = value; Changed(); }
		}

		public Color BackColor
		{
			get { return colorBack; }
			set { colorBack = value; Changed(); }
		}

		public bool Visible
		{
			get { return boolVisible; }
			set { boolVisible = value; Changed(); }
		}

		internal void Changed()
		{
			if (Chart != null)
				Chart.Invalidate();
		}
	}

	public class ChartAreaCollection : Collection<ChartArea>
	{
		private readonly Chart chart;

		internal ChartAreaCollection(Chart chart)
		{
			this.chart = chart;
		}

		/// <summary>
		/// Unlike the chart library, which names an unnamed area and throws on a duplicate name,
		/// this stub adds any area as it is.
		/// </summary>
		protected override void InsertItem(int index, ChartArea item)
		{
			item.Chart = chart;
			base.InsertItem(index, item);
			chart.Invalidate();
		}
	}
}
