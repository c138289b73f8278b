using ExportImportBridge.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;


namespace ExportImportBridge.Export.Formats
{
    /// <summary>
    /// Builds one XML document from a tree of XmlElementMapping; only the first mapping becomes the
    /// root, and any further top-level mappings are ignored.
    /// </summary>
    internal class XmlExportFormat : IExportFormat
    {
        public string SupportedFileType => "xml";

        public void FormatDataToFile(IEnumerable<Dictionary<string, object>> data, IEnumerable<IItemMapping> mappings, string filePath)
        {
            try
            {
                // NOVÁ IMPLEMENTACE: XmlElementMapping podpora
                var mappingsList = mappings.ToList();
                // Data is materialised once because the same list is passed down and read at many
                // levels of the tree.
                var dataList = data.ToList();

                var xmlMappings = mappingsList.OfType<XmlElementMapping>().ToList();

                // Mappings of other types are not converted; at least one XmlElementMapping is
                // required.
                if (!xmlMappings.Any())
                    throw new NotSupportedException("XML formát podporuje pouze XmlElementMapping. Pro tabulkové exporty použijte CSV nebo Excel formát.");

                XmlDocument xmlDoc = new XmlDocument();

                // Setup XML declaration
                XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                xmlDoc.AppendChild(xmlDeclaration);

                // This is always true after the check above; the root is built from the first
                // mapping only.
                if (xmlMappings.Count > 0)
                {
                    var rootMapping = xmlMappings[0];
                    var rootElement = CreateXmlElement(xmlDoc, rootMapping, dataList, isRoot: true);
                    xmlDoc.AppendChild(rootElement);
                }

                // Save with proper formatting and encoding
                var settings = new XmlWriterSettings
                {
                    Encoding = new UTF8Encoding(false) // No BOM for UTF-8
                };

                // Writing through XmlWriter with UTF8Encoding(false) keeps the declared UTF-8
                // encoding and writes no byte order mark.
                using (var writer = XmlWriter.Create(filePath, settings))
                {
                    xmlDoc.Save(writer);
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"Nepodařilo se uložit XML soubor '{filePath}': {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Builds an element and its subtree recursively. Returns null for a collection wrapper
        /// that has children and a PostlineValue, and the parent then expands it once per
        /// collection item.
        /// </summary>
        private XmlElement CreateXmlElement(XmlDocument xmlDoc, XmlElementMapping mapping, List<Dictionary<string, object>> data, bool isRoot = false, string currentNamespace = null)
        {
            if (xmlDoc == null)
                throw new ArgumentNullException(nameof(xmlDoc));
            if (mapping == null)
                throw new ArgumentNullException(nameof(mapping));

            // A collection wrapper with PostlineValue and children returns null,
            // the parent then processes it as an Elements collection
            if (mapping.IsCollection &&
                !string.IsNullOrEmpty(mapping.PostlineValue) &&
                (mapping.Children != null && mapping.Children.Any()))
            {
                // Returning null here is the signal the parent relies on; a wrapper used as the
                // root would make AppendChild fail.
                return null; // Parent will handle this collection specially
            }

            // Get element name from Element or ElementName property
            string elementName = null;
            // Name precedence is Element, then ElementName, then Name; the first non-empty one
            // wins.
            if (!string.IsNullOrEmpty(mapping.Element))
                elementName = mapping.Element;
            else if (!string.IsNullOrEmpty(mapping.ElementName))
                elementName = mapping.ElementName;
            else if (!string.IsNullOrEmpty(mapping.Name))
                elementName = mapping.Name;

            if (string.IsNullOrEmpty(elementName))
            {
                throw new InvalidOperationException("XML element mapping nemá definovaný název elementu. Element, ElementName i Name jsou prázdné.");
            }

            // CLEAN ARCHITECTURE: XML declaration itself is the specification
            // Extract the effective namespace from the XML attribute
            string effectiveNamespace = ExtractDefaultNamespace(mapping.Attribute);

            // For root elements with a default namespace in the XML declaration, use that namespace
            // For child elements, use shared parent namespace if available, otherwise inherit
            string elementNamespace;
            // Only the root takes a namespace from its own xmlns attribute. Children inherit the
            // parent namespace so the whole tree stays in one namespace without repeating
            // declarations.
            if (isRoot && !string.IsNullOrEmpty(effectiveNamespace))
            {
                elementNamespace = effectiveNamespace;
            }
            else
            {
                // A child's own xmlns attribute does not change its namespace; the inherited value
                // applies.
                elementNamespace = currentNamespace;
            }

            // Create element with shared parent namespace support
            XmlElement element = string.IsNullOrEmpty(elementNamespace) ?
                xmlDoc.CreateElement(elementName) :
                xmlDoc.CreateElement(elementName, elementNamespace);

            // Add attributes from mapping - but handle namespace declarations specially
            if (!string.IsNullOrEmpty(mapping.Attribute))
            {
                // CLEAN ARCHITECTURE: Skip adding xmlns declarations from the attribute
                // since they're already part of the XML structure, not element attributes
                if (isRoot || !mapping.Attribute.Trim().StartsWith("xmlns"))
                {
                    // On the root the xmlns attribute is written explicitly alongside the
                    // namespace-aware element. Children skip any attribute beginning with xmlns,
                    // including prefixed ones.
                    ParseAndAddAttribute(element, mapping.Attribute);
                }
            }

            // Add additional attributes from the Attributes dictionary
            if (mapping.Attributes != null && mapping.Attributes.Count > 0)
            {
                foreach (var attr in mapping.Attributes)
                {
                    // Entries from the Attributes dictionary are set after Attribute, so an entry
                    // with the same name overwrites it.
                    element.SetAttribute(attr.Key, attr.Value);
                }
            }

            // Add child elements recursively (NEW: Hierarchical support)
            if (mapping.Children != null && mapping.Children.Count > 0)
            {
                foreach (var childMapping in mapping.Children)
                {
                    if (childMapping != null)
                    {
                        // Regular child element - pass shared namespace context
                        var childElement = CreateXmlElement(xmlDoc, childMapping, data, isRoot: false, currentNamespace: elementNamespace);
                        // A null child is the collection wrapper case; a child that has a
                        // PostlineValue but no children is built as a normal element and never
                        // reaches this branch.
                        if (childElement != null)
                        {
                            element.AppendChild(childElement);
                        }
                        else if (childMapping.IsCollection && !string.IsNullOrEmpty(childMapping.PostlineValue))
                        {
                            // This is an Elements collection wrapper
                            ProcessElementsCollection(xmlDoc, element, childMapping, data ?? new List<Dictionary<string, object>>(), elementNamespace);
                        }
                    }
                }
            }
            else
            {
                // Set element value if no children (leaf element) - normální chování
                SetElementValue(element, mapping, data);
            }

            return element;
        }

        /// <summary>
        /// Extrahuje default namespace z XML atributu (např. xmlns="http://example.com")
        /// </summary>
        private string ExtractDefaultNamespace(string attributeString)
        {
            // Reads only the first name=value pair; for example xmlns="urn:a" gives urn:a, while
            // xmlns:p="urn:a" gives null because the name is not exactly xmlns.
            if (string.IsNullOrEmpty(attributeString))
                return null;

            try
            {
                // Look for xmlns="..." pattern
                var xmlnsIndex = attributeString.IndexOf('=');
                if (xmlnsIndex > 0)
                {
                    var attrName = attributeString.Substring(0, xmlnsIndex).Trim();
                    if (attrName == "xmlns")
                    {
                        var attrValue = attributeString.Substring(xmlnsIndex + 1).Trim();
                        // Remove quotes
                        return attrValue.Trim('"', '\'');
                    }
                }
            }
            catch (Exception)
            {
                // If parsing fails, return null to use no namespace
            }

            return null;
        }

        /// <summary>
        /// Sets leaf text only when the mapping has no Attribute and the element carries no
        /// attributes other than xmlns ones.
        /// </summary>
        private void SetElementValue(XmlElement element, XmlElementMapping mapping, List<Dictionary<string, object>> data)
        {
            if (element == null || mapping == null)
                return;

            try
            {
                // Skip element value setting for pure namespace declarations (no actual element value)
                bool hasOnlyNamespaceAttrs = element.Attributes.Count == 0 ||
                    element.Attributes.Cast<XmlAttribute>().All(attr => attr.Name.StartsWith("xmlns"));

                // A static CustomValue wins over PostlineValue. A CustomValue containing '=' is
                // treated as an attribute-like string and never written as text.
                if (string.IsNullOrEmpty(mapping.Attribute) &&
                    !string.IsNullOrEmpty(mapping.CustomValue) &&
                    !mapping.CustomValue.Contains("=") &&
                    hasOnlyNamespaceAttrs)
                {
                    // Static text content - but only if it's not part of a namespace declaration
                    element.InnerText = mapping.CustomValue;
                }
                else if (string.IsNullOrEmpty(mapping.Attribute) &&
                    (string.IsNullOrEmpty(mapping.CustomValue) || !mapping.CustomValue.Contains("=")) &&
                    !string.IsNullOrEmpty(mapping.PostlineValue) &&
                    hasOnlyNamespaceAttrs)
                {
                    // Dynamic value extraction - but only for actual value elements
                    var value = ExtractValue(data?.FirstOrDefault(), mapping.PostlineValue);
                    element.InnerText = value ?? "";
                }
                // Otherwise, don't set element value (pure namespace declaration or complex structure)
            }
            catch (Exception ex)
            {
                // Log error but don't fail the entire operation
                Logger.LogError($"Chyba při nastavování hodnoty elementu '{element.Name}': {ex.Message}");
                // On failure the element is left empty instead of aborting the whole document.
                element.InnerText = "";
            }
        }

        /// <summary>
        /// Parses a single name=value string; the text before the first '=' is the name. Strings
        /// without '=' or starting with '=' are silently ignored.
        /// </summary>
        private void ParseAndAddAttribute(XmlElement element, string attributeString)
        {
            try
            {
                // Parse XML attribute string like 'xmlns="http://www.mfcr.cz/cros/schema/ddph/DPHZIP_5"'
                var separatorIndex = attributeString.IndexOf('=');
                if (separatorIndex > 0)
                {
                    string attrName = attributeString.Substring(0, separatorIndex).Trim();
                    string attrValue = attributeString.Substring(separatorIndex + 1).Trim();

                    // Remove quotes from value
                    attrValue = attrValue.Trim('"', '\'');

                    // Handle xmlns attributes specially
                    if (attrName.StartsWith("xmlns"))
                    {
                        if (attrName == "xmlns")
                        {
                            // Default namespace
                            element.SetAttribute("xmlns", attrValue);
                        }
                        else if (attrName.StartsWith("xmlns:"))
                        {
                            // Prefixed namespace like xmlns:pfs
                            string prefix = attrName.Substring(6); // Remove "xmlns:"
                            // Prefixed declarations keep their prefix, so prefixed names used
                            // later can resolve to them.
                            element.SetAttribute("xmlns:" + prefix, attrValue);
                        }
                    }
                    else
                    {
                        // Regular attributes (not xmlns)
                        element.SetAttribute(attrName, attrValue);
                    }
                }
            }
            catch (Exception ex)
            {
                // If parsing fails, report the attribute that caused it
                throw new InvalidOperationException($"Chyba při zpracování atributu '{attributeString}': {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Creates one wrapper element per collection item found under PostlineValue in the
        /// records. Each child mapping is built against that single item, and nested collections
        /// recurse.
        /// </summary>
        private void ProcessElementsCollection(XmlDocument xmlDoc, XmlElement parentElement, XmlElementMapping mapping, List<Dictionary<string, object>> data, string currentNamespace)
        {
            if (xmlDoc == null || parentElement == null || mapping == null || data == null)
                return;

            try
            {
                // Extract collection data using the PostlineValue as the collection key
                var collectionData = ExtractCollectionData(data, mapping.PostlineValue);

                foreach (var item in collectionData)
                {
                    if (item != null)
                    {
                        // Create wrapper element using proper namespace-aware approach
                        XmlElement itemWrapper;
                        string wrapperName = !string.IsNullOrEmpty(mapping.ElementName) ? mapping.ElementName : (!string.IsNullOrEmpty(mapping.Element) ? mapping.Element : "Item");
                        if (!string.IsNullOrEmpty(currentNamespace))
                        {
                            // Wrapper name precedence is ElementName, then Element, then "Item";
                            // this differs from CreateXmlElement, which prefers Element. An empty
                            // ElementName is skipped.
                            itemWrapper = xmlDoc.CreateElement(wrapperName, currentNamespace);
                        }
                        else
                        {
                            itemWrapper = xmlDoc.CreateElement(wrapperName);
                        }

                        // Process children of the collection wrapper
                        if (mapping.Children != null && mapping.Children.Any())
                        {
                            foreach (var childMapping in mapping.Children)
                            {
                                if (childMapping != null)
                                {
                                    // Check if this child itself is a collection (recursive collections)
                                    if (childMapping.IsCollection && !string.IsNullOrEmpty(childMapping.PostlineValue))
                                    {
                                        // Recursive collection processing
                                        ProcessElementsCollection(xmlDoc, itemWrapper, childMapping,
                                            new List<Dictionary<string, object>> { item }, currentNamespace);
                                    }
                                    else
                                    {
                                        // Regular child element - extract its value from the current item
                                        var childElement = CreateXmlElement(xmlDoc, childMapping,
                                            new List<Dictionary<string, object>> { item }, isRoot: false, currentNamespace: currentNamespace);
                                        if (childElement != null)
                                        {
                                            itemWrapper.AppendChild(childElement);
                                        }
                                    }
                                }
                            }
                        }

                        // Add the complete item wrapper to parent
                        parentElement.AppendChild(itemWrapper);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown, so the export fails instead of saving an
                // incomplete document.
                Logger.LogError($"Chyba při zpracování Elements kolekce '{mapping.PostlineValue}': {ex.Message}");
                throw;
            }
        }

        /// <summary>
        /// PostlineValue is a field name with an optional format after the first ':', for example
        /// DatumVystaveni:yyyy-MM-dd gives field DatumVystaveni and format yyyy-MM-dd.
        /// </summary>
        private string ExtractValue(Dictionary<string, object> data, string postlineValue)
        {
            if (data == null || string.IsNullOrEmpty(postlineValue))
                return "";

            try
            {
                // Handle formatting information (e.g., "DatumVystaveni:yyyy-MM-dd")
                var parts = postlineValue.Split(':');
                var fieldName = parts[0];
                // Later parts are joined back with ':' so formats such as HH:mm:ss survive the
                // split.
                var formatString = parts.Length > 1 ? string.Join(":", parts.Skip(1)) : null;

                if (!data.ContainsKey(fieldName))
                    return "";

                var value = data[fieldName];
                if (value == null)
                    return "";

                // Apply formatting if specified
                if (!string.IsNullOrEmpty(formatString) && value is DateTime dateValue)
                {
                    return dateValue.ToString(formatString, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (!string.IsNullOrEmpty(formatString) && value is DateTime?)
                {
                    var nullableDateValue = (DateTime?)value;
                    if (nullableDateValue.HasValue)
                        return nullableDateValue.Value.ToString(formatString, System.Globalization.CultureInfo.InvariantCulture);
                }

                // Convert boolean values to 1/0 format for XML
                if (value is bool boolValue)
                {
                    return boolValue ? "1" : "0";
                }
                else if (value is bool?)
                {
                    var nullableBoolValue = (bool?)value;
                    return nullableBoolValue.HasValue ? (nullableBoolValue.Value ? "1" : "0") : "";
                }

                // Numbers are converted with the invariant culture, so decimal numbers use a
                // dot separator; a date without a format keeps the current culture.
                return value is DateTime ? value.ToString() : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                Logger.LogError($"Chyba při extrakci hodnoty '{postlineValue}': {ex.Message}");
                return "";
            }
        }

        /// <summary>
        /// Extrahuje kolekci dat ze zdrojového Dictionary na základě klíče a převede objekty na Dictionary
        /// </summary>
        private List<Dictionary<string, object>> ExtractCollectionData(List<Dictionary<string, object>> data, string collectionKey)
        {
            // Items are either dictionaries taken as they are, or objects turned into dictionaries
            // by reflection; a string value is not treated as a collection.
            var result = new List<Dictionary<string, object>>();

            if (data == null || string.IsNullOrEmpty(collectionKey))
                return result;

            try
            {
                // Projdeme všechny dictionary a hledáme klíč kolekce
                foreach (var dict in data)
                {
                    if (dict != null && dict.ContainsKey(collectionKey))
                    {
                        var collection = dict[collectionKey];
                        if (collection != null)
                        {
                            // Přímé Dictionary<string, object> v kolekci
                            if (collection is IEnumerable<Dictionary<string, object>> dictionaries)
                            {
                                result.AddRange(dictionaries.Where(item => item != null));
                            }
                            // Objekty, které je třeba převést na Dictionary pomocí reflection
                            else if (collection is IEnumerable enumerable && !(collection is string))
                            {
                                foreach (var item in enumerable)
                                {
                                    if (item != null)
                                    {
                                        var convertedDict = ConvertObjectToDictionary(item);
                                        // An object with no readable non-null public properties
                                        // converts to an empty dictionary and is dropped.
                                        if (convertedDict.Any())
                                        {
                                            result.Add(convertedDict);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError($"Chyba při extrakci kolekce '{collectionKey}': {ex.Message}");
            }

            return result;
        }

        /// <summary>
        /// Převede jakýkoliv objekt na Dictionary<string, object> pomocí reflection
        /// </summary>
        private Dictionary<string, object> ConvertObjectToDictionary(object obj)
        {
            var result = new Dictionary<string, object>();

            if (obj == null)
                return result;

            try
            {
                var type = obj.GetType();
                // Indexed properties throw in GetValue and are skipped by the inner catch.
                var properties = type.GetProperties();

                foreach (var property in properties)
                {
                    try
                    {
                        var value = property.GetValue(obj);
                        if (value != null)
                        {
                            // Rekurzivní zpracování pro vnořené kolekce
                            if (value is IEnumerable && !(value is string) && property.PropertyType.IsGenericType)
                            {
                                var elementType = property.PropertyType.GetGenericArguments().FirstOrDefault();
                                // Collections of primitives or strings are stored unchanged; this
                                // check looks only at the first generic argument.
                                if (elementType != null && !elementType.IsPrimitive && elementType != typeof(string))
                                {
                                    // Vnořená kolekce objektů
                                    var nestedCollection = new List<Dictionary<string, object>>();
                                    foreach (var nestedItem in (IEnumerable)value)
                                    {
                                        if (nestedItem != null)
                                        {
                                            var nestedDict = ConvertObjectToDictionary(nestedItem);
                                            // Unlike ExtractCollectionData, empty nested
                                            // dictionaries are kept, so item counts match the
                                            // source collection.
                                            nestedCollection.Add(nestedDict);
                                        }
                                    }
                                    result[property.Name] = nestedCollection;
                                }
                                else
                                {
                                    result[property.Name] = value;
                                }
                            }
                            else
                            {
                                result[property.Name] = value;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Ignorujeme chyby při převodu jednotlivých property
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError($"Chyba při převodu objektu na Dictionary: {ex.Message}");
            }

            return result;
        }



        public bool CanCreateFile(string filePath)
        {
            try
            {
                var directory = Path.GetDirectoryName(filePath);
                // A bare file name has no directory part and is reported as not creatable.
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
                // Walks up to the nearest existing ancestor and proves it writable by creating and
                // deleting a temporary file.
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
