/*
 * Holds part of a static partial class of CZ415C rule checks that share one signature: the
 * constraint name, the element value, its parent node, the whole DDovozCP document, and location
 * data. Each check returns null when the value passes, or a ValidationResult with one
 * Error-severity failure when it does not. Rules that read the value or parent.Value cast them
 * directly, so the caller must pass the element and parent type the rule expects or the cast
 * throws. Several rules return null for any input. The static Codelists property is shared state
 * that RN0509 reads.
 */
namespace ZallaDor.PostLine.DataEF.Validations
{
  using Ncts.Klient;
  using ZallaDor.PostLine.DataEF.Models.DDovozCP;
  using System;
  using System.Linq;
  using System.Collections.Generic;

  /// <summary>
  /// Pravidla validace pro zprávy CZ415C.
  /// Pokud pravidlo vrací null, je hodnota validní.
  /// </summary>
  public static partial class CZ415C_Validation
  {
    /// <summary>
    /// Shared by every caller in the process and passed unchanged to ValidateOblDescription in
    /// RN0509, so whatever is assigned here affects all later RN0509 checks.
    /// </summary>
    public static Ciselniky? Codelists { get; set; } = null;
    /// <summary>
    /// Static and without an initializer, so it holds null until some caller assigns a set.
    /// </summary>
    public static HashSet<string> UniqueUsedRules { get; set; }

    /// <summary>
    /// Fails when the value is exactly "R" and the document has no Guarantee whose guaranteeType is
    /// "3". For example, "R" with guarantee types "1" and "2" fails, and adding a "3" makes it
    /// pass. A null Guarantee collection counts as having no type "3".
    /// </summary>
    public static ValidationResult? ValidateRN0325(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      // A direct cast: a null value stays null, and a non-string value throws
      // InvalidCastException.
      var d = (string)value;
      // The cast requires the parent node to be a GoodsShipmentItem, otherwise it throws, even
      // though the result is not read below.
      var parentGSI = (GoodsShipmentItem)parent.Value;

      var d_3 = !string.IsNullOrWhiteSpace(d) && d == "R";
      // The null check on Guarantee comes first, so a document without guarantees gives c = false
      // instead of throwing.
      var c = document.Guarantee is not null && document.Guarantee.Any(g => !string.IsNullOrWhiteSpace(g.guaranteeType) && g.guaranteeType == "3");

      if ((d_3) && (!c))
      {
        // ParentPath gets the index in brackets only when one was given. For example, parentPath
        // "GoodsShipment" with parentIndex 2 becomes "GoodsShipment[2]", and with null it stays
        // "GoodsShipment".
        return new ValidationResult()
        {
          Errors = {new ValidationFailure(){
                // The message embeds an HTML anchor with class "rule" around the constraint name,
                // so the text is meant for HTML output.
                ElementName = validationInfo.ElementName,
                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                BrokenRuleName = constraint,
                Severity = ValidationSeverity.Error
            }}
        };
      }

      return null;
    }

    /// <summary>
    /// Applies only when the customs office of presentation is blank or starts with "CZ". The rule
    /// then picks one requirement in order. If any item requests procedure "42" or "63", the role
    /// must be "FR2" and the value must not start with "CZ". Otherwise, if any item has additional
    /// procedure "F48", the role must be "FR5". Otherwise the role must be "FR7" and the value must
    /// start with "CZ".
    /// </summary>
    public static ValidationResult? ValidateRN0330(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      var d = (string)value;
      var parentAFR = (AdditionalFiscalReference)parent.Value;

      // A blank office is treated like a CZ office, so the rule still applies. Office "DE004000"
      // makes a false and passes at once.
      var a = string.IsNullOrWhiteSpace(document.CustomsOfficeOfPresentation_referenceNumber) || document.CustomsOfficeOfPresentation_referenceNumber.StartsWith("CZ");
      // Checks every item of every goods shipment in the document, not only the one that owns this
      // reference.
      var b = document.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => !string.IsNullOrWhiteSpace(gsi.Procedure_requestedProcedure) &&
      (gsi.Procedure_requestedProcedure == "42" || gsi.Procedure_requestedProcedure == "63")));

