// Stand-in for the DevExpress WinForms suite (DevExpress.Utils): appearance, alignment and format settings
// that editors, grids and reports keep and apply. Written from the program's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Cursor, Object }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    /// <summary>How a value is turned into text: a .NET format string applied by kind.</summary>
    public class FormatInfo
    {
        public event EventHandler Changed;
        FormatType formatType;
        string formatString = "";
        public FormatType FormatType { get { return formatType; } set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get { return formatString; } set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => formatType == FormatType.None && formatString.Length == 0;

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (formatType == FormatType.None || formatString.Length == 0) return Convert.ToString(value, CultureInfo.CurrentCulture);
            var provider = Format ?? CultureInfo.CurrentCulture;
            if (formatType == FormatType.Numeric && !(value is IFormattable) && value is string s
                && decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) value = d;
            if (formatType == FormatType.DateTime && value is string sd && DateTime.TryParse(sd, out var dt)) value = dt;
            // A composite string that is no valid composite format (e.g. "{######0.00###}") shows the plain value.
            if (formatString.Contains("{"))
            {
                try { return string.Format(provider, formatString, value); }
                catch (FormatException) { return Convert.ToString(value, provider); }
            }
            if (value is IFormattable f) return f.ToString(formatString, provider);
            return value.ToString();
        }
        public void Assign(FormatInfo other) { formatType = other.formatType; formatString = other.formatString; Format = other.Format; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        HorzAlignment h; VertAlignment v; WordWrap w;
        public event EventHandler Changed;
        public HorzAlignment HAlignment { get { return h; } set { h = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public WordWrap WordWrap { get { return w; } set { w = value; Changed?.Invoke(this, EventArgs.Empty); } }

        public StringFormat GetStringFormat()
        {
            var sf = new StringFormat();
            sf.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            return sf;
        }
        public ContentAlignment ToContentAlignment()
        {
            bool top = VAlignment == VertAlignment.Top, bottom = VAlignment == VertAlignment.Bottom;
            switch (HAlignment)
            {
                case HorzAlignment.Center: return top ? ContentAlignment.TopCenter : bottom ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return top ? ContentAlignment.TopRight : bottom ? ContentAlignment.BottomRight : ContentAlignment.MiddleRight;
                default: return top ? ContentAlignment.TopLeft : bottom ? ContentAlignment.BottomLeft : ContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>Colours, font and text layout of one visual element; setting a value turns on its Use* option.</summary>
    public class AppearanceObject
    {
        Font font; Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        public event EventHandler Changed;
        public AppearanceObject() { TextOptions.Changed += (s, e) => OnChanged(); }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }
        /// <summary>
        /// The setter replaces the stored font with a copy in the new style, which turns UseFont
        /// on. The getter returns that font's style. In DevExpress the delta is kept apart from
        /// Font and applied on top of it.
        /// </summary>
        public FontStyle FontStyleDelta { get { return font?.Style ?? FontStyle.Regular; } set { Font = new Font(Font, value); } }
        public Image Image { get; set; }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public Font GetFont() => Font;
        public Color GetForeColor() => foreColor.IsEmpty ? SystemColors.ControlText : foreColor;
        public Color GetBackColor() => backColor.IsEmpty ? SystemColors.Window : backColor;
        /// <summary>
        /// Each call makes a new solid brush that the caller must dispose. BackColor2 and
        /// GradientMode are ignored here, while DevExpress can hand back a gradient brush taken
        /// from the cache.
        /// </summary>
        public Brush GetBackBrush(Drawing.GraphicsCache cache) => new SolidBrush(GetBackColor());
        public StringFormat GetStringFormat() => TextOptions.GetStringFormat();
        public void DrawBackground(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var b = GetBackBrush(cache)) cache.Graphics.FillRectangle(b, bounds);
        }
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var b = new SolidBrush(GetForeColor()))
            using (var sf = GetStringFormat())
                cache.Graphics.DrawString(text ?? "", GetFont(), b, bounds, sf);
        }
        public void Assign(AppearanceObject o)
        {
            font = o.font; backColor = o.backColor; backColor2 = o.backColor2; foreColor = o.foreColor; borderColor = o.borderColor;
            GradientMode = o.GradientMode; Image = o.Image;
            Options.UseFont = o.Options.UseFont; Options.UseBackColor = o.Options.UseBackColor; Options.UseForeColor = o.Options.UseForeColor;
            Options.UseTextOptions = o.Options.UseTextOptions; Options.UseImage = o.Options.UseImage;
            TextOptions.HAlignment = o.TextOptions.HAlignment; TextOptions.VAlignment = o.TextOptions.VAlignment; TextOptions.WordWrap = o.TextOptions.WordWrap;
        }
        /// <summary>Puts the kept colours and font on a native control.</summary>
        public void ApplyTo(System.Windows.Forms.Control c)
        {
            if (Options.UseFont && font != null) c.Font = font;
            if (Options.UseBackColor && !backColor.IsEmpty) c.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
        }
        static class Control { public static Font DefaultFont => System.Windows.Forms.Control.DefaultFont; }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
    }

    /// <summary>A key combination (a shortcut shown on a popup or menu item).</summary>
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(System.Windows.Forms.Keys.None);
        public KeyShortcut(System.Windows.Forms.Keys key) { Key = key; }
        public System.Windows.Forms.Keys Key { get; }
    }

    /// <summary>A point with float coordinates (report layout).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public bool IsEmpty => X == 0 && Y == 0;
        public static readonly PointFloat Empty = new PointFloat();
        public PointF ToPointF() => new PointF(X, Y);
        public override string ToString() => $"{{X={X}, Y={Y}}}";
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Wraps the Graphics a paint handler draws on.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(System.Windows.Forms.PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        public void FillRectangle(Brush b, Rectangle r) => Graphics.FillRectangle(b, r);
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) => Graphics.DrawString(s, f, b, r, sf);
        public void Dispose() { }
    }
}
