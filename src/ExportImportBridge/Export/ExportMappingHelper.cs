/*
 * Turns a document object into the data that exporters consume and builds export file names from
 * it. MapDocumentData produces one flat row keyed by column name from configured source paths.
 * MapDocumentToXmlData and MapObjectToDictionary walk public properties by reflection and turn
 * collections of complex elements into lists of nested dictionaries. GenerateFileName fills {path}
 * and {path:format} placeholders with document values and strips characters not allowed in file
 * names. Property lists are cached per type across all threads, while the objects currently being
 * mapped are tracked per thread to stop cycles.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ExportImportBridge.Models;
using ExportImportBridge.Mapping;
using System.Text.RegularExpressions;

namespace ExportImportBridge.Export
{
    /// <summary>
    /// Pomocná třída obsahující znovupoužitelné metody pro mapování databázového modelu do exportních modelů.
    /// </summary>
    internal static class ExportMappingHelper
    {
        // Reflexní cache vlastností podle typu.
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> PropertyCache = new ConcurrentDictionary<Type, PropertyInfo[]>();
        // Objekty, které se právě mapují v aktuálním vlákně.
        [ThreadStatic]
        private static List<object> _objectsInProgress;
        /// <summary>
        /// Written into file names for empty or missing placeholder values, and also treated as
        /// missing when the extractor itself returns this text in any casing.
        /// </summary>
        private const string NotFound = "NENALEZENO";
        /// <summary>
        /// Lazy match so each {…} is a separate placeholder: "Doc_{Id}_{Type}" yields two matches,
        /// with group 1 holding Id and then Type.
        /// </summary>
        private static readonly Regex PlaceholderRegex = new Regex("\\{(.*?)\\}", RegexOptions.Compiled);

        /// <summary>
        /// Mapuje dokument na ExportedData podle definovaných mapping pravidel
        /// </summary>
        public static Dictionary<string, object> MapDocumentData(object document, IEnumerable<ColumnMapping> columnMappings)
        {
            // Returns an empty dictionary, not null, for a null document or mapping list, so
            // callers can pass the result on unchanged.
            var exportedData = new Dictionary<string, object>();
            if (document == null || columnMappings == null)
                return exportedData;

            foreach (var mapping in columnMappings)
            {
                // TargetColumn wins over HeaderName; two mappings that end up with the same name
                // leave only the later value, since the indexer overwrites.
                var columnName = !string.IsNullOrEmpty(mapping.TargetColumn) ? mapping.TargetColumn : mapping.HeaderName;
                try
                {
                    object value = null;
                    // SourcePath takes precedence; PostlineValue is used as a path only when
                    // SourcePath is empty, and with neither the value stays null.
                    if (!string.IsNullOrEmpty(mapping.SourcePath))
                    {
                        try
                        {
                            value = DocumentValueExtractor.GetValue(document, mapping.SourcePath);
                        }
                        catch (Exception ex)
                        {
                            // An extraction failure for one column is logged and treated as no
                            // value, so the remaining columns are still mapped.
                            Logger.LogError(ex, "ExportMappingHelper");
                            value = null;
                        }
                    }
                    else if (!string.IsNullOrEmpty(mapping.PostlineValue))
                    {
                        try
                        {
                            value = DocumentValueExtractor.GetValue(document, mapping.PostlineValue);
                        }
                        catch (Exception ex)
                        {
                            Logger.LogError(ex, "ExportMappingHelper");
                            value = null;
                        }
                    }

                    // Fallback order is extracted value, CustomValue, empty string; an extracted
                    // empty string is not null, so it is kept and CustomValue is not used.
                    // Example: SourcePath yields null and CustomValue is "N/A", so the column gets
                    // "N/A".
                    exportedData[columnName] = value ?? mapping.CustomValue ?? string.Empty;
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex, "ExportMappingHelper");
                    // Reached only when something above throws outside the inner catches; the
                    // column then gets CustomValue or an empty string.
                    exportedData[columnName] = mapping.CustomValue ?? string.Empty;
                }
            }
            return exportedData;
        }

        /// <summary>
        /// Builds the name from FileRule.Name: each placeholder is replaced, invalid characters are
        /// stripped from the result, then FileRule.Type is appended as the extension.
        /// </summary>
        public static string GenerateFileName(object document, FileRule fileRule)
        {
            if (fileRule == null) throw new ArgumentNullException(nameof(fileRule));

            var name = fileRule.Name ?? string.Empty;
            var processed = PlaceholderRegex.Replace(name, match =>
            {
                // An empty or whitespace-only placeholder such as {} or { } becomes NENALEZENO.
                var expression = match.Groups[1].Value?.Trim() ?? string.Empty;
                if (string.IsNullOrEmpty(expression))
                    return NotFound;

                // Splits at the first colon only, so a format containing colons stays whole:
                // {Created:HH:mm} gives path Created and format HH:mm.
                var colonIndex = expression.IndexOf(':');
                if (colonIndex >= 0)
                {
                    var path = expression.Substring(0, colonIndex).Trim();
                    var format = expression.Substring(colonIndex + 1).Trim();
                    // The extracted value is converted to a string with invariant culture before
                    // any date handling.
                    var rawValue = Convert.ToString(DocumentValueExtractor.GetValue(document, path), CultureInfo.InvariantCulture);
                    if (string.IsNullOrEmpty(rawValue) || string.Equals(rawValue, NotFound, StringComparison.OrdinalIgnoreCase))
                        return NotFound;

                    // Only a value that parses as a date with invariant culture gets the format;
                    // any other value, such as a plain number, is returned as is and the format is
                    // ignored.
                    if (DateTime.TryParse(rawValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateValue))
                    {
                        try
                        {
                            return dateValue.ToString(format, CultureInfo.InvariantCulture);
                        }
                        catch (FormatException)
                        {
                            Logger.LogError($"GenerateFileName: Neplatný formát '{format}' pro hodnotu '{rawValue}'.", "ExportMappingHelper");
                            // An invalid format string falls back to the unformatted value after
                            // logging, so a file name is still produced.
                            return rawValue;
                        }
                    }
                    return rawValue ?? NotFound;
                }

                // Without a colon the whole trimmed placeholder text is used as the path.
                var value = Convert.ToString(DocumentValueExtractor.GetValue(document, expression), CultureInfo.InvariantCulture);
                if (string.IsNullOrEmpty(value) || string.Equals(value, NotFound, StringComparison.OrdinalIgnoreCase))
                    return NotFound;
                return value;
            });

            // Type is appended verbatim after a dot and is not sanitized; an empty Type leaves no
            // extension. Example: Name "Out_{Id}", Type "csv" and Id 42 give "Out_42.csv".
            var extension = fileRule.Type ?? string.Empty;
            // Sanitizing runs after substitution, so invalid characters coming from document
            // values are removed too, not only those in the template.
            var safeBaseName = SanitizeFileName(processed);
            return string.IsNullOrEmpty(extension) ? safeBaseName : string.Concat(safeBaseName, ".", extension);
        }

        /// <summary>
        /// Mapuje data dokumentu pro XML formátování.
        /// Tato metoda převede strukturu databázového dokumentu na data, která může zpracovat XMLExportFormat.
        /// Vrací rozšířenou datovou strukturu, kde vnořené kolekce (pokud existují) jsou přidány jako typ List,
        /// který později formátovací logika detekuje a použije k tvorbě opakujících se elementů.
        /// </summary>
        /// <param name="document">Objekt dokumentu načtený z databáze nebo z XML templatu.</param>
        /// <returns>Enumerace slovníků, kde každý slovník reprezentuje jeden XML záznam.</returns>
        public static IEnumerable<Dictionary<string, object>> MapDocumentToXmlData(object document)
        {
            // The returned sequence holds at most one record for the whole document; it stays
            // empty for null input or when the outer step fails.
            var result = new List<Dictionary<string, object>>();
            if (document == null)
                return result;

            try
            {
                var record = new Dictionary<string, object>();
                var type = document.GetType();

                // Použít cache pro properties
                foreach (var p in PropertyCache.GetOrAdd(type, t => t.GetProperties()))
                {
                    try
                    {
                        // A property whose getter throws, or an indexer, which GetValue without
                        // index arguments cannot read, is logged and left out while the other
                        // properties continue.
                        object value = p.GetValue(document);
                        // Null properties get no key at all, so consumers see them as absent
                        // rather than as null entries.
                        if (value != null)
                        {
                            // Pokud je hodnota kolekce (IEnumerable) a není to string,
                            // převedeme každý prvek na Dictionary a uložíme jako List<Dictionary<string, object>>
                            if (value is System.Collections.IEnumerable enumerable && !(value is string) && p.PropertyType.IsGenericType)
                            {
                                // Only the first generic argument is checked: for List<Item> it is
                                // Item, for Dictionary<string, Item> it is string, so such a
                                // dictionary is stored unchanged.
                                var elementType = p.PropertyType.GetGenericArguments().FirstOrDefault();
                                // Collections of simple elements such as List<string>, and arrays,
                                // whose property type is not generic, fall through and are stored
                                // as the original object.
                                if (elementType != null && !IsSimpleType(elementType))
                                {
                                    var childRecords = new List<Dictionary<string, object>>();
                                    foreach (var element in enumerable)
                                    {
                                        if (element != null)
                                        {
                                            var childDict = MapObjectToDictionary(element);
                                            childRecords.Add(childDict);
                                        }
                                    }
                                    // An empty or all-null collection still adds an empty list
                                    // under the property name.
                                    record[p.Name] = childRecords;
                                    continue;
                                }
                            }
                            // Nested non-collection objects are stored as the object itself, not
                            // converted to a dictionary.
                            record[p.Name] = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.LogError(ex, "ExportMappingHelper");
                    }
                }

                result.Add(record);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "ExportMappingHelper");
            }

            return result;
        }

        /// <summary>
        /// Rekurzivně mapuje objekt na slovník, přičemž vnořené kolekce převádí na seznamy slovníků.
        /// </summary>
        /// <param name="obj">Objekt k mapování.</param>
        /// <returns>Slovník s namapovanými daty.</returns>
        public static Dictionary<string, object> MapObjectToDictionary(object obj)
        {
            var result = new Dictionary<string, object>();
            if (obj == null)
                return result;

            // A [ThreadStatic] field's initializer would run on one thread only, so the list is
            // created lazily on each thread that reaches here.
            var inProgress = _objectsInProgress ?? (_objectsInProgress = new List<object>());
            // Holds only the objects on the current recursion path; an object already on it yields
            // an empty dictionary, which cuts cycles such as parent to child to parent, while one
            // object reached through two separate branches is mapped each time.
            if (inProgress.Any(o => ReferenceEquals(o, obj)))
                return result;
            // Added before the try so the finally below always has this entry to remove.
            inProgress.Add(obj);

            try
            {
                var type = obj.GetType();

                // Recursion has no depth limit; an object already being mapped higher up yields an
                // empty dictionary.
                foreach (var p in PropertyCache.GetOrAdd(type, t => t.GetProperties()))
                {
                    try
                    {
                        object value = p.GetValue(obj);
                        if (value != null)
                        {
                            // Pokud je hodnota kolekce, převedeme ji na Dictionary pro zachování struktury
                            if (value is System.Collections.IEnumerable enumerable && !(value is string) && p.PropertyType.IsGenericType)
                            {
                                var elementType = p.PropertyType.GetGenericArguments().FirstOrDefault();
                                if (elementType != null && !IsSimpleType(elementType))
                                {
                                    var childRecords = new List<Dictionary<string, object>>();
                                    foreach (var element in enumerable)
                                    {
                                        if (element != null)
                                        {
                                            var childDict = MapObjectToDictionary(element);
                                            childRecords.Add(childDict);
                                        }
                                    }
                                    result[p.Name] = childRecords;
                                    continue;
                                }
                            }
                            result[p.Name] = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.LogError(ex, "ExportMappingHelper");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "ExportMappingHelper");
            }
            finally
            {
                // Nested calls remove their own entry before returning, so the last entry here is
                // always obj; the list works as a stack.
                inProgress.RemoveAt(inProgress.Count - 1);
            }

            return result;
        }

        private static bool IsSimpleType(Type type)
        {
            // Nullable wrappers are unwrapped first, so int? and DateTime? count as simple just
            // like int and DateTime.
            var t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)
                || t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid);
        }

        private static string SanitizeFileName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return string.Empty;

            // The invalid set comes from the running platform, so one template can give different
            // names on different operating systems.
            var invalidChars = System.IO.Path.GetInvalidFileNameChars();
            var sanitized = new string(name.Where(c => Array.IndexOf(invalidChars, c) < 0).ToArray());
            // Trim runs after removal, so spaces left at either end are dropped; a name made only
            // of invalid characters becomes empty.
            return sanitized.Trim();
        }
    }
}
