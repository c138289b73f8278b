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
    public enum DocumentFormat { Undefined, Xlsx, Xls }
    public enum SpreadsheetHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }
    public enum BorderLineStyle { None, Thin, Medium, Dashed, Dotted, Thick, Double, Hair, MediumDashed, DashDot, MediumDashDot, DashDotDot, MediumDashDotDot, SlantDashDot }

    /// <summary>A cell's value: text, number, date or empty.</summary>
    public struct CellValue
    {
        readonly object value;
        CellValue(object value) { this.value = value is string s && s.Length == 0 ? null : value; }
        public static readonly CellValue Empty = new CellValue(null);
        public bool IsEmpty => value == null;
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
                // Every IConvertible except char becomes a double, so a bool is stored as 1 or 0.
                // DevExpress keeps a Boolean cell value.
                case IConvertible n when !(value is char): return new CellValue(Convert.ToDouble(n));
                default: return new CellValue(value.ToString());
            }
        }
        public static implicit operator CellValue(string value) => FromObject(value);
        public static implicit operator CellValue(double value) => FromObject(value);
        public static implicit operator CellValue(decimal value) => FromObject(value);
        public static implicit operator CellValue(int value) => FromObject(value);
        public static implicit operator CellValue(long value) => FromObject(value);
        public static implicit operator CellValue(DateTime value) => FromObject(value);
        public static implicit operator CellValue(double? value) => FromObject(value);
        public static implicit operator CellValue(decimal? value) => FromObject(value);
        public static implicit operator CellValue(int? value) => FromObject(value);
        public static implicit operator CellValue(DateTime? value) => FromObject(value);
    }

    public interface IWorkbook : IDisposable
    {
        WorksheetCollection Worksheets { get; }
        void SaveDocument(string fileName);
        void SaveDocument(string fileName, DocumentFormat format);
    }

    /// <summary>A workbook held by ClosedXML; a new one has one empty sheet.</summary>
    public class Workbook : IWorkbook
    {
        XLWorkbook book;
        public Workbook() { New(); }
        internal XLWorkbook Book => book;
        public WorksheetCollection Worksheets { get; private set; }
        void New() { book?.Dispose(); book = new XLWorkbook(); book.Worksheets.Add("Sheet1"); Worksheets = new WorksheetCollection(this); }
        /// <summary>Reads an xlsx file (ClosedXML reads no other format).</summary>
        // Loaded from a copy in memory: ClosedXML saves a loaded workbook by reading its source again.
        public void LoadDocument(string fileName) { book?.Dispose(); book = new XLWorkbook(new MemoryStream(File.ReadAllBytes(fileName))); Worksheets = new WorksheetCollection(this); }
        public void SaveDocument(string fileName) => SaveDocument(fileName, DocumentFormat.Xlsx);
        /// <summary>Writes the workbook as xlsx whatever the format asked (ClosedXML writes no other), under the given name.</summary>
        public void SaveDocument(string fileName, DocumentFormat format) { using (var s = File.Create(fileName)) book.SaveAs(s); }
        public void Dispose() => book?.Dispose();
    }

    public class WorksheetCollection
    {
        readonly Workbook owner;
        internal WorksheetCollection(Workbook owner) { this.owner = owner; }
        public Worksheet this[int index] => new Worksheet(owner.Book.Worksheet(index + 1));
        public Worksheet Add(string name) => new Worksheet(owner.Book.Worksheets.Add(name));
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet Sheet;
        internal Worksheet(IXLWorksheet sheet) { Sheet = sheet; Cells = new CellCollection(sheet); Range = new RangeProvider(sheet); Columns = new ColumnCollection(sheet); }
        public string Name { get { return Sheet.Name; } set { Sheet.Name = value; } }
        public CellCollection Cells { get; }
        public RangeProvider Range { get; }
        public ColumnCollection Columns { get; }
        /// <summary>The used cells (A1 alone on an empty sheet).</summary>
        public CellRange GetUsedRange() => new CellRange(Sheet.RangeUsed() ?? Sheet.Range(1, 1, 1, 1));
        public void FreezeRows(int rowIndex) => Sheet.SheetView.FreezeRows(rowIndex + 1);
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
        internal string DisplayText => XLRange.FirstCell().GetFormattedString();
        public int RightColumnIndex => XLRange.RangeAddress.LastAddress.ColumnNumber - 1;
        internal int BottomRowIndex => XLRange.RangeAddress.LastAddress.RowNumber - 1;
        public void AutoFitColumns() { foreach (var c in XLRange.Columns()) c.WorksheetColumn().AdjustToContents(); }
        /// <summary>
        /// This returns the range itself, so each formatting change reaches ClosedXML at once. In
        /// DevExpress, changes made through the returned object are applied together at
        /// EndUpdateFormatting.
        /// </summary>
        public Formatting BeginUpdateFormatting() => this;
        /// <summary>
        /// Nothing is done here, because every change was already written when it was made.
        /// </summary>
        public void EndUpdateFormatting(Formatting formatting) { }
    }

    public class Cell : CellRange
    {
        internal Cell(IXLCell cell) : base(cell.AsRange()) { }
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
    }

    public class ColumnCollection
    {
        readonly IXLWorksheet sheet;
        internal ColumnCollection(IXLWorksheet sheet) { this.sheet = sheet; }
        public Column this[int index] => new Column(sheet.Column(index + 1));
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
        public double Size { get { return range.Style.Font.FontSize; } set { range.Style.Font.FontSize = value; } }
    }

    public class Fill
    {
        readonly IXLRange range;
        internal Fill(IXLRange range) { this.range = range; }
        /// <summary>
        /// The property can only be set here. DevExpress also lets the background colour be read.
        /// </summary>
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
                // Only Left, Center, Right and Justify carry over. General, Fill, CenterContinuous
                // and Distributed all become General, while DevExpress keeps each of these
                // alignments.
                range.Style.Alignment.Horizontal = value == SpreadsheetHorizontalAlignment.Left ? XLAlignmentHorizontalValues.Left : value == SpreadsheetHorizontalAlignment.Center ? XLAlignmentHorizontalValues.Center
                    : value == SpreadsheetHorizontalAlignment.Right ? XLAlignmentHorizontalValues.Right : value == SpreadsheetHorizontalAlignment.Justify ? XLAlignmentHorizontalValues.Justify : XLAlignmentHorizontalValues.General;
            }
        }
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
    }
}
