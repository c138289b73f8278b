/*
 * Shows a list of import declarations in a grid derived from DocGrid and turns that list into
 * output. The constructor adds twenty bound columns to the inherited gridView and makes every
 * column read-only except colSelected. Export passes fixed arguments (the Excel format, the
 * desktop folder and a title) to the base Export method. Report builds an A4 document with
 * DevExpress PrintingSystem from the grid's rows and opens it in a preview dialog. The printed
 * list includes only the visible columns whose field names both switch statements recognise, so
 * header and data cells line up only while those two switches use the same fields, widths and
 * alignments.
 */
using DevExpress.XtraGrid.Columns;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace meltaRex.UserControls.OldCustomControls
{
    /// <summary>
    /// Zobrazení seznamu dovozních deklarací
    /// </summary>
    public class DovozCPGrid_v2 : DocGrid
    {
		#region Proměnné
		/// <summary>
		/// Each column object is created when the field is initialised, so InitializeComponent only
		/// has to add it to gridView and set its caption, bound FieldName and display position.
		/// </summary>
		DevExpress.XtraGrid.Columns.GridColumn colMrn = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colStav = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colUzivatel = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colLrn = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colPocetPolozek = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colVytvoreno = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colZmeneno = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colDeklaracePodana = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colOdesilatel = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colPrijemce = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colPoznamka = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colCisloZapisu = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colDatumZapisu = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colReferencniCislo = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colInfo2 = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colPropusteno = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colPocetPriloh = new DevExpress.XtraGrid.Columns.GridColumn();
		DevExpress.XtraGrid.Columns.GridColumn colCUInfo = new DevExpress.XtraGrid.Columns.GridColumn();
		#endregion

		/// <summary>
		/// Konstruktor tohoto controlu
		/// </summary>
		public DovozCPGrid_v2()
        {
			// Columns must be added before the loop below runs, otherwise the new columns would
			// stay editable.
			InitializeComponent();

			// Zrušit možnost editace
			foreach (GridColumn c in gridView.Columns)
			{
				// This turns editing off for every column in the view, including those set up by
				// the base class, so colSelected can only be re-enabled after the loop.
				c.OptionsColumn.AllowEdit = false;
			}

			// Povolení editace sloupce vybrano
			colSelected.OptionsColumn.AllowEdit = true;
			SetDatesRI();
		}

		/// <summary>
		/// Inicializování komponent pro zobrazení seznamu deklarací
		/// </summary>
		private void InitializeComponent()
		{
          
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMrn,
            this.colPocetPolozek,
            this.colNazev,
            this.colStav,
            this.colUzivatel,
            this.colLrn,
            this.colVytvoreno,
            this.colZmeneno,
            this.colDeklaracePodana,
            this.colOdesilatel,
            this.colPrijemce,
            this.colPoznamka,
            this.colCisloZapisu,
            this.colDatumZapisu,
            this.colReferencniCislo,
            this.colPropusteno,
            this.colInfo,
            this.colInfo2,
            this.colPocetPriloh,
            this.colCUInfo});
			// 
			// colMrn
			// 
			this.colMrn.Caption = "MRN";
			this.colMrn.FieldName = "MRN";
			this.colMrn.Name = "colMrn";
			this.colMrn.VisibleIndex = 1;
			// 
			// colNazev
			// 
			this.colNazev.Caption = "Název";
			this.colNazev.FieldName = "Nazev";
			this.colNazev.Name = "colNazev";
			this.colNazev.VisibleIndex = 2;
			// 
			// colStav
			// 
			this.colStav.Caption = "Stav";
			this.colStav.FieldName = "Stav";
			this.colStav.Name = "colStav";
			this.colStav.VisibleIndex = 3;
			// 
			// colUzivatel
			// 
			this.colUzivatel.Caption = "Uživatel";
			this.colUzivatel.FieldName = "Vlastnik";
			this.colUzivatel.Name = "colUzivatel";
			this.colUzivatel.VisibleIndex = 4;
			// 
			// colLrn
			// 
			this.colLrn.Caption = "LRN";
			this.colLrn.FieldName = "LRN";
			this.colLrn.Name = "colLrn";
			this.colLrn.VisibleIndex = 5;
			// 
			// colPocetPolozek
			// 
			this.colPocetPolozek.Caption = "Počet položek";
			this.colPocetPolozek.FieldName = "PocetPolozek";
			this.colPocetPolozek.Name = "colPocetPolozek";
			this.colPocetPolozek.VisibleIndex = 6;
			// 
			// colVytvoreno
			// 
			this.colVytvoreno.Caption = "Vytvořeno";
			this.colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colVytvoreno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colVytvoreno.DisplayFormat.Format = new DateTimeFormatter();
			this.colVytvoreno.FieldName = "Vytvoreno";
			this.colVytvoreno.Name = "colVytvoreno";
			this.colVytvoreno.VisibleIndex = 7;
			// 
			// colZmeneno
			// 
			this.colZmeneno.Caption = "Změněno";
			this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colZmeneno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colZmeneno.DisplayFormat.Format = new DateTimeFormatter();
			this.colZmeneno.FieldName = "NaposledyUpraveno";
			this.colZmeneno.Name = "colZmeneno";
			this.colZmeneno.VisibleIndex = 8;
			// 
			// colDeklaracePodana
			// 
			this.colDeklaracePodana.Caption = "Datum podání";
			this.colDeklaracePodana.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colDeklaracePodana.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colDeklaracePodana.DisplayFormat.Format = new DateTimeFormatter();
			this.colDeklaracePodana.FieldName = "DeklaracePodana";
			this.colDeklaracePodana.Name = "colDeklaracePodana";
			this.colDeklaracePodana.VisibleIndex = 9;
			// 
			// colOdesilatel
			// 
			this.colOdesilatel.Caption = "Odesílatel";
			this.colOdesilatel.FieldName = "Odesilatel";
			this.colOdesilatel.Name = "colOdesilatel";
			this.colOdesilatel.VisibleIndex = 10;
			// 
			// colPrijemce
			// 
			this.colPrijemce.Caption = "Příjemce";
			this.colPrijemce.FieldName = "Prijemce";
			this.colPrijemce.Name = "colPrijemce";
			this.colPrijemce.VisibleIndex = 11;
			// 
			// colPoznamka
			// 
			this.colPoznamka.Caption = "Poznámka";
			this.colPoznamka.FieldName = "Poznamka";
			this.colPoznamka.Name = "colPoznamka";
			this.colPoznamka.VisibleIndex = 12;
			// 
			// colCisloZapisu
			// 
			this.colCisloZapisu.Caption = "Číslo zápisu do evidenční knihy";
			this.colCisloZapisu.FieldName = "CisloZapisu";
			this.colCisloZapisu.Name = "colCisloZapisu";
			this.colCisloZapisu.VisibleIndex = 13;
			// 
			// colDatumZapisu
			// 
			this.colDatumZapisu.Caption = "Datum zápisu do evidenční knihy";
			this.colDatumZapisu.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colDatumZapisu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colDatumZapisu.DisplayFormat.Format = new DateTimeFormatter();
			this.colDatumZapisu.FieldName = "DatumZapisu";
			this.colDatumZapisu.Name = "colDatumZapisu";
			this.colDatumZapisu.VisibleIndex = 14;
			// 
			// colReferencniCislo
			// 
			this.colReferencniCislo.Caption = "Referenční č.";
			this.colReferencniCislo.FieldName = "Refc";
			this.colReferencniCislo.Name = "colReferencniCislo";
			this.colReferencniCislo.VisibleIndex = 15;
			// 
			// colInfo
			// 
			this.colInfo.Caption = "INFO";
			this.colInfo.FieldName = "Info";
			this.colInfo.Name = "colInfo";
			this.colInfo.VisibleIndex = 16;
			// 
			// colInfo2
			// 
			this.colInfo2.Caption = "INFO 2";
			this.colInfo2.FieldName = "Info2";
			this.colInfo2.Name = "colInfo2";
			this.colInfo2.VisibleIndex = 17;
			// 
			// colPropusteno
			// 
			this.colPropusteno.Caption = "Propuštěno";
			this.colPropusteno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colPropusteno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colPropusteno.DisplayFormat.Format = new DateTimeFormatter();
			this.colPropusteno.FieldName = "Propusteno";
			this.colPropusteno.Name = "colPropusteno";
			this.colPropusteno.VisibleIndex = 18;
			// 
			// colPocetPriloh
			// 
			this.colPocetPriloh.Caption = "Počet příloh";
			this.colPocetPriloh.FieldName = "PocetPriloh";
			this.colPocetPriloh.Name = "colPocetPriloh";
			this.colPocetPriloh.VisibleIndex = 19;
			// 
			// colCUInfo
			// 
			this.colCUInfo.Caption = "CÚ Info";
			this.colCUInfo.FieldName = "CUInfo";
			this.colCUInfo.Name = "colCUInfo";
			this.colCUInfo.VisibleIndex = 20;
		}
		
		/// <summary>
		/// Metoda pro export dat
		/// </summary>
		public void Export()
		{
			// Callers get fixed defaults: the Excel format, the user's desktop folder, and the
			// same title for both name arguments.
			Export(DocGrid.ExportFormat.Excel, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam dovozů", "Seznam dovozů");
		}

		/// <summary>
		/// Vytvoření reportu z datasetu
		/// </summary>
		protected void CreateReportSeznamDovoz(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool showPreview, IWin32Window owner)
		{
			// The wait cursor is reset before the dialog opens and again in the finally block, so
			// an exception during layout does not leave it stuck.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				#region Převzatý popis funkce

				/* PROCESNÍ ČÁST
				 *  hodnoty měřicích jednotek: cm, dm, document unit, inch, milimeter
				 *  U reportu se měří vše v milimetrech. Počátek bodu souřadnic [0, 0] je v levé horní části dokumentu
				 */
				#endregion

				#region Písmo
				string m_Font = "Times New Roman";
				#endregion

				#region Sestavení reportu
				// inicializace reportu (printing engine a graph)
				PrintingSystem ps = new PrintingSystem();
				// All bricks below are drawn through this graphics object, and they must fall
				// between ps.Begin() here and ps.End() before the preview or print call.
				BrickGraphics brickGraphics = ps.Graph;
				ps.Begin();
				// Setting both DefaultFont and Font makes 9-point Times New Roman the base for
				// every brick that does not get its own font.
				brickGraphics.Font = brickGraphics.DefaultFont = new Font(m_Font, 9);
				brickGraphics.BackColor = System.Drawing.Color.Transparent;
				brickGraphics.PrintingSystem.PageMargins.Left = 60;
				brickGraphics.PrintingSystem.PageMargins.Top = 60;
				brickGraphics.PrintingSystem.PageMargins.Right = 60;
				brickGraphics.PrintingSystem.PageMargins.Bottom = 60;
				brickGraphics.PrintingSystem.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
				// From this point on, every RectangleF and PointF coordinate is in millimetres,
				// with [0, 0] at the top left of the printable area.
				brickGraphics.PageUnit = GraphicsUnit.Millimeter;
				// Bricks drawn in the marginal header appear in the top margin of each page, which
				// is why the date and page number are placed here.
				brickGraphics.Modifier = BrickModifier.MarginalHeader;
				// datum na horním okraji stránky
				DevExpress.XtraPrinting.PageInfoBrick period_brick = brickGraphics.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.DateTime, "d. MMMM yyyy", Color.Black, new RectangleF(0, 0, 0, 10), DevExpress.XtraPrinting.BorderSide.None);
				period_brick.Alignment = BrickAlignment.Near;
				period_brick.AutoWidth = true;
				// Číslo stránky na horním okraji stránky
				DevExpress.XtraPrinting.PageInfoBrick page_brick = brickGraphics.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black, new RectangleF(0, 0, 0, 10), BorderSide.None);
				// Far alignment puts the "page X of Y" text at the right edge, opposite the date
				// at the left.
				page_brick.Alignment = BrickAlignment.Far;
				page_brick.AutoWidth = true;
				// The title is drawn in the report header section, so it is printed once at the
				// start of the document.
				brickGraphics.Modifier = BrickModifier.ReportHeader;

				#region Název reportu

				// The title rectangle spans the full client page width so that centred alignment
				// centres it on the page.
				TextBrick brick = brickGraphics.DrawString("Seznam dovozů", Color.Black, new RectangleF(0, 0, brickGraphics.ClientPageSize.Width, 15), BorderSide.None);
				brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
				brick.Font = new Font(m_Font, 16, FontStyle.Bold);

				#endregion

				#region Vytvoření hlavičky reportu
				// iRadekVozu is the vertical step between data rows and iRadekVozu3 is the height
				// of each cell. For example, row 3 starts at y = 4 × 3 = 12 mm and is 4 mm tall.
				float iRadekVozu = 4F;
				float iRadekVozu3 = 4f;
				float xpos = 0F;
				// The column captions go into the detail header section, above the data rows.
				brickGraphics.Modifier = BrickModifier.DetailHeader;
				// Union Brick Rect for Header Row
				brickGraphics.BeginUnionRect();

				
					// Columns are walked in their on-screen order. A visible column whose field
					// name has no case draws nothing and does not advance xpos, so the next column
					// follows without a gap.
					for (int i = 0; i < gridView.VisibleColumns.Count; i++)
					{
						switch (gridView.GetVisibleColumn(i).FieldName)
						{
							case "MRN":
								{
									brick = brickGraphics.DrawString("MRN", Color.Black, new RectangleF(xpos, 0, 40, 6), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.Font = new Font(m_Font, 9, FontStyle.Bold);
									// Each cell advances the running x position by its own width.
									// For example, with MRN, Stav and PocetPolozek visible in that
									// order, they start at 0, 40 and 62 mm.
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}

							case "Stav":
								{
									brick = brickGraphics.DrawString("Stav", Color.Black, new RectangleF(xpos, 0, 22, 6), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.Font = new Font(m_Font, 9, FontStyle.Bold);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}
							case "PocetPolozek":
								{
									brick = brickGraphics.DrawString("Počet pol.", Color.Black, new RectangleF(xpos, 0, 15, 6), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
									brick.Font = new Font(m_Font, 9, FontStyle.Bold);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}
							case "Nazev":
								{
									brick = brickGraphics.DrawString("Název", Color.Black, new RectangleF(xpos, 0, 22, 6), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.Font = new Font(m_Font, 9, FontStyle.Bold);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}
							case "DeklaracePodana":
								{
									brick = brickGraphics.DrawString("Datum podání", Color.Black, new RectangleF(xpos, 0, 22, 6), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.Font = new Font(m_Font, 9, FontStyle.Bold);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}

							case "Odesilatel":
								{
									brick = brickGraphics.DrawString("Odesílatel", Color.Black, new RectangleF(xpos, 0, 31.5f, 6), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.Font = new Font(m_Font, 9, FontStyle.Bold);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}
							case "Prijemce":
								{
									brick = brickGraphics.DrawString("Příjemce", Color.Black, new RectangleF(xpos, 0, 32.5f, 6), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.Font = new Font(m_Font, 9, FontStyle.Bold);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}

							case "Poznamka":
								{
									brick = brickGraphics.DrawString("Poznámka", Color.Black, new RectangleF(xpos, 0, 31.5f, 6), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.Font = new Font(m_Font, 9, FontStyle.Bold);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}

						}
					}

					// Linka pod hlavičkou
					brickGraphics.DrawLine(new PointF(0, 5), new PointF(brickGraphics.ClientPageSize.Width, 5), Color.Black, 1);
					// This closes the union rectangle opened before the header loop, which groups
					// the captions and the underline together.
					brickGraphics.EndUnionRect();
					// From here on, bricks go into the detail section, and their background
					// switches from the transparent header colour to white.
					brickGraphics.Modifier = DevExpress.XtraPrinting.BrickModifier.Detail;
					brickGraphics.BackColor = Color.White;
				#endregion

				#region Zobrazení dat
				// Row handles 0 to DataRowCount − 1 follow the view's current sort and filter.
				// GetDataRow returns a DataRow, so this loop expects the grid to be bound to
				// DataTable rows.
				for (int irow = 0; irow < gridView.DataRowCount; irow++)
				{
					// xpos returns to the left edge for every row, while the y position comes from
					// the row index alone.
					xpos = 0F;
					for (int i = 0; i < gridView.VisibleColumns.Count; i++)
					{
						// Each case must use the same width as its header case, otherwise the data
						// drifts away from its caption.
						switch (gridView.GetVisibleColumn(i).FieldName)
						{
							case "MRN":
								{
									// Convert.ToString turns DBNull into an empty string, so
									// missing values print as blank cells.
									brick = brickGraphics.DrawString(Convert.ToString(gridView.GetDataRow(irow)["MRN"]), Color.Black, new RectangleF(xpos, iRadekVozu * irow, 40, iRadekVozu3), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									// Even rows are white and odd rows silver, which gives
									// alternating stripes starting with white on the first row.
									brick.BackColor = (irow % 2 == 0 ? Color.White : Color.Silver);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}

							case "Stav":
								{
									brick = brickGraphics.DrawString(Convert.ToString(gridView.GetDataRow(irow)["Stav"]), Color.Black, new RectangleF(xpos, iRadekVozu * irow, 22, iRadekVozu3), DevExpress.XtraPrinting.BorderSide.None);
									// Ellipsis trimming cuts long state text with "…" so that it
									// fits the 22 mm cell.
									var noWrapFormat = new StringFormat();
									noWrapFormat.Alignment = StringAlignment.Near;
									noWrapFormat.Trimming = StringTrimming.EllipsisCharacter;
									brick.StringFormat = new BrickStringFormat(noWrapFormat);
									brick.BackColor = (irow % 2 == 0 ? Color.White : Color.Silver);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}
							case "PocetPolozek":
								{
									brick = brickGraphics.DrawString(Convert.ToString(gridView.GetDataRow(irow)["PocetPolozek"]), Color.Black, new RectangleF(xpos, iRadekVozu * irow, 15, iRadekVozu3), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
									brick.BackColor = (irow % 2 == 0 ? Color.White : Color.Silver);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}
							case "Nazev":
								{
									brick = brickGraphics.DrawString(Convert.ToString(gridView.GetDataRow(irow)["Nazev"]), Color.Black, new RectangleF(xpos, iRadekVozu * irow, 22, iRadekVozu3), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.BackColor = (irow % 2 == 0 ? Color.White : Color.Silver);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}
							case "DeklaracePodana":
								{
									object val = gridView.GetDataRow(irow)["DeklaracePodana"];
									// A DBNull date prints as blank, and any other value is cast
									// to DateTime and printed as the date only, without the time
									// the grid column shows.
									brick = brickGraphics.DrawString((val != DBNull.Value) ? ((DateTime)val).ToString("d. M. yyyy") : "", Color.Black, new RectangleF(xpos, iRadekVozu * irow, 22, iRadekVozu3), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.BackColor = (irow % 2 == 0 ? Color.White : Color.Silver);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}

							case "Odesilatel":
								{
									brick = brickGraphics.DrawString(Convert.ToString(gridView.GetDataRow(irow)["Odesilatel"]), Color.Black, new RectangleF(xpos, iRadekVozu * irow, 31.5f, iRadekVozu3), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.BackColor = (irow % 2 == 0 ? Color.White : Color.Silver);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}
							case "Prijemce":
								{												
									brick = brickGraphics.DrawString(Convert.ToString(gridView.GetDataRow(irow)["Prijemce"]), Color.Black, new RectangleF(xpos, iRadekVozu * irow, 32.5f, iRadekVozu3), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.BackColor = (irow % 2 == 0 ? Color.White : Color.Silver);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}

							case "Poznamka":
								{
									brick = brickGraphics.DrawString(Convert.ToString(gridView.GetDataRow(irow)["Poznamka"]), Color.Black, new RectangleF(xpos, iRadekVozu * irow, 31.5f, iRadekVozu3), DevExpress.XtraPrinting.BorderSide.None);
									brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
									brick.BackColor = (irow % 2 == 0 ? Color.White : Color.Silver);
									xpos += brickGraphics.UnitValueOf(brick.Rect.Width);
									break;
								}

						}
					}
					
				}
			
				#endregion

				#region Poznámka na konci reportu
				brickGraphics.Modifier = DevExpress.XtraPrinting.BrickModifier.ReportFooter;
				// The footer reports DataRowCount, which is the number of data rows printed above,
				// placed 10 mm below the end of the list.
				brick = brickGraphics.DrawString("Poznámka: Seznam obsahuje celkem " + gridView.DataRowCount + " dovozů.", Color.Black, new RectangleF(0, 10, brickGraphics.ClientPageSize.Width, 10), DevExpress.XtraPrinting.BorderSide.None);
				brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
				// End completes the document, so it must come before the preview or print dialog.
				ps.End();


				#endregion
				#region Zobrazení reportu v náhledu
				// The cursor is reset before a modal dialog opens, so the user does not see the
				// wait cursor while the dialog is open.
				Cursor.Current = Cursors.Default;
				if (showPreview)
				{
					// showPreview chooses between a modal preview owned by the given window and
					// going straight to the print dialog.
					ps.PreviewFormEx.ShowDialog(owner);
				}
				else
				{
					ps.PrintDlg();
				}
				#endregion
				#endregion
			}
			finally
			{
				// This runs on both normal completion and exceptions, and it is the only reset if
				// layout fails before the dialog.
				Cursor.Current = Cursors.Default;
			}
		}


		#region Report seznamu evidence dovozu



		/// <summary>
		/// Metoda pro tisk dat
		/// </summary>
		public void Report(IWin32Window owner)
		{
			// Report always passes this control's own gridView and always asks for the preview
			// rather than direct printing.
			CreateReportSeznamDovoz(gridView, true, owner);
		}


		#endregion
	}
}
