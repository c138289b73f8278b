/*
 * Wraps a DevExpress grid with one read-only, single-select GridView and adds several features:
 * focus that survives data reloads, renaming of column captions, saving and restoring the layout
 * as a string, and export to files. Focus survives a reload by way of row Ids.
 * SaveFocusedRowHandle records the integer Id of the focused row and of the row above it in
 * currentRowId and previousRowId, then the base data source is swapped, then
 * RestoreFocusedRowHandle searches the new rows for those Ids. Each data row is therefore expected
 * to carry an integer "Id" column. Layouts pass through memory streams as XML text, and column
 * options are switched on around each save or restore.
 */
using System;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Data.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

using meltaRex.Controllers;

namespace meltaRex.UserControls.OldCustomControls
{
    public class NctsGridControl : DevExpress.XtraGrid.GridControl
    {
        /// <summary>
        /// The only view of this grid. InitializeComponent creates it and sets it as MainView, so
        /// every member here reads and writes focus, columns and layout through it.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gridView;
        public bool IsDataChanging;
        /// <summary>
        /// Id of the row just above the focused one, or -1 when there is none.
        /// RestoreFocusedRowHandle focuses this row when the focused row's Id is gone after a
        /// reload.
        /// </summary>
        protected int previousRowId = -1;
        /// <summary>
        /// Id of the focused data row at the last save, or -1 when no data row was focused or the
        /// grid was empty.
        /// </summary>
        protected int currentRowId = -1;
        /// <summary>
        /// Turns numeric document-type codes into Czech captions for display; the argument can be
        /// any value whose ToString gives the code. A code outside the listed cases yields an empty
        /// string, and several codes share the same caption.
        /// </summary>
        protected class TypDokladuFormatter : System.IFormatProvider, System.ICustomFormatter
        {
            /// <summary>
            /// Returns itself, so the same object serves as both format provider and formatter.
            /// </summary>
            public object GetFormat(Type type)
            {
                return this;
            }

            public string Format(string formatString, object arg, System.IFormatProvider formatProvider)
            {
                switch (arg.ToString())
                {
                    case "-1":
                        return "Neznámý";
                    case "-99":
                        return "Speciální";
                    case "0":
                        return "Tranzit vydaný";
                    case "1":
                        return "Tranzit přijatý";
                    case "2":
                        return "Vývoz";
                    case "3":
                        return "Výstup";
                    case "4":
                        return "Dovoz ESD";
                    case "5":
                        return "Dovoz SD";
                    case "6":
                        return "Dovoz CP";
                    case "7":
                        return "CMR";
                    case "8":
                        return "Výstup EXS";
                    case "9":
                        return "Tranzit vydaný UVSO";
                    case "10":
                        return "Dovoz ZV";
                    case "11":
                        return "EUR1";
                    case "12":
                        return "Dovoz SO";
                    case "13":
                        return "Záruky Dotaz";
                    case "14":
                        return "Záruky RegKod";
                    case "15":
                        return "VYCS";
                    case "16":
                        return "MACS";
                    case "17":
                        return "Dovoz SVP";
                    case "18":
                        return "ETDO";
                    case "19":
                        return "ETDU";
                    case "21":
                        return "EORI";
                    case "20":
                        return "Manifest";
                    case "22":
                        return "Dovoz ZNH";
                    case "23":
                        return "Dovoz ZD";
                    case "24":
                        return "Intrastat";
                    case "25":
                        return "Tranzit vydaný";
                    case "26":
                        return "Tranzit přijatý";
                    case "27":
                        return "Vývoz";
                    case "28":
                        return "Výstup";
                    case "29":
                        return "Manifest";
                    case "30":
                        return "Exs";
                    case "31":
                        return "Dovoz PN";
                    case "32":
                        return "Dovoz DU";
                    case "100":
                        return "Zpráva od CU";
                    case "990":
                        return "Změna ParamKom";
                    case "991":
                        return "Stav ParamKom";
                }

                return string.Empty;
            }
        };
        /// <summary>
        /// Formats date values with the caller's format string and shows DBNull as an empty cell.
        /// </summary>
        protected class DateTimeFormatter : System.IFormatProvider, System.ICustomFormatter
        {
            public object GetFormat(Type type)
            {
                return this;
            }

