using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.PostLine.DataEF.Validations
{
  public static partial class CZ015C_Validation
  {
    /// <summary>
    /// Validates one customs office of exit entry. Unlike the required groups further down, an
    /// entry with neither sequenceNumber nor referenceNumber set returns an empty result, with no
    /// missing-group failure and no constraint check. The index comes from the caller and is handed
    /// to each field check alongside elementPath, and each field gets a ParentInfo chaining this
    /// entry to the caller's parent.
    /// </summary>
    public static ValidationResult Validate(this CustomsOfficeOfExitForTransitDeclared value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
    {
      // Starts empty, so a caller sees a valid result unless a field check below appends errors.
      var validationResult = new ValidationResult();

      if (!value.ValidateIsUsed())
        return validationResult;

      ValidationResult fieldValidationResult;
      ValidationInfo validationInfo;

      // elementPath is the parent path, a slash, and the element name as shortened by
      // ExtractSubstringAfterLastDelimiter on the underscore; the field checks receive this
      // extended path rather than parentPath.
      var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      validationInfo = ValidationInfoDictionary["/CustomsOfficeOfExitForTransitDeclared/sequenceNumber"];
      // Errors from a field are appended only when its result is not valid, and the second field
      // is checked even if the first one failed.
      fieldValidationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      // The dictionary key is the field's path under its group name, so a key that is missing from
      // ValidationInfoDictionary affects only this one lookup.
      validationInfo = ValidationInfoDictionary["/CustomsOfficeOfExitForTransitDeclared/referenceNumber"];
      fieldValidationResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      return validationResult;
    }

    /// <summary>
    /// Reports whether any entry in the list is used and returns true at the first used one. An
    /// empty list gives false, and a null list throws when foreach enumerates it, so callers must
    /// pass an initialised list.
    /// </summary>
    public static bool ValidateIsUsed(this List<CustomsOfficeOfExitForTransitDeclared> value)
    {
      foreach (var item in value)
      {
        if (item.ValidateIsUsed())
          return true;
      }

      return false;
    }

    /// <summary>
    /// An entry counts as used when sequenceNumber has a value or referenceNumber is neither null
    /// nor empty; a referenceNumber made only of spaces still counts. Both tests always run and the
    /// flag is their OR, so sequenceNumber null with referenceNumber null gives false.
    /// </summary>
    public static bool ValidateIsUsed(this CustomsOfficeOfExitForTransitDeclared value)
    {
      var isValidated = false;
      if (value.sequenceNumber.HasValue)
        isValidated = true;
      if (!string.IsNullOrEmpty(value.referenceNumber))
        isValidated = true;

      return isValidated;
    }

    /// <summary>
    /// Validates the required holder group. When ValidateHolderOfTheTransitProcedureIsUsed finds
    /// nothing filled in, it returns a single Error-severity failure for the group and skips both
    /// the constraint check and every field. Otherwise it runs the constraint check, the three
    /// scalar fields, then the address and contact person subgroups.
    /// </summary>
    public static ValidationResult ValidateHolderOfTheTransitProcedure(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
    {
      var validationResult = new ValidationResult();

      // The used test covers the subgroups too, so a holder with only an address or only a contact
      // person filled in is not reported as missing.
      var isUsed = value.ValidateHolderOfTheTransitProcedureIsUsed();
      if (!isUsed)
      {
        // The message places the shortened element name, translated through
        // TcpV_Dictionaries.NodeTranslations with '/' as separator, inside bold HTML tags, so it
        // is meant for a display that renders HTML; ElementName and ParentPath let the caller
        // locate the group.
        validationResult.Errors.Add(new ValidationFailure
        {
          ElementName = elementName,
          ParentPath = parentPath,
          ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
          Severity = ValidationSeverity.Error
        });
        return validationResult;
      }

      ValidationResult fieldValidationResult;
      ValidationInfo validationInfo;

      var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // The group-level ValidationInfo is built inline rather than read from
      // ValidationInfoDictionary, with Required true and no constraint code. CheckConstraints gets
      // no value of its own, only a ParentInfo wrapping the document, plus the unextended
      // parentPath.
      validationInfo = new ValidationInfo { ElementName = "HolderOfTheTransitProcedure", ValidationType = "HolderOfTheTransitProcedure", Summary = "DRŽITEL REŽIMU TRANZITU", Required = true, Constraints = null };
      fieldValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
      // CheckConstraints may return null. A non-null result has all its errors appended, without
      // the IsValid test used for field results.
      if (fieldValidationResult != null)
      {
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      }

      // Exit if we only need to check constraints 
      if (!isUsed)
        return validationResult;
      // Fields are checked in a fixed order (identification number, TIR holder number, name,
      // address, contact person), and errors appear in the result in that same order.
      validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/identificationNumber"];
      fieldValidationResult = value.HolderOfTheTransitProcedure_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      // Each field is checked whether or not the one before it failed, so several failures in the
      // group are all reported together.
      validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/TIRHolderIdentificationNumber"];
      fieldValidationResult = value.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/name"];
      fieldValidationResult = value.HolderOfTheTransitProcedure_name.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      // Subgroups receive their element name with the group prefix and the extended elementPath as
      // their parent path. Each subgroup runs its own constraint check even when it is empty.
      fieldValidationResult = value.ValidateHolderOfTheTransitProcedure_Address( new ParentInfo(value, null), document, "HolderOfTheTransitProcedure_Address", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange( fieldValidationResult.Errors);


      // The contact person is validated last, and its errors follow any address errors.
      fieldValidationResult = value.ValidateHolderOfTheTransitProcedure_ContactPerson( new ParentInfo(value, null), document, "HolderOfTheTransitProcedure_ContactPerson", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange( fieldValidationResult.Errors);


      return validationResult;
    }

    /// <summary>
    /// The holder counts as used when any of its three string fields is non-empty or either
    /// subgroup is used. All five tests run and the result is true if any one of them sets the
    /// flag; for example, only a contact person e-mail address is enough.
    /// </summary>
    public static bool ValidateHolderOfTheTransitProcedureIsUsed(this TcpV value)
    {
      var isValidated = false;
      if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_identificationNumber))
        isValidated = true;
      if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber))
        isValidated = true;
      if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_name))
        isValidated = true;
      if (value.ValidateHolderOfTheTransitProcedure_AddressIsUsed())
        isValidated = true;
      if (value.ValidateHolderOfTheTransitProcedure_ContactPersonIsUsed())
        isValidated = true;

      return isValidated;
    }


    /// <summary>
    /// Validates the optional representative group. An empty group produces no missing-group
    /// failure here: CheckConstraints always runs with Required false and constraint code G0850,
    /// and only after that does an unused group return.
    /// </summary>
    public static ValidationResult ValidateRepresentative(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
    {
      var validationResult = new ValidationResult();

      // isUsed is computed before any check so that the constraint check runs whether or not the
      // group is filled, while the fields are checked only when it is.
      var isUsed = value.ValidateRepresentativeIsUsed();
      ValidationResult fieldValidationResult;
      ValidationInfo validationInfo;

      // The path is extended with the shortened element name before the constraint check, but the
      // constraint check itself receives parentPath.
      var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      validationInfo = new ValidationInfo { ElementName = "Representative", ValidationType = "Representative", Summary = "ZÁSTUPCE", Required = false, Constraints = "G0850" };
      fieldValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
      if (fieldValidationResult != null)
      {
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      }

      // Exit if we only need to check constraints 
      if (!isUsed)
        return validationResult;
      // Reached only when the identification number, the status or the contact person holds data;
      // each field is then checked, including the empty ones.
      validationInfo = ValidationInfoDictionary["/Representative/identificationNumber"];
      fieldValidationResult = value.Representative_identificationNumber.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      // Representative_status is a nullable value checked through its own Validate overload with
      // the same dictionary lookup pattern.
      validationInfo = ValidationInfoDictionary["/Representative/status"];
      fieldValidationResult = value.Representative_status.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);


      // The contact person subgroup applies its own constraint and used logic, and it gets the
      // representative's extended path as its parent path.
      fieldValidationResult = value.ValidateRepresentative_ContactPerson( new ParentInfo(value, null), document, "Representative_ContactPerson", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange( fieldValidationResult.Errors);


      return validationResult;
    }

    /// <summary>
    /// Used when the identification number is non-empty, status has a value, or the
    /// representative's contact person is used. A status on its own, with every other field empty,
    /// therefore sends all representative fields through validation.
    /// </summary>
    public static bool ValidateRepresentativeIsUsed(this TcpV value)
    {
      var isValidated = false;
      if (!string.IsNullOrEmpty(value.Representative_identificationNumber))
        isValidated = true;
      if (value.Representative_status.HasValue)
        isValidated = true;
      if (value.ValidateRepresentative_ContactPersonIsUsed())
        isValidated = true;

      return isValidated;
    }

    /// <summary>
    /// Validates the required list of guarantees. When no item is used, which includes an empty
    /// list, one missing-group failure is returned and nothing else runs. Otherwise
    /// CheckConstraints receives the list itself with the caller's parent, and then each item is
    /// validated with its position.
    /// </summary>
    public static ValidationResult ValidateList(this List<Guarantee> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
    {
      var validationResult = new ValidationResult();

      // This is the list-level ValidateIsUsed, which stops at the first used guarantee.
      var isUsed = value.ValidateIsUsed();
      if (!isUsed)
      {
        validationResult.Errors.Add(new ValidationFailure
        {
          ElementName = elementName,
          ParentPath = parentPath,
          ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
          Severity = ValidationSeverity.Error
        });
        return validationResult;
      }

      ValidationResult fieldValidationResult;
      ValidationInfo validationInfo;

      // Unlike the flat groups, the list is passed as the value and the caller's ParentInfo is
      // passed through unchanged.
      validationInfo = new ValidationInfo { ElementName = "Guarantee", ValidationType = "Guarantee", Summary = "JISTOTA", Required = true, Constraints = null };
      fieldValidationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
      if (fieldValidationResult != null)
      {
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      }

      // Exit if we only need to check constraints 
      if (!isUsed)
        return validationResult;
      // Positions start at 1 and advance for every item, used or not. For three guarantees the
      // indexes are 1, 2 and 3 even if the second is empty, and that second item then reports
      // itself missing at index 2.
      var index = 1;
      foreach (var item in value)
      {
        // Each item gets the list-level elementName and parentPath unchanged, its index, and a
        // ParentInfo wrapping the whole list chained to the caller's parent.
        fieldValidationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
        if (!fieldValidationResult.IsValid)
          validationResult.Errors.AddRange(fieldValidationResult.Errors);
        index++;
      }

      return validationResult;
    }

    /// <summary>
    /// Validates one guarantee. An unused item yields one Error-severity failure that carries
    /// ElementIndex, so a blank entry in an otherwise filled list is reported by its position, and
    /// its fields are not checked.
    /// </summary>
    public static ValidationResult Validate(this Guarantee value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
    {
      var validationResult = new ValidationResult();

      if (!value.ValidateIsUsed())
      {
        validationResult.Errors.Add(new ValidationFailure
        {
          ElementName = elementName,
          ElementIndex = index,
          ParentPath = parentPath,
          ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
          Severity = ValidationSeverity.Error
        });
        return validationResult;
      }

      ValidationResult fieldValidationResult;
      ValidationInfo validationInfo;

      // Each scalar field gets elementPath and index as separate arguments, so the position is not
      // part of the path these checks see.
      var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // Keys use the /Guarantee prefix without any index, so every guarantee shares the same
      // ValidationInfo for a given field.
      validationInfo = ValidationInfoDictionary["/Guarantee/sequenceNumber"];
      fieldValidationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/Guarantee/guaranteeType"];
      fieldValidationResult = value.guaranteeType.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/Guarantee/otherGuaranteeReference"];
      fieldValidationResult = value.otherGuaranteeReference.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      // The nested GuaranteeReference list gets this guarantee as its parentDataType and a path
      // with the position in brackets. With elementPath P and index 2 it receives P[2], so
      // reference errors point at the right guarantee.
      fieldValidationResult = value.GuaranteeReference.ValidateList(value, new ParentInfo(value, parent), document, "GuaranteeReference", $"{elementPath}[{index}]");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      return validationResult;
    }

    /// <summary>
    /// The same rule as the customs office list: true at the first used item, and false for an
    /// empty list.
    /// </summary>
    public static bool ValidateIsUsed(this List<Guarantee> value)
    {
      foreach (var item in value)
      {
        if (item.ValidateIsUsed())
          return true;
      }

      return false;
    }

    /// <summary>
    /// A guarantee counts as used when sequenceNumber has a value, either string is non-empty, or
    /// its GuaranteeReference list reports a used item. A guarantee whose only data is in a
    /// reference still passes the missing-group test.
    /// </summary>
    public static bool ValidateIsUsed(this Guarantee value)
    {
      var isValidated = false;
      if (value.sequenceNumber.HasValue)
        isValidated = true;
      if (!string.IsNullOrEmpty(value.guaranteeType))
        isValidated = true;
      if (!string.IsNullOrEmpty(value.otherGuaranteeReference))
        isValidated = true;
      if (value.GuaranteeReference.ValidateIsUsed())
        isValidated = true;

      return isValidated;
    }

    /// <summary>
    /// Validates the required consignment group, whose fields are stored on the document under
    /// Consignment_ names. If ValidateConsignmentIsUsed reports nothing filled in, one
    /// missing-group failure is returned. Otherwise the constraint check runs, then the scalar
    /// fields, then each nested group or list in turn.
    /// </summary>
    public static ValidationResult ValidateConsignment(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
    {
      var validationResult = new ValidationResult();

      // The used test reaches into every subgroup and list, so this one call can walk much of the
      // consignment before any validation starts.
      var isUsed = value.ValidateConsignmentIsUsed();
      if (!isUsed)
      {
        validationResult.Errors.Add(new ValidationFailure
        {
          ElementName = elementName,
          ParentPath = parentPath,
          ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
          Severity = ValidationSeverity.Error
        });
        return validationResult;
      }

      ValidationResult fieldValidationResult;
      ValidationInfo validationInfo;

      var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      validationInfo = new ValidationInfo { ElementName = "Consignment", ValidationType = "Consignment", Summary = "ZÁSILKA", Required = true, Constraints = null };
      // As with the holder, the ValidationInfo is built inline with Required true and no
      // constraint code, and CheckConstraints gets the document as ParentInfo value with a null
      // parent.
      fieldValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
      if (fieldValidationResult != null)
      {
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      }

      // Exit if we only need to check constraints 
      if (!isUsed)
        return validationResult;
      // Scalar fields are checked in the order listed, each against its own dictionary entry, and
      // a failure in one does not stop the rest.
      validationInfo = ValidationInfoDictionary["/Consignment/countryOfDispatch"];
      fieldValidationResult = value.Consignment_countryOfDispatch.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/Consignment/countryOfDestination"];
      fieldValidationResult = value.Consignment_countryOfDestination.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/Consignment/containerIndicator"];
      fieldValidationResult = value.Consignment_containerIndicator.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/Consignment/inlandModeOfTransport"];
      fieldValidationResult = value.Consignment_inlandModeOfTransport.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/Consignment/modeOfTransportAtTheBorder"];
      fieldValidationResult = value.Consignment_modeOfTransportAtTheBorder.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      // grossMass is a nullable value and goes through the overload for its type; the call pattern
      // is the same as for the string fields.
      validationInfo = ValidationInfoDictionary["/Consignment/grossMass"];
      fieldValidationResult = value.Consignment_grossMass.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/Consignment/referenceNumberUCR"];
      fieldValidationResult = value.Consignment_referenceNumberUCR.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      // Single subgroups are reached through their own extension methods on the document, while
      // repeating ones are lists validated with ValidateList with the document as parentDataType.
      // All of them receive the extended elementPath as parent path, and errors accumulate in call
      // order.
      fieldValidationResult = value.ValidateConsignment_Carrier( new ParentInfo(value, null), document, "Consignment_Carrier", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange( fieldValidationResult.Errors);

      fieldValidationResult = value.ValidateConsignment_Consignor( new ParentInfo(value, null), document, "Consignment_Consignor", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange( fieldValidationResult.Errors);

      fieldValidationResult = value.ValidateConsignment_Consignee( new ParentInfo(value, null), document, "Consignment_Consignee", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange( fieldValidationResult.Errors);

      // List validators receive the document twice, as parentDataType and inside the ParentInfo,
      // along with the document argument itself.
      fieldValidationResult = value.Consignment_AdditionalSupplyChainActor.ValidateList(value, new ParentInfo(value, null), document, "Consignment_AdditionalSupplyChainActor", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      fieldValidationResult = value.Consignment_TransportEquipment.ValidateList(value, new ParentInfo(value, null), document, "Consignment_TransportEquipment", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      fieldValidationResult = value.ValidateConsignment_LocationOfGoods( new ParentInfo(value, null), document, "Consignment_LocationOfGoods", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange( fieldValidationResult.Errors);

      fieldValidationResult = value.Consignment_DepartureTransportMeans.ValidateList(value, new ParentInfo(value, null), document, "Consignment_DepartureTransportMeans", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      fieldValidationResult = value.Consignment_CountryOfRoutingOfConsignment.ValidateList(value, new ParentInfo(value, null), document, "Consignment_CountryOfRoutingOfConsignment", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      fieldValidationResult = value.Consignment_ActiveBorderTransportMeans.ValidateList(value, new ParentInfo(value, null), document, "Consignment_ActiveBorderTransportMeans", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      fieldValidationResult = value.ValidateConsignment_PlaceOfLoading( new ParentInfo(value, null), document, "Consignment_PlaceOfLoading", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange( fieldValidationResult.Errors);

      fieldValidationResult = value.ValidateConsignment_PlaceOfUnloading( new ParentInfo(value, null), document, "Consignment_PlaceOfUnloading", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange( fieldValidationResult.Errors);

      fieldValidationResult = value.Consignment_PreviousDocument.ValidateList(value, new ParentInfo(value, null), document, "Consignment_PreviousDocument", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      fieldValidationResult = value.Consignment_SupportingDocument.ValidateList(value, new ParentInfo(value, null), document, "Consignment_SupportingDocument", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      fieldValidationResult = value.Consignment_TransportDocument.ValidateList(value, new ParentInfo(value, null), document, "Consignment_TransportDocument", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      fieldValidationResult = value.Consignment_AdditionalReference.ValidateList(value, new ParentInfo(value, null), document, "Consignment_AdditionalReference", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      fieldValidationResult = value.Consignment_AdditionalInformation.ValidateList(value, new ParentInfo(value, null), document, "Consignment_AdditionalInformation", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      fieldValidationResult = value.ValidateConsignment_TransportCharges( new ParentInfo(value, null), document, "Consignment_TransportCharges", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange( fieldValidationResult.Errors);

      // House consignments come last, so their errors follow every consignment-level error in the
      // result.
      fieldValidationResult = value.Consignment_HouseConsignment.ValidateList(value, new ParentInfo(value, null), document, "Consignment_HouseConsignment", elementPath ?? "");
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      return validationResult;
    }

    /// <summary>
    /// Used when any of the seven scalar fields holds a value or any subgroup or list reports
    /// itself used. A consignment whose only data is in one house consignment therefore still
    /// passes the missing-group check. Every test runs, so each subgroup's own used logic is
    /// evaluated even after the flag is already set.
    /// </summary>
    public static bool ValidateConsignmentIsUsed(this TcpV value)
    {
      var isValidated = false;
      if (!string.IsNullOrEmpty(value.Consignment_countryOfDispatch))
        isValidated = true;
      if (!string.IsNullOrEmpty(value.Consignment_countryOfDestination))
        isValidated = true;
      if (value.Consignment_containerIndicator.HasValue)
        isValidated = true;
      if (value.Consignment_inlandModeOfTransport.HasValue)
        isValidated = true;
      if (value.Consignment_modeOfTransportAtTheBorder.HasValue)
        isValidated = true;
      if (value.Consignment_grossMass.HasValue)
        isValidated = true;
      if (!string.IsNullOrEmpty(value.Consignment_referenceNumberUCR))
        isValidated = true;
      if (value.ValidateConsignment_CarrierIsUsed())
        isValidated = true;
      if (value.ValidateConsignment_ConsignorIsUsed())
        isValidated = true;
      if (value.ValidateConsignment_ConsigneeIsUsed())
        isValidated = true;
      if (value.Consignment_AdditionalSupplyChainActor.ValidateIsUsed())
        isValidated = true;
      if (value.Consignment_TransportEquipment.ValidateIsUsed())
        isValidated = true;
      if (value.ValidateConsignment_LocationOfGoodsIsUsed())
        isValidated = true;
      if (value.Consignment_DepartureTransportMeans.ValidateIsUsed())
        isValidated = true;
      if (value.Consignment_CountryOfRoutingOfConsignment.ValidateIsUsed())
        isValidated = true;
      if (value.Consignment_ActiveBorderTransportMeans.ValidateIsUsed())
        isValidated = true;
      if (value.ValidateConsignment_PlaceOfLoadingIsUsed())
        isValidated = true;
      if (value.ValidateConsignment_PlaceOfUnloadingIsUsed())
        isValidated = true;
      if (value.Consignment_PreviousDocument.ValidateIsUsed())
        isValidated = true;
      if (value.Consignment_SupportingDocument.ValidateIsUsed())
        isValidated = true;
      if (value.Consignment_TransportDocument.ValidateIsUsed())
        isValidated = true;
      if (value.Consignment_AdditionalReference.ValidateIsUsed())
        isValidated = true;
      if (value.Consignment_AdditionalInformation.ValidateIsUsed())
        isValidated = true;
      if (value.ValidateConsignment_TransportChargesIsUsed())
        isValidated = true;
      if (value.Consignment_HouseConsignment.ValidateIsUsed())
        isValidated = true;

      return isValidated;
    }

    /// <summary>
    /// Validates the optional holder address. CheckConstraints runs with constraint code C0250
    /// whether or not the address is filled, so that constraint is evaluated even for an empty
    /// address. The four fields are checked only when at least one of them is set.
    /// </summary>
    public static ValidationResult ValidateHolderOfTheTransitProcedure_Address(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
    {
      var validationResult = new ValidationResult();

      // The same test feeds ValidateHolderOfTheTransitProcedureIsUsed, so the address counts
      // toward the holder being used exactly as it does here.
      var isUsed = value.ValidateHolderOfTheTransitProcedure_AddressIsUsed();
      ValidationResult fieldValidationResult;
      ValidationInfo validationInfo;

      // elementPath extends the holder's path, which already ends in the holder's shortened name,
      // so the address fields see a path two levels below the caller's parentPath.
      var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      validationInfo = new ValidationInfo { ElementName = "Address", ValidationType = "Address", Summary = "ADRESA", Required = false, Constraints = "C0250" };
      fieldValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
      if (fieldValidationResult != null)
      {
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      }

      // Exit if we only need to check constraints 
      if (!isUsed)
        return validationResult;
      // Keys nest under both group names, /HolderOfTheTransitProcedure/Address, because the
      // address ValidationInfo entries belong to this holder's address.
      validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/Address/streetAndNumber"];
      fieldValidationResult = value.HolderOfTheTransitProcedure_Address_streetAndNumber.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/Address/postcode"];
      fieldValidationResult = value.HolderOfTheTransitProcedure_Address_postcode.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/Address/city"];
      fieldValidationResult = value.HolderOfTheTransitProcedure_Address_city.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/Address/country"];
      fieldValidationResult = value.HolderOfTheTransitProcedure_Address_country.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      return validationResult;
    }

    /// <summary>
    /// Used when street and number, postcode, city or country is non-empty. For example, only a
    /// city set still sends all four fields to their checks, the three empty ones included.
    /// </summary>
    public static bool ValidateHolderOfTheTransitProcedure_AddressIsUsed(this TcpV value)
    {
      var isValidated = false;
      if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_Address_streetAndNumber))
        isValidated = true;
      if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_Address_postcode))
        isValidated = true;
      if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_Address_city))
        isValidated = true;
      if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_Address_country))
        isValidated = true;

      return isValidated;
    }


    /// <summary>
    /// Validates the optional holder contact person in the same way as the address, with constraint
    /// code G0105 evaluated whether or not any contact field is filled.
    /// </summary>
    public static ValidationResult ValidateHolderOfTheTransitProcedure_ContactPerson(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
    {
      var validationResult = new ValidationResult();

      // Computed before the constraint check so that it decides only whether the three fields
      // below run.
      var isUsed = value.ValidateHolderOfTheTransitProcedure_ContactPersonIsUsed();
      ValidationResult fieldValidationResult;
      ValidationInfo validationInfo;

      var elementPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
      fieldValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
      if (fieldValidationResult != null)
      {
        validationResult.Errors.AddRange(fieldValidationResult.Errors);
      }

      // Exit if we only need to check constraints 
      if (!isUsed)
        return validationResult;
      // Name, phone number and e-mail address are checked in that order, each with its own entry
      // under /HolderOfTheTransitProcedure/ContactPerson.
      validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/ContactPerson/name"];
      fieldValidationResult = value.HolderOfTheTransitProcedure_ContactPerson_name.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/ContactPerson/phoneNumber"];
      fieldValidationResult = value.HolderOfTheTransitProcedure_ContactPerson_phoneNumber.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      validationInfo = ValidationInfoDictionary["/HolderOfTheTransitProcedure/ContactPerson/eMailAddress"];
      fieldValidationResult = value.HolderOfTheTransitProcedure_ContactPerson_eMailAddress.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
      if (!fieldValidationResult.IsValid)
        validationResult.Errors.AddRange(fieldValidationResult.Errors);

      return validationResult;
    }

    /// <summary>
    /// Used when the name, phone number or e-mail address is non-empty. This result also feeds
    /// ValidateHolderOfTheTransitProcedureIsUsed, so a contact person alone makes the holder group
    /// count as filled.
    /// </summary>
    public static bool ValidateHolderOfTheTransitProcedure_ContactPersonIsUsed(this TcpV value)
    {
      var isValidated = false;
      if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_ContactPerson_name))
        isValidated = true;
      if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_ContactPerson_phoneNumber))
        isValidated = true;
      if (!string.IsNullOrEmpty(value.HolderOfTheTransitProcedure_ContactPerson_eMailAddress))
        isValidated = true;

      return isValidated;
    }
  }
}
