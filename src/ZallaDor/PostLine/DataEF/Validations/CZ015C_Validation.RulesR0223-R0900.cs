/*
 * Checks individual declaration elements against numbered rules, with one static method per rule.
 * Every method shares the same signature, so a caller can dispatch by rule name. A method receives
 * the element's value, its parent object, the whole TcpV document and the element's path, and
 * reads whatever other parts of the document its rule depends on, such as guarantees, house
 * consignments, authorisations or transport modes. When the rule fails it returns a
 * ValidationResult holding a single error-severity failure that names the broken constraint;
 * otherwise it returns null, so null means the rule passed. Codelist membership is looked up
 * through ValidationExtensions.CheckIsInCodelist against the class's shared Codelists.
 */
using System;
using System.Linq;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ015C_Validation
    {
        /// <summary>
        /// R0223 caps the declared gross mass at the gross mass of the consignment item that is its
        /// parent; parent.Value is expected to be a ConsignmentItem.
        /// </summary>
        public static ValidationResult ValidateR0223(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var declaredGrossMass = value as decimal?;
            var parentData = parent.Value as ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem;

            var parentGrossMass = parentData.Commodity_GoodsMeasure_grossMass;
            // isValid is assigned inside the condition, so the comparison runs only when the
            // parent mass is present and positive, because && short-circuits; otherwise isValid
            // stays true. With a parent mass of 10, a declared 12 fails, while 10 or a missing
            // declared value passes. A parent mass of 0 or null skips the check entirely. The
            // empty block exists only because the assignment is written as an expression.
            if (parentGrossMass.HasValue && parentGrossMass > 0 && (
                isValid = !declaredGrossMass.HasValue ||
                declaredGrossMass <= parentData.Commodity_GoodsMeasure_grossMass)) {}

            if (!isValid)
            {
                // The failure lists one error, carrying the element name from validationInfo and
                // the rule name in BrokenRuleName, so callers can tell which constraint fired.
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            // ParentPath gets the element's own index in brackets when one is
                            // given: path P with index 3 becomes P[3], and a null index leaves P
                            // unchanged. The message wraps the constraint name in an HTML anchor
                            // with class rule, so it is meant for HTML display.
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// R0315 applies only when the mode of transport at the border is 4; then the value must be
        /// non-null, non-empty and at most 8 characters long.
        /// </summary>
        public static ValidationResult ValidateR0315(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var declaredValue = value as string;
            var incrementIfAir4 = document.Consignment_modeOfTransportAtTheBorder == 4;
            if (incrementIfAir4)
            {
                // Length < 9 permits 1 to 8 characters, so "ABCDEFGH" passes and "ABCDEFGHI"
                // fails. For every other border mode, including a null mode, isValid stays true.
                isValid = !string.IsNullOrEmpty(declaredValue) && declaredValue.Length < 9;
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// R0318 fixes the exact length of a value that sits under a guarantee: 24 characters when
        /// that guarantee's type is "4", and 17 otherwise.
        /// </summary>
        public static ValidationResult ValidateR0318(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var declaredValue = value as string;
            // A null, empty or whitespace-only value passes without any length check.
            if (string.IsNullOrWhiteSpace(declaredValue))
                return null;

            // GetIndexInElementPath reads the guarantee's position from parentPath at level 1. The
            // code treats that position as 1-based and subtracts 1 before indexing
            // document.Guarantee; .Value requires the path to contain that index.
            var guaranteeIndex = ValidationExtensions.GetIndexInElementPath(parentPath, 1).Value;
            if (document.Guarantee[guaranteeIndex - 1].guaranteeType == "4")
            {
                // Whitespace inside or around the value counts toward the length, since the value
                // is not trimmed.
                isValid = declaredValue.Length == 24;
            }
            else
            {
                isValid = declaredValue.Length == 17;
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// R0350 requires a C524 authorisation whenever the reduced dataset indicator is true and
        /// the inland mode of transport is 1, 2 or 4.
        /// </summary>
        public static ValidationResult ValidateR0350(string constraint, object value, ParentInfo parent,
            Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var declaredValue = value as string;
            var authItem = parent.Value as Authorisation;
            var overlandTransport = document.Consignment_inlandModeOfTransport is 1 or 2 or 4;
            // Comparing the nullable indicator with true makes a null indicator behave as false.
            var simplifyActive = document.TransitOperation_reducedDatasetIndicator == true;

            if (simplifyActive && overlandTransport)
            {
                // The equality with "C524" alone decides the match. With the indicator true and
                // mode 2, any authorisation of type C524 makes the rule pass, and a list holding
                // only other types fails. In every other mode or indicator state isValid stays
                // true.
                isValid = document.Authorisation.Any(item => !string.IsNullOrWhiteSpace(item.type) && item.type == "C524");
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        public static ValidationResult ValidateR0352(string constraint, object value, ParentInfo parent,
            Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // A null reduced-data indicator counts as off, as in R0350. Any authorisation with a
            // non-empty type satisfies this rule; the type is not checked against C524.
            bool overlandTransport = document.TransitOperation_reducedDatasetIndicator == true && document.Consignment_inlandModeOfTransport is 1 or 2 or 4;
            bool pravoTztAdded = document.Authorisation.Any(authorisation => !string.IsNullOrEmpty(authorisation.type));
            // The condition reduces to "not overlandTransport or pravoTztAdded". A failure is
            // therefore reported only when the reduced dataset is on with inland mode 1, 2 or 4
            // and no authorisation has a type; with mode 3 the rule always passes.
            if (!(!overlandTransport || overlandTransport && pravoTztAdded))
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// R0364 lets a packaging declare zero packages only if a countable packaging with the same
        /// shipping marks exists in the same house consignment.
        /// </summary>
        public static ValidationResult ValidateR0364(string constraint, object value, ParentInfo parent,
            Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var nrOfPackages = value as int?;
            var parentData = parent.Value as ZallaDor.PostLine.DataEF.Models.TcpV.Packaging;
            // Level 2 of parentPath holds the house consignment's 1-based position, which is
            // turned into a 0-based index here; .Value requires it to be present.
            var transportIndex = ValidationExtensions.GetIndexInElementPath(parentPath, 2).Value - 1;

            var marks = parentData.shippingMarks;

            // A null package count is not equal to 0, so it passes like any positive count.
            if (nrOfPackages == 0)
            {
                // Scans every consignment item of that house consignment for a packaging that
                // meets three conditions: its type is in neither the BALEHROM nor the BALEROZB
                // codelist, its shippingMarks equal this packaging's, and its numberOfPackages is
                // above 0. The nested Count(...) > 0 calls act as Any. String == means two null
                // marks also count as equal.
                isValid = document.Consignment_HouseConsignment[transportIndex].ConsignmentItem.Count(ci => ci.Packaging.Count(p =>
                        !ValidationExtensions.CheckIsInCodelist(p.typeOfPackages, "BALEHROM", Codelists) &&
                        !ValidationExtensions.CheckIsInCodelist(p.typeOfPackages, "BALEROZB", Codelists) &&
                        p.shippingMarks == parentData.shippingMarks && p.numberOfPackages > 0) > 0) > 0;
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        public static ValidationResult ValidateR0416(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// R0448 applies to transport equipment with no container identification number; for such
        /// equipment the value must not be 0.
        /// </summary>
        public static ValidationResult ValidateR0448(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var fullCheckIndex = value as int?;
            var parentData = parent.Value as ZallaDor.PostLine.DataEF.Models.TcpV.TransportEquipment;

            if (string.IsNullOrWhiteSpace(parentData.containerIdentificationNumber))
            {
                // With a null or blank container number, a value of 0 fails, while 1 or a null
                // value passes, because null != 0 is true. When a container number is present the
                // value is not checked.
                isValid = fullCheckIndex != 0;
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// R0472 ties the transport means' identification type to the inland mode: for modes 1, 2,
        /// 3, 4 and 8, the type's decimal digits must begin with the mode's digit.
        /// </summary>
        public static ValidationResult ValidateR0472(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var declaredCode = value as int?;
            var parentData = parent.Value as ZallaDor.PostLine.DataEF.Models.TcpV.DepartureTransportMeans;


            // Works on the text form of both numbers. Mode 3 with type 30 gives
            // "30".StartsWith("3") and passes, while mode 3 with type 41 fails. A mode outside the
            // set, or a null mode, passes without looking at the type.
            isValid = !(new HashSet<int?> { 1, 2, 3, 4, 8 }.Contains(document.Consignment_inlandModeOfTransport)) || 
                      parentData.typeOfIdentification.ToString().StartsWith(document.Consignment_inlandModeOfTransport.ToString());
            
            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// R0473 forbids lowercase letters in the identification value when the transport means'
        /// identification type is one of 10, 20, 21, 30, 31, 40, 41 or 80.
        /// </summary>
        public static ValidationResult ValidateR0473(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var declaredIndentification = value as string;

            var parentData = parent.Value as ZallaDor.PostLine.DataEF.Models.TcpV.DepartureTransportMeans;

            if (new HashSet<int?> { 10, 20, 21, 30, 31, 40, 41, 80 }.Contains(parentData.typeOfIdentification))
            {
                // char.IsLower follows Unicode categories, so lowercase letters outside ASCII also
                // fail, while digits, symbols and uppercase letters pass. "AB12cd" fails and
                // "AB12CD" passes. Other identification types skip the check.
                isValid = !declaredIndentification.Any(char.IsLower);
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// R0474 checks the first departure transport means when the inland mode is 3: its
        /// identification type code must be 30.
        /// </summary>
        public static ValidationResult ValidateR0474(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var declaredCode = value as int?;
            var parentData = parent.Value as ZallaDor.PostLine.DataEF.Models.TcpV.DepartureTransportMeans;

            if (document.Consignment_inlandModeOfTransport == 3)
            {
                // parentIndex is this transport means' position and is treated as 1-based.
                // Position 1 with code 30 passes, position 1 with code 31 fails, and positions 2
                // and above pass regardless. A null or 0 index fails, since every comparison with
                // it is false. Other inland modes skip the rule.
                isValid = parentIndex > 1 || (parentIndex == 1 && declaredCode == 30);
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// R0476 complements R0474: with inland mode 3, the transport means at positions 2 and 3
        /// must carry identification type code 31.
        /// </summary>
        public static ValidationResult ValidateR0476(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var declaredCode = value as int?;

            if (document.Consignment_inlandModeOfTransport == 3)
            {
                // Positions other than 2 and 3, and any mode other than 3, keep isValid true. A
                // null code at position 2 fails, because null == 31 is false.
                if (parentIndex == 2 || parentIndex == 3)
                {
                    isValid = declaredCode == 31;
                }
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        public static ValidationResult ValidateR0506(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0507(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0601(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// R0789 limits how many active border transport means the consignment may list, depending
        /// on whether a customs office of transit is declared.
        /// </summary>
        public static ValidationResult ValidateR0789(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;

            // With CustomsOfficeOfTransitDeclared in use, up to 9 entries pass; otherwise at most
            // 1 passes, so a declaration without it and with 2 entries fails. An empty list passes
            // in both cases.
            if (ValidateIsUsed(document.CustomsOfficeOfTransitDeclared))
            {
                isValid = document.Consignment_ActiveBorderTransportMeans.Count() <= 9;
            }
            else
            {
                isValid = document.Consignment_ActiveBorderTransportMeans.Count() <= 1;
            }
            
            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        public static ValidationResult ValidateR0840(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// R0849 requires, for declarations of type "TIR", that the boolean value is present and
        /// false.
        /// </summary>
        public static ValidationResult ValidateR0849(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var withTirCarnet = value as bool?;

            if (document.TransitOperation_declarationType == "TIR")
            {
                // Under TIR, null and true both fail; for any other declaration type the value is
                // not checked.
                isValid = withTirCarnet != null && withTirCarnet == false;
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// R0850 checks the format of an identification value against the country taken from the
        /// consignor's identification number, at document level or house consignment level
        /// depending on the parent.
        /// </summary>
        public static ValidationResult ValidateR0850(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;

            var declaredValue = value as string;
            // A null or empty value passes; any other value has its surrounding whitespace trimmed
            // before matching.
            if (string.IsNullOrEmpty(declaredValue))
                return null;
            declaredValue = declaredValue.Trim();

            string countryOfConsignor = null;
            bool isCountryEU = false;
            bool isCountryNotEU = false;
            bool isPrazdny = false;
            bool foundConsignor = false;

            if (parent.Value is Models.TcpV.TcpV)
            {
                // The country is the first two characters of the consignor identification number,
                // taken only when the number is longer than 2 characters: "CZ1" gives "CZ", while
                // "CZ" alone gives null.
                countryOfConsignor = document.Consignment_Consignor_identificationNumber?.Length > 2 ? document.Consignment_Consignor_identificationNumber?.Substring(0, 2) : null;
                if (countryOfConsignor is null)
                {
                    // Without a document-level consignor, the house consignments are scanned.
                    // isCountryEU becomes true if any house consignor's country is in ZEMEEU, and
                    // isCountryNotEU if any is not, so both can be true when consignors are mixed.
                    // Any stops at the first match, and foundConsignor records whether any scanned
                    // house consignment supplied a country.
                    isCountryEU = document.Consignment_HouseConsignment.Any(item =>
                    {
                        countryOfConsignor = item.Consignor_identificationNumber?.Length > 2 ? item.Consignor_identificationNumber?.Substring(0, 2) : null;
                        foundConsignor |= countryOfConsignor != null;
                        return countryOfConsignor is not null && ValidationExtensions.CheckIsInCodelist(countryOfConsignor, "ZEMEEU", Codelists);
                    });
                    isCountryNotEU = document.Consignment_HouseConsignment.Any(item =>
                    {
                        countryOfConsignor = item.Consignor_identificationNumber?.Length > 2 ? item.Consignor_identificationNumber?.Substring(0, 2) : null;
                        foundConsignor |= countryOfConsignor != null;
                        return countryOfConsignor is not null && !ValidationExtensions.CheckIsInCodelist(countryOfConsignor, "ZEMEEU", Codelists);
                    });
                    isPrazdny = !isCountryEU && !isCountryNotEU;
                }
                else
                {
                    // A document-level consignor decides alone; the house consignments are not
                    // consulted.
                    foundConsignor = true;
                    isCountryEU = ValidationExtensions.CheckIsInCodelist(countryOfConsignor, "ZEMEEU", Codelists);
                    isCountryNotEU = !isCountryEU;
                }
            }
            else if (parent.Value is Models.TcpV.HouseConsignment)
            {
                var parentData = parent.Value as Models.TcpV.HouseConsignment;
                // A house consignment without its own consignor identification falls back to the
                // document-level consignor.
                if (string.IsNullOrEmpty(parentData.Consignor_identificationNumber))
                {
                    countryOfConsignor = document.Consignment_Consignor_identificationNumber?.Length > 2 ? document.Consignment_Consignor_identificationNumber?.Substring(0, 2) : null;
                }
                else
                {
                    countryOfConsignor = parentData.Consignor_identificationNumber?.Length > 2 ? parentData.Consignor_identificationNumber?.Substring(0, 2) : null;
                }
                if (countryOfConsignor is not null)
                {
                    foundConsignor = true;
                    isCountryEU = ValidationExtensions.CheckIsInCodelist(countryOfConsignor, "ZEMEEU", Codelists);
                    isCountryNotEU = !isCountryEU;
                    isPrazdny = string.IsNullOrEmpty(countryOfConsignor);
                }
            }

            // When no country could be derived, the rule passes; this includes a parent that is
            // neither the document nor a house consignment.
            if (!foundConsignor)
            {
                return null;
            }

            if (isPrazdny)
            {
                isValid = !isPrazdny;
            }
            else
            {
                if (isCountryEU)
                {
                    // The pattern requires two uppercase ASCII letters followed by 1 to 15
                    // printable ASCII characters from 0x21 to 0x7E, so spaces are not allowed.
                    // "CZ12345678" passes, while "cz12345678" and "CZ 123" fail, and the total
                    // length must be 3 to 17.
                    isValid = declaredValue.MatchesRegEx("^[A-Z]{2}[\\x21-\\x7E]{1,15}$");
                }
                if (isCountryNotEU)
                {
                    // [!-~] spans the same character range as the EU pattern. The &= keeps a
                    // failure from the EU check when both flags are true.
                    isValid &= declaredValue.MatchesRegEx("^[A-Z]{2}[!-~]{1,15}$");
                }
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        public static ValidationResult ValidateR0851(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// R0855 caps the number of departure transport means by inland mode, for declarations
        /// released after a fixed cutoff date.
        /// </summary>
        public static ValidationResult ValidateR0855(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;

            // A release date on or before the cutoff, compared by calendar day, skips the rule. A
            // null release date makes the comparison false, so the check runs.
            if (document.TransitOperation_releaseDate?.Date <= new DateTime(2025, 1, 21))
                return null;

            // A value that is not a List<DepartureTransportMeans>, including null, is treated as
            // an empty list and therefore passes every limit.
            var departureTransportMeans = value as List<DepartureTransportMeans> ?? [];

            // Mode 3 allows up to 3 entries, mode 2 sets no limit, and any other mode, including
            // null, allows at most 1. For example, mode 1 with 2 entries fails and mode 3 with 3
            // entries passes.
            switch(document.Consignment_inlandModeOfTransport)
            {
                case 3:
                    isValid = departureTransportMeans.Count <= 3;
                    break;
                case 2:
                    break;
                default:
                    isValid = departureTransportMeans.Count() <= 1;
                    break;
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// R0859 requires the reduced dataset indicator and the presence of a C524 authorisation to
        /// agree.
        /// </summary>
        public static ValidationResult ValidateR0859(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var declaredSure = value as string;
            var parentData = parent.Value as ZallaDor.PostLine.DataEF.Models.TcpV.Authorisation;
            var pravoTztInDeclaration = document.Authorisation.Any(item => !string.IsNullOrWhiteSpace(item.type) && item.type == "C524");
            // GetValueOrDefault turns a null indicator into false.
            var simplifyActive = document.TransitOperation_reducedDatasetIndicator.GetValueOrDefault();
            var isValid = true;

            // The condition fails exactly when one side is true and the other false. Indicator
            // true without C524 fails, and indicator false or null with a C524 authorisation
            // fails; both true or both false pass.
            if (!(simplifyActive && pravoTztInDeclaration || !simplifyActive && !pravoTztInDeclaration))
            {
                isValid = false;
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// R0900 restricts the guarantee type to a codelist chosen by the declaration type and the
        /// country of the customs office of departure.
        /// </summary>
        public static ValidationResult ValidateR0900(string constraint, object value, ParentInfo parent, Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var typType = value as string;
            if (document.TransitOperation_declarationType == "TIR")
            {
                // TIR declarations accept only the type "B".
                isValid = typType == "B";
            }
            else
            {
                // The prefix is the first two characters of the departure office reference number;
                // a null reference, or one shorter than 2 characters, gives null.
                string countryPrefix = !string.IsNullOrEmpty(document.CustomsOfficeOfDeparture_referenceNumber) && document.CustomsOfficeOfDeparture_referenceNumber.Length > 1 ? document.CustomsOfficeOfDeparture_referenceNumber.Substring(0, 2) : null;
                // Prefixes in ZEMEEU, plus "SM" and "AD", select the ZAJDL_EUNT codelist; every
                // other prefix selects ZAJDL_STR.
                if (ValidationExtensions.CheckIsInCodelist(countryPrefix, "ZEMEEU", Codelists) || countryPrefix == "SM" || countryPrefix == "AD")
                {
                    isValid = ValidationExtensions.CheckIsInCodelist(typType, "ZAJDL_EUNT", Codelists);
                }
                else
                {
                    isValid = ValidationExtensions.CheckIsInCodelist(typType, "ZAJDL_STR", Codelists);
                }
            }

            var parentData = parent.Value as ZallaDor.PostLine.DataEF.Models.TcpV.Guarantee;

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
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
