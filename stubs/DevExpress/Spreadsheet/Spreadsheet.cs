// Stand-in for the DevExpress reporting suite (DevExpress.Spreadsheet): workbook, worksheets, cells and ranges that
// hand on to the served package ClosedXML for reading and writing xlsx. Indexes are zero-based as the callers use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Undefined, Xlsx, Xls, Xlsm, Csv, Text, OpenXml = Xlsx }
    public enum SpreadsheetHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }
    public enum SpreadsheetVerticalAlignment { Top, Center, Bottom, Justify, Distributed }
    public enum BorderLineStyle { None, Thin, Medium, Dashed, Dotted, Thick, Double, Hair, MediumDashed, DashDot, MediumDashDot, DashDotDot, MediumDashDotDot, SlantDashDot }

    /// <summary>A cell's value: text, number, date, boolean or empty.</summary>
    public struct CellValue
    {
        readonly object value;
        CellValue(object value) { this.value = value is string s && s.Length == 0 ? null : value; }
        public static readonly CellValue Empty = new CellValue(null);
        public bool IsEmpty => value == null;
        public bool IsText => value is string;
        public bool IsNumeric => value is double;
        public bool IsDateTime => value is DateTime;
        public bool IsBoolean => value is bool;
        public string TextValue => value as string;
        public double NumericValue => value is double d ? d : 0d;
        public DateTime DateTimeValue => value is DateTime t ? t : DateTime.MinValue;
        public bool BooleanValue => value is bool b && b;
        internal object Raw => value;
        public override string ToString() => value == null ? "" : value is double d ? d.ToString(System.Globalization.CultureInfo.CurrentCulture) : Convert.ToString(value);
        public static CellValue FromObject(object value)
        {
            switch (value)
            {
                case null: case DBNull _: return Empty;
                case CellValue c: return c;
                case string s: return new CellValue(s);
                case DateTime t: return new CellValue(t);
                case bool b: return new CellValue(b);
                case IConvertible n when !(value is char): return new CellValue(Convert.ToDouble(n));
                default: return new CellValue(value.ToString());
            }
        }
        public static implicit operator CellValue(string value) => FromObject(value);
        public static implicit operator CellValue(double value) => FromObject(value);
        public static implicit operator CellValue(decimal value) => FromObject(value);
        public static implicit operator CellValue(int value) => FromObject(value);
        public static implicit operator CellValue(long value) => FromObject(value);
        public static implicit operator CellValue(float value) => FromObject(value);
        public static implicit operator CellValue(bool value) => FromObject(value);
        public static implicit operator CellValue(DateTime value) => FromObject(value);
        public static implicit operator CellValue(double? value) => FromObject(value);
        public static implicit operator CellValue(decimal? value) => FromObject(value);
        public static implicit operator CellValue(int? value) => FromObject(value);
        public static implicit operator CellValue(DateTime? value) => FromObject(value);
    }

    public interface IWorkbook : IDisposable
    {
        WorksheetCollection Worksheets { get; }
        void LoadDocument(string fileName);
        void LoadDocument(string fileName, DocumentFormat format);
        void LoadDocument(Stream stream, DocumentFormat format);
        void SaveDocument(string fileName);
        void SaveDocument(string fileName, DocumentFormat format);
        void SaveDocument(Stream stream, DocumentFormat format);
    }

    /// <summary>A workbook held by ClosedXML; a new one has one empty sheet.</summary>
    public class Workbook : IWorkbook
    {
        XLWorkbook book;
        public Workbook() { New(); }
        internal XLWorkbook Book => book;
        public WorksheetCollection Worksheets { get; private set; }
        void New() { book?.Dispose(); book = new XLWorkbook(); book.Worksheets.Add("Sheet1"); Worksheets = new WorksheetCollection(this); }
        public void CreateNewDocument() => New();
        public void LoadDocument(string fileName) { using (var s = File.OpenRead(fileName)) LoadDocument(s, DocumentFormat.Xlsx); }
        public void LoadDocument(string fileName, DocumentFormat format) => LoadDocument(fileName);
        public void LoadDocument(Stream stream, DocumentFormat format) { book?.Dispose(); book = new XLWorkbook(stream); Worksheets = new WorksheetCollection(this); }
        public void SaveDocument(string fileName) => SaveDocument(fileName, DocumentFormat.Xlsx);
        /// <summary>Writes the workbook as xlsx (ClosedXML writes no other format), CSV as the first sheet's used cells.</summary>
        public void SaveDocument(string fileName, DocumentFormat format) { using (var s = File.Create(fileName)) SaveDocument(s, format); }
        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            if (format == DocumentFormat.Csv || format == DocumentFormat.Text)
            {
                var w = new StreamWriter(stream, new System.Text.UTF8Encoding(true));
                var used = book.Worksheet(1).RangeUsed();
                if (used != null) foreach (var row in used.Rows()) w.WriteLine(string.Join(";", row.Cells().Select(c => c.GetFormattedString())));
                w.Flush();
                return;
            }
            book.SaveAs(stream);
        }
        public void Dispose() => book?.Dispose();
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        readonly Workbook owner;
        internal WorksheetCollection(Workbook owner) { this.owner = owner; }
        public int Count => owner.Book.Worksheets.Count;
        public Worksheet this[int index] => new Worksheet(owner.Book.Worksheet(index + 1));
        public Worksheet this[string name] => new Worksheet(owner.Book.Worksheet(name));
        public Worksheet Add() => Add("Sheet" + (Count + 1));
        public Worksheet Add(string name) => new Worksheet(owner.Book.Worksheets.Add(name));
        public Worksheet ActiveWorksheet => this[0];
        public IEnumerator<Worksheet> GetEnumerator() => owner.Book.Worksheets.Select(w => new Worksheet(w)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet Sheet;
        internal Worksheet(IXLWorksheet sheet) { Sheet = sheet; Cells = new CellCollection(sheet); Range = new RangeProvider(sheet); Columns = new ColumnCollection(sheet); }
        public string Name { get { return Sheet.Name; } set { Sheet.Name = value; } }
        public CellCollection Cells { get; }
        public RangeProvider Range { get; }
        public ColumnCollection Columns { get; }
        public int Index => Sheet.Position - 1;
        /// <summary>The used cells (A1 alone on an empty sheet).</summary>
        public CellRange GetUsedRange() => new CellRange(Sheet.RangeUsed() ?? Sheet.Range(1, 1, 1, 1));
        public void FreezeRows(int rowIndex) => Sheet.SheetView.FreezeRows(rowIndex + 1);
        public void FreezeColumns(int columnIndex) => Sheet.SheetView.FreezeColumns(columnIndex + 1);
        public Cell this[int rowIndex, int columnIndex] => Cells[rowIndex, columnIndex];
    }

    public class RangeProvider
    {
        readonly IXLWorksheet sheet;
        internal RangeProvider(IXLWorksheet sheet) { this.sheet = sheet; }
        public CellRange this[string reference] => new CellRange(sheet.Range(reference));
        /// <summary>Left column, top row, right column, bottom row (zero-based).</summary>
        public CellRange FromLTRB(int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex) => new CellRange(sheet.Range(topRowIndex + 1, leftColumnIndex + 1, bottomRowIndex + 1, rightColumnIndex + 1));
    }

    /// <summary>A rectangle of cells; formatting set on it goes to ClosedXML at once.</summary>
    public class CellRange : Formatting
    {
        internal readonly IXLRange XLRange;
        internal CellRange(IXLRange range) : base(range) { XLRange = range; }
        public CellValue Value
        {
            get { var v = XLRange.FirstCell().Value; return CellValue.FromObject(v); }
            set { object raw = value.Raw; foreach (var c in XLRange.Cells()) c.Value = raw; }
        }
        public void SetValue(object value) => Value = CellValue.FromObject(value);
        public string DisplayText => XLRange.FirstCell().GetFormattedString();
        public int LeftColumnIndex => XLRange.RangeAddress.FirstAddress.ColumnNumber - 1;
        public int TopRowIndex => XLRange.RangeAddress.FirstAddress.RowNumber - 1;
        public int RightColumnIndex => XLRange.RangeAddress.LastAddress.ColumnNumber - 1;
        public int BottomRowIndex => XLRange.RangeAddress.LastAddress.RowNumber - 1;
        public int ColumnCount => XLRange.ColumnCount();
        public int RowCount => XLRange.RowCount();
        public void AutoFitColumns() { foreach (var c in XLRange.Columns()) c.WorksheetColumn().AdjustToContents(); }
        public void Merge() => XLRange.Merge();
        public Formatting BeginUpdateFormatting() => this;
        public void EndUpdateFormatting(Formatting formatting) { }
    }

    public class Cell : CellRange
    {
        internal Cell(IXLCell cell) : base(cell.AsRange()) { }
        public int RowIndex => TopRowIndex;
        public int ColumnIndex => LeftColumnIndex;
    }

    public class CellCollection : CellRange
    {
        readonly IXLWorksheet sheet;
        internal CellCollection(IXLWorksheet sheet) : base(sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber)) { this.sheet = sheet; }
        public Cell this[int rowIndex, int columnIndex] => new Cell(sheet.Cell(rowIndex + 1, columnIndex + 1));
        public Cell this[string reference] => new Cell(sheet.Cell(reference));
        public new void AutoFitColumns() => sheet.Columns().AdjustToContents();
    }

    public class Column
    {
        readonly IXLColumn column;
        internal Column(IXLColumn column) { this.column = column; }
        public void AutoFit() => column.AdjustToContents();
        public double WidthInCharacters { get { return column.Width; } set { column.Width = value; } }
        public bool Visible { get { return !column.IsHidden; } set { if (value) column.Unhide(); else column.Hide(); } }
    }

    public class ColumnCollection
    {
        readonly IXLWorksheet sheet;
        internal ColumnCollection(IXLWorksheet sheet) { this.sheet = sheet; }
        public Column this[int index] => new Column(sheet.Column(index + 1));
        public Column this[string heading] => new Column(sheet.Column(heading));
        public void AutoFit(int first, int last) { for (int i = first; i <= last; i++) this[i].AutoFit(); }
    }

    /// <summary>The look of a range: font, fill, alignment, borders and number format.</summary>
    public class Formatting
    {
        readonly IXLRange range;
        internal Formatting(IXLRange range) { this.range = range; Font = new SpreadsheetFont(range); Fill = new Fill(range); Alignment = new Alignment(range); Borders = new Borders(range); }
        public SpreadsheetFont Font { get; }
        public Fill Fill { get; }
        public Alignment Alignment { get; }
        public Borders Borders { get; }
        public string NumberFormat { get { return range.Style.NumberFormat.Format; } set { range.Style.NumberFormat.Format = value; } }
    }

    public class SpreadsheetFont
    {
        readonly IXLRange range;
        internal SpreadsheetFont(IXLRange range) { this.range = range; }
        public bool Bold { get { return range.Style.Font.Bold; } set { range.Style.Font.Bold = value; } }
        public bool Italic { get { return range.Style.Font.Italic; } set { range.Style.Font.Italic = value; } }
        public double Size { get { return range.Style.Font.FontSize; } set { range.Style.Font.FontSize = value; } }
        public string Name { get { return range.Style.Font.FontName; } set { range.Style.Font.FontName = value; } }
        public Color Color { set { range.Style.Font.FontColor = XLColor.FromColor(value); } }
    }

    public class Fill
    {
        readonly IXLRange range;
        internal Fill(IXLRange range) { this.range = range; }
        public Color BackgroundColor { set { range.Style.Fill.BackgroundColor = XLColor.FromColor(value); } }
    }

    public class Alignment
    {
        readonly IXLRange range;
        internal Alignment(IXLRange range) { this.range = range; }
        public SpreadsheetHorizontalAlignment Horizontal
        {
            set
            {
                range.Style.Alignment.Horizontal = value == SpreadsheetHorizontalAlignment.Left ? XLAlignmentHorizontalValues.Left : value == SpreadsheetHorizontalAlignment.Center ? XLAlignmentHorizontalValues.Center
                    : value == SpreadsheetHorizontalAlignment.Right ? XLAlignmentHorizontalValues.Right : value == SpreadsheetHorizontalAlignment.Justify ? XLAlignmentHorizontalValues.Justify : XLAlignmentHorizontalValues.General;
            }
        }
        public SpreadsheetVerticalAlignment Vertical
        {
            set { range.Style.Alignment.Vertical = value == SpreadsheetVerticalAlignment.Top ? XLAlignmentVerticalValues.Top : value == SpreadsheetVerticalAlignment.Center ? XLAlignmentVerticalValues.Center : XLAlignmentVerticalValues.Bottom; }
        }
        public bool WrapText { get { return range.Style.Alignment.WrapText; } set { range.Style.Alignment.WrapText = value; } }
        public bool ShrinkToFit { get { return range.Style.Alignment.ShrinkToFit; } set { range.Style.Alignment.ShrinkToFit = value; } }
    }

    public class Borders
    {
        readonly IXLRange range;
        internal Borders(IXLRange range) { this.range = range; }
        static XLBorderStyleValues Style(BorderLineStyle s) => s == BorderLineStyle.None ? XLBorderStyleValues.None : Enum.TryParse<XLBorderStyleValues>(s.ToString(), out var v) ? v : XLBorderStyleValues.Thin;
        public void SetAllBorders(Color color, BorderLineStyle style)
        {
            var b = range.Style.Border;
            b.OutsideBorder = b.InsideBorder = Style(style);
            b.OutsideBorderColor = b.InsideBorderColor = XLColor.FromColor(color);
        }
        public void SetOutsideBorders(Color color, BorderLineStyle style)
        {
            range.Style.Border.OutsideBorder = Style(style);
            range.Style.Border.OutsideBorderColor = XLColor.FromColor(color);
        }
    }
}
