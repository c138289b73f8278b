/*
 * Validates parts of a DDovozCP document: the ad hoc simplified authorisation groups, the importer
 * and declarant addresses, and the declarant and representative contact persons. Every failure is
 * collected into one ValidationResult instead of stopping at the first. Repeating groups are held
 * as lists of objects: ValidateList runs the group-level constraint check, then passes each item
 * with a 1-based index to its Validate, which checks each field against an entry in
 * ValidationInfoDictionary. Single groups are flattened into prefixed properties on DDovozCP, so
 * their validators read the document directly. Every validator first asks a matching IsUsed method
 * whether any field holds data, and skips the field checks when none does.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Extensions;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
  public static partial class CZ415C_Validation
  {
    #region Validate data type ZallaDor.PostLine.DataEF.Models.DDovozCP.IdentificationOfGoods

    /// <summary>
    /// Validation of IdentificationOfGoods
    /// </summary>
    public static ValidationResult Validate(this IdentificationOfGoods value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
    {
      // Starts empty, so an unused item comes back with no errors and the caller's IsValid check
      // has nothing to add.
      var result = new ValidationResult();
      // An item whose fields are all null or empty is treated as absent, so none of its fields are
      // checked, not even ones the dictionary marks as required.
      if (!value.ValidateIsUsed())
        return result;

      // Path of this item, built from the caller's path plus the element name after it passes
      // through ExtractSubstringAfterLastDelimiter with "_". Each field check reports errors under
      // this path.
      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // Each field gets a new ParentInfo that chains this item onto the caller's parent, so the
      // field check can walk up to the item and the list. The same index is passed to every field
      // so that errors can be told apart by item position.
      var validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/IdentificationOfGoods/sequenceNumber"], xPath, index);
      // Errors are appended only from failed checks, and no check is skipped because an earlier
      // one failed, so one item can report errors for all three fields in call order.
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.code, new ParentInfo(value, parent), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/IdentificationOfGoods/code"], xPath, index);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.description, new ParentInfo(value, parent), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/IdentificationOfGoods/description"], xPath, index);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      return result;
    } // ValidationResult Validate(parentDataType, parent, document, elementName, parentPath, index)

    /// <summary>
    /// True as soon as one item has data; an empty list gives false. Because it enumerates with
    /// foreach, the list itself must not be null.
    /// </summary>
    public static bool ValidateIsUsed(this List<IdentificationOfGoods> value)
    {
      // Short-circuits on the first used item, so at most one pass over the list is made.
      foreach (var item1 in value)
      {
        if (item1.ValidateIsUsed())
          return true;
      }
      // Reached for an empty list or one whose items are all unused, for example two items whose
      // fields are all null.
      return false;
    }

    /// <summary>
    /// Check if IdentificationOfGoods is used
    /// </summary>
    public static bool ValidateIsUsed(this IdentificationOfGoods value)
    {
      // sequenceNumber and code count as used whenever they are not null, but description must
      // also be non-empty: a description of "" alone leaves the item unused.
      return
          value.sequenceNumber != null ||
          value.code != null ||
          !string.IsNullOrEmpty(value.description);
    } // bool ValidateIsUsed(value)

    /// <summary>
    /// Validation of List<CodesForSecuring>
    /// </summary>
    public static ValidationResult ValidateList(this List<CodesForSecuring> value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
    {
      // Builds the result for the whole CodesForSecuring list, both the list-level constraint
      // errors and the errors of each item.
      var result = new ValidationResult();
      // Computed before the constraint check but only acted on afterwards, so the constraint check
      // runs even when the list is empty.
      var isUsed = value.ValidateIsUsed();

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // Built inline rather than taken from ValidationInfoDictionary. The list is optional
      // (Required = false) and carries the constraint code CN0045 for CheckConstraints to apply.
      var info = new ValidationInfo { ElementName = "CodesForSecuring", ValidationType = "CodesForSecuring", Summary = "Doplňkové údaje pro dozajištění konečného užití", Required = false, Constraints = "CN0045"};
      // Receives the whole list together with the caller's parent and parentPath, so the
      // constraint is judged for the group as a whole rather than per item.
      var validationResult = CheckConstraints(value, parent, document, info, parentPath);
      // CheckConstraints may return null, which adds nothing. Otherwise its errors are copied in
      // without checking IsValid.
      if (validationResult != null)
        result.Errors.AddRange(validationResult.Errors);

      // An empty or all-unused list stops here after the constraint check, so no item-level errors
      // can arise from it.
      if (!isUsed)
        return result;

      // Item numbering is 1-based: the first item reports index 1, the third index 3.
      int i = 1;
      foreach (var item in value)
      {
        // Each item is given a ParentInfo whose node is the list itself, and the same elementName
        // and parentPath, so every item builds the same xPath and differs only by index. Unused
        // items still advance i, so indices match list positions.
        validationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
        if (!validationResult.IsValid)
          result.Errors.AddRange(validationResult.Errors);

        i++;
      }

      return result;
    } // ValidationResult ValidateList(list, parentDataType, parent, document, elementName, parentPath)
    #endregion

    #region Validate data type ZallaDor.PostLine.DataEF.Models.DDovozCP.CodesForSecuring

    /// <summary>
    /// Validation of CodesForSecuring
    /// </summary>
    public static ValidationResult Validate(this CodesForSecuring value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
    {
      var result = new ValidationResult();
      // Same early exit as for IdentificationOfGoods: a CodesForSecuring item with no data yields
      // an empty result.
      if (!value.ValidateIsUsed())
        return result;

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // Field rules come from ValidationInfoDictionary, keyed by the group's path, so a rule is
      // changed in the dictionary and not here.
      var validationResult = Validate(value.goodsItemNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/CodesForSecuring/goodsItemNumber"], xPath, index);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.CNCodeForSecuring, new ParentInfo(value, parent), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/CodesForSecuring/CNCodeForSecuring"], xPath, index);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.additionalCodeForSecuring, new ParentInfo(value, parent), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/CodesForSecuring/additionalCodeForSecuring"], xPath, index);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      return result;
    } // ValidationResult Validate(parentDataType, parent, document, elementName, parentPath, index)

    /// <summary>
    /// Same rule as the other list overload: false for an empty list, true once any item reports
    /// data, and a null list cannot be enumerated.
    /// </summary>
    public static bool ValidateIsUsed(this List<CodesForSecuring> value)
    {
      foreach (var item1 in value)
      {
        if (item1.ValidateIsUsed())
          return true;
      }
      return false;
    }

    /// <summary>
    /// Check if CodesForSecuring is used
    /// </summary>
    public static bool ValidateIsUsed(this CodesForSecuring value)
    {
      // goodsItemNumber counts when it is not null. The two code strings count only when
      // non-empty, so an item holding just "" in both is unused.
      return
          value.goodsItemNumber != null ||
          !string.IsNullOrEmpty(value.CNCodeForSecuring) ||
          !string.IsNullOrEmpty(value.additionalCodeForSecuring);
    } // bool ValidateIsUsed(value)

    /// <summary>
    /// Validation of List<EconomicConditions>
    /// </summary>
    public static ValidationResult ValidateList(this List<EconomicConditions> value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
    {
      var result = new ValidationResult();
      // As with CodesForSecuring, usage is checked before, but acted on after, the list-level
      // constraint check.
      var isUsed = value.ValidateIsUsed();

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // Optional list with constraint code CN0042. The Summary text is the label this element is
      // given in the ValidationInfo.
      var info = new ValidationInfo { ElementName = "EconomicConditions", ValidationType = "EconomicConditions", Summary = "Hospodářské podmínky", Required = false, Constraints = "CN0042"};
      // Runs for every call, including an empty list, so a constraint that demands the list can
      // still report an error when nothing was entered.
      var validationResult = CheckConstraints(value, parent, document, info, parentPath);
      if (validationResult != null)
        result.Errors.AddRange(validationResult.Errors);

      // Item checks are skipped entirely when no item holds data.
      if (!isUsed)
        return result;

      // Index starts at 1 and advances for every item, used or not, so reported indices equal
      // 1-based list positions.
      int i = 1;
      foreach (var item in value)
      {
        // Unused items return an empty result inside Validate, so they add nothing here.
        validationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
        if (!validationResult.IsValid)
          result.Errors.AddRange(validationResult.Errors);

        i++;
      }

      return result;
    } // ValidationResult ValidateList(list, parentDataType, parent, document, elementName, parentPath)
    #endregion

    #region Validate data type ZallaDor.PostLine.DataEF.Models.DDovozCP.EconomicConditions

    /// <summary>
    /// Validation of EconomicConditions
    /// </summary>
    public static ValidationResult Validate(this EconomicConditions value, DDovozCP parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
    {
      var result = new ValidationResult();
      // Unlike IdentificationOfGoods, code here is tested with IsNullOrEmpty, so an empty string
      // code does not make an EconomicConditions item used.
      if (!value.ValidateIsUsed())
        return result;

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // Field keys follow the pattern group path plus field name; the key must name an entry of
      // ValidationInfoDictionary for the lookup to yield a rule.
      var validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/EconomicConditions/sequenceNumber"], xPath, index);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      // Checked even if sequenceNumber failed, so all field errors of the item are reported
      // together.
      validationResult = Validate(value.code, new ParentInfo(value, parent), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/EconomicConditions/code"], xPath, index);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.description, new ParentInfo(value, parent), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/EconomicConditions/description"], xPath, index);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      return result;
    } // ValidationResult Validate(parentDataType, parent, document, elementName, parentPath, index)

    /// <summary>
    /// Returns true for the first item with data; false for an empty list. The list must be
    /// non-null.
    /// </summary>
    public static bool ValidateIsUsed(this List<EconomicConditions> value)
    {
      foreach (var item1 in value)
      {
        if (item1.ValidateIsUsed())
          return true;
      }
      return false;
    }

    /// <summary>
    /// Check if EconomicConditions is used
    /// </summary>
    public static bool ValidateIsUsed(this EconomicConditions value)
    {
      // Only sequenceNumber is tested against null alone; code and description need at least one
      // character. For example, sequenceNumber null, code "" and description "" leave the item
      // unused.
      return
          value.sequenceNumber != null ||
          !string.IsNullOrEmpty(value.code) ||
          !string.IsNullOrEmpty(value.description);
    } // bool ValidateIsUsed(value)

    /// <summary>
    /// Validation of AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP
    /// </summary>
    public static ValidationResult ValidateAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP(this DDovozCP value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
    {
      // The group has no object of its own: its single field lives on DDovozCP as a prefixed
      // property, so the document is the value being validated.
      var result = new ValidationResult();
      // Usage rests on one string property, so the group counts as used only when the reference
      // number is non-empty.
      var isUsed = value.ValidateAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSPIsUsed();

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // Optional group with constraint code CN0044, described inline rather than looked up.
      var info = new ValidationInfo { ElementName = "SupervisingCustomsOfficeSP", ValidationType = "SupervisingCustomsOfficeSP", Summary = "Celní úřad dohledu", Required = false, Constraints = "CN0044"};
      // Passes null as the value because there is no group object, and a ParentInfo with the
      // document and a null parent as the root of the chain. The caller's parent argument is not
      // forwarded.
      var validationResult = CheckConstraints(null, new ParentInfo(value,null), document, info, parentPath);
      if (validationResult != null)
        result.Errors.AddRange(validationResult.Errors);

      // With an empty reference number the constraint result is all that is returned.
      if (!isUsed)
        return result;

      // Uses the field overload without an index, since this group does not repeat, and reports
      // under the group's xPath.
      validationResult = Validate(value.AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber, new ParentInfo(value, null), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/SupervisingCustomsOfficeSP/referenceNumber"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      return result;
    } // ValidationResult ValidateAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP(parent, document, elementName, parentPath)

    /// <summary>
    /// Check if DDovozCP_AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP is used
    /// </summary>
    public static bool ValidateAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSPIsUsed(this DDovozCP value)
    {
      // An empty string counts as absent, the same as null.
      return
          !string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber);
    } // bool ValidateAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSPIsUsed(value)

    /// <summary>
    /// Validation of AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept
    /// </summary>
    public static ValidationResult ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept(this DDovozCP value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
    {
      // Same flattened pattern, but this group holds a nested address group as well as its own
      // name field.
      var result = new ValidationResult();
      // True if either the name or any part of the nested address has data, so an address alone is
      // enough to trigger the name check.
      var isUsed = value.ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKeptIsUsed();

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // Constraints is null here, yet CheckConstraints is still called with this info, in the same
      // order as for the groups that carry a code.
      var info = new ValidationInfo { ElementName = "PlaceWhereRecordsAreKept", ValidationType = "PlaceWhereRecordsAreKept", Summary = "Místo, na kterém jsou uchovávány záznamy", Required = false, Constraints = null};
      var validationResult = CheckConstraints(null, new ParentInfo(value,null), document, info, parentPath);
      if (validationResult != null)
        result.Errors.AddRange(validationResult.Errors);

      if (!isUsed)
        return result;

      // The name is checked against its own dictionary rule, even when only the address holds
      // data.
      validationResult = Validate(value.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name, new ParentInfo(value, null), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/PlaceWhereRecordsAreKept/name"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      // The nested address validator is given this group's xPath as its parent path, so its errors
      // sit one level below this group. The prefixed element name passes through the same
      // ExtractSubstringAfterLastDelimiter step inside it.
      validationResult = value.ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address(new ParentInfo(value, null), document, "AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address", xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      return result;
    } // ValidationResult ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept(parent, document, elementName, parentPath)

    /// <summary>
    /// Check if DDovozCP_AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept is used
    /// </summary>
    public static bool ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKeptIsUsed(this DDovozCP value)
    {
      // Delegates to the address group's own usage check, so whatever counts as used there counts
      // as used here too.
      return
          !string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name) ||
          value.ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_AddressIsUsed();
    } // bool ValidateAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKeptIsUsed(value)

    /// <summary>
    /// Validation of AdHocSimplifiedAuthorisation_AdditionalInformation
    /// </summary>
    public static ValidationResult ValidateAdHocSimplifiedAuthorisation_AdditionalInformation(this DDovozCP value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
    {
      // Single-field group of free text, flattened onto DDovozCP like the other ad hoc
      // authorisation groups.
      var result = new ValidationResult();
      var isUsed = value.ValidateAdHocSimplifiedAuthorisation_AdditionalInformationIsUsed();

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // No constraint code is set, and the group is optional.
      var info = new ValidationInfo { ElementName = "AdditionalInformation", ValidationType = "AdditionalInformation", Summary = "Zvláštní záznamy", Required = false, Constraints = null};
      var validationResult = CheckConstraints(null, new ParentInfo(value,null), document, info, parentPath);
      if (validationResult != null)
        result.Errors.AddRange(validationResult.Errors);

      if (!isUsed)
        return result;

      // The text field is checked only when it is non-empty, because the usage check above depends
      // on that same field.
      validationResult = Validate(value.AdHocSimplifiedAuthorisation_AdditionalInformation_text, new ParentInfo(value, null), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/AdditionalInformation/text"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      return result;
    } // ValidationResult ValidateAdHocSimplifiedAuthorisation_AdditionalInformation(parent, document, elementName, parentPath)

    /// <summary>
    /// Check if DDovozCP_AdHocSimplifiedAuthorisation_AdditionalInformation is used
    /// </summary>
    public static bool ValidateAdHocSimplifiedAuthorisation_AdditionalInformationIsUsed(this DDovozCP value)
    {
      // Usage equals having non-empty text; null and "" are both treated as absent.
      return
          !string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_AdditionalInformation_text);
    } // bool ValidateAdHocSimplifiedAuthorisation_AdditionalInformationIsUsed(value)

    /// <summary>
    /// Validation of AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty
    /// </summary>
    public static ValidationResult ValidateAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty(this DDovozCP value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
    {
      // Two-field group: a code and a free text, both held as prefixed properties on DDovozCP.
      var result = new ValidationResult();
      var isUsed = value.ValidateAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDutyIsUsed();

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      var info = new ValidationInfo { ElementName = "CalculationMethodForTheAmountOfTheImportDuty", ValidationType = "CalculationMethodForTheAmountOfTheImportDuty", Summary = "Metoda výpočtu částky dovozního cla podle čl.\u00A086 odst.\u00A03 kodexu", Required = false, Constraints = null};
      var validationResult = CheckConstraints(null, new ParentInfo(value,null), document, info, parentPath);
      if (validationResult != null)
        result.Errors.AddRange(validationResult.Errors);

      if (!isUsed)
        return result;

      // The code field is checked first and the text field second, and errors are appended in that
      // order.
      validationResult = Validate(value.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code, new ParentInfo(value, null), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/CalculationMethodForTheAmountOfTheImportDuty/code"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      // Checked even when the code already failed, so both field errors can appear in one result.
      validationResult = Validate(value.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text, new ParentInfo(value, null), document, ValidationInfoDictionary["/AdHocSimplifiedAuthorisation/CalculationMethodForTheAmountOfTheImportDuty/text"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      return result;
    } // ValidationResult ValidateAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty(parent, document, elementName, parentPath)

    /// <summary>
    /// Check if DDovozCP_AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty is used
    /// </summary>
    public static bool ValidateAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDutyIsUsed(this DDovozCP value)
    {
      // The code counts whenever it is not null, while the text needs at least one character, so a
      // text of "" with a null code leaves the group unused.
      return
          value.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code != null ||
          !string.IsNullOrEmpty(value.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text);
    } // bool ValidateAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDutyIsUsed(value)

    /// <summary>
    /// Validation of Importer_Address
    /// </summary>
    public static ValidationResult ValidateImporter_Address(this DDovozCP value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
    {
      // Address of the importer, stored as four flattened properties on DDovozCP.
      var result = new ValidationResult();
      var isUsed = value.ValidateImporter_AddressIsUsed();

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // ValidationType Address_4 gives this address its own identity, while the constraint code
      // C0617 is shared with the declarant address.
      var info = new ValidationInfo { ElementName = "Address", ValidationType = "Address_4", Summary = "Adresa", Required = false, Constraints = "C0617"};
      var validationResult = CheckConstraints(null, new ParentInfo(value,null), document, info, parentPath);
      if (validationResult != null)
        result.Errors.AddRange(validationResult.Errors);

      if (!isUsed)
        return result;

      // Each of the four parts is validated against its own path-keyed rule under the importer
      // address path.
      validationResult = Validate(value.Importer_Address_streetAndNumber, new ParentInfo(value, null), document, ValidationInfoDictionary["/Importer/Address/streetAndNumber"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.Importer_Address_postcode, new ParentInfo(value, null), document, ValidationInfoDictionary["/Importer/Address/postcode"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.Importer_Address_city, new ParentInfo(value, null), document, ValidationInfoDictionary["/Importer/Address/city"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      // Country is checked last. The four checks run independently, so several missing or invalid
      // parts are all reported.
      validationResult = Validate(value.Importer_Address_country, new ParentInfo(value, null), document, ValidationInfoDictionary["/Importer/Address/country"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      return result;
    } // ValidationResult ValidateImporter_Address(parent, document, elementName, parentPath)

    /// <summary>
    /// Check if DDovozCP_Importer_Address is used
    /// </summary>
    public static bool ValidateImporter_AddressIsUsed(this DDovozCP value)
    {
      // Any one non-empty part, for example only a postcode, marks the address as used and causes
      // all four parts to be validated.
      return
          !string.IsNullOrEmpty(value.Importer_Address_streetAndNumber) ||
          !string.IsNullOrEmpty(value.Importer_Address_postcode) ||
          !string.IsNullOrEmpty(value.Importer_Address_city) ||
          !string.IsNullOrEmpty(value.Importer_Address_country);
    } // bool ValidateImporter_AddressIsUsed(value)

    /// <summary>
    /// Validation of Declarant_Address
    /// </summary>
    public static ValidationResult ValidateDeclarant_Address(this DDovozCP value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
    {
      // Same four-part check as the importer address, but reading the declarant's properties and
      // dictionary keys.
      var result = new ValidationResult();
      var isUsed = value.ValidateDeclarant_AddressIsUsed();

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // Differs from the importer address only in ValidationType Address_5. Element name, summary
      // and constraint code are the same.
      var info = new ValidationInfo { ElementName = "Address", ValidationType = "Address_5", Summary = "Adresa", Required = false, Constraints = "C0617"};
      var validationResult = CheckConstraints(null, new ParentInfo(value,null), document, info, parentPath);
      if (validationResult != null)
        result.Errors.AddRange(validationResult.Errors);

      if (!isUsed)
        return result;

      // Keys start with /Declarant/Address, so rules for the declarant and the importer can differ
      // even though the code is the same.
      validationResult = Validate(value.Declarant_Address_streetAndNumber, new ParentInfo(value, null), document, ValidationInfoDictionary["/Declarant/Address/streetAndNumber"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.Declarant_Address_postcode, new ParentInfo(value, null), document, ValidationInfoDictionary["/Declarant/Address/postcode"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.Declarant_Address_city, new ParentInfo(value, null), document, ValidationInfoDictionary["/Declarant/Address/city"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.Declarant_Address_country, new ParentInfo(value, null), document, ValidationInfoDictionary["/Declarant/Address/country"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      return result;
    } // ValidationResult ValidateDeclarant_Address(parent, document, elementName, parentPath)

    /// <summary>
    /// Check if DDovozCP_Declarant_Address is used
    /// </summary>
    public static bool ValidateDeclarant_AddressIsUsed(this DDovozCP value)
    {
      // Same rule as for the importer: the address is used if any of the four strings is
      // non-empty.
      return
          !string.IsNullOrEmpty(value.Declarant_Address_streetAndNumber) ||
          !string.IsNullOrEmpty(value.Declarant_Address_postcode) ||
          !string.IsNullOrEmpty(value.Declarant_Address_city) ||
          !string.IsNullOrEmpty(value.Declarant_Address_country);
    } // bool ValidateDeclarant_AddressIsUsed(value)

    /// <summary>
    /// Validation of DDovozCP_Declarant_ContactPerson
    /// </summary>
    public static ValidationResult ValidateDeclarant_ContactPerson(this DDovozCP value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
    {
      // Contact person of the declarant, held as three flattened string properties on DDovozCP.
      var result = new ValidationResult();
      var isUsed = value.ValidateDeclarant_ContactPersonIsUsed();

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // Constraint G0105 is attached to the group itself and is checked whether or not any contact
      // field is filled in.
      var info = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson", Summary = "Odpovědná osoba", Required = false, Constraints = "G0105"};
      var validationResult = CheckConstraints(null, new ParentInfo(value,null), document, info, parentPath);
      if (validationResult != null)
        result.Errors.AddRange(validationResult.Errors);

      if (!isUsed)
        return result;

      // Name, phone number and e-mail address are each checked against their own rule, and a
      // failure in one does not stop the others.
      validationResult = Validate(value.Declarant_ContactPerson_name, new ParentInfo(value, null), document, ValidationInfoDictionary["/Declarant/ContactPerson/name"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.Declarant_ContactPerson_phoneNumber, new ParentInfo(value, null), document, ValidationInfoDictionary["/Declarant/ContactPerson/phoneNumber"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.Declarant_ContactPerson_eMailAddress, new ParentInfo(value, null), document, ValidationInfoDictionary["/Declarant/ContactPerson/eMailAddress"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      return result;
    } // ValidationResult ValidateDeclarant_ContactPerson(parent, document, elementName, parentPath)

    /// <summary>
    /// Check if DDovozCP_Declarant_ContactPerson is used
    /// </summary>
    public static bool ValidateDeclarant_ContactPersonIsUsed(this DDovozCP value)
    {
      // Any non-empty field among name, phone and e-mail marks the contact person as used.
      return
          !string.IsNullOrEmpty(value.Declarant_ContactPerson_name) ||
          !string.IsNullOrEmpty(value.Declarant_ContactPerson_phoneNumber) ||
          !string.IsNullOrEmpty(value.Declarant_ContactPerson_eMailAddress);
    } // bool ValidateDeclarant_ContactPersonIsUsed(value)

    /// <summary>
    /// Validation of DDovozCP_Representative_ContactPerson
    /// </summary>
    public static ValidationResult ValidateRepresentative_ContactPerson(this DDovozCP value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
    {
      // Same three-field check as the declarant contact person, applied to the representative's
      // properties.
      var result = new ValidationResult();
      var isUsed = value.ValidateRepresentative_ContactPersonIsUsed();

      var xPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

      // ValidationType ContactPerson_1 keeps this group apart from the declarant's ContactPerson,
      // while the constraint G0105 is the same.
      var info = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson_1", Summary = "Odpovědná osoba", Required = false, Constraints = "G0105"};
      var validationResult = CheckConstraints(null, new ParentInfo(value,null), document, info, parentPath);
      if (validationResult != null)
        result.Errors.AddRange(validationResult.Errors);

      if (!isUsed)
        return result;

      // Rules are taken from /Representative/ContactPerson keys, so they are kept apart from the
      // declarant's.
      validationResult = Validate(value.Representative_ContactPerson_name, new ParentInfo(value, null), document, ValidationInfoDictionary["/Representative/ContactPerson/name"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.Representative_ContactPerson_phoneNumber, new ParentInfo(value, null), document, ValidationInfoDictionary["/Representative/ContactPerson/phoneNumber"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      validationResult = Validate(value.Representative_ContactPerson_eMailAddress, new ParentInfo(value, null), document, ValidationInfoDictionary["/Representative/ContactPerson/eMailAddress"], xPath);
      if (!validationResult.IsValid)
        result.Errors.AddRange(validationResult.Errors);

      return result;
    } // ValidationResult ValidateRepresentative_ContactPerson(parent, document, elementName, parentPath)

    /// <summary>
    /// Check if DDovozCP_Representative_ContactPerson is used
    /// </summary>
    public static bool ValidateRepresentative_ContactPersonIsUsed(this DDovozCP value)
    {
      // Mirrors the declarant's usage check: null or empty in all three fields means the group is
      // skipped after its constraint check.
      return
          !string.IsNullOrEmpty(value.Representative_ContactPerson_name) ||
          !string.IsNullOrEmpty(value.Representative_ContactPerson_phoneNumber) ||
          !string.IsNullOrEmpty(value.Representative_ContactPerson_eMailAddress);
    } // bool ValidateRepresentative_ContactPersonIsUsed(value)


    #endregion
  }
}
