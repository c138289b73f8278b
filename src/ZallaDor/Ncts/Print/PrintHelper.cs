/*
 * Builds and draws the items of a page-based print layout. PrintHelper's static methods ask a
 * PrnEngine to create each item and collect the results in an optional list. Ean, Line, PolyLine
 * and Txt are the item types that implement IPrnItem. Each item stores its position in layout
 * units and converts it to device units through the engine only when DrawObject runs. RecalcTop
 * moves an item down by a rounded delta and returns a y value for that item: the barcode top, the
 * larger line end, the lowest polyline point or the text bottom.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZallaDor.Ncts.Print
{
    /// <summary>
    /// PrnEngine must be set before any call that does not take its own engine, because each such
    /// call dereferences it. ItemsForPrint may stay null, in which case the created items are not
    /// collected.
    /// </summary>
    public class PrintHelper
    {
        #region Private fields
        private static ArrayList _arr;
        private static PrnEngine prn;
        private static Graphics g;
        #endregion
        #region Public properties
        public static ArrayList ItemsForPrint { get { return _arr; } set { _arr = value; } }
        public static PrnEngine PrnEngine { get { return prn; } set { prn = value; } }
        public static Graphics Graphics { get { return g; } set { g = value; } }
        #endregion
        #region Private methods
        #endregion
        #region Public methods
        /// <summary>
        /// Every APi* method follows one pattern: the engine builds the item, and it is then
        /// appended to ItemsForPrint if a list is set.
        /// </summary>
        public static void APiLineH(int iPage, int x1, int x2, int y)
        {
            IPrnItem o = prn.APiLineH(iPage, x1, x2, y);
            if (_arr != null)
                _arr.Add(o);
        }
        public static void APiLineHB(int iPage, int x1, int x2, int y)
        {
            IPrnItem o = prn.APiLineHB(iPage, x1, x2, y);
            if (_arr != null)
                _arr.Add(o);
        }
        public static void APiLineV(int iPage, int x, int y1, int y2)
        {
            IPrnItem o = prn.APiLineV(iPage, x, y1, y2);
            if (_arr != null)
                _arr.Add(o);
        }
        public static void APiLineVB(int iPage, int x, int y1, int y2)
        {
            IPrnItem o = prn.APiLineVB(iPage, x, y1, y2);
            if (_arr != null)
                _arr.Add(o);
        }
        public static void APiPolyLine(int iPage, int iSize, params Point[] points)
        {
            IPrnItem o = prn.APiPolyLine(iPage, iSize, points);
            if (_arr != null)
                _arr.Add(o);
        }
        public static void APiPolyLine(int iPage, int iSize, DashStyle dashStyle, params Point[] points)
        {
            IPrnItem o = prn.APiPolyLine(iPage, iSize, dashStyle, points);
            if (_arr != null)
                _arr.Add(o);
        }
        public static void APiText(int iPage, string s, int iFontSize, RectangleF rc, bool bVertical, bool bBold, bool bItalic, int iBoldChars, int nAlign, int iBI)
        {
            IPrnItem o = prn.APiText(iPage, s, iFontSize, rc, bVertical, bBold, bItalic, iBoldChars, nAlign, iBI);
            if (_arr != null)
                _arr.Add(o);
        }
        /// <summary>
        /// The prn and g parameters hide the static fields of the same names, so the item comes
        /// from the engine passed in rather than from the PrnEngine property.
        /// </summary>
        public static void APiText(int iPage, PrnEngine prn, Graphics g, string s, int iFontSize, float x, float y,  float width,  out float height, bool bVertical,
            bool bBold, bool bItalic, int iBoldChars, int nAlign)
        {
            IPrnItem o = prn.APiText(iPage, prn, g, s, iFontSize, x, y, width, out height, bVertical, bBold, bItalic, iBoldChars, nAlign);
            if (_arr != null)
                _arr.Add(o);
        }
        /// <summary>
        /// Returns the measured height rounded up so callers can advance y by whole units; for
        /// example, 12.3 becomes 13.
        /// </summary>
        public static float APiText(int iPage, PrnEngine prn, Graphics g, string s, int iFontSize, float x, float y,  float width, bool bVertical,
            bool bBold, bool bItalic, int iBoldChars, int nAlign)
        {
            float height;
            IPrnItem o = prn.APiText(iPage, prn, g, s, iFontSize, x, y, width, out height, bVertical, bBold, bItalic, iBoldChars, nAlign);
            if (_arr != null)
                _arr.Add(o);
            return (float)Math.Ceiling(height);
        }
        public static void APiEAN(int iPage, int X, int Y, string s)
        {
            IPrnItem o = prn.APiEAN(iPage, X, Y, s);
            if (_arr != null)
                _arr.Add(o);
        }
        #endregion
    }
    /// <summary>
    /// EAN-barcode
    /// </summary>
    class Ean : IPrnItem
    {
        private int m_x, m_y;
        private string m_s;

        public Ean(int x, int y, string s)
        {
            m_x = x;
            m_y = y;
            m_s = s;
        }

        #region IPrnItem Members

        /// <summary>
        /// Encodes m_s as a Code 128 set B bitmap with no label, black on white, and draws it at
        /// the item's converted position.
        /// </summary>
        public void DrawObject(Graphics gr, PrnEngine prn)
        {
            prn.X(m_x);prn.Y(m_y);
            Font font = prn.GetFontCont(15, false, true, false).font;

            BarcodeLib.Barcode bc = new BarcodeLib.Barcode();
            bc.IncludeLabel = false;
            bc.Alignment = BarcodeLib.AlignmentPositions.CENTER;
            // Target sizes in device pixels are centimetres times dots per inch over 2.54. For
            // example, at 600 dpi the width is (int)(5.0 * 600 / 2.54) = 1181.
            bc.Width = (int)(5.0f * gr.DpiY / 2.54f); bc.Height = (int)(1.1F * gr.DpiX / 2.54f);
            bc.RotateFlipType = RotateFlipType.RotateNoneFlipNone;
            bc.BackColor = Color.White; bc.ForeColor = Color.Black;
            bc.ImageFormat = System.Drawing.Imaging.ImageFormat.Bmp;
            Image img = bc.Encode(BarcodeLib.TYPE.CODE128B, m_s);

            // The image is drawn nudged right by 0.2 cm / 6 in device units and shrunk by a factor
            // of 5.9 on both axes.
            gr.DrawImage(img, (prn.X(m_x) + 0.2F * gr.DpiX / 2.54f / 6.0f), prn.Y(m_y), img.Width / 5.9f, img.Height/5.9f);

        }

        /// <summary>
        /// Adds the rounded delta to the stored y and returns the new top; for example, m_y 100
        /// with delta 2.6 becomes 103.
        /// </summary>
        public float RecalcTop(float ftDeltaTop)
        {
            return m_y += (int)Math.Round(ftDeltaTop);
        }

        #endregion
    }

    /// <summary>
    /// Vykresli caru v tisku.
    /// </summary>
    class Line : IPrnItem
    {
        private int m_ifx,m_ify,m_itx,m_ity;
        private Pen m_Pen;

        public Line(int ifx,int ify,int itx,int ity,int isize)
        {
            m_ifx=ifx;
            m_ify=ify;
            m_itx=itx;
            m_ity=ity;
            m_Pen = new Pen(Color.Black, isize);
        }
        public Line(int ifx, int ify, int itx, int ity, int isize, DashStyle dashStyle)
        {
            m_ifx = ifx;
            m_ify = ify;
            m_itx = itx;
            m_ity = ity;
            m_Pen = new Pen(Color.Black, isize);
            m_Pen.DashStyle = dashStyle;
        }

        #region IPrnItem Members

        public void DrawObject(Graphics gr, PrnEngine prn)
        {
            gr.DrawLine(m_Pen, prn.X(m_ifx), prn.Y(m_ify), prn.X(m_itx), prn.Y(m_ity));
        }

        /// <summary>
        /// Both end y values move by the same rounded delta, so the line keeps its slope; the
        /// larger y is returned.
        /// </summary>
        public float RecalcTop(float ftDeltaTop)
        {
            m_ify += (int)Math.Round(ftDeltaTop);
            m_ity += (int)Math.Round(ftDeltaTop);
            return Math.Max(m_ify, m_ity);
        }

        #endregion
    }
    class PolyLine : IPrnItem
    {
        /// <summary>
        /// Must hold boxed Point values. The list is kept by reference, so RecalcTop also changes
        /// the caller's list.
        /// </summary>
        private ArrayList m_arr;
        private Pen m_Pen;

        public PolyLine(ArrayList points, int isize)
        {
            m_arr = points;
            m_Pen = new Pen(Color.Black, isize);
        }
        public PolyLine(ArrayList points, int isize, DashStyle dashStyle)
        {
            m_arr = points;
            m_Pen = new Pen(Color.Black, isize);
            m_Pen.DashStyle = dashStyle;
        }
        #region IPrnItem Members

        public void DrawObject(Graphics gr, PrnEngine prn)
        {
            PointF[] pp = new PointF[m_arr.Count];
            int i = 0;
            foreach (Point p in m_arr)
            {
                pp[i].X = prn.X(p.X);
                pp[i].Y = prn.Y(p.Y);
                i++;
            }

            gr.DrawLines(m_Pen, pp);
        }

        public float RecalcTop(float ftDeltaTop)
        {
            // max starts at 0, so an empty list, or points whose shifted y values are all at or
            // below 0, returns 0.
            int max = 0;
            int y = (int)Math.Round(ftDeltaTop);
            for (int i = 0; i < m_arr.Count; i++)
            {
                // Point is a struct, so the unboxed copy is changed and then written back. Without
                // the write-back, the shift would be lost.
                Point p = (Point)m_arr[i];
                p.Y += y;
                m_arr[i] = p;
                if (p.Y > max)
                    max = p.Y;
            }
            return max;
        }

        #endregion
    }
    /// <summary>
    /// Kontejner pro fonty.
    /// </summary>
    public class FontCont
    {
        public Font font;
    }
    /// <summary>
    /// Vypise text do tisku - v tomto pripade rozdelen.
    /// </summary>
    class Txt : IPrnItem
    {
        /// <summary>
        /// m_Text holds the normal-font part and m_TextBold the bold prefix split off by the
        /// constructor, or empty when there is none.
        /// </summary>
        private string m_Text="", m_TextBold="";
        private RectangleF m_Rect;
        private FontCont m_FontContNormal, m_FontContBold;
        private bool m_bVertical;
        private int m_iBoldChars;
        private int m_Align;
        private StringFormat m_Format;

        /// <summary>
        /// When positive, DrawObject replaces the text with prn.GetSpecText(iBI).
        /// </summary>
        private int iBI;

        #region IPrnItem Members

        /// <summary>
        /// Returns Bottom, which is Y plus Height. The result therefore depends on the height given
        /// at construction or set by CalcHeight.
        /// </summary>
        public float RecalcTop(float ftDeltaTop)
        {
            m_Rect.Y += (int)Math.Round(ftDeltaTop);
            return m_Rect.Bottom;
        }

        #endregion

        /// <summary>
        /// Construktor
        /// </summary>
        /// <param name="s">Text.</param>
        /// <param name="rect">Umisteneni.</param>
        /// <param name="bVertical">Zda se ma otacet 90 stupnu.</param>
        /// <param name="fontcont_normal">FontCont normalniho fontu.</param>
        /// <param name="fontcont_bold">FontCont tucneho fontu. Pokud je iBoldChars&lt;=0, nastavi se null.</param>
        /// <param name="iBoldChars">Pocet tucnych znaku. Pokud je &lt;=0, bude vystup z jednoho fontu.</param>
        /// <param name="nAlign">Zarovnani textu.</param>
        public Txt(string s, RectangleF rect, bool bVertical, FontCont fontcont_normal, FontCont fontcont_bold, int iBoldChars, int nAlign, int iBI)
        {
            m_Text=s;
            m_Rect=rect;
            m_FontContNormal=fontcont_normal;
            m_FontContBold=fontcont_bold;
            m_Align = nAlign;

            m_iBoldChars=iBoldChars;

            // A bold prefix forces alignment 0, which leaves the StringFormat at its default
            // alignment.
            m_Align = (iBoldChars > 0) ? 0 : nAlign;

            m_bVertical = bVertical;

            this.iBI = iBI;

            m_Format = new StringFormat();

            // 1 centres on both axes and 2 aligns far on both axes; other values keep the
            // defaults.
            if (m_Align == 1)
            {
                m_Format.Alignment = StringAlignment.Center;
                m_Format.LineAlignment = StringAlignment.Center;
            }
            else if (m_Align == 2)
            {
                m_Format.Alignment = StringAlignment.Far;
                m_Format.LineAlignment = StringAlignment.Far;
            }

            if (bVertical)
                m_Format.FormatFlags |= StringFormatFlags.DirectionVertical;

            // Splits off the leading characters; for example, "AB123" with 2 gives bold "AB" and
            // normal "123". A count larger than the text length makes Substring throw.
            if (iBoldChars>0)
            {
                m_TextBold = m_Text.Substring(0, iBoldChars);
                m_Text = m_Text.Substring(iBoldChars);
            }
        }

        /// <summary>
        /// Vrati vysku obdelniku, do kterehu se vejde text.
        /// </summary>
        /// <param name="gr"></param>
        /// <returns></returns>
        public float CalcHeight(Graphics gr, PrnEngine prn)
        {
            // Measures the normal text in the normal font, wrapped to the rectangle's device
            // width, and stores that height converted back by prn.RYW.
            SizeF s = gr.MeasureString(m_Text, m_FontContNormal.font, prn.XW(m_Rect.Width));
            m_Rect.Height = prn.RYW(s.Height);
            return m_Rect.Height;
        }

        /// <summary>
        /// Vykresleni textu.
        /// </summary>
        /// <param name="gr"></param>
        /// <param name="prn"></param>
        public void DrawObject(Graphics gr, PrnEngine prn)
        {
            RectangleF rc = new RectangleF(
                prn.X(m_Rect.Left), prn.Y(m_Rect.Top),
                prn.XW(m_Rect.Width), prn.YH(m_Rect.Height));

            // This overwrites m_Text, so every later measure or draw uses the special text.
            if (iBI > 0)
                m_Text = prn.GetSpecText(iBI);

            // The bold path ignores m_Format and the vertical flag. The normal text starts at the
            // bold text's measured width on the same top line, without wrapping to the rectangle.
            if (m_TextBold != "")
            {
                gr.DrawString(m_TextBold, m_FontContBold.font, Brushes.Black, rc.Left, rc.Top);
                SizeF s = gr.MeasureString(m_TextBold, m_FontContBold.font);
                gr.DrawString(m_Text, m_FontContNormal.font, Brushes.Black, rc.Left + s.Width, rc.Top);
            }
            else
            {
                if (m_bVertical == true)
                {
                    GraphicsState gs = gr.Save();
                    try
                    {
                        // Rotating 180 degrees and then translating by (2L+W, 2T+H) maps (x,y) to
                        // (2L+W-x, 2T+H-y), a half-turn about the rectangle's centre, so rc maps
                        // onto itself. For example, with L=10 and W=20 the left edge 10 lands on
                        // 30.
                        gr.RotateTransform(180f, MatrixOrder.Append);
                        gr.TranslateTransform(2 * rc.Left + rc.Width, 2 * rc.Top + rc.Height, MatrixOrder.Append);
                        gr.DrawString(m_Text, m_FontContNormal.font, Brushes.Black, rc, m_Format);
                    }
                    finally
                    {
                        // Restoring in finally keeps the rotation from affecting later items, even
                        // if DrawString throws.
                        gr.Restore(gs);
                    }
                }
                else
                    gr.DrawString(m_Text, m_FontContNormal.font, Brushes.Black, rc, m_Format);
            }
        }
    }
}
