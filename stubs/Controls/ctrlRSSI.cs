// Stand-in for the outside control library: signal strength meter of the receiver windows.
namespace RC600A_Windows_Controls
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Floods a bar from MeterLeft to the right edge by FloodValue's share of 0 to 240, so 120
	/// fills half, with the text centred; a bar with no width paints nothing.
	/// </summary>
	public class ctrlRSSI : UserControl
	{
		private double dblFloodValue = 0;
		private string strMeterText = "";
		private int intMeterLeft = 0;

		public ctrlRSSI()
		{
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
		}

		// 0 (empty) to 240 (full).
		public double FloodValue
		{
			get { return dblFloodValue; }
			set { dblFloodValue = value; this.Invalidate(); }
		}

		public string MeterText
		{
			get { return strMeterText; }
			set { strMeterText = value; this.Invalidate(); }
		}

		// Left edge of the bar, in pixels.
		public int MeterLeft
		{
			get { return intMeterLeft; }
			set { intMeterLeft = value; this.Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle rectBar = new Rectangle(intMeterLeft, 0, this.Width - intMeterLeft, this.Height);
			if (rectBar.Width <= 0 || rectBar.Height <= 0)
				return;
			MeterDraw.Bar(e.Graphics, rectBar, MeterDraw.Fraction(dblFloodValue, 0, 240), Color.LimeGreen, Color.White, false);
			MeterDraw.Text(e.Graphics, strMeterText, this.Font, Color.Black, rectBar, StringAlignment.Center);
		}
	}
}
