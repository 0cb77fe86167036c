// Stand-in for the outside control library: upright meter with a title, three scale labels and a value text.
namespace Meter_Controls
{
	using System.Drawing;
	using System.Windows.Forms;
	using RC600A_Windows_Controls;

	/// <summary>
	/// Paints an upright bar in the second quarter of the width, from a line and a half below the
	/// top to a line and a half above the bottom, and floods it from the bottom by FloodValue's
	/// share of MinFlood to MaxFlood. The title sits above the bar, MeterText below it, and the
	/// max, mid and min labels to its right at top, middle and bottom. When the bar has no room,
	/// nothing is painted, text included.
	/// </summary>
	public class VerticalMeter : UserControl
	{
		private string strTitle = "";
		private string strMinLabel = "";
		private string strMidLabel = "";
		private string strMaxLabel = "";
		private int intMinFlood = 0;
		private int intMaxFlood = 100;
		private double dblFloodValue = 0;
		private string strMeterText = "";
		private Color colorFlood = Color.Red;
		private Color colorFloodBack = Color.White;
		private BorderStyle borderMeter = BorderStyle.FixedSingle;

		public VerticalMeter()
		{
			this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
		}

		public string Title
		{
			get { return strTitle; }
			set { strTitle = value; this.Invalidate(); }
		}

		public string MinLabel
		{
			get { return strMinLabel; }
			set { strMinLabel = value; this.Invalidate(); }
		}

		public string MidLabel
		{
			get { return strMidLabel; }
			set { strMidLabel = value; this.Invalidate(); }
		}

		public string MaxLabel
		{
			get { return strMaxLabel; }
			set { strMaxLabel = value; this.Invalidate(); }
		}

		public int MinFlood
		{
			get { return intMinFlood; }
			set { intMinFlood = value; this.Invalidate(); }
		}

		public int MaxFlood
		{
			get { return intMaxFlood; }
			set { intMaxFlood = value; this.Invalidate(); }
		}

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

		public Color FloodColor
		{
			get { return colorFlood; }
			set { colorFlood = value; this.Invalidate(); }
		}

		public Color FloodBackColor
		{
			get { return colorFloodBack; }
			set { colorFloodBack = value; this.Invalidate(); }
		}

		public BorderStyle MeterBorder
		{
			get { return borderMeter; }
			set { borderMeter = value; this.Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			int intLine = this.Font.Height + 2;
			Rectangle rectMeter = new Rectangle(this.Width / 4, intLine + intLine / 2, this.Width / 4, this.Height - 3 * intLine);
			if (rectMeter.Width <= 0 || rectMeter.Height <= 0)
				return;

			using (SolidBrush brush = new SolidBrush(colorFloodBack))
				g.FillRectangle(brush, rectMeter);
			int intFlood = (int)(rectMeter.Height * MeterDraw.Fraction(dblFloodValue, intMinFlood, intMaxFlood));
			using (SolidBrush brush = new SolidBrush(colorFlood))
				g.FillRectangle(brush, rectMeter.X, rectMeter.Bottom - intFlood, rectMeter.Width, intFlood);
			if (borderMeter == BorderStyle.Fixed3D)
				ControlPaint.DrawBorder3D(g, rectMeter, Border3DStyle.Sunken);
			else if (borderMeter == BorderStyle.FixedSingle)
				g.DrawRectangle(Pens.Black, rectMeter.X, rectMeter.Y, rectMeter.Width - 1, rectMeter.Height - 1);

			MeterDraw.Text(g, strTitle, this.Font, this.ForeColor, new Rectangle(0, 0, this.Width, intLine), StringAlignment.Center);
			MeterDraw.Text(g, strMeterText, this.Font, this.ForeColor, new Rectangle(0, this.Height - intLine, this.Width, intLine), StringAlignment.Center);
			int intLabelLeft = rectMeter.Right + 2;
			int intLabelWidth = this.Width - intLabelLeft;
			MeterDraw.Text(g, strMaxLabel, this.Font, this.ForeColor, new Rectangle(intLabelLeft, rectMeter.Top - intLine / 2, intLabelWidth, intLine), StringAlignment.Near);
			MeterDraw.Text(g, strMidLabel, this.Font, this.ForeColor, new Rectangle(intLabelLeft, rectMeter.Top + rectMeter.Height / 2 - intLine / 2, intLabelWidth, intLine), StringAlignment.Near);
			MeterDraw.Text(g, strMinLabel, this.Font, this.ForeColor, new Rectangle(intLabelLeft, rectMeter.Bottom - intLine / 2, intLabelWidth, intLine), StringAlignment.Near);
		}
	}
}
