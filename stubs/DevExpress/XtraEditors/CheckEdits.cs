// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): CheckEdit and RadioGroup (editors hosting
// native check boxes / radio buttons), ProgressBarControl and MarqueeProgressBarControl (native progress bars).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    [DefaultEvent("CheckedChanged")]
    public class CheckEdit : BaseEdit
    {
        /// <summary>
        /// The check is a native CheckBox filling the editor, whereas DevExpress paints its own
        /// check glyph. Only the caption, glyph alignment, text alignment and ReadOnly are passed
        /// to it here.
        /// </summary>
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false, UseVisualStyleBackColor = true };
        public CheckEdit()
        {
            Controls.Add(box);
            HookInner(box);
            box.CheckStateChanged += (s, e) => { if (!isUpdating) SetEditValue(ValueOf(box.CheckState), true); };
            base.EditValue = false;
            OnPropertiesChanged();
            Size = new Size(75, 19);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected internal override Control InnerControl => box;
        public event EventHandler CheckedChanged { add { Properties.CheckedChanged += value; } remove { Properties.CheckedChanged -= value; } }
        public event EventHandler CheckStateChanged { add { Properties.CheckStateChanged += value; } remove { Properties.CheckStateChanged -= value; } }

        object ValueOf(CheckState st) => st == CheckState.Checked ? Properties.ValueChecked : st == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
        CheckState StateOf(object v)
        {
            if (RepositoryItemLookUpEditBase.ValuesEqual(v, Properties.ValueChecked) || (v is string s && bool.TryParse(s, out var b) && b && Properties.ValueChecked is bool)) return CheckState.Checked;
            if (RepositoryItemLookUpEditBase.ValuesEqual(v, Properties.ValueUnchecked) || (v is string s2 && bool.TryParse(s2, out var b2) && !b2 && Properties.ValueUnchecked is bool)) return CheckState.Unchecked;
            if (v == null && Properties.NullStyle == StyleIndeterminate.Unchecked) return CheckState.Unchecked;
            return Properties.AllowGrayed || v == null ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        [Bindable(true)]
        public bool Checked { get { return CheckState == CheckState.Checked; } set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; } }
        public CheckState CheckState { get { return StateOf(EditValue); } set { EditValue = ValueOf(value); } }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(EventArgs.Empty);
        }
        protected override void UpdateDisplay()
        {
            isUpdating = true;
            try
            {
                var st = StateOf(EditValue);
                box.ThreeState = Properties.AllowGrayed || st == CheckState.Indeterminate;
                box.CheckState = st;
            }
            finally { isUpdating = false; }
        }
        protected override void OnPropertiesChanged()
        {
            if (base.Properties is RepositoryItemCheckEdit p)
            {
                box.Text = p.Caption;
                box.CheckAlign = p.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : p.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                var h = p.Appearance.TextOptions.HAlignment;
                box.TextAlign = h == HorzAlignment.Far ? ContentAlignment.MiddleRight : h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                box.AutoCheck = !p.ReadOnly;
            }
            base.OnPropertiesChanged();
        }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); box.ForeColor = ForeColor; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); box.Font = Font; }
    }

    [DefaultEvent("SelectedIndexChanged")]
    public class RadioGroup : BaseEdit
    {
        /// <summary>
        /// Items are native RadioButtons in this TableLayoutPanel, placed row by row across the
        /// columns, whereas DevExpress paints its radio items itself.
        /// </summary>
        readonly TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(2) };
        public RadioGroup()
        {
            Controls.Add(panel);
            Properties.Items.Changed += (s, e) => RebuildButtons();
            panel.SizeChanged += (s, e) => { if (Properties.Columns == 0) RebuildButtons(); };
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected internal override Control InnerControl => panel;
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseSelectedIndexChanged(EventArgs.Empty);
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            panel.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            RebuildButtons();
        }
        int builtCount = -1, builtColumns = -1;
        void RebuildButtons()
        {
            if (Properties.IsLoading) return;
            var items = Properties.Items;
            // Columns 0: as many columns as the items need in the rows of one line that the editor's height holds
            int fit = Math.Max(1, panel.DisplayRectangle.Height / Font.Height);
            int cols = Math.Max(1, Properties.Columns > 0 ? Math.Min(Properties.Columns, items.Count) : (items.Count + fit - 1) / fit);
            if (builtCount == items.Count && builtColumns == cols && panel.Controls.Count == items.Count) { UpdateTexts(); UpdateDisplay(); return; }
            panel.SuspendLayout();
            foreach (Control c in panel.Controls) c.Dispose();
            panel.Controls.Clear();
            panel.ColumnStyles.Clear(); panel.RowStyles.Clear();
            int rows = Math.Max(1, (items.Count + cols - 1) / cols);
            panel.ColumnCount = cols; panel.RowCount = rows;
            for (int c = 0; c < cols; c++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int r = 0; r < rows; r++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            for (int i = 0; i < items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = items[i].Description, Enabled = items[i].Enabled, Dock = DockStyle.Fill, AutoSize = false, Margin = Padding.Empty };
                HookInner(rb);
                rb.CheckedChanged += (s, e) => { if (!isUpdating && rb.Checked) SetEditValue(Properties.Items[index].Value, true); };
                panel.Controls.Add(rb, index % cols, index / cols);
            }
            builtCount = items.Count; builtColumns = cols;
            panel.ResumeLayout();
            UpdateDisplay();
        }
        void UpdateTexts()
        {
            for (int i = 0; i < panel.Controls.Count && i < Properties.Items.Count; i++) { panel.Controls[i].Text = Properties.Items[i].Description; panel.Controls[i].Enabled = Properties.Items[i].Enabled; }
        }
        protected override void UpdateDisplay()
        {
            isUpdating = true;
            try
            {
                int sel = SelectedIndex;
                for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel;
            }
            finally { isUpdating = false; }
        }
        protected override void OnGotFocus(EventArgs e)
        {
            int sel = Math.Max(0, SelectedIndex);
            if (sel < panel.Controls.Count) panel.Controls[sel].Focus(); else base.OnGotFocus(e);
        }
    }

    /// <summary>
    /// This class derives from the WinForms ProgressBar, whereas in DevExpress ProgressBarControl
    /// is a BaseEdit. EditValue here is only a property over Position, with no EditValueChanged
    /// event.
    /// </summary>
    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties.PropertiesChanged += (s, e) => Apply();
            Apply();
        }
        protected virtual RepositoryItemProgressBar CreateProperties() => new RepositoryItemProgressBar();
        RepositoryItemProgressBar properties;
        public RepositoryItemProgressBar Properties => properties ?? (properties = CreateProperties());
        void Apply()
        {
            if (Properties.IsLoading) return;
            int max = Math.Max(Properties.Minimum, Properties.Maximum);
            Minimum = Properties.Minimum; Maximum = max; Step = Properties.Step;
        }
        /// <summary>The current position, kept within Minimum..Maximum.</summary>
        public int Position
        {
            get { return Value; }
            set { Apply(); Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
        public object EditValue { get { return Position; } set { Position = value == null ? 0 : Convert.ToInt32(value); } }
    }

    public class MarqueeProgressBarControl : ProgressBarControl
    {
        /// <summary>
        /// The animation speed is fixed at 100 in this constructor and nothing links it to
        /// Properties. DevExpress takes it from Properties.MarqueeAnimationSpeed.
        /// </summary>
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; MarqueeAnimationSpeed = 100; }
        protected override RepositoryItemProgressBar CreateProperties() => new RepositoryItemMarqueeProgressBar();
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
    }
}
