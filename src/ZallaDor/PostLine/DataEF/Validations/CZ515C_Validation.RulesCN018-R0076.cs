/*
 * Declaration-level rule checks: each method tests one element value against one named constraint
 * and returns either null, meaning the value passes, or a ValidationResult holding a single
 * Error-severity ValidationFailure. Every method gets the same inputs. The checked value arrives
 * boxed in value and is cast to the type that element uses. Its owning node arrives in
 * parent.Value and is cast to PreviousDocument, GoodsItem or VVyvoz. Facts about the whole
 * declaration are read from document. Apart from the helper calls, the methods only read their
 * inputs and local arrays, so they can run in any order, and each failure is built the same way
 * from constraint, validationInfo.ElementName, parentPath and parentIndex.
 */
using ZallaDor.Ncts.Klient;
using DataTypes.ReferenceTable;
using System;
using System.Linq;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Helpers;
using System.Dynamic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ515C_Validation
    {
        #region CN
        /// <summary>
        /// For a previous document of type N355 or N337 the value must be filled. Any other type
        /// passes whatever the value is.
        /// </summary>
        public static ValidationResult ValidateCN018(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isCorrect = true;

            // Unboxing to int? accepts a boxed int or null. A value boxed as any other type throws
            // InvalidCastException, and so does a parent.Value that is not a PreviousDocument.
            var code = (int?) value;

            var previousDocumentData = (PreviousDocument) parent.Value;

            // The type comparison is exact and case-sensitive, so "n355" or "N355 " does not
            // switch the rule on.
            var useRule = !string.IsNullOrWhiteSpace(previousDocumentData.type) && (previousDocumentData.type == "N355" || previousDocumentData.type == "N337");
            var result = code.HasValue;

            if (useRule)
            {
                // Example: type "N337" with a null value gives isCorrect false and a failure. Type
                // "N337" with value 5 passes.
                isCorrect = result;
            }

            if (!isCorrect)
            {
                var result1 = new ValidationResult();

                // ParentPath appends the index in brackets when one is given. For example,
                // parentPath "PreviousDocument" with parentIndex 2 gives "PreviousDocument[2]",
                // and with no index it stays unchanged. The message embeds the constraint name in
                // an HTML link, and BrokenRuleName carries the same name in plain form.
                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            // Null is the pass result; callers get a ValidationResult only when something broke.
            return null;
        }

        /// <summary>
        /// For previous document type N355 or N337, exactly one of two things must be filled: the
        /// consignment gross mass on document, or the element being checked here. Which element is
        /// being checked is decided by validationInfo.ElementName.
        /// </summary>
        public static ValidationResult ValidateCN019(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isCorrect = true;

            bool valueBool;
            // Only numberOfPackages is unboxed as int?. Every other element name is cast to
            // string, so a non-string boxed value would throw here.
            if (validationInfo.ElementName == "numberOfPackages")
                valueBool = ((int?) value).HasValue; // numberOfPackages
            else
                valueBool = !String.IsNullOrWhiteSpace((string) value); // markOfIdentification - nechceme projechovat mezery.

            var previousDocumentData = (PreviousDocument) parent.Value;

            var useRule = !string.IsNullOrWhiteSpace(previousDocumentData.type) && (previousDocumentData.type == "N355" || previousDocumentData.type == "N337");
            // Gross mass is read from the whole declaration's consignment, not from the previous
            // document in parent.
            var grossMassNotEmpty = document.GoodsShipment_Consignment_grossMass.HasValue;

            if (useRule)
            {
                // This is an exclusive or. With gross mass 120.5 and numberOfPackages 3, both
                // sides are filled and the check fails. With neither filled it also fails. With
                // only one filled it passes.
                isCorrect = (grossMassNotEmpty && !valueBool) || (!grossMassNotEmpty && valueBool);
            }

            if (!isCorrect)
            {
                var result1 = new ValidationResult();

                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            return null;
        }
        /// <summary>
        /// U předchozího dokladu N355 nebo N337 se vyplňuje buď celková hrubá hmotnost, nebo druh a počet obalů.
        /// </summary>
        public static ValidationResult ValidateCN020(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isCorrect = true;

            // The value is the gross mass of this previous document, so grossMassNotEmpty below
            // describes the checked element itself.
            var code = (decimal?)value;

            var previousDocumentData = (PreviousDocument)parent.Value;

            var useRule = !string.IsNullOrWhiteSpace(previousDocumentData.type) && (previousDocumentData.type == "N355" || previousDocumentData.type == "N337");
            // Packages count as filled only when both the type text is non-blank and the number is
            // present. A type with no number counts as empty, so gross mass is then required.
            var packagesNotEmpty = !String.IsNullOrWhiteSpace(previousDocumentData.typeOfPackages) && previousDocumentData.numberOfPackages.HasValue;
            var grossMassNotEmpty = code.HasValue;

            if (useRule)
            {
                // Example: typeOfPackages "BX", numberOfPackages 4 and value 10.0 fails because
                // the mass must be empty. typeOfPackages "BX" with numberOfPackages null and a
                // null value also fails because the mass is then required.
                if (packagesNotEmpty)
                {
                    isCorrect = !grossMassNotEmpty;
                }
                else
                {
                    isCorrect = grossMassNotEmpty;
                }
            }

            if (!isCorrect)
            {
                var result1 = new ValidationResult();

                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            return null;
        }

        /// <summary>
        /// Checks a decimal value on a goods item. Outside declaration type "CO", and unless the
        /// presentation date compares at or before TPendDate, the value is forbidden for matching
        /// additional declaration types. It is required for all other items except those whose
        /// requested procedure contains 76 or 77.
        /// </summary>
        public static ValidationResult ValidateCN031(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isCorrect = true;

            var code = (decimal?)value;

            var parentData = (GoodsItem)parent.Value;

            // These codes are matched with Contains against the additional declaration type, so
            // any type string that includes one of these letters anywhere counts as a match.
            var declarationTypes = new[] {"B", "C", "E", "F", "X", "Y"};

            // When the presentation date is null, the lifted comparison null <= 0 evaluates to
            // false, so a missing date leaves hasDate false and the rule still applies.
            bool hasDate = document.ExportOperation_presentationOfTheGoodsDateAndTime?.CompareTo(TPendDate) <= 0;
            bool hasCustoms = code.HasValue;
            bool hasAddictionalType = declarationTypes.Any(type => 
                !string.IsNullOrWhiteSpace(document.ExportOperation_additionalDeclarationType) && 
                document.ExportOperation_additionalDeclarationType.Contains(type));
            // Substring match on the requested procedure, so a procedure code such as "7600"
            // counts as postal because it contains "76".
            bool hasPostal = new[] { "76", "77" }.Any(type =>
                !string.IsNullOrWhiteSpace(parentData.Procedure_requestedProcedure) &&
                parentData.Procedure_requestedProcedure.Contains(type));

            // A declaration of type "CO", or one whose presentation date is at or before
            // TPendDate, skips both branches and always passes.
            if (document.ExportOperation_declarationType != "CO" && // CO = Jiné
                !hasDate)
            {
                // The additional-type branch is checked first. An item that matches both an
                // additional type and a postal procedure must therefore leave the value empty.
                if (hasAddictionalType)
                { 
                    isCorrect = !hasCustoms;
                }
                else if (!hasPostal)
                {
                    // Example: declaration type "EX", no presentation date, additional type "A",
                    // procedure "1000" and a null value gives hasAddictionalType false and
                    // hasPostal false. The value is then required, so the check fails.
                    isCorrect = hasCustoms;
                }                
            }

            if (!isCorrect)
            {
                var result1 = new ValidationResult();

                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            return null;
        }
        /// <summary>
        /// Je povinný, pokud je zvolen náhradní postup nebo doplňující vývozní prohlášení, jinak se nevyplňuje.
        /// </summary>
        public static ValidationResult ValidateCN035(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // A value boxed as anything other than DateTime or null throws InvalidCastException
            // here.
            DateTime? result = (DateTime?)value;

            var fD_data = (VVyvoz)parent.Value;

            // Comparing the nullable flags with == true treats null the same as false, so an unset
            // flag does not switch the rule on.
            bool useRule = document.ExportOperation_fallbackProcedure == true ||
                document.ExportOperation_additionalExportDeclaration == true;

            // The date's presence must equal useRule: required when either flag is true, forbidden
            // when both are false or null.
            var isCorrect = (useRule && result.HasValue) || (!useRule && !result.HasValue);

            if (!isCorrect)
            {
                var result1 = new ValidationResult();

                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            return null;
        }
        /// <summary>
        /// Měřicí jednotka pro zvláštní odpis smí být použita jen u procedury 21 nebo 22.
        /// </summary>
        public static ValidationResult ValidateCN036(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var parentData = (GoodsItem)parent.Value;

            // Requested procedure is matched by substring, so any procedure text containing "21"
            // or "22" enables the measure.
            bool useRule = new[]{ "21", "22" }.Any(type =>
                !string.IsNullOrWhiteSpace(parentData.Procedure_requestedProcedure) &&
                parentData.Procedure_requestedProcedure.Contains(type));

            // The helper inspects the goods item itself. Its result only matters when the
            // procedure does not match.
            var goodMeasureUsed = ValidateCommodity_GoodsMeasure_SpecialWriteOffMeasurementUnitIsUsed(parentData);

            // When useRule is true, isCorrect is true. Otherwise it reduces to !goodMeasureUsed.
            bool isCorrect = useRule || (!useRule && !goodMeasureUsed);

            // Both expressions collapse to the same outcome. The check fails only when the
            // procedure contains neither 21 nor 22 and the helper reports the measure as used.
            var isValid = useRule ? isCorrect : !useRule && !goodMeasureUsed;

            if (!isValid)
            {
                var result1 = new ValidationResult();

                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            return null;
        }
        /// <summary>
        /// Statistická hodnota zboží a kód měny musí být vyplněny zároveň, nebo ani jedno z nich.
        /// </summary>
        public static ValidationResult ValidateCN037(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The value is the currency code. Blank or whitespace text counts as missing.
            var code = (string)value;

            var parentData = (VVyvoz)parent.Value;

            // One goods item with a statistical value anywhere in the declaration is enough to
            // make the currency code required.
            var hasStatisticalValue = document.GoodsShipment_GoodsItem.Any(item => item.statisticalValue.HasValue);
            var hasСurrrencyIdentification = !string.IsNullOrWhiteSpace(code);

            // Both present or both absent. Example: one item with statistical value 500 and a
            // currency of "   " fails, and so does a filled currency with no item values.
            var isCorrect = (hasStatisticalValue && hasСurrrencyIdentification) ||
                (!hasStatisticalValue && !hasСurrrencyIdentification);

            if (!isCorrect)
            {
                var result1 = new ValidationResult();

                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            return null;
        }
        /// <summary>
        /// Je požadované jeden z parametrů
        /// </summary>
        public static ValidationResult ValidateCN039(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isCorrect = true;

            var previousDocumentData = (PreviousDocument)parent.Value;

            bool valueBool = false;

            if (validationInfo.ElementName == "houseConsignmentSequenceNumber")
            {
                var code = (int?)value; // houseConsignmentSequenceNumber
                valueBool = code.HasValue;
            }
            else
            {
                var code = (string)value;
                valueBool = !string.IsNullOrWhiteSpace(code); // transportDocumentReferenceNumber - nechceme projechovat mezery.
            }

            var useRule = !string.IsNullOrWhiteSpace(previousDocumentData.type) && (previousDocumentData.type == "N337" || previousDocumentData.type == "N355");
            var headNotEmpty = previousDocumentData.houseConsignmentSequenceNumber.HasValue;
            var transportNotEmpty = !String.IsNullOrWhiteSpace(previousDocumentData.transportDocumentReferenceNumber);

            if (useRule)
            {
                isCorrect = headNotEmpty || transportNotEmpty;                
            }
            else
            {
                isCorrect = !valueBool;
            }

            if (!isCorrect)
            {
                var result1 = new ValidationResult();

                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            return null;
        }

        public static ValidationResult ValidateCN041(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Checks that currency-exchange data is given exactly when the declaration carries item
        /// statistical values or an invoice currency. The parent is passed to the helper, while the
        /// other two facts are read from document.
        /// </summary>
        public static ValidationResult ValidateCN592(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var fdoData = (VVyvoz)parent.Value;

            var isCorrect = true;

            bool hasExchange = ValidateCurrencyExchangeIsUsed(fdoData);

            bool hasValue = document.GoodsShipment_GoodsItem.Any(item => item.statisticalValue.HasValue);
            // Unlike the other checks here, this uses IsNullOrEmpty, so an invoice currency of
            // only spaces counts as present.
            bool hasInvoiceCurrency = !string.IsNullOrEmpty(document.ExportOperation_invoiceCurrency);

            // && binds tighter than ||, so this reads ((hasValue || hasInvoiceCurrency) &&
            // hasExchange) || (all three absent). Example: invoice currency "EUR" with no item
            // values and no exchange gives false on both sides and fails.
            var useRule = (hasValue || hasInvoiceCurrency) && hasExchange || (!hasValue && !hasInvoiceCurrency && !hasExchange);
            isCorrect = useRule;

            if (!isCorrect)
            {
                var result1 = new ValidationResult();

                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            return null;
        }
        #endregion

        #region G
        public static ValidationResult ValidateG0002(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0006(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0014(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0021(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0033(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0051(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0057(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0059(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0065(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Pokud je uvedeno povolení C513, kód nesmí být B ani E.
        /// </summary>
        public static ValidationResult ValidateG0066(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var code = (string)value;
            var parentData = (VVyvoz)parent.Value;

            // Only an authorisation whose type equals "C513" exactly switches the restriction on.
            // An empty Authorisation collection leaves it off.
            bool has14code = document.Authorisation.Any(hodnota => hodnota.type == "C513");
            // With a C513 authorisation, only the exact codes "B" and "E" fail. Lowercase "b" or a
            // null code pass, and without C513 every code passes.
            bool isCorrect = !has14code || (has14code && code != "B" && code != "E");

            if (!isCorrect)
            {
                var result1 = new ValidationResult();

                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            return null;
        }

        public static ValidationResult ValidateG0088(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0089(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0103(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0105(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0106(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0107(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0108(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0112(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0121(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0132(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0133(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0155(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0168(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0187(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0215(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0300(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Hodnota je povinná, pokud má některé dopravní zařízení pořadové číslo.
        /// </summary>
        public static ValidationResult ValidateG0332(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // A value boxed as anything other than bool or null throws InvalidCastException here.
            var code = (bool?)value;
            var parentData = (VVyvoz)parent.Value;

            // Any single transport equipment with a sequence number makes the value required.
            var hasSequenceNumber = document.GoodsShipment_Consignment_TransportEquipment.Any(item => item.sequenceNumber.HasValue);
            // True for both true and false, so this only tests that the nullable value is set.
            bool hasFull = code == true || code == false;
            // The only failing case is a null value while at least one transport equipment carries
            // a sequence number. A set value passes even when no equipment is numbered.
            var isCorrect = hasFull || (!hasFull && !hasSequenceNumber);

            if (!isCorrect)
            {
                var result1 = new ValidationResult();

                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            return null;
        }

        public static ValidationResult ValidateG0500(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0550(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0670(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0825(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0878(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }     

        public static ValidationResult ValidateG0999(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region GN
        public static ValidationResult ValidateGN001(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        #endregion

        #region R
        public static ValidationResult ValidateR0007(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Pokud je druh identifikace aktivního dopravního prostředku na hranici 10, 21, 30, 40, 41 nebo 80, hodnota nesmí obsahovat malá písmena.
        /// </summary>
        public static ValidationResult ValidateR0076(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // A null value would throw in the lowercase scan below, so this check relies on the
            // value being non-null.
            var result = (string)value;

            // The identification type is read from the parent node, not from document.
            var fsDataData = (VVyvoz)parent.Value;

            // The codes are compared as integers, so the identification type is matched by number
            // against this list.
            var types = new [] {10, 21, 30, 40, 41, 80};
            // This is false when the type is unset. Otherwise it is true only when the type equals
            // one of the listed codes.
            var hasValid = fsDataData.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.HasValue && 
                fsDataData.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.HasValue ? types.Contains(fsDataData.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Value) : false;
            // char.IsLower uses Unicode categories, so accented lowercase letters also fail, while
            // digits, spaces and punctuation pass.
            var passesLimitations = !result.Any(char.IsLower);

            // Example: type 30 with value "AB12cd" fails because of the lowercase letters. Type 30
            // with "AB-12" passes, and type 20 passes with any value.
            if (hasValid && !passesLimitations)
            {
                var result1 = new ValidationResult();

                result1.Errors.Add(new ValidationFailure
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : String.Empty),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error,
                });

                return result1;
            }

            return null;
        }

        #endregion
    }
}
