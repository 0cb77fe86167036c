// Stand-in for the chart library: the chart control; it stacks its visible areas one under another and draws each with its series.
namespace System.Windows.Forms.DataVisualization.Charting
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms.DataVisualization.Charting.Utilities;

	public class Chart : Control, ISupportInitialize
	{
		public Chart()
		{
			this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			this.ChartAreas = new ChartAreaCollection(this);
			this.Series = new SeriesCollection(this);
			this.Legends = new LegendCollection();
		}

		public ChartAreaCollection ChartAreas { get; private set; }
		public SeriesCollection Series { get; private set; }
		public LegendCollection Legends { get; private set; }

		// The chart draws only when it is painted, so there is nothing to hold back while it is set up.
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			List<ChartArea> areas = new List<ChartArea>();
			foreach (ChartArea area in this.ChartAreas)
				if (area.Visible)
					areas.Add(area);
			if (areas.Count == 0)
				return;
			int intHeight = this.ClientSize.Height / areas.Count;
			for (int i = 0; i < areas.Count; i++)
			{
				List<Series> series = new List<Series>();
				foreach (Series s in this.Series)
					if (s.Enabled && s.ChartArea == areas[i].Name)
						series.Add(s);
				Rectangle rect = new Rectangle(0, i * intHeight, this.ClientSize.Width, intHeight);
				ChartDraw.Area(e.Graphics, areas[i], series, rect, this.Font, this.ForeColor);
			}
		}
	}
}
