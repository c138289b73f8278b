/*
 * Provides two grid list controls for a record's documents and an object that feeds a
 * cell-formatting dialog. DocumentsImageControl and RequestedDocumentsControl each plug into
 * BaseGridUserControl by supplying columns, a numbered new item, an edit form and a way to read
 * the edited item back from that form, and both pass their FileInfos dictionary to that form.
 * CellFormatDataProvider, when constructed, takes the grid of the current module, stores its
 * focused row and builds name lookups, the columns that may be formatted, the comparison
 * conditions and the format presets. Its later calls read the stored focused row, turning cell
 * values into the names offered in the dialog and chosen names back into stored values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System.Drawing;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;

namespace meltaRex.UserControls
{
    /// <summary>
    /// The ParentControlDesigner attribute lets the Windows Forms designer treat this control as a
    /// container that child controls can be dropped onto.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class DocumentsImageControl : BaseGridUserControl<DocumentsImage>
    {
        /// <summary>
        /// Holds designer-created components so Dispose can release them; it stays null unless a
        /// container is assigned.
        /// </summary>
        private IContainer components = (IContainer)null;
        /// <summary>
        /// Informace o souboru listu.
        /// </summary>
        public Dictionary<DocumentsImage, DocumentFileInfo> FileInfos { get; set; }

        /// <summary>
        /// Limits the list to 9 items and sets up two columns, the second filling the width left
        /// after the 60-pixel order column.
        /// </summary>
        public DocumentsImageControl()
          : base((CheckBoxState) 2)
        {
            this.HeaderText = "KOPIE DOKUMENTŮ";
            this.MaxItemsCount = 9;
            this.AddColumn("sequenceNumber", "Pořadí", 60, false);
            this.AddColumn("fileName", "Název souboru", this.Width - 60, false);
            // The file name column is unbound, so the grid asks GridView_CustomUnboundColumnData
            // for each row's value.
            this.GridView.Columns["fileName"].UnboundType = UnboundColumnType.String;
            // Subscribing here makes the handler below run for every unbound cell the grid reads.
            this.GridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.GridView_CustomUnboundColumnData);
        }

        /// <summary>
        /// Supplies the file name of a DocumentsImage row by looking the row object up in
        /// FileInfos.
        /// </summary>
        private void GridView_CustomUnboundColumnData(
          object sender,
          CustomColumnDataEventArgs e)
        {
            // Only reads of the fileName column for DocumentsImage rows are handled; writes and
            // other columns are left to the grid.
            if (!(e.Column.FieldName == "fileName") || !e.IsGetData || !(e.Row is DocumentsImage key))
                return;
            DocumentFileInfo documentFileInfo;
            // Shows null, an empty cell, when FileInfos is not set or holds no entry for this row;
            // otherwise the entry's FileName.
            e.Value = (object)(this.FileInfos != null ? this.FileInfos.TryGetValue(key, out documentFileInfo) ? documentFileInfo.FileName : (string)null : (string)null);
        }

        /// <summary>
        /// Numbers a new item one past the current count, e.g. with 3 items it gets 4, and with no
        /// Items list it gets 1.
        /// </summary>
        protected override DocumentsImage CreateNewItem()
        {
            return new DocumentsImage()
            {
                sequenceNumber = new int?(this.Items != null ? this.Items.Count + 1 : 1)
            };
        }

        /// <summary>
        /// The same FileInfos dictionary instance is passed to the edit form, together with the
        /// item, Ciselniky and whether it is new.
        /// </summary>
        protected override Form GetEditForm(DocumentsImage item, bool isNew)
        {
            return (Form)new FormDocumentsImage(item, this.Ciselniky, isNew, this.FileInfos);
        }

        /// <summary>
        /// Expects the FormDocumentsImage built by GetEditForm; any other form type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        protected override DocumentsImage GetDataFromForm(Form form)
        {
            return ((FormDocumentsImage)form).Data;
        }

        /// <summary>
        /// Releases the components container first, then lets the base control dispose the grid and
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }

    /// <summary>
    /// Same designer attribute as above, so this control can also host child controls in the
    /// designer.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class RequestedDocumentsControl : BaseGridUserControl<RequestedDocuments>
    {
        private IContainer components = (IContainer)null;
        /// <summary>
        /// Informace o souboru listu.
        /// </summary>
        public Dictionary<DocumentsImage, DocumentFileInfo> FileInfos { get; set; }

        /// <summary>
        /// Allows up to 99 items and sets up five columns for each requested document.
        /// </summary>
        public RequestedDocumentsControl()
          : base((CheckBoxState) 2)
        {
            this.HeaderText = "POŽADOVANÉ DOKUMENTY";
            this.MaxItemsCount = 99;
            this.AddColumn("sequenceNumber", "Pořadí", 60, false);
            this.AddColumn("type", "Druh", 60, false);
            this.AddColumn("ccQualifier", "Kvalifikátor", 60, false);
            this.AddColumn("referenceNumber", "Referenční číslo", 100, false);
            // The description column takes the width left after the four fixed columns: 60 + 60 +
            // 60 + 100 = 280 pixels.
            this.AddColumn("description", "Popis", this.Width - 280, false);
        }

        /// <summary>
        /// Same numbering rule as DocumentsImageControl: count of existing items plus one, or 1
        /// when Items is null.
        /// </summary>
        protected override RequestedDocuments CreateNewItem()
        {
            return new RequestedDocuments()
            {
                sequenceNumber = new int?(this.Items != null ? this.Items.Count + 1 : 1)
            };
        }

        /// <summary>
        /// Passes FileInfos, keyed by DocumentsImage, to the requested-document form alongside the
        /// item and Ciselniky.
        /// </summary>
        protected override Form GetEditForm(RequestedDocuments item, bool isNew)
        {
            return (Form)new FormRequestedDocuments(item, this.Ciselniky, isNew, this.FileInfos);
        }

        /// <summary>
        /// Relies on the form being the FormRequestedDocuments created by GetEditForm; otherwise
        /// the cast throws.
        /// </summary>
        protected override RequestedDocuments GetDataFromForm(Form form)
        {
            return ((FormRequestedDocuments)form).Data;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }

    /// <summary>
    /// Třída poskytující sloupce, podmínky a hodnoty pro formátování buněk gridu.
    /// </summary>
    class CellFormatDataProvider
    {
        /// <summary>
        /// Definice atributů ve sloupcích dat.
        /// </summary>
        private const string
            COLUMN_ID = "ID",
            COLUMN_UUID = "UUID",
            COLUMN_ACTIVE = "Aktivní",
            COLUMN_STATE = "Stav",
            COLUMN_USER = "Uživatel",
            COLUMN_OVNER = "Vlastník";
        /// <summary>
        /// Both lookups map a display name to its ID as a string, so a name picked in the dialog
        /// can be turned back into the stored value.
        /// </summary>
        private Dictionary<string, string>
            states,            // Stav ID - Stav
            users;             // Uživatel ID - Uživatel
        private Dictionary<string, bool>
            boolean;             // Ano -> true / Ne -> false
        /// <summary>
        /// Every cell read goes through this grid; FormatRules also exposes its rule collection
        /// directly, so rules added there apply to it.
        /// </summary>
        private GridView
            gridView;          // Spravovaný GridView
        /// <summary>
        /// Fixed when the provider is built; later focus changes in the grid are not reflected in
        /// cell reads.
        /// </summary>
        private int
            focusedRowNumber;  // Číslo řádku s fokusem

        /// <summary>
        /// Sloupce, u kterých není podporováno formátování.
        /// </summary>
        private List<string> prohibitedColumns;

        /// <summary>
        /// Konstruktor třídy.
        /// </summary>
        public CellFormatDataProvider()
        {
            // All data is gathered once here, so a new provider is needed to see another module,
            // grid or focused row.
            InitializeData();
        }

        /// <summary>
        /// Inicializuje data, která budou sloupcům zobrazena.
        /// </summary>
        private void InitializeData()
        {
            Moduly.XucBaseModul xucBaseModul = Controllers.ModulyController.GetModul(Controllers.ModulyController.aktualniTypModulu, false, true);

            // Uses the module's Grid view when present and falls back to GridM's view when Grid is
            // null.
            this.gridView = xucBaseModul.Grid?.gridView ?? xucBaseModul.GridM.gridView;

            this.focusedRowNumber = gridView.FocusedRowHandle;
            GridColumn focusedColumn = gridView.FocusedColumn;

            // Grouping by the state name keeps the first ID when two states share a name, so
            // ToDictionary does not throw on a duplicate key.
            this.states = xucBaseModul.GetStates()
                .GroupBy(state => state.Value)
                .ToDictionary(group => group.Key, group => group.First().Key.ToString());

            // This also maps display name -> ID. Grouping by name keeps the first ID when two
            // users share a name.
            this.users = ModulGrid.users
                .GroupBy(u => u.Value)
                .ToDictionary(group => group.Key, group => group.First().Key.ToString());

            // Maps the Czech yes/no words shown for boolean columns to their bool values in both
            // directions of use.
            this.boolean = new Dictionary<string, bool>() 
            { 
                { "Ano", true },
                { "Ne", false }
            };

            this.prohibitedColumns = new List<string>() 
            {
                COLUMN_ID, COLUMN_UUID, COLUMN_ACTIVE
            };

            // Columns whose ToString() text matches ID, UUID or the active flag are left out of
            // the formattable list.
            this.Columns = gridView.Columns.Where(c => !prohibitedColumns.Contains(c.ToString())).ToList();

            this.Conditions = new List<CellFormat.Condition>()
            {
                new CellFormat.Condition("Je rovno", DevExpress.XtraEditors.FormatCondition.Equal),
                new CellFormat.Condition("Není rovno", DevExpress.XtraEditors.FormatCondition.NotEqual),
                new CellFormat.Condition("Je menší než", DevExpress.XtraEditors.FormatCondition.Less),
                new CellFormat.Condition("Je větší než", DevExpress.XtraEditors.FormatCondition.Greater),
                new CellFormat.Condition("Je menší než nebo rovno", DevExpress.XtraEditors.FormatCondition.LessOrEqual),
                new CellFormat.Condition("Je větší než nebo rovno", DevExpress.XtraEditors.FormatCondition.GreaterOrEqual)
            };

            // Preset formats are either predefined DevExpress rule names or custom colours and
            // font styles; the first entry applies no formatting.
            this.Formats = new List<CellFormat.FormatValue>()
            {
                new CellFormat.ColoredFormatValue("Není"),
                new CellFormat.PredefinedFormatValue("Červená výplň") { PredefinedName = "Red Fill", BackColor = CellFormat.ColorFormatValue.ColorRed },
                new CellFormat.PredefinedFormatValue("Zelená výplň") { PredefinedName = "Green Fill", BackColor = CellFormat.ColorFormatValue.ColorGreen },
                new CellFormat.ColoredFormatValue("Žlutá výplň") { UseBackColor = true, BackColor = CellFormat.ColorFormatValue.ColorYellow },
                new CellFormat.PredefinedFormatValue("Červený text") { PredefinedName = "Red Text", ForeColor = CellFormat.ColorFormatValue.ColorDarkRed },
                new CellFormat.PredefinedFormatValue("Zelený text") { PredefinedName = "Green Text", ForeColor = CellFormat.ColorFormatValue.ColorDarkGreen },
                new CellFormat.ColoredFormatValue("Žlutý text") { UseForeColor = true, ForeColor = CellFormat.ColorFormatValue.ColorDarkYellow },
                new CellFormat.PredefinedFormatValue("Červená výplň, červený text") { PredefinedName = "Red Fill, Red Text", BackColor = CellFormat.ColorFormatValue.ColorRed, ForeColor = CellFormat.ColorFormatValue.ColorDarkRed },
                new CellFormat.PredefinedFormatValue("Zelená výplň, zelený text") { PredefinedName = "Green Fill, Green Text", BackColor = CellFormat.ColorFormatValue.ColorGreen, ForeColor = CellFormat.ColorFormatValue.ColorDarkGreen },
                new CellFormat.PredefinedFormatValue("Žlutá výplň, žlutý text") { PredefinedName = "Yellow Fill, Yellow Text", BackColor = CellFormat.ColorFormatValue.ColorYellow, ForeColor = CellFormat.ColorFormatValue.ColorDarkYellow },
                new CellFormat.PredefinedFormatValue("Kurzíva") { PredefinedName = "Italic Text", TextStyle = System.Drawing.FontStyle.Italic },
                new CellFormat.PredefinedFormatValue("Tučné") { PredefinedName = "Bold Text", TextStyle = System.Drawing.FontStyle.Bold },
                new CellFormat.PredefinedFormatValue("Přeškrtnuté") { PredefinedName = "Strikeout Text", TextStyle = System.Drawing.FontStyle.Strikeout },
                new CellFormat.PredefinedFormatValue("Červený text, tučné") { PredefinedName = "Red Bold Text", ForeColor = CellFormat.ColorFormatValue.ColorDarkRed, TextStyle = System.Drawing.FontStyle.Bold },
                new CellFormat.PredefinedFormatValue("Zelený text, tučné") { PredefinedName = "Green Bold Text", ForeColor = CellFormat.ColorFormatValue.ColorDarkGreen, TextStyle = FontStyle.Bold },
                new CellFormat.ColoredFormatValue("Žlutý text, tučné")
                {
                    UseForeColor = true,
                    UseBackColor = true,
                    ForeColor = CellFormat.ColorFormatValue.ColorDarkYellow,
                    TextStyle = System.Drawing.FontStyle.Bold
                }
            };
        }
      
        /// <summary>
        /// Vrací akutální hodnotu sloupce v aktivní buňce.
        /// </summary>
        /// <param name="column">Příslušný sloupeček</param>
        /// <returns>Aktuální hodnota v buňce - string</returns>
        public string GetGridViewCellValue(GridColumn column)
        {
            // For a bool column the cell value is matched to "Ano" or "Ne"; with a null cell no
            // entry matches, the default pair is returned and the result is null.
            if (IsBoolType(column))
                return boolean.FirstOrDefault((x => x.Value == (gridView.GetRowCellValue(focusedRowNumber, column) as bool?))).Key;
            // Other columns return the text the grid displays, or an empty string when the grid
            // gives null.
            return gridView.GetRowCellDisplayText(focusedRowNumber, column) ?? string.Empty;
        }

        /// <summary>
        /// Vrací textovou reprezentaci prvku. Pokud to dekódování pro daný prvek
        /// dává smysl, jinak prázdný string.
        /// </summary>
        /// <param name="column">Příslušný sloupeček</param>
        /// <returns></returns>
        public string[] GetEnumerationItems(GridColumn column)
        {
            // Bool columns always offer the two words "Ano" and "Ne", in dictionary order.
            if (IsBoolType(column))
                return boolean.Keys.ToArray();

            switch (column.ToString())
            {
                case COLUMN_STATE:
                    // State names are offered sorted alphabetically so the dialog list is stable
                    // regardless of ID order.
                    return states.Keys.OrderBy((string s) => s).ToArray();

                case COLUMN_USER:
                case COLUMN_OVNER:
                    // User and owner columns share the same user name list.
                    return users.Keys.OrderBy((string s) => s).ToArray();
            }

            // An empty array means the column has no fixed list of values and free input is
            // expected.
            return Array.Empty<string>();
        }

        public string GetEnumerationValue(GridColumn column, string item)
        {
            // Returns "True" or "False"; an item other than "Ano" or "Ne" throws
            // KeyNotFoundException.
            if (IsBoolType(column))
                return boolean[item].ToString();

            // A column counts as enumerated when the focused row's display text differs from
            // its raw value; on an empty cell a name from the value list is mapped too. Otherwise
            // the item is already the stored value and is returned as is.
            if (!IsColumnEnumerated(column)
                && !(string.IsNullOrEmpty(gridView.GetRowCellDisplayText(focusedRowNumber, column)) && GetEnumerationItems(column).Contains(item)))
                return item;

            // Reached when the column is enumerated or the cell is empty and the item came from
            // the value list; state, user and owner names are translated to their IDs.
            switch (column.ToString())
            {
                case COLUMN_STATE:
                    // Throws KeyNotFoundException if the name is not in the state list built at
                    // construction.
                    return states[item];

                case COLUMN_USER:
                case COLUMN_OVNER:
                    return users[item];
            }

            // Enumerated columns without a lookup, such as values formatted for display, keep the
            // item unchanged.
            return item;
        }

        /// <summary>
        /// Matches only non-nullable bool columns; a bool? column type is not equal to
        /// typeof(bool).
        /// </summary>
        private bool IsBoolType(GridColumn column) => column.ColumnType == typeof(bool);

        /// <summary>
        /// Treats the column as enumerated when the focused row's display text differs from its raw
        /// value, e.g. value 5 shown as a state name.
        /// </summary>
        private bool IsColumnEnumerated(GridColumn column)
        {
            string displayText = gridView.GetRowCellDisplayText(focusedRowNumber, column) ?? string.Empty;
            // Null value and null text both become empty, so an empty cell counts as not
            // enumerated.
            return displayText != (gridView.GetRowCellValue(focusedRowNumber, column) ?? string.Empty).ToString();
        }

        /// <summary>
        /// Sloupce ve formě GridColumn v tabulce.
        /// </summary>
        public List<GridColumn> Columns { get; private set; }

        /// <summary>
        /// FormatRules pravidla definující formátování příslušné buňky.
        /// </summary>
        public GridFormatRuleCollection FormatRules => gridView.FormatRules;

        /// <summary>
        /// Vrací focusovaný sloupec nebo null.
        /// </summary>
        /// <returns>Focusovaný GridColumn či null.</returns>
        public GridColumn GetFocusedColumn()
        {
            // Reads the grid's current focus, not the stored row; a focused column missing from
            // Columns, such as ID, yields null.
            if (!Columns.Contains(gridView.FocusedColumn))
                return null;
            return gridView.FocusedColumn;
        }

        /// <summary>
        /// Dostupné podmínky formátování.
        /// </summary>
        public List<CellFormat.Condition> Conditions { get; private set; }

        /// <summary>
        /// Dostupné formátovací hodnoty.
        /// </summary>
        public List<CellFormat.FormatValue> Formats { get; private set; }
    }
}