            public string Format(string formatString, object arg, System.IFormatProvider formatProvider)
            {
                if (arg == System.DBNull.Value)
                    return string.Empty;

                try
                {
                    System.DateTime dateTime = System.Convert.ToDateTime(arg);
                    return dateTime.ToString(formatString);
                }
                catch
                {
                    // A value that cannot convert to a date falls back to the argument itself when
                    // it is a string; any other type gives null here.
                    return arg as string;
                }
            }
        };

        /// <summary>
        /// Order matters. Export maps the save dialog's 1-based FilterIndex to this enum by
        /// subtracting one, so Html, Xml, Txt and Excel must stay in the same order as the entries
        /// of the combined filter string.
        /// </summary>
        protected enum ExportFormat { Html, Xml, Txt, Excel, Unknown };

        /// <summary>
        /// Raised from gridView_DoubleClick only when the double-click lands on a data row with a
        /// non-negative handle. The sender is the view, not this control.
        /// </summary>
        public event EventHandler DoubleClickRow;

        /// <summary>
        /// Hides the base DataSource with a DataTable-typed one. The getter yields null when the
        /// bound object is not a DataTable.
        /// </summary>
        public System.Data.DataTable DataSource
        {
            get
            {
                return base.DataSource as System.Data.DataTable;
            }
            set
            {
                // Focus is captured before the swap because afterwards the old handles point into
                // the new rows. Restoring then looks rows up by Id, not by position.
                SaveFocusedRowHandle();
                base.DataSource = value;
                RestoreFocusedRowHandle();
            }
        }

        public int FocusedRowHandle
        {
            get
            {
                return gridView.FocusedRowHandle;
            }
            set
            {
                gridView.FocusedRowHandle = value;
            }
        }

        /// <summary>
        /// Row handles are view positions after sorting and filtering, so this returns the row
        /// shown as focused, not the table row at that index.
        /// </summary>
        public DataRow FocusedDataRow
        {
            get
            {
                return gridView.GetDataRow(gridView.FocusedRowHandle);
            }
        }

        public int DataRowCount
        {
            get
            {
                return gridView.DataRowCount;
            }
        }

        public NctsGridControl() : base()
        {
            InitializeComponent();
            // These settings run after InitializeComponent and override it, so filtering,
            // grouping, the column menu and the group panel end up enabled although
            // InitializeComponent turns them off.
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsMenu.EnableColumnMenu = true;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            gridView.OptionsCustomization.AllowGroup = true;
            gridView.OptionsView.ShowGroupPanel = true;
            gridView.OptionsCustomization.AllowFilter = true;
            gridView.OptionsFilter.ColumnFilterPopupMode = DevExpress.XtraGrid.Columns.ColumnFilterPopupMode.Excel;
            gridView.OptionsMenu.ShowConditionalFormattingItem = true;
            // Layouts saved by this view also keep the conditional formatting rules.
            gridView.OptionsLayout.StoreFormatRules = true;
        }

