/*
 * Holds import-declaration validation rules, one static method per rule code, all with the same
 * signature: the rule name, the element's value, its parent object, the whole document, element
 * metadata, and the path of the element's parent. Each rule reads flags from the document, the
 * parent, or both, and reduces them to one boolean. When the rule holds it returns null; otherwise
 * it returns a result with one Error-severity failure naming the element, its indexed parent path
 * and the rule. Several rules are shared by more than one element and branch on ElementName to
 * decide how to read the value. Most rules require the element to be present exactly when a
 * condition holds and absent otherwise.
 */
using ZallaDor.Common.Validations;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {

        /// <summary>
        /// Checks whether the ad hoc simplified authorisation is used, based on document-wide
        /// flags; value and parent are not read. The authorisation is required in two cases: when
        /// the additional declaration type is "B", or when code "00100" appears, the type is "A" or
        /// "D", and some item requests procedure 44, 51 or 53. In every other case it must be
        /// absent.
        /// </summary>
        public static ValidationResult ValidateCN0001(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool isValid = true;

            // Code "00100" counts at goods-shipment level or at item level, in any shipment. The
            // match is exact and case-sensitive, so a padded value such as " 00100" does not
            // qualify.
            bool isAdditionalInformationPresent = document.GoodsShipment.Any(gs => gs.AdditionalInformation.Any(ai => !string.IsNullOrWhiteSpace(ai.code) && ai.code == "00100")) ||
                                                  document.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => gsi.AdditionalInformation.Any(ai => !string.IsNullOrWhiteSpace(ai.code) && ai.code == "00100")));

            bool additionalDeclarationTypeIsValid = (!string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) && (document.ImportOperation_additionalDeclarationType == "A" || document.ImportOperation_additionalDeclarationType == "D"));
            // One matching item anywhere in the document is enough; the procedure codes of the
            // other items do not matter.
            bool requestedProcedureIsValid = document.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => !string.IsNullOrWhiteSpace(gsi.Procedure_requestedProcedure) && (gsi.Procedure_requestedProcedure == "44" || gsi.Procedure_requestedProcedure == "51" || gsi.Procedure_requestedProcedure == "53")));

            bool additionalDeclarationTypeIsB = !string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) && (document.ImportOperation_additionalDeclarationType == "B");
            bool isAdhocSimplifiedIsValid = ValidateAdHocSimplifiedAuthorisationIsUsed(document);
            // isValid is overwritten on both branches, so its initial true has no effect. Example:
            // type "A" with "00100" and one item on "51" means the authorisation must be used. The
            // same type "A" without "00100" falls to the else branch, so the authorisation must
            // not be used. Type "B" requires it regardless of the other flags.
            if ((isAdditionalInformationPresent && additionalDeclarationTypeIsValid && requestedProcedureIsValid) || (additionalDeclarationTypeIsB))
                isValid = isAdhocSimplifiedIsValid;
            else
                isValid = !isAdhocSimplifiedIsValid;

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            // The index is appended in brackets only when supplied. For example,
                            // "GoodsShipment" with index 2 becomes "GoodsShipment[2]", and with a
                            // null index it stays "GoodsShipment".
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            // Null means the rule passed; callers tell a pass from a failure by this null, not by
            // an empty result.
            return null;
        }

        public static ValidationResult ValidateCN0002(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0005(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0006(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0007(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0008(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0010(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// A decimal on a goods shipment item is required unless the additional declaration type is
        /// "B" or the item's own requested procedure is "53" or "71". In those exempt cases any
        /// value, including none, is accepted. Example: type "A" and procedure "40" with no value
        /// fails, while procedure "71" with no value passes.
        /// </summary>
        public static ValidationResult ValidateCN0011(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            bool isValid = true;
            // A null value unboxes to an empty decimal?. A boxed value of any other type throws
            // InvalidCastException, so this rule must only be registered on decimal elements whose
            // parent is a GoodsShipmentItem.
            decimal? selfValue = (decimal?)value;
            GoodsShipmentItem parentData = (GoodsShipmentItem)parent.Value;
            
            bool additionalDeclarationTypeIsB = !string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) && (document.ImportOperation_additionalDeclarationType == "B");
            // The procedure is read from the parent item only, unlike the document-wide item scans
            // in the other rules.
            bool requestedProcedureIsValid = !string.IsNullOrWhiteSpace(parentData.Procedure_requestedProcedure) && (parentData.Procedure_requestedProcedure == "53" || parentData.Procedure_requestedProcedure == "71");
            if (!additionalDeclarationTypeIsB && !requestedProcedureIsValid)
                isValid = selfValue.HasValue;

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        public static ValidationResult ValidateCN0012(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0013(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0016(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// A decimal on a guarantee reference must be present exactly when the linked Guarantee has
        /// type "4". A missing Guarantee or any other type means the value must be absent.
        /// </summary>
        public static ValidationResult ValidateCN0017(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            decimal? selfValue = (decimal?)value;
            GuaranteeReference parentGuaranteeReferenceData = (GuaranteeReference)parent.Value;
            
            bool guaranteeTypeIsValid = (parentGuaranteeReferenceData.Guarantee != null && !string.IsNullOrWhiteSpace(parentGuaranteeReferenceData.Guarantee.guaranteeType) && parentGuaranteeReferenceData.Guarantee.guaranteeType == "4");
            bool selfValueIsPresent = selfValue.HasValue;
            bool isValid;
            // This is an equality test on the two flags. Type "4" with no value fails, and type
            // "0" with a value also fails.
            isValid = (guaranteeTypeIsValid && selfValueIsPresent) || (!guaranteeTypeIsValid && !selfValueIsPresent);

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        /// <summary>
        /// A date must be present exactly when the additional declaration type is "B" and absent
        /// for every other type, including a blank type.
        /// </summary>
        public static ValidationResult ValidateCN0021(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            DateTime? selfValue = (DateTime?)value;
            DDovozCP parentData = (DDovozCP)parent.Value;
            
            bool additionalDeclarationTypeIsB = (!string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) && document.ImportOperation_additionalDeclarationType == "B");
            bool selfValueIsPresent = selfValue.HasValue;
            bool isValid;
            isValid = (additionalDeclarationTypeIsB && selfValueIsPresent) || (!additionalDeclarationTypeIsB && !selfValueIsPresent);

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        /// <summary>
        /// The AdditionalProcedure list is required when the parent item requests procedure "53" or
        /// when the document's declaration type is "CO". That field is separate from the additional
        /// declaration type used elsewhere. Outside those cases the list is not checked.
        /// </summary>
        public static ValidationResult ValidateCN0029(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool isValid = true;
            List<AdditionalProcedure> valueList = (List<AdditionalProcedure>)value;
            GoodsShipmentItem parentData = (GoodsShipmentItem)parent.Value;

            bool requestedProcedureIsValid = !string.IsNullOrWhiteSpace(parentData.Procedure_requestedProcedure) && (parentData.Procedure_requestedProcedure == "53");
            bool importOperationIsValid = !string.IsNullOrWhiteSpace(document.ImportOperation_declarationType) && (document.ImportOperation_declarationType == "CO");
            // The result comes from ValidateIsUsed, so what counts as "used" for this list, for
            // example null against empty, is decided there.
            bool valueIsUsed = ValidateIsUsed(valueList);
            // The two conditions are joined with OR, so either one alone makes the list mandatory.
            // Unlike the either-way rules, presence is never forbidden here.
            if (requestedProcedureIsValid || importOperationIsValid)
                isValid = valueIsUsed;

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        public static ValidationResult ValidateCN0031(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Shared by three list elements. Each must be used exactly when some item anywhere in the
        /// document requests procedure "51", and must be unused otherwise.
        /// </summary>
        public static ValidationResult ValidateCN0042(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool requestedProcedureIsValid = document.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => !string.IsNullOrWhiteSpace(gsi.Procedure_requestedProcedure) && gsi.Procedure_requestedProcedure == "51"));
            bool valueIsUsed = false;
            // The cast must match the element's real list type. An element name outside these
            // three leaves valueIsUsed false, so it passes only when no item requests "51".
            if (validationInfo.ElementName == "EnhancedOrProcessedGoods")
                valueIsUsed = ValidateIsUsed((List<EnhancedOrProcessedGoods>)value);
            else if (validationInfo.ElementName == "IdentificationOfGoods")
                valueIsUsed = ValidateIsUsed((List<IdentificationOfGoods>)value);
            else if (validationInfo.ElementName == "EconomicConditions")
                valueIsUsed = ValidateIsUsed((List<EconomicConditions>)value);

            bool isValid;
            isValid = (requestedProcedureIsValid && valueIsUsed) || (!requestedProcedureIsValid && !valueIsUsed);

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        /// <summary>
        /// The owner list must be used exactly when any item in the document requests "53". The
        /// check is document-wide, so an item on another procedure still needs owners if a sibling
        /// item is on "53".
        /// </summary>
        public static ValidationResult ValidateCN0043(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            List<OwnerOfTheGoods> valueList = (List<OwnerOfTheGoods>)value;
            bool requestedProcedureIsValid = document.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => !string.IsNullOrWhiteSpace(gsi.Procedure_requestedProcedure) && gsi.Procedure_requestedProcedure == "53"));
            bool valueIsUsed = ValidateIsUsed(valueList);

            bool isValid;
            isValid = (requestedProcedureIsValid && valueIsUsed) || (!requestedProcedureIsValid && !valueIsUsed);

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        /// <summary>
        /// Shared by four ad hoc authorisation elements, with the condition reversed relative to
        /// most rules: each must be present when the additional declaration type is not "B", and
        /// absent when it is "B".
        /// </summary>
        public static ValidationResult ValidateCN0044(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool additionalDeclarationTypeIsB = (!string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) && document.ImportOperation_additionalDeclarationType == "B");
            bool valueIsUsed = false;
            // Two of the four branches read the document's own properties instead of value, so for
            // those elements what is passed in is ignored.
            if (validationInfo.ElementName == "limitForDischargeOfEconomicImpactRegime")
                valueIsUsed = (document.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime != null);
            else if (validationInfo.ElementName == "PlaceOfProcessingOrUse")
                valueIsUsed = ValidateIsUsed((List<PlaceOfProcessingOrUse>)value);
            else if (validationInfo.ElementName == "SupervisingCustomsOfficeSP")
                valueIsUsed = ValidateAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSPIsUsed(document);
            else if (validationInfo.ElementName == "detailsOfPlannedActivities")
                valueIsUsed = (document.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities != null && !string.IsNullOrWhiteSpace(document.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities));

            // An unrecognised element name leaves valueIsUsed false, which passes only when the
            // type is "B".
            bool isValid;
            isValid = (!additionalDeclarationTypeIsB && valueIsUsed) || (additionalDeclarationTypeIsB && !valueIsUsed);

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        /// <summary>
        /// The securing codes list must be used exactly when any item in the document requests
        /// procedure "44", and must be unused otherwise.
        /// </summary>
        public static ValidationResult ValidateCN0045(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            List<CodesForSecuring> valueList = (List<CodesForSecuring>)value;
            bool requestedProcedureIsValid = document.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => !string.IsNullOrWhiteSpace(gsi.Procedure_requestedProcedure) && gsi.Procedure_requestedProcedure == "44"));
            bool valueIsUsed = ValidateIsUsed(valueList);

            bool isValid;
            isValid = (requestedProcedureIsValid && valueIsUsed) || (!requestedProcedureIsValid && !valueIsUsed);

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        /// <summary>
        /// An integer on a goods shipment item is only allowed, never required, when the additional
        /// declaration type is "U" or "V" and the owning shipment has a previous document of type
        /// "NMRN" or "NCLE". In every other case the value must be absent.
        /// </summary>
        public static ValidationResult ValidateCN0056(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool isValid = true;
            int? selfValue = (int?)value;
            GoodsShipmentItem parentData = (GoodsShipmentItem)parent.Value;

            // The owning shipment is found with Contains over each shipment's item list. If no
            // shipment holds this item, the previous-document flag is false and the value must be
            // absent.
            GoodsShipment parentGoodsShipment = document.GoodsShipment.FirstOrDefault(gs => gs.GoodsShipmentItem.Contains(parentData));
            bool importOperationAdditionalDeclarationTypeIsValid = (!string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) && (document.ImportOperation_additionalDeclarationType == "U" || document.ImportOperation_additionalDeclarationType == "V"));
            bool previousDocumentIsValid = (parentGoodsShipment != null && parentGoodsShipment.PreviousDocument != null && parentGoodsShipment.PreviousDocument.Any(pd => !string.IsNullOrWhiteSpace(pd.type) && (pd.type == "NMRN" || pd.type == "NCLE")));
            bool selfValueIsPresent = selfValue.HasValue;
            // Example: type "U" with an "NCLE" previous document accepts both a value and no
            // value. Type "U" with only an "N740" document, or type "A" with anything, rejects a
            // value.
            if (importOperationAdditionalDeclarationTypeIsValid && previousDocumentIsValid)
                isValid = true;
            else
                isValid = !selfValueIsPresent;

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        /// <summary>
        /// For an item-level previous document of type "NMRN" whose item requests 51, 53, 54 or 71,
        /// the quantity and the unit-and-qualifier must each be present. Otherwise nothing is
        /// checked.
        /// </summary>
        public static ValidationResult ValidateCN0057(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool isValid = true;
            PreviousDocument parentData = (PreviousDocument)parent.Value;

            // The search runs only over item-level previous document lists. A previous document
            // that belongs to a shipment finds no item, so procedureIsValid is false and the rule
            // passes.
            GoodsShipmentItem parentGoodsShipmentItem = document.GoodsShipment.SelectMany(gs => gs.GoodsShipmentItem).FirstOrDefault(gsi => gsi.PreviousDocument.Contains(parentData));
            bool procedureIsValid = (parentGoodsShipmentItem != null && !string.IsNullOrWhiteSpace(parentGoodsShipmentItem.Procedure_requestedProcedure) && (parentGoodsShipmentItem.Procedure_requestedProcedure == "51" || parentGoodsShipmentItem.Procedure_requestedProcedure == "53" || parentGoodsShipmentItem.Procedure_requestedProcedure == "54" || parentGoodsShipmentItem.Procedure_requestedProcedure == "71"));
            bool parentTypeIsValid = (!string.IsNullOrWhiteSpace(parentData.type) && parentData.type == "NMRN");
            bool valueIsPresent = false;
            // The value is read according to which element is being checked: a decimal for
            // quantity, and non-blank text for the unit. Any other element name leaves the value
            // counted as absent.
            if (validationInfo.ElementName == "quantity")
                valueIsPresent = ((decimal?)value).HasValue;
            else if (validationInfo.ElementName == "measurementUnitAndQualifier")
                valueIsPresent = !string.IsNullOrWhiteSpace((string)value);

            if (procedureIsValid && parentTypeIsValid)
                isValid = valueIsPresent;

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        public static ValidationResult ValidateCN0060(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            List<Guarantee> selfValue = (List<Guarantee>)value;
            DDovozCP parentData = (DDovozCP)parent.Value;
            
            return null;
        }

        public static ValidationResult ValidateCN0064(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            int valc = 1;
            decimal? selfValue = (decimal?)value;
            GuaranteeReference parentData = (GuaranteeReference)parent.Value;
            
            if (valc == 0)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        public static ValidationResult ValidateCN0066(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN0183(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// The reference text is required for guarantee types "0", "1" and "4" and forbidden for
        /// type "3". Any other type, or a missing Guarantee, accepts anything.
        /// </summary>
        public static ValidationResult ValidateCN0209(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool isValid = true;
            string selfValue = (string)value;
            GuaranteeReference parentData = (GuaranteeReference)parent.Value;

            // Both flags are false when the Guarantee or its type is missing. That lands in the
            // third alternative of the test below, so no error is raised.
            bool guaranteeTypeValid1 = (parentData.Guarantee != null && !string.IsNullOrWhiteSpace(parentData.Guarantee.guaranteeType) && (parentData.Guarantee.guaranteeType == "0" || parentData.Guarantee.guaranteeType == "1" || parentData.Guarantee.guaranteeType == "4"));
            bool guaranteeTypeValid2 = (parentData.Guarantee != null && !string.IsNullOrWhiteSpace(parentData.Guarantee.guaranteeType) && (parentData.Guarantee.guaranteeType == "3"));
            bool valuePresent = !string.IsNullOrWhiteSpace(selfValue);
            
            // Example: type "3" with "ABC" fails because the text must be absent. Type "1" with
            // blank text fails because it is required. Type "2" passes whatever the text.
            if ((guaranteeTypeValid1 && valuePresent) || (guaranteeTypeValid2 && !valuePresent) || (!guaranteeTypeValid1 && !guaranteeTypeValid2))
                isValid = true;
            else
                isValid = false;

            if (!isValid)
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            return null;
        }

        public static ValidationResult ValidateCN0236(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
    }
}
