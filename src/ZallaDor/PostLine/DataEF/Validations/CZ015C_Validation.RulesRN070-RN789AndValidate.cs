/*
 * Validates a transit declaration held in a TcpV by walking its groups and lists and collecting
 * every failure into one ValidationResult. CZ015C_Validate is the entry point. It resets the
 * shared rule set, calls one validator per top-level group in a fixed order, and merges the
 * results that are invalid. Each group or list validator first tests whether any field is filled.
 * It then reports a required group as missing or skips an optional one, runs group-level
 * constraints through CheckConstraints, and validates each field with metadata looked up by path.
 * The rule methods here, such as ValidateRN071, get the field value and its ParentInfo, and return
 * null on pass or a result holding one failure.
 */
using DataTypes.Generators;
using DataTypes.KrizoveValidace;
using DataTypes.ReferenceTableModels;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ015C_Validation
    {
        public static Ciselniky Codelists { get; set; }

        /// <summary>
        /// Replaced with a fresh empty set at the start of every CZ015C_Validate call, and read at
        /// the end of that call for the debug listing. Because it is static, every caller of this
        /// class shares it.
        /// </summary>
        public static HashSet<string> UniqueUsedRules { get; set; }

        public static ValidationResult ValidateRN070(string constraint, object value, ParentInfo parent, TcpV document , ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Checks a previous-document reference against MRN patterns, but only for some document
        /// types. N337, N355 and NMRN are always checked. N830 is checked only once the local clock
        /// reaches a fixed cutoff date. Any other type passes. The value is cast to string and
        /// parent.Value is cast to PreviousDocument, so the rule only fits a field whose parent
        /// item is a PreviousDocument.
        /// </summary>
        public static ValidationResult ValidateRN071(string constraint, object value, ParentInfo parent, TcpV document , ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Starts true so that document types outside both branches are accepted without any
            // pattern check.
            bool isValid = true;
            string typValidace = (string)value;

            // The rule is attached to a field of PreviousDocument, so parent.Value is the
            // enclosing item, and its type selects which check applies.
            PreviousDocument previousDocument = (PreviousDocument)parent.Value;

            if (previousDocument.type == "N337" || previousDocument.type == "N355" || previousDocument.type == "NMRN")
            {
                // The three pattern checks are OR-ed, so the value is valid as soon as one of them
                // accepts it. The first pattern describes 18 characters: two digits, two letters,
                // 13 letters or digits, then a digit or F, for example 24CZ1234567890123F.
                isValid =
                    //Typ 1 - Transit mezi zeměmi NCTS obsahuje obecné a zvláštní MRN
                    typValidace.IsValidMRN_NCTS("^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$")

                    //Typ 2 - Transit mezi zeměmi NCTS a ITDG obsahuje pouze obecné MRN
                    || typValidace.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][0-9F]$")

                    //Typ 3 - Transit z ITDG do NCTS obsahuje pouze zvláštní MRN
                    || typValidace.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][F]$");
            }
            else if (DateTime.Now >= new DateTime(2026, 11, 24) && previousDocument.type == "N830")
            {
                // Same three patterns as the branch above. DateTime.Now is the local time when
                // validation runs. Before the cutoff an N830 reference skips the check and passes;
                // from the cutoff onward it must match.
                isValid =
                //Typ 1 - Transit mezi zeměmi NCTS obsahuje obecné a zvláštní MRN
                typValidace.IsValidMRN_NCTS("^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$")

                //Typ 2 - Transit mezi zeměmi NCTS a ITDG obsahuje pouze obecné MRN
                || typValidace.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][0-9F]$")

                //Typ 3 - Transit z ITDG do NCTS obsahuje pouze zvláštní MRN
                || typValidace.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][F]$");
            }


            if (!isValid)
            {
                // The failure carries the element name and the path, with the one-based item index
                // in brackets when one is given. For example, parentPath
                // Consignment/PreviousDocument with index 2 becomes
                // Consignment/PreviousDocument[2]. It also carries an HTML message linking the
                // rule name, which is stored again as BrokenRuleName.
                return new ValidationResult()
                {
                    Errors =
                        {
                            new ValidationFailure { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"{"Hodnota neodpovídá pravidlu nebo podmínce"} <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error }
                        }
                };
            }
            else
            {
                // Null rather than an empty result signals that this rule has nothing to report.
                return null;
            }
        }

        public static ValidationResult ValidateRN072(string constraint, object value, ParentInfo parent, TcpV document , ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN074(string constraint, object value, ParentInfo parent, TcpV document , ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN076(string constraint, object value, ParentInfo parent, TcpV document , ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN077(string constraint, object value, ParentInfo parent, TcpV document , ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN079(string constraint, object value, ParentInfo parent, TcpV document , ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Requires the MRN to be non-blank and at least six characters long. For example, null,
        /// three spaces, or the five-character ABC12 all fail, while ABC123 passes. Only presence
        /// and length are tested here, not the characters themselves.
        /// </summary>
        public static ValidationResult ValidateRN081(string constraint, object value, ParentInfo parent, TcpV document , ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string MRN = (string)value;
            if (!(!string.IsNullOrWhiteSpace(MRN) && MRN.Length >= 6))
            {
                return new ValidationResult()
                {
                    Errors =
                        {
                            new ValidationFailure { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"{"Hodnota neodpovídá pravidlu nebo podmínce"} <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error }
                        }
                };
            }
            else
            {
                return null;
            }
        }

        public static ValidationResult ValidateRN416(string constraint, object value, ParentInfo parent, TcpV document , ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN789(string constraint, object value, ParentInfo parent, TcpV document , ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Entry point, called as an extension on a TcpV. It returns one result holding every
        /// failure found, plus an optional debug entry. Group validators run in the fixed order
        /// below, and each one's errors are appended only when its result is invalid, so the error
        /// list follows document order.
        /// </summary>
        public static ValidationResult CZ015C_Validate(this TcpV value)
        {
            // Reset before any group runs, so the debug listing covers only this call.
            UniqueUsedRules = new HashSet<string>();
            ValidationResult validationResult = new ValidationResult();
            ValidationResult currentResult;
            
            // Root path for all failures. Each group validator appends its own segment to it.
            string elementName = "TcpV";
            
            // Any exception from a group stops the remaining groups. Failures gathered so far are
            // kept, and the catch block adds one entry saying validation did not finish.
            try
            {
            // TransitOperation is a required group, so an entirely empty one yields a 'must be
            // filled' error here instead of being skipped.
            currentResult = ValidateTransitOperation(value, new ParentInfo(value, null), value, "TransitOperation", elementName);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }
            // Lists go through the ValidateList overload chosen by element type. These overloads
            // run list-level constraints even when no item is filled, and they raise no 'must be
            // filled' error of their own.
            currentResult = ValidateList(value.Authorisation, value, new ParentInfo(value, null), value, "Authorisation", elementName);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }
            // The two office groups are required like TransitOperation, so an empty reference
            // number in either one produces a missing-group error.
            currentResult = ValidateCustomsOfficeOfDeparture(value, new ParentInfo(value, null), value, "CustomsOfficeOfDeparture", elementName);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }
            currentResult = ValidateCustomsOfficeOfDestinationDeclared(value, new ParentInfo(value, null), value, "CustomsOfficeOfDestinationDeclared", elementName);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }
            currentResult = ValidateList(value.CustomsOfficeOfTransitDeclared, value, new ParentInfo(value, null), value, "CustomsOfficeOfTransitDeclared", elementName);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }
            currentResult = ValidateList(value.CustomsOfficeOfExitForTransitDeclared, value, new ParentInfo(value, null), value, "CustomsOfficeOfExitForTransitDeclared", elementName);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }
            currentResult = ValidateHolderOfTheTransitProcedure(value, new ParentInfo(value, null), value, "HolderOfTheTransitProcedure", elementName);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }
            currentResult = ValidateRepresentative(value, new ParentInfo(value, null), value, "Representative", elementName);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }
            currentResult = ValidateList(value.Guarantee, value, new ParentInfo(value, null), value, "Guarantee", elementName);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }
            currentResult = ValidateConsignment(value, new ParentInfo(value, null), value, "Consignment", elementName);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            // The debug listing is added only when the app setting equals the lowercase string
            // true. A missing key, or a value such as True, leaves it off.
            if (System.Configuration.ConfigurationSettings.AppSettings["EnableDebugValidation"] == "true")
            {
                // Copied into a list so it can be sorted alphabetically for display, since the set
                // itself keeps no order.
                List<string> sortedUniqueUsedRules = new List<string>(UniqueUsedRules);
                sortedUniqueUsedRules.Sort();
                // Marked with Info severity, so it sits among the failures without being an Error
                // entry. The count and the names both come from the sorted copy.
                validationResult.Errors.Add(new ValidationFailure { ElementName = "Tranzit vydaný", ErrorMessage = string.Format("<b>Implementovaná pravidla a podmínky ({0}):</b><br/><span style=\"color: black\">{1}</span>", sortedUniqueUsedRules.Count(), string.Join(", ", sortedUniqueUsedRules)), Severity = ValidationSeverity.Info });
            }
            }
            catch (Exception e)
            {
                string exceptionString = "";
                exceptionString = e.Message;
                // The message shows only the exception's Message text, without its type or stack
                // trace, and is reported at the root path with Error severity.
                validationResult.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = elementName, ErrorMessage = string.Format("<b>{0}</b> <br/><br/>{1}<br/><br/> {2}", "Validace nebyla dokončena.", "Při validaci došlo k následující neošetřené výjimce:", exceptionString), Severity = ValidationSeverity.Error });
            }

            return validationResult;
        }

        /// <summary>
        /// Validates the TransitOperation group, whose fields live directly on TcpV with a
        /// TransitOperation_ prefix. An empty group returns at once with a single error. Otherwise
        /// the group constraints run, followed by each field in a fixed order that also sets the
        /// order of the reported failures.
        /// </summary>
        public static ValidationResult ValidateTransitOperation(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool used = value.ValidateTransitOperationIsUsed();
            if (!used)
            {
                // The message names the group by the last segment of elementName, translated
                // through TcpV_Dictionaries.NodeTranslations. Returning here means no group rule
                // or field rule runs for an empty required group.
                validationResult.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = string.Format("{0} <b>{1}</b> {2}", "Skupina", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/'), "musí být vyplněna"), Severity = ValidationSeverity.Error });
                return validationResult;
            }
            ValidationResult currentResult;
            ValidationInfo validationInfo;
            // Path handed to each field check: parentPath, a slash, and the part of elementName
            // after its last underscore. This places field failures under the group.
            string currentParent = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Group-level metadata built inline. The group is required and carries rule RN001 in
            // its comma-separated Constraints list.
            validationInfo = new ValidationInfo()
            {
                ElementName = "TransitOperation",
                ValidationType = "TransitOperation",
                Summary = "TRANZITNÍ OPERACE",
                Required = true,
                Constraints = "RN001",
            };

            // Group constraints get a null value and the group's own parentPath rather than
            // currentParent. A null result means nothing to report, which is why it is tested for
            // null while field results are tested with IsValid.
            currentResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (currentResult != null)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            if (!used)
                return validationResult;

            // Field metadata is looked up by a group/field path key, so every key used below must
            // exist in ValidationInfoDictionary. Each field gets a new ParentInfo wrapping the
            // TcpV itself, with no further parent.
            validationInfo = ValidationInfoDictionary["/TransitOperation/fallbackProcedure"];
            currentResult = value.TransitOperation_fallbackProcedure.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/MRN"];
            currentResult = value.TransitOperation_MRN.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/releaseDate"];
            currentResult = value.TransitOperation_releaseDate.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/declarationType"];
            currentResult = value.TransitOperation_declarationType.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/additionalDeclarationType"];
            currentResult = value.TransitOperation_additionalDeclarationType.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/TIRCarnetNumber"];
            currentResult = value.TransitOperation_TIRCarnetNumber.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/security"];
            currentResult = value.TransitOperation_security.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/reducedDatasetIndicator"];
            currentResult = value.TransitOperation_reducedDatasetIndicator.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/specificCircumstanceIndicator"];
            currentResult = value.TransitOperation_specificCircumstanceIndicator.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/communicationLanguageAtDeparture"];
            currentResult = value.TransitOperation_communicationLanguageAtDeparture.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/bindingItinerary"];
            currentResult = value.TransitOperation_bindingItinerary.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/presentationOfTheGoodsDate"];
            currentResult = value.TransitOperation_presentationOfTheGoodsDate.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/geographicalSpecification"];
            currentResult = value.TransitOperation_geographicalSpecification.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/limitDate"];
            currentResult = value.TransitOperation_limitDate.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// Reports the group as used as soon as one of its fields is set. A nullable field counts
        /// when it has a value, and a string counts when it is non-null and non-empty, so a string
        /// of spaces counts as filled. It returns false only when all fourteen fields are empty.
        /// </summary>
        public static bool ValidateTransitOperationIsUsed(this TcpV value)
        {
            if (value.TransitOperation_fallbackProcedure.HasValue )
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.TransitOperation_MRN) )
            {
                return true;
            }
            if (value.TransitOperation_releaseDate.HasValue )
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.TransitOperation_declarationType) )
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.TransitOperation_additionalDeclarationType) )
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.TransitOperation_TIRCarnetNumber) )
            {
                return true;
            }
            if (value.TransitOperation_security.HasValue )
            {
                return true;
            }
            if (value.TransitOperation_reducedDatasetIndicator.HasValue )
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.TransitOperation_specificCircumstanceIndicator) )
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.TransitOperation_communicationLanguageAtDeparture) )
            {
                return true;
            }
            if (value.TransitOperation_bindingItinerary.HasValue )
            {
                return true;
            }
            if (value.TransitOperation_presentationOfTheGoodsDate.HasValue )
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.TransitOperation_geographicalSpecification) )
            {
                return true;
            }
            if (value.TransitOperation_limitDate.HasValue )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Validates the optional Authorisation list. No 'must be filled' error is raised. The
        /// list-level constraints C0101, G0102 and G0167 run whether or not any item is filled, and
        /// items are visited only when at least one is used.
        /// </summary>
        public static ValidationResult ValidateList(this List<Authorisation> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            // Computed before the constraint check but only consulted after it, so the constraints
            // always see the list.
            bool used = value.ValidateIsUsed();
            string currentParent = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult currentResult;
            ValidationInfo validationInfo;

            validationInfo = new ValidationInfo()
            {
                ElementName = "Authorisation",
                ValidationType = "Authorisation",
                Summary = "POVOLENÍ",
                Required = false,
                Constraints = "C0101,G0102,G0167",
            };

            // The whole list is passed as the value, and parent is the caller's ParentInfo, so
            // list rules see every item.
            currentResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (currentResult != null)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            if (!used)
                return validationResult;

            // Positions are one-based, so the second item is reported with index 2.
            int i = 1;
            foreach (var element in value)
            {
                // Each item gets a ParentInfo built from the list and the caller's parent. Blank
                // items inside a used list return an empty result from the item validator and add
                // nothing.
                currentResult = element.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
                if (!currentResult.IsValid)
                {
                    validationResult.Errors.AddRange(currentResult.Errors);
                }
                i++;
            }
            return validationResult;
        }

        /// <summary>
        /// Validates one Authorisation item at its one-based index. An item with no field filled
        /// returns an empty result without any check, so blank rows in a list are ignored.
        /// </summary>
        public static ValidationResult Validate(this Authorisation value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            bool used = value.ValidateIsUsed();
            if (!used)
                return validationResult;
            ValidationResult currentResult;
            ValidationInfo validationInfo;
            string currentParent = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/Authorisation/sequenceNumber"];
            // Each field's ParentInfo has this item as its value and chains to the list-level
            // parent, so a field rule's parent.Value is the item, as ValidateRN071 relies on. The
            // index lets failures name the item's position.
            currentResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, currentParent, index);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Authorisation/type"];
            currentResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, currentParent, index);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Authorisation/referenceNumber"];
            currentResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, currentParent, index);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// Expects a non-null list. An empty list, or one whose items are all blank, counts as
        /// unused; the scan stops at the first used item.
        /// </summary>
        public static bool ValidateIsUsed(this List<Authorisation> value)
        {
            foreach (var element in value)
            {
                if (element.ValidateIsUsed())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// An item is used when sequenceNumber has a value, or when type or referenceNumber is a
        /// non-empty string. For example, an item holding only sequenceNumber 1 is used, and all
        /// three of its fields are validated.
        /// </summary>
        public static bool ValidateIsUsed(this Authorisation value)
        {
            if (value.sequenceNumber.HasValue )
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.type) )
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.referenceNumber) )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Required group with a single field. If its reference number is empty, the only output is
        /// the 'must be filled' error. It has no group-level rules, since Constraints is null,
        /// though CheckConstraints is still called with that metadata.
        /// </summary>
        public static ValidationResult ValidateCustomsOfficeOfDeparture(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool used = value.ValidateCustomsOfficeOfDepartureIsUsed();
            if (!used)
            {
                validationResult.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = string.Format("{0} <b>{1}</b> {2}", "Skupina", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/'), "musí být vyplněna"), Severity = ValidationSeverity.Error });
                return validationResult;
            }
            ValidationResult currentResult;
            ValidationInfo validationInfo;
            string currentParent = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo()
            {
                ElementName = "CustomsOfficeOfDeparture",
                ValidationType = "CustomsOfficeOfDeparture",
                Summary = "CÚ ODESLÁNÍ",
                Required = true,
                Constraints = null,
            };

            currentResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (currentResult != null)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            if (!used)
                return validationResult;

            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfDeparture/referenceNumber"];
            currentResult = value.CustomsOfficeOfDeparture_referenceNumber.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// The group counts as present only through its reference number, and a whitespace-only
        /// value still counts as present.
        /// </summary>
        public static bool ValidateCustomsOfficeOfDepartureIsUsed(this TcpV value)
        {
            if (!string.IsNullOrEmpty(value.CustomsOfficeOfDeparture_referenceNumber) )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same shape as the departure office: required, one field, no group-level rules. An empty
        /// reference number gives one 'must be filled' error and nothing else.
        /// </summary>
        public static ValidationResult ValidateCustomsOfficeOfDestinationDeclared(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool used = value.ValidateCustomsOfficeOfDestinationDeclaredIsUsed();
            if (!used)
            {
                validationResult.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = string.Format("{0} <b>{1}</b> {2}", "Skupina", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/'), "musí být vyplněna"), Severity = ValidationSeverity.Error });
                return validationResult;
            }
            ValidationResult currentResult;
            ValidationInfo validationInfo;
            string currentParent = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo()
            {
                ElementName = "CustomsOfficeOfDestinationDeclared",
                ValidationType = "CustomsOfficeOfDestinationDeclared",
                Summary = "CÚ URČENÍ (DEKLAROVANÝ)",
                Required = true,
                Constraints = null,
            };

            currentResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (currentResult != null)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            if (!used)
                return validationResult;

            // The destination reference number is checked under the path built from this group's
            // name, with no item index since the group is single.
            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfDestinationDeclared/referenceNumber"];
            currentResult = value.CustomsOfficeOfDestinationDeclared_referenceNumber.Validate(new ParentInfo(value, null), document, validationInfo, currentParent);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            return validationResult;
        }

        public static bool ValidateCustomsOfficeOfDestinationDeclaredIsUsed(this TcpV value)
        {
            if (!string.IsNullOrEmpty(value.CustomsOfficeOfDestinationDeclared_referenceNumber) )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Optional list of transit offices. List-level rules C0030 and G0030 run even when every
        /// item is blank. After that, each used item is checked at its one-based position.
        /// </summary>
        public static ValidationResult ValidateList(this List<CustomsOfficeOfTransitDeclared> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool used = value.ValidateIsUsed();
            string currentParent = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult currentResult;
            ValidationInfo validationInfo;

            validationInfo = new ValidationInfo()
            {
                ElementName = "CustomsOfficeOfTransitDeclared",
                ValidationType = "CustomsOfficeOfTransitDeclared",
                Summary = "CÚ TRANZITU (DEKLAROVANÝ)",
                Required = false,
                Constraints = "C0030,G0030",
            };

            // Runs before the used test, so these list rules are evaluated for an empty list too.
            currentResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (currentResult != null)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            if (!used)
                return validationResult;

            int i = 1;
            foreach (var element in value)
            {
                currentResult = element.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
                if (!currentResult.IsValid)
                {
                    validationResult.Errors.AddRange(currentResult.Errors);
                }
                i++;
            }
            return validationResult;
        }

        /// <summary>
        /// Checks one transit office item. The item is skipped entirely when sequenceNumber,
        /// referenceNumber and arrivalDateAndTimeEstimated are all empty.
        /// </summary>
        public static ValidationResult Validate(this CustomsOfficeOfTransitDeclared value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            bool used = value.ValidateIsUsed();
            if (!used)
                return validationResult;
            ValidationResult currentResult;
            ValidationInfo validationInfo;
            string currentParent = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfTransitDeclared/sequenceNumber"];
            currentResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, currentParent, index);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfTransitDeclared/referenceNumber"];
            currentResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, currentParent, index);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfTransitDeclared/arrivalDateAndTimeEstimated"];
            // The estimated arrival time is validated last, so its failures follow those of the
            // reference number for the same item.
            currentResult = value.arrivalDateAndTimeEstimated.Validate(new ParentInfo(value, parent), document, validationInfo, currentParent, index);
            if (!currentResult.IsValid)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// Same scan as for the Authorisation list: true at the first used item, false for an empty
        /// or all-blank list.
        /// </summary>
        public static bool ValidateIsUsed(this List<CustomsOfficeOfTransitDeclared> value)
        {
            foreach (var element in value)
            {
                if (element.ValidateIsUsed())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// For example, an item holding only an estimated arrival time counts as used, so its empty
        /// reference number is still validated.
        /// </summary>
        public static bool ValidateIsUsed(this CustomsOfficeOfTransitDeclared value)
        {
            if (value.sequenceNumber.HasValue )
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.referenceNumber) )
            {
                return true;
            }
            if (value.arrivalDateAndTimeEstimated.HasValue )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Optional list of exit offices with the single list-level rule C0587. The constraint
        /// check runs before the used test, so it sees the list even when the list is empty.
        /// </summary>
        public static ValidationResult ValidateList(this List<CustomsOfficeOfExitForTransitDeclared> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool used = value.ValidateIsUsed();
            string currentParent = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult currentResult;
            ValidationInfo validationInfo;

            validationInfo = new ValidationInfo()
            {
                ElementName = "CustomsOfficeOfExitForTransitDeclared",
                ValidationType = "CustomsOfficeOfExitForTransitDeclared",
                Summary = "CÚ VÝSTUPU PRO TRANZIT (DEKLAROVANÝ)",
                Required = false,
                Constraints = "C0587",
            };

            currentResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (currentResult != null)
            {
                validationResult.Errors.AddRange(currentResult.Errors);
            }

            // Nothing below runs for an empty or all-blank list, so in that case no item field is
            // checked.
            if (!used)
                return validationResult;

            // Items are numbered from 1, and each item's failures are appended in list order.
            int i = 1;
            foreach (var element in value)
            {
                // Blank items still use up an index, so numbering matches the item's position in
                // the list rather than a count of filled items.
                currentResult = element.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
                if (!currentResult.IsValid)
                {
                    validationResult.Errors.AddRange(currentResult.Errors);
                }
                i++;
            }
            return validationResult;
        }
    }
}
