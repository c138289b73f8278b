/*
 * Validates the CZ485C import declaration model by walking each group down to its individual
 * fields and collecting ValidationFailure entries into one ValidationResult. Each group has an
 * IsUsed predicate that reports whether any of its fields, or any nested group, carries a value.
 * The validators use it to report a missing mandatory group, skip an empty optional one, or
 * descend into the group. Lists are walked item by item with a one-based index. Single groups
 * stored as prefixed properties on the root DDovozZNH get dedicated methods, and child results are
 * merged only when they report themselves invalid.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Data;

namespace ZallaDor.PostLine.DataEF.Validations
{
    /// <summary>
    /// Třída pro validace dat z XML dokumentů pro dovoz.
    /// </summary>
    public static partial class CZ485C_Validation
    {
        #region GoodsShipmentValidationFunctions

        /// <summary>
        /// Validuje, zda je zadaný objekt typu <see cref="SupportingDocument"/> použit pro dokončení požadavku.
        /// </summary>
        /// <param name="value">Objekt typu <see cref="SupportingDocument"/> k validaci</param>
        /// <returns>True, pokud je objekt použit pro splnění validace, False pokud není a tudíž nebude validován</returns>
        public static bool ValidateIsUsed(this DataEF.Models.DDovozZNH.SupportingDocument value)
        {
            // The expression starts from true so that each condition below is a uniform "&& ..."
            // line. result is true only when all three fields are empty. For example, a document
            // with only type set gives result false, so the method returns true.
            bool result = (true
                && value.sequenceNumber.HasValue == false
                && string.IsNullOrEmpty(value.type) == true
                && string.IsNullOrEmpty(value.referenceNumber) == true
            );

            // Inverted so the method answers "at least one field is filled". An object with a null
            // number and two null or empty strings counts as unused.
            return !result;
        }

        /// <summary>
        /// Validuje seznam <see cref="AdditionalReference"/> prvků
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalReference> value, DDovozZNH parentDataType, ParentInfo parent, DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            // Collects every failure for the whole list. It starts empty, so a list that is valid
            // or unused and passes the constraint check yields a result with no errors.
            ValidationResult result = new ValidationResult();
            // Computed before the constraint check but consulted only after it, so group-level
            // constraints run even when no item carries data.
            bool isUsed = value.ValidateIsUsed();
            string currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            ValidationResult validationResult;

            // Describes the list as a whole: it is optional (Required = false), and its constraint
            // codes are passed as one comma-separated string. The description is handed to
            // CheckConstraints rather than looked up in ValidationInfoDictionary.
            ValidationInfo constraintsInfo = new ValidationInfo { ElementName = "AdditionalReference", ValidationType = "AdditionalReference_1", Summary = "Další podklad", Required = false, Constraints = "G0007,G0918" };
            // Receives the list itself, the caller's parent and parentPath rather than the list's
            // own path, so its failures are placed relative to the enclosing element.
            validationResult = CheckConstraints(value, parent, document, constraintsInfo, parentPath);

            // The group check's result is guarded by a null check instead of IsValid, so a null
            // return simply contributes nothing.
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // For an optional list with no filled item, nothing further is validated. Only
            // failures from the constraint check above are returned.
            if (!isUsed)
            {
                //Není ani možnost
                return result;
            }

            // Positions are one-based: the third item is validated with index 3.
            int index = 1;
            foreach (AdditionalReference item in value)
            {
                // Each item gets a ParentInfo that wraps the list and the outer parent, so
                // item-level rules can reach the collection. The unchanged elementName and
                // parentPath are passed on, and the item builds its own path and pairs it with
                // index.
                validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);

                // Only invalid results are merged. Failures from all items accumulate in list
                // order.
                if (!validationResult.IsValid)
                {
                    result.Errors.AddRange(validationResult.Errors);
                }
                // Incremented for every item, including unused ones that the item validator skips,
                // so indexes stay aligned with list positions.
                index++;
            }

            return result;
        }

        /// <summary>
        /// Validuje jednu položku <see cref="AdditionalReference"/>
        /// </summary>
        public static ValidationResult Validate(this AdditionalReference value, DDovozZNH parentDataType, ParentInfo parent, DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath, int index)
        {
            // Because ValidateList calls this for every entry, an empty item inside a used list is
            // silently skipped here rather than reported.
            ValidationResult result = new ValidationResult();

            // Kontrola, zda je alespoň jedna vlastnost vyplněna.
            if (!value.ValidateIsUsed())
            {
                // Nebyla vyplněna žádná vlastnost, tímto nemá ani jednu z nich, ale možná je povinná. Vynecháme validaci
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo constraintsInfo;
            // All three fields share this path. The item's position travels separately as index.
            string currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // The rule set for each field is fetched from ValidationInfoDictionary by the field's
            // path key.
            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalReference/sequenceNumber"];
            // sequenceNumber is nullable (it exposes HasValue), so it may reach the field
            // validator without a value even though the item is used.
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, constraintsInfo, currentPath, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalReference/type"];
            validationResult = value.type.Validate(new ParentInfo(value, parent), document, constraintsInfo, currentPath, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalReference/referenceNumber"];
            validationResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, constraintsInfo, currentPath, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Failures from all three fields are collected. An invalid field does not stop the
            // remaining fields from being checked.
            return result;
        }
        #endregion GoodsShipmentValidationFunctions

        #region AdditionalReferenceValidationFunctions

        /// <summary>
        /// Validuje, zda je zadaný seznam obsahuje <see cref="AdditionalReference"/> prvky použité k validaci.
        /// </summary>
        /// <param name="value">Seznam <see cref="AdditionalReference"/> prvků k validaci</param>
        /// <returns>True, pokud je seznam použit pro splnění validace, False pokud není a tudíž nebude validován</returns>
        public static bool ValidateIsUsed(this List<AdditionalReference> value)
        {
            // Stops at the first used item. An empty list, or one holding only unused items,
            // returns false. The list is enumerated directly, so it must not be null.
            foreach (AdditionalReference item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Validuje, zda je zadaný objekt typu <see cref="AdditionalReference"/> použit pro dokončení požadavku.
        /// </summary>
        /// <param name="value">Objekt typu <see cref="AdditionalReference"/> k validaci</param>
        /// <returns>True, pokud je objekt použit pro splnění validace, False pokud není a tudíž nebude validován</returns>
        public static bool ValidateIsUsed(this AdditionalReference value)
        {
            // Same pattern as for SupportingDocument: result is true only when sequenceNumber,
            // type and referenceNumber are all empty.
            bool result = (true
                && value.sequenceNumber.HasValue == false
                && string.IsNullOrEmpty(value.type) == true
                && string.IsNullOrEmpty(value.referenceNumber) == true
            );

            return !result;
        }
        #endregion AdditionalReferenceValidationFunctions
        #region AdditionalInformationValidationFunctions

        /// <summary>
        /// Validuje, zda je zadaný objekt typu <see cref="AdditionalInformation"/> použit pro dokončení požadavku.
        /// </summary>
        /// <param name="value">Objekt typu <see cref="AdditionalInformation"/> k validaci</param>
        /// <returns>True, pokud je objekt použit pro splnění validace, False pokud není a tudíž nebude validován</returns>
        public static bool ValidateIsUsed(this DataEF.Models.DDovozZNH.AdditionalInformation value)
        {
            // AdditionalInformation counts as used when any of sequenceNumber, code or text is
            // filled. For example, text alone makes it used.
            bool result = (true
                && value.sequenceNumber.HasValue == false
                && string.IsNullOrEmpty(value.code) == true
                && string.IsNullOrEmpty(value.text) == true
            );

            return !result;
        }

        /// <summary>
        /// Validuje seznam <see cref="AdditionalInformation"/> prvků
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalInformation> value, DDovozZNH parentDataType, ParentInfo parent, DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            // Mirrors the AdditionalReference list validator. Only the element type, the rule keys
            // and the constraint set differ.
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            string currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            ValidationResult validationResult;

            // Optional list checked against a single group constraint code.
            ValidationInfo constraintsInfo = new ValidationInfo { ElementName = "AdditionalInformation", ValidationType = "AdditionalInformation_1", Summary = "Zvláštní záznamy", Required = false, Constraints = "G0007" };
            validationResult = CheckConstraints(value, parent, document, constraintsInfo, parentPath);

            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // An empty optional list stops here after the group check, so its items' field rules
            // never run.
            if (!isUsed)
            {
                //Není ani možnost
                return result;
            }

            int index = 1;
            foreach (AdditionalInformation item in value)
            {
                // The ParentInfo wraps the list, so item-level rules can reach the collection and,
                // through the outer parent, the enclosing element.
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
        /// Validuje jednu položku <see cref="AdditionalInformation"/>
        /// </summary>
        public static ValidationResult Validate(this DataEF.Models.DDovozZNH.AdditionalInformation value, DDovozZNH parentDataType, ParentInfo parent, DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath, int index)
        {
            // Returns an empty result for an unused item, so such entries are neither validated
            // nor reported.
            ValidationResult result = new ValidationResult();

            // Kontrola, zda je alespoň jedna vlastnost vyplněna.
            if (!value.ValidateIsUsed())
            {
                // Nebyla vyplněna žádná vlastnost, tímto nemá ani jednu z nich, ale možná je povinná. Vynecháme validaci
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo constraintsInfo;
            string currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Fields are checked in a fixed order (sequenceNumber, code, text), which is also the
            // order their failures appear in the result.
            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalInformation/sequenceNumber"];
            validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, constraintsInfo, currentPath, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalInformation/code"];
            validationResult = value.code.Validate(new ParentInfo(value, parent), document, constraintsInfo, currentPath, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalInformation/text"];
            validationResult = value.text.Validate(new ParentInfo(value, parent), document, constraintsInfo, currentPath, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Validuje, zda je zadaný seznam obsahuje <see cref="AdditionalInformation"/> prvky použité k validaci.
        /// </summary>
        /// <param name="value">Seznam <see cref="AdditionalInformation"/> prvků k validaci</param>
        /// <returns>True, pokud je seznam použit pro splnění validace, False pokud není a tudíž nebude validován</returns>
        public static bool ValidateIsUsed(this List<AdditionalInformation> value)
        {
            // Same first-match scan as the AdditionalReference list. It reuses the single-item
            // predicate, so the list and item notions of "used" stay consistent.
            foreach (AdditionalInformation item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        #endregion AdditionalInformation_1ValidationFunctions

        #region GoodsShipment_AdditionalFiscalReferenceValidationFunctions
        /// <summary>
        /// Validuje prvek DDovozJednotlivyObchodniPripad/GoodsShipment/AdditionalFiscalReference
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_AdditionalFiscalReference(this DataEF.Models.DDovozZNH.DDovozZNH value, ParentInfo parent, DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            // The fiscal reference is not a separate object. Its fields are flat properties on the
            // root DDovozZNH with a GoodsShipment_AdditionalFiscalReference_ prefix, so value is
            // the whole document.
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateGoodsShipment_AdditionalFiscalReferenceIsUsed();

            ValidationResult validationResult;
            ValidationInfo constraintsInfo;
            string currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Constraints is null here, so the group passes only its optional flag and summary to
            // CheckConstraints.
            constraintsInfo = new ValidationInfo { ElementName = "AdditionalFiscalReference", ValidationType = "AdditionalFiscalReference", Summary = "Dodatečné daňové údaje", Required = false, Constraints = null };
            // Passes null as the checked value because the group has no object of its own. The
            // root document, with no outer parent, serves as the parent context.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, constraintsInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Optional group: when no prefixed field is filled, only the group-level result is
            // returned.
            if (!isUsed)
            {
                //Není ani možnost
                return result;
            }
            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalFiscalReference/sequenceNumber"];
            // These field validators are called without an index, since the group occurs once
            // rather than in a list.
            validationResult = value.GoodsShipment_AdditionalFiscalReference_sequenceNumber.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalFiscalReference/role"];
            validationResult = value.GoodsShipment_AdditionalFiscalReference_role.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalFiscalReference/VATIdentificationNumber"];
            validationResult = value.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Validuje, zda je zadaný seznam obsahuje <see cref="GoodsShipmentVATIdentificationNumber"/> prvky použité k validaci.
        /// </summary>
        /// <param name="value">Seznam <see cref="GoodsShipmentVATIdentificationNumber"/> prvků k validaci</param>
        /// <returns>True, pokud je seznam použit pro splnění validace, False pokud není a tudíž nebude validován</returns>
        public static bool ValidateGoodsShipment_AdditionalFiscalReferenceIsUsed(this DDovozZNH value)
        {
            // The group is used when any of its three prefixed fields has a value. For example,
            // setting only the VAT identification number makes it used.
            bool result = (true
                && value.GoodsShipment_AdditionalFiscalReference_sequenceNumber.HasValue == false
                && string.IsNullOrEmpty(value.GoodsShipment_AdditionalFiscalReference_role) == true
                && string.IsNullOrEmpty(value.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber) == true
            );

            return !result;
        }
        #endregion GoodsShipment_AdditionalFiscalReferenceValidationFunctions

        #region GoodsShipment_ConsignmentValidationFunctions
        /// <summary>
        /// Validuje prvek DDovozJednotlivyObchodniPripad/GoodsShipment/Consignment
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment(this DataEF.Models.DDovozZNH.DDovozZNH value, ParentInfo parent, DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            // Unlike the optional groups, Consignment is mandatory, so an empty consignment is
            // reported as a failure rather than skipped.
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateGoodsShipment_ConsignmentIsUsed();

            // An empty consignment returns before CheckConstraints and the field checks run, so
            // the missing-group failure is the only one reported for it.
            if (!isUsed)
            {
                // The message names the group by passing the last underscore-separated part of
                // elementName through TranslateXMLPath with NodeTranslations, wrapped in HTML bold
                // tags. The failure carries no index because the group is single.
                result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations)}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo constraintsInfo;
            string currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Required = true marks the group as mandatory for CheckConstraints, although
            // emptiness was already handled above.
            constraintsInfo = new ValidationInfo { ElementName = "Consignment", ValidationType = "Consignment", Summary = "Nakládka", Required = true, Constraints = null };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, constraintsInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // grossMass is nullable and is handed to its field validator as is.
            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/grossMass"];
            validationResult = value.GoodsShipment_Consignment_grossMass.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/referenceNumberUCR"];
            validationResult = value.GoodsShipment_Consignment_referenceNumberUCR.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // The nested group receives its full underscore name, from which it derives its own
            // path segment. currentPath becomes its parent path.
            validationResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods(new ParentInfo(value, null), document, "GoodsShipment_Consignment_LocationOfGoods", currentPath ?? "");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // The transport document list receives the root document as its first argument, since
            // the consignment's data lives as flat properties on that document.
            validationResult = value.GoodsShipment_Consignment_TransportDocument.ValidateList(value, new ParentInfo(value, null), document, "GoodsShipment_Consignment_TransportDocument", currentPath ?? "");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Validuje, zda je zadaný seznam obsahuje <see cref="GoodsShipmentConsignment"/> prvky použité k validaci.
        /// </summary>
        /// <param name="value">Seznam <see cref="GoodsShipmentConsignment"/> prvků k validaci</param>
        /// <returns>True, pokud je seznam použit pro splnění validace, False pokud není a tudíž nebude validován</returns>
        public static bool ValidateGoodsShipment_ConsignmentIsUsed(this DDovozZNH value)
        {
            // The consignment is used when a direct field is filled or a nested group reports use.
            // One used transport document, for example, is enough.
            bool result = (true
                && value.GoodsShipment_Consignment_grossMass.HasValue == false
                && string.IsNullOrEmpty(value.GoodsShipment_Consignment_referenceNumberUCR) == true
                && value.ValidateGoodsShipment_Consignment_LocationOfGoodsIsUsed() == false
                && value.GoodsShipment_Consignment_TransportDocument.ValidateIsUsed() == false
            );

            return !result;
        }
        #endregion GoodsShipment_ConsignmentValidationFunctions

        #region GoodsShipmentItemValidationFunctions

        /// <summary>
        /// Validuje, zda je zadaný seznam obsahuje <see cref="GoodsShipmentItem"/> prvky použité k validaci.
        /// </summary>
        /// <param name="value">Seznam <see cref="GoodsShipmentItem"/> prvků k validaci</param>
        /// <returns>True, pokud je seznam použit pro splnění validace, False pokud není a tudíž nebude validován</returns>
        public static bool ValidateIsUsed(this List<GoodsShipmentItem> value)
        {
            // Returns true at the first used goods item. An empty list returns false, which the
            // list validator turns into a mandatory-group failure.
            foreach (GoodsShipmentItem item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Validuje, zda je zadaný objekt typu <see cref="GoodsShipmentItem"/> použit pro dokončení požadavku.
        /// </summary>
        /// <param name="value">Objekt typu <see cref="GoodsShipmentItem"/> k validaci</param>
        /// <returns>True, pokud je objekt použit pro splnění validace, False pokud není a tudíž nebude validován</returns>
        public static bool ValidateIsUsed(this GoodsShipmentItem value)
        {
            // An item counts as used if its own number is set or any of its eleven sub-groups
            // reports use. So a value filled only inside Commodity still keeps the whole item in
            // validation.
            bool result = (true
                && value.declarationGoodsItemNumber.HasValue == false
                && value.ValidateProcedureIsUsed() == false
                && value.ValidateExporterIsUsed() == false
                && value.ValidateCommodityIsUsed() == false
                && value.Packaging.ValidateIsUsed() == false
                && value.PreviousDocument.ValidateIsUsed() == false
                && value.SupportingDocument.ValidateIsUsed() == false
                && value.TransportDocument.ValidateIsUsed() == false
                && value.AdditionalReference.ValidateIsUsed() == false
                && value.AdditionalInformation.ValidateIsUsed() == false
                && value.ValidateIntrinsicValueIsUsed() == false
                && value.ValidateTransportAndInsuranceCostToTheDestinationIsUsed() == false
            );

            // Inverted: true means at least one part of the item carries data.
            return !result;
        }

        /// <summary>
        /// Validuje seznam <see cref="GoodsShipmentItem"/> prvků
        /// </summary>
        public static ValidationResult ValidateList(this List<GoodsShipmentItem> value, DDovozZNH parentDataType, ParentInfo parent, DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            // Goods items are mandatory: a list with no used item fails immediately with one
            // group-level failure, and nothing else is checked.
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();

            if (!isUsed)
            {
                // Same message shape as the consignment failure, without an index because it
                // concerns the list as a whole.
                result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations)}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            string currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult validationResult;

            // Required = true with one group constraint code, checked against the whole list once
            // it is known to contain data.
            ValidationInfo constraintsInfo = new ValidationInfo { ElementName = "GoodsShipmentItem", ValidationType = "GoodsShipmentItem", Summary = "Položka zboží", Required = true, Constraints = "RN0107" };
            validationResult = CheckConstraints(value, parent, document, constraintsInfo, parentPath);

            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Indexes are one-based. For the second item, child groups receive a parent path
            // ending in "[2]", appended to currentPath inside the item validator.
            int index = 1;
            foreach (GoodsShipmentItem item in value)
            {
                // Every item is validated, including unused ones, so an empty entry among filled
                // ones is reported rather than skipped.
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
        /// Validuje jednu položku <see cref="GoodsShipmentItem"/>
        /// </summary>
        public static ValidationResult Validate(this GoodsShipmentItem value, DDovozZNH parentDataType, ParentInfo parent, DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath, int index)
        {
            // Here an unused item is an error: each entry in a used goods item list must carry
            // data.
            ValidationResult result = new ValidationResult();

            // Kontrola, zda je alespoň jedna vlastnost vyplněna.
            if (!value.ValidateIsUsed())
            {
                //Není vyplněná 
                result.Errors.Add(new ValidationFailure { ElementName = elementName, ElementIndex = index, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations)}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                // This failure carries ElementIndex, unlike the list-level failure, so the empty
                // entry can be located by its position.
                return result;
            }

            ValidationResult validationResult;
            ValidationInfo constraintsInfo;
            // Field checks pair this path with index, while nested groups below get the index
            // built into their parent path as "[index]".
            string currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/declarationGoodsItemNumber"];
            // declarationGoodsItemNumber is nullable. It is checked with the item's position so
            // that a failure points at the right goods item.
            validationResult = value.declarationGoodsItemNumber.Validate(new ParentInfo(value, parent), document, constraintsInfo, currentPath, index);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Single sub-groups get a short element name and a parent path of the form
            // currentPath[index], so their failures are located under this specific item.
            validationResult = value.ValidateProcedure(new ParentInfo (value, parent), document, $"Procedure", $"{currentPath}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationResult = value.ValidateExporter(new ParentInfo(value, parent), document, $"Exporter", $"{currentPath}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationResult = value.ValidateCommodity(new ParentInfo(value, parent), document, $"Commodity", $"{currentPath}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Each of the item's lists receives the item itself as parentDataType and a ParentInfo
            // that chains the item to its enclosing context.
            validationResult = value.Packaging.ValidateList(value, new ParentInfo(value, parent), document, "Packaging", $"{currentPath}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationResult = value.PreviousDocument.ValidateList(value, new ParentInfo(value, parent), document, "PreviousDocument", $"{currentPath}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationResult = value.SupportingDocument.ValidateList(value, new ParentInfo(value, parent), document, "SupportingDocument", $"{currentPath}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationResult = value.TransportDocument.ValidateList(value, new ParentInfo(value, parent), document, "TransportDocument", $"{currentPath}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // These calls reach the AdditionalReference and AdditionalInformation list validators
            // above, which skip empty lists after their group check.
            validationResult = value.AdditionalReference.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalReference", $"{currentPath}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationResult = value.AdditionalInformation.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalInformation", $"{currentPath}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationResult = value.ValidateIntrinsicValue(new ParentInfo(value, parent), document, $"IntrinsicValue", $"{currentPath}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationResult = value.ValidateTransportAndInsuranceCostToTheDestination(new ParentInfo(value, parent), document, $"TransportAndInsuranceCostToTheDestination", $"{currentPath}[{index}]");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // All sub-validations run regardless of earlier failures, so one call reports every
            // problem found in the item.
            return result;
        }
        #endregion GoodsShipmentItemValidationFunctions

        #region Guarantee_GuaranteeReferenceValidationFunctions

        /// <summary>
        /// Validuje prvek DDovozJednotlivyObchodniPripad/Guarantee/GuaranteeReference/CustomsOfficeOfGuarantee
        /// </summary>
        public static ValidationResult ValidateCustomsOfficeOfGuarantee(this DataEF.Models.DDovozZNH.GuaranteeReference value, ParentInfo parent, DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            // CustomsOfficeOfGuarantee lives as prefixed properties on a GuaranteeReference
            // object, so value is that reference rather than the root document.
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateCustomsOfficeOfGuaranteeIsUsed();

            ValidationResult validationResult;
            ValidationInfo constraintsInfo;
            string currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Optional group with a single constraint code.
            constraintsInfo = new ValidationInfo { ElementName = "CustomsOfficeOfGuarantee", ValidationType = "CustomsOfficeOfGuarantee", Summary = "Úřad záruky", Required = false, Constraints = "CN0925" };
            // The group check gets the reference without an outer parent, while the field check
            // below chains in parent.
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, constraintsInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Without a reference number the group is empty, and only the group-level result is
            // returned.
            if (!isUsed)
            {
                //Není ani možnost
                return result;
            }
            constraintsInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/CustomsOfficeOfGuarantee/referenceNumber"];
            validationResult = value.CustomsOfficeOfGuarantee_referenceNumber.Validate(new ParentInfo(value, parent), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Validuje, zda je zadaný seznam obsahuje <see cref="GuaranteeGuaranteeReferenceCustomsOfficeOfGuarantee"/> prvky použité k validaci.
        /// </summary>
        /// <param name="value">Seznam <see cref="GuaranteeGuaranteeReferenceCustomsOfficeOfGuarantee"/> prvků k validaci</param>
        /// <returns>True, pokud je seznam použit pro splnění validace, False pokud není a tudíž nebude validován</returns>
        public static bool ValidateCustomsOfficeOfGuaranteeIsUsed(this DataEF.Models.DDovozZNH.GuaranteeReference value)
        {
            // The group has a single field, so it is used exactly when
            // CustomsOfficeOfGuarantee_referenceNumber is non-empty.
            bool result = (true
                && string.IsNullOrEmpty(value.CustomsOfficeOfGuarantee_referenceNumber) == true
            );

            return !result;
        }
        #endregion Guarantee_GuaranteeReferenceValidationFunctions

        #region GoodsShipment_Exporter_AddressValidationFunctions
        /// <summary>
        /// Validuje prvek DDovozJednotlivyObchodniPripad/GoodsShipment/Exporter/Address
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Exporter_Address(this DataEF.Models.DDovozZNH.DDovozZNH value, ParentInfo parent, DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            // The exporter address is stored as four flat prefixed strings on the root document
            // and is validated as one optional group.
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateGoodsShipment_Exporter_AddressIsUsed();

            ValidationResult validationResult;
            ValidationInfo constraintsInfo;
            string currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Optional group described by ValidationType "Address_2" with one constraint code.
            // Summary holds the Czech label for the group.
            constraintsInfo = new ValidationInfo { ElementName = "Address", ValidationType = "Address_2", Summary = "Adresa", Required = false, Constraints = "C0617" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, constraintsInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // When all four strings are empty, the field rules are skipped.
            if (!isUsed)
            {
                //Není ani možnost
                return result;
            }
            // The four fields are checked in street, postcode, city, country order, and failures
            // from all of them are gathered.
            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/Exporter/Address/streetAndNumber"];
            validationResult = value.GoodsShipment_Exporter_Address_streetAndNumber.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/Exporter/Address/postcode"];
            validationResult = value.GoodsShipment_Exporter_Address_postcode.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/Exporter/Address/city"];
            validationResult = value.GoodsShipment_Exporter_Address_city.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/Exporter/Address/country"];
            validationResult = value.GoodsShipment_Exporter_Address_country.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Validuje, zda je zadaný seznam obsahuje <see cref="GoodsShipmentExporterAddress"/> prvky použité k validaci.
        /// </summary>
        /// <param name="value">Seznam <see cref="GoodsShipmentExporterAddress"/> prvků k validaci</param>
        /// <returns>True, pokud je seznam použit pro splnění validace, False pokud není a tudíž nebude validován</returns>
        public static bool ValidateGoodsShipment_Exporter_AddressIsUsed(this DDovozZNH value)
        {
            // True when at least one of street, postcode, city or country is non-empty. For
            // example, a country alone makes the address used.
            bool result = (true
                && string.IsNullOrEmpty(value.GoodsShipment_Exporter_Address_streetAndNumber) == true
                && string.IsNullOrEmpty(value.GoodsShipment_Exporter_Address_postcode) == true
                && string.IsNullOrEmpty(value.GoodsShipment_Exporter_Address_city) == true
                && string.IsNullOrEmpty(value.GoodsShipment_Exporter_Address_country) == true
            );

            return !result;
        }
        #endregion GoodsShipment_Exporter_AddressValidationFunctions

        #region GoodsShipment_Consignment_LocationOfGoodsValidationFunctions

        /// <summary>
        /// Validuje prvek DDovozJednotlivyObchodniPripad/GoodsShipment/Consignment/LocationOfGoods
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Consignment_LocationOfGoods(this DataEF.Models.DDovozZNH.DDovozZNH value, ParentInfo parent, DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            // Called from the consignment validator. It checks three direct fields and then
            // descends into three nested groups.
            ValidationResult result = new ValidationResult();
            bool isUsed = value.ValidateGoodsShipment_Consignment_LocationOfGoodsIsUsed();

            ValidationResult validationResult;
            ValidationInfo constraintsInfo;
            string currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Optional at group level with one constraint code, evaluated before the emptiness
            // check.
            constraintsInfo = new ValidationInfo { ElementName = "LocationOfGoods", ValidationType = "LocationOfGoods", Summary = "Umístění zboží", Required = false, Constraints = "C0628" };
            validationResult = CheckConstraints(null, new ParentInfo(value, null), document, constraintsInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // A location that is not used gets no field or nested-group checks.
            if (!isUsed)
            {
                //Není ani možnost
                return result;
            }
            // The three direct fields are validated against rules keyed by their paths, in the
            // same way as the other flat groups.
            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/typeOfLocation"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/qualifierOfIdentification"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            constraintsInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/LocationOfGoods/authorisationNumber"];
            validationResult = value.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Validate(new ParentInfo(value, null), document, constraintsInfo, currentPath);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Nested groups receive full underscore names and this group's path as their parent.
            // They run whenever the location counts as used, even if the three direct fields are
            // empty.
            validationResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_CustomsOffice(new ParentInfo(value, null), document, "GoodsShipment_Consignment_LocationOfGoods_CustomsOffice", currentPath ?? "");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_EconomicOperator(new ParentInfo(value, null), document, "GoodsShipment_Consignment_LocationOfGoods_EconomicOperator", currentPath ?? "");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            validationResult = value.ValidateGoodsShipment_Consignment_LocationOfGoods_Address(new ParentInfo(value, null), document, "GoodsShipment_Consignment_LocationOfGoods_Address", currentPath ?? "");
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }

            // Failures from the direct fields and all three nested groups are returned together in
            // one result.
            return result;
        }
        #endregion GoodsShipment_Consignment_LocationOfGoodsValidationFunctions
    }
}
