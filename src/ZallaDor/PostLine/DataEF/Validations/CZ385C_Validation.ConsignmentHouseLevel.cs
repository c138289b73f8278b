/*
 * Validates the house-level consignment part of a DovozDU document by walking its nested lists and
 * groups and merging their errors into one ValidationResult. Each list method first runs
 * list-level constraint checks, then, if any entry holds data, validates the entries in order with
 * a 1-based index. Each entry method returns an empty result for an entry with no data. Otherwise
 * it validates the entry's fields against ValidationInfo entries looked up by schema path, and
 * descends into nested lists and groups under an indexed path. Consignee, consignor and
 * notify-party data sit as prefixed fields on consignmentHouseLevel and are validated the same
 * way, without an index.
 */
#nullable disable
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Validations;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations;

public static partial class CZ385C_Validation
{
  /// <summary>
  /// Validates the previous documents attached to one goods item in two stages: list constraints,
  /// then each entry with its position. Both stages feed one result, so a list with no filled entry
  /// returns only the constraint errors. The list must not be null, since ValidateIsUsed iterates
  /// it with foreach.
  /// </summary>
  public static ValidationResult ValidateList(
    this List<previousDocument> value,
    goodsItem parentDataType,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath)
  {
    ValidationResult validationResult = new ValidationResult();
    bool isUsed = value.ValidateIsUsed();
    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    // The constraint check gets the caller's parent and the unextended parentPath. Its errors are
    // kept whether or not the list holds data, so it still applies to an empty list.
    ValidationResult constraints = value.CheckConstraints(parent, document, new ValidationInfo()
    {
      ElementName = "previousDocument",
      ValidationType = "previousDocument_2",
      Summary = "PŘEDCHOZÍ DOKLAD",
      Required = false,
      Constraints = "G0008"
    }, parentPath);
    // A null result from CheckConstraints is treated as having nothing to report.
    if (constraints != null)
      validationResult.Errors.AddRange(constraints.Errors);
    // With no filled entry, the per-entry field checks are skipped entirely.
    if (!isUsed)
      return validationResult;
    // Positions start at 1, so three documents get 1, 2 and 3. Each number is passed to the field
    // validators and used in nested paths.
    int index = 1;
    foreach (previousDocument item in value)
    {
      // Each entry gets a ParentInfo that wraps the list over the caller's parent, so its chain
      // runs entry, list, goods item and upward. It also gets the caller's elementName and
      // parentPath and builds its own path from them.
      ValidationResult other = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
      // Only failing results are merged, since a valid one has no errors to add.
      if (!other.IsValid)
        validationResult.Errors.AddRange(other.Errors);
      ++index;
    }
    return validationResult;
  }

  /// <summary>
  /// Validates one previous document: its scalar fields first, then its packaging list. All errors
  /// are merged in that order.
  /// </summary>
  public static ValidationResult Validate(
    this previousDocument value,
    goodsItem parentDataType,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath,
    int index)
  {
    ValidationResult validationResult = new ValidationResult();
    // An entry with no field set returns at once, so none of its field validators run, even for
    // fields whose ValidationInfo might demand a value.
    if (!value.ValidateIsUsed())
      return validationResult;
    // Scalar fields are reported under this bare path plus the separate index argument. Only the
    // nested packaging list gets the index written into its path.
    string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
    // Each field's rules are looked up by the fixed schema path, not by the runtime path, so every
    // entry in the list is checked against the same ValidationInfo.
    ValidationResult other1 = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/goodsItem/previousDocument/sequenceNumber"], path, new int?(index));
    if (!other1.IsValid)
      validationResult.Errors.AddRange(other1.Errors);
    ValidationResult other2 = value.type.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/goodsItem/previousDocument/type"], path, new int?(index));
    if (!other2.IsValid)
      validationResult.Errors.AddRange(other2.Errors);
    ValidationResult other3 = value.referenceNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/goodsItem/previousDocument/referenceNumber"], path, new int?(index));
    if (!other3.IsValid)
      validationResult.Errors.AddRange(other3.Errors);
    ValidationResult other4 = value.goodsItemIdentifier.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/goodsItem/previousDocument/goodsItemIdentifier"], path, new int?(index));
    if (!other4.IsValid)
      validationResult.Errors.AddRange(other4.Errors);
    ValidationResult other5 = value.grossMass.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/goodsItem/previousDocument/grossMass"], path, new int?(index));
    if (!other5.IsValid)
      validationResult.Errors.AddRange(other5.Errors);
    ValidationResult other6 = value.guaranteeAmount.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/goodsItem/previousDocument/guaranteeAmount"], path, new int?(index));
    if (!other6.IsValid)
      validationResult.Errors.AddRange(other6.Errors);
    // With index 3, the packaging list gets ".../previousDocument[3]" as its parent path. This
    // previous document is passed as the packaging list's parent data.
    ValidationResult listWithOwnIndexer = value.packaging.ValidateList(value, new ParentInfo(value, parent), document, "packaging", $"{path}[{index}]");
    if (!listWithOwnIndexer.IsValid)
      validationResult.Errors.AddRange(listWithOwnIndexer.Errors);
    return validationResult;
  }

