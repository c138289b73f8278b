/*
 * Validates the header groups of a TETDO document and collects the failures into one
 * ValidationResult. CZ085C_Validate resets the shared UniqueUsedRules set and then calls one
 * validator per top-level group in a fixed order, appending each group's errors. Each group
 * validator first asks a matching IsUsed predicate whether any field of the group is filled.
 * Required groups report a missing-group error and stop there, while optional groups still run
 * their group-level constraint check. For a present group, each field is validated with a
 * ValidationInfo looked up by a "/Group/field" key, and nested groups go to their own validators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Validation;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ085C_Validation
    {
        public static ValidationResult ValidateR0911(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0987(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0988(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR0994(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateR3061(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN001(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN008(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN012(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN023(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN037(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN064(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN065(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN069(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN071(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN074(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN075(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateRN077(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Static, so whatever value is assigned here is shared by every caller of this class in
        /// the process, not only by one validation run.
        /// </summary>
        public static Ciselniky Codelists
        {
            get;
            set;
        }

        /// <summary>
        /// Replaced with a new empty set at the start of each CZ085C_Validate call, so after a run
        /// it holds only the rule codes added during that run. Being a set, a rule recorded several
        /// times appears once in the debug listing.
        /// </summary>
        public static HashSet<string> UniqueUsedRules
        {
            get;
            set;
        }

        #region Root elements
        /// <summary>
        /// Entry point for validating a whole document. It starts with an empty result and merges
        /// in the errors of each group only when that group's result is invalid. The returned
        /// result is never null, even when an exception interrupts validation.
        /// </summary>
        public static ValidationResult CZ085C_Validate(this TETDO value)
        {
            // Must run before any group validator so that rule codes from an earlier document do
            // not leak into this run's debug listing.
            UniqueUsedRules = new HashSet<string>();
            ValidationResult result = new ValidationResult();
            
            // Root segment from which every group path is built; it is also the element and parent
            // path reported if an exception is caught.
            string elementPath = "TETDO";
            
            // Everything from the first group onward sits inside the try, so a throw in any group
            // validator skips the remaining groups but keeps the errors already merged from
            // earlier groups.
            try 
            {
                ValidationResult r;
                // The document is passed both as the value being checked and as the whole
                // document, and the ParentInfo has no parent, which marks these groups as direct
                // children of the root.
                r = ValidateTransitOperation(value, new ParentInfo(value, null), value, "TransitOperation", elementPath);
                // Only invalid results contribute; a valid result's error list is ignored, so any
                // non-error entries it might carry are dropped here.
                if (!r.IsValid)
                {
                    result.Errors.AddRange(r.Errors);
                }
                r = ValidateAuthorisation(value, new ParentInfo(value, null), value, "Authorisation", elementPath);
                if (!r.IsValid)
                {
                    result.Errors.AddRange(r.Errors);
                }
                r = ValidateCustomsOfficeOfDeparture(value, new ParentInfo(value, null), value, "CustomsOfficeOfDeparture", elementPath);
                if (!r.IsValid)
                {
                    result.Errors.AddRange(r.Errors);
                }
                r = ValidateCustomsOfficeOfDestinationDeclared(value, new ParentInfo(value, null), value, "CustomsOfficeOfDestinationDeclared", elementPath);
                if (!r.IsValid)
                {
                    result.Errors.AddRange(r.Errors);
                }
                r = ValidateHolderOfTheTransitProcedure(value, new ParentInfo(value, null), value, "HolderOfTheTransitProcedure", elementPath);
                if (!r.IsValid)
                {
                    result.Errors.AddRange(r.Errors);
                }
                r = ValidateRepresentative(value, new ParentInfo(value, null), value, "Representative", elementPath);
                if (!r.IsValid)
                {
                    result.Errors.AddRange(r.Errors);
                }
                r = ValidateRepresentativeAtDestination(value, new ParentInfo(value, null), value, "RepresentativeAtDestination", elementPath);
                if (!r.IsValid)
                {
                    result.Errors.AddRange(r.Errors);
                }
                // Consignment is validated last; its errors therefore appear after those of all
                // the header groups in the combined list.
                r = ValidateConsignment(value, new ParentInfo(value, null), value, "Consignment", elementPath);
                if (!r.IsValid)
                {
                    result.Errors.AddRange(r.Errors);
                }
                // Reads the application setting and compares it to the exact lowercase string
                // "true", so "True", "1" or a missing key all leave the debug entry out.
                if (ConfigurationSettings.AppSettings["EnableDebugValidation"] == "true")
                {
                    // Copies the set into a list so it can be sorted; for example, with codes
                    // RN001 and G0102 recorded, the joined text becomes "G0102, RN001" and the
                    // count shown is 2.
                    List<string> codes = new List<string>(UniqueUsedRules);
                    codes.Sort();
                    // Added with Info severity under the element name "ETDO", after all real
                    // errors, as an HTML-formatted list of the rule codes recorded during this
                    // run.
                    result.Errors.Add(new ValidationFailure
                    { 
                        ElementName = "ETDO",
                        ErrorMessage = string.Format("<b>Implementovaná pravidla a podmínky ({0}):</b><br/><span style=\"color: black\">{1}</span>", codes.Count(), string.Join(", ", codes)),
                        Severity = ValidationSeverity.Info
                    });
                }
            }
            catch (Exception e) 
            {
                // Only the exception's message is kept; its type and stack trace do not reach the
                // result.
                string data = "";
                data = e.Message;                    
                // Reported as an Error at the root path, so a run that throws is returned with
                // this entry in addition to any errors gathered before the failure.
                result.Errors.Add(new ValidationFailure{
                    ElementName = elementPath,
                    ParentPath = elementPath,
                    ErrorMessage = string.Format("<b>Validace nebyla dokončena.</b> <br/><br/>Při validaci došlo k následující neošetřené výjimce:<br/><br/> {0}", data),
                    Severity = ValidationSeverity.Error
                    });
            }
            // Reached on both the normal and the exception path.
            return result;
        }
        #endregion

        /// <summary>
        /// Validates the required TransitOperation group. When neither of its fields is filled, the
        /// method returns a single "group must be filled" error and performs no other check;
        /// otherwise it runs the group constraint RN001 and then validates declarationType and
        /// additionalDeclarationType in turn.
        /// </summary>
        public static ValidationResult ValidateTransitOperation(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // Decides presence from the flattened TransitOperation_ properties of the document,
            // since the group has no object of its own.
            bool isUsed = ValidateTransitOperationIsUsed(value);
            if (!isUsed)
            {
                // The displayed group name is the part of elementName after the last underscore,
                // translated through the node translation table with '/' as the path separator.
                result.Errors.Add(new ValidationFailure{
                    ElementName = elementName, 
                    ParentPath = parentPath, 
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDO_Dictionaries.NodeTranslations, '/')), 
                    Severity = ValidationSeverity.Error
                });
                // Returning here means the group-level constraint RN001 is not evaluated for an
                // absent required group.
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            // For the call from CZ085C_Validate, parentPath is "TETDO" and elementName is
            // "TransitOperation", so field errors are reported under a path of the form
            // TETDO/TransitOperation.
            string transitOperationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Built inline, not taken from ValidationInfoDictionary, and it carries the
            // group-level rule list; Required = true matches the missing-group branch above.
            validationInfo = new ValidationInfo { ElementName = @"TransitOperation", ValidationType = @"TransitOperation", Summary = @"TRANZITNÍ OPERACE", Required = true, Constraints = @"RN001" };
            
            // The group constraint is checked with a null value because it concerns the group as a
            // whole; it is passed parentPath, not transitOperationPath, so its errors sit at the
            // group's parent level.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            // CheckConstraints may return null when it has nothing to report, so its result is
            // tested for null instead of IsValid, and its errors are merged whether or not they
            // make the result invalid.
            if (validationResult != null) 
            {
				result.Errors.AddRange(validationResult.Errors);
			}


            if (!isUsed)
            {
                return result;
            }

            // Field settings come from ValidationInfoDictionary under a "/Group/field" key; an
            // exception raised by this lookup or by Validate ends up in the catch of
            // CZ085C_Validate.
            validationInfo = ValidationInfoDictionary["/TransitOperation/declarationType"];
            // Validate receives the raw property value, which may be null or empty; deciding
            // whether an empty field is acceptable is left to it and the looked-up ValidationInfo.
            validationResult = Validate(value.TransitOperation_declarationType, new ParentInfo(value, null), document, validationInfo, transitOperationPath, null);
            // Unlike CheckConstraints above, the result of Validate is used without a null test.
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/TransitOperation/additionalDeclarationType"];
            validationResult = Validate(value.TransitOperation_additionalDeclarationType, new ParentInfo(value, null), document, validationInfo, transitOperationPath, null);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            return result;
        }
        /// <summary>
        /// A string field counts as filled when it is neither null nor empty, so a value made only
        /// of spaces still marks the group as present.
        /// </summary>
        public static bool ValidateTransitOperationIsUsed(this TETDO value)
        {
            if (!string.IsNullOrEmpty(value.TransitOperation_declarationType))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.TransitOperation_additionalDeclarationType))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Validates the required Authorisation group, whose only field is referenceNumber. An
        /// empty or null reference number makes the whole group absent and yields just the
        /// missing-group error.
        /// </summary>
        public static ValidationResult ValidateAuthorisation(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateAuthorisationIsUsed(value);
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure{
                    ElementName = elementName, 
                    ParentPath = parentPath, 
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDO_Dictionaries.NodeTranslations, '/')), 
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            string authorisationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // The group carries constraint G0102, checked once per call at the parent path with a
            // null value.
            validationInfo = new ValidationInfo { ElementName = @"Authorisation", ValidationType = @"Authorisation", Summary = @"POVOLENÍ", Required = true, Constraints = @"G0102" };
            
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validationResult != null) 
            {
				result.Errors.AddRange(validationResult.Errors);
			}


            if (!isUsed)
            {
                return result;
            }

            // Reached only when referenceNumber is filled, since that field alone decides
            // presence.
            validationInfo = ValidationInfoDictionary["/Authorisation/referenceNumber"];
            validationResult = Validate(value.Authorisation_referenceNumber, new ParentInfo(value, null), document, validationInfo, authorisationPath, null);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            return result;
        }
        public static bool ValidateAuthorisationIsUsed(this TETDO value)
        {
            // With a single field, presence and this field being filled are the same condition.
            if (!string.IsNullOrEmpty(value.Authorisation_referenceNumber))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Validates the required CustomsOfficeOfDeparture group, whose presence and only field
        /// check both depend on referenceNumber.
        /// </summary>
        public static ValidationResult ValidateCustomsOfficeOfDeparture(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateCustomsOfficeOfDepartureIsUsed(value);
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure{
                    ElementName = elementName, 
                    ParentPath = parentPath, 
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDO_Dictionaries.NodeTranslations, '/')), 
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            string customsOfficeOfDeparturePath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // No group constraints are listed, yet CheckConstraints is still called so that any
            // handling it applies to the group itself runs for this group.
            validationInfo = new ValidationInfo { ElementName = @"CustomsOfficeOfDeparture", ValidationType = @"CustomsOfficeOfDeparture", Summary = @"CÚ ODESLÁNÍ", Required = true, Constraints = null };
            
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validationResult != null) 
            {
				result.Errors.AddRange(validationResult.Errors);
			}


            if (!isUsed)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfDeparture/referenceNumber"];
            validationResult = Validate(value.CustomsOfficeOfDeparture_referenceNumber, new ParentInfo(value, null), document, validationInfo, customsOfficeOfDeparturePath, null);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            return result;
        }
        public static bool ValidateCustomsOfficeOfDepartureIsUsed(this TETDO value)
        {
            if (!string.IsNullOrEmpty(value.CustomsOfficeOfDeparture_referenceNumber))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Validates the required CustomsOfficeOfDestinationDeclared group. The group is present
        /// when either the reference number or the estimated arrival time is set, so a document
        /// giving only the arrival time passes the missing-group check and still has its empty
        /// reference number validated.
        /// </summary>
        public static ValidationResult ValidateCustomsOfficeOfDestinationDeclared(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateCustomsOfficeOfDestinationDeclaredIsUsed(value);
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure{
                    ElementName = elementName, 
                    ParentPath = parentPath, 
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDO_Dictionaries.NodeTranslations, '/')), 
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            string customsOfficeOfDestinationDeclaredPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo { ElementName = @"CustomsOfficeOfDestinationDeclared", ValidationType = @"CustomsOfficeOfDestinationDeclared", Summary = @"CÚ URČENÍ (DEKLAROVANÝ)", Required = true, Constraints = null };
            
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validationResult != null) 
            {
				result.Errors.AddRange(validationResult.Errors);
			}


            if (!isUsed)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfDestinationDeclared/referenceNumber"];
            validationResult = Validate(value.CustomsOfficeOfDestinationDeclared_referenceNumber, new ParentInfo(value, null), document, validationInfo, customsOfficeOfDestinationDeclaredPath, null);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // The estimated arrival time is a nullable value; it is passed as is, so an unset
            // value reaches Validate as null.
            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfDestinationDeclared/arrivalDateAndTimeEstimated"];
            validationResult = Validate(value.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated, new ParentInfo(value, null), document, validationInfo, customsOfficeOfDestinationDeclaredPath, null);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            return result;
        }
        /// <summary>
        /// Presence holds when the reference number is non-empty or the nullable arrival time has a
        /// value.
        /// </summary>
        public static bool ValidateCustomsOfficeOfDestinationDeclaredIsUsed(this TETDO value)
        {
            if (!string.IsNullOrEmpty(value.CustomsOfficeOfDestinationDeclared_referenceNumber))
            {
                return true;
            }
            // Any set date and time counts, whatever its value.
            if (value.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.HasValue)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Validates the required HolderOfTheTransitProcedure group: the identification number
        /// directly, then the nested ContactPerson group through its own validator. The group
        /// counts as present when either of them is filled.
        /// </summary>
        public static ValidationResult ValidateHolderOfTheTransitProcedure(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateHolderOfTheTransitProcedureIsUsed(value);
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure{
                    ElementName = elementName, 
                    ParentPath = parentPath, 
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDO_Dictionaries.NodeTranslations, '/')), 
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            string holderOfTheTransitProcedurePath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo { ElementName = @"HolderOfTheTransitProcedure", ValidationType = @"HolderOfTheTransitProcedure", Summary = @"DRŽITEL REŽIMU TRANZITU", Required = true, Constraints = null };
            
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validationResult != null) 
            {
				result.Errors.AddRange(validationResult.Errors);
			}


            if (!isUsed)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/identificationNumber"];
            validationResult = Validate(value.HolderOfTheTransitProcedure_identificationNumber, new ParentInfo(value, null), document, validationInfo, holderOfTheTransitProcedurePath, null);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // The nested validator gets the full underscored name, so its own path segment becomes
            // "ContactPerson" under holderOfTheTransitProcedurePath.
            validationResult = ValidateHolderOfTheTransitProcedure_ContactPerson(value, new ParentInfo(value, null), document, "HolderOfTheTransitProcedure_ContactPerson", holderOfTheTransitProcedurePath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }
        /// <summary>
        /// Presence includes the nested contact person, so a holder with only contact details and
        /// no identification number is treated as present and its empty identification number is
        /// then validated.
        /// </summary>
        public static bool ValidateHolderOfTheTransitProcedureIsUsed(this TETDO value)
        {
            if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_identificationNumber))
            {
                return true;
            }
            // Asks the nested group's own presence predicate, so that group's rules for what
            // counts as filled decide here too.
            if (ValidateHolderOfTheTransitProcedure_ContactPersonIsUsed(value))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Validates the optional Representative group. An absent group produces no missing-group
        /// error, but its constraint G0850 is still checked; the field checks and the nested
        /// ContactPerson validation run only when the group is present.
        /// </summary>
        public static ValidationResult ValidateRepresentative(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // Computed up front but, unlike the required groups, not used to return early, so the
            // group constraint below runs for absent and present groups alike.
            bool isUsed = ValidateRepresentativeIsUsed(value);
            
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            string representativePath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo { ElementName = @"Representative", ValidationType = @"Representative", Summary = @"ZÁSTUPCE", Required = false, Constraints = @"G0850" };
            
            // Runs before the presence test on purpose, so a rule that depends on whether a
            // representative is given can report even when every field of the group is empty.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validationResult != null) 
            {
				result.Errors.AddRange(validationResult.Errors);
			}


            // For this optional group this is the test that keeps an absent representative from
            // having its individual fields validated.
            if (!isUsed)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/Representative/identificationNumber"];
            validationResult = Validate(value.Representative_identificationNumber, new ParentInfo(value, null), document, validationInfo, representativePath, null);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // The status is a nullable value and is passed to Validate as is, null included.
            validationInfo = ValidationInfoDictionary["/Representative/status"];
            validationResult = Validate(value.Representative_status, new ParentInfo(value, null), document, validationInfo, representativePath, null);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // The contact person is validated whenever the representative is present, including
            // when the representative was marked present only by its status or identification
            // number.
            validationResult = ValidateRepresentative_ContactPerson(value, new ParentInfo(value, null), document, "Representative_ContactPerson", representativePath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }
        /// <summary>
        /// Checks the identification number, then the nullable status, then the nested contact
        /// person, returning true at the first one found.
        /// </summary>
        public static bool ValidateRepresentativeIsUsed(this TETDO value)
        {
            if (!string.IsNullOrEmpty(value.Representative_identificationNumber))
            {
                return true;
            }
            // Any status value, whatever it is, makes the representative count as present.
            if (value.Representative_status.HasValue)
            {
                return true;
            }
            if (ValidateRepresentative_ContactPersonIsUsed(value))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Validates the optional RepresentativeAtDestination group in the same way as
        /// Representative, with constraint G0850 always checked and field checks gated by presence.
        /// It also has a nested Address group, validated before ContactPerson.
        /// </summary>
        public static ValidationResult ValidateRepresentativeAtDestination(this TETDO value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateRepresentativeAtDestinationIsUsed(value);
            
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            string representativeAtDestinationPath = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");

            // The same constraint code and summary as the Representative group, checked here
            // against this group.
            validationInfo = new ValidationInfo { ElementName = @"RepresentativeAtDestination", ValidationType = @"RepresentativeAtDestination", Summary = @"ZÁSTUPCE", Required = false, Constraints = @"G0850" };
            
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath, null);
            if (validationResult != null) 
            {
				result.Errors.AddRange(validationResult.Errors);
			}


            if (!isUsed)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/identificationNumber"];
            validationResult = Validate(value.RepresentativeAtDestination_identificationNumber, new ParentInfo(value, null), document, validationInfo, representativeAtDestinationPath, null);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/RepresentativeAtDestination/status"];
            validationResult = Validate(value.RepresentativeAtDestination_status, new ParentInfo(value, null), document, validationInfo, representativeAtDestinationPath, null);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // The address is validated by its own nested validator under
            // representativeAtDestinationPath, with the segment "Address" taken from the full
            // underscored name.
            validationResult = ValidateRepresentativeAtDestination_Address(value, new ParentInfo(value, null), document, "RepresentativeAtDestination_Address", representativeAtDestinationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationResult = ValidateRepresentativeAtDestination_ContactPerson(value, new ParentInfo(value, null), document, "RepresentativeAtDestination_ContactPerson", representativeAtDestinationPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }
        /// <summary>
        /// The group is present when any of its identification number, status, nested address or
        /// nested contact person is filled.
        /// </summary>
        public static bool ValidateRepresentativeAtDestinationIsUsed(this TETDO value)
        {
            if (!string.IsNullOrEmpty(value.RepresentativeAtDestination_identificationNumber))
            {
                return true;
            }
            if (value.RepresentativeAtDestination_status.HasValue)
            {
                return true;
            }
            // A filled address alone is enough to make the whole group present, which then
            // triggers validation of its empty identification number and status as well.
            if (ValidateRepresentativeAtDestination_AddressIsUsed(value))
            {
                return true;
            }
            if (ValidateRepresentativeAtDestination_ContactPersonIsUsed(value))
            {
                return true;
            }

            return false;
        }
    }
}
