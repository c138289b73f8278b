using System;
using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Printing.Report
{
  /// <summary>
	/// Jednoduché textové pole
	/// </summary>
	public class TextField : PrintField
	{
		public StringAlignment Alignment = StringAlignment.Near;
		public string Text = "";

		public TextField()
		{}

    public TextField(string text)
    {
      Text = text;
    }

		override public bool Print(Graphics g, RectangleF area)
		{
			// Text is never split. If the whole block does not fit, nothing is drawn and the
			// caller retries on the next page.
			if (area.Height < this.Height) {
				return false;
			}
			StringFormat sf = new StringFormat();
			sf.Alignment =  Alignment;
		  // The drawing width is the full area width, not reduced by the left margin.
		  g.DrawString(Text, Font,Brush, new RectangleF(area.X+LeftMargin,area.Y+UpperMargin,area.Width,this.InnerHeight),sf);
			return true;
		}

		public override void MeasureSize(Graphics g, RectangleF area)
		{
			base.MeasureSize(g, area);
		  // Measures wrapped to the area width, so InnerHeight covers every wrapped line.
		  SizeF size = g.MeasureString(this.Text, this.Font,Convert.ToInt32(area.Width));
			this.InnerWidth = size.Width;
			this.InnerHeight = size.Height;
		}
	}
	
	/// <summary>
	/// Pole pro tisk aktuálního čísla stránky
	/// </summary>
	public class PageCounter : TextField
	{
		/// <summary>
		/// Counts up once per drawn Print call and is never reset. A second print run continues numbering
		/// from where the first one ended.
		/// </summary>
		int Value;
		public PageCounter()
		{
			Value = 1;
			Text = "1";
		}

		public override bool Print(Graphics g, RectangleF area)
		{
			// The text is rebuilt just before drawing. The value measured earlier ("1") sets only
			// the height.
			Alignment = StringAlignment.Center;
			Text = Value.ToString();
			bool printed = base.Print(g, area);
			if (printed) {
				Value ++;
			}
			return printed;
		}
	}
}
