using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.PostLine.DataEF.Validations
{
    /// <summary>
    /// Třída validace pro CZ515C
    /// </summary>
    public static partial class CZ515C_Validation
    {
        /// <summary>
        /// Validace constraint ClAD062, objektu VVyvoz  Pokud je pole Transport charges Used, pak nesmí existovat v umístění ConsignmentItem/UCR/TraderAssignedReferenceReference a vice versa  GoodsShipment/Consignment/TransportCharges a ConsignmentItem/UCR/TraderAssignedReference jsou podminene  ConsignmentItem/UCR/TraderAssignedReferenceReference nesmi existovat  ConsignmentItem/UCR/TraderAssignedReferenceReference musi existovat  GoodsShipment/Consignment/TransportCharges a ConsignmentItem/UCR/TraderAssignedReferenceReference jsou podminene
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0055(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Both branches below overwrite this value, so the initial true is never the result.
            bool valid = true;

            // Only an explicit false indicator takes the first branch; any other indicator value
            // requires at least one container number.
            var correctIndication = document.GoodsShipment_Consignment_containerIndicator == false;
            // An empty TransportEquipment list gives false, and container numbers made only of
            // whitespace do not count.
            var hasContainerNumber = document.GoodsShipment_Consignment_TransportEquipment.Any(cin => !string.IsNullOrWhiteSpace(cin.containerIdentificationNumber));

            if (correctIndication)
            {
                // With the indicator false, no equipment entry may carry a container number.
                valid = !hasContainerNumber;
            }
            else
            {
                // With the indicator set, at least one container number must exist.
                valid = hasContainerNumber;
            }

            if (!valid)
            {
                // All rules report a single error with this same shape. The index is appended to
                // the parent path: for example "GoodsItem" with index 2 gives "GoodsItem[2]", and
                // a null index leaves the path unchanged.
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            // A null result means the rule passed; callers must treat null as no errors.
            return null;
        }

        /// <summary>
        /// Validace constraint ClAD067, objektu VVyvoz  If Packages[n].TypeOfPackages.code = BALEHROM, SwhIdPackages shall be not existed  If Packages[n].TypeOfPackages.code = BALEROZB, SwhIdPackages shall be existed  SwhIdPackages is mandatory  If Packages[n].TypeOfPackages.code = BALEHROM, SwhIdPackages shall be not existed  If Packages[n].TypeOfPackages.code = BALEROZB, SwhIdPackages shall be existed  SwhIdPackages is mandatory
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0060(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The parent must be a Packaging, or the cast throws.
            bool valid = true;
            Packaging packaging = (Packaging)parent.Value;

            // Both codelist checks run on the same package type. If both matched, BALEHROM would
            // win because it is tested first.
            var isBALEHROM = packaging.typeOfPackages.CheckIsInCodelist("BALEHROM", Codelists);
            var isBALEROZB = packaging.typeOfPackages.CheckIsInCodelist("BALEROZB", Codelists);
            var hasShippingMarks = !string.IsNullOrWhiteSpace(packaging.shippingMarks);
            var hasNumberOfPackages = packaging.numberOfPackages.HasValue;

            if (isBALEHROM)
            {
                // For BALEHROM the number of packages must be absent; shipping marks are not
                // checked.
                valid = !hasNumberOfPackages;
            }
            else if (isBALEROZB)
            {
                // For BALEROZB the number of packages must be present; shipping marks are again
                // not checked.
                valid = hasNumberOfPackages;
            }
            else
            {
                // Any other package type needs both the number of packages and non-blank shipping
                // marks.
                valid = hasNumberOfPackages && hasShippingMarks;
            }

            if (!valid)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Validace constraint ClAD072, objektu VVyvoz  submited OutputMessage field "countryOfRoutingOfConsignment" shall be missing, if field "security" = "2" and  "presentationOfTheGoodsDateAndTime" "before" 01.04.2024  submited OutputMessage field "countryOfRoutingOfConsignment" shall be missing, if field "security" = "2" and  "presentationOfTheGoodsDateAndTime" "before" 01.04.2024
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0211(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The routing countries are read from the parent cast to VVyvoz, while the date and
            // security come from document. The parent must therefore be a VVyvoz, or the cast
            // throws.
            VVyvoz exportModel = (VVyvoz)parent.Value;
            // A missing presentation date fails the pattern match, so dateValid is false and the
            // declaration is judged as if the date were after TPendDate. The bound is inclusive: a
            // date equal to TPendDate counts as valid.
            var dateValid = document.ExportOperation_presentationOfTheGoodsDateAndTime is DateTime ed && ed <= TPendDate;
            // A null security value becomes 0 here, so it never counts as security 2 and the
            // routing rule does not apply.
            var securityValid = document.ExportOperation_security.GetValueOrDefault() == 2;
            var countryOfRoutingOfConsignmentValid = ValidateIsUsed(exportModel.GoodsShipment_Consignment_CountryOfRoutingOfConsignment);

            // Taken apart, this passes when the date check holds, when security is not 2, or when
            // security is 2 and routing countries are used. The first clause adds nothing beyond
            // the last. For example, security 2 with a presentation date later than TPendDate
            // passes only if a routing country is given.
            if (!((!dateValid && securityValid && countryOfRoutingOfConsignmentValid) || (dateValid || !securityValid)))
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Validace constraint ClAD084, objektu VVyvoz  If exportationCountry exists, originationCountry shall be missing either  If exportationCountry is missing, originationCountry shall exist If exportationCountry exists, originationCountry shall be missing either  If exportationCountry is missing, originationCountry shall exist
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0259(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // valid is always set by one of the branches below.
            bool valid = true;
            // The cast result is discarded and only checks that the parent is a GoodsItem; any
            // other parent type throws.
            _ = (GoodsItem)parent.Value;

            // A null boxed value fails the "is int?" test and falls into the string branch. There
            // the null string counts as absent, so a missing item value always passes.
            if (value is int?)
            {
                var itemFieldValue = (int?)value;
                var bHasValue = itemFieldValue.HasValue;
                var hFieldHasValue = document.GoodsShipment_natureOfTransaction.HasValue;

                // The error is raised only when both the item and the header nature of transaction
                // are filled; having neither passes.
                valid = !(hFieldHasValue && bHasValue);
            }
            else
            {
                var itemFieldValue = !string.IsNullOrWhiteSpace((string)value);
                var hFieldHasValue = !string.IsNullOrWhiteSpace(document.GoodsShipment_countryOfExport);

                // Same rule for country of export: a whitespace-only string counts as absent on
                // either side.
                valid = !(hFieldHasValue && itemFieldValue);
            }

            if (!valid)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Validace constraint ClAD086, objektu VVyvoz  If value= "CO" DeclarationType value, OriginationCountryCodes - missing If value <> "CO" DeclarationType value, OriginationCountryCodes - exists
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0265(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // A null value casts to an empty int?, which counts as absent; a boxed non-int value
            // throws here.
            var itemValue = (int?)value;
            var hValue = document.ExportOperation_declarationType == "CO";

            // This passes exactly when the item value is present if and only if the declaration
            // type is not "CO". The comparison is ordinal and case sensitive, so "co" counts as
            // not CO and then requires a value.
            if (!((!hValue && itemValue.HasValue) || (hValue && !itemValue.HasValue)))
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Validace constraint ClAD085, objektu VVyvoz  If value = "2", at least field 'Consignment/CountryOfRoutingOfConsignment' shall be missing and field'Consignment/NatureOfTransaction' shall be missing and PresentationOfTheGoodsDateAndTime equals or greater than 01-04-2024, otherwise AtLeast one of above fields is correctly filled in different fields in XML structure.  If value = "2", at least field 'Consignment/CountryOfRoutingOfConsignment' shall be missing and field'Consignment/NatureOfTransaction' shall be missing and PresentationOfTheGoodsDateAndTime equals or greater than 01-04-2024, otherwise AtLeast one of above fields is correctly filled in different fields in XML structure.
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0273(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            // The checks below run only when the date is missing or later than TPendDate;
            // otherwise valid stays true.
            var dateValid = document.ExportOperation_presentationOfTheGoodsDateAndTime is DateTime ed && ed <= TPendDate;

            if (!dateValid)
            {
                // The branch is picked by the declared DataType name, not by the runtime type of
                // value. A field declared "int" must therefore carry an int? value, or the cast
                // throws.
                if (validationInfo.DataType == "int")
                {
                    var itemValue = ((int?)value).HasValue;
                    // An error needs any goods item with a nature of transaction and this value
                    // both present.
                    var hValue = document.GoodsShipment_GoodsItem.Any(item => item.natureOfTransaction.HasValue);
                    valid = !(hValue && itemValue);
                }
                else
                {
                    var itemValue = !string.IsNullOrWhiteSpace((string)value);
                    var hValue = document.GoodsShipment_GoodsItem.Any(item => !string.IsNullOrWhiteSpace(item.countryOfExport));
                    // dateValid is always false inside this block, so this reduces to the same
                    // "not both" test as the int branch.
                    valid = !dateValid ? !(hValue && itemValue) : true;
                }
            }

            if (!valid)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Validace constraint ClAD098, objektu VVyvoz  When GoodsShipment/Consignment/Consignee/HolderOfTheTransitProcedure/TIRHolderIdentificationNumber is used OR When GoodsItem/Consignee/HolderOfTheTransitProcedure/TIRHolderIdentificationNumber is used -> SSD shall be used When GoodsShipment/Consignment/Consignee/HolderOfTheTransitProcedure/TIRHolderIdentificationNumber is used OR When GoodsItem/Consignee/HolderOfTheTransitProcedure/TIRHolderIdentificationNumber is used -> SSD shall be used
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0283(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            var exportModel = (VVyvoz)parent.Value;
            var dateValid = document.ExportOperation_presentationOfTheGoodsDateAndTime is DateTime ed && ed <= TPendDate;
            // The header consignee is read from the parent cast to VVyvoz, while the items and
            // codes come from document.
            var cValue = ValidateGoodsShipment_Consignment_ConsigneeIsUsed(exportModel);
            var iValue = document.GoodsShipment_GoodsItem.Any(item => ValidateConsigneeIsUsed(item));
            // SSD means additional information code "30600" at the header or on any goods item.
            // The match is exact and ordinal.
            var ssdCValue = document.GoodsShipment_AdditionalInformation.Any(code => code.code == "30600") ||
                            document.GoodsShipment_GoodsItem.Any(item => item.AdditionalInformation.Any(code => code.code == "30600"));

            // As with the other date rules, a missing date or one after TPendDate enables the
            // check.
            if (!dateValid)
            {
                // When SSD is used, the header consignee must not be used.
                if (ssdCValue)
                {
                    valid = !cValue;
                }
                else if (iValue)
                {
                    valid = !cValue;
                }
            }

            if (!valid)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Validace constraint ClAD105, objektu VVyvoz  If TransportCharges IN ('C', 'D', 'E', 'F', 'G', 'H') then MeasurementUnitAndQualifier must exists OR If TransportCharges is not existed then MeasurementUnitAndQualifier also does not exist  If TransportCharges IN ('C', 'D', 'E', 'F', 'G', 'H') then MeasurementUnitAndQualifier must exists OR If TransportCharges is not existed then MeasurementUnitAndQualifier also does not exist
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0298(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // valid is always set by one of the four quantity branches below.
            bool valid = true;
            // The value is only cast to check that it is a string or null; the rule looks at the
            // parent alone.
            _ = (string)value;

            // The parent type is chosen only by the path suffix. Any path not ending in
            // PreviousDocument is assumed to be a SupportingDocument, and a mismatch throws on the
            // cast.
            if (parentPath.EndsWith(nameof(PreviousDocument)))
            {
                var parentValue = (PreviousDocument)parent.Value;
                // Quantity and measurement unit must be both present or both absent; a whitespace
                // unit counts as absent.
                if (parentValue.quantity.HasValue)
                {
                    valid = !string.IsNullOrWhiteSpace(parentValue.measurementUnitAndQualifier);
                }
                else
                {
                    valid = string.IsNullOrWhiteSpace(parentValue.measurementUnitAndQualifier);
                }
            }
            else
            {
                var parentValue = (SupportingDocument)parent.Value;
                if (parentValue.quantity.HasValue)
                {
                    valid = !string.IsNullOrWhiteSpace(parentValue.measurementUnitAndQualifier);
                }
                else
                {
                    valid = string.IsNullOrWhiteSpace(parentValue.measurementUnitAndQualifier);
                }
            }

            if (!valid)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Validace constraint SadChargesCheckBoth, objektu VVyvoz  If the UCR/TraderAssignedReferenceReference is used shall the TransportCharges be used too OR If the TransportCharges is used shall the UCR/TraderAssignedReferenceReference be used too If the UCR/TraderAssignedReferenceReference is used shall the TransportCharges be used too OR If the TransportCharges is used shall the UCR/TraderAssignedReferenceReference be used too
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0335(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            var cValue = (VVyvoz)parent.Value;
            var cTransportChargesIsUsed = ValidateGoodsShipment_Consignment_TransportChargesIsUsed(cValue);
            var iValue = cValue.GoodsShipment_GoodsItem.Any(item => ValidateTransportChargesIsUsed(item));
            var ucrValue = !string.IsNullOrWhiteSpace(cValue.GoodsShipment_Consignment_referenceNumberUCR);
            var ucrIValue = cValue.GoodsShipment_GoodsItem.Any(item => !string.IsNullOrWhiteSpace(item.referenceNumberUCR));

            // The UCR check combines with the transport-charges result rather than replacing it,
            // so either failed check fails the rule.
            if (iValue)
            {
                // Transport charges on any goods item forbid them on the consignment.
                valid = !cTransportChargesIsUsed;
            }

            if (ucrIValue)
            {
                // A UCR on any goods item forbids a UCR on the consignment.
                valid = valid && !ucrValue;
            }

            if (!valid)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Same logic as ValidateC0335, kept as a separate entry point so that it can be bound to a
        /// transport-charges field.
        /// </summary>
        public static ValidationResult ValidateC0335_TransportCharges(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            var cValue = (VVyvoz)parent.Value;
            var cTransportChargesIsUsed = ValidateGoodsShipment_Consignment_TransportChargesIsUsed(cValue);
            var iValue = cValue.GoodsShipment_GoodsItem.Any(item => ValidateTransportChargesIsUsed(item));
            var ucrValue = !string.IsNullOrWhiteSpace(cValue.GoodsShipment_Consignment_referenceNumberUCR);
            var ucrIValue = cValue.GoodsShipment_GoodsItem.Any(item => !string.IsNullOrWhiteSpace(item.referenceNumberUCR));

            if (iValue)
            {
                valid = !cTransportChargesIsUsed;
            }

            if (ucrIValue)
            {
                valid = valid && !ucrValue;
            }

            if (!valid)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Validace constraint ClAD134, objektu VVyvoz  When PresentationOfTheGoodsDateAndTime is before 01.04.2024, DestinationCounty is not used and Consignee in GoodsShipment is submitted -> additional code shall be submitted either with GoodsShipment or any GoodsItem  When only any Consignee in GoodsItem is submitted and also PresentationOfTheGoodsDateAndTime is before 01.04.2024 -> additional code shall be submitted either with GoodsShipment or any GoodsItem  When PresentationOfTheGoodsDateAndTime is before 01.04.2024, DestinationCounty is not used and Consignee in GoodsShipment is submitted -> additional code shall be submitted either with GoodsShipment or any GoodsItem  When only any Consignee in GoodsItem is submitted and also PresentationOfTheGoodsDateAndTime is before 01.04.2024 -> additional code shall be submitted either with GoodsShipment or any GoodsItem
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0351(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool valid = true;
            var iValue = (GoodsItem)parent.Value;
            var dateValid = document.ExportOperation_presentationOfTheGoodsDateAndTime is DateTime ed && ed <= TPendDate;
            // Only the exact code "30600" counts; null or blank codes are skipped before the
            // comparison.
            var ssdCValue = document.GoodsShipment_AdditionalInformation.Any(item => !string.IsNullOrWhiteSpace(item.code) && item.code == "30600");
            // SSD is looked up on this goods item only, not on the other items.
            var ssdIValue = iValue.AdditionalInformation.Any(item => !string.IsNullOrWhiteSpace(item.code) && item.code == "30600");
            var cValue = ValidateGoodsShipment_Consignment_ConsigneeIsUsed(document);
            var iItem = ValidateConsigneeIsUsed(iValue);

            // Applies only when the presentation date is missing or after TPendDate.
            if (!dateValid)
            {
                if (ssdCValue || ssdIValue)
                {
                    // With SSD at the header or on this item, this item must not have its own
                    // consignee.
                    valid = !iItem;
                }
                else
                {
                    // Without SSD, this item and the consignment may not both carry a consignee;
                    // either alone passes.
                    valid = !(cValue && iItem);
                }
            }

            if (!valid)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Validace constraint ClAD172, objektu VVyvoz  Depending on AdditionalDeclarationType is need exists check code Stop or Emit otherwise check code non exits.  Depending on AdditionalDeclarationType is need exists check code Stop or Emit otherwise check code non exits.
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0374(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var itemValue = (int?)value;
            _ = (VVyvoz)parent.Value;

            // Contains matches a letter anywhere in the type string, so "BE" counts as B. A null
            // or blank type matches none.
            var hValue = new[] { "B", "C", "E", "F" }.Any(type =>
                !string.IsNullOrWhiteSpace(document.ExportOperation_additionalDeclarationType) &&
                document.ExportOperation_additionalDeclarationType.Contains(type));

            // This passes exactly when the value is absent if a B, C, E or F letter is found, and
            // present otherwise. For example, type "A" with no value fails.
            if (!((hValue && !itemValue.HasValue) || (!hValue && itemValue.HasValue)))
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Validace constraint ClAD180, objektu VVyvoz  If AdditionalDeclarationType includes C, E or F, existence of GoodsItemNumber must be checked at below A      GVM(T) per item  A If SSD (30600) is used as AdditionalInformation at GVM(T) per item,     Staff of Customs Office of Departure reject the submitted electronic declaration with Rejection Code B006     else B   Decsription 'GVM is wrong'.  If AdditionalDeclarationType includes C, E or F, existence of GoodsItemNumber must be checked at below A      GVM(T) per item  Decsription 'GVM is wrong'.
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0375(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Validace constraint Rule-57, objektu VVyvoz  '//V786_TCustomsOfficeOfLocationOfGoodsExportTransit/UNLOCODE' shall be existed if '//destinationCountry' = code in (*) on CL066 Codelist  '//V786_TCustomsOfficeOfLocationOfGoodsExportTransit/UNLOCODE' shall be existed if '//destinationCountry' = code in (*) on CL066 Codelist
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0382(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var cValue = (string)value;
            _ = (VVyvoz)parent.Value;
            // Membership of the location-of-goods country in the ZEMPSCPO codelist decides whether
            // the value is optional.
            var countryValid = document.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.CheckIsInCodelist("ZEMPSCPO", Codelists);

            // This reduces to: the country is in the codelist, or the value is non-blank. A
            // country outside the codelist with a blank value fails.
            if (!(countryValid || (!countryValid && !string.IsNullOrWhiteSpace(cValue))))
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }

        /// <summary>
        /// Validace constraint EM039, objektu VVyvoz  When AdditionalDeclarationType has any of codes: D, E, F -> LocationOfGoods shall be used When AdditionalDeclarationType has any of codes: D, E, F -> LocationOfGoods shall be used
        /// </summary>
        /// <param name="constraint">Název omezení XSD</param>
        /// <param name="value">Ověřovaná hodnota</param>
        /// <param name="parent">Info o rodiči</param>
        /// <param name="document">Instance ověřovaného dokumentu</param>
        /// <param name="validationInfo">Informace o ověřované položce</param>
        /// <param name="parentIndex">Index ve fieldPath</param>
        /// <returns></returns>
        public static ValidationResult ValidateC0392(string constraint, object value, ParentInfo parent,
            VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var cValue = (VVyvoz)parent.Value;

            // As in ValidateC0374, a letter found anywhere in the type string counts, and a blank
            // type counts as no match.
            var cAdditionalDeclarationTypeValue = new[] { "D", "E", "F" }.Any(type =>
                !string.IsNullOrWhiteSpace(document.ExportOperation_additionalDeclarationType) &&
                document.ExportOperation_additionalDeclarationType.Contains(type));

            // The location of goods is read from the parent cast to VVyvoz, while the declaration
            // type comes from document.
            var cLOGIsUsed = ValidateGoodsShipment_Consignment_LocationOfGoodsIsUsed(cValue);

            // This reduces to: no D, E or F in the type, or the location of goods is used on the
            // consignment.
            if (!(!cAdditionalDeclarationTypeValue || (cAdditionalDeclarationTypeValue && cLOGIsUsed)))
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure{
                
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    } }
                };
            }

            return null;
        }
    }
}
