/*
 * Holds export-declaration rule checks on the VVyvoz model, all sharing one signature, and each
 * reports its outcome the same way: null when the rule holds, or a ValidationResult with one
 * Error-severity ValidationFailure naming the constraint when it does not. A check reads the value
 * being validated, parent.Value cast to the type that rule expects, the whole document, or a mix
 * of these. A parent whose Value is not of the cast type throws InvalidCastException before any
 * rule logic runs. Several checks return null unconditionally and so always pass. R0921 also reads
 * the shared CZ515C_Validation.Codelists.
 */
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ515C_Validation
    {
        /// <summary>
        /// Passes when the parent declaration has both a C513 authorisation and a non-empty
        /// presentation office reference number, or has neither. Example: C513 present with
        /// reference "" fails, and no C513 with reference "" passes. parent.Value must be a VVyvoz.
        /// </summary>
        public static ValidationResult ValidateR0675(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            VVyvoz parentData = (VVyvoz)parent.Value;
            string valueData = (string)value;

            string customsOfficeOfPresentationReferenceNumber = parentData.CustomsOfficeOfPresentation_referenceNumber;
            // Enumerable.Any throws ArgumentNullException on a null source, so Authorisation must
            // be a non-null collection, even an empty one.
            bool hasAuthorisation513 = parentData.Authorisation.Any(hodnota => hodnota.type == "C513");

            // The negated expression is true exactly when one of the two conditions holds without
            // the other, which is the mismatch the rule rejects.
            if (!((!hasAuthorisation513 && string.IsNullOrEmpty(customsOfficeOfPresentationReferenceNumber)) ||
                (hasAuthorisation513 && !string.IsNullOrEmpty(customsOfficeOfPresentationReferenceNumber))))
            {
                // ParentPath gets the index in brackets when one is given, so parentPath
                // "GoodsItem" with parentIndex 2 becomes "GoodsItem[2]", and with no index it
                // stays "GoodsItem". The message embeds the constraint name as an HTML link.
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            // Null means the rule held and there is nothing to report.
            return null;
        }

        /// <summary>
        /// Uses document rather than parent for its decision, but parent.Value must still be an
        /// Authorisation for the cast to succeed. A missing reference number always passes, and a
        /// present one needs a C513 authorisation.
        /// </summary>
        public static ValidationResult ValidateR0676(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            string valueData = (string)value;
            Authorisation parentData = (Authorisation)parent.Value;

            string customsOfficeOfPresentationReferenceNumber = document.CustomsOfficeOfPresentation_referenceNumber;
            bool hasAuthorisation513 = document.Authorisation.Any(hodnota => hodnota.type == "C513");

            // Tests for null only, not empty, so a reference of "" counts as present here and
            // needs C513, unlike R0675 which treats "" as absent. Example: reference "X" with no
            // C513 fails.
            if (!((customsOfficeOfPresentationReferenceNumber == null) ||
                (customsOfficeOfPresentationReferenceNumber != null && hasAuthorisation513)))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// When the additional declaration type is "C" or "F", the document must carry a C512
        /// authorisation. Any other type, including null, passes regardless of authorisations.
        /// Example: type "F" without C512 fails, and type "A" passes.
        /// </summary>
        public static ValidationResult ValidateR0677(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            string valueData = (string)value;
            Authorisation parentData = (Authorisation)parent.Value;

            bool hasAuthorisation512 = document.Authorisation.Any(hodnota => hodnota.type == "C512");

            // Both branches of the disjunction are needed: the first accepts C/F with C512, the
            // second accepts every other type, so only C/F without C512 reaches the error.
            if (!(((document.ExportOperation_additionalDeclarationType == "C" || document.ExportOperation_additionalDeclarationType == "F") && hasAuthorisation512) ||
                (document.ExportOperation_additionalDeclarationType != "C" && document.ExportOperation_additionalDeclarationType != "F")))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Always passes, whatever the inputs.
        /// </summary>
        public static ValidationResult ValidateR0679(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }

        /// <summary>
        /// Always passes, whatever the inputs.
        /// </summary>
        public static ValidationResult ValidateR0817(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }

        /// <summary>
        /// Always passes, whatever the inputs.
        /// </summary>
        public static ValidationResult ValidateR0840(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }

        /// <summary>
        /// Bounds the number of departure transport means by the inland mode of transport. Mode 30
        /// allows zero to three, mode 20 needs at least one, and any other mode, including an unset
        /// one, needs exactly one. Example: mode 30 with four means fails, and no mode with zero
        /// means fails.
        /// </summary>
        public static ValidationResult ValidateR0855(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool expectedResult = true;

            // The HasValue check keeps a null mode out of the first two branches so it falls to
            // the exactly-one case.
            if (document.GoodsShipment_Consignment_inlandModeOfTransport.HasValue && document.GoodsShipment_Consignment_inlandModeOfTransport.Value == 30)
            {
                // Zero entries also satisfy this bound, so mode 30 does not require any transport
                // means.
                expectedResult = document.GoodsShipment_Consignment_DepartureTransportMeans.Count <= 3;
            }
            else if (document.GoodsShipment_Consignment_inlandModeOfTransport.HasValue && document.GoodsShipment_Consignment_inlandModeOfTransport.Value == 20)
            {
                expectedResult = document.GoodsShipment_Consignment_DepartureTransportMeans.Count >= 1;
            }
            else 
            { 
                // Covers every mode other than 20 and 30, so a new mode value gets the exactly-one
                // rule unless a branch is added above.
                expectedResult = document.GoodsShipment_Consignment_DepartureTransportMeans.Count == 1;
            }

            if (!expectedResult)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Rejects a value equal to the parent declaration's declarant identification number.
        /// String == compares ordinally, and two nulls compare equal, so a null value with a null
        /// declarant number also fails.
        /// </summary>
        public static ValidationResult ValidateR0893(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            string valueData = (string)value;
            VVyvoz parentData = (VVyvoz)parent.Value;

            if (valueData == parentData.Declarant_identificationNumber)
            {
                return new ValidationResult()
                {
                    Errors = 
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        public static ValidationResult ValidateR0894(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            // Always passes, whatever the inputs.
            return null;
        }

        /// <summary>
        /// Checks the country of destination against one of two codelists, chosen by declaration
        /// type: "CO" requires membership in ZEME208 and any other type requires ZEME207. An empty
        /// or whitespace country skips the check and passes.
        /// </summary>
        public static ValidationResult ValidateR0921(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool expectedResult = true;

            bool isCO = !string.IsNullOrWhiteSpace(document.ExportOperation_declarationType) && document.ExportOperation_declarationType == "CO";

            bool zeme207 = true;
            bool zeme208 = true;

            // The parent's type is inferred from the path text. Any path containing "GoodsItem"
            // (case-sensitive) is read as a GoodsItem, and everything else, including the default
            // empty path, as the declaration itself.
            if (parentPath.Contains("GoodsItem"))
            {
                GoodsItem parentData = (GoodsItem)parent.Value;

                if (!string.IsNullOrWhiteSpace(parentData.countryOfDestination))
                {
                    // Both codelists are queried, but only the one matching isCO decides the
                    // outcome.
                    zeme207 = ValidationExtensions.CheckIsInCodelist(parentData.countryOfDestination, "ZEME207", CZ515C_Validation.Codelists);
                    zeme208 = ValidationExtensions.CheckIsInCodelist(parentData.countryOfDestination, "ZEME208", CZ515C_Validation.Codelists);

                    // Example: declaration type "CO" with a country found in ZEME207 but not in
                    // ZEME208 fails.
                    expectedResult = (isCO && zeme208) || (!isCO && zeme207);
                }
            }
            else
            {
                // Same rule at header level, using the shipment-wide country instead of the item's
                // own.
                VVyvoz parentData = (VVyvoz)parent.Value;

                if (!string.IsNullOrWhiteSpace(parentData.GoodsShipment_countryOfDestination))
                {
                    zeme207 = ValidationExtensions.CheckIsInCodelist(parentData.GoodsShipment_countryOfDestination, "ZEME207", CZ515C_Validation.Codelists);
                    zeme208 = ValidationExtensions.CheckIsInCodelist(parentData.GoodsShipment_countryOfDestination, "ZEME208", CZ515C_Validation.Codelists);

                    expectedResult = (isCO && zeme208) || (!isCO && zeme207);
                }
            }

            if (!expectedResult)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        public static ValidationResult ValidateR0940(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            // Always passes, whatever the inputs.
            return null;
        }

        public static ValidationResult ValidateR0987(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            // Always passes, whatever the inputs.
            return null;
        }

        public static ValidationResult ValidateR0992(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            // Always passes, whatever the inputs.
            return null;
        }

        /// <summary>
        /// Requires the consignment gross mass to be at least the sum of the goods items' gross
        /// masses.
        /// </summary>
        public static ValidationResult ValidateR0994(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            // Sum over decimal? skips null elements and yields 0 for an empty sequence, so huSum
            // is never null. Example: item masses 10, null and 5 give 15.
            decimal? huSum = document.GoodsShipment_GoodsItem.Sum(hodnota => hodnota.Commodity_GoodsMeasure_grossMass);
            decimal? ceMass = document.GoodsShipment_Consignment_grossMass;

            // A lifted comparison with a null operand is false, so a missing consignment mass
            // always fails. Example: with huSum 15, a mass of 14 fails and 15 passes.
            if (!(ceMass>=huSum))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        public static ValidationResult ValidateR0995(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            // Always passes, whatever the inputs.
            return null;
        }

        /// <summary>
        /// Accepts the value only if it contains one of a set of codes, and the set depends on
        /// whether the declaration type is "EX". A null type counts as non-EX.
        /// </summary>
        public static ValidationResult ValidateR0996(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            string valueData = (string)value;

            bool hasExCountryCode = document.ExportOperation_declarationType == "EX";
            // Contains is a substring test, so "1040" matches "10" and passes under either
            // declaration type. A null or whitespace value never matches and fails.
            bool hasOtherType = new[] { "10", "11", "21", "22", "23", "31" }
                .Any(type => !string.IsNullOrWhiteSpace(valueData) && valueData.Contains(type));

            bool hasNonExCountryCode = document.ExportOperation_declarationType != "EX";
            bool hasOtherTypeForNonEX = new[] { "10", "76", "77" }
                .Any(type => !string.IsNullOrWhiteSpace(valueData) && valueData.Contains(type));

            // The two flags are mutually exclusive, so exactly one code set applies to any given
            // declaration.
            if (!((hasExCountryCode && hasOtherType) ||
                (hasNonExCountryCode && hasOtherTypeForNonEX)))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Checks requested procedures across all goods items. When
        /// ValidateCustomsOfficeOfPresentationIsUsed returns true, every item's procedure must
        /// equal the validated value exactly. Otherwise the items must all share one code from a
        /// group allowed for the declaration type.
        /// </summary>
        public static ValidationResult ValidateR0997(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool expectedResult = true;
            string valueData = (string)value;
            GoodsItem parentData = (GoodsItem)parent.Value;

            bool test = ValidateCustomsOfficeOfPresentationIsUsed(document);

            // With ?., both counts become null if the item collection is null, and two nulls
            // compare equal in test1.
            int? goodItemsCount = document.GoodsShipment_GoodsItem?.Count();
            // Uses exact equality, so with value "10" an item with "1000" counts as not matching.
            int? trueGoodItemsCount = document.GoodsShipment_GoodsItem?.Count(item => item.Procedure_requestedProcedure == valueData);
            bool test1 = (goodItemsCount == trueGoodItemsCount);

            bool hasExCountryCode = document.ExportOperation_declarationType == "EX";
            bool hasCountryCode = document.ExportOperation_declarationType == "CO";

            // Each Any/All pair asks whether some item contains a code from the group and whether
            // one single code from the group is contained by every item. Example: items "10" and
            // "23" satisfy the Any test but not the All test, because neither code is in both.
            bool hasOtherType = new[] { "10", "11","23","31" }
                .Any(type => document.GoodsShipment_GoodsItem.Any(item => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && item.Procedure_requestedProcedure.Contains(type)));

            // On an empty item list, All returns true but the matching Any returns false, so no
            // combination below can pass.
            bool hasAnotherOtherType = new[] { "10", "11", "23", "31" }
                .Any(type => document.GoodsShipment_GoodsItem.All(item => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && item.Procedure_requestedProcedure.Contains(type)));

            bool hasSecondOtherType = new[] { "21", "22" }
                .Any(type => document.GoodsShipment_GoodsItem.Any(item => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && item.Procedure_requestedProcedure.Contains(type)));

            bool hasAnotherSecondOtherType = new[] { "21", "22" }
                .Any(type => document.GoodsShipment_GoodsItem.All(item => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && item.Procedure_requestedProcedure.Contains(type)));

            bool hasThirdOtherType = new[] { "76", "77" }
            .Any(type => document.GoodsShipment_GoodsItem.Any(item => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && item.Procedure_requestedProcedure.Contains(type)));

            bool hasAnotherThirdOtherType = new[] { "76", "77" }
                .Any(type => document.GoodsShipment_GoodsItem.All(item => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure) && item.Procedure_requestedProcedure.Contains(type)));

            // Unlike the substring tests above, this pair uses exact equality with "10", so "1000"
            // does not count here.
            bool hasMoreOtherType = document.GoodsShipment_GoodsItem.Any(item => item.Procedure_requestedProcedure == "10");
            bool hasAnotherMoreOtherType = document.GoodsShipment_GoodsItem.All(item => item.Procedure_requestedProcedure == "10");

            // The presentation-office result picks between the two rule sets, and the procedure
            // codes are tested only in the else branch.
            if (test)
            {
                expectedResult = test1;
            }
            else
            {
                // EX declarations accept an all-items group of 10/11/23/31 or of 21/22, and CO
                // declarations accept 76/77 or exactly "10" on every item. Any other declaration
                // type always fails this branch.
                expectedResult = (hasExCountryCode && hasOtherType && hasAnotherOtherType) ||
                                 (hasExCountryCode && hasSecondOtherType && hasAnotherSecondOtherType) ||
                                 (hasCountryCode && hasThirdOtherType && hasAnotherThirdOtherType) ||
                                 (hasCountryCode && hasMoreOtherType && hasAnotherMoreOtherType);
            }

            if (!expectedResult)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        public static ValidationResult ValidateRN001(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            // Always passes, whatever the inputs.
            return null;
        }

        public static ValidationResult ValidateRN002(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            // Always passes, whatever the inputs.
            return null;
        }

        /// <summary>
        /// Constrains only additional information code "00100": its goods item must have requested
        /// procedure exactly "21" or "22". Any other code, or an empty value, passes.
        /// </summary>
        public static ValidationResult ValidateRN004(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool expectedResult = true;
            string valueData = (string)value;
            // parent.Value must be an AdditionalInformation, and its GoodsItem is read only inside
            // the "00100" branch.
            GoodsItem parentData = ((AdditionalInformation)parent.Value).GoodsItem;


            if (!string.IsNullOrWhiteSpace(valueData))
            {
                if (valueData == "00100")
                {
                    // Example: code "00100" on an item with procedure "10" or an empty procedure
                    // fails.
                    expectedResult = !string.IsNullOrWhiteSpace(parentData.Procedure_requestedProcedure) &&
                                     (parentData.Procedure_requestedProcedure == "21" || parentData.Procedure_requestedProcedure == "22");
                }
            }

            if (!expectedResult)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Goods items with procedure "21" or "22" that carry no "00100" additional information
        /// need a C019 authorisation on the document.
        /// </summary>
        public static ValidationResult ValidateRN005(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            string valueData = (string)value;
            Authorisation parentData = (Authorisation)parent.Value;

            bool hasAuthorisationC019 = document.Authorisation.Any(hodnota => hodnota.type == "C019");

            // All returns true for an empty AdditionalInformation collection, so such an item
            // triggers the requirement. Example: one "21" item without extra info and no C019
            // fails, and adding a "00100" entry to it clears the error.
            bool hasAnyGoodsItemWithProcedure = document.GoodsShipment_GoodsItem
                .Where(item => item.Procedure_requestedProcedure == "21" || item.Procedure_requestedProcedure == "22")
                .Any(item => item.AdditionalInformation.All(info => info.code != "00100"));

            // The condition reduces to: no such item, or C019 present.
            if (!(!hasAnyGoodsItemWithProcedure ||
                 (hasAnyGoodsItemWithProcedure && hasAuthorisationC019)))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// The value must be non-blank and start with "CZ". The ordinal comparison is
        /// case-sensitive, so "cz123" fails.
        /// </summary>
        public static ValidationResult ValidateRN009(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            string valueData = (string)value;
            VVyvoz parentData = (VVyvoz)parent.Value;

            if (!(!string.IsNullOrWhiteSpace(valueData) && valueData.StartsWith("CZ", StringComparison.Ordinal)))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        public static ValidationResult ValidateRN013(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }

        /// <summary>
        /// Pairs the location-of-goods type with the allowed value: A needs V, B and C need Y, and
        /// D needs Z. Any other type, including null, fails for every value. Example: type "B" with
        /// "V" fails.
        /// </summary>
        public static ValidationResult ValidateRN020(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            string valueData = (string)value;
            VVyvoz parentData = (VVyvoz)parent.Value;

            string typeOfLocation = document.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation;

            if (!((typeOfLocation == "A" && valueData == "V") ||
                  (typeOfLocation == "B" && valueData == "Y") ||
                  (typeOfLocation == "C" && valueData == "Y") ||
                  (typeOfLocation == "D" && valueData == "Z")))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// The value must be "B" exactly when the document has a C512, C513 or C514 authorisation.
        /// Without one, any other value passes, including null.
        /// </summary>
        public static ValidationResult ValidateRN021(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            string valueData = (string)value;
            VVyvoz parentData = (VVyvoz)parent.Value;

            bool hasSpecificAuthorisation = document.Authorisation.Any(hodnota => hodnota.type == "C512" || hodnota.type == "C513" || hodnota.type == "C514");

            if (!((hasSpecificAuthorisation && valueData == "B") ||
                (!hasSpecificAuthorisation && valueData != "B")))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }
    }
}
