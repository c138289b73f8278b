// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): BaseEdit, the base of every editor, and TextEdit.
// An editor is a Control hosting a native control; EditValue, Text and the native control stay in step.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Editors keep EditValue in the base class and show it through a hosted native control.
    /// SetEditValue raises EditValueChanging, which may cancel or replace the value, then stores
    /// the value, redraws the display unless the change came from typing, and raises
    /// EditValueChanged. In TextEdit, typed text first passes the mask check. Unless the firing
    /// mode is Buffered, it then goes through ParseText and ParseEditValue into EditValue;
    /// validation and leaving the box commit any text still pending. The isUpdating flag keeps text
    /// written by the code from being taken back as typing, and the editor's events live on its
    /// repository item.
    /// </summary>
    [DefaultEvent("EditValueChanged")]
    public class BaseEdit : Control
    {
        readonly RepositoryItem properties;
        object editValue;
        string errorText = "";
        protected bool isUpdating;
        ToolTip toolTip;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.ContainerControl, true);
            // the native control takes part in the tab order in the editor's place
            base.TabStop = false;
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            Size = new Size(100, 20);
            DataBindings.CollectionChanged += (s, e) => { if (e.Action == CollectionChangeAction.Add && e.Element is Binding b) b.Parse += ParseToUnderlyingType; };
        }

        /// <summary>Validates the editor: Validating, then Validated unless a handler cancelled it.</summary>
        public virtual bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        /// <summary>
        /// Mono's Binding converts the editor's value with Convert.ChangeType, which knows no Nullable: a typed number (a
        /// decimal) bound to an int? field is converted to the field's underlying type first, as .NET's binding does.
        /// </summary>
        static void ParseToUnderlyingType(object sender, ConvertEventArgs e)
        {
            Type underlying = e.DesiredType == null ? null : Nullable.GetUnderlyingType(e.DesiredType);
            if (underlying != null && e.Value is IConvertible && !(e.Value is string) && e.Value.GetType() != underlying)
                e.Value = Convert.ChangeType(e.Value, underlying, CultureInfo.CurrentCulture);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;

        /// <summary>The native control that shows and edits the value.</summary>
        protected internal virtual Control InnerControl => null;

        public event EventHandler EditValueChanged { add { properties.EditValueChanged += value; } remove { properties.EditValueChanged -= value; } }
        public event ChangingEventHandler EditValueChanging { add { properties.EditValueChanging += value; } remove { properties.EditValueChanging -= value; } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { properties.CustomDisplayText += value; } remove { properties.CustomDisplayText -= value; } }
        public event ConvertEditValueEventHandler ParseEditValue { add { properties.ParseEditValue += value; } remove { properties.ParseEditValue -= value; } }
        public event ConvertEditValueEventHandler FormatEditValue { add { properties.FormatEditValue += value; } remove { properties.FormatEditValue -= value; } }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, false); }
        }
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        /// <summary>Enter moves the focus to the next control of the form.</summary>
        public bool EnterMoveNextControl { get; set; }

        /// <summary>
        /// Changes the value: EditValueChanging may cancel it; the display follows a value set in code or, with showValue,
        /// picked from a list (typed text stays as typed); EditValueChanged is raised.
        /// </summary>
        protected bool SetEditValue(object value, bool byUser, bool showValue = false)
        {
            if (value is DBNull) value = null;
            if (Equals(editValue, value) && (value == null || editValue == null || editValue.GetType() == value.GetType()))
            {
                if (!byUser) UpdateDisplay();
                return true;
            }
            var changing = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(changing);
            if (changing.Cancel) { UpdateDisplay(); return false; }
            OldEditValue = editValue;
            editValue = changing.NewValue is DBNull ? null : changing.NewValue;
            if (byUser) IsModified = true;
            if (!byUser || showValue) UpdateDisplay();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(EventArgs.Empty);
            if (RaisesTextChangedWithValue) OnTextChanged(EventArgs.Empty);
        }
        /// <summary>False where the native control's text changes raise TextChanged themselves.</summary>
        protected virtual bool RaisesTextChangedWithValue => true;

        /// <summary>Shows the current value in the native control.</summary>
        protected virtual void UpdateDisplay() { }
        protected virtual void OnPropertiesChanged()
        {
            var inner = InnerControl;
            if (inner != null)
            {
                properties.Appearance.ApplyTo(inner);
                if (properties.Appearance.Options.UseBackColor) BackColor = properties.Appearance.BackColor;
            }
            UpdateDisplay();
        }

        public virtual string DisplayText => properties.GetDisplayText(editValue);

        public override string Text
        {
            get { return DisplayText; }
            set { EditValue = value; }
        }

        public string ErrorText
        {
            get { return errorText; }
            set { errorText = value ?? ""; ShowErrorTip(); }
        }
        /// <summary>
        /// In this stub an error tints the native control MistyRose and shows a three-second
        /// tooltip below the editor, while DevExpress marks an error with an icon in the editor.
        /// </summary>
        void ShowErrorTip()
        {
            if (errorText.Length == 0) { toolTip?.Hide(this); BackColorOnError(false); return; }
            BackColorOnError(true);
            if (toolTip == null) toolTip = new ToolTip();
            if (IsHandleCreated && Visible) toolTip.Show(errorText, this, 0, Height, 3000);
        }
        Color? savedBack;
        void BackColorOnError(bool on)
        {
            var c = InnerControl ?? this;
            if (on && savedBack == null) { savedBack = c.BackColor; c.BackColor = Color.MistyRose; }
            else if (!on && savedBack != null) { c.BackColor = savedBack.Value; savedBack = null; }
        }

        string tip;
        public string ToolTip
        {
            get { return tip; }
            set { tip = value; if (toolTip == null) toolTip = new ToolTip(); toolTip.SetToolTip(this, value); if (InnerControl != null) toolTip.SetToolTip(InnerControl, value); }
        }

        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }

        public virtual void SelectAll() { }

        /// <summary>Puts typed text into EditValue (ParseEditValue handlers may convert it).</summary>
        protected virtual void CommitText() { }

        protected override void OnValidating(CancelEventArgs e)
        {
            CommitText();
            base.OnValidating(e);
            if (!e.Cancel) properties.RaiseValidating(e);
        }

        /// <summary>Puts the native children's sizes on their new windows again (Mono gives a plain control's child window a default height).</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (Control c in Controls) { var b = c.Bounds; c.Bounds = Rectangle.Empty; c.Bounds = b; }
            PerformLayout();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            var inner = InnerControl;
            if (inner != null && inner.CanFocus && !inner.Focused) inner.Focus();
        }
        bool entered;
        /// <summary>Enter/Leave once per visit, also when focus passes from the editor to its native control.</summary>
        protected override void OnEnter(EventArgs e) { if (entered) return; entered = true; base.OnEnter(e); properties.RaiseEnter(e); }
        protected override void OnLeave(EventArgs e) { if (!entered) return; entered = false; base.OnLeave(e); properties.RaiseLeave(e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) properties.RaiseKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && FindForm() != null)
            {
                FindForm().SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); if (!e.Handled) properties.RaiseKeyPress(e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(e); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); UpdateDisplay(); }

        bool tabStop = true;
        public new bool TabStop
        {
            get { return tabStop; }
            set { tabStop = value; foreach (Control c in Controls) if (c is TextBoxBase || c is ButtonBase || c is Panel) SetTabStop(c, value); }
        }
        static void SetTabStop(Control c, bool value)
        {
            if (c is Panel p) { foreach (Control k in p.Controls) if (k is RadioButton || k is CheckBox) k.TabStop = value; }
            else if (!(c is Button)) c.TabStop = value;
        }

        /// <summary>Hooks the native control's input events so that they are raised on the editor.</summary>
        protected void HookInner(Control inner)
        {
            if (!(inner is Button)) inner.TabStop = tabStop;
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.GotFocus += (s, e) => base.OnGotFocus(e);
            inner.LostFocus += (s, e) => OnLostFocus(e);
            inner.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { toolTip?.Dispose(); properties.Dispose(); }
            base.Dispose(disposing);
        }
    }

    /// <summary>The native text box inside a text editor.</summary>
    public class TextBoxMaskBox : TextBox
    {
        public string MaskBoxText { get { return Text; } set { Text = value; } }
        public string MaskBoxSelectedText { get { return SelectedText; } set { SelectedText = value ?? ""; } }
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value, CultureInfo.CurrentCulture); } }
    }

    [DefaultEvent("EditValueChanged")]
    public class TextEdit : BaseEdit
    {
        protected readonly TextBoxMaskBox maskBox;
        string textBeforeChange = "";

        public TextEdit()
        {
            maskBox = CreateMaskBox();
            maskBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            maskBox.Dock = DockStyle.Fill;
            Controls.Add(maskBox);
            HookInner(maskBox);
            maskBox.TextChanged += MaskBox_TextChanged;
            maskBox.Leave += (s, e) => { CommitText(); if (!Focused) UpdateDisplay(); ApplyAlignment(Properties.Appearance); };
            maskBox.Enter += (s, e) => { ShowEditText(); if (Properties.AppearanceFocused.Options.UseTextOptions) ApplyAlignment(Properties.AppearanceFocused); };
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected virtual TextBoxMaskBox CreateMaskBox() => new TextBoxMaskBox();
        protected override bool RaisesTextChangedWithValue => false;
        protected internal override Control InnerControl => maskBox;
        public TextBoxMaskBox MaskBox => maskBox;

        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            // A MaxLength of zero caps the box at 32767 characters in this stub, whereas in
            // DevExpress zero means the length is not limited.
            maskBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            maskBox.CharacterCasing = p.CharacterCasing;
            maskBox.PasswordChar = p.PasswordChar;
            maskBox.ReadOnly = p.ReadOnly || IsTextReadOnly;
            ApplyAlignment(p.Appearance);
            if (p.BorderStyle == BorderStyles.NoBorder) maskBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            base.OnPropertiesChanged();
        }
        protected virtual bool IsTextReadOnly => false;
        void ApplyAlignment(AppearanceObject a)
        {
            var h = a.TextOptions.HAlignment;
            maskBox.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        /// <summary>The text shown while the editor has focus (EditFormat, else the display text).</summary>
        protected virtual string GetEditText()
        {
            var v = EditValue;
            if (v == null) return "";
            if (!Properties.EditFormat.IsEmpty) return Properties.EditFormat.GetDisplayText(v);
            return Properties.GetDisplayText(v);
        }
        void ShowEditText()
        {
            if (Properties.EditFormat.IsEmpty) return;
            SetMaskText(GetEditText());
        }
        protected void SetMaskText(string text)
        {
            text = text ?? "";
            if (maskBox.Text == text) return;
            isUpdating = true;
            try { maskBox.Text = text; textBeforeChange = maskBox.Text; }
            finally { isUpdating = false; }
            base.OnTextChanged(EventArgs.Empty);
        }
        protected override void UpdateDisplay()
        {
            SetMaskText(maskBox.Focused ? GetEditText() : Properties.GetDisplayText(EditValue));
        }
        public override string Text { get { return maskBox.Text; } set { EditValue = value; } }

        protected virtual void OnMaskBox_ValueChanging(object sender, ChangingEventArgs e) { }

        void MaskBox_TextChanged(object sender, EventArgs e)
        {
            if (isUpdating) return;
            var changing = new ChangingEventArgs(textBeforeChange, maskBox.Text);
            OnMaskBox_ValueChanging(maskBox, changing);
            if (!changing.Cancel && !IsMaskTextValid(maskBox.Text)) changing.Cancel = true;
            if (changing.Cancel)
            {
                int pos = Math.Max(0, maskBox.SelectionStart - (maskBox.Text.Length - textBeforeChange.Length));
                isUpdating = true; maskBox.Text = textBeforeChange; isUpdating = false;
                maskBox.SelectionStart = Math.Min(pos, maskBox.Text.Length);
                return;
            }
            textBeforeChange = maskBox.Text;
            if (Properties.EditValueChangedFiringMode != EditValueChangedFiringMode.Buffered) ApplyText(true);
            base.OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Whether text may stand while typing, by the mask kind (numbers only for Numeric, a growing match for RegEx).</summary>
        protected virtual bool IsMaskTextValid(string text)
        {
            if (text.Length == 0) return true;
            var m = Properties.Mask;
            switch (m.MaskType)
            {
                case MaskType.Numeric:
                    foreach (char c in text)
                        if (!char.IsDigit(c) && c != '-' && c != '+' && c != ' ' && c != '\u00a0'
                            && !CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(c.ToString())
                            && !CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator.Contains(c.ToString()) && c != '.' && c != ',' && c != '%')
                            return false;
                    return true;
                default: return true;
            }
        }

        /// <summary>Turns the typed text into EditValue.</summary>
        protected virtual object ParseText(string text)
        {
            var m = Properties.Mask;
            if (m.MaskType == MaskType.Numeric)
            {
                if (text.Trim().Length == 0) return Properties.AllowNullInput == DefaultBoolean.False ? (object)0m : null;
                var clean = text.Replace("\u00a0", "").Replace(" ", "").Replace("%", "");
                if (decimal.TryParse(clean, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) return d;
                if (decimal.TryParse(clean.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
                return EditValue;
            }
            if (m.MaskType == MaskType.DateTime || m.MaskType == MaskType.DateTimeAdvancingCaret)
            {
                if (text.Trim().Length == 0) return null;
                if (DateTime.TryParseExact(text, m.EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out var dt)) return dt;
                if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) return dt;
                return EditValue;
            }
            if (text.Length == 0 && EditValue == null) return null;
            return text;
        }

        protected void ApplyText(bool byUser)
        {
            object value = ParseText(maskBox.Text);
            var e = new ConvertEditValueEventArgs(value);
            Properties.RaiseParseEditValue(e);
            if (e.Handled || value != null || maskBox.Text.Length == 0) value = e.Value;
            isUpdating = true;
            try { SetEditValue(value, byUser); }
            finally { isUpdating = false; }
        }
        protected override void CommitText()
        {
            if (isUpdating) return;
            if (!Equals(maskBox.Text, Properties.GetDisplayText(EditValue)) || Properties.EditValueChangedFiringMode == EditValueChangedFiringMode.Buffered)
                if (!(maskBox.Text == GetEditText())) ApplyText(true);
        }

        public override void SelectAll() => maskBox.SelectAll();
        public void Select(int start, int length) => maskBox.Select(start, length);
        public int SelectionStart { get { return maskBox.SelectionStart; } set { maskBox.SelectionStart = value; } }
        public int SelectionLength { get { return maskBox.SelectionLength; } set { maskBox.SelectionLength = value; } }
        public string SelectedText { get { return maskBox.SelectedText; } set { maskBox.SelectedText = value; } }
        public void DeselectAll() => maskBox.DeselectAll();
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            OnPropertiesChanged();
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        protected override TextBoxMaskBox CreateMaskBox() => new TextBoxMaskBox { Multiline = true, AcceptsReturn = true };
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override void OnPropertiesChanged()
        {
            if (base.Properties is RepositoryItemMemoEdit p && maskBox.Multiline)
            {
                maskBox.ScrollBars = p.ScrollBars;
                maskBox.WordWrap = p.WordWrap;
            }
            base.OnPropertiesChanged();
        }
        public string[] Lines { get { return maskBox.Lines; } set { EditValue = string.Join(Environment.NewLine, value ?? new string[0]); } }
    }
}
