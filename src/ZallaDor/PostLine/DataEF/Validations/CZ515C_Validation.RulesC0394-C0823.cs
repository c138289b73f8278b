/*
 * Field-level business rules C0394 to C0823 for a VVyvoz export declaration. Each method takes the
 * rule name, the checked node's value, its parent, the whole document and the path data, all with
 * one shared signature. Each evaluates one condition and returns null when the rule holds, or a
 * ValidationResult with a single Error-severity failure when it breaks. The value and parent.Value
 * are cast to the type each rule expects: string, decimal?, VVyvoz, GoodsItem or
 * TransportEquipment. A rule attached to a node of another type throws InvalidCastException
 * instead of reporting. Several rules read flags from the class's IsUsed helpers, Codelists and
 * TPendDate.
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
        /// Checks that the location-of-goods identification matches its qualifier code. Each of T,
        /// U, V, W, X, Y and Z requires exactly one identification group and forbids six others.
        /// The groups are address, authorisation number, UN/LOCODE, customs office, GNSS, economic
        /// operator and postcode address. The value and parent arguments are not read; every check
        /// reads the document directly.
        /// </summary>
        static public ValidationResult ValidateC0394(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            // Starts as passing, so a blank qualifier or any code outside the switch yields null.
            var ret = true;

            if (String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification) == false)
            {
                switch (document.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification)
                {
                    // Z requires an address and nothing else. Example: Z with an address and a
                    // UN/LOCODE gives false, because UN/LOCODE must be blank.
                    case "Z":
                        ret = ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed(document) &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber) &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_UNLocode) &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed(document) == false;
                        break;
                    // X requires an economic operator and forbids the other six groups.
                    case "X":
                        ret = ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed(document) == false &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber) &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_UNLocode) &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed(document) &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed(document) == false;
                        break;
                    // Y requires a non-blank authorisation number. Every other group, including
                    // UN/LOCODE, must be absent.
                    case "Y":
                        ret = ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed(document) == false &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber) == false &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_UNLocode) &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed(document) == false;
                        break;
                    // W requires GNSS coordinates and forbids the other six groups.
                    case "W":
                        ret = ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed(document) == false &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber) &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_UNLocode) &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed(document) &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed(document) == false;
                        break;
                    // V requires a customs office. It is the only case that also forbids a contact
                    // person, adding an eighth condition to the chain.
                    case "V":
                        ret = ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed(document) == false &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber) &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_UNLocode) &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed(document) &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPersonIsUsed(document) == false;
                        break;
                    // U requires a non-blank UN/LOCODE and forbids the other six groups.
                    case "U":
                        ret = ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed(document) == false &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber) &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_UNLocode) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed(document) == false;
                        break;
                    // T requires a postcode address and forbids the other six groups.
                    case "T":
                        ret = ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed(document) == false &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber) &&
                                    String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_LocationOfGoods_UNLocode) &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed(document) == false &&
                                    ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed(document);
                        break;
                    // Any other qualifier leaves ret true, so unknown codes are not reported here.
                    default:
                        break;
                }
            }
            
            // The failure built below has the same shape in every rule of this class. It holds the
            // element name, the parent path and a Czech message with an HTML link named after the
            // constraint. BrokenRuleName carries the constraint and the severity is always Error.
            if (ret == false)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            // ParentPath appends the index in brackets when one is given. Example:
                            // parentPath "GoodsShipment_GoodsItem" with parentIndex 2 becomes
                            // "GoodsShipment_GoodsItem[2]". A null index leaves the path
                            // unchanged.
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity=ValidationSeverity.Error
                        }
                    }
                };
            }
            // Null means the rule passed; callers treat a non-null result as a broken rule.
            return null;
        }

        /// <summary>
        /// Checks that the checked value and the document's ExportOperation_totalAmountInvoiced are
        /// either both present or both absent. Presence here means non-null, so an empty string
        /// still counts as present.
        /// </summary>
        public static ValidationResult ValidateC0407(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            // The value is cast to string, so this rule must be attached to a string node.
            var totalAmountInvoiced = (string)value;
            var value_0 = (VVyvoz)parent.Value;
            // Fails only when exactly one side is null. Example: document amount set and value
            // null gives a failure; both null passes.
            if (!((document.ExportOperation_totalAmountInvoiced != null && totalAmountInvoiced != null) ||
                (document.ExportOperation_totalAmountInvoiced == null && totalAmountInvoiced == null)))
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
            return null;

        }

        /// <summary>
        /// Reports no failure for any input; every argument is ignored.
        /// </summary>
        public static ValidationResult ValidateC0462(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Checks the goods item's country-of-destination value against the header's
        /// GoodsShipment_countryOfDestination. The check is skipped when the presentation date
        /// compares at or before TPendDate.
        /// </summary>
        public static ValidationResult ValidateC0463(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            // The value is the item-level field being checked; parent.Value must be a GoodsItem
            // for the cast to succeed.
            var goodsIemId = (string)value;
            var goodsItem = (GoodsItem)parent.Value;
            var ret = true;
            // When this comparison is true, ret stays true and no check runs.
            var noInteractionUntil = document.ExportOperation_presentationOfTheGoodsDateAndTime <= TPendDate;
            var typeListForChecking = new [] { "B", "C", "E", "F" };
            // True when the additional declaration type is non-null and contains any of B, C, E or
            // F.
            var addsTypesContainsBCEF = typeListForChecking.Any(type => document.ExportOperation_additionalDeclarationType != null &&
                                                                        document.ExportOperation_additionalDeclarationType.Contains(type)
                                                                        );
            // Security equal to 2 selects the relaxed branch below, together with the B/C/E/F
            // types.
            var isSecurityIntactSubmissionExport = document.ExportOperation_security == 2;
            // Holds true when the header country of destination is filled, despite the name.
            var isDestinationCountryIsEmpty = !String.IsNullOrWhiteSpace(document.GoodsShipment_countryOfDestination);
            // Holds true when the item-level value is filled.
            var isNA = !String.IsNullOrWhiteSpace(goodsIemId);
            if (!noInteractionUntil)
            {
                // B/C/E/F with security 2: fails only when both the header country and the item
                // value are filled. Both may be blank.
                if (addsTypesContainsBCEF && isSecurityIntactSubmissionExport)
                {
                    ret = (isDestinationCountryIsEmpty && (!isNA)) || !isDestinationCountryIsEmpty;
                }
                else
                {
                    // Other declarations: exactly one of the two must be filled. Example: header
                    // blank and item blank gives false; header filled and item blank gives true.
                    ret = (isDestinationCountryIsEmpty && (!isNA)) || (!isDestinationCountryIsEmpty && isNA);
                }
            }
            if (!ret)
            {
                return new ValidationResult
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
        /// Requires an origin on the goods item for two cases: an EX declaration with requested
        /// procedure 21 or 22, and a CO declaration with procedure 76 or 77.
        /// </summary>
        public static ValidationResult ValidateC0465(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            var ret = true;
            var valueGi = (GoodsItem)parent.Value;
            // Requested-procedure codes that trigger the origin check on EX declarations.
            var cwlaim = new[] { "21", "22" };
            // Requested-procedure codes that trigger the origin check on CO declarations.
            var cunsrv = new[] { "76", "77" };
            // A blank requested procedure gives false here, so items without a procedure are never
            // checked.
            var isCWLAIM = String.IsNullOrWhiteSpace(valueGi.Procedure_requestedProcedure) == false && cwlaim.Contains(valueGi.Procedure_requestedProcedure);
            var isCUNSRV = String.IsNullOrWhiteSpace(valueGi.Procedure_requestedProcedure) == false && cunsrv.Contains(valueGi.Procedure_requestedProcedure);
            var exportDeclaration = String.IsNullOrWhiteSpace(document.ExportOperation_declarationType) == false && document.ExportOperation_declarationType == "EX";
            var reExportDeclaration = String.IsNullOrWhiteSpace(document.ExportOperation_declarationType) == false && document.ExportOperation_declarationType == "CO";
            // Outside these two combinations ret stays true, so an origin is neither required nor
            // forbidden. Example: declaration type EX with procedure 76 passes without origin.
            if ((exportDeclaration && isCWLAIM) || (reExportDeclaration && isCUNSRV))
            {
                // The result is whatever ValidateOriginIsUsed reports for this goods item.
                ret = ValidateOriginIsUsed(valueGi);
            }
            if (!ret)
            {
                return new ValidationResult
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
        /// Forbids a value on both consignment and goods-item level at the same time. The field
        /// pair compared depends on which element the rule is attached to.
        /// </summary>
        public static ValidationResult ValidateC0471(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            // The value is read as a string; it is used only in the non-TransportCharges branch.
            var paymentMethod = (string)value;
            var itemValue = (GoodsItem)parent.Value;
            bool hasValueCons;
            bool hasValueItem;
            // For the TransportCharges element, both levels are judged by the transport-charges
            // IsUsed helpers rather than by the value.
            if (validationInfo.ElementName == "TransportCharges")
            {
                hasValueCons = ValidateGoodsShipment_Consignment_TransportChargesIsUsed(document);
                hasValueItem = ValidateTransportChargesIsUsed(itemValue);
            }
            else
            {
                // For any other element, the consignment's reference number UCR is compared with
                // the checked value.
                hasValueCons = String.IsNullOrWhiteSpace(document.GoodsShipment_Consignment_referenceNumberUCR) == false;
                hasValueItem = String.IsNullOrWhiteSpace(paymentMethod) == false;
            }
            // The condition reduces to hasValueCons && hasValueItem. Example: consignment set and
            // item set gives a failure; consignment blank and item set passes.
            if (!(hasValueCons == false || (hasValueCons && hasValueItem == false)))
            {
                return new ValidationResult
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
        /// Decides whether the header country of destination may or must be filled, depending on
        /// whether any goods item carries its own country. The rule is relaxed for B/C/E/F
        /// declarations with security 2.
        /// </summary>
        public static ValidationResult ValidateC0503(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            var ret = true;
            var countryDest = (string)value;
            // parent.Value must be the VVyvoz. Its goods-item list is scanned, while the
            // declaration type is read from document.
            var valueVVyvoz = (VVyvoz)parent.Value;
            var typeListForChecking = new [] { "B", "C", "E", "F" };
            // True when the additional declaration type is non-null and contains any of B, C, E or
            // F.
            var addsTypesContainsBCEF = typeListForChecking.Any(type => document.ExportOperation_additionalDeclarationType != null &&
                                                                        document.ExportOperation_additionalDeclarationType.Contains(type)
                                                                        );
            // True when at least one goods item has a non-blank country of destination. An empty
            // item list gives false.
            var isDestinationCountryIsFilledInGoodsShipment = valueVVyvoz.GoodsShipment_GoodsItem
                .Any(item => !String.IsNullOrWhiteSpace(item.countryOfDestination));
            var isDestinationCountryIsFilled = !String.IsNullOrWhiteSpace(countryDest);
            // A null security is treated as 0, so it falls into the stricter else branch.
            if (addsTypesContainsBCEF && (valueVVyvoz.ExportOperation_security ?? 0) == 2)
            {
                // With B/C/E/F and security 2, the header must be blank only if some item has a
                // country. Otherwise either state passes.
                if (isDestinationCountryIsFilledInGoodsShipment)
                {
                    ret = isDestinationCountryIsFilled == false;
                }
            }
            else
            {
                // Otherwise the country must sit on exactly one level. If any item has one, the
                // header must be blank; if none do, the header must be filled. Example: no item
                // country and header blank gives a failure.
                if(isDestinationCountryIsFilledInGoodsShipment)
                    ret = isDestinationCountryIsFilled == false;
                else 
                    ret = isDestinationCountryIsFilled;
            }
            if (!ret)
            {
                return new ValidationResult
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
        /// Requires the checked country value when a related address country fails the ZEMPSCBE
        /// codelist check. When every such country passes, the value is accepted whether blank or
        /// filled.
        /// </summary>
        public static ValidationResult ValidateC0505(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            var ret = true;
            var countryValue = (string)value;
            // Blank or whitespace counts as not filled.
            var isCountryFilled = String.IsNullOrWhiteSpace(countryValue) == false;
            // parentPath decides the parent's type: any path containing GoodsItem is read as a
            // goods item, anything else as the whole declaration.
            if (parentPath.Contains("GoodsItem"))
            {
                var valueGoodsItem = (GoodsItem)parent.Value;
                // Item level considers only the item's consignor and consignee address countries.
                if (!valueGoodsItem.Consignor_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists) || !valueGoodsItem.Consignee_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists))
                {
                    ret = isCountryFilled;
                }
            }
            else
            {
                var valueVVyvoz = (VVyvoz)parent.Value;
                // Header level considers five address countries: exporter, declarant, consignment
                // consignor, consignment consignee and location of goods. One country outside the
                // codelist is enough to require the value.
                if (!valueVVyvoz.Exporter_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists) || !valueVVyvoz.Declarant_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists) 
                    || !valueVVyvoz.GoodsShipment_Consignment_Consignor_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists) || !valueVVyvoz.GoodsShipment_Consignment_Consignee_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists) 
                    || !valueVVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_country.CheckIsInCodelist("ZEMPSCBE", Codelists))
                {
                    ret = isCountryFilled;
                }
            }
            if (!ret)
            {
                return new ValidationResult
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
        /// Forbids the total amount when the declaration has no invoice currency. When a currency
        /// is present, the amount may be set or null.
        /// </summary>
        public static ValidationResult ValidateC0556(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            var ret = true;
            // The value is cast to decimal?, so this rule must sit on a numeric node.
            var totalAmount = (decimal?)value;
            var valueParent = (VVyvoz)parent.Value;
            if (String.IsNullOrWhiteSpace(valueParent.ExportOperation_invoiceCurrency))
            {
                // Example: currency blank and amount 100 gives a failure; currency blank and
                // amount null passes.
                ret = totalAmount == null;
            }
            if (!ret)
            {
                return new ValidationResult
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
        /// Requires a goods-shipment warehouse when the declaration involves re-export items or
        /// items coming from the listed previous procedures.
        /// </summary>
        public static ValidationResult ValidateC0561(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            var ret = true;
            // The warehouse check reads parent.Value, while the goods-item scans below read
            // document.
            var valueEntity = (VVyvoz)parent.Value;
            // True only for a CO declaration with at least one item requesting procedure 76 or 77.
            var hasReExportItems = document.GoodsShipment_GoodsItem.Any(item => item.Procedure_requestedProcedure == "76" || item.Procedure_requestedProcedure == "77")
                                   && document.ExportOperation_declarationType == "CO";
            // True when any item's previous procedure is 71, 76 or 77, whatever the declaration
            // type.
            var hasReExportToBonded = document.GoodsShipment_GoodsItem.Any(item => item.Procedure_previousProcedure == "71" || item.Procedure_previousProcedure == "76" || item.Procedure_previousProcedure == "77");
            var hasGSWarehouse = ValidateGoodsShipment_WarehouseIsUsed(valueEntity);
            // Both triggering branches give the same result, so a warehouse is required when
            // either flag is true. Example: an EX declaration with an item whose previous
            // procedure is 71 still needs a warehouse.
            if (hasReExportItems)
            {
                ret = hasGSWarehouse;
            }
            else if (hasReExportToBonded)
            {
                ret = hasGSWarehouse;
            }
            else
            {
                // Without either trigger, the warehouse is neither required nor forbidden.
                ret = true;
            }
            if (!ret)
            {
                return new ValidationResult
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
        /// Keeps the declared number of seals consistent with the seal entries on one transport
        /// equipment.
        /// </summary>
        public static ValidationResult ValidateC0569(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            var ret = true;
            var valueTe = (TransportEquipment)parent.Value;
            // Only seals with a sequence number count. Seals whose sequence number is null are
            // ignored.
            var hasSeal = valueTe.Seal.Any(item => item.sequenceNumber.HasValue);
            var isNumberOfSeals = valueTe.numberOfSeals;
            // A positive number of seals requires at least one numbered seal. Any other count,
            // such as 0, forbids numbered seals. Example: numberOfSeals 0 with one numbered seal
            // gives a failure.
            if (isNumberOfSeals > 0)
            {
                ret = hasSeal;
            }
            else
            {
                ret = hasSeal == false;
            }
            if (!ret)
            {
                return new ValidationResult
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
        /// Checks delivery-terms completeness. Incoterm XXX needs free text. Any other incoterm
        /// needs the text blank and either a UN/LOCODE or both a location and a country.
        /// </summary>
        public static ValidationResult ValidateC0596(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            // The value and parent are cast but the decision reads only the document's delivery
            // terms.
            var incotermsNotSpecific = (string)value;
            var valueParent = (VVyvoz)parent.Value;
            var incotermsXXX = document.GoodsShipment_DeliveryTerms_incotermCode == "XXX";
            var textNotEmpty = String.IsNullOrWhiteSpace(document.GoodsShipment_DeliveryTerms_text) == false;
            // Counts only when the text is blank and a UN/LOCODE is filled.
            var unloNotEmpty = String.IsNullOrWhiteSpace(document.GoodsShipment_DeliveryTerms_text) && String.IsNullOrWhiteSpace(document.GoodsShipment_DeliveryTerms_UNLocode) == false;
            // Counts only when the text is blank and both location and country are filled.
            var locationAndCountryNotEmpty = String.IsNullOrWhiteSpace(document.GoodsShipment_DeliveryTerms_text) && String.IsNullOrWhiteSpace(document.GoodsShipment_DeliveryTerms_location) == false && String.IsNullOrWhiteSpace(document.GoodsShipment_DeliveryTerms_country) == false;
            // Example: incoterm other than XXX with text filled and a UN/LOCODE set fails, because
            // both alternatives require blank text. A null incoterm code counts as not XXX.
            if (!(incotermsXXX && textNotEmpty || incotermsXXX == false && (unloNotEmpty || locationAndCountryNotEmpty)))
            {
                return new ValidationResult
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
        /// Decides whether supplementary-unit quantity information is required, optional or
        /// forbidden for a goods item. The decision uses the declaration type and the measurement
        /// unit found for the item's commodity code.
        /// </summary>
        public static ValidationResult ValidateC0655(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            var ret = true;
            var hmInformation = (decimal?)value;
            var valueGi = (GoodsItem)parent.Value;
            // Types that make the quantity mandatory when a non-KGM unit applies.
            var typeListForChecking = new[] { "A", "D", "X", "Y" };
            // Types that make the quantity optional when a non-KGM unit applies.
            var typeListForCheckingBCEF = new[] { "B", "C", "E", "F" };
            var addsTypesContainsADXY = typeListForChecking.Any(type => document.ExportOperation_additionalDeclarationType != null &&
                                                            document.ExportOperation_additionalDeclarationType.Contains(type)
            );
            var addsTypesContainsBCEF = typeListForCheckingBCEF.Any(type => document.ExportOperation_additionalDeclarationType != null &&
                                                                            document.ExportOperation_additionalDeclarationType.Contains(type)
            );
            // The lookup key concatenates the trimmed HS subheading, the combined nomenclature
            // code and the HS additional code. Null parts add nothing to the string.
            var hmsubCode = valueGi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode?.Trim() + valueGi.Commodity_CommodityCode_combinedNomenclatureCode + valueGi.Metadata_HSAdditionalCode;
            // True when Codelists.GetHSMU returns a non-blank unit other than KGM. A blank or KGM
            // result forbids the quantity in the final branch.
            var hmMus = !String.IsNullOrWhiteSpace(Codelists.GetHSMU(hmsubCode)) && Codelists.GetHSMU(hmsubCode) != "KGM";
            // A/D/X/Y is tested first, so a type containing both A and B takes the mandatory
            // branch.
            if (addsTypesContainsADXY && hmMus)
            {
                ret = hmInformation != null;
            }
            else if (addsTypesContainsBCEF && hmMus)
            {
                // With B/C/E/F and a non-KGM unit, any quantity, including none, passes.
                ret = true;
            }
            else
            {
                // Every remaining case requires the quantity to be null. Example: unit KGM and
                // quantity 5 gives a failure.
                ret = hmInformation == null;
            }
            if (!ret)
            {
                return new ValidationResult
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
        /// Requires either a container identification on the sole transport equipment or at least
        /// one numbered goods reference on any equipment of the consignment.
        /// </summary>
        public static ValidationResult ValidateC0670(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            var valueTe = (TransportEquipment)parent.Value;
            // Counts all transport equipment of the consignment, not just this one.
            var isOneTr = document.GoodsShipment_Consignment_TransportEquipment.Count() == 1;
            // Container identification counts only when the consignment has exactly one equipment.
            // With two or more, this flag is false and the rule depends on goods references alone.
            var hasCi = isOneTr && valueTe.containerIdentificationNumber.Count() > 0;
            // True when any equipment has a goods reference with a sequence number.
            var hasGr = document.GoodsShipment_Consignment_TransportEquipment.Any(gr => gr.GoodsReference.Any(item => item.sequenceNumber.HasValue));
            // Equivalent to hasCi || hasGr; fails only when both are false.
            if (!(hasCi || (hasCi == false && hasGr)))
            {
                return new ValidationResult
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
        /// Forbids the checked value unless the location of goods names an economic operator or an
        /// authorisation number.
        /// </summary>
        public static ValidationResult ValidateC0671(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            var ret = true;
            var soughtVal = (string)value;
            var valueParent = (VVyvoz)parent.Value;
            // Either identifier being non-blank accepts any value, blank or filled.
            if (!String.IsNullOrWhiteSpace(valueParent.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber)
                || !String.IsNullOrWhiteSpace(valueParent.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber))
            {
                ret = true;
            }
            else
            {
                // Without either identifier, only a blank or whitespace value passes.
                ret = String.IsNullOrWhiteSpace(soughtVal);
            }
            if (!ret)
            {
                return new ValidationResult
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
        /// Computes whether any transport equipment has a sequence number and whether the container
        /// indicator is true.
        /// </summary>
        public static ValidationResult ValidateC0823(string constraint, object value, ParentInfo parent, VVyvoz document,
            ValidationInfo validationInfo, String parentPath, int? parentIndex)
        {
            var valueCont = (VVyvoz)parent.Value;
            var hasTr = document.GoodsShipment_Consignment_TransportEquipment.Any(sn => sn.sequenceNumber.HasValue);
            // Only a non-null true indicator sets this flag.
            var hasCi = document.GoodsShipment_Consignment_containerIndicator != null
                        && document.GoodsShipment_Consignment_containerIndicator == true;
            // Returns null regardless of the two flags, so this rule reports no failure.
            return null;
        }
    }
}
