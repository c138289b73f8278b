/*
 * Shared enums and the mapping interface used by the configuration and export code. DocumentType
 * lists Unknown first, so a default DocumentType value is Unknown. ExportFormat lists Unknown
 * last, so its default value is xlsx, and its lowercase member names match the file extensions
 * they name. ItemMappingType tells whether a mapping is an Excel column, an XML element or an XML
 * attribute.
 */
using System;
using System.Xml.Serialization;

namespace ExportImportBridge.Models
{
    /// <summary>
    /// Typy dokumentů podporované v systému exportu a importu
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Neznámý typ dokumentu
        /// </summary>
        Unknown,
        /// <summary>
        /// Dovozní prohlášení ZNH
        /// </summary>
        DDovozZNH,
        /// <summary>
        /// Dovozní prohlášení CP
        /// </summary>
        DDovozCP,
        /// <summary>
        /// Dovozní protokol DU
        /// </summary>
        DovozDU,
        /// <summary>
        /// Dovozní protokol PN
        /// </summary>
        DovozPN,
        /// <summary>
        /// Protokol dovozu TCP
        /// </summary>
        TcpP,
        /// <summary>
        /// Protokol výstupu TCP
        /// </summary>
        TcpV,
        /// <summary>
        /// Vyvozní prohlášení
        /// </summary>
        VVyvoz
    }

    /// <summary>
    /// Formáty souborů pro export a import
    /// </summary>
    public enum ExportFormat
    {
        /// <summary>
        /// Excel formát (.xlsx)
        /// </summary>
        xlsx,
        /// <summary>
        /// XML formát (.xml)
        /// </summary>
        xml,
        /// <summary>
        /// CSV formát (.csv)
        /// </summary>
        csv,
        /// <summary>
        /// JSON formát (.json)
        /// </summary>
        json,
        /// <summary>
        /// Textový formát (.txt)
        /// </summary>
        txt,
        /// <summary>
        /// Neznámý/nepodporovaný formát
        /// </summary>
        Unknown
    }

    /// <summary>
    /// Typ mapování položky (sloupec v Excelu nebo element/atribut v XML)
    /// </summary>
    public enum ItemMappingType
    {
        /// <summary>
        /// Sloupec v Excelu
        /// </summary>
        Column,
        /// <summary>
        /// XML element
        /// </summary>
        Element,
        /// <summary>
        /// XML atribut
        /// </summary>
        Attribute
    }

    /// <summary>
    /// Declared without an access modifier, so it is internal. IExportFormat.FormatDataToFile
    /// receives these mappings, and MappingType tells apart columns, elements and attributes.
    /// </summary>
    interface IItemMapping
    {
        /// <summary>
        /// For XML element mappings, ConfigurationLoader sets this to the chosen element name.
        /// </summary>
        string Name { get; set; } 
        string PostlineValue { get; set; }
        string CustomValue { get; set; }
        ItemMappingType MappingType { get; set; } 
    }
}
