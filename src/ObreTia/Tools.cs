/*
 * Extension helpers that shape values for the export file. Text is quoted and stripped of line
 * breaks, decimal commas become points, and dates are accepted only in the listed formats and
 * re-emitted as dd.MM.yyyy.
 */
using System;
using System.Globalization;

namespace ObreTia
{
    internal static class Tools
    {
        // Podporované formáty data a času
        private static readonly string[] dateTimeFormats =
        {
            // yyyyMMdd
            "yyyyMMdd",

            // yyyyMMddHHmmss
            "yyyyMMddHHmmss",

            // yyyyMMdd HHmmss
            "yyyyMMdd HHmmss",

            // d.M.yyyy (7.8.1987)
            "d.M.yyyy",

            // d. M. yyyy  (7. 8. 1987)
            "d. M. yyyy",

            // dd.MM.yyyy  (07.08.1987)
            "dd.MM.yyyy",

            // dd. MM. yyyy  (07. 08. 1987)
            "dd. MM. yyyy",

            // d.M.yyyy H:mm  (7.8.1987 6:47)
            "d.M.yyyy H:mm",

            // d. M. yyyy H:mm  (7. 8. 1987 6:47)
            "d. M. yyyy H:mm",

            // dd.MM.yyyy HH:mm  (07.08.1987 06:47)
            "dd.MM.yyyy HH:mm",

            // dd. MM. yyyy HH:mm  (07. 08. 1987 06:47)
            "dd. MM. yyyy HH:mm",

            // d.M.yyyy H:mm:ss  (7.8.1987 6:47:32)
            "d.M.yyyy H:mm:ss",

            // d. M. yyyy H:mm:ss  (7. 8. 1987 6:47:32)
            "d. M. yyyy H:mm:ss",

            // dd.MM.yyyy HH:mm:ss  (07.08.1987 06:47:32)
            "dd.MM.yyyy HH:mm:ss",

            // dd. MM. yyyy HH:mm:ss  (07. 08. 1987 06:47:32)
            "dd. MM. yyyy HH:mm:ss",

            // d/M/yyyy  (7/8/1987)
            "d/M/yyyy",

            // d/M/yyyy H:mm  (7/8/1987 6:47)
            "d/M/yyyy H:mm",

            // d/M/yyyy H:mm:ss  (7/8/1987 6:47:32)
            "d/M/yyyy H:mm:ss",

            // dd/MM/yyyy  (07/08/1987)
            "dd/MM/yyyy",

            // dd/MM/yyyy HH:mm  (07/08/1987 06:47)
            "dd/MM/yyyy HH:mm",

            // dd/MM/yyyy HH:mm:ss  (07/08/1987 06:47:32)
            "dd/MM/yyyy HH:mm:ss"
        };

        /// <summary>
        /// Null or empty input gives an empty string without quotes. Otherwise inner quotes are
        /// doubled and CR and LF are removed, so He said "hi" becomes "He said ""hi""".
        /// </summary>
        public static string FormatAsExportString(this string stringValue)
        {
            string value = stringValue;
            if (String.IsNullOrEmpty(value))
            {
                return String.Empty;
            }

            value = stringValue
                .Replace("\"", "\"\"")
                .Replace(Convert.ToChar(13).ToString(), "")
                .Replace(Convert.ToChar(10).ToString(), "");
            return "\"" + value + "\"";
        }

        /// <summary>
        /// Every comma is replaced, not just one, so "1,5" gives "1.5". Null input throws
        /// NullReferenceException.
        /// </summary>
        public static string FormatAsNumberDecimalPoint(this string stringValue)
        {
            return stringValue.Replace(",", ".");
        }

        /// <summary>
        /// Returns the input unchanged, null included.
        /// </summary>
        public static string FormatAsExportNumber(this string stringValue)
        {
            return stringValue;
        }

        /// <summary>
        /// Input that matches no listed format gives an empty string, and any time part is dropped
        /// from the output.
        /// </summary>
        public static string FormatAsExportDate(this string stringValue)
        {
            if (!IsValidDateTimeFormat(stringValue, out DateTime dt))
            {
                return String.Empty;
            }

            return dt.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Parsing is exact under the invariant culture with no styles, so surrounding spaces fail
        /// and '/' must appear literally. Day comes before month in every format.
        /// </summary>
        private static bool IsValidDateTimeFormat(string dateTimeString, out DateTime dt)
        {
            if (String.IsNullOrEmpty(dateTimeString))
            {
                dt = DateTime.MinValue;
                return false;
            }

            return DateTime.TryParseExact(dateTimeString, dateTimeFormats, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out dt);
        }
    }
}