        /// <summary>
        /// Sets the captions of the Info to Info9 columns from infoNames by index: entry 0 for
        /// Info, entry 1 for Info2 and so on. An empty entry falls back to the matching default
        /// caption. A passed array needs an entry for each index whose column exists in the view.
        /// </summary>
        public void RenameColumns(string[] infoNames = null)
        {
            if (infoNames == null)
            {
                string infoNamesConfig = MainController.Instance.Databáze.ReadSettings("INFORename_" + MainController.Instance.Uživatel.Pracoviště);
                // Eight separators split into nine empty strings, one per Info column, so a
                // missing setting gives every column its default caption. For example, the setting
                // "Sender||Ref||||||" gives Sender for Info, INFO 2 for Info2 and Ref for Info3.
                if (string.IsNullOrEmpty(infoNamesConfig)) infoNamesConfig = "||||||||";
                infoNames = infoNamesConfig.Split('|');
            }

            string[] defaults = { "INFO", "INFO 2", "INFO 3", "INFO 4", "INFO 5", "INFO 6", "INFO 7", "INFO 8", "INFO 9" };
            string[] cols = { "Info", "Info2", "Info3", "Info4", "Info5", "Info6", "Info7", "Info8", "Info9" };

            foreach (DevExpress.XtraGrid.Columns.GridColumn cl in gridView.Columns)
            {
                for (int i = 0; i < cols.Length; i++)
                {
                    if (cl.FieldName == cols[i])
                    {
                        cl.Caption = !string.IsNullOrEmpty(infoNames[i]) ? infoNames[i] : defaults[i];
                        break;
                    }
                }
            }

            // Makes the view recalculate and redraw so the new captions appear.
            gridView.LayoutChanged();
        }

