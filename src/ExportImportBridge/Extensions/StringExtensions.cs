using ExportImportBridge.Models;

namespace ExportImportBridge.Extensions
{
    /// <summary>
    /// Extension methods for conversions of string values.
    /// </summary>
    internal static class StringExtensions
    {
        /// <summary>
        /// Converts a string to the corresponding ExportFormat enum value.
        /// </summary>
        /// <param name="type">The string representation of the export format (e.g., "csv", "xlsx", "xml").</param>
        /// <returns>The matching ExportFormat enum value, or ExportFormat.Unknown if the string is not recognized.</returns>
        /// <remarks>
        /// The conversion is case-insensitive. Returns ExportFormat.Unknown if the string doesn't match any known format.
        /// </remarks>
        public static ExportFormat GetExportFormat(this string type)
        {
            // Case-insensitive match; unknown text gives Unknown, but a null type throws
            // NullReferenceException.
            return type.ToLowerInvariant() switch
            {
                "csv" => ExportFormat.csv,
                "xlsx" => ExportFormat.xlsx,
                "xml" => ExportFormat.xml,

                _ => ExportFormat.Unknown
            };
        }
    }
}
