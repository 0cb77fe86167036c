// Stand-in for the outside control library: upright signal strength bar of the receiver status panel.
namespace RC600A_Windows_Controls
{
	using System.Drawing;
	using System.Windows.Forms;

	public class ctrlRSSIStatus : UserControl
	{
		private double dblFloodValue = 0;

		public ctrlRSSIStatus()
		{
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
		}

		// 0 (empty) to 240 (full).
		public double FloodValue
		{
			get { return dblFloodValue; }
			set { dblFloodValue = value; this.Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.Width <= 0 || this.Height <= 0)
				return;
			MeterDraw.Bar(e.Graphics, this.ClientRectangle, MeterDraw.Fraction(dblFloodValue, 0, 240), Color.LimeGreen, Color.White, true);
		}
	}
}