        /// <summary>
        /// Gives every column whose display format type is Custom a date editor that shows and
        /// edits values with the standard "G" pattern, general date with long time. Each matching
        /// column gets its own new editor instance.
        /// </summary>
        public void SetDatesRI()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn cl in gridView.Columns)
            {
                if (cl.DisplayFormat.FormatType == DevExpress.Utils.FormatType.Custom)
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                    riDate.AutoHeight = false;
                    riDate.DisplayFormat.FormatString = "G";
                    riDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    riDate.EditFormat.FormatString = "G";
                    riDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    riDate.Mask.EditMask = "G";
                    riDate.Name = "repositoryItemDateEdit1";
                    cl.ColumnEdit = riDate;
                }
            }
        }

        /// <summary>
        /// The constructor overrides several options set here right after this call: filtering,
        /// grouping, the column menu and the group panel.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // NctsGridControl
            // 
            this.Name = "gridControl";
            this.Anchor = ((System.Windows.Forms.AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MainView = this.gridView;
            this.UseEmbeddedNavigator = true;
            this.Size = new System.Drawing.Size(765, 460);
            this.Location = new System.Drawing.Point(6, 6);
            this.TabIndex = 0;

            // EmbeddedNavigator
            this.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.EmbeddedNavigator.Name = "";
            // gridView
            this.gridView.Name = "gridView";
            this.gridView.BestFitMaxRowCount = 50;
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.OptionsSelection.MultiSelect = false;
            this.gridView.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.SmartDetailExpand = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView.OptionsNavigation.UseTabKey = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.IndicatorWidth = 16;
            this.gridView.RowHeight = 16;
            this.gridView.ColumnPanelRowHeight = 16;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
        }

        /// <summary>
        /// Converts the screen mouse position to grid coordinates to find what was double-clicked,
        /// because the DoubleClick event carries no location.
        /// </summary>
        private void gridView_DoubleClick(object sender, System.EventArgs e)
        {
            GridHitInfo hitInfo = gridView.CalcHitInfo(base.PointToClient(System.Windows.Forms.Control.MousePosition));
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                // Negative handles, such as group rows, are skipped, so subscribers can rely on a
                // real data row being under the cursor.
                if (hitInfo.RowHandle >= 0 && DoubleClickRow != null)
                    DoubleClickRow(sender, e);
            }
        }

        /// <summary>
        /// Saving focus before a sort and restoring it after keeps the same record focused by Id
        /// when its position changes.
        /// </summary>
        private void gridView_StartSorting(object sender, System.EventArgs e)
        {
            SaveFocusedRowHandle();
        }

        private void gridView_EndSorting(object sender, System.EventArgs e)
        {
            RestoreFocusedRowHandle();
        }

        /// <summary>
        /// Only the two-character CR LF pair is replaced; a lone CR or LF remains.
        /// </summary>
        protected string EliminateCRLF(string str)
        {
            return str.Replace("\r\n", " ");
        }

        /// <summary>
        /// Scans the view's data rows one by one for the row whose "Id" equals rowId. int.MinValue
        /// means not found, and rowId -1 counts as no row without any scan. The cast requires the
        /// Id column to hold an int.
        /// </summary>
        protected int GetRowHandleFromRowId(int rowId)
        {
            int rowHandle = int.MinValue;

            if (gridView.DataRowCount > 0 && rowId != -1)
            {
                for (int rCounter = 0; rCounter < gridView.DataRowCount; rCounter++)
                {
                    if (rowId == (int)gridView.GetDataRow(rCounter)["Id"])
                    {
                        rowHandle = rCounter;
                        break;
                    }
                }
            }

            return rowHandle;
        }

        protected void SaveFocusedRowHandle()
        {
            if (gridView.DataRowCount > 0)
            {
                // A negative focused handle records -1 as no current Id.
                if (gridView.FocusedRowHandle >= 0)
                    currentRowId = (int)gridView.GetDataRow(gridView.FocusedRowHandle)["Id"];
                else
                    currentRowId = -1;

                // The row above exists only when the focused handle is at least 1, so focus on the
                // first row records -1.
                if (gridView.FocusedRowHandle > 0)
                    previousRowId = (int)gridView.GetDataRow(gridView.FocusedRowHandle - 1)["Id"];
                else
                    previousRowId = -1;
            }
            else
            {
                previousRowId = -1;
                currentRowId = -1;
            }
        }

        /// <summary>
        /// Falls back from the saved focused Id to the saved row above, then to the first row.
        /// Example: with focus on Id 42 below Id 41, a reload that drops 42 focuses Id 41, and one
        /// that drops both focuses handle 0. An empty grid gets int.MinValue as focus.
        /// </summary>
        protected void RestoreFocusedRowHandle()
        {
            int rowHandle = GetRowHandleFromRowId(currentRowId);

            if (rowHandle == int.MinValue)
                rowHandle = GetRowHandleFromRowId(previousRowId);

            if (rowHandle == int.MinValue && gridView.DataRowCount > 0)
                rowHandle = 0;

            gridView.FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// Writes the layout text into a memory stream and rewinds it so the view reads from the
        /// start.
        /// </summary>
        public void RestoreLayoutFromString(string layout)
        {
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            StreamWriter writer = new StreamWriter(memStream);
            writer.Write(layout);
            writer.Flush();
            memStream.Position = 0;
            // All column options are restored only when the saved layout holds auto-filter row
            // conditions, so those conditions come back with the columns. The option is switched
            // off again right after the restore.
            if (layout.Contains("<property name=\"AutoFilterCondition\">"))
                gridView.OptionsLayout.Columns.StoreAllOptions = true;   // Restore AutoFilterRow filter

            gridView.RestoreLayoutFromStream(memStream);
            gridView.OptionsLayout.Columns.StoreAllOptions = false;

            // Closing the writer also closes the memory stream, so this must come after the view
            // has read it.
            writer.Close();

            // The auto-filter row is forced on in case the layout turned it off, then its cells
            // are refilled from the active filter.
            gridView.OptionsView.ShowAutoFilterRow = true;
            try
            {
                if (gridView.ActiveFilterEnabled)
                {
                    gridView.GuessAutoFilterRowValuesFromFilter();
                }
            }
            catch
            {
                // DevExpress error, not important
            }
        }

        /// <summary>
        /// Produces the layout as text with all column options included; it is the counterpart of
        /// RestoreLayoutFromString.
        /// </summary>
        public string SaveLayoutToString()
        {
            try
            {
                // When the filter is switched off, it is dropped from the layout entirely, along
                // with the list of recent filters.
                if (!gridView.ActiveFilterEnabled)
                {
                    gridView.ActiveFilter.Clear();
                    gridView.ActiveFilterEnabled = false;
                    gridView.MRUFilters.Clear();            // must do, otherwise embeded FilterName cause crash while restoring..
                }
            }
            catch { }

            MemoryStream memStream = new System.IO.MemoryStream();
            gridView.OptionsLayout.Columns.StoreAllOptions = true;   // just for doing autofilterrow value ok !!!
            gridView.SaveLayoutToStream(memStream);                  // save layout with all columns !!!
            gridView.OptionsLayout.Columns.StoreAllOptions = false;
            memStream.Flush();
            // Rewinds the stream so the reader starts at the beginning of the written layout.
            memStream.Position = 0;
            System.IO.StreamReader reader = new System.IO.StreamReader(memStream);
            string layout = reader.ReadToEnd();
            reader.Close();
            return layout;
        }

        public void MakeVisibleFocusedRow()
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                gridView.MakeRowVisible(gridView.FocusedRowHandle, false);
            }
        }

        /// <summary>
        /// Asks the user for a target file and writes the grid in the requested format. With
        /// ExportFormat.Unknown, the user picks the format from a combined filter list. Exceptions
        /// are rethrown after the wait cursor is reset.
        /// </summary>
        protected void Export(ExportFormat exportFormat, string initialDirectory, string initialFileName, string htmlTitle)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.AddExtension = true;
            saveFileDialog.CheckPathExists = true;
            saveFileDialog.CheckFileExists = false;
            saveFileDialog.InitialDirectory = initialDirectory;
            saveFileDialog.FileName = initialFileName;

            switch (exportFormat)
            {
                case ExportFormat.Txt:
                    saveFileDialog.Title = "Export do textového souboru";
                    saveFileDialog.Filter = "Textový soubor (*.txt)|*.txt";
                    break;
                case ExportFormat.Html:
                    saveFileDialog.Title = "Export do formátu Html";
                    saveFileDialog.Filter = "Webová stránka (*.html)|*.html";
                    break;
                case ExportFormat.Xml:
                    saveFileDialog.Title = "Export do formátu Xml";
                    saveFileDialog.Filter = "Dokument Xml (*.xml)|*.xml";
                    break;
                case ExportFormat.Excel:
                    saveFileDialog.Title = "Export do formátu Microsoft Excel";
                    saveFileDialog.Filter = "Microsoft Excel (*.xls)|*.xls";
                    break;
                default:
                    saveFileDialog.Title = "Export";
                    saveFileDialog.Filter = "Webová stránka (*.html)|*.html|Dokument Xml (*.xml)|*.xml|Textový soubor (*.txt)|*.txt|Microsoft Excel (*.xls)|*.xls";
                    // FilterIndex is 1-based, so 3 preselects the text file entry.
                    saveFileDialog.FilterIndex = 3;
                    break;
            }

            if (System.Windows.Forms.DialogResult.OK == saveFileDialog.ShowDialog())
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DevExpress.XtraExport.IExportProvider provider = null;
                try
                {
                    if (exportFormat == ExportFormat.Unknown)
                        exportFormat = (ExportFormat)(saveFileDialog.FilterIndex - 1);

                    switch (exportFormat)
                    {
                        case ExportFormat.Html:
                            provider = new ExportHtmlProviderEx(saveFileDialog.FileName, htmlTitle);
                            break;
                        case ExportFormat.Xml:
                            // Xml writes a copy of the whole bound DataTable with its schema
                            // directly and leaves provider null. The result is independent of the
                            // view's sorting and filtering.
                            System.Data.DataSet ds = new DataSet();
                            ds.Tables.Add(this.DataSource.Copy());
                            ds.WriteXml(saveFileDialog.FileName, XmlWriteMode.WriteSchema);
                            ds.Dispose();
                            break;
                        case ExportFormat.Txt:
                            provider = new ExportTxtProviderEx(saveFileDialog.FileName);
                            break;
                        case ExportFormat.Excel:
                            base.MainView.ExportToXls(saveFileDialog.FileName);
                            break;
                        default:
                            throw new System.InvalidOperationException(string.Format("Formát exportu {0} není implementován.", exportFormat.ToString()));
                    }

                    // Html and Txt go through an export provider linked to the main view; Xml and
                    // Excel have already written their files.
                    if (provider != null)
                        this.MainView.CreateExportLink(provider).ExportTo(true);

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    throw ex;
                }
            }
        }
    }
}
