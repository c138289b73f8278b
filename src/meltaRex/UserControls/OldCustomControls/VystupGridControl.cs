/*
 * Shows output-file records in a DevExpress grid derived from NctsGridControl. The constructor
 * builds fifteen columns and leaves only the check-box selection column editable. Assigning a
 * DataTable through DataSource first strips line breaks from each row's note. Export sends the
 * list to the desktop through the base export overload. Report builds an A4 print preview of the
 * grid's visible columns by walking the inherited gridView's visible columns and data rows in
 * CreateReportSeznamVystup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraEditors.Repository;

namespace meltaRex.UserControls.OldCustomControls
{
	/// <summary>
	/// Zobrazuje informace o výstupních souborech v GridControlu.
	/// </summary>
	public class VystupGridControl : NctsGridControl
	{
		/// <summary>
		/// Every column object is created when the field is initialized, so it already exists when
		/// InitializeComponent adds it to gridView. Each FieldName set later must match a DataTable
		/// column name, except for the unbound Selected column.
		/// </summary>
		private GridColumn colSelected = new GridColumn();
		private GridColumn colMrn = new GridColumn();
		private GridColumn colNazev = new GridColumn();
		private GridColumn colStav = new GridColumn();
		private GridColumn colUzivatel = new GridColumn();
		private GridColumn colKopieZakazana = new GridColumn();
		private GridColumn colPocetPolozek = new GridColumn();
		private GridColumn colVytvoreno = new GridColumn();
		private GridColumn colZmeneno = new GridColumn();
		private GridColumn colOdesilatel = new GridColumn();
		private GridColumn colPrijemce = new GridColumn();
		private GridColumn colPoznamka = new GridColumn();
		private GridColumn colCisloZapisu = new GridColumn();
		private GridColumn colDatumZapisu = new GridColumn();
		private GridColumn colInfo = new GridColumn();
		/// <summary>
		/// The check editor that colSelected uses as its cell editor.
		/// </summary>
		private RepositoryItemCheckEdit selCheck = new RepositoryItemCheckEdit();

		/// <summary>
		/// Seznam ID zaškrtnutých výstupů.
		/// </summary>
		public System.Collections.Generic.List<Int64> selectedId = new System.Collections.Generic.List<Int64>();

		/// <summary>
		/// Konstruktor třídy VystupGridControl.
		/// </summary>
		public VystupGridControl()
		{
			// This must run before the loop below, because the loop can only turn off editing for
			// columns that InitializeComponent has already added.
			InitializeComponent();
			
			//Umožní nastavit přepínač AllowEdit pro jednotlivé sloupce
			gridView.OptionsBehavior.Editable = true;

			//Zakáže editaci všech sloupců kromě vybraného.
			foreach ( GridColumn gc in gridView.Columns )
				gc.OptionsColumn.AllowEdit	= false;

			// Editing is switched back on after the loop, so the checkbox column ends up as the
			// only editable one. If this line moved above the loop, the loop would turn it off
			// again.
			colSelected.OptionsColumn.AllowEdit = true;

			SetDatesRI ();
		}

		#region Component Designer generated code

		private void InitializeComponent ()
		{
			// The order in AddRange does not set the display order; VisibleIndex does.
			// colKopieZakazana is added last and is hidden.
			gridView.Columns.AddRange ( new GridColumn[]{this.colSelected,
															this.colMrn,
															this.colNazev,
															this.colStav,
															this.colUzivatel,
															this.colPocetPolozek,
															this.colVytvoreno,
															this.colZmeneno,
															this.colOdesilatel,
															this.colPrijemce,
															this.colPoznamka,
															this.colCisloZapisu,
															this.colDatumZapisu,
															this.colInfo,
															this.colKopieZakazana} );
			// 
			// colSelected
			// 
			colSelected.Caption = "Výběr";
			// With UnboundType set, the grid treats this as a Boolean column that is not bound to
			// the data. The name "Selected" therefore does not have to exist in the DataTable.
			colSelected.FieldName = "Selected";
			colSelected.Name = "colSelected";
			colSelected.VisibleIndex = 0;
			colSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			colSelected.ColumnEdit = this.selCheck;
			// 
			// colMrn
			// 
			colMrn.Caption = "MRN";
			colMrn.FieldName = "MRN";
			colMrn.Name = "colMrn";
			colMrn.VisibleIndex = 1;
			// 
			// colNazev
			// 
			colNazev.Caption = "Název";
			colNazev.FieldName = "Nazev";
			colNazev.Name = "colNazev";
			colNazev.VisibleIndex = 2;
			// 
			// colStav
			// 
			colStav.Caption = "Stav";
			colStav.FieldName = "Stav";
			colStav.Name = "colStav";
			colStav.VisibleIndex = 3;
			// 
			// colUzivatel
			// 
			colUzivatel.Caption = "Uživatel";
			// The column titled Uživatel displays the Vlastnik field.
			colUzivatel.FieldName = "Vlastnik";
			colUzivatel.Name = "colUzivatel";
			colUzivatel.VisibleIndex = 4;
			// 
			// colPocetPolozek
			// 
			colPocetPolozek.Caption = "Počet položek";
			colPocetPolozek.FieldName = "PocetPolozek";
			colPocetPolozek.Name = "colPocetPolozek";
			colPocetPolozek.VisibleIndex = 5;
			// 
			// colVytvoreno
			// 
			colVytvoreno.Caption = "Vytvořeno";
			// FormatType.Custom passes the formatting to a DateTimeFormatter with this format
			// string. The same three lines repeat for colZmeneno and colDatumZapisu.
			colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			colVytvoreno.DisplayFormat.FormatType = FormatType.Custom;
			colVytvoreno.DisplayFormat.Format = new DateTimeFormatter ();
			colVytvoreno.FieldName = "Vytvoreno";
			colVytvoreno.Name = "colVytvoreno";
			colVytvoreno.VisibleIndex = 6;
			// 
			// colZmeneno
			// 
			colZmeneno.Caption = "Změněno";
			colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			colZmeneno.DisplayFormat.FormatType = FormatType.Custom;
			colZmeneno.DisplayFormat.Format = new DateTimeFormatter ();
			// The report's switch statements look up this field name, NaposledyUpraveno, not the
			// caption.
			colZmeneno.FieldName = "NaposledyUpraveno";
			colZmeneno.Name = "colZmeneno";
			colZmeneno.VisibleIndex = 7;
			// 
			// colOdesilatel
			// 
			colOdesilatel.Caption = "Odesílatel";
			colOdesilatel.FieldName = "Odesilatel";
			colOdesilatel.Name = "colOdesilatel";
			colOdesilatel.VisibleIndex = 8;
			// 
			// colPrijemce
			// 
			colPrijemce.Caption = "Příjemce";
			colPrijemce.FieldName = "Prijemce";
			colPrijemce.Name = "colPrijemce";
			colPrijemce.VisibleIndex = 9;
			// 
			// colPoznamka
			// 
			colPoznamka.Caption = "Poznámka";
			colPoznamka.FieldName = "Poznamka";
			colPoznamka.Name = "colPoznamka";
			colPoznamka.VisibleIndex = 10;
			// 
			// colCisloZapisu
			// 
			colCisloZapisu.Caption = "Číslo zápisu do evidenční knihy";
			colCisloZapisu.FieldName = "CisloZapisu";
			colCisloZapisu.Name = "colCisloZapisu";
			colCisloZapisu.VisibleIndex = 11;
			// 
			// colDatumZapisu
			// 
			colDatumZapisu.Caption = "Datum zápisu do evidenční knihy";
			colDatumZapisu.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			colDatumZapisu.DisplayFormat.FormatType = FormatType.Custom;
			colDatumZapisu.DisplayFormat.Format = new DateTimeFormatter ();
			colDatumZapisu.FieldName = "DatumZapisu";
			colDatumZapisu.Name = "colDatumZapisu";
			colDatumZapisu.VisibleIndex = 12;
			// 
			// colInfo
			// 
			colInfo.Caption = "INFO";
			colInfo.FieldName = "Info";
			colInfo.Name = "colInfo";
			colInfo.VisibleIndex = 13;
			// 
			// colKopieZakazana
			// 
			colKopieZakazana.Caption = "Je kopie zakázaná?";
			colKopieZakazana.FieldName = "KopieZakazana";
			colKopieZakazana.Name = "colKopieZakazana";
			// The column is not shown but stays in gridView.Columns, so the constructor loop also
			// made it read-only. Because the report only walks visible columns, this column never
			// appears in the report.
			colKopieZakazana.Visible = false;
			colKopieZakazana.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		}

		#endregion

		/// <summary>
		/// Pokud je dodán validní datatable, nastavuje Data pro bindování v GridControlu.
		/// </summary>
		public new DataTable DataSource
		{
			// The property is declared with new, so it hides the base member. Code that assigns
			// DataSource through a base-class reference skips the note cleanup in the setter.
			get { return base.DataSource;			}
			set	
			{
				// A null value skips the cleanup and goes straight to the base property.
				if ( value != null )
				{
					for ( int i=0; i<value.Rows.Count; i++ )
					{
						// This rewrites the caller's own table in place, and the table must have a
						// Poznamka column. Convert.ToString turns DBNull into an empty string, so
						// a missing note is stored as "" before EliminateCRLF runs.
						value.Rows[ i ]["Poznamka"] = EliminateCRLF ( Convert.ToString ( value.Rows[ i ]["Poznamka"] ));
					}
					// After AcceptChanges, every row is Unchanged, so the rewritten notes do not
					// appear as user edits. The call also accepts any changes the caller still had
					// pending in the table.
					value.AcceptChanges ();
				}
				base.DataSource = value;
			}
		}

		/// <summary>
		/// Spustí export seznamu výstupů do výchozího adresáře.
		/// </summary>
		public void Export ()
		{
			// Calls the base Export overload with ExportFormat.Unknown, the current user's desktop
			// folder, and the same text for both string arguments.
			Export ( NctsGridControl.ExportFormat.Unknown, Environment.GetFolderPath ( Environment.SpecialFolder.DesktopDirectory ), "Seznam výstupů", "Seznam výstupů" );
		}

		/// <summary>
		/// Vytvoří report s výpisem všech výstupů v kompozici
		/// </summary>
		private void CreateReportSeznamVystup ( GridView gridView, bool showPreview, IWin32Window owner )
		{
			// The wait cursor is restored in the finally block, so it is reset even if building or
			// showing the report throws.
			Cursor.Current	= Cursors.WaitCursor;
			try
			{
				string				fontName		= "Times New Roman";
				// Each call builds a new PrintingSystem, and all bricks are drawn between Begin
				// and End.
				PrintingSystem		printingSystem	= new PrintingSystem ();
				BrickGraphics		graph			= printingSystem.Graph;

				printingSystem.Begin ();

				graph.Font		= graph.DefaultFont = new Font ( fontName, 9 );
				graph.BackColor	= Color.Transparent;
				
				graph.PrintingSystem.PageMargins.Left	= 60;
				graph.PrintingSystem.PageMargins.Top	= 60;
				graph.PrintingSystem.PageMargins.Right	= 60;
				graph.PrintingSystem.PageMargins.Bottom	= 60;
				graph.PrintingSystem.PageSettings.PaperKind	= System.Drawing.Printing.PaperKind.A4;

				// Defines the metric type for the graphics
				graph.PageUnit	= GraphicsUnit.Millimeter;

				// Draws page information in the page header
				graph.Modifier	= BrickModifier.MarginalHeader;
				// The rectangle width is 0, and AutoWidth sizes the brick to its text. Near
				// alignment puts the date on the left of the marginal header, and the page counter
				// below goes on the right.
				PageInfoBrick date	= graph.DrawPageInfo ( PageInfo.DateTime, "d. MMMM yyyy", Color.Black, new RectangleF ( 0, 0, 0, 10), BorderSide.None );
				date.Alignment	= BrickAlignment.Near;
				date.AutoWidth	= true;

				// Draws page information in the page header
				PageInfoBrick pageNumber	= graph.DrawPageInfo ( PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black, new RectangleF ( 0, 0, 0, 10), BorderSide.None );
				pageNumber.Alignment	= BrickAlignment.Far;
				pageNumber.AutoWidth	= true;

				// Generates the report's title
				graph.Modifier	= BrickModifier.ReportHeader;
				// Because PageUnit is millimetres, the title spans the full client page width and
				// is 15 mm tall.
				TextBrick brick	= graph.DrawString ( "Seznam výstupů", Color.Black, new RectangleF ( 0, 0, graph.ClientPageSize.Width, 15 ), BorderSide.None );
				brick.StringFormat	= new BrickStringFormat ( StringAlignment.Center );
				brick.Font	= new Font ( fontName, 16, FontStyle.Bold );
				
				// rowHeight is the step between rows and row is each cell's height. Both are 4, so
				// the rows touch; row j starts at 4*j mm, for example 12 mm for j = 3.
				float				rowHeight	= 4;
				float				row			= 4;
				float				column		= 0;
				graph.Modifier	= BrickModifier.DetailHeader;
				
				// BeginUnionRect and EndUnionRect group the column captions and the line under
				// them into the detail header.
				graph.BeginUnionRect ();
				
				// Vykreslí popisky sloupců
				for ( int i = 0; i < gridView.VisibleColumns.Count; i++ )
				{
					// Only seven field names print: Stav, MRN, NaposledyUpraveno, PocetPolozek,
					// Odesilatel, Poznamka and Nazev. Any other visible column is skipped and
					// takes no width. The printed order follows the grid's current visible column
					// order.
					switch ( gridView.GetVisibleColumn ( i ).FieldName )
					{
						case "Stav":
							brick	= graph.DrawString ( "Stav", Color.Black, new RectangleF ( column, 0, 22, 6 ), BorderSide.None );
							brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
							brick.Font	= new Font ( fontName, 9, FontStyle.Bold );
							// UnitValueOf converts the brick width to the current unit, and the
							// result moves the x position to the next column. For example, MRN at
							// x 0 with width 35 puts the next column at 35. All seven widths
							// together are 180.
							column		+= graph.UnitValueOf ( brick.Rect.Width );
							break;
						case "MRN":
							brick	= graph.DrawString ( "MRN", Color.Black, new RectangleF ( column, 0, 35, 6 ), BorderSide.None );
							brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
							brick.Font	= new Font ( fontName, 9, FontStyle.Bold );
							column		+= graph.UnitValueOf ( brick.Rect.Width );
							break;
						case "NaposledyUpraveno":
							brick	= graph.DrawString ( "Změněno", Color.Black, new RectangleF ( column, 0, 22, 6 ), BorderSide.None );
							brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
							brick.Font	= new Font ( fontName, 9, FontStyle.Bold );
							column		+= graph.UnitValueOf ( brick.Rect.Width );
							break;
						case "PocetPolozek":
							brick	= graph.DrawString ( "Počet pol.", Color.Black, new RectangleF ( column, 0, 15, 6 ), BorderSide.None );
							brick.StringFormat	= new BrickStringFormat ( StringAlignment.Center );
							brick.Font	= new Font ( fontName, 9, FontStyle.Bold );
							column		+= graph.UnitValueOf ( brick.Rect.Width );
							break;
						case "Odesilatel":
							brick	= graph.DrawString ( "Odesílatel", Color.Black, new RectangleF ( column, 0, 32.5f, 6 ), BorderSide.None );
							brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
							brick.Font	= new Font ( fontName, 9, FontStyle.Bold );
							column		+= graph.UnitValueOf ( brick.Rect.Width );
							break;
						case "Poznamka":
							brick	= graph.DrawString ( "Poznámka", Color.Black, new RectangleF ( column, 0, 31.5f, 6 ), BorderSide.None );
							brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
							brick.Font	= new Font ( fontName, 9, FontStyle.Bold );
							column		+= graph.UnitValueOf ( brick.Rect.Width );
							break;
						case "Nazev":
							brick	= graph.DrawString ( "Název", Color.Black, new RectangleF ( column, 0, 22, 6 ), BorderSide.None );
							brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
							brick.Font	= new Font ( fontName, 9, FontStyle.Bold );
							column		+= graph.UnitValueOf ( brick.Rect.Width );
							break;
					}
				}
				// Kreslení čáry
				graph.DrawLine (new PointF ( 0, 5 ) , new PointF ( graph.ClientPageSize.Width, 5 ), Color.Black , 1 ); 
				// Ends the header union started before the caption loop.
				graph.EndUnionRect ();

				// From here each brick goes into the detail band with a white default background.
				graph.Modifier	= BrickModifier.Detail;
				graph.BackColor	= Color.White;

				// Vykresluje seznam
				for ( int j = 0; j < gridView.DataRowCount; j++ )
				{
					// x is reset for each data row, so the cells line up under the header
					// captions, which use the same widths.
					column		= 0;
					for ( int i = 0; i < gridView.VisibleColumns.Count; i++ )
					{
						switch ( gridView.GetVisibleColumn ( i ).FieldName )
						{
							case "Stav":
								// j is passed to GetDataRow as a row handle and runs from 0 to
								// DataRowCount-1. Only this Stav cell trims overlong text with an
								// ellipsis character; the other cells only set alignment.
								brick	= graph.DrawString ( Convert.ToString ( gridView.GetDataRow ( j )["Stav"] ), Color.Black, new RectangleF ( column, rowHeight*j, 22, row ), BorderSide.None );
								StringFormat stringFormat = new StringFormat ();
								stringFormat.Alignment	= StringAlignment.Near;
								stringFormat.Trimming	= StringTrimming.EllipsisCharacter;
								brick.StringFormat	= new BrickStringFormat ( stringFormat );
								// Rows alternate background colour: even j is white and odd j is
								// silver, so the first row is white.
								brick.BackColor = j%2==0? Color.White : Color.Silver;
								column		+= graph.UnitValueOf ( brick.Rect.Width );
								break;
							case "MRN":
								brick	= graph.DrawString ( Convert.ToString ( gridView.GetDataRow ( j )["MRN"] ), Color.Black, new RectangleF ( column, rowHeight*j, 35, row ), BorderSide.None );
								brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
								brick.BackColor = j%2==0? Color.White : Color.Silver;
								column		+= graph.UnitValueOf ( brick.Rect.Width );
								break;
							case "NaposledyUpraveno":
								// A DBNull value prints as an empty cell. Any other value is cast
								// to DateTime and printed as a date only, so the time the grid
								// shows is dropped here.
								object item = gridView.GetDataRow ( j )["NaposledyUpraveno"];
								brick	= graph.DrawString ( item != DBNull.Value ? ((DateTime)item).ToString ( "d. M. yyyy" ) : "", Color.Black, new RectangleF ( column, rowHeight*j, 22, row ), BorderSide.None );
								brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
								brick.BackColor = j%2==0? Color.White : Color.Silver;
								column		+= graph.UnitValueOf ( brick.Rect.Width );
								break;
							case "PocetPolozek":
								brick	= graph.DrawString ( Convert.ToString ( gridView.GetDataRow ( j )["PocetPolozek"] ), Color.Black, new RectangleF ( column, rowHeight*j, 15, row ), BorderSide.None );
								brick.StringFormat	= new BrickStringFormat ( StringAlignment.Center );
								brick.BackColor = j%2==0? Color.White : Color.Silver;
								column		+= graph.UnitValueOf ( brick.Rect.Width );
								break;
							case "Odesilatel":
								brick	= graph.DrawString ( Convert.ToString ( gridView.GetDataRow ( j )["Odesilatel"] ), Color.Black, new RectangleF ( column, rowHeight*j, 32.5f, row ), BorderSide.None );
								brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
								brick.BackColor = j%2==0? Color.White : Color.Silver;
								column		+= graph.UnitValueOf ( brick.Rect.Width );
								break;
							case "Poznamka":
								brick	= graph.DrawString ( Convert.ToString ( gridView.GetDataRow ( j )["Poznamka"] ), Color.Black, new RectangleF ( column, rowHeight*j, 31.5f, row ), BorderSide.None );
								brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
								brick.BackColor = j%2==0? Color.White : Color.Silver;
								column		+= graph.UnitValueOf ( brick.Rect.Width );
								break;
							case "Nazev":
								brick	= graph.DrawString ( Convert.ToString ( gridView.GetDataRow ( j )["Nazev"] ), Color.Black, new RectangleF ( column, rowHeight*j, 22, row ), BorderSide.None );
								brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
								brick.BackColor = j%2==0? Color.White : Color.Silver;
								column		+= graph.UnitValueOf ( brick.Rect.Width );
								break;
						}
					}
				}

				graph.Modifier	= BrickModifier.ReportFooter;
				// The footer repeats DataRowCount, so 25 data rows give "Seznam obsahuje celkem 25
				// výstupů."
				brick	= graph.DrawString ( "Poznámka: Seznam obsahuje celkem " + gridView.DataRowCount.ToString () + " výstupů.", Color.Black, new RectangleF ( 0, 10, graph.ClientPageSize.Width, 10 ), BorderSide.None );
				brick.StringFormat	= new BrickStringFormat ( StringAlignment.Near );
				printingSystem.End ();

				// The cursor is reset before the modal dialog opens, so the wait cursor does not
				// stay on while the user works in the dialog.
				Cursor.Current	= Cursors.Default;

				// If showPreview is true, a modal preview owned by owner is shown; otherwise the
				// print dialog opens. Report always passes true.
				if ( showPreview )
					printingSystem.PreviewFormEx.ShowDialog ( owner );
				else
					printingSystem.PrintDlg ();
			}
			finally
			{
				Cursor.Current	= Cursors.Default;
			}
		}

		/// <summary>
		/// Vytvoří report s výstupy a zobrazí jej v DevExpress prostředí.
		/// </summary>
		public void Report ( IWin32Window owner )
		{
			// Passes the inherited gridView, so the report reflects its current visible columns
			// and rows.
			CreateReportSeznamVystup ( gridView, true, owner );
		}
	}
}
