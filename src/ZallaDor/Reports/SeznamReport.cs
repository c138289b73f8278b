using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Xml.Linq;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports
{
    /// <summary>
    /// The printing members of the reports that the modules print but that no file of the first commit held
    /// (lists of documents and one-document overviews): a title, a caption/value block of the document's header,
    /// and one table row per row of Model under a caption row repeated on every page. Show/PrintPDF/PrintSettings
    /// work like the sibling reports' (VUReport, PPDReport).
    /// </summary>
    public class SeznamReport : XtraReport
    {
        private ReportPrintTool _PrintTool;
        private bool _IsDirty;
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand { Dpi = 254F, HeightF = 0F, Name = "ReportHeader" };
        private readonly PageHeaderBand PageHeader = new PageHeaderBand { Dpi = 254F, HeightF = 0F, Name = "PageHeader" };
        private readonly DetailBand Detail = new DetailBand { Dpi = 254F, HeightF = 0F, Name = "Detail" };
        private readonly XRLabel xrLabelNadpis = new XRLabel { Dpi = 254F, Name = "xrLabelNadpis" };

        /// <summary>Set once the constructor has read the documents (the list reports' callers test it).</summary>
        public bool DataLoaded { get; set; }

        protected SeznamReport(string nadpis, bool landscape)
        {
            Dpi = 254F;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = PaperKind.A4;
            Landscape = landscape;
            Margins = new Margins(100, 100, 100, 100);
            xrLabelNadpis.Font = new Font("Arial", 12F, FontStyle.Bold);
            xrLabelNadpis.SizeF = new SizeF(SirkaStranky, 70F);
            xrLabelNadpis.Text = nadpis;
            ReportHeader.Controls.Add(xrLabelNadpis);
            ReportHeader.HeightF = 90F;
            Bands.AddRange(new Band[] { new TopMarginBand { Dpi = 254F, HeightF = 100F }, ReportHeader, PageHeader, Detail, new BottomMarginBand { Dpi = 254F, HeightF = 100F } });
            PrintingSystem.ShowPrintStatusDialog = false;
            PrintingSystem.ShowMarginsWarning = false;
        }

        private float SirkaStranky => Landscape ? 2770F : 1900F;

        /// <summary>The rows the report prints, one per table row.</summary>
        public DataTable Model
        {
            get { return DataSource as DataTable; }
            set { DataSource = value; }
        }

        public ReportPrintTool PrintTool
        {
            get { return _PrintTool ?? (_PrintTool = new ReportPrintTool(this)); }
            set { _PrintTool = value; }
        }

        public PrinterSettings ReportPrinterSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }

        /// <summary>A table whose columns are given as "Name|Caption" (the caption prints in the caption row).</summary>
        protected static DataTable Tabulka(params string[] sloupce)
        {
            var table = new DataTable("dtData");
            foreach (var s in sloupce)
            {
                var parts = s.Split('|');
                table.Columns.Add(parts[0]).Caption = parts.Length > 1 ? parts[1] : parts[0];
            }
            return table;
        }

        /// <summary>Adds caption/value lines under the title (the document's header), two pairs a line.</summary>
        protected void Hlavicka(params object[] popisHodnota)
        {
            var table = new XRTable { Dpi = 254F, Font = new Font("Arial", 8F), Borders = DevExpress.XtraPrinting.BorderSide.All };
            for (int i = 0; i < popisHodnota.Length; i += 4)
            {
                var row = new XRTableRow { Dpi = 254F };
                for (int j = i; j < i + 4; j += 2)
                {
                    row.Cells.Add(new XRTableCell { Dpi = 254F, Weight = 1D, Font = new Font("Arial", 8F, FontStyle.Bold), Text = j < popisHodnota.Length ? Convert.ToString(popisHodnota[j]) : "" });
                    row.Cells.Add(new XRTableCell { Dpi = 254F, Weight = 2D, Text = j + 1 < popisHodnota.Length ? Text(popisHodnota[j + 1]) : "" });
                }
                table.Rows.Add(row);
            }
            table.LocationFloat = new DevExpress.Utils.PointFloat(0F, ReportHeader.HeightF);
            table.SizeF = new SizeF(SirkaStranky, 45F * table.Rows.Count);
            ReportHeader.Controls.Add(table);
            ReportHeader.HeightF += table.SizeF.Height + 30F;
        }

        /// <summary>The header lines of a model object: each of its text, number and date properties that holds a value, under its name.</summary>
        protected void HlavickaZ(object model)
        {
            if (model == null) return;
            var pary = new System.Collections.Generic.List<object>();
            foreach (var p in model.GetType().GetProperties())
            {
                var typ = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (p.GetIndexParameters().Length > 0 || !(typ.IsPrimitive || typ == typeof(string) || typ == typeof(decimal) || typ == typeof(DateTime))) continue;
                var value = p.GetValue(model);
                if (value == null || Text(value).Trim().Length == 0) continue;
                pary.Add(p.Name);
                pary.Add(value);
            }
            Hlavicka(pary.ToArray());
        }

        /// <summary>Prints the rows of data: a caption row (on every page) and a bound row per data row.</summary>
        protected void Nastav(DataTable data)
        {
            var caption = new XRTableRow { Dpi = 254F };
            var values = new XRTableRow { Dpi = 254F };
            foreach (DataColumn c in data.Columns)
            {
                caption.Cells.Add(new XRTableCell { Dpi = 254F, Text = c.Caption, Font = new Font("Arial", 7F, FontStyle.Bold), BackColor = Color.Gainsboro });
                var cell = new XRTableCell { Dpi = 254F, Name = "xrCell" + c.ColumnName };
                cell.DataBindings.Add(new XRBinding("Text", null, c.ColumnName));
                values.Cells.Add(cell);
            }
            var header = new XRTable { Dpi = 254F, Font = new Font("Arial", 7F), Borders = DevExpress.XtraPrinting.BorderSide.All, SizeF = new SizeF(SirkaStranky, 60F) };
            header.Rows.Add(caption);
            var detail = new XRTable { Dpi = 254F, Font = new Font("Arial", 7F), Borders = DevExpress.XtraPrinting.BorderSide.All, SizeF = new SizeF(SirkaStranky, 45F) };
            detail.Rows.Add(values);
            PageHeader.Controls.Add(header);
            PageHeader.HeightF = 60F;
            Detail.Controls.Add(detail);
            Detail.HeightF = 45F;
            Model = data;
        }

        /// <summary>A value as the cells print it: blank for null, dates without time when there is none.</summary>
        protected static string Text(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d.M.yyyy") : d.ToString("d.M.yyyy H:mm");
            return Convert.ToString(value);
        }

        /// <summary>The root of a document's XML as the server or the document's ToString() gives it.</summary>
        protected static XElement Xml(string xml)
        {
            int start = xml.IndexOf('<');
            return XElement.Parse(start > 0 ? xml.Substring(start) : xml);
        }

        /// <summary>The value at a path of element names under e ("H/H01"), or "" when it is not there.</summary>
        protected static string Pole(XElement e, string cesta)
        {
            foreach (var name in cesta.Split('/'))
            {
                e = e?.Element(name);
            }
            return e == null ? "" : e.Value.Trim();
        }

        /// <summary>A date the documents write as "yyyyMMdd[ HHmmss]", printed as d.M.yyyy; other text as it stands.</summary>
        protected static string Datum(string value)
        {
            DateTime d;
            if (DateTime.TryParseExact(value, new[] { "yyyyMMdd HHmmss", "yyyyMMdd HHmmss fffffff", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                return Text(d);
            }
            return value;
        }

        /// <summary>A number written with '.' or ',' as the decimal mark; 0 when empty.</summary>
        protected static decimal Cislo(string value)
        {
            decimal d;
            return decimal.TryParse((value ?? "").Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        /// <summary>
        /// tisk do PDF ( preprint )
        /// </summary>
        public void PrintPDF(string fileName)
        {
            using (var tool = new ReportPrintTool(this))
            {
                if (Pages.Last == null)
                {
                    tool.Report.CreateDocument(false);
                }

                tool.PrintingSystem.ExportToPdf(fileName);
            }
        }

        /// <summary>
        /// Shows the preview with the given page and printer settings. Afterwards PrintSettings holds
        /// the settings printed with, or null when nothing was printed.
        /// </summary>
        public void Show(PrintSettings settings)
        {
            this.PrintSettings = settings;

            if (PrintSettings != null)
            {
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins,
                 this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            this.PrintingSystem.StartPrint += this.PrintingSystem_StartPrint;
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= this.PrintingSystem_StartPrint;

            if (_IsDirty)
            {
                this.PrintSettings = new PrintSettings
                {
                    ReportPrinterSettings = this.ReportPrinterSettings,
                    ReportMargins = this.PrintingSystem.PageSettings.Margins,
                    ReportLandscape = this.PrintingSystem.PageSettings.Landscape,
                    ReportPaperKind = this.PrintingSystem.PageSettings.PaperKind,
                };
            }
            else
            {
                this.PrintSettings = null;
            }
        }

        void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            e.PrintDocument.BeginPrint += (s, a) => this.ReportPrinterSettings = ((PrintDocument)s).PrinterSettings;
            if (this.ReportPrinterSettings != null)
            {
                // The remembered printer is used only while it is still installed.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    if (this.ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = this.ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = this.ReportPrinterSettings.Copies;
                    }
                }
            }
        }
    }
}
