/*
 * Wraps a DevExpress grid that lists the documents of one module and adds row selection,
 * code-to-text display, layout saving, column filters and export. The first time a DataSource is
 * assigned, the grid captures the default layout and then applies the user's layout; Reload
 * replaces the query of a LinqServerModeSource and puts the focus and scroll position back. A
 * checkbox column with no bound field reads from and writes to the parallel selectedId and
 * selectedUUIDs lists, and Reload passes those IDs to the query while showSelected is set. Status
 * codes and owner ids are shown as text through the stavy and static users dictionaries in the
 * display, filter-row and filter-popup handlers. Mouse handlers on the column header pause and
 * resume the controller's grid updating in matched pairs.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Common;
using Database;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using meltaRex.Controllers;
using meltaRex.Base.Enums;

namespace meltaRex.UserControls
{
    public partial class ModulGrid : XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Field name of the status column; the display, filter-row editor, filter popup and layout
        /// code all compare against it.
        /// </summary>
        private const string MetadataStavFieldName = "Metadata_Stav";
        /// <summary>
        /// True while the controller's grid updating is paused because of the header; each pause
        /// sets it and each resume clears it, which keeps PauseMyAction and ResumeMyAction calls in
        /// matched pairs.
        /// </summary>
        private bool _isHeaderInteractionActive = false;
        /// <summary>
        /// Set by a left press on a column edge, a column button or the empty space after the last
        /// column, and cleared on mouse up; while it is set, mouse moves neither pause nor resume.
        /// </summary>
        private bool _isDraggingOrResizing = false;

        public bool IsDataChanging;

        /// <summary>
        /// Document type of the module; RowsSelectAll picks its branch from it and Reload passes it
        /// to the query builder.
        /// </summary>
        public TypDokladu ModulTypDokadu = TypDokladu.Unknown;

        /// <summary>
        /// Field names shown, in this order, when SetLayout falls back to the default columns.
        /// </summary>
        public List<string> defaultVisibleFields = new List<string>();

        /// <summary>
        /// Number of days of history the first data source shows; zero or less sets no filter on
        /// the last-modified column.
        /// </summary>
        public int filterDaysLimit = -1;

        /// <summary>
        /// Colours for inactive records, applied by the cell style handler.
        /// </summary>
        private static readonly Color DeletedBackColor = Color.Yellow;
        private static readonly Color DeletedForeColor = Color.DarkRed;

        #endregion

        #region Properties

        public int DataRowCount => gridView.DataRowCount;

        /// <summary>
        /// The focused row object, in whatever form the current data source provides it.
        /// </summary>
        public Object FocusedDataRow => gridView.GetFocusedRow();

        public int FocusedRowHandle
        {
            set { gridView.FocusedRowHandle = value; }
            get { return gridView.FocusedRowHandle; }
        }

        /// <summary>
        /// ID of the focused row. Setting it focuses the row with that ID only when one is found;
        /// otherwise focus stays where it was.
        /// </summary>
        public int FocusedId
        {
            set
            {
                var index = gridView.LocateByValue("ID", value);
                if (index >= 0) gridView.FocusedRowHandle = index;
            }
            get
            {
                // With no focused data row the value is null and the getter returns -1; a non-null
                // value must be a boxed int, or the cast throws.
                var value = gridView.GetRowCellValue(gridView.FocusedRowHandle, "ID");
                if (value != null) return (int)value;
                return -1;
            }
        }

        /// <summary>
        /// Returns Guid.Empty when the cell is null, is not a Guid or the row has no UUID column,
        /// because the failing unbox is caught and ignored.
        /// </summary>
        public Guid FocusedUUID
        {
            get
            {
                var uuid = Guid.Empty;
                try { uuid = (Guid)gridView.GetRowCellValue(gridView.FocusedRowHandle, "UUID"); }
                catch { }
                return uuid;
            }
        }

        /// <summary>
        /// True while the auto filter row, and not a data row, holds focus.
        /// </summary>
        public bool FilterRowFocused => GridControl.AutoFilterRowHandle == gridView.FocusedRowHandle;

        /// <summary>
        /// Assigning a source keeps the focused ID and the first visible row across the change.
        /// </summary>
        public object DataSource
        {
            set
            {
                // Must be read before the assignment. A null here marks the first real source,
                // because the constructor set the source to null.
                bool datasourceIsNull = (gridControl.DataSource == null);

                int focusedId = FocusedId;
                int offset = gridView.TopRowIndex;

                gridControl.DataSource = value;

                if (datasourceIsNull)
                {
                    // The layout taken right after the first binding becomes the default that
                    // ResetLayout returns to. An empty userLayout makes SetLayout show the default
                    // visible fields instead of restoring a layout.
                    defaultLayout = SaveLayoutToString();
                    SetLayout(string.IsNullOrEmpty(userLayout));

                    // Pokud je omezen počet dnů pro dokumenty v mřížce, nastavím filtr pro sloupec Metadata_NaposledyUpraveno
                    if (filterDaysLimit > 0)
                    {
                        // Worked example: with a limit of 30, only rows whose
                        // Metadata_NaposledyUpraveno is later than today minus 30 days pass, with
                        // the date written as a yyyy-MM-dd filter literal.
                        gridView.Columns["Metadata_NaposledyUpraveno"].FilterInfo = new ColumnFilterInfo("[Metadata_NaposledyUpraveno] > #" + DateTime.Today.AddDays(-filterDaysLimit).ToString("yyyy-MM-dd") + "#");
                    }
                }

                // Focus is restored only if the old source had a focused row; the FocusedId setter
                // leaves focus alone when that ID is not in the new data.
                if (focusedId >= 0) { FocusedId = focusedId; }

                if (offset >= 0) gridView.TopRowIndex = offset;
            }
            get { return gridControl.DataSource; }
        }

        #endregion

        #region Events

        /// <summary>
        /// These hide Control's events of the same name and carry the grid view's key and mouse
        /// events. Only code that subscribes through a ModulGrid reference receives them.
        /// </summary>
        public new event KeyEventHandler KeyDown;
        public new event MouseEventHandler MouseUp;
        /// <summary>
        /// Starts with an empty handler, so it can be invoked without a null check.
        /// </summary>
        public event EventHandler FocusedDocumentChanged = new EventHandler((a, c) => { });
        /// <summary>
        /// Raised on a double click on a data row. It has no default handler, so a subscriber must
        /// be attached before the grid is double-clicked.
        /// </summary>
        public event EventHandler DoubleClickRow;


        #endregion

        #region Radky - oznacovani, odznacovani

        /// <summary>
        /// Marks every data row that passes the current filter as selected, then redraws so the
        /// checkbox column shows the change.
        /// </summary>
        public void RowsSelectAll()
        {
            // The controller's event processing is stopped for the whole rebuild and restarted in
            // finally, so an exception inside the loop still leaves it running.
            MainController.Instance.StopEventProcessing();

            try
            {
                if (ModulTypDokadu != TypDokladu.Intrastat)
                {
                    selectedId.Clear();
                    selectedUUIDs.Clear();
                    // Row handles 0 to DataRowCount-1 are the data rows in displayed order, so
                    // rows hidden by the filter are not selected.
                    for (int i = 0; i < gridView.DataRowCount; i++)
                    {
                        // Every row has an int ID; a list without UUIDs (the messages) or an empty
                        // UUID adds none, so in this branch the two lists can end up with different lengths.
                        int v = (int)gridView.GetRowCellValue(i, "ID");
                        selectedId.Add(v);
                        Guid? g = gridView.GetRowCellValue(i, "UUID") as Guid?;
                        if (g != null)
                        {
                            if (g != Guid.Empty) { selectedUUIDs.Add(g.Value); }
                        }
                    }
                }
                else
                {
                    // For Intrastat the ID is read as a nullable value and rows without one are
                    // skipped; only the ID list is rebuilt in this branch.
                    selectedId.Clear();
                    for (int i = 0; i < gridView.DataRowCount; i++)
                    {
                        int? v = (int?)gridView.GetRowCellValue(i, "ID");
                        if (v.HasValue) selectedId.Add(v.Value);
                    }
                }

                // Refreshing makes the unbound checkbox cells ask for their values again.
                gridControl.RefreshDataSource();
            }
            finally
            {
                MainController.Instance.StartEventProcessing();
            }
        }

        /// <summary>
        /// IDs and UUIDs of the checked rows. RowSelect and the checkbox handler add to both lists
        /// together, so the same index in each list refers to the same row.
        /// </summary>
        public List<int> selectedId = new List<int>();
        public List<Guid> selectedUUIDs = new List<Guid>();

        /// <summary>
        /// Adds the row unless its ID is already selected; a duplicate ID is ignored even if its
        /// UUID differs.
        /// </summary>
        public void RowSelect(int id, Guid uuid)
        {
            if (!selectedId.Contains(id)) { selectedId.Add(id); selectedUUIDs.Add(uuid); }
        }

        /// <summary>
        /// Removes the pair by position: the UUID at the ID's index is removed with it. The ID must
        /// be selected, because IndexOf otherwise returns -1 and the indexer throws.
        /// </summary>
        public void RowUnselect(int id)
        {
            selectedUUIDs.Remove(selectedUUIDs[selectedId.IndexOf(id)]);
            selectedId.Remove(id);
        }

        /// <summary>
        /// Mirror of the overload above, finding the pair by UUID; the UUID must be present in the
        /// list.
        /// </summary>
        public void RowUnselect(Guid id)
        {
            selectedId.Remove(selectedId[selectedUUIDs.IndexOf(id)]);
            selectedUUIDs.Remove(id);
        }

        /// <summary>
        /// Also turns off the selected-only view, so the next Reload queries the whole list.
        /// </summary>
        public void RowsUnselectAll()
        {
            selectedId.Clear();
            selectedUUIDs.Clear();
            showSelected = false;
        }

        #endregion

        #region SetFocusedRowById

        /// <summary>
        /// Negative IDs are ignored, and nothing happens when the row is already focused or cannot
        /// be found; a found row is focused and scrolled to the top of the view.
        /// </summary>
        public void SetFocusedRowById(int id)
        {
            if (id < 0) return;

            if (FocusedId != id)
            {
                int index = gridView.LocateByValue("ID", id);
                if (index >= 0)
                {
                    gridView.FocusedRowHandle = index;
                    gridView.TopRowIndex = index;
                }
            }
        }

        #endregion

        #region RowSelect Filter Text

        /// <summary>
        /// When true, Reload limits the query to the IDs in selectedId.
        /// </summary>
        public bool showSelected = false;

        /// <summary>
        /// Caption for the selection filter button. Worked example: with showSelected true and
        /// three IDs it returns "Výběr filtr ✔  (3)"; when showSelected is false the tick is left
        /// out.
        /// </summary>
        public string RowSelectFiltrText()
        {
            return "Výběr filtr " + (showSelected ? "✔" : "") + "  (" + selectedId.Count.ToString() + ")";
        }

        #endregion

        #region CustomRowCellEdit

        /// <summary>
        /// Lookup editors used only in the auto filter row, so the status and owner filter cells
        /// list names while the filter compares the underlying keys.
        /// </summary>
        RepositoryItemGridLookUpEdit cbStav = new RepositoryItemGridLookUpEdit();
        RepositoryItemGridLookUpEdit cbVlastnik = new RepositoryItemGridLookUpEdit();

        /// <summary>
        /// Each time the filter row asks for an editor, the lookups receive the current stavy and
        /// users, so changes to those dictionaries appear at the next edit.
        /// </summary>
        private void GridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Data rows keep their normal editor.
            if (!gridView.IsFilterRow(e.RowHandle)) { return; }      // Je to filter řádek?

            if (e.Column.FieldName == MetadataStavFieldName)
            {
                e.RepositoryItem = cbStav;
                cbStav.DataSource = stavy;
                cbStav.DisplayMember = "Value";
                cbStav.ValueMember = "Key";
            }

            if (e.Column.FieldName == "Metadata_VlastnikId")
            {
                e.RepositoryItem = cbVlastnik;
                cbVlastnik.DataSource = users;
                cbVlastnik.DisplayMember = "Value";
                cbVlastnik.ValueMember = "Key";
            }
        }

        #endregion

        #region Vlastník - uživatelé

        /// <summary>
        /// Maps owner id to display name. It is static, so every grid shares it; the display text
        /// and filter popup handlers read from it.
        /// </summary>
        static public Dictionary<long, string> users = new Dictionary<long, string>();

        /// <summary>
        /// Fills users from a table with Id, Jmeno and Login columns, grouping rows by trimmed name
        /// so users with the same name can be told apart. Worked example: two rows named X with
        /// logins a and b become "X (a)" and "X (b)", while a unique name is shown on its own.
        /// </summary>
        static public void SetUsers(DataTable dt, int userId)
        {
            foreach (var user in dt.AsEnumerable()
                .GroupBy(row => row["Jmeno"].ToString().Trim())
                .Select(g => new { Name = g.Key, Count = g.Count() })
                .OrderBy(o => o.Name)
                .ToList())
            {
                var duplicate = user.Count > 1;

                foreach (DataRow dr in dt.AsEnumerable().Where(row => row["Jmeno"].ToString().Trim() == user.Name))
                {
                    // Dictionary.Add throws when the id is already present, so each id may appear
                    // only once across all calls.
                    var id = (int)dr["Id"];
                    var s = (duplicate) ? string.Format("{0} ({1})", dr["jmeno"], dr["Login"]) : dr["jmeno"];
                    users.Add(id, s.ToString());
                }
            }
        }

        #endregion

        #region Stav

        /// <summary>
        /// Maps status code to text for this grid only; SetStavy fills it.
        /// </summary>
        public Dictionary<int, string> stavy = new Dictionary<int, string>();

        /// <summary>
        /// Maps every member of the given value's enum type to its text, keyed by the member's
        /// integer value; the value passed in only supplies the type. Members that share a number
        /// end up as one entry, because the indexer overwrites.
        /// </summary>
        public static Dictionary<int, string> GetEnumValues(Enum value)
        {
            var dictionary = new Dictionary<int, string>();

            var enumValues = value.GetType().GetEnumValues();

            foreach (var r in enumValues)
            {
                // The member's Description (for a value with several names, the name that has one), else its name.
                var description = ZallaDor.Common.ExtraAttr.DescriptionAttr(r);
                // Unboxing to int requires the enum's underlying type to be int.
                dictionary[(int)r] = description;
            }

            return dictionary;
        }

        public void SetStavy(Enum value)
        {
            stavy = GetEnumValues(value);
        }

        #endregion

        #region CustomColumnData

        /// <summary>
        /// Supplies and stores the values of the unbound checkbox column. A read reports whether
        /// the row's ID is selected; a write adds or removes the row's ID and UUID.
        /// </summary>
        private void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Row == null) return;

            if (e.Column.Name == "colSelected")
            {
                int id = -1;
                Guid uuid = Guid.Empty;
                try
                {
                    // Values are read by list source index, so they come from the underlying row
                    // whatever the sorting or filtering. A null ID stays -1 and a null UUID stays
                    // Guid.Empty.
                    object v = gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, "ID");
                    if (v != null) id = (int)v;

                    object g = gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, "UUID");
                    if (g != null) uuid = (Guid)g;
                }
                catch (Exception) { return; }

                // Načítání / čtení hodnoty v checkboxu Výběr
                if (e.IsGetData) e.Value = selectedId.Contains(id);

                // Zapsání / zápis hodnoty v checkboxu Výběr
                if (e.IsSetData)
                {
                    if ((bool)e.Value)
                    {
                        // A checked row is added to both lists only once.
                        if (!selectedId.Contains(id)) { selectedId.Add(id); selectedUUIDs.Add(uuid); }
                    }
                    else
                    {
                        // Each list is cleared by value. The reset below checks the UUID list, so
                        // it runs once that list is empty.
                        if (selectedId.Contains(id)) { selectedId.Remove(id); selectedUUIDs.Remove(uuid); }
                        if (selectedUUIDs.Count == 0) // při úplném odznačení se vrátím na celý seznam
                        {
                            showSelected = false;
                            // Leaves the selected-only view, then gets the current module from
                            // ModulyController, calls NactiSeznam with null and sets its control
                            // bar with false.
                            var _modul = ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true);
                            _modul.NactiSeznam(null);
                            _modul.NastavOvládacíLištu(false);
                        }
                    }

                    // Every write raises the event, so listeners see the new selection.
                    FocusedDocumentChanged.Invoke(this, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region CustomColumnDsplay

        /// <summary>
        /// Shows status codes and owner ids as text; a key with no entry is shown as its number.
        /// </summary>
        private void CustomColumnDisplayEventHandler(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //Pokud je záporný index zřejmě se jedná o "filter row"
            if (e.ListSourceRowIndex < 0) { return; }

            if (e.Column.FieldName == MetadataStavFieldName)
            {
                if (e.Value == null) return;
                // The status value must be a boxed int and the owner value a boxed long, or the
                // casts throw. Worked example: status 3 with no entry in stavy displays "3".
                var key = (int)e.Value;
                if (stavy.TryGetValue(key, out var value))
                    e.DisplayText = value;
                else
                    e.DisplayText = key.ToString();
            }

            if (e.Column.FieldName == "Metadata_VlastnikId")
            {
                if (e.Value == null) return;
                var key = (long)e.Value;
                if (users.TryGetValue(key, out var value))
                {
                    e.DisplayText = value;
                    return;
                }
                e.DisplayText = key.ToString();
            }
        }

        #endregion

        #region Grid - barevné odlišení smazaných záznamů

        /// <summary>
        /// Colours the whole row of an inactive record. The filter row and group rows have negative
        /// handles and are skipped.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) { return; }

            var objekt = (sender as GridView).GetRowCellValue(e.RowHandle, "Metadata_Aktivni");

            // Only a real false marks the row; a null value or a missing column keeps the default
            // look.
            if (objekt is bool && !(bool)objekt)
            {
                e.Appearance.BackColor = DeletedBackColor;
                e.Appearance.ForeColor = DeletedForeColor;
            }
        }

        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) return;

            var v = sender as GridView;

            if (e.Column.FieldName == MetadataStavFieldName)
            {
                var objekt = v.GetRowCellValue(e.RowHandle, "Metadata_Aktivni");

                if (objekt is bool && !(bool)objekt)
                {
                    // hodnota sloupce Stav zobrazuje zprávu "Smazáno"
                    e.DisplayText = "Smazáno";

                    e.Appearance.BackColor = DeletedBackColor;
                    e.Appearance.ForeColor = DeletedForeColor;
                }
            }
        }

        #endregion

        #region Před vykreslením editoru v rozbalovacích comboboxech

        /// <summary>
        /// SetLayout makes the bound columns read-only; this clears ReadOnly on the active editor
        /// only for the checkbox column, so it can still be toggled.
        /// </summary>
        private void ShownEditor(object sender, EventArgs e)
        {
            if (gridView.FocusedColumn.Name != "colSelected") return;
            ColumnView view = (ColumnView)sender;
            view.ActiveEditor.Properties.ReadOnly = false;
        }

        #endregion

        #region Column (FindFilter)

        /// <summary>
        /// Replaces owner ids with user names in the list filter popup. An id with no name, or of
        /// another type, keeps its text, because the lookup error is caught and ignored.
        /// </summary>
        private void gridView_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            if (e.Column.FieldName != "Metadata_VlastnikId")
                return;

            for (int i = 0; i < e.ComboBox.Items.Count; i++)
            {
                var item = e.ComboBox.Items[i];

                if (item is FilterItem filterItem)
                {
                    var value = filterItem.Value;
                    try
                    {
                        filterItem.Text = users[(long)filterItem.Value];
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Does the same for the status checked-list popup, where each item's value wraps a
        /// FilterItem that holds the status code.
        /// </summary>
        private void gridView_ShowFilterPopupCheckedListBox(object sender, FilterPopupCheckedListBoxEventArgs e)
        {
            if (e.Column.FieldName != MetadataStavFieldName)
                return;

            for (int i = 0; i < e.CheckedComboBox.Items.Count; i++)
            {
                var item = e.CheckedComboBox.Items[i];

                try
                {
                    item.Description = stavy[(int)((item.Value as FilterItem).Value)];
                }
                catch
                {

                }
            }
        }

        private void gridView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region LINQ, Grid, GridControl

        /// <summary>
        /// Sets up the grid's behaviour and attaches every handler once; SetLayout, run later from
        /// the DataSource setter, completes the per-column setup.
        /// </summary>
        public ModulGrid()
        {
            InitializeComponent();

            // Localizer.Active is static, so this localizer applies to every DevExpress editor in
            // the process, not only to this grid.
            DevExpress.XtraEditors.Controls.Localizer.Active = (DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraEditors.Controls.StringId>)new CommonForms.CustomLocalizer();

            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsMenu.EnableColumnMenu = true;
            gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.ShowAlways;
            gridView.OptionsCustomization.AllowGroup = true;
            gridView.OptionsView.ShowGroupPanel = true;
            gridView.OptionsCustomization.AllowFilter = true;
            gridView.OptionsFilter.ColumnFilterPopupMode = ColumnFilterPopupMode.Excel;
            gridView.OptionsFilter.AllowFilterEditor = true;
            gridControl.UseEmbeddedNavigator = true;
            gridView.OptionsView.ShowGroupPanel = true;

            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsDetail.EnableMasterViewMode = false;
            // The view stays editable so the checkbox column can be changed; SetLayout turns
            // editing off for every bound column.
            gridView.OptionsBehavior.Editable = true;
            gridView.FocusedRowChanged += FocusedRowChanged;
            gridView.ShownEditor += ShownEditor;
            gridView.CustomUnboundColumnData += CustomColumnDataEventHandler;
            gridView.CustomColumnDisplayText += CustomColumnDisplayEventHandler;

            gridView.DoubleClick += gridView_DoubleClick;
            gridView.KeyDown += gridView_KeyDown;
            gridView.MouseUp += gridView_MouseUp;

            gridView.ColumnFilterChanged += gridView_ColumnFilterChanged;
            gridView.ShowFilterPopupCheckedListBox += gridView_ShowFilterPopupCheckedListBox;
            gridView.ShowFilterPopupListBox += gridView_ShowFilterPopupListBox;
            gridView.CustomRowCellEdit += GridView_CustomRowCellEdit;
            gridView.RowCellStyle += GridView_RowCellStyle;
            gridView.OptionsMenu.ShowConditionalFormattingItem = true;
            gridView.OptionsLayout.StoreFormatRules = true;

            // The grid starts with no source, so the first DataSource assignment takes the
            // first-binding branch.
            gridControl.DataSource = null;
            Dock = DockStyle.Fill;

            // The navigator keeps only its moving buttons, with Czech hints.
            gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            gridControl.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            gridControl.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            gridControl.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            gridControl.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            gridControl.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            // No row is focused at the start.
            FocusedRowHandle = GridControl.InvalidRowHandle;

            // Header tracking: mouse down and move come from the view, mouse up and leave from the
            // control.
            gridView.MouseDown += GridView1_MouseDown;
            gridView.MouseMove += GridView1_MouseMove;

            gridControl.MouseUp += GridControl1_MouseUp;
            gridControl.MouseLeave += GridControl1_MouseLeave;
        }

        #endregion

        #region Reload

        /// <summary>
        /// Guards against nested reloads. A thread that already holds the lock can enter it again,
        /// so the flag is what stops a reload started by events raised during another reload.
        /// </summary>
        private bool _isReloading = false;
        private readonly object _contextReloadLock = new object();

        /// <summary>
        /// Rebuilds the server-mode query while keeping the focused row and its position on screen;
        /// a focusId other than -1 names the row to focus instead.
        /// </summary>
        public void Reload(bool checkFilterRowFocus = true, int focusId = -1)
        {
            if (this.InvokeRequired)
            {
                // When called from another thread, the call is queued to the UI thread and returns
                // at once; the queued call passes -1, so it keeps the previous focus.
                this.BeginInvoke(new Action(() => Reload(checkFilterRowFocus, -1)));
                return;
            }

            lock (_contextReloadLock)
            {
                if (_isReloading)
                {
                    return;
                }
                _isReloading = true;

                try
                {
                    // While the user is in the filter row of a server-mode grid, the reload is
                    // skipped so typing is not interrupted; finally still clears the flag.
                    if (checkFilterRowFocus)
                    {
                        if (FilterRowFocused)
                        {
                            if (DataSource is LinqServerModeSource)
                            {
                                return;
                            }
                        }
                    }

                    // Focus and visible index are saved before the update so they can be compared
                    // afterwards.
                    int currentFocusedId = this.FocusedId;
                    int visibleIndex = gridView.GetVisibleIndex(gridView.FocusedRowHandle);

                    // BeginDataUpdate and EndDataUpdate wrap the source change so the view
                    // refreshes once.
                    gridView.BeginDataUpdate();

                    // With showSelected set the query receives the selected IDs; otherwise it
                    // receives null.
                    if (DataSource is LinqServerModeSource)
                    {
                        ((LinqServerModeSource)DataSource).QueryableSource = Queries.GetQueryableSource(
                                                                                        MainController.Instance.Uživatel,
                                                                                        ModulTypDokadu,
                                                                                        showSelected ? selectedId : null, null
                                                                                    );
                    }

                    gridView.EndDataUpdate();

                    if (focusId == -1)
                    {
                        if (currentFocusedId >= 0) this.FocusedId = currentFocusedId;

                        //  Pokus o nalezení odpovídajícího FocusedRowHandle a nastavení jako "TopRowIndex"
                        try
                        {
                            // Keeps the focused row the same distance from the top. Worked
                            // example: top row 10 and focused visible index 12 before, focused
                            // index 15 after, gives top row 13, still two rows down. If this
                            // fails, the scroll position stays as it is.
                            gridView.TopRowIndex = gridView.TopRowIndex + gridView.GetVisibleIndex(gridView.FocusedRowHandle) - visibleIndex;
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        SetFocusedRowById(focusId);
                    }
                }
                finally
                {
                    _isReloading = false;
                }
            }
        }

        #endregion

        #region LINQ source exception

        public void EFexp(object sender, LinqServerModeExceptionThrownEventArgs e)
        {
            var ee = e.ToString();
        }

        #endregion

        #region Actions - double click

        /// <summary>
        /// The mouse position is converted into this control's coordinates, which match the grid's
        /// because the grid fills the control from its top-left corner. Only hits on data rows,
        /// with handle 0 or more, raise DoubleClickRow.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hitInfo = gridView.CalcHitInfo(this.PointToClient(MousePosition));
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                if (hitInfo.RowHandle >= 0) { DoubleClickRow.Invoke(sender, e); }
            }
        }

        #endregion


        #region Actions - Keydown, MouseUp

        /// <summary>
        /// Ctrl+C copies the focused cell's display text, or clears the clipboard when the cell is
        /// null or DBNull; marking the key handled stops the grid's own copy from running. Every
        /// key is then passed on to KeyDown, which has no default handler and so needs a
        /// subscriber.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Control)
            {
                if ((gridView.FocusedValue != null) && (gridView.FocusedValue != DBNull.Value))
                {
                    Clipboard.SetText(gridView.GetFocusedDisplayText());
                }
                else
                {
                    Clipboard.Clear();
                }
                e.Handled = true;
            }
            KeyDown.Invoke(sender, e);
        }

        /// <summary>
        /// Passes the view's mouse up on to MouseUp, which, like KeyDown, needs a subscriber.
        /// </summary>
        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUp.Invoke(sender, e);
        }

        #endregion

        #region FocusedRowChanged

        /// <summary>
        /// Raises FocusedDocumentChanged on every focus change, after the server-mode reload when
        /// the previous row was the filter row.
        /// </summary>
        private void FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Refresh data při opuštění "filter row"
            if (GridControl.AutoFilterRowHandle == e.PrevFocusedRowHandle && (this.DataSource is LinqServerModeSource))
            {
                ((LinqServerModeSource)DataSource).Reload();
            }

            FocusedDocumentChanged.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Layout

        /// <summary>
        /// defaultLayout is captured at the first binding. userLayout is the saved layout to
        /// restore; when it is empty, the default columns are shown.
        /// </summary>
        public string defaultLayout = "";
        public string userLayout = "";

        /// <summary>
        /// Captions by field name. The dictionary is static and shared by every grid, and
        /// RenameColumns rewrites its INFO entries in place, which changes them for all grids.
        /// </summary>
        private static Dictionary<string, string> ColNamesByFieldName = new Dictionary<string, string>
        {
            {"Metadata_Nazev"           , "Název"       },
            {"Metadata_Stav"            , "Stav"        },
            {"Metadata_VlastnikId"      , "Vlastník"    },
            {"Metadata_VlastnikPracoviste", "Pracoviště" },
            {"Metadata_Vytvoreno"       , "Vytvořeno"   },
            {"Metadata_NaposledyUpraveno", "Upraveno"   },
            {"Metadata_DeklaracePodana" , "Podáno"      },
            {"Metadata_Poznamka"        , "Poznámka"    },
            {"Metadata_Info"            , "INFO"        },
            {"Metadata_Info2"           , "INFO 2"       },
            {"Metadata_Info3"           , "INFO 3"       },
            {"Metadata_Info4"           , "INFO 4"       },
            {"Metadata_Info5"           , "INFO 5"       },
            {"Metadata_Info6"           , "INFO 6"       },
            {"Metadata_Info7"           , "INFO 7"       },
            {"Metadata_Info8"           , "INFO 8"       },
            {"Metadata_Info9"           , "INFO 9"       },
            {"Metadata_CUInfo"          , "CÚ Info"     },
            {"Metadata_Aktivni"         , "Aktivní"     },
            {"TransitOperation_MRN"      , "MRN"         },
            {"TransitOperation_LRN"      , "LRN"         },
            {"Consignment_referenceNumberUCR", "Referenční číslo" },
            {"Consignment_Consignor_name", "Odesílatel"         },            
            {"Consignment_Consignee_name", "Příjemce"           },            
            {"Representative_status"     , "Kód zastoupení"     },
            {"Consignment_countryOfDestination", "Země určení"  }, // Export            
            {"ExportOperation_MRN"      , "MRN"           },
            {"ExportOperation_LRN"      , "LRN"           },            
        };

        /// <summary>
        /// Loads a saved layout string into the view; an empty string changes nothing.
        /// </summary>
        public void RestoreLayoutFromString(string layout)
        {
            if (string.IsNullOrEmpty(layout)) { return; }

            // The text goes through a StreamWriter and the stream is rewound so the view reads
            // from the start; the writer is closed only after the restore.
            MemoryStream ms = new MemoryStream();
            StreamWriter sw = new StreamWriter(ms);
            sw.Write(layout);
            sw.Flush();
            ms.Position = 0;

            // Layouts saved with all column options contain this property, so all options are
            // restored only in that case.
            if (layout.Contains("<property name=\"AutoFilterCondition\">"))
            {
                gridView.OptionsLayout.Columns.StoreAllOptions = true;
            }

            if (!string.IsNullOrEmpty(layout))
            {
                gridView.RestoreLayoutFromStream(ms);
            }
            // Reset to false so later saves and restores go back to storing only the default
            // options.
            gridView.OptionsLayout.Columns.StoreAllOptions = false;
            sw.Close();

            // Turned on again because the restored layout may have hidden the filter row.
            gridView.OptionsView.ShowAutoFilterRow = true;

            try
            {
                // Fills the filter row cells from the restored active filter so they show what is
                // being filtered; any error here is ignored.
                if (gridView.ActiveFilterEnabled == true)
                    gridView.GuessAutoFilterRowValuesFromFilter();
            }
            catch { }
        }

        /// <summary>
        /// Saves the view layout, including all column options, to a string.
        /// </summary>
        public string SaveLayoutToString()
        {
            try
            {
                // A disabled filter is cleared together with the recent-filter list, so it is not
                // written into the saved layout.
                if (!gridView.ActiveFilterEnabled)
                {
                    gridView.ActiveFilter.Clear();
                    gridView.ActiveFilterEnabled = false;
                    gridView.MRUFilters.Clear();
                }
            }
            catch { }

            MemoryStream ms = new MemoryStream();

            gridView.OptionsLayout.Columns.StoreAllOptions = true;
            gridView.SaveLayoutToStream(ms);
            gridView.OptionsLayout.Columns.StoreAllOptions = false;

            // The stream is rewound and read back as text.
            ms.Flush();
            ms.Position = 0;
            StreamReader sr = new StreamReader(ms);

            string layout = sr.ReadToEnd();
            sr.Close();

            return layout;
        }

        /// <summary>
        /// Applies userLayout, or the default visible fields when reset is set or the restore
        /// leaves no column visible, then formats every column and adds the checkbox column.
        /// </summary>
        public void SetLayout(bool reset = false)
        {
            //ještě niečo nie je inicializované...
            if (gridView.Columns.Count == 0) return;

            try
            {
                if (!reset)
                {
                    try
                    {
                        // All columns are hidden first, so any column the saved layout does not
                        // mention stays hidden.
                        gridView.Columns.Cast<GridColumn>().ToList().ForEach(gc => gc.Visible = false);
                        RestoreLayoutFromString(userLayout);
                    }
                    catch (Exception ex)
                    {
                        Log.Write("SetLayout: Nepodařilo se obnovit layout z uživatelských dat: " + ex.ToString());
                        reset = true;
                    }

                    // The choice is made again here: whatever happened above, the default is used
                    // exactly when no column is visible.
                    reset = (gridView.VisibleColumns?.Count > 0) ? false : true;
                }

                if (reset)
                {
                    try
                    {
                        gridView.Columns.Cast<GridColumn>().ToList().ForEach(gc => gc.Visible = false);
                    }
                    catch (Exception ex)
                    {
                        Log.Write("SetLayout: Nepodařilo se skrýt všechny sloupce: " + ex.ToString());
                    }

                    // Worked example: with fields A and B, A gets visible index 0 and B gets 1,
                    // each sized to its content. A name with no matching column throws, is logged
                    // and skipped.
                    for (int i = 0; i < defaultVisibleFields.Count; i++)
                    {
                        try
                        {
                            gridView.Columns[defaultVisibleFields[i]].VisibleIndex = i;
                            gridView.Columns[defaultVisibleFields[i]].BestFit();
                        }
                        catch (Exception ex)
                        {
                            Log.Write("SetLayout: Nepodařilo se zobrazit defaultní sloupec " + defaultVisibleFields[i] + ": " + ex.ToString());
                        }
                    }
                }

                try
                {
                    StringBuilder sb = new StringBuilder("");
                    foreach (GridColumn col in gridView.Columns)
                    {
                        // Bound columns are read-only, resizable and movable; the checkbox column,
                        // added afterwards, sets its own options.
                        col.OptionsColumn.AllowEdit = false;
                        col.OptionsColumn.AllowSize = true;
                        col.OptionsColumn.AllowMove = true;
                        // Only columns whose type name appears in this list are searched by the
                        // find panel. For example, DateTime is not found, and a nullable column's
                        // type name is Nullable`1, so neither is searched.
                        if ("String;Int32;Int64;Decimal".IndexOf(col.ColumnType.Name) >= 0) { sb.Append(col.FieldName + ";"); }

                        // Status and owner get left-aligned text and a popup filter of the kind
                        // whose handler replaces codes with names.
                        if (col.FieldName == MetadataStavFieldName)
                        {
                            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                            col.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                        }

                        if (col.FieldName == "Metadata_VlastnikId")
                        {
                            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                            col.OptionsFilter.FilterPopupMode = FilterPopupMode.List;
                        }

                        // Nullable date columns show date and time to the second.
                        if (col.ColumnType == typeof(DateTime?)) { col.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss"; }
                    }
                    gridView.OptionsView.ColumnAutoWidth = false;
                    // The find panel receives the semicolon-separated field list built above.
                    gridView.OptionsFind.FindFilterColumns = sb.ToString();
                }
                catch (Exception ex)
                {
                    Log.Write("SetLayout: Nepodařilo se nastavit formátování sloupců: " + ex.ToString());
                }

                // Passing null makes RenameColumns take the custom names from the controller.
                RenameColumns(null);
                AddSpecialColumns();
            }
            catch (Exception ex)
            {
                Log.Write("SetLayout: Nepodařilo se nastavit layout: " + ex.ToString());
            }
        }

        /// <summary>
        /// Sets captions from ColNamesByFieldName after first replacing its nine INFO captions with
        /// the custom names; infoNames must have at least nine entries.
        /// </summary>
        public void RenameColumns(string[] infoNames = null)
        {
            if (infoNames == null)
                infoNames = MainController.Instance.CustomInfoColumnNames;

            string[] cNIn = new string[] { "INFO", "INFO 2", "INFO 3", "INFO 4", "INFO 5", "INFO 6", "INFO 7", "INFO 8", "INFO 9" };
            string[] cO = new string[] { "Metadata_Info", "Metadata_Info2", "Metadata_Info3", "Metadata_Info4",
                                        "Metadata_Info5", "Metadata_Info6", "Metadata_Info7", "Metadata_Info8", "Metadata_Info9" };
            for (int i = 0; i < cO.Length; i++)
            {
                // Worked example: an empty name at index 1 gives Metadata_Info2 the caption "INFO
                // 2".
                ColNamesByFieldName[cO[i]] = (!string.IsNullOrEmpty(infoNames[i])) ? infoNames[i] : cNIn[i];
            }

            string v;
            foreach (GridColumn gc in gridView.Columns)
            {
                if (ColNamesByFieldName.TryGetValue(gc.FieldName, out v))
                {
                    gc.Caption = v;
                }
            }

            // LayoutChanged redraws the view with the new captions.
            gridView.LayoutChanged();
        }
        #endregion

        #region Speciální sloupce

        /// <summary>
        /// One checkbox column per grid, inserted with no bound field, so
        /// CustomColumnDataEventHandler supplies its values.
        /// </summary>
        public GridColumn colSelected = new GridColumn();
        RepositoryItemCheckEdit selCheck = new RepositoryItemCheckEdit();

        private void AddSpecialColumns()
        {
            //Sloupec 'Vyber'
            colSelected.Caption = "Výběr";
            colSelected.FieldName = "Selected";
            colSelected.Name = "colSelected";
            colSelected.VisibleIndex = 0;
            // The Boolean unbound type makes the view ask the data handler for values and send
            // edits back to it.
            colSelected.UnboundType = UnboundColumnType.Boolean;
            colSelected.ColumnEdit = selCheck;
            colSelected.OptionsColumn.AllowEdit = true;
            // Posting the editor on each change writes the value at once, so a click toggles the
            // selection without leaving the cell.
            colSelected.ColumnEdit.EditValueChanged += new EventHandler(ColSelected_EditValueChanged);
            // Kept first, and cannot be moved or hidden.
            colSelected.OptionsColumn.AllowMove = false;
            colSelected.OptionsColumn.AllowShowHide = false;
            gridView.Columns.Insert(0, colSelected);
        }

        private void ColSelected_EditValueChanged(object sender, EventArgs e)
        {
            gridControl.FocusedView.PostEditor();
        }

        #endregion

        #region Export

        /// <summary>
        /// The order matters: Html to Excel are 0 to 3, the same positions as in the combined file
        /// filter.
        /// </summary>
        public enum ExportFormat
        {
            Html, Xml, Txt, Excel, Unknown
        }

        /// <summary>
        /// Asks for a file name and writes the grid in the chosen format; with Unknown, the user
        /// picks the format through the file type.
        /// </summary>
        public void Export(ExportFormat exportFormat, string initialDirectory, string initialFileName, string htmlTitle)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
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
                    // FilterIndex counts from 1, so 3 preselects text files.
                    saveFileDialog.FilterIndex = 3;
                    break;
            }

            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                DataSet ds;
                // The wait cursor is reset to the default on both the success and the error path.
                Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraExport.IExportProvider provider = null;

                try
                {
                    if (exportFormat == ExportFormat.Unknown)
                    {
                        // Worked example: choosing the second filter, Xml, gives index 2; minus 1
                        // is 1, which is ExportFormat.Xml.
                        exportFormat = (ExportFormat)(saveFileDialog.FilterIndex - 1);
                    }

                    switch (exportFormat)
                    {
                        case ExportFormat.Html:
                            // Html and Txt use a provider that is linked to the view further down;
                            // Xml and Excel write the file directly and leave provider null.
                            provider = new OldCustomControls.ExportHtmlProviderEx(saveFileDialog.FileName, htmlTitle);
                            break;
                        case ExportFormat.Xml:
                            ds = new DataSet();
                            // A DataTable source is copied as it is; any other source, such as
                            // a LinqServerModeSource, is exported from the grid's data rows.
                            ds.Tables.Add(this.DataSource is DataTable dataTable ? dataTable.Copy() : GridRowsToDataTable());
                            ds.WriteXml(saveFileDialog.FileName, XmlWriteMode.WriteSchema);
                            ds.Dispose();
                            break;
                        case ExportFormat.Txt:
                            provider = new OldCustomControls.ExportTxtProviderEx(saveFileDialog.FileName);
                            break;
                        case ExportFormat.Excel:
                            gridControl.MainView.ExportToXls(saveFileDialog.FileName);
                            break;
                        default:
                            throw new InvalidOperationException(string.Format("Formát exportu {0} není implementován.", exportFormat.ToString()));
                    }

                    if (provider != null)
                    {
                        gridControl.MainView.CreateExportLink(provider).ExportTo(true);
                    }

                    Cursor.Current = Cursors.Default;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Copies the grid's data rows, in view order and after filtering, into a table of the
        /// bound columns, leaving out the checkbox column.
        /// </summary>
        private DataTable GridRowsToDataTable()
        {
            var dt = new DataTable("Export");
            var columns = gridView.Columns.Cast<GridColumn>()
                .Where(c => c.Name != "colSelected" && !string.IsNullOrEmpty(c.FieldName) && c.ColumnType != null)
                .ToList();
            // Nullable types are unwrapped because a DataColumn does not accept Nullable<T>; null
            // values become DBNull.
            foreach (var col in columns)
                dt.Columns.Add(col.FieldName, Nullable.GetUnderlyingType(col.ColumnType) ?? col.ColumnType);
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                var row = dt.NewRow();
                foreach (var col in columns)
                    row[col.FieldName] = gridView.GetRowCellValue(i, col) ?? DBNull.Value;
                dt.Rows.Add(row);
            }
            return dt;
        }

        #endregion

        #region BringRowIntoView

        /// <summary>
        /// Scrolls to and focuses the row with the given ID in any grid view. A null view or ID
        /// does nothing, and int.MinValue from the lookup means the row was not found.
        /// </summary>
        public static void BringRowIntoView(GridView gridView, Object id)
        {
            if (gridView == null || id == null) return;

            int rowHandle = gridView.LocateByValue("ID", id);
            if (rowHandle != int.MinValue)
            {
                gridView.MakeRowVisible(rowHandle);
                gridView.FocusedRowHandle = rowHandle;
            }
        }

        #endregion

        #region Pozastavení přenosu dat do toggling buttonu (panel 3) - header + column resize

        /// <summary>
        /// Paired controller calls: StopGridUpdating while the header is in use and
        /// StartGridUpdating afterwards.
        /// </summary>
        private void PauseMyAction() { MainController.Instance.StopGridUpdating(); }

        private void ResumeMyAction() { MainController.Instance.StartGridUpdating(); }

        /*MouseDown - Zjistím, zda uživatel uchopil okraj sloupce v hlavičce*/
        private void GridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left presses count. A press on a column edge or button, or past the last
            // column, starts a drag and pauses updating if it is not paused yet.
            var view = sender as GridView;
            if (view == null || e.Button != MouseButtons.Left) return;

            var hitInfo = view.CalcHitInfo(e.Location);

            // Kontrola pro změnu šířky sloupce nebo jeho přesouvání
            if (hitInfo.HitTest == GridHitTest.ColumnEdge || hitInfo.HitTest == GridHitTest.ColumnButton)
            {
                _isDraggingOrResizing = true; // Začalo přetahování nebo změna šířky

                // Pokud jsme zatím nepozastavili akci, pozastavíme ji.
                if (!_isHeaderInteractionActive)
                {
                    _isHeaderInteractionActive = true;
                    PauseMyAction();
                }
            }
            // DODATEK: Kontrola pro kliknutí do prostoru, kde končí sloupce.
            else if (hitInfo.HitTest == GridHitTest.EmptyRow) // EmptyRow je chytá v column panelu za poslední sloupec
            {
                _isDraggingOrResizing = true; // Stále to pro nás znamená začátek interakce
                if (!_isHeaderInteractionActive)
                {
                    _isHeaderInteractionActive = true;
                    PauseMyAction();
                }
            }
        }

        /*MouseMove - hot tracking podél vybraného prvku, který má k nám nějakou známost*/
        private void GridView1_MouseMove(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;

            // Pokud probíhá přetahování/změna šířky, nic neměníme, čekáme na MouseUp
            if (_isDraggingOrResizing)
            {
                return;
            }

            // Outside a drag, the pause follows the pointer: entering the column header pauses
            // updating and moving elsewhere over the view resumes it.
            bool isCurrentlyInHeader = view.CalcHitInfo(e.Location).InColumnPanel;

            // Pokud náhodou vstoupíme do hlavičky, ale akci jsme ještě nezastavili
            // (například po stisknutí tlačítka myši mimo grid)
            if (isCurrentlyInHeader && !_isHeaderInteractionActive)
            {
                _isHeaderInteractionActive = true;
                PauseMyAction();
            }
            // Pokud jsme netažili (není drag), ale jen hýbeme myší mimo hlavičku
            // a pauza je aktivní, pauzu zrušíme
            else if (!isCurrentlyInHeader && _isHeaderInteractionActive)
            {
                _isHeaderInteractionActive = false;
                ResumeMyAction();
            }
        }

        /*MouseUp - v případě uvolňování myší u pohybované hlavičky*/
        private void GridControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends a drag. The release point is the screen mouse position in the grid's
            // coordinates. If it lies outside the view or off the header, the pause ends; if it is
            // still on the header, the pause lasts until the pointer moves away.
            if (_isDraggingOrResizing)
            {
                _isDraggingOrResizing = false; // Konec přetahování/změny šířky

                if (gridView == null) return; // Nemělo by nastat, ale pro jistotu

                Point clientMousePosition = this.gridControl.PointToClient(Control.MousePosition);

                if (!gridView.ViewRect.Contains(clientMousePosition))
                {
                    if (_isHeaderInteractionActive)
                    {
                        _isHeaderInteractionActive = false;
                        ResumeMyAction();
                    }
                    return;
                }

                if (!gridView.CalcHitInfo(clientMousePosition).InColumnPanel)
                {
                    if (_isHeaderInteractionActive)
                    {
                        _isHeaderInteractionActive = false;
                        ResumeMyAction();
                    }
                }
            }
        }

        /*Leave - pokud se myš vzdálila použitelnému prostoru, uvažujme, že už hlavička není aktivní*/
        private void GridControl1_MouseLeave(object sender, EventArgs e)
        {
            // Pokud jsme byli v režimu interakce s hlavičkou (najeli jsme myší),
            // ale nikdy jsme nestiskli myš nad hlavičkou, a teď jsme opustili GridControl,
            // tak pauzu zrušíme.
            // _isDraggingOrResizing by mělo být false, protože to je specifické pro stisk nad hlavičkou.
            if (_isHeaderInteractionActive && !_isDraggingOrResizing)
            {
                _isHeaderInteractionActive = false;
                ResumeMyAction();
            }
        }

        #endregion

        #region ClearLayout

        /// <summary>
        /// Copies defaultLayout into userLayout and rebuilds the grid with the default visible
        /// fields.
        /// </summary>
        public void ResetLayout()
        {
            userLayout = defaultLayout;
            SetLayout(true);
        }

        #endregion

        #region Filtr aktivní

        /// <summary>
        /// Replaces any filter on the active flag with one that keeps only active records; the
        /// Metadata_Aktivni column must exist.
        /// </summary>
        public void ResetFilterAktivni()
        {
            gridView.Columns["Metadata_Aktivni"].ClearFilter();
            gridView.Columns["Metadata_Aktivni"].FilterInfo = new ColumnFilterInfo("[Metadata_Aktivni] = True");
        }

        #endregion

        #region SetColumnFilter

        /// <summary>
        /// Writes the user's saved filter into the auto filter row, where each cell value becomes a
        /// column filter. The owner filter is set to the user id, the workplace, or neither;
        /// Observer leaves both as they are.
        /// </summary>
        public void SetColumnFilter(Uživatel u, TypModuluEnum typModulu)
        {
            var filtr = u.Nastavení.Filtr;

            // Pro všechny moduly
            switch (filtr.Vlastník)
            {
                case FiltrVlastník.Uživatel:
                    // Setting one owner filter clears the other, so at most one of them applies.
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Metadata_VlastnikId"], u.Id);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Metadata_VlastnikPracoviste"], null);
                    break;
                case FiltrVlastník.Pracoviště:
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Metadata_VlastnikPracoviste"], u.Pracoviště);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Metadata_VlastnikId"], null);
                    break;
                case FiltrVlastník.Vše:
                case FiltrVlastník.Žádný:
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Metadata_VlastnikId"], null);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Metadata_VlastnikPracoviste"], null);
                    break;
                case FiltrVlastník.Observer:
                    break;
            }

            // Podle typu modulu
            switch (typModulu)
            {
                // Each module names its own sender and recipient columns; Vyvoz_v2 also filters on
                // the delivery terms code.
                case TypModuluEnum.Vyvoz_v2:   // nové rozhraní
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Consignment_Consignor_name"], filtr.Odesilatel);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Consignment_Consignor_identificationNumber"], filtr.Tin);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Consignment_Consignee_name"], filtr.Příjemce);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Consignment_Consignee_identificationNumber"], filtr.TinPrijemce);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_DeliveryTerms_incotermCode"], filtr.DodaciPodminka);
                    break;
                case TypModuluEnum.Vystup_v2: // nové rozhraní
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Consignment_Consignor_name"], filtr.Odesilatel);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Consignment_Consignor_identificationNumber"], filtr.Tin);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Consignment_Consignee_name"], filtr.Příjemce);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Consignment_Consignee_identificationNumber"], filtr.TinPrijemce);
                    break;
                case TypModuluEnum.VystupEXS_v2: // EXS, nové rozhraní
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignor_name"], filtr.Odesilatel);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignor_identificationNumber"], filtr.Tin);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignee_name"], filtr.Příjemce);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignee_identificationNumber"], filtr.TinPrijemce);
                    break;

                case TypModuluEnum.TranzitVydany_v2:
                case TypModuluEnum.ETDO_v2:
                case TypModuluEnum.ETDU_v2:
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignor_name"], filtr.Odesilatel);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignor_identificationNumber"], filtr.Tin);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignee_name"], filtr.Příjemce);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignee_identificationNumber"], filtr.TinPrijemce);
                    break;
                case TypModuluEnum.TranzitPrijaty_v2:
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignor_name"], filtr.Odesilatel);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignor_identificationNumber"], filtr.Tin);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignee_name"], filtr.Příjemce);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Consignment_Consignee_identificationNumber"], filtr.TinPrijemce);
                    break;

                case TypModuluEnum.DovozDU:
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["consignment_consignor_name"], filtr.Odesilatel);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["consignment_consignor_identificationNumber"], filtr.Tin);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["consignment_consignee_name"], filtr.Příjemce);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["consignment_consignee_identificationNumber"], filtr.TinPrijemce);
                    break;
                case TypModuluEnum.DovozZNH_v2:
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Exporter_name"], filtr.Odesilatel);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Exporter_identificationNumber"], filtr.Tin);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Importer_name"], filtr.Příjemce);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Importer_identificationNumber"], filtr.TinPrijemce);
                    break;

                case TypModuluEnum.DovozCP_v2:
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Exporter_name"], filtr.Odesilatel);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["GoodsShipment_Exporter_identificationNumber"], filtr.Tin);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Importer_name"], filtr.Příjemce);
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, gridView.Columns["Importer_identificationNumber"], filtr.TinPrijemce);
                    break;

                // These modules set no party filters, so their filter cells keep their current
                // values.
                case TypModuluEnum.DovozZNH:
                case TypModuluEnum.Intrastat:
                case TypModuluEnum.Manifest_v2:
                case TypModuluEnum.DovozPN:
                    break;
                default:                    
                    break;
            }
        }

        #endregion
    }
}
