// Stand-in for the DevExpress reporting suite (DevExpress.XtraPrinting): PDF export of a document's pages and the
// preview window. The PDF is written by the served package PdfSharpCore; the preview shows each page's text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace DevExpress.XtraPrinting
{
    /// <summary>Writes the pages' bricks (text, fills, borders, lines, watermark) to a PDF through PdfSharpCore.</summary>
    static class PdfExport
    {
        static PdfExport()
        {
            try { if (PdfSharpCore.Fonts.GlobalFontSettings.FontResolver == null) PdfSharpCore.Fonts.GlobalFontSettings.FontResolver = new FallbackFontResolver(); }
            catch (InvalidOperationException) { }
        }

        /// <summary>Installed fonts by family; a family that is not installed (Times New Roman on Linux) falls back to DejaVu Serif or Sans in the same style.</summary>
        class FallbackFontResolver : PdfSharpCore.Fonts.IFontResolver
        {
            readonly PdfSharpCore.Utils.FontResolver inner = new PdfSharpCore.Utils.FontResolver { NullIfFontNotFound = true };
            public string DefaultFontName => inner.DefaultFontName;
            public byte[] GetFont(string faceName) => inner.GetFont(faceName);
            public PdfSharpCore.Fonts.FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                bool serif = familyName.IndexOf("Times", StringComparison.OrdinalIgnoreCase) >= 0 || familyName.IndexOf("Serif", StringComparison.OrdinalIgnoreCase) >= 0 && familyName.IndexOf("Sans", StringComparison.OrdinalIgnoreCase) < 0 || familyName.IndexOf("Georgia", StringComparison.OrdinalIgnoreCase) >= 0;
                return inner.ResolveTypeface(familyName, isBold, isItalic)
                    ?? inner.ResolveTypeface(serif ? "DejaVu Serif" : "DejaVu Sans", isBold, isItalic)
                    ?? inner.ResolveTypeface(serif ? "Liberation Serif" : "Liberation Sans", isBold, isItalic)
                    ?? new PdfSharpCore.Utils.FontResolver().ResolveTypeface(familyName, isBold, isItalic);
            }
        }

        static readonly Dictionary<(string, float, FontStyle), XFont> fonts = new Dictionary<(string, float, FontStyle), XFont>();

        static XFont GetFont(Font font)
        {
            string family = font?.FontFamily.Name ?? "Times New Roman"; float size = font?.SizeInPoints ?? 9f; var style = font?.Style ?? FontStyle.Regular;
            if (fonts.TryGetValue((family, size, style), out var f)) return f;
            var xs = (style & FontStyle.Bold) != 0 ? ((style & FontStyle.Italic) != 0 ? XFontStyle.BoldItalic : XFontStyle.Bold) : (style & FontStyle.Italic) != 0 ? XFontStyle.Italic : XFontStyle.Regular;
            var options = new XPdfFontOptions(PdfFontEncoding.Unicode);
            try { f = new XFont(family, size, xs, options); }
            catch (Exception) { f = new XFont("DejaVu Sans", size, xs, options); }
            return fonts[(family, size, style)] = f;
        }

        static XColor ToX(Color c) => XColor.FromArgb(c.A, c.R, c.G, c.B);

        internal static void Write(PrintingSystemBase ps, Stream stream)
        {
            var doc = new PdfDocument();
            var o = ps.ExportOptions.Pdf.DocumentOptions;
            doc.Info.Title = o.Title ?? ""; doc.Info.Subject = o.Subject ?? "";
            var pages = ps.Pages.Count > 0 ? ps.Pages.ToList() : new List<Page> { new Page { PageSize = ps.PageSettings.PageSizePoints } };
            foreach (var p in pages)
            {
                var pdfPage = doc.AddPage();
                pdfPage.Width = XUnit.FromPoint(p.PageSize.Width);
                pdfPage.Height = XUnit.FromPoint(p.PageSize.Height);
                using (var g = XGraphics.FromPdfPage(pdfPage))
                {
                    var watermark = p.Watermark ?? ps.Watermark;
                    if (watermark != null && watermark.ShowBehind && watermark.AppliesTo(p.Index)) DrawWatermark(g, p, watermark);
                    foreach (var b in p.Bricks) Draw(g, b);
                    if (watermark != null && !watermark.ShowBehind && watermark.AppliesTo(p.Index)) DrawWatermark(g, p, watermark);
                }
            }
            doc.Save(stream, false);
        }

        static void Draw(XGraphics g, Brick b)
        {
            var r = new XRect(b.Rect.X, b.Rect.Y, Math.Max(0, b.Rect.Width), Math.Max(0, b.Rect.Height));
            var pen = new XPen(ToX(b.ForeColor), 0.5);
            if (b.IsLine) { g.DrawLine(pen, b.Rect.Left, b.Rect.Top, b.Rect.Right, b.Rect.Bottom); return; }
            if (b.BackColor.A > 0 && b.BackColor != Color.White && r.Width > 0 && r.Height > 0) g.DrawRectangle(new XSolidBrush(ToX(b.BackColor)), r);
            var border = new XPen(ToX(b.BorderColor), Math.Max(0.5, b.BorderWidth * 0.5));
            if ((b.Sides & BorderSide.Left) != 0) g.DrawLine(border, r.Left, r.Top, r.Left, r.Bottom);
            if ((b.Sides & BorderSide.Top) != 0) g.DrawLine(border, r.Left, r.Top, r.Right, r.Top);
            if ((b.Sides & BorderSide.Right) != 0) g.DrawLine(border, r.Right, r.Top, r.Right, r.Bottom);
            if ((b.Sides & BorderSide.Bottom) != 0) g.DrawLine(border, r.Left, r.Bottom, r.Right, r.Bottom);
            if (string.IsNullOrEmpty(b.Text)) return;
            var font = GetFont(b.Font);
            var brush = new XSolidBrush(ToX(b.ForeColor.A == 0 ? Color.Black : b.ForeColor));
            string text = b.Text.Replace("\r\n", "\n").Replace('\r', '\n').Replace("\t", "    ");
            // Lines are wrapped at the rectangle's width and may run below it, so no value is cut off.
            var lines = new List<string>();
            double width = r.Width > 0 ? r.Width : double.MaxValue;
            foreach (var para in text.Split('\n'))
            {
                string line = "";
                foreach (var word in para.Split(' '))
                {
                    var next = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && g.MeasureString(next, font).Width > width) { lines.Add(line); line = word; }
                    else line = next;
                }
                lines.Add(line);
            }
            double lineHeight = font.GetHeight(), height = lines.Count * lineHeight;
            double y = b.VertAlignment == StringAlignment.Center ? r.Y + Math.Max(0, (r.Height - height) / 2) : b.VertAlignment == StringAlignment.Far ? r.Y + Math.Max(0, r.Height - height) : r.Y;
            var format = b.HorzAlignment == StringAlignment.Center ? XStringFormats.TopCenter : b.HorzAlignment == StringAlignment.Far ? XStringFormats.TopRight : XStringFormats.TopLeft;
            foreach (var line in lines)
            {
                g.DrawString(line, font, brush, new XRect(r.X, y, Math.Max(r.Width, 1), lineHeight), format);
                y += lineHeight;
            }
        }

        static void DrawWatermark(XGraphics g, Page p, Drawing.Watermark w)
        {
            var font = GetFont(w.Font);
            var c = w.ForeColor;
            var brush = new XSolidBrush(XColor.FromArgb(Math.Max(0, Math.Min(255, 255 - w.TextTransparency)), c.R, c.G, c.B));
            var state = g.Save();
            g.TranslateTransform(p.PageSize.Width / 2, p.PageSize.Height / 2);
            if (w.TextDirection == Drawing.DirectionMode.ForwardDiagonal) g.RotateTransform(-45);
            else if (w.TextDirection == Drawing.DirectionMode.BackwardDiagonal) g.RotateTransform(45);
            else if (w.TextDirection == Drawing.DirectionMode.Vertical) g.RotateTransform(-90);
            g.DrawString(w.Text, font, brush, new XPoint(0, 0), XStringFormats.Center);
            g.Restore(state);
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintPreviewFormExBase : Form
    {
        public PrintingSystemBase PrintingSystem { get; protected set; }
    }

    /// <summary>The preview window: each page's text one under the other, with print and export buttons.</summary>
    public class PrintPreviewFormEx : PrintPreviewFormExBase
    {
        public PrintPreviewFormEx(PrintingSystemBase ps, IPrintControl control)
        {
            PrintingSystem = ps;
            Text = string.IsNullOrEmpty(ps.ExportOptions.Pdf.DocumentOptions.Title) ? "Náhled" : ps.ExportOptions.Pdf.DocumentOptions.Title;
            Size = new Size(800, 900);
            StartPosition = FormStartPosition.CenterParent;
            var box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };
            box.Text = string.Join(Environment.NewLine, ps.Pages.Select(p => $"--- {p.Index + 1} / {ps.Pages.Count} ---{Environment.NewLine}{p.GetText()}"));
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            void Add(string caption, PrintingSystemCommand command) { var b = new Button { Text = caption, AutoSize = true }; b.Click += (s, e) => ps.ExecCommand(command, control, this); bar.Controls.Add(b); }
            Add("Tisk", PrintingSystemCommand.Print);
            Add("Export", PrintingSystemCommand.ExportFile);
            Add("PDF", PrintingSystemCommand.ExportPdf);
            Add("XLSX", PrintingSystemCommand.ExportFileXlsx);
            Add("CSV", PrintingSystemCommand.ExportCsv);
            Controls.Add(box);
            Controls.Add(bar);
        }
    }
}
