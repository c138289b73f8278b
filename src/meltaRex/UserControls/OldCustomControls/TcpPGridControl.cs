/*
 * Shows a list of records in a DevExpress grid with a checkbox selection column, and can preview
 * or print a fixed A4 report of that list. The constructor builds the columns in
 * InitializeComponent, then makes the view editable but locks every column except the selection
 * checkbox. Assigning DataSource rewrites each row's Poznamka value through EliminateCRLF before
 * the table reaches the base control. Report passes the control's own grid view to
 * CreateReportSeznamTcpPrijate. That method walks the view's visible columns and data rows in the
 * view's order and draws seven known fields as bricks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;

namespace meltaRex.UserControls.OldCustomControls
{
    /// <summary>
    /// Summary description for TcpPGridControl.
    /// </summary>
    public class TcpPGridControl : NctsGridControl
    {
        /// <summary>
        /// InitializeComponent wires these columns into the view. The FieldName of each bound
        /// column must match a column name in the DataTable given to DataSource. The report switch
        /// also selects columns by these same field names.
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
        private GridColumn colCUInfo = new GridColumn();
        private GridColumn colZmn = new GridColumn();
        private GridColumn colZhm = new GridColumn();
        private GridColumn colInfo2 = new GridColumn();
        /// <summary>
        /// In-cell editor for colSelected, which is the only column the constructor leaves
        /// editable.
        /// </summary>
        private RepositoryItemCheckEdit selCheck = new RepositoryItemCheckEdit();
        public List<Int64> selectedId = new List<long>();
        public TcpPGridControl()
        {
            // Columns must be added to the view before the loop below runs. Otherwise the loop
            // would not reach them, and they would keep their default edit setting.
            InitializeComponent();
            // View-level editing must be on for any cell to be edited. Per-column AllowEdit then
            // narrows editing down to individual columns.
            gridView.OptionsBehavior.Editable = true;

            // Locks every column currently in the view, including any added by the base control.
            foreach (GridColumn column in gridView.Columns)
            {
                column.OptionsColumn.AllowEdit = false;
            }
            // Re-enabled after the loop, because the loop has just locked this column along with
            // all the others.
            colSelected.OptionsColumn.AllowEdit = true;
            SetDatesRI();
        }

        /// <summary>
        /// AddRange order does not set the display order; each VisibleIndex does. colSelected is
        /// unbound Boolean, so its checkbox values live in the grid rather than in the DataTable.
        /// colKopieZakazana is added but hidden, so it never appears in VisibleColumns and is
        /// skipped by the report. The three date columns share one custom display format and
        /// formatter.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																				  this.colSelected,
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
																				  this.colCUInfo,
																				  this.colZmn,
																				  this.colZhm,
																				  this.colInfo2,
																				  this.colKopieZakazana});
            // 
            // colSelected
            // 
            colSelected.Caption = "Výběr";
            colSelected.FieldName = "Selected";
            colSelected.Name = "colSelected";
            colSelected.VisibleIndex = 0;
            colSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            colSelected.ColumnEdit = selCheck;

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
            colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            colVytvoreno.DisplayFormat.FormatType = FormatType.Custom;
            colVytvoreno.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
            colVytvoreno.FieldName = "Vytvoreno";
            colVytvoreno.Name = "colVytvoreno";
            colVytvoreno.VisibleIndex = 6;
            // 
            // colZmeneno
            // 
            colZmeneno.Caption = "Změněno";
            colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            colZmeneno.DisplayFormat.FormatType = FormatType.Custom;
            colZmeneno.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();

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
            colDatumZapisu.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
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
            // colCUInfo
            // 
            colCUInfo.Caption = "CÚ Info";
            colCUInfo.FieldName = "CUInfo";
            colCUInfo.Name = "colCUInfo";
            colCUInfo.VisibleIndex = 14;
            // 
            // colZmn
            // 
            colZmn.Caption = "Z Mn";
            colZmn.FieldName = "zmn";
            colZmn.Name = "colZmn";
            colZmn.VisibleIndex = 15;
            // 
            // colZhm
            // 
            colZhm.Caption = "Z Hm";
            colZhm.FieldName = "zhm";
            colZhm.Name = "colZhm";
            colZhm.VisibleIndex = 16;
            // 
            // colInfo2
            // 
            colInfo2.Caption = "INFO 2";
            colInfo2.FieldName = "Info2";
            colInfo2.Name = "colInfo2";
            colInfo2.VisibleIndex = 17;
            //
            // colKopieZakazana
            //
            colKopieZakazana.Caption = "Je kopie zakázaná?";
            colKopieZakazana.FieldName = "KopieZakazana";
            colKopieZakazana.Name = "colKopieZakazana";
            colKopieZakazana.Visible = false;
            colKopieZakazana.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// Hides the base property so every table passes through the note cleanup before binding.
        /// The getter returns the base value unchanged.
        /// </summary>
        public DataTable DataSource
        {
            get => base.DataSource;
            set
            {
                // A null table skips the cleanup and is passed straight to the base, which clears
                // the binding in whatever way the base defines.
                if (value != null)
                {
                    // The caller's table is modified in place, so the caller also sees the cleaned
                    // notes.
                    for (int i = 0; i < value.Rows.Count; i++)
                    {
                        // Convert.ToString turns DBNull into an empty string before EliminateCRLF
                        // runs. The indexer throws if the table has no Poznamka column, so every
                        // bound table needs one.
                        value.Rows[i]["Poznamka"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
                    }
                    // Commits the rewritten notes as original values. Without this, every row
                    // would carry the Modified row state from the cleanup alone.
                    value.AcceptChanges();
                }
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Exports to the desktop folder, passing the same text as both of the base overload's
        /// title arguments and letting ExportFormat.Unknown decide the format there.
        /// </summary>
        public void Export()
        {
            Export(ExportFormat.Unknown,
                   Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                   "Seznam přijatých tranzitů",
                   "Seznam přijatých tranzitů");
        }

        /// <summary>
        /// Inside this method gridView is the parameter, not the field. Header and detail cells are
        /// drawn by the same switch on field name with the same widths, so the header and data
        /// columns line up. A change to one switch needs the same change in the other.
        /// </summary>
        private void CreateReportSeznamTcpPrijate(GridView gridView, bool showPreview, IWin32Window owner)
        {
            // The wait cursor is reset both before the dialog opens and in the finally block, so
            // an exception cannot leave it stuck.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string fontName = "Times New Roman";

                // Create a PrintingSystem component.
                PrintingSystem ps = new PrintingSystem();
                // All bricks below are drawn through this graph. Which report area each brick
                // lands in depends on the Modifier set just before it.
                BrickGraphics graph = ps.Graph;

                // Begin and End bracket every drawing call; the preview and print dialogs are
                // opened only after End.
                ps.Begin();

                graph.Font = graph.DefaultFont = new Font(fontName, 9);
                graph.BackColor = Color.Transparent;

                // Set margins.
                graph.PrintingSystem.PageMargins.Left = 60;
                graph.PrintingSystem.PageMargins.Top = 60;
                graph.PrintingSystem.PageMargins.Right = 60;
                graph.PrintingSystem.PageMargins.Bottom = 60;

                graph.PrintingSystem.PageSettings.PaperKind = PaperKind.A4;

                // From here on, brick rectangles are in millimetres. The seven data widths add up
                // to 22+35+22+15+32.5+31.5+22 = 180 mm when all of them are visible.
                graph.PageUnit = GraphicsUnit.Millimeter;

                // Set print modifier to print the footer on every page.
                graph.Modifier = BrickModifier.InnerPageFooter;

                // Page date, pushed to the right. A zero width with AutoWidth lets the brick size
                // itself to its text.
                PageInfoBrick pi1 = graph.DrawPageInfo(PageInfo.DateTime, "d. MMMM yyyy", Color.Black,
                                                       new RectangleF(0, 0, 0, 10), BorderSide.None);
                pi1.Alignment = BrickAlignment.Far;
                pi1.AutoWidth = true;
                // Centered page counter that fills in the current page and the total number of
                // pages.
                PageInfoBrick pi2 = graph.DrawPageInfo(PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black,
                                                       new RectangleF(0, 0, 0, 10), BorderSide.None);
                pi2.Alignment = BrickAlignment.Center;
                pi2.AutoWidth = true;

                // Draw document header
                graph.Modifier = BrickModifier.ReportHeader;

                TextBrick tb;

                // Title spans the full client page width, 15 mm high.
                tb = graph.DrawString("Seznam přijatých tranzitů", Color.Black,
                                      new RectangleF(0, 0, graph.ClientPageSize.Width, 15), BorderSide.None);
                tb.StringFormat = new BrickStringFormat(StringAlignment.Center);
                tb.Font = new Font(fontName, 16, FontStyle.Bold);

                // rowHeight sets the vertical step between rows and dataRowHeight sets each cell's
                // height. Both are 4, so the rows touch with no gap.
                float rowHeight = 4;
                float dataRowHeight = 4;

                // Running left edge of the next header cell. Only matched fields advance it, so
                // unmatched visible columns leave no gap.
                float headerCurrentX = 0;

                float x = 0;

                graph.Modifier = BrickModifier.DetailHeader;

                graph.BeginUnionRect();

                // For every visible column in gridControl1.
                for (int i = 0; i < gridView.VisibleColumns.Count; i++)
                {
                    // Only these seven field names are printed. Other visible columns, such as
                    // Vlastnik or Vytvoreno, are silently skipped, while the grid's column order
                    // is kept.
                    switch (gridView.GetVisibleColumn(i).FieldName)
                    {
                        case "Stav":
                            tb = graph.DrawString("Stav", Color.Black,
                                                 new RectangleF(headerCurrentX, 0, 22, 6), BorderSide.None);
                            tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            tb.Font = new Font(fontName, 9, FontStyle.Bold);
                            // UnitValueOf converts the brick width back into page units. With Stav
                            // first and MRN next, x goes from 0 to 22 and then to 57.
                            headerCurrentX += graph.UnitValueOf(tb.Rect.Width);
                            break;
                        case "MRN":
                            tb = graph.DrawString("MRN", Color.Black,
                                                 new RectangleF(headerCurrentX, 0, 35, 6), BorderSide.None);
                            tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            tb.Font = new Font(fontName, 9, FontStyle.Bold);
                            headerCurrentX += graph.UnitValueOf(tb.Rect.Width);
                            break;
                        case "NaposledyUpraveno":
                            tb = graph.DrawString("Změněno", Color.Black,
                                                 new RectangleF(headerCurrentX, 0, 22, 6), BorderSide.None);
                            tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            tb.Font = new Font(fontName, 9, FontStyle.Bold);
                            headerCurrentX += graph.UnitValueOf(tb.Rect.Width);
                            break;
                        case "PocetPolozek":
                            tb = graph.DrawString("Počet pol.", Color.Black,
                                                 new RectangleF(headerCurrentX, 0, 15, 6), BorderSide.None);
                            // Centered, to match the centered item counts in the detail rows.
                            tb.StringFormat = new BrickStringFormat(StringAlignment.Center);
                            tb.Font = new Font(fontName, 9, FontStyle.Bold);
                            headerCurrentX += graph.UnitValueOf(tb.Rect.Width);
                            break;
                        case "Odesilatel":
                            tb = graph.DrawString("Odesílatel", Color.Black,
                                                 new RectangleF(headerCurrentX, 0, 32.5F, 6), BorderSide.None);
                            tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            tb.Font = new Font(fontName, 9, FontStyle.Bold);
                            headerCurrentX += graph.UnitValueOf(tb.Rect.Width);
                            break;
                        case "Poznamka":
                            tb = graph.DrawString("Poznámka", Color.Black,
                                                 new RectangleF(headerCurrentX, 0, 31.5F, 6), BorderSide.None);
                            tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            tb.Font = new Font(fontName, 9, FontStyle.Bold);
                            headerCurrentX += graph.UnitValueOf(tb.Rect.Width);
                            break;
                        case "Nazev":
                            tb = graph.DrawString("Název", Color.Black,
                                                 new RectangleF(headerCurrentX, 0, 22, 6), BorderSide.None);
                            tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            tb.Font = new Font(fontName, 9, FontStyle.Bold);
                            headerCurrentX += graph.UnitValueOf(tb.Rect.Width);
                            break;
                    }
                }

                // Rule at y = 5 under the 6 mm-high header text, drawn across the full client
                // width.
                graph.DrawLine(new PointF(0, 5),
                               new PointF(graph.ClientPageSize.Width, 5), Color.Black, 1);
                graph.EndUnionRect();
                // Create visual content.
                // For every row in gridControl1.
                graph.Modifier = BrickModifier.Detail;
                // The white default is overridden per cell by the alternating row colour below.
                graph.BackColor = Color.White;

                // j is used directly as the row handle, so rows follow the view's current order.
                // Row j sits at y = 4 × j; for example, row 3 is at 12 mm.
                for (int j = 0; j < gridView.DataRowCount; j++)
                {
                    // Each row starts again at the left edge.
                    x = 0;
                    for (int i = 0; i < gridView.VisibleColumns.Count; i++)
                    {
                        switch (gridView.GetVisibleColumn(i).FieldName)
                        {
                            case "Stav":
                                tb = graph.DrawString(Convert.ToString(gridView.GetDataRow(j)["Stav"]),
                                                      Color.Black, new RectangleF(x, rowHeight * j, 22, dataRowHeight),
                                                      BorderSide.None);
                                // Only Stav trims overflowing text with an ellipsis; the other
                                // cells use plain alignment.
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Near;
                                sf.Trimming = StringTrimming.EllipsisCharacter;
                                tb.StringFormat = new BrickStringFormat(sf);
                                // Even rows are white and odd rows silver; for example, row 0 is
                                // white and row 1 is silver.
                                tb.BackColor = j % 2 == 0 ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(tb.Rect.Width);
                                break;
                            case "MRN":
                                tb = graph.DrawString(Convert.ToString(gridView.GetDataRow(j)["MRN"]),
                                                      Color.Black, new RectangleF(x, rowHeight * j, 35, dataRowHeight),
                                                      BorderSide.None);
                                tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                tb.BackColor = j % 2 == 0 ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(tb.Rect.Width);
                                break;
                            case "NaposledyUpraveno":
                                // A DBNull value prints as an empty cell. Any other value is cast
                                // to DateTime and printed as a date without the time, unlike the
                                // grid's display format.
                                object obj = gridView.GetDataRow(j)["NaposledyUpraveno"];
                                tb = graph.DrawString(obj != DBNull.Value ? ((DateTime)obj).ToString("d. M. yyyy") : "",
                                                      Color.Black, new RectangleF(x, rowHeight * j, 22, dataRowHeight),
                                                      BorderSide.None);
                                tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                tb.BackColor = j % 2 == 0 ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(tb.Rect.Width);
                                break;
                            case "PocetPolozek":
                                tb = graph.DrawString(Convert.ToString(gridView.GetDataRow(j)["PocetPolozek"]),
                                                      Color.Black, new RectangleF(x, rowHeight * j, 15, dataRowHeight),
                                                      BorderSide.None);
                                tb.StringFormat = new BrickStringFormat(StringAlignment.Center);
                                tb.BackColor = j % 2 == 0 ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(tb.Rect.Width);
                                break;
                            case "Odesilatel":
                                tb = graph.DrawString(Convert.ToString(gridView.GetDataRow(j)["Odesilatel"]),
                                                      Color.Black, new RectangleF(x, rowHeight * j, 32.5F, dataRowHeight),
                                                      BorderSide.None);
                                tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                tb.BackColor = j % 2 == 0 ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(tb.Rect.Width);
                                break;
                            case "Poznamka":
                                tb = graph.DrawString(Convert.ToString(gridView.GetDataRow(j)["Poznamka"]),
                                                      Color.Black, new RectangleF(x, rowHeight * j, 31.5F, dataRowHeight),
                                                      BorderSide.None);
                                tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                tb.BackColor = j % 2 == 0 ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(tb.Rect.Width);
                                break;
                            case "Nazev":
                                tb = graph.DrawString(Convert.ToString(gridView.GetDataRow(j)["Nazev"]),
                                                      Color.Black, new RectangleF(x, rowHeight * j, 22, dataRowHeight),
                                                      BorderSide.None);
                                tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                tb.BackColor = j % 2 == 0 ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(tb.Rect.Width);
                                break;
                        }
                    }
                }

                // The count uses DataRowCount, the same number of rows the detail loop printed.
                graph.Modifier = BrickModifier.ReportFooter;
                // Print note.         
                tb = graph.DrawString("Poznámka: Seznam obsahuje celkem " + gridView.DataRowCount + " přijatých tranzitů.",
                         Color.Black, new RectangleF(0, 10, graph.ClientPageSize.Width, 10), BorderSide.None);
                tb.StringFormat = new BrickStringFormat(StringAlignment.Near);

                // Closes the document so it can be previewed or printed.
                ps.End();

                Cursor.Current = Cursors.Default;

                // Preview opens modally over owner; otherwise the print dialog is shown directly.
                if (showPreview)
                    ps.PreviewFormEx.ShowDialog(owner);
                else
                    ps.PrintDlg();
            }
            finally
            {
                // Runs even when building the report throws, so the cursor is always restored.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Always opens a preview, never the print dialog directly, and reports this control's own
        /// view.
        /// </summary>
        public void Report(IWin32Window owner)
        {
            CreateReportSeznamTcpPrijate(gridView, true, owner);
        }
    }
}
