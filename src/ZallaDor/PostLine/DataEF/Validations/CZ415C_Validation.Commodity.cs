/*
 * Checks the commodity-related parts of a goods shipment item in a DDovozCP document, plus its
 * additional-procedure and additions-and-deductions lists, and gathers every failure into one
 * ValidationResult. Each group follows one pattern: work out whether any of its fields is filled,
 * run the group constraints named in a ValidationInfo through CheckConstraints, stop if the group
 * is empty, then check each field using metadata looked up in ValidationInfoDictionary by path.
 * List groups check each element with a 1-based index. ParentInfo wraps the current object around
 * its parent, so nested checks receive that chain as context. GoodsMeasure is the only group here
 * marked Required, and it reports an error when empty.
 */
using System.Collections.Generic;

using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Data;

namespace ZallaDor.PostLine.DataEF.Validations

{
    public static partial class CZ415C_Validation
    {
        #region AdditionalProcedure

        /// <summary>
        /// Validates a list of additional procedures for one goods shipment item. Errors from the
        /// list-level constraints come first in the result, followed by the errors of each element
        /// in list order. The list must not be null, because the used-check iterates it; an empty
        /// list counts as unused.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalProcedure> value,  GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {

            var results = new ValidationResult();
            // The used flag is computed before the constraint check but only consulted after it.
            bool isUsed = value.ValidateIsUsed();

            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult result;
            // Built inline rather than taken from ValidationInfoDictionary; the Constraints string
            // names the list-level rules that CheckConstraints applies to this element.
            ValidationInfo info = new ValidationInfo { ElementName = "AdditionalProcedure", ValidationType = "AdditionalProcedure", Summary = "Upřesnění režimu", Required = false, Constraints = "CN0029,G0907,G0918" };
            // The list-level CheckConstraints is called on the list itself with the caller's
            // parent, unlike the single groups below, which pass null and a fresh ParentInfo.
            result = value.CheckConstraints(parent, document,  info, parentPath);
            // CheckConstraints may return null, which means no constraint errors; the field
            // Validate calls below are read through IsValid instead.
            if (result != null)
                results.Errors.AddRange(result.Errors);


            // Constraints run even when every element is blank; only the per-element checks are
            // skipped.
            if (!isUsed) return results;

            // j is the 1-based position of each element, passed down to the field checks. It
            // advances for every element, including blank ones that Validate skips, so the
            // positions match the list order.
            var j = 1;
            foreach (var item in value)
            {
                // Each element gets a ParentInfo that wraps the whole list around the incoming
                // parent. It receives parentPath rather than this method's own path, and builds
                // its path from elementName.
                result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, j);
                if (!result.IsValid)
                    results.Errors.AddRange(result.Errors);
                j++;
            }

