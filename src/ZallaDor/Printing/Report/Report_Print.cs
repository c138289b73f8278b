/*
 * Handles each page event by splitting the page's margin bounds into header, body and footer
 * bands, drawing the header and footer on every page, and then printing the body fields in order.
 * SizesMeasured and currentField keep state between pages. They are reset once the last field
 * fits, so the next print run measures again and starts with the first field.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Printing.Report
{
	/// <summary>
	/// Hlavní třída reprezentující sestavu
	/// </summary>
	public partial class Report
	{

		public void PrintPage(object sender, PrintPageEventArgs ea)
		{
      Graphics g = ea.Graphics;
		  area = ea.MarginBounds;

			// spočti velikost jednotlivých prvků při prvním vyvolání Print
			if (!SizesMeasured) {
				// Fields are measured only on the first page, so every later page reuses those
				// heights.
				MeasureFields(ea);
				SizesMeasured = true;
			}

      const float minimalFooterWidth = 25.0f;

      // nastavim pruhy na dane misto
      if (PageHeader != null) {
        this.headerArea = new RectangleF(area.X, area.Y, area.Width, PageHeader.Height);
        this.bodyArea   = new RectangleF(area.X, area.Y + PageHeader.Height, area.Width, area.Height - PageHeader.Height);
      }
      else {
        this.headerArea = new RectangleF(area.X, area.Y, area.Width, 0);
        this.bodyArea   = new RectangleF(area.X, area.Y, area.Width, area.Height);
      }
      if (PageFooter != null) {
        this.bodyArea.Height = this.bodyArea.Height - PageFooter.Height;
        // The footer sits directly below the body, which has already shrunk by the footer's
        // height.
        this.footerArea = new RectangleF(area.X, bodyArea.Y+bodyArea.Height, area.Width, PageFooter.Height);
      }
      else {
        this.footerArea = new RectangleF(area.X, area.Y + bodyArea.Height, area.Width, minimalFooterWidth);
      }

      // vykresli
      if (PageHeader != null) {
        PageHeader.Print(g, headerArea);
      }
      if (PageFooter != null) {
        PageFooter.Print(g, footerArea);
      }
      for (; currentField < _printFields.Count; currentField++) {
				// When a field does not fit, currentField is left unchanged, so the next page
				// resumes with that field in a freshly built body band.
				if (!_printFields[currentField].Print(g, bodyArea)) {
					ea.HasMorePages = true;
					return;
				}
				// This moves the remaining band down past the printed field. For example, a band
				// at Y 100 with height 600, after a field 40 tall, becomes Y 140 with height 560.
				bodyArea.Y += _printFields[currentField].Height;
				bodyArea.Height -= _printFields[currentField].Height;
			}

			ea.HasMorePages = false;
			SizesMeasured = false;
			currentField = 0;
		}
	}
}
