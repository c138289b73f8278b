// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Repository): the settings objects ("Properties")
// of the editors, also usable on their own as grid column editors. Written from the program's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI }

    /// <summary>Base of every editor's settings: keeps what the code sets, tells its editor when a setting changes,
    /// and turns a value into display text.</summary>
    [ToolboxItem(false)]
    public class RepositoryItem : Component, ISupportInitialize
    {
        int initCount; bool readOnly; string nullText = "";
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
        }
        /// <summary>The editor these settings belong to (null for a grid column's item).</summary>
        public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        /// <summary>For an editor's own settings, in step with the editor's Enabled.</summary>
        public virtual bool Enabled { get { return OwnerEdit == null ? enabled : OwnerEdit.Enabled; } set { enabled = value; if (OwnerEdit != null) OwnerEdit.Enabled = value; } }
        bool enabled = true;
        public bool AllowMouseWheel { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool IsLoading => initCount > 0;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CancelEventHandler Validating;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        /// <summary>Raised when a setting changes, so that the editor showing these settings updates.</summary>
        public event EventHandler PropertiesChanged;

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnPropertiesChanged(); }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();
        protected internal void OnPropertiesChanged() { if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        object Sender => (object)OwnerEdit ?? this;
        protected internal virtual void RaiseEditValueChanged(EventArgs e) => EditValueChanged?.Invoke(Sender, e);
        protected internal virtual void RaiseEditValueChanging(ChangingEventArgs e) => EditValueChanging?.Invoke(Sender, e);
        protected internal virtual void RaiseValidating(CancelEventArgs e) => Validating?.Invoke(Sender, e);
        protected internal virtual void RaiseClick(EventArgs e) => Click?.Invoke(Sender, e);
        protected internal virtual void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(Sender, e);
        protected internal virtual void RaiseEnter(EventArgs e) => Enter?.Invoke(Sender, e);
        protected internal virtual void RaiseLeave(EventArgs e) => Leave?.Invoke(Sender, e);
        protected internal virtual void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(Sender, e);
        protected internal virtual void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(Sender, e);
        protected internal virtual void RaiseParseEditValue(ConvertEditValueEventArgs e) => ParseEditValue?.Invoke(Sender, e);
        protected internal virtual void RaiseFormatEditValue(ConvertEditValueEventArgs e) => FormatEditValue?.Invoke(Sender, e);

        /// <summary>The text shown for a value: format, then the CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = FormatValue(format, editValue);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(Sender, e);
                text = e.DisplayText;
            }
            return text;
        }
        protected virtual string FormatValue(FormatInfo format, object value)
        {
            if (value == null || value is DBNull) return NullText;
            if (format != null && !format.IsEmpty) return format.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>A new editor of this kind with a copy of these settings (for a grid cell).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var edit = new TextEdit();
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>Copies the settings and handlers of another item of the same kind.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            BeginInit();
            try
            {
                Name = item.Name; Tag = item.Tag; nullText = item.nullText; readOnly = item.readOnly;
                AllowMouseWheel = item.AllowMouseWheel; AutoHeight = item.AutoHeight; AllowFocused = item.AllowFocused;
                BorderStyle = item.BorderStyle; EditValueChangedFiringMode = item.EditValueChangedFiringMode;
                Appearance.Assign(item.Appearance); AppearanceDisabled.Assign(item.AppearanceDisabled);
                AppearanceFocused.Assign(item.AppearanceFocused); AppearanceReadOnly.Assign(item.AppearanceReadOnly);
                DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
                EditValueChanged += item.EditValueChanged; EditValueChanging += item.EditValueChanging; Validating += item.Validating;
                Click += item.Click; DoubleClick += item.DoubleClick; CustomDisplayText += item.CustomDisplayText;
                ParseEditValue += item.ParseEditValue; FormatEditValue += item.FormatEditValue;
                KeyDown += item.KeyDown; KeyPress += item.KeyPress; Enter += item.Enter; Leave += item.Leave;
            }
            finally { EndInit(); }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; CharacterCasing casing; char passwordChar;
        public RepositoryItemTextEdit() { Mask.Changed += (s, e) => OnPropertiesChanged(); }
        /// <summary>These settings themselves (the settings of the editor that uses them).</summary>
        public RepositoryItemTextEdit Properties => this;
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullValuePrompt { get; set; } = "";
        public bool ValidateOnEnterKey { get; set; }
        public Padding MaskBoxPadding { get; set; }

        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value != null && !(value is DBNull) && (format == null || format.IsEmpty) && Mask.UseMaskAsDisplayFormat
                && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime) && Mask.EditMask.Length > 0)
            {
                var f = new FormatInfo { FormatType = Mask.MaskType == MaskType.Numeric ? FormatType.Numeric : FormatType.DateTime, FormatString = Mask.EditMask };
                return f.GetDisplayText(value);
            }
            return base.FormatValue(format, value);
        }
        public override BaseEdit CreateEditor() { var e = new TextEdit(); e.Properties.Assign(this); return e; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t)
            {
                maxLength = t.maxLength; casing = t.casing; passwordChar = t.passwordChar; Mask.Assign(t.Mask);
                AllowNullInput = t.AllowNullInput; NullValuePrompt = t.NullValuePrompt;
            }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public override BaseEdit CreateEditor() { var e = new MemoEdit(); e.Properties.Assign(this); return e; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemMemoEdit m) { ScrollBars = m.ScrollBars; WordWrap = m.WordWrap; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            if (DefaultButtonKind.HasValue) Buttons.Add(Buttons.DefaultButton = new EditorButton(DefaultButtonKind.Value));
        }
        protected virtual ButtonPredefines? DefaultButtonKind => ButtonPredefines.Ellipsis;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        protected internal virtual void RaiseButtonClick(ButtonPressedEventArgs e) => ButtonClick?.Invoke((object)OwnerEdit ?? this, e);
        protected internal virtual void RaiseButtonPressed(ButtonPressedEventArgs e) => ButtonPressed?.Invoke((object)OwnerEdit ?? this, e);
        public override BaseEdit CreateEditor() { var e = new ButtonEdit(); e.Properties.Assign(this); return e; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b)
            {
                Buttons.Assign(b.Buttons); textEditStyle = b.textEditStyle;
                ButtonClick += b.ButtonClick; ButtonPressed += b.ButtonPressed;
            }
        }
    }

    /// <summary>Settings of an editor with a drop-down part.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines? DefaultButtonKind => ButtonPredefines.Combo;
        public new RepositoryItemPopupBase Properties => this;
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = KeyShortcut.Empty;
        public event EventHandler Popup;
        public event EventHandler QueryPopUp;
        public event EventHandler CloseUp;
        protected internal virtual void RaisePopup(EventArgs e) => Popup?.Invoke((object)OwnerEdit ?? this, e);
        protected internal virtual void RaiseCloseUp(EventArgs e) => CloseUp?.Invoke((object)OwnerEdit ?? this, e);
        protected internal virtual void RaiseQueryPopUp(EventArgs e) => QueryPopUp?.Invoke((object)OwnerEdit ?? this, e);
        /// <summary>
        /// Copies only ShowDropDown, PopupFormSize and the Popup and CloseUp handlers in this stub.
        /// DevExpress's Assign also carries over the other popup settings and handlers, such as
        /// PopupFormMinSize, CloseUpKey and QueryPopUp.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupBase p) { ShowDropDown = p.ShowDropDown; PopupFormSize = p.PopupFormSize; Popup += p.Popup; CloseUp += p.CloseUp; }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = CreateItems();
        static ComboBoxItemCollection CreateItems() => new ComboBoxItemCollection();
        public bool Sorted { get; set; }
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool AutoComplete { get; set; } = true;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event ListBoxDrawItemEventHandler DrawItem;
        protected internal void RaiseSelectedIndexChanged(EventArgs e) { SelectedIndexChanged?.Invoke((object)OwnerEdit ?? this, e); SelectedValueChanged?.Invoke((object)OwnerEdit ?? this, e); }
        protected internal bool HasDrawItem => DrawItem != null;
        protected internal void RaiseDrawItem(ListBoxDrawItemEventArgs e) => DrawItem?.Invoke((object)OwnerEdit ?? this, e);
        public override BaseEdit CreateEditor() { var e = new ComboBoxEdit(); e.Properties.Assign(this); return e; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c)
            {
                Items.Clear(); foreach (var i in c.Items) Items.Add(i);
                Sorted = c.Sorted; DropDownRows = c.DropDownRows;
                SelectedIndexChanged += c.SelectedIndexChanged; SelectedValueChanged += c.SelectedValueChanged; DrawItem += c.DrawItem;
            }
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public HorzAlignment GlyphAlignment { get; set; }
        public ImageList SmallImages { get; set; }
        protected override string FormatValue(FormatInfo format, object value)
        {
            var item = Items.GetItem(value);
            return item != null ? item.Description : base.FormatValue(format, value);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemImageComboBox c)
            {
                Items.Clear(); foreach (var i in c.Items) Items.Add(i);
                GlyphAlignment = c.GlyphAlignment; SmallImages = c.SmallImages;
            }
        }
    }

    /// <summary>Settings of an editor that shows rows of a data source and keeps the ValueMember of the chosen row.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public DefaultBoolean AcceptEditorTextAsNewValue { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;
        protected internal void RaiseProcessNewValue(ProcessNewValueEventArgs e) => ProcessNewValue?.Invoke((object)OwnerEdit ?? this, e);

        /// <summary>The rows of the data source (DataTable, DataView, list, enumerable).</summary>
        public IList GetRows()
        {
            object ds = dataSource;
            if (ds is IListSource ls) ds = ls.GetList();
            if (ds is IList list) return list;
            if (ds is IEnumerable en) { var a = new ArrayList(); foreach (var o in en) a.Add(o); return a; }
            return new ArrayList();
        }
        /// <summary>The value of a named field of a row (DataRowView, DataRow, KeyValuePair, object property); the row itself when the name is empty.</summary>
        public static object GetFieldValue(object row, string field)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            if (row is System.Data.DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is System.Data.DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            if (row is ICustomTypeDescriptor || true)
            {
                var p = TypeDescriptor.GetProperties(row).Find(field, true);
                if (p != null) return p.GetValue(row);
            }
            return null;
        }
        public object GetRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (var row in GetRows())
            {
                var v = GetFieldValue(row, valueMember);
                if (ValuesEqual(v, keyValue)) return row;
            }
            return null;
        }
        internal static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }
        public object GetDisplayValueByKeyValue(object keyValue)
        {
            var row = GetRowByKeyValue(keyValue);
            return row == null ? null : GetFieldValue(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);
        }
        public object GetKeyValueByDisplayText(string text)
        {
            foreach (var row in GetRows())
                if (string.Equals(Convert.ToString(GetFieldValue(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember)), text, StringComparison.CurrentCultureIgnoreCase))
                    return GetFieldValue(row, valueMember);
            return null;
        }
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value == null || value is DBNull) return NullText;
            var row = GetRowByKeyValue(value);
            // a value that is no row's key shows as itself only where typed text may stand as a new value
            if (row == null) return dataSource == null || AcceptEditorTextAsNewValue == DefaultBoolean.True ? base.FormatValue(format, value) : "";
            return base.FormatValue(format, GetFieldValue(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember));
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l)
            {
                dataSource = l.dataSource; displayMember = l.displayMember; valueMember = l.valueMember;
                AcceptEditorTextAsNewValue = l.AcceptEditorTextAsNewValue; ProcessNewValue += l.ProcessNewValue;
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { }
        public new RepositoryItemLookUpEdit Properties => this;
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public SearchMode SearchMode { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public bool ShowHeader { get; set; } = true;
        public new object GetDisplayValueByKeyValue(object keyValue) => base.GetDisplayValueByKeyValue(keyValue);
        public void PopulateColumns()
        {
            Columns.Clear();
            var rows = GetRows();
            if (dataTableOf(DataSource) is System.Data.DataTable t)
                foreach (System.Data.DataColumn c in t.Columns) Columns.Add(new LookUpColumnInfo(c.ColumnName));
            else if (rows.Count > 0)
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rows[0])) Columns.Add(new LookUpColumnInfo(p.Name));
        }
        static object dataTableOf(object ds) => ds is System.Data.DataView v ? v.Table : ds;
        public override BaseEdit CreateEditor() { var e = new LookUpEdit(); e.Properties.Assign(this); return e; }
        /// <summary>
        /// Copies only the columns, DropDownRows, PopupWidth, SearchMode and AutoSearchColumnIndex
        /// in this stub. DevExpress's Assign also copies the remaining lookup settings, such as
        /// ShowHeader and BestFitMode.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit l)
            {
                Columns.Clear(); foreach (LookUpColumnInfo c in l.Columns) Columns.Add(c);
                DropDownRows = l.DropDownRows; PopupWidth = l.PopupWidth; SearchMode = l.SearchMode; AutoSearchColumnIndex = l.AutoSearchColumnIndex;
            }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
        }
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public CalendarView CalendarView { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowWeekNumbers { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean VistaDisplayMode { get; set; }
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value is string s && DateTime.TryParse(s, out var d)) value = d;
            if (value is DateTime dt && dt == DateTime.MinValue) return NullText;
            return base.FormatValue(format, value);
        }
        public override BaseEdit CreateEditor() { var e = new DateEdit(); e.Properties.Assign(this); return e; }
        /// <summary>
        /// Of the date settings, only MinValue, MaxValue and ShowToday are copied in this stub.
        /// DevExpress's Assign also copies the others, such as CalendarView, ShowWeekNumbers and
        /// the time properties.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemDateEdit d) { MinValue = d.MinValue; MaxValue = d.MaxValue; ShowToday = d.ShowToday; }
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit()
        {
            Buttons.Clear();
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "t";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "t";
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines? DefaultButtonKind => null;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public event SpinEventHandler Spin;
        protected internal void RaiseSpin(SpinEventArgs e) => Spin?.Invoke((object)OwnerEdit ?? this, e);
        public override BaseEdit CreateEditor() { var e = new SpinEdit(); e.Properties.Assign(this); return e; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemSpinEdit s) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue; }
        }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        protected internal void RaiseCheckedChanged(EventArgs e) { CheckedChanged?.Invoke((object)OwnerEdit ?? this, e); CheckStateChanged?.Invoke((object)OwnerEdit ?? this, e); }
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (RepositoryItemLookUpEditBase.ValuesEqual(value, ValueChecked)) return "✓";
            return "";
        }
        public override BaseEdit CreateEditor() { var e = new CheckEdit(); e.Properties.Assign(this); return e; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is BaseRepositoryItemCheckEdit c)
            {
                caption = c.caption; GlyphAlignment = c.GlyphAlignment; AllowGrayed = c.AllowGrayed; NullStyle = c.NullStyle;
                ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed;
                CheckedChanged += c.CheckedChanged; CheckStateChanged += c.CheckStateChanged;
            }
        }
    }
    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit { }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public event EventHandler SelectedIndexChanged;
        protected internal void RaiseSelectedIndexChanged(EventArgs e) => SelectedIndexChanged?.Invoke((object)OwnerEdit ?? this, e);
        protected override string FormatValue(FormatInfo format, object value)
        {
            int i = Items.GetItemIndexByValue(value);
            return i >= 0 ? Items[i].Description : base.FormatValue(format, value);
        }
        public override BaseEdit CreateEditor() { var e = new RadioGroup(); e.Properties.Assign(this); return e; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemRadioGroup r) { Items.Clear(); foreach (RadioGroupItem i in r.Items) Items.Add(i); Columns = r.Columns; }
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    /// <summary>
    /// Adds no settings of its own in this stub. DevExpress's marquee bar has its own settings,
    /// such as the animation speed.
    /// </summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
    }
}
