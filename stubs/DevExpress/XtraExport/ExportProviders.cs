// Stand-in for the DevExpress WinForms suite (DevExpress.XtraExport): providers that write a grid view's shown rows
// as HTML, delimited text or XML into a stream or file; and the xlsx writer (handed on to ClosedXML).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraExport
{
    /// <summary>The shown columns and rows of a view: captions, field names, values and display texts.</summary>
    public class ExportTable
    {
        public string Caption = "";
        public List<string> Captions = new List<string>();
        public List<string> FieldNames = new List<string>();
        public List<object[]> Values = new List<object[]>();
        public List<string[]> Texts = new List<string[]>();
    }

    public interface IExportProvider : IDisposable
    {
        void Commit();
    }

    /// <summary>Writes the table it is given into Stream on Commit (a file stream when made with a file name).</summary>
    public abstract class ExportCustomProvider : IExportProvider
    {
        readonly bool ownsStream;
        protected ExportCustomProvider(Stream stream) { Stream = stream; }
        protected ExportCustomProvider(string fileName) { Stream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite); ownsStream = true; }
        public Stream Stream { get; }
        internal ExportTable Table { get; set; }

        public virtual void Commit()
        {
            using (var w = new StreamWriter(Stream, new UTF8Encoding(false), 4096, true)) Write(w, Table ?? new ExportTable());
            Stream.Flush();
            if (ownsStream) Stream.Dispose();
        }
        protected abstract void Write(TextWriter w, ExportTable t);
        public virtual void Dispose() { if (ownsStream) Stream.Dispose(); }
    }

    public class ExportHtmlProvider : ExportCustomProvider
    {
        public ExportHtmlProvider(Stream stream) : base(stream) { }
        public ExportHtmlProvider(string fileName) : base(fileName) { }
        protected override void Write(TextWriter w, ExportTable t)
        {
            w.WriteLine("<html>");
            w.WriteLine("<head>");
            w.WriteLine("<title>" + WebUtility.HtmlEncode(t.Caption) + "</title>");
            w.WriteLine("</head>");
            w.WriteLine("<body>");
            w.WriteLine("<table border=\"1\" cellspacing=\"0\">");
            w.Write("<tr>");
            foreach (var c in t.Captions) w.Write("<th>" + WebUtility.HtmlEncode(c) + "</th>");
            w.WriteLine("</tr>");
            foreach (var row in t.Texts)
            {
                w.Write("<tr>");
                foreach (var s in row) w.Write("<td>" + (string.IsNullOrEmpty(s) ? "&nbsp;" : WebUtility.HtmlEncode(s)) + "</td>");
                w.WriteLine("</tr>");
            }
            w.WriteLine("</table>");
            w.WriteLine("</body>");
            w.WriteLine("</html>");
        }
    }

    public class ExportTxtProvider : ExportCustomProvider
    {
        public ExportTxtProvider(Stream stream) : base(stream) { }
        public ExportTxtProvider(string fileName) : base(fileName) { }
        public string Separator { get; set; } = "\t";
        public string Quote { get; set; } = "";
        protected override void Write(TextWriter w, ExportTable t)
        {
            w.WriteLine(Line(t.Captions));
            foreach (var row in t.Texts) w.WriteLine(Line(row));
        }
        string Line(IEnumerable<string> cells)
        {
            var sb = new StringBuilder();
            foreach (var c in cells)
            {
                if (sb.Length > 0) sb.Append(Separator);
                var s = (c ?? "").Replace("\r", " ").Replace("\n", " ");
                sb.Append(Quote).Append(Quote.Length > 0 ? s.Replace(Quote, Quote + Quote) : s).Append(Quote);
            }
            return sb.ToString();
        }
    }

    public class ExportXmlProvider : ExportCustomProvider
    {
        public ExportXmlProvider(Stream stream) : base(stream) { }
        public ExportXmlProvider(string fileName) : base(fileName) { }
        protected override void Write(TextWriter w, ExportTable t)
        {
            using (var x = XmlWriter.Create(w, new XmlWriterSettings { Indent = true, CloseOutput = false }))
            {
                x.WriteStartElement("Rows");
                foreach (var row in t.Texts)
                {
                    x.WriteStartElement("Row");
                    for (int i = 0; i < row.Length; i++)
                    {
                        x.WriteStartElement(XmlConvert.EncodeLocalName(t.FieldNames[i].Length > 0 ? t.FieldNames[i] : "Column" + i));
                        x.WriteString(row[i] ?? "");
                        x.WriteEndElement();
                    }
                    x.WriteEndElement();
                }
                x.WriteEndElement();
            }
        }
    }

    /// <summary>Hands a view's rows to a provider.</summary>
    public class ExportLink
    {
        readonly BaseView view;
        readonly IExportProvider provider;
        public ExportLink(BaseView view, IExportProvider provider) { this.view = view; this.provider = provider; }

        public void ExportTo(bool cacheData)
        {
            if (provider is ExportCustomProvider p) p.Table = view.GetExportTable();
            provider.Commit();
        }

        /// <summary>Writes the rows as an Excel workbook: a header row of captions, then the values.</summary>
        internal static void WriteXlsx(ExportTable t, string filePath)
        {
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add(string.IsNullOrEmpty(t.Caption) ? "Data" : t.Caption.Length > 31 ? t.Caption.Substring(0, 31) : t.Caption);
                for (int c = 0; c < t.Captions.Count; c++) ws.Cell(1, c + 1).Value = t.Captions[c];
                for (int r = 0; r < t.Values.Count; r++)
                    for (int c = 0; c < t.Captions.Count; c++)
                    {
                        var v = t.Values[r][c];
                        bool plain = v is DateTime || v is bool || (v != null && (v.GetType().IsPrimitive || v is decimal));
                        ws.Cell(r + 2, c + 1).Value = plain ? v : t.Texts[r][c];
                    }
                // Saved through a stream: an .xls name gets the same workbook (ClosedXML refuses other extensions by name).
                using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite)) wb.SaveAs(fs);
            }
        }
    }
}
