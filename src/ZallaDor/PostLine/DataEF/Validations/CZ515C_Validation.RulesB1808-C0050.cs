/*
 * Checks export declaration data (the VVyvoz model and its GoodsItem entries) against coded rules,
 * with one static method per rule code and the same signature on every method. Each method reads
 * the value under test, the parent object from ParentInfo and the whole document, then decides a
 * boolean and returns either null for a pass or a ValidationResult holding one Error-severity
 * ValidationFailure. Most of the implemented rules apply only when the goods presentation date is
 * set and not later than TPendDate, ValidateB2101 applies only after it, and ValidateC0050 ignores
 * the date. Methods whose body just returns null never report a failure. The methods share no
 * state: every value they use comes from their arguments or from TPendDate.
 */
using System;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ515C_Validation
    {
        /// <summary>
        /// Requires an item-level gross mass on an item whose requested procedure contains 76 or
        /// 77, or whose previous procedure contains 71 or 78, when the consignment has no gross
        /// mass. parent.Value must be a GoodsItem or the cast throws. Casting value to decimal?
        /// gives null for a null value and throws for a boxed value of any other type.
        /// </summary>
        public static ValidationResult ValidateB1808(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            decimal? element = (decimal?)value;
            var parentData = (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem)parent.Value;

            // The same date gate opens most rules here: true only when the presentation date has a
            // value and is at or before TPendDate. A null date makes it false, so valid stays true
            // and the rule passes.
            var TPendePresentationDate = document.ExportOperation_presentationOfTheGoodsDateAndTime is not null && document.ExportOperation_presentationOfTheGoodsDateAndTime <= TPendDate;
            string[] dovozProcedures = { "76", "77" };
            string[] vyvozProcedures = { "71", "78" };

            // Codes are matched as substrings, not by equality: a requested procedure of "7600"
            // contains "76" and counts, and so does "1077". A null or blank procedure never
            // matches.
            var containsDovoz = dovozProcedures.Any(type => !string.IsNullOrWhiteSpace(parentData.Procedure_requestedProcedure) && parentData.Procedure_requestedProcedure.Contains(type));
            var containsVyvoz = vyvozProcedures.Any(type => !string.IsNullOrWhiteSpace(parentData.Procedure_previousProcedure) && parentData.Procedure_previousProcedure.Contains(type));
            // Only the presence of a consignment-level gross mass is tested, not its amount. A
            // value of 0 still counts as present and removes the item-level requirement.
            var isCZ = document.GoodsShipment_Consignment_grossMass.HasValue;
            var hasGoodsGrossMass = parentData.Commodity_GoodsMeasure_grossMass.HasValue;
            if (TPendePresentationDate)
            {
                if (containsDovoz || containsVyvoz)
                {
                    if (!isCZ)
                    {
                        // Trace: date inside the gate, requested "7600", no consignment gross mass
                        // and no item gross mass gives valid false. Giving either mass, or a
                        // procedure with none of the codes, leaves valid true.
                        valid = hasGoodsGrossMass;
                    }
                }
            }

            if (!valid)
            {
                var result = new ValidationResult();
                // ParentPath adds the index in brackets when one is given: parentPath
                // "GoodsShipment.GoodsItem" with parentIndex 2 becomes
                // "GoodsShipment.GoodsItem[2]", and with a null index it stays unchanged. The
                // message puts the rule code inside an HTML link element, and BrokenRuleName
                // carries the same code.
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }
            
            // A null return means the rule passed. Only a failure allocates a ValidationResult.
            return null;
        }

        /// <summary>
        /// Always returns null, so rule B1810 never reports a failure.
        /// </summary>
        public static ValidationResult ValidateB1810(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Always returns null. None of the arguments are read.
        /// </summary>
        public static ValidationResult ValidateB1816(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Always returns null, so B1817 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB1817(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Always returns null, so B1818 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB1818(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Always returns null, so B1819 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB1819(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Checks the string value against the country of destination and the item's previous
        /// procedure. Inside the date gate, a destination country forbids a value. Outside the
        /// gate, which includes a null presentation date, an item whose previous procedure contains
        /// 71 or 78 needs a non-blank value.
        /// </summary>
        public static ValidationResult ValidateB1837(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            // value must be a string or null, or the cast throws. A whitespace-only string counts
            // as absent.
            string element = (string)value;
            var parentData = (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem)parent.Value;

            var TPendePresentationDate = document.ExportOperation_presentationOfTheGoodsDateAndTime is not null && document.ExportOperation_presentationOfTheGoodsDateAndTime <= TPendDate;
            var hasCountryOfDestination = !string.IsNullOrWhiteSpace(document.GoodsShipment_countryOfDestination);
            var hasGoodsPreviousProcedure = !string.IsNullOrWhiteSpace(element);

            string[] vyvozProcedures = { "71", "78" };
            var containsVyvoz = vyvozProcedures.Any(type => !string.IsNullOrWhiteSpace(parentData.Procedure_previousProcedure) && parentData.Procedure_previousProcedure.Contains(type));

            // Inside the gate, no destination country means valid stays true whatever the value
            // holds.
            if (TPendePresentationDate)
            {
                if (hasCountryOfDestination)
                {
                    valid = !hasGoodsPreviousProcedure;
                }
            }
            else
            {
                // Trace: date after TPendDate, previous procedure "7100" and a blank value gives
                // false. The same procedure with value "7100" gives true, and a procedure without
                // 71 or 78 always passes.
                valid = !containsVyvoz || hasGoodsPreviousProcedure;
            }

            if (!valid)
            {
                var result = new ValidationResult();
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }

            return null;
        }

        /// <summary>
        /// Always returns null, so B1838 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB1838(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Document-wide rule on gross mass. Inside the date gate, if no goods item carries one of
        /// the listed procedure codes, at least one goods item must have a gross mass.
        /// </summary>
        public static ValidationResult ValidateB1844(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valid = true;
            decimal? element = (decimal?)value;
            // parent.Value must be the VVyvoz document itself here, not a GoodsItem, or the cast
            // throws.
            var parentData = (ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz)parent.Value;

            var TPendePresentationDate = document.ExportOperation_presentationOfTheGoodsDateAndTime is not null && document.ExportOperation_presentationOfTheGoodsDateAndTime <= TPendDate;

            // Unlike ValidateB1808, codes here are compared by exact equality: "76" matches but
            // "7600" does not. The list must be non-null for Any to run.
            var anyDovoz = document.GoodsShipment_GoodsItem.Any(procedure => procedure.Procedure_requestedProcedure == "76" || procedure.Procedure_requestedProcedure == "77");
            var anyVyvoz = document.GoodsShipment_GoodsItem.Any(procedure => procedure.Procedure_previousProcedure == "71" || procedure.Procedure_previousProcedure == "78");
            // Any on an empty item list is false, so a declaration with no goods items fails the
            // rule inside the gate.
            var anyHasGoodsMasureMass = document.GoodsShipment_GoodsItem.Any(hodnota => hodnota.Commodity_GoodsMeasure_grossMass.HasValue);
            if (TPendePresentationDate)
            {
                if (anyDovoz || anyVyvoz)
                {
                    valid = true;
                }
                else
                {
                    // Trace: two items with procedures "10" and "23", neither with a gross mass,
                    // give valid false. Giving one of them a gross mass is enough to pass.
                    valid = anyHasGoodsMasureMass;
                }
            }

            if (!valid)
            {
                var result = new ValidationResult();
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }

            return null;
        }

        /// <summary>
        /// Always returns null, so B1846 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB1846(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Inside the date gate, ties the value under test to the country of export. If a country
        /// of export is present the value must be blank; if it is absent the value must be present,
        /// except when the specific circumstance indicator is "A20".
        /// </summary>
        public static ValidationResult ValidateB1855(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valid = true;
            string element = (string)value;
            var parentData = (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem)parent.Value;

            var TPendePresentationDate = document.ExportOperation_presentationOfTheGoodsDateAndTime is not null && document.ExportOperation_presentationOfTheGoodsDateAndTime <= TPendDate;
            var hasCountryOfExport = !string.IsNullOrWhiteSpace(document.GoodsShipment_countryOfExport);
            var hasGoodsProcedure = !string.IsNullOrWhiteSpace(element);
            // Exact match only: "A20" exempts the declaration, while "a20" or "A200" does not.
            var declarationTypeForReexport = document.ExportOperation_specificCircumstanceIndicator == "A20";
            if (TPendePresentationDate)
            {
                if (hasCountryOfExport)
                {
                    // Trace: country of export set and value "1000" gives false. The same value
                    // with no country of export gives true.
                    valid = !hasGoodsProcedure;
                }
                else
                {
                    if (!declarationTypeForReexport)
                    {
                        // Country of export blank and indicator not "A20": a blank value fails
                        // here. With "A20", valid stays true either way.
                        valid = hasGoodsProcedure;
                    }
                }
            }

            if (!valid)
            {
                var result = new ValidationResult();
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }

            return null;
        }

        /// <summary>
        /// Always returns null, so B1856 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB1856(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Inside the date gate, forbids a value when the additional declaration type contains any
        /// of the letters B, C, E or F.
        /// </summary>
        public static ValidationResult ValidateB1857(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            // value must be a boxed int or null. A boxed long or decimal throws
            // InvalidCastException.
            int? element = (int?)value;
            string[] types = { "B", "C", "E", "F" };

            // Each letter is checked as a substring, so a type of "C" or "XB" both count. Matching
            // is case-sensitive.
            var containsTypes = types.Any(type => !string.IsNullOrWhiteSpace(document.ExportOperation_additionalDeclarationType) && document.ExportOperation_additionalDeclarationType.Contains(type));
            var TPendePresentationDate = document.ExportOperation_presentationOfTheGoodsDateAndTime is not null && document.ExportOperation_presentationOfTheGoodsDateAndTime <= TPendDate;
            var hasPreviousDocument = element.HasValue;
            if (TPendePresentationDate)
            {
                // Inside this branch the date is known to be non-null, so the result comes down to
                // !containsTypes || !hasPreviousDocument. Type "B" with value 5 fails, type "B"
                // with no value passes, and type "A" passes with or without a value.
                valid = document.ExportOperation_presentationOfTheGoodsDateAndTime is null || (containsTypes && !hasPreviousDocument) || !containsTypes;
            }
            
            if (!valid)
            {
                var result = new ValidationResult();
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }
            
            return null;
        }

        /// <summary>
        /// Inside the date gate, fails when both the document-level check and the item-level check
        /// report true. parent.Value must be a GoodsItem.
        /// </summary>
        public static ValidationResult ValidateB1865(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valid = true;
            var parentData = (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem)parent.Value;

            var TPendePresentationDate = document.ExportOperation_presentationOfTheGoodsDateAndTime is not null && document.ExportOperation_presentationOfTheGoodsDateAndTime <= TPendDate;
            // hasConsignor holds the result of the document-level helper and hasGoodsConsignor the
            // result of the item-level helper. Both helpers are called even when the date gate is
            // closed.
            var hasConsignor = ValidateGoodsShipment_Consignment_ConsigneeIsUsed(document);
            var hasGoodsConsignor = ValidateConsigneeIsUsed(parentData);
            if (TPendePresentationDate)
            {
                // Truth table: if either flag is false, the leading terms make valid true. If both
                // are true, (!hasConsignor || hasGoodsConsignor) is true, then hasGoodsConsignor
                // picks !hasConsignor, which is false. The whole expression therefore equals
                // !(hasConsignor && hasGoodsConsignor).
                valid = !hasConsignor || !hasGoodsConsignor || ((!hasConsignor || hasGoodsConsignor) ? (hasGoodsConsignor ? !hasConsignor : false) : true);
            }
            
            if (!valid)
            {
                var result = new ValidationResult();
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }
            
            return null;
        }

        /// <summary>
        /// Document-wide counterpart of ValidateB1865. Inside the date gate, if any goods item
        /// passes ValidateConsigneeIsUsed, the document-level helper must return false.
        /// </summary>
        public static ValidationResult ValidateB1866(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valid = true;
            // parent.Value must be the VVyvoz document, or the cast throws.
            var parentData = (ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz)parent.Value;

            var TPendePresentationDate = document.ExportOperation_presentationOfTheGoodsDateAndTime is not null && document.ExportOperation_presentationOfTheGoodsDateAndTime <= TPendDate;
            // An empty item list gives false, so the rule passes whatever the document-level
            // result is.
            var anyHasConsignor = document.GoodsShipment_GoodsItem.Any(item => ValidateConsigneeIsUsed(item));
            var hasConsignor = ValidateGoodsShipment_Consignment_ConsigneeIsUsed(document);
            if (TPendePresentationDate)
            {
                if (anyHasConsignor)
                {
                    valid = !hasConsignor;
                }
            }
            
            if (!valid)
            {
                var result = new ValidationResult();
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }
            
            return null;
        }

        /// <summary>
        /// Inside the date gate, forbids a consignor identification number on the consignment when
        /// any goods item also has one. Whitespace-only numbers count as absent on both levels.
        /// </summary>
        public static ValidationResult ValidateB1871(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valid = true;

            var TPendePresentationDate = document.ExportOperation_presentationOfTheGoodsDateAndTime is not null && document.ExportOperation_presentationOfTheGoodsDateAndTime <= TPendDate;
            var hasConsignor = !string.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_Consignor_identificationNumber);
            var anyHasConsignor = document.GoodsShipment_GoodsItem.Any(item => !string.IsNullOrWhiteSpace(item.Consignor_identificationNumber));
            if (TPendePresentationDate)
            {
                // Reduces to !(hasConsignor && anyHasConsignor). Trace: consignment "X" and one
                // item "Y" fail. Consignment "X" with all items blank pass, and a blank
                // consignment passes whatever the items hold.
                valid = !hasConsignor || (hasConsignor && !anyHasConsignor);
            }
            
            if (!valid)
            {
                var result = new ValidationResult();
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }

            return null;
        }

        /// <summary>
        /// Always returns null, so B1872 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB1872(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Always returns null, so B1873 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB1873(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Always returns null, so B1878 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB1878(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Always returns null, so B1879 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB1879(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Inside the date gate, bounds the number of departure transport means by the inland mode
        /// of transport: mode 3 allows one to three entries, and any other non-null mode needs
        /// exactly one.
        /// </summary>
        public static ValidationResult ValidateB1884(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valid = true;

            var TPendePresentationDate = document.ExportOperation_presentationOfTheGoodsDateAndTime is not null && document.ExportOperation_presentationOfTheGoodsDateAndTime <= TPendDate;
            // The conditional operator binds more loosely than &&, so the test is (mode not null
            // && mode == 3). Counts 0 and 4 fail for mode 3 while 1, 2 and 3 pass; a null or other
            // mode takes the Count == 1 branch. The collection must be non-null, because Count is
            // read even when the gate is closed.
            var masterOk = document.GoodsShipment_Consignment_inlandModeOfTransport is not null && document.GoodsShipment_Consignment_inlandModeOfTransport == 3 ? ((document.GoodsShipment_Consignment_DepartureTransportMeans.Count > 0) && !(document.GoodsShipment_Consignment_DepartureTransportMeans.Count > 3)) :  document.GoodsShipment_Consignment_DepartureTransportMeans.Count == 1;
            if (TPendePresentationDate)
            {
                // A null inland mode passes regardless of masterOk, so the Count == 1 branch only
                // decides for non-null modes other than 3.
                valid = document.GoodsShipment_Consignment_inlandModeOfTransport is null || masterOk;
            }

            if (!valid)
            {
                var result = new ValidationResult();
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }
            
            return null;
        }

        /// <summary>
        /// Inside the date gate, requires a value unless the item's requested procedure contains
        /// one of the listed codes. parent.Value must be a GoodsItem.
        /// </summary>
        public static ValidationResult ValidateB1887(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            decimal? element = (decimal?)value;
            var parentData = (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem)parent.Value;

            string[] dovozProcedures = { "31", "71", "76", "77", "78" };
            // Substring matching: "3100" contains "31" and "1078" contains "78", so both exempt
            // the item. A null or blank requested procedure matches nothing, and the value is then
            // required.
            var containsDovoz = dovozProcedures.Any(type => !string.IsNullOrWhiteSpace(parentData.Procedure_requestedProcedure) && parentData.Procedure_requestedProcedure.Contains(type));
            
            var TPendePresentationDate = document.ExportOperation_presentationOfTheGoodsDateAndTime is not null && document.ExportOperation_presentationOfTheGoodsDateAndTime <= TPendDate;
            if (TPendePresentationDate)
            {
                if (!containsDovoz)
                {
                    // Only presence is checked, so a value of 0 passes.
                    valid = element.HasValue;
                }
            }

            if (!valid)
            {
                var result = new ValidationResult();
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }
            
            return null;
        }

        /// <summary>
        /// Always returns null, so B1971 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB1971(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Requires a value only when the presentation date is after TPendDate, the opposite window
        /// to the other rules here. A null date still passes.
        /// </summary>
        public static ValidationResult ValidateB2101(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            decimal? element = (decimal?)value;

            // Uses > rather than <=: a date equal to TPendDate falls outside this rule and inside
            // the rules that use <=.
            var TPendePresentationDate = document.ExportOperation_presentationOfTheGoodsDateAndTime is not null && document.ExportOperation_presentationOfTheGoodsDateAndTime > TPendDate;
            if (TPendePresentationDate)
            {
                valid = element.HasValue;
            }

            if (!valid)
            {
                var result = new ValidationResult();
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }
            
            return null;
        }

        /// <summary>
        /// Always returns null, so B2400 passes for any input.
        /// </summary>
        public static ValidationResult ValidateB2400(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Always returns null, so BN001 passes for any input.
        /// </summary>
        public static ValidationResult ValidateBN001(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// For a party (declarant, exporter, consignor, consignee or exit carrier), requires either
        /// an identification number or enough name and address data. The party is chosen by
        /// substrings of parentPath, not by a type, and this rule has no date gate.
        /// </summary>
        public static ValidationResult ValidateC0050(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // parentPath must be non-null or Contains throws. A path containing "GoodsItem" means
            // parent.Value must be a GoodsItem; any other path means it must be the VVyvoz
            // document.
            var isGoodsItem = parentPath.Contains("GoodsItem");
            var hasIdentificationNumber = false;
            var hasData = false;
            if (isGoodsItem)
            {
                var goodsData = (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem)parent.Value;
                // "Consignor" is tested before "Consignee", so a path containing both is treated
                // as the consignor.
                if (parentPath.Contains("Consignor"))
                {
                    hasIdentificationNumber = !string.IsNullOrWhiteSpace(goodsData.Consignor_identificationNumber);
                    // When the element under test is "name", the incoming value decides instead of
                    // the stored name. This lets the check use the value being validated rather
                    // than the model field.
                    if (validationInfo.ElementName == "name")
                    {
                        hasData = !string.IsNullOrWhiteSpace((string)value);
                    }
                    else
                    {
                        // For other elements, the consignor needs all four of name, street and
                        // number, city and country to be non-blank. One blank field makes hasData
                        // false.
                        hasData = !string.IsNullOrWhiteSpace(goodsData.Consignor_name) && !string.IsNullOrWhiteSpace(goodsData.Consignor_Address_streetAndNumber) && !string.IsNullOrWhiteSpace(goodsData.Consignor_Address_city) && !string.IsNullOrWhiteSpace(goodsData.Consignor_Address_country);
                    }
                }
                else if (parentPath.Contains("Consignee"))
                {
                    hasIdentificationNumber = !string.IsNullOrWhiteSpace(goodsData.Consignee_identificationNumber);
                    if (validationInfo.ElementName == "name")
                    {
                        hasData = !string.IsNullOrWhiteSpace((string)value);
                    }
                    else
                    {
                        hasData = !string.IsNullOrWhiteSpace(goodsData.Consignee_name) && !string.IsNullOrWhiteSpace(goodsData.Consignee_Address_streetAndNumber) && !string.IsNullOrWhiteSpace(goodsData.Consignee_Address_city) && !string.IsNullOrWhiteSpace(goodsData.Consignee_Address_country);
                    }
                }
            }
            else
            {
                // Document-level parties. Branch order matters: a path containing "Declarant" is
                // never read as another party, even if it also contains "Consignor".
                var documentData = (ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz)parent.Value;
                if (parentPath.Contains("Declarant"))
                {
                    hasIdentificationNumber = !string.IsNullOrWhiteSpace(documentData.Declarant_identificationNumber);
                    if (validationInfo.ElementName == "name")
                    {
                        hasData = !string.IsNullOrWhiteSpace((string)value);
                    }
                    else
                    {
                        // The declarant needs only name and street and number, not city or
                        // country, unlike the consignor and consignee checks.
                        hasData = !string.IsNullOrWhiteSpace(documentData.Declarant_name) && !string.IsNullOrWhiteSpace(documentData.Declarant_Address_streetAndNumber);
                    }
                }
                else if (parentPath.Contains("Exporter"))
                {
                    hasIdentificationNumber = !string.IsNullOrWhiteSpace(documentData.Exporter_identificationNumber);
                    if (validationInfo.ElementName == "name")
                    {
                        hasData = !string.IsNullOrWhiteSpace((string)value);
                    }
                    else
                    {
                        // The exporter needs the same two fields as the declarant.
                        hasData = !string.IsNullOrWhiteSpace(documentData.Exporter_name) && !string.IsNullOrWhiteSpace(documentData.Exporter_Address_streetAndNumber);
                    }
                }
                else if (parentPath.Contains("Consignment") && parentPath.Contains("Consignor"))
                {
                    // This branch needs both "Consignment" and "Consignor" in the path. A path
                    // with "Consignor" alone matches no document-level branch.
                    hasIdentificationNumber = !string.IsNullOrWhiteSpace(documentData.GoodsShipment_Consignment_Consignor_identificationNumber);
                    if (validationInfo.ElementName == "name")
                    {
                        hasData = !string.IsNullOrWhiteSpace((string)value);
                    }
                    else
                    {
                        // The consignment consignor needs all four fields: name, street and
                        // number, city and country.
                        hasData = !string.IsNullOrWhiteSpace(documentData.GoodsShipment_Consignment_Consignor_name) && !string.IsNullOrWhiteSpace(documentData.GoodsShipment_Consignment_Consignor_Address_streetAndNumber) && !string.IsNullOrWhiteSpace(documentData.GoodsShipment_Consignment_Consignor_Address_city) && !string.IsNullOrWhiteSpace(documentData.GoodsShipment_Consignment_Consignor_Address_country);
                    }
                }
                else if (parentPath.Contains("Consignment") && parentPath.Contains("Consignee"))
                {
                    hasIdentificationNumber = !string.IsNullOrWhiteSpace(documentData.GoodsShipment_Consignment_Consignee_identificationNumber);
                    if (validationInfo.ElementName == "name")
                    {
                        hasData = !string.IsNullOrWhiteSpace((string)value);
                    }
                    else
                    {
                        // The consignment consignee needs all four fields as well.
                        hasData = !string.IsNullOrWhiteSpace(documentData.GoodsShipment_Consignment_Consignee_name) && !string.IsNullOrWhiteSpace(documentData.GoodsShipment_Consignment_Consignee_Address_streetAndNumber) && !string.IsNullOrWhiteSpace(documentData.GoodsShipment_Consignment_Consignee_Address_city) && !string.IsNullOrWhiteSpace(documentData.GoodsShipment_Consignment_Consignee_Address_country);
                    }
                }
                else if (parentPath.Contains("ExitCarrier"))
                {
                    // "ExitCarrier" is tested last, so a path that also contains one of the
                    // earlier party names takes that earlier branch.
                    hasIdentificationNumber = !string.IsNullOrWhiteSpace(documentData.ExitCarrier_identificationNumber);
                    if (validationInfo.ElementName == "name")
                    {
                        hasData = !string.IsNullOrWhiteSpace((string)value);
                    }
                    else
                    {
                        // The exit carrier needs only name and street and number.
                        hasData = !string.IsNullOrWhiteSpace(documentData.ExitCarrier_name) && !string.IsNullOrWhiteSpace(documentData.ExitCarrier_Address_streetAndNumber);
                    }
                }
            }
            // Equals hasIdentificationNumber || hasData. Trace: identification number "CZ1" passes
            // with no address. A blank number with name "A" and street "B" for the declarant
            // passes, and a blank number with a blank street fails.
            var isOneData = hasIdentificationNumber ? true : (!hasIdentificationNumber && hasData);
            // A path that matches no branch leaves both flags false, so it always produces a
            // failure.
            if (!isOneData)
            {
                var result = new ValidationResult();
                result.Errors.Add(
                    new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = $"{parentPath}{(parentIndex is not null ? string.Format("[{0}]", parentIndex) : "")}",
                        ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    });
                return result;
            }

            return null;
        }
    }
}
