/*
 * Checks the ad hoc simplified authorisation and consignment groups of a VVyvoz declaration, its
 * goods-item list and each goods item, the applicant and processing-manager subgroups, and the
 * enhanced-goods list, and collects every problem into a ValidationResult. Each group has a
 * Validate method and an IsUsed predicate. The predicate decides whether the group counts as
 * filled: a required group that is empty gets one "must be filled" failure, and an optional one
 * that is empty gets only its constraint check. Field rules are looked up in the shared
 * ValidationInfoDictionary. Every call builds a new result and merges child errors upward in a
 * fixed order.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.ReferenceTables;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Data;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ515C_Validation
    {

    /// <summary>
    /// Validates the optional ad hoc authorisation group on the flat VVyvoz model, where the
    /// group's fields are properties of the declaration itself. The parent argument is not read,
    /// and each child call receives a new ParentInfo(value, null).
    /// </summary>
    public static ValidationResult ValidateGoodsShipment_AdHocSimplifiedAuthorisation(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
    {
        ValidationResult result = new ValidationResult();
        // Usedness is computed once, but the constraint block below runs either way, so CN002 and
        // RN042 can still report something when the whole group is empty.
        bool is_GoodsShipment_AdHocSimplifiedAuthorisation_Used = ValidateGoodsShipment_AdHocSimplifiedAuthorisationIsUsed(value);
        // elementPath is the group's own path: parentPath, a slash, and the segment
        // ExtractSubstringAfterLastDelimiter returns for "_". Fields and subgroups receive
        // elementPath, while CheckConstraints below receives parentPath.
        string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
        ValidationResult validationResult;
        ValidationInfo info;
        {
            info = new ValidationInfo
            {
                ElementName = "AdHocSimplifiedAuthorisation",
                ValidationType = "AdHocSimplifiedAuthorisation",
                Summary = "JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU",
                Required = false,
                Constraints = "CN002,RN042"
            };
            // The value argument is default because the group has no object of its own. A rule can
            // reach the data through ParentInfo and document. A null result adds nothing.
            validationResult = CheckConstraints(default, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
        }
        // Optional group: when nothing in it is filled, only constraint errors are returned and no
        // field or subgroup is checked, so an absent authorisation never produces child "must be
        // filled" errors.
        if (!is_GoodsShipment_AdHocSimplifiedAuthorisation_Used) return result;
        // Field rules come from ValidationInfoDictionary, keyed by the slash-separated schema
        // path. The key text has to match the entry exactly.
        info = ValidationInfoDictionary["/GoodsShipment/AdHocSimplifiedAuthorisation/simplifiedDischargeProcedure"];
        // Errors are appended only when the field result is not valid. The order of these calls is
        // the order in which errors appear in the result.
        validationResult = Validate(value.GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure, new ParentInfo(value, null), document, info, elementPath);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        info = ValidationInfoDictionary["/GoodsShipment/AdHocSimplifiedAuthorisation/limitForDispatchOfEconomicImpactRegime"];
        validationResult = Validate(value.GoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime, new ParentInfo(value, null), document, info, elementPath);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        info = ValidationInfoDictionary["/GoodsShipment/AdHocSimplifiedAuthorisation/placeOfProcessingOrUsage"];
        validationResult = Validate(value.GoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage, new ParentInfo(value, null), document, info, elementPath);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        // The subgroup gets its fully prefixed property name and derives its own path segment from
        // it. Because the authorisation is used at this point, an empty applicant is reported by
        // that method as a missing required group.
        validationResult = ValidateGoodsShipment_AdHocSimplifiedAuthorisation_Applicant(value, new ParentInfo(value, null), document, "GoodsShipment_AdHocSimplifiedAuthorisation_Applicant", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        // The processing manager is optional, so an empty one adds only whatever its RN042
        // constraint check returns.
        validationResult = ValidateGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager(value, new ParentInfo(value, null), document, "GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        // The list overload below reports one "must be filled" failure when no entry is used. So
        // once any other part of the authorisation is filled, an empty enhanced-goods list becomes
        // an error.
        validationResult = ValidateList(value.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods, value, new ParentInfo(value, null), document, "GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateList(value.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision, value, new ParentInfo(value, null), document, "GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        return result;
    }
    /// <summary>
    /// Returns true as soon as any member is present. Nullable values count when they are non-null,
    /// and strings count only when they are non-empty, so "" is treated like null. Subgroup and
    /// list checks are evaluated only if every earlier term was false. The list properties must not
    /// be null, because the list predicate iterates them.
    /// </summary>
    public static bool ValidateGoodsShipment_AdHocSimplifiedAuthorisationIsUsed(this VVyvoz value)
    {
        if (
            value.GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure != null
            || value.GoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime != null
            || !string.IsNullOrEmpty(value.GoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage)
            || ValidateGoodsShipment_AdHocSimplifiedAuthorisation_ApplicantIsUsed(value)
            || ValidateGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManagerIsUsed(value)
            || ValidateIsUsed(value.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods)
            || ValidateIsUsed(value.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision)
        )
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Consignment is required. When nothing in it is filled, the result holds exactly one failure
    /// and returns before any constraint or field check runs.
    /// </summary>
    public static ValidationResult ValidateGoodsShipment_Consignment(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
    {
        ValidationResult result = new ValidationResult();
        bool is_GoodsShipment_Consignment_Used = ValidateGoodsShipment_ConsignmentIsUsed(value);
        if (!is_GoodsShipment_Consignment_Used)
        {
            // The message names the group with the segment ExtractSubstringAfterLastDelimiter
            // returns, translated through NodeTranslations using '/' as the path separator and
            // wrapped in <b> markup. Failures here carry no ElementIndex because the group is not
            // a list entry.
            result.Errors.Add(new ValidationFailure()
            {
                ElementName = elementName,
                ParentPath = parentPath,
                ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VVyvoz_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                Severity = ValidationSeverity.Error
            });
            return result;
        }
        // Built only after the required check passes, since the early return needs no path for
        // children.
        string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
        ValidationResult validationResult;
        ValidationInfo info;
        {
            // Required is true but no Constraints code is given, so CheckConstraints sees only the
            // group metadata.
            info = new ValidationInfo
            {
                ElementName = "Consignment",
                ValidationType = "Consignment",
                Summary = "ZÁSILKA",
                Required = true
            };
            // As in the authorisation group, the value is default and the data is reached through
            // ParentInfo(value, null) and document.
            validationResult = CheckConstraints(default, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
        }
        if (!is_GoodsShipment_Consignment_Used) return result;
        // Scalar consignment fields are validated first, in schema order, each against its
        // dictionary entry and the consignment's elementPath.
        info = ValidationInfoDictionary["/GoodsShipment/Consignment/containerIndicator"];
        validationResult = Validate(value.GoodsShipment_Consignment_containerIndicator, new ParentInfo(value, null), document, info, elementPath);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        info = ValidationInfoDictionary["/GoodsShipment/Consignment/inlandModeOfTransport"];
        validationResult = Validate(value.GoodsShipment_Consignment_inlandModeOfTransport, new ParentInfo(value, null), document, info, elementPath);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        info = ValidationInfoDictionary["/GoodsShipment/Consignment/modeOfTransportAtTheBorder"];
        validationResult = Validate(value.GoodsShipment_Consignment_modeOfTransportAtTheBorder, new ParentInfo(value, null), document, info, elementPath);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        info = ValidationInfoDictionary["/GoodsShipment/Consignment/grossMass"];
        validationResult = Validate(value.GoodsShipment_Consignment_grossMass, new ParentInfo(value, null), document, info, elementPath);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        info = ValidationInfoDictionary["/GoodsShipment/Consignment/referenceNumberUCR"];
        validationResult = Validate(value.GoodsShipment_Consignment_referenceNumberUCR, new ParentInfo(value, null), document, info, elementPath);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        // Subgroups and lists follow, each given its prefixed property name and elementPath as its
        // parent path. Their errors are merged in the order listed, which fixes the order of the
        // output.
        validationResult = ValidateGoodsShipment_Consignment_Carrier(value, new ParentInfo(value, null), document, "GoodsShipment_Consignment_Carrier", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateGoodsShipment_Consignment_Consignor(value, new ParentInfo(value, null), document, "GoodsShipment_Consignment_Consignor", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateGoodsShipment_Consignment_Consignee(value, new ParentInfo(value, null), document, "GoodsShipment_Consignment_Consignee", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        // Transport equipment, departure transport means, routing countries and transport
        // documents are lists. Each goes through its own ValidateList overload with the
        // declaration as parentDataType.
        validationResult = ValidateList(value.GoodsShipment_Consignment_TransportEquipment, value, new ParentInfo(value, null), document, "GoodsShipment_Consignment_TransportEquipment", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateGoodsShipment_Consignment_LocationOfGoods(value, new ParentInfo(value, null), document, "GoodsShipment_Consignment_LocationOfGoods", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateList(value.GoodsShipment_Consignment_DepartureTransportMeans, value, new ParentInfo(value, null), document, "GoodsShipment_Consignment_DepartureTransportMeans", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateList(value.GoodsShipment_Consignment_CountryOfRoutingOfConsignment, value, new ParentInfo(value, null), document, "GoodsShipment_Consignment_CountryOfRoutingOfConsignment", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateGoodsShipment_Consignment_ActiveBorderTransportMeans(value, new ParentInfo(value, null), document, "GoodsShipment_Consignment_ActiveBorderTransportMeans", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateList(value.GoodsShipment_Consignment_TransportDocument, value, new ParentInfo(value, null), document, "GoodsShipment_Consignment_TransportDocument", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateGoodsShipment_Consignment_TransportCharges(value, new ParentInfo(value, null), document, "GoodsShipment_Consignment_TransportCharges", elementPath ?? "");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        return result;
    }
    /// <summary>
    /// True when any of the fifteen members is present. The same null and empty-string rules apply
    /// as for the authorisation group, and the nested subgroup predicates let a filled carrier
    /// alone make the whole consignment count as used.
    /// </summary>
    public static bool ValidateGoodsShipment_ConsignmentIsUsed(this VVyvoz value)
    {
        if (
            value.GoodsShipment_Consignment_containerIndicator != null
            || value.GoodsShipment_Consignment_inlandModeOfTransport != null
            || value.GoodsShipment_Consignment_modeOfTransportAtTheBorder != null
            || value.GoodsShipment_Consignment_grossMass != null
            || !string.IsNullOrEmpty(value.GoodsShipment_Consignment_referenceNumberUCR)
            || ValidateGoodsShipment_Consignment_CarrierIsUsed(value)
            || ValidateGoodsShipment_Consignment_ConsignorIsUsed(value)
            || ValidateGoodsShipment_Consignment_ConsigneeIsUsed(value)
            || ValidateIsUsed(value.GoodsShipment_Consignment_TransportEquipment)
            || ValidateGoodsShipment_Consignment_LocationOfGoodsIsUsed(value)
            || ValidateIsUsed(value.GoodsShipment_Consignment_DepartureTransportMeans)
            || ValidateIsUsed(value.GoodsShipment_Consignment_CountryOfRoutingOfConsignment)
            || ValidateGoodsShipment_Consignment_ActiveBorderTransportMeansIsUsed(value)
            || ValidateIsUsed(value.GoodsShipment_Consignment_TransportDocument)
            || ValidateGoodsShipment_Consignment_TransportChargesIsUsed(value)
        )
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Goods items are required. An empty list, or one whose items are all unused, yields a single
    /// failure for the whole list and no per-item checks. A null list would throw in
    /// ValidateIsUsed's foreach.
    /// </summary>
    public static ValidationResult ValidateList(this List<GoodsItem> value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
    {
        ValidationResult result = new ValidationResult();
        bool isUsed = ValidateIsUsed(value);
        if (!isUsed)
        {
            result.Errors.Add(new ValidationFailure()
            {
                ElementName = elementName,
                ParentPath = parentPath,
                ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VVyvoz_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                Severity = ValidationSeverity.Error
            });
            return result;
        }
        string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
        {
            // RN066 is attached at list level, so it is evaluated once for the whole collection
            // rather than once per item.
            var info = new ValidationInfo
            {
                ElementName = "GoodsItem",
                ValidationType = "GoodsItem",
                Summary = "POLOŽKA ZBOŽÍ",
                Required = true,
                Constraints = "RN066"
            };
            // Unlike the group validators, this passes the list itself and the caller's own parent
            // to CheckConstraints, so the rule can inspect all items together.
            var validationResult = CheckConstraints(value, parent, document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
        }
        if (!isUsed) return result;
        // Item numbering starts at 1. The index becomes ElementIndex and the [n] suffix in child
        // paths, so the third item is reported with index 3.
        int i = 1;
        foreach (var item in value)
        {
            // Each item gets a ParentInfo that links the list to the caller's parent, so
            // item-level rules can walk upward. The item receives the list's elementName and
            // parentPath unchanged and builds its own elementPath.
            var validationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            // Items that are individually empty still reach Validate here, because the list counts
            // as used when any other item is filled. Each empty item is then reported at its
            // position.
            i++;
        }
        return result;
    }
    /// <summary>
    /// Validates one goods item at a 1-based position. The parentDataType argument is accepted but
    /// not used in this body.
    /// </summary>
    public static ValidationResult Validate(this GoodsItem value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
    {
        ValidationResult result = new ValidationResult();
        bool is_GoodsItem_Used = ValidateIsUsed(value);
        if (!is_GoodsItem_Used)
        {
            // ElementIndex lets the failure point at the specific empty item rather than the list
            // as a whole.
            result.Errors.Add(new ValidationFailure()
            {
                ElementName = elementName,
                ElementIndex = index,
                ParentPath = parentPath,
                ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VVyvoz_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                Severity = ValidationSeverity.Error
            });
            return result;
        }
        // Scalar fields receive this unindexed path together with the index as a separate
        // argument. Subgroups and lists instead get the path with the index appended: with an
        // elementPath of "/GoodsShipment/GoodsItem" and index 2, they receive
        // "/GoodsShipment/GoodsItem[2]".
        string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
        ValidationResult validationResult;
        ValidationInfo info;
        // Item fields share one dictionary entry per schema path across all items. The index
        // passed alongside is what tells errors for different items apart.
        info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/declarationGoodsItemNumber"];
        validationResult = Validate(value.declarationGoodsItemNumber, new ParentInfo(value, parent), document, info, elementPath, index);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/statisticalValue"];
        validationResult = Validate(value.statisticalValue, new ParentInfo(value, parent), document, info, elementPath, index);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/natureOfTransaction"];
        validationResult = Validate(value.natureOfTransaction, new ParentInfo(value, parent), document, info, elementPath, index);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/countryOfExport"];
        validationResult = Validate(value.countryOfExport, new ParentInfo(value, parent), document, info, elementPath, index);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/countryOfDestination"];
        validationResult = Validate(value.countryOfDestination, new ParentInfo(value, parent), document, info, elementPath, index);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        info = ValidationInfoDictionary["/GoodsShipment/GoodsItem/referenceNumberUCR"];
        validationResult = Validate(value.referenceNumberUCR, new ParentInfo(value, parent), document, info, elementPath, index);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        // Subgroup names here are unprefixed, such as "Procedure", because they are members of the
        // GoodsItem object rather than flat declaration properties.
        validationResult = ValidateProcedure(value, new ParentInfo(value, parent), document, "Procedure", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateConsignor(value, new ParentInfo(value, parent), document, "Consignor", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateConsignee(value, new ParentInfo(value, parent), document, "Consignee", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        // Nested lists are validated with the current item as their parentDataType, and each is
        // given a ParentInfo that chains the item under its own parent.
        validationResult = ValidateList(value.AdditionalSupplyChainActor, value, new ParentInfo(value, parent), document, "AdditionalSupplyChainActor", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateOrigin(value, new ParentInfo(value, parent), document, "Origin", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateCommodity(value, new ParentInfo(value, parent), document, "Commodity", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateList(value.Packaging, value, new ParentInfo(value, parent), document, "Packaging", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateList(value.PreviousDocument, value, new ParentInfo(value, parent), document, "PreviousDocument", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateList(value.SupportingDocument, value, new ParentInfo(value, parent), document, "SupportingDocument", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateList(value.TransportDocument, value, new ParentInfo(value, parent), document, "TransportDocument", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateList(value.AdditionalReference, value, new ParentInfo(value, parent), document, "AdditionalReference", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateList(value.AdditionalInformation, value, new ParentInfo(value, parent), document, "AdditionalInformation", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        validationResult = ValidateTransportCharges(value, new ParentInfo(value, parent), document, "TransportCharges", $"{elementPath}[{index}]");
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        // Errors come out in a fixed order: the six scalar fields, then the subgroups and lists in
        // the order called above.
        return result;
    }
    /// <summary>
    /// Returns true at the first used item. An empty list returns false, which callers treat as a
    /// missing required list.
    /// </summary>
    public static bool ValidateIsUsed(this List<GoodsItem> value)
    {
        foreach (var obj in value)
        {
            if (ValidateIsUsed(obj))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// True if any of the nineteen members is present, with the same null and empty-string rules as
    /// above. The nested list properties must be non-null for their predicates to iterate them.
    /// </summary>
    public static bool ValidateIsUsed(this GoodsItem value)
    {
        if (
            value.declarationGoodsItemNumber != null
            || value.statisticalValue != null
            || value.natureOfTransaction != null
            || !string.IsNullOrEmpty(value.countryOfExport)
            || !string.IsNullOrEmpty(value.countryOfDestination)
            || !string.IsNullOrEmpty(value.referenceNumberUCR)
            || ValidateProcedureIsUsed(value)
            || ValidateConsignorIsUsed(value)
            || ValidateConsigneeIsUsed(value)
            || ValidateIsUsed(value.AdditionalSupplyChainActor)
            || ValidateOriginIsUsed(value)
            || ValidateCommodityIsUsed(value)
            || ValidateIsUsed(value.Packaging)
            || ValidateIsUsed(value.PreviousDocument)
            || ValidateIsUsed(value.SupportingDocument)
            || ValidateIsUsed(value.TransportDocument)
            || ValidateIsUsed(value.AdditionalReference)
            || ValidateIsUsed(value.AdditionalInformation)
            || ValidateTransportChargesIsUsed(value)
        )
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// The applicant is required inside the authorisation, but it is only reached when the
    /// authorisation is used, because the caller returns early otherwise. When it is unused, a
    /// single failure is returned before the RN042 check.
    /// </summary>
    public static ValidationResult ValidateGoodsShipment_AdHocSimplifiedAuthorisation_Applicant(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
    {
        ValidationResult result = new ValidationResult();
        bool is_GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_Used = ValidateGoodsShipment_AdHocSimplifiedAuthorisation_ApplicantIsUsed(value);
        if (!is_GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_Used)
        {
            result.Errors.Add(new ValidationFailure()
            {
                ElementName = elementName,
                ParentPath = parentPath,
                ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VVyvoz_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                Severity = ValidationSeverity.Error
            });
            return result;
        }
        // Computed after the required check, then used as the parent path for the identification
        // number field.
        string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
        ValidationResult validationResult;
        ValidationInfo info;
        {
            info = new ValidationInfo
            {
                ElementName = "Applicant",
                ValidationType = "Applicant",
                Summary = "ŽADATEL",
                Required = true,
                Constraints = "RN042"
            };
            validationResult = CheckConstraints(default, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
        }
        if (!is_GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_Used) return result;
        info = ValidationInfoDictionary["/GoodsShipment/AdHocSimplifiedAuthorisation/Applicant/identificationNumber"];
        validationResult = Validate(value.GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber, new ParentInfo(value, null), document, info, elementPath);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        return result;
    }
    /// <summary>
    /// The applicant's only member is its identification number, so an empty or null number makes
    /// the whole applicant count as absent. Because this predicate feeds the authorisation's
    /// predicate, a filled number alone makes the authorisation count as used.
    /// </summary>
    public static bool ValidateGoodsShipment_AdHocSimplifiedAuthorisation_ApplicantIsUsed(this VVyvoz value)
    {
        if (
            !string.IsNullOrEmpty(value.GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber)
        )
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Same structure as the applicant, except the group is optional. No "must be filled" failure
    /// is produced, and RN042 is checked whether or not the group is filled.
    /// </summary>
    public static ValidationResult ValidateGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
    {
        ValidationResult result = new ValidationResult();
        bool is_GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_Used = ValidateGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManagerIsUsed(value);
        string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
        ValidationResult validationResult;
        ValidationInfo info;
        {
            info = new ValidationInfo
            {
                ElementName = "ProcessingManager",
                ValidationType = "ProcessingManager",
                Summary = "ZPRACOVATEL",
                Required = false,
                Constraints = "RN042"
            };
            validationResult = CheckConstraints(default, new ParentInfo(value, null), document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
        }
        // When the identification number is empty, only the constraint errors are returned.
        if (!is_GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_Used) return result;
        info = ValidationInfoDictionary["/GoodsShipment/AdHocSimplifiedAuthorisation/ProcessingManager/identificationNumber"];
        validationResult = Validate(value.GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber, new ParentInfo(value, null), document, info, elementPath);
        if (!validationResult.IsValid)
        {
            result.Errors.AddRange(validationResult.Errors);
        }
        return result;
    }
    /// <summary>
    /// A null or empty identification number makes the processing manager count as absent.
    /// </summary>
    public static bool ValidateGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManagerIsUsed(this VVyvoz value)
    {
        if (
            !string.IsNullOrEmpty(value.GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber)
        )
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Same flow as the goods-item list. An empty or fully unused list gives one "must be filled"
    /// failure. Otherwise RN042 runs on the whole list, then each item is validated in turn.
    /// </summary>
    public static ValidationResult ValidateList(this List<EnhancedOrProcessedGoods> value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
    {
        ValidationResult result = new ValidationResult();
        bool isUsed = ValidateIsUsed(value);
        if (!isUsed)
        {
            result.Errors.Add(new ValidationFailure()
            {
                ElementName = elementName,
                ParentPath = parentPath,
                ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VVyvoz_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
                Severity = ValidationSeverity.Error
            });
            return result;
        }
        string elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
        {
            var info = new ValidationInfo
            {
                ElementName = "EnhancedOrProcessedGoods",
                ValidationType = "EnhancedOrProcessedGoods",
                Summary = "ZUŠLECHTĚNÉ NEBO PŘEPRACOVANÉ VÝROBKY",
                Required = true,
                Constraints = "RN042"
            };
            // The whole list and the caller's parent are passed, so RN042 is evaluated here at
            // list level, in addition to the group-level calls with default.
            var validationResult = CheckConstraints(value, parent, document, info, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
        }
        if (!isUsed) return result;
        // Items are numbered from 1, matching the goods-item list, so reported indexes line up
        // with positions in the list.
        int i = 1;
        foreach (var item in value)
        {
            // Each entry is checked by its own Validate overload, with the list chained under the
            // caller's parent in ParentInfo.
            var validationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
            if (!validationResult.IsValid)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            i++;
        }
        return result;
    }
}
}
