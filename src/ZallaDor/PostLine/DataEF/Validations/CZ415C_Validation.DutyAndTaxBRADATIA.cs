using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
        #region TaricAdditionalCode

        public static ValidationResult ValidateList(this List<TaricAdditionalCode> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsedNow = ValidateIsUsed(value);
            var t2 = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            #region List constraints

            ValidationResult cr = null;
            ValidationInfo vi = new ValidationInfo() { ElementName = "TaricAdditionalCode", ValidationType = "TaricAdditionalCode", Summary = "Doplňkový kód taric", Required = false, Constraints = "C0820,C0869,S0032"};
            cr = CheckConstraints(value, parent, document, vi, parentPath);
            if (cr != null)
            {
                result.Errors.AddRange(cr.Errors);
            }

            #endregion

            if (!isUsedNow)
            {
                return result;
            }

            var i = 1;
            foreach (var element in value)
            {
                cr = element.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
                if (!cr.IsValid)
                {
                    result.Errors.AddRange(cr.Errors);
                }
                i++;
            }

            return result;
        }

        public static ValidationResult Validate(this TaricAdditionalCode value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!ValidateIsUsed(value))
            {
                return result;
            }

            ValidationResult cr = null;
            ValidationInfo vi = null;

            var t2 = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CommodityCode/TaricAdditionalCode/sequenceNumber"];
            cr = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, vi, t2, index);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CommodityCode/TaricAdditionalCode/taricAdditionalCode"];
            cr = Validate(value.taricAdditionalCode, new ParentInfo(value, parent), document, vi, t2, index);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            return result;
        }

        public static Boolean ValidateIsUsed(this List<TaricAdditionalCode> value)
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

        public static Boolean ValidateIsUsed(this TaricAdditionalCode value)
        {
            if (value.sequenceNumber.HasValue)
            {
                return true;
            }

            if (!String.IsNullOrEmpty(value.taricAdditionalCode))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region NationalAdditionalCode

        public static ValidationResult ValidateList(this List<NationalAdditionalCode> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsedNow = ValidateIsUsed(value);
            var t2 = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            #region List constraints

            ValidationResult cr = null;
            ValidationInfo vi = new ValidationInfo() { ElementName = "NationalAdditionalCode", ValidationType = "NationalAdditionalCode", Summary = "Vnitrostátní doplňkový kód", Required = false, Constraints = "CN0374,G0918"};
            cr = CheckConstraints(value, parent, document, vi, parentPath);
            if (cr != null)
            {
                result.Errors.AddRange(cr.Errors);
            }

            #endregion

            if (!isUsedNow)
            {
                return result;
            }

            var i = 1;
            foreach (var element in value)
            {
                cr = element.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
                if (!cr.IsValid)
                {
                    result.Errors.AddRange(cr.Errors);
                }
                i++;
            }

            return result;
        }

        public static ValidationResult Validate(this NationalAdditionalCode value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!ValidateIsUsed(value))
            {
                return result;
            }

            ValidationResult cr = null;
            ValidationInfo vi = null;

            var t2 = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CommodityCode/NationalAdditionalCode/sequenceNumber"];
            cr = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, vi, t2, index);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CommodityCode/NationalAdditionalCode/nationalAdditionalCode"];
            cr = Validate(value.nationalAdditionalCode, new ParentInfo(value, parent), document, vi, t2, index);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CommodityCode/NationalAdditionalCode/ccQualifier"];
            cr = Validate(value.ccQualifier, new ParentInfo(value, parent), document, vi, t2, index);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            return result;
        }

        public static Boolean ValidateIsUsed(this List<NationalAdditionalCode> value)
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

        public static Boolean ValidateIsUsed(this NationalAdditionalCode value)
        {
            if (value.sequenceNumber.HasValue)
            {
                return true;
            }

            if (!String.IsNullOrEmpty(value.nationalAdditionalCode))
            {
                return true;
            }

            if (!String.IsNullOrEmpty(value.ccQualifier))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Commodity_GoodsMeasure_WarehouseMeasurementUnit

        public static ValidationResult ValidateCommodity_GoodsMeasure_WarehouseMeasurementUnit(this GoodsShipmentItem value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsedNow = ValidateCommodity_GoodsMeasure_WarehouseMeasurementUnitIsUsed(value);
            var t3 = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            ValidationResult cr = null;
            ValidationInfo vi = null;

            vi = new ValidationInfo() { ElementName = "WarehouseMeasurementUnit", ValidationType = "WarehouseMeasurementUnit", Summary = "Odpisová/Skladová měrná jednotka", Required = false, Constraints = "CN0007"};
            cr = CheckConstraints(null, new ParentInfo(value, null), document, vi, parentPath);
            if (cr != null)
            {
                result.Errors.AddRange(cr.Errors);
            }

            if (!isUsedNow)
            {
                return result;
            }

            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/GoodsMeasure/WarehouseMeasurementUnit/warehouseMeasurementUnit"];
            cr = Validate(value.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit, new ParentInfo(value, parent), document, vi, t3);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/GoodsMeasure/WarehouseMeasurementUnit/amount"];
            cr = Validate(value.Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount, new ParentInfo(value, parent), document, vi, t3);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            return result;
        }

        public static Boolean ValidateCommodity_GoodsMeasure_WarehouseMeasurementUnitIsUsed(this GoodsShipmentItem value)
        {
            var a = !String.IsNullOrEmpty(value.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit);
            var b = value.Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount.HasValue;
            return a || b;
        }

        #endregion

        #region Commodity_CalculationOfTaxes_DutyAndTax

        public static ValidationResult ValidateCommodity_CalculationOfTaxes_DutyAndTax(this GoodsShipmentItem value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsedNow = ValidateCommodity_CalculationOfTaxes_DutyAndTaxIsUsed(value);
            var t3 = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            ValidationResult cr = null;
            ValidationInfo vi = null;

            vi = new ValidationInfo() { ElementName = "DutyAndTax", ValidationType = "DutyAndTax", Summary = "Clo a poplatek", Required = false, Constraints = "CN0006"};
            cr = CheckConstraints(null, new ParentInfo(value, null), document, vi, parentPath);
            if (cr != null)
            {
                result.Errors.AddRange(cr.Errors);
            }

            if (!isUsedNow)
            {
                return result;
            }

            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CalculationOfTaxes/DutyAndTax/methodOfPayment"];
            cr = Validate(value.Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment, new ParentInfo(value, parent), document, vi, t3);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }

            cr = ValidateList(value.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase, value, new ParentInfo(value, parent), document, "Commodity_CalculationOfTaxes_DutyAndTax_TaxBase", t3);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            return result;
        }

        public static Boolean ValidateCommodity_CalculationOfTaxes_DutyAndTaxIsUsed(this GoodsShipmentItem value)
        {
            var a = String.IsNullOrEmpty(value.Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment);
            var b = value.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.ValidateIsUsed();
            return !a || b;
        }

        #endregion

        #region TaxBase

        public static ValidationResult ValidateList(this List<TaxBase> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var isUsedNow = ValidateIsUsed(value);
            var t2 = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            #region List constraints

            ValidationResult cr = null;
            ValidationInfo vi = new ValidationInfo() { ElementName = "TaxBase", ValidationType = "TaxBase", Summary = "Další měrné jednotky pro výpočet cel a daní", Required = false, Constraints = "SN0033"};
            cr = CheckConstraints(value, parent, document, vi, parentPath);
            if (cr != null)
            {
                result.Errors.AddRange(cr.Errors);
            }

            #endregion

            if (!isUsedNow)
            {
                return result;
            }

            var i = 1;
            foreach (var element in value)
            {
                cr = element.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
                if (!cr.IsValid)
                {
                    result.Errors.AddRange(cr.Errors);
                }
                i++;
            }

            return result;
        }

        public static ValidationResult Validate(this TaxBase value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!ValidateIsUsed(value))
            {
                return result;
            }

            ValidationResult cr = null;
            ValidationInfo vi = null;

            var t2 = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CalculationOfTaxes/DutyAndTax/TaxBase/sequenceNumber"];
            cr = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, vi, t2, index);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CalculationOfTaxes/DutyAndTax/TaxBase/measurementUnitAndQualifier"];
            cr = Validate(value.measurementUnitAndQualifier, new ParentInfo(value, parent), document, vi, t2, index);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CalculationOfTaxes/DutyAndTax/TaxBase/ccQualifierForMeasurementUnitAndQualifier"];
            cr = Validate(value.ccQualifierForMeasurementUnitAndQualifier, new ParentInfo(value, parent), document, vi, t2, index);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CalculationOfTaxes/DutyAndTax/TaxBase/quantity"];
            cr = Validate(value.quantity, new ParentInfo(value, parent), document, vi, t2, index);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            vi = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CalculationOfTaxes/DutyAndTax/TaxBase/amount"];
            cr = Validate(value.amount, new ParentInfo(value, parent), document, vi, t2, index);
            if (!cr.IsValid)
            {
                result.Errors.AddRange(cr.Errors);
            }
            return result;
        }

        public static Boolean ValidateIsUsed(this List<TaxBase> value)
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

        public static Boolean ValidateIsUsed(this TaxBase value)
        {
            if (value.sequenceNumber.HasValue)
            {
                return true;
            }

            if (!String.IsNullOrEmpty(value.measurementUnitAndQualifier))
            {
                return true;
            }

            if (!String.IsNullOrEmpty(value.ccQualifierForMeasurementUnitAndQualifier))
            {
                return true;
            }

            if (value.quantity.HasValue)
            {
                return true;
            }

            if (value.amount.HasValue)
            {
                return true;
            }

            return false;
        }

        #endregion

        public static ValidationResult CheckBRADATIAConstraints(object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();
            if (!string.IsNullOrEmpty(validationInfo.Constraints))
            {
                var constraints = validationInfo.Constraints.Split(new[] { ",", }, StringSplitOptions.RemoveEmptyEntries).Select(constraint => constraint.Trim()).ToHashSet();
                foreach (var constraint in constraints)
                {
                    var r = ValidateBRADATIAConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    if (r != null)
                    {
                        result.Errors.AddRange(r.Errors);
                    }
                }
            }

            if (!result.IsValid)
            {
                return result;
            }

            return null;
        }

        public static ValidationResult ValidateBRADATIAConstraint(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            try
            {
                switch (constraint)
                {
                    case "BRADATIA001":
                    {
                        return ValidateBRADATIA001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    }
                    case "BRADATIA003":
                    {
                        return ValidateBRADATIA003(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    }
                    case "BRADATIA004":
                    {
                        return ValidateBRADATIA004(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    }
                    case "BRADATIA006":
                    {
                        return ValidateBRADATIA006(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    }
                    case "BRADATIA010":
                    {
                        return ValidateBRADATIA010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    }
                    case "BRADATIA011":
                    {
                        return ValidateBRADATIA011(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    }
                    case "BRADATIA012":
                    {
                        return ValidateBRADATIA012(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    }
                    case "BRADATIA013":
                    {
                        return ValidateBRADATIA013(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    }
                    case "BRADATIA014":
                    {
                        return ValidateBRADATIA014(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    }
                    default:
                    {
                        return null;
                    }
                }
            }
            catch (Exception e)
            {
                var f = "";
                f = e.Message;
                #if DEBUG
                    f = e.GetErrorMessage();
                #endif
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure(){ElementName = parentPath, ParentPath = parentPath, BrokenRuleName = constraint, ErrorMessage  = $"Při validaci došlo k následující systémové chybě:<br/><b>{f}</b>", Severity = ValidationSeverity.System },
                    }
                };
            }
        }

        public static ValidationResult ValidateBRADATIA001(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var g = (GoodsShipment)value;
            var totalAmountInvoiced = g.totalAmountInvoiced;
            var sumTaxation = g.GoodsShipmentItem.Sum(item => item.Commodity_InvoiceLine_itemAmountInvoiced);
            var difference = totalAmountInvoiced - sumTaxation;

            if (difference != 0)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure(){ElementName = validationInfo.ElementName, ParentPath = parentPath + ((parentIndex == null) ? "" : $"[{parentIndex}]"), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error },
                    }
                };
            }
            return null;
        }

        public static ValidationResult ValidateBRADATIA003(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var goodsShipmentItem = (GoodsShipmentItem)value;
            var grossMass = goodsShipmentItem.Commodity_GoodsMeasure_grossMass;

            var previousDocuments = goodsShipmentItem.PreviousDocument.Where(item => !string.IsNullOrWhiteSpace(item.measurementUnitAndQualifier) && item.measurementUnitAndQualifier == "KGM");
            var sumKg = previousDocuments.Sum(item => item.quantity);

            if (previousDocuments.Any() && previousDocuments.Any() && grossMass != sumKg)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure(){ElementName = validationInfo.ElementName, ParentPath = parentPath + ((parentIndex == null) ? "" : $"[{parentIndex}]"), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error },
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Hodnoty Representative_status, jak je čtou ostatní části dovozu: 2 je prohlášení podané
        /// zástupcem (JSD dovozu pak podepisuje kontaktní osoba zástupce).
        /// </summary>
        public static class RepresentativeStatus
        {
            public const int FormalStatmentSubmittedByRepresentative = 2;
        }

        public static ValidationResult ValidateBRADATIA004(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var goodsShipment = (GoodsShipment)value;
            var obalovyRetezec = goodsShipment.AdditionalFiscalReference.Any(item => !string.IsNullOrWhiteSpace(item.role) && item.role == "FR7") && document.Representative_status == RepresentativeStatus.FormalStatmentSubmittedByRepresentative;
            var rezieDopravy = goodsShipment.AdditionalReference.Any(item => !string.IsNullOrWhiteSpace(item.type) && item.type == "5820" && !string.IsNullOrWhiteSpace(item.referenceNumber));

            if (obalovyRetezec && !rezieDopravy)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure(){ElementName = validationInfo.ElementName, ParentPath = parentPath + ((parentIndex == null) ? "" : $"[{parentIndex}]"), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error },
                    }
                };
            }
            return null;
        }

        public static ValidationResult ValidateBRADATIA006(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var result = true;
            var goodsShipmentItem  = (GoodsShipmentItem)value;
            var incotermCode = !string.IsNullOrWhiteSpace(document.GoodsShipment[0].DeliveryTerms_incotermCode) && document.GoodsShipment[0].DeliveryTerms_incotermCode == "FOB";
            var statisticalValue = goodsShipmentItem.statisticalValue;

            var additionalReference5810 = goodsShipmentItem.AdditionalReference.FirstOrDefault(item => !string.IsNullOrWhiteSpace(item.type) && item.type == "5810");
            var additionalReference5810Amount = 0m;

            if (additionalReference5810 != null && decimal.TryParse(additionalReference5810.referenceNumber, out additionalReference5810Amount))
            {
                result = !incotermCode || incotermCode && 
                    statisticalValue >= additionalReference5810Amount;
            }

            if (!result)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure(){ElementName = validationInfo.ElementName, ParentPath = parentPath + ((parentIndex == null) ? "" : $"[{parentIndex}]"), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error },
                    }
                };
            }

            return null;
        }
    }
}
