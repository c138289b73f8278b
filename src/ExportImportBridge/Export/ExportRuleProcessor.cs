/*
 * Runs one export rule against one document: it picks an output format from the rule's file type
 * and builds the target path from the export directory and a generated file name. It then maps the
 * document either by XML elements or by columns and has the format's exporter write the file.
 * Every failure, including a null rule, comes back as an error ExportResult rather than an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExportImportBridge.Export.Formats;
using ExportImportBridge.Models;

namespace ExportImportBridge.Export
{
    /// <summary>Zajišťuje zpracování jednoho pravidla na dokumentu</summary>
    internal class ExportRuleProcessor : IExportRuleProcessor
    {
        /// <summary>Zpracuje dané pravidlo na daném dokumentu</summary>
        public ExportResult ProcessRule(object document, ExportRule rule)
        {
            // Messages and ExportedFiles are created here because the success path adds to them
            // directly.
            var result = new ExportResult 
            { 
                StartTime = DateTime.Now,
                Messages = new List<string>(),
                ExportedFiles = new List<string>()
            };

            try
            {
                if (rule == null)
                    return result.SetError("Rule is null");

                // Mapování typu souboru na ExportFormat
                var fileType = (rule.FileRules?.Type ?? string.Empty).ToLowerInvariant();
                ExportFormat exportFormat;
                // Type is lower-cased first, so CSV, Xlsx or EXCEL also match; xls, xlsx and excel
                // all give the xlsx format, anything else becomes Unknown.
                switch (fileType)
                {
                    case "csv": exportFormat = ExportFormat.csv; break;
                    case "xls":
                    case "xlsx":
                    case "excel": exportFormat = ExportFormat.xlsx; break;
                    case "xml": exportFormat = ExportFormat.xml; break;
                    default: exportFormat = ExportFormat.Unknown; break;
                }

                var exporter = ExportFormatFactory.CreateExportFormat(exportFormat);

                // fileName - vygenerujeme
                var fileName = ExportMappingHelper.GenerateFileName(document, rule.FileRules);
                // A null FileRules makes GenerateFileName throw before this line and a null
                // ExportDir makes Path.Combine throw; both end in the catch as an error result.
                var fullPath = System.IO.Path.Combine(rule.FileRules.ExportDir, fileName);

                // Namapování dokumentu podle toho, zda používáme XML elementy nebo sloupce
                bool useXmlElements = rule.FileRules?.Structure?.XmlElements != null && rule.FileRules.Structure.XmlElements.Any();
                bool useColumns = rule.FileRules?.Structure?.Columns != null && rule.FileRules.Structure.Columns.Any();

                IEnumerable<IItemMapping> structure;
                // XmlElements win when both lists are present; Columns are then ignored.
                if (useXmlElements)
                {
                    structure = rule.FileRules.Structure.XmlElements.Cast<IItemMapping>();
                    // Mapování dokumentu na data pro XML exporter
                    var data = ExportMappingHelper.MapDocumentToXmlData(document);
                    // The whole document is mapped, not only the listed elements; the element list
                    // is handed to the exporter as the structure.
                    exporter.FormatDataToFile(data, structure, fullPath);
                }
                else if (useColumns)
                {
                    // Columns produce a single row: one dictionary wrapped in a one-element array.
                    structure = rule.FileRules.Structure.Columns.Cast<IItemMapping>();
                    // Mapování dokumentu na ExportedData pomocí helper třídy
                    var exportedData = ExportMappingHelper.MapDocumentData(document, rule.FileRules.Structure.Columns);

                    // Formátování dat pro export v definovaném formátu pro CSV a Excel export
                    exporter.FormatDataToFile(new[] { exportedData }, structure, fullPath);
                }
                else
                {
                    // A rule with neither list ends here and is turned into an error result by the
                    // catch below.
                    throw new InvalidOperationException($"Export pravidlo '{rule.Name}' neobsahuje ani Columns ani XmlElements definici");
                }

                // Success and the file path are recorded only after FormatDataToFile returns
                // without throwing.
                result.Status = ProcessingStatus.Success;
                result.Messages.Add($"Export pravidlo '{rule.Name}' úspěšně zpracováno");
                result.ExportedFiles.Add(fullPath);
            }
            catch (Exception ex)
            {
                // The exception is kept in the result; ExportEngine stops its rule loop when it
                // sees this Error status.
                result.SetError($"Chyba při zpracování export pravidla '{rule?.Name}'", ex);
            }
            finally
            {
                result.EndTime = DateTime.Now;
            }

            return result;
        }
    }
}
