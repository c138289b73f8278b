/*
 * Checks rules on an export declaration, with one static method per named constraint and the same
 * signature for each. Each method casts parent.Value to the node type it expects. It reads that
 * node, the whole document or the supplied value, and reduces the rule to one valid flag. It
 * returns null when the rule holds. On failure it returns a ValidationResult with one
 * Error-severity ValidationFailure: ElementName comes from validationInfo, the path is parentPath
 * plus an optional index, and the message embeds the constraint name in an HTML link. The methods
 * here keep no state between calls.
 */
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ515C_Validation
    {
        /// <summary>
        /// Decides whether departure transport means on the consignment may be present, based on
        /// inland transport mode, declaration type and requested procedures. parent.Value must be a
        /// VVyvoz, and value is not read.
        /// </summary>
        public static ValidationResult ValidateC0834(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            var parentTyped = (VVyvoz)parent.Value;
            bool inlandModeOfTransportHasValue = document.GoodsShipment_Consignment_inlandModeOfTransport != null;
            // The departure transport means are read from the parent node, while every other input
            // comes from document.
            bool ConsDepTransportMeansIsUsed = ValidateIsUsed(parentTyped.GoodsShipment_Consignment_DepartureTransportMeans);
            bool declarationTypeEX = document.ExportOperation_declarationType == "EX";
            bool declarationTypeCO = document.ExportOperation_declarationType == "CO";
            string[] requestedProcedureCodes1 = new[] { "21", "22" };
            // Codes are matched as substrings of each item's requested procedure, and one matching
            // goods item anywhere is enough. Blank procedures never match. The three flags can be
            // true together; for example, a procedure "1021" contains both "10" and "21".
            bool searchSubstring1 = document.GoodsShipment_GoodsItem.Any(item => requestedProcedureCodes1.Any(text => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && item.Procedure_requestedProcedure.Contains(text)));
            string[] requestedProcedureCodes2 = new[] { "10", "11", "23", "31" };
            bool searchSubstring2 = document.GoodsShipment_GoodsItem.Any(item => requestedProcedureCodes2.Any(text => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && item.Procedure_requestedProcedure.Contains(text)));
            string[] requestedProcedureCodes3 = new[] { "76", "77" };
            bool searchSubstring3 = document.GoodsShipment_GoodsItem.Any(item => requestedProcedureCodes3.Any(text => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && item.Procedure_requestedProcedure.Contains(text)));
            // Only modes 5 and 7 count here, and a null mode gives false.
            bool inlandModeOfTransportIs5Or7 = (document.GoodsShipment_Consignment_inlandModeOfTransport == 5 || document.GoodsShipment_Consignment_inlandModeOfTransport == 7);
            // Branches are tried in order, so an EX declaration whose items match both the first
            // and the second code set follows the first rule. With no inland mode, the departure
            // transport means must be absent.
            if (!inlandModeOfTransportHasValue)
            {
                valid = !ConsDepTransportMeansIsUsed;
            }
            else if (declarationTypeEX && searchSubstring1)
            {
                // Reduces to this: mode 5 or 7 forbids the means, and any other mode allows
                // either. Example: EX, procedure "2100", mode 7 and means present gives invalid.
                valid = !inlandModeOfTransportIs5Or7 || (inlandModeOfTransportIs5Or7 && !ConsDepTransportMeansIsUsed);
            }
            else if (declarationTypeEX && searchSubstring2)
            {
                // Opposite of the previous case: mode 5 or 7 requires the means to be present, and
                // other modes allow either.
                valid = !inlandModeOfTransportIs5Or7 || (inlandModeOfTransportIs5Or7 && ConsDepTransportMeansIsUsed);
            }
            else if (declarationTypeCO && searchSubstring3)
            {
                // Exactly one of these must hold: mode 5 or 7 with no means, or another mode with
                // means. Example: CO, procedure "76", mode 3 and no means is invalid.
                valid = (inlandModeOfTransportIs5Or7 && !ConsDepTransportMeansIsUsed) || (!inlandModeOfTransportIs5Or7 && ConsDepTransportMeansIsUsed);
            }
            else
            {
                // Every other combination forbids the means, including declaration types other
                // than EX and CO.
                valid = !ConsDepTransportMeansIsUsed;
            }
            // Success is signalled by returning null, so a result object is built only when the
            // rule fails.
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        // The index is appended in brackets when one is given, so "GoodsItem" with
                        // index 2 becomes "GoodsItem[2]". With a null index the path is used
                        // unchanged.
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// Checks a nullable boolean value against the additional declaration type. parent.Value
        /// must be a VVyvoz, and value must be a boxed bool or null.
        /// </summary>
        public static ValidationResult ValidateC0836(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            bool? item = (bool?)value;
            var parentTyped = (VVyvoz)parent.Value;
            // True when the additional declaration type contains B, C, E or F as a substring, and
            // a blank type never matches. Plain "D" contains none of them, so inList and isEquals
            // are never true together.
            bool inList = new[] { "B", "C", "E", "F" }
                .Any(type => !string.IsNullOrWhiteSpace(document.ExportOperation_additionalDeclarationType) && document.ExportOperation_additionalDeclarationType.Contains(type));
            bool isEquals = document.ExportOperation_additionalDeclarationType == "D";
            // Types outside both groups leave valid at its initial true, so the value is not
            // checked at all.
            if (inList || isEquals)
            {
                if (inList)
                {
                    // Only an explicit false passes, because for bool? a null compared with false
                    // gives false.
                    valid = item == false;
                }
                else if (isEquals)
                {
                    // Type D accepts true, false or null.
                    valid = true;
                }
                else
                {
                    valid = item == true;
                }
            }
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// Same B, C, E, F grouping as C0836, with a stricter rule outside the group. Inside the
        /// group only false passes; outside it any non-null value passes.
        /// </summary>
        public static ValidationResult ValidateC0842(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool? item = (bool?)value;
            var parentTyped = (VVyvoz)parent.Value;
            bool inList = new[] { "B", "C", "E", "F" }
                .Any(type => !string.IsNullOrWhiteSpace(document.ExportOperation_additionalDeclarationType) && document.ExportOperation_additionalDeclarationType.Contains(type));
            bool hasValueBool = item != null;
            bool valueIsFalse = item == false;
            // Examples: type "A" with null fails, type "B" with true fails, and type "A" with true
            // passes.
            bool valid = (inList && valueIsFalse) || (!inList && hasValueBool);
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// Checks whether a numeric value (a boxed int or null) must be absent, may be anything, or
        /// must be present. The outcome depends on which customs office references are filled and
        /// whether they match, plus declaration type and requested procedures.
        /// </summary>
        public static ValidationResult ValidateC0843(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            int? item = (int?)value;
            var parentTyped = (VVyvoz)parent.Value;
            bool inDocAddDecType = new[] { "B", "C", "E", "F" }
                .Any(type => !string.IsNullOrWhiteSpace(document.ExportOperation_additionalDeclarationType) && document.ExportOperation_additionalDeclarationType.Contains(type));
            bool docAddDecTypeIsEqualsD = !string.IsNullOrWhiteSpace(document.ExportOperation_additionalDeclarationType) && document.ExportOperation_additionalDeclarationType == "D";
            // Requested procedures are compared exactly here, not as substrings, and one matching
            // goods item is enough.
            bool requestedProcedure76or77 = document.GoodsShipment_GoodsItem.Any(goodsItem => goodsItem.Procedure_requestedProcedure == "76") || document.GoodsShipment_GoodsItem.Any(goodsItem => goodsItem.Procedure_requestedProcedure == "77");
            bool requestedProcedure10 = document.GoodsShipment_GoodsItem.Any(goodsItem => goodsItem.Procedure_requestedProcedure == "10");
            bool declarationTypeIsCO = !string.IsNullOrWhiteSpace(document.ExportOperation_declarationType) && document.ExportOperation_declarationType == "CO";
            bool customsOPHasValue = !string.IsNullOrWhiteSpace(document.CustomsOfficeOfPresentation_referenceNumber);
            // Both equality flags are false when either reference is blank, so missing offices
            // never count as equal.
            bool customsOPIsEqualsCODRN = !string.IsNullOrWhiteSpace(document.CustomsOfficeOfPresentation_referenceNumber) && !string.IsNullOrWhiteSpace(document.CustomsOfficeOfExitDeclared_referenceNumber)
                && document.CustomsOfficeOfPresentation_referenceNumber == document.CustomsOfficeOfExitDeclared_referenceNumber;
            bool customsOEIsEqualCODRN = !string.IsNullOrWhiteSpace(document.CustomsOfficeOfExport_referenceNumber) && !string.IsNullOrWhiteSpace(document.CustomsOfficeOfExitDeclared_referenceNumber)
                && document.CustomsOfficeOfExport_referenceNumber == document.CustomsOfficeOfExitDeclared_referenceNumber;
            // Branches are tried in order. This first branch takes a presentation office together
            // with an export office that is blank or differs from the declared exit office.
            if (customsOPHasValue && !customsOEIsEqualCODRN)
            {
                // Inner rules are checked top down, so a CO declaration with both a "10" item and
                // a "76" item requires the value to be absent.
                if (inDocAddDecType || (declarationTypeIsCO && requestedProcedure10))
                {
                    valid = item == null;
                }
                else if (docAddDecTypeIsEqualsD || (declarationTypeIsCO && requestedProcedure76or77))
                {
                    valid = true;
                }
                else
                {
                    // Every other case requires the value, for example an EX declaration with
                    // additional type A.
                    valid = item != null;
                }
            }
            else if (customsOPHasValue && customsOPIsEqualsCODRN)
            {
                // Reached only when the export office equals the declared exit office, because
                // otherwise the first branch would have matched. If the presentation office also
                // equals exit, the value must be absent.
                valid = item == null;
            }
            else if (!customsOPHasValue && !customsOEIsEqualCODRN)
            {
                // No presentation office and no matching export office: the same three-way rule as
                // the first branch applies.
                if (inDocAddDecType || (declarationTypeIsCO && requestedProcedure10))
                {
                    valid = item == null;
                }
                else if (docAddDecTypeIsEqualsD || (declarationTypeIsCO && requestedProcedure76or77))
                {
                    valid = true;
                }
                else
                {
                    valid = item != null;
                }
            }
            else
            {
                // Every remaining case has the export office equal to the exit office, with the
                // presentation office blank or different from exit, and the value must be absent.
                // Example: presentation "X" with export and exit both "Y" lands here.
                valid = item == null;
            }
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// parent.Value must be a VVyvoz. Fails when the consignment-level consignor check and the
        /// check on at least one goods item both report a consignor. With no goods items the rule
        /// passes.
        /// </summary>
        public static ValidationResult ValidateC0846(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool gsCsgCsgorIsUsed = ValidateGoodsShipment_Consignment_ConsignorIsUsed((VVyvoz)parent.Value);
            bool hasItemConsIsUsed = document.GoodsShipment_GoodsItem.Any(item => ValidateConsignorIsUsed(item));
            // Equivalent to: not (some item consignor used and consignment consignor used).
            bool valid = (!hasItemConsIsUsed || (hasItemConsIsUsed && !gsCsgCsgorIsUsed));
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// Item-level counterpart of C0846. parent.Value must be a GoodsItem, and the rule fails
        /// when this item and the consignment both report a consignor.
        /// </summary>
        public static ValidationResult ValidateC0847(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var parentTyped = (GoodsItem)parent.Value;
            bool gsCsgCsgorIsUsed = ValidateGoodsShipment_Consignment_ConsignorIsUsed(document);
            bool itemConsIsUsed = ValidateConsignorIsUsed(parentTyped);
            bool valid = (!gsCsgCsgorIsUsed || (gsCsgCsgorIsUsed && !itemConsIsUsed));
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// parent.Value must be an Authorisation, and value a string or null. Types C626 and C627
        /// require a non-empty value, while other types accept anything. IsNullOrEmpty is used
        /// here, so a value made only of spaces still passes.
        /// </summary>
        public static ValidationResult ValidateC0848(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string item = (string)value;
            var parentTyped = (Authorisation)parent.Value;
            bool parTypeIsC626orC627 = parentTyped.type == "C626" || parentTyped.type == "C627";
            bool valid = !parTypeIsC626orC627 || (parTypeIsC626orC627 && !string.IsNullOrEmpty(item));
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// parent.Value must be a PreviousDocument, and value a boxed int or null. Types C651 and
        /// C658 require the value. Every other type passes, including a blank one.
        /// </summary>
        public static ValidationResult ValidateC0849(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            int? item = (int?)value;
            var parentTyped = (PreviousDocument)parent.Value;
            bool parTypeIsC651orC658 = (!string.IsNullOrWhiteSpace(parentTyped.type) && (parentTyped.type == "C651" || parentTyped.type == "C658"));
            bool hasItemVal = item != null;
            if (parTypeIsC651orC658)
                valid = hasItemVal;
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        public static ValidationResult ValidateC0869(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// parent.Value must be a GoodsItem, and value is not read. When the item has additional
        /// procedures and at least one code starts with "E", the item's origin must be used;
        /// otherwise the rule passes.
        /// </summary>
        public static ValidationResult ValidateC0871(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            var parentTyped = (GoodsItem)parent.Value;
            bool AdditionalProcedureIsUsed = ValidateIsUsed(parentTyped.Procedure_AdditionalProcedure);
            // This is a prefix test, so any code beginning with E counts, and blank codes are
            // skipped.
            bool AdditionalProcedureContainE = parentTyped.Procedure_AdditionalProcedure.Any(item => !string.IsNullOrWhiteSpace(item.additionalProcedure) && item.additionalProcedure.StartsWith("E"));
            bool OriginIsUsed = ValidateOriginIsUsed(parentTyped);
            if (AdditionalProcedureIsUsed)
                if (AdditionalProcedureContainE)
                    valid = OriginIsUsed;
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// Decides whether active border transport means on the consignment must be present or
        /// absent. The decision uses mode of transport at the border, declaration type and
        /// requested procedures. parent.Value must be a VVyvoz.
        /// </summary>
        public static ValidationResult ValidateC0890(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            var parentTyped = (VVyvoz)parent.Value;
            int[] modeOfTransportAtTheBorderXValues = { 2, 5, 7 };
            int[] modeOfTransportAtTheBorderXValues2 = { 5, 7 };
            string[] requestedProcedure10_11_23_31_Values = new[] { "10", "11", "23", "31" };
            string[] requestedProcedure76_77_Values = new[] { "76", "77" };
            // Procedures are matched exactly against these lists, unlike the substring matching in
            // C0834.
            bool requestedProcedureInList1 = document.GoodsShipment_GoodsItem.Any(item => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && requestedProcedure10_11_23_31_Values.Contains(item.Procedure_requestedProcedure));
            bool requestedProcedureInList2 = document.GoodsShipment_GoodsItem.Any(item => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && requestedProcedure76_77_Values.Contains(item.Procedure_requestedProcedure));
            // The null check guards the cast from int? to int, which throws on null.
            bool moaTBXInList1 = document.GoodsShipment_Consignment_modeOfTransportAtTheBorder != null && modeOfTransportAtTheBorderXValues.Contains((int)document.GoodsShipment_Consignment_modeOfTransportAtTheBorder);
            bool moaTBXInList2 = document.GoodsShipment_Consignment_modeOfTransportAtTheBorder != null && modeOfTransportAtTheBorderXValues2.Contains((int)document.GoodsShipment_Consignment_modeOfTransportAtTheBorder);
            bool gsCsgActiveBorderTransportMeansIsUsed = ValidateGoodsShipment_Consignment_ActiveBorderTransportMeansIsUsed(parentTyped);
            // With no border mode, the means must be absent.
            if (document.GoodsShipment_Consignment_modeOfTransportAtTheBorder == null)
            {
                valid = !gsCsgActiveBorderTransportMeansIsUsed;
            }
            else if (document.ExportOperation_declarationType == "EX" && requestedProcedureInList1)
            {
                // For EX with procedure 10, 11, 23 or 31, modes 2, 5 and 7 leave the means
                // optional, and any other mode requires them. Example: mode 3 with no means fails.
                if (!moaTBXInList1)
                {
                    valid = gsCsgActiveBorderTransportMeansIsUsed;
                }
            }
            else if (document.ExportOperation_declarationType == "CO" && requestedProcedureInList2)
            {
                // For CO with procedure 76 or 77, modes 5 and 7 forbid the means. Every other mode
                // requires them, including mode 2.
                if (moaTBXInList2)
                {
                    valid = !gsCsgActiveBorderTransportMeansIsUsed;
                }
                else
                {
                    valid = gsCsgActiveBorderTransportMeansIsUsed;
                }
            }
            else
            {
                // Every other declaration forbids the means whenever a border mode is set,
                // including EX without a listed procedure.
                valid = !gsCsgActiveBorderTransportMeansIsUsed;
            }
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// value must be a string or null. A non-empty value is required exactly when the fallback
        /// procedure flag is true. With the flag false or null, the value must be empty.
        /// </summary>
        public static ValidationResult ValidateCN001(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var hasDestCrLoc = value != null;
            hasDestCrLoc = !string.IsNullOrEmpty((string)value);
            // The nullable flag is compared with == true, so null behaves like false. Examples:
            // flag null with value "ABC" fails, and flag true with value "" fails.
            if (!((document.ExportOperation_fallbackProcedure == true && hasDestCrLoc) || (document.ExportOperation_fallbackProcedure != true && !hasDestCrLoc)))
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        public static ValidationResult ValidateCN002(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// parent.Value must be a SupportingDocument, and value a string or null. A whitespace-only
        /// value counts as blank, and any type other than 1115 passes.
        /// </summary>
        public static ValidationResult ValidateCN003(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            string item = (string)value;
            var parentTyped = (SupportingDocument)parent.Value;
            // pokud je doklad s <type> rovným 1115 je vyžadováno vyplnění atributu <referenceNumber>
            if (!string.IsNullOrWhiteSpace(parentTyped.type) && parentTyped.type == "1115")
                valid = !string.IsNullOrWhiteSpace(item);
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// parent.Value must be a SupportingDocument. The value must be non-blank only for type
        /// X002 whose reference number contains one of the codes EU001 to EU006. In every other
        /// case it must be blank.
        /// </summary>
        public static ValidationResult ValidateCN004(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            string item = (string)value;
            var parentTyped = (SupportingDocument)parent.Value;
            bool parTypeIsX002 = !string.IsNullOrWhiteSpace(parentTyped.type) && parentTyped.type == "X002";
            // This is a substring test, so a reference such as "XEU003Y" also matches, while a
            // blank reference never does.
            bool parRefNumContainsEU00Xs = (new[] { "EU001", "EU002", "EU003", "EU004", "EU005", "EU006" })
                .Any(code => !string.IsNullOrWhiteSpace(parentTyped.referenceNumber) && parentTyped.referenceNumber.Contains(code));
            bool parIssCountryIsCZ = !string.IsNullOrWhiteSpace(parentTyped.issuingCountry) && parentTyped.issuingCountry == "CZ";
            bool itemHasValue = !string.IsNullOrWhiteSpace(item);
            if (parTypeIsX002)
            {
                // The condition holds whenever the reference number check holds, whatever the
                // issuing country.
                if ((parRefNumContainsEU00Xs) || (parRefNumContainsEU00Xs && parIssCountryIsCZ))
                {
                    valid = itemHasValue;
                }
                else
                {
                    valid = !itemHasValue;
                }
            }
            else
            {
                valid = !itemHasValue;
            }
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// parent.Value must be a SupportingDocument. Every type except 9999, including a blank
        /// type, requires a non-blank value, and type 9999 accepts anything.
        /// </summary>
        public static ValidationResult ValidateCN005(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            string item = (string)value;
            var parentTyped = (SupportingDocument)parent.Value;
            bool parTypeIs9999 = !string.IsNullOrWhiteSpace(parentTyped.type) && parentTyped.type == "9999";
            bool itemHasValue = !string.IsNullOrWhiteSpace(item);
            if (!parTypeIs9999)
            {
                valid = itemHasValue;
            }
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// Requires a previous-document field to be filled when the linked goods item's previous
        /// procedure is 71. The field's type is taken from validationInfo.DataType.
        /// </summary>
        public static ValidationResult ValidateCN010(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            bool itemHasValue = false;
            // The cast must match the boxed type: "string" expects a string, "int" an int, and any
            // other DataType is read as decimal. A boxed value of a different type throws
            // InvalidCastException.
            if (validationInfo.DataType == "string")
            {
                itemHasValue = !string.IsNullOrWhiteSpace((string)value);
            }
            else if (validationInfo.DataType == "int")
            {
                itemHasValue = ((int?)value != null);
            }
            else
            {
                itemHasValue = ((decimal?)value != null);
            }
            var parentTyped = (PreviousDocument)parent.Value;
            // A null GoodsItem makes the comparison below false, so the rule then passes.
            var goodsItem = parentTyped.GoodsItem;
            // pokud se jedná o záznam, které se týká zboží, které bylo dosud režimem 71 v celním prostoru, ...
            if (goodsItem?.Procedure_previousProcedure == "71")
                valid = itemHasValue;
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// For string values, stricter than CN010. The value must be non-blank when the linked
        /// goods item's previous procedure is 71, and blank otherwise, including when there is no
        /// linked goods item.
        /// </summary>
        public static ValidationResult ValidateCN011(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool item = !string.IsNullOrWhiteSpace((string)value);
            var parentTyped = (PreviousDocument)parent.Value;
            var goodsItem = parentTyped.GoodsItem;
            bool procPrevProcIs71 = goodsItem?.Procedure_previousProcedure == "71";
            // Examples: procedure "40" with value "ABC" fails, and procedure "71" with value "  "
            // fails.
            bool valid = (procPrevProcIs71 && item) || (!procPrevProcIs71 && !item);
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
        /// <summary>
        /// Ignores value and reads the field named by validationInfo.ElementName directly from the
        /// PreviousDocument parent. For type C651 that field must be filled.
        /// </summary>
        public static ValidationResult ValidateCN012(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            var parentTyped = (PreviousDocument)parent.Value;
            bool parTypeIsC651 = (!string.IsNullOrWhiteSpace(parentTyped.type) && parentTyped.type == "C651");
            bool hasValue = false;
            // Only quantity, goodsItemNumber and measurementUnitAndQualifier are handled. Any
            // other element name leaves hasValue false, so a C651 document then fails and other
            // types pass.
            switch (validationInfo.ElementName)
            {
                case "quantity":
                    hasValue = parentTyped.quantity != null;
                    break;
                case "goodsItemNumber":
                    hasValue = parentTyped.goodsItemNumber != null;
                    break;
                case "measurementUnitAndQualifier":
                    hasValue = !string.IsNullOrWhiteSpace(parentTyped.measurementUnitAndQualifier);
                    break;
            }
            if (parTypeIsC651)
                valid = hasValue;
            if (!valid)
                return new ValidationResult
                {
                    Errors =
                {
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error,
                    }
                },
                };
            return null;
        }
    }
}
