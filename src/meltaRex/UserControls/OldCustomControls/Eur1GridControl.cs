/*
 * Adds a fixed set of EUR-1 list columns to the inherited gridView, cleans line breaks out of the
 * note field whenever a table is bound, and offers export and a printed report of the same data.
 * The constructor builds the columns first and only then calls SetDatesRI. The DataSource setter
 * rewrites the bound DataTable in place before handing it to the base control.
 * CreateReportSeznamEur1 reads the rows back through gridView, so the report follows the grid's
 * current row order and visible column order. Report and Export are the public entry points and
 * take no data of their own.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace meltaRex.UserControls.OldCustomControls {
	/// <summary>
	/// Grid for the EUR-1 list, built on NctsGridControl's gridView and its DataSource and Export
	/// members.
	/// </summary>
	public class Eur1GridControl : NctsGridControl {
		/// <summary>
		/// Each FieldName set in InitializeComponent must name a column of the bound DataTable.
		/// </summary>
		private
			GridColumn
			colMrn = new GridColumn();
		private
			GridColumn
			colNazev = new GridColumn();
		private
			GridColumn
			colStav = new GridColumn();
		private
			GridColumn
			colUzivatel = new GridColumn();
		private
			GridColumn
			colLrn = new GridColumn();
		private
			GridColumn
			colPocetPolozek = new GridColumn();
		private
			GridColumn
			colVytvoreno = new GridColumn();
		private
			GridColumn
			colZmeneno = new GridColumn();
		private
			GridColumn
			colDeklaracePodana = new GridColumn();
		private
			GridColumn
			colOdesilatel = new GridColumn();
		private
			GridColumn
			colPrijemce = new GridColumn();
		private
			GridColumn
			colPoznamka = new GridColumn();
		private
			GridColumn
			colCisloZapisu = new GridColumn();
		private
			GridColumn
			colDatumZapisu = new GridColumn();

		/// <summary>
		/// SetDatesRI runs only after InitializeComponent has added all fourteen columns to
		/// gridView.
		/// </summary>
		public Eur1GridControl() {
			this.InitializeComponent();
			this.SetDatesRI();
		}

		/// <summary>
		/// Columns are added in one AddRange and get VisibleIndex 0 to 13 in that order. The four
		/// date columns (Vytvoreno, NaposledyUpraveno, DeklaracePodana, DatumZapisu) show date and
		/// time through a custom format.
		/// </summary>
		private void InitializeComponent() {
			this.gridView.Columns.AddRange(new GridColumn[] {this.colMrn, this.colNazev, this.colStav, this.colUzivatel, this.colLrn, this.colPocetPolozek, this.colVytvoreno, this.colZmeneno, this.colDeklaracePodana, this.colOdesilatel, this.colPrijemce, this.colPoznamka, this.colCisloZapisu, this.colDatumZapisu});
			// 
			// colMrn
			// 
			this.colMrn.Caption = "MRN";
			this.colMrn.FieldName = "MRN";
			this.colMrn.Name = "colMrn";
			this.colMrn.VisibleIndex = 0;
			// 
			// colNazev
			// 
			this.colNazev.Caption = "Název";
			this.colNazev.FieldName = "Nazev";
			this.colNazev.Name = "colNazev";
			this.colNazev.VisibleIndex = 1;
			// 
			// colStav
			// 
			this.colStav.Caption = "Stav";
			this.colStav.FieldName = "Stav";
			this.colStav.Name = "colStav";
			this.colStav.VisibleIndex = 2;
			// 
			// colUzivatel
			// 
			this.colUzivatel.Caption = "Uživatel";
			this.colUzivatel.FieldName = "Vlastnik";
			this.colUzivatel.Name = "colUzivatel";
			this.colUzivatel.VisibleIndex = 3;
			// 
			// colLrn
			// 
			this.colLrn.Caption = "LRN";
			this.colLrn.FieldName = "LRN";
			this.colLrn.Name = "colLrn";
			this.colLrn.VisibleIndex = 4;
			// 
			// colPocetPolozek
			// 
			this.colPocetPolozek.Caption = "Počet položek";
			this.colPocetPolozek.FieldName = "PocetPolozek";
			this.colPocetPolozek.Name = "colPocetPolozek";
			this.colPocetPolozek.VisibleIndex = 5;
			// 
			// colVytvoreno
			// 
			this.colVytvoreno.Caption = "Vytvořeno";
			this.colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colVytvoreno.DisplayFormat.FormatType = FormatType.Custom;
      this.colVytvoreno.DisplayFormat.Format = new DateTimeFormatter();
			this.colVytvoreno.FieldName = "Vytvoreno";
			this.colVytvoreno.Name = "colVytvoreno";
			this.colVytvoreno.VisibleIndex = 6;
			// 
			// colZmeneno
			// 
			this.colZmeneno.Caption = "Změněno";
			this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colZmeneno.DisplayFormat.FormatType = FormatType.Custom;
      this.colZmeneno.DisplayFormat.Format = new DateTimeFormatter();
			this.colZmeneno.FieldName = "NaposledyUpraveno";
			this.colZmeneno.Name = "colZmeneno";
			this.colZmeneno.VisibleIndex = 7;
			// 
			// colDeklaracePodana
			// 
			this.colDeklaracePodana.Caption = "Datum podání";
			this.colDeklaracePodana.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colDeklaracePodana.DisplayFormat.FormatType = FormatType.Custom;
      this.colDeklaracePodana.DisplayFormat.Format = new DateTimeFormatter();
			this.colDeklaracePodana.FieldName = "DeklaracePodana";
			this.colDeklaracePodana.Name = "colDeklaracePodana";
			this.colDeklaracePodana.VisibleIndex = 8;
			// 
			// colOdesilatel
			// 
			this.colOdesilatel.Caption = "Odesílatel";
			this.colOdesilatel.FieldName = "Odesilatel";
			this.colOdesilatel.Name = "colOdesilatel";
			this.colOdesilatel.VisibleIndex = 9;
			// 
			// colPrijemce
			// 
			this.colPrijemce.Caption = "Příjemce";
			this.colPrijemce.FieldName = "Prijemce";
			this.colPrijemce.Name = "colPrijemce";
			this.colPrijemce.VisibleIndex = 10;
			// 
			// colPoznamka
			// 
			this.colPoznamka.Caption = "Poznámka";
			this.colPoznamka.FieldName = "Poznamka";
			this.colPoznamka.Name = "colPoznamka";
			this.colPoznamka.VisibleIndex = 11;
			// 
			// colCisloZapisu
			// 
			this.colCisloZapisu.Caption = "Číslo zápisu do evidenční knihy";
			this.colCisloZapisu.FieldName = "CisloZapisu";
			this.colCisloZapisu.Name = "colCisloZapisu";
			this.colCisloZapisu.VisibleIndex = 12;
			// 
			// colDatumZapisu
			// 
			this.colDatumZapisu.Caption = "Datum zápisu do evidenční knihy";
			this.colDatumZapisu.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colDatumZapisu.DisplayFormat.FormatType = FormatType.Custom;
      this.colDatumZapisu.DisplayFormat.Format = new DateTimeFormatter();
			this.colDatumZapisu.FieldName = "DatumZapisu";
			this.colDatumZapisu.Name = "colDatumZapisu";
			this.colDatumZapisu.VisibleIndex = 13;
		}

		/// <summary>
		/// Hides the base property with the same name so each assigned table passes through the
		/// note cleanup first. The getter returns the base value unchanged.
		/// </summary>
		public new DataTable DataSource {
			get { return base.DataSource; }
			set {
				// A null table skips the cleanup and is passed straight to the base control.
				if (value != null) {
					//zruseni LFCRu v poznamce pro importni do XLS
					for (int i=0; i<value.Rows.Count; i++) {
						// The table must have a Poznamka column, or the row indexer throws.
						// Convert.ToString turns DBNull into an empty string, so missing notes are
						// stored back as "".
						value.Rows[i]["Poznamka"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
					}
					// Commits the rewritten notes so they do not count as pending row changes on
					// the caller's table.
					value.AcceptChanges();
				}
				base.DataSource = value;
			}
		}

		/// <summary>
		/// Hands the base Export the desktop folder and "Seznam EUR-1" in both of its text
		/// arguments.
		/// </summary>
		public void Export() {
			base.Export(ExportFormat.Unknown,Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),"Seznam EUR-1","Seznam EUR-1");
		}

		/// <summary>
		/// Vykresli report okna: je to standardni report
		/// </summary>
		protected void CreateReportSeznamEur1(GridView gridView, bool showPreview, IWin32Window owner) {
			// The wait cursor is reset after printer.End and again in finally, so it also ends if
			// building the report throws.
			Cursor.Current = Cursors.WaitCursor;
			try {
				String fontName	= "Times New Roman";

				PrintingSystem printer = new PrintingSystem();
				BrickGraphics mGraphics = printer.Graph;
				// Begin and End bracket the drawing. Every brick below belongs to this one
				// document.
				printer.Begin();
				mGraphics.Font=mGraphics.DefaultFont = new Font(fontName, 9);
				mGraphics.BackColor = Color.Transparent;
				mGraphics.PrintingSystem.PageMargins.Left = 60;
				mGraphics.PrintingSystem.PageMargins.Top = 60;
				mGraphics.PrintingSystem.PageMargins.Right = 60;
				mGraphics.PrintingSystem.PageMargins.Bottom = 60;
				mGraphics.PrintingSystem.PageSettings.PaperKind = PaperKind.A4;
				// From here on, the rectangle sizes and positions passed to the drawing calls are
				// in millimetres.
				mGraphics.PageUnit = GraphicsUnit.Millimeter;
				// The Modifier picks the page area for the bricks that follow: footer, then the
				// title header, the column header and the row details.
				mGraphics.Modifier = BrickModifier.InnerPageFooter;
				PageInfoBrick pagilb = mGraphics.DrawPageInfo(PageInfo.DateTime, "d. MMMM yyyy", Color.Black, new RectangleF(0,0,0,10),BorderSide.None);
				pagilb.Alignment = BrickAlignment.Center;
				pagilb.AutoWidth = true;
				PageInfoBrick pagiprb = mGraphics.DrawPageInfo(PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black, new RectangleF(0,0,0,10), BorderSide.None);
				pagiprb.Alignment = BrickAlignment.Far;
				pagiprb.AutoWidth = true;
				mGraphics.Modifier = (BrickModifier.MarginalHeader);
				TextBrick br = mGraphics.DrawString("Seznam EUR-1", Color.Black, new RectangleF(0, 0, mGraphics.ClientPageSize.Width, 15), BorderSide.None);
				br.StringFormat = new BrickStringFormat(StringAlignment.Center);
				br.Font = new Font(fontName, 16, FontStyle.Bold);
				// Rows are 4 mm tall and 4 mm apart, so they touch: row 0 spans y 0 to 4 and row 3
				// spans y 12 to 16.
				float drawLoc = 4;
				float heightL = 4;
				float locX = 0;
				mGraphics.Modifier = (BrickModifier.DetailHeader);
				mGraphics.BeginUnionRect();
				string columnName;
				// Walks the grid's visible columns in their current order, so moving a column in
				// the grid moves it in the report. Each matched column adds its brick width to
				// locX. Unmatched columns take no space.
				for (int j=0; j<gridView.VisibleColumns.Count; j++) {
					columnName = gridView.VisibleColumns[j].FieldName;
					if (columnName != null) {
						// A field is matched first by its name length and then by its full name.
						// For length 8 the second character also splits the cases: "Prijemce" goes
						// to 'r' and "Poznamka" to 'o', while "Vlastnik" has 'l' and is skipped.
						// Only MRN, Nazev, Stav, PocetPolozek, DeklaracePodana, Prijemce and
						// Poznamka appear in the report.
						switch (columnName.Length) {
							case 4:
								switch (columnName) {
									case "Stav":
										br = mGraphics.DrawString("Stav", System.Drawing.Color.Black, new RectangleF(locX,0,22,6), BorderSide.None);
										br.StringFormat = new BrickStringFormat(StringAlignment.Near);
										br.Font = new Font(fontName, 9, FontStyle.Bold);
										locX += mGraphics.UnitValueOf(br.Rect.Width);
										break;
								}
								break;
							case 15:
								switch (columnName) {
									case "DeklaracePodana":
										br = mGraphics.DrawString("Datum podání", System.Drawing.Color.Black, new RectangleF(locX,0,22,6), BorderSide.None);
										br.StringFormat = new BrickStringFormat(StringAlignment.Near);
										br.Font = new Font(fontName, 9, FontStyle.Bold);
										locX += mGraphics.UnitValueOf(br.Rect.Width);
										break;
								}
								break;
							case 12:
								switch (columnName) {
									case "PocetPolozek":
										br = mGraphics.DrawString("Počet pol.", System.Drawing.Color.Black, new RectangleF(locX,0,15,6), BorderSide.None);
										br.StringFormat = new BrickStringFormat(StringAlignment.Center);
										br.Font = new Font(fontName, 9, FontStyle.Bold);
										locX += mGraphics.UnitValueOf(br.Rect.Width);
										break;
								}
								break;
							case 8:
								switch (columnName[1]) {
									case 'r':
										switch (columnName) {
											case "Prijemce":
												br = mGraphics.DrawString("Příjemce", System.Drawing.Color.Black, new RectangleF(locX,0,32.5F,6), BorderSide.None);
												br.StringFormat = new BrickStringFormat(StringAlignment.Near);
												br.Font = new Font(fontName, 9, FontStyle.Bold);
												locX += mGraphics.UnitValueOf(br.Rect.Width);
												break;
										}
										break;
									case 'o':
										switch (columnName) {
											case "Poznamka":
												br = mGraphics.DrawString("Poznámka", System.Drawing.Color.Black, new RectangleF(locX,0,31.5F,6), BorderSide.None);
												br.StringFormat = new BrickStringFormat(StringAlignment.Near);
												br.Font = new Font(fontName, 9, FontStyle.Bold);
												locX += mGraphics.UnitValueOf(br.Rect.Width);
												break;
										}
										break;
								}
								break;
							case 3:
								switch (columnName) {
									case "MRN":
										br = mGraphics.DrawString("MRN", System.Drawing.Color.Black, new RectangleF(locX,0,40,6), BorderSide.None);
										br.StringFormat = new BrickStringFormat(StringAlignment.Near);
										br.Font = new Font(fontName, 9, FontStyle.Bold);
										locX += mGraphics.UnitValueOf(br.Rect.Width);
										break;
								}
								break;
							case 5:
								switch (columnName) {
									case "Nazev":
										br = mGraphics.DrawString("Název", System.Drawing.Color.Black, new RectangleF(locX,0,22,6), BorderSide.None);
										br.StringFormat = new BrickStringFormat(StringAlignment.Near);
										br.Font = new Font(fontName, 9, FontStyle.Bold);
										locX += mGraphics.UnitValueOf(br.Rect.Width);
										break;
								}
								break;
						}
					}
		}
				// The rule under the captions sits at y 5 across the full page width, inside the
				// same union rectangle as the captions.
				mGraphics.DrawLine(new PointF(0,5),new PointF(mGraphics.ClientPageSize.Width,5), Color.Black, 1);
				mGraphics.EndUnionRect();
				mGraphics.Modifier = BrickModifier.Detail;
				mGraphics.BackColor = Color.White;
				// Each data row restarts at locX 0. Its cells must use the same widths as the
				// header captions above, or the columns drift out of line.
				for (int i=0;i<gridView.DataRowCount;i++) {
					locX = 0;
					for (int j=0; j<gridView.VisibleColumns.Count; j++) {
						columnName = gridView.VisibleColumns[j].FieldName;
						if (columnName != null) {
							switch (columnName.Length) {
								case 4:
									switch (columnName) {
										case "Stav":
											// Stav is the only cell that trims overflowing text
											// with an ellipsis.
											br = mGraphics.DrawString(Convert.ToString(gridView.GetDataRow(i)["Stav"]), Color.Black, new RectangleF(locX, drawLoc*(i), 22, heightL), BorderSide.None);
											StringFormat format = new StringFormat();
											format.Alignment = StringAlignment.Near;
											format.Trimming = StringTrimming.EllipsisCharacter;
											br.StringFormat = new BrickStringFormat(format);
											// Even row indexes print on white and odd ones on
											// silver.
											br.BackColor = (i%2 == 0 ? System.Drawing.Color.White : System.Drawing.Color.Silver);
											locX += mGraphics.UnitValueOf(br.Rect.Width);
											break;
									}
									break;
								case 15:
									switch (columnName) {
										case "DeklaracePodana":
											object objDP = gridView.GetDataRow(i)["DeklaracePodana"];
											// A DBNull date prints as empty. Any other value must
											// be a DateTime, and it prints as a date only, without
											// the time the grid shows.
											br = mGraphics.DrawString(objDP != DBNull.Value ? ((DateTime)objDP).ToString("d. M. yyyy") : "", Color.Black, new RectangleF(locX, drawLoc*(i), 22, heightL), BorderSide.None);
											br.StringFormat = new BrickStringFormat(StringAlignment.Near);
											br.BackColor = (i%2 == 0 ? System.Drawing.Color.White : System.Drawing.Color.Silver);
											locX += mGraphics.UnitValueOf(br.Rect.Width);
											break;
									}
									break;
								case 12:
									switch (columnName) {
										case "PocetPolozek":
											br = mGraphics.DrawString(Convert.ToString(gridView.GetDataRow(i)["PocetPolozek"]), Color.Black, new RectangleF(locX, drawLoc*(i), 15, heightL), BorderSide.None);
											br.StringFormat = new BrickStringFormat(StringAlignment.Center);
											br.BackColor = (i%2 == 0 ? System.Drawing.Color.White : System.Drawing.Color.Silver);
											locX += mGraphics.UnitValueOf(br.Rect.Width);
											break;
									}
									break;
								case 8:
									switch (columnName[1]) {
										case 'r':
											switch (columnName) {
												case "Prijemce":
													TextBrick cd = mGraphics.DrawString(Convert.ToString(gridView.GetDataRow(i)["Prijemce"]), Color.Black, new RectangleF(locX, drawLoc*(i), 32.5F, heightL), BorderSide.None);
													cd.StringFormat = new BrickStringFormat(StringAlignment.Near);
													cd.BackColor=(i%2 == 0 ? System.Drawing.Color.White : System.Drawing.Color.Silver);
													locX += mGraphics.UnitValueOf(cd.Rect.Width);
													break;
											}
											break;
										case 'o':
											switch (columnName) {
												case "Poznamka":
													TextBrick cdd = mGraphics.DrawString(Convert.ToString(gridView.GetDataRow(i)["Poznamka"]), Color.Black, new RectangleF(locX, drawLoc*(i), 31.5F, heightL), BorderSide.None);
													cdd.StringFormat = new BrickStringFormat(StringAlignment.Near);
													cdd.BackColor=(i%2 == 0 ? System.Drawing.Color.White : System.Drawing.Color.Silver);
													locX += mGraphics.UnitValueOf(cdd.Rect.Width);
													break;
											}
											break;
									}
									break;
								case 3:
									switch (columnName) {
										case "MRN":
											br = mGraphics.DrawString(Convert.ToString(gridView.GetDataRow(i)["MRN"]), Color.Black, new RectangleF(locX, drawLoc*(i), 40, heightL), BorderSide.None);
											br.StringFormat = new BrickStringFormat(StringAlignment.Near);
											br.BackColor=(i%2 == 0 ? System.Drawing.Color.White : System.Drawing.Color.Silver);
											locX += mGraphics.UnitValueOf(br.Rect.Width);
											break;
									}
									break;
								case 5:
									switch (columnName) {
										case "Nazev":
											br = mGraphics.DrawString(Convert.ToString(gridView.GetDataRow(i)["Nazev"]), Color.Black, new RectangleF(locX, drawLoc*(i), 22, heightL), BorderSide.None);
											br.StringFormat = new BrickStringFormat(StringAlignment.Near);
											br.BackColor=(i%2 == 0 ? System.Drawing.Color.White : System.Drawing.Color.Silver);
											locX += mGraphics.UnitValueOf(br.Rect.Width);
											break;
									}
									break;
							}
						}
					}
				}
				// The closing note gives gridView.DataRowCount, the same count the detail loop
				// iterates.
				mGraphics.Modifier = BrickModifier.MarginalFooter;
				br = mGraphics.DrawString("Poznámka: Seznam obsahuje celkem "+gridView.DataRowCount.ToString()+" položek EUR-1.", Color.Black, new RectangleF(0, 10, mGraphics.ClientPageSize.Width,10), BorderSide.None);
				br.StringFormat = new BrickStringFormat(StringAlignment.Near);
				// The document must be ended before it can be shown in the preview or sent to the
				// print dialog.
				printer.End();
				Cursor.Current = Cursors.Default;
				if (showPreview) {
					// The preview opens modally over owner. Otherwise only the print dialog is
					// shown.
					printer.PreviewFormEx.ShowDialog(owner);
				}
				else {
					printer.PrintDlg();
				}
			} finally {
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Always opens the preview, built from this control's own gridView.
		/// </summary>
		public void Report(IWin32Window owner) {
			CreateReportSeznamEur1(gridView, true, owner);
		}
	}
}
