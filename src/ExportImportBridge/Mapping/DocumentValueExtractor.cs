using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace ExportImportBridge.Mapping
{
    /// <summary>
    /// Efficiently extracts values from document objects using reflection with caching
    /// </summary>
    internal static class DocumentValueExtractor
    {
        /// <summary>
        /// Special marker value indicating that a value was not found in the document
        /// </summary>
        private const string NotFoundMarker = "NENALEZENO";

        /// <summary>
        /// Gets the value from the document for the specified postline value path
        /// </summary>
        /// <param name="document">The document object to extract from</param>
        /// <param name="postlineValue">The property path (e.g., "Id", "Prefix", "Address.StreetName")</param>
        /// <returns>The string value, or "NENALEZENO" if not found or inaccessible</returns>
        public static string GetValue(object document, string postlineValue)
        {
            // Null documents and blank paths give the marker rather than null, so callers can tell
            // "missing" from "empty".
            if (document == null || string.IsNullOrWhiteSpace(postlineValue))
                return NotFoundMarker;

            try
            {
                var documentType = document.GetType();
                // Metadata is built once per runtime type and shared across threads; concurrent
                // first calls may build it more than once, with one result kept.
                var metadata = _typeMetadataCache.GetOrAdd(documentType, CreateTypeMetadata);

                // Try to get the accessor function from metadata
                Func<object, object> accessor = null;
                // Lookup is case-insensitive, so "address" and "Address" both match. A dotted path
                // such as "Address.StreetName" has no accessor and ends at the marker.
                if (metadata.Accessors?.TryGetValue(postlineValue, out accessor) == true)
                {
                    object value = null;
                    try
                    {
                        // A throwing getter is logged and then treated like a null value.
                        value = accessor(document);
                    }
                    catch (Exception e)
                    {
                        Logger.LogError(e, "DocumentValueExtractor");
                    }

                    if (value == null)
                        return null; // Will become empty string via ConvertToString

                    // Check IsSet if applicable
                    Func<object, bool> isSetChecker = null;
                    if (metadata.ValueIsSetCheckers?.TryGetValue(postlineValue, out isSetChecker) == true)
                    {
                        try
                        {
                            // Members whose type exposes a bool IsSet are reported as null when
                            // IsSet is false, even though an object is present.
                            if (!isSetChecker(value))
                                return null; // Property not set -> empty string
                        }
                        catch (Exception e)
                        {
                            Logger.LogError(e, "DocumentValueExtractor");
                        }
                    }

                    // Non-null values never yield the marker here except from a ToString returning
                    // null.
                    return ConvertToString(value);
                }

                // Not found in cache, check properties and fields
                PropertyInfo property = null;
                // Every readable non-indexed public instance property and field already has an accessor, so these
                // reflection fallbacks only run if accessor building missed a member.
                if (metadata.Properties?.TryGetValue(postlineValue, out property) == true)
                {
                    var value = property.GetValue(document);
                    return ConvertToString(value);
                }

                FieldInfo field = null;
                if (metadata.Fields?.TryGetValue(postlineValue, out field) == true)
                {
                    var value = field.GetValue(document);
                    return ConvertToString(value);
                }

                // The path names no public instance member of the document's type.
                return NotFoundMarker;
            }
            catch (Exception e)
            {
                Logger.LogError(e, "DocumentValueExtractor");
                return NotFoundMarker;
            }
        }

        /// <summary>
        /// Creates type metadata containing properties, fields, and compiled accessors
        /// </summary>
        private static TypeMetadata CreateTypeMetadata(Type type)
        {
            // All maps share OrdinalIgnoreCase so every lookup in GetValue behaves alike; members
            // differing only by case overwrite each other, the last one seen winning.
            var properties = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
            var fields = new Dictionary<string, FieldInfo>(StringComparer.OrdinalIgnoreCase);
            var accessors = new Dictionary<string, Func<object, object>>(StringComparer.OrdinalIgnoreCase);
            var valueIsSetCheckers = new Dictionary<string, Func<object, bool>>(StringComparer.OrdinalIgnoreCase);

            // Cache properties
            foreach (var prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!prop.CanRead || prop.GetIndexParameters().Length > 0)
                    continue;

                properties[prop.Name] = prop;
                var accessor = CreatePropertyGetter(prop);
                // Fields are added after properties, so a field whose name matches a property
                // case-insensitively replaces its accessor.
                accessors[prop.Name] = accessor;

                // Check for ValueIsSetCheck
                var propType = prop.PropertyType;
                if (HasIsSetProperty(propType))
                {
                    // Returns null when IsSet is missing or not bool, so only usable checkers are
                    // stored.
                    var isSetChecker = CreateValueIsSetChecker(propType);
                    if (isSetChecker != null)
                    {
                        valueIsSetCheckers[prop.Name] = isSetChecker;
                    }
                }
            }

            // Cache fields
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                fields[field.Name] = field;
                var accessor = CreateFieldGetter(field);
                accessors[field.Name] = accessor;

                // Check for ValueIsSetCheck
                var fieldType = field.FieldType;
                if (HasIsSetProperty(fieldType))
                {
                    var isSetChecker = CreateValueIsSetChecker(fieldType);
                    if (isSetChecker != null)
                    {
                        valueIsSetCheckers[field.Name] = isSetChecker;
                    }
                }
            }

            return new TypeMetadata
            {
                Properties = properties,
                Fields = fields,
                Accessors = accessors,
                ValueIsSetCheckers = valueIsSetCheckers
            };
        }

        /// <summary>
        /// Creates a compiled getter function for a property using expression trees
        /// </summary>
        private static Func<object, object> CreatePropertyGetter(PropertyInfo property)
        {
            var parameter = Expression.Parameter(typeof(object), "obj");
            // The object argument is cast to the declaring type; a document of another type throws
            // InvalidCastException when called.
            var castParam = Expression.Convert(parameter, property.DeclaringType);
            var propertyAccess = Expression.Property(castParam, property);
            // Boxes value-type results so one delegate signature covers all members.
            var castResult = Expression.Convert(propertyAccess, typeof(object));

            var lambda = Expression.Lambda<Func<object, object>>(castResult, parameter);
            // Compiling is costly, which is why results are kept in the per-type cache.
            return lambda.Compile();
        }

        /// <summary>
        /// Creates a compiled getter function for a field using expression trees
        /// </summary>
        private static Func<object, object> CreateFieldGetter(FieldInfo field)
        {
            var parameter = Expression.Parameter(typeof(object), "obj");
            var castParam = Expression.Convert(parameter, field.DeclaringType);
            var fieldAccess = Expression.Field(castParam, field);
            var castResult = Expression.Convert(fieldAccess, typeof(object));

            var lambda = Expression.Lambda<Func<object, object>>(castResult, parameter);
            return lambda.Compile();
        }

        /// <summary>
        /// Creates a compiled function to check ValueIsSetCheck.IsSet property
        /// </summary>
        private static Func<object, bool> CreateValueIsSetChecker(Type valueType)
        {
            var isSetProperty = valueType.GetProperty("IsSet", BindingFlags.Public | BindingFlags.Instance);
            // Same test as HasIsSetProperty, repeated so the method is safe on its own.
            if (isSetProperty == null || isSetProperty.PropertyType != typeof(bool))
                return null;

            var parameter = Expression.Parameter(typeof(object), "val");
            var castParam = Expression.Convert(parameter, valueType);
            var isSetAccess = Expression.Property(castParam, isSetProperty);
            var lambda = Expression.Lambda<Func<object, bool>>(
                Expression.Convert(isSetAccess, typeof(bool)), parameter);
            return lambda.Compile();
        }

        /// <summary>
        /// Checks if a type has an IsSet property of type bool
        /// </summary>
        private static bool HasIsSetProperty(Type type)
        {
            if (type == null) return false;

            try
            {
                var isSetProperty = type.GetProperty("IsSet", BindingFlags.Public | BindingFlags.Instance);
                return isSetProperty != null && isSetProperty.PropertyType == typeof(bool);
            }
            catch
            {
                // Ambiguous IsSet overloads make GetProperty throw; these types are treated as
                // having no check.
                return false;
            }
        }

        /// <summary>
        /// Clears the type metadata cache (useful for testing or memory management)
        /// </summary>
        public static void ClearCache()
        {
            // Later calls rebuild and recompile metadata for each type.
            _typeMetadataCache.Clear();
        }

        /// <summary>
        /// Cache for type metadata containing all exposed properties and fields
        /// </summary>
        private static readonly ConcurrentDictionary<Type, TypeMetadata> _typeMetadataCache = new ConcurrentDictionary<Type, TypeMetadata>();

        /// <summary>
        /// Represents cached metadata for a specific type
        /// </summary>
        private class TypeMetadata
        {
            /// <summary>
            /// Dictionary of property names to property info
            /// </summary>
            public Dictionary<string, PropertyInfo> Properties { get; set; }

            /// <summary>
            /// Dictionary of field names to field info
            /// </summary>
            public Dictionary<string, FieldInfo> Fields { get; set; }

            /// <summary>
            /// Dictionary of property/field names to compiled accessor functions
            /// </summary>
            public Dictionary<string, Func<object, object>> Accessors { get; set; }

            /// <summary>
            /// Dictionary of property/field names to ValueIsSetCheck functions (for XtraValue types)
            /// </summary>
            public Dictionary<string, Func<object, bool>> ValueIsSetCheckers { get; set; }
        }

        /// <summary>
        /// Converts a value to its string representation, handling null values and various types
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <returns>String representation of the value, or NENALEZENO if value is null</returns>
        private static string ConvertToString(object value)
        {
            if (value == null)
                return NotFoundMarker;

            switch (value)
            {
                case string s:
                    return s;

                case DateTime dt:
                    // Fixed invariant format, e.g. "2024-03-05 14:07:09" style with a 24-hour
                    // clock, so output does not depend on the machine culture.
                    return dt.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                case bool b:
                    // Spelled out so the text never depends on culture.
                    return b ? "True" : "False";

                case Enum e:
                    return e.ToString();

                case IFormattable formattable:
                    // Numbers use the invariant culture, e.g. 1234.5 becomes "1234.5" even where
                    // the decimal separator is a comma.
                    return formattable.ToString(null, System.Globalization.CultureInfo.InvariantCulture);

                default:
                    // Covers ToString overrides that return null.
                    return value.ToString() ?? NotFoundMarker;
            }
        }
    }
}
