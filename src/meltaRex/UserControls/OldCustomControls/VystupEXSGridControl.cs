/*
 * Shows a list of EXS outputs in a grid derived from NctsGridControl and prints that list as a
 * report. The constructor adds fourteen fixed columns, makes every column read-only except the
 * unbound check box column, and then calls SetDatesRI. Assigning DataSource rewrites each row's
 * Poznamka value through EliminateCRLF before the table reaches the base control. Report draws an
 * A4 printing-system document from gridView's rows and visible columns and shows it in a preview
 * dialog. Export passes fixed arguments to a four-argument Export overload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using meltaRex.UserControls.Forms.CiselnikForm;
using meltaRex.UserControls.OldForms;
using DevExpress.XtraPrinting;
using ZallaDor;
using meltaRex.UserControls.EMailForm;
using ZallaDor.DataTypes;
using meltaRex.DataType;

namespace meltaRex.UserControls.OldCustomControls
{
    /// <summary>
    /// Grid of EXS outputs, one row per record, with the column layout built in
    /// InitializeComponent.
    /// </summary>
    public class VystupEXSGridControl : NctsGridControl
   {
       /// <summary>
       /// Check box editor that colSelected uses to show and toggle its Boolean value.
       /// </summary>
       private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
       private DevExpress.XtraGrid.Columns.GridColumn colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colMrn= new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colLrn = new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colStav = new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colUzivatel = new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colPocetPolozek = new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colVytvoreno = new DevExpress.XtraGrid.Columns.GridColumn();
	   private DevExpress.XtraGrid.Columns.GridColumn colZmeneno = new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colOdesilatel = new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colPrijemce = new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colPoznamka = new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colCisloZapisu = new DevExpress.XtraGrid.Columns.GridColumn();
       private DevExpress.XtraGrid.Columns.GridColumn colDatumZapisu = new DevExpress.XtraGrid.Columns.GridColumn();

       /// <summary>
       /// Public list of long identifiers that callers can read or fill; it starts empty.
       /// </summary>
       public List<long> selectedId = new List<long>();
        public VystupEXSGridControl()
        {
            // Columns must be added to gridView first, because the loop below only reaches columns
            // that are already in gridView.Columns.
            InitializeComponent();

            // The view is editable as a whole, but each column is then locked, so the check box
            // column is the only cell a user can change.
            gridView.OptionsBehavior.Editable = true;
            foreach (GridColumn col in gridView.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
            }
            colSelected.OptionsColumn.AllowEdit = true;

            SetDatesRI();
        }

        /// <summary>
        /// Adds the columns in the order of their VisibleIndex, 0 to 13. Captions do not always
        /// match field names: "Uživatel" reads the Vlastnik field and "Změněno" reads
        /// NaposledyUpraveno. The three date columns use the same custom format string with a
        /// DateTimeFormatter.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // VystupEXSGridControl
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected, this.colMrn, this.colLrn, this.colNazev, this.colStav, this.colUzivatel,
            this.colPocetPolozek, this.colVytvoreno, this.colZmeneno, this.colOdesilatel, this.colPrijemce,
            this.colPoznamka, this.colCisloZapisu, this.colDatumZapisu});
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
            this.colMrn.VisibleIndex = 1;
            // 
            // colLRN
            // 
            this.colLrn.Caption = "LRN";
            this.colLrn.FieldName = "LRN";
            this.colLrn.Name = "colLRN";
            this.colLrn.VisibleIndex = 2;
            // 
            // colNazev
            // 
            this.colNazev.Caption = "Název";
            this.colNazev.FieldName = "Nazev";
            this.colNazev.Name = "colNazev";
            this.colNazev.VisibleIndex = 3;
            // 
            // colStav
            // 
            this.colStav.Caption = "Stav";
            this.colStav.FieldName = "Stav";
            this.colStav.Name = "colStav";
            this.colStav.VisibleIndex = 4;
            // 
            // colUzivatel
            // 
            this.colUzivatel.Caption = "Uživatel";
            this.colUzivatel.FieldName = "Vlastnik";
            this.colUzivatel.Name = "colUzivatel";
            this.colUzivatel.VisibleIndex = 5;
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
        }

        /// <summary>
        /// Vraci/Nastavuje Data Source. V připadě nastavení domaže CRLF v Poznámce
        /// </summary>
        public new DataTable DataSource
        {
            get { return base.DataSource; }
            // Changes the caller's DataTable in place. The table must have a Poznamka column
            // whenever value is not null.
            set
            {
                if (value != null)
                {
                    // Convert.ToString turns a DBNull note into an empty string, so after this
                    // loop every Poznamka cell holds the string returned by EliminateCRLF.
                    for (int i = 0; i < value.Rows.Count; i++)
                    {
                        value.Rows[i]["Poznamka"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
                    }
                    // Accepting the changes puts the rows back to Unchanged, so the rewritten
                    // notes do not count as user edits.
                    value.AcceptChanges();
                }
                // A null value skips the cleanup and is passed on to the base control as it is.
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Export gridu
        /// </summary>
        public void Export()
        {
            // Every call uses the desktop folder and the same fixed text as both the file name and
            // the title argument.
            Export(ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam výstupů EXS", "Seznam výstupů EXS");
        }

        /// <summary>
        /// Create report CreateReportSeznamVystupEXS
        /// </summary>
        /// <param name="gridView">Grid view</param>
        /// <param name="showPreview">Show preview</param>
        private void CreateReportSeznamVystupEXS(GridView gridView, bool showPreview, IWin32Window owner)
        {
            // Shows a wait cursor while the document is built. The finally block restores the
            // default cursor even if drawing throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                TextBrick txtBrick;
                StringFormat strFormat;
                string fontName = "Times New Roman";
                // A new PrintingSystem is created on each call, so earlier reports never add pages
                // to this one.
                PrintingSystem ps = new PrintingSystem();
                BrickGraphics graph = ps.Graph;
                // All drawing must happen between Begin and End. The document is only previewed or
                // printed after End.
                ps.Begin();

                // Times New Roman 9 pt is the default font. Headers and the title replace it with
                // bold fonts on their own bricks.
                graph.Font = graph.DefaultFont = new Font(fontName, 9f);
                graph.BackColor = Color.Transparent;
                graph.PrintingSystem.PageMargins.Left = 60;
                graph.PrintingSystem.PageMargins.Top = 60;
                graph.PrintingSystem.PageMargins.Right = 60;
                graph.PrintingSystem.PageMargins.Bottom = 60;
                graph.PrintingSystem.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
                // Setting the unit to millimetres makes every RectangleF coordinate and width
                // below a millimetre value.
                graph.PageUnit = GraphicsUnit.Millimeter;

                // Marginal header bricks repeat on every page: the date goes on the left and "page
                // x of y" on the right.
                graph.Modifier = BrickModifier.MarginalHeader;
                PageInfoBrick dateBrick = graph.DrawPageInfo(PageInfo.DateTime, "d. MMMM yyyy", Color.Black, new RectangleF(0f, 0f, 0f, 10f), BorderSide.None);
                dateBrick.Alignment = BrickAlignment.Near;
                dateBrick.AutoWidth = true;
                PageInfoBrick pageBrick = graph.DrawPageInfo(PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black, new RectangleF(0f, 0f, 0f, 10f), BorderSide.None);
                pageBrick.Alignment = BrickAlignment.Far;
                pageBrick.AutoWidth = true;
                // note that we use graph directly in order to draw bricks in the report's header 
                graph.Modifier = BrickModifier.ReportHeader;
                // The report header appears once, as a bold 16 pt centred title spanning the full
                // printable width.
                txtBrick = graph.DrawString("Seznam výstupů", Color.Black, new RectangleF(0f, 0f, graph.ClientPageSize.Width, 15f), BorderSide.None);
                txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                txtBrick.Font = new Font(fontName, 16f, FontStyle.Bold);
                // x is the running left edge of the next column in millimetres. Row i is drawn at
                // y = brickHeight * i, so row 3 starts at 12 mm, and each row is brickRowHeight
                // high.
                float brickHeight = 4, brickRowHeight = 4, x = 0f;

                // Column captions go into the detail header, inside one union rectangle that also
                // holds the rule below them.
                graph.Modifier = BrickModifier.DetailHeader;
                graph.BeginUnionRect();

                // Captions follow the grid's current visible column order. Only seven field names
                // are printed, with fixed widths of 22, 35, 22, 15, 32.5, 31.5 and 22 mm, which
                // add up to 180 mm when all seven are visible.
                for (int i = 0; i < gridView.VisibleColumns.Count; i++)
                {
                    string col = gridView.GetVisibleColumn(i).FieldName;
                    switch (col)
                    {
                        case "Stav":
                            txtBrick = graph.DrawString("Stav", Color.Black, new RectangleF(x, 0f, 22f, 6f), BorderSide.None);
                            txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            txtBrick.Font = new Font(fontName, 9f, FontStyle.Bold);
                            break;
                        case "MRN":
                            txtBrick = graph.DrawString("MRN", Color.Black, new RectangleF(x, 0f, 35f, 6f), BorderSide.None);
                            txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            txtBrick.Font = new Font(fontName, 9f, FontStyle.Bold);
                            break;
                        case "NaposledyUpraveno":
                            txtBrick = graph.DrawString("Změněno", Color.Black, new RectangleF(x, 0f, 22f, 6f), BorderSide.None);
                            txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            txtBrick.Font = new Font(fontName, 9f, FontStyle.Bold);
                            break;
                        case "PocetPolozek":
                            txtBrick = graph.DrawString("Počet pol.", Color.Black, new RectangleF(x, 0f, 15, 6f), BorderSide.None);
                            txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                            txtBrick.Font = new Font(fontName, 9f, FontStyle.Bold);
                            break;
                        case "Odesilatel":
                            txtBrick = graph.DrawString("Odesílatel", Color.Black, new RectangleF(x, 0f, 32.5f, 6f), BorderSide.None);
                            txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            txtBrick.Font = new Font(fontName, 9f, FontStyle.Bold);
                            break;
                        case "Poznamka":
                            txtBrick = graph.DrawString("Poznámka", Color.Black, new RectangleF(x, 0f, 31.5f, 6f), BorderSide.None);
                            txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            txtBrick.Font = new Font(fontName, 9f, FontStyle.Bold);
                            break;
                        case "Nazev":
                            txtBrick = graph.DrawString("Název", Color.Black, new RectangleF(x, 0f, 22f, 6f), BorderSide.None);
                            txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            txtBrick.Font = new Font(fontName, 9f, FontStyle.Bold);
                            break;
                        default:
                            // Skipping the rest of the loop also skips the x increment, so a
                            // column with no case takes no width and the columns after it close
                            // up.
                            continue;
                    }
                    // UnitValueOf converts the brick's width back into the current page unit, so
                    // the next caption starts right after this one.
                    x += graph.UnitValueOf(txtBrick.Rect.Width);
                }
                // Draws a 1-pixel rule across the full width at 5 mm, just under the 6 mm high
                // captions.
                graph.DrawLine(new PointF(0f, 5f), new PointF(graph.ClientPageSize.Width, 5f), Color.Black, 1f);
                graph.EndUnionRect();
                // From here on, every brick is a detail row.
                graph.Modifier = BrickModifier.Detail;
                graph.BackColor = Color.White;
                // Data row handles 0 to DataRowCount - 1 follow the view's current sorting and
                // filtering, so the printout matches what the grid shows.
                for (int i = 0; i < gridView.DataRowCount; i++)
                {
                    // x goes back to the left margin for each row. The columns are placed with the
                    // same order and widths as the captions so that they line up.
                    x = 0;
                    for (int j = 0; j < gridView.VisibleColumns.Count; j++)
                    {
                        string col = gridView.GetVisibleColumn(j).FieldName;
                        switch (col)
                        {
                            case "Stav":
                                // Stav is the only column trimmed with an ellipsis, so long text
                                // ends with "…" inside its 22 mm. Even rows are white and odd rows
                                // silver, which gives the striped look.
                                txtBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Stav"]), Color.Black, new RectangleF(x, brickHeight * i, 22f, brickRowHeight), BorderSide.None);
                                strFormat = new StringFormat();
                                strFormat.Alignment = StringAlignment.Near;
                                strFormat.Trimming = StringTrimming.EllipsisCharacter;
                                txtBrick.StringFormat = new BrickStringFormat(strFormat);
                                txtBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                break;
                            case "MRN":
                                txtBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["MRN"]), Color.Black, new RectangleF(x, brickHeight * i, 35f, brickRowHeight), BorderSide.None);
                                txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                txtBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                break;
                            case "NaposledyUpraveno":
                                object datetime = gridView.GetDataRow(i)["NaposledyUpraveno"];
                                // A DBNull date prints as an empty string. Any other value is cast
                                // to DateTime and printed as a date only, without the time the
                                // grid shows.
                                txtBrick = graph.DrawString(!(datetime is DBNull) ? ((DateTime)datetime).ToString("d. M. yyyy") : "", Color.Black, new RectangleF(x, brickHeight * i, 22f, brickRowHeight), BorderSide.None);
                                txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                txtBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                break;
                            case "PocetPolozek":
                                txtBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["PocetPolozek"]), Color.Black, new RectangleF(x, brickHeight * i, 15, brickRowHeight), BorderSide.None);
                                txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                                txtBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                break;
                            case "Odesilatel":
                                txtBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Odesilatel"]), Color.Black, new RectangleF(x, brickHeight * i, 32.5f, brickRowHeight), BorderSide.None);
                                txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                txtBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                break;
                            case "Poznamka":
                                txtBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Poznamka"]), Color.Black, new RectangleF(x, brickHeight * i, 31.5f, brickRowHeight), BorderSide.None);
                                txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                txtBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                break;
                            case "Nazev":
                                txtBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Nazev"]), Color.Black, new RectangleF(x, brickHeight * i, 22f, brickRowHeight), BorderSide.None);
                                txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                txtBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                break;
                            default:
                                continue;
                        }
                        // Same advance as in the header. Because a skipped column uses continue,
                        // it never reaches this line.
                        x += graph.UnitValueOf(txtBrick.Rect.Width);
                    }
                }

                graph.Modifier = BrickModifier.ReportFooter;
                // The report footer states the total count from DataRowCount, which is the same
                // number of rows the loop printed.
                txtBrick = graph.DrawString("Poznámka: Seznam obsahuje celkem " + gridView.DataRowCount + " výstupů EXS.", Color.Black, new RectangleF(0f, 10f, graph.ClientPageSize.Width, 10f), BorderSide.None);
                txtBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                
                // Closes the document so the page count and the "page x of y" values can be worked
                // out before it is shown.
                ps.End();
                
                // The cursor is reset before the modal dialog opens, so the wait cursor is not
                // shown while the user works in the preview.
                Cursor.Current = Cursors.Default;
                if (showPreview)
                    ps.PreviewFormEx.ShowDialog(owner);
                else
                    ps.PrintDlg(); 
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Report vystupu EXS
        /// </summary>
        /// <param name="owner">Owner</param>
        public void Report(IWin32Window owner)
        {
            // Always opens the preview, not the print dialog, with owner as the parent of the
            // modal preview window.
            CreateReportSeznamVystupEXS(gridView, true, owner);
        }
    }
}
