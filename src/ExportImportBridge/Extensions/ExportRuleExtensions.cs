using ExportImportBridge.Models;
using System.Linq;

namespace ExportImportBridge.Extensions
{
    /// <summary>
    /// Extension methods for detecting element mapping types.
    /// </summary>
    internal static class ExportRuleExtensions
    {
        /// <summary>
        /// Determines if the export rule uses XML element mappings (Path B).
        /// </summary>
        /// <param name="rule">The export rule to check.</param>
        /// <returns>True if the rule has XML element mappings for XML structure export.</returns>
        public static bool IsXmlElementMapping(this ExportRule rule)
        {
            // Only rule is null-checked; a null FileRules or Structure throws. An empty list
            // counts as no XML mapping.
            return rule?.FileRules.Structure.XmlElements?.Any() == true;
        }

        /// <summary>
        /// Determines if the export rule uses column mappings (Path A).
        /// </summary>
        /// <param name="rule">The export rule to check.</param>
        /// <returns>True if the rule has column mappings for tabular export.</returns>
        public static bool IsColumnMapping(this ExportRule rule)
        {
            // A rule can have both columns and XML elements, so both checks may return true
            // together.
            return rule?.FileRules.Structure.Columns?.Any() == true;
        }
    }
}
