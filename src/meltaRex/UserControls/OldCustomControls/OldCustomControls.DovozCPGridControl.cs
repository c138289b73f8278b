/*
 * Shows a list of import declarations in a grid built on NctsGridControl, with columns bound by
 * field name to a DataTable. The constructor adds the columns and then locks editing on all of
 * them except the selection checkbox. Assigning DataSource strips line breaks from each row's note
 * before handing the table to the base grid. Export passes fixed desktop and title arguments to
 * the base export. Report turns the rows of the grid view into an A4 print preview, laying out a
 * fixed subset of columns in their on-screen order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;

namespace meltaRex.UserControls.OldCustomControls
{
	public class DovozCPGridControl : NctsGridControl
	{
		/// <summary>
		/// Each column is created here but only joins gridView in InitializeComponent, where its
		/// caption, bound field and position are set.
		/// </summary>
		private GridColumn colSelected = new GridColumn();
		private GridColumn colMrn = new GridColumn();
		private GridColumn colNazev = new GridColumn();
		private GridColumn colStav = new GridColumn();
		private GridColumn colUzivatel = new GridColumn();
		private GridColumn colLrn = new GridColumn();
		private GridColumn colPocetPolozek = new GridColumn();
		private GridColumn colVytvoreno = new GridColumn();
		private GridColumn colZmeneno = new GridColumn();
		private GridColumn colDeklaracePodana = new GridColumn();
		private GridColumn colOdesilatel = new GridColumn();
		private GridColumn colPrijemce = new GridColumn();
		private GridColumn colPoznamka = new GridColumn();
		private GridColumn colCisloZapisu = new GridColumn();
		private GridColumn colDatumZapisu = new GridColumn();
		private GridColumn colReferencniCislo = new GridColumn();
		private GridColumn colInfo = new GridColumn();
		private GridColumn colInfo2 = new GridColumn();
		private GridColumn colInfo3 = new GridColumn();
		private GridColumn colInfo4 = new GridColumn();
		private GridColumn colInfo5 = new GridColumn();
		private GridColumn colInfo6 = new GridColumn();
		private GridColumn colInfo7 = new GridColumn();
		private GridColumn colInfo8 = new GridColumn();
		private GridColumn colInfo9 = new GridColumn();
		private GridColumn colPropusteno = new GridColumn();
		private GridColumn colPocetPriloh = new GridColumn();
		private GridColumn colCUInfo = new GridColumn();
		private GridColumn colZastupce = new GridColumn();
		private GridColumn colVymer = new GridColumn();
		private GridColumn colH16N = new GridColumn();
		private GridColumn colH09 = new GridColumn();
		private GridColumn colUhrazeniCD = new GridColumn();
        private GridColumn colKopieZakazana = new GridColumn();

		/// <summary>
		/// Check-box editor attached to colSelected so the selection column renders and edits as a
		/// tick box.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selCheck = new RepositoryItemCheckEdit();

		public List<long> selectedId = new List<long>();

		///-----------------------------------------------------------------------------
		/// <summary>
		/// Konstructor
		/// </summary>
		///-----------------------------------------------------------------------------
		public DovozCPGridControl() : base()
		{
			// Must run first: the loop below only sees the columns InitializeComponent has added
			// to gridView.
			this.InitializeComponent();
			// The view is editable only so that the selection column can be ticked. The loop turns
			// editing off for every column, then colSelected alone is switched back on.
			this.gridView.OptionsBehavior.Editable = true;
			foreach(GridColumn col in this.gridView.Columns)
				col.OptionsColumn.AllowEdit = false;
			this.colSelected.OptionsColumn.AllowEdit = true;
			this.RenameColumns(null);
			this.SetDatesRI();
		}

		/// <summary>
		/// colSelected is an unbound Boolean column, so its ticks are held by the view, not the
		/// DataTable. INFO 3 to INFO 9 and KopieZakazana are registered but hidden, so they can be
		/// shown later without being bound again.
		/// </summary>
		private void InitializeComponent()
		{
			gridView.Columns.AddRange(new GridColumn[] {colSelected, colMrn, colNazev, colStav, colUzivatel, colLrn, colPocetPolozek, 
														colVytvoreno, colZmeneno, colDeklaracePodana, colOdesilatel, colPrijemce, 
														colPoznamka, colCisloZapisu, colDatumZapisu, colReferencniCislo, colPropusteno, 
														colInfo, colInfo2, colInfo3, colInfo4, colInfo5, colInfo6, colInfo7, colInfo8, 
														colInfo9, colPocetPriloh, colCUInfo, colZastupce, colVymer, colH16N, colH09, 
                                                        colUhrazeniCD, colKopieZakazana});
			// 
			// colSelected
			// 
			this.colSelected.Caption = "Výběr";
			this.colSelected.FieldName = "Selected";
			this.colSelected.Name = "colSelected";
			this.colSelected.VisibleIndex = 0;
			this.colSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.colSelected.ColumnEdit = this.selCheck;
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
			this.colVytvoreno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colVytvoreno.DisplayFormat.Format = new DateTimeFormatter();
			this.colVytvoreno.FieldName = "Vytvoreno";
			this.colVytvoreno.Name = "colVytvoreno";
			this.colVytvoreno.VisibleIndex = 6;
			// 
			// colZmeneno
			// 
			this.colZmeneno.Caption = "Změněno";
			this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colZmeneno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colZmeneno.DisplayFormat.Format = new DateTimeFormatter();
			this.colZmeneno.FieldName = "NaposledyUpraveno";
			this.colZmeneno.Name = "colZmeneno";
			this.colZmeneno.VisibleIndex = 7;
			// 
			// colDeklaracePodana
			// 
			this.colDeklaracePodana.Caption = "Datum podání";
			this.colDeklaracePodana.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colDeklaracePodana.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
			this.colDatumZapisu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colDatumZapisu.DisplayFormat.Format = new DateTimeFormatter();
			this.colDatumZapisu.FieldName = "DatumZapisu";
			this.colDatumZapisu.Name = "colDatumZapisu";
			this.colDatumZapisu.VisibleIndex = 13;
			// 
			// colReferencniCislo
			// 
			this.colReferencniCislo.Caption = "Referenční č.";
			this.colReferencniCislo.FieldName = "Refc";
			this.colReferencniCislo.Name = "colReferencniCislo";
			this.colReferencniCislo.VisibleIndex = 14;
			// 
			// colInfo
			// 
			this.colInfo.Caption = "INFO";
			this.colInfo.FieldName = "Info";
			this.colInfo.Name = "colInfo";
			this.colInfo.VisibleIndex = 15;
			// 
			// colInfo2
			// 
			this.colInfo2.Caption = "INFO 2";
			this.colInfo2.FieldName = "Info2";
			this.colInfo2.Name = "colInfo2";
			this.colInfo2.VisibleIndex = 16;
			// 
			// colInfo3
			// 
			this.colInfo3.Caption = "INFO 3";
			this.colInfo3.FieldName = "Info3";
			this.colInfo3.Name = "colInfo3";
			this.colInfo3.Visible = false;
			// 
			// colInfo4
			// 
			this.colInfo4.Caption = "INFO 4";
			this.colInfo4.FieldName = "Info4";
			this.colInfo4.Name = "colInfo4";
			this.colInfo4.Visible = false;
			// 
			// colInfo5
			// 
			this.colInfo5.Caption = "INFO 5";
			this.colInfo5.FieldName = "Info5";
			this.colInfo5.Name = "colInfo5";
			this.colInfo5.Visible = false;
			// 
			// colInfo6
			// 
			this.colInfo6.Caption = "INFO 6";
			this.colInfo6.FieldName = "Info6";
			this.colInfo6.Name = "colInfo6";
			this.colInfo6.Visible = false;
			// 
			// colInfo7
			// 
			this.colInfo7.Caption = "INFO 7";
			this.colInfo7.FieldName = "Info7";
			this.colInfo7.Name = "colInfo7";
			this.colInfo7.Visible = false;
			// 
			// colInfo8
			// 
			this.colInfo8.Caption = "INFO 8";
			this.colInfo8.FieldName = "Info8";
			this.colInfo8.Name = "colInfo8";
			this.colInfo8.Visible = false;
			// 
			// colInfo9
			// 
			this.colInfo9.Caption = "INFO 9";
			this.colInfo9.FieldName = "Info9";
			this.colInfo9.Name = "colInfo9";
			this.colInfo9.Visible = false;
			// 
			// colPropusteno
			// 
			this.colPropusteno.Caption = "Propuštěno";
			this.colPropusteno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colPropusteno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colPropusteno.DisplayFormat.Format = new DateTimeFormatter();
			this.colPropusteno.FieldName = "Propusteno";
			this.colPropusteno.Name = "colPropusteno";
			this.colPropusteno.VisibleIndex = 17;
			// 
			// colPocetPriloh
			// 
			this.colPocetPriloh.Caption = "Počet příloh";
			this.colPocetPriloh.FieldName = "PocetPriloh";
			this.colPocetPriloh.Name = "colPocetPriloh";
			this.colPocetPriloh.VisibleIndex = 18;
			// 
			// colCUInfo
			// 
			this.colCUInfo.Caption = "CÚ Info";
			this.colCUInfo.FieldName = "CUInfo";
			this.colCUInfo.Name = "colCUInfo";
			this.colCUInfo.VisibleIndex = 19;
			// 
			// colZastupce
			// 
			this.colZastupce.Caption = "Zástupce";
			this.colZastupce.FieldName = "Zastupce";
			this.colZastupce.Name = "colZastupce";
			this.colZastupce.VisibleIndex = 20;
			// 
			// colVymer
			// 
			this.colVymer.Caption = "Výmer";
			this.colVymer.FieldName = "Vymer";
			this.colVymer.Name = "colVymer";
			this.colVymer.VisibleIndex = 21;
			// 
			// colH16N
			// 
			this.colH16N.Caption = "KZ";
			this.colH16N.FieldName = "H16N";
			this.colH16N.Name = "colH16N";
			this.colH16N.VisibleIndex = 22;
			// 
			// colH09
			// 
			this.colH09.Caption = "ZO";
			this.colH09.FieldName = "H09";
			this.colH09.Name = "colH09";
			this.colH09.VisibleIndex = 23;
			// 
			// colUhrazeniCD
			// 
			this.colUhrazeniCD.Caption = "Uhrazení CD";
			this.colUhrazeniCD.FieldName = "UhrazeniCD";
			this.colUhrazeniCD.Name = "colUhrazeniCD";
			this.colUhrazeniCD.VisibleIndex = 24;
			// 
			// colKopieZakazana
			// 
			this.colKopieZakazana.Caption = "Je kopie zakázaná?";
			this.colKopieZakazana.FieldName = "KopieZakazana";
			this.colKopieZakazana.Name = "colKopieZakazana";
            this.colKopieZakazana.Visible = false;
            this.colKopieZakazana.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		}

		/// <summary>
		/// Hides the base property with a DataTable-typed one, so the setter can clean the rows
		/// before binding.
		/// </summary>
		public new System.Data.DataTable DataSource
		{
			get
			{
				return base.DataSource;
			}
			set
			{
				// A null table skips the cleanup and is passed straight to the base.
				if(value != null)
				{
					// Needs a "Poznamka" column, or the row indexer throws. Convert.ToString turns
					// DBNull into an empty string, so a missing note is stored as "".
					for(int i=0; i<value.Rows.Count; i++)
						// odstraneni LF CR v reg. vratkach
						value.Rows[i]["Poznamka"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
					// Commits the rewritten notes so the rows do not appear as pending
					// modifications.
					value.AcceptChanges();
				}

				base.DataSource = value;
			}
		}

		/// <summary>
		/// Uses the user's desktop as the target folder and "Seznam dovozů" for both name
		/// arguments. The format is left as ExportFormat.Unknown for the base to handle.
		/// </summary>
		public void Export()
		{
			base.Export(meltaRex.UserControls.OldCustomControls.NctsGridControl.ExportFormat.Unknown, Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory), "Seznam dovozů" , "Seznam dovozů");
		}

		/// <summary>
		/// Builds the report brick by brick in one PrintingSystem, between Begin and End. The
		/// finally block restores the cursor even if building or showing the report throws.
		/// </summary>
		protected void CreateReportSeznamDovoz(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool showPreview, IWin32Window owner)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				// Create a template document
				string family = "Times New Roman";

				DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
				DevExpress.XtraPrinting.BrickGraphics gr = ps.Graph;

				ps.Begin();
				gr.Font = gr.DefaultFont = new Font(family, 9);
				gr.BackColor = Color.Transparent;
				gr.PrintingSystem.PageMargins.Left = 60;
				gr.PrintingSystem.PageMargins.Top = 60;
				gr.PrintingSystem.PageMargins.Right = 60;
				gr.PrintingSystem.PageMargins.Bottom = 60;
				gr.PrintingSystem.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
				// From here on, rectangle sizes are in millimetres. A column width of 40f
				// therefore means 40 mm on the page.
				gr.PageUnit = GraphicsUnit.Millimeter;
				// Bricks drawn under InnerPageFooter repeat on every page: the date on the left
				// and "Stránka X z Y" on the right.
				gr.Modifier = BrickModifier.InnerPageFooter;

				// Date & Time -  datum
				PageInfoBrick br = gr.DrawPageInfo(PageInfo.DateTime, "d. MMMM yyyy",  Color.Black, new RectangleF(0,0,0,10), BorderSide.None);
				br.Alignment = BrickAlignment.Near;
				br.AutoWidth = true;
				// Page Number - cislo strany
				PageInfoBrick br2 = gr.DrawPageInfo(PageInfo.NumberOfTotal, "Stránka {0} z {1}",  Color.Black, new RectangleF(0,0,0,10), BorderSide.None);
				br2.Alignment = BrickAlignment.Far;
				br2.AutoWidth = true;

				// Nadpis
				gr.Modifier = BrickModifier.ReportHeader;

				// The title spans the full client width, 15 units high, and is centred.
				TextBrick brTitle = gr.DrawString("Seznam dovozů", Color.Black, new RectangleF(0,0, gr.ClientPageSize.Width, 15), BorderSide.None);
				brTitle.StringFormat = new BrickStringFormat(StringAlignment.Center);
				brTitle.Font = new Font(family, 16, FontStyle.Bold);
				
				// hlavicka sloupcu
				float yr = 4f;			// vyska radku
				// hr is the height of each cell. yr is the vertical step between rows, so row r
				// starts at yr*r.
				float hr = 4f;			// vyska cisla
				// Running x offset; each drawn column moves it right by its own width.
				float w = 0f;			// sirka sloupce
				TextBrick brc;
				StringFormat sf;

				gr.Modifier = BrickModifier.DetailHeader;
				// Groups the header captions and the underline into one union rectangle for the
				// detail header.
				gr.BeginUnionRect();
				// Walks the visible columns in display order. Only seven field names draw
				// anything; every other column is skipped and uses no width. With all seven
				// visible, the widths add up to 40+22+22+22+32.5+31.5+15 = 185 mm.
				for (int j=0; j < gridView.VisibleColumns.Count; j++)
				{
					switch(gridView.GetVisibleColumn(j).FieldName)
					{
						case "MRN":
							// MRN
							brc = gr.DrawString("MRN", Color.Black, new RectangleF(w, 0, 40f, 6f), BorderSide.None);
							brc.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brc.Font = new Font(family, 9, FontStyle.Bold);
							// Converts the brick width back into page units, so the next column
							// starts at this one's right edge. For example, MRN spans 0–40 and the
							// next column starts at 40.
							w+=gr.UnitValueOf(brc.Rect.Width);
							break;

						case "Nazev":
							// Nazev
							brc = gr.DrawString("Název", Color.Black, new RectangleF(w, 0, 22f, 6f), BorderSide.None);
							brc.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brc.Font = new Font(family, 9, FontStyle.Bold);
							w+=gr.UnitValueOf(brc.Rect.Width);
							break;

						case "Stav":
							// Stav
							brc = gr.DrawString("Stav", Color.Black, new RectangleF(w, 0, 22f, 6f), BorderSide.None);
							brc.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brc.Font = new Font(family, 9, FontStyle.Bold);
							w+=gr.UnitValueOf(brc.Rect.Width);
							break;

						case "DeklaracePodana":
							// Datum podání
							brc = gr.DrawString("Datum podání", Color.Black, new RectangleF(w, 0, 22f, 6f), BorderSide.None);
							brc.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brc.Font = new Font(family, 9, FontStyle.Bold);
							w+=gr.UnitValueOf(brc.Rect.Width);
							break;	

						case "Prijemce":
							// Príjemce
							brc = gr.DrawString("Příjemce", Color.Black, new RectangleF(w, 0, 32.5f, 6f), BorderSide.None);
							brc.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brc.Font = new Font(family, 9, FontStyle.Bold);
							w+=gr.UnitValueOf(brc.Rect.Width);
							break;	
						
						case "Poznamka":
							// Poznámka
							brc = gr.DrawString("Poznámka", Color.Black, new RectangleF(w, 0, 31.5f, 6f), BorderSide.None);
							brc.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brc.Font = new Font(family, 9, FontStyle.Bold);
							w += gr.UnitValueOf(brc.Rect.Width);
							break;

						case "PocetPolozek":
							brc = gr.DrawString("Počet pol.", Color.Black, new RectangleF(w, 0, 15f, 6f), BorderSide.None);
							brc.StringFormat = new BrickStringFormat(StringAlignment.Center);
							brc.Font = new Font(family, 9, FontStyle.Bold);
							w+=gr.UnitValueOf(brc.Rect.Width);
							break;

					}
				}
				// ohraniceni sestavy
				gr.DrawLine(new PointF(0, hr+1), new PointF(gr.ClientPageSize.Width, hr+1), System.Drawing.Color.Black, 1);
				// Closes the header group opened by BeginUnionRect.
				gr.EndUnionRect();
				
				
				// Detail bricks follow the header. Widths and field names must match the header
				// cases above, or cells drift out from under their captions.
				gr.Modifier = BrickModifier.Detail;
				gr.BackColor = Color.White;		

				// Rows are taken by row handle from 0 to DataRowCount−1. Row 3, for example, is
				// drawn at y = 4*3 = 12, and odd rows get a silver background.
				for(int r=0;r<gridView.DataRowCount; r++)
				{
					// Each row starts again at the left edge.
					w=0;
					for (int j=0; j < gridView.VisibleColumns.Count; j++)
					{
						switch(gridView.GetVisibleColumn(j).FieldName)
						{
							case "MRN":
								brc = gr.DrawString(Convert.ToString(gridView.GetDataRow(r)["MRN"]), Color.Black, new RectangleF(w, yr*r, 40f, hr), BorderSide.None);
								brc.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brc.BackColor = r%2==0 ? Color.White : Color.Silver;
								w+=gr.UnitValueOf(brc.Rect.Width);
								break;
						
							case "Nazev":
								brc = gr.DrawString(Convert.ToString(gridView.GetDataRow(r)["Nazev"]), Color.Black, new RectangleF(w, yr*r, 22f, hr), BorderSide.None);
								brc.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brc.BackColor = r%2==0 ? Color.White : Color.Silver;
								w+=gr.UnitValueOf(brc.Rect.Width);
								break;

							case "Stav":
								brc = gr.DrawString(Convert.ToString(gridView.GetDataRow(r)["Stav"]), Color.Black, new RectangleF(w, yr*r, 22f, hr), BorderSide.None);
								// Status text that is too long is cut with an ellipsis instead of
								// wrapping into the next row.
								sf = new StringFormat();
								sf.Alignment = StringAlignment.Near;
								sf.Trimming = StringTrimming.EllipsisCharacter;
								brc.StringFormat = new BrickStringFormat(sf);
								brc.BackColor = r%2==0 ? Color.White : Color.Silver;
								w+=gr.UnitValueOf(brc.Rect.Width);
								break;	

							case "DeklaracePodana":
								// An empty declaration date prints blank. Any other value is cast
								// to DateTime and printed without the time part.
								object tmp = gridView.GetDataRow(r)["DeklaracePodana"];
								brc = gr.DrawString(tmp != System.DBNull.Value ? ((DateTime)tmp).ToString("d. M. yyyy") : "", Color.Black, new RectangleF(w, yr*r, 22f, hr), BorderSide.None);
								brc.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brc.BackColor = r%2==0 ? Color.White : Color.Silver;
								w+=gr.UnitValueOf(brc.Rect.Width);
								break;	
						
							case "Prijemce":
								brc = gr.DrawString(Convert.ToString(gridView.GetDataRow(r)["Prijemce"]), Color.Black, new RectangleF(w, yr*r, 32.5f, hr), BorderSide.None);
								brc.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brc.BackColor = r%2==0 ? Color.White : Color.Silver;
								w+=gr.UnitValueOf(brc.Rect.Width);
								break;	

							case "Poznamka":
								brc = gr.DrawString(Convert.ToString(gridView.GetDataRow(r)["Poznamka"]), Color.Black, new RectangleF(w, yr*r, 31.5f, hr), BorderSide.None);
								brc.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brc.BackColor = r%2==0 ? Color.White : Color.Silver;
								w+=gr.UnitValueOf(brc.Rect.Width);
								break;

							case "PocetPolozek":
								brc = gr.DrawString(Convert.ToString(gridView.GetDataRow(r)["PocetPolozek"]), Color.Black, new RectangleF(w, yr*r, 15f, hr), BorderSide.None);
								brc.StringFormat = new BrickStringFormat(StringAlignment.Center);
								brc.BackColor = r%2==0 ? Color.White : Color.Silver;
								w+=gr.UnitValueOf(brc.Rect.Width);
								break;
						}
					}
				}

				// The footer states the total, taken from the view's DataRowCount, so it counts
				// only the rows the report printed.
				gr.Modifier = BrickModifier.ReportFooter;
				TextBrick brInfo = gr.DrawString("Poznámka: Seznam obsahuje celkem " + gridView.DataRowCount + " dovozů.", Color.Black, new RectangleF(0,10,gr.ClientPageSize.Width, 10), BorderSide.None);
				brInfo.StringFormat = new BrickStringFormat(StringAlignment.Near);
			

				ps.End();
				// Reset before the modal dialog so the wait cursor does not stay on during the
				// preview.
				Cursor.Current = Cursors.Default;

				// With showPreview the preview opens modally over owner; otherwise the print
				// dialog is shown directly.
				if(showPreview)
					ps.PreviewFormEx.ShowDialog(owner);
				else
					ps.PrintDlg();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void Report(IWin32Window owner)
		{
			// Always opens a preview of this control's own view rather than printing straight
			// away.
			CreateReportSeznamDovoz(this.gridView, true, owner);
		}
	}
}
