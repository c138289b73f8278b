// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): ButtonEdit and the drop-down editors
// (ComboBoxEdit, LookUpEdit, DateEdit, SpinEdit). A button editor is a TextEdit with native buttons at its side;
// the drop-down editors open a popup list/calendar from their Combo button.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    [DefaultEvent("ButtonClick")]
    public class ButtonEdit : TextEdit
    {
        /// <summary>
        /// Editor buttons here are native WinForms Button controls docked in this panel at the
        /// editor's right edge. DevExpress instead paints its editor buttons itself inside the
        /// editor and adds no child controls.
        /// </summary>
        protected readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
            maskBox.BringToFront();
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }

        protected override bool IsTextReadOnly => base.Properties is RepositoryItemButtonEdit p && p.TextEditStyle != TextEditStyles.Standard;

        protected override void OnPropertiesChanged()
        {
            if (buttonPanel != null && base.Properties is RepositoryItemButtonEdit) RebuildButtons();
            base.OnPropertiesChanged();
        }

        /// <summary>One native button per visible EditorButton.</summary>
        protected virtual void RebuildButtons()
        {
            buttonPanel.SuspendLayout();
            foreach (Control c in buttonPanel.Controls) c.Dispose();
            buttonPanel.Controls.Clear();
            int width = 0;
            var list = Properties.Buttons;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                var eb = list[i];
                if (!eb.Visible) continue;
                // Each button shows its Image, or else its DisplayText in a 7-point font, and is
                // 20 pixels wide when its Width is not positive. Predefined kinds such as Combo or
                // Ellipsis get no glyph of their own here, whereas DevExpress draws a glyph for
                // each kind.
                var b = new Button
                {
                    Text = eb.Image == null ? eb.DisplayText : "",
                    Image = eb.Image,
                    Enabled = eb.Enabled && Enabled,
                    Dock = DockStyle.Left,
                    Width = eb.Width > 0 ? eb.Width : 20,
                    FlatStyle = FlatStyle.Flat,
                    TabStop = false,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                    Font = new Font(Font.FontFamily, 7f),
                    Tag = eb
                };
                b.FlatAppearance.BorderSize = 1;
                b.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) PerformButtonPressed(eb); };
                b.Click += (s, e) => PerformButtonClick(eb);
                buttonPanel.Controls.Add(b);
                width += b.Width;
            }
            buttonPanel.Width = width;
            buttonPanel.ResumeLayout();
        }

        /// <summary>The press of an editor button: ButtonPressed, then ButtonClick.</summary>
        public void PerformButtonPressed(EditorButton button)
        {
            if (!Enabled) return;
            Properties.RaiseButtonPressed(new ButtonPressedEventArgs(button));
        }
        public void PerformButtonClick(EditorButton button)
        {
            if (!Enabled) return;
            CommitText();
            Properties.RaiseButtonClick(new ButtonPressedEventArgs(button));
            OnButtonClicked(button);
        }
        protected virtual void OnButtonClicked(EditorButton button) { }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); RebuildButtons(); }
    }

    /// <summary>An editor whose Combo button (or a click, by ShowDropDown) opens a popup.</summary>
    public abstract class PopupBaseEdit : ButtonEdit, DevExpress.Utils.Win.IPopupControl
    {
        /// <summary>
        /// The popup is a ToolStripDropDown hosting the control made by CreatePopupControl.
        /// DevExpress opens its own popup form instead.
        /// </summary>
        ToolStripDropDown dropDown;
        public PopupBaseEdit()
        {
            maskBox.Click += (s, e) => { if (Properties.ShowDropDown == ShowDropDown.SingleClick && IsTextReadOnly) ShowPopup(); };
            maskBox.DoubleClick += (s, e) => { if (Properties.ShowDropDown != ShowDropDown.Never) ShowPopup(); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event EventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
        public event EventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
        public bool IsPopupOpen => dropDown != null && dropDown.Visible;

        protected override void OnButtonClicked(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if ((e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape && IsPopupOpen) { ClosePopup(); e.Handled = true; }
        }

        /// <summary>The control shown in the popup (a list, grid or calendar).</summary>
        protected abstract Control CreatePopupControl();
        protected virtual Size PopupSize(Control content)
        {
            var s = Properties.PopupFormSize;
            return new Size(Math.Max(Width, s.Width > 0 ? s.Width : content.Width), s.Height > 0 ? s.Height : content.Height);
        }

        public void ShowPopup()
        {
            if (IsPopupOpen || !Enabled || ReadOnly) return;
            // QueryPopUp gets an empty EventArgs here, so no handler can keep the popup from
            // opening. In DevExpress it is a CancelEventHandler, and setting Cancel stops the
            // popup.
            Properties.RaiseQueryPopUp(EventArgs.Empty);
            var content = CreatePopupControl();
            if (content == null) return;
            content.Size = PopupSize(content);
            popupContent = content;
            // the Popup handlers may still resize the popup window before it is shown
            Properties.RaisePopup(EventArgs.Empty);
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            dropDown = new PopupDropDown { Padding = Padding.Empty, AutoClose = true };
            dropDown.Items.Add(host);
            DisposeWithForm(dropDown);
            // CloseUp gets an empty EventArgs in this stub. DevExpress passes CloseUpEventArgs,
            // whose AcceptValue and Value let handlers reject or change the chosen value.
            dropDown.Closed += (s, e) => { popupContent = null; Properties.RaiseCloseUp(EventArgs.Empty); OnPopupClosed(); };
            content.Show();
            dropDown.Show(this, new Point(0, Height));
            content.Focus();
            OnPopupShown();
        }
        protected virtual void OnPopupShown() { }
        Control popupContent;
        /// <summary>The window of the open popup (null while closed).</summary>
        public Control PopupWindow => popupContent;
        Control DevExpress.Utils.Win.IPopupControl.PopupWindow => popupContent;
        public void ClosePopup()
        {
            var d = dropDown;
            dropDown = null;
            if (d != null) d.Close();
            if (CanFocus) Focus();
        }
        /// <summary>A popup window that gives the keyboard back when it closes.</summary>
        sealed class PopupDropDown : ToolStripDropDown
        {
            protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
            {
                // an item click ends the drop-down's hold on the keyboard, which closing alone keeps
                OnItemClicked(new ToolStripItemClickedEventArgs(null));
                base.OnClosed(e);
            }
        }
        readonly System.Collections.Generic.List<ToolStripDropDown> dropDowns = new System.Collections.Generic.List<ToolStripDropDown>();
        Form dropDownsForm;
        /// <summary>The drop-downs are disposed when the form that holds the editor is closed, or the editor disposed.</summary>
        void DisposeWithForm(ToolStripDropDown d)
        {
            dropDowns.Add(d);
            var form = FindForm();
            if (form == null || form == dropDownsForm) return;
            if (dropDownsForm != null) dropDownsForm.FormClosed -= DisposeDropDowns;
            dropDownsForm = form;
            form.FormClosed += DisposeDropDowns;
        }
        void DisposeDropDowns(object sender, FormClosedEventArgs e)
        {
            foreach (var d in dropDowns) d.Dispose();
            dropDowns.Clear();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) DisposeDropDowns(this, null);
            base.Dispose(disposing);
        }
        protected virtual void OnPopupClosed() { }
        /// <summary>The value chosen in the popup becomes EditValue, shown before EditValueChanged, whose handlers may read Text.</summary>
        protected void AcceptPopupValue(object value)
        {
            SetEditValue(value, true, true);
            UpdateDisplay();
            ClosePopup();
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
        public event EventHandler SelectedValueChanged { add { Properties.SelectedValueChanged += value; } remove { Properties.SelectedValueChanged -= value; } }
        public event ListBoxDrawItemEventHandler DrawItem { add { Properties.DrawItem += value; } remove { Properties.DrawItem -= value; } }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue) is int i && i >= 0 ? i : IndexByText(); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        int IndexByText()
        {
            for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Convert.ToString(Properties.Items[i]), Convert.ToString(EditValue)) && EditValue != null) return i;
            return -1;
        }
        public object SelectedItem { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; } set { EditValue = value; } }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseSelectedIndexChanged(EventArgs.Empty);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || e.Alt) return;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                int i = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                if (i >= 0 && i < Properties.Items.Count) { SelectedIndex = i; SelectAll(); }
                e.Handled = true;
            }
        }
        protected override Control CreatePopupControl()
        {
            // The drop-down list is a native ListBox rather than the list DevExpress draws itself,
            // so owner drawing goes through the ListBox's DrawItem.
            var list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Font = Font };
            var items = new ArrayList(Properties.Items);
            if (Properties.Sorted) items.Sort(Comparer.Default);
            foreach (var o in items) list.Items.Add(o);
            if (Properties.HasDrawItem)
            {
                list.DrawMode = DrawMode.OwnerDrawFixed;
                if (Properties.DropDownItemHeight > 0) list.ItemHeight = Properties.DropDownItemHeight;
                list.DrawItem += (s, e) =>
                {
                    if (e.Index < 0) return;
                    var ap = new AppearanceObject { Font = e.Font, ForeColor = e.ForeColor, BackColor = e.BackColor };
                    var a = new ListBoxDrawItemEventArgs(e.Graphics, ap, e.Bounds, list.Items[e.Index], e.Index, e.State);
                    Properties.RaiseDrawItem(a);
                    if (!a.Handled) { e.DrawBackground(); TextRenderer.DrawText(e.Graphics, Convert.ToString(list.Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left); }
                };
            }
            list.SelectedItem = EditValue;
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, list.Items.Count)));
            list.Height = rows * list.ItemHeight + 4;
            list.Width = Width;
            list.MouseClick += (s, e) => { if (list.SelectedIndex >= 0) AcceptPopupValue(list.SelectedItem); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) AcceptPopupValue(list.SelectedItem); };
            return list;
        }
        protected override object ParseText(string text)
        {
            foreach (var o in Properties.Items) if (Convert.ToString(o) == text) return o;
            return base.ParseText(text);
        }
    }

    /// <summary>Base of the lookup editors: EditValue holds the ValueMember of a row of DataSource, the text shows its DisplayMember.</summary>
    public abstract class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        public event ProcessNewValueEventHandler ProcessNewValue { add { Properties.ProcessNewValue += value; } remove { Properties.ProcessNewValue -= value; } }

        protected override string GetEditText() => Properties.GetDisplayText(EditValue);

        /// <summary>Typed text is matched against the display texts of the rows; unknown text is a new value only when allowed.</summary>
        protected override object ParseText(string text)
        {
            if (text.Length == 0) return null;
            if (Properties.GetRowByKeyValue(EditValue) is object row
                && string.Equals(Convert.ToString(RepositoryItemLookUpEditBase.GetFieldValue(row, DisplayField)), text, StringComparison.CurrentCultureIgnoreCase))
                return EditValue;
            var key = Properties.GetKeyValueByDisplayText(text);
            if (key != null) return key;
            if (Properties.AcceptEditorTextAsNewValue == DefaultBoolean.True)
            {
                var e = new ProcessNewValueEventArgs(text);
                Properties.RaiseProcessNewValue(e);
                return e.DisplayValue;
            }
            return EditValue;
        }
        /// <summary>While typing the value stays until the text is committed (Enter, leaving the editor).</summary>
        protected override bool IsMaskTextValid(string text) => true;
        string DisplayField => string.IsNullOrEmpty(Properties.DisplayMember) ? Properties.ValueMember : Properties.DisplayMember;

        /// <summary>Setting Text picks the row with that display text (or key); other text, an empty one too, stays only when new values are accepted.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                object key = value == null || value.Length == 0 ? null : Properties.GetKeyValueByDisplayText(value);
                if (key == null && value != null && Properties.GetRowByKeyValue(value) != null) key = value;
                if (key == null && Properties.AcceptEditorTextAsNewValue == DevExpress.Utils.DefaultBoolean.True && value != null) key = value;
                EditValue = key;
            }
        }

        public object GetSelectedDataRow() => Properties.GetRowByKeyValue(EditValue);
        public object GetColumnValue(string fieldName) => RepositoryItemLookUpEditBase.GetFieldValue(GetSelectedDataRow(), fieldName);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter) CommitText();
        }

        /// <summary>A grid of the rows; a click or Enter chooses one.</summary>
        protected internal DataGridView CreateRowGrid(IList rows, System.Collections.Generic.IList<Tuple<string, string, int>> columns, bool showHeader)
        {
            // The lookup popup is a WinForms DataGridView rather than the DevExpress popup grid.
            var grid = popupGrid = new DataGridView
            {
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                AutoGenerateColumns = false, ColumnHeadersVisible = showHeader, BackgroundColor = SystemColors.Window,
                BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Font = Font
            };
            int total = 0;
            foreach (var c in columns)
            {
                var col = new DataGridViewTextBoxColumn { HeaderText = c.Item2, Width = Math.Max(c.Item3, 20) };
                grid.Columns.Add(col);
                total += col.Width;
            }
            foreach (var row in rows)
            {
                var values = new object[columns.Count];
                for (int i = 0; i < columns.Count; i++) values[i] = RepositoryItemLookUpEditBase.GetFieldValue(row, columns[i].Item1);
                int r = grid.Rows.Add(values);
                grid.Rows[r].Tag = row;
                if (RepositoryItemLookUpEditBase.ValuesEqual(RepositoryItemLookUpEditBase.GetFieldValue(row, Properties.ValueMember), EditValue))
                    grid.Rows[r].Selected = true;
            }
            if (columns.Count == 1) grid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.Width = Math.Max(Width, total + 20);
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0) AcceptRow(grid.Rows[e.RowIndex].Tag); };
            grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && grid.CurrentRow != null) { e.Handled = true; AcceptRow(grid.CurrentRow.Tag); }
            };
            return grid;
        }
        protected void AcceptRow(object row) => AcceptPopupValue(RepositoryItemLookUpEditBase.GetFieldValue(row, Properties.ValueMember));
        DataGridView popupGrid;
        /// <summary>The row of the current value becomes the highlighted row of the open list.</summary>
        protected override void OnPopupShown()
        {
            var grid = popupGrid;
            if (grid == null || grid.IsDisposed) return;
            foreach (DataGridViewRow r in grid.Rows)
                if (RepositoryItemLookUpEditBase.ValuesEqual(RepositoryItemLookUpEditBase.GetFieldValue(r.Tag, Properties.ValueMember), EditValue))
                { grid.CurrentCell = r.Cells[0]; r.Selected = true; return; }
            grid.ClearSelection();
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        DevExpress.XtraEditors.Popup.PopupLookUpEditForm popupForm;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public string AutoSearchText { get; set; } = "";
        public DevExpress.XtraEditors.Popup.PopupLookUpEditForm PopupForm => IsPopupOpen ? popupForm : null;

        /// <summary>Index of the first row whose display text equals (or, when partial, begins with) the text; -1 if none.</summary>
        public int FindItem(string text, bool partial, int startIndex)
        {
            var rows = Properties.GetRows();
            string field = string.IsNullOrEmpty(Properties.DisplayMember) ? Properties.ValueMember : Properties.DisplayMember;
            for (int i = Math.Max(0, startIndex); i < rows.Count; i++)
            {
                string t = Convert.ToString(RepositoryItemLookUpEditBase.GetFieldValue(rows[i], field)) ?? "";
                if (partial ? t.StartsWith(text ?? "", StringComparison.CurrentCultureIgnoreCase) : string.Equals(t, text, StringComparison.CurrentCultureIgnoreCase)) return i;
            }
            return -1;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || Properties.SearchMode != SearchMode.AutoComplete || char.IsControl(e.KeyChar) || IsTextReadOnly) return;
            // autocomplete: the typed prefix is completed with the first matching display text
            string prefix = maskBox.Text.Substring(0, maskBox.SelectionStart) + e.KeyChar;
            int i = FindItem(prefix, true, 0);
            if (i < 0) return;
            e.Handled = true;
            AutoSearchText = prefix;
            var row = Properties.GetRows()[i];
            SetEditValue(RepositoryItemLookUpEditBase.GetFieldValue(row, Properties.ValueMember), true);
            SetMaskText(Properties.GetDisplayText(EditValue));
            maskBox.Select(prefix.Length, Math.Max(0, maskBox.Text.Length - prefix.Length));
        }

        protected override Control CreatePopupControl()
        {
            var cols = new System.Collections.Generic.List<Tuple<string, string, int>>();
            foreach (LookUpColumnInfo c in Properties.Columns) if (c.Visible) cols.Add(Tuple.Create(c.FieldName, c.Caption, c.Width));
            if (cols.Count == 0) cols.Add(Tuple.Create(string.IsNullOrEmpty(Properties.DisplayMember) ? Properties.ValueMember : Properties.DisplayMember, "", Width));
            var grid = CreateRowGrid(Properties.GetRows(), cols, Properties.ShowHeader && Properties.Columns.Count > 0);
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, grid.Rows.Count)));
            // Rows are taken as a fixed 22 pixels, plus 24 for a visible header or 2 without one.
            // The grid does not measure them.
            grid.Height = rows * 22 + (grid.ColumnHeadersVisible ? 24 : 2);
            if (Properties.PopupWidth > 0) grid.Width = Math.Max(grid.Width, Properties.PopupWidth);
            popupForm = new DevExpress.XtraEditors.Popup.PopupLookUpEditForm(this, grid);
            return popupForm;
        }
        protected override void OnPopupClosed() { popupForm = null; }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        /// <summary>The date of EditValue (DateTime.MinValue when empty); setting it sets EditValue.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : EditValue is string s && DateTime.TryParse(s, out d) ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override object ParseText(string text)
        {
            if (text.Trim().Length == 0) return null;
            string fmt = Properties.Mask.EditMask.Length > 0 ? Properties.Mask.EditMask : Properties.EditFormat.FormatString;
            if (fmt.Length > 1 && DateTime.TryParseExact(text, fmt, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return EditValue;
        }
        protected override bool IsMaskTextValid(string text) => true;
        protected override void UpdateDisplay()
        {
            if (!maskBox.Focused) SetMaskText(Properties.GetDisplayText(EditValue));
            else SetMaskText(GetEditText());
        }
        /// <summary>
        /// The calendar is a native MonthCalendar, not the calendar DevExpress draws itself. Of
        /// Properties, only ShowToday, ShowWeekNumbers, MinValue and MaxValue reach it here.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            // in the drop-down's font (the menu font): given none, the calendar took it only once shown and drew past the popup sized before
            var cal = new MonthCalendar { Font = SystemFonts.MenuFont, MaxSelectionCount = 1, ShowToday = Properties.ShowToday, ShowWeekNumbers = Properties.ShowWeekNumbers };
            if (Properties.MinValue > DateTime.MinValue) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue > DateTime.MinValue) cal.MaxDate = Properties.MaxValue;
            if (EditValue is DateTime d && d >= cal.MinDate && d <= cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) => AcceptPopupValue(EditValue is DateTime old ? e.Start.Date + old.TimeOfDay : e.Start.Date);
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) AcceptPopupValue(cal.SelectionStart.Date); };
            cal.Size = cal.PreferredSize;
            return cal;
        }
        protected override Size PopupSize(Control content) => content.PreferredSize;
    }

    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            maskBox.TextAlign = HorizontalAlignment.Right;
            EditValue = 0m;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public event SpinEventHandler Spin { add { Properties.Spin += value; } remove { Properties.Spin -= value; } }

        public decimal Value
        {
            get { try { return EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch { return 0m; } }
            set { EditValue = Clamp(value); }
        }
        decimal Clamp(decimal v)
        {
            var p = Properties;
            if (p.MaxValue != 0 || p.MinValue != 0) { if (v < p.MinValue) v = p.MinValue; if (v > p.MaxValue && p.MaxValue > p.MinValue) v = p.MaxValue; }
            if (!p.IsFloatValue) v = Math.Round(v);
            return v;
        }
        /// <summary>The spin buttons: one up/down pair whatever buttons the designer added.</summary>
        protected override void RebuildButtons()
        {
            if (Properties.Buttons.Count == 0 || Properties.Buttons[0].Kind != ButtonPredefines.Up)
            {
                foreach (EditorButton b in Properties.Buttons) b.Visible = b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.Ellipsis && b.Kind != ButtonPredefines.Glyph;
            }
            base.RebuildButtons();
            // the up and down buttons stand one above the other in one narrow column
            var column = new Panel { Dock = DockStyle.Right, Width = 17, Margin = Padding.Empty, Padding = Padding.Empty };
            // The up and down buttons are native Buttons that paint their own triangles, in a
            // 17-pixel column added after the editor buttons.
            var up = new SpinButton(true) { Dock = DockStyle.Top, Height = Math.Max(8, Height / 2) };
            var down = new SpinButton(false) { Dock = DockStyle.Fill };
            up.Click += (s, e) => DoSpin(true);
            down.Click += (s, e) => DoSpin(false);
            column.Controls.Add(down); column.Controls.Add(up);
            buttonPanel.Controls.Add(column); buttonPanel.Width += column.Width;
        }
        /// <summary>A flat button painting an up or down triangle.</summary>
        sealed class SpinButton : Button
        {
            readonly bool upward;
            public SpinButton(bool upward) { this.upward = upward; FlatStyle = FlatStyle.Flat; TabStop = false; Margin = Padding.Empty; FlatAppearance.BorderSize = 1; }
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                int cx = Width / 2, cy = Height / 2, w = Math.Max(2, Math.Min(4, Height / 2 - 1));
                var pts = upward
                    ? new[] { new Point(cx - w, cy + w / 2), new Point(cx + w, cy + w / 2), new Point(cx, cy - w / 2 - 1) }
                    : new[] { new Point(cx - w, cy - w / 2), new Point(cx + w, cy - w / 2), new Point(cx, cy + w / 2 + 1) };
                using (var b = new SolidBrush(Enabled ? SystemColors.ControlText : SystemColors.GrayText)) e.Graphics.FillPolygon(b, pts);
            }
        }
        void DoSpin(bool upward)
        {
            if (ReadOnly || !Enabled) return;
            var e = new SpinEventArgs(upward);
            Properties.RaiseSpin(e);
            if (e.Handled) return;
            CommitText();
            SetEditValue(Clamp(Value + (upward ? Properties.Increment : -Properties.Increment)), true);
            UpdateDisplay();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Up) { DoSpin(true); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { DoSpin(false); e.Handled = true; }
        }
        protected override object ParseText(string text)
        {
            if (text.Trim().Length == 0) return Properties.AllowNullInput == DefaultBoolean.True ? null : (object)0m;
            var clean = text.Replace("\u00a0", "").Replace(" ", "");
            if (decimal.TryParse(clean, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) return Clamp(d);
            return EditValue;
        }
        protected override bool IsMaskTextValid(string text)
        {
            foreach (char c in text) if (!char.IsDigit(c) && "+-.,  \u00a0".IndexOf(c) < 0) return false;
            return true;
        }
    }
}
