/*
 * Plain settable classes form a configuration tree: a root holds one rules definition with enable
 * flags and a list of exports. Each export has a name, document-type rules with param/value
 * conditions, and a file description. Column and XML element definitions describe file contents,
 * and the XML one derives its collection flag and effective name from its own fields. A separate
 * root lists export names with their directories.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ExportImportBridge.Models
{
    internal class ConfigurationRoot
    {
        // YAML root properties
        public ExportImportRulesDefinition ExportImportRules { get; set; }
    }

    internal class ExportImportRulesDefinition
    {
        public SettingsDefinition Settings { get; set; }
        public List<ExportDefinition> Exports { get; set; }
    }

    internal class SettingsDefinition
    {
        public bool EnableExport { get; set; }
        public bool EnableImport { get; set; }
    }

    internal class ExportDefinition
    {
        public string Name { get; set; }
        public RulesDefinition Rules { get; set; }
        public FileDefinition File { get; set; }
    }

    internal class RulesDefinition
    {
        public string DocumentType { get; set; }
        public List<ConditionDefinition> Conditions { get; set; }
    }

    internal class ConditionDefinition
    {
        public string Param { get; set; }
        public string Value { get; set; }
    }

    internal class FileDefinition
    {
        public string ExportDir { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Typed as object, so no shape is fixed here; code reading it must check its runtime type.
        /// </summary>
        public object Structure { get; set; }
    }

    internal class StructureDefinition
    {
        public StructureDefinition()
        {
            // Starting with an empty list means a structure with no columns reads as empty, not
            // null.
            Columns = new List<ColumnDefinition>();
        }

        public List<ColumnDefinition> Columns { get; set; }
    }

    internal class ColumnDefinition
    {
        public string HeaderName { get; set; }
        public string PostlineValue { get; set; }
        public string CustomValue { get; set; }
    }

    // XML-specific definitions for hierarchical structures
    internal class XmlElementDefinition
    {
        public XmlElementDefinition()
        {
            // All three collections start empty so callers can add to them without null checks,
            // though the setters can still assign null.
            Children = new List<XmlElementDefinition>();
            Attributes = new Dictionary<string, string>();
            Item = new List<XmlElementDefinition>();
        }
        /// <summary>
        /// ElementName below prefers Elements when it is non-empty: Element "Row" with Elements
        /// "Rows" gives "Rows".
        /// </summary>
        public string Element { get; set; }
        public string Elements { get; set; }
        public string Attribute { get; set; }
        public string CustomValue { get; set; }

        public string PostlineValue { get; set; }

        public Dictionary<string, string> Attributes { get; set; }
        public List<XmlElementDefinition> Children { get; set; }

        /// <summary>
        /// IsCollection below groups as Elements set OR (PostlineValue set AND Item non-empty):
        /// empty Elements, PostlineValue "Lines" and one Item entry give true, while PostlineValue
        /// alone gives false.
        /// </summary>
        public List<XmlElementDefinition> Item { get; set; }


        /// <summary>
        /// Computed property: IsCollection based on elements and item properties
        /// </summary>
        public bool IsCollection =>
            !string.IsNullOrEmpty(Elements) || !string.IsNullOrEmpty(PostlineValue) && Item != null && Item.Any();

        /// <summary>
        /// Computed property: ElementName should return Elements if not null
        /// </summary>
        public string ElementName => string.IsNullOrEmpty(Elements) ? Element : Elements;
    }

    internal class ExportAddressRoot
    {
        public List<ExportAddressDefinition> Exports { get; set; }

        public ExportAddressRoot()
        {
            // Starting empty means a root with no exports reads as an empty list.
            Exports = new List<ExportAddressDefinition>();
        }
    }

    internal class ExportAddressDefinition
    {
        public string Name { get; set; }
        public string ExportDir { get; set; }
    }


}
