/*
 * Checks export declaration data (VVyvoz) against a set of named rules in a static partial class.
 * Every rule method has the same signature: the constraint name, the element value, a ParentInfo
 * wrapper, the whole document, element info, and the parent path and index. Each method casts the
 * value and parent.Value to the types it expects and tests a condition on the value, the parent or
 * the whole document. It returns null when the condition holds, or else a ValidationResult with
 * one Error-severity ValidationFailure that carries the element name, an indexed path and the
 * constraint name. RN048 reads the static Codelists property, so that property must be assigned
 * before RN048 runs. Several rule methods have no body beyond returning null.
 */
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.CisDovozCZ_1_14;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VVyvozValidationExtensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
    /// <summary>
    /// Class CZ515C_Validation -- Validační třída export pro dat. formát CZ515C.
    /// </summary>
    public static partial class CZ515C_Validation
    {
        #region RN0022
        /// <summary>
        /// ValidateRN022 -- Validace pravidla RN0022
        /// </summary>
        public static ValidationResult ValidateRN022(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Codes searched for in the joined location fields. A match anywhere in the joined
            // text counts. Type "A" with qualifier "V" joins to "AV" and passes, and a longer join
            // such as "XCYZ" also passes because it contains "CY".
            string[] typeList = new[] { "AV", "BY", "CY", "DZ" };
            // Both location fields must be non-blank before any code can match. If either field is
            // null, empty or whitespace, Any returns false for every code and the rule fails
            // whatever the other field holds. Only the document is read here.
            if (!typeList.Any(type =>
                !string.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation) &&
                !string.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification) &&
                (document.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation + document.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification).Contains(type)))
            {
                // This failure shape is repeated by the rules below. It holds a single
                // Error-severity failure whose message embeds the constraint name inside an anchor
                // with class "rule", and BrokenRuleName carries the same name.
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            // The index is appended in brackets only when one is given. Path
                            // "GoodsItem" with index 2 becomes "GoodsItem[2]", while a null index
                            // leaves the path unchanged.
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            // Null means no failure; every rule in this class returns null when its condition
            // holds.
            return null;
        }
        #endregion

        #region RN0024
        /// <summary>
        /// ValidateRN024 -- Validace pravidla RN0024
        /// </summary>
        public static ValidationResult ValidateRN024(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Performs no check and always returns null, so RN024 reports nothing.
            return null;
        }
        #endregion

        #region RN0030
        /// <summary>
        /// ValidateRN030 -- Validace pravidla RN0030
        /// </summary>
        public static ValidationResult ValidateRN030(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The value must arrive as a string or null; any other type makes the cast throw
            // InvalidCastException.
            var valueData = (string)value;
            var parentData = (AdditionalReference)parent.Value;

            // The double negation reduces to valueData == "Y026". The rule fails only for that
            // exact, case-sensitive code and passes for any other value, null included.
            if (!(valueData != "Y026"))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0032
        /// <summary>
        /// ValidateRN032 -- Validace pravidla RN0032
        /// </summary>
        public static ValidationResult ValidateRN032(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Starts out valid, so a previous document whose type is anything other than "NMRN"
            // passes without its value being examined.
            var isValid = true;
            var valueData = (string)value;
            var parentData = (PreviousDocument)parent.Value;

            // Only a type exactly equal to "NMRN" triggers the reference check; the blank test
            // cannot change the outcome of that equality.
            if (!string.IsNullOrWhiteSpace(parentData.type) && parentData.type == "NMRN")
            {
                // The value passes if IsValidMRN_NCTS accepts it for any of the three patterns,
                // each 18 characters long. The first pattern takes two digits, two capital
                // letters, thirteen capitals or digits, and a final digit or F. The other two
                // patterns need leading digits 21 to 99 and a letter J to M in position 17. For
                // example, "24CZ" followed by twelve alphanumerics, then "K" and "7", matches the
                // second.
                isValid =
                    valueData.IsValidMRN_NCTS("^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$") ||
                    valueData.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][0-9F]$") ||
                    valueData.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][F]$");
            }

            if (!isValid)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0034
        /// <summary>
        /// ValidateRN034 -- Validace pravidla RN0034
        /// </summary>
        public static ValidationResult ValidateRN034(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // No check is made: RN034 always returns null.
            return null;
        }
        #endregion

        #region RN0036
        /// <summary>
        /// ValidateRN036 -- Validace pravidla RN0036
        /// </summary>
        public static ValidationResult ValidateRN036(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // No check is made: RN036 always returns null.
            return null;
        }
        #endregion

        #region RN0038
        /// <summary>
        /// ValidateRN038 -- Validace pravidla RN0038
        /// </summary>
        public static ValidationResult ValidateRN038(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region RN0039
        /// <summary>
        /// ValidateRN039 -- Validace pravidla RN0039
        /// </summary>
        public static ValidationResult ValidateRN039(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region RN0042
        /// <summary>
        /// ValidateRN042 -- Validace pravidla RN0042
        /// </summary>
        public static ValidationResult ValidateRN042(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region RN0048
        /// <summary>
        /// ValidateRN048 -- Validace pravidla RN0048
        /// </summary>
        public static ValidationResult ValidateRN048(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The description arrives as a string, and the parent must be a GoodsItem for the cast
            // below to succeed.
            var valueData = (string)value;
            var parentData = (GoodsItem)parent.Value;

            // Whitespace-only or missing code parts are replaced by empty strings so that they add
            // nothing to the joined code.
            var harmonizedSystemSubHeadingCode = string.IsNullOrWhiteSpace(parentData.Commodity_CommodityCode_harmonizedSystemSubHeadingCode) ? "" : parentData.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
            var combinedNomenclatureCode = string.IsNullOrWhiteSpace(parentData.Commodity_CommodityCode_combinedNomenclatureCode) ? "" : parentData.Commodity_CommodityCode_combinedNomenclatureCode;
            // The description is checked against this joined code. Sub-heading "847130" with
            // combined code "00" gives "84713000", and an item with neither gives "".
            var zbo2 = harmonizedSystemSubHeadingCode + combinedNomenclatureCode;

            // ValidateOblDescription receives the static Codelists, so Codelists must be set
            // before this rule is called. A non-empty returned string counts as a failure and is
            // reported as the missing words; null or "" counts as a pass.
            var result = valueData.ValidateOblDescription(zbo2, Codelists);

            if (!string.IsNullOrEmpty(result))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            // Unlike the other rules, this failure also fills CustomInfo with the
                            // missing words, placed after a fixed Czech prefix.
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            CustomInfo = "Chybějící slova v popisu: " + result,
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0049
        /// <summary>
        /// ValidateRN049 -- Validace pravidla RN0049
        /// </summary>
        public static ValidationResult ValidateRN049(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region RN0053
        /// <summary>
        /// ValidateRN053 -- Validace pravidla RN0053
        /// </summary>
        public static ValidationResult ValidateRN053(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The value must be a string, since the test below calls StartsWith on it.
            var valueData = (string)value;

            // Characters the value must not begin with. Only the first character decides, and case
            // matters: "a123" passes, "A123" fails, and an empty string passes.
            char[] exceptions = { '2', '7', '8', 'A', 'B', 'C', 'F', 'P', 'R', 'S' };
            if (exceptions.Any(c => valueData.StartsWith(c.ToString())))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0059
        /// <summary>
        /// ValidateRN059 -- Validace pravidla RN0059
        /// </summary>
        public static ValidationResult ValidateRN059(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Starts out valid, so any value other than N337 or N355 passes without the parent
            // being examined.
            var isValid = true;
            var valueData = (string)value;
            var parentData = (PreviousDocument)parent.Value;

            // Exact, case-sensitive match on the two codes; a blank value never matches.
            var isTypeCorrect = !string.IsNullOrWhiteSpace(valueData) &&
                (valueData == "N337" || valueData == "N355");
            // A quantity alone is enough, or else a package count together with a non-blank
            // package type. A count of 5 with typeOfPackages "" is not enough.
            var isNumberOfPackagesOrQuantityCorrect = parentData.quantity != null ||
                (parentData.numberOfPackages != null && !string.IsNullOrWhiteSpace(parentData.typeOfPackages));
            // Only for the two codes does the parent's data decide the outcome.
            if (isTypeCorrect)
            {
                isValid = isNumberOfPackagesOrQuantityCorrect;
            }

            if (!isValid)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0060
        /// <summary>
        /// ValidateRN060 -- Validace pravidla RN0060
        /// </summary>
        public static ValidationResult ValidateRN060(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Starts out valid, so declarations whose additional declaration type is not "Z" pass.
            var isValid = true;
            // This rule reads the declaration through parent.Value, so it must be called with the
            // document root as parent.
            var parentData = (VVyvoz)parent.Value;

            var isADKTypeCorrect = !string.IsNullOrWhiteSpace(parentData.ExportOperation_additionalDeclarationType) &&
                parentData.ExportOperation_additionalDeclarationType == "Z";
            // Any over an empty authorisation list is false, so a "Z" declaration with no
            // authorisations fails.
            var hasAuthorisationTypeCorrect = parentData.Authorisation.Any(item => !string.IsNullOrWhiteSpace(item.type) && item.type == "C514");

            if (isADKTypeCorrect)
            {
                isValid = hasAuthorisationTypeCorrect;
            }

            if (!isValid)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0062
        /// <summary>
        /// ValidateRN062 -- Validace pravidla RN0062
        /// </summary>
        public static ValidationResult ValidateRN062(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (string)value;
            var parentData = (VVyvoz)parent.Value;

            // Plain equality is enough here, because null and blank values never equal "Z".
            var isADKTypeCorrect = parentData.ExportOperation_additionalDeclarationType == "Z";
            // String == compares ordinally, so case matters, and two nulls count as equal.
            var isReferenceNumberCorrect = parentData.CustomsOfficeOfExport_referenceNumber == valueData;

            // Works as an implication: declarations not of type "Z" pass, and for type "Z" the
            // value must equal the export office reference. Value "CZ123" with reference "CZ124"
            // fails.
            if (!(!isADKTypeCorrect || (isADKTypeCorrect && isReferenceNumberCorrect)))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0065
        /// <summary>
        /// ValidateRN065 -- Validace pravidla RN0065
        /// </summary>
        public static ValidationResult ValidateRN065(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (string)value;
            var parentData = (Authorisation)parent.Value;

            // The restriction is keyed on the value itself; only an authorisation type of exactly
            // "C514" is constrained.
            var parentTypeIsCorrect = valueData == "C514";
            var adkTypeIsCorrect = document.ExportOperation_additionalDeclarationType == "Z";

            // Anotace je naimplementována tak, ze pokud je typ autorizace "C514" pak by adkTypeIsCorrect mělo mít hodnotu "Z"
            if (!(!parentTypeIsCorrect || (parentTypeIsCorrect && adkTypeIsCorrect)))
            {
                // Value "C514" on a declaration of type "A" lands here, while value "C512" passes
                // whatever the declaration type.
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0066
        /// <summary>
        /// ValidateRN066 -- Validace pravidla RN0066
        /// </summary>
        public static ValidationResult ValidateRN066(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Starts out valid; the rule binds only for type "Z" declarations that have no NCLE
            // previous document on the header.
            var isValid = true;
            var parentData = (VVyvoz)parent.Value;

            var adkTypeIsCorrect = document.ExportOperation_additionalDeclarationType == "Z";
            // All returns true for an empty list, so a declaration with no header previous
            // documents counts as having no NCLE.
            var allPreviousDocumentsDontContainNCLE = document.GoodsShipment_PreviousDocument.All(type => type.type != "NCLE");
            // Every goods item needs at least one NCLE previous document. An empty goods item list
            // satisfies All and passes, while a single item without NCLE fails the whole
            // declaration.
            var allItemsContainNCLE = document.GoodsShipment_GoodsItem.All(pd => pd.PreviousDocument.Any(type => type.type == "NCLE"));

            // Together with RN067, this means that for type "Z" NCLE appears either only on the
            // header or on every goods item.
            if (adkTypeIsCorrect && allPreviousDocumentsDontContainNCLE)
            {
                isValid = allItemsContainNCLE;
            }

            if (!isValid)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0067
        /// <summary>
        /// ValidateRN067 -- Validace pravidla RN0067
        /// </summary>
        public static ValidationResult ValidateRN067(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Starts out valid; the rule binds only when a type "Z" declaration has NCLE on the
            // header.
            var isValid = true;

            var adkTypeIsCorrect = !string.IsNullOrWhiteSpace(document.ExportOperation_additionalDeclarationType) &&
                document.ExportOperation_additionalDeclarationType == "Z";

            // One NCLE among the header previous documents is enough to switch the rule on.
            var hasPreviousDocument_typeCorrect = document.GoodsShipment_PreviousDocument.Any(type =>
                !string.IsNullOrWhiteSpace(type.type) &&
                type.type == "NCLE");

            // Becomes true as soon as any single goods item has an NCLE previous document.
            var hasItems_PreviousDocument_typeCorrect = document.GoodsShipment_GoodsItem.Any(item =>
                item.PreviousDocument.Any(type => !string.IsNullOrWhiteSpace(type.type) &&
                type.type == "NCLE"));

            if (adkTypeIsCorrect && hasPreviousDocument_typeCorrect)
            {
                // Comparing a plain bool with != true is a negation, so the rule fails when the
                // header and at least one item both carry NCLE.
                isValid = hasItems_PreviousDocument_typeCorrect != true;
            }

            if (!isValid)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0068
        /// <summary>
        /// ValidateRN068 -- Validace pravidla RN0068
        /// </summary>
        public static ValidationResult ValidateRN068(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Starts out valid, so a missing value or currency passes.
            var isValid = true;
            // The value is read as a nullable decimal, so the element must arrive as a decimal or
            // null.
            var valueData = (decimal?)value;
            var parentData = (VVyvoz)parent.Value;

            // A null value or a blank invoice currency skips the rate comparison entirely.
            if (valueData != null && !string.IsNullOrWhiteSpace(parentData.ExportOperation_invoiceCurrency))
            {
                // The expected rate comes from GetExchangeRate on the shared cis object, looked up
                // by invoice currency code. The value must equal it exactly, with no tolerance
                // applied.
                var exchangeRate = ZallaDor.Ncts.Klient.CommonValidation.cis.GetExchangeRate(parentData.ExportOperation_invoiceCurrency);
                isValid = exchangeRate == valueData;
            }
            if (!isValid)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0069
        /// <summary>
        /// ValidateRN069 -- Validace pravidla RN0069
        /// </summary>
        public static ValidationResult ValidateRN069(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (string)value;
            var parentData = (VVyvoz)parent.Value;

            // Only exactly "CZK" passes; null, blank and lower-case "czk" all fail.
            if (!(!string.IsNullOrWhiteSpace(valueData) && valueData == "CZK"))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0077
        /// <summary>
        /// ValidateRN077 -- Validace pravidla RN0077
        /// </summary>
        public static ValidationResult ValidateRN077(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (decimal?)value;
            var parentData = (GoodsItem)parent.Value;

            // The rule applies when the unit-and-qualifier text contains NAR, NCL or NPR anywhere
            // as a substring. A blank field never matches.
            var measureIsCorrect = new[] { "NAR", "NCL", "NPR" }.Any(type => !string.IsNullOrWhiteSpace(parentData.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier) &&
                parentData.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Contains(type));

            // True only for a non-negative whole number. 3 or 3.00 gives true, while 2.5 gives
            // false because Math.Floor returns 2; -1 and null also give false.
            var hasDecimalPlacesDataIncorrect = valueData != null && valueData >= 0 && valueData == Math.Floor((decimal)valueData);

            // Works as an implication: items without those units pass, and items with them need a
            // whole value of zero or more.
            if (!(!measureIsCorrect || (measureIsCorrect && hasDecimalPlacesDataIncorrect)))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region RN0080
        /// <summary>
        /// ValidateRN080 -- Validace pravidla RN0080
        /// </summary>
        public static ValidationResult ValidateRN080(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // No check is made: RN080 always returns null.
            return null;
        }
        #endregion

        #region RN0083
        /// <summary>
        /// ValidateRN083 -- Validace pravidla RN0083
        /// </summary>
        public static ValidationResult ValidateRN083(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region RN0084
        /// <summary>
        /// ValidateRN084 -- Validace pravidla RN0084
        /// </summary>
        public static ValidationResult ValidateRN084(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region RN0471
        /// <summary>
        /// ValidateRN471 -- Validace pravidla RN0471
        /// </summary>
        public static ValidationResult ValidateRN471(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // No check is made: RN471 always returns null.
            return null;
        }
        #endregion

        #region RN0678
        /// <summary>
        /// ValidateRN678 -- Validace pravidla RN0678
        /// </summary>
        public static ValidationResult ValidateRN678(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (string)value;
            var parentData = (VVyvoz)parent.Value;

            // An authorisation with type exactly "C512" anywhere in the document turns the
            // restriction on.
            var hasAuthorisationC512 = document.Authorisation.Any(hodnota => hodnota.type == "C512");

            // With such an authorisation the value must be C, F or Y, case-sensitive. Without one,
            // any value, null included, passes.
            if (!(!hasAuthorisationC512 || (hasAuthorisationC512 && (valueData == "C" || valueData == "F" || valueData == "Y"))))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }
        #endregion

        #region S0002
        /// <summary>
        /// ValidateS0002 -- Validace pravidla S0002
        /// </summary>
        public static ValidationResult ValidateS0002(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // No check is made: S0002 always returns null.
            return null;
        }
        #endregion

        #region S0003
        /// <summary>
        /// ValidateS0003 -- Validace pravidla S0003
        /// </summary>
        public static ValidationResult ValidateS0003(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region S0008
        /// <summary>
        /// ValidateS0008 -- Validace pravidla S0008
        /// </summary>
        public static ValidationResult ValidateS0008(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region S0011
        /// <summary>
        /// ValidateS0011 -- Validace pravidla S0011
        /// </summary>
        public static ValidationResult ValidateS0011(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region S0012
        /// <summary>
        /// ValidateS0012 -- Validace pravidla S0012
        /// </summary>
        public static ValidationResult ValidateS0012(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region S0017
        /// <summary>
        /// ValidateS0017 -- Validace pravidla S0017
        /// </summary>
        public static ValidationResult ValidateS0017(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region S0024
        /// <summary>
        /// ValidateS0024 -- Validace pravidla S0024
        /// </summary>
        public static ValidationResult ValidateS0024(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // No check is made: S0024 always returns null.
            return null;
        }
        #endregion

        #region T0001
        /// <summary>
        /// ValidateT0001 -- Validace pravidla T0001
        /// </summary>
        public static ValidationResult ValidateT0001(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The outcome rests entirely on ValidateCurrencyExchangeIsUsed applied to the whole
            // document; a false result produces the usual failure.
            if (!ValidateCurrencyExchangeIsUsed(document))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            // Reached when ValidateCurrencyExchangeIsUsed returns true, which counts as a pass.
            return null;
        }
        #endregion

        #region Storage
        /// <summary>
        /// Gets or sets the Codelists
        /// </summary>
        public static ZallaDor.Ncts.Klient.Ciselniky Codelists { get; set; }

        /// <summary>
        /// Gets or sets the UniqueUsedRules. A table with used rules
        /// </summary>
        public static HashSet<string> UniqueUsedRules { get; set; }
        #endregion
    }
}