  /// <summary>
  /// Returns true at the first entry that holds data. An empty list gives false.
  /// </summary>
  public static bool ValidateIsUsed(this List<previousDocument> value)
  {
    foreach (previousDocument previousDocument in value)
    {
      if (previousDocument.ValidateIsUsed())
        return true;
    }
    return false;
  }

  /// <summary>
  /// An entry counts as used if any scalar is set or its packaging list is used. Strings count once
  /// they are non-empty, so whitespace alone counts. Nullables count once they have a value.
  /// </summary>
  public static bool ValidateIsUsed(this previousDocument value) => value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.type) || !string.IsNullOrEmpty(value.referenceNumber) || value.goodsItemIdentifier.HasValue || value.grossMass.HasValue || value.guaranteeAmount.HasValue || value.packaging.ValidateIsUsed();

  /// <summary>
  /// Same two-stage flow as the previous-document list. Here the list ValidationInfo carries no
  /// constraint code.
  /// </summary>
  public static ValidationResult ValidateList(
    this List<additionalReference> value,
    goodsItem parentDataType,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath)
  {
    ValidationResult validationResult = new ValidationResult();
    bool isUsed = value.ValidateIsUsed();
    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    // Constraints is null here, unlike the previous-document list, so only the other
    // ValidationInfo settings reach CheckConstraints.
    ValidationResult constraints = value.CheckConstraints(parent, document, new ValidationInfo()
    {
      ElementName = "additionalReference",
      ValidationType = "additionalReference",
      Summary = "DALŠÍ PODKLAD",
      Required = false,
      Constraints = (string) null
    }, parentPath);
    if (constraints != null)
      validationResult.Errors.AddRange(constraints.Errors);
    if (!isUsed)
      return validationResult;
    int index = 1;
    foreach (additionalReference item in value)
    {
      ValidationResult other = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
      if (!other.IsValid)
        validationResult.Errors.AddRange(other.Errors);
      ++index;
    }
    return validationResult;
  }

  /// <summary>
  /// Validates one additional reference through three scalar fields with no nested lists. Each
  /// field is checked with the entry's 1-based index.
  /// </summary>
  public static ValidationResult Validate(
    this additionalReference value,
    goodsItem parentDataType,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath,
    int index)
  {
    ValidationResult validationResult = new ValidationResult();
    if (!value.ValidateIsUsed())
      return validationResult;
    string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
    // Keys use the goods-item schema path, matching the goodsItem parent type in this overload's
    // signature.
    ValidationResult other1 = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/goodsItem/additionalReference/sequenceNumber"], path, new int?(index));
    if (!other1.IsValid)
      validationResult.Errors.AddRange(other1.Errors);
    ValidationResult other2 = value.type.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/goodsItem/additionalReference/type"], path, new int?(index));
    if (!other2.IsValid)
      validationResult.Errors.AddRange(other2.Errors);
    ValidationResult other3 = value.referenceNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/goodsItem/additionalReference/referenceNumber"], path, new int?(index));
    if (!other3.IsValid)
      validationResult.Errors.AddRange(other3.Errors);
    return validationResult;
  }

  public static bool ValidateIsUsed(this List<additionalReference> value)
  {
    foreach (additionalReference additionalReference in value)
    {
      if (additionalReference.ValidateIsUsed())
        return true;
    }
    return false;
  }

  /// <summary>
  /// Only the three scalar fields decide use. An entry with all three empty or null is skipped by
  /// both the list and the entry methods.
  /// </summary>
  public static bool ValidateIsUsed(this additionalReference value) => value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.type) || !string.IsNullOrEmpty(value.referenceNumber);

  /// <summary>
  /// Validates the additional-information list whose parent data is a consignmentHouseLevel. It
  /// follows the same constraint-then-entries flow as the lists above.
  /// </summary>
  public static ValidationResult ValidateList(
    this List<additionalInformation> value,
    consignmentHouseLevel parentDataType,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath)
  {
    ValidationResult validationResult = new ValidationResult();
    bool isUsed = value.ValidateIsUsed();
    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    ValidationResult constraints = value.CheckConstraints(parent, document, new ValidationInfo()
    {
      ElementName = "additionalInformation",
      ValidationType = "additionalInformation",
      Summary = "ZVLÁŠTNÍ ZÁZNAMY",
      Required = false,
      Constraints = (string) null
    }, parentPath);
    // Constraint errors are collected before the used-check, so they survive even when the method
    // returns early below.
    if (constraints != null)
      validationResult.Errors.AddRange(constraints.Errors);
    if (!isUsed)
      return validationResult;
    int index = 1;
    foreach (additionalInformation item in value)
    {
      // Each entry receives the caller's parentPath, not the list path, and builds its own path
      // from elementName.
      ValidationResult other = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
      if (!other.IsValid)
        validationResult.Errors.AddRange(other.Errors);
      ++index;
    }
    return validationResult;
  }

  /// <summary>
  /// Checks sequenceNumber, code and text of one entry against the house-level schema entries. Each
  /// check uses the entry's position from the list loop.
  /// </summary>
  public static ValidationResult Validate(
    this additionalInformation value,
    consignmentHouseLevel parentDataType,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath,
    int index)
  {
    ValidationResult validationResult = new ValidationResult();
    // Relies on an additionalInformation overload of ValidateIsUsed that is not in this group; an
    // unused entry yields an empty result.
    if (!value.ValidateIsUsed())
      return validationResult;
    string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
    ValidationResult other1 = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/additionalInformation/sequenceNumber"], path, new int?(index));
    if (!other1.IsValid)
      validationResult.Errors.AddRange(other1.Errors);
    ValidationResult other2 = value.code.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/additionalInformation/code"], path, new int?(index));
    if (!other2.IsValid)
      validationResult.Errors.AddRange(other2.Errors);
    ValidationResult other3 = value.text.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/additionalInformation/text"], path, new int?(index));
    if (!other3.IsValid)
      validationResult.Errors.AddRange(other3.Errors);
    return validationResult;
  }

  /// <summary>
  /// Validates the additional supply chain actors of a house-level consignment. Constraint errors
  /// come first, then the errors of each used entry, in list order.
  /// </summary>
  public static ValidationResult ValidateList(
    this List<additionalSupplyChainActor> value,
    consignmentHouseLevel parentDataType,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath)
  {
    ValidationResult validationResult = new ValidationResult();
    bool isUsed = value.ValidateIsUsed();
    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    ValidationResult constraints = value.CheckConstraints(parent, document, new ValidationInfo()
    {
      ElementName = "additionalSupplyChainActor",
      ValidationType = "additionalSupplyChainActor",
      Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE",
      Required = false,
      Constraints = (string) null
    }, parentPath);
    if (constraints != null)
      validationResult.Errors.AddRange(constraints.Errors);
    if (!isUsed)
      return validationResult;
    int index = 1;
    foreach (additionalSupplyChainActor item in value)
    {
      // The index starts again at 1 for this list, so numbering is per list, not across the
      // document.
      ValidationResult other = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
      if (!other.IsValid)
        validationResult.Errors.AddRange(other.Errors);
      ++index;
    }
    return validationResult;
  }

  /// <summary>
  /// Checks sequence number, identification number and role of one actor. An actor with no data
  /// returns an empty result first.
  /// </summary>
  public static ValidationResult Validate(
    this additionalSupplyChainActor value,
    consignmentHouseLevel parentDataType,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath,
    int index)
  {
    ValidationResult validationResult = new ValidationResult();
    if (!value.ValidateIsUsed())
      return validationResult;
    string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
    ValidationResult other1 = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/additionalSupplyChainActor/sequenceNumber"], path, new int?(index));
    if (!other1.IsValid)
      validationResult.Errors.AddRange(other1.Errors);
    ValidationResult other2 = value.identificationNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/additionalSupplyChainActor/identificationNumber"], path, new int?(index));
    if (!other2.IsValid)
      validationResult.Errors.AddRange(other2.Errors);
    ValidationResult other3 = value.role.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/additionalSupplyChainActor/role"], path, new int?(index));
    if (!other3.IsValid)
      validationResult.Errors.AddRange(other3.Errors);
    return validationResult;
  }

  /// <summary>
  /// Validates the consignee group, whose data lives in consignee_-prefixed fields of the
  /// house-level consignment rather than in an object of its own. The group is checked once, with
  /// no index.
  /// </summary>
  public static ValidationResult Validateconsignee(
    this consignmentHouseLevel value,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath)
  {
    ValidationResult validationResult = new ValidationResult();
    bool isUsed = value.ValidateconsigneeIsUsed();
    string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
    // Since there is no consignee object, constraints are checked against null. The ParentInfo
    // holds only the consignment with a null parent, unlike the full chain built for the fields
    // below.
    ValidationResult constraints = ((object) null).CheckConstraints(new ParentInfo(value, null), document, new ValidationInfo()
    {
      ElementName = "consignee",
      ValidationType = "consignee",
      Summary = "PŘÍJEMCE",
      Required = false,
      Constraints = (string) null
    }, parentPath);
    if (constraints != null)
      validationResult.Errors.AddRange(constraints.Errors);
    // The group is treated as absent unless one of its fields, its address or its communication
    // list holds data.
    if (!isUsed)
      return validationResult;
    // These fields are validated without an index argument, since the group is a single set of
    // fields on the consignment.
    ValidationResult other1 = value.consignee_name.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignee/name"], path);
    if (!other1.IsValid)
      validationResult.Errors.AddRange(other1.Errors);
    ValidationResult other2 = value.consignee_identificationNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignee/identificationNumber"], path);
    if (!other2.IsValid)
      validationResult.Errors.AddRange(other2.Errors);
    ValidationResult other3 = value.consignee_typeOfPerson.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignee/typeOfPerson"], path);
    if (!other3.IsValid)
      validationResult.Errors.AddRange(other3.Errors);
    // The address is a second flattened group on the same object. Its validator gets the consignee
    // path as its parent path.
    ValidationResult other4 = value.Validateconsignee_address(new ParentInfo(value, parent), document, "consignee_address", path ?? "");
    if (!other4.IsValid)
      validationResult.Errors.AddRange(other4.Errors);
    // The communication list receives the consignment as parent data and the consignee path as
    // parent path, so its entries sit under the consignee.
    ValidationResult other5 = value.consignee_communication.ValidateList(value, new ParentInfo(value, parent), document, "consignee_communication", path ?? "");
    if (!other5.IsValid)
      validationResult.Errors.AddRange(other5.Errors);
    return validationResult;
  }

  /// <summary>
  /// Decides whether Validateconsignee checks any fields. Strings count once they are non-empty,
  /// typeOfPerson once it has a value, and the address and communication parts through their own
  /// used-checks.
  /// </summary>
  public static bool ValidateconsigneeIsUsed(this consignmentHouseLevel value) => !string.IsNullOrEmpty(value.consignee_name) || !string.IsNullOrEmpty(value.consignee_identificationNumber) || value.consignee_typeOfPerson.HasValue || value.Validateconsignee_addressIsUsed() || value.consignee_communication.ValidateIsUsed();

  /// <summary>
  /// Validates the goods items of a house-level consignment. List constraints come first; then, if
  /// any item holds data, each item is validated with its 1-based position.
  /// </summary>
  public static ValidationResult ValidateList(
    this List<goodsItem> value,
    consignmentHouseLevel parentDataType,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath)
  {
    ValidationResult validationResult = new ValidationResult();
    bool isUsed = value.ValidateIsUsed();
    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    ValidationResult constraints = value.CheckConstraints(parent, document, new ValidationInfo()
    {
      ElementName = "goodsItem",
      ValidationType = "goodsItem_1",
      Summary = "ZBOŽOVÁ POLOŽKA",
      Required = false,
      Constraints = (string) null
    }, parentPath);
    if (constraints != null)
      validationResult.Errors.AddRange(constraints.Errors);
    if (!isUsed)
      return validationResult;
    int index = 1;
    foreach (goodsItem item in value)
    {
      // The item overload with a consignmentHouseLevel parent is the one defined just below.
      ValidationResult other = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
      if (!other.IsValid)
        validationResult.Errors.AddRange(other.Errors);
      ++index;
    }
    return validationResult;
  }

  /// <summary>
  /// Validates one goods item: its two numbering fields, then its nested lists and single groups.
  /// The results are merged in call order, so errors come out in that order.
  /// </summary>
  public static ValidationResult Validate(
    this goodsItem value,
    consignmentHouseLevel parentDataType,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath,
    int index)
  {
    ValidationResult validationResult = new ValidationResult();
    if (!value.ValidateIsUsed())
      return validationResult;
    // The bare path is used for this item's own fields, while nested groups get "path[index]". For
    // example, item 2 gives ".../goodsItem[2]/commodity".
    string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
    // Both numbering fields are checked with the item's position as the index argument and the
    // unindexed path.
    ValidationResult other1 = value.goodsItemNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/goodsItem/goodsItemNumber"], path, new int?(index));
    if (!other1.IsValid)
      validationResult.Errors.AddRange(other1.Errors);
    ValidationResult other2 = value.declarationGoodsItemNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/goodsItem/declarationGoodsItemNumber"], path, new int?(index));
    if (!other2.IsValid)
      validationResult.Errors.AddRange(other2.Errors);
    // The nested lists and groups below receive this goods item as their parent data and a
    // ParentInfo chained through the item, list and consignment.
    ValidationResult listWithOwnIndexer1 = value.additionalInformation.ValidateList(value, new ParentInfo(value, parent), document, "additionalInformation", $"{path}[{index}]");
    if (!listWithOwnIndexer1.IsValid)
      validationResult.Errors.AddRange(listWithOwnIndexer1.Errors);
    ValidationResult listWithOwnIndexer2 = value.additionalSupplyChainActor.ValidateList(value, new ParentInfo(value, parent), document, "additionalSupplyChainActor", $"{path}[{index}]");
    if (!listWithOwnIndexer2.IsValid)
      validationResult.Errors.AddRange(listWithOwnIndexer2.Errors);
    // Commodity and weight are single groups validated by their own methods on goodsItem, not
    // lists. They get the same indexed parent path as the lists.
    ValidationResult other3 = value.Validatecommodity(new ParentInfo(value, parent), document, "commodity", $"{path}[{index}]");
    if (!other3.IsValid)
      validationResult.Errors.AddRange(other3.Errors);
    ValidationResult other4 = value.Validateweight(new ParentInfo(value, parent), document, "weight", $"{path}[{index}]");
    if (!other4.IsValid)
      validationResult.Errors.AddRange(other4.Errors);
    ValidationResult listWithOwnIndexer3 = value.packaging.ValidateList(value, new ParentInfo(value, parent), document, "packaging", $"{path}[{index}]");
    if (!listWithOwnIndexer3.IsValid)
      validationResult.Errors.AddRange(listWithOwnIndexer3.Errors);
    ValidationResult listWithOwnIndexer4 = value.supportingDocuments.ValidateList(value, new ParentInfo(value, parent), document, "supportingDocuments", $"{path}[{index}]");
    if (!listWithOwnIndexer4.IsValid)
      validationResult.Errors.AddRange(listWithOwnIndexer4.Errors);
    ValidationResult listWithOwnIndexer5 = value.transportEquipment.ValidateList(value, new ParentInfo(value, parent), document, "transportEquipment", $"{path}[{index}]");
    if (!listWithOwnIndexer5.IsValid)
      validationResult.Errors.AddRange(listWithOwnIndexer5.Errors);
    // These two calls reach the previous-document and additional-reference list methods above.
    // Those methods take this goods item as their parentDataType.
    ValidationResult listWithOwnIndexer6 = value.previousDocument.ValidateList(value, new ParentInfo(value, parent), document, "previousDocument", $"{path}[{index}]");
    if (!listWithOwnIndexer6.IsValid)
      validationResult.Errors.AddRange(listWithOwnIndexer6.Errors);
    ValidationResult listWithOwnIndexer7 = value.additionalReference.ValidateList(value, new ParentInfo(value, parent), document, "additionalReference", $"{path}[{index}]");
    if (!listWithOwnIndexer7.IsValid)
      validationResult.Errors.AddRange(listWithOwnIndexer7.Errors);
    return validationResult;
  }

  /// <summary>
  /// Validates the consignor group stored in consignor_-prefixed fields of the house-level
  /// consignment. It follows the same pattern as the consignee group: constraints against null, a
  /// used-check, then unindexed fields, address and communication list.
  /// </summary>
  public static ValidationResult Validateconsignor(
    this consignmentHouseLevel value,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath)
  {
    ValidationResult validationResult = new ValidationResult();
    bool isUsed = value.ValidateconsignorIsUsed();
    string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
    // The constraint check runs before the used-check and sees only the consignment, with no
    // parent above it.
    ValidationResult constraints = ((object) null).CheckConstraints(new ParentInfo(value, null), document, new ValidationInfo()
    {
      ElementName = "consignor",
      ValidationType = "consignor",
      Summary = "ODESÍLATEL",
      Required = false,
      Constraints = (string) null
    }, parentPath);
    if (constraints != null)
      validationResult.Errors.AddRange(constraints.Errors);
    if (!isUsed)
      return validationResult;
    // Each field uses its own schema-path ValidationInfo and the group path built from
    // elementName. No index is passed.
    ValidationResult other1 = value.consignor_name.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignor/name"], path);
    if (!other1.IsValid)
      validationResult.Errors.AddRange(other1.Errors);
    ValidationResult other2 = value.consignor_identificationNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignor/identificationNumber"], path);
    if (!other2.IsValid)
      validationResult.Errors.AddRange(other2.Errors);
    ValidationResult other3 = value.consignor_typeOfPerson.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/consignor/typeOfPerson"], path);
    if (!other3.IsValid)
      validationResult.Errors.AddRange(other3.Errors);
    // The address group and the communication list both get the consignor path, so their errors
    // are reported beneath the consignor.
    ValidationResult other4 = value.Validateconsignor_address(new ParentInfo(value, parent), document, "consignor_address", path ?? "");
    if (!other4.IsValid)
      validationResult.Errors.AddRange(other4.Errors);
    ValidationResult other5 = value.consignor_communication.ValidateList(value, new ParentInfo(value, parent), document, "consignor_communication", path ?? "");
    if (!other5.IsValid)
      validationResult.Errors.AddRange(other5.Errors);
    return validationResult;
  }

  /// <summary>
  /// The consignor counts as present once its name or identification number is non-empty, its
  /// typeOfPerson is set, or its address or communication part is used.
  /// </summary>
  public static bool ValidateconsignorIsUsed(this consignmentHouseLevel value) => !string.IsNullOrEmpty(value.consignor_name) || !string.IsNullOrEmpty(value.consignor_identificationNumber) || value.consignor_typeOfPerson.HasValue || value.Validateconsignor_addressIsUsed() || value.consignor_communication.ValidateIsUsed();

  /// <summary>
  /// Validates the notify-party group held in notifyParty_-prefixed fields, using the same steps as
  /// the consignee and consignor groups. Errors from the constraints, the three fields, the address
  /// and the communication list are merged in that order.
  /// </summary>
  public static ValidationResult ValidatenotifyParty(
    this consignmentHouseLevel value,
    ParentInfo parent,
    DovozDU document,
    string elementName,
    string parentPath)
  {
    ValidationResult validationResult = new ValidationResult();
    bool isUsed = value.ValidatenotifyPartyIsUsed();
    string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
    // As with the other flattened groups, constraints are checked against null with a ParentInfo
    // that has only the consignment and no further parent.
    ValidationResult constraints = ((object) null).CheckConstraints(new ParentInfo(value, null), document, new ValidationInfo()
    {
      ElementName = "notifyParty",
      ValidationType = "notifyParty",
      Summary = "STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN",
      Required = false,
      Constraints = (string) null
    }, parentPath);
    if (constraints != null)
      validationResult.Errors.AddRange(constraints.Errors);
    // An unused notify party returns only its constraint errors, so none of the field, address or
    // communication checks run.
    if (!isUsed)
      return validationResult;
    ValidationResult other1 = value.notifyParty_name.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/notifyParty/name"], path);
    if (!other1.IsValid)
      validationResult.Errors.AddRange(other1.Errors);
    ValidationResult other2 = value.notifyParty_identificationNumber.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/notifyParty/identificationNumber"], path);
    if (!other2.IsValid)
      validationResult.Errors.AddRange(other2.Errors);
    ValidationResult other3 = value.notifyParty_typeOfPerson.Validate(new ParentInfo(value, parent), document, CZ385C_Validation.ValidationInfoDictionary["/consignment/consignmentHouseLevel/notifyParty/typeOfPerson"], path);
    if (!other3.IsValid)
      validationResult.Errors.AddRange(other3.Errors);
    // The address validator receives "notifyParty_address" and the notify-party path, and handles
    // that flattened group itself.
    ValidationResult other4 = value.ValidatenotifyParty_address(new ParentInfo(value, parent), document, "notifyParty_address", path ?? "");
    if (!other4.IsValid)
      validationResult.Errors.AddRange(other4.Errors);
    ValidationResult other5 = value.notifyParty_communication.ValidateList(value, new ParentInfo(value, parent), document, "notifyParty_communication", path ?? "");
    if (!other5.IsValid)
      validationResult.Errors.AddRange(other5.Errors);
    return validationResult;
  }

  /// <summary>
  /// The notify party counts as present once its name or identification number is non-empty, its
  /// typeOfPerson is set, or its address or communication part is used.
  /// </summary>
  public static bool ValidatenotifyPartyIsUsed(this consignmentHouseLevel value) => !string.IsNullOrEmpty(value.notifyParty_name) || !string.IsNullOrEmpty(value.notifyParty_identificationNumber) || value.notifyParty_typeOfPerson.HasValue || value.ValidatenotifyParty_addressIsUsed() || value.notifyParty_communication.ValidateIsUsed();
}
