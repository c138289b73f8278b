/*
 * Displays query records in a DevExpress grid and can turn the rows currently in the view into a
 * printable A4 list. The columns are declared as fields, set up in InitializeComponent and bound
 * to the data table by field name. The DataSource setter rewrites the Poznamka column of the
 * incoming table before passing it to the base grid. Report sends the grid view to
 * CreateReportSeznamZarukyDotaz, which draws a fixed-width millimetre layout with a DevExpress
 * PrintingSystem and shows it in a modal preview. Export hands a fixed file name and the desktop
 * folder to the base class.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

namespace meltaRex.UserControls.OldCustomControls
{
	/// <summary> 
	/// Grid control listing guarantee queries.
	/// </summary>
	public class ZarukyDotazGridControl : NctsGridControl
	{
        /// <summary>
        /// Columns are bound by FieldName, not by variable name: colUzivatel reads "Vlastnik" and
        /// colZmeneno reads "NaposledyUpraveno", so a renamed data column must be changed in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMrn = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colStav = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colUzivatel = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colPocetPolozek = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colVytvoreno = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colZmeneno = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colPoznamka = new DevExpress.XtraGrid.Columns.GridColumn();


        public ZarukyDotazGridControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Runs only after InitializeComponent has added the columns to gridView.
            SetDatesRI();
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        private void InitializeComponent()
        {
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMrn,
            this.colNazev,
            this.colStav,
            this.colUzivatel,
            this.colPocetPolozek,
            this.colVytvoreno,
            this.colZmeneno,
            this.colPoznamka});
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
            this.colVytvoreno.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
            this.colVytvoreno.FieldName = "Vytvoreno";
            this.colVytvoreno.Name = "colVytvoreno";
            this.colVytvoreno.VisibleIndex = 6;
            // 
            // colZmeneno
            // 
            this.colZmeneno.Caption = "Změněno";
            this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colZmeneno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colZmeneno.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
            this.colZmeneno.FieldName = "NaposledyUpraveno";
            this.colZmeneno.Name = "colZmeneno";
            this.colZmeneno.VisibleIndex = 7;
            // 
            // colPoznamka
            // 
            this.colPoznamka.Caption = "Poznámka";
            this.colPoznamka.FieldName = "Poznamka";
            this.colPoznamka.Name = "colPoznamka";
            this.colPoznamka.VisibleIndex = 12;
            this.colPoznamka.Visible = false;

        }
        #endregion


        #region "Properties and (other) functions"
        /// <summary>
        /// Declared with new, so this setter runs only when the control is assigned through a
        /// ZarukyDotazGridControl reference; assigning through an NctsGridControl reference calls
        /// the base setter and skips the Poznamka rewrite.
        /// </summary>
        public new DataTable DataSource
        {
            get { return base.DataSource; }
            set
            {
                // A null table is passed to the base unchanged.
                if (value != null)
                {
                    // The table must contain a Poznamka column, or the DataRow indexer throws
                    // ArgumentException before anything is bound.
                    for (int i = 0; i < value.Rows.Count; i++)
                    {
                        // The caller's table is changed in place. Convert.ToString turns DBNull
                        // into an empty string, so a row with no note ends up holding "" after
                        // EliminateCRLF.
                        value.Rows[i]["Poznamka"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
                    }
                    // Marks the rewritten values as original so RowState does not report them as
                    // edits; it also commits any changes the caller still had pending in the
                    // table.
                    value.AcceptChanges();
                }
                base.DataSource = value;
            }
        }

        public void Export()
        {
            // Passes ExportFormat.Unknown, the current user's desktop folder, and the same literal
            // for both remaining arguments to the base Export overload.
            Export(ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam zaruky dotaz", "Seznam zaruky dotaz");
        }
        #endregion


        #region "Private methods"
        /// <summary>
        /// Builds the report in a fixed order inside one Begin/End pair: page footer, title header,
        /// column header band, one detail line per view row, and a closing count note. It then
        /// either previews the report or opens the print dialog.
        /// </summary>
        protected void CreateReportSeznamZarukyDotaz(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool showPreview, IWin32Window owner)
        {
            // The finally block restores the default cursor even if building or showing the report
            // throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                TextBrick brick;
                StringFormat format1;
                string sFontFamily = "Times New Roman";

                PrintingSystem printingSystem1 = new PrintingSystem();
                BrickGraphics eGraph = printingSystem1.Graph;
                // Every Draw call below must happen between Begin and the End call near the
                // bottom, or the bricks are not added to the document.
                printingSystem1.Begin();

                eGraph.Font = eGraph.DefaultFont = new Font(sFontFamily, 9);
                eGraph.BackColor = Color.Transparent;
                eGraph.PrintingSystem.PageMargins.Left = 60;
                eGraph.PrintingSystem.PageMargins.Top = 60;
                eGraph.PrintingSystem.PageMargins.Right = 60;
                eGraph.PrintingSystem.PageMargins.Bottom = 60;
                eGraph.PrintingSystem.PageSettings.PaperKind = PaperKind.A4;
                // From here on, every rectangle is in millimetres: the header is 15 mm high, each
                // column has a fixed width (MRN 40, Stav 22, Nazev 22, PocetPolozek 15, Poznamka
                // 31.5) and each row is 4 mm high.
                eGraph.PageUnit = GraphicsUnit.Millimeter;
                // Bricks drawn under InnerPageFooter form the page footer: the print date on the left
                // and "page n of m" on the right.
                eGraph.Modifier = BrickModifier.InnerPageFooter;

                // A zero width together with AutoWidth = true sizes each footer brick to its text.
                // Near and Far alignment place the two bricks at opposite ends of the footer.
                PageInfoBrick brick1 = eGraph.DrawPageInfo(PageInfo.DateTime, "d. MMMM yyyy", Color.Black, new RectangleF(0, 0, 0, 10), BorderSide.None);
                brick1.Alignment = BrickAlignment.Near;
                brick1.AutoWidth = true;

                PageInfoBrick brick2 = eGraph.DrawPageInfo(PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black, new RectangleF(0, 0, 0, 10), BorderSide.None);
                brick2.Alignment = BrickAlignment.Far;
                brick2.AutoWidth = true;

                // The title spans the full client width and is centred.
                eGraph.Modifier = BrickModifier.MarginalHeader;
                brick = eGraph.DrawString("Seznam zaruky dotaz",
                    Color.Black, new RectangleF(0, 0, eGraph.ClientPageSize.Width, 15), BorderSide.None);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                brick.Font = new Font(sFontFamily, 16, FontStyle.Bold);

                // dRowHeight is the vertical step between rows and dPosDelka is the cell height.
                // Both are 4, so rows touch: row 3 starts at 12 mm and ends at 16 mm.
                float dRowHeight = 4;
                float dPosDelka = 4;
                // dLeft is the running x offset of the next cell. It is reset for each detail row
                // and only grows when a field matches a case.
                float dLeft = 0;

                eGraph.Modifier = BrickModifier.DetailHeader;
                // Groups the header captions and the rule line drawn before EndUnionRect into one
                // union rectangle.
                eGraph.BeginUnionRect();

                // Header cells follow the grid's visible column order, so reordering columns in
                // the grid reorders the printout. With MRN then Nazev visible, Nazev starts at 40
                // mm. Visible columns whose field has no case here take no space.
                for (int i = 0; i < gridView.VisibleColumns.Count; i++)
                {
                    switch (gridView.GetVisibleColumn(i).FieldName)
                    {
                        case "Stav":
                            brick = eGraph.DrawString(
                                "Stav",
                                Color.Black, new RectangleF(dLeft, 0, 22, 6), BorderSide.None);
                            brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            brick.Font = new Font(sFontFamily, 9, FontStyle.Bold);
                            // UnitValueOf converts the brick's stored width back into millimetres
                            // so that dLeft stays in the same unit as the rectangles.
                            dLeft += eGraph.UnitValueOf(brick.Rect.Width);
                            break;
                        case "MRN":
                            brick = eGraph.DrawString(
                                "MRN",
                                Color.Black, new RectangleF(dLeft, 0, 40, 6), BorderSide.None);
                            brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            brick.Font = new Font(sFontFamily, 9, FontStyle.Bold);
                            dLeft += eGraph.UnitValueOf(brick.Rect.Width);
                            break;
                        case "PocetPolozek":
                            brick = eGraph.DrawString(
                                "Počet pol.",
                                Color.Black, new RectangleF(dLeft, 0, 15, 6), BorderSide.None);
                            brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                            brick.Font = new Font(sFontFamily, 9, FontStyle.Bold);
                            dLeft += eGraph.UnitValueOf(brick.Rect.Width);
                            break;
                        case "Poznamka":
                            brick = eGraph.DrawString(
                                "Poznámka",
                                Color.Black, new RectangleF(dLeft, 0, 31.5f, 6), BorderSide.None);
                            brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            brick.Font = new Font(sFontFamily, 9, FontStyle.Bold);
                            dLeft += eGraph.UnitValueOf(brick.Rect.Width);
                            break;
                        case "Nazev":
                            brick = eGraph.DrawString(
                                "Název",
                                Color.Black, new RectangleF(dLeft, 0, 22, 6), BorderSide.None);
                            brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            brick.Font = new Font(sFontFamily, 9, FontStyle.Bold);
                            dLeft += eGraph.UnitValueOf(brick.Rect.Width);
                            break;
                        default:
                            break;
                    }
                }
                // The rule is drawn at y = 5 across the full printable width.
                eGraph.DrawLine(new PointF(0, 5), new PointF(eGraph.ClientPageSize.Width, 5), Color.Black, 1);
                eGraph.EndUnionRect();

                eGraph.Modifier = BrickModifier.Detail;
                eGraph.BackColor = Color.White;
                // DataRowCount and GetDataRow follow the view, so only rows left after filtering
                // are printed, in the grid's current sort order.
                for (int iRow = 0; iRow < gridView.DataRowCount; iRow++)
                {
                    dLeft = 0;
                    for (int i = 0; i < gridView.VisibleColumns.Count; i++)
                    {
                        switch (gridView.GetVisibleColumn(i).FieldName)
                        {
                            case "Stav":
                                // The row's top edge is dRowHeight * iRow. Values go through
                                // Convert.ToString, so DBNull prints as an empty cell.
                                brick = eGraph.DrawString(Convert.ToString(gridView.GetDataRow(iRow)["Stav"]),
                                    Color.Black, new RectangleF(dLeft, (float)(dRowHeight * iRow), 22, dPosDelka), BorderSide.None);
                                format1 = new System.Drawing.StringFormat();
                                format1.Alignment = StringAlignment.Near;
                                // Stav is the only cell set to trim overlong text with an
                                // ellipsis.
                                format1.Trimming = StringTrimming.EllipsisCharacter;
                                brick.StringFormat = new BrickStringFormat(format1);
                                // Even rows are white and odd rows silver, giving alternating
                                // stripes. The same rule is repeated in every case below.
                                brick.BackColor = ((iRow % 2) == 0) ? Color.White : Color.Silver;
                                dLeft += eGraph.UnitValueOf(brick.Rect.Width);
                                break;
                            case "MRN":
                                brick = eGraph.DrawString(Convert.ToString(gridView.GetDataRow(iRow)["MRN"]),
                                    Color.Black, new RectangleF(dLeft, (float)(dRowHeight * iRow), 40, dPosDelka), BorderSide.None);
                                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                brick.BackColor = ((iRow % 2) == 0) ? Color.White : Color.Silver;
                                dLeft += eGraph.UnitValueOf(brick.Rect.Width);
                                break;
                            case "PocetPolozek":
                                brick = eGraph.DrawString(Convert.ToString(gridView.GetDataRow(iRow)["PocetPolozek"]),
                                    Color.Black, new RectangleF(dLeft, (float)(dRowHeight * iRow), 15, dPosDelka), BorderSide.None);
                                brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                                brick.BackColor = ((iRow % 2) == 0) ? Color.White : Color.Silver;
                                dLeft += eGraph.UnitValueOf(brick.Rect.Width);
                                break;
                            case "Prijemce":
                                brick = eGraph.DrawString(Convert.ToString(gridView.GetDataRow(iRow)["Prijemce"]),
                                    Color.Black, new RectangleF(dLeft, (float)(dRowHeight * iRow), 32.5f, dPosDelka), BorderSide.None);
                                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                brick.BackColor = ((iRow % 2) == 0) ? Color.White : Color.Silver;
                                dLeft += eGraph.UnitValueOf(brick.Rect.Width);
                                break;
                            case "Poznamka":
                                brick = eGraph.DrawString(Convert.ToString(gridView.GetDataRow(iRow)["Poznamka"]),
                                    Color.Black, new RectangleF(dLeft, (float)(dRowHeight * iRow), 31.5f, dPosDelka), BorderSide.None);
                                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                brick.BackColor = ((iRow % 2) == 0) ? Color.White : Color.Silver;
                                dLeft += eGraph.UnitValueOf(brick.Rect.Width);
                                break;
                            case "Nazev":
                                brick = eGraph.DrawString(Convert.ToString(gridView.GetDataRow(iRow)["Nazev"]),
                                    Color.Black, new RectangleF(dLeft, (float)(dRowHeight * iRow), 22, dPosDelka), BorderSide.None);
                                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                                brick.BackColor = ((iRow % 2) == 0) ? Color.White : Color.Silver;
                                dLeft += eGraph.UnitValueOf(brick.Rect.Width);
                                break;
                            default:
                                break;
                        }
                    }
                }

                eGraph.Modifier = BrickModifier.MarginalFooter;
                // The total uses DataRowCount, so it counts only the rows shown in the view and
                // matches the number of printed lines.
                brick = eGraph.DrawString("Poznámka: Seznam obsahuje celkem " + gridView.DataRowCount + " položek zaruky dotaz.",
                    Color.Black, new RectangleF(0, 10, eGraph.ClientPageSize.Width, 10), BorderSide.None);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                // End closes the document; the preview and print dialog below work on this
                // finished document.
                printingSystem1.End();

                // The cursor is reset before the modal dialog opens so it does not stay busy while
                // the user works in the dialog.
                Cursor.Current = Cursors.Default;

                // Report always passes true, so this method only reaches PrintDlg when a caller
                // passes false.
                if (showPreview)
                {
                    // ShowDialog is modal over the owner window and returns only when the preview
                    // is closed.
                    printingSystem1.PreviewFormEx.ShowDialog(owner);
                }
                else
                {
                    printingSystem1.PrintDlg();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion
        #region "Public methods"
        /// <summary>
        /// Always prints this control's own gridView and always opens the preview, not the print
        /// dialog.
        /// </summary>
        public void Report(IWin32Window owner)
        {
            CreateReportSeznamZarukyDotaz(gridView, true, owner);
        }    
        #endregion
    }
}
