/*
 * Turns a format key into an IExportFormat in two separate ways: static CreateExportFormat
 * overloads that switch on the enum or on a string, and an instance registry that maps
 * case-insensitive keys to constructor delegates. The static overloads never read the registry. A
 * formatter added with RegisterFormatter therefore shows up in IsFileTypeSupported and
 * GetSupportedFileTypes, but CreateExportFormat never returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ExportImportBridge.Export.Formats;
using ExportImportBridge.Models;

namespace ExportImportBridge.Export
{
    internal class ExportFormatFactory
    {
        private readonly Dictionary<string, Func<IExportFormat>> _formatters;

        public ExportFormatFactory()
        {
            // OrdinalIgnoreCase makes "CSV" and "csv" the same key for registration, lookup and
            // replacement.
            _formatters = new Dictionary<string, Func<IExportFormat>>(StringComparer.OrdinalIgnoreCase);
            RegisterDefaultFormatters();
        }

        private void RegisterDefaultFormatters()
        {
            _formatters["xlsx"] = () => new ExcelExportFormat();
            _formatters["csv"] = () => new CsvExportFormat();
            _formatters["xml"] = () => new XmlExportFormat();
        }

        /// <summary>
        /// Statická metoda pro vytvoření export formátu podle enum
        /// </summary>
        public static IExportFormat CreateExportFormat(ExportFormat format)
        {
            switch (format)
            {
                case ExportFormat.csv:
                    return new CsvExportFormat();
                case ExportFormat.xlsx:
                    return new ExcelExportFormat();
                case ExportFormat.xml:
                    return new XmlExportFormat();
                default:
                    throw new NotSupportedException($"Export formát '{format}' není podporován");
            }
        }

        /// <summary>
        /// Statická metoda pro vytvoření export formátu podle stringu
        /// </summary>
        public static IExportFormat CreateExportFormat(string formatString)
        {
            if (string.IsNullOrEmpty(formatString))
                return new CsvExportFormat(); // Default format

            // Unlike the enum overload, this one never throws: null, empty or unknown input falls
            // back to CSV. "excel" is an alias for xlsx here but not in the registry, so
            // IsFileTypeSupported("excel") is false.
            switch (formatString.ToLowerInvariant())
            {
                case "csv":
                    return new CsvExportFormat();
                case "xlsx":
                case "excel":
                    return new ExcelExportFormat();
                case "xml":
                    return new XmlExportFormat();
                default:
                    // Default to CSV for unknown formats
                    return new CsvExportFormat();
            }
        }

        public void RegisterFormatter(string fileType, Func<IExportFormat> formatterFactory)
        {
            // An invalid registration is ignored silently. A repeated key replaces the earlier
            // delegate.
            if (string.IsNullOrEmpty(fileType) || formatterFactory == null)
                return;

            _formatters[fileType] = formatterFactory;
        }

        public IEnumerable<string> GetSupportedFileTypes()
        {
            // Returns a copy of the keys, so a caller can enumerate it while new formatters are
            // registered without a collection-modified exception.
            return _formatters.Keys.ToList();
        }

        public bool IsFileTypeSupported(string fileType)
        {
            return !string.IsNullOrEmpty(fileType) && _formatters.ContainsKey(fileType);
        }
    }
}
