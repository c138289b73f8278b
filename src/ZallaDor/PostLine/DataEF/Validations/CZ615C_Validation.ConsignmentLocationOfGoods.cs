/*
 * Checks the address, location-of-goods, consignor, consignee, seal, goods-reference and
 * supply-chain-actor groups of a VExs document, as extension methods of one partial static class.
 * Each group validator follows the same sequence. It asks its IsUsed companion whether any field
 * of the group holds data, then runs the group-level CheckConstraints with an inline
 * ValidationInfo, and returns early if the group is empty. Otherwise it validates each field with
 * the ValidationInfo stored in ValidationInfoDictionary under the field's slash path. The list
 * validators do the same for every element, passing a one-based index. Errors from all steps are
 * gathered in call order into one fresh ValidationResult per call.
 */
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VExs;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ615C_Validation
    {
        /// <summary>
        /// Reports whether the consignment's consignor address holds any data. It is true as soon
        /// as one of street and number, postcode, city or country is neither null nor empty. A
        /// whitespace-only value counts as filled, because string.IsNullOrEmpty does not trim.
        /// </summary>
        public static bool ValidateConsignment_Consignor_AddressIsUsed(this VExs value)
        {
            // The || operator short-circuits, so the later fields are read only while the earlier
            // ones are null or empty.
            return !string.IsNullOrEmpty(value.Consignment_Consignor_Address_streetAndNumber)
                || !string.IsNullOrEmpty(value.Consignment_Consignor_Address_postcode)
                || !string.IsNullOrEmpty(value.Consignment_Consignor_Address_city)
                || !string.IsNullOrEmpty(value.Consignment_Consignor_Address_country)
                ;
        }








        /// <summary>
        /// Validates the consignee address stored in flat Consignment_Consignee_Address_* fields of
        /// the VExs row. The parent argument is not read. Every ParentInfo built here pairs the row
        /// with a null parent.
        /// </summary>
        public static ValidationResult ValidateConsignment_Consignee_Address(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            // A new ValidationResult starts with no errors. Callers test IsValid on it, so an
            // empty group comes back as a result with no errors.
            ValidationResult result = new ValidationResult();
            // The emptiness test is computed first but acted on only after the group constraints,
            // so those constraints still run for an empty address.
            bool isUsed = ValidateConsignment_Consignee_AddressIsUsed(value);
            ValidationResult validationResult;
            ValidationInfo info;
            // The child path is parentPath, a "/", and the segment that
            // ExtractSubstringAfterLastDelimiter takes from elementName at "_". The field checks
            // below report under this path. The group constraint check gets parentPath itself.
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // Group metadata is built inline rather than read from ValidationInfoDictionary.
            // Constraints is a comma-separated list of rule codes that CheckConstraints evaluates.
            // Required is false, so the group itself is optional.
            info = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_1", Summary = "ADRESA", Required = false, Constraints = "C0050" };
            // The value argument is null here while ParentInfo carries the whole row, so any rule
            // in C0050 works from the row, not from a group object.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            // CheckConstraints may return null when it has nothing to report, which is why this is
            // a null test and not an IsValid test like the field checks use.
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Leaving here skips all field checks for an empty address, so an optional field-level
            // rule cannot fire on an address that has no data at all. Moving this line above the
            // CheckConstraints call would also silence the group rules for empty addresses.
            if (!isUsed) { return result; }


            // The dictionary key is the schema path of the field, and it must match the entry the
            // shared Validate overload expects for street and number.
            info = ValidationInfoDictionary["/Consignment/Consignee/Address/streetAndNumber"];
            // Each field is checked with the same row-level ParentInfo, so rules that compare
            // sibling fields can reach the others through it.
            validationResult = Validate(value.Consignment_Consignee_Address_streetAndNumber, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            // Postcode is validated independently of street. An error in one field does not stop
            // the checks of the following fields.
            info = ValidationInfoDictionary["/Consignment/Consignee/Address/postcode"];
            validationResult = Validate(value.Consignment_Consignee_Address_postcode, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            // Same pattern for city; its errors are appended after those of street and postcode.
            info = ValidationInfoDictionary["/Consignment/Consignee/Address/city"];
            validationResult = Validate(value.Consignment_Consignee_Address_city, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            // Country is checked last, so its errors come last in the combined list.
            info = ValidationInfoDictionary["/Consignment/Consignee/Address/country"];
            validationResult = Validate(value.Consignment_Consignee_Address_country, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }





            // Errors come out in a fixed order: group constraints, then street, postcode, city and
            // country.
            return result;
        }



        /// <summary>
        /// Same test as the consignor version, applied to the consignee fields. Any one non-empty
        /// field out of four marks the address as used and enables every field check in
        /// ValidateConsignment_Consignee_Address.
        /// </summary>
        public static bool ValidateConsignment_Consignee_AddressIsUsed(this VExs value)
        {
            return !string.IsNullOrEmpty(value.Consignment_Consignee_Address_streetAndNumber)
                || !string.IsNullOrEmpty(value.Consignment_Consignee_Address_postcode)
                || !string.IsNullOrEmpty(value.Consignment_Consignee_Address_city)
                || !string.IsNullOrEmpty(value.Consignment_Consignee_Address_country)
                ;
        }







        /// <summary>
        /// Validates a transport equipment's seal list. Group constraints are applied to the list
        /// as a whole, then each seal is validated in turn. Parent, not a fresh ParentInfo, goes to
        /// CheckConstraints, so the caller's parent chain is kept.
        /// </summary>
        public static ValidationResult ValidateList(this List<Seal> value, TransportEquipment parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // ValidateIsUsed iterates the list, so value must not be null. An empty list gives
            // false, and only the group constraints then run.
            bool isUsed = ValidateIsUsed(value);
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult validationResult;
            ValidationInfo info;

            // The metadata describes the Seal element as a whole. Its C0569 rule receives the list
            // itself as the value argument.
            info = new ValidationInfo()
            {
                ElementName = "Seal",
                ValidationType = "Seal",
                Summary = "ZÁVĚRA",
                Required = false,
                Constraints = "C0569"
            };
            // Unlike the flat-field groups, the list is passed as the value, so the constraint can
            // inspect the seals directly, for example how many there are.
            validationResult = CheckConstraints(value, parent, document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // A list whose seals are all empty returns only the group-constraint errors.
            if (!isUsed) { return result; }


            // Indexes are one-based and count every list element, including empty ones. For seals
            // [used, empty, used], the checks run with indexes 1 and 3, and the empty seal
            // consumes index 2 without producing errors.
            int i = 1;
            foreach (Seal data in value)
            {
                // Each seal gets a ParentInfo that chains the list onto the caller's parent. The
                // item validator receives the original elementName and parentPath and derives the
                // same child path itself.
                validationResult = data.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                ++i;
            }




            return result;
        }




        /// <summary>
        /// Validates one seal. An unused seal returns at once with an empty result. The index is
        /// passed through to each field check so that its errors can point to the right list
        /// element.
        /// </summary>
        public static ValidationResult Validate(this Seal value, TransportEquipment parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            // This early return is what lets the list loop call every element without filtering
            // out blank seals first.
            if (!ValidateIsUsed(value)) { return result; }
            ValidationResult validationResult;
            ValidationInfo info;
            // Computed from the same inputs as in ValidateList, so every seal shares one path, and
            // only the index tells them apart.
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");


            // The sequence number uses the index-aware Validate overload, together with the
            // Seal/sequenceNumber entry of the dictionary.
            info = ValidationInfoDictionary["/Consignment/TransportEquipment/Seal/sequenceNumber"];
            // The ParentInfo here chains the seal onto the list-level parent, giving the rule
            // access through seal, list and the caller's chain.
            validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, info, path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            // The identifier is checked even if the sequence number failed. Both errors appear,
            // sequence number first.
            info = ValidationInfoDictionary["/Consignment/TransportEquipment/Seal/identifier"];
            validationResult = Validate(value.identifier, new ParentInfo(value, parent), document, info, path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }






            return result;
        }




        /// <summary>
        /// True when at least one seal holds data. It stops at the first such seal, so a long list
        /// with an early filled seal is not fully scanned.
        /// </summary>
        public static bool ValidateIsUsed(this List<Seal> value)
        {
            // foreach over a null list throws, so callers must always supply a list instance, even
            // an empty one.
            foreach (Seal data in value)
            {
                if (ValidateIsUsed(data))
                {
                    return true;
                }
            }
            // Reached for an empty list or one whose seals are all empty.
            return false;
        }

        /// <summary>
        /// A seal counts as used if it has a sequence number or a non-empty identifier.
        /// </summary>
        public static bool ValidateIsUsed(this Seal value)
        {
            // Only null is tested, so a sequence number of 0 still marks the seal as used.
            if (value.sequenceNumber != null)
            {
                return true;
            }

            // An empty-string identifier is treated like a missing one, while a whitespace
            // identifier counts as data.
            if (!string.IsNullOrEmpty(value.identifier))
            {
                return true;
            }

            return false;
        }







        /// <summary>
        /// Validates the goods references of a transport equipment, using the same list pattern as
        /// seals. Group rules run over the whole list, followed by a one-based, per-element
        /// validation.
        /// </summary>
        public static ValidationResult ValidateList(this List<GoodsReference> value, TransportEquipment parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // Same null precondition as for seals. An empty list skips the element loop but still
            // runs C0670 and G0670.
            bool isUsed = ValidateIsUsed(value);
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult validationResult;
            ValidationInfo info;

            // Two rule codes are listed, and CheckConstraints is expected to evaluate both against
            // the list.
            info = new ValidationInfo()
            {
                ElementName = "GoodsReference",
                ValidationType = "GoodsReference",
                Summary = "REFERENČNÍ ČÍSLO ZBOŽÍ",
                Required = false,
                Constraints = "C0670,G0670"
            };
            // The list and the caller's parent go straight to the group check, so its rules can
            // count or compare references.
            validationResult = CheckConstraints(value, parent, document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // An all-empty list stops after the group rules.
            if (!isUsed) { return result; }


            // The index counts every element in list order, starting at 1. For [empty, used], the
            // used reference is validated with index 2.
            int i = 1;
            foreach (GoodsReference data in value)
            {
                // Each reference receives the list-chained ParentInfo and the position it holds in
                // the list.
                validationResult = data.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                ++i;
            }




            return result;
        }




        /// <summary>
        /// Validates one goods reference. A reference with neither field set yields an empty
        /// result. Otherwise both fields are checked, with the index passed along.
        /// </summary>
        public static ValidationResult Validate(this GoodsReference value, TransportEquipment parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            // Blank entries are filtered here rather than in the list loop.
            if (!ValidateIsUsed(value)) { return result; }
            ValidationResult validationResult;
            ValidationInfo info;
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");


            // The sequence number is validated with the dictionary entry for
            // GoodsReference/sequenceNumber.
            info = ValidationInfoDictionary["/Consignment/TransportEquipment/GoodsReference/sequenceNumber"];
            validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, info, path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            // The goods item number is checked whether or not the sequence number passed.
            info = ValidationInfoDictionary["/Consignment/TransportEquipment/GoodsReference/declarationGoodsItemNumber"];
            validationResult = Validate(value.declarationGoodsItemNumber, new ParentInfo(value, parent), document, info, path, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }






            return result;
        }




        /// <summary>
        /// Returns true on the first reference that holds data, and false for an empty list or one
        /// whose references are all blank.
        /// </summary>
        public static bool ValidateIsUsed(this List<GoodsReference> value)
        {
            foreach (GoodsReference data in value)
            {
                if (ValidateIsUsed(data))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Both members are tested only against null, so numeric zeros count as present data.
        /// </summary>
        public static bool ValidateIsUsed(this GoodsReference value)
        {
            // A sequence number alone is enough to mark the reference as used.
            if (value.sequenceNumber != null)
            {
                return true;
            }

            // Likewise, a declaration goods item number alone, even 0, marks it as used.
            if (value.declarationGoodsItemNumber != null)
            {
                return true;
            }

            return false;
        }











        /// <summary>
        /// Validates the customs office under location of goods. It holds only the reference
        /// number, so the group counts as used exactly when that one field is non-empty.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_CustomsOffice(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(value);
            ValidationResult validationResult;
            ValidationInfo info;
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // The group check uses the codes in this inline list, and it runs even when the
            // reference number is empty.
            info = new ValidationInfo() { ElementName = "CustomsOffice", ValidationType = "CustomsOffice", Summary = "CELNÍ ÚŘAD", Required = false, Constraints = "C0394,C0394" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // With no reference number present, only the group-level result is returned.
            if (!isUsed) { return result; }


            // The single field check uses the stored metadata for CustomsOffice/referenceNumber.
            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/CustomsOffice/referenceNumber"];
            validationResult = Validate(value.Consignment_LocationOfGoods_CustomsOffice_referenceNumber, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }





            return result;
        }



        /// <summary>
        /// A single-field test. Null and "" are empty, and any other string, whitespace included,
        /// counts as used.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(this VExs value)
        {
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_CustomsOffice_referenceNumber)
                ;
        }








        /// <summary>
        /// Validates the GNSS coordinates of the location of goods. Latitude and longitude are held
        /// as strings and validated separately, so their format or range rules come from the
        /// dictionary entries.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_GNSS(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateConsignment_LocationOfGoods_GNSSIsUsed(value);
            ValidationResult validationResult;
            ValidationInfo info;
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // The group rule C0394 is evaluated against the whole row, regardless of whether
            // coordinates are present.
            info = new ValidationInfo() { ElementName = "GNSS", ValidationType = "GNSS", Summary = "GNSS", Required = false, Constraints = "C0394" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!isUsed) { return result; }


            // Latitude is checked first, and its errors precede those of longitude.
            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/GNSS/latitude"];
            validationResult = Validate(value.Consignment_LocationOfGoods_GNSS_latitude, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/GNSS/longitude"];
            validationResult = Validate(value.Consignment_LocationOfGoods_GNSS_longitude, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }





            return result;
        }



        /// <summary>
        /// Either coordinate alone marks GNSS as used. With only a latitude, both field checks
        /// still run, so a rule on the missing longitude can report it.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_GNSSIsUsed(this VExs value)
        {
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_GNSS_latitude)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_GNSS_longitude)
                ;
        }








        /// <summary>
        /// Validates the economic operator under location of goods, which here consists only of an
        /// identification number.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_EconomicOperator(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(value);
            ValidationResult validationResult;
            ValidationInfo info;
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // Group metadata for the operator. Its constraints run before the emptiness test.
            info = new ValidationInfo() { ElementName = "EconomicOperator", ValidationType = "EconomicOperator", Summary = "HOSPODÁŘSKÝ SUBJEKT", Required = false, Constraints = "C0394,C0394" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!isUsed) { return result; }


            // The identification number is validated with the path-keyed metadata, under the
            // operator's child path.
            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/EconomicOperator/identificationNumber"];
            validationResult = Validate(value.Consignment_LocationOfGoods_EconomicOperator_identificationNumber, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }





            return result;
        }



        /// <summary>
        /// True only if the identification number is neither null nor empty.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(this VExs value)
        {
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_EconomicOperator_identificationNumber)
                ;
        }








        /// <summary>
        /// Validates the location-of-goods address. It has the same four fields as the consignee
        /// address but its own dictionary keys and the ValidationType Address_2.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_Address(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateConsignment_LocationOfGoods_AddressIsUsed(value);
            ValidationResult validationResult;
            ValidationInfo info;
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // Address_2 separates this address's group metadata from the consignee's Address_1,
            // although both share the ElementName "Address".
            info = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_2", Summary = "ADRESA", Required = false, Constraints = "C0394,C0394" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!isUsed) { return result; }


            // From here the four field checks run in order: street and number, postcode, city,
            // country. Each appends its errors independently.
            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/streetAndNumber"];
            validationResult = Validate(value.Consignment_LocationOfGoods_Address_streetAndNumber, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/postcode"];
            validationResult = Validate(value.Consignment_LocationOfGoods_Address_postcode, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/city"];
            validationResult = Validate(value.Consignment_LocationOfGoods_Address_city, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/Address/country"];
            validationResult = Validate(value.Consignment_LocationOfGoods_Address_country, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }





            return result;
        }



        /// <summary>
        /// Any non-empty field of the four makes the address used. A lone country, for example,
        /// triggers all four field checks.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_AddressIsUsed(this VExs value)
        {
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_streetAndNumber)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_postcode)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_city)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_Address_country)
                ;
        }








        /// <summary>
        /// Validates the postcode-style address of the location of goods: house number, postcode
        /// and country, with no street or city.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_PostcodeAddress(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(value);
            ValidationResult validationResult;
            ValidationInfo info;
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // The group constraints for the postcode address are checked before testing whether
            // any of its fields are filled.
            info = new ValidationInfo() { ElementName = "PostcodeAddress", ValidationType = "PostcodeAddress", Summary = "PSČ ADRESA", Required = false, Constraints = "C0394,C0394" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!isUsed) { return result; }


            // House number is the first field checked; then postcode and country follow, each with
            // its own dictionary entry.
            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/PostcodeAddress/houseNumber"];
            validationResult = Validate(value.Consignment_LocationOfGoods_PostcodeAddress_houseNumber, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/PostcodeAddress/postcode"];
            validationResult = Validate(value.Consignment_LocationOfGoods_PostcodeAddress_postcode, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/PostcodeAddress/country"];
            validationResult = Validate(value.Consignment_LocationOfGoods_PostcodeAddress_country, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }





            return result;
        }



        /// <summary>
        /// The group counts as used when any of house number, postcode or country is neither null
        /// nor empty.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(this VExs value)
        {
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_houseNumber)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_postcode)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_PostcodeAddress_country)
                ;
        }








        /// <summary>
        /// Validates the contact person at the location of goods: name, phone number and e-mail
        /// address, in that order.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods_ContactPerson(this VExs value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateConsignment_LocationOfGoods_ContactPersonIsUsed(value);
            ValidationResult validationResult;
            ValidationInfo info;
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // Three rule codes are attached at group level, and each is evaluated against the row
            // before the emptiness test.
            info = new ValidationInfo() { ElementName = "ContactPerson", ValidationType = "ContactPerson_4", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "C0394,C0394,G0105" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!isUsed) { return result; }


            // The name check comes first. The following phone and e-mail checks run regardless of
            // whether it fails.
            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/ContactPerson/name"];
            validationResult = Validate(value.Consignment_LocationOfGoods_ContactPerson_name, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/ContactPerson/phoneNumber"];
            validationResult = Validate(value.Consignment_LocationOfGoods_ContactPerson_phoneNumber, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            info = ValidationInfoDictionary["/Consignment/LocationOfGoods/ContactPerson/eMailAddress"];
            validationResult = Validate(value.Consignment_LocationOfGoods_ContactPerson_eMailAddress, new ParentInfo(value, null), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }





            return result;
        }



        /// <summary>
        /// A single filled contact field, such as only a phone number, is enough to run all three
        /// field checks.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoods_ContactPersonIsUsed(this VExs value)
        {
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_ContactPerson_name)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_ContactPerson_phoneNumber)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_ContactPerson_eMailAddress)
                ;
        }








        /// <summary>
        /// Validates the consignor of a consignment item. It checks identification number and name,
        /// then delegates to the nested address validator, whose errors come last.
        /// </summary>
        public static ValidationResult ValidateConsignor(this ConsignmentItem value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateConsignorIsUsed(value);
            ValidationResult validationResult;
            ValidationInfo info;
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            // Group metadata with four rule codes, for the item-level consignor.
            info = new ValidationInfo() { ElementName = "Consignor", ValidationType = "Consignor_1", Summary = "ODESÍLATEL", Required = false, Constraints = "C0282,R0201,B1870,G0122" };
            // The group check gets a ParentInfo with a null parent, while the field checks below
            // chain the item onto the caller's parent.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!isUsed) { return result; }


            // Field checks here pass new ParentInfo(value, parent), so the item-level rules can
            // reach the enclosing parent chain.
            info = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignor/identificationNumber"];
            validationResult = Validate(value.Consignor_identificationNumber, new ParentInfo(value, parent), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            info = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignor/name"];
            validationResult = Validate(value.Consignor_name, new ParentInfo(value, parent), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }



            // The nested address validator gets the consignor path as its parentPath and the fixed
            // element name "Consignor_Address", so its path extends the consignor's. It runs its
            // own group constraints and emptiness test.
            validationResult = value.ValidateConsignor_Address(new ParentInfo(value, parent), document, "Consignor_Address", path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }



            return result;
        }



        /// <summary>
        /// The address counts toward usage. If only an address field is filled, identification
        /// number and name are still validated.
        /// </summary>
        public static bool ValidateConsignorIsUsed(this ConsignmentItem value)
        {
            return !string.IsNullOrEmpty(value.Consignor_identificationNumber)
                || !string.IsNullOrEmpty(value.Consignor_name)
                || ValidateConsignor_AddressIsUsed(value)
                ;
        }








        /// <summary>
        /// Validates the consignee of a consignment item in the same way as the consignor:
        /// identification number, name, then the nested address.
        /// </summary>
        public static ValidationResult ValidateConsignee(this ConsignmentItem value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateConsigneeIsUsed(value);
            ValidationResult validationResult;
            ValidationInfo info;
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");

            info = new ValidationInfo() { ElementName = "Consignee", ValidationType = "Consignee_1", Summary = "PŘÍJEMCE", Required = false, Constraints = "C0853,B1866,G0065,R0201,B1864" };
            // The consignee group rules run against the item with a null parent, before the
            // emptiness test.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!isUsed) { return result; }


            // The identification number is validated with the item-level dictionary entry for
            // Consignee.
            info = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignee/identificationNumber"];
            validationResult = Validate(value.Consignee_identificationNumber, new ParentInfo(value, parent), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            info = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignee/name"];
            validationResult = Validate(value.Consignee_name, new ParentInfo(value, parent), document, info, path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }



            // Address errors are appended after those of the identification number and name. The
            // address validator runs even if the earlier checks failed.
            validationResult = value.ValidateConsignee_Address(new ParentInfo(value, parent), document, "Consignee_Address", path);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }



            return result;
        }



        /// <summary>
        /// True if the identification number or name is non-empty, or if the nested consignee
        /// address is in use.
        /// </summary>
        public static bool ValidateConsigneeIsUsed(this ConsignmentItem value)
        {
            return !string.IsNullOrEmpty(value.Consignee_identificationNumber)
                || !string.IsNullOrEmpty(value.Consignee_name)
                || ValidateConsignee_AddressIsUsed(value)
                ;
        }







        /// <summary>
        /// Validates an item's additional supply chain actors with the list pattern. The G0825
        /// group rule runs over the whole list, followed by a one-based validation of each element.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateIsUsed(value);
            string path = parentPath + "/" + TransformExtension.ExtractSubstringAfterLastDelimiter(elementName, "_");
            ValidationResult validationResult;
            ValidationInfo info;

            info = new ValidationInfo()
            {
                ElementName = "AdditionalSupplyChainActor",
                ValidationType = "AdditionalSupplyChainActor_1",
                Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE",
                Required = false,
                Constraints = "G0825"
            };
            // The list itself and the caller's parent go to the group check, so G0825 can inspect
            // every actor.
            validationResult = CheckConstraints(value, parent, document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            if (!isUsed) { return result; }


            // The counter starts at 1 and advances for every element. An actor at position 3 is
            // reported with index 3, even if earlier entries were blank.
            int i = 1;
            foreach (AdditionalSupplyChainActor data in value)
            {
                // Each actor receives the consignment item as parentDataType and a ParentInfo
                // chaining the list onto the caller's parent.
                validationResult = data.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                ++i;
            }




            // The result holds the group-rule errors first, then each actor's errors in list
            // order.
            return result;
        }




    }
}
