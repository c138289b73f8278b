/*
 * Shows a list of transit records in a DevExpress grid and can export or print that list. The
 * constructor builds a fixed set of columns bound to data-table fields, then makes only the
 * leading unbound check-box column editable. Setting DataSource passes every row's Poznamka value
 * through EliminateCRLF and accepts the changes before the table reaches the base grid. Export
 * hands off to the base class's export. Report walks the view's visible columns and rows to build
 * an A4 document with DevExpress PrintingSystem, and only seven field names are printed.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data; 
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Controls;
using meltaRex.UserControls;
using System.Drawing.Printing;

namespace meltaRex.UserControls.OldCustomControls
{
    /// <summary>
    /// Summary description for TcpVGridControl.
    /// </summary>
    public class TcpVGridControl : NctsGridControl
    {
        #region Deklarace
        /// <summary>
        /// The columns are created here, at field initialisation, so InitializeComponent can add
        /// them to gridView and configure them. Display order comes from the VisibleIndex values
        /// set there, not from this list.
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
        private GridColumn colInfo = new GridColumn();
        private GridColumn colRefc = new GridColumn();
        private GridColumn colCUInfo = new GridColumn();
        private GridColumn colInfo2 = new GridColumn();
        private GridColumn colZastupce = new GridColumn();
        private GridColumn colH16N = new GridColumn();
        private GridColumn colH04 = new GridColumn();
        /// <summary>
        /// Added to the view but set hidden with no VisibleIndex, so it is never among
        /// VisibleColumns and the report skips it.
        /// </summary>
        private GridColumn colKopieZakazana = new GridColumn();        
        /// <summary>
        /// Check-box editor that InitializeComponent attaches to colSelected as its ColumnEdit.
        /// </summary>
        RepositoryItemCheckEdit selCheck = new RepositoryItemCheckEdit();

        public List<long> selectedId = new List<long>();
        #endregion

        public TcpVGridControl()
        {
            // Must run before the loop below, so that Columns already holds all 23 columns when
            // AllowEdit is cleared on each. The view is editable as a whole, but with AllowEdit
            // off everywhere except colSelected, only the check box can be edited.
            this.InitializeComponent();
            
            //Editable
            this.gridView.OptionsBehavior.Editable = true;
            //Ne editovatelne
            foreach (GridColumn gridCol in this.gridView.Columns)
                gridCol.OptionsColumn.AllowEdit = false;
            //Jedine sloupce, ktere muzou mit AllowEdit=true
            this.colSelected.OptionsColumn.AllowEdit = true;
            //Formatovani maskovaciho retezce u datumu a nastaveni proti vkladani
            SetDatesRI();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new GridColumn[] {							 
																this.colSelected,
																this.colMrn,
																this.colNazev,
																this.colStav,
																this.colUzivatel,
																this.colLrn,
																this.colPocetPolozek,
																this.colVytvoreno,
																this.colZmeneno,
																this.colDeklaracePodana,
																this.colOdesilatel,
																this.colPrijemce,
																this.colPoznamka,
                                                                this.colCisloZapisu,
                                                                this.colDatumZapisu,
                                                                this.colInfo,
                                                                this.colRefc,
                                                                this.colCUInfo,
                                                                this.colInfo2,
                                                                this.colZastupce,
                                                                this.colH16N,
                                                                this.colH04,
                                                                this.colKopieZakazana});
            // 
            // colSelected
            // 
            this.colSelected.Caption = "Výběr";
            this.colSelected.FieldName = "Selected";            
            this.colSelected.Name = "colSelected";
            this.colSelected.VisibleIndex = 0;
            //Nebudeme tento sloupec mapovat k vefieldu v databazi (nesel by insertovat)
            this.colSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            //Nastaveni repoitory
            this.colSelected.ColumnEdit = this.selCheck;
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
            this.colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss" ;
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
            this.colDeklaracePodana.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss" ;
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
            // colInfo
            // 
            this.colInfo.Caption  = "INFO";
            this.colInfo.FieldName = "Info";
            this.colInfo.Name = "colInfo";
            this.colInfo.VisibleIndex = 15 ;
            // 
            // colRefc
            // 
            this.colRefc.Caption = "Ref. cislo";
            this.colRefc.FieldName = "Refc";
            this.colRefc.Name = "colRefc";
            this.colRefc.VisibleIndex = 16;            
            // 
            // colCUInfo
            // 
            this.colCUInfo.Caption = "CÚ Info";
            this.colCUInfo.FieldName = "CUInfo";
            this.colCUInfo.Name = "colCUInfo";
            this.colCUInfo.VisibleIndex = 17;
            // 
            // colInfo2
            // 
            this.colInfo2.Caption = "INFO 2";
            this.colInfo2.FieldName = "Info2";
            this.colInfo2.Name = "colInfo2";
            this.colInfo2.VisibleIndex = 18;
            // 
            // colZastupce
            // 
            this.colZastupce.Caption = "Zástupce";
            this.colZastupce.FieldName = "Zastupce";
            this.colZastupce.Name = "colZastupce";
            this.colZastupce.VisibleIndex = 19;
            // 
            // colH16N
            // 
            this.colH16N.Caption = "KZ";
            this.colH16N.FieldName = "H16N";
            this.colH16N.Name = "colH16N";
            this.colH16N.VisibleIndex = 20;
            // 
            // colH04
            // 
            this.colH04.Caption = "ZU";
            this.colH04.FieldName = "H04";
            this.colH04.Name = "colH04";
            this.colH04.VisibleIndex = 21;
            // 
            // colKopieZakazana
            // 
            this.colKopieZakazana.Caption = "Je kopie zakázaná?";
            this.colKopieZakazana.FieldName = "KopieZakazana";
            this.colKopieZakazana.Name = "colKopieZakazana";
            this.colKopieZakazana.Visible = false;
            this.colKopieZakazana.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
        #endregion

        /// <summary>
        /// Zdroj dat pro grid
        /// </summary>
        #region Override DataSource
        public new DataTable DataSource
        {
            // Reading returns the base value unchanged.
            get
            {
                return base.DataSource;
            }
            // Because the property is declared with new, only assignments made through a
            // TcpVGridControl reference run this clean-up. An assignment through a base-class
            // reference goes straight to the base property.
            set
            {
                //Zpracovani poznamek 
                if (value != null)
                {
                    // Indexes the Poznamka column by name, so the table must contain that column.
                    // Convert.ToString turns a DBNull note into an empty string before
                    // EliminateCRLF sees it.
                    for(int i=0; i < value.Rows.Count; i++)
					{
						//Poznamku zbavim CRLF
						value.Rows[i]["Poznamka"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
					}                
					// Marks the rewritten rows as unchanged, so the edits made here do not appear
					// as pending modifications to later change tracking. It also commits any
					// changes the caller had left pending in the table.
					value.AcceptChanges();
                }
                //nastaveni zdroje dat do gridu
                base.DataSource = value;
            }
        }
        #endregion

        #region Export
        /// <summary>
        /// Export seznamu
        /// </summary>
        public void Export()
        {
            // Passes ExportFormat.Unknown and the current user's desktop directory, plus the same
            // text for the last two arguments. How these values are used is decided by the base
            // Export.
            base.Export(ExportFormat.Unknown,
                System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                "Seznam vydaných tranzitů", "Seznam vydaných tranzitů");
        }

        /// <summary>
        /// Builds the report from the view rather than the underlying table: row handles 0 to
        /// DataRowCount-1 follow the view's current sorting and filtering. showPreview chooses
        /// between a preview dialog and a print dialog.
        /// </summary>
        protected void CreateReportSeznamTcpVydane(GridView gridView, bool showPreview, IWin32Window owner)
        {
            // The finally block puts the default cursor back even if building the document throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                
                //
                // Create a new report generator, which will build the report's content.
                //
                TextBrick textBrick;
                const string fontFace = "Times New Roman";
                PrintingSystem printingSystem = new PrintingSystem();
                BrickGraphics graph = printingSystem.Graph;
                // Every brick must be drawn between Begin and End. End runs before the preview or
                // print dialog is opened.
                printingSystem.Begin();

                //BrickGraphic
                graph.Font = graph.DefaultFont = new Font(fontFace, 9);

                graph.BackColor = Color.Transparent;
                graph.PrintingSystem.PageMargins.Left = 60;
                graph.PrintingSystem.PageMargins.Top = 60;
                graph.PrintingSystem.PageMargins.Right = 60;
                graph.PrintingSystem.PageMargins.Bottom = 60;
                graph.PrintingSystem.PageSettings.PaperKind = PaperKind.A4;
                // With millimetres as the page unit, all brick rectangles below are in mm: column
                // widths 35, 22, 15, 32.5 and 31.5, and a row height of 4.
                graph.PageUnit = GraphicsUnit.Millimeter;

                // Bricks drawn under this modifier form the inner page footer on each page. The
                // date goes to the left (Near) and the page counter to the right (Far).
                graph.Modifier = BrickModifier.InnerPageFooter;
                // The rectangle has zero width and AutoWidth is set, so the brick takes its width
                // from the formatted text.
                PageInfoBrick brick2 = graph.DrawPageInfo(PageInfo.DateTime, "d. MMMM yyyy", Color.Black, new RectangleF(0, 0, 0, 10), BorderSide.None);
                brick2.Alignment = BrickAlignment.Near;
                brick2.AutoWidth = true;

                // {0} is filled with the current page number and {1} with the total page count.
                PageInfoBrick brick3 = graph.DrawPageInfo(PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black, new RectangleF(0, 0, 0, 10), BorderSide.None);
                brick3.Alignment = BrickAlignment.Far;
                brick3.AutoWidth = true;
                //
                //LABEL nadpis
                //
                //NADPIS
                graph.Modifier = BrickModifier.MarginalHeader;
                // The title spans the full client page width in a 15 mm band and is centred by the
                // format set next.
                textBrick = graph.DrawString("Seznam vydaných tranzitů",
                    Color.Black,
                    new RectangleF(0, 0, graph.ClientPageSize.Width, 15),
                    BorderSide.None);
                textBrick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                textBrick.Font = new Font(fontFace, 16, FontStyle.Bold);
                //Inicializace konstant
                const int Y = 4;
                const int H = 4;
                // x is the running left edge of the next cell. Each case adds the width of the
                // brick it just drew, converted back to the page unit with UnitValueOf.
                float x = 0;
                //nazvy sloupcu
                graph.Modifier = BrickModifier.DetailHeader;

                //nadpis zacina
                graph.BeginUnionRect();

                //column headers
                for (int i = 0; i < gridView.VisibleColumns.Count; i++)
                {
                    // Only these seven field names produce a header. Any other visible column,
                    // including Selected, falls to default and takes no space, so the printed
                    // columns close up. With all seven visible the widths add up to
                    // 35+22+22+22+15+32.5+31.5 = 180 mm. Each width here must match its case in
                    // the data loop, or the headers drift away from their cells.
                    switch (gridView.GetVisibleColumn(i).FieldName)
                    {
                        case "MRN":
                            textBrick = graph.DrawString("MRN",
                                Color.Black,
                                new RectangleF(x, 0, 35, 6),
                                BorderSide.None);
                            textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrick.Font = new Font(fontFace, 9, FontStyle.Bold);
                            x += graph.UnitValueOf(textBrick.Rect.Width);
                            break;
                        case "Nazev":
                            textBrick = graph.DrawString("Název",
                                Color.Black,
                                new RectangleF(x, 0, 22, 6),
                                BorderSide.None);
                            textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrick.Font = new Font(fontFace, 9, FontStyle.Bold);
                            x += graph.UnitValueOf(textBrick.Rect.Width);
                            break;
                        case "Stav":
                            textBrick = graph.DrawString("Stav",
                                Color.Black,
                                new RectangleF(x, 0, 22, 6),
                                BorderSide.None);
                            textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrick.Font = new Font(fontFace, 9, FontStyle.Bold);
                            x += graph.UnitValueOf(textBrick.Rect.Width);
                            break;
                        case "DeklaracePodana":
                            textBrick = graph.DrawString("Datum podání",
                                Color.Black,
                                new RectangleF(x, 0, 22, 6),
                                BorderSide.None);
                            textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrick.Font = new Font(fontFace, 9, FontStyle.Bold);
                            x += graph.UnitValueOf(textBrick.Rect.Width);
                            break;
                        case "PocetPolozek":
                            textBrick = graph.DrawString("Počet pol.",
                                Color.Black,
                                new RectangleF(x, 0, 15, 6),
                                BorderSide.None);
                            textBrick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                            textBrick.Font = new Font(fontFace, 9, FontStyle.Bold);
                            x += graph.UnitValueOf(textBrick.Rect.Width);
                            break;
                        case "Prijemce":
                            textBrick = graph.DrawString("Příjemce",
                                Color.Black,
                                new RectangleF(x, 0, 32.5f, 6),
                                BorderSide.None);
                            textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrick.Font = new Font(fontFace, 9, FontStyle.Bold);
                            x += graph.UnitValueOf(textBrick.Rect.Width);
                            break;
                        case "Poznamka":
                            textBrick = graph.DrawString("Poznámka",
                                Color.Black,
                                new RectangleF(x, 0, 31.5f, 6),
                                BorderSide.None);
                            textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            textBrick.Font = new Font(fontFace, 9, FontStyle.Bold);
                            x += graph.UnitValueOf(textBrick.Rect.Width);
                            break;
                        default:
                            break;

                    }

                }
                // Draws a rule 5 mm down, inside the 6 mm header bricks, across the whole client
                // width.
                graph.DrawLine(new PointF(0, 5), new PointF(graph.ClientPageSize.Width, 5), Color.Black, 1);                
                //nazvy sloupcu  
                graph.EndUnionRect();
                
                //PRVNI RADEK
                graph.Modifier = BrickModifier.Detail;
                // Switches to the detail band, where each data row becomes a line of cell bricks.
                graph.BackColor = Color.White;

                //v RAdcich
                for (int i = 0; i < gridView.DataRowCount; i++)
                {
                    // Resets x for each row, so every row starts again at the left edge.
                    x = 0;
                    //v Sloupcich
                    for (int j = 0; j < gridView.VisibleColumns.Count; j++)
                    {
                        //ve sloupci === 'j'
                        switch (gridView.GetVisibleColumn(j).FieldName)
                        {
                            case "MRN":
                                // Convert.ToString turns DBNull into an empty string, so missing
                                // values print as blank cells.
                                textBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["MRN"]),
                                    Color.Black,
                                    new RectangleF(x, Y * i, 35, H),
                                    BorderSide.None);
                                textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                // Alternates the fill by row index: row 0 white, row 1 silver, row
                                // 2 white.
                                textBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(textBrick.Rect.Width);
                                break;
                            case "Nazev":
                                textBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Nazev"]),
                                    Color.Black,
                                    new RectangleF(x, Y * i, 22, H),
                                    BorderSide.None);
                                textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                textBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(textBrick.Rect.Width);
                                break;
                            case "Stav":
                                textBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Stav"]),
                                    Color.Black,
                                    new RectangleF(x, Y * i, 22, H),
                                    BorderSide.None);
                                
                                //obarveni radku
                                StringFormat sf = new StringFormat();
                                // Unlike the other cells, Stav uses a full StringFormat with
                                // EllipsisCharacter trimming, so long status text is cut off with
                                // an ellipsis inside its 22 mm.
                                sf.Alignment = StringAlignment.Near;
                                sf.Trimming = StringTrimming.EllipsisCharacter;

                                textBrick.StringFormat = new BrickStringFormat(sf);
                                textBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(textBrick.Rect.Width);
                                break;
                            case "DeklaracePodana":
                                // A DBNull date prints as an empty string. Any other value is cast
                                // to DateTime, so the column must hold DateTime values. It prints
                                // the date only (d. M. yyyy), without the time shown in the grid
                                // column.
                                object val = gridView.GetDataRow(i)["DeklaracePodana"];
                                textBrick = graph.DrawString((val != DBNull.Value ? ((DateTime)val).ToString("d. M. yyyy") : ""),
                                    Color.Black,new RectangleF(x, Y * i, 22, H),
                                    BorderSide.None);
                                textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                textBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(textBrick.Rect.Width);
                                break;
                            case "PocetPolozek":
                                textBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["PocetPolozek"]),
                                    Color.Black,
                                    new RectangleF(x, Y * i, 15, H),
                                    BorderSide.None);
                                // Centred, to match the header of this column.
                                textBrick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                                textBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(textBrick.Rect.Width);
                                break;
                            case "Prijemce":
                                textBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Prijemce"]),
                                    Color.Black,
                                    new RectangleF(x, Y * i, 32.5f, H),
                                    BorderSide.None);
                                textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                textBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(textBrick.Rect.Width);                                
                                break;
                            case "Poznamka":
                                textBrick = graph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Poznamka"]),
                                    Color.Black,
                                    new RectangleF(x, Y * i, 31.5f, H),
                                    BorderSide.None);
                                textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                textBrick.BackColor = (i % 2 == 0) ? Color.White : Color.Silver;
                                x += graph.UnitValueOf(textBrick.Rect.Width);
                                break;
                            default:
                                break;
                        }
                    }
                }

                // The footer note prints once in the marginal footer. Its total uses DataRowCount,
                // the same count the detail loop printed.
                graph.Modifier = BrickModifier.MarginalFooter;
                textBrick = graph.DrawString("Poznámka: Seznam obsahuje celkem " + gridView.DataRowCount + " vydaných tranzitů.",
                                                      Color.Black,
                                                      new RectangleF(0, 10, graph.ClientPageSize.Width, 10),
                                                      BorderSide.None);
                textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                
                printingSystem.End();
                Cursor.Current = Cursors.Default;

                // true opens the preview modally over owner, and false opens the print dialog.
                if (showPreview)
                {
                    printingSystem.PreviewFormEx.ShowDialog(owner);                    
                }
                else
                    printingSystem.PrintDlg();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Tisk sestavy
        /// </summary>
        /// <param name="owner"></param>
        public void Report(IWin32Window owner)
        {
            // Always asks for a preview of this control's own gridView.
            CreateReportSeznamTcpVydane(this.gridView, true, owner);
        }
        #endregion
    }
}
