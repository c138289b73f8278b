/*
 * Checks a VVystup export-exit document and turns each problem it finds into a ValidationFailure
 * that carries an element name, a slash-separated parent path and a Czech HTML message.
 * CZ507C_Validate walks a fixed set of top-level groups. Each group method asks its IsUsed
 * companion whether any data is present, then runs the group's rule codes through CheckConstraints
 * and ValidateConstraint. It then sends each leaf value to the matching typed Validate overload,
 * using metadata looked up in ValidationInfoDictionary. Lists number their entries from 1 and
 * build that number into the error paths. The static Codelists property must be set before a run,
 * and UniqueUsedRules is replaced at the start of each run; both are static, so every caller of
 * this class shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using static ZallaDor.PostLine.DataEF.Extensions.TransformExtension;

namespace ZallaDor.PostLine.DataEF.Validations
{
    /// <summary>
    /// Validation rules for the CZ507C export-exit notice. The entry point is CZ507C_Validate,
    /// which walks the VVystup tree group by group. Each group method first decides whether the
    /// group is filled at all. It then checks the group's own rule codes and finally validates each
    /// field against its ValidationInfoDictionary entry. Errors from every level are collected into
    /// one ValidationResult rather than stopping at the first failure.
    /// </summary>
    public static class CZ507C_Validation
    {

        /// <summary>
        /// Runs every rule code listed in validationInfo.Constraints against one value or group. It
        /// returns null, not an empty result, when nothing failed, so every caller tests for null
        /// before reading Errors.
        /// </summary>
        public static ValidationResult CheckConstraints(this object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // Failures from every listed rule are gathered here before the null-or-result
            // decision. For example, a Constraints value of "G0330, ,CN015" keeps its middle
            // segment through RemoveEmptyEntries because that segment holds a space. Trimming
            // turns it into an empty code, which matches no case in ValidateConstraint and is
            // ignored.
            var result = new ValidationResult();

            // A null or empty Constraints string means the element has no named rules, and the
            // method returns null without calling ValidateConstraint.
            if (!string.IsNullOrEmpty(validationInfo.Constraints))
            {
                // odstraníme ewentuální duplikáty a provedeme validaci
                foreach (var constraint in new HashSet<string>(validationInfo.Constraints.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries).Select((constraint) => { return constraint.Trim(); })))
                {
                    // Codes are split on commas, trimmed and collected in a HashSet, so "CN015,
                    // G0330,CN015" runs CN015 and G0330 once each. The HashSet does not promise an
                    // enumeration order, so the order of the resulting errors is not part of the
                    // contract.
                    ValidationResult constraintValidationResult = ValidateConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // A null result from a single rule means that rule passed or is not known;
                    // only non-null results contribute errors.
                    if (constraintValidationResult != null)
                    {
                        // One rule may return several failures, and all of them are appended in
                        // the order that rule produced them, after the failures of codes
                        // enumerated earlier from the set.
                        result.Errors.AddRange(constraintValidationResult.Errors);
                    }
                }
            }

            // Callers rely on null meaning "no failures". Returning an empty result instead would
            // still work with the null checks but would change what callers receive.
            return result.IsValid ? null : result;
        }

        /// <summary>
        /// Maps a rule code to its check method. The code must match a case label exactly,
        /// including upper case, because the switch compares strings ordinally.
        /// </summary>
        public static ValidationResult ValidateConstraint(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Any exception thrown inside a rule is caught here. It becomes a System-severity
            // failure for this rule only, so the other codes in the same list are still evaluated
            // by CheckConstraints.
            try
            {
                // Every case forwards the full argument set unchanged, with the rule code itself
                // as the first argument. Each rule method therefore sees the value, the ParentInfo
                // chain, the whole document, the element metadata, the path and the optional list
                // index. The value is typed object: it is null for group rules, the list itself
                // for list rules, and the boxed field value for field rules.
                switch (constraint)
                {
                    // Within this class C0382 is listed only on the PostcodeAddress houseNumber
                    // field, so its value is a string or null.
                    case "C0382": return ValidateC0382(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // C0394 is listed at group level on the location's CustomsOffice,
                    // EconomicOperator, Address, PostcodeAddress and ContactPerson groups, where
                    // the value is null. It is also listed on the authorisationNumber field, where
                    // the value is a string. Its method must therefore cope with both cases.
                    case "C0394": return ValidateC0394(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // C0505 appears on the street-address postcode field of the goods location,
                    // which is optional, so the rule can receive null or an empty string.
                    case "C0505": return ValidateC0505(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // C0671 is listed on the optional additionalIdentifier field of the goods
                    // location.
                    case "C0671": return ValidateC0671(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // CN015 is listed on the GoodsItem and TransportEquipment lists, on the
                    // ActiveBorderTransportMeans group, and on the storingFlag and Consignment
                    // referenceNumberUCR fields. Its method can therefore receive a
                    // List<GoodsItem>, a List<TransportEquipment>, null, a boxed bool or a string.
                    case "CN015": return ValidateCN015(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // CN040 runs both for the ActiveBorderTransportMeans group, with a null value,
                    // and for the modeOfTransportAtTheBorder field, with a boxed int or null.
                    case "CN040": return ValidateCN040(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // G0002 is listed on MRN, arrivalNotificationDateAndTime, both UCR reference
                    // fields, the exit carrier and economic operator identification numbers, and
                    // the container identification number. Apart from the date, which is a boxed
                    // DateTime, these values are strings.
                    case "G0002": return ValidateG0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // G0087 is listed on the Authorisation list, so its value is the
                    // List<Authorisation> itself. It runs even when that list has no entries.
                    case "G0087": return ValidateG0087(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // G0105 is listed on both contact-person groups, the exit carrier's and the
                    // goods location's. It receives a null value in both cases and runs whether or
                    // not any contact field is filled.
                    case "G0105": return ValidateG0105(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // G0112 is listed on typeOfIdentification of the active border transport
                    // means, an optional int? field with its own code list.
                    case "G0112": return ValidateG0112(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // G0321 is listed on both TransportDocument lists, where the value is the
                    // list, and on their referenceNumber fields, where it is a string.
                    case "G0321": return ValidateG0321(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // G0330 is the most widely listed code. It appears on the GoodsItem,
                    // TransportEquipment, TransportDocument, Packaging, Seal and GoodsReference
                    // lists and on the Commodity and GoodsMeasure groups. It also appears on many
                    // optional fields of string, int and decimal type. Its value can therefore be
                    // a list, null, a string, a boxed int or a boxed decimal.
                    case "G0330": return ValidateG0330(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // G0500 and G0521 both appear only on the qualifierOfIdentification field of
                    // the goods location, a required string with a code list.
                    case "G0500": return ValidateG0500(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // G0520 is listed on the LocationOfGoods group and is called with a null
                    // value.
                    case "G0520": return ValidateG0520(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0521": return ValidateG0521(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // G0989 is listed on both TransportDocument lists, next to G0321 and G0330.
                    case "G0989": return ValidateG0989(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // R0028 is listed on the MRN field, together with G0002.
                    case "R0028": return ValidateR0028(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // R0560 is listed on the sequence numbers of TransportEquipment, Seal,
                    // GoodsReference, Packaging and LocationOfGoods, and on the goods item's
                    // declarationGoodsItemNumber. All of these are ints. The LocationOfGoods call
                    // is the only one made without a list index.
                    case "R0560": return ValidateR0560(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // R0679 is listed on the required referenceNumber of an Authorisation entry.
                    case "R0679": return ValidateR0679(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // R0840 is listed on the exit carrier's identification number.
                    case "R0840": return ValidateR0840(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // R0987 is listed on the Authorisation sequence number and on the sequence
                    // numbers of both TransportDocument lists.
                    case "R0987": return ValidateR0987(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // R0995 is listed on the identification number of the goods location's
                    // economic operator.
                    case "R0995": return ValidateR0995(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // RN001X is listed on the ExportOperation group only, and is called with a
                    // null value and a ParentInfo built from the document.
                    case "RN001X": return ValidateRN001X(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // RN009 is listed on the reference number of CustomsOfficeOfExitActual, which
                    // has already passed its required test when the rule runs.
                    case "RN009": return ValidateRN009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // RN0475 is listed on typeOfIdentification, next to G0112 and G0330.
                    case "RN0475": return ValidateRN0475(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // RN070 is listed on the ActiveBorderTransportMeans group, next to CN015 and
                    // CN040.
                    case "RN070": return ValidateRN070(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // RN086 is listed on arrivalNotificationDateAndTime, so it receives a boxed
                    // DateTime, or null when the date is missing.
                    case "RN086": return ValidateRN086(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // Codes without a case are silently treated as passed. A new code added to the
                    // dictionary below has no effect until a case for it is added here.
                    default: return null;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is kept; the stack trace and exception type are not
                // part of the reported failure.
                string sMsg = "";
                // ex.Message is the only part of the exception that reaches the failure text. The
                // exception type and inner exceptions are not included.
                sMsg = ex.Message;
                // Errors = { ... } is a nested collection initializer. It calls Add on the Errors
                // collection that the ValidationResult constructor has already created, rather
                // than assigning a new one. The other methods rely on the same non-null Errors
                // when they call AddRange on a fresh result.
                return new ValidationResult()
                {
                    Errors =
                        {
                            new ValidationFailure()
                            {
                                // The element name is the parent path here because the failing
                                // rule is reported against the node whose constraint list
                                // contained it.
                                ElementName = parentPath,
                                ParentPath = parentPath,
                                BrokenRuleName = constraint,
                                ErrorMessage = string.Format("Při validaci došlo k následující systémové chybě:<br/><b>{0}</b>", sMsg),
                                Severity = ValidationSeverity.System
                            }
                        }
                };
            }
        }

        #region Contraints
        public static ValidationResult ValidateC0382(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0394(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0505(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateC0671(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN015(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateCN040(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0002(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0087(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0105(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0112(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0321(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0330(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0500(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0520(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0521(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0989(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0028(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0560(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0679(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0840(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0987(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateR0995(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN001X(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN009(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN0475(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN070(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN086(string constraint, object value, ParentInfo parent, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        } 
        #endregion 

        /// <summary>
        /// Code lists used for the Codelist checks on string and int fields. This must be assigned
        /// before CZ507C_Validate runs, because the field validators read it directly from this
        /// static property.
        /// </summary>
        public static Ciselniky Codelists { get; set; }
        /// <summary>
        /// A set of rule names meant to be listed in the debug summary. It is recreated at the
        /// start of every CZ507C_Validate call, so its contents belong to the latest run only.
        /// </summary>
        public static HashSet<string> UniqueUsedRules { get; set; }

        /// <summary>
        /// Entry point: validates a whole VVystup document and always returns a result object,
        /// never null. Top-level groups are checked in a fixed order: ExportOperation,
        /// Authorisation, CustomsOfficeOfExitActual, GoodsShipment. Their errors appear in that
        /// same order.
        /// </summary>
        public static ValidationResult CZ507C_Validate(this VVystup value)
        {
            // This is reset before anything else so that the debug summary at the end does not
            // carry names over from an earlier document.
            UniqueUsedRules = new HashSet<string>();

            // This single result collects the failures of all groups. It is returned whether the
            // walk finishes or is cut short by the catch below.
            ValidationResult result = new ValidationResult();
            // This variable is reused for each top-level group and overwritten before every test,
            // so no group's errors are appended twice.
            ValidationResult nodeResult;
            // The root name forms the first segment of every error path, e.g.
            // "VVystup/GoodsShipment/Consignment".
            string elementName = "VVystup";

            // Group methods have no handlers of their own around dictionary lookups or list
            // enumeration. Anything they throw, apart from exceptions inside a rule, which
            // ValidateConstraint catches, lands in the catch below.
            try
            {
                //VVystup
                nodeResult = value.ValidateExportOperation(new ParentInfo(value), value, "ExportOperation", elementName);
                // value is passed both as the extended object and as document. The group therefore
                // reads its flat ExportOperation_ properties from the same instance that its rules
                // later see as the whole document. ExportOperation is checked first, so its
                // failures head the list.
                if (!nodeResult.IsValid) { result.Errors.AddRange(nodeResult.Errors); }

                // Authorisation is a list and goes through the list overload. That overload takes
                // the owning document as parentDataType and builds the ParentInfo chain for each
                // item.
                nodeResult = value.Authorisation.ValidateList(value, new ParentInfo(value), value, "Authorisation", elementName);
                // If Authorisation is null, the foreach inside ValidateIsUsed throws
                // NullReferenceException. The catch then records the unfinished-validation error,
                // and CustomsOfficeOfExitActual and GoodsShipment are never checked, while any
                // ExportOperation errors remain in the result.
                if (!nodeResult.IsValid) { result.Errors.AddRange(nodeResult.Errors); }

                // CustomsOfficeOfExitActual is a required single-field group. A missing reference
                // number yields exactly one group error here, never a field error.
                nodeResult = value.ValidateCustomsOfficeOfExitActual(new ParentInfo(value), value, "CustomsOfficeOfExitActual", elementName);
                if (!nodeResult.IsValid) { result.Errors.AddRange(nodeResult.Errors); }

                // GoodsShipment is the deepest branch and is checked last. Its failures arrive
                // already ordered by the nested walk: its own field, then Consignment, then each
                // goods item.
                nodeResult = value.ValidateGoodsShipment(new ParentInfo(value), value, "GoodsShipment", elementName);
                if (!nodeResult.IsValid) { result.Errors.AddRange(nodeResult.Errors); }

                // The summary entry is added only when the appSettings value is exactly the
                // lower-case string "true"; "True" or "1" leave it out. The entry has Info
                // severity, so it is listed with the errors without being one of them.
                if (ConfigurationSettings.AppSettings["EnableDebugValidation"] == "true")
                {
                    // Copying the set into a list allows the in-place Sort below, because a
                    // HashSet has no order of its own to sort.
                    var rulesUsed = new List<string>(UniqueUsedRules);
                    // Sorting makes the listed rule names stable from run to run regardless of the
                    // set's internal order.
                    rulesUsed.Sort();
                    // The summary is appended after all group errors, so it is the last entry. Its
                    // ElementName is a fixed label rather than a path, and its ParentPath is not
                    // set.
                    result.Errors.Add(new ValidationFailure()
                    {
                        ElementName = "Výstup",
                        ErrorMessage = string.Format("<b>Implementovaná pravidla a podmínky ({0}):</b><br/><span style=\"color: black\">{1}</span>", rulesUsed.Count(), string.Join(", ", rulesUsed)),
                        Severity = ValidationSeverity.Info
                    });
                }
            }
            catch (Exception ex)
            {
                // An exception that escapes a group, for example a missing
                // ValidationInfoDictionary key, ends the whole walk here. Errors already gathered
                // from earlier groups stay in the result, and the groups after it are not checked.
                // The failure uses Error severity, so the document cannot pass.
                string sMsg = "";
                // The exception message follows two line breaks inside the HTML text, and nothing
                // else from the exception is kept.
                sMsg = ex.Message;
                // This failure is appended after everything gathered so far, so it marks where the
                // walk stopped. For example, if GoodsShipment throws, any errors from
                // ExportOperation, Authorisation and CustomsOfficeOfExitActual come first,
                // followed by this entry. Failures that the throwing group had collected
                // internally are lost, because its result is never returned.
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = elementName,
                    ErrorMessage = string.Format("<b>Validace nebyla dokončena.</b> <br/><br/>Při validaci došlo k následující neošetřené výjimce:<br/><br/> {0}", sMsg),
                    Severity = ValidationSeverity.Error
                });
            }

            // A null document also ends up here with the catch's failure, because the first
            // dereference of value happens inside the try.
            return result;
        }

        #region Nodes
        /// <summary>
        /// ExportOperation is a required group made of flat VVystup properties with the
        /// "ExportOperation_" prefix. When none of them is filled, a single "group must be filled"
        /// error is returned and no field errors are produced.
        /// </summary>
        public static ValidationResult ValidateExportOperation(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            // Each call starts with a fresh result. It is returned either with the single group
            // error or filled with rule and field errors.
            var result = new ValidationResult();

            // The used-state is computed once and reused for both the early exit and the field
            // checks.
            var exportOperationIsUsed = value.ValidateExportOperationIsUsed();
            if (!exportOperationIsUsed)
            {
                // The message names the group by the part after the last underscore, translated
                // through NodeTranslations. For example, "GoodsShipment_Consignment" is looked up
                // as "Consignment".
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_").TranslateXMLPath(VVystup_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });
                // Returning early keeps the user from getting one "value required" error per field
                // on top of the group error.
                return result;
            }

            ValidationResult groupResult;
            // The group-level ValidationInfo is built inline rather than taken from the
            // dictionary, because the dictionary only holds leaf fields. Its Constraints string is
            // the list of rule codes applied to the group as a whole.
            var validationInfo = new ValidationInfo() { ElementName = "ExportOperation", ValidationType = "ExportOperation", Summary = "VÝVOZNÍ OPERACE", Required = true, Constraints = "RN001X" };
            // A null value is passed because the group has no single value; group rules are
            // expected to read the data through parent and document.
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            // CheckConstraints reports success with null, so the group-rule result is null-tested.
            // Field results are tested with IsValid instead, because the typed Validate overloads
            // always return an object.
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!exportOperationIsUsed) { return result; }

            // Field errors under this group carry the path parentPath + "/ExportOperation", e.g.
            // "VVystup/ExportOperation".
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // Dictionary keys are absolute paths without the root name. The indexer throws
            // KeyNotFoundException for an unknown key, so each literal here must match an entry
            // below exactly.
            validationInfo = ValidationInfoDictionary["/ExportOperation/MRN"];
            // MRN is required. A used group with an empty MRN therefore gets "Hodnota MRN musí být
            // vyplněna" with ElementName "MRN" and ParentPath "VVystup/ExportOperation", with no
            // index suffix because parentIndex is not passed. A filled MRN goes on to ChackRange
            // and rules G0002 and R0028.
            groupResult = value.ExportOperation_MRN.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // The arrival date and time is also required. The DateTime? overload has no range or
            // format step, so a present date can fail only through G0002 or RN086.
            validationInfo = ValidationInfoDictionary["/ExportOperation/arrivalNotificationDateAndTime"];
            groupResult = value.ExportOperation_arrivalNotificationDateAndTime.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // The arrival place is optional, so a null or empty value skips the required error and
            // goes straight to ChackRange with the (1, 35) pair. It has no code list and no rule
            // codes, so CheckConstraints returns null for it.
            validationInfo = ValidationInfoDictionary["/ExportOperation/arrivalNotificationPlace"];
            groupResult = value.ExportOperation_arrivalNotificationPlace.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // storingFlag goes through the bool? overload. false is a value there, so a flag set
            // to false both makes the group used and counts as filled. CN015 is its only rule.
            validationInfo = ValidationInfoDictionary["/ExportOperation/storingFlag"];
            groupResult = value.ExportOperation_storingFlag.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // With the dictionary entries as defined below, singleTransportContract and
            // discrepanciesExist are optional and list no rule codes. The bool? overload therefore
            // adds no errors for them, whatever their value.
            validationInfo = ValidationInfoDictionary["/ExportOperation/singleTransportContract"];
            groupResult = value.ExportOperation_singleTransportContract.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/ExportOperation/discrepanciesExist"];
            groupResult = value.ExportOperation_discrepanciesExist.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            // Field errors keep the order in which the fields are checked above: MRN first and
            // discrepanciesExist last.
            return result;
        }

        /// <summary>
        /// A group counts as used when at least one of its fields has a value. A string counts only
        /// when it is non-null and non-empty, so "" is treated the same as missing; a nullable
        /// counts only when HasValue is true.
        /// </summary>
        public static bool ValidateExportOperationIsUsed(this VVystup value)
        {
            // The expression is the negation of "everything empty". Example: if only storingFlag
            // is set to false, HasValue is true, the conjunction is false and the group counts as
            // used. The required MRN and arrival date are then demanded.
            return !(
                String.IsNullOrEmpty(value.ExportOperation_MRN) &&
                !value.ExportOperation_arrivalNotificationDateAndTime.HasValue &&
                String.IsNullOrEmpty(value.ExportOperation_arrivalNotificationPlace) &&
                !value.ExportOperation_storingFlag.HasValue &&
                !value.ExportOperation_singleTransportContract.HasValue &&
                !value.ExportOperation_discrepanciesExist.HasValue
            );
        }

        /// <summary>
        /// Validates the Authorisation list, which is an optional group: an empty or all-blank list
        /// yields no "must be filled" error. The list itself must not be null, because
        /// ValidateIsUsed enumerates it with foreach.
        /// </summary>
        public static ValidationResult ValidateList(this List<Authorisation> value, VVystup parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            // The result holds list-level rule failures first, then the failures of each entry in
            // list order.
            var result = new ValidationResult();

            // This is computed before any rule runs. It also throws on a null list before the
            // group rules get a chance to run.
            var isUsed = value.ValidateIsUsed();
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult groupResult;

            // No branch in this method reads Required. The list is optional only because the
            // method has no "must be filled" branch.
            var validationInfo = new ValidationInfo() { ElementName = "Authorisation", ValidationType = "Authorisation", Summary = "POVOLENÍ", Required = false, Constraints = "G0087" };
            // The list-level rules get the list itself as the value, so checks that count or
            // compare items can see all of them. These rules run even when the list is empty.
            groupResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            // List-level failures precede every entry failure in the result.
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            // Items are validated only when at least one item carries data.
            if (!isUsed) { return result; }

            // Item numbering starts at 1 and appears in error paths as "[n]". An unused item is
            // skipped inside Validate but still takes up its number, so the third element is
            // always reported as [3] even when the second is blank.
            int index = 1;
            // This enumerates the same list that ValidateIsUsed has already walked. A null entry
            // throws NullReferenceException as soon as its properties are read.
            foreach (var item in value)
            {
                // Each item gets a ParentInfo that chains the list and the outer parent, which
                // lets item-level rules walk up to the enclosing group.
                groupResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
                // The counter starts again at 1 on every call, so separate lists never share
                // numbering, even when they sit under the same parent.
                index++;
            }

            return result;
        }

        /// <summary>
        /// Validates one Authorisation entry. A completely blank entry is ignored rather than
        /// reported, so required fields inside it are enforced only when something in the entry is
        /// filled.
        /// </summary>
        public static ValidationResult Validate(this Authorisation value, VVystup parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            // A blank entry returns an empty result. The caller's IsValid test then adds nothing
            // for it.
            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult groupResult;
            ValidationInfo validationInfo;

            // Example: parentPath "VVystup" and elementName "Authorisation" give the path
            // "VVystup/Authorisation", and each field then adds "[index]" to it.
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            validationInfo = ValidationInfoDictionary["/Authorisation/sequenceNumber"];
            // The index is passed as parentIndex, so a field error in the second entry is reported
            // with ParentPath ".../Authorisation[2]".
            groupResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // type is a required string with Range (1, 4) and has neither a code list nor rule
            // codes. A filled type is therefore checked only by ChackRange.
            validationInfo = ValidationInfoDictionary["/Authorisation/type"];
            groupResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // referenceNumber is required and also carries R0679. An entry with only
            // holderOfAuthorisation filled is used, so it reports three missing values:
            // sequenceNumber, type and referenceNumber, in that order.
            validationInfo = ValidationInfoDictionary["/Authorisation/referenceNumber"];
            groupResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // holderOfAuthorisation is optional and can contribute errors only through ChackRange
            // with the (1, 17) pair.
            validationInfo = ValidationInfoDictionary["/Authorisation/holderOfAuthorisation"];
            groupResult = value.holderOfAuthorisation.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        /// <summary>
        /// True as soon as one entry carries data. An empty list gives false, and a null list
        /// throws.
        /// </summary>
        public static bool ValidateIsUsed(this List<Authorisation> value)
        {
            // The loop stops at the first used entry, and the entries after it are not examined
            // here.
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) { return true; }
            }
            return false;
        }

        /// <summary>
        /// A nullable sequence number of 0 counts as filled, while an empty string in type,
        /// referenceNumber or holderOfAuthorisation does not. A null entry throws on the first
        /// property read.
        /// </summary>
        public static bool ValidateIsUsed(this Authorisation value)
        {
            return
              value.sequenceNumber.HasValue ||
              !String.IsNullOrEmpty(value.type) ||
              !String.IsNullOrEmpty(value.referenceNumber) ||
              !String.IsNullOrEmpty(value.holderOfAuthorisation);
        }

        /// <summary>
        /// CustomsOfficeOfExitActual is a required single-field group. An empty reference number
        /// produces the group error, not the field's own "value must be filled" error.
        /// </summary>
        public static ValidationResult ValidateCustomsOfficeOfExitActual(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var customsOfficeOfExitActualIsUsed = value.ValidateCustomsOfficeOfExitActualIsUsed();
            if (!customsOfficeOfExitActualIsUsed)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_").TranslateXMLPath(VVystup_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });
                // Returning here means the referenceNumber dictionary entry is never looked up for
                // an empty group.
                return result;
            }

            ValidationResult groupResult;
            // Constraints is null here, so CheckConstraints only returns null; the call keeps the
            // same shape as the other group methods.
            var validationInfo = new ValidationInfo() { ElementName = "CustomsOfficeOfExitActual", ValidationType = "CustomsOfficeOfExitActual", Summary = "CELNÍ ÚŘAD VÝSTUPU (SKUTEČNÝ)", Required = true, Constraints = null };
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!customsOfficeOfExitActualIsUsed) { return result; }

            // This gives "VVystup/CustomsOfficeOfExitActual" as the ParentPath of the field error
            // below.
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // This point is reached only with a non-empty reference number, so the field's own
            // required test cannot fire. The value is still checked by ChackRange, by code list
            // "CELU_EXT" and by rule RN009.
            validationInfo = ValidationInfoDictionary["/CustomsOfficeOfExitActual/referenceNumber"];
            groupResult = value.CustomsOfficeOfExitActual_referenceNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        /// <summary>
        /// A value made only of spaces is not empty for String.IsNullOrEmpty. It makes the group
        /// used and passes on to the field checks.
        /// </summary>
        public static bool ValidateCustomsOfficeOfExitActualIsUsed(this VVystup value)
        {
            return !(
                String.IsNullOrEmpty(value.CustomsOfficeOfExitActual_referenceNumber)
            );
        }

        /// <summary>
        /// GoodsShipment is required. It counts as filled when any of its own field, Consignment or
        /// a used GoodsItem is present. Nested groups are validated after its own field.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipmentIsUsed = value.ValidateGoodsShipmentIsUsed();
            if (!goodsShipmentIsUsed)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_").TranslateXMLPath(VVystup_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "GoodsShipment", ValidationType = "GoodsShipment", Summary = "DOPRAVA ZBOŽÍ", Required = true, Constraints = null };
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipmentIsUsed) { return result; }

            // The path "VVystup/GoodsShipment" serves both the scalar field below and, as
            // parentPath, the two nested groups.
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // This is an optional int? with range (1, 99). GoodsShipment can be used through this
            // field alone, in which case Consignment still reports its own group error.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/limitForDispatchOfEconomicImpactRegime"];
            groupResult = value.GoodsShipment_limitForDispatchOfEconomicImpactRegime.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // Nested groups get the element name with the full underscore prefix. Only the last
            // segment ("Consignment") is used for the path and the message, which gives
            // "VVystup/GoodsShipment/Consignment".
            groupResult = value.ValidateGoodsShipment_Consignment(new ParentInfo(value), document, "GoodsShipment_Consignment", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // The GoodsItem list is optional and gets no group error when empty. Scalar fields of
            // its entries get the ParentPath "VVystup/GoodsShipment/GoodsItem[n]". ValidateList
            // calls ValidateIsUsed on the list, so a null list throws there, even when the earlier
            // IsUsed check short-circuited past it.
            groupResult = value.GoodsShipment_GoodsItem.ValidateList(value, new ParentInfo(value), document, "GoodsShipment_GoodsItem", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        /// <summary>
        /// Nested groups are checked recursively, so a single filled field deep inside Consignment
        /// is enough to make GoodsShipment count as used.
        /// </summary>
        public static bool ValidateGoodsShipmentIsUsed(this VVystup value)
        {
            // Evaluation order matters because && short-circuits. When the limit field has a
            // value, neither nested check runs. When Consignment is used, the GoodsItem list is
            // not enumerated here.
            return !(
                !value.GoodsShipment_limitForDispatchOfEconomicImpactRegime.HasValue &&
                !value.ValidateGoodsShipment_ConsignmentIsUsed() &&
                !value.GoodsShipment_GoodsItem.ValidateIsUsed()
            );
        }

        /// <summary>
        /// Consignment is required inside GoodsShipment. When GoodsShipment is present only through
        /// its own field or its goods items, an empty Consignment still produces a "must be filled"
        /// error.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipment_ConsignmentIsUsed = value.ValidateGoodsShipment_ConsignmentIsUsed();
            if (!goodsShipment_ConsignmentIsUsed)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_").TranslateXMLPath(VVystup_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "Consignment", ValidationType = "Consignment", Summary = "ZÁSILKA", Required = true, Constraints = null };
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipment_ConsignmentIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // The border mode is an int? with range (0, 9). It is checked against code list
            // "DRUDO_V" through its string form and also carries CN040 and G0330. 0 is a value, so
            // it both fills the group and is looked up in the code list.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/modeOfTransportAtTheBorder"];
            groupResult = value.GoodsShipment_Consignment_modeOfTransportAtTheBorder.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // This is the Consignment-level UCR reference, optional, with CN015, G0002 and G0330.
            // It uses a different dictionary entry from the goods item's UCR reference, which
            // carries no CN015.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/referenceNumberUCR"];
            groupResult = value.GoodsShipment_Consignment_referenceNumberUCR.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // ExitCarrier is required. A Consignment used only through its UCR reference therefore
            // gets a group error for ExitCarrier, with ParentPath
            // "VVystup/GoodsShipment/Consignment".
            groupResult = value.ValidateGoodsShipment_Consignment_ExitCarrier(new ParentInfo(value), document, "GoodsShipment_Consignment_ExitCarrier", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // The TransportEquipment list receives the document as parentDataType. Its entries are
            // numbered from 1, and their nested Seal and GoodsReference lists restart their own
            // numbering for each entry.
            groupResult = value.GoodsShipment_Consignment_TransportEquipment.ValidateList(value, new ParentInfo(value), document, "GoodsShipment_Consignment_TransportEquipment", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // LocationOfGoods is required like ExitCarrier. When it is empty it yields one group
            // error, and none of its six nested groups is visited.
            groupResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods(new ParentInfo(value), document, "GoodsShipment_Consignment_LocationOfGoods", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // ActiveBorderTransportMeans is checked after LocationOfGoods, so its rule failures
            // follow the location's errors in the result.
            groupResult = value.ValidateGoodsShipment_Consignment_ActiveBorderTransportMeans(new ParentInfo(value), document, "GoodsShipment_Consignment_ActiveBorderTransportMeans", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // value is a VVystup here, so the compiler binds the List<TransportDocument> extension
            // that takes a VVystup parentDataType and reads the
            // "/GoodsShipment/Consignment/TransportDocument" keys. The goods-item call passes a
            // GoodsItem and binds to the other overload.
            groupResult = value.GoodsShipment_Consignment_TransportDocument.ValidateList(value, new ParentInfo(value), document, "GoodsShipment_Consignment_TransportDocument", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        /// <summary>
        /// Consignment counts as used if any of its fields or any of its nested groups or lists is
        /// in use.
        /// </summary>
        public static bool ValidateGoodsShipment_ConsignmentIsUsed(this VVystup value)
        {
            // The seven checks are joined by &&, so the first non-empty one ends the evaluation.
            // The TransportEquipment and TransportDocument lists are enumerated only when every
            // earlier check found nothing, and a null list among them throws when it is reached.
            return !(
                !value.GoodsShipment_Consignment_modeOfTransportAtTheBorder.HasValue &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_referenceNumberUCR) &&
                !value.ValidateGoodsShipment_Consignment_ExitCarrierIsUsed() &&
                !value.GoodsShipment_Consignment_TransportEquipment.ValidateIsUsed() &&
                !value.ValidateGoodsShipment_Consignment_LocationOfGoodsIsUsed() &&
                !value.ValidateGoodsShipment_Consignment_ActiveBorderTransportMeansIsUsed() &&
                !value.GoodsShipment_Consignment_TransportDocument.ValidateIsUsed()
            );
        }

        /// <summary>
        /// Validates the GoodsItem list; its list-level rules are CN015 and G0330. It follows the
        /// same numbering and skip-blank behaviour as the Authorisation list.
        /// </summary>
        public static ValidationResult ValidateList(this List<GoodsItem> value, VVystup parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsed = value.ValidateIsUsed();
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult groupResult;

            var validationInfo = new ValidationInfo() { ElementName = "GoodsItem", ValidationType = "GoodsItem", Summary = "POLOŽKA ZBOŽÍ", Required = false, Constraints = "CN015,G0330" };
            groupResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!isUsed) { return result; }

            int index = 1;
            foreach (var item in value)
            {
                groupResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
                index++;
            }

            return result;
        }

        /// <summary>
        /// Validates one goods item. Scalar fields get the index through parentIndex, while nested
        /// groups get a path that already contains it, e.g.
        /// "VVystup/GoodsShipment/GoodsItem[2]/Commodity".
        /// </summary>
        public static ValidationResult Validate(this GoodsItem value, VVystup parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult groupResult;
            ValidationInfo validationInfo;

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // declarationGoodsItemNumber is required within a used goods item and is checked by
            // R0560 with range (1, 99999). A goods item that holds only a Packaging entry
            // therefore still reports this number as missing, with ParentPath
            // "VVystup/GoodsShipment/GoodsItem[1]".
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/declarationGoodsItemNumber"];
            groupResult = value.declarationGoodsItemNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // The goods item's UCR reference is optional and carries G0002 and G0330.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/referenceNumberUCR"];
            groupResult = value.referenceNumberUCR.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // Here the element names have no prefix ("Commodity", "Packaging"), so
            // ExtractSubstringAfterLastDelimiter returns them unchanged.
            groupResult = value.ValidateCommodity(new ParentInfo(value, parent), document, "Commodity", (string.Format("{0}[{1}]", path, index)));
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // Packaging receives the GoodsItem as parentDataType. A field error in the second
            // Packaging entry of goods item 2 is reported with ParentPath
            // "VVystup/GoodsShipment/GoodsItem[2]/Packaging[2]".
            groupResult = value.Packaging.ValidateList(value, new ParentInfo(value, parent), document, "Packaging", (string.Format("{0}[{1}]", path, index)));
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // value is a GoodsItem here, so this binds to the GoodsItem overload of the
            // TransportDocument list, whose dictionary keys start with
            // "/GoodsShipment/GoodsItem/TransportDocument".
            groupResult = value.TransportDocument.ValidateList(value, new ParentInfo(value, parent), document, "TransportDocument", (string.Format("{0}[{1}]", path, index)));
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateIsUsed(this List<GoodsItem> value)
        {
            // This uses the same first-used short-circuit as the other list checks. An empty list
            // returns false without enumerating anything.
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) { return true; }
            }
            return false;
        }

        /// <summary>
        /// A goods item counts as used if any scalar field is filled or any nested group or list is
        /// in use. A null Packaging or TransportDocument list throws here.
        /// </summary>
        public static bool ValidateIsUsed(this GoodsItem value)
        {
            // The scalar tests come first, so a goods item with declarationGoodsItemNumber set
            // returns true before its Packaging or TransportDocument lists are touched.
            return
              value.declarationGoodsItemNumber.HasValue ||
              !String.IsNullOrEmpty(value.referenceNumberUCR) ||
              value.ValidateCommodityIsUsed() ||
              value.Packaging.ValidateIsUsed() ||
              value.TransportDocument.ValidateIsUsed();
        }

        /// <summary>
        /// ExitCarrier is required inside Consignment. It is filled either by its identification
        /// number or by any contact person field.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_ExitCarrier(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipment_Consignment_ExitCarrierIsUsed = value.ValidateGoodsShipment_Consignment_ExitCarrierIsUsed();
            if (!goodsShipment_Consignment_ExitCarrierIsUsed)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_").TranslateXMLPath(VVystup_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "ExitCarrier", ValidationType = "ExitCarrier", Summary = "DOPRAVCE NA VÝSTUPU", Required = true, Constraints = null };
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipment_Consignment_ExitCarrierIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // identificationNumber is required. An ExitCarrier filled only through a contact field
            // gets "Hodnota Identifikační číslo musí být vyplněna" with ParentPath
            // "VVystup/GoodsShipment/Consignment/ExitCarrier".
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ExitCarrier/identificationNumber"];
            groupResult = value.GoodsShipment_Consignment_ExitCarrier_identificationNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // The contact person is validated after the identification number. Its G0105 result
            // and any field errors are appended after the number's errors.
            groupResult = value.ValidateGoodsShipment_Consignment_ExitCarrier_ContactPerson(new ParentInfo(value), document, "GoodsShipment_Consignment_ExitCarrier_ContactPerson", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateGoodsShipment_Consignment_ExitCarrierIsUsed(this VVystup value)
        {
            // The contact-person test is a separate method. A phone number alone therefore makes
            // ExitCarrier used and brings in the required identification number.
            return !(
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_ExitCarrier_identificationNumber) &&
                !value.ValidateGoodsShipment_Consignment_ExitCarrier_ContactPersonIsUsed()
            );
        }

        /// <summary>
        /// TransportEquipment list: each item carries a sequence number, a container number, a seal
        /// count, and nested Seal and GoodsReference lists.
        /// </summary>
        public static ValidationResult ValidateList(this List<TransportEquipment> value, VVystup parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsed = value.ValidateIsUsed();
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult groupResult;

            // The TransportEquipment list runs CN015 and G0330 with the list itself as the value,
            // the same pair as the GoodsItem list.
            var validationInfo = new ValidationInfo() { ElementName = "TransportEquipment", ValidationType = "TransportEquipment", Summary = "PŘEPRAVNÍ ZAŘÍZENÍ", Required = false, Constraints = "CN015,G0330" };
            groupResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!isUsed) { return result; }

            int index = 1;
            foreach (var item in value)
            {
                groupResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
                index++;
            }

            return result;
        }

        /// <summary>
        /// Nested lists under an equipment item get paths with the item index, e.g.
        /// ".../TransportEquipment[1]/Seal".
        /// </summary>
        public static ValidationResult Validate(this TransportEquipment value, VVystup parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult groupResult;
            ValidationInfo validationInfo;

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // sequenceNumber is required inside a used equipment entry and is checked by R0560.
            // Its ValidationType "sequenceNumber_1" keeps the entry apart from the other sequence
            // numbers that share the ElementName "sequenceNumber".
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/sequenceNumber"];
            groupResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // The container number is optional, so an entry filled only with seals passes without
            // it.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/containerIdentificationNumber"];
            groupResult = value.containerIdentificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // numberOfSeals is an int? in (0, 9999). 0 is a value, so numberOfSeals = 0 alone
            // makes the entry used and then demands its sequence number.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/numberOfSeals"];
            groupResult = value.numberOfSeals.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // Seal entries receive this equipment entry as parentDataType, and a ParentInfo built
            // from the entry and the incoming parent.
            groupResult = value.Seal.ValidateList(value, new ParentInfo(value, parent), document, "Seal", (string.Format("{0}[{1}]", path, index)));
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // GoodsReference follows the same pattern, with its own numbering starting from 1 for
            // each equipment entry.
            groupResult = value.GoodsReference.ValidateList(value, new ParentInfo(value, parent), document, "GoodsReference", (string.Format("{0}[{1}]", path, index)));
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateIsUsed(this List<TransportEquipment> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) { return true; }
            }
            return false;
        }

        public static bool ValidateIsUsed(this TransportEquipment value)
        {
            // Nested lists also count. A null Seal or GoodsReference list throws here when the
            // evaluation reaches it.
            return
              value.sequenceNumber.HasValue ||
              !String.IsNullOrEmpty(value.containerIdentificationNumber) ||
              value.numberOfSeals.HasValue ||
              value.Seal.ValidateIsUsed() ||
              value.GoodsReference.ValidateIsUsed();
        }

        /// <summary>
        /// LocationOfGoods is required inside Consignment and carries rule G0520 at group level.
        /// Its nested groups (customs office, GNSS, operator, addresses, contact) are all optional.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipment_Consignment_LocationOfGoodsIsUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoodsIsUsed();
            if (!goodsShipment_Consignment_LocationOfGoodsIsUsed)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_").TranslateXMLPath(VVystup_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "LocationOfGoods", ValidationType = "LocationOfGoods", Summary = "UMÍSTĚNÍ ZBOŽÍ", Required = true, Constraints = "G0520" };
            // G0520 is called with a null value, so any data it needs has to come from its
            // ParentInfo or document arguments.
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipment_Consignment_LocationOfGoodsIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // This sequence number is validated without an index, because LocationOfGoods is a
            // single group. Its errors get the ParentPath
            // "VVystup/GoodsShipment/Consignment/LocationOfGoods".
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/sequenceNumber"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_sequenceNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // typeOfLocation and qualifierOfIdentification are required strings with code lists
            // "TYPUMIST" and "KVIDEN". A location filled only through an address therefore reports
            // these two and sequenceNumber as missing.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/typeOfLocation"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/qualifierOfIdentification"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // authorisationNumber, additionalIdentifier and UNLocode are optional. The first two
            // carry C0394 and C0671, and the third has only a code list.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/authorisationNumber"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/additionalIdentifier"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/UNLocode"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_UNLocode.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // The six nested groups run in this order: CustomsOffice, GNSS, EconomicOperator,
            // Address, PostcodeAddress, ContactPerson. None of them has a "must be filled" branch,
            // so leaving all of them empty produces no group error.
            groupResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOffice(new ParentInfo(value), document, "GoodsShipment_Consignment_LocationOfGoods_CustomsOffice", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            groupResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_GNSS(new ParentInfo(value), document, "GoodsShipment_Consignment_LocationOfGoods_GNSS", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            groupResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperator(new ParentInfo(value), document, "GoodsShipment_Consignment_LocationOfGoods_EconomicOperator", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            groupResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_Address(new ParentInfo(value), document, "GoodsShipment_Consignment_LocationOfGoods_Address", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            groupResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress(new ParentInfo(value), document, "GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            groupResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPerson(new ParentInfo(value), document, "GoodsShipment_Consignment_LocationOfGoods_ContactPerson", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        /// <summary>
        /// Any filled scalar or nested subgroup marks the location as used, which then makes its
        /// required fields such as typeOfLocation mandatory.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_LocationOfGoodsIsUsed(this VVystup value)
        {
            // There are twelve terms: six scalar fields, then six nested used-checks. The nested
            // checks read only string properties of the document, so none of them enumerates a
            // collection.
            return !(
                !value.GoodsShipment_Consignment_LocationOfGoods_sequenceNumber.HasValue &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_UNLocode) &&
                !value.ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed() &&
                !value.ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed() &&
                !value.ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed() &&
                !value.ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed() &&
                !value.ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed() &&
                !value.ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPersonIsUsed()
            );
        }

        /// <summary>
        /// ActiveBorderTransportMeans is optional: there is no "must be filled" error. Its group
        /// rules CN015, CN040 and RN070 run whether or not the group is filled, so those rules
        /// decide on their own whether an empty group is acceptable.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_ActiveBorderTransportMeans(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipment_Consignment_ActiveBorderTransportMeansIsUsed = value.ValidateGoodsShipment_Consignment_ActiveBorderTransportMeansIsUsed();
            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "ActiveBorderTransportMeans", ValidationType = "ActiveBorderTransportMeans", Summary = "AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI", Required = false, Constraints = "CN015,CN040,RN070" };
            // When the group is empty, CN015, CN040 and RN070 still run, each with a null value.
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipment_Consignment_ActiveBorderTransportMeansIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // typeOfIdentification is an int? in (10, 99) with code list "TYPIDEAD_V" and rules
            // G0112, G0330 and RN0475. None of the three fields is required, so a partly filled
            // group raises no required errors.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ActiveBorderTransportMeans/typeOfIdentification"];
            groupResult = value.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ActiveBorderTransportMeans/identificationNumber"];
            groupResult = value.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // nationality is checked against code list "STATPRIS" and G0330, and is optional like
            // the other two fields.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ActiveBorderTransportMeans/nationality"];
            groupResult = value.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateGoodsShipment_Consignment_ActiveBorderTransportMeansIsUsed(this VVystup value)
        {
            // Only three fields count. The type of identification makes the group used whenever it
            // has any value, including a value outside its range.
            return !(
                !value.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.HasValue &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality)
            );
        }

        /// <summary>
        /// Consignment-level TransportDocument list. This overload takes VVystup as parentDataType;
        /// the GoodsItem overload below takes GoodsItem. Both share ValidationType
        /// "TransportDocument_1" and the same rule list.
        /// </summary>
        public static ValidationResult ValidateList(this List<TransportDocument> value, VVystup parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsed = value.ValidateIsUsed();
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult groupResult;

            var validationInfo = new ValidationInfo() { ElementName = "TransportDocument", ValidationType = "TransportDocument_1", Summary = "PŘEPRAVNÍ DOKLAD", Required = false, Constraints = "G0321,G0330,G0989" };
            groupResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!isUsed) { return result; }

            int index = 1;
            foreach (var item in value)
            {
                groupResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
                index++;
            }

            return result;
        }

        /// <summary>
        /// Uses the "/GoodsShipment/Consignment/TransportDocument/..." keys. The item-level
        /// overload uses "/GoodsShipment/GoodsItem/TransportDocument/..." keys, whose entries are
        /// identical in content.
        /// </summary>
        public static ValidationResult Validate(this TransportDocument value, VVystup parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult groupResult;
            ValidationInfo validationInfo;

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // All three fields are optional, so a used document entry reports nothing for missing
            // fields. Only ChackRange, code list "TYPRDOK_V" on type and the listed rules can add
            // failures.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/sequenceNumber"];
            groupResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/type"];
            groupResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/referenceNumber"];
            groupResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateIsUsed(this List<TransportDocument> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) { return true; }
            }
            return false;
        }

        public static bool ValidateIsUsed(this TransportDocument value)
        {
            // There are three scalar fields and no nested lists, so the test never enumerates
            // anything. A null entry still throws on the first property read.
            return
              value.sequenceNumber.HasValue ||
              !String.IsNullOrEmpty(value.type) ||
              !String.IsNullOrEmpty(value.referenceNumber);
        }

        /// <summary>
        /// The Commodity group exists only through GoodsMeasure; its used-state is exactly that of
        /// GoodsMeasure. Its G0330 rule runs even when it is empty.
        /// </summary>
        public static ValidationResult ValidateCommodity(this GoodsItem value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var commodityIsUsed = value.ValidateCommodityIsUsed();
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult groupResult;

            var validationInfo = new ValidationInfo() { ElementName = "Commodity", ValidationType = "Commodity", Summary = "ZBOŽÍ", Required = false, Constraints = "G0330" };
            // Commodity's G0330 receives a null value and a ParentInfo built from the goods item
            // alone, without the incoming parent.
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!commodityIsUsed) { return result; }

            // The child receives ParentInfo(value, parent), so rules on the mass fields can reach
            // the goods item and the list above it.
            groupResult = value.ValidateCommodity_GoodsMeasure(new ParentInfo(value, parent), document, "Commodity_GoodsMeasure", path ?? "");
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        /// <summary>
        /// Commodity has no fields of its own, so this forwards to GoodsMeasure. For example, a
        /// goods item with grossMass 0 makes Commodity used.
        /// </summary>
        public static bool ValidateCommodityIsUsed(this GoodsItem value)
        {
            return value.ValidateCommodity_GoodsMeasureIsUsed();
        }

        /// <summary>
        /// Packaging list under a goods item. Its items are validated with the goods item as
        /// parentDataType.
        /// </summary>
        public static ValidationResult ValidateList(this List<Packaging> value, GoodsItem parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsed = value.ValidateIsUsed();
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult groupResult;

            var validationInfo = new ValidationInfo() { ElementName = "Packaging", ValidationType = "Packaging", Summary = "BALENÍ", Required = false, Constraints = "G0330" };
            // G0330 receives the whole Packaging list. Its parentPath is the goods item path with
            // its index, for example "VVystup/GoodsShipment/GoodsItem[2]", so a System failure
            // from the rule is reported there rather than under Packaging.
            groupResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!isUsed) { return result; }

            int index = 1;
            foreach (var item in value)
            {
                groupResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
                index++;
            }

            return result;
        }

        /// <summary>
        /// Packaging entries reach their fields with a ParentPath such as
        /// "VVystup/GoodsShipment/GoodsItem[2]/Packaging[1]".
        /// </summary>
        public static ValidationResult Validate(this Packaging value, GoodsItem parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult groupResult;
            ValidationInfo validationInfo;

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // sequenceNumber is the only required field here. An entry with only numberOfPackages
            // = 0 is used, so a missing sequence number is reported for it.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Packaging/sequenceNumber"];
            groupResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // typeOfPackages is checked against code list "BALENI" and G0330. numberOfPackages has
            // the range (0, 99999999) and shippingMarks the range (1, 512).
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Packaging/typeOfPackages"];
            groupResult = value.typeOfPackages.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Packaging/numberOfPackages"];
            groupResult = value.numberOfPackages.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Packaging/shippingMarks"];
            groupResult = value.shippingMarks.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateIsUsed(this List<Packaging> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) { return true; }
            }
            return false;
        }

        /// <summary>
        /// A packaging entry counts as used if any of its four fields is filled, which then makes
        /// its sequenceNumber required.
        /// </summary>
        public static bool ValidateIsUsed(this Packaging value)
        {
            return
              value.sequenceNumber.HasValue ||
              !String.IsNullOrEmpty(value.typeOfPackages) ||
              value.numberOfPackages.HasValue ||
              !String.IsNullOrEmpty(value.shippingMarks);
        }

        /// <summary>
        /// Same checks as the Consignment-level TransportDocument list, but reached from a goods
        /// item. The item index is already part of parentPath, e.g.
        /// ".../GoodsItem[2]/TransportDocument".
        /// </summary>
        public static ValidationResult ValidateList(this List<TransportDocument> value, GoodsItem parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsed = value.ValidateIsUsed();
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult groupResult;

            var validationInfo = new ValidationInfo() { ElementName = "TransportDocument", ValidationType = "TransportDocument_1", Summary = "PŘEPRAVNÍ DOKLAD", Required = false, Constraints = "G0321,G0330,G0989" };
            groupResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!isUsed) { return result; }

            int index = 1;
            foreach (var item in value)
            {
                groupResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
                index++;
            }

            return result;
        }

        /// <summary>
        /// This differs from the Consignment-level entry validator only in its parentDataType and
        /// dictionary keys. Its paths include the goods item index, for example
        /// "VVystup/GoodsShipment/GoodsItem[1]/TransportDocument[3]".
        /// </summary>
        public static ValidationResult Validate(this TransportDocument value, GoodsItem parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult groupResult;
            ValidationInfo validationInfo;

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/TransportDocument/sequenceNumber"];
            groupResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/TransportDocument/type"];
            groupResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/TransportDocument/referenceNumber"];
            groupResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        /// <summary>
        /// The exit carrier's contact person is optional. G0105 runs at group level either way, and
        /// name and phone become required once any contact field is filled.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_ExitCarrier_ContactPerson(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipment_Consignment_ExitCarrier_ContactPersonIsUsed = value.ValidateGoodsShipment_Consignment_ExitCarrier_ContactPersonIsUsed();
            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "ContactPerson", ValidationType = "ContactPerson", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipment_Consignment_ExitCarrier_ContactPersonIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // Example: an e-mail address alone makes the group used and produces two errors, for
            // name and phoneNumber, both with ParentPath
            // "VVystup/GoodsShipment/Consignment/ExitCarrier/ContactPerson".
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ExitCarrier/ContactPerson/name"];
            groupResult = value.GoodsShipment_Consignment_ExitCarrier_ContactPerson_name.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ExitCarrier/ContactPerson/phoneNumber"];
            groupResult = value.GoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // eMailAddress is optional, with range (0, 256) and no rules.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ExitCarrier/ContactPerson/eMailAddress"];
            groupResult = value.GoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateGoodsShipment_Consignment_ExitCarrier_ContactPersonIsUsed(this VVystup value)
        {
            return !(
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_ExitCarrier_ContactPerson_name) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress)
            );
        }

        /// <summary>
        /// Seal list inside one transport equipment item. Numbering restarts at 1 for each
        /// equipment item.
        /// </summary>
        public static ValidationResult ValidateList(this List<Seal> value, TransportEquipment parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsed = value.ValidateIsUsed();
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult groupResult;

            var validationInfo = new ValidationInfo() { ElementName = "Seal", ValidationType = "Seal", Summary = "ZÁVĚRA", Required = false, Constraints = "G0330" };
            groupResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!isUsed) { return result; }

            int index = 1;
            foreach (var item in value)
            {
                groupResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
                index++;
            }

            return result;
        }

        public static ValidationResult Validate(this Seal value, TransportEquipment parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult groupResult;
            ValidationInfo validationInfo;

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // sequenceNumber is required in a used seal, while the identifier is optional. A seal
            // with only a sequence number therefore passes the required tests.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/Seal/sequenceNumber"];
            groupResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/Seal/identifier"];
            groupResult = value.identifier.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateIsUsed(this List<Seal> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Either field makes a seal used, but an identifier holding an empty string does not.
        /// </summary>
        public static bool ValidateIsUsed(this Seal value)
        {
            return
              value.sequenceNumber.HasValue ||
              !String.IsNullOrEmpty(value.identifier);
        }

        /// <summary>
        /// GoodsReference list inside one transport equipment item. Each entry points to a goods
        /// item by declarationGoodsItemNumber.
        /// </summary>
        public static ValidationResult ValidateList(this List<GoodsReference> value, TransportEquipment parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsed = value.ValidateIsUsed();
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult groupResult;

            var validationInfo = new ValidationInfo() { ElementName = "GoodsReference", ValidationType = "GoodsReference", Summary = "REFERENČNÍ ČÍSLO ZBOŽÍ", Required = false, Constraints = "G0330" };
            groupResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!isUsed) { return result; }

            int index = 1;
            foreach (var item in value)
            {
                groupResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
                index++;
            }

            return result;
        }

        public static ValidationResult Validate(this GoodsReference value, TransportEquipment parentDataType, ParentInfo parent, VVystup document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult groupResult;
            ValidationInfo validationInfo;

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // sequenceNumber is required and checked by R0560. declarationGoodsItemNumber is
            // optional with range (1, 999). A reference with only the item number therefore
            // reports its missing sequence number at ParentPath
            // "…/TransportEquipment[1]/GoodsReference[n]".
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/GoodsReference/sequenceNumber"];
            groupResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/GoodsReference/declarationGoodsItemNumber"];
            groupResult = value.declarationGoodsItemNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateIsUsed(this List<GoodsReference> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) { return true; }
            }
            return false;
        }

        /// <summary>
        /// A reference counts as used with either number present. Both fields are nullable ints, so
        /// 0 counts as filled.
        /// </summary>
        public static bool ValidateIsUsed(this GoodsReference value)
        {
            return
              value.sequenceNumber.HasValue ||
              value.declarationGoodsItemNumber.HasValue;
        }

        /// <summary>
        /// Optional customs-office variant of the goods location. Rule C0394 runs on the group even
        /// when it is empty.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOffice(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed();
            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "CustomsOffice", ValidationType = "CustomsOffice", Summary = "CELNÍ ÚŘAD", Required = false, Constraints = "C0394" };
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // The reference number is marked required, but the group is used only when that number
            // is non-empty. Here only ChackRange and code list "CELU" can fail.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/CustomsOffice/referenceNumber"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        /// <summary>
        /// This is a single-field group, so a reference number made of spaces still counts as
        /// filled.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed(this VVystup value)
        {
            return !(
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber)
            );
        }

        /// <summary>
        /// GNSS coordinates are stored as strings and matched by RegEx rather than parsed as
        /// numbers. Both become required once either one is filled.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_GNSS(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipment_Consignment_LocationOfGoods_GNSSIsUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed();
            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "GNSS", ValidationType = "GNSS", Summary = "GNSS", Required = false, Constraints = null };
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipment_Consignment_LocationOfGoods_GNSSIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // Both coordinates are required. A latitude alone reports the missing longitude with
            // ParentPath "VVystup/GoodsShipment/Consignment/LocationOfGoods/GNSS".
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/GNSS/latitude"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/GNSS/longitude"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed(this VVystup value)
        {
            return !(
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude)
            );
        }

        /// <summary>
        /// The economic operator of the goods location is optional. C0394 runs on the group on
        /// every call, and the identification number is checked only when it is non-empty, which is
        /// also the only thing that makes the group used.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperator(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed();
            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "EconomicOperator", ValidationType = "EconomicOperator", Summary = "HOSPODÁŘSKÝ SUBJEKT", Required = false, Constraints = "C0394" };
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // identificationNumber carries G0002 and R0995. Its required flag cannot fire here,
            // because a used group implies a non-empty value.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/EconomicOperator/identificationNumber"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed(this VVystup value)
        {
            return !(
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber)
            );
        }

        /// <summary>
        /// Optional street address of the goods location. City, street and country become required
        /// once any address field is filled.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_Address(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipment_Consignment_LocationOfGoods_AddressIsUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed();
            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "Address", ValidationType = "Address", Summary = "ADRESA", Required = false, Constraints = "C0394" };
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipment_Consignment_LocationOfGoods_AddressIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // streetAndNumber is required once any address field is filled. A postcode alone
            // yields errors for streetAndNumber, city and country, in that order.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/streetAndNumber"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // The street address's postcode is optional and carries C0505.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/postcode"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_Address_postcode.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/city"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_Address_city.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // The street address's country is checked against code list "ZEMEEU".
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/country"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_Address_country.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed(this VVystup value)
        {
            return !(
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_postcode) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_city) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_country)
            );
        }

        /// <summary>
        /// Optional postcode-based address; postcode and country become required once any of its
        /// three fields is filled.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed();
            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "PostcodeAddress", ValidationType = "PostcodeAddress", Summary = "PSČ ADRESA", Required = false, Constraints = "C0394" };
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // houseNumber is optional and carries C0382, while postcode and country are required.
            // A house number alone therefore yields two errors at
            // "…/LocationOfGoods/PostcodeAddress".
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/houseNumber"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/postcode"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            // This country is checked against code list "ZEMPSC", which differs from the street
            // address's list.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/country"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed(this VVystup value)
        {
            return !(
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country)
            );
        }

        /// <summary>
        /// Contact person of the goods location. Its ValidationType "ContactPerson_1" keeps it
        /// apart from the exit carrier's contact, and it adds C0394 to G0105.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPerson(this VVystup value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var goodsShipment_Consignment_LocationOfGoods_ContactPersonIsUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPersonIsUsed();
            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "ContactPerson", ValidationType = "ContactPerson_1", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "C0394,G0105" };
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!goodsShipment_Consignment_LocationOfGoods_ContactPersonIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // As with the exit carrier's contact, name and phone number become required once the
            // group is used, and the e-mail address stays optional.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/ContactPerson/name"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/ContactPerson/phoneNumber"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/ContactPerson/eMailAddress"];
            groupResult = value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPersonIsUsed(this VVystup value)
        {
            return !(
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber) &&
                String.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress)
            );
        }

        /// <summary>
        /// Mass group of a commodity. Both masses are optional decimals that get range, precision
        /// and scale checks when present.
        /// </summary>
        public static ValidationResult ValidateCommodity_GoodsMeasure(this GoodsItem value, ParentInfo parent, VVystup document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var commodity_GoodsMeasureIsUsed = value.ValidateCommodity_GoodsMeasureIsUsed();
            ValidationResult groupResult;
            var validationInfo = new ValidationInfo() { ElementName = "GoodsMeasure", ValidationType = "GoodsMeasure", Summary = "MĚRNÉ JEDNOTKY", Required = false, Constraints = "G0330" };
            // G0330 receives a ParentInfo built from the goods item only, while the mass fields
            // below receive one that also carries the incoming parent.
            groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (groupResult != null) { result.Errors.AddRange(groupResult.Errors); }

            if (!commodity_GoodsMeasureIsUsed) { return result; }

            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            // grossMass has the range pair (0, 9999999999999999) and netMass the pair (0.000001,
            // 9999999999999999). A netMass of 0 is a value, so it makes the group used and is then
            // passed to ChackRange with that lower bound.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/GoodsMeasure/grossMass"];
            // Both masses get the ParentPath "…/GoodsItem[n]/Commodity/GoodsMeasure" with no
            // further index, because no parentIndex is passed.
            groupResult = value.Commodity_GoodsMeasure_grossMass.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/GoodsMeasure/netMass"];
            groupResult = value.Commodity_GoodsMeasure_netMass.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!groupResult.IsValid) { result.Errors.AddRange(groupResult.Errors); }

            return result;
        }

        /// <summary>
        /// Used when either mass has a value. A value of 0 counts as filled.
        /// </summary>
        public static bool ValidateCommodity_GoodsMeasureIsUsed(this GoodsItem value)
        {
            return !(
                !value.Commodity_GoodsMeasure_grossMass.HasValue &&
                !value.Commodity_GoodsMeasure_netMass.HasValue
            );
        }

        #endregion

        #region DataType
        /// <summary>
        /// Field check for strings, in this order: required, then range, then code list, then named
        /// rules. When a required string is null or empty, only that one error is returned and the
        /// later checks are skipped.
        /// </summary>
        public static ValidationResult Validate(this string value, ParentInfo parentData, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            // An empty string is treated like null for the required test, so "" on a required
            // field reports "value must be filled".
            if (String.IsNullOrEmpty(value) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                    ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                    Severity = ValidationSeverity.Error
                });
                // A string holding only spaces is not empty, so it skips this branch and goes
                // through the remaining checks.
                return result;
            }
            // Optional empty strings still pass through the range, code list and rule steps, so
            // those helpers receive null or "" values.
            ValidationResult validationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            // Range failures are appended but do not stop the code-list and rule steps, so one
            // value can collect several errors.
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            // The code-list check runs only when Codelist names a list; the lookup uses the static
            // Codelists, which must be set beforehand.
            if ((validationInfo.Codelist != null) && (validationInfo.Codelist.Length > 0))
            {
                validationResult = value.CheckIsInCodelist(validationInfo, parentPath, parentIndex, CZ507C_Validation.Codelists);
                if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            }

            validationResult = CZ507C_Validation.CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        /// <summary>
        /// Field check for nullable ints. The code-list check applies only when a value is present,
        /// and compares its invariant-free ToString form, e.g. 3 becomes "3".
        /// </summary>
        public static ValidationResult Validate(this int? value, ParentInfo parentData, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            // A required int? holding 0 passes this test; only a missing value fails it.
            if ((!value.HasValue) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                    ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }
            // ChackRange is called even for a missing optional value, so it can receive an int?
            // without a value.
            ValidationResult validationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            // Unlike the string overload, this one skips the code-list step when there is no
            // value.
            if (value.HasValue && (validationInfo.Codelist != null) && (validationInfo.Codelist.Length > 0))
            {
                validationResult = value.Value.ToString().CheckIsInCodelist(validationInfo, parentPath, parentIndex, CZ507C_Validation.Codelists);
                if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            }

            // Boxing a Nullable<int> without a value produces a null reference. The rules
            // therefore receive either null or a boxed int, never an empty nullable.
            validationResult = CZ507C_Validation.CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        /// <summary>
        /// Field check for nullable longs: required, range and named rules, with no code-list step.
        /// </summary>
        public static ValidationResult Validate(this long? value, ParentInfo parentData, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            // This has the same shape as the int? overload without the code-list step; the
            // required test looks only at HasValue.
            if ((!value.HasValue) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                    ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }
            ValidationResult validationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationResult = CZ507C_Validation.CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        /// <summary>
        /// Field check for nullable decimals. After the range, ChackNumberFormat applies the
        /// entry's Precision and Scale; for the mass fields these are 16 and 6.
        /// </summary>
        public static ValidationResult Validate(this decimal? value, ParentInfo parentData, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            if ((!value.HasValue) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                    ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }
            // For a missing optional decimal, both ChackRange and ChackNumberFormat still run and
            // receive the empty decimal?.
            ValidationResult validationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationResult = value.ChackNumberFormat(validationInfo, parentPath, parentIndex);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationResult = CZ507C_Validation.CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        /// <summary>
        /// Booleans and dates have no range or format step: only the required test and the named
        /// rules apply.
        /// </summary>
        public static ValidationResult Validate(this bool? value, ParentInfo parentData, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            // For bool?, false is a value, so a required flag set to false passes and only an
            // unset flag is reported.
            if ((!value.HasValue) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                    ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            // With no range or format step, the named rules are the only further check on a
            // present flag.
            ValidationResult validationResult = CZ507C_Validation.CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, VVystup document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            // A required date passes whenever HasValue is true, including DateTime.MinValue. Any
            // check on the date itself is left to the named rules.
            if ((!value.HasValue) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]", parentIndex) : ""),
                    ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult validationResult = CZ507C_Validation.CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }
        #endregion

        /// <summary>
        /// Per-field validation metadata keyed by absolute path without the root name. The node
        /// methods look entries up by these exact literals, so renaming a key must be mirrored
        /// there, or the lookup throws during validation. Range holds a (min, max) pair passed to
        /// ChackRange; RegEx, Codelist and Constraints are applied by the field validators and
        /// CheckConstraints above.
        /// </summary>
        public static Dictionary<string, ValidationInfo> ValidationInfoDictionary = new Dictionary<string, ValidationInfo>()
            {
                 { "/ExportOperation/MRN", new ValidationInfo()
                         { ElementName = "MRN", ValidationType = "MRN", Summary = "MRN", Required = true, Range = new ValueTuple<decimal, decimal>(-1, 18), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = "^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$", Codelist = null, Constraints = "G0002,R0028" }
                 },
                 { "/ExportOperation/arrivalNotificationDateAndTime", new ValidationInfo()
                         { ElementName = "arrivalNotificationDateAndTime", ValidationType = "arrivalNotificationDateAndTime", Summary = "Datum a čas oznámení o příjezdu", Required = true, Range = new ValueTuple<decimal, decimal>(-1, -1), Precision = null, Scale = null, DataType = "DateTime", ValidationFormat = "xs:dateTime", RegEx = null, Codelist = null, Constraints = "G0002,RN086" }
                 },
                 { "/ExportOperation/arrivalNotificationPlace", new ValidationInfo()
                         { ElementName = "arrivalNotificationPlace", ValidationType = "arrivalNotificationPlace", Summary = "Místo oznámení příjezdu", Required = false, Range = new ValueTuple<decimal, decimal>(1, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/ExportOperation/storingFlag", new ValidationInfo()
                         { ElementName = "storingFlag", ValidationType = "storingFlag", Summary = "Výstup bude potvrzován v rámci eCM (elektronického leteckého manifestu)", Required = false, Range = new ValueTuple<decimal, decimal>(-1, -1), Precision = null, Scale = null, DataType = "bool", ValidationFormat = "xs:boolean", RegEx = null, Codelist = null, Constraints = "CN015" }
                 },
                 { "/ExportOperation/singleTransportContract", new ValidationInfo()
                         { ElementName = "singleTransportContract", ValidationType = "singleTransportContract", Summary = "Jediná přepravní smlouva", Required = false, Range = new ValueTuple<decimal, decimal>(-1, -1), Precision = null, Scale = null, DataType = "bool", ValidationFormat = "xs:boolean", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/ExportOperation/discrepanciesExist", new ValidationInfo()
                         { ElementName = "discrepanciesExist", ValidationType = "discrepanciesExist", Summary = "Nesrovnalosti", Required = false, Range = new ValueTuple<decimal, decimal>(-1, -1), Precision = null, Scale = null, DataType = "bool", ValidationFormat = "xs:boolean", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/Authorisation/sequenceNumber", new ValidationInfo()
                         { ElementName = "sequenceNumber", ValidationType = "sequenceNumber", Summary = "Pořadové číslo", Required = true, Range = new ValueTuple<decimal, decimal>(1, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987" }
                 },
                 { "/Authorisation/type", new ValidationInfo()
                         { ElementName = "type", ValidationType = "type", Summary = "Druh", Required = true, Range = new ValueTuple<decimal, decimal>(1, 4), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/Authorisation/referenceNumber", new ValidationInfo()
                         { ElementName = "referenceNumber", ValidationType = "referenceNumber", Summary = "Referenční číslo", Required = true, Range = new ValueTuple<decimal, decimal>(1, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^\\P{Z}(.*\\P{Z})?$", Codelist = null, Constraints = "R0679" }
                 },
                 { "/Authorisation/holderOfAuthorisation", new ValidationInfo()
                         { ElementName = "holderOfAuthorisation", ValidationType = "holderOfAuthorisation", Summary = "Držitel povolení", Required = false, Range = new ValueTuple<decimal, decimal>(1, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/CustomsOfficeOfExitActual/referenceNumber", new ValidationInfo()
                         { ElementName = "referenceNumber", ValidationType = "referenceNumber_1", Summary = "Referenční číslo", Required = true, Range = new ValueTuple<decimal, decimal>(-1, 8), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}[A-Z0-9]{6}$", Codelist = "CELU_EXT", Constraints = "RN009" }
                 },
                 { "/GoodsShipment/limitForDispatchOfEconomicImpactRegime", new ValidationInfo()
                         { ElementName = "limitForDispatchOfEconomicImpactRegime", ValidationType = "limitForDispatchOfEconomicImpactRegime", Summary = "Lhůta na vyřízení zvláštního režimu", Required = false, Range = new ValueTuple<decimal, decimal>(1, 99), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/modeOfTransportAtTheBorder", new ValidationInfo()
                         { ElementName = "modeOfTransportAtTheBorder", ValidationType = "modeOfTransportAtTheBorder", Summary = "Druh dopravy na hranici", Required = false, Range = new ValueTuple<decimal, decimal>(0, 9), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null, Codelist = "DRUDO_V", Constraints = "CN040,G0330" }
                 },
                 { "/GoodsShipment/Consignment/referenceNumberUCR", new ValidationInfo()
                         { ElementName = "referenceNumberUCR", ValidationType = "referenceNumberUCR", Summary = "Referenční číslo UCR", Required = false, Range = new ValueTuple<decimal, decimal>(1, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[ -~]{1,35}$", Codelist = null, Constraints = "CN015,G0002,G0330" }
                 },
                 { "/GoodsShipment/Consignment/ExitCarrier/identificationNumber", new ValidationInfo()
                         { ElementName = "identificationNumber", ValidationType = "identificationNumber", Summary = "Identifikační číslo", Required = true, Range = new ValueTuple<decimal, decimal>(3, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0840" }
                 },
                 { "/GoodsShipment/Consignment/ExitCarrier/ContactPerson/name", new ValidationInfo()
                         { ElementName = "name", ValidationType = "name", Summary = "Jméno", Required = true, Range = new ValueTuple<decimal, decimal>(1, 70), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/ExitCarrier/ContactPerson/phoneNumber", new ValidationInfo()
                         { ElementName = "phoneNumber", ValidationType = "phoneNumber", Summary = "Telefon", Required = true, Range = new ValueTuple<decimal, decimal>(1, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/ExitCarrier/ContactPerson/eMailAddress", new ValidationInfo()
                         { ElementName = "eMailAddress", ValidationType = "eMailAddress", Summary = "E-mail", Required = false, Range = new ValueTuple<decimal, decimal>(0, 256), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = "^[^@]+@[^\\.]+\\..+$", Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/TransportEquipment/sequenceNumber", new ValidationInfo()
                         { ElementName = "sequenceNumber", ValidationType = "sequenceNumber_1", Summary = "Pořadové číslo", Required = true, Range = new ValueTuple<decimal, decimal>(1, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0560" }
                 },
                 { "/GoodsShipment/Consignment/TransportEquipment/containerIdentificationNumber", new ValidationInfo()
                         { ElementName = "containerIdentificationNumber", ValidationType = "containerIdentificationNumber", Summary = "Identifikační číslo kontejneru", Required = false, Range = new ValueTuple<decimal, decimal>(1, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[ -~]{1,17}$", Codelist = null, Constraints = "G0002,G0330" }
                 },
                 { "/GoodsShipment/Consignment/TransportEquipment/numberOfSeals", new ValidationInfo()
                         { ElementName = "numberOfSeals", ValidationType = "numberOfSeals", Summary = "Počet závěr", Required = false, Range = new ValueTuple<decimal, decimal>(0, 9999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedShort", RegEx = null, Codelist = null, Constraints = "G0330" }
                 },
                 { "/GoodsShipment/Consignment/TransportEquipment/Seal/sequenceNumber", new ValidationInfo()
                         { ElementName = "sequenceNumber", ValidationType = "sequenceNumber_2", Summary = "Pořadové číslo", Required = true, Range = new ValueTuple<decimal, decimal>(1, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0560" }
                 },
                 { "/GoodsShipment/Consignment/TransportEquipment/Seal/identifier", new ValidationInfo()
                         { ElementName = "identifier", ValidationType = "identifier", Summary = "Identifikátor", Required = false, Range = new ValueTuple<decimal, decimal>(1, 20), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "G0330" }
                 },
                 { "/GoodsShipment/Consignment/TransportEquipment/GoodsReference/sequenceNumber", new ValidationInfo()
                         { ElementName = "sequenceNumber", ValidationType = "sequenceNumber_3", Summary = "Pořadové číslo", Required = true, Range = new ValueTuple<decimal, decimal>(1, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0560" }
                 },
                 { "/GoodsShipment/Consignment/TransportEquipment/GoodsReference/declarationGoodsItemNumber", new ValidationInfo()
                         { ElementName = "declarationGoodsItemNumber", ValidationType = "declarationGoodsItemNumber", Summary = "Číslo položky zboží", Required = false, Range = new ValueTuple<decimal, decimal>(1, 999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedShort", RegEx = null, Codelist = null, Constraints = "G0330" }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/sequenceNumber", new ValidationInfo()
                         { ElementName = "sequenceNumber", ValidationType = "sequenceNumber_4", Summary = "Pořadové číslo", Required = true, Range = new ValueTuple<decimal, decimal>(1, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0560" }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/typeOfLocation", new ValidationInfo()
                         { ElementName = "typeOfLocation", ValidationType = "typeOfLocation", Summary = "Typ umístění", Required = true, Range = new ValueTuple<decimal, decimal>(-1, 1), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Za-z]$", Codelist = "TYPUMIST", Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/qualifierOfIdentification", new ValidationInfo()
                         { ElementName = "qualifierOfIdentification", ValidationType = "qualifierOfIdentification", Summary = "Kvalifikátor identifikace", Required = true, Range = new ValueTuple<decimal, decimal>(-1, 1), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Za-z]$", Codelist = "KVIDEN", Constraints = "G0500,G0521" }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/authorisationNumber", new ValidationInfo()
                         { ElementName = "authorisationNumber", ValidationType = "authorisationNumber", Summary = "Číslo povolení", Required = false, Range = new ValueTuple<decimal, decimal>(1, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0394" }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/additionalIdentifier", new ValidationInfo()
                         { ElementName = "additionalIdentifier", ValidationType = "additionalIdentifier", Summary = "Další identifikátor", Required = false, Range = new ValueTuple<decimal, decimal>(1, 4), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0671" }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/UNLocode", new ValidationInfo()
                         { ElementName = "UNLocode", ValidationType = "UNLocode", Summary = "Kód UN/LOCODE", Required = false, Range = new ValueTuple<decimal, decimal>(1, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "UNLOCEXT", Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/CustomsOffice/referenceNumber", new ValidationInfo()
                         { ElementName = "referenceNumber", ValidationType = "referenceNumber_2", Summary = "Referenční číslo", Required = true, Range = new ValueTuple<decimal, decimal>(-1, 8), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}[A-Z0-9]{6}$", Codelist = "CELU", Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/GNSS/latitude", new ValidationInfo()
                         { ElementName = "latitude", ValidationType = "latitude", Summary = "Zeměpisná šířka", Required = true, Range = new ValueTuple<decimal, decimal>(0, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[+-]?([0-8]?[0-9]\\.[0-9]{5,7}|90.000000?0?)$", Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/GNSS/longitude", new ValidationInfo()
                         { ElementName = "longitude", ValidationType = "longitude", Summary = "Zeměpisná délka", Required = true, Range = new ValueTuple<decimal, decimal>(0, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[+-]?((0?[0-9]?|1[0-7])[0-9]\\.[0-9]{5,7}|180.000000?0?)$", Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/EconomicOperator/identificationNumber", new ValidationInfo()
                         { ElementName = "identificationNumber", ValidationType = "identificationNumber_1", Summary = "Identifikační číslo", Required = true, Range = new ValueTuple<decimal, decimal>(3, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = "G0002,R0995" }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/Address/streetAndNumber", new ValidationInfo()
                         { ElementName = "streetAndNumber", ValidationType = "streetAndNumber", Summary = "Ulice a číslo", Required = true, Range = new ValueTuple<decimal, decimal>(1, 70), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/Address/postcode", new ValidationInfo()
                         { ElementName = "postcode", ValidationType = "postcode", Summary = "PSČ", Required = false, Range = new ValueTuple<decimal, decimal>(1, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0505" }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/Address/city", new ValidationInfo()
                         { ElementName = "city", ValidationType = "city", Summary = "Město", Required = true, Range = new ValueTuple<decimal, decimal>(1, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/Address/country", new ValidationInfo()
                         { ElementName = "country", ValidationType = "country", Summary = "Země", Required = true, Range = new ValueTuple<decimal, decimal>(-1, 2), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}$", Codelist = "ZEMEEU", Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/houseNumber", new ValidationInfo()
                         { ElementName = "houseNumber", ValidationType = "houseNumber", Summary = "Číslo domu", Required = false, Range = new ValueTuple<decimal, decimal>(1, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0382" }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/postcode", new ValidationInfo()
                         { ElementName = "postcode", ValidationType = "postcode_1", Summary = "PSČ", Required = true, Range = new ValueTuple<decimal, decimal>(1, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/country", new ValidationInfo()
                         { ElementName = "country", ValidationType = "country_1", Summary = "Země", Required = true, Range = new ValueTuple<decimal, decimal>(-1, 2), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}$", Codelist = "ZEMPSC", Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/ContactPerson/name", new ValidationInfo()
                         { ElementName = "name", ValidationType = "name_1", Summary = "Jméno", Required = true, Range = new ValueTuple<decimal, decimal>(1, 70), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/ContactPerson/phoneNumber", new ValidationInfo()
                         { ElementName = "phoneNumber", ValidationType = "phoneNumber_1", Summary = "Telefon", Required = true, Range = new ValueTuple<decimal, decimal>(1, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/LocationOfGoods/ContactPerson/eMailAddress", new ValidationInfo()
                         { ElementName = "eMailAddress", ValidationType = "eMailAddress_1", Summary = "E-mail", Required = false, Range = new ValueTuple<decimal, decimal>(0, 256), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = "^[^@]+@[^\\.]+\\..+$", Codelist = null, Constraints = null }
                 },
                 { "/GoodsShipment/Consignment/ActiveBorderTransportMeans/typeOfIdentification", new ValidationInfo()
                         { ElementName = "typeOfIdentification", ValidationType = "typeOfIdentification", Summary = "Druh identifikace", Required = false, Range = new ValueTuple<decimal, decimal>(10, 99), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null, Codelist = "TYPIDEAD_V", Constraints = "G0112,G0330,RN0475" }
                 },
                 { "/GoodsShipment/Consignment/ActiveBorderTransportMeans/identificationNumber", new ValidationInfo()
                         { ElementName = "identificationNumber", ValidationType = "identificationNumber_2", Summary = "Identifikační číslo", Required = false, Range = new ValueTuple<decimal, decimal>(1, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "G0330" }
                 },
                 { "/GoodsShipment/Consignment/ActiveBorderTransportMeans/nationality", new ValidationInfo()
                         { ElementName = "nationality", ValidationType = "nationality", Summary = "Státní příslušnost", Required = false, Range = new ValueTuple<decimal, decimal>(-1, 2), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}$", Codelist = "STATPRIS", Constraints = "G0330" }
                 },
                 { "/GoodsShipment/Consignment/TransportDocument/sequenceNumber", new ValidationInfo()
                         { ElementName = "sequenceNumber", ValidationType = "sequenceNumber_7", Summary = "Pořadové číslo", Required = false, Range = new ValueTuple<decimal, decimal>(1, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987" }
                 },
                 { "/GoodsShipment/Consignment/TransportDocument/type", new ValidationInfo()
                         { ElementName = "type", ValidationType = "type_2", Summary = "Druh", Required = false, Range = new ValueTuple<decimal, decimal>(-1, 4), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "TYPRDOK_V", Constraints = "G0330" }
                 },
                 { "/GoodsShipment/Consignment/TransportDocument/referenceNumber", new ValidationInfo()
                         { ElementName = "referenceNumber", ValidationType = "referenceNumber_4", Summary = "Referenční číslo", Required = false, Range = new ValueTuple<decimal, decimal>(1, 70), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "G0321,G0330" }
                 },
                 { "/GoodsShipment/GoodsItem/declarationGoodsItemNumber", new ValidationInfo()
                         { ElementName = "declarationGoodsItemNumber", ValidationType = "declarationGoodsItemNumber_1", Summary = "Číslo položky", Required = true, Range = new ValueTuple<decimal, decimal>(1, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0560" }
                 },
                 { "/GoodsShipment/GoodsItem/referenceNumberUCR", new ValidationInfo()
                         { ElementName = "referenceNumberUCR", ValidationType = "referenceNumberUCR_1", Summary = "Referenční číslo UCR", Required = false, Range = new ValueTuple<decimal, decimal>(1, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = "^[ -~]{1,35}$", Codelist = null, Constraints = "G0002,G0330" }
                 },
                 { "/GoodsShipment/GoodsItem/Commodity/GoodsMeasure/grossMass", new ValidationInfo()
                         { ElementName = "grossMass", ValidationType = "grossMass", Summary = "Hrubá hmotnost", Required = false, Range = new ValueTuple<decimal, decimal>(0, 9999999999999999), Precision = 16, Scale = 6, DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = "^[0-9\\-\\+\\.]+$", Codelist = null, Constraints = "G0330" }
                 },
                 { "/GoodsShipment/GoodsItem/Commodity/GoodsMeasure/netMass", new ValidationInfo()
                         { ElementName = "netMass", ValidationType = "netMass", Summary = "Čistá hmotnost", Required = false, Range = new ValueTuple<decimal, decimal>(0.000001M, 9999999999999999), Precision = 16, Scale = 6, DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = "^[0-9\\-\\+\\.]+$", Codelist = null, Constraints = "G0330" }
                 },
                 { "/GoodsShipment/GoodsItem/Packaging/sequenceNumber", new ValidationInfo()
                         { ElementName = "sequenceNumber", ValidationType = "sequenceNumber_6", Summary = "Pořadové číslo", Required = true, Range = new ValueTuple<decimal, decimal>(1, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0560" }
                 },
                 { "/GoodsShipment/GoodsItem/Packaging/typeOfPackages", new ValidationInfo()
                         { ElementName = "typeOfPackages", ValidationType = "typeOfPackages", Summary = "Druh nákladových kusů", Required = false, Range = new ValueTuple<decimal, decimal>(-1, 2), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "BALENI", Constraints = "G0330" }
                 },
                 { "/GoodsShipment/GoodsItem/Packaging/numberOfPackages", new ValidationInfo()
                         { ElementName = "numberOfPackages", ValidationType = "numberOfPackages", Summary = "Počet nákladových kusů", Required = false, Range = new ValueTuple<decimal, decimal>(0, 99999999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "G0330" }
                 },
                 { "/GoodsShipment/GoodsItem/Packaging/shippingMarks", new ValidationInfo()
                         { ElementName = "shippingMarks", ValidationType = "shippingMarks", Summary = "Dopravní označení obalu", Required = false, Range = new ValueTuple<decimal, decimal>(1, 512), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:normalizedString", RegEx = null, Codelist = null, Constraints = "G0330" }
                 },
                 { "/GoodsShipment/GoodsItem/TransportDocument/sequenceNumber", new ValidationInfo()
                         { ElementName = "sequenceNumber", ValidationType = "sequenceNumber_7", Summary = "Pořadové číslo", Required = false, Range = new ValueTuple<decimal, decimal>(1, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987" }
                 },
                 { "/GoodsShipment/GoodsItem/TransportDocument/type", new ValidationInfo()
                         { ElementName = "type", ValidationType = "type_2", Summary = "Druh", Required = false, Range = new ValueTuple<decimal, decimal>(-1, 4), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "TYPRDOK_V", Constraints = "G0330" }
                 },
                 { "/GoodsShipment/GoodsItem/TransportDocument/referenceNumber", new ValidationInfo()
                         { ElementName = "referenceNumber", ValidationType = "referenceNumber_4", Summary = "Referenční číslo", Required = false, Range = new ValueTuple<decimal, decimal>(1, 70), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "G0321,G0330" }
                 }
             };
    }
}
