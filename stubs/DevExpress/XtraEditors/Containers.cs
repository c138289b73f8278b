// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): forms, user controls, buttons, labels, panels,
// group boxes, split containers, list boxes, the message box and the save dialog, each over the nearest native control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical, UseControlBounds, UseMaximumSize }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public class FormIconOptions
    {
        readonly Form form;
        Image image, largeImage;
        internal FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get { return form.Icon; } set { form.Icon = value; } }
        public Image Image { get { return image; } set { image = value; SetIconFrom(value); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; if (image == null) SetIconFrom(value); } }
        void SetIconFrom(Image img)
        {
            if (img is Bitmap b) try { form.Icon = Icon.FromHandle(new Bitmap(b, 32, 32).GetHicon()); } catch { }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            // the form's font passes on to its controls; its colours stay the form's own (the controls keep theirs)
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseFont) Font = Appearance.Font; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FormIconOptions IconOptions { get; }
        // A form without a control box has a caption only with a text: the text keeps the client size given, as .NET does,
        // where Mono kept the outer size (reckoned without the caption) and such a dialog opened a caption shorter than designed.
        Size? clientSize;
        protected override void SetClientSizeCore(int x, int y) { base.SetClientSizeCore(x, y); clientSize = new Size(x, y); }
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (!ControlBox && !IsHandleCreated && clientSize is Size client) { Size = SizeFromClientSize(client); clientSize = null; }
            }
        }
        // Mono's closing validates through ValidateChildren(), every control of the form; .NET validates on closing only the
        // control that has the focus. Each editor's validation writes its text into its binding's source (null becomes ""),
        // so an untouched document counted as changed: only the focused editor is validated here.
        public override bool ValidateChildren()
        {
            Control c = ActiveControl;
            while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
            for (; c != null && c != this; c = c.Parent)
                if (c is BaseEdit edit) return edit.DoValidate();
            return true;
        }
    }

    public class XtraUserControl : UserControl
    {
    }

    public class SimpleButtonImageOptions
    {
        readonly Button button;
        internal SimpleButtonImageOptions(Button b) { button = b; }
        public Image Image { get { return button.Image; } set { button.Image = value; if (value != null) button.TextImageRelation = TextImageRelation.ImageBeforeText; } }
        public ContentAlignment Location { get { return button.ImageAlign; } set { button.ImageAlign = value; } }
    }

    public class SimpleButton : Button
    {
        ToolTip tip; string toolTip;
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            Appearance.Changed += (s, e) => ApplyAppearance();
            UseVisualStyleBackColor = true;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SimpleButtonImageOptions ImageOptions { get; }
        /// <summary>
        /// Stored only: this stub's button never reads it and always draws its caption as plain
        /// text, whereas the suite's button renders HTML tags in the caption when this is on.
        /// </summary>
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; if (tip == null) tip = new ToolTip(); tip.SetToolTip(this, value); }
        }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
        }
        // Mono's Button lays its caption out 4 px inside each edge and draws only a whole line there: a button lower
        // than a line and those 8 px showed a blank face; its caption is drawn here in the middle of the whole face.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (TextRenderer.MeasureText(Text, Font).Height > ClientSize.Height - 8)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
        protected override void Dispose(bool disposing) { if (disposing) tip?.Dispose(); base.Dispose(disposing); }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        ToolTip tip; string toolTip;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
            ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        bool allowHtml;
        /// <summary>Text may carry &lt;b&gt;, &lt;i&gt;, &lt;u&gt; and &lt;br&gt; tags, drawn as bold, italic, underlined and line breaks.</summary>
        public bool AllowHtmlString { get { return allowHtml; } set { allowHtml = value; Invalidate(); } }
        bool HtmlText => allowHtml && (Text ?? "").IndexOf('<') >= 0;
        public ImageAlignToText ImageAlignToText { get; set; }
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.Default : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        bool lineVisible;
        /// <summary>Draws a horizontal line after the text (a separator label).</summary>
        public bool LineVisible { get { return lineVisible; } set { lineVisible = value; Invalidate(); } }
        /// <summary>Default/Horizontal: the label grows with its text; Vertical: the width stays and the text wraps; None: the size stays.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; if (tip == null) tip = new ToolTip(); tip.SetToolTip(this, value); }
        }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default || Appearance.TextOptions.VAlignment != VertAlignment.Default)
            {
                var t = Appearance.TextOptions;
                // an unset vertical alignment keeps the label's text at the top, as a plain label does
                TextAlign = new TextOptions { HAlignment = t.HAlignment, VAlignment = t.VAlignment == VertAlignment.Default ? VertAlignment.Top : t.VAlignment }.ToContentAlignment();
            }
        }
        void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            int h;
            if (HtmlText) using (var g = CreateGraphics()) h = LayoutHtml(g, Width, true, false).Height;
            else h = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width - Padding.Horizontal, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (h != Height) Height = h;
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }
        /// <summary>The runs of an HTML text with their font styles; null marks a line break.</summary>
        System.Collections.Generic.List<Tuple<string, FontStyle>> HtmlRuns()
        {
            var runs = new System.Collections.Generic.List<Tuple<string, FontStyle>>();
            var style = Font.Style;
            var parts = System.Text.RegularExpressions.Regex.Split(Text ?? "", "(<[^>]*>)");
            foreach (var part in parts)
            {
                if (part.Length == 0) continue;
                if (part[0] != '<') { runs.Add(Tuple.Create(System.Net.WebUtility.HtmlDecode(part), style)); continue; }
                string tag = part.Trim('<', '>', ' ').ToLowerInvariant();
                bool close = tag.StartsWith("/");
                tag = tag.TrimStart('/');
                // Only b, i, u, s and br take effect in this stub; any other tag is dropped and
                // its text is shown plain, whereas the suite's labels also render tags such as
                // color, size and href.
                FontStyle flag = tag == "b" ? FontStyle.Bold : tag == "i" ? FontStyle.Italic : tag == "u" ? FontStyle.Underline : tag == "s" ? FontStyle.Strikeout : FontStyle.Regular;
                if (tag == "br" || tag == "br/") runs.Add(Tuple.Create((string)null, style));
                else if (flag != FontStyle.Regular) style = close ? style & ~flag : style | flag;
            }
            return runs;
        }
        /// <summary>Lays the HTML runs out word by word (wrapping at the width when wrap is on); returns the size used.</summary>
        Size LayoutHtml(Graphics g, int width, bool wrap, bool draw)
        {
            int x = Padding.Left, y = Padding.Top, lineH = Font.Height, maxX = 0;
            var flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;
            foreach (var run in HtmlRuns())
            {
                if (run.Item1 == null) { x = Padding.Left; y += lineH; continue; }
                using (var f = new Font(Font, run.Item2))
                    foreach (var word in System.Text.RegularExpressions.Regex.Split(run.Item1, @"(?<=\s)"))
                    {
                        if (word.Length == 0) continue;
                        var sz = TextRenderer.MeasureText(g, word, f, new Size(int.MaxValue, int.MaxValue), flags);
                        if (wrap && x > Padding.Left && x + sz.Width > width - Padding.Right) { x = Padding.Left; y += lineH; }
                        if (draw) TextRenderer.DrawText(g, word, f, new Point(x, y), ForeColor, flags);
                        x += sz.Width; maxX = Math.Max(maxX, x);
                        lineH = Math.Max(lineH, sz.Height);
                    }
            }
            return new Size(maxX + Padding.Right, y + lineH + Padding.Bottom);
        }
        public override Size GetPreferredSize(Size proposedSize)
        {
            if (!HtmlText) return base.GetPreferredSize(proposedSize);
            using (var g = CreateGraphics()) return LayoutHtml(g, int.MaxValue, false, false);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            bool wrap = autoSizeMode == LabelAutoSizeMode.Vertical || Appearance.TextOptions.WordWrap == WordWrap.Wrap;
            if (HtmlText) LayoutHtml(e.Graphics, Width, wrap, true);
            else
            {
                // drawn here without padding or clipping: designer labels are as high as their font, which the native label leaves empty
                var flags = TextFormatFlags.NoPadding | TextFormatFlags.NoClipping | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
                var a = TextAlign;
                if (a == ContentAlignment.TopCenter || a == ContentAlignment.MiddleCenter || a == ContentAlignment.BottomCenter) flags |= TextFormatFlags.HorizontalCenter;
                else if (a == ContentAlignment.TopRight || a == ContentAlignment.MiddleRight || a == ContentAlignment.BottomRight) flags |= TextFormatFlags.Right;
                if (a == ContentAlignment.MiddleLeft || a == ContentAlignment.MiddleCenter || a == ContentAlignment.MiddleRight) flags |= TextFormatFlags.VerticalCenter;
                else if (a == ContentAlignment.BottomLeft || a == ContentAlignment.BottomCenter || a == ContentAlignment.BottomRight) flags |= TextFormatFlags.Bottom;
                if (!UseMnemonic) flags |= TextFormatFlags.NoPrefix;
                var r = new Rectangle(Padding.Left, Padding.Top, Math.Max(1, Width - Padding.Horizontal), Math.Max(Font.Height, Height - Padding.Vertical));
                TextRenderer.DrawText(e.Graphics, Text ?? "", Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
            }
            if (lineVisible)
            {
                int x = AutoSize ? Width : TextRenderer.MeasureText(Text ?? "", Font).Width + 4;
                int y = Height / 2;
                if (x < Width) e.Graphics.DrawLine(SystemPens.ControlDark, x, y, Width, y);
            }
        }
        protected override void Dispose(bool disposing) { if (disposing) tip?.Dispose(); base.Dispose(disposing); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            // the panel's back colour shows behind its controls; its fore colour and font stay its own (the controls keep theirs)
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; Invalidate(); };
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || !NativeBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        /// <summary>False where the control paints its border itself.</summary>
        protected virtual bool NativeBorder => true;
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); }
    }

    /// <summary>A panel with a caption band at its top (the band is painted; children keep the places the designer gave them).</summary>
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            base.BorderStyle = BorderStyles.Default;
            AppearanceCaption.Changed += (s, e) => Invalidate();
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; Invalidate(); } }
        /// <summary>
        /// Stored but never read here: the caption band always draws the text plain, unlike the
        /// suite's group control, which renders HTML tags in its caption when this is on.
        /// </summary>
        public bool AllowHtmlText { get; set; }
        public int ScrollBarSmallChange { get { return VerticalScroll.SmallChange; } set { VerticalScroll.SmallChange = value; } }
        DevExpress.Utils.ToolTipController toolTipController;
        public DevExpress.Utils.ToolTipController ToolTipController { get { return toolTipController ?? (toolTipController = new DevExpress.Utils.ToolTipController()); } set { toolTipController = value; } }
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        int CaptionHeight => showCaption ? AppearanceCaption.GetFont().Height + 6 : 0;
        public override Rectangle DisplayRectangle
        {
            get { var r = base.DisplayRectangle; int h = CaptionHeight; return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h)); }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            int h = CaptionHeight;
            if (showCaption)
            {
                var band = new Rectangle(0, 0, r.Width, h);
                using (var b = new SolidBrush(SystemColors.Control)) e.Graphics.FillRectangle(b, band);
                var color = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : Appearance.Options.UseForeColor ? Appearance.ForeColor : SystemColors.ControlText;
                TextRenderer.DrawText(e.Graphics, Text ?? "", AppearanceCaption.GetFont(), new Rectangle(5, 0, r.Width - 10, h), color,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, h - 1, r.Width, h - 1);
            }
            if (BorderStyle != BorderStyles.NoBorder)
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, r.Width - 1, r.Height - 1);
        }
        protected override bool NativeBorder => false;
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A horizontal line across the middle of the control.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl() { SetStyle(ControlStyles.ResizeRedraw, true); Padding = new Padding(9); }
        public Color LineColor { get; set; } = SystemColors.ControlDark;
        public int LineThickness { get; set; } = 1;
        public Orientation LineOrientation { get; set; } = Orientation.Horizontal;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(LineColor, LineThickness))
            {
                if (LineOrientation == Orientation.Horizontal) e.Graphics.DrawLine(p, Padding.Left, Height / 2, Width - Padding.Right, Height / 2);
                else e.Graphics.DrawLine(p, Width / 2, Padding.Top, Width / 2, Height - Padding.Bottom);
            }
        }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl() { Orientation = Orientation.Vertical; }
        /// <summary>True: the panels stand side by side (a vertical splitter).</summary>
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { int max = (Horizontal ? Width : Height) - Panel2MinSize - SplitterWidth; if (value > 0 && (max <= Panel1MinSize || value <= max)) try { SplitterDistance = value; } catch (ArgumentException) { } }
        }
        /// <summary>
        /// Stored only: this stub paints no glyph on the splitter whatever the value, unlike the
        /// suite's split container.
        /// </summary>
        public DefaultBoolean ShowSplitGlyph { get; set; }
        public new void BeginInit() { SuspendLayout(); }
        public new void EndInit() { ResumeLayout(true); }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
    }

    /// <summary>The suite's message box: shows the standard MessageBox.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Each overload shows the system message box, with the system's own look and button
        /// captions; the suite's box is its own skinned form whose button texts come from
        /// Localizer.Active, which nothing here reads.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
    }

    /// <summary>The suite's save dialog: hands on to the standard SaveFileDialog.</summary>
    public class XtraSaveFileDialog : Component
    {
        public XtraSaveFileDialog() { }
        public XtraSaveFileDialog(IContainer container) { container?.Add(this); }
        public string FileName { get; set; } = "";
        public string Filter { get; set; } = "";
        public string Title { get; set; } = "";
        public string DefaultExt { get; set; } = "";
        public string InitialDirectory { get; set; } = "";
        public int FilterIndex { get; set; } = 1;
        public bool OverwritePrompt { get; set; } = true;
        public DialogResult ShowDialog() => ShowDialog(null);
        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var d = new SaveFileDialog { FileName = FileName, Filter = Filter, Title = Title, DefaultExt = DefaultExt, InitialDirectory = InitialDirectory, FilterIndex = FilterIndex, OverwritePrompt = OverwritePrompt })
            {
                var r = owner == null ? d.ShowDialog() : d.ShowDialog(owner);
                if (r == DialogResult.OK) { FileName = d.FileName; FilterIndex = d.FilterIndex; }
                return r;
            }
        }
    }
}
