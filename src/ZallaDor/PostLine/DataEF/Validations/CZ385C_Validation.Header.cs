/*
 * Validates the header groups of a DovozDU record (representative, supervising customs office,
 * consignment, guarantee, declarant address) and the communication, receptacle and
 * additionalInformation lists, collecting every failure into one ValidationResult. Each group
 * validator pairs with an IsUsed predicate that reports whether any field or child of the group
 * holds data. Optional groups run CheckConstraints first and skip their field rules when unused.
 * Required groups add a "must be filled" error and stop when unused. Field rules come from
 * ValidationInfoDictionary by path key. Group validators pass their extended path down, so child
 * paths nest.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ385C_Validation
    {
        #region Validation_part1
        /// <summary>
        /// Optional group: the group-level constraint check runs even when nothing in the group is
        /// filled, and field rules run only when ValidaterepresentativeIsUsed is true. When they
        /// run, the order is name, identificationNumber, status, the address subgroup, then the
        /// communication list, and errors are appended in that order. Each call gets a fresh
        /// ParentInfo rooted at this record with no outer parent, so the parent chain for these
        /// fields starts here.
        /// </summary>
        public static ValidationResult Validaterepresentative(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            // Computed once, before any checks, so the early return below and the constraint check
            // both see the same state of the record.
            bool isUsed = ValidaterepresentativeIsUsed(value);

            ValidationResult? constraints;
            ValidationInfo? data;
            // Child path = caller's path + "/" + the text after the last "_" in elementName. For
            // example, elementName "representative" with parentPath "" gives "/representative".
            // The CheckConstraints call below still receives parentPath, not this extended path.
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // This ValidationInfo is built inline rather than taken from the dictionary. Required
            // = false and Constraints = null describe the group itself to CheckConstraints, which
            // receives a null value because the group has no single value of its own.
            data = new ValidationInfo() { ElementName = "representative", ValidationType = "representative", Summary = "ZÁSTUPCE", Required = false, Constraints = null };
            constraints = CheckConstraints(null, new ParentInfo(value, null), document, data, parentPath);
            // CheckConstraints returns a nullable result, so null means it produced nothing to
            // add. Its errors are copied without an IsValid test, unlike the field checks below.
            if (constraints != null)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            // An empty optional group stops here with only the constraint output. Field-level
            // rules inside it, including any Required flags in the dictionary entries, are never
            // evaluated for an empty group.
            if (!isUsed)
            {
                return result;
            }

            // The dictionary indexer throws KeyNotFoundException for an absent key, so these path
            // strings must match the keys in ValidationInfoDictionary exactly.
            data = ValidationInfoDictionary["/representative/name"];
            constraints = Validate(value.representative_name, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/representative/identificationNumber"];
            constraints = Validate(value.representative_identificationNumber, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/representative/status"];
            constraints = Validate(value.representative_status, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            // The subgroup receives this method's extended path as its parentPath, so its own path
            // becomes ".../representative/address". The path is never null here, so the ?? ""
            // fallback passes it through unchanged.
            constraints = Validaterepresentative_address(value, new ParentInfo(value, null), document, "representative_address", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            // The ValidateList overload is picked at compile time by the element type of the list.
            // The list method runs its own list-level constraints and then validates each item
            // with a 1-based index.
            constraints = ValidateList(value.representative_communication, value, new ParentInfo(value, null), document, "representative_communication", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            return result;
        }

        /// <summary>
        /// True as soon as any member carries data: a non-null, non-empty name or identification
        /// number, a status with a value, any filled address field, or any used communication item.
        /// The || chain short-circuits left to right, and the leading false does not affect the
        /// result. A whitespace-only string counts as used because only IsNullOrEmpty is tested.
        /// </summary>
        public static bool ValidaterepresentativeIsUsed(this DovozDU value)
        {
            return false || !string.IsNullOrEmpty(value.representative_name) || !string.IsNullOrEmpty(value.representative_identificationNumber) || value.representative_status.HasValue || Validaterepresentative_addressIsUsed(value) || ValidateIsUsed(value.representative_communication);
        }

        /// <summary>
        /// Required group: when the reference number is empty, a single Error-severity failure is
        /// added and the method returns before CheckConstraints, so no constraint errors are
        /// reported for a missing group. When it is filled, the group constraints run and then the
        /// one field rule.
        /// </summary>
        public static ValidationResult ValidatesupervisingCustomsOffice(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidatesupervisingCustomsOfficeIsUsed(value);
            if (!isUsed)
            {
                // The message wraps the group's display name in <b> tags. The name is the last "_"
                // segment of elementName, translated through
                // DovozDU_Dictionaries.NodeTranslations.
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(ZallaDor.PostLine.DataEF.Data.DovozDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult? constraints;
            ValidationInfo? data;
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Required = true here only describes the group to CheckConstraints. The missing-group
            // error above has already been handled by the isUsed test.
            data = new ValidationInfo() { ElementName = "supervisingCustomsOffice", ValidationType = "supervisingCustomsOffice", Summary = "CELNÍ ÚŘAD VYKONÁVAJÍCÍ DOHLED", Required = true, Constraints = null };
            constraints = CheckConstraints(null, new ParentInfo(value, null), document, data, parentPath);
            if (constraints != null)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // The reference number is the only field in this group, so the same value decides both
            // the "group missing" error and this field rule.
            data = ValidationInfoDictionary["/supervisingCustomsOffice/referenceNumber"];
            constraints = Validate(value.supervisingCustomsOffice_referenceNumber, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            return result;
        }

        /// <summary>
        /// A null or empty reference number makes the whole group count as unused, which triggers
        /// the required-group error in ValidatesupervisingCustomsOffice.
        /// </summary>
        public static bool ValidatesupervisingCustomsOfficeIsUsed(this DovozDU value)
        {
            return false || !string.IsNullOrEmpty(value.supervisingCustomsOffice_referenceNumber);
        }

        /// <summary>
        /// Required group covering the whole consignment. When nothing in it is used, a single
        /// "must be filled" error is returned. Otherwise the group constraints run, then
        /// totalGrossMass, then each list and subgroup in the fixed order below. Every child result
        /// is merged, so one call gathers errors from the entire consignment tree in a stable
        /// order.
        /// </summary>
        public static ValidationResult Validateconsignment(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateconsignmentIsUsed(value);
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(ZallaDor.PostLine.DataEF.Data.DovozDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            ValidationResult? constraints;
            ValidationInfo? data;
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            data = new ValidationInfo() { ElementName = "consignment", ValidationType = "consignment", Summary = "SOUHRNNÁ ZÁSILKA", Required = true, Constraints = null };
            constraints = CheckConstraints(null, new ParentInfo(value, null), document, data, parentPath);
            if (constraints != null)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // totalGrossMass is the only scalar field validated directly at this level. Everything
            // else is delegated to list or subgroup validators that build their own nested paths.
            data = ValidationInfoDictionary["/consignment/totalGrossMass"];
            constraints = Validate(value.consignment_totalGrossMass, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            // For each list, the elementName's segment after the last "_" becomes the next path
            // part. For example, "consignment_receptacle" under ".../consignment" yields
            // ".../consignment/receptacle" for the receptacle items.
            constraints = ValidateList(value.consignment_receptacle, value, new ParentInfo(value, null), document, "consignment_receptacle", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = ValidateList(value.consignment_additionalInformation, value, new ParentInfo(value, null), document, "consignment_additionalInformation", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = ValidateList(value.consignment_arrivalTransportMeans, value, new ParentInfo(value, null), document, "consignment_arrivalTransportMeans", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = ValidateList(value.consignment_additionalSupplyChainActor, value, new ParentInfo(value, null), document, "consignment_additionalSupplyChainActor", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            // Subgroups stored as flat prefixed fields on DovozDU receive the record itself plus
            // their elementName. Each decides from its own IsUsed predicate whether to run field
            // rules.
            constraints = Validateconsignment_consignee(value, new ParentInfo(value, null), document, "consignment_consignee", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = ValidateList(value.consignment_goodsItem, value, new ParentInfo(value, null), document, "consignment_goodsItem", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = ValidateList(value.consignment_consignmentHouseLevel, value, new ParentInfo(value, null), document, "consignment_consignmentHouseLevel", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = Validateconsignment_consignor(value, new ParentInfo(value, null), document, "consignment_consignor", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = Validateconsignment_placeOfLoading(value, new ParentInfo(value, null), document, "consignment_placeOfLoading", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = Validateconsignment_notifyParty(value, new ParentInfo(value, null), document, "consignment_notifyParty", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = Validateconsignment_transportDocumentMasterLevel(value, new ParentInfo(value, null), document, "consignment_transportDocumentMasterLevel", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = ValidateList(value.consignment_transportEquipment, value, new ParentInfo(value, null), document, "consignment_transportEquipment", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = ValidateList(value.consignment_supportingDocuments, value, new ParentInfo(value, null), document, "consignment_supportingDocuments", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = Validateconsignment_referenceNumberUCR(value, new ParentInfo(value, null), document, "consignment_referenceNumberUCR", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = Validateconsignment_placeOfUnloading(value, new ParentInfo(value, null), document, "consignment_placeOfUnloading", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = Validateconsignment_locationOfGoods(value, new ParentInfo(value, null), document, "consignment_locationOfGoods", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = ValidateList(value.consignment_previousDocument, value, new ParentInfo(value, null), document, "consignment_previousDocument", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = Validateconsignment_warehouse(value, new ParentInfo(value, null), document, "consignment_warehouse", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            return result;
        }

        /// <summary>
        /// Must cover every child that Validateconsignment checks. A child validated above but
        /// missing here would make a consignment holding only that child be reported as an unfilled
        /// required group. Evaluation stops at the first used member.
        /// </summary>
        public static bool ValidateconsignmentIsUsed(this DovozDU value)
        {
            return false || value.consignment_totalGrossMass.HasValue || ValidateIsUsed(value.consignment_receptacle) || ValidateIsUsed(value.consignment_additionalInformation) || ValidateIsUsed(value.consignment_arrivalTransportMeans) || ValidateIsUsed(value.consignment_additionalSupplyChainActor) || Validateconsignment_consigneeIsUsed(value) || ValidateIsUsed(value.consignment_goodsItem) || ValidateIsUsed(value.consignment_consignmentHouseLevel) || Validateconsignment_consignorIsUsed(value) || Validateconsignment_placeOfLoadingIsUsed(value) || Validateconsignment_notifyPartyIsUsed(value) || Validateconsignment_transportDocumentMasterLevelIsUsed(value) || ValidateIsUsed(value.consignment_transportEquipment) || ValidateIsUsed(value.consignment_supportingDocuments) || Validateconsignment_referenceNumberUCRIsUsed(value) || Validateconsignment_placeOfUnloadingIsUsed(value) || Validateconsignment_locationOfGoodsIsUsed(value) || ValidateIsUsed(value.consignment_previousDocument) || Validateconsignment_warehouseIsUsed(value);
        }

        /// <summary>
        /// Optional group with the same flow as the representative group: constraints always run,
        /// and guaranteeType, otherGuaranteeReference and the guaranteeReference list are validated
        /// only when something in the group is filled.
        /// </summary>
        public static ValidationResult Validateguarantee(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateguaranteeIsUsed(value);

            ValidationResult? constraints;
            ValidationInfo? data;
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            data = new ValidationInfo() { ElementName = "guarantee", ValidationType = "guarantee", Summary = "JISTOTA", Required = false, Constraints = null };
            constraints = CheckConstraints(null, new ParentInfo(value, null), document, data, parentPath);
            if (constraints != null)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            data = ValidationInfoDictionary["/guarantee/guaranteeType"];
            constraints = Validate(value.guarantee_guaranteeType, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/guarantee/otherGuaranteeReference"];
            constraints = Validate(value.guarantee_otherGuaranteeReference, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            constraints = ValidateList(value.guarantee_guaranteeReference, value, new ParentInfo(value, null), document, "guarantee_guaranteeReference", path??"");
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            return result;
        }

        /// <summary>
        /// True when either text field is non-empty or any guaranteeReference item is used. An
        /// empty list contributes false.
        /// </summary>
        public static bool ValidateguaranteeIsUsed(this DovozDU value)
        {
            return false || !string.IsNullOrEmpty(value.guarantee_guaranteeType) || !string.IsNullOrEmpty(value.guarantee_otherGuaranteeReference) || ValidateIsUsed(value.guarantee_guaranteeReference);
        }

        /// <summary>
        /// Optional address subgroup of the declarant. Unlike the groups above, its ValidationInfo
        /// carries the constraint code "CN001", so CheckConstraints receives a code to apply even
        /// when every address field is empty. Field rules follow in the order city, country,
        /// street, postCode, number.
        /// </summary>
        public static ValidationResult Validatedeclarant_address(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = Validatedeclarant_addressIsUsed(value);

            ValidationResult? constraints;
            ValidationInfo? data;
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            data = new ValidationInfo() { ElementName = "address", ValidationType = "address", Summary = "ADRESA", Required = false, Constraints = "CN001" };
            constraints = CheckConstraints(null, new ParentInfo(value, null), document, data, parentPath);
            if (constraints != null)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // Keys are under "/declarant/address/...", while the errors are reported against the
            // path extended from the caller's parentPath.
            data = ValidationInfoDictionary["/declarant/address/city"];
            constraints = Validate(value.declarant_address_city, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/declarant/address/country"];
            constraints = Validate(value.declarant_address_country, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/declarant/address/street"];
            constraints = Validate(value.declarant_address_street, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/declarant/address/postCode"];
            constraints = Validate(value.declarant_address_postCode, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/declarant/address/number"];
            constraints = Validate(value.declarant_address_number, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            return result;
        }

        /// <summary>
        /// Any non-empty address field marks the subgroup as used. All five fields are strings, so
        /// only null or "" count as empty.
        /// </summary>
        public static bool Validatedeclarant_addressIsUsed(this DovozDU value)
        {
            return false || !string.IsNullOrEmpty(value.declarant_address_city) || !string.IsNullOrEmpty(value.declarant_address_country) || !string.IsNullOrEmpty(value.declarant_address_street) || !string.IsNullOrEmpty(value.declarant_address_postCode) || !string.IsNullOrEmpty(value.declarant_address_number);
        }

        #endregion

        #region Validation_part2
        /// <summary>
        /// Validates a communication list. CheckConstraints first receives the whole list together
        /// with the caller's ParentInfo, so list-level constraints see the list as a value. If no
        /// item is used, only those constraint errors return. Otherwise each item is validated with
        /// its 1-based position, and all item errors are merged.
        /// </summary>
        public static ValidationResult ValidateList(this List<communication>? value, DovozDU? parentDataType, ParentInfo? parent, DovozDU? document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateIsUsed(value);

            ValidationResult? constraints;
            ValidationInfo? data;
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            data = new ValidationInfo() { ElementName = "communication", ValidationType = "communication", Summary = "KOMUNIKACE", Required = false, Constraints = null };
            constraints = CheckConstraints(value, parent, document, data, parentPath);
            if (constraints != null)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // The index starts at 1 and advances for every item, including empty ones. For a list
            // [filled, empty, filled], the items get indices 1, 2 and 3; item 2 returns no errors
            // but still consumes its index, so reported positions match list positions.
            int index = 1;
            foreach (var item in value)
            {
                // Each item receives a ParentInfo that wraps the list and chains to the caller's
                // parent, so rules for the item's fields can walk up from item to list to record.
                // elementName and parentPath are passed unchanged, and the item builds its own
                // path segment.
                constraints = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!constraints.IsValid)
                {
                    result.Errors.AddRange(constraints.Errors);
                }

                index++;
            }

            return result;
        }

        /// <summary>
        /// Validates one communication entry. An entry with no field set returns an empty result,
        /// so blank rows in a list are skipped silently. Otherwise sequenceNumber, identifier and
        /// type are checked, each with the entry's index and a ParentInfo chaining the entry to the
        /// list.
        /// </summary>
        public static ValidationResult Validate(this communication value, DovozDU? parentDataType, ParentInfo? parent, DovozDU? document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            if (!ValidateIsUsed(value))
            {
                return result;
            }

            ValidationResult? constraints;
            ValidationInfo? data;
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // The rule keys are under "/declarant/communication" for whichever list this entry
            // belongs to, including representative_communication, so changing these dictionary
            // entries affects every communication list.
            data = ValidationInfoDictionary["/declarant/communication/sequenceNumber"];
            constraints = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, data, path, index);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/declarant/communication/identifier"];
            constraints = Validate(value.identifier, new ParentInfo(value, parent), document, data, path, index);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/declarant/communication/type"];
            constraints = Validate(value.type, new ParentInfo(value, parent), document, data, path, index);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            return result;
        }

        /// <summary>
        /// Returns true at the first used item and false when the list is empty or every item is
        /// blank. ValidateList relies on this to decide whether item validation runs.
        /// </summary>
        public static bool ValidateIsUsed(this List<communication>? value)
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
        /// An entry counts as used when it has a sequence number value or a non-empty identifier or
        /// type.
        /// </summary>
        public static bool ValidateIsUsed(this communication? value)
        {
            return false || value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.identifier) || !string.IsNullOrEmpty(value.type);
        }

        /// <summary>
        /// Mirrors Validatedeclarant_address for the representative's address fields and
        /// "/representative/address/..." keys, including the "CN001" constraint code on the group.
        /// Validaterepresentative calls it with its extended path, so errors land under
        /// ".../representative/address".
        /// </summary>
        public static ValidationResult Validaterepresentative_address(this DovozDU value, ParentInfo parent, DovozDU document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = Validaterepresentative_addressIsUsed(value);

            ValidationResult? constraints;
            ValidationInfo? data;
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            data = new ValidationInfo() { ElementName = "address", ValidationType = "address", Summary = "ADRESA", Required = false, Constraints = "CN001" };
            constraints = CheckConstraints(null, new ParentInfo(value, null), document, data, parentPath);
            if (constraints != null)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            data = ValidationInfoDictionary["/representative/address/city"];
            constraints = Validate(value.representative_address_city, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/representative/address/country"];
            constraints = Validate(value.representative_address_country, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/representative/address/street"];
            constraints = Validate(value.representative_address_street, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/representative/address/postCode"];
            constraints = Validate(value.representative_address_postCode, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/representative/address/number"];
            constraints = Validate(value.representative_address_number, new ParentInfo(value, null), document, data, path);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            return result;
        }

        /// <summary>
        /// Any of the five representative address strings being non-empty makes the subgroup used.
        /// This result also feeds ValidaterepresentativeIsUsed, so an address alone is enough to
        /// activate the representative checks.
        /// </summary>
        public static bool Validaterepresentative_addressIsUsed(this DovozDU value)
        {
            return false || !string.IsNullOrEmpty(value.representative_address_city) || !string.IsNullOrEmpty(value.representative_address_country) || !string.IsNullOrEmpty(value.representative_address_street) || !string.IsNullOrEmpty(value.representative_address_postCode) || !string.IsNullOrEmpty(value.representative_address_number);
        }

        /// <summary>
        /// Same flow as the communication list: list-level constraints with the list and caller's
        /// parent, an early return when no receptacle is used, then per-item validation with a
        /// 1-based index that advances for every item.
        /// </summary>
        public static ValidationResult ValidateList(this List<receptacle>? value, DovozDU? parentDataType, ParentInfo? parent, DovozDU? document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateIsUsed(value);

            ValidationResult? constraints;
            ValidationInfo? data;
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            data = new ValidationInfo() { ElementName = "receptacle", ValidationType = "receptacle", Summary = "NÁDOBA", Required = false, Constraints = null };
            constraints = CheckConstraints(value, parent, document, data, parentPath);
            if (constraints != null)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            int index = 1;
            foreach (var item in value)
            {
                // The item's ParentInfo wraps this receptacle list and chains to the caller's
                // parent, giving the item's field rules access to the enclosing list.
                constraints = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!constraints.IsValid)
                {
                    result.Errors.AddRange(constraints.Errors);
                }

                index++;
            }

            return result;
        }

        /// <summary>
        /// Validates one receptacle. A blank receptacle yields an empty result. Otherwise
        /// sequenceNumber and receptacleIdentificationNumber are checked under
        /// "/consignment/receptacle/..." keys, passing the item's index so failures can name its
        /// position.
        /// </summary>
        public static ValidationResult Validate(this receptacle value, DovozDU? parentDataType, ParentInfo? parent, DovozDU? document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();
            if (!ValidateIsUsed(value))
            {
                return result;
            }

            ValidationResult? constraints;
            ValidationInfo? data;
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            data = ValidationInfoDictionary["/consignment/receptacle/sequenceNumber"];
            constraints = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, data, path, index);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            data = ValidationInfoDictionary["/consignment/receptacle/receptacleIdentificationNumber"];
            constraints = Validate(value.receptacleIdentificationNumber, new ParentInfo(value, parent), document, data, path, index);
            if (!constraints.IsValid)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            return result;
        }

        /// <summary>
        /// Stops at the first receptacle with data. An empty list gives false, so
        /// Validateconsignment treats it as contributing nothing to the consignment's used state.
        /// </summary>
        public static bool ValidateIsUsed(this List<receptacle>? value)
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
        /// A receptacle counts as used with either a sequence number value or a non-empty
        /// identification number.
        /// </summary>
        public static bool ValidateIsUsed(this receptacle? value)
        {
            return false || value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.receptacleIdentificationNumber);
        }

        /// <summary>
        /// Validates the additionalInformation list with the same pattern: the group's inline
        /// ValidationInfo goes to CheckConstraints with the list itself, then every item is
        /// validated with an index starting at 1. Each item's errors are merged only when that
        /// item's result is invalid.
        /// </summary>
        public static ValidationResult ValidateList(this List<additionalInformation>? value, DovozDU? parentDataType, ParentInfo? parent, DovozDU? document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            bool isUsed = ValidateIsUsed(value);

            ValidationResult? constraints;
            ValidationInfo? data;
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            data = new ValidationInfo() { ElementName = "additionalInformation", ValidationType = "additionalInformation", Summary = "ZVLÁŠTNÍ ZÁZNAMY", Required = false, Constraints = null };
            constraints = CheckConstraints(value, parent, document, data, parentPath);
            if (constraints != null)
            {
                result.Errors.AddRange(constraints.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            int index = 1;
            foreach (var item in value)
            {
                // The per-item Validate overload for additionalInformation is chosen by the item's
                // type. It receives the same elementName and parentPath as the list, so it extends
                // the path itself.
                constraints = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!constraints.IsValid)
                {
                    result.Errors.AddRange(constraints.Errors);
                }

                index++;
            }

            return result;
        }
        #endregion
    }
}