            return results;
        }

        /// <summary>
        /// Validates one additional procedure at the given 1-based index, checking sequenceNumber,
        /// additionalProcedure and ccQualifier in that order. Errors are appended in that order
        /// too.
        /// </summary>
        public static ValidationResult Validate(this AdditionalProcedure value,  GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {

            var results = new ValidationResult();
            // A blank element returns an empty, valid result, so an all-empty entry inside a list
            // yields no field errors.
            if (!value.ValidateIsUsed())
                return results;

            ValidationResult result;
            ValidationInfo info; 
            // The path is parentPath plus the part of elementName that
            // ExtractSubstringAfterLastDelimiter returns for the underscore delimiter. If that
            // part is "AdditionalProcedure" and parentPath is "/GoodsShipment/GoodsShipmentItem",
            // the path becomes "/GoodsShipment/GoodsShipmentItem/AdditionalProcedure".
            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Field metadata is keyed by the full schema path; the key must match an entry in
            // ValidationInfoDictionary exactly.
            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Procedure/AdditionalProcedure/sequenceNumber"];
            // The index is forwarded so the field check knows which list element it belongs to; a
            // new ParentInfo with this element as its value is created for each field.
            result = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, actualElementPath, index);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Procedure/AdditionalProcedure/additionalProcedure"];
            result = value.additionalProcedure.Validate(new ParentInfo(value, parent), document, info, actualElementPath, index);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Procedure/AdditionalProcedure/ccQualifier"];
            result = value.ccQualifier.Validate(new ParentInfo(value, parent), document, info, actualElementPath, index);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);
            return results;
        }

        /// <summary>
        /// Returns true as soon as any element has a filled field, so a list holding only blank
        /// elements counts as unused. The list must not be null.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalProcedure> value)
        {
            foreach (var item  in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            return false;
        }
        /// <summary>
        /// An element counts as used when sequenceNumber has a value or either string is non-empty.
        /// Both null and "" count as absent, so an element with sequenceNumber null,
        /// additionalProcedure "" and ccQualifier null is unused.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalProcedure value)
        {
            return value.sequenceNumber.HasValue ||
                  !string.IsNullOrEmpty( value.additionalProcedure) ||
                  !string.IsNullOrEmpty( value.ccQualifier);
        }
        #endregion
        #region Address_10

        /// <summary>
        /// Validates the buyer address held as flat Buyer_Address_* fields on the item. Its
        /// ValidationInfo carries ValidationType "Address_10" and constraint C0617. The seller and
        /// exporter methods below repeat this shape with their own field prefixes and type names.
        /// </summary>
        public static ValidationResult ValidateBuyer_Address(this GoodsShipmentItem value,ParentInfo parent,  DDovozCP document, string elementName, string parentPath)
        {

            var results = new ValidationResult();
            // Computed first but only used after the group constraints, so C0617 is checked even
            // when no address field is filled.
            bool isUsed = value.ValidateBuyer_AddressIsUsed();

            ValidationResult result;
            ValidationInfo info; 
            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            info = new ValidationInfo {ElementName = "Address", ValidationType = "Address_10", Summary = "Adresa", Required =  false, Constraints = "C0617" };
            // For these flat groups the constraint check gets null as the value and a ParentInfo
            // wrapping the item with no parent, so the whole item is the context.
            result = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (result != null)
                results.Errors.AddRange(result.Errors);


            // When no address field is filled, only the constraint errors are returned and the
            // four field checks are skipped.
            if (!isUsed) return results;

            // The four fields are checked in a fixed order: street and number, postcode, city,
            // country. Errors appear in the result in that order.
            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Buyer/Address/streetAndNumber"];
            result = value.Buyer_Address_streetAndNumber.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Buyer/Address/postcode"];
            result = value.Buyer_Address_postcode.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Buyer/Address/city"];
            result = value.Buyer_Address_city.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Buyer/Address/country"];
            result = value.Buyer_Address_country.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);
            return results;
        }

        /// <summary>
        /// The buyer address counts as present when any of its four string fields is non-empty;
        /// null and "" are treated the same.
        /// </summary>
        public static bool ValidateBuyer_AddressIsUsed(this GoodsShipmentItem value)
        {
            return !string.IsNullOrEmpty(value.Buyer_Address_streetAndNumber) ||
                   !string.IsNullOrEmpty(value.Buyer_Address_postcode) ||
                   !string.IsNullOrEmpty(value.Buyer_Address_city) ||
                   !string.IsNullOrEmpty(value.Buyer_Address_country) ||
                  false;
        }
        #endregion
        #region Address_11

        /// <summary>
        /// Same flow as the buyer address, reading the Seller_Address_* fields and tagged with
        /// ValidationType "Address_11".
        /// </summary>
        public static ValidationResult ValidateSeller_Address(this GoodsShipmentItem value,ParentInfo parent,  DDovozCP document, string elementName, string parentPath)
        {

            var results = new ValidationResult();
            bool isUsed = value.ValidateSeller_AddressIsUsed();

            ValidationResult result;
            ValidationInfo info; 
            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Shares constraint C0617 with the other two address groups; only ValidationType tells
            // them apart.
            info = new ValidationInfo {ElementName = "Address", ValidationType = "Address_11", Summary = "Adresa", Required =  false, Constraints = "C0617" };
            result = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (result != null)
                results.Errors.AddRange(result.Errors);


            if (!isUsed) return results;

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Seller/Address/streetAndNumber"];
            result = value.Seller_Address_streetAndNumber.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Seller/Address/postcode"];
            result = value.Seller_Address_postcode.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Seller/Address/city"];
            result = value.Seller_Address_city.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Seller/Address/country"];
            result = value.Seller_Address_country.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);
            return results;
        }

        /// <summary>
        /// The seller address counts as present when any of its four strings is non-empty.
        /// </summary>
        public static bool ValidateSeller_AddressIsUsed(this GoodsShipmentItem value)
        {
            return !string.IsNullOrEmpty(value.Seller_Address_streetAndNumber) ||
                   !string.IsNullOrEmpty(value.Seller_Address_postcode) ||
                   !string.IsNullOrEmpty(value.Seller_Address_city) ||
                   !string.IsNullOrEmpty(value.Seller_Address_country) ||
                  false;
        }
        #endregion
        #region Address_12

        /// <summary>
        /// Same flow as the buyer address, reading the Exporter_Address_* fields and tagged with
        /// ValidationType "Address_12".
        /// </summary>
        public static ValidationResult ValidateExporter_Address(this GoodsShipmentItem value,ParentInfo parent,  DDovozCP document, string elementName, string parentPath)
        {

            var results = new ValidationResult();
            bool isUsed = value.ValidateExporter_AddressIsUsed();

            ValidationResult result;
            ValidationInfo info; 
            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Again uses C0617 with no parent chain on the ParentInfo passed to CheckConstraints.
            info = new ValidationInfo {ElementName = "Address", ValidationType = "Address_12", Summary = "Adresa", Required =  false, Constraints = "C0617" };
            result = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (result != null)
                results.Errors.AddRange(result.Errors);


            if (!isUsed) return results;

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/Address/streetAndNumber"];
            result = value.Exporter_Address_streetAndNumber.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/Address/postcode"];
            result = value.Exporter_Address_postcode.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/Address/city"];
            result = value.Exporter_Address_city.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/Address/country"];
            result = value.Exporter_Address_country.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);
            return results;
        }

        /// <summary>
        /// The exporter address counts as present when any of its four strings is non-empty.
        /// </summary>
        public static bool ValidateExporter_AddressIsUsed(this GoodsShipmentItem value)
        {
            return !string.IsNullOrEmpty(value.Exporter_Address_streetAndNumber) ||
                   !string.IsNullOrEmpty(value.Exporter_Address_postcode) ||
                   !string.IsNullOrEmpty(value.Exporter_Address_city) ||
                   !string.IsNullOrEmpty(value.Exporter_Address_country) ||
                  false;
        }
        #endregion
        #region AdditionalQuotaMU

        /// <summary>
        /// Validates the additional quota measurement group: unit, quantity and unit qualifier.
        /// Constraints RN0017 and RN0352 run first.
        /// </summary>
        public static ValidationResult ValidateCommodity_AdditionalQuotaMU(this GoodsShipmentItem value,ParentInfo parent,  DDovozCP document, string elementName, string parentPath)
        {

            var results = new ValidationResult();
            bool isUsed = value.ValidateCommodity_AdditionalQuotaMUIsUsed();

            ValidationResult result;
            ValidationInfo info; 
            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // The group is optional, yet its constraints are still evaluated when all three fields
            // are empty.
            info = new ValidationInfo {ElementName = "AdditionalQuotaMU", ValidationType = "AdditionalQuotaMU", Summary = "Doplňková MJ pro kvótu", Required =  false, Constraints = "RN0017,RN0352" };
            result = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (result != null)
                results.Errors.AddRange(result.Errors);


            if (!isUsed) return results;

            // The three fields are checked in order: measurementUnit, quantity,
            // measurementUnitQualifier.
            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/AdditionalQuotaMU/measurementUnit"];
            result = value.Commodity_AdditionalQuotaMU_measurementUnit.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/AdditionalQuotaMU/quantity"];
            result = value.Commodity_AdditionalQuotaMU_quantity.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/AdditionalQuotaMU/measurementUnitQualifier"];
            result = value.Commodity_AdditionalQuotaMU_measurementUnitQualifier.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);
            return results;
        }

        /// <summary>
        /// The quantity is a nullable value, so it counts as filled when it has any value, zero
        /// included; the two string fields need a non-empty value.
        /// </summary>
        public static bool ValidateCommodity_AdditionalQuotaMUIsUsed(this GoodsShipmentItem value)
        {
            return !string.IsNullOrEmpty(value.Commodity_AdditionalQuotaMU_measurementUnit) ||
                   value.Commodity_AdditionalQuotaMU_quantity.HasValue ||
                   !string.IsNullOrEmpty(value.Commodity_AdditionalQuotaMU_measurementUnitQualifier) ||
                  false;
        }
        #endregion
        #region CommodityCode

        /// <summary>
        /// Validates the commodity code group: three code strings, then the TARIC and national
        /// additional-code lists. The list checks come after the scalar fields, so their errors
        /// follow in the result.
        /// </summary>
        public static ValidationResult ValidateCommodity_CommodityCode(this GoodsShipmentItem value,ParentInfo parent,  DDovozCP document, string elementName, string parentPath)
        {

            var results = new ValidationResult();
            bool isUsed = value.ValidateCommodity_CommodityCodeIsUsed();

            ValidationResult result;
            ValidationInfo info; 
            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Five group constraints are listed for the commodity code; CheckConstraints runs them
            // before the emptiness test.
            info = new ValidationInfo {ElementName = "CommodityCode", ValidationType = "CommodityCode", Summary = "Zbožový kód", Required =  false, Constraints = "C0654,CN0654,RN0451,RN0184,RN0081" };
            result = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (result != null)
                results.Errors.AddRange(result.Errors);


            if (!isUsed) return results;

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CommodityCode/harmonizedSystemSubheadingCode"];
            result = value.Commodity_CommodityCode_harmonizedSystemSubheadingCode.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CommodityCode/combinedNomenclatureCode"];
            result = value.Commodity_CommodityCode_combinedNomenclatureCode.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CommodityCode/taricCode"];
            result = value.Commodity_CommodityCode_taricCode.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            // The item itself is passed as the parent data type, and this group's path becomes the
            // parent path. The element name keeps its underscore prefix, so the list path ends in
            // the segment after the last underscore.
            result = value.Commodity_CommodityCode_TaricAdditionalCode.ValidateList(value, new ParentInfo(value, parent), document, "Commodity_CommodityCode_TaricAdditionalCode", $"{actualElementPath}");
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);
            // The national additional codes follow the same call pattern as the TARIC codes, and
            // their errors are appended after them.
            result = value.Commodity_CommodityCode_NationalAdditionalCode.ValidateList(value, new ParentInfo(value, parent), document, "Commodity_CommodityCode_NationalAdditionalCode", $"{actualElementPath}");
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);
            return results;
        }

        /// <summary>
        /// The group counts as used if any of the three code strings is non-empty, or if either
        /// additional-code list reports a used element. A commodity code with only a TARIC
        /// additional code therefore still runs every field check, including the empty code
        /// strings.
        /// </summary>
        public static bool ValidateCommodity_CommodityCodeIsUsed(this GoodsShipmentItem value)
        {
            return !string.IsNullOrEmpty(value.Commodity_CommodityCode_harmonizedSystemSubheadingCode) ||
                   !string.IsNullOrEmpty(value.Commodity_CommodityCode_combinedNomenclatureCode) ||
                   !string.IsNullOrEmpty(value.Commodity_CommodityCode_taricCode) ||
                  value.Commodity_CommodityCode_TaricAdditionalCode.ValidateIsUsed() ||
                  value.Commodity_CommodityCode_NationalAdditionalCode.ValidateIsUsed()  ||
                  false;
        }
        #endregion
        #region GoodsMeasure

        /// <summary>
        /// Validates the goods measure group: gross mass, net mass, supplementary units and the
        /// nested warehouse measurement unit. It is the required group in this file, so being empty
        /// is itself an error.
        /// </summary>
        public static ValidationResult ValidateCommodity_GoodsMeasure(this GoodsShipmentItem value,ParentInfo parent,  DDovozCP document, string elementName, string parentPath)
        {
            var results = new ValidationResult();
            bool isUsed = value.ValidateCommodity_GoodsMeasureIsUsed();

            // When nothing in the group is filled, this failure is the whole result; the group
            // constraints and field checks are not run.
            if (!isUsed)
            {
                // The message reads "Group … must be filled". The group name is translated from
                // the element name's last segment through the node translation table, and wrapped
                // in bold tags for display.
                results.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozCP_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error

                });
                // Returning here means every later step can assume at least one measure field or
                // the warehouse unit is present.
                return results;
            }
            ValidationResult result;
            ValidationInfo info; 
            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            // Constraints is null for this group; CheckConstraints is still called with it.
            info = new ValidationInfo {ElementName = "GoodsMeasure", ValidationType = "GoodsMeasure", Summary = "Množství zboží", Required =  true, Constraints = null };
            result = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (result != null)
                results.Errors.AddRange(result.Errors);


            if (!isUsed) return results;

            // Masses and supplementary units are checked in order, then the nested warehouse unit
            // group.
            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/GoodsMeasure/grossMass"];
            result = value.Commodity_GoodsMeasure_grossMass.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/GoodsMeasure/netMass"];
            result = value.Commodity_GoodsMeasure_netMass.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/GoodsMeasure/supplementaryUnits"];
            result = value.Commodity_GoodsMeasure_supplementaryUnits.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            // The nested group gets its own name and this group's path, and decides for itself
            // whether it is used.
            result = value.ValidateCommodity_GoodsMeasure_WarehouseMeasurementUnit( new ParentInfo(value, parent), document, "Commodity_GoodsMeasure_WarehouseMeasurementUnit", $"{actualElementPath}");
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);
            return results;
        }

        /// <summary>
        /// A nullable number counts as filled when it has a value, zero included. A filled
        /// warehouse measurement unit alone is enough to make the group used and to avoid the
        /// required-group error.
        /// </summary>
        public static bool ValidateCommodity_GoodsMeasureIsUsed(this GoodsShipmentItem value)
        {
            return value.Commodity_GoodsMeasure_grossMass.HasValue ||
                   value.Commodity_GoodsMeasure_netMass.HasValue ||
                   value.Commodity_GoodsMeasure_supplementaryUnits.HasValue ||
                   value.ValidateCommodity_GoodsMeasure_WarehouseMeasurementUnitIsUsed()  ||
                  false;
        }
        #endregion
        #region InvoiceLine

        /// <summary>
        /// Validates the invoice line group, which holds a single invoiced amount. Its five
        /// constraints run before the emptiness test.
        /// </summary>
        public static ValidationResult ValidateCommodity_InvoiceLine(this GoodsShipmentItem value,ParentInfo parent,  DDovozCP document, string elementName, string parentPath)
        {

            var results = new ValidationResult();
            bool isUsed = value.ValidateCommodity_InvoiceLineIsUsed();

            ValidationResult result;
            ValidationInfo info; 
            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            info = new ValidationInfo {ElementName = "InvoiceLine", ValidationType = "InvoiceLine", Summary = "Fakturovaná částka", Required =  false, Constraints = "C0618,C0710,CN0654,SN0022,CN0655" };
            result = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (result != null)
                results.Errors.AddRange(result.Errors);


            if (!isUsed) return results;

            // The only field check; it is reached only when the amount has a value.
            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/InvoiceLine/itemAmountInvoiced"];
            result = value.Commodity_InvoiceLine_itemAmountInvoiced.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);
            return results;
        }

        /// <summary>
        /// The group is used exactly when the invoiced amount has a value; an amount of 0 still
        /// counts as used.
        /// </summary>
        public static bool ValidateCommodity_InvoiceLineIsUsed(this GoodsShipmentItem value)
        {
            return value.Commodity_InvoiceLine_itemAmountInvoiced.HasValue ||
                  false;
        }
        #endregion
        #region CalculationOfTaxes

        /// <summary>
        /// Validates the tax calculation group: the preference string, then the nested duty-and-tax
        /// group. Constraint C0691 runs first.
        /// </summary>
        public static ValidationResult ValidateCommodity_CalculationOfTaxes(this GoodsShipmentItem value,ParentInfo parent,  DDovozCP document, string elementName, string parentPath)
        {

            var results = new ValidationResult();
            bool isUsed = value.ValidateCommodity_CalculationOfTaxesIsUsed();

            ValidationResult result;
            ValidationInfo info; 
            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            info = new ValidationInfo {ElementName = "CalculationOfTaxes", ValidationType = "CalculationOfTaxes", Summary = "Výpočet daní", Required =  false, Constraints = "C0691" };
            result = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (result != null)
                results.Errors.AddRange(result.Errors);


            if (!isUsed) return results;

            // The preference string is checked before the nested group, so its errors come first.
            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CalculationOfTaxes/preference"];
            result = value.Commodity_CalculationOfTaxes_preference.Validate(new ParentInfo(value, parent), document, info, actualElementPath);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            // The nested duty-and-tax group is handed this group's path and its own underscored
            // name, and validates itself.
            result = value.ValidateCommodity_CalculationOfTaxes_DutyAndTax( new ParentInfo(value, parent), document, "Commodity_CalculationOfTaxes_DutyAndTax", $"{actualElementPath}");
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);
            return results;
        }

        /// <summary>
        /// Used when the preference is non-empty or the nested duty-and-tax group reports itself
        /// used, so a filled duty line alone also triggers the preference check.
        /// </summary>
        public static bool ValidateCommodity_CalculationOfTaxesIsUsed(this GoodsShipmentItem value)
        {
            return !string.IsNullOrEmpty(value.Commodity_CalculationOfTaxes_preference) ||
                  value.ValidateCommodity_CalculationOfTaxes_DutyAndTaxIsUsed()  ||
                  false;
        }
        #endregion
        #region AdditionsAndDeductions_1

        /// <summary>
        /// Validates the additions-and-deductions list of a goods shipment item. It mirrors the
        /// additional-procedure list: list constraints first, then each used element with its
        /// 1-based index.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionsAndDeductions> value,  GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {

            var results = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();

            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult result;
            // Six list-level constraints apply; they are evaluated even when the list is empty or
            // every element is blank.
            ValidationInfo info = new ValidationInfo { ElementName = "AdditionsAndDeductions", ValidationType = "AdditionsAndDeductions_1", Summary = "Připočitatelné a odečitatelné částky", Required = false, Constraints = "C0938,CN0655,G0616,G0620,G0642,R0010" };
            result = value.CheckConstraints(parent, document,  info , parentPath);
            if (result != null)
                results.Errors.AddRange(result.Errors);


            // Without a used element, the constraint errors are the whole result.
            if (!isUsed) return results;

            // j counts every element, so a blank element still uses up its position number.
            var j = 1;
            foreach (var item in value)
            {
                // Each element receives the list wrapped in a ParentInfo, plus the unchanged
                // parentPath and elementName, and builds its own path from them.
                result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, j);
                if (!result.IsValid)
                    results.Errors.AddRange(result.Errors);
                j++;
            }

            return results;
        }

        /// <summary>
        /// Validates one addition or deduction at the given index: sequenceNumber, code and amount,
        /// in that order, with the field metadata taken from the CustomsValuation paths.
        /// </summary>
        public static ValidationResult Validate(this AdditionsAndDeductions value,  GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {

            var results = new ValidationResult();
            // A blank element contributes nothing, which keeps empty entries in the list from
            // producing field errors.
            if (!value.ValidateIsUsed())
                return results;

            ValidationResult result;
            ValidationInfo info; 
            string actualElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/CustomsValuation/AdditionsAndDeductions/sequenceNumber"];
            // The index is passed to every field check along with a ParentInfo wrapping this
            // element, so each failure is tied to its position in the list.
            result = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, actualElementPath, index);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/CustomsValuation/AdditionsAndDeductions/code"];
            result = value.code.Validate(new ParentInfo(value, parent), document, info, actualElementPath, index);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);

            info = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/CustomsValuation/AdditionsAndDeductions/amount"];
            result = value.amount.Validate(new ParentInfo(value, parent), document, info, actualElementPath, index);
            if (!result.IsValid)
                results.Errors.AddRange(result.Errors);
            return results;
        }
        #endregion
    }
}
