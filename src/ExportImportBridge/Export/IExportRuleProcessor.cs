/*
 * Contract that applies one export rule to one document and returns its ExportResult.
 */
using ExportImportBridge.Models;

namespace ExportImportBridge.Export
{
    internal interface IExportRuleProcessor
    {
        ExportResult ProcessRule(object document, ExportRule rule);
    }
}
