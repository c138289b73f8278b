/*
 * Holds one validation rule per method for the VVyvoz document, all with the same signature: the
 * rule name, the element's value, a parent wrapper, the whole document, element info, and the
 * element's path and index. Each method casts value and parent.Value to the type it expects, so it
 * must only be called for the matching element, or the cast throws. A method returns null when the
 * rule passes, or a ValidationResult holding one Error-severity ValidationFailure whose message
 * links the rule name. Several rules look across every goods item of the document, and some test
 * codes against the Codelists member through CheckIsInCodelist.
 */
using Common;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using DatabaseReference.Models.Queries;
using ZallaDor.Ncts.Klient;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using User.Messaging.Interfaces;

namespace ZallaDor.PostLine.DataEF.Validations;

public static partial class CZ515C_Validation
{
    /// <summary>
    /// Checks that one of five item-level values is the same in every GoodsItem, picking the value
    /// to check from validationInfo.ElementName.
    /// </summary>
    public static ValidationResult ValidateR0201(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        // Starts as valid, so an ElementName that matches none of the five branches below falls
        // through to a null (passing) result.
        var isValid = true;
        #region Kontrola opakujících se dat (jedna hodnota musí být ve všech GoodsItem)
        if (validationInfo.ElementName == "Consignor")
        {
            // The comparison runs only when ValidateConsignorIsUsed holds for every goods item; if
            // any item fails it, isValid stays true.
            if (document.GoodsShipment_GoodsItem.All(item => ValidateConsignorIsUsed(item)))
            {
                // Joins the six consignor fields of the first item into one key with no separator;
                // a null field adds nothing to the joined string.
                var firstConsignor = document.GoodsShipment_GoodsItem.First().Consignor_identificationNumber +
                                document.GoodsShipment_GoodsItem.First().Consignor_name +
                                document.GoodsShipment_GoodsItem.First().Consignor_Address_streetAndNumber +
                                document.GoodsShipment_GoodsItem.First().Consignor_Address_postcode +
                                document.GoodsShipment_GoodsItem.First().Consignor_Address_city +
                                document.GoodsShipment_GoodsItem.First().Consignor_Address_country;
                // Builds the same six-field key for each item and compares it with the first
                // item's key; the result of Any over that comparison becomes isValid.
                isValid = document.GoodsShipment_GoodsItem.Any(item => item.Consignor_identificationNumber +
                                item.Consignor_name +
                                item.Consignor_Address_streetAndNumber +
                                item.Consignor_Address_postcode +
                                item.Consignor_Address_city +
                                item.Consignor_Address_country != firstConsignor);
            }
        }

        if (validationInfo.ElementName == "Consignee")
        {
            // Works like the Consignor branch, but uses ValidateConsigneeIsUsed as the gate and
            // the six consignee fields as the key.
            if (document.GoodsShipment_GoodsItem.All(item => ValidateConsigneeIsUsed(item)))
            {
                var firstConsignee = document.GoodsShipment_GoodsItem.First().Consignee_identificationNumber +
                                    document.GoodsShipment_GoodsItem.First().Consignee_name +
                                    document.GoodsShipment_GoodsItem.First().Consignee_Address_streetAndNumber +
                                    document.GoodsShipment_GoodsItem.First().Consignee_Address_postcode +
                                    document.GoodsShipment_GoodsItem.First().Consignee_Address_city +
                                    document.GoodsShipment_GoodsItem.First().Consignee_Address_country;
                isValid = document.GoodsShipment_GoodsItem.Any(item => item.Consignee_identificationNumber +
                                    item.Consignee_name +
                                    item.Consignee_Address_streetAndNumber +
                                    item.Consignee_Address_postcode +
                                    item.Consignee_Address_city +
                                    item.Consignee_Address_country != firstConsignee);
            }
        }

        if (validationInfo.ElementName == "countryOfExport")
        {
            // The check runs only when every item has a non-blank countryOfExport; a single blank
            // item leaves isValid true.
            if (document.GoodsShipment_GoodsItem.All(item => !string.IsNullOrWhiteSpace(item.countryOfExport)))
            {
                var firstCountryOfExport = !string.IsNullOrWhiteSpace(document.GoodsShipment_GoodsItem.First().countryOfExport) ? document.GoodsShipment_GoodsItem.First().countryOfExport : "";
                // The interpolated string turns a null into "", so each item's value is compared
                // as a plain string with the first item's value.
                isValid = document.GoodsShipment_GoodsItem.Any(item => $"{item.countryOfExport}" != firstCountryOfExport);
            }
        }

        if (validationInfo.ElementName == "countryOfDestination")
        {
            // Works like the countryOfExport branch, applied to countryOfDestination.
            if (document.GoodsShipment_GoodsItem.All(item => !string.IsNullOrWhiteSpace(item.countryOfDestination)))
            {
                var firstCountryOfDestination = !string.IsNullOrWhiteSpace(document.GoodsShipment_GoodsItem.First().countryOfDestination) ? document.GoodsShipment_GoodsItem.First().countryOfDestination : "";
                isValid = document.GoodsShipment_GoodsItem.Any(item => $"{item.countryOfDestination}" != firstCountryOfDestination);
            }
        }

        if (validationInfo.ElementName == "referenceNumberUCR")
        {
            // Works like the countryOfExport branch, applied to referenceNumberUCR.
            if (document.GoodsShipment_GoodsItem.All(item => !string.IsNullOrWhiteSpace(item.referenceNumberUCR)))
            {
                var firstReferenceNumberUCR = !string.IsNullOrWhiteSpace(document.GoodsShipment_GoodsItem.First().referenceNumberUCR) ? document.GoodsShipment_GoodsItem.First().referenceNumberUCR : "";
                isValid = document.GoodsShipment_GoodsItem.Any(item => $"{item.referenceNumberUCR}" != firstReferenceNumberUCR);
            }
        }

        if (validationInfo.ElementName == "natureOfTransaction")
        {
            // Requires natureOfTransaction on every item, so the .Value reads on the next lines do
            // not throw.
            if (document.GoodsShipment_GoodsItem.All(item => item.natureOfTransaction.HasValue))
            {
                var firstNatureOfTransaction = document.GoodsShipment_GoodsItem.First().natureOfTransaction.Value;
                // Compares each item's numeric code with the first item's code; here the
                // comparison is on the nullable's value, not on a string.
                isValid = document.GoodsShipment_GoodsItem.Any(item => item.natureOfTransaction.Value != firstNatureOfTransaction);
            }
        }
        #endregion

        if (!isValid)
        {
            // Builds the failure shape that every rule in this class uses. The path gets the index
            // in brackets when one is given, so parentPath "GoodsItem" with parentIndex 2 becomes
            // "GoodsItem[2]".
            return new ValidationResult
            {
                Errors =
                {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage =
                                $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                }
            };
        }

        // A null result, not an empty ValidationResult, means the rule passed.
        return null; //OK
    }

