// Stand-in for the DevExpress reporting suite (DevExpress.XtraReports): the report, its document building, print tool
// and preview extensions. Not a reporting engine: CreateDocument binds the data, raises the controls' print events and
// lays the bands out on pages as text bricks, which the printing system exports, previews and prints.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase, ILink, IReport
    {
        public XtraReport() { Dpi = 100f; }
        PrintingSystemBase printingSystem;
        public PrintingSystemBase PrintingSystem
        {
            get
            {
                if (printingSystem == null)
                {
                    printingSystem = new XtraPrinting.PrintingSystem();
                    printingSystem.EnsureDocument = () => CreateDocument();
                    printingSystem.StartPrint += (s, e) => OnStartPrint(e);
                }
                return printingSystem;
            }
        }
        PrintingSystemBase ILink.PrintingSystemBase => PrintingSystem;
        public override BandKind BandKind => BandKind.None;
        public PageList Pages => PrintingSystem.Pages;
        public ExportOptions ExportOptions => PrintingSystem.ExportOptions;
        public Watermark Watermark => PrintingSystem.Watermark;
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public FormattingRuleSheet FormattingRuleSheet { get; } = new FormattingRuleSheet();
        public ReportComponentCollection<IComponent> ComponentStorage { get; } = new ReportComponentCollection<IComponent>();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get { return PrintingSystem.PageSettings.PaperKind; } set { PrintingSystem.PageSettings.PaperKind = value; } }
        public bool Landscape { get { return PrintingSystem.PageSettings.Landscape; } set { PrintingSystem.PageSettings.Landscape = value; } }
        /// <summary>
        /// Both are 0 in this stub until they are set, and then the page size comes from the
        /// printing system's page settings; in DevExpress they give the width and height of the
        /// chosen paper kind in report units.
        /// </summary>
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        ReportUnit unit;
        public ReportUnit ReportUnit { get { return unit; } set { unit = value; Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254f : value == ReportUnit.Pixels ? 96f : 100f; } }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public string DisplayName { get; set; } = "";
        public string DesignerStartupFolder { get; set; } = "";
        public event PrintProgressEventHandler PrintProgress;

        protected virtual void OnStartPrint(PrintDocumentEventArgs e) { }

        public void CreateDocument() => CreateDocument(false);
        /// <summary>Builds the pages: binds each control to the current data row, raises BeforePrint/AfterPrint per row and PrintOnPage per page.</summary>
        public void CreateDocument(bool buildForInstantPreview)
        {
            var ps = PrintingSystem;
            ps.Pages.Clear();
            ps.DocumentName = string.IsNullOrEmpty(DisplayName) ? Name ?? GetType().Name : DisplayName;
            new ReportBuilder(this).Build(ps.Pages);
            // This stub raises PrintProgress once per page while the document is built, and never
            // while it is printed or exported; DevExpress raises it as each page is printed.
            for (int i = 0; i < ps.Pages.Count; i++) PrintProgress?.Invoke(this, new PrintProgressEventArgs(i));
            OnAfterPrint(EventArgs.Empty);
        }

        void ILink.CreateDocument(bool buildForInstantPreview) => CreateDocument(buildForInstantPreview);

        public void ExportToPdf(string path) { EnsurePages(); PrintingSystem.ExportToPdf(path); }
        public void ExportToPdf(Stream stream) { EnsurePages(); PrintingSystem.ExportToPdf(stream); }
        public void ExportToCsv(string path) { EnsurePages(); PrintingSystem.ExportToCsv(path); }
        void EnsurePages() { if (Pages.Count == 0) CreateDocument(); }

    }

    /// <summary>Lays a report out on pages (points from the page's top left corner).</summary>
    class ReportBuilder
    {
        readonly XtraReport report;
        readonly float scale;
        readonly SizeF pageSize;
        readonly float left, top, bottom;
        readonly ReportData data = new ReportData();
        readonly List<(XRControl control, Brick brick, Page page)> printOnPage = new List<(XRControl, Brick, Page)>();
        PageList pages;
        Page page;
        float y;
        bool reportFooterPrinted;

        internal ReportBuilder(XtraReport report)
        {
            this.report = report;
            scale = 72f / (report.Dpi > 0 ? report.Dpi : 100f);
            var ps = report.PrintingSystem.PageSettings;
            var size = report.PageWidth > 0 && report.PageHeight > 0 ? new SizeF(report.PageWidth * scale, report.PageHeight * scale) : ps.PageSizePoints;
            if (ps.Landscape && size.Width < size.Height) size = new SizeF(size.Height, size.Width);
            pageSize = size;
            var m = report.Margins ?? new Margins(0, 0, 0, 0);
            left = m.Left * scale; top = m.Top * scale; bottom = pageSize.Height - m.Bottom * scale;
        }

        Band BandOf(XtraReportBase r, BandKind kind) => r.Bands.FirstOrDefault(b => b.BandKind == kind);
        float FooterHeight => BandOf(report, BandKind.PageFooter) is Band f && f.Visible ? f.HeightF * scale : 0;

        internal void Build(PageList target)
        {
            pages = target;
            var e = new PrintEventArgs();
            report.OnBeforePrint(e);
            if (e.Cancel) return;
            data.SetRoot(report.DataSource);
            // The report header prints first on the first page, the page header under it.
            NewPage(false);
            if (BandOf(report, BandKind.ReportHeader) is Band header) PlaceBand(header);
            if (pages.Count == 1) PlacePageHeader();
            PrintRows(report);
            foreach (var f in report.Bands.Where(b => b.BandKind == BandKind.GroupFooter)) PlaceBand(f);
            reportFooterPrinted = true;
            if (BandOf(report, BandKind.ReportFooter) is Band footer) PlaceBand(footer);
            // Bands that repeat on every page are laid out last, when the page count is known.
            foreach (var p in pages.ToList())
            {
                page = p;
                bool last = p == pages.Last;
                if (BandOf(report, BandKind.PageFooter) is Band pf && !(last && (pf.PrintOn & PrintOnPages.NotWithReportFooter) != 0 && BandOf(report, BandKind.ReportFooter) != null))
                    PlaceAt(pf, bottom - pf.HeightF * scale);
                if (BandOf(report, BandKind.TopMargin) is Band tm) PlaceAt(tm, 0);
                if (BandOf(report, BandKind.BottomMargin) is Band bm) PlaceAt(bm, bottom);
            }
            foreach (var (control, brick, pg) in printOnPage)
            {
                control.Text = brick.Text;
                var args = new PrintOnPageEventArgs(pg.Index, pages.Count);
                control.OnPrintOnPage(args);
                if (args.Cancel) pg.Bricks.Remove(brick); else brick.Text = control.Text;
            }
            foreach (var p in pages)
                foreach (var b in p.Bricks.OfType<PageInfoBrick>())
                {
                    string fmt = string.IsNullOrEmpty(b.Format) ? (b.PageInfo == PageInfo.DateTime ? "{0:d}" : b.PageInfo == PageInfo.NumberOfTotal ? "{0} / {1}" : "{0}") : b.Format;
                    b.Text = b.PageInfo == PageInfo.DateTime ? string.Format(fmt, DateTime.Now) : string.Format(fmt, p.Index + 1, pages.Count);
                }
        }

        void NewPage(bool pageHeader = true)
        {
            page = new Page { PageSize = pageSize, Watermark = report.Watermark };
            pages.Add(page);
            y = top;
            if (pageHeader) PlacePageHeader();
        }

        void PlacePageHeader()
        {
            if (BandOf(report, BandKind.PageHeader) is Band ph && !(pages.Count == 1 && (ph.PrintOn & PrintOnPages.NotWithReportHeader) != 0 && BandOf(report, BandKind.ReportHeader) != null)
                && !(reportFooterPrinted && (ph.PrintOn & PrintOnPages.NotWithReportFooter) != 0))
                PlaceBand(ph);
        }

        /// <summary>Prints the detail band for each row of the report's (or detail report's) data, with its detail reports under each row.</summary>
        void PrintRows(XtraReportBase r)
        {
            var rows = data.Rows(r, report);
            var detail = BandOf(r, BandKind.Detail);
            var subReports = r.Bands.OfType<DetailReportBand>().OrderBy(d => d.Level).ToList();
            if (rows.Count == 0 && r is DetailReportBand && !r.ReportPrintOptions.PrintOnEmptyDataSource) return;
            if (r is DetailReportBand)
            {
                if (BandOf(r, BandKind.ReportHeader) is Band h) PlaceBand(h);
            }
            int count = rows.Count == 0 ? (r.ReportPrintOptions.PrintOnEmptyDataSource ? 1 : 0) : rows.Count;
            for (int i = 0; i < count; i++)
            {
                data.SetCurrent(r, i < rows.Count ? rows[i] : null);
                if (detail != null) PlaceBand(detail);
                foreach (var sub in subReports) PrintRows(sub);
            }
            if (r is DetailReportBand)
            {
                foreach (var f in r.Bands.Where(b => b.BandKind == BandKind.GroupFooter)) PlaceBand(f);
                if (BandOf(r, BandKind.ReportFooter) is Band f2) PlaceBand(f2);
            }
        }

        /// <summary>Renders a band and puts it at the current position, starting a new page when it does not fit.</summary>
        void PlaceBand(Band band)
        {
            var bricks = RenderBand(band, out float height);
            if (bricks == null) return;
            float limit = bottom - FooterHeight;
            if (y + height > limit && y > top && band.BandKind != BandKind.PageHeader) NewPage();
            Put(bricks, y);
            y += height;
        }
        void PlaceAt(Band band, float at)
        {
            var bricks = RenderBand(band, out float height);
            if (bricks != null) Put(bricks, at);
        }
        void Put(List<(XRControl control, Brick brick)> bricks, float offsetY)
        {
            foreach (var (control, brick) in bricks)
            {
                brick.Rect = new RectangleF(brick.Rect.X + left, brick.Rect.Y + offsetY, brick.Rect.Width, brick.Rect.Height);
                page.Bricks.Add(brick);
                if (control != null && control.HasPrintOnPage) printOnPage.Add((control, brick, page));
            }
        }

        /// <summary>The band's bricks relative to the band's top left corner; null when the band does not print.</summary>
        List<(XRControl, Brick)> RenderBand(Band band, out float height)
        {
            height = 0;
            if (!band.Visible) return null;
            var e = new PrintEventArgs();
            ApplyBindings(band);
            band.OnBeforePrint(e);
            if (e.Cancel || !band.Visible) return null;
            var list = new List<(XRControl, Brick)>();
            float bottomMost = 0, grow = 0;
            foreach (var c in band.Controls.OrderBy(c => c.TopF).ToList())
            {
                // Controls below one that grew move down by the growth.
                float g = RenderControl(c, 0, c.TopF * scale + grow, list);
                grow += g;
                bottomMost = Math.Max(bottomMost, (c.TopF + c.HeightF) * scale + grow);
            }
            height = Math.Max(band.HeightF * scale + grow, bottomMost);
            band.OnAfterPrint(EventArgs.Empty);
            return list;
        }

        /// <summary>Renders one control (and its children) at x/y in points; returns how much it grew.</summary>
        float RenderControl(XRControl c, float x, float yAt, List<(XRControl, Brick)> list)
        {
            ApplyBindings(c);
            var e = new PrintEventArgs();
            c.OnBeforePrint(e);
            if (e.Cancel || !c.Visible) return 0;
            float cx = x + c.LeftF * scale;
            var rect = new RectangleF(cx, yAt, c.WidthF * scale, c.HeightF * scale);
            float grow = 0;
            if (c is XRTable table) grow = RenderTable(table, rect, list);
            else if (c is XRLine line)
            {
                var r = line.LineDirection == LineDirection.Vertical ? new RectangleF(rect.X + rect.Width / 2, rect.Y, 0, rect.Height)
                    : line.LineDirection == LineDirection.Slant ? new RectangleF(rect.X, rect.Bottom, rect.Width, -rect.Height)
                    : line.LineDirection == LineDirection.BackSlant ? rect : new RectangleF(rect.X, rect.Y + rect.Height / 2, rect.Width, 0);
                list.Add((c, new Brick { IsLine = true, Rect = r, ForeColor = c.EffectiveForeColor }));
            }
            else
            {
                var brick = TextBrickOf(c, rect);
                grow = Math.Max(0, brick.Rect.Height - rect.Height);
                list.Add((c, brick));
                foreach (var child in c.Controls.ToList()) RenderControl(child, cx, yAt + child.TopF * scale, list);
            }
            c.OnAfterPrint(EventArgs.Empty);
            return grow;
        }

        /// <summary>Rows take the table's height by weight, cells the row's width by weight; a row grows to its tallest cell.</summary>
        float RenderTable(XRTable table, RectangleF rect, List<(XRControl, Brick)> list)
        {
            var rows = table.Rows.ToList();
            double totalWeight = rows.Sum(r => r.Weight);
            float yAt = rect.Y, grow = 0;
            foreach (var row in rows)
            {
                float rowHeight = (float)(rect.Height * (totalWeight > 0 ? row.Weight / totalWeight : 1d / rows.Count));
                ApplyBindings(row);
                var e = new PrintEventArgs();
                row.OnBeforePrint(e);
                if (e.Cancel || !row.Visible) { grow -= rowHeight; continue; }
                var cells = row.Cells.ToList();
                double cellWeight = cells.Sum(c => c.Weight);
                float xAt = rect.X, tallest = rowHeight;
                var rowBricks = new List<(XRControl, Brick)>();
                foreach (var cell in cells)
                {
                    float w = (float)(rect.Width * (cellWeight > 0 ? cell.Weight / cellWeight : 1d / cells.Count));
                    ApplyBindings(cell);
                    var ce = new PrintEventArgs();
                    cell.OnBeforePrint(ce);
                    var cellRect = new RectangleF(xAt, yAt, w, rowHeight);
                    xAt += w;
                    var brick = TextBrickOf(cell, cellRect);
                    // A cell that holds controls is their container: its own text does not print.
                    if (cell.Controls.Count > 0) brick.Text = "";
                    // A hidden or cancelled cell keeps its place in the row, empty.
                    if (ce.Cancel || !cell.Visible) { brick.Text = ""; rowBricks.Add((null, brick)); continue; }
                    tallest = Math.Max(tallest, brick.Rect.Height);
                    rowBricks.Add((cell, brick));
                    foreach (var child in cell.Controls.ToList()) RenderControl(child, cellRect.X, yAt + child.TopF * scale, rowBricks);
                    cell.OnAfterPrint(EventArgs.Empty);
                }
                foreach (var (_, b) in rowBricks.Where(rb => rb.Item1 is XRTableCell || rb.Item1 == null)) b.Rect = new RectangleF(b.Rect.X, b.Rect.Y, b.Rect.Width, tallest);
                list.AddRange(rowBricks);
                row.OnAfterPrint(EventArgs.Empty);
                grow += tallest - rowHeight;
                yAt += tallest;
            }
            return grow;
        }

        Brick TextBrickOf(XRControl c, RectangleF rect)
        {
            string text = c.Text;
            var brick = c is XRPageInfo pi ? new PageInfoBrick { PageInfo = pi.PageInfo, Format = pi.TextFormatString } : new TextBrick();
            brick.Text = text; brick.Font = c.EffectiveFont; brick.ForeColor = c.EffectiveForeColor; brick.BackColor = c.EffectiveBackColor;
            brick.Sides = c.Borders; brick.BorderColor = c.EffectiveBorderColor; brick.BorderWidth = c.BorderWidth * 72f / (c.Dpi > 0 ? c.Dpi : 100f);
            var a = c.TextAlignment.ToString();
            brick.HorzAlignment = a.EndsWith("Center") ? StringAlignment.Center : a.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
            brick.VertAlignment = a.StartsWith("Middle") ? StringAlignment.Center : a.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near;
            var pad = c.Padding; float pscale = pad.Dpi > 0 ? 72f / pad.Dpi : scale;
            float textWidth = Math.Max(1, rect.Width - (pad.Left + pad.Right) * pscale);
            brick.Rect = rect;
            if (c.CanGrow && !string.IsNullOrEmpty(text))
            {
                // Roughly half the font size per character: enough lines for the text to show in full.
                float size = brick.Font.SizeInPoints;
                int lines = text.Replace("\r\n", "\n").Split('\n').Sum(l => Math.Max(1, (int)Math.Ceiling(l.Length * size * 0.5f / textWidth)));
                float need = lines * size * 1.2f + (pad.Top + pad.Bottom) * pscale;
                if (need > rect.Height) brick.Rect = new RectangleF(rect.X, rect.Y, rect.Width, need);
            }
            var drawArgs = new DrawEventArgs(brick, brick.Rect);
            c.OnDraw(drawArgs);
            return brick;
        }

        /// <summary>Sets each bound property from the current data row, through the binding's format string (or the control's TextFormatString).</summary>
        void ApplyBindings(XRControl c)
        {
            foreach (XRBinding b in c.DataBindings)
            {
                var value = data.Resolve(b.DataSource, b.DataMember);
                if (value == ReportData.Missing) continue;
                string fmt = !string.IsNullOrEmpty(b.FormatString) ? b.FormatString : c.TextFormatString;
                string Text() => value == null || value is DBNull ? "" : !string.IsNullOrEmpty(fmt) ? (fmt.Contains("{0") ? string.Format(fmt, value) : value is IFormattable f ? f.ToString(fmt, null) : value.ToString()) : Convert.ToString(value);
                switch (b.PropertyName)
                {
                    case "Text": c.Text = Text(); break;
                    case "Html": c.Text = XRControl.HtmlText(Convert.ToString(value)); break;
                    case "Rtf": c.Text = XRControl.RtfText(Convert.ToString(value)); break;
                    case "Tag": c.Tag = value; break;
                    default:
                        var p = TypeDescriptor.GetProperties(c)[b.PropertyName];
                        if (p != null && !p.IsReadOnly && value != null && !(value is DBNull))
                            p.SetValue(c, p.PropertyType.IsInstanceOfType(value) ? value : p.Converter.CanConvertFrom(value.GetType()) ? p.Converter.ConvertFrom(value) : Convert.ChangeType(value, p.PropertyType));
                        break;
                }
            }
        }
    }

    /// <summary>
    /// The report's data: a root object (a BindingSource's list item, a DataSet, an object) and the current row of each
    /// list path ("Items", "Items.ItemDetails", "dtData") while the rows print; a data member path is resolved from
    /// the longest list path that has a current row.
    /// </summary>
    class ReportData
    {
        internal static readonly object Missing = new object();
        readonly Dictionary<string, object> current = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<XtraReportBase, string> paths = new Dictionary<XtraReportBase, string>();
        object rootSource;

        internal void SetRoot(object dataSource) { rootSource = dataSource; current.Clear(); current[""] = RootObject(dataSource, out _); }

        /// <summary>The object data member paths start from, and the list it came from (if it was a list).</summary>
        static object RootObject(object source, out IList list)
        {
            list = null;
            if (source == null) return null;
            if (source is DataSet || source is DataTable || source is DataView) return source;
            if (source is BindingSource bs && bs.DataSource is DataSet ds && string.IsNullOrEmpty(bs.DataMember)) return ds;
            if (source is IList || source is IListSource)
            {
                list = ListBindingHelper.GetList(source) as IList;
                if (list == null || list.Count == 0) return null;
                var pos = source is BindingSource b && b.Position >= 0 && b.Position < list.Count ? b.Position : 0;
                return list[pos];
            }
            return source;
        }

        /// <summary>The rows a report or detail report prints: its DataMember's list, or its data source's list when DataMember is empty.</summary>
        internal IList Rows(XtraReportBase r, XtraReport root)
        {
            var source = r.DataSource ?? (r == root ? null : r.Report?.DataSource ?? root.DataSource);
            if (source == null) { paths[r] = ""; return new object[] { null }; }
            string member = r.DataMember ?? "";
            paths[r] = member;
            if (r != root && r.DataSource != null && r.DataSource != rootSource)
            {
                // A detail report over another source: its rows start from that source's root.
                var baseObject = RootObject(source, out var own);
                return AsList(member.Length == 0 ? (source is DataTable dt1 ? dt1.DefaultView : (object)own ?? baseObject) : Walk(baseObject, member.Split('.'), 0));
            }
            if (member.Length == 0)
            {
                RootObject(source, out var list);
                return AsList(source is DataTable dt ? dt.DefaultView : source is DataView dv ? dv : (object)list ?? new[] { current[""] });
            }
            // The list is looked up afresh for the current parent row, not taken from the previous parent's rows.
            foreach (var key in current.Keys.Where(k => k.Equals(member, StringComparison.OrdinalIgnoreCase) || k.StartsWith(member + ".", StringComparison.OrdinalIgnoreCase)).ToList()) current.Remove(key);
            return AsList(Resolve(null, member));
        }

        static IList AsList(object value)
        {
            if (value == Missing || value == null) return new object[0];
            if (value is DataTable t) return t.DefaultView;
            if (value is IListSource ls) return ls.GetList();
            if (value is IList l) return l;
            if (value is IEnumerable e && !(value is string)) return e.Cast<object>().ToList();
            return new[] { value };
        }

        internal void SetCurrent(XtraReportBase r, object row)
        {
            var member = paths.TryGetValue(r, out var p) ? p : r.DataMember ?? "";
            current[member] = row;
        }

        /// <summary>The value a binding shows: from its own data source (a DataTable: its current row) or from the report's rows.</summary>
        internal object Resolve(object source, string member)
        {
            member = member ?? "";
            if (source != null && source != rootSource)
            {
                object row = null;
                if (source is DataTable dt)
                {
                    row = current.Values.OfType<DataRowView>().LastOrDefault(v => v.Row.Table == dt);
                    if (row == null && dt.Rows.Count > 0) row = dt.DefaultView[0];
                    return Walk(row, member.Split('.'), 0);
                }
                return Walk(RootObject(source, out _), member.Split('.'), 0);
            }
            var segs = member.Length == 0 ? new string[0] : member.Split('.');
            for (int n = segs.Length; n >= 0; n--)
            {
                var key = string.Join(".", segs.Take(n));
                if (current.TryGetValue(key, out var obj))
                {
                    var v = Walk(obj, segs, n);
                    if (v != Missing) return v;
                }
            }
            // A member named relative to the innermost current row.
            foreach (var kv in current.Reverse())
            {
                var v = Walk(kv.Value, segs, 0);
                if (v != Missing) return v;
            }
            return Missing;
        }

        static object Walk(object obj, string[] segs, int from)
        {
            for (int i = from; i < segs.Length; i++)
            {
                if (obj == null) return null;
                if (obj is IList list && !(obj is DataRowView) && !(obj is string)) obj = list.Count > 0 ? list[0] : null;
                if (obj == null) return null;
                obj = Member(obj, segs[i]);
                if (obj == Missing) return Missing;
            }
            return obj;
        }

        internal static object Member(object obj, string name)
        {
            if (obj == null) return Missing;
            switch (obj)
            {
                case DataSet ds: return ds.Tables.Contains(name) ? ds.Tables[name].DefaultView : Missing;
                case DataRowView drv:
                    if (drv.Row.Table.Columns.Contains(name)) return drv[name];
                    if (drv.Row.Table.ChildRelations.Contains(name)) return drv.CreateChildView(name);
                    return Missing;
                case DataRow row:
                    if (row.Table.Columns.Contains(name)) return row[name];
                    return Missing;
            }
            var p = TypeDescriptor.GetProperties(obj).Find(name, true);
            if (p != null) return p.GetValue(obj);
            var f = obj.GetType().GetField(name);
            return f != null ? f.GetValue(obj) : Missing;
        }
    }

    /// <summary>Previews, prints and exports one report.</summary>
    public class ReportPrintTool : PrintToolBase
    {
        public ReportPrintTool(IReport report) : base(report.PrintingSystem) { Report = (XtraReport)report; }
        public XtraReport Report { get; }
        public void ShowPreview() { Ensure(); PrintingSystem.ShowPreview(null, false, this); }
        public void ShowPreviewDialog() { Ensure(); PrintingSystem.ShowPreview(null, true, this); }
        /// <summary>
        /// Both ribbon variants open the same preview as ShowPreview and ShowPreviewDialog in this
        /// stub, whereas DevExpress shows a preview form that has a ribbon in place of toolbars.
        /// </summary>
        public void ShowRibbonPreview() => ShowPreview();
        public void ShowRibbonPreviewDialog() => ShowPreviewDialog();
        public void Print() { Ensure(); PrintingSystem.Print(); }
        void Ensure() { if (Report.Pages.Count == 0) Report.CreateDocument(); }
    }

    public static class XtraReportPreviewExtensions
    {
        public static void ShowPreview(this IReport report) => new ReportPrintTool(report).ShowPreview();
        public static void ShowPreviewDialog(this IReport report) => new ReportPrintTool(report).ShowPreviewDialog();
        public static void ShowRibbonPreview(this IReport report) => new ReportPrintTool(report).ShowRibbonPreview();
        public static void ShowRibbonPreviewDialog(this IReport report) => new ReportPrintTool(report).ShowRibbonPreviewDialog();
    }

}

namespace DevExpress.XtraReports
{
    public interface IReport : IComponent { XtraPrinting.PrintingSystemBase PrintingSystem { get; } }
}

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A report parameter (the reports declare them; none is read).</summary>
    public class Parameter : Component { }
}
