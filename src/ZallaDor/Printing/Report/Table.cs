using System;
using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Printing.Report
{
  /// <summary>
	/// Tabulka - Table je orámovaná. Jednotlivé buňky mají mezi sebou prostor
	/// velikosti InnerMargin = InnerMarginEm * widthOfEm
	/// </summary>
	public class Table : PrintField
	{
		//prostor nenastavovat, slouží jako prostor mezi buňkami
		public float InnerMargin {
      // Uses the Em captured when this table was measured.
      get { return InnerMarginEm * em; }
    }
		public float InnerMarginEm = 0.5f;
		private float em;

    // index sloupce, který chceme wrapovat, pokud se nevejde na stranku
    // sloupec se nezmensi pod minimalni sirku, i kdyz se tabulka pak nevejde
		public int ColToWrap = -1;

		/// <summary>
		/// Indexed [column, row]. Null entries are allowed and print as empty bordered cells.
		/// </summary>
		public readonly Cell[,] Cells;

		//jak vysoke radky budou a jak siroke sloupce, pocitaji se v MeasureSize
		public float[] ColWidths;
		public float[] RowHeights;

		public bool FirstRowIsHeader = true;
		public float BorderWidth = 1.0f;
		
    /// <summary>
    /// Next data row to print. It persists between pages so the table can continue where it
    /// stopped.
    /// </summary>
    private int actualRow = 0;
    private bool stalled = false;
		/// <summary>
		/// -1 means the horizontal offset has not been computed yet. It is set on the first row
		/// printed and kept after that.
		/// </summary>
		private float tableOffsetX = -1;
		private float offsetY;
		private int ColsCount { get {return Cells.GetLength(0);}}
		private int RowsCount { get {return Cells.GetLength(1);}}
		
    public StringAlignment TableAlignment = StringAlignment.Center;

		public Table(Cell[,] cells)
		{
			if (cells == null) throw new ArgumentNullException("cells");
			Cells = cells;
		}

    #region Print method

    override public bool Print(Graphics g, RectangleF area)
		{
			offsetY = 0;
			if (FirstRowIsHeader) {
        // pokud se vejde celek
				if (stalled || area.Height > RowHeights[0] + 2*InnerMargin) {
          PrintRow(0,g,area);
					offsetY += RowHeights[0] + 2*InnerMargin;
					// Skips the header row as data only on the first page.
					if (actualRow == 0) actualRow++;
				}	else {
					stalled = true;
					return false;
				}
			}
      
      Console.WriteLine("ColWidths = {0} RowHeights = {1}", ColWidths.Length, RowHeights.Length);
      Console.WriteLine("ColsCount = {0} RowsCount = {1}", ColsCount, RowsCount);
      // A row must fit completely, with its cell padding on both sides, unless it did not fit on the
      // previous page either. Rows are never split.
      int firstRow = actualRow;
      while (actualRow < RowsCount && (area.Height-offsetY > RowHeights[actualRow] + 2*InnerMargin || stalled && actualRow == firstRow)) {
				PrintRow(actualRow,g,area);
				offsetY += RowHeights[actualRow] + 2*InnerMargin;
				actualRow++;
			}
			stalled = actualRow == firstRow && actualRow < RowsCount;
			if (actualRow <RowsCount) return false;
			actualRow = 0;
			return true;
		}

    private void PrintRow(int rowIndex, Graphics g, RectangleF area) {
			if (tableOffsetX == -1) CalculateTableOffsetX(area.Width);
			float cx = tableOffsetX;
			for (int i = 0; i < ColsCount; i++) {
				PrintCell(g,i,rowIndex,area.X + cx,area.Y + offsetY);
				if (BorderWidth > 0)g.DrawRectangle(new Pen(Color.Black,this.BorderWidth),area.X + cx,area.Y + offsetY,ColWidths[i]+2*InnerMargin,RowHeights[rowIndex] + 2*InnerMargin);
				cx += ColWidths[i] + 2*InnerMargin;
			}
		}

		private void PrintCell(Graphics g, int colIndex, int rowIndex, float x, float y)
		{
			Cell c = Cells[colIndex,rowIndex];
			if (c == null) return;
			g.DrawString(c.Text,c.Font,c.Brush,new RectangleF(x+InnerMargin,y+InnerMargin,
				                                                  ColWidths[colIndex],RowHeights[rowIndex]));
		}

    // pokud je tabulka menší než plocha, kam se má vykreslit, přizpůsobí se zarovnání tabulky
		private void CalculateTableOffsetX(float areaWidth)	{

			float resWidth;
			switch (TableAlignment) {
				case StringAlignment.Center:
					resWidth = areaWidth;
					foreach (float w in ColWidths) {
						resWidth -= w;
					}
					// Example: area 500, columns 100 and 200, InnerMargin 6 gives (500 − 300 −
					// 3·12) / 2 = 82.
					resWidth -= (ColsCount + 1)*2*InnerMargin;
					resWidth /= 2;
					
					tableOffsetX = resWidth;
					break;
				case StringAlignment.Near:
					tableOffsetX = 0;
					break;
				case StringAlignment.Far:
					resWidth = areaWidth;
					foreach (float w in ColWidths) {
						resWidth -= w;
					}
					resWidth -= (ColsCount + 1)*2*InnerMargin;
					tableOffsetX = resWidth;
					break;
				default:
					throw new ApplicationException("TableAlignments other than Center, Near and Far were not implemented.");
			}
		}


    #endregion

    #region MeasureSize method
    
    // změří rozměry jednotlivých buněk a nastaví velikost celé tabulky
		public override void MeasureSize(Graphics g, RectangleF area)
		{
			base.MeasureSize(g, area);
			em = PrintField.Em;
      
			MeasureCells(g);
			MeasureTable();
			ShrinkTable(g, area.Width);
		}

    // spocita sirky sloupcu a vysky radku tabulky
    private void MeasureCells(Graphics g) {
      ColWidths = new float[ColsCount];
			RowHeights = new float[RowsCount];
			float width;
			float height;

			// Zmer rozmery jednotlivych bunek
			// podle nejsirsi popripade nejvyssi bunky nastavi sirku sloupcu a vysku radku
			for (int i = 0; i < ColsCount; i++) {
				for (int j = 0; j < RowsCount; j++) {
					Cell cell = Cells[i,j];
					if (cell != null) {
						SizeF size = g.MeasureString(cell.Text,cell.Font);
						width = size.Width;
						height = size.Height;
					} else {
						// Empty cells still reserve one InnerMargin of width and height.
						width = InnerMargin;
						height = InnerMargin;
					}
					ColWidths[i] = Math.Max(ColWidths[i],width);
					RowHeights[j] = Math.Max(RowHeights[j],height);
				}
			}
    }

    // spocita celkovou velikost tabulky
    private void MeasureTable() {
      float totalW = 0;
      foreach(float w in ColWidths) totalW += w;
      // Each column has padding on both sides, plus one extra padding pair for the outer edge.
      totalW += (ColWidths.Length+1)*2*InnerMargin;	
      
      float totalH = 0;
			foreach(float h in RowHeights) totalH += h;
      totalH += (RowHeights.Length+1)*2*InnerMargin;	

			this.InnerWidth = totalW;
			this.InnerHeight = totalH;
		}

    // zmensi tabulku na pozadovanou sirku
    private void ShrinkTable(Graphics g, float pageWidth) {

      Console.WriteLine("Width {0}, pageWidth {1}", Width, pageWidth);
      // Positive when the table is wider than the page. Example: width 700 on a 600 page shrinks
      // by 100.
      float totalShrink = Width - pageWidth;
   
      // pokud se vejde na sirku, nezmensuj
      if (totalShrink < 0) return;

      // Wrapping is off, or the column index is out of range: the table stays too wide.
      if (ColToWrap < 0 || ColToWrap >= ColsCount) return;
      
      // zmensime pouze jeden sloupec
      // minimalni sirka sloupce je 10 znaku 'M'
      float minWidth = 10 * PrintField.Em;

      Console.WriteLine("ColWidth {0} bude zmenšen o {1}", ColWidths[ColToWrap], totalShrink);
      // Example: a 250 column shrinks to 150, but never below 10 Em, even if the table then still
      // overflows.
      ColWidths[ColToWrap] = Math.Max(ColWidths[ColToWrap] - totalShrink, minWidth);
      Console.WriteLine(ColWidths[ColToWrap]);

      // prepocitat, zmeni hodnoty
      ReMeasureCol(g, ColToWrap);
      MeasureTable();
    }

    // zmeri pouze jeden sloupec, predpoklada, ze jiz byl nekdy dostatecne zmensen
    private void ReMeasureCol(Graphics g, int x) {
      Console.WriteLine("Remeasure" + x);
      for (int y = 0; y < RowsCount; y++) {
					Cell cell = Cells[x,y];
					if (cell != null) {
            // Measures wrapped to the new column width.
            SizeF size = g.MeasureString(cell.Text,cell.Font,System.Convert.ToInt32(ColWidths[x]));
            // Takes the maximum with the earlier height, so rows can only grow here, never shrink.
            RowHeights[y] = Math.Max(RowHeights[y],size.Height);
          }
      }
    }
    #endregion
  }

  #region Cell class

  /// <summary>
	/// Jedna bunka tabulky
	/// </summary>
	public class Cell
	{
		/// <summary>
		/// Default font and brush are shared by every Cell built with the one-argument constructor.
		/// </summary>
		private static Font _font= new Font(FontFamily.GenericSerif,12);
		private static Brush _brush = new SolidBrush(Color.Black);

		public string Text;
    public Font Font;
    public Brush Brush;
		public StringAlignment Alignment;

		public Cell(string text)
		{
			Text = text;
			Font = _font;
			Brush = _brush;
			Alignment = StringAlignment.Near;
		}

		public Cell(string text, Font font, Brush brush, StringAlignment alignment)
		{
			Text = text;
			Font = font;
			Brush = brush;
			Alignment = alignment;
		}
  }

  #endregion
}
