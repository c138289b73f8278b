/*
 * These extension methods check the consignment-level groups of a TETDU declaration and collect
 * every problem they find into one ValidationResult. They handle single groups stored as flattened
 * properties on TETDU (consignee, departure transport means, place of loading) and repeating
 * groups held in lists (supply-chain actors, transport equipment, previous, supporting, transport
 * and additional reference documents). Each group validator first runs group-level constraints
 * through CheckConstraints. It then looks up per-field rules in ValidationInfoDictionary by a
 * "/Consignment/..." key and merges the errors from each field. The IsUsed predicates decide
 * whether a group or list item holds any data, and that decides whether field checks run at all.
 */
using System;
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TETDU;

namespace ZallaDor.PostLine.DataEF.Validations;

public static partial class CZ087C_Validation
{
  /// <summary>
  /// Reports whether any consignor data is present: either text field non-empty, or the address or
  /// contact-person predicate true. Strings count only when non-empty, so a value of only spaces
  /// still counts as used.
  /// </summary>
  public static bool ValidateConsignment_ConsignorIsUsed(this TETDU value)
  {
    return (!String.IsNullOrEmpty(value.Consignment_Consignor_identificationNumber) ||
            !String.IsNullOrEmpty(value.Consignment_Consignor_name) || value.ValidateConsignment_Consignor_AddressIsUsed() ||
            value.ValidateConsignment_Consignor_ContactPersonIsUsed());
  }

  /// <summary>
  /// Validates the optional consignee group: group constraints first, then identificationNumber,
  /// name and the nested address. Errors from each step are appended in that order to one result.
  /// </summary>
  public static ValidationResult ValidateConsignment_Consignee(this TETDU value, ParentInfo parent, TETDU document,
    string elementName, string parentPath)
  {
    ValidationResult result = new ValidationResult();

    // Computed before the group check but used only after it, so the G0001 constraints run even
    // when the consignee is empty.
    bool validateElement = value.ValidateConsignment_ConsigneeIsUsed();
    
    // The path is parentPath plus "/" plus the segment that ExtractSubstringAfterLastDelimiter
    // takes from elementName at "_". Child errors are reported under this path, while group
    // constraints use parentPath.
    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    // Validace skupiny
    var validationInfo = new ValidationInfo()
    {
      ElementName = "Consignee", ValidationType = "Consignee", Summary = "PŘÍJEMCE", Required = false, Constraints = "G0001"
    };
    // A null result from CheckConstraints means nothing to add. Any non-null result is merged
    // whether or not it holds errors.
    var groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
    if (groupResult != null) result.Errors.AddRange(groupResult.Errors);
    
    // Ukončení validace, pokud prvek není použit
    if (!validateElement) return result;

    // Field rules come from ValidationInfoDictionary, so this key must match the dictionary's
    // "/Consignment/Consignee/..." entry exactly. Field errors are merged only when the field
    // result is not valid.
    validationInfo = ValidationInfoDictionary["/Consignment/Consignee/identificationNumber"];
    var _result = Validate(value.Consignment_Consignee_identificationNumber, new ParentInfo(value), document,
      validationInfo, path);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/Consignee/name"];
    _result = Validate(value.Consignment_Consignee_name, new ParentInfo(value), document, validationInfo, path);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    // The address validator gets the literal element name "Consignment_Consignee_Address" and this
    // group's path as its parent path, so its own path ends one level below the consignee.
    _result = value.ValidateConsignment_Consignee_Address(new ParentInfo(value), document, "Consignment_Consignee_Address", path ?? "");
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);
    
