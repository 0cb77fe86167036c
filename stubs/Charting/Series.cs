// Stand-in for the chart library: a series of data points drawn in the chart area it names, and its points.
namespace System.Windows.Forms.DataVisualization.Charting
{
	using System.Collections;
	using System.Collections.ObjectModel;
	using System.Drawing;

	/// <summary>
	/// Keeps a series' settings and points and asks its chart to repaint after every change; a
	/// series not yet added to a chart's collection repaints nothing.
	/// </summary>
	public class Series
	{
		internal Chart Chart;
		private string strName = "";
		private string strChartArea = "";
		private string strLegend = "";
		/// <summary>
		/// A new series is a line chart in this stub, unlike the chart library, where a new series
		/// is a column chart.
		/// </summary>
		private SeriesChartType typeChart = SeriesChartType.Line;
		private Color colorSeries = Color.Empty;
		private int intMarkerSize = 5;
		private int intYValuesPerPoint = 1;
		private bool boolEnabled = true;

		public Series()
		{
			this.Points = new DataPointCollection(this);
			this.SmartLabelStyle = new SmartLabelStyle();
		}

		public DataPointCollection Points { get; private set; }
		public SmartLabelStyle SmartLabelStyle { get; private set; }

		public string Name
		{
			get { return strName; }
			set { strName = value; Changed(); }
		}

		public string ChartArea
		{
			get { return strChartArea; }
			set { strChartArea = value; Changed(); }
		}

		public string Legend
		{
			get { return strLegend; }
			set { strLegend = value; Changed(); }
		}

		public SeriesChartType ChartType
		{
			get { return typeChart; }
			set { typeChart = value; Changed(); }
		}

		public Color Color
		{
			get { return colorSeries; }
			set { colorSeries = value; Changed(); }
		}

		public int MarkerSize
		{
			get { return intMarkerSize; }
			set { intMarkerSize = value; Changed(); }
		}

		public int YValuesPerPoint
		{
			get { return intYValuesPerPoint; }
			set { intYValuesPerPoint = value; Changed(); }
		}

		public bool Enabled
		{
			get { return boolEnabled; }
			set { boolEnabled = value; Changed(); }
		}

		internal void Changed()
		{
			if (Chart != null)
				Chart.Invalidate();
		}
	}

	public class SeriesCollection : Collection<Series>
	{
		private readonly Chart chart;

		internal SeriesCollection(Chart chart)
		{
			this.chart = chart;
		}

		public Series this[string name]
		{
			get
			{
				foreach (Series s in this)
					if (s.Name == name)
						return s;
				throw new ArgumentException("No series named \"" + name + "\" in the chart.");
			}
		}

		/// <summary>
		/// This stub accepts a name already in the collection, unlike the chart library, which
		/// throws ArgumentException for a repeated name.
		/// </summary>
		public Series Add(string name)
		{
			Series s = new Series();
			s.Name = name;
			Add(s);
			return s;
		}

		protected override void InsertItem(int index, Series item)
		{
			item.Chart = chart;
			base.InsertItem(index, item);
			chart.Invalidate();
		}
	}

	public class DataPoint
	{
		internal DataPoint(double xValue, double[] yValues)
		{
			this.XValue = xValue;
			this.YValues = yValues;
		}

		public double XValue { get; private set; }
		public double[] YValues { get; private set; }
	}

	public class DataPointCollection : Collection<DataPoint>
	{
		private readonly Series series;

		internal DataPointCollection(Series series)
		{
			this.series = series;
		}

		/// <summary>
		/// Replaces the points: the n-th X value with the n-th value of each Y list.
		/// </summary>
		public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
		{
			Bind(xValue.GetEnumerator(), yValues);
		}

		/// <summary>
		/// Replaces the points with the Y lists alone; the points stand at X = 1, 2, 3...
		/// </summary>
		public void DataBindY(params IEnumerable[] yValue)
		{
			Bind(null, yValue);
		}

		// Takes points until the X list or any Y list runs out.
		private void Bind(IEnumerator xs, IEnumerable[] yValues)
		{
			Items.Clear();
			IEnumerator[] ys = new IEnumerator[yValues.Length];
			for (int i = 0; i < ys.Length; i++)
				ys[i] = yValues[i].GetEnumerator();
			for (int n = 1; ys.Length > 0 && (xs == null || xs.MoveNext()); n++)
			{
				double[] y = new double[ys.Length];
				int i = 0;
				for (; i < ys.Length && ys[i].MoveNext(); i++)
					y[i] = Convert.ToDouble(ys[i].Current);
				if (i < ys.Length)
					break;
				Items.Add(new DataPoint(xs == null ? n : Convert.ToDouble(xs.Current), y));
			}
			series.Changed();
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			series.Changed();
		}
	}

	public class SmartLabelStyle
	{
		internal SmartLabelStyle()
		{
		}

		public Color CalloutLineColor { get; set; }
	}
}
