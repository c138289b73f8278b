using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ExportImportBridge.Mapping;
using ExportImportBridge.Models;

namespace ExportImportBridge.Export
{
    /// <summary>Zpracovávač pravidel pro export (hledání a ověřování pravidel)</summary>
    internal class ExportRuleEvaluator
    {
        private readonly ConcurrentDictionary<string, bool> _conditionResultCache = new ConcurrentDictionary<string, bool>();
        // Type.Name cache sdílená s ExportEngine
        private readonly ConcurrentDictionary<Type, string> _typeNameCache;

        public ExportRuleEvaluator(ConcurrentDictionary<Type, string> sharedTypeNameCache = null)
        {
            _typeNameCache = sharedTypeNameCache ?? new ConcurrentDictionary<Type, string>();
        }

        /// <summary>Najde všechna pravidla, která odpovídají daným filter kritériím</summary>
        public IEnumerable<ExportRule> FindApplicableExportRules(ExportImportConfiguration configuration, object document, DocumentType documentType)
        {
            // Vrátit jen pravidla platná pro daný dokument
            if (configuration?.ExportRules == null)
                return Enumerable.Empty<ExportRule>();

            // Lazily evaluated: conditions are checked again on each enumeration, and
            // ProcessDocument enumerates twice (Any, then foreach).
            return configuration.ExportRules.Where(rule =>
                rule.FilterRules != null &&
                string.Equals(rule.FilterRules.DocumentType, documentType.ToString(), StringComparison.OrdinalIgnoreCase) &&
                (rule.FilterRules.Conditions == null || !rule.FilterRules.Conditions.Any() ||
                 EvaluateConditions(document, rule.FilterRules.Conditions)));
        }

        /// <summary>Ověří, jestli jsou všechny hodnoty ve filter podmínkách aktivní na daném dokumentu</summary>
        public bool EvaluateConditions(object document, IEnumerable<FilterCondition> conditions)
        {
            // No conditions means a match; all conditions must hold (AND between conditions).
            if (document == null || conditions == null || !conditions.Any())
                return true;

            foreach (var condition in conditions)
            {
                if (!EvaluateCondition(document, condition))
                    return false;
            }
            return true;
        }

        /// <summary>Ověří, jestli je aktivní daná filter podmínka na daném dokumentu</summary>
        public bool EvaluateCondition(object document, FilterCondition condition)
        {
            if (document == null || condition == null) return true;
            try
            {
                // Dokument je typu object a condition potřebuje reflectnout nad svojí strukturou
                string documentValue = null;
                if (!string.IsNullOrEmpty(condition.Param))
                {
                    // Param takes precedence over FieldPath when both are set.
                    documentValue = DocumentValueExtractor.GetValue(document, condition.Param);
                }
                else if (!string.IsNullOrEmpty(condition.FieldPath))
                {
                    documentValue = DocumentValueExtractor.GetValue(document, condition.FieldPath);
                }

                // A condition with neither path set, or whose value is missing, fails the rule.
                if (documentValue == null)
                    return false;
                
                // Množina hodnot (OR mezi hodnotami)
                if (condition.Values == null || !condition.Values.Any())
                    return !string.IsNullOrEmpty(documentValue);
                
                return condition.Values.Any(value => string.Equals(documentValue, value, StringComparison.OrdinalIgnoreCase));
            }
            catch
            {
                // Any extraction error counts as a non-match rather than an error.
                return false;
            }
        }

        /// <summary>Vymaže cache v evaluatoru (DocumentValueExtractor cache je samostatná)</summary>
        public void ClearCache()
        {
            _conditionResultCache.Clear();
        }
    }
}
