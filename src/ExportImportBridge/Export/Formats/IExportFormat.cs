/*
 * Contract for a writer of one file type. It writes rows of name-to-value dictionaries according
 * to item mappings and reports whether it can create a given path.
 */
using ExportImportBridge.Models;
using System.Collections.Generic;

namespace ExportImportBridge.Export.Formats
{
    internal interface IExportFormat
    {
        string SupportedFileType { get; }
        void FormatDataToFile(IEnumerable<Dictionary<string, object>> data, IEnumerable<IItemMapping> mappings, string filePath);
        bool CanCreateFile(string filePath);
    }
}
