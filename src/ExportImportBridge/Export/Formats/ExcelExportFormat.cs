/*
 * Writes rows to an .xlsx workbook through the DevExpress spreadsheet control. Row 0 holds bold
 * headers taken from the column mapping names, then there is one worksheet row per data row;
 * columns are auto-fitted and the document is saved. Unlike the CSV format, having no column
 * mappings returns without an error and without writing a file. A fresh control is created on each
 * call and disposed in finally. CanCreateFile follows the same directory and test-file checks as
 * the CSV format.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using ExportImportBridge.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ExportImportBridge.Export.Formats
{
    internal class ExcelExportFormat : IExportFormat
    {
        public string SupportedFileType => "xlsx";

        public void FormatDataToFile(IEnumerable<Dictionary<string, object>> data, IEnumerable<IItemMapping> mappings, string filePath)
        {
            SpreadsheetControl spreadsheetControl = null;
            try
            {
                var columnMappings = mappings.Where(m => m.MappingType == ItemMappingType.Column).ToList();

                // Returning here creates no file, and the caller gets no exception to show that
                // nothing was exported.
                if (!columnMappings.Any())
                    return;

                // The control owns the workbook. The finally block disposes it even when filling
                // or saving throws.
                spreadsheetControl = new SpreadsheetControl();
                IWorkbook workbook = spreadsheetControl.Document;
                // A new document has one worksheet, and index 0 addresses it.
                Worksheet worksheet = workbook.Worksheets[0];

                // Write headers
                for (int col = 0; col < columnMappings.Count; col++)
                {
                    worksheet.Cells[0, col].Value = columnMappings[col].Name ?? "";
                    worksheet.Cells[0, col].Font.Bold = true;
                }

                // Write data rows
                int row = 1;
                // Data starts at row 1 because row 0 holds the headers, so the second data row
                // lands in row 2.
                foreach (var dataRow in data)
                {
                    for (int col = 0; col < columnMappings.Count; col++)
                    {
                        var mapping = columnMappings[col];
                        var key = mapping.Name ?? "";

                        // A missing key leaves the cell blank. Values are stored through ToString,
                        // so numbers and dates become text cells.
                        if (dataRow.ContainsKey(key))
                        {
                            worksheet.Cells[row, col].Value = dataRow[key]?.ToString();
                        }
                    }
                    row++;
                }

                // Auto-fit columns
                worksheet.Cells.AutoFitColumns();

                // Saves as xlsx whatever extension filePath has.
                workbook.SaveDocument(filePath, DocumentFormat.Xlsx);
            }
            catch (Exception ex)
            {
                // Wraps every failure with the path and keeps the original as the inner exception.
                throw new InvalidOperationException($"Nepodařilo se uložit Excel soubor '{filePath}': {ex.Message}", ex);
            }
            finally
            {
                spreadsheetControl?.Dispose();
            }
        }

        public bool CanCreateFile(string filePath)
        {
            try
            {
                var directory = Path.GetDirectoryName(filePath);
                // A path without a directory part gives an empty directory, and the result is
                // false.
                return !string.IsNullOrEmpty(directory) &&
                       (Directory.Exists(directory) || CanCreateDirectory(directory));
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool CanCreateDirectory(string directoryPath)
        {
            try
            {
                var parent = Directory.GetParent(directoryPath);
                // Example: for C:\a\b\c where only C:\a exists, the loop starts at C:\a\b, moves
                // to C:\a, and the test file is written in C:\a.
                while (parent != null && !Directory.Exists(parent.FullName))
                {
                    parent = parent.Parent;
                }
                if (parent != null && Directory.Exists(parent.FullName))
                {
                    var testFile = Path.Combine(parent.FullName, Guid.NewGuid().ToString());
                    File.WriteAllText(testFile, "test");
                    File.Delete(testFile);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