      var e = !string.IsNullOrWhiteSpace(parentAFR.role) && parentAFR.role == "FR2";
      var f = !string.IsNullOrWhiteSpace(parentAFR.role) && parentAFR.role == "FR5";
      var technicalRole = !string.IsNullOrWhiteSpace(parentAFR.role) && parentAFR.role == "FR7";

      // F48 only matters when neither procedure 42 nor 63 is present, because the b branch in the
      // condition is tested first.
      var g = document.GoodsShipment.Any(gs => 
                    gs.GoodsShipmentItem.Any(gsi => 
                        gsi.Procedure_AdditionalProcedure.Any(ap => !string.IsNullOrWhiteSpace(ap.additionalProcedure) && ap.additionalProcedure == "F48")));

      // The && binds tighter than ?:, and the conditional is right-associative, so this reads !a
      // || (b ? (e && …) : (g ? f : (technicalRole && …))). Example: CZ office, procedure "42",
      // role "FR2", value "DE12" passes, while value "CZ12" fails. The value is dereferenced by
      // StartsWith only in the b and final branches, so a null value throws there.
      if (!(!a || (b ? e && !d.StartsWith("CZ") : g ? f : technicalRole && d.StartsWith("CZ"))))
      {
        return new ValidationResult()
        {
          Errors = {new ValidationFailure(){
                ElementName = validationInfo.ElementName,
                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                BrokenRuleName = constraint,
                Severity = ValidationSeverity.Error
            }}
        };
      }

