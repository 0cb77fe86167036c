// Stand-in for the outside control library: loop stress meter of the receiver windows.
namespace RC600A_Windows_Controls
{
	using System.Drawing;
	using System.Windows.Forms;

	public class ctrlLoopStress : UserControl
	{
		private double dblFloodValue = 125;
		private string strMeterText = "";

		public ctrlLoopStress()
		{
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
		}

		// 0 (-150 kHz) to 250 (+150 kHz); 125 is no stress.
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

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.Width <= 0 || this.Height <= 0)
				return;
			Rectangle rectBar = this.ClientRectangle;
			int intCentre = rectBar.Width / 2;
			int intValue = (int)(rectBar.Width * MeterDraw.Fraction(dblFloodValue, 0, 250));

			// The flood runs from the centre to the value, either way.
			e.Graphics.FillRectangle(Brushes.White, rectBar);
			e.Graphics.FillRectangle(Brushes.LimeGreen, System.Math.Min(intCentre, intValue), 0, System.Math.Abs(intValue - intCentre), rectBar.Height);
			e.Graphics.DrawLine(Pens.Gray, intCentre, 0, intCentre, rectBar.Height);
			e.Graphics.DrawRectangle(Pens.Gray, 0, 0, rectBar.Width - 1, rectBar.Height - 1);
			MeterDraw.Text(e.Graphics, strMeterText, this.Font, Color.Black, rectBar, StringAlignment.Center);
		}
	}
}
