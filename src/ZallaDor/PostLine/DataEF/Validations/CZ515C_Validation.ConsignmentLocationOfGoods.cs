/*
 * Checks an export declaration's consignor and consignee addresses, its location-of-goods groups,
 * and its lists of seals, goods references and additional procedures, adding these validators to
 * the shared CZ515C_Validation partial class. Each group validator first runs CheckConstraints
 * with an inline ValidationInfo that describes the whole group. It then asks a matching IsUsed
 * predicate whether any field of the group holds data, and only then checks each field against the
 * rule looked up in ValidationInfoDictionary by its absolute schema path. List validators keep the
 * same order but hand each element to its own Validate overload with a 1-based index, and an
 * element whose fields are all empty returns before any field check. Every method builds a fresh
 * ValidationResult and gathers errors from all checks instead of stopping at the first failure, so
 * the caller gets the whole set in check order.
 */
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;


namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ515C_Validation
    {

        /// <summary>
        /// Validates the consignor address, which is held as flat properties on the declaration
        /// itself. The field checks and the group check get a ParentInfo built from value with a
        /// null parent, not the parent argument.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_Consignor_Address(this Models.VVyvoz.VVyvoz value, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            // Computed up front but consulted only after the group constraint check. The
            // group-level constraints therefore still run when all four address fields are blank.
            var validateRequired = value.ValidateGoodsShipment_Consignment_Consignor_AddressIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            // Child path for the field checks: parentPath, then "/", then the segment that
            // ExtractSubstringAfterLastDelimiter returns for elementName with "_" as the
            // delimiter. The group check below is given parentPath itself, not this path.
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // Group descriptor built inline instead of read from ValidationInfoDictionary.
            // Required is false, so the group may be absent, and CheckConstraints receives the
            // constraint codes listed here together with this descriptor.
            validationInfo = new ValidationInfo { ElementName = "Address", ValidationType = "Address_2", Summary = "ADRESA", Required = false, Constraints = "C0050,RN042" };
            // Passes null as the checked value because the group has no object of its own, only
            // flattened properties on value, which reach the check through the ParentInfo.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            // CheckConstraints can return null, so null is tested here instead of IsValid; any
            // non-null result has its errors merged whether or not it reports failures.
            if (validationResult is not null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // An address with no data stops here with only the group-level errors, so no per-field
            // errors are produced for a group that was never filled in.
            if (!validateRequired)
            {
                return result;
            }

            // Field rules are fetched by absolute schema path. The four fields are checked in
            // street, postcode, city, country order, and their errors append in that order.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignor/Address/streetAndNumber"];
            validationResult = Validate(value.GoodsShipment_Consignment_Consignor_Address_streetAndNumber, new ParentInfo(value, null), document, validationInfo, path);
            // Only failing results add errors, and every field is still checked after an earlier
            // one fails, so one call can report problems in several fields.
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignor/Address/postcode"];
            validationResult = Validate(value.GoodsShipment_Consignment_Consignor_Address_postcode, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignor/Address/city"];
            validationResult = Validate(value.GoodsShipment_Consignment_Consignor_Address_city, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignor/Address/country"];
            validationResult = Validate(value.GoodsShipment_Consignment_Consignor_Address_country, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // The returned errors are the group-check errors first, followed by any field errors
            // in check order.
            return result;
        }

        /// <summary>
        /// True when at least one of the four consignor address strings is non-null and non-empty.
        /// A string of spaces counts as used because IsNullOrEmpty does not trim. Example: only
        /// city set to "X" gives true; all four null or "" gives false.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_Consignor_AddressIsUsed(this Models.VVyvoz.VVyvoz value)
        {
            return
                string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignor_Address_streetAndNumber) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignor_Address_postcode) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignor_Address_city) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignor_Address_country) == false
            ;
        }

        /// <summary>
        /// Same sequence as the consignor address method, but over the consignee properties and
        /// with its own group ValidationType, "Address_3".
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_Consignee_Address(this Models.VVyvoz.VVyvoz value, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var validateRequired = value.ValidateGoodsShipment_Consignment_Consignee_AddressIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            validationInfo = new ValidationInfo { ElementName = "Address", ValidationType = "Address_3", Summary = "ADRESA", Required = false, Constraints = "C0050,RN042" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult is not null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!validateRequired)
            {
                return result;
            }

            // Consignee fields use their own dictionary keys, so their rules are looked up
            // separately from the consignor's even though the property shapes match.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignee/Address/streetAndNumber"];
            validationResult = Validate(value.GoodsShipment_Consignment_Consignee_Address_streetAndNumber, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignee/Address/postcode"];
            validationResult = Validate(value.GoodsShipment_Consignment_Consignee_Address_postcode, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignee/Address/city"];
            validationResult = Validate(value.GoodsShipment_Consignment_Consignee_Address_city, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignee/Address/country"];
            validationResult = Validate(value.GoodsShipment_Consignment_Consignee_Address_country, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Mirror of the consignor predicate over the consignee fields: any non-empty field makes
        /// the whole group subject to field validation.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_Consignee_AddressIsUsed(this Models.VVyvoz.VVyvoz value)
        {
            return
                string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignee_Address_streetAndNumber) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignee_Address_postcode) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignee_Address_city) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignee_Address_country) == false
            ;
        }

        /// <summary>
        /// Validates the seal list of one transport equipment: first the group constraints against
        /// the list itself, then each seal in order. value must not be null, because ValidateIsUsed
        /// enumerates it first; an empty list makes that call return false, so only the group-check
        /// errors come back.
        /// </summary>
        public static ValidationResult ValidateList(this List<Seal> value, Models.VVyvoz.TransportEquipment parentDataType, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var validateRequired = value.ValidateIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // Unlike the flat address groups, the list itself and the caller's parent go to
            // CheckConstraints, so the group check receives the actual seal collection.
            validationInfo = new ValidationInfo { ElementName = "Seal", ValidationType = "Seal", Summary = "ZÁVĚRA", Required = false, Constraints = "C0569,RN042" };
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult is not null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            // A list whose seals are all blank is treated like an absent list, and its elements
            // are not visited.
            if (!validateRequired)
            {
                return result;
            }

            // Positions are 1-based and advance for every element, including blank ones that the
            // element validator skips. An index in an error therefore matches the element's place
            // in the list. Example: seals [filled, blank, filled] are visited with 1, 2 and 3, and
            // the third seal reports index 3.
            var index = 1;
            foreach (var item in value)
            {
                // Each element receives elementName and parentPath unchanged, not the local path,
                // and builds its own path from them. Its parent is a new ParentInfo that nests the
                // list inside the caller's parent.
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
        /// Validates one seal's sequence number and identifier under the shared path, passing index
        /// along with each field check. A seal with neither value set returns an empty result
        /// before any lookup.
        /// </summary>
        public static ValidationResult Validate(this Seal value, TransportEquipment parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!value.ValidateIsUsed())
            {
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            // Every element of a list computes the same path here, so only index tells the
            // elements apart.
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/Seal/sequenceNumber"];
            // The field's ParentInfo nests this seal inside the list-level parent, giving a chain
            // of field, seal, list and the caller's parent.
            validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/Seal/identifier"];
            validationResult = Validate(value.identifier, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;

        }

        /// <summary>
        /// Returns true at the first seal that carries data and skips the rest. An empty list gives
        /// false, and a null list throws, because foreach dereferences it.
        /// </summary>
        public static bool ValidateIsUsed(this List<Seal> value)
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
        /// A seal counts as used when sequenceNumber has any non-null value or identifier is
        /// non-empty. An identifier made only of whitespace still counts.
        /// </summary>
        public static bool ValidateIsUsed(this Seal value)
        {
            return
                value.sequenceNumber is not null
                || string.IsNullOrEmpty(value.identifier) == false
            ;
        }

        /// <summary>
        /// Same flow as the seal list, for goods references under a transport equipment. Its group
        /// descriptor carries three constraint codes instead of two.
        /// </summary>
        public static ValidationResult ValidateList(this List<GoodsReference> value, Models.VVyvoz.TransportEquipment parentDataType, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var validateRequired = value.ValidateIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            validationInfo = new ValidationInfo { ElementName = "GoodsReference", ValidationType = "GoodsReference", Summary = "REFERENČNÍ ČÍSLO ZBOŽÍ", Required = false, Constraints = "C0670,G0670,RN042" };
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult is not null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            if (!validateRequired)
            {
                return result;
            }

            // Same 1-based positional numbering as the seal list, with blank entries still
            // counted.
            var index = 1;
            foreach (var item in value)
            {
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
        /// Checks sequenceNumber, then declarationGoodsItemNumber, for one goods reference. A
        /// reference with neither set returns an empty result before any dictionary lookup.
        /// </summary>
        public static ValidationResult Validate(this GoodsReference value, Models.VVyvoz.TransportEquipment parentDataType, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();

            if (!value.ValidateIsUsed())
            {
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // Keys here are under the GoodsReference branch, separate from the seal keys, even
            // though both elements have a sequenceNumber field.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/GoodsReference/sequenceNumber"];
            validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/GoodsReference/declarationGoodsItemNumber"];
            validationResult = Validate(value.declarationGoodsItemNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;

        }

        /// <summary>
        /// Short-circuits on the first goods reference that carries data. An empty list gives
        /// false, and the list must not be null.
        /// </summary>
        public static bool ValidateIsUsed(this List<GoodsReference> value)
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
        /// Both fields are tested only for null, so any value that is present marks the reference
        /// as used.
        /// </summary>
        public static bool ValidateIsUsed(this GoodsReference value)
        {
            return
                value.sequenceNumber is not null
                || value.declarationGoodsItemNumber is not null
            ;
        }

        /// <summary>
        /// Customs office group of the location of goods, with a single field. The group constraint
        /// runs first, then referenceNumber is checked only when it is non-empty.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOffice(this Models.VVyvoz.VVyvoz value, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var validateRequired = value.ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // Every location-of-goods group in this file lists C0394 on its group descriptor. The
            // consignor and consignee addresses use a different pair of codes.
            validationInfo = new ValidationInfo { ElementName = "CustomsOffice", ValidationType = "CustomsOffice", Summary = "CELNÍ ÚŘAD", Required = false, Constraints = "C0394" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult is not null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // With one field, the IsUsed test and the field check hinge on the same value: an
            // empty referenceNumber skips field validation entirely.
            if (!validateRequired)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/CustomsOffice/referenceNumber"];
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Single-field predicate: true exactly when referenceNumber is non-null and non-empty.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed(this Models.VVyvoz.VVyvoz value)
        {
            return
                string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber) == false
            ;
        }

        /// <summary>
        /// Validates the GNSS coordinates, which are held as strings. Latitude and longitude are
        /// checked separately, so supplying only one still sends the other, even if empty, to its
        /// rule.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_GNSS(this Models.VVyvoz.VVyvoz value, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var validateRequired = value.ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            validationInfo = new ValidationInfo { ElementName = "GNSS", ValidationType = "GNSS", Summary = "GNSS", Required = false, Constraints = "C0394" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult is not null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!validateRequired)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/GNSS/latitude"];
            // This method adds no check of its own on the coordinate text. The outcome depends on
            // what Validate does with the rule looked up for each coordinate.
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/GNSS/longitude"];
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Either coordinate being non-empty is enough. Example: latitude "1" with longitude null
        /// gives true, so the empty longitude is still passed to its field rule.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed(this Models.VVyvoz.VVyvoz value)
        {
            return
                string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude) == false
            ;
        }

        /// <summary>
        /// Same single-field pattern as the customs office group, over identificationNumber.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperator(this Models.VVyvoz.VVyvoz value, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var validateRequired = value.ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            validationInfo = new ValidationInfo { ElementName = "EconomicOperator", ValidationType = "EconomicOperator", Summary = "HOSPODÁŘSKÝ SUBJEKT", Required = false, Constraints = "C0394" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult is not null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!validateRequired)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/EconomicOperator/identificationNumber"];
            // The identification number reaches its rule only after the group check, and only when
            // it is non-empty.
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed(this Models.VVyvoz.VVyvoz value)
        {
            return
                string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber) == false
            ;
        }

        /// <summary>
        /// Four-field address with the same field order as the consignor and consignee addresses,
        /// but with its own ValidationType, "Address_4", and location-of-goods dictionary keys, so
        /// its rules are looked up separately from the other addresses.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_Address(this Models.VVyvoz.VVyvoz value, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var validateRequired = value.ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            validationInfo = new ValidationInfo { ElementName = "Address", ValidationType = "Address_4", Summary = "ADRESA", Required = false, Constraints = "C0394" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult is not null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!validateRequired)
            {
                return result;
            }

            // Same street, postcode, city, country order as the other address groups, under the
            // LocationOfGoods keys.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/streetAndNumber"];
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/postcode"];
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_Address_postcode, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/city"];
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_Address_city, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/Address/country"];
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_Address_country, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// True when any of the four location-of-goods address strings is non-empty, which switches
        /// on checking of all four.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed(this Models.VVyvoz.VVyvoz value)
        {
            return
                string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_postcode) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_city) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_Address_country) == false
            ;
        }

        /// <summary>
        /// Three-field variant with houseNumber where the other addresses have streetAndNumber, and
        /// no city. Fields are checked in houseNumber, postcode, country order.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress(this Models.VVyvoz.VVyvoz value, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var validateRequired = value.ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            validationInfo = new ValidationInfo { ElementName = "PostcodeAddress", ValidationType = "PostcodeAddress", Summary = "PSČ ADRESA", Required = false, Constraints = "C0394" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult is not null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!validateRequired)
            {
                return result;
            }

            // houseNumber has its own dictionary key, distinct from the streetAndNumber keys of
            // the full addresses.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/houseNumber"];
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/postcode"];
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/PostcodeAddress/country"];
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Any one of houseNumber, postcode or country being non-empty makes all three subject to
        /// their rules.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed(this Models.VVyvoz.VVyvoz value)
        {
            return
                string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country) == false
            ;
        }

        /// <summary>
        /// Contact person group of the location of goods, with name, phone number and e-mail
        /// address, each looked up and checked independently.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPerson(this Models.VVyvoz.VVyvoz value, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var validateRequired = value.ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPersonIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // This group descriptor lists two constraint codes, one more than the other
            // location-of-goods groups in this file.
            validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson_2", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "C0394,G0105" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult is not null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!validateRequired)
            {
                return result;
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/ContactPerson/name"];
            // All three contact fields are checked even when an earlier one fails, so every
            // missing or failing field can be reported at once.
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/ContactPerson/phoneNumber"];
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/ContactPerson/eMailAddress"];
            validationResult = Validate(value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress, new ParentInfo(value, null), document, validationInfo, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Any one of name, phone or e-mail being non-empty turns on validation of all three.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPersonIsUsed(this Models.VVyvoz.VVyvoz value)
        {
            return
                string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber) == false
                || string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress) == false
            ;
        }

        /// <summary>
        /// Additional procedures of a goods item. The list and parent go to CheckConstraints with
        /// the group descriptor. Then, only when some entry carries data, each entry is validated
        /// by the GoodsItem-typed element overload with a 1-based index.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalProcedure> value, Models.VVyvoz.GoodsItem parentDataType, ParentInfo parent, Models.VVyvoz.VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();

            var validateRequired = value.ValidateIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // Constraints is null here instead of a code list, yet the descriptor still goes
            // through CheckConstraints, and any non-null result is merged as in the other groups.
            validationInfo = new ValidationInfo { ElementName = "AdditionalProcedure", ValidationType = "AdditionalProcedure", Summary = "UPŘESNĚNÍ REŽIMU", Required = false, Constraints = null };
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult is not null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            if (!validateRequired)
            {
                return result;
            }

            // Same positional numbering as the other lists: it starts at 1 and advances for every
            // entry.
            var index = 1;
            foreach (var item in value)
            {
                // Each entry receives the same GoodsItem passed in as parentDataType, along with
                // the unchanged elementName and parentPath, and a ParentInfo that nests the list
                // in the caller's parent.
                validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                index++;
            }

            return result;

        }
    }
}
