/*
 * Writes rows to a UTF-8 CSV file with one column per mapping whose MappingType is Column, in
 * mapping order, under a header row of mapping names. The whole file is built in memory and
 * written with a single call. Any failure, including having no column mappings, is rethrown as
 * InvalidOperationException naming the path. CanCreateFile accepts a path whose directory exists,
 * or whose nearest existing ancestor takes a throwaway test file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ExportImportBridge.Models;

namespace ExportImportBridge.Export.Formats
{
    internal class CsvExportFormat : IExportFormat
    {
        public string SupportedFileType => "csv";

        public void FormatDataToFile(IEnumerable<Dictionary<string, object>> data, IEnumerable<IItemMapping> mappings, string filePath)
        {
            try
            {
                var columnMappings = mappings.Where(m => m.MappingType == ItemMappingType.Column).ToList();

                // This NotSupportedException is caught by the handler below and is also wrapped as
                // InvalidOperationException.
                if (!columnMappings.Any())
                    throw new NotSupportedException("CSV formát podporuje pouze tabulková mapování (ColumnMapping).");

                var csvContent = new StringBuilder();

                // Write header
                var headers = columnMappings.Select(c => EscapeCsvValue(c.Name ?? "")).ToArray();
                csvContent.AppendLine(string.Join(",", headers));

                // Write data rows
                foreach (var row in data)
                {
                    var values = columnMappings.Select(mapping =>
                    {
                        var key = mapping.Name ?? "";
                        // A missing key gives an empty cell, so every row has as many fields as
                        // the header.
                        var value = row.ContainsKey(key) ? row[key] : "";
                        return EscapeCsvValue(value?.ToString() ?? "");
                    }).ToArray();

                    csvContent.AppendLine(string.Join(",", values));
                }

                // Overwrites any existing file. Encoding.UTF8 here writes a byte-order mark at the
                // start of the file.
                File.WriteAllText(filePath, csvContent.ToString(), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"Nepodařilo se uložit CSV soubor '{filePath}': {ex.Message}", ex);
            }
        }

        public bool CanCreateFile(string filePath)
        {
            try
            {
                var directory = Path.GetDirectoryName(filePath);
                // A bare file name such as "out.csv" has no directory part, so the result is
                // false.
                return !string.IsNullOrEmpty(directory) &&
                       (Directory.Exists(directory) || CanCreateDirectory(directory));
            }
            catch (Exception)
            {
                return false;
            }
        }

        private string EscapeCsvValue(string value)
        {
            // Null and empty values both become empty fields.
            if (string.IsNullOrEmpty(value))
                return "";

            // Escape quotes and commas
            if (value.Contains(",") || value.Contains("\"") || value.Contains("\n") || value.Contains("\r"))
            {
                value = value.Replace("\"", "\"\"");
                return $"\"{value}\"";
            }

            return value;
        }

        private bool CanCreateDirectory(string directoryPath)
        {
            try
            {
                var parent = Directory.GetParent(directoryPath);
                // Walks up to the nearest existing ancestor. It then writes and deletes a file
                // with a GUID name to prove write access. Any exception, such as access denied,
                // gives false.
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