    /// <summary>
    /// Returns null for every input, so this rule never reports a failure.
    /// </summary>
    public static ValidationResult ValidateR0219(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        //Žádný kód nebyl sestaven pro pravidlo R0219 CT: 3081 Pokud CL067 Typ dokladu = 'C671' nebo 'C672' pak CL183 Identifikace položky v předchozím dokladu je povinná

        return null; //OK
    }

    public static ValidationResult ValidateR0220(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        var isValid = true;
        // The value must be a string and parent.Value a Packaging; any other types throw
        // InvalidCastException here.
        var data = (string)value;
        var parentData = (Packaging)parent.Value;

        // A null numberOfPackages skips the rule.
        if (parentData.numberOfPackages != null)
        {
            // Only a count of exactly zero triggers the check; any other count leaves the value
            // valid.
            if (parentData.numberOfPackages == 0)
            {
                // With zero packages, the value fails when CheckIsInCodelist finds it in the
                // BALEROZB list.
                isValid = !data.CheckIsInCodelist("BALEROZB", Codelists);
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
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage =
                                $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                }
            };
        }

        return null; //OK
    }

    /// <summary>
    /// Returns null for every input, so this rule never reports a failure.
    /// </summary>
    public static ValidationResult ValidateR0221(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        //Žádný kód nebyl sestaven pro pravidlo R0221 CT: 2610 Pokud GloGoodsItemCL013 Návrh na použití postupu vypočítaných hodnot (14 05 00 610:A) = PCE, pak CLGLO001 Typ balení (14 11 00 000) ≠ BALEROZB (nerozbalovat balík na pozemní komunikaci)

        return null; //OK
    }

    public static ValidationResult ValidateR0222(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        var isValid = true;
        // The value is read as a nullable decimal, and the parent must be the GoodsItem that owns
        // the Packaging list.
        var data = (decimal?)value;
        var parentData = (GoodsItem)parent.Value;

        //Kontrola
        if (parentData.Packaging.Any(item => item.numberOfPackages == 0))
        {
            // Applies when any packaging of the parent item has zero packages. Then the value must
            // be exactly 0. A null value fails, because lifted == between null and 0 gives false.
            // Example: packages [3, 0] and value 1.5 fails; value 0 passes.
            isValid = data == default(decimal);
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
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage =
                                $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                }
            };
        }

        return null; //OK
    }

    public static ValidationResult ValidateR0223(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        var isValid = true;
        var data = (decimal?)value;
        var parentData = (GoodsItem)parent.Value;

        // A missing gross mass skips the rule.
        if (parentData.Commodity_GoodsMeasure_grossMass != null)
        {
            // A gross mass of zero or less also skips the rule, so the bound below is applied only
            // to a positive mass.
            if (parentData.Commodity_GoodsMeasure_grossMass > 0)
            {
                // The value must not exceed the item's gross mass. Example: gross 12.5 with value
                // 13 fails, value 12.5 passes. A null value fails, because lifted <= with null
                // gives false.
                isValid = data <= parentData.Commodity_GoodsMeasure_grossMass.Value;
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
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage =
                                $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                }
            };
        }

        return null; //OK
    }

    public static ValidationResult ValidateR0224(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        // Adds up the gross and net masses over all goods items, and Sum skips null masses. The
        // result depends only on the document, not on value or parent.
        var hmotnostBrutto = document.GoodsShipment_GoodsItem.Sum(gi => gi.Commodity_GoodsMeasure_grossMass);
        // Example: gross masses 5 and 3 give 8, and net masses 4 and 5 give 9.
        var hmotnostNetto = document.GoodsShipment_GoodsItem.Sum(gi => gi.Commodity_GoodsMeasure_netMass);

        //Kontrola součtu přes všechny položky
        if (!(hmotnostBrutto >= hmotnostNetto))
        {
            // Fails when the total gross mass is below the total net mass; with the example
            // totals, 8 < 9 reports a failure.
            return new ValidationResult
            {
                Errors =
                {
                            new ValidationFailure
                            {
                                ElementName = validationInfo.ElementName,
                                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                ErrorMessage =
                                    $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                                BrokenRuleName = constraint,
                                Severity = ValidationSeverity.Error
                            }
                }
            };
        }

        return null; //OK
    }

    public static ValidationResult ValidateR0364(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo,
        string parentPath, int? parentIndex)
    {
        var isValid = true;
        // The value is read as a nullable int, and parent.Value must be the Packaging that holds
        // the element.
        var data = (int?)value;
        var parentData = (Packaging)parent.Value;
        //Podmínka
        if (data.HasValue && data.Value == 0)
        {
            // With a zero value, passes only if some packaging anywhere in the document has the
            // same non-blank shippingMarks (exact, case-sensitive match), a positive
            // numberOfPackages, and a non-blank typeOfPackages found in neither the BALEHROM nor
            // the BALEROZB list. A null or non-zero value skips the check.
            isValid = document.GoodsShipment_GoodsItem.Any(item =>
                item.Packaging.Any(packaging =>
                    !String.IsNullOrWhiteSpace(packaging.shippingMarks) &&
                    packaging.shippingMarks == parentData.shippingMarks &&
                    packaging.numberOfPackages != null && packaging.numberOfPackages.Value > 0 &&
                    !String.IsNullOrWhiteSpace(packaging.typeOfPackages) &&
                    !packaging.typeOfPackages.CheckIsInCodelist("BALEHROM", Codelists) &&
                    !packaging.typeOfPackages.CheckIsInCodelist("BALEROZB", Codelists)));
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
                                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                ErrorMessage =
                                    $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                                BrokenRuleName = constraint,
                                Severity = ValidationSeverity.Error
                            }
                }
            };
        }

        return null; //OK
    }

    public static ValidationResult ValidateR0414(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo,
        string parentPath, int? parentIndex)
    {
        //Pokud CL067 Typ dokladu = 'C651' pak CL184 Charakter předchozího dokladu = ARC

        var isValid = true;
        // The value must be a string and parent.Value a PreviousDocument.
        var data = (string)value;
        var parentData = (PreviousDocument)parent.Value;

        // True only for the exact, case-sensitive type "C651".
        var pDoc = !String.IsNullOrWhiteSpace(parentData.type) && parentData.type == "C651";
        // True only for the exact, case-sensitive value "ARC"; "arc" or " ARC" fails.
        var ch = !String.IsNullOrWhiteSpace(data) && data == "ARC";

        // Any other document type leaves the value valid. Example: type C651 with value "ARC"
        // passes, and with "XYZ" fails.
        if (pDoc)
        {
            isValid = ch;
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
                                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                                ErrorMessage =
                                    $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                                BrokenRuleName = constraint,
                                Severity = ValidationSeverity.Error
                            }
                }
            };
        }

        return null; //OK
    }

    public static ValidationResult ValidateR0417(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        //Žádný kód nebyl sestaven pro pravidlo R0417 CT: 2137 Datové položky jsou vzájemně povinné v celé MV. Pokud GloGoodsItemCL009 Žadatel = role Declarant , pak CLCON001 Žadatel/Vlastník - název je povinný

        return null; //OK
    }

    public static ValidationResult ValidateR0448(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        var isValid = true;
        // The value is read as a nullable int, and parent.Value must be a TransportEquipment.
        var componentData = (int?)value;
        var parentData = (TransportEquipment)parent.Value;

        // The check applies only when the container identification number is blank; with a
        // container number present, any value passes.
        if (String.IsNullOrWhiteSpace(parentData.containerIdentificationNumber))
        {
            // The count must be positive. Zero, negative or null values fail, because lifted >
            // with null gives false.
            isValid = componentData > 0;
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
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage =
                                $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                }
            };
        }

        return null; //OK
    }

    public static ValidationResult ValidateR0472(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        var isValid = true;
        var data = (int?)value;

        // The rule applies only when the inland mode of transport is one of these codes.
        int[] allowedValues = { 1, 2, 3, 4, 8 };
        var parentData = (DepartureTransportMeans)parent.Value;
        // A missing inland mode, or any code outside the list, leaves the value valid.
        var tryCondition = document.GoodsShipment_Consignment_inlandModeOfTransport.HasValue && allowedValues.Contains(document.GoodsShipment_Consignment_inlandModeOfTransport.Value);
        // Takes the first character of the value's decimal text. Example: 31 gives "3", and -5
        // gives "-". A null value gives "".
        var modeChar = data.HasValue ? data.ToString().Substring(0, 1) : "";
        // The value must begin with the digit of the inland mode. Example: inland mode 3 with
        // value 30 passes, and with value 40 fails.
        if (tryCondition && data.HasValue)
        {
            isValid = modeChar == document.GoodsShipment_Consignment_inlandModeOfTransport.Value.ToString();
        }
        else if (tryCondition && !data.HasValue)
        {
            // When the inland mode is in the list, a missing value fails.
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
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage =
                                $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                }
            };
        }

        return null; //OK
    }

    public static ValidationResult ValidateR0473(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        var data = (string)value;
        var parentData = (DepartureTransportMeans)parent.Value;
        // The identification types for which the value must have no lowercase letters.
        int[] allowedValues = { 10, 20, 21, 30, 31, 40, 41, 80 };

        // A missing type, or a type outside the list, skips the letter-case check.
        var tryCondition = parentData.typeOfIdentification.HasValue && allowedValues.Contains(parentData.typeOfIdentification.Value);
        // Uses char.IsLower, so digits, spaces and symbols never fail the check. Example: "AB12CD"
        // passes, "Ab12CD" fails.
        var upperCase = !data.Any(x => char.IsLower(x));
        // Passes when the condition does not apply; otherwise the result is the upper-case test.
        var condition = tryCondition ? tryCondition && upperCase : true;

        if (!condition)
        {
            return new ValidationResult
            {
                Errors =
                {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage =
                                $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                }
            };
        }

        return null; //OK
    }

    public static ValidationResult ValidateR0475(string constraint, object value, ParentInfo parent, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
        var isValid = true;
        // The value is read as a nullable int, and parent.Value must be the VVyvoz itself.
        var componentData = (int?)value;
        var parentData = (VVyvoz)parent.Value; //GoodsShipment_Consignment_modeOfTransportAtTheBorder

        // Follows the same logic as ValidateR0472, but takes the mode of transport at the border
        // from the document instead of the inland mode.
        int[] allowedValues = { 1, 2, 3, 4, 8 };
        var tryCondition = document.GoodsShipment_Consignment_modeOfTransportAtTheBorder.HasValue && allowedValues.Contains(document.GoodsShipment_Consignment_modeOfTransportAtTheBorder.Value);
        // Example: a border mode of 4 with value 40 gives "4" and passes; a value of 10 gives "1"
        // and fails.
        var modeChar = componentData.HasValue ? componentData.ToString().Substring(0, 1) : "";
        if (tryCondition && componentData.HasValue)
        {
            // Compares the leading digit of the value with the border mode written as text.
            isValid = modeChar == document.GoodsShipment_Consignment_modeOfTransportAtTheBorder.Value.ToString();
        }
        else if (tryCondition && !componentData.HasValue)
        {
            // When the border mode is in the list, a missing value fails.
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
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage =
                                $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                }
            };
        }

        return null; //OK
    }
}
