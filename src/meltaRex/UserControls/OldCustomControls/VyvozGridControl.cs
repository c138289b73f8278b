/*
 * Shows a list of export declarations in a DevExpress grid and prints the visible rows as an A4
 * report. The constructor builds a fixed set of columns, of which only the unbound check box
 * column stays editable. Tables assigned through DataSource have their note column rewritten
 * before the base control receives them. Report hands the control's grid view to
 * CreateReportSeznamVyvoz, which walks the view's visible columns and data rows and lays out a
 * subset of them in millimetres. That subset is fixed in a switch by field name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace meltaRex.UserControls.OldCustomControls
{
    /// <summary>
    /// Extends NctsGridControl with the column layout, data cleanup, export title and printed
    /// report for the export list.
    /// </summary>
    public class VyvozGridControl : NctsGridControl
    {
        private GridColumn colSelected = new GridColumn();
        private GridColumn colMrn = new GridColumn();
        private GridColumn colNazev = new GridColumn();
        private GridColumn colStav = new GridColumn();
        private GridColumn colUzivatel = new GridColumn();
        private GridColumn colKopieZakazana = new GridColumn();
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
        private GridColumn colVystoupeno = new GridColumn();
        private GridColumn colPocetPriloh = new GridColumn();
        private GridColumn colCUInfo = new GridColumn();
        private GridColumn colInfo2 = new GridColumn();
        private GridColumn colZastupce = new GridColumn();
        private GridColumn colPropusteno = new GridColumn();
        private GridColumn colH16N = new GridColumn();
        private GridColumn colH04 = new GridColumn();
        /// <summary>
        /// Check box editor assigned to colSelected, so the unbound Selected column is drawn and
        /// edited as a check box.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();

        public List<Int64> selectedId = new List<Int64>();

        public VyvozGridControl() : base()
        {
            // Columns must exist before the loop below can lock them, so InitializeComponent has
            // to run first.
            InitializeComponent();

            // The view is made editable as a whole so that the selection column can take input.
            // Every column is then locked one by one, which keeps the data columns read-only.
            gridView.OptionsBehavior.Editable = true;
            foreach (GridColumn column in gridView.Columns)
            {
                column.OptionsColumn.AllowEdit = false;
            }

            //přidaný sloupec selected umožňuje v jednom režimu vybírat >1 řádek
            colSelected.OptionsColumn.AllowEdit = true;

            // Runs only after all columns have been added and configured.
            this.SetDatesRI();
        }

        /// <summary>
        /// Adds all 26 columns in one AddRange, then sets caption, bound field name and
        /// VisibleIndex for each. Indexes 0 to 24 give the on-screen order. colKopieZakazana is
        /// added last and hidden, so its field stays available to code without being shown.
        /// </summary>
        private void InitializeComponent()
        {
            gridView.Columns.AddRange(new GridColumn[] {
            this.colSelected, this.colMrn, this.colNazev, this.colStav, this.colUzivatel,
            this.colLrn, this.colPocetPolozek, this.colVytvoreno, this.colZmeneno,
            this.colDeklaracePodana, this.colOdesilatel,
            this.colPrijemce, this.colPoznamka, this.colCisloZapisu, this.colDatumZapisu, this.colReferencniCislo,
            this.colVystoupeno, this.colInfo, this.colPocetPriloh,
            this.colCUInfo, this.colInfo2, this.colZastupce,
            this.colPropusteno, this.colH16N, this.colH04, this.colKopieZakazana
            });

            this.colSelected.Caption = "Výběr";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.VisibleIndex = 0;
            this.colSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colSelected.ColumnEdit = this.selCheck;

            this.colMrn.Caption = "MRN";
            this.colMrn.FieldName = "MRN";
            this.colMrn.Name = "colMrn";
            this.colMrn.VisibleIndex = 1;

            this.colNazev.Caption = "Název";
            this.colNazev.FieldName = "Nazev";
            this.colNazev.Name = "colNazev";
            this.colNazev.VisibleIndex = 2;

            this.colStav.Caption = "Stav";
            this.colStav.FieldName = "Stav";
            this.colStav.Name = "colStav";
            this.colStav.VisibleIndex = 3;

            this.colUzivatel.Caption = "Uživatel";
            this.colUzivatel.FieldName = "Vlastnik";
            this.colUzivatel.Name = "colUzivatel";
            this.colUzivatel.VisibleIndex = 4;

            this.colLrn.Caption = "LRN";
            this.colLrn.FieldName = "LRN";
            this.colLrn.Name = "colLrn";
            this.colLrn.VisibleIndex = 5;

            this.colPocetPolozek.Caption = "Počet položek";
            this.colPocetPolozek.FieldName = "PocetPolozek";
            this.colPocetPolozek.Name = "colPocetPolozek";
            this.colPocetPolozek.VisibleIndex = 6;

            this.colVytvoreno.Caption = "Vytvořeno";
            this.colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colVytvoreno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVytvoreno.DisplayFormat.Format = new DateTimeFormatter();
            this.colVytvoreno.FieldName = "Vytvoreno";
            this.colVytvoreno.Name = "colVytvoreno";
            this.colVytvoreno.VisibleIndex = 7;

            this.colZmeneno.Caption = "Změněno";
            this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colZmeneno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colZmeneno.DisplayFormat.Format = new DateTimeFormatter();
            this.colZmeneno.FieldName = "NaposledyUpraveno";
            this.colZmeneno.Name = "colZmeneno";
            this.colZmeneno.VisibleIndex = 8;

            this.colDeklaracePodana.Caption = "Datum podání";
            this.colDeklaracePodana.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colDeklaracePodana.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDeklaracePodana.DisplayFormat.Format = new DateTimeFormatter();
            this.colDeklaracePodana.FieldName = "DeklaracePodana";
            this.colDeklaracePodana.Name = "colDeklaracePodana";
            this.colDeklaracePodana.VisibleIndex = 9;

            this.colOdesilatel.Caption = "Odesílatel";
            this.colOdesilatel.FieldName = "Odesilatel";
            this.colOdesilatel.Name = "colOdesilatel";
            this.colOdesilatel.VisibleIndex = 10;

            this.colPrijemce.Caption = "Příjemce";
            this.colPrijemce.FieldName = "Prijemce";
            this.colPrijemce.Name = "colPrijemce";
            this.colPrijemce.VisibleIndex = 11;

            this.colPoznamka.Caption = "Poznámka";
            this.colPoznamka.FieldName = "Poznamka";
            this.colPoznamka.Name = "colPoznamka";
            this.colPoznamka.VisibleIndex = 12;

            this.colCisloZapisu.Caption = "Číslo zápisu do evidenční knihy";
            this.colCisloZapisu.FieldName = "CisloZapisu";
            this.colCisloZapisu.Name = "colCisloZapisu";
            this.colCisloZapisu.VisibleIndex = 13;

            this.colDatumZapisu.Caption = "Datum zápisu do evidenční knihy";
            this.colDatumZapisu.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colDatumZapisu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDatumZapisu.DisplayFormat.Format = new DateTimeFormatter();
            this.colDatumZapisu.FieldName = "DatumZapisu";
            this.colDatumZapisu.Name = "colDatumZapisu";
            this.colDatumZapisu.VisibleIndex = 14;

            this.colReferencniCislo.Caption = "Referenční č.";
            this.colReferencniCislo.FieldName = "Refc";
            this.colReferencniCislo.Name = "colReferencniCislo";
            this.colReferencniCislo.VisibleIndex = 15;

            this.colInfo.Caption = "INFO";
            this.colInfo.FieldName = "Info";
            this.colInfo.Name = "colInfo";
            this.colInfo.VisibleIndex = 16;

            this.colVystoupeno.Caption = "Vystoupeno";
            this.colVystoupeno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colVystoupeno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVystoupeno.DisplayFormat.Format = new DateTimeFormatter();
            this.colVystoupeno.FieldName = "Vystoupeno";
            this.colVystoupeno.Name = "colVystoupeno";
            this.colVystoupeno.VisibleIndex = 17;

            this.colPocetPriloh.Caption = "Počet příloh";
            this.colPocetPriloh.FieldName = "PocetPriloh";
            this.colPocetPriloh.Name = "colPocetPriloh";
            this.colPocetPriloh.VisibleIndex = 18;

            this.colCUInfo.Caption = "CÚ Info";
            this.colCUInfo.FieldName = "CUInfo";
            this.colCUInfo.Name = "colCUInfo";
            this.colCUInfo.VisibleIndex = 19;

            this.colInfo2.Caption = "INFO 2";
            this.colInfo2.FieldName = "Info2";
            this.colInfo2.Name = "colInfo2";
            this.colInfo2.VisibleIndex = 20;

            this.colZastupce.Caption = "Zástupce";
            this.colZastupce.FieldName = "Zastupce";
            this.colZastupce.Name = "colZastupce";
            this.colZastupce.VisibleIndex = 21;

            this.colPropusteno.Caption = "Propuštěno";
            this.colPropusteno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colPropusteno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPropusteno.DisplayFormat.Format = new DateTimeFormatter();
            this.colPropusteno.FieldName = "Propusteno";
            this.colPropusteno.Name = "colPropusteno";
            this.colPropusteno.VisibleIndex = 22;

            this.colH16N.Caption = "KZ";
            this.colH16N.FieldName = "H16N";
            this.colH16N.Name = "colH16N";
            this.colH16N.VisibleIndex = 23;

            this.colH04.Caption = "ZU";
            this.colH04.FieldName = "H04";
            this.colH04.Name = "colH04";
            this.colH04.VisibleIndex = 24;

            this.colKopieZakazana.Caption = "Je kopie zakázaná?";
            this.colKopieZakazana.FieldName = "KopieZakazana";
            this.colKopieZakazana.Name = "colKopieZakazana";
            this.colKopieZakazana.Visible = false;
            this.colKopieZakazana.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// overridnutá metoda pro zjednodušení úprav datového zdroje, který je předáván do gridu (odstranění cr a lf)
        /// </summary>
        public new DataTable DataSource
        {
            // Hides the base property with new, so the CRLF cleanup in the setter runs only when
            // the control is used through a VyvozGridControl reference. Assigning through a
            // base-typed reference skips it.
            get
            {
                return base.DataSource;
            }
            set
            {
                if (value != null)
                {
                    // Requires a Poznamka column in every assigned table, because the indexer
                    // throws otherwise. Convert.ToString turns null and DBNull values into an
                    // empty string before EliminateCRLF sees them.
                    for (int i = 0; i < value.Rows.Count; i++)
                    {
                        value.Rows[i]["Poznamka"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
                    }

                    // Commits the rewritten notes so the rows go back to Unchanged and the cleanup
                    // is not seen as user edits. This also commits any changes the caller had left
                    // pending in the table.
                    value.AcceptChanges();
                }
                // A null value skips the cleanup and is passed straight to the base control.
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Hides the base Export and calls its overload with ExportFormat.Unknown, the user's
        /// desktop folder and the Czech list title passed twice.
        /// </summary>
        public new void Export()
        {
            Export(ExportFormat.Unknown,
               Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
               "Seznam vývozů", "Seznam vývozů");
        }

        /// <summary>
        /// Builds the report in a new PrintingSystem between Begin and End. It then either shows
        /// the preview as a modal dialog over owner or opens the print dialog directly. The
        /// gridView parameter shadows the field of the same name.
        /// </summary>
        protected void CreateReportSeznamVyvoz(GridView gridView, bool showPreview, System.Windows.Forms.IWin32Window owner)
        {


            // The wait cursor is reset in the finally block, so an exception while building the
            // report cannot leave it set.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                TextBrick textBrickHead;
                StringFormat format;

                string fontName = "Times New Roman";

                PrintingSystem ps = new PrintingSystem();
                BrickGraphics graph = ps.Graph;
                ps.Begin();


                graph.Font = graph.DefaultFont = new System.Drawing.Font(fontName, 9f);
                graph.BackColor = Color.Transparent;


                #region PhysicalArea

                graph.PrintingSystem.PageMargins.Left = 60;
                graph.PrintingSystem.PageMargins.Top = 60;
                graph.PrintingSystem.PageMargins.Right = 60;
                graph.PrintingSystem.PageMargins.Bottom = 60;
                graph.PrintingSystem.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
                // From here on all rectangle coordinates and sizes are in millimetres.
                graph.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
                // Bricks drawn under the Header modifier form the page header. Here that is the
                // date on the left and "page X of Y" on the right.
                graph.Modifier = BrickModifier.Header;


                PageInfoBrick pageInfoBrick0 = graph.DrawPageInfo(PageInfo.DateTime, "d. MMMM yyyy", Color.Black,
                    new RectangleF(0, 0, 0, 10), DevExpress.XtraPrinting.BorderSide.None);
                pageInfoBrick0.Alignment = BrickAlignment.Left;
                pageInfoBrick0.AutoWidth = true;

                PageInfoBrick pageInfoBrick1 = graph.DrawPageInfo(PageInfo.NumberOfTotal,
                "Stránka {0} z {1}", Color.Black,
                new RectangleF(0, 0, 0, 10), DevExpress.XtraPrinting.BorderSide.None);
                pageInfoBrick1.Alignment = BrickAlignment.Right;
                pageInfoBrick1.AutoWidth = true;

                graph.Modifier = BrickModifier.Detail;

                #endregion

                #region Hlavička

                // Title spans the full printable width, 15 mm high, centred in 16 pt bold.
                textBrickHead = graph.DrawString("Seznam vývozů", Color.Black,
               new RectangleF(0, 0, graph.ClientPageSize.Width, 15),
               DevExpress.XtraPrinting.BorderSide.None);
                textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Center);
                textBrickHead.Font = new Font(fontName, 16f, FontStyle.Bold);

                // posx is used as the row height and posy as the vertical step between rows, so
                // row k starts at 4 * k mm. For example, row 3 starts at 12 mm and is 4 mm high.
                // width is the running x offset across printed columns.
                float posx = 4, posy = 4, width = 0;

                graph.Modifier = BrickModifier.ColumnHeader;
                // Header bricks are grouped with BeginUnionRect and EndUnionRect as one column
                // header block.
                graph.BeginUnionRect();

                // Columns are printed in the grid's current visible order, so reordering or hiding
                // a column in the grid changes the printout. Fields outside the switch are skipped
                // and do not advance width.
                for (int i = 0; i < gridView.VisibleColumns.Count; i++)
                {
                    switch (gridView.GetVisibleColumn(i).FieldName)
                    {
                        case "Stav":

                            textBrickHead = graph.DrawString("Stav", Color.Black,
                  new RectangleF(width, 0, 22, 6),
                  DevExpress.XtraPrinting.BorderSide.None);
                            textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrickHead.Font = new Font(fontName, 9f, FontStyle.Bold);

                            // UnitValueOf converts the brick's width back to millimetres, so the
                            // next column starts right after this one. Stav at x=0 with width 22
                            // puts MRN at x=22.
                            width += graph.UnitValueOf((textBrickHead.Rect).Width);

                            break;

                        case "MRN":

                            textBrickHead = graph.DrawString("MRN", Color.Black,
                   new RectangleF(width, 0, 40, 6),
                   DevExpress.XtraPrinting.BorderSide.None);
                            textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrickHead.Font = new Font(fontName, 9f, FontStyle.Bold);

                            width += graph.UnitValueOf((textBrickHead.Rect).Width);

                            break;

                        case "DeklaracePodana":
                            textBrickHead = graph.DrawString("Datum podání", Color.Black,
                  new RectangleF(width, 0, 22, 6),
                  DevExpress.XtraPrinting.BorderSide.None);
                            textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrickHead.Font = new Font(fontName, 9f, FontStyle.Bold);

                            width += graph.UnitValueOf((textBrickHead.Rect).Width);
                            break;

                        case "PocetPolozek":
                            textBrickHead = graph.DrawString("Počet pol.", Color.Black,
                   new RectangleF(width, 0, 15, 6),
                   DevExpress.XtraPrinting.BorderSide.None);
                            textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Center);
                            textBrickHead.Font = new Font(fontName, 9f, FontStyle.Bold);

                            width += graph.UnitValueOf((textBrickHead.Rect).Width);

                            break;
                        case "Nazev":
                            textBrickHead = graph.DrawString("Název", Color.Black,
                  new RectangleF(width, 0, 22, 6),
                  DevExpress.XtraPrinting.BorderSide.None);
                            textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrickHead.Font = new Font(fontName, 9f, FontStyle.Bold);

                            width += graph.UnitValueOf((textBrickHead.Rect).Width);

                            break;

                        case "Prijemce":
                            textBrickHead = graph.DrawString("Příjemce", Color.Black,
                  new RectangleF(width, 0, 32.5f, 6),
                  DevExpress.XtraPrinting.BorderSide.None);
                            textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrickHead.Font = new Font(fontName, 9f, FontStyle.Bold);

                            width += graph.UnitValueOf((textBrickHead.Rect).Width);

                            break;
                        case "Poznamka":
                            textBrickHead = graph.DrawString("Poznámka", Color.Black,
                  new RectangleF(width, 0, 31.5f, 6),
                  DevExpress.XtraPrinting.BorderSide.None);
                            textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrickHead.Font = new Font(fontName, 9f, FontStyle.Bold);

                            width += graph.UnitValueOf((textBrickHead.Rect).Width);

                            break;


                    }
                }

                graph.DrawLine(new PointF(0, 5), new PointF(graph.ClientPageSize.Width, 5), Color.Black, 1);
                graph.EndUnionRect();

                #endregion

                graph.Modifier = BrickModifier.Detail;
                graph.BackColor = Color.White;

                // Iterates row handles 0 to DataRowCount - 1 and reads each underlying DataRow.
                // Rows come out in the view's current filter and sort order.
                for (int k = 0; k < gridView.DataRowCount; k++)
                {
                    // Resets the x offset per row. Each case must use the same width as its header
                    // case (22, 40, 22, 15, 22, 32.5, 31.5 mm) or cells drift away from their
                    // captions.
                    width = 0;
                    for (int j = 0; j < gridView.VisibleColumns.Count; j++)
                    {
                        switch (gridView.GetVisibleColumn(j).FieldName)
                        {
                            case "Stav":
                                textBrickHead = graph.DrawString(Convert.ToString(gridView.GetDataRow(k)["Stav"]), Color.Black,
                                                   new RectangleF(width, posy * k, 22, posx),
                                                   DevExpress.XtraPrinting.BorderSide.None);

                                format = new StringFormat();
                                format.Alignment = StringAlignment.Near;
                                // Only the Stav cell trims overflowing text with an ellipsis. The
                                // other cells use a plain alignment format.
                                format.Trimming = StringTrimming.EllipsisCharacter;

                                textBrickHead.StringFormat = new BrickStringFormat(format);
                                // Alternates row shading: even rows are white and odd rows silver.
                                textBrickHead.BackColor = (k % 2 == 0) ? Color.White : Color.Silver;

                                width += graph.UnitValueOf((textBrickHead.Rect).Width);

                                break;

                            case "MRN":
                                textBrickHead = graph.DrawString(Convert.ToString(gridView.GetDataRow(k)["MRN"]), Color.Black,
                   new RectangleF(width, posy * k, 40, posx),
                   DevExpress.XtraPrinting.BorderSide.None);
                                textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                textBrickHead.BackColor = (k % 2 == 0) ? Color.White : Color.Silver;

                                width += graph.UnitValueOf((textBrickHead.Rect).Width);

                                break;

                            case "DeklaracePodana":
                                object deklarace = gridView.GetDataRow(k)["DeklaracePodana"];
                                // DBNull prints as an empty cell. Other values are cast to
                                // DateTime and printed as date only, without the time shown in the
                                // grid column.
                                textBrickHead = graph.DrawString(deklarace != DBNull.Value ? ((DateTime)deklarace).ToString("d. M. yyyy") : "", Color.Black,
                                                    new RectangleF(width, posy * k, 22, posx),
                                                    DevExpress.XtraPrinting.BorderSide.None);
                                textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                textBrickHead.BackColor = (k % 2 == 0) ? Color.White : Color.Silver;

                                width += graph.UnitValueOf((textBrickHead.Rect).Width);
                                break;

                            case "PocetPolozek":

                                textBrickHead = graph.DrawString(Convert.ToString(gridView.GetDataRow(k)["PocetPolozek"]), Color.Black,
                   new RectangleF(width, posy * k, 15, posx),
                   DevExpress.XtraPrinting.BorderSide.None);
                                textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Center);
                                textBrickHead.BackColor = (k % 2 == 0) ? Color.White : Color.Silver;

                                width += graph.UnitValueOf((textBrickHead.Rect).Width);

                                break;
                            case "Nazev":
                                textBrickHead = graph.DrawString(Convert.ToString(gridView.GetDataRow(k)["Nazev"]), Color.Black,
                                                    new RectangleF(width, posy * k, 22, posx),
                                                    DevExpress.XtraPrinting.BorderSide.None);
                                textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                textBrickHead.BackColor = (k % 2 == 0) ? Color.White : Color.Silver;

                                width += graph.UnitValueOf((textBrickHead.Rect).Width);

                                break;

                            case "Prijemce":
                                textBrickHead = graph.DrawString(Convert.ToString(gridView.GetDataRow(k)["Prijemce"]), Color.Black,
                      new RectangleF(width, posy * k, 32.5f, posx),
                      DevExpress.XtraPrinting.BorderSide.None);
                                textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                textBrickHead.BackColor = (k % 2 == 0) ? Color.White : Color.Silver;

                                width += graph.UnitValueOf((textBrickHead.Rect).Width);

                                break;
                            case "Poznamka":
                                textBrickHead = graph.DrawString(Convert.ToString(gridView.GetDataRow(k)["Poznamka"]), Color.Black,
                                                    new RectangleF(width, posy * k, 31.5f, posx),
                                                    DevExpress.XtraPrinting.BorderSide.None);
                                textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                textBrickHead.BackColor = (k % 2 == 0) ? Color.White : Color.Silver;
                                width += graph.UnitValueOf((textBrickHead.Rect).Width);

                                break;
                        }
                    }
                }


                graph.Modifier = BrickModifier.ReportFooter;

                // The report footer states the total row count, using the same DataRowCount that
                // drove the loop.
                textBrickHead = graph.DrawString("Poznámka: Seznam obsahuje celkem " + (gridView.DataRowCount) + " vývozů.", Color.Black,
                                                    new RectangleF(0, 10, graph.ClientPageSize.Width, 10),
                                                    DevExpress.XtraPrinting.BorderSide.None);
                textBrickHead.StringFormat = new BrickStringFormat(StringAlignment.Near);

                ps.End();


                // The cursor is restored before the modal preview or print dialog opens, so the
                // user does not see a wait cursor while it is up.
                Cursor.Current = Cursors.Default;

                if (showPreview)
                    (ps.PreviewFormEx as DevExpress.XtraPrinting.Preview.PrintPreviewFormExBase).ShowDialog(owner);
                else
                    ps.PrintDlg();


            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Always opens the preview rather than printing directly, using the control's own grid
        /// view.
        /// </summary>
        public void Report(System.Windows.Forms.IWin32Window owner)
        {
            CreateReportSeznamVyvoz(this.gridView, true, owner);
        }
    }
}
