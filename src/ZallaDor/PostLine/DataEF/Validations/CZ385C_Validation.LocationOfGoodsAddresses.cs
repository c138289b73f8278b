/*
 * Validates the location-of-goods, commodity-code, seal, packaging, communication and
 * party-address parts of a DovozDU declaration and collects every failure into one
 * ValidationResult. Each group validator builds its own ValidationInfo inline and runs that
 * group's constraint rules first. Then, only if the matching IsUsed companion finds at least one
 * field filled, it looks up a descriptor for each field by full schema path in the class-level
 * ValidationInfoDictionary and validates the field. List validators do the same for the whole list
 * and then validate each item with a 1-based index that is passed down to the field checks. Field
 * values reach the string Validate at the end: it checks required, then range, then codelist
 * membership against the class-level Codelists, then constraints.
 */
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System;
using System.Collections.Generic;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ385C_Validation
    {
        /// <summary>
        /// Validates the customs-office group of the location of goods on the declaration itself.
        /// The group's constraint rules always run, so an absent office can still be reported by
        /// them. The reference number is checked only when the group is in use.
        /// </summary>
        public static ValidationResult Validateconsignment_locationOfGoods_customsOffice(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // Computed before any check but only used after the constraint step, so the
            // constraints run whether or not the group is filled.
            var isUsed = value.Validateconsignment_locationOfGoods_customsOfficeIsUsed();
            ValidationResult conResult;
            ValidationInfo validationInfo;

            // The child path is parentPath, a slash, and the text after the last underscore in
            // elementName. For example, parentPath "/consignment/locationOfGoods" with elementName
            // "consignment_locationOfGoods_customsOffice" gives
            // "/consignment/locationOfGoods/customsOffice". The group's own constraint check below
            // is given parentPath, not this path.
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // The group descriptor is built here rather than taken from ValidationInfoDictionary.
            // Required is false, so an empty group is not an error by itself at this level.
            // Constraints is a comma-separated list of rule codes that CheckConstraints receives
            // through this object.
            validationInfo = new ValidationInfo()
            {
                ElementName = "customsOffice",
                ValidationType = "customsOffice",
                Summary = "CELNÍ ÚŘAD",
                Required = false,
                Constraints = "C0394,RN012_TSD",
            };
            // The group has no scalar value of its own, so null is passed as the value and a
            // ParentInfo over the declaration stands in for the context. The result may be null
            // when there is nothing to report, which is why it is tested for null rather than
            // through IsValid.
            conResult = value.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (conResult != null)
            {
                result.Errors.AddRange(conResult.Errors);
            }
            // Exiting here keeps an empty group from producing field-level errors, for example a
            // required reference number. Only the constraint findings collected above are
            // returned.
            if (!isUsed) { return result; }

            // Field descriptors are keyed by the element's full schema path, with no index in it,
            // so every occurrence of the element shares one descriptor.
            validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/customsOffice/referenceNumber"];
            // The child context wraps only the declaration and does not include the parent
            // argument. Field errors carry path, the group path, as their parent path.
            conResult = value.consignment_locationOfGoods_customsOffice_referenceNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// The group counts as used when the reference number is neither null nor empty. A value of
        /// only spaces still counts as filled.
        /// </summary>
        public static bool Validateconsignment_locationOfGoods_customsOfficeIsUsed(this DovozDU value)
        {
            if (!String.IsNullOrEmpty(value.consignment_locationOfGoods_customsOffice_referenceNumber)) return true;
            return false;
        }
        /// <summary>
        /// Same flow as the customs-office validator, for the economic-operator group with its
        /// single identification number. Only the constraint codes in the descriptor differ.
        /// </summary>
        public static ValidationResult Validateconsignment_locationOfGoods_economicOperator(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // Decides below whether the identification number is validated at all.
            var isUsed = value.Validateconsignment_locationOfGoods_economicOperatorIsUsed();
            ValidationResult conResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new ValidationInfo()
            {
                ElementName = "economicOperator",
                ValidationType = "economicOperator",
                Summary = "HOSPODÁŘSKÝ SUBJEKT",
                Required = false,
                Constraints = "C0394",
            };
            // Runs before the isUsed exit, so C0394 is evaluated even when the operator group is
            // empty.
            conResult = value.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (conResult != null)
            {
                result.Errors.AddRange(conResult.Errors);
            }
            if (!isUsed) { return result; }

            validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/economicOperator/identificationNumber"];
            // An empty identification number can only reach this call when isUsed is true, which
            // makes that impossible here. Its own Validate still repeats the empty check through
            // the descriptor's Required flag.
            conResult = value.consignment_locationOfGoods_economicOperator_identificationNumber.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            return result;
        }

        public static bool Validateconsignment_locationOfGoods_economicOperatorIsUsed(this DovozDU value)
        {
            // Used only when the identification number is non-null and non-empty.
            if (!String.IsNullOrEmpty(value.consignment_locationOfGoods_economicOperator_identificationNumber)) return true;
            return false;
        }
        /// <summary>
        /// Validates the five-field address of the location of goods. Once any field is filled, all
        /// five are validated independently. Errors are appended in the order city, country,
        /// street, postCode, number, so later fields are still checked after an earlier one fails.
        /// </summary>
        public static ValidationResult Validateconsignment_locationOfGoods_address(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            var isUsed = value.Validateconsignment_locationOfGoods_addressIsUsed();
            ValidationResult conResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new ValidationInfo()
            {
                ElementName = "address",
                ValidationType = "address",
                Summary = "ADRESA",
                Required = false,
                Constraints = "C0394",
            };
            // Group constraints first, evaluated against the declaration whether or not any
            // address field is set.
            conResult = value.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (conResult != null)
            {
                result.Errors.AddRange(conResult.Errors);
            }
            // When no address field is filled, nothing further is reported beyond the constraint
            // findings.
            if (!isUsed) { return result; }

            // Reaching here means at least one field is filled, so fields left empty are checked
            // too. This lets a required city be reported when, for example, only the post code was
            // entered.
            validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/address/city"];
            conResult = value.consignment_locationOfGoods_address_city.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/address/country"];
            conResult = value.consignment_locationOfGoods_address_country.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/address/street"];
            conResult = value.consignment_locationOfGoods_address_street.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/address/postCode"];
            conResult = value.consignment_locationOfGoods_address_postCode.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/address/number"];
            conResult = value.consignment_locationOfGoods_address_number.Validate(new ParentInfo(value), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Any one non-empty field makes the address used. For example, with only postCode "12000"
        /// set, the method returns true at the postCode test. The caller then validates the empty
        /// city, country, street and number as well.
        /// </summary>
        public static bool Validateconsignment_locationOfGoods_addressIsUsed(this DovozDU value)
        {
            if (!String.IsNullOrEmpty(value.consignment_locationOfGoods_address_city)) return true;
            if (!String.IsNullOrEmpty(value.consignment_locationOfGoods_address_country)) return true;
            if (!String.IsNullOrEmpty(value.consignment_locationOfGoods_address_street)) return true;
            if (!String.IsNullOrEmpty(value.consignment_locationOfGoods_address_postCode)) return true;
            if (!String.IsNullOrEmpty(value.consignment_locationOfGoods_address_number)) return true;
            return false;
        }
        /// <summary>
        /// Validates the commodity-code group of a single goods item. Unlike the declaration-level
        /// groups above, the item's context is chained to the incoming parent, so field checks can
        /// see both the goods item and what encloses it.
        /// </summary>
        public static ValidationResult Validatecommodity_commodityCode(this goodsItem value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            var isUsed = value.Validatecommodity_commodityCodeIsUsed();
            ValidationResult conResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new ValidationInfo()
            {
                ElementName = "commodityCode",
                ValidationType = "commodityCode",
                Summary = "ZBOŽOVÉ KÓDY",
                Required = false,
                Constraints = null,
            };
            // The group descriptor has no constraint codes (Constraints is null), yet
            // CheckConstraints is still called with it.
            conResult = value.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (conResult != null)
            {
                result.Errors.AddRange(conResult.Errors);
            }
            if (!isUsed) { return result; }

            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/commodity/commodityCode/harmonizedSystemSubHeadingCode"];
            // Child context is ParentInfo(value, parent): the goods item plus the context handed
            // in by the caller.
            conResult = value.commodity_commodityCode_harmonizedSystemSubHeadingCode.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/commodity/commodityCode/combinedNomenclatureCode"];
            // Validated even if only the harmonized-system code was filled, so a required combined
            // nomenclature code can still fail here.
            conResult = value.commodity_commodityCode_combinedNomenclatureCode.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// True if either code is non-empty; both empty means the commodity-code group is skipped
        /// after its constraint check.
        /// </summary>
        public static bool Validatecommodity_commodityCodeIsUsed(this goodsItem value)
        {
            if (!String.IsNullOrEmpty(value.commodity_commodityCode_harmonizedSystemSubHeadingCode)) return true;
            if (!String.IsNullOrEmpty(value.commodity_commodityCode_combinedNomenclatureCode)) return true;
            return false;
        }

        /// <summary>
        /// Validates a list of seals of a transport equipment. Constraint rules run on the list as
        /// a whole, with the list itself as the value. Then each item is validated in order with a
        /// 1-based index. The list must not be null, because ValidateIsUsed iterates it with
        /// foreach.
        /// </summary>
        public static ValidationResult ValidateList(this List<seal> value, transportEquipment parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // An empty list, or one whose seals are all blank, counts as unused, and the item loop
            // is skipped.
            var isUsed = value.ValidateIsUsed();
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult conResult;
            ValidationInfo validationInfo = new ValidationInfo()
            {
                ElementName = "seal",
                ValidationType = "seal",
                Summary = "ZÁVĚRA",
                Required = false,
                Constraints = null,
            };
            // Unlike the single-group validators, the list passes itself as the value and the
            // caller's parent context unchanged.
            conResult = value.CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (conResult != null)
            {
                result.Errors.AddRange(conResult.Errors);
            }
            if (!isUsed) return result;
            // Indexes start at 1 and advance for every item, including blank ones the item
            // validator skips. For a list [blank seal, filled seal], the filled one is therefore
            // reported with index 2, matching its position.
            int index = 1;
            foreach (seal item in value)
            {
                // elementName and parentPath are passed on unchanged, so every item builds the
                // same path and the index travels separately. Each item gets a context over the
                // list chained to the incoming parent.
                conResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!conResult.IsValid)
                {
                    result.Errors.AddRange(conResult.Errors);
                }
                index++;
            }
            return result;
        }

        /// <summary>
        /// Validates one seal. A seal with neither field set returns an empty result straight away,
        /// so blank entries in the list never trigger required-field errors.
        /// </summary>
        public static ValidationResult Validate(this seal value, transportEquipment parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            if (!value.ValidateIsUsed())
            {
                return result;
            }

            ValidationResult conResult;
            ValidationInfo validationInfo;
            // The same path for every seal in the list; the index given to each field check tells
            // the items apart.
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/transportEquipment/seal/sequenceNumber"];
            // sequenceNumber is tested against null rather than with IsNullOrEmpty, so this call
            // resolves to whichever Validate overload matches its type, with the index passed
            // along.
            conResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/transportEquipment/seal/identifier"];
            // The identifier goes through the string Validate. There, a required failure gets a
            // ParentPath such as ".../seal[2]".
            conResult = value.identifier.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Returns true at the first seal that has any field set; an empty list returns false.
        /// </summary>
        public static bool ValidateIsUsed(this List<seal> value)
        {
            foreach (seal item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }
            return false;
        }

        public static bool ValidateIsUsed(this seal value)
        {
            // sequenceNumber counts as set whenever it is non-null, while identifier must also be
            // non-empty.
            if (value.sequenceNumber != null) return true;
            if (!String.IsNullOrEmpty(value.identifier)) return true;
            return false;
        }

        /// <summary>
        /// Validates the packaging list of a previous document, with the same flow as the seal
        /// list. The constraint codes CN003, CN005 and G0002 are checked against the list as a
        /// whole before any item, even when the list is unused.
        /// </summary>
        public static ValidationResult ValidateList(this List<packaging> value, previousDocument parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult conResult;
            ValidationInfo validationInfo = new ValidationInfo()
            {
                ElementName = "packaging",
                ValidationType = "packaging_1",
                Summary = "BALENÍ",
                Required = false,
                Constraints = "CN003,CN005,G0002",
            };
            // The list itself is the value, so rules attached to this descriptor see every
            // packaging entry at once.
            conResult = value.CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (conResult != null)
            {
                result.Errors.AddRange(conResult.Errors);
            }
            if (!isUsed) return result;
            // 1-based position counter, advanced for skipped items too, so reported indexes always
            // match list positions.
            int index = 1;
            foreach (packaging item in value)
            {
                conResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!conResult.IsValid)
                {
                    result.Errors.AddRange(conResult.Errors);
                }
                index++;
            }
            return result;
        }

        /// <summary>
        /// Validates one packaging entry. Its three fields are checked in the order sequenceNumber,
        /// numberOfPackages, typeOfPackages. An entry judged unused by packaging.ValidateIsUsed
        /// returns no errors.
        /// </summary>
        public static ValidationResult Validate(this packaging value, previousDocument parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            if (!value.ValidateIsUsed())
            {
                return result;
            }

            ValidationResult conResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/previousDocument/packaging/sequenceNumber"];
            conResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/previousDocument/packaging/numberOfPackages"];
            // Resolved by the type of numberOfPackages; the index is passed so failures point at
            // this entry.
            conResult = value.numberOfPackages.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/goodsItem/previousDocument/packaging/typeOfPackages"];
            conResult = value.typeOfPackages.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Validates the consignee address of a house-level consignment. This is the same
        /// five-field pattern as the location-of-goods address, but its constraint code is CN001
        /// and field contexts are chained to the incoming parent.
        /// </summary>
        public static ValidationResult Validateconsignee_address(this consignmentHouseLevel value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            var isUsed = value.Validateconsignee_addressIsUsed();
            ValidationResult conResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new ValidationInfo()
            {
                ElementName = "address",
                ValidationType = "address",
                Summary = "ADRESA",
                Required = false,
                Constraints = "CN001",
            };
            // Constraint evaluation uses a context over the consignment alone, while the field
            // checks below use the chained context.
            conResult = value.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (conResult != null)
            {
                result.Errors.AddRange(conResult.Errors);
            }
            // An empty consignee address stops here, after its constraints.
            if (!isUsed) { return result; }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignee/address/city"];
            // All five fields share path and a ParentInfo built from the consignment plus its
            // parent.
            conResult = value.consignee_address_city.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignee/address/country"];
            conResult = value.consignee_address_country.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignee/address/street"];
            conResult = value.consignee_address_street.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignee/address/postCode"];
            conResult = value.consignee_address_postCode.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignee/address/number"];
            conResult = value.consignee_address_number.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Any one of the five consignee address fields being non-empty makes the whole address
        /// subject to field validation.
        /// </summary>
        public static bool Validateconsignee_addressIsUsed(this consignmentHouseLevel value)
        {
            if (!String.IsNullOrEmpty(value.consignee_address_city)) return true;
            if (!String.IsNullOrEmpty(value.consignee_address_country)) return true;
            if (!String.IsNullOrEmpty(value.consignee_address_street)) return true;
            if (!String.IsNullOrEmpty(value.consignee_address_postCode)) return true;
            if (!String.IsNullOrEmpty(value.consignee_address_number)) return true;
            return false;
        }
        /// <summary>
        /// Validates the consignee communication list of a house-level consignment, in the same way
        /// as the seal and packaging lists. There are no constraint codes, but the list-level
        /// CheckConstraints call is still made.
        /// </summary>
        public static ValidationResult ValidateList(this List<communication> value, consignmentHouseLevel parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // Decided by the communication-list overload of ValidateIsUsed, which must treat an
            // empty list as unused for the loop to be skipped.
            var isUsed = value.ValidateIsUsed();
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult conResult;
            ValidationInfo validationInfo = new ValidationInfo()
            {
                ElementName = "communication",
                ValidationType = "communication",
                Summary = "KOMUNIKACE",
                Required = false,
                Constraints = null,
            };
            conResult = value.CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (conResult != null)
            {
                result.Errors.AddRange(conResult.Errors);
            }
            if (!isUsed) return result;
            // 1-based and incremented for every element, so error positions match list positions.
            int index = 1;
            foreach (communication item in value)
            {
                conResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!conResult.IsValid)
                {
                    result.Errors.AddRange(conResult.Errors);
                }
                index++;
            }
            return result;
        }

        /// <summary>
        /// Validates one communication entry's sequence number, identifier and type, each with the
        /// same index. An entry judged unused returns an empty result.
        /// </summary>
        public static ValidationResult Validate(this communication value, consignmentHouseLevel parentDataType, ParentInfo parent, DovozDU document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            if (!value.ValidateIsUsed())
            {
                return result;
            }

            ValidationResult conResult;
            ValidationInfo validationInfo;
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignee/communication/sequenceNumber"];
            conResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignee/communication/identifier"];
            conResult = value.identifier.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignee/communication/type"];
            // type is validated last, so its errors follow any from sequenceNumber and identifier
            // in the result.
            conResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Validates the consignor address of a house-level consignment. It mirrors the consignee
        /// address, including the CN001 constraint and chained field contexts, but reads the
        /// consignor fields and schema keys.
        /// </summary>
        public static ValidationResult Validateconsignor_address(this consignmentHouseLevel value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            var isUsed = value.Validateconsignor_addressIsUsed();
            ValidationResult conResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new ValidationInfo()
            {
                ElementName = "address",
                ValidationType = "address",
                Summary = "ADRESA",
                Required = false,
                Constraints = "CN001",
            };
            conResult = value.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (conResult != null)
            {
                result.Errors.AddRange(conResult.Errors);
            }
            // Field checks happen only if at least one consignor address field is filled.
            if (!isUsed) { return result; }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignor/address/city"];
            conResult = value.consignor_address_city.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignor/address/country"];
            conResult = value.consignor_address_country.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignor/address/street"];
            conResult = value.consignor_address_street.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignor/address/postCode"];
            conResult = value.consignor_address_postCode.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignor/address/number"];
            conResult = value.consignor_address_number.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// True when any consignor address field is non-null and non-empty.
        /// </summary>
        public static bool Validateconsignor_addressIsUsed(this consignmentHouseLevel value)
        {
            if (!String.IsNullOrEmpty(value.consignor_address_city)) return true;
            if (!String.IsNullOrEmpty(value.consignor_address_country)) return true;
            if (!String.IsNullOrEmpty(value.consignor_address_street)) return true;
            if (!String.IsNullOrEmpty(value.consignor_address_postCode)) return true;
            if (!String.IsNullOrEmpty(value.consignor_address_number)) return true;
            return false;
        }

        /// <summary>
        /// Validates the notify-party address of a house-level consignment, using the same
        /// five-field pattern and CN001 group constraint as the consignee and consignor addresses.
        /// </summary>
        public static ValidationResult ValidatenotifyParty_address(this consignmentHouseLevel value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            var isUsed = value.ValidatenotifyParty_addressIsUsed();
            ValidationResult conResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            validationInfo = new ValidationInfo()
            {
                ElementName = "address",
                ValidationType = "address",
                Summary = "ADRESA",
                Required = false,
                Constraints = "CN001",
            };
            conResult = value.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (conResult != null)
            {
                result.Errors.AddRange(conResult.Errors);
            }
            // An unfilled notify-party address yields only the constraint findings.
            if (!isUsed) { return result; }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/notifyParty/address/city"];
            conResult = value.notifyParty_address_city.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/notifyParty/address/country"];
            conResult = value.notifyParty_address_country.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/notifyParty/address/street"];
            conResult = value.notifyParty_address_street.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/notifyParty/address/postCode"];
            conResult = value.notifyParty_address_postCode.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/consignment/consignmentHouseLevel/notifyParty/address/number"];
            conResult = value.notifyParty_address_number.Validate(new ParentInfo(value, parent), document, validationInfo, path);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// True when any notify-party address field is non-null and non-empty.
        /// </summary>
        public static bool ValidatenotifyParty_addressIsUsed(this consignmentHouseLevel value)
        {
            if (!String.IsNullOrEmpty(value.notifyParty_address_city)) return true;
            if (!String.IsNullOrEmpty(value.notifyParty_address_country)) return true;
            if (!String.IsNullOrEmpty(value.notifyParty_address_street)) return true;
            if (!String.IsNullOrEmpty(value.notifyParty_address_postCode)) return true;
            if (!String.IsNullOrEmpty(value.notifyParty_address_number)) return true;
            return false;
        }


        /// <summary>
        /// Leaf validator for a single string field, driven entirely by the supplied descriptor. A
        /// missing required value produces one error and stops. Otherwise range, codelist and
        /// constraint checks all run, and their errors accumulate in that order. parentIndex is set
        /// only for items of repeated elements.
        /// </summary>
        public static ValidationResult Validate(this string value, ParentInfo parentData, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();

            // Validate if required
            if (String.IsNullOrEmpty(value) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error,
                });
                // Returning early means range, codelist and constraint rules never see a missing
                // required value, so each such field yields exactly one error.
                return result;
            }

            ValidationResult conResult;

            // Also reached for empty optional values, so how empty input is treated is decided
            // inside ChackRange.
            conResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!conResult.IsValid)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            // When Codelist is null, Codelist?.Length is null and null > 0 is false, so the
            // codelist check is skipped for both a null and an empty codelist.
            if (validationInfo.Codelist?.Length > 0)
            {
                // Codelists is class-level state shared by every call, so membership is checked
                // against the same code tables for every field.
                conResult = value.CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                if (!conResult.IsValid)
                {
                    result.Errors.AddRange(conResult.Errors);
                }
            }

            // Unlike the group validators, the field passes its own value and its index to the
            // constraint check. A null result means no findings.
            conResult = value.CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (conResult != null)
            {
                result.Errors.AddRange(conResult.Errors);
            }

            return result;
        }
    }
}
