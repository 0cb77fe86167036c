// Stand-in for the outside control library: drawing shared by the meters below.
namespace RC600A_Windows_Controls
{
	using System.Drawing;

	/// <summary>
	/// Shared meter drawing: Fraction gives a value's share of a range, clamped to 0..1 and 0 for
	/// an empty range, and Bar floods that share from the left or from the bottom.
	/// </summary>
	internal class MeterDraw
	{
		// Share of the range that value fills, kept within 0..1.
		public static double Fraction(double value, double min, double max)
		{
			if (max <= min)
				return 0;
			double dblFraction = (value - min) / (max - min);
			if (dblFraction < 0)
				return 0;
			if (dblFraction > 1)
				return 1;
			return dblFraction;
		}

		public static void Bar(Graphics g, Rectangle rect, double fraction, Color floodColor, Color backColor, bool vertical)
		{
			using (SolidBrush brush = new SolidBrush(backColor))
				g.FillRectangle(brush, rect);
			Rectangle flood = rect;
			if (vertical)
			{
				flood.Height = (int)(rect.Height * fraction);
				flood.Y = rect.Bottom - flood.Height;
			}
			else
				flood.Width = (int)(rect.Width * fraction);
			using (SolidBrush brush = new SolidBrush(floodColor))
				g.FillRectangle(brush, flood);
			g.DrawRectangle(Pens.Gray, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
		}

		public static void Text(Graphics g, string text, Font font, Color color, Rectangle rect, StringAlignment alignment)
		{
			if (text == null || text.Length == 0)
				return;
			using (StringFormat format = new StringFormat())
			using (SolidBrush brush = new SolidBrush(color))
			{
				format.Alignment = alignment;
				format.LineAlignment = StringAlignment.Center;
				format.FormatFlags = StringFormatFlags.NoWrap;
				g.DrawString(text, font, brush, rect, format);
			}
		}
	}
}
