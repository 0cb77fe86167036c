// Stand-in for the chart library: a legend the series may name; its settings are kept, it is not drawn.
namespace System.Windows.Forms.DataVisualization.Charting
{
	using System.Collections.ObjectModel;
	using System.Drawing;

	public class Legend
	{
		public Legend()
		{
			this.Name = "";
			this.Alignment = StringAlignment.Near;
			this.Docking = Docking.Right;
			this.Enabled = true;
		}

		public string Name { get; set; }
		public StringAlignment Alignment { get; set; }
		public Color BackColor { get; set; }
		public Docking Docking { get; set; }
		public bool Enabled { get; set; }
		public Color InterlacedRowsColor { get; set; }
	}

	public class LegendCollection : Collection<Legend>
	{
		internal LegendCollection()
		{
		}
	}
}
