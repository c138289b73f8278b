// Stand-in for the DevExpress reporting suite (DevExpress.XtraReports.UI): report controls and bands with the
// properties the designer code sets and the events the reports subscribe. Written from the program's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum BandKind { TopMargin, BottomMargin, Detail, PageHeader, PageFooter, ReportHeader, ReportFooter, GroupHeader, GroupFooter, DetailReport, SubBand, None }
    [Flags] public enum PrintOnPages { AllPages = 0, NotWithReportHeader = 1, NotWithReportFooter = 2, NotWithReportHeaderAndReportFooter = 3 }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>Binds a control's property (Text, Html, ...) to a data member, optionally through a format string.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
        public XRControl Control { get; internal set; }
    }

    public class XRBindingCollection : CollectionBase
    {
        readonly XRControl owner;
        internal XRBindingCollection(XRControl owner) { this.owner = owner; }
        public int Add(XRBinding binding) { binding.Control = owner; return List.Add(binding); }
        public void AddRange(XRBinding[] bindings) { foreach (var b in bindings) Add(b); }
    }

    public class XRControlCollection : CollectionBase, IEnumerable<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public int Add(XRControl control) { control.Parent = owner; return List.Add(control); }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        public new IEnumerator<XRControl> GetEnumerator() => InnerList.Cast<XRControl>().GetEnumerator();
    }

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; }
        public int PageCount { get; }
        public bool Cancel { get; set; }
    }
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class DrawEventArgs : EventArgs
    {
        public DrawEventArgs(Brick brick, RectangleF bounds) { Brick = brick; Bounds = bounds; }
        public Brick Brick { get; }
        public RectangleF Bounds { get; }
    }
    public delegate void DrawEventHandler(object sender, DrawEventArgs e);

    public class FormattingRule : Component
    {
        public string Name { get; set; }
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
    }

    public class ReportComponentCollection<T> : CollectionBase, IEnumerable<T>
    {
        public void AddRange(T[] items) { foreach (var i in items) List.Add(i); }
        public T this[int index] => (T)List[index];
        public new IEnumerator<T> GetEnumerator() => InnerList.Cast<T>().GetEnumerator();
    }
    public class FormattingRuleSheet : ReportComponentCollection<FormattingRule> { }
    public class XRControlStyleSheet : ReportComponentCollection<XRControlStyle> { }

    /// <summary>A report control: place and size in report units, look, data bindings and print events.</summary>
    public class XRControl : Component, ISupportInitialize
    {
        public XRControl() { Controls = new XRControlCollection(this); DataBindings = new XRBindingCollection(this); }
        string text = "";
        public virtual string Text { get { return text; } set { text = value ?? ""; } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControl Parent { get; internal set; }
        public float Dpi { get; set; } = 100f;
        public PointFloat LocationFloat { get; set; }
        public PointF LocationF { get { return LocationFloat.ToPointF(); } set { LocationFloat = new PointFloat(value.X, value.Y); } }
        public SizeF SizeF { get; set; }
        public virtual float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        internal float WidthF => SizeF.Width;
        internal float LeftF => LocationFloat.X;
        internal float TopF => LocationFloat.Y;
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        BorderSide? bordersValue;
        public BorderSide Borders { get { return bordersValue ?? Parent?.Borders ?? BorderSide.None; } set { bordersValue = value; } }
        public float BorderWidth { get; set; } = 1f;
        public PaddingInfo Padding { get; set; }
        TextAlignment? alignment;
        public TextAlignment TextAlignment { get { return alignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; } set { alignment = value; } }
        public string TextFormatString { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool KeepTogether { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public float Angle { get; set; }
        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;
        public event DrawEventHandler Draw;
        internal bool HasPrintOnPage => PrintOnPage != null;

        /// <summary>The report this control belongs to (the nearest report or detail report up the chain).</summary>
        public XtraReportBase Report { get { XRControl c = this is XtraReportBase ? Parent : this; while (c != null && !(c is XtraReportBase)) c = c.Parent; return (c as XtraReportBase) ?? this as XtraReportBase; } }

        internal Font EffectiveFont => Font ?? Parent?.EffectiveFont ?? new Font("Times New Roman", 9.75f);
        internal Color EffectiveForeColor => !ForeColor.IsEmpty ? ForeColor : Parent?.EffectiveForeColor ?? Color.Black;
        internal Color EffectiveBackColor => !BackColor.IsEmpty ? BackColor : Parent?.EffectiveBackColor ?? Color.Transparent;
        internal Color EffectiveBorderColor => !BorderColor.IsEmpty ? BorderColor : Parent?.EffectiveBorderColor ?? Color.Black;

        protected internal virtual void OnBeforePrint(PrintEventArgs e) => BeforePrint?.Invoke(this, e);
        protected internal virtual void OnAfterPrint(EventArgs e) => AfterPrint?.Invoke(this, e);
        protected internal virtual void OnPrintOnPage(PrintOnPageEventArgs e) => PrintOnPage?.Invoke(this, e);
        protected internal virtual void OnDraw(DrawEventArgs e) => Draw?.Invoke(this, e);
        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        /// <summary>HTML or RTF turned into its plain text.</summary>
        internal static string HtmlText(string html)
        {
            if (string.IsNullOrEmpty(html)) return "";
            var s = System.Text.RegularExpressions.Regex.Replace(html, @"<\s*br\s*/?\s*>|</\s*(p|div|tr|li)\s*>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            s = System.Text.RegularExpressions.Regex.Replace(s, "<[^>]*>", "");
            return System.Net.WebUtility.HtmlDecode(s).Trim();
        }
        internal static string RtfText(string rtf)
        {
            if (string.IsNullOrEmpty(rtf) || !rtf.TrimStart().StartsWith("{\\rtf")) return rtf ?? "";
            var s = System.Text.RegularExpressions.Regex.Replace(rtf, @"\{\\\*[^{}]*(\{[^{}]*\}[^{}]*)*\}|\{\\(fonttbl|colortbl|stylesheet|info)[^{}]*(\{[^{}]*\}[^{}]*)*\}", "");
            // Every \'hh escape is decoded with code page 1250, whatever code page the document
            // declares with \ansicpg, so text written in another code page can come out with the
            // wrong characters.
            s = System.Text.RegularExpressions.Regex.Replace(s, @"\\'([0-9a-fA-F]{2})", m => System.Text.Encoding.GetEncoding(1250).GetString(new[] { Convert.ToByte(m.Groups[1].Value, 16) }));
            s = System.Text.RegularExpressions.Regex.Replace(s, @"\\u(-?\d+)\??", m => ((char)(short)int.Parse(m.Groups[1].Value)).ToString());
            s = System.Text.RegularExpressions.Regex.Replace(s, @"\\(par|line)\b ?", "\n");
            s = System.Text.RegularExpressions.Regex.Replace(s, @"\\[a-zA-Z]+-?\d* ?|[{}]", "");
            return s.Trim();
        }
    }

    public class XRLabel : XRControl { }

    /// <summary>Prints the page number "of total" (or the date, by PageInfo) through TextFormatString.</summary>
    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
    }

    /// <summary>
    /// This stub holds no check state, unlike the DevExpress class, which draws a check box for its
    /// checked state; here only its Text can print.
    /// </summary>
    public class XRCheckBox : XRControl { }

    public class XRRichText : XRControl
    {
        /// <summary>The designer's stored RTF (base64 or plain); its text prints.</summary>
        public string SerializableRtfString
        {
            set
            {
                string rtf;
                try { rtf = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(value ?? "")); } catch (FormatException) { rtf = value; }
                // Only the RTF's plain text is kept, unlike DevExpress XRRichText, which keeps and
                // prints the formatted document with its fonts and colors.
                Text = RtfText(rtf);
            }
        }
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public DashStyle LineStyle { get; set; }
        public float LineWidth { get; set; } = 1f;
    }

    public class XRShape : XRControl
    {
        /// <summary>
        /// The shape is only stored; the stub's report builder never draws it, unlike DevExpress,
        /// which draws the shape in the control's bounds.
        /// </summary>
        public XtraPrinting.Shape.ShapeBase Shape { get; set; }
    }

    /// <summary>
    /// This stub has no symbology and draws no bar code, unlike DevExpress, which encodes Text as a
    /// bar code; here Text prints as plain text.
    /// </summary>
    public class XRBarCode : XRControl { }

    /// <summary>
    /// This stub forces no page break, unlike DevExpress, which starts a new page at this control's
    /// position.
    /// </summary>
    public class XRPageBreak : XRControl { }

    /// <summary>
    /// This stub makes it a plain control, unlike DevExpress, which draws the box across the bands
    /// from its start band to its end band.
    /// </summary>
    public class XRCrossBandBox : XRControl { }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
    }

    public class XRTableRowCollection : CollectionBase, IEnumerable<XRTableRow>
    {
        readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }
        public int Add(XRTableRow row) { row.Parent = table; return List.Add(row); }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        public new IEnumerator<XRTableRow> GetEnumerator() => InnerList.Cast<XRTableRow>().GetEnumerator();
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1d;
    }

    public class XRTableCellCollection : CollectionBase, IEnumerable<XRTableCell>
    {
        readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }
        public int Add(XRTableCell cell) { cell.Parent = row; return List.Add(cell); }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        public new IEnumerator<XRTableCell> GetEnumerator() => InnerList.Cast<XRTableCell>().GetEnumerator();
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1d;
        public object Value { set { Text = Convert.ToString(value); } }
    }

    /// <summary>A band: a horizontal strip of the page holding controls; its kind says where it prints.</summary>
    public abstract class Band : XRControl
    {
        float height;
        public override float HeightF { get { return height; } set { height = value; } }
        public abstract BandKind BandKind { get; }
        public bool KeepTogetherWithDetailReports { get; set; }
        public PrintOnPages PrintOn { get; set; }
        public DevExpress.XtraPrinting.PaddingInfo SnapLinePadding { get; set; }
        public bool Expanded { get; set; } = true;
    }
    /// <summary>The top margin: its height is the report's top margin once the band is in a report.</summary>
    public class TopMarginBand : Band
    {
        public override BandKind BandKind => BandKind.TopMargin;
        public override float HeightF { get { return base.HeightF; } set { base.HeightF = value; if (Parent is XtraReport r && r.Margins != null) r.Margins.Top = (int)Math.Round(value); } }
    }
    public class BottomMarginBand : Band
    {
        public override BandKind BandKind => BandKind.BottomMargin;
        public override float HeightF { get { return base.HeightF; } set { base.HeightF = value; if (Parent is XtraReport r && r.Margins != null) r.Margins.Bottom = (int)Math.Round(value); } }
    }
    public class DetailBand : Band { public override BandKind BandKind => BandKind.Detail; }
    public class PageHeaderBand : Band { public override BandKind BandKind => BandKind.PageHeader; }
    public class PageFooterBand : Band { public override BandKind BandKind => BandKind.PageFooter; }
    public class ReportHeaderBand : Band { public override BandKind BandKind => BandKind.ReportHeader; }
    public class GroupFooterBand : Band { public override BandKind BandKind => BandKind.GroupFooter; }

    public class BandCollection : CollectionBase, IEnumerable<Band>
    {
        readonly XtraReportBase owner;
        internal BandCollection(XtraReportBase owner) { this.owner = owner; }
        public int Add(Band band) { band.Parent = owner; return List.Add(band); }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        public Band this[BandKind kind] => this.FirstOrDefault(b => b.BandKind == kind);
        public new IEnumerator<Band> GetEnumerator() => InnerList.Cast<Band>().ToList().GetEnumerator();
    }

    public class ReportPrintOptions
    {
        public bool PrintOnEmptyDataSource { get; set; } = true;
    }

    /// <summary>A report or detail report: bands over the rows of DataSource/DataMember.</summary>
    public abstract class XtraReportBase : Band
    {
        protected XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
    }

    public class DetailReportBand : XtraReportBase
    {
        public override BandKind BandKind => BandKind.DetailReport;
        public int Level { get; set; }
    }
}
