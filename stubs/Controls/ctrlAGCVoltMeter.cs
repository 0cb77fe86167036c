// Stand-in for the outside control library: AGC voltage meter of the receiver and combiner windows.
namespace RC600A_Windows_Controls
{
	using System;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;

	/// <summary>
	/// Floods a bar in the top half by the voltage's magnitude over a full scale read from the
	/// digits and dots of MaxLabel, or 12 when they give no positive number: "-12 V" gives 12, so
	/// -6 V fills half. The bottom half shows 0, MidLabel and MaxLabel, and AGCSettings gives
	/// unknown indexes no text.
	/// </summary>
	public class ctrlAGCVoltMeter : UserControl
	{
		private double dblFloodValue = 0;
		private string strMeterText = "";
		private string strMaxLabel = "-12 V";
		private string strMidLabel = "-6 V";
		private string strExtraSlopeIndex = "0";

		public ctrlAGCVoltMeter()
		{
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
		}

		// Volts; the bar is full at the voltage written in MaxLabel, whatever its sign.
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

		public string MaxLabel
		{
			get { return strMaxLabel; }
			set { strMaxLabel = value; this.Invalidate(); }
		}

		public string MidLabel
		{
			get { return strMidLabel; }
			set { strMidLabel = value; this.Invalidate(); }
		}

		// "0": the fourth slope entry is 14.5 dB/V, "1": 12.5 dB/V (the AGC windows' Add14_5dB/Add12_5dB).
		public string ExtraSlopeIndex
		{
			get { return strExtraSlopeIndex; }
			set { strExtraSlopeIndex = value; }
		}

		// Text of one AGC's slope and polarity indexes, in the order of the AGC windows' combo boxes.
		public string AGCSettings(string slope, string polarity)
		{
			string strSlope = "";
			string strPolarity = "";

			switch (slope)
			{
				case "0": strSlope = "50"; break;
				case "1": strSlope = "20"; break;
				case "2": strSlope = "10"; break;
				case "3": strSlope = (strExtraSlopeIndex == "1") ? "12.5" : "14.5"; break;
			}

			switch (polarity)
			{
				case "0": strPolarity = "POS"; break;
				case "1": strPolarity = "NEG"; break;
			}

			return (strSlope + " " + strPolarity).Trim();
		}

		private double FullScale()
		{
			string strNumber = "";
			foreach (char c in strMaxLabel)
			{
				if (Char.IsDigit(c) || c == '.')
					strNumber += c;
			}
			double dblFull;
			if (Double.TryParse(strNumber, NumberStyles.Float, CultureInfo.InvariantCulture, out dblFull) && dblFull > 0)
				return dblFull;
			return 12;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int intBarHeight = this.Height / 2;
			Rectangle rectBar = new Rectangle(0, 0, this.Width, intBarHeight);
			Rectangle rectLabels = new Rectangle(0, intBarHeight, this.Width, this.Height - intBarHeight);

			MeterDraw.Bar(e.Graphics, rectBar, MeterDraw.Fraction(Math.Abs(dblFloodValue), 0, FullScale()), Color.LimeGreen, Color.White, false);
			MeterDraw.Text(e.Graphics, strMeterText, this.Font, Color.Black, rectBar, StringAlignment.Center);
			MeterDraw.Text(e.Graphics, "0", this.Font, this.ForeColor, rectLabels, StringAlignment.Near);
			MeterDraw.Text(e.Graphics, strMidLabel, this.Font, this.ForeColor, rectLabels, StringAlignment.Center);
			MeterDraw.Text(e.Graphics, strMaxLabel, this.Font, this.ForeColor, rectLabels, StringAlignment.Far);
		}
	}
}
