/*
 * Builds print pages as lists of drawable items and prints them through PrintDocument, scaling
 * each page's logical coordinates onto the printable area. Callers add pages with AddPage and fill
 * them through the APi* helpers, or subscribe to OnAddObjs, which OnPrintPage fires on its first
 * call after OnBeginPrint to rebuild every page from scratch. OnQueryPageSettings records page
 * bounds and margins, and CalcScales turns them into the scale factors used by X, Y, XW and YH,
 * which items call while drawing. Each OnPrintPage call draws one page, adds any enabled
 * watermark, and with DokladB set replays the whole page set once more with different header
 * texts. Fonts are cached by size and style, so items with equal settings share one Font object.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace ZallaDor.Ncts.Print
{
	/// <summary>
	/// Invoked at the start of each print run with the engine and the printer Graphics, so the
	/// handler can add pages and items that are measured against the real device.
	/// </summary>
	public delegate void DlgtAddPrnObjs( PrnEngine prn, Graphics gr );

	/// <summary>
	/// Items stored on a page; OnPrintPage calls DrawObject on each item in insertion order.
	/// </summary>
	public interface IPrnItem
	{
		void DrawObject( Graphics gr, PrnEngine prn );
		float RecalcTop( float ftDeltaTop );
	}

    public enum NctsDocumentStampSettings
    {
        CU_BLANK = 0,
        CU_CODE = 1,
        CU_DESCRIPTION = 2,
        CU_CODE_AND_DESCRIPTION = 3
    }
    #region +++ PrnEngine class +++
    public class PrnEngine : PrintDocument
	{
        #region +++ Font identifier class +++
        /// <summary>
        /// Key for the font cache in GetFontCont; two keys are equal when size and all three flags
        /// match.
        /// </summary>
        public class FontIdf
        {
            private int iFontSize;
            private bool bVertical;
            private bool bBold;
            private bool bItalic;

            public FontIdf(int ifs, bool vertical, bool bold, bool italic)
            {
                iFontSize = ifs;
                bVertical = vertical;
                bBold = bold;
                bItalic = italic;
            }

            public override bool Equals(object obj)
            {
                FontIdf other = obj as FontIdf;
                return other != null && other.iFontSize == iFontSize && other.bVertical == bVertical && other.bBold == bBold && other.bItalic == bItalic;
            }

            public override int GetHashCode()
            {
                // Packs the three flags into the low three bits above the size, e.g. size 10, bold
                // only: 10*8 + 2 = 82.
                return iFontSize * 8 + (bVertical ? 4 : 0) + (bBold ? 2 : 0) + (bItalic ? 1 : 0);
            }
        }
        #endregion

        #region +++ declaration +++
        /// <summary>
        /// Logical size of the page being built or drawn, in the caller's own units; CalcScales
        /// divides the printable area by it.
        /// </summary>
        protected System.Drawing.Point	m_LogPageSize;
		protected System.Drawing.Point	m_PageSize;
		/// <summary>
		/// One ArrayList of IPrnItem per page, kept index-aligned with m_LogPageSizes.
		/// </summary>
		protected System.Collections.ArrayList	m_Pages = new System.Collections.ArrayList();
		protected System.Collections.ArrayList	m_LogPageSizes = new System.Collections.ArrayList();
		protected float		scaleX=1F, scaleY=1F;
		/// <summary>
		/// Extra multipliers applied after the fitted scale; they only take effect on the next
		/// CalcScales call.
		/// </summary>
		public float		explicitScaleX = 1F, explicitScaleY = 1F;
		protected int		iMarginLeft, iMarginRight, iMarginTop, iMarginBottom;
		protected bool		m_DokladB = false;
		protected bool		m_Stamp = false;
		protected int		m_fromPage = 0, m_toPage = 0;

		private bool		m_AltDukaz = false;
		private bool		m_Demo= false;
		private bool        m_FallBack = false;
        /// <summary>
        /// Header texts returned by GetSpecText; OnPrintPage resets the first pair at each run and
        /// changes them for the second DokladB pass.
        /// </summary>
        private string		m_AB = "A", m_ABText = "", m_1 = "1", m_1Text = "Výtisk pro zemi odeslání / vývozu", m_6 = "6", m_6Text = "Výtisk pro zemi určení", m_VyvozText = "VÝVOZNÍ DOPROVODNÝ DOKLAD";
		/// <summary>
		/// m_iActivePage of -1 means new items go to the last page; m_iPage is the index of the
		/// next page to print.
		/// </summary>
		private int			m_iActivePage = -1, m_iPage;
		private System.Collections.Hashtable	m_Fonts = new System.Collections.Hashtable();
		/// <summary>
		/// Set by OnBeginPrint so that only the first OnPrintPage of a run rebuilds the pages.
		/// </summary>
		private bool		m_bStart;
#endregion

	/// <summary>
	/// When true, every printed page gets an outlined diagonal watermark drawn over its items;
	/// AltDukaz and FallBack work the same way with their own texts.
	/// </summary>
	public bool Demo
	{
		get { return m_Demo;  }
		set { m_Demo = value; }
	}
	
	public bool AltDukaz
	{
		get { return m_AltDukaz;  }
		set { m_AltDukaz = value; }
	}
	
	public bool FallBack
	{
		get { return m_FallBack;  }
		set { m_FallBack = value; }
	}
	
	/// <summary>
	/// When true, a print run outputs all pages twice, the second time with the alternate header
	/// texts.
	/// </summary>
	public bool DokladB
	{
		get { return m_DokladB;  }
		set { m_DokladB = value; }
	}
	
	public bool Stamp
	{
		get { return m_Stamp;  }
		set { m_Stamp = value; }
	}

	public event DlgtAddPrnObjs OnAddObjs;
		
	public PrnEngine()
	{
	}

	/// <summary>
	/// Maps indexes 1 to 7 to the current header texts; any other index gives an empty string.
	/// </summary>
	public string GetSpecText( int iBI )
	{
		switch( iBI )
		{
			case 1:  return m_AB;
			case 2:  return m_ABText;
			case 3:  return m_1;
			case 4:  return m_1Text;
			case 5:  return m_6;
			case 6:  return m_6Text;
			case 7:  return m_VyvozText;
			default: return "";
		}
	}

	/// <summary>
	/// Appends an empty page with its own logical size, makes that size current for scaling and
	/// returns the new page index.
	/// </summary>
	public int AddPage( int x, int y )
	{
		m_Pages.Add( new System.Collections.ArrayList() );
		m_LogPageSizes.Add( new System.Drawing.Point( x, y ) );
		m_LogPageSize = (Point) m_LogPageSizes[m_Pages.Count-1];
		CalcScales();
		return m_Pages.Count-1;
	}

	public void ClearPages()
	{
		foreach( System.Collections.ArrayList pg in m_Pages ) pg.Clear();
		m_Pages.Clear();
		m_LogPageSizes.Clear();
	}

	public int	ActivePage
	{
		get { return m_iActivePage;  }
		set { m_iActivePage = value; }
	}

	/// <summary>
	/// A page index of -1 picks the active page, or the last page if none is active; e.g. with
	/// three pages and no active page the item goes to page 2.
	/// </summary>
	public IPrnItem InsertPrnItem( int iPage, IPrnItem item )
	{
		((ArrayList)m_Pages[ iPage == -1 ? ( m_iActivePage == -1 ? m_Pages.Count-1 : m_iActivePage ) :  iPage ]).Add( item );
		return item;
	}
	
	public IPrnItem APiLine( int iPage, Point ptFrom, Point ptTo, int iSize )
	{
		return InsertPrnItem( iPage, new Line( ptFrom.X, ptFrom.Y, ptTo.X, ptTo.Y, iSize ) );
	}
	
	public IPrnItem APiLine( int iPage, Point ptFrom, Point ptTo, int iSize, DashStyle dashStyle )
	{
		return InsertPrnItem( iPage, new Line( ptFrom.X, ptFrom.Y, ptTo.X, ptTo.Y, iSize, dashStyle ) );
	}

	public IPrnItem APiLineH( int iPage, int ix1, int ix2, int iy )
	{
		return APiLine( iPage, new Point( ix1, iy ), new Point( ix2, iy ), 1 );
	}

	public IPrnItem APiLineHB( int iPage, int ix1, int ix2, int iy )
	{
		return APiLine( iPage, new Point( ix1, iy ), new Point( ix2, iy ), 2 );
	}

	public IPrnItem APiLineV( int iPage, int ix, int iy1, int iy2 )
	{
		return APiLine( iPage, new Point( ix, iy1 ), new Point( ix, iy2 ), 1 );
	}

	public IPrnItem APiLineVB( int iPage, int ix, int iy1, int iy2 )
	{
		return APiLine( iPage, new Point( ix, iy1 ), new Point( ix, iy2 ), 2 );
	}
	
	public IPrnItem	APiPolyLine( int iPage, int iSize, params Point[] points )
	{
		ArrayList	arr = new ArrayList();
		foreach( Point	pt in points ) arr.Add( pt );
		return InsertPrnItem( iPage, new PolyLine( arr, iSize ) );
	}

	public IPrnItem	APiPolyLine( int iPage, int iSize, DashStyle dashStyle, params Point[] points )
	{
		ArrayList	arr = new ArrayList();
		foreach( Point	pt in points ) arr.Add( pt );
		return InsertPrnItem( iPage, new PolyLine( arr, iSize, dashStyle ) );
	}

	/// <summary>
	/// A positive iBoldChars forces the main font to non-bold and adds a separate bold font for
	/// those characters; negative counts are treated as 0.
	/// </summary>
	public IPrnItem APiText( int iPage, string s, int iFontSize, RectangleF rc, bool bVertical = false, bool bBold = false, bool bItalic = false, int iBoldChars = 0, int nAlign = 0, int iBI = 0 )
	{
		if( iBoldChars < 0 ) iBoldChars = 0;
		if( iBoldChars > 0 ) bBold = false;
		return InsertPrnItem( iPage, new Txt( s, rc, bVertical, GetFontCont( iFontSize, bVertical, bBold, bItalic ), iBoldChars > 0 ? GetFontCont( iFontSize, bVertical, true, bItalic ) : null, iBoldChars, nAlign, iBI ) );
	}

	/// <summary>
	/// Same as the other overload, but the text box starts with zero height, and the height it
	/// needs on this Graphics is measured and returned before the item is stored.
	/// </summary>
	public IPrnItem APiText( int iPage, PrnEngine prn, Graphics g, string s, int iFontSize, float x, float y, float width, out float height, bool bVertical, bool bBold, bool bItalic, int iBoldChars, int nAlign )
	{
		if( iBoldChars < 0 ) iBoldChars = 0;
		if( iBoldChars > 0 ) bBold = false;
		Txt	txt = new Txt( s, new RectangleF(x, y, width, 0), bVertical, GetFontCont( iFontSize, bVertical, bBold, bItalic ), iBoldChars > 0 ? GetFontCont( iFontSize, bVertical, true, bItalic ) : null, iBoldChars, nAlign, 0 );
		height = txt.CalcHeight( g, prn );
		return InsertPrnItem( iPage, txt );
	}

	public IPrnItem APiEAN( int iPage, int iX, int iY, string s )
	{
		return InsertPrnItem( iPage, new Ean( iX, iY, s ) );
	}
	
	public Point LogPageSize
	{
		get { return m_LogPageSize; }
		set { m_LogPageSize = value; CalcScales(); }
	}
	
	/// <summary>
	/// Logical x to device x, including the left margin; XW scales a width only, and RXW and RYW
	/// reverse the scaling.
	/// </summary>
	public int X( float x )
	{
		return(int)(x * scaleX) + iMarginLeft;
	}
	
	public int Y( float y )
	{
		return (int)(y * scaleY) + iMarginTop;
	}

	public int XW( float x )
	{
		return (int)(x * scaleX);
	}

	public int YH( float y )
	{
		return (int)(y * scaleY);
	}
	
	public float RXW( float x )
	{
		return x/scaleX;
	}
	public float RYW( float y )
	{
		return y/scaleY;
	}

	/// <summary>
	/// Moves the given items off page iFrom; if iTo is not a valid page index they are only
	/// removed.
	/// </summary>
	public void ObjsToPage( ArrayList arr, int iFrom, int iTo )
	{
		ArrayList	arrFrom = (ArrayList)m_Pages[iFrom];
		ArrayList	arrTo = iTo >= 0 && iTo < m_Pages.Count ? (ArrayList)m_Pages[iTo] : null;
		foreach( Object	obj in arr )
		{
			arrFrom.Remove( obj );
			if( arrTo != null ) arrTo.Add( obj );
		}
	}

	public int PageCount
	{ get { return m_Pages.Count; } }

	protected override void OnPrintPage( PrintPageEventArgs e )
	{
		// First page of a run: drop old pages, let the handler rebuild them, then clamp the
		// requested range to the page count.
		if( m_bStart )
		{
			m_bStart = false;

			m_Pages.Clear();
			m_LogPageSizes.Clear();
			if( OnAddObjs != null ) OnAddObjs( this, e.Graphics );

			m_AB = "A";
			m_ABText = "TRANZIT - DOPROVODNÝ DOKLAD";
			
			if( e.PageSettings.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.AllPages )
			{
				e.PageSettings.PrinterSettings.FromPage = 1;
				e.PageSettings.PrinterSettings.ToPage = m_Pages.Count;
			}
			else if( e.PageSettings.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages )
			{
				if( e.PageSettings.PrinterSettings.FromPage < 1 ) e.PageSettings.PrinterSettings.FromPage = 1;
				else if( e.PageSettings.PrinterSettings.FromPage > m_Pages.Count ) e.PageSettings.PrinterSettings.FromPage = m_Pages.Count;
				if( e.PageSettings.PrinterSettings.ToPage > m_Pages.Count )
					e.PageSettings.PrinterSettings.ToPage = m_Pages.Count;
				if( m_Pages.Count > 0 )
				{
					// Keeps only the requested pages, e.g. 5 pages with FromPage 2 and ToPage 4
					// gives GetRange(1, 3), which is pages 2 to 4.
					m_Pages = m_Pages.GetRange( e.PageSettings.PrinterSettings.FromPage-1, e.PageSettings.PrinterSettings.ToPage-e.PageSettings.PrinterSettings.FromPage+1 );
					m_LogPageSizes = m_LogPageSizes.GetRange( e.PageSettings.PrinterSettings.FromPage-1, e.PageSettings.PrinterSettings.ToPage-e.PageSettings.PrinterSettings.FromPage+1 );
				}
			}
		}

		if( m_Pages.Count == 0 ) return;
			
			
		ArrayList	arr = (ArrayList)m_Pages[m_iPage];
		m_LogPageSize = (Point)m_LogPageSizes[m_iPage];
			
		// Compares before incrementing, so with 3 pages the calls at indexes 0 and 1 report more
		// pages and the call at index 2 ends the run.
		e.HasMorePages = ( m_iPage++ != m_Pages.Count-1 );

		// Scales must follow this page's logical size, since pages may differ in size.
		CalcScales();
		foreach( IPrnItem item in arr )
			item.DrawObject( e.Graphics, this );

		if (m_Demo)
        {
            // draw 'demo' text
            RectangleF rect = new RectangleF(X(0), Y(0), XW(194), YH(266));
			// The rotation is undone in finally, so later drawing on this Graphics is not left
			// rotated.
			GraphicsState prevGraphicsState = e.Graphics.Save();
			try
			{
				float rot = -58;
				// Moves the origin down by the logical page height, then rotates upward so the
				// text runs diagonally from the lower left.
				e.Graphics.TranslateTransform( 0, YH( 266 ) );
				e.Graphics.RotateTransform( (float)rot );
				rect = new RectangleF( X( 10 ), Y( -10 ), XW( 500 ), YH( 500 ) );
				GraphicsPath gpath = new GraphicsPath();
				Font  font = new Font( "Arial", 126, FontStyle.Bold );
                gpath.AddString("DEMO DEMO DEMO", font.FontFamily, (int)font.Style, font.Size, rect, new StringFormat());
                Pen Border = new Pen( Color.Black, 1 );
				e.Graphics.DrawPath( Border, gpath );
				e.Graphics.ResetTransform( );
			}
			finally
			{
				e.Graphics.Restore( prevGraphicsState );
			}
        }
        if (m_AltDukaz)
        {
            // draw 'alternativní důkaz' text
            RectangleF rect = new RectangleF(X(0), Y(0), XW(194), YH(266));
            GraphicsState prevGraphicsState = e.Graphics.Save();
            try
            {
                float rot = -58;
                e.Graphics.TranslateTransform(0, YH(266));
                e.Graphics.RotateTransform((float)rot);
                rect = new RectangleF(X(10), Y(-10), XW(500), YH(500));
                GraphicsPath gpath = new GraphicsPath();
                Font font = new Font("Arial", 126, FontStyle.Bold);
                gpath.AddString("Alternativní důkaz", font.FontFamily, (int)font.Style, font.Size, rect, new StringFormat());
                Pen Border = new Pen(Color.Black, 1);
                e.Graphics.DrawPath(Border, gpath);
                e.Graphics.ResetTransform();
            }
            finally
            {
                e.Graphics.Restore(prevGraphicsState);
            }
        }
        if (m_FallBack)
        {
            // draw 'fallback procedure' text
            RectangleF rect = new RectangleF(X(0), Y(0), XW(194), YH(266));
			GraphicsState prevGraphicsState = e.Graphics.Save();
			try
			{
				float rot = -45;
				e.Graphics.TranslateTransform( 0, YH( 266 ) );
				e.Graphics.RotateTransform( (float)rot );
				rect = new RectangleF( X( 90 ), Y( -50 ), XW( 300 ), YH( 300 ) );
				GraphicsPath gpath = new GraphicsPath();
                Font font = new Font("Arial", 54, FontStyle.Bold);
                gpath.AddString( "FALLBACK PROCEDURE", font.FontFamily, ( int )font.Style, 54, rect, new StringFormat() );
                Pen Border = new Pen( Color.Black, 1 );
				e.Graphics.DrawPath( Border, gpath );
				e.Graphics.ResetTransform( );
			}
			finally
			{
				e.Graphics.Restore( prevGraphicsState );
			}
        }

        // After the last page of the first pass, switch to the second header texts and restart at
        // page 0 without rebuilding; the check on m_AB limits this to one extra pass.
        if( m_DokladB && !e.HasMorePages && m_AB == "A" )
		{
			m_AB = "B";
			m_ABText = "TRANZIT - ZPĚTNÝ LIST";
			m_iPage = 0;
			e.HasMorePages = true;
		}
	}

	/// <summary>
	/// Bounds and margins come from PageSettings in hundredths of an inch and are read before each
	/// page is printed.
	/// </summary>
	protected override void OnQueryPageSettings( QueryPageSettingsEventArgs e )
	{
		m_PageSize.X = e.PageSettings.Bounds.Width;
		m_PageSize.Y = e.PageSettings.Bounds.Height;
		iMarginLeft = e.PageSettings.Margins.Left;
		iMarginRight = e.PageSettings.Margins.Right;
		iMarginTop = e.PageSettings.Margins.Top;
		iMarginBottom = e.PageSettings.Margins.Bottom;
		CalcScales();
	}

	protected override void OnBeginPrint( PrintEventArgs e )
	{
		// Resets the page counter and requests a page rebuild on the next OnPrintPage.
		m_iPage = 0;
		m_bStart = true;
	}

	public void PrintProp()
	{
		using( System.Windows.Forms.PageSetupDialog	setupDialog = new System.Windows.Forms.PageSetupDialog() )
		{
			setupDialog.Document = this;
			setupDialog.PrinterSettings = this.PrinterSettings;
			if( setupDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK )
				this.PrinterSettings = setupDialog.PrinterSettings;
		}
	}
	
	public void ShowPreview()
	{
		using( PrintPreviewDialog	pvDialog = new PrintPreviewDialog() )
		{
			pvDialog.Document = this;
			pvDialog.ShowDialog();
		}
	}

	private void CalcScales()
	{
		// Printable size over logical size, e.g. width 827 with margins of 100 each on a logical
		// width of 194 gives 627/194 ≈ 3.23; a logical size of 0 gives a scale of 1.
		scaleX = m_LogPageSize.X != 0 ? (float)( m_PageSize.X - iMarginRight - iMarginLeft ) / (float)m_LogPageSize.X : 1;
		scaleY = m_LogPageSize.Y != 0 ? (float)( m_PageSize.Y - iMarginBottom - iMarginTop ) / (float)m_LogPageSize.Y : 1;
		scaleX *= explicitScaleX;
		scaleY *= explicitScaleY;
	}

	public FontCont GetFontCont( int iFontSize, bool bVertical, bool bBold, bool bItalic )
	{
		FontCont		fc = null;
		FontIdf idf = new FontIdf( iFontSize, bVertical, bBold, bItalic );
		// A cache hit returns the shared FontCont; otherwise a new Arial font is created in pixel
		// units, with the vertical flag passed as the GDI vertical-font setting, and stored under
		// this key.
		if( m_Fonts.ContainsKey( idf ) ) fc = (FontCont)m_Fonts[idf];
		else
		{
            FPU fpu = new FPU();
            fpu.runFPU();

			fc = new FontCont();
			fc.font = new System.Drawing.Font( "Arial", iFontSize, ( bBold ? FontStyle.Bold : 0 ) | ( bItalic ? FontStyle.Italic : 0 ), GraphicsUnit.Pixel, (byte)0, bVertical );
			m_Fonts.Add( idf, fc );
		}
		return fc;
	}

	}
	#endregion

}
