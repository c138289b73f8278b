using ExportImportBridge.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ExportImportBridge.Models
{
    /// <summary>
    /// Conversion classes
    /// </summary>

    public class ExportImportConfiguration
    {
        public ExportImportConfiguration()
        {
            Settings = new ConfigurationSettings();
            ExportRules = new List<ExportRule>();
            ImportRules = new List<ImportRule>();
        }

        /// <summary>
        /// Global configuration settings
        /// </summary>
        public ConfigurationSettings Settings { get; set; }

        /// <summary>
        /// List of export rules
        /// </summary>
        public List<ExportRule> ExportRules { get; set; }
        public List<ImportRule> ImportRules { get; set; }
    }

    public class ConfigurationSettings
    {
        public ConfigurationSettings() { }

        public bool EnableExport { get; set; }
        public bool EnableImport { get; set; }
    }

    internal class ExportResult
    {
        public ExportResult()
        {
            Status = ProcessingStatus.Pending;
            // StartTime uses local time; Duration stays null until EndTime is also set.
            StartTime = System.DateTime.Now;
            Messages = new List<string>();
            ExportedFiles = new List<string>();
        }

        public ProcessingStatus Status { get; set; }
        public List<string> Messages { get; set; }
        public List<string> ExportedFiles { get; set; }
        public Exception Exception { get; set; }

        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public TimeSpan? Duration => StartTime.HasValue && EndTime.HasValue
            ? EndTime.Value - StartTime.Value
            : null;

        /// <summary>
        /// Sets error status with message and optional exception
        /// </summary>
        public ExportResult SetError(string message, Exception ex = null)
        {
            Status = ProcessingStatus.Error;
            // The exception text is appended after a space, e.g. "Write failed. Access denied."
            // when the message is "Write failed." and the exception says "Access denied.".
            Messages.Add(ex != null ? message + " " + ex.Message : message);
            if (ex != null)
            {
                // Exception is only replaced when one is given, so a later error without an
                // exception keeps the earlier one.
                Exception = ex;
            }
            return this;
        }

        /// <summary>
        /// Sets skipped status with reason
        /// </summary>
        public ExportResult SetSkipped(string message)
        {
            // Overwrites any earlier status, including Error, so call order decides the final
            // status.
            Status = ProcessingStatus.Skipped;
            Messages.Add(message);
            return this;
        }

        /// <summary>
        /// Adds messages to the result
        /// </summary>
        public ExportResult AddMessages(IEnumerable<string> messages)
        {
            // Null sequences are ignored so callers can pass optional results straight through.
            if (messages != null)
            {
                Messages.AddRange(messages);
            }
            return this;
        }

        /// <summary>
        /// Adds file paths to the result
        /// </summary>
        public ExportResult AddFiles(IEnumerable<string> files)
        {
            if (files != null)
            {
                ExportedFiles.AddRange(files);
            }
            return this;
        }
    }

    /// <summary>
    /// Export rules configuration
    /// </summary>
    public class ExportRule
    {
        public ExportRule()
        {
            FilterRules = new DocumentFilterRules();
            FileRules = new FileRule();
        }

        /// <summary>
        /// Name of the export rule
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Document filtering criteria
        /// </summary>
        public DocumentFilterRules FilterRules { get; set; }

        /// <summary>
        /// File export settings
        /// </summary>
        public FileRule FileRules { get; set; }
    }

    /// <summary>
    /// Document filtering rules for selecting documents to export
    /// </summary>
    public class DocumentFilterRules
    {
        public DocumentFilterRules()
        {
            Conditions = new List<FilterCondition>();
        }

        /// <summary>
        /// Type of document to export
        /// </summary>
        public string DocumentType { get; set; }

        /// <summary>
        /// List of filtering conditions
        /// </summary>
        public List<FilterCondition> Conditions { get; set; }
    }

    /// <summary>
    /// Filter condition for document selection
    /// </summary>
    public class FilterCondition
    {
        public FilterCondition()
        {
            // Left empty; only conditions whose YAML value is a list fill it.
            Values = new List<string>
            {

            }; // Only for conditions where value is array.
        }

        /// <summary>
        /// Parameter name for filtering
        /// </summary>
        public string Param { get; set; }

        /// <summary>
        /// List of filter values
        /// </summary>
        public List<string> Values { get; set; }

        /// <summary>
        /// Path to the field/property in the document (mutually exclusive with Param/Value)
        /// </summary>
        public string FieldPath { get; set; }

        /// <summary>
        /// Comparison operator for the condition (used with FieldPath)
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// Single value for comparison (used with FieldPath)
        /// </summary>
        public string Value { get; set; }

    }

    /// <summary>
    /// File export settings
    /// </summary>
    public class FileRule
    {
        public FileRule()
        {
            Structure = new DocumentStructure();
        }

        /// <summary>
        /// Directory to export files to
        /// </summary>
        public string ExportDir { get; set; }

        /// <summary>
        /// Export file name template for multiple files, or whole file name for one file export.
        /// For example: "analysis_{Analysis.Number}_{Analysis.Year}.csv" or "analysis_{Analysis.Number}_{Analysis.Year}.csv"
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Export file type (xlsx, csv, xml, etc.)
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Document structure definition
        /// </summary>
        public DocumentStructure Structure { get; set; }
    }

    /// <summary>
    /// Document structure definition for defining columns to export
    /// </summary>
    public class DocumentStructure
    {
        public DocumentStructure()
        {
            Columns = new List<ColumnMapping>();
            XmlElements = new List<XmlElementMapping>();
        }

        /// <summary>
        /// List of column mappings
        /// </summary>
        public List<ColumnMapping> Columns { get; set; }

        /// <summary>
        /// List of XML element mappings for hierarchical structures
        /// </summary>
        public List<XmlElementMapping> XmlElements { get; set; }
    }

    /// <summary>
    /// Specific export column mapping
    /// </summary>
    public class ColumnMapping : IItemMapping
    {
        public ColumnMapping()
        {
            MappingType = ItemMappingType.Column;
        }

        /// <summary>
        /// TargetColumn and SourcePath are separate from HeaderName and PostlineValue; this
        /// constructor fills only the first pair.
        /// </summary>
        public ColumnMapping(string targetColumn, string sourcePath)
        {
            TargetColumn = targetColumn;
            SourcePath = sourcePath;
            MappingType = ItemMappingType.Column;
        }

        /// <summary>
        /// Name of the header column name to export to
        /// </summary>
        public string HeaderName { get; set; }

        /// <summary>
        /// Interface property implementation - maps to HeaderName
        /// </summary>
        public string Name
        {
            // Name and HeaderName share storage, so setting either changes both.
            get => HeaderName;
            set => HeaderName = value;
        }

        /// <summary>
        /// Path to the property in the document model
        /// </summary>
        public string PostlineValue { get; set; }

        /// <summary>
        /// Custom value for the header column
        /// </summary>
        public string CustomValue { get; set; }

        /// <summary>
        /// Interface implementation - always Column for this class
        /// </summary>
        public ItemMappingType MappingType { get; set; }

        /// <summary>
        /// Target column name for SetValue operations (aliases HeaderName for compatibility)
        /// </summary>
        public string TargetColumn { get; set; }

        /// <summary>
        /// Source path for SetValue operations (aliases PostlineValue for compatibility)
        /// </summary>
        public string SourcePath { get; set; }
    }

    /// <summary>
    /// Specific XML element export mapping
    /// </summary>
    public class XmlElementMapping : IItemMapping
    {
        public XmlElementMapping()
        {
            Children = new List<XmlElementMapping>();
            Attributes = new Dictionary<string, string>();
            MappingType = ItemMappingType.Element;
        }

        /// <summary>
        /// Constructor for SetValue-based hierarchical transformations
        /// </summary>
        public XmlElementMapping(string elementName, string sourcePath)
        {
            // Sets SourcePath only; PostlineValue stays null.
            ElementName = elementName;
            SourcePath = sourcePath;
            Children = new List<XmlElementMapping>();
            Attributes = new Dictionary<string, string>();
            MappingType = ItemMappingType.Element;
        }

        /// <summary>
        /// Name of the XML element to create
        /// </summary>
        public string ElementName { get; set; }

        /// <summary>
        /// YAML-compatible property name mapping to ElementName
        /// </summary>
        public string Element
        {
            // Element, Name and ElementName all read and write the same value.
            get => ElementName;
            set => ElementName = value;
        }

        /// <summary>
        /// Interface property implementation - maps to ElementName
        /// </summary>
        public string Name
        {
            get => ElementName;
            set => ElementName = value;
        }

        /// <summary>
        /// Path to the property in the document model (for SetValue-based processing)
        /// </summary>
        public string SourcePath { get; set; }

        /// <summary>
        /// Postline value path (legacy support for DocumentValueExtractor)
        /// </summary>
        public string PostlineValue { get; set; }

        /// <summary>
        /// Custom value for the XML element (legacy support for DocumentValueExtractor)
        /// </summary>
        public string CustomValue { get; set; }

        /// <summary>
        /// XML attribute name (used with CustomValue for attribute creation) - legacy support
        /// </summary>
        public string Attribute { get; set; }

        /// <summary>
        /// Custom XML attributes for the element
        /// </summary>
        public Dictionary<string, string> Attributes { get; set; }

        /// <summary>
        /// Child elements (ExportElement in YAML)
        /// </summary>
        public List<XmlElementMapping> Children { get; set; }

        /// <summary>
        /// Indicates if this element represents a collection
        /// </summary>
        public bool IsCollection { get; set; }

        /// <summary>
        /// Interface implementation - always Element for this class
        /// </summary>
        public ItemMappingType MappingType { get; set; }

        /// <summary>
        /// Indicates if this is a root element (has no Parent reference)
        /// </summary>
        public bool IsRoot => Parent == null;

        /// <summary>
        /// Parent element reference (null for root elements)
        /// </summary>
        public XmlElementMapping Parent { get; set; }

        /// <summary>
        /// Returns the depth level of this element in the hierarchy (0 for root)
        /// </summary>
        public int Depth
        {
            get
            {
                // Counts steps up the Parent chain, e.g. root is 0 and a grandchild is 2. A cycle
                // in Parent links would never end.
                int depth = 0;
                var current = Parent;
                while (current != null)
                {
                    depth++;
                    current = current.Parent;
                }
                return depth;
            }
        }

        /// <summary>
        /// Sets the XML namespace attribute for this element
        /// This method mutates the Attributes dictionary by adding or updating the "xmlns" key
        /// </summary>
        /// <param name="namespaceUri">The namespace URI to set</param>
        public void SetNamespace(string namespaceUri)
        {
            if (!string.IsNullOrEmpty(namespaceUri))
            {
                // An existing xmlns entry is overwritten; null or empty input leaves Attributes
                // unchanged.
                Attributes["xmlns"] = namespaceUri;
            }
        }

        #region Hierarchical Processing Methods

        /// <summary>
        /// Sets parent references for all descendant elements in the hierarchy
        /// </summary>
        public void SetParentReferences(XmlElementMapping parent = null)
        {
            // Overwrites Parent on every call, so the last tree that reaches a node decides its
            // parent.
            Parent = parent;
            if (Children != null)
            {
                foreach (var child in Children)
                {
                    child.SetParentReferences(this);
                }
            }
        }

        /// <summary>
        /// Finds all root elements in a collection of XmlElementMappings
        /// </summary>
        public static List<XmlElementMapping> FindRootElements(IEnumerable<XmlElementMapping> mappings)
        {
            if (mappings == null) return new List<XmlElementMapping>();

            // Materialized once so the sequence is enumerated a single time for both passes.
            var mappingsList = mappings.ToList();
            // First, establish parent references
            foreach (var mapping in mappingsList)
            {
                mapping.Parent = null;
            }
            foreach (var mapping in mappingsList)
            {
                // Each top-level mapping keeps a parent already assigned by another item's walk,
                // so a mapping that is also listed as another's child is not made a root again.
                mapping.SetParentReferences(mapping.Parent);
            }

            // Then, find roots (Parent == null means root)
            return mappingsList.Where(m => m.IsRoot).ToList();
        }

        /// <summary>
        /// Returns a string representation for debugging hierarchical maps
        /// </summary>
        public override string ToString()
        {
            var result = new StringBuilder();
            result.Append($"Element: {ElementName ?? "null"}");

            if (!string.IsNullOrEmpty(PostlineValue))
                result.Append($", PostlineValue: {PostlineValue}");

            if (!string.IsNullOrEmpty(CustomValue))
                result.Append($", CustomValue: {CustomValue}");

            // Null-conditional makes a null dictionary compare as false instead of throwing.
            if (Attributes?.Count > 0)
                result.Append($", Attributes: {string.Join(", ", Attributes.Select(a => $"{a.Key}=\"{a.Value}\""))}");

            if (IsCollection)
                result.Append($", IsCollection: true");

            if (Children?.Count > 0)
                result.Append($", Children: {Children.Count}");

            // Depth walks the whole Parent chain, so this call costs time proportional to the
            // nesting depth.
            result.Append($", Depth: {Depth}");

            return result.ToString();
        }

        #endregion

    }

    internal class ImportResult
    {
        public ImportResult()
        {
            Status = ProcessingStatus.Pending;
            Messages = new List<string>();
        }

        public ProcessingStatus Status { get; set; }
        public List<string> Messages { get; set; }
        public Exception Exception { get; set; }

        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public TimeSpan? Duration => StartTime.HasValue && EndTime.HasValue
            ? EndTime.Value - StartTime.Value
            : null;

        /// <summary>
        /// Path of the file the import read, for reporting.
        /// </summary>
        public string ImportFilePath { get; set; }
    }

    /// <summary>
    /// Configuration for document import processing
    /// </summary>
    public class ImportRule
    {
        /// <summary>
        /// Unique name of the import rule
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Description of the import rule
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Indicates whether this rule is enabled
        /// </summary>
        public bool IsEnabled { get; set; }
    }
}