    return result;
  }
  
  /// <summary>
  /// The consignee counts as used when identificationNumber or name is non-empty or the address
  /// predicate is true. Unlike the consignor check, there is no contact-person term.
  /// </summary>
  public static bool ValidateConsignment_ConsigneeIsUsed(this TETDU value)
  {
    return (!String.IsNullOrEmpty(value.Consignment_Consignee_identificationNumber) ||
            !String.IsNullOrEmpty(value.Consignment_Consignee_name) || value.ValidateConsignment_Consignee_AddressIsUsed());
  }

  /// <summary>
  /// Validates the supply-chain actor list: list-level constraints (G0825) first, then each item
  /// with a one-based index.
  /// </summary>
  public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath)
  {
    ValidationResult result = new ValidationResult();

    // An empty list, or one whose items all fail their own IsUsed check, yields false. The list
    // constraints still run, but no item is visited.
    bool validateRepeating = value.ValidateIsUsed();

    // This path is built but not passed on. Each item rebuilds the same path from elementName and
    // parentPath and receives its position separately as index.
    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    // Validace opakujícící se skupiny
    ValidationResult _result;
    var validationInfo = new ValidationInfo()
    {
      ElementName = "AdditionalSupplyChainActor", ValidationType = "AdditionalSupplyChainActor_2", Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE", 
      Required = false, Constraints = "G0825"
    };
    
    // The list itself and the incoming parent are handed to CheckConstraints, so list-wide rules
    // see every item, including empty ones.
    _result = CheckConstraints(value, parent, document, validationInfo, parentPath);
    if (_result != null) result.Errors.AddRange(_result.Errors);

    // Ukončení validace, pokud prvek není použit
    if (!validateRepeating) return result;
    
    // i counts from 1 and advances for every item, even one that its Validate skips as empty. For
    // items [filled, empty, filled] the filled ones are checked with indexes 1 and 3.
    int i = 1;
    foreach (var item in value)
    {
      // Each item gets a ParentInfo built from the list and the list's parent, so field rules can
      // reach back through both levels.
      _result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
      if (!_result.IsValid) result.Errors.AddRange(_result.Errors);
      i++;
    }

    return result;
  }
  
  /// <summary>
  /// Checks one actor's sequenceNumber, role and identificationNumber against their dictionary
  /// rules. An item with none of these set returns an empty, valid result.
  /// </summary>
  public static ValidationResult Validate(this AdditionalSupplyChainActor value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath, int index)
  {
    ValidationResult result = new ValidationResult();
    
    // Ukončení validace, je-li skupina nevyplněná
    if (!value.ValidateIsUsed()) return result;

    // Same value the list built, because elementName and parentPath are passed through unchanged.
    // The index travels as its own argument to each field Validate call.
    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    ValidationResult _result;
    // The item-level Validate overload takes the index, unlike the flat TETDU fields above, so
    // errors can point to a specific repeated item.
    var validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/sequenceNumber"];
    _result = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/role"];
    _result = Validate(value.role, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/identificationNumber"];
    _result = Validate(value.identificationNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);
    
    return result;
  }
  
  /// <summary>
  /// True as soon as one item is used; false for an empty list or a list of only empty items.
  /// </summary>
  public static bool ValidateIsUsed(this List<AdditionalSupplyChainActor> value)
  {
    foreach (var item in value)
    {
      if (item.ValidateIsUsed()) return true;
    }
    return false;
  }
  
  /// <summary>
  /// sequenceNumber is tested against null, and role and identificationNumber must be non-empty, so
  /// an actor with only empty strings counts as unused.
  /// </summary>
  public static bool ValidateIsUsed(this AdditionalSupplyChainActor value)
  {
    return (value.sequenceNumber != null || (!String.IsNullOrEmpty(value.role) || !String.IsNullOrEmpty(value.identificationNumber)));
  }

  /// <summary>
  /// Validates the transport equipment list under constraints C0823 and G0103, then each used item
  /// with a one-based index, as the actor list does.
  /// </summary>
  public static ValidationResult ValidateList(this List<TransportEquipment> value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath)
  {
    ValidationResult result = new ValidationResult();

    // Equipment counts as used when any item is used, and an item's seals take part in that check,
    // so a list whose only data is a seal still validates its items.
    bool validateRepeating = value.ValidateIsUsed();

    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    // Validace opakujícící se skupiny
    ValidationResult _result;
    var validationInfo = new ValidationInfo()
    {
      ElementName = "TransportEquipment", ValidationType = "TransportEquipment", Summary = "PŘEPRAVNÍ ZAŘÍZENÍ", 
      Required = false, Constraints = "C0823,G0103"
    };
    
    // Group constraints run before the used check, so C0823 and G0103 are evaluated on an empty
    // list as well.
    _result = CheckConstraints(value, parent, document, validationInfo, parentPath);
    if (_result != null) result.Errors.AddRange(_result.Errors);

    // Ukončení validace, pokud prvek není použit
    if (!validateRepeating) return result;
    
    // Indexes are one-based and keep counting past empty items, so error positions follow the
    // item's place in the list.
    int i = 1;
    foreach (var item in value)
    {
      _result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
      if (!_result.IsValid) result.Errors.AddRange(_result.Errors);
      i++;
    }

    return result;
  }
  
  /// <summary>
  /// Checks one equipment item's sequenceNumber, containerIdentificationNumber and numberOfSeals,
  /// then hands its Seal list to the seal list validator.
  /// </summary>
  public static ValidationResult Validate(this TransportEquipment value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath, int index)
  {
    ValidationResult result = new ValidationResult();
    
    // Ukončení validace, je-li skupina nevyplněná
    if (!value.ValidateIsUsed()) return result;

    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    ValidationResult _result;
    // Each dictionary key names the field under "/Consignment/TransportEquipment", matching the
    // rule set for this group.
    var validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/sequenceNumber"];
    _result = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/containerIdentificationNumber"];
    _result = Validate(value.containerIdentificationNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/numberOfSeals"];
    _result = Validate(value.numberOfSeals, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    // Seals get this item as their parentDataType and an indexed parent path. With parentPath
    // "/Consignment" and index 2 that path is "/Consignment/<segment>[2]", so seal errors are tied
    // to the second equipment item.
    _result = value.Seal.ValidateList(value, new ParentInfo(value, parent), document, $"Seal", $"{path}[{index}]");
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);
    
    return result;
  }
  
  /// <summary>
  /// Same any-item scan as the other lists: the first used item returns true.
  /// </summary>
  public static bool ValidateIsUsed(this List<TransportEquipment> value)
  {
    foreach (var item in value)
    {
      if (item.ValidateIsUsed()) return true;
    }
    return false;
  }
  
  /// <summary>
  /// numberOfSeals and sequenceNumber count when non-null. The nested seal predicate makes an item
  /// with only seals count as used.
  /// </summary>
  public static bool ValidateIsUsed(this TransportEquipment value)
  {
    return (value.sequenceNumber != null || (!String.IsNullOrEmpty(value.containerIdentificationNumber) || value.numberOfSeals != null || value.Seal.ValidateIsUsed()));
  }

  /// <summary>
  /// The departure transport means group is required. When none of its fields is filled, the method
  /// adds one Error-severity message and returns before any constraint or field check.
  /// </summary>
  public static ValidationResult ValidateConsignment_DepartureTransportMeans(this TETDU value, ParentInfo parent, TETDU document,
    string elementName, string parentPath)
  {
    ValidationResult result = new ValidationResult();

    // Uses the predicate below. A missing group stops validation here rather than falling through
    // to the field rules.
    bool validateElement = value.ValidateConsignment_DepartureTransportMeansIsUsed();
    if (!validateElement)
    {
      // The message names the group by its node name, taken from elementName and translated
      // through NodeTranslations, and wraps it in bold tags. It is recorded under elementName and
      // parentPath.
      result.Errors.Add(new()
      {
        ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(Data.TETDU_Dictionaries.NodeTranslations)}</b> musí být vyplněna", Severity = ValidationSeverity.Error
      });
      return result;
    }

    // From here on the group is known to be used, so the field checks below always run.
    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    // Validace skupiny
    var validationInfo = new ValidationInfo()
    {
      ElementName = "DepartureTransportMeans", ValidationType = "DepartureTransportMeans", Summary = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU", Required = true, Constraints = "G0119"
    };
    // Required = true and constraint G0119 are evaluated against parentPath, like the optional
    // groups, but only for a group that has data.
    var groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
    if (groupResult != null) result.Errors.AddRange(groupResult.Errors);
    
    // Ukončení validace, pokud prvek není použit
    if (!validateElement) return result;

    // typeOfIdentification, identificationNumber and nationality are checked in that order, each
    // merged only when its result is invalid.
    validationInfo = ValidationInfoDictionary["/Consignment/DepartureTransportMeans/typeOfIdentification"];
    var validationResult = Validate(value.Consignment_DepartureTransportMeans_typeOfIdentification, new ParentInfo(value), document,
      validationInfo, path);
    if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/DepartureTransportMeans/identificationNumber"];
    validationResult = Validate(value.Consignment_DepartureTransportMeans_identificationNumber, new ParentInfo(value), document, validationInfo, path);
    if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/DepartureTransportMeans/nationality"];
    validationResult = Validate(value.Consignment_DepartureTransportMeans_nationality, new ParentInfo(value), document, validationInfo, path);
    if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);

    return result;
  }
  
  /// <summary>
  /// typeOfIdentification is tested against null, and the other two fields must be non-empty
  /// strings. Any one of the three makes the group used.
  /// </summary>
  public static bool ValidateConsignment_DepartureTransportMeansIsUsed(this TETDU value)
  {
    return (value.Consignment_DepartureTransportMeans_typeOfIdentification != null ||
            !String.IsNullOrEmpty(value.Consignment_DepartureTransportMeans_identificationNumber) ||
            !String.IsNullOrEmpty(value.Consignment_DepartureTransportMeans_nationality));
  }

  /// <summary>
  /// Validates the optional place of loading group. Its ValidationInfo has Constraints set to null,
  /// so the group check carries no constraint codes; the three field checks run only when one of
  /// the fields is filled.
  /// </summary>
  public static ValidationResult ValidateConsignment_PlaceOfLoading(this TETDU value, ParentInfo parent, TETDU document,
    string elementName, string parentPath)
  {
    ValidationResult result = new ValidationResult();

    bool validateElement = value.ValidateConsignment_PlaceOfLoadingIsUsed();
    
    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    // Validace skupiny
    var validationInfo = new ValidationInfo()
    {
      ElementName = "PlaceOfLoading", ValidationType = "PlaceOfLoading", Summary = "MÍSTO NAKLÁDKY", Required = false, Constraints = null
    };
    // This group check uses the TETDU value as parent and a null element value, like the consignee
    // group check.
    var groupResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
    if (groupResult != null) result.Errors.AddRange(groupResult.Errors);
    
    // Ukončení validace, pokud prvek není použit
    if (!validateElement) return result;

    // UNLocode, country and location are validated independently, so each field can report its own
    // error.
    validationInfo = ValidationInfoDictionary["/Consignment/PlaceOfLoading/UNLocode"];
    var _result = Validate(value.Consignment_PlaceOfLoading_UNLocode, new ParentInfo(value), document,
      validationInfo, path);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/PlaceOfLoading/country"];
    _result = Validate(value.Consignment_PlaceOfLoading_country, new ParentInfo(value), document, validationInfo, path);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/PlaceOfLoading/location"];
    _result = Validate(value.Consignment_PlaceOfLoading_location, new ParentInfo(value), document, validationInfo, path);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    return result;
  }
  
  /// <summary>
  /// Any non-empty UNLocode, country or location marks the group as used.
  /// </summary>
  public static bool ValidateConsignment_PlaceOfLoadingIsUsed(this TETDU value)
  {
    return (!String.IsNullOrEmpty(value.Consignment_PlaceOfLoading_UNLocode) ||
            !String.IsNullOrEmpty(value.Consignment_PlaceOfLoading_country) ||
            !String.IsNullOrEmpty(value.Consignment_PlaceOfLoading_location));
  }

  /// <summary>
  /// Validates the previous document list under C0035, G0825 and RN075, then each used item with
  /// its one-based position.
  /// </summary>
  public static ValidationResult ValidateList(this List<PreviousDocument> value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath)
  {
    ValidationResult result = new ValidationResult();

    bool validateRepeating = value.ValidateIsUsed();

    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    // Validace opakujícící se skupiny
    ValidationResult _result;
    var validationInfo = new ValidationInfo()
    {
      ElementName = "PreviousDocument", ValidationType = "PreviousDocument_2", Summary = "PŘEDCHOZÍ DOKLAD", 
      Required = false, Constraints = "C0035,G0825,RN075"
    };
    
    // List-wide rules receive the whole list, so checks across several items are made here rather
    // than per item.
    _result = CheckConstraints(value, parent, document, validationInfo, parentPath);
    if (_result != null) result.Errors.AddRange(_result.Errors);

    // Ukončení validace, pokud prvek není použit
    if (!validateRepeating) return result;
    
    // The counter starts at 1 and advances past empty items, so reported indexes match list
    // positions.
    int i = 1;
    foreach (var item in value)
    {
      _result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
      if (!_result.IsValid) result.Errors.AddRange(_result.Errors);
      i++;
    }

    return result;
  }
  
  /// <summary>
  /// Checks one previous document's sequenceNumber, type, referenceNumber and
  /// complementOfInformation. An item with none of them filled returns a valid result without
  /// errors.
  /// </summary>
  public static ValidationResult Validate(this PreviousDocument value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath, int index)
  {
    ValidationResult result = new ValidationResult();
    
    // Ukončení validace, je-li skupina nevyplněná
    if (!value.ValidateIsUsed()) return result;

    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    ValidationResult _result;
    // Keys follow "/Consignment/PreviousDocument/<field>", and each field gets the item's
    // ParentInfo plus the position index.
    var validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/sequenceNumber"];
    _result = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/type"];
    _result = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/referenceNumber"];
    _result = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);
    
    validationInfo = ValidationInfoDictionary["/Consignment/PreviousDocument/complementOfInformation"];
    _result = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    return result;
  }
  
  /// <summary>
  /// Returns true on the first used item. An empty list gives false, and field validation is then
  /// skipped.
  /// </summary>
  public static bool ValidateIsUsed(this List<PreviousDocument> value)
  {
    foreach (var item in value)
    {
      if (item.ValidateIsUsed()) return true;
    }
    return false;
  }
  
  /// <summary>
  /// sequenceNumber must be non-null; the three string fields count only when non-empty.
  /// </summary>
  public static bool ValidateIsUsed(this PreviousDocument value)
  {
    return (value.sequenceNumber != null || (!String.IsNullOrEmpty(value.type) || !String.IsNullOrEmpty(value.referenceNumber) || !String.IsNullOrEmpty(value.complementOfInformation)));
  }

  /// <summary>
  /// Validates the supporting document list under G0825 and G0069, then each used item by one-based
  /// position.
  /// </summary>
  public static ValidationResult ValidateList(this List<SupportingDocument> value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath)
  {
    ValidationResult result = new ValidationResult();

    bool validateRepeating = value.ValidateIsUsed();

    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    // Validace opakujícící se skupiny
    ValidationResult _result;
    var validationInfo = new ValidationInfo()
    {
      ElementName = "SupportingDocument", ValidationType = "SupportingDocument_2", Summary = "PODKLAD", 
      Required = false, Constraints = "G0825,G0069"
    };
    
    // As with the other lists, CheckConstraints runs before the used check and a null result adds
    // nothing.
    _result = CheckConstraints(value, parent, document, validationInfo, parentPath);
    if (_result != null) result.Errors.AddRange(_result.Errors);

    // Ukončení validace, pokud prvek není použit
    if (!validateRepeating) return result;
    
    int i = 1;
    foreach (var item in value)
    {
      _result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
      if (!_result.IsValid) result.Errors.AddRange(_result.Errors);
      i++;
    }

    return result;
  }
  
  /// <summary>
  /// Checks one supporting document's five fields: sequenceNumber, type, referenceNumber,
  /// documentLineItemNumber and complementOfInformation.
  /// </summary>
  public static ValidationResult Validate(this SupportingDocument value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath, int index)
  {
    ValidationResult result = new ValidationResult();
    
    // Ukončení validace, je-li skupina nevyplněná
    if (!value.ValidateIsUsed()) return result;

    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    ValidationResult _result;
    var validationInfo = ValidationInfoDictionary["/Consignment/SupportingDocument/sequenceNumber"];
    _result = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/SupportingDocument/type"];
    _result = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/SupportingDocument/referenceNumber"];
    _result = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    // documentLineItemNumber is tested against null in the predicate below and validated as a
    // non-string field here.
    validationInfo = ValidationInfoDictionary["/Consignment/SupportingDocument/documentLineItemNumber"];
    _result = Validate(value.documentLineItemNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/SupportingDocument/complementOfInformation"];
    _result = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);
    
    return result;
  }
  
  /// <summary>
  /// The list is used when at least one supporting document has any field set.
  /// </summary>
  public static bool ValidateIsUsed(this List<SupportingDocument> value)
  {
    foreach (var item in value)
    {
      if (item.ValidateIsUsed()) return true;
    }
    return false;
  }
  
  /// <summary>
  /// Either nullable field being non-null, or any of the three strings being non-empty, marks the
  /// item as used.
  /// </summary>
  public static bool ValidateIsUsed(this SupportingDocument value)
  {
    return (value.sequenceNumber != null || (!String.IsNullOrEmpty(value.type) || !String.IsNullOrEmpty(value.referenceNumber) || value.documentLineItemNumber != null || !String.IsNullOrEmpty(value.complementOfInformation)));
  }

  /// <summary>
  /// Validates the transport document list under constraint B2400, then each used item by one-based
  /// position.
  /// </summary>
  public static ValidationResult ValidateList(this List<TransportDocument> value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath)
  {
    ValidationResult result = new ValidationResult();

    bool validateRepeating = value.ValidateIsUsed();

    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    // Validace opakujícící se skupiny
    ValidationResult _result;
    var validationInfo = new ValidationInfo()
    {
      ElementName = "TransportDocument", ValidationType = "TransportDocument_2", Summary = "PŘEPRAVNÍ DOKLAD", 
      Required = false, Constraints = "B2400"
    };
    
    // B2400 is evaluated on the whole list even when no item has data.
    _result = CheckConstraints(value, parent, document, validationInfo, parentPath);
    if (_result != null) result.Errors.AddRange(_result.Errors);

    // Ukončení validace, pokud prvek není použit
    if (!validateRepeating) return result;
    
    int i = 1;
    foreach (var item in value)
    {
      _result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
      if (!_result.IsValid) result.Errors.AddRange(_result.Errors);
      i++;
    }

    return result;
  }
  
  /// <summary>
  /// Checks one transport document's sequenceNumber, type and referenceNumber. An item with none of
  /// them filled returns an empty result.
  /// </summary>
  public static ValidationResult Validate(this TransportDocument value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath, int index)
  {
    ValidationResult result = new ValidationResult();
    
    // Ukončení validace, je-li skupina nevyplněná
    if (!value.ValidateIsUsed()) return result;

    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    ValidationResult _result;
    // Keys follow "/Consignment/TransportDocument/<field>", and each check gets the item's
    // position as index.
    var validationInfo = ValidationInfoDictionary["/Consignment/TransportDocument/sequenceNumber"];
    _result = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/TransportDocument/type"];
    _result = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    validationInfo = ValidationInfoDictionary["/Consignment/TransportDocument/referenceNumber"];
    _result = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
    if (!_result.IsValid) result.Errors.AddRange(_result.Errors);

    return result;
  }
  
  /// <summary>
  /// The first used item makes the whole list count as used. With no used item the list-level check
  /// is the only validation that runs.
  /// </summary>
  public static bool ValidateIsUsed(this List<TransportDocument> value)
  {
    foreach (var item in value)
    {
      if (item.ValidateIsUsed()) return true;
    }
    return false;
  }
  
  /// <summary>
  /// sequenceNumber counts when non-null, type and referenceNumber when non-empty.
  /// </summary>
  public static bool ValidateIsUsed(this TransportDocument value)
  {
    return (value.sequenceNumber != null || (!String.IsNullOrEmpty(value.type) || !String.IsNullOrEmpty(value.referenceNumber)));
  }

  /// <summary>
  /// Validates the additional reference list under G0825 and G0068, then each used item with a
  /// one-based index. The per-item Validate overload it calls is resolved by the item type.
  /// </summary>
  public static ValidationResult ValidateList(this List<AdditionalReference> value, TETDU parentDataType, ParentInfo parent, TETDU document, string elementName, string parentPath)
  {
    ValidationResult result = new ValidationResult();

    bool validateRepeating = value.ValidateIsUsed();

    string path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
    
    // Validace opakujícící se skupiny
    ValidationResult _result;
    var validationInfo = new ValidationInfo()
    {
      ElementName = "AdditionalReference", ValidationType = "AdditionalReference_2", Summary = "DALŠÍ DOKLAD", 
      Required = false, Constraints = "G0825,G0068"
    };
    
    // The group constraints always run, while the item loop below runs only when some item is
    // used.
    _result = CheckConstraints(value, parent, document, validationInfo, parentPath);
    if (_result != null) result.Errors.AddRange(_result.Errors);

    // Ukončení validace, pokud prvek není použit
    if (!validateRepeating) return result;
    
    int i = 1;
    foreach (var item in value)
    {
      // Errors from each additional reference are appended in list order, and the index still
      // advances past empty items.
      _result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
      if (!_result.IsValid) result.Errors.AddRange(_result.Errors);
      i++;
    }

    return result;
  }
}
