/*
 * Checks the consignment part of a VVyvoz document and gathers every problem into one
 * ValidationResult instead of stopping at the first. Each group has an IsUsed predicate that says
 * whether any of its data is filled in. It also has a Validate method that looks up field rules in
 * ValidationInfoDictionary by schema path, runs the field validators and merges their errors.
 * Repeating groups are lists of item objects: ValidateList runs group-level CheckConstraints, then
 * validates each item with a 1-based index. Single groups are stored as flattened, prefixed
 * properties on VVyvoz itself. Error paths grow by one element segment per nesting level.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ515C_Validation
    {

        #region ===== Validate - Pouzity type =====

        /// <summary>
        /// Validates one EnhancedOrProcessedGoods item. Its three fields are checked in a fixed
        /// order: commodityCode, description, then yieldValue. Errors from all three are collected
        /// rather than stopping at the first failing field. The index is passed on to each field
        /// validator so that an error can point at the right repeated item.
        /// </summary>
        public static ValidationResult Validate(this EnhancedOrProcessedGoods value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            // Decides up front whether the item carries any data, because an empty item gets a
            // different result from a filled one.
            var isUsed = value.ValidateIsUsed();

            // This group differs from the other groups here. An item with no data counts as a
            // failure with Error severity, not as an absent optional group.
            if (!isUsed)
            {
                // The message names the group by the element-name segment from
                // ExtractSubstringAfterLastDelimiter, run through TranslateXMLPath with
                // VVyvoz_Dictionaries.NodeTranslations and '/' as the separator. The text is
                // wrapped in <b> markup, so whatever shows the message must render HTML.
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ElementIndex = index,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter(@"_").TranslateXMLPath(VVyvoz_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                // Returns straight away, so an empty item yields exactly one error and no
                // field-level errors pile up behind it.
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;

            // The parameter itself is overwritten with the group's segment appended. Every field
            // below reports under the group's path. Unlike the TransportEquipment child lists, no
            // [index] suffix is added here; the index is passed separately.
            parentPath = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");



            // EnhancedOrProcessedGoods.commodityCode
            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdHocSimplifiedAuthorisation/EnhancedOrProcessedGoods/commodityCode"];
            // Each field gets a new ParentInfo that links this item to the incoming parent chain.
            // Rules evaluated inside the field validator can therefore reach the enclosing
            // objects.
            validationResult = value.commodityCode.Validate(new ParentInfo(value, parent), document, validationInfo, parentPath, index);
            if (!validationResult.IsValid)
            {
                // Errors are appended only when the field result reports itself invalid. The
                // result's error order follows the order of the field checks.
                result.Errors.AddRange(validationResult.Errors);
            }

            // EnhancedOrProcessedGoods.description
            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdHocSimplifiedAuthorisation/EnhancedOrProcessedGoods/description"];
            validationResult = value.description.Validate(new ParentInfo(value, parent), document, validationInfo, parentPath, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // EnhancedOrProcessedGoods.yieldValue
            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdHocSimplifiedAuthorisation/EnhancedOrProcessedGoods/yieldValue"];
            validationResult = value.yieldValue.Validate(new ParentInfo(value, parent), document, validationInfo, parentPath, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // If every field passed, the result holds no errors. The caller merges it only when
            // its IsValid is false.
            return result;
        }


        /// <summary>
        /// A list counts as used as soon as one item is used. Example: items [empty, {description
        /// set}] return true on the second item. An empty list returns false. The list must not be
        /// null, because foreach on a null reference throws.
        /// </summary>
        public static bool ValidateIsUsed(this List<EnhancedOrProcessedGoods> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false only when all three string fields are null or empty.
        /// </summary>
        public static bool ValidateIsUsed(this EnhancedOrProcessedGoods value)
        {

            // The nested ifs act as a logical AND of "empty" checks. Example: commodityCode "" and
            // description null, but yieldValue "5", falls through to true.
            if (string.IsNullOrEmpty(value.commodityCode))
                if (string.IsNullOrEmpty(value.description))
                    if (string.IsNullOrEmpty(value.yieldValue))
                        return false;

            return true;
        }


        #endregion


        #region ===== ValidateList - Pouzity type =====

        /// <summary>
        /// Validates the CustomsOfficeOfSupervision list as a group, then item by item. Group-level
        /// rules come from a ValidationInfo built inline rather than from ValidationInfoDictionary.
        /// </summary>
        public static ValidationResult ValidateList(this List<CustomsOfficeOfSupervision> value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            var parentPathFull = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");
            ValidationResult validationResult;
            // Required is false and Constraints lists comma-separated rule codes. CheckConstraints
            // receives the whole ValidationInfo, so editing this string changes which group-level
            // rules run.
            ValidationInfo validationInfo = new ValidationInfo() { ElementName = "CustomsOfficeOfSupervision", ValidationType = "CustomsOfficeOfSupervision", Summary = "CELNÍ ÚŘAD DOHLEDU", Required = false, Constraints = "RN042" };

            // Group constraints run before the usage check. A rule can therefore still report on
            // an empty list. A null return from CheckConstraints means nothing to add.
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);

            // When no item holds data, only the constraint errors (if any) are returned. No
            // per-item validation is attempted.
            if (!isUsed)
            {
                return result;
            }

            // Item indexes are 1-based. The first office is 1, the second is 2, and so on.
            int index = 1;
            foreach (CustomsOfficeOfSupervision item in value)
            {
                // The unextended parentPath is passed because each item's Validate appends the
                // element segment itself. Passing an extended path would add the segment twice.
                // The ParentInfo wraps the list, so item-level rules see the list as their parent.
                validationResult = item.Validate(parentDataType, new ParentInfo(value,parent), document, elementName, parentPath, index);
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                index++;
            }
            return result;
        }


        #endregion


        #region ===== Validate - Pouzity type =====

        /// <summary>
        /// Validates one CustomsOfficeOfSupervision item. An item with no data yields an empty
        /// result, meaning an absent optional office is accepted. This is unlike
        /// EnhancedOrProcessedGoods, where emptiness is an error.
        /// </summary>
        public static ValidationResult Validate(this CustomsOfficeOfSupervision value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();

            if (!isUsed)
            {
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;

            // The path for field errors is parentPath plus this element's segment. The index is
            // passed separately to the field validator.
            var parentPathFull = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");




            // CustomsOfficeOfSupervision.referenceNumber
            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdHocSimplifiedAuthorisation/CustomsOfficeOfSupervision/referenceNumber"];
            // referenceNumber is the only field checked. Its rules come from the dictionary entry
            // under the AdHocSimplifiedAuthorisation path.
            validationResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, parentPathFull, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }


        /// <summary>
        /// True if any office in the list has a referenceNumber. An empty list gives false, and a
        /// null list would throw in foreach.
        /// </summary>
        public static bool ValidateIsUsed(this List<CustomsOfficeOfSupervision> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// An office is used only when referenceNumber is neither null nor empty, since that is its
        /// only field.
        /// </summary>
        public static bool ValidateIsUsed(this CustomsOfficeOfSupervision value)
        {

            if (string.IsNullOrEmpty(value.referenceNumber))
                return false;

            return true;
        }


        #endregion


        #region ===== Validate - Pouzity type: Carrier =====

        /// <summary>
        /// Validates the Carrier group, which is stored as flattened
        /// GoodsShipment_Consignment_Carrier_* properties on the VVyvoz object rather than as a
        /// child object.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_Carrier(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateGoodsShipment_Consignment_CarrierIsUsed();

            // Group-level rules for Carrier. Required is false, so an empty carrier is acceptable
            // apart from what CheckConstraints reports.
            ValidationInfo validationInfo = new ValidationInfo() { ElementName="Carrier", ValidationType="Carrier", Summary= "DOPRAVCE", Required = false, Constraints= "RN042" };
            // There is no Carrier object, so null is passed as the value. The parent chain starts
            // afresh at the VVyvoz object with no parent above it. This check runs before the
            // usage check.
            var validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);

            // An unused carrier returns only the constraint errors.
            if (!isUsed)
            {
                return result;
            }

            var parentPathFull = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Carrier/identificationNumber"];
            // Flattened group fields are validated without an index argument, because the group
            // occurs at most once.
            validationResult = value.GoodsShipment_Consignment_Carrier_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// The carrier counts as used only when its identification number is non-empty.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_CarrierIsUsed(this VVyvoz value)
        {

            if (string.IsNullOrEmpty(value.GoodsShipment_Consignment_Carrier_identificationNumber))
                return false;

            return true;
        }


        #endregion


        #region ===== Validate - Pouzity type: Consignor =====

        /// <summary>
        /// Validates the Consignor group from the flattened properties. The identification number
        /// and the name are checked in that order, then the nested address group.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_Consignor(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateGoodsShipment_Consignment_ConsignorIsUsed();

            // Three rule codes are attached at the group level. The CheckConstraints call below is
            // the only place this file applies them.
            ValidationInfo validationInfo = new ValidationInfo() { ElementName="Consignor", ValidationType="Consignor", Summary= "ODESÍLATEL", Required = false, Constraints= "C0846,G0121,RN042" };
            var validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);

            if (!isUsed)
            {
                return result;
            }

            var parentPathFull = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignor/identificationNumber"];
            validationResult = value.GoodsShipment_Consignment_Consignor_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignor/name"];
            validationResult = value.GoodsShipment_Consignment_Consignor_name.Validate(new ParentInfo(value, null), document, validationInfo, parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            #region ValidateGoodsShipment_Consignment_Consignor_Address
            // The address is validated as a sub-group with its own full element name.
            // parentPathFull becomes its parent path, so the address method appends its own
            // segment after Consignor's.
            validationResult = value.ValidateGoodsShipment_Consignment_Consignor_Address(new ParentInfo(value, null), document, "GoodsShipment_Consignment_Consignor_Address", parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            #endregion

            return result;
        }

        /// <summary>
        /// The consignor is unused only when the identification number and the name are both empty
        /// and the address sub-group reports itself unused. Any one of the three being filled makes
        /// the whole group used.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_ConsignorIsUsed(this VVyvoz value)
        {

            if (string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignor_identificationNumber))
                if (string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignor_name))
                    if (!value.ValidateGoodsShipment_Consignment_Consignor_AddressIsUsed())
                        return false;

            return true;
        }


        #endregion


        #region ===== Validate - Pouzity type: Consignee =====

        /// <summary>
        /// Validates the Consignee group in the same shape as the Consignor group: identification
        /// number, name, then address. The group-level constraint list differs.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_Consignee(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateGoodsShipment_Consignment_ConsigneeIsUsed();

            // The constraints string holds five codes, and all of them are passed to
            // CheckConstraints in one call.
            ValidationInfo validationInfo = new ValidationInfo() { ElementName="Consignee", ValidationType="Consignee", Summary= "PŘÍJEMCE", Required = false, Constraints= "C0283,B1866,B1878,G0065,RN042" };
            var validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);

            if (!isUsed)
            {
                return result;
            }

            var parentPathFull = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignee/identificationNumber"];
            validationResult = value.GoodsShipment_Consignment_Consignee_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/Consignee/name"];
            validationResult = value.GoodsShipment_Consignment_Consignee_name.Validate(new ParentInfo(value, null), document, validationInfo, parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            #region ValidateGoodsShipment_Consignment_Consignee_Address
            validationResult = value.ValidateGoodsShipment_Consignment_Consignee_Address(new ParentInfo(value, null), document, "GoodsShipment_Consignment_Consignee_Address", parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            #endregion

            return result;
        }

        /// <summary>
        /// The consignee is used if the identification number or the name is non-empty, or if the
        /// address sub-group is in use.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_ConsigneeIsUsed(this VVyvoz value)
        {

            if (string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignee_identificationNumber))
                if (string.IsNullOrEmpty(value.GoodsShipment_Consignment_Consignee_name))
                    if (!value.ValidateGoodsShipment_Consignment_Consignee_AddressIsUsed())
                        return false;

            return true;
        }


        #endregion


        #region ===== ValidateList - Pouzity type =====

        /// <summary>
        /// Validates the TransportEquipment list. It follows the same pattern as the other
        /// ValidateList methods: constraints on the whole list, an early return when nothing is
        /// filled in, then 1-based per-item validation.
        /// </summary>
        public static ValidationResult ValidateList(this List<TransportEquipment> value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            var parentPathFull = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");
            ValidationResult validationResult;
            // This group's constraints string has no RN042, unlike several sibling groups. Group
            // rules differ per group and are not shared.
            ValidationInfo validationInfo = new ValidationInfo() { ElementName = "TransportEquipment", ValidationType = "TransportEquipment", Summary = "PŘEPRAVNÍ ZAŘÍZENÍ", Required = false, Constraints = "C0823,G0103" };

            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);

            if (!isUsed)
            {
                return result;
            }

            int index = 1;
            // The index counts every item, including unused ones. An unused item returns an empty
            // result but still takes its number, so later indexes still match list positions.
            foreach (TransportEquipment item in value)
            {
                validationResult = item.Validate(parentDataType, new ParentInfo(value,parent), document, elementName, parentPath, index);
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                index++;
            }
            return result;
        }


        #endregion


        #region ===== Validate - Pouzity type =====

        /// <summary>
        /// Validates one TransportEquipment item. Its three scalar fields are checked first, then
        /// its Seal and GoodsReference child lists.
        /// </summary>
        public static ValidationResult Validate(this TransportEquipment value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();

            if (!isUsed)
            {
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;

            // This path is used for the item's own fields. The child lists below get the same path
            // with the index attached.
            var parentPathFull = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");




            // TransportEquipment.sequenceNumber
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/sequenceNumber"];
            // sequenceNumber is compared with null in ValidateIsUsed rather than checked for
            // emptiness, so here it is passed to a validator overload for a nullable value.
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, parentPathFull, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // TransportEquipment.containerIdentificationNumber
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/containerIdentificationNumber"];
            validationResult = value.containerIdentificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, parentPathFull, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // TransportEquipment.numberOfSeals
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportEquipment/numberOfSeals"];
            validationResult = value.numberOfSeals.Validate(new ParentInfo(value, parent), document, validationInfo, parentPathFull, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }


            #region Validate list - Seal
            // Child lists receive an indexed path so that their errors identify the parent item.
            // Example: with parentPathFull P and index 2, Seal errors are reported under "P[2]".
            // The TransportEquipment item itself is passed as parentDataType.
            validationResult = value.Seal.ValidateList(value, new ParentInfo(value, parent), document, "Seal", $"{parentPathFull}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            #endregion

            #region Validate list - GoodsReference
            // GoodsReference uses the same indexed path and parent info as Seal, so errors from
            // the two lists group under the same item.
            validationResult = value.GoodsReference.ValidateList(value, new ParentInfo(value, parent), document, "GoodsReference", $"{parentPathFull}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            #endregion

            return result;
        }


        public static bool ValidateIsUsed(this List<TransportEquipment> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Decides whether an equipment item holds data. The Seal and GoodsReference lists are
        /// consulted too, so an item that only has seals still counts as used.
        /// </summary>
        public static bool ValidateIsUsed(this TransportEquipment value)
        {

            // A non-null sequenceNumber makes the item used immediately, even when every other
            // field is empty. The child lists are then not inspected.
            if (value.sequenceNumber!= null)
                return true;
            // Without a sequence number, the item is unused only when the container id is empty,
            // numberOfSeals is null, and both child lists report no use. Both lists must be
            // non-null if this point is reached.
            if (string.IsNullOrEmpty(value.containerIdentificationNumber))
                if (value.numberOfSeals==null)
                    if (!value.Seal.ValidateIsUsed())
                        if (!value.GoodsReference.ValidateIsUsed())
                            return false;

            return true;
        }


        #endregion


        #region ===== Validate - Pouzity type: LocationOfGoods =====

        /// <summary>
        /// Validates the LocationOfGoods group from the flattened properties. Five scalar fields
        /// are checked first, then six sub-groups in a fixed order, with every error accumulated.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoodsIsUsed();

            // Only one rule code is attached to this group. Required is false, so absence is
            // judged only through CheckConstraints.
            ValidationInfo validationInfo = new ValidationInfo() { ElementName="LocationOfGoods", ValidationType="LocationOfGoods", Summary= "UMÍSTĚNÍ ZBOŽÍ", Required = false, Constraints= "C0392" };
            var validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);

            if (!isUsed)
            {
                return result;
            }

            var parentPathFull = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");

            // Each field's rule set is fetched by its full schema path. A path missing from
            // ValidationInfoDictionary would make the indexer throw rather than skip the field.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/typeOfLocation"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Validate(new ParentInfo(value, null), document, validationInfo, parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/qualifierOfIdentification"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Validate(new ParentInfo(value, null), document, validationInfo, parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/authorisationNumber"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Validate(new ParentInfo(value, null), document, validationInfo, parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/additionalIdentifier"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Validate(new ParentInfo(value, null), document, validationInfo, parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/UNLocode"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_UNLocode.Validate(new ParentInfo(value, null), document, validationInfo, parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            #region ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOffice
            // Each sub-group method gets the full underscore-joined element name and this group's
            // extended path, so its errors nest under LocationOfGoods.
            validationResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOffice(new ParentInfo(value, null), document, "GoodsShipment_Consignment_LocationOfGoods_CustomsOffice", parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            #endregion

            #region ValidateGoodsShipment_Consignment_LocationOfGoods_GNSS
            validationResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_GNSS(new ParentInfo(value, null), document, "GoodsShipment_Consignment_LocationOfGoods_GNSS", parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            #endregion

            #region ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperator
            validationResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperator(new ParentInfo(value, null), document, "GoodsShipment_Consignment_LocationOfGoods_EconomicOperator", parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            #endregion

            #region ValidateGoodsShipment_Consignment_LocationOfGoods_Address
            validationResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_Address(new ParentInfo(value, null), document, "GoodsShipment_Consignment_LocationOfGoods_Address", parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            #endregion

            #region ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress
            validationResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress(new ParentInfo(value, null), document, "GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress", parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            #endregion

            #region ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPerson
            validationResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPerson(new ParentInfo(value, null), document, "GoodsShipment_Consignment_LocationOfGoods_ContactPerson", parentPathFull);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            #endregion

            return result;
        }

        /// <summary>
        /// The location is unused only when all five scalar fields are empty and none of the six
        /// sub-groups is used. The chain stops at the first filled field. Example: a non-empty
        /// UNLocode returns true without calling any sub-group check.
        /// </summary>
        public static bool ValidateGoodsShipment_Consignment_LocationOfGoodsIsUsed(this VVyvoz value)
        {

            if (string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation))
                if (string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification))
                    if (string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber))
                        if (string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier))
                            if (string.IsNullOrEmpty(value.GoodsShipment_Consignment_LocationOfGoods_UNLocode))
                                if (!value.ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOfficeIsUsed())
                                    if (!value.ValidateGoodsShipment_Consignment_LocationOfGoods_GNSSIsUsed())
                                        if (!value.ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperatorIsUsed())
                                            if (!value.ValidateGoodsShipment_Consignment_LocationOfGoods_AddressIsUsed())
                                                if (!value.ValidateGoodsShipment_Consignment_LocationOfGoods_PostcodeAddressIsUsed())
                                                    if (!value.ValidateGoodsShipment_Consignment_LocationOfGoods_ContactPersonIsUsed())
                                                        return false;

            return true;
        }


        #endregion


        #region ===== ValidateList - Pouzity type =====

        /// <summary>
        /// Validates the DepartureTransportMeans list with the same sequence as the other lists:
        /// inline group rules, an early exit when no item is used, then indexed items.
        /// </summary>
        public static ValidationResult ValidateList(this List<DepartureTransportMeans> value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            var parentPathFull = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");
            ValidationResult validationResult;
            // Five rule codes apply to this list as a whole, one of them with an R prefix.
            // CheckConstraints receives the full list so that rules can look across items.
            ValidationInfo validationInfo = new ValidationInfo() { ElementName = "DepartureTransportMeans", ValidationType = "DepartureTransportMeans", Summary = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU", Required = false, Constraints = "C0834,B1816,B1884,G0088,R0855" };

            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);

            if (!isUsed)
            {
                return result;
            }

            int index = 1;
            foreach (DepartureTransportMeans item in value)
            {
                // The list and its parent are wrapped in a ParentInfo so that item rules can climb
                // back to the list and beyond.
                validationResult = item.Validate(parentDataType, new ParentInfo(value,parent), document, elementName, parentPath, index);
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                index++;
            }
            return result;
        }


        #endregion


        #region ===== Validate - Pouzity type =====

        /// <summary>
        /// Validates one DepartureTransportMeans item. Four fields are checked in order, and an
        /// empty item is skipped without error.
        /// </summary>
        public static ValidationResult Validate(this DepartureTransportMeans value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();

            if (!isUsed)
            {
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo validationInfo;

            var parentPathFull = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");


            // DepartureTransportMeans.sequenceNumber
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/DepartureTransportMeans/sequenceNumber"];
            // Field errors carry both parentPathFull and the item index. The path has no [index]
            // suffix here, unlike the TransportEquipment child lists.
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, parentPathFull, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // DepartureTransportMeans.typeOfIdentification
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/DepartureTransportMeans/typeOfIdentification"];
            validationResult = value.typeOfIdentification.Validate(new ParentInfo(value, parent), document, validationInfo, parentPathFull, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // DepartureTransportMeans.identificationNumber
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/DepartureTransportMeans/identificationNumber"];
            validationResult = value.identificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, parentPathFull, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // DepartureTransportMeans.nationality
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/DepartureTransportMeans/nationality"];
            validationResult = value.nationality.Validate(new ParentInfo(value, parent), document, validationInfo, parentPathFull, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }


        public static bool ValidateIsUsed(this List<DepartureTransportMeans> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Decides whether a transport means item holds data. The nullable fields are tested for
        /// null and the strings for emptiness.
        /// </summary>
        public static bool ValidateIsUsed(this DepartureTransportMeans value)
        {

            // A non-null sequenceNumber alone marks the item as used.
            if (value.sequenceNumber!=null)
                return true;
            // Otherwise the item is used if typeOfIdentification is non-null or either string is
            // non-empty. Example: only nationality set gives true.
            if (value.typeOfIdentification==null)
                if (string.IsNullOrEmpty(value.identificationNumber))
                    if (string.IsNullOrEmpty(value.nationality))
                            return false;

            return true;
        }


        #endregion


        #region ===== ValidateList - Pouzity type =====

        /// <summary>
        /// Validates the CountryOfRoutingOfConsignment list: group constraints first, then each
        /// item with an index starting at 1.
        /// </summary>
        public static ValidationResult ValidateList(this List<CountryOfRoutingOfConsignment> value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            var parentPathFull = parentPath + @"/" + elementName.ExtractSubstringAfterLastDelimiter(@"_");
            ValidationResult validationResult;
            // Three rule codes are attached to the routing list and evaluated once for the whole
            // list, before any item check.
            ValidationInfo validationInfo = new ValidationInfo() { ElementName = "CountryOfRoutingOfConsignment", ValidationType = "CountryOfRoutingOfConsignment", Summary = "ZEMĚ NA TRASE ZÁSILKY", Required = false, Constraints = "C0211,B1803,RN042" };

            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
                result.Errors.AddRange(validationResult.Errors);

            if (!isUsed)
            {
                return result;
            }

            int index = 1;
            foreach (CountryOfRoutingOfConsignment item in value)
            {
                // Each country is validated by its own Validate overload. The unextended
                // parentPath is passed, following the same path convention as the sibling lists.
                validationResult = item.Validate(parentDataType, new ParentInfo(value,parent), document, elementName, parentPath, index);
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                index++;
            }
            // Constraint errors come first, followed by item errors in list order.
            return result;
        }


        #endregion

    }
}
