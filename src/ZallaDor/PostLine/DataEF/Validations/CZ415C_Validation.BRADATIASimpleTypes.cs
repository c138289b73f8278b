/*
 * These are the data-level business rules for the DDovozCP declaration, together with the entry
 * points that validate single simple-typed values. Each ValidateBRADATIA0xx method receives the
 * rule name as constraint and the whole document. It returns null when the rule holds, or a result
 * with one Error-severity failure that names the rule. BRADATIA010, 012 and 013 do anything only
 * while the CheckRezim_40_61_NZP010 app setting reads "true". The Validate overloads first check
 * that a required value is present and stop at once if it is missing. Otherwise they gather the
 * results of the type's range, codelist, number-format and CheckConstraints checks into a single
 * ValidationResult.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient;
using System;
using System.Configuration;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
        /// <summary>
        /// Rule BRADATIA010: when any goods item requests procedure 40 or 61, the document needs at
        /// least one C506 authorisation with a non-blank reference number. A document with no item
        /// on 40 or 61 always passes.
        /// </summary>
        public static ValidationResult ValidateBRADATIA010(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Starts as passing, so the method returns null when the configuration switch is off.
            var result = true;

            // The null test keeps ToLower from running on a missing key. Trimming and lowercasing
            // mean a value such as " TRUE " turns the rule on, while a missing key or any other
            // text leaves it off.
            if (ConfigurationManager.AppSettings["CheckRezim_40_61_NZP010"] != null
                && ConfigurationManager.AppSettings["CheckRezim_40_61_NZP010"].ToLower().Trim() == "true")
            {
                // Looks across every authorisation in the document and is not tied to a particular
                // goods item, so one C506 anywhere is enough for all items on 40 or 61.
                bool exist_C506_40Or61 = document.Authorisation.Any(item => item.type == "C506"
                                                        && !string.IsNullOrWhiteSpace(item.referenceNumber));

                // Searches every goods item of every shipment and is true as soon as any one of
                // them requests 40 or 61.
                bool exist_PR_40Or61 = document.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(item => !string.IsNullOrWhiteSpace(item.Procedure_requestedProcedure)
                                                                        && (item.Procedure_requestedProcedure == "40"
                                                                            || item.Procedure_requestedProcedure == "61")));


                // Reduces to "no item on 40/61, or a C506 exists". Example: one item requests "61"
                // and the only authorisation is of another type, so this is false and the failure
                // below is returned.
                result = !exist_PR_40Or61 || (exist_PR_40Or61 && exist_C506_40Or61);
            }

            if (!result)
            {
                // ParentPath adds the index when one is given, so parentPath "GoodsShipment" with
                // parentIndex 2 becomes "GoodsShipment[2]". The rule name goes into both the HTML
                // message and BrokenRuleName.
                return new ValidationResult() { Errors = { new ValidationFailure()
                                                                                                        { ElementName = validationInfo.ElementName,
                                                                                                          ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                                                                                          ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                                                                                                          BrokenRuleName = constraint,
                                                                                                          Severity = ValidationSeverity.Error }
                                                                                                    }
                };
            }

            // Passing is signalled by null, not by an empty ValidationResult, so callers must test
            // for null before reading Errors.
            return null;
        }

        /// <summary>
        /// Rule BRADATIA011: a declaration that is in state 5 now, or was in state 5 just before, must
        /// give a non-blank amendment reason. It has no configuration switch, so it always applies.
        /// </summary>
        public static ValidationResult ValidateBRADATIA011(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Either state counts. A document that was 5 and is now 6 still needs a reason.
            bool isInState5 = (document.Metadata_PredchoziStav == 5 || document.Metadata_Stav == 5);
            // A reason made only of whitespace counts as missing.
            bool hasAmendmentReason = !string.IsNullOrWhiteSpace(document.ImportOperation_amendmentReason);

            // Equivalent to isInState5 && !hasAmendmentReason. Example: Metadata_Stav 5 with
            // amendmentReason "  " fails, while Metadata_Stav 3 passes whatever the reason holds.
            if (!(!isInState5 || (isInState5 && hasAmendmentReason)))
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure()
                                                                { ElementName = validationInfo.ElementName,
                                                                  ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                                                  ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                                                                  BrokenRuleName = constraint,
                                                                  Severity = ValidationSeverity.Error }
                                                        }
                };
            }

            return null;
        }

        /// <summary>
        /// Rule BRADATIA012 runs on a single goods item, so value must be a GoodsShipmentItem, or the
        /// cast throws. It is controlled by the same setting as BRADATIA010.
        /// </summary>
        public static ValidationResult ValidateBRADATIA012(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            if (ConfigurationManager.AppSettings["CheckRezim_40_61_NZP010"] != null
                && ConfigurationManager.AppSettings["CheckRezim_40_61_NZP010"].ToLower().Trim() == "true")
            {
                // The cast sits inside the switch, so the wrong object type only throws while the
                // setting is on.
                var value_GoodsShipmentItem = (GoodsShipmentItem)value;

                // Exact string comparison, so a value such as " 51" with a leading space does not
                // match.
                bool isProcedure51 = (!string.IsNullOrWhiteSpace(value_GoodsShipmentItem.Procedure_requestedProcedure) && value_GoodsShipmentItem.Procedure_requestedProcedure == "51");
                bool isPreviousProcedure00 = (!string.IsNullOrWhiteSpace(value_GoodsShipmentItem.Procedure_previousProcedure) && value_GoodsShipmentItem.Procedure_previousProcedure == "00");
                // Only the presence of a warehouse unit is checked here, not what it says.
                bool hasWarehouseUnit = !string.IsNullOrWhiteSpace(value_GoodsShipmentItem.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit);

                // Equivalent to "procedure 51 with previous 00 and no warehouse unit". Example:
                // requested "51", previous "00" and a blank unit fails, while requested "51" with
                // previous "71" passes.
                if (!((isProcedure51 && isPreviousProcedure00) != true || (isProcedure51 && isPreviousProcedure00 && hasWarehouseUnit)))
                {
                    return new ValidationResult()
                    {
                        Errors = { new ValidationFailure()
                                                                    { ElementName = validationInfo.ElementName,
                                                                      ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                                                      ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                                                                      BrokenRuleName = constraint,
                                                                      Severity = ValidationSeverity.Error }
                                                            }
                    };
                }
            }

            return null;
        }

        /// <summary>
        /// Rule BRADATIA013 runs on a single previous document, so value must be a PreviousDocument. It
        /// is controlled by the same setting as BRADATIA010.
        /// </summary>
        public static ValidationResult ValidateBRADATIA013(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            if (ConfigurationManager.AppSettings["CheckRezim_40_61_NZP010"] != null
                && ConfigurationManager.AppSettings["CheckRezim_40_61_NZP010"].ToLower().Trim() == "true")
            {
                var value_PreviousDocument = (PreviousDocument)value;


                // Besides the three listed codes, any type that begins with "N8" is checked, for
                // example "N821". The match is case-sensitive.
                bool isCheckedType = (!string.IsNullOrWhiteSpace(value_PreviousDocument.type) && (
                    value_PreviousDocument.type == "N337" || value_PreviousDocument.type == "N355" || value_PreviousDocument.type == "N785" || value_PreviousDocument.type.StartsWith("N8")));

                // A blank reference fails before any pattern is tried. Otherwise the three
                // patterns are tried in turn and a match with any one of them is enough.
                bool hasValidMrn = !string.IsNullOrWhiteSpace(value_PreviousDocument.referenceNumber)
                            && (value_PreviousDocument.referenceNumber.IsValidMRN_NCTS("^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$")
                                    || value_PreviousDocument.referenceNumber.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][0-9F]$")
                                    || value_PreviousDocument.referenceNumber.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][F]$"));

                // Equivalent to isCheckedType && !hasValidMrn. Documents of other types pass
                // whatever their reference holds.
                if (!(isCheckedType != true || (isCheckedType && hasValidMrn)))
                {
                    return new ValidationResult()
                    {
                        Errors = { new ValidationFailure()
                                                                    { ElementName = validationInfo.ElementName,
                                                                      ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                                                      ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                                                                      BrokenRuleName = constraint,
                                                                      Severity = ValidationSeverity.Error }
                                                            }
                    };
                }
            }

            return null;
        }

        /// <summary>
        /// Rule BRADATIA014 runs on one goods shipment, so value must be a GoodsShipment. When there is
        /// no exchange rate, or the invoice currency is blank, nothing is compared and the shipment
        /// passes.
        /// </summary>
        public static ValidationResult ValidateBRADATIA014(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var result = true;
            // This rule has no configuration switch. The cast runs first, so anything other than a
            // GoodsShipment throws even when no rate is given.
            var goodsShimpent = (GoodsShipment)value;

            if (goodsShimpent.exchangeRate != null && !string.IsNullOrWhiteSpace(goodsShimpent.invoiceCurrency))
            {
                // The official rate is looked up by the shipment's invoice currency code through
                // the shared CommonValidation.cis instance.
                var officialRate = CommonValidation.cis.GetExchangeRate(goodsShimpent.invoiceCurrency);

                // Exact equality with no tolerance, so any difference from the official rate
                // breaks the rule.
                result = (officialRate == goodsShimpent.exchangeRate);
            }

            if (!result)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure()
                                                                                                        { ElementName = validationInfo.ElementName,
                                                                                                          ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                                                                                          ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                                                                                                          BrokenRuleName = constraint,
                                                                                                          Severity = ValidationSeverity.Error }
                                                                                                    }
                };
            }

            return null;
        }

        /// <summary>
        /// Checks a string value in this order: required, range, codelist, then the rule
        /// constraints. Only a missing required value stops the later checks.
        /// </summary>
        public static ValidationResult Validate(this string value, ParentInfo parentData, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            // Only null or "" count as missing. A value of "  " passes this test and goes on to
            // the range and codelist checks.
            if (string.IsNullOrEmpty(value) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                // Returns at once, so a missing required value gives exactly one error and the
                // constraint rules are not run on it.
                return result;
            }

            // A range failure does not stop the later checks. Its errors are added and validation
            // goes on, so one value can collect several errors.
            var r = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!r.IsValid)
                result.Errors.AddRange(r.Errors);

            // The codelist check runs only when the element defines a non-empty codelist. The
            // Codelists member of this class is passed in as the lookup source.
            if (validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                r = value.CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                if (!r.IsValid)
                    result.Errors.AddRange(r.Errors);
            }

            // CheckConstraints may return null, which means no rule failed. Only a non-null result
            // has its errors copied.
            r = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (r != null)
                result.Errors.AddRange(r.Errors);

            return result;
        }

        /// <summary>
        /// Follows the same order as the string overload. The codelist check runs only when a value
        /// is present.
        /// </summary>
        public static ValidationResult Validate(this int? value, ParentInfo parentData, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            if (!value.HasValue && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            var r = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!r.IsValid)
                result.Errors.AddRange(r.Errors);

            if (value.HasValue && validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                // The number is compared to the codelist in its default string form, so 5 is
                // looked up as "5".
                r = value.Value.ToString().CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                if (!r.IsValid)
                    result.Errors.AddRange(r.Errors);
            }

            r = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (r != null)
                result.Errors.AddRange(r.Errors);

            return result;
        }

        /// <summary>
        /// Same as the int overload, but long values get no codelist check.
        /// </summary>
        public static ValidationResult Validate(this long? value, ParentInfo parentData, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            if (!value.HasValue && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            var r = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!r.IsValid)
                result.Errors.AddRange(r.Errors);

            r = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (r != null)
                result.Errors.AddRange(r.Errors);

            return result;
        }

        /// <summary>
        /// Decimals get a number-format check between the range check and the constraints, and no
        /// codelist check.
        /// </summary>
        public static ValidationResult Validate(this decimal? value, ParentInfo parentData, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            if (!value.HasValue && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            var r = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!r.IsValid)
                result.Errors.AddRange(r.Errors);

            // A value can produce both range and format errors, because neither check stops the
            // other.
            r = value.ChackNumberFormat(validationInfo, parentPath, parentIndex);
            if (!r.IsValid)
                result.Errors.AddRange(r.Errors);

            r = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (r != null)
                result.Errors.AddRange(r.Errors);

            return result;
        }

        /// <summary>
        /// Booleans get only the required check and the constraint rules, with no range or codelist
        /// check.
        /// </summary>
        public static ValidationResult Validate(this bool? value, ParentInfo parentData, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            if (!value.HasValue && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            var r = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (r != null)
                result.Errors.AddRange(r.Errors);

            return result;
        }

        /// <summary>
        /// Dates, like booleans, get only the required check and the constraint rules.
        /// </summary>
        public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();

            if (!value.HasValue && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            var r = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (r != null)
                result.Errors.AddRange(r.Errors);

            return result;
        }
    }
}
