/*
 * Validates parts of a DDovozZNH document and its GoodsShipmentItem records, group by group, and
 * collects every problem into a ValidationResult rather than stopping at the first one. Each group
 * method first tests whether any of its fields are filled. It then runs the group's constraint
 * codes through CheckConstraints and hands each field to its own Validate call, with settings
 * looked up in ValidationInfoDictionary by element path. List methods do the same for repeated
 * groups, numbering items from 1 and passing that index down so error paths name the right item.
 * Required groups report a missing group and stop before any constraint check, while optional
 * groups run their constraints even when empty.
 */
using ZallaDor.Ncts.Klient;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Update;
using Newtonsoft.Json.Linq;
using ZallaDor.PostLine.DataEF.Context;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Helpers;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH.Custom;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ485C_Validation
    {
    /// <summary>
    /// Validates the optional AdditionalInformation list of one goods shipment item. The
    /// group-level constraint check runs before the emptiness test, so its constraints are
    /// evaluated even when no entry has any field filled. Only after that does an unused list
    /// return, carrying just those constraint errors. Used lists then have every entry validated
    /// with a 1-based index.
    /// </summary>
    public static ValidationResult ValidateList(this List<AdditionalInformation> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
  {
            var result = new ValidationResult();
            var isUsedList = value.ValidateIsUsed();

            ValidationResult validationResult;
            
            string pokus = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Group settings for the list are built inline rather than fetched from
            // ValidationInfoDictionary; Required is false, which matches the early return without
            // a group error when the list is unused.
            var validationInfo = new ValidationInfo
            {
                ElementName = "AdditionalInformation",
                ValidationType = "AdditionalInformation_1",
                Summary = "Zvláštní záznamy",
                Required = false,
                Constraints = "G0007"
            };

            // The list overload of CheckConstraints gets the caller's parent directly instead of a
            // new ParentInfo; a null return means nothing to add, so the null test is needed
            // before reading Errors.
            validationResult = value.CheckConstraints(parent, document, validationInfo, parentPath);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }
            
            if (!isUsedList)
            {
                return result;
            }
            // Numbering starts at 1 because the index ends up in error paths, so a list of three
            // entries is reported as items 1, 2 and 3.
            int index = 1;
            foreach (var item in value)
            {
                // Each entry gets a ParentInfo wrapping the whole list and the incoming parent, so
                // its checks can see both; elementName and parentPath pass through unchanged and
                // the per-entry method builds its own path.
                validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                // Only failing results contribute errors, and they are appended in list order.
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                index++;
            }

            return result;
        }

        /// <summary>
        /// Validates one AdditionalInformation entry. An entry with no filled field returns an
        /// empty result, so blank entries are accepted silently, unlike AdditionalProcedure
        /// entries. Otherwise sequenceNumber, code and text are each checked with settings fetched
        /// by element path, and their errors are gathered in that order.
        /// </summary>
        public static ValidationResult Validate(this AdditionalInformation value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath, int index) 
        {
            var result = new ValidationResult();;
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            

            // Path under which field errors are reported: parentPath plus "/" plus the segment
            // ExtractSubstringAfterLastDelimiter yields from elementName for "_".
            string pokus = parentPath  + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalInformation/sequenceNumber"];
            // The index is passed on so field errors can be tied to this entry; the string
            // overload below, for example, turns index 2 into "[2]" after the path. A fresh
            // ParentInfo with this entry as data and the incoming parent as ancestor is built for
            // each field call.
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, pokus, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalInformation/code"];
            validationResult = value.code.Validate(new ParentInfo(value, parent), document, validationInfo, pokus, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalInformation/text"];
            validationResult = value.text.Validate(new ParentInfo(value, parent), document, validationInfo, pokus, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            
            return result;
        }

        /// <summary>
        /// Validates the required IntrinsicValue group of an item. If neither currency nor amount
        /// is set, it adds one error naming the group and returns at once, so neither the group
        /// constraints nor the field checks run. When the group is present, the group constraints
        /// run first, then currency and amount are validated in that order.
        /// </summary>
        public static ValidationResult ValidateIntrinsicValue(this GoodsShipmentItem value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
  {
            var result = new ValidationResult();;
            var isUsed = value.ValidateIntrinsicValueIsUsed();

            if (!isUsed)
            {
                // The group name in the message is the elementName segment after the last "_",
                // passed through TranslateXMLPath with DDovozZNH_Dictionaries.NodeTranslations and
                // '/' as separator; no ElementIndex is set because this group is not repeated.
                result.Errors.Add(new() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations,'/')}</b> musí být vyplněna" ,Severity = ValidationSeverity.Error });
                return result;
            }
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            // Group-level settings are built inline; ValidationInfoDictionary is consulted only
            // for the individual fields below.
            validationInfo = new()
            {
                ElementName = "IntrinsicValue",
                ValidationType = "IntrinsicValue",
                Summary = "Vlastní hodnota zboží",
                Required = true,
                Constraints = null
            };

            string pokus = parentPath  + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // This overload takes an extra leading null and a ParentInfo with a null ancestor,
            // unlike the field calls below that keep the incoming parent; its errors land ahead of
            // any field errors.
            validationResult = value.CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }
            
            if (!isUsed)
            {
                return result;
            }

            // Dictionary keys are the full element path of the field, group path followed by the
            // field name.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/IntrinsicValue/currency"];
            validationResult = value.IntrinsicValue_currency.Validate(new ParentInfo(value, parent), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/IntrinsicValue/amount"];
            validationResult = value.IntrinsicValue_amount.Validate(new ParentInfo(value, parent), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        

        /// <summary>
        /// The group counts as used when currency is a non-empty string or amount has a value; an
        /// amount of 0 still counts, and an empty currency string is treated like null. Example:
        /// currency "" with amount 0 gives true.
        /// </summary>
        public static bool ValidateIntrinsicValueIsUsed(this GoodsShipmentItem value)
        {
            return !string.IsNullOrEmpty(value.IntrinsicValue_currency) ||value.IntrinsicValue_amount.HasValue;
        }
        
        /// <summary>
        /// Same shape as ValidateIntrinsicValue, for the required transport and insurance cost
        /// group. Missing currency and amount produce a single group error and an early return;
        /// otherwise the group constraints run, then currency, then amount.
        /// </summary>
        public static ValidationResult ValidateTransportAndInsuranceCostToTheDestination(this GoodsShipmentItem value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
  {
            var result = new ValidationResult();;
            var isUsed = value.ValidateTransportAndInsuranceCostToTheDestinationIsUsed();

            if (!isUsed)
            {
                result.Errors.Add(new() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations,'/')}</b> musí být vyplněna" ,Severity = ValidationSeverity.Error });
                return result;
            }
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            validationInfo = new()
            {
                ElementName = "TransportAndInsuranceCostToTheDestination",
                ValidationType = "TransportAndInsuranceCostToTheDestination",
                Summary = "Náklady na přepravu a pojištění do místa určení",
                Required = true,
                Constraints = null
            };

            string pokus = parentPath  + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationResult = value.CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }
            
            if (!isUsed)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/TransportAndInsuranceCostToTheDestination/currency"];
            validationResult = value.TransportAndInsuranceCostToTheDestination_currency.Validate(new ParentInfo(value, parent), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/TransportAndInsuranceCostToTheDestination/amount"];
            validationResult = value.TransportAndInsuranceCostToTheDestination_amount.Validate(new ParentInfo(value, parent), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        

        /// <summary>
        /// Used when either field is filled, with the same empty-string and zero rules as
        /// ValidateIntrinsicValueIsUsed.
        /// </summary>
        public static bool ValidateTransportAndInsuranceCostToTheDestinationIsUsed(this GoodsShipmentItem value)
        {
            return !string.IsNullOrEmpty(value.TransportAndInsuranceCostToTheDestination_currency) ||value.TransportAndInsuranceCostToTheDestination_amount.HasValue;
        }
        
        /// <summary>
        /// Validates the optional customs office part of the location of goods, read from
        /// document-level fields rather than from an item. The group constraint C0394 is checked
        /// before the used test, so it runs whether or not the reference number is filled. Only a
        /// filled reference number leads on to its field check.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOffice(this DDovozZNH value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
  {
            var result = new ValidationResult();;
            var isUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed();

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            string pokus = parentPath  + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new()
            {
                ElementName = "CustomsOffice",
                ValidationType = "CustomsOffice",
                Summary = "Celní úřad",
                Required = false,
                Constraints = "C0394"
            };

            validationResult = value.CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }
            
            if (!isUsed)
            {
                return result;
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/CustomsOffice/referenceNumber"];
            // The field check gets a ParentInfo with the value as data and a null ancestor; the
            // incoming parent plays no part in this method.
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Validate(new ParentInfo(value, null), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            

            return result;
        }

        

        /// <summary>
        /// The reference number alone decides presence: null or empty means the group is absent.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed(this DDovozZNH value)
        {
            
                return !string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber) ;
        }

        /// <summary>
        /// Same pattern as the customs office group, for the economic operator's identification
        /// number, sharing constraint C0394 with the other location-of-goods groups.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperator(this DDovozZNH value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
  {
            var result = new ValidationResult();;
            var isUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed();

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            string pokus = parentPath  + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new()
            {
                ElementName = "EconomicOperator",
                ValidationType = "EconomicOperator",
                Summary = "Hospodářský subjekt",
                Required = false,
                Constraints = "C0394"
            };

            validationResult = value.CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }
            
            if (!isUsed)
            {
                return result;
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/EconomicOperator/identificationNumber"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            

            return result;
        }

        

        /// <summary>
        /// The identification number alone decides whether this group counts as present.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed(this DDovozZNH value)
        {
            
                return !string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber) ;
        }

        /// <summary>
        /// Validates the optional location-of-goods address (type Address_3, constraint C0394),
        /// with constraints checked before the used test. When any of the four parts is filled, all
        /// four are validated in the order street and number, postcode, city, country. A partly
        /// filled address can therefore report its empty parts wherever their settings mark them as
        /// required.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_Address(this DDovozZNH value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
  {
            var result = new ValidationResult();;
            var isUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed();

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            string pokus = parentPath  + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new()
            {
                ElementName = "Address",
                ValidationType = "Address_3",
                Summary = "Adresa",
                Required = false,
                Constraints = "C0394"
            };

            validationResult = value.CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }
            
            if (!isUsed)
            {
                return result;
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/streetAndNumber"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Validate(new ParentInfo(value, null), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/postcode"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_Address_postcode.Validate(new ParentInfo(value, null), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/city"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_Address_city.Validate(new ParentInfo(value, null), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/country"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_Address_country.Validate(new ParentInfo(value, null), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            

            return result;
        }

        

        /// <summary>
        /// True as soon as one part is a non-empty string; a filled city alone makes the whole
        /// address count as present.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed(this DDovozZNH value)
        {
            
                return !string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber) ||!string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_postcode) ||!string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_city) ||!string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_country) ;
        }

        /// <summary>
        /// Validates the required AdditionalProcedure list. When no entry has any field filled,
        /// including an empty list, it adds one group error and returns before the constraints
        /// G0907, G0918 and RN0410 run. Otherwise the constraints run on the list and every entry
        /// is validated with a 1-based index, blank entries included, which then report their own
        /// error.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalProcedure> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
  {
            var result = new ValidationResult();
            // The list must not be null, because ValidateIsUsed enumerates it with foreach, which
            // throws on a null list.
            var isUsedList = value.ValidateIsUsed();

            if (!isUsedList)
            {
                result.Errors.Add(new() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }
            string pokus = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            validationInfo = new()
            {
                ElementName = "AdditionalProcedure",
                ValidationType = "AdditionalProcedure",
                Summary = "Upřesnění režimu",
                Required = true,
                Constraints = "G0907,G0918,RN0410"
            };

            
            validationResult = value.CheckConstraints(parent, document, validationInfo, parentPath);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }
            
            if (!isUsedList)
            {
                return result;
            }
            int index = 1;
            foreach (var item in value)
            {
                // Same index and ParentInfo scheme as for AdditionalInformation; the index
                // advances for every entry, used or not, so reported positions match list
                // positions.
                validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                index++;
            }

            return result;
        }

        /// <summary>
        /// Validates one AdditionalProcedure entry. A blank entry in an otherwise used list gets
        /// its own group error carrying ElementIndex, so the second of three entries is reported
        /// with index 2. A filled entry has its sequenceNumber and additionalProcedure checked
        /// against the settings under the Procedure path.
        /// </summary>
        public static ValidationResult Validate(this AdditionalProcedure value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath, int index) 
        {
            var result = new ValidationResult();;
            if (!value.ValidateIsUsed())
            {
                result.Errors.Add(new() { ElementName = elementName, ElementIndex = index, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            

            string pokus = parentPath  + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Procedure/AdditionalProcedure/sequenceNumber"];
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, pokus, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Procedure/AdditionalProcedure/additionalProcedure"];
            validationResult = value.additionalProcedure.Validate(new ParentInfo(value, parent), document, validationInfo, pokus, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
            
            return result;
        }

        

        /// <summary>
        /// Scans until the first entry with data and returns true there; an empty list returns
        /// false, the same as a list of only blank entries.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalProcedure> value)
  {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;                 
                }
            }

            return false;
        }
        /// <summary>
        /// An entry counts when sequenceNumber has any value, including 0, or when the procedure
        /// code is a non-empty string.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalProcedure value)
        {
            return value.sequenceNumber.HasValue ||!string.IsNullOrEmpty(value.additionalProcedure);
        }

        /// <summary>
        /// Validates the optional exporter address of an item (type Address_4, constraint C0617),
        /// with constraints checked whether or not the address is used. When any part is filled,
        /// the four parts are validated like the location-of-goods address. The difference is that
        /// here the field checks keep the incoming parent in their ParentInfo.
        /// </summary>
        public static ValidationResult ValidateExporter_Address(this GoodsShipmentItem value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
  {
            var result = new ValidationResult();;
            var isUsed = value.ValidateExporter_AddressIsUsed();

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            string pokus = parentPath  + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new()
            {
                ElementName = "Address",
                ValidationType = "Address_4",
                Summary = "Adresa",
                Required = false,
                Constraints = "C0617"
            };

            validationResult = value.CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }
            
            if (!isUsed)
            {
                return result;
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/Address/streetAndNumber"];
            validationResult = value.Exporter_Address_streetAndNumber.Validate(new ParentInfo(value, parent), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/Address/postcode"];
            validationResult = value.Exporter_Address_postcode.Validate(new ParentInfo(value, parent), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/Address/city"];
            validationResult = value.Exporter_Address_city.Validate(new ParentInfo(value, parent), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/Address/country"];
            validationResult = value.Exporter_Address_country.Validate(new ParentInfo(value, parent), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            

            return result;
        }

        

        /// <summary>
        /// Any single non-empty part makes the exporter address present.
        /// </summary>
        public static bool ValidateExporter_AddressIsUsed(this GoodsShipmentItem value)
        {
            
                return !string.IsNullOrEmpty(value.Exporter_Address_streetAndNumber) ||!string.IsNullOrEmpty(value.Exporter_Address_postcode) ||!string.IsNullOrEmpty(value.Exporter_Address_city) ||!string.IsNullOrEmpty(value.Exporter_Address_country) ;
        }

        /// <summary>
        /// Validates the required commodity code group (constraint RN0081). Missing both the
        /// subheading code and the VAT rate additional code gives one group error and stops.
        /// Otherwise the constraints run and both codes are validated, so a filled VAT code with an
        /// empty subheading code still reaches the subheading code's own check.
        /// </summary>
        public static ValidationResult ValidateCommodity_CommodityCode(this GoodsShipmentItem value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
  {
            var result = new ValidationResult();;
            var isUsed = value.ValidateCommodity_CommodityCodeIsUsed();

            if (!isUsed)
            {
                result.Errors.Add(new() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations,'/')}</b> musí být vyplněna" ,Severity = ValidationSeverity.Error });
                return result;
            }
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            validationInfo = new()
            {
                ElementName = "CommodityCode",
                ValidationType = "CommodityCode",
                Summary = "Zbožový kód",
                Required = true,
                Constraints = "RN0081"
            };

            string pokus = parentPath  + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationResult = value.CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }
            
            if (!isUsed)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CommodityCode/harmonizedSystemSubheadingCode"];
            validationResult = value.Commodity_CommodityCode_harmonizedSystemSubheadingCode.Validate(new ParentInfo(value, parent), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/CommodityCode/VATRateAdditionalCode"];
            validationResult = value.Commodity_CommodityCode_VATRateAdditionalCode.Validate(new ParentInfo(value, parent), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        

        /// <summary>
        /// Either code alone is enough for the group to count as filled.
        /// </summary>
        public static bool ValidateCommodity_CommodityCodeIsUsed(this GoodsShipmentItem value)
        {
            return !string.IsNullOrEmpty(value.Commodity_CommodityCode_harmonizedSystemSubheadingCode) ||!string.IsNullOrEmpty(value.Commodity_CommodityCode_VATRateAdditionalCode);
        }
        
        /// <summary>
        /// Validates the optional goods measure group, which holds only the gross mass. Constraint
        /// CN0019 is checked before the used test, and the mass itself is validated only when it
        /// has a value.
        /// </summary>
        public static ValidationResult ValidateCommodity_GoodsMeasure(this GoodsShipmentItem value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
  {
            var result = new ValidationResult();;
            var isUsed = value.ValidateCommodity_GoodsMeasureIsUsed();

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            
            string pokus = parentPath  + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new()
            {
                ElementName = "GoodsMeasure",
                ValidationType = "GoodsMeasure",
                Summary = "Množství zboží",
                Required = false,
                Constraints = "CN0019"
            };

            validationResult = value.CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null) { result.Errors.AddRange(validationResult.Errors); }
            
            if (!isUsed)
            {
                return result;
            }
            validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Commodity/GoodsMeasure/grossMass"];
            validationResult = value.Commodity_GoodsMeasure_grossMass.Validate(new ParentInfo(value, parent), document, validationInfo, pokus);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            

            return result;
        }

        

        /// <summary>
        /// Any value counts, so a gross mass of 0 is treated as present and goes on to its field
        /// check.
        /// </summary>
        public static bool ValidateCommodity_GoodsMeasureIsUsed(this GoodsShipmentItem value)
        {
            
                return value.Commodity_GoodsMeasure_grossMass.HasValue;
        }
        /// <summary>
        /// Validates one string field against its ValidationInfo and returns every error found. A
        /// required empty value (null or "") is reported using Summary and returned at once,
        /// skipping the range, codelist and constraint checks. Any other value, including an empty
        /// optional one, goes through ChackRange, then the codelist check when a codelist is
        /// configured, then CheckConstraints, and errors are collected in that order.
        /// </summary>
        public static ValidationResult Validate(this string value, ParentInfo parentData, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            var result = new ValidationResult();
            
            
            if (string.IsNullOrEmpty(value) && validationInfo.Required)
            {
                // The index is appended only when given: with parentIndex 2 the error path becomes
                // parentPath followed by "[2]", and with no index the path is left unchanged.
                result.Errors.Add(new() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }
            // Also reached with a null or empty optional value, which is handed to ChackRange as
            // it is.
            var range = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!range.IsValid) { result.Errors.AddRange(range.Errors); }

            
          
            // A null or zero-length Codelist means the field has no codelist, so the lookup
            // against Codelists is skipped entirely.
            if (validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                range = value.CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                  if (!range.IsValid) { result.Errors.AddRange(range.Errors); }

            }

            // Constraints receive the parent data and the index as well; a null result means
            // nothing to add, hence the null test instead of IsValid.
            range = value.CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            if (range != null) { result.Errors.AddRange(range.Errors); }
            return result;
        }
}
}