      return null;
    }

    /// <summary>
    /// Returns null for every input, so this rule never reports a failure.
    /// </summary>
    public static ValidationResult? ValidateRN0335(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    /// <summary>
    /// Fails when the value is non-blank and starts with 'S' or 'R'. "S123" fails, "A1" passes, and
    /// null, empty or whitespace values pass.
    /// </summary>
    public static ValidationResult? ValidateRN0348(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      var d = (string)value;

      // Once IsNullOrWhiteSpace is false the string has at least one character, so indexing d[0]
      // cannot go out of range.
      if (!((string.IsNullOrWhiteSpace(d)) || d.Length > 0 && d[0] != 'S' && d[0] != 'R'))
      {
        return new ValidationResult()
        {
          Errors = {new ValidationFailure(){
                ElementName = validationInfo.ElementName,
                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                BrokenRuleName = constraint,
                Severity = ValidationSeverity.Error
            }}
        };
      }

      return null;
    }

    /// <summary>
    /// The converse of RN0348 for non-blank values: the first character must be 'S' or 'R'. "R9"
    /// passes, while null, blank and " S" fail (the last one's first character is a space).
    /// </summary>
    public static ValidationResult? ValidateRN0349(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      var d = (string)value;

      if (!(!string.IsNullOrWhiteSpace(d) && d.Length > 0 && (d[0] == 'S' || d[0] == 'R')))
      {
        return new ValidationResult()
        {
          Errors = {new ValidationFailure(){
                ElementName = validationInfo.ElementName,
                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                BrokenRuleName = constraint,
                Severity = ValidationSeverity.Error
            }}
        };
      }

      return null;
    }

    /// <summary>
    /// Returns null for every input, so no failure is produced.
    /// </summary>
    public static ValidationResult? ValidateRN0351(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateRN0352(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateRN0393(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateRN0451(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateRN0508(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    /// <summary>
    /// Builds a commodity code by joining the item's HS subheading, combined nomenclature and TARIC
    /// parts, with blank parts replaced by "". It then asks ValidateOblDescription, with the shared
    /// Codelists, to check the value against that code. A non-empty result means failure, and the
    /// returned text is carried in CustomInfo.
    /// </summary>
    public static ValidationResult? ValidateRN0509(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      // The value is dereferenced by the extension call below without a null check, so the
      // behaviour on null depends on ValidateOblDescription.
      var d = (string)value;

      var item = (GoodsShipmentItem)parent.Value;
      var sub = string.IsNullOrWhiteSpace(item.Commodity_CommodityCode_harmonizedSystemSubheadingCode) ? "" : item.Commodity_CommodityCode_harmonizedSystemSubheadingCode;
      var combined = string.IsNullOrWhiteSpace(item.Commodity_CommodityCode_combinedNomenclatureCode) ? "" : item.Commodity_CommodityCode_combinedNomenclatureCode;
      var taric = string.IsNullOrWhiteSpace(item.Commodity_CommodityCode_taricCode) ? "" : item.Commodity_CommodityCode_taricCode;
      // Blank parts do not keep their position. "123456" + "" + "90" gives "12345690", and with
      // all parts blank fullCode is "".
      var fullCode = sub + combined + taric;

      var resultOblDescription = d.ValidateOblDescription(fullCode, Codelists);
      // Uses IsNullOrEmpty, so a whitespace-only result still counts as a failure.
      if (!string.IsNullOrEmpty(resultOblDescription))
      {
        return new ValidationResult()
        {
          Errors = {new ValidationFailure(){
                // Unlike the other rules, this failure also sets CustomInfo, prefixed with a Czech
                // label that introduces the returned text as words missing from the description.
                ElementName = validationInfo.ElementName,
                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                CustomInfo = "Chybějící slova v popisu: " + resultOblDescription,
                BrokenRuleName = constraint,
                Severity = ValidationSeverity.Error
            }}
        };
      }    

      return null;
    }

    public static ValidationResult? ValidateRN0510(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateRN0527(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateRN0530(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    /// <summary>
    /// Passes only when the value and the parent's office of presentation are both non-blank and
    /// differ. Value "CZ1" with office "CZ1" fails, and a blank office fails whatever the value.
    /// The comparison is ordinal and case-sensitive.
    /// </summary>
    public static ValidationResult? ValidateRN0631(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      var d = (string)value;
      // Reads the office from the parent node cast to DDovozCP, not from the document argument, so
      // the parent must be a DDovozCP.
      var parentDDovozCP = (DDovozCP)parent.Value;

      if (!(!string.IsNullOrWhiteSpace(d) && !string.IsNullOrWhiteSpace(parentDDovozCP.CustomsOfficeOfPresentation_referenceNumber) && d != parentDDovozCP.CustomsOfficeOfPresentation_referenceNumber))
      {
        return new ValidationResult()
        {
          Errors = {new ValidationFailure(){
                ElementName = validationInfo.ElementName,
                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                BrokenRuleName = constraint,
                Severity = ValidationSeverity.Error
            }}
        };
      }

      return null;
    }

    /// <summary>
    /// Fails only when the value and the parent's supervising office are both non-blank and equal.
    /// Unlike RN0631, a blank on either side passes.
    /// </summary>
    public static ValidationResult? ValidateRN0632(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      var d = (string)value;
      var parentDDovozCP = (DDovozCP)parent.Value;

      if (!(string.IsNullOrWhiteSpace(d) || string.IsNullOrWhiteSpace(parentDDovozCP.SupervisingCustomsOffice_referenceNumber) || d != parentDDovozCP.SupervisingCustomsOffice_referenceNumber))
      {
        return new ValidationResult()
        {
          Errors = {new ValidationFailure(){
                ElementName = validationInfo.ElementName,
                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                BrokenRuleName = constraint,
                Severity = ValidationSeverity.Error
            }}
        };
      }

      return null;
    }

    /// <summary>
    /// Applies only when the office of presentation is present and does not start with "CZ". The
    /// shipment's type of location then sets which single-letter values are allowed: A allows T, U,
    /// V, W, Z; B allows T, U, W, X, Y; C allows T, U, W, X, Z; D allows T, U, W, Z.
    /// </summary>
    public static ValidationResult? ValidateRN0686(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      var d = (string)value;
      // Despite its name, this variable holds a GoodsShipment, so the parent must be a goods
      // shipment or the cast throws.
      var parentGSI = (GoodsShipment)parent.Value;

      var d_3 = !string.IsNullOrWhiteSpace(document.CustomsOfficeOfPresentation_referenceNumber) && !document.CustomsOfficeOfPresentation_referenceNumber.StartsWith("CZ");
      var s = !string.IsNullOrWhiteSpace(parentGSI.Consignment_LocationOfGoods_typeOfLocation) && parentGSI.Consignment_LocationOfGoods_typeOfLocation == "A";
      var a_z = !string.IsNullOrWhiteSpace(parentGSI.Consignment_LocationOfGoods_typeOfLocation) && parentGSI.Consignment_LocationOfGoods_typeOfLocation == "B";
      var o_v_z = !string.IsNullOrWhiteSpace(parentGSI.Consignment_LocationOfGoods_typeOfLocation) && parentGSI.Consignment_LocationOfGoods_typeOfLocation == "C";
      var t = !string.IsNullOrWhiteSpace(parentGSI.Consignment_LocationOfGoods_typeOfLocation) && parentGSI.Consignment_LocationOfGoods_typeOfLocation == "D";

      // When the type of location is blank or any letter other than A to D, all four flags are
      // false and f is false. A foreign office then always fails. Example: office "AT1", type "B",
      // value "X" passes, but value "V" fails because only type A allows V.
      var f = ((s && (d == "T" || d == "U" || d == "V" || d == "W" || d == "Z")) ||
               (a_z && (d == "T" || d == "U" || d == "W" || d == "X" || d == "Y")) ||
               (o_v_z && (d == "T" || d == "U" || d == "W" || d == "X" || d == "Z")) ||
               (t && (d == "T" || d == "U" || d == "W" || d == "Z")));

      // A blank or CZ office gives d_3 = false, so the check passes whatever the value and
      // location type.
      if (!(!d_3 || f))
      {
        return new ValidationResult()
        {
          Errors = {new ValidationFailure(){
                ElementName = validationInfo.ElementName,
                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                BrokenRuleName = constraint,
                Severity = ValidationSeverity.Error
            }}
        };
      }

      return null;
    }

    public static ValidationResult? ValidateRN0891(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    /// <summary>
    /// Passes when the date is null or strictly later than the local DateTime.Now at the moment of
    /// the check. A date equal to or before now fails, so the same value can pass now and fail
    /// later.
    /// </summary>
    public static ValidationResult? ValidateRN0906(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      var d = (DateTime?)value;
      // The parent cast to DDovozCP is required to succeed, although the check reads only the
      // date.
      var parentDDovozCP = (DDovozCP)parent.Value;

      if (!((d is null) || d.Value > DateTime.Now))
      {
        return new ValidationResult()
        {
          Errors = {new ValidationFailure(){
                ElementName = validationInfo.ElementName,
                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                BrokenRuleName = constraint,
                Severity = ValidationSeverity.Error
            }}
        };
      }

      return null;
    }

    /// <summary>
    /// Returns null for every input, like the other S and SN rules that follow.
    /// </summary>
    public static ValidationResult? ValidateS0001(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateS0003(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateS0019(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateS0020(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateS0024(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateS0025(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateS0027(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateS0029(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateS0031(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateS0032(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0001(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0002(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0003(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0008(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0009(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0012(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0015(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0016(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0017(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0022(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0027(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0028(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    public static ValidationResult? ValidateSN0031(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }

    /// <summary>
    /// Returns null for every input, so this rule never adds a failure.
    /// </summary>
    public static ValidationResult? ValidateSN0033(string constraint, object? value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
    {
      return null;
    }
  }
}
