/*
 * Checks a group of declaration rules, one static method per rule, over a DDovozCP document and
 * its model objects. Each method casts the checked value and its parent object to concrete model
 * types, builds boolean conditions from them and from document-wide fields, and combines these
 * into a pass or fail. A pass returns null; a failure returns a ValidationResult holding one
 * ValidationFailure that carries the constraint name and the element's path. Many rules first test
 * whether CustomsOfficeOfPresentation_referenceNumber is blank or starts with "CZ". The methods
 * read only their arguments and the ...IsUsed helpers, so each call stands alone.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
		/// <summary>
		/// Decides whether the guarantee reference list must be present or absent, based on the
		/// office test and the parent guarantee's type code.
		/// </summary>
		public static ValidationResult ValidateCN0259(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var passed = true;
			// These are direct casts, so a value or parent of another runtime type throws
			// InvalidCastException instead of failing the rule.
			var RefREFERENCE_SEC = (System.Collections.Generic.List<GuaranteeReference>)value;
			var GUARANTEE_TYPE = (Guarantee)parent.Value; // GUARANTEE_TYPE
			// True for a null, empty or whitespace-only office number, or one starting with "CZ";
			// for example "" and "CZ0001" give true, "XY0001" gives false.
			var dec_CN7020 = string.IsNullOrWhiteSpace(document.CustomsOfficeOfPresentation_referenceNumber) || document.CustomsOfficeOfPresentation_referenceNumber.StartsWith("CZ");
			// True only for a non-blank type outside the five codes "0" to "4"; for example "5"
			// gives true, while "3" or a blank type gives false.
			var cond_CN7022 = !string.IsNullOrWhiteSpace(GUARANTEE_TYPE.guaranteeType) && GUARANTEE_TYPE.guaranteeType != "0" && GUARANTEE_TYPE.guaranteeType != "1" && GUARANTEE_TYPE.guaranteeType != "2" && GUARANTEE_TYPE.guaranteeType != "3" && GUARANTEE_TYPE.guaranteeType != "4";
			var chk_CN7021 = ValidateIsUsed(RefREFERENCE_SEC);

			// Only when both conditions hold must the list be unused; in every other case it must
			// be used. For example, office "CZ0001" with type "5" needs ValidateIsUsed to return
			// false, while type "1" or a blank type needs it to return true.
			if (dec_CN7020 && cond_CN7022)
				passed = !chk_CN7021;
			else
				passed = chk_CN7021;


			// A pass falls through to return null, which is the "no errors" result every rule in
			// this class uses.
			if (!passed)
			{
				return new ValidationResult
				{
					Errors =
				{
					new ValidationFailure
					{
						// ParentPath gets "[index]" appended only when parentIndex has a value, so
						// "GoodsShipment" with index 2 becomes "GoodsShipment[2]". The message
						// wraps the constraint name in an HTML anchor with class "rule", and
						// BrokenRuleName repeats it as plain text.
						ElementName = validationInfo.ElementName,
						ParentPath = parentPath + (parentIndex != null ? "[" + parentIndex + "]" : ""),
						ErrorMessage = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">" + constraint + "</a>",
						BrokenRuleName = constraint,
						Severity = ValidationSeverity.Error
					}
				}
				};
			}

			return null;
		}
		/// <summary>
		/// Requires the previous document's type to be present when, under a goods item, the office
		/// test holds and the parent's reference number matches one of three patterns. In every
		/// other case the rule passes.
		/// </summary>
		public static ValidationResult ValidateCN0261(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var passed = true;
			var PrevDocumentTypeOfPreviousDocument = (int?)value;
			var PrevDocumentReferenceNumber = (PreviousDocument)parent.Value;
			var dec_CN7023 = string.IsNullOrWhiteSpace(document.CustomsOfficeOfPresentation_referenceNumber) || document.CustomsOfficeOfPresentation_referenceNumber.StartsWith("CZ");
			// The reference number is passed to IsValidMRN_NCTS only when it is non-blank. It is
			// tried with three patterns in order, and the condition is true if any call returns
			// true. The first pattern is two digits, two capital letters, 13 capital letters or
			// digits, then a digit or F. The other two start with a number from 21 to 99 and
			// differ only in their last character.
			var cond_CN7024 = !string.IsNullOrWhiteSpace(PrevDocumentReferenceNumber.referenceNumber) && (PrevDocumentReferenceNumber.referenceNumber.IsValidMRN_NCTS("^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$") || PrevDocumentReferenceNumber.referenceNumber.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][0-9F]$") || PrevDocumentReferenceNumber.referenceNumber.IsValidMRN_NCTS("^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][F]$"));
			// An ordinal, case-sensitive substring test on the incoming path. When
			// "GoodsShipmentItem" does not appear anywhere in it, passed stays true and the rule
			// cannot fail.
			if (parentPath.Contains("GoodsShipmentItem"))
			{
				// If either condition is false, passed keeps its initial true. If both hold, a
				// null type, for example a path of "GoodsShipment.GoodsShipmentItem" with a blank
				// office, fails the rule.
				if (dec_CN7023 && cond_CN7024)
					passed = PrevDocumentTypeOfPreviousDocument != null;
			}

			if (!passed)
			{
				return new ValidationResult
				{
					Errors =
				{
					new ValidationFailure
					{
						ElementName = validationInfo.ElementName,
						ParentPath = parentPath + (parentIndex != null ? "[" + parentIndex + "]" : ""),
						ErrorMessage = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">" + constraint + "</a>",
						BrokenRuleName = constraint,
						Severity = ValidationSeverity.Error
					}
				}
				};
			}

			return null;
		}
		/// <summary>
		/// Under the office test, the consignment's location-of-goods economic operator must not be
		/// used; under any other office the rule always passes.
		/// </summary>
		public static ValidationResult ValidateCN0334(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var isConsignment = (GoodsShipment)parent.Value; // Consignment
			var cond_CN7031 = string.IsNullOrWhiteSpace(document.CustomsOfficeOfPresentation_referenceNumber) || document.CustomsOfficeOfPresentation_referenceNumber.StartsWith("CZ");
			var chk_CN7030 = ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(isConsignment);

			// By De Morgan, this fails exactly when cond_CN7031 is true and chk_CN7030 is true. A
			// false office test passes whatever the helper returns.
			if (!(cond_CN7031 && !chk_CN7030 || !cond_CN7031))
			{
				return new ValidationResult
				{
					Errors =
				{
					new ValidationFailure
					{
						ElementName = validationInfo.ElementName,
						ParentPath = parentPath + (parentIndex != null ? "[" + parentIndex + "]" : ""),
						ErrorMessage = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">" + constraint + "</a>",
						BrokenRuleName = constraint,
						Severity = ValidationSeverity.Error
					}
				}
				};
			}

			return null;
		}
		/// <summary>
		/// Returns null for every input, the same result the other rules give on a pass, so this
		/// constraint never reports a failure.
		/// </summary>
		public static ValidationResult ValidateCN0335(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateCN0336(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		/// <summary>
		/// Forbids national additional codes on a goods item that lists certain additional
		/// procedure codes.
		/// </summary>
		public static ValidationResult ValidateCN0374(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var RefNationalAdditionalCode = (System.Collections.Generic.List<NationalAdditionalCode>)value;
			var cond_CN7049 = (GoodsShipmentItem)parent.Value; // Procedure
			var dec_CN7050 = ValidateIsUsed(RefNationalAdditionalCode);
			// This simplifies to "fail when any additional procedure is 08C, F48, F49 or 0D0 and
			// the national code list is used". For example, an item with procedures "F48" and
			// "C07" plus one national code fails, and removing "F48" makes it pass. Blank
			// procedure codes never match.
			if (!(!cond_CN7049.Procedure_AdditionalProcedure.Any(ap => !string.IsNullOrWhiteSpace(ap.additionalProcedure) && (ap.additionalProcedure == "08C" || ap.additionalProcedure == "F48" || ap.additionalProcedure == "F49" || ap.additionalProcedure == "0D0")) || !dec_CN7050))
			{
				return new ValidationResult
				{
					Errors =
				{
					new ValidationFailure
					{
						ElementName = validationInfo.ElementName,
						ParentPath = parentPath + (parentIndex != null ? "[" + parentIndex + "]" : ""),
						ErrorMessage = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">" + constraint + "</a>",
						BrokenRuleName = constraint,
						Severity = ValidationSeverity.Error
					}
				}
				};
			}

			return null;
		}
		public static ValidationResult ValidateCN0394(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		/// <summary>
		/// Ties the presence of transport equipment to the consignment's container indicator.
		/// </summary>
		public static ValidationResult ValidateCN0446(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var cond_CN7053 = (System.Collections.Generic.List<TransportEquipment>)value;
			// GetValueOrDefault turns a null indicator into false, so a missing indicator is
			// handled like an explicit false.
			var div_CN7052 = ((GoodsShipment)parent.Value).Consignment_containerIndicator.GetValueOrDefault();
			var div_CN7051 = ValidateIsUsed(cond_CN7053);
			// Passes only when the indicator and the list's usage agree. For example, a null
			// indicator with a used equipment list fails, and true with an unused list fails.
			if (!(div_CN7052 && div_CN7051 || !div_CN7052 && !div_CN7051))
			{
				return new ValidationResult
				{
					Errors =
				{
					new ValidationFailure
					{
						ElementName = validationInfo.ElementName,
						ParentPath = parentPath + (parentIndex != null ? "[" + parentIndex + "]" : ""),
						ErrorMessage = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">" + constraint + "</a>",
						BrokenRuleName = constraint,
						Severity = ValidationSeverity.Error
					}
				}
				};
			}

			return null;
		}
		/// <summary>
		/// Links the presence of the preference code to the shape of the item's tax-calculation
		/// preference.
		/// </summary>
		public static ValidationResult ValidateCN0460(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var RefPreferenceCode = (string)value;
			var cond_CN7054 = (GoodsShipmentItem)parent.Value; // Commodity_CalculationOfTaxes
			// True only for a three-character preference whose middle character is '2'. For
			// example "320" gives true, while "300" and "32" give false.
			var div_CN7055 = !string.IsNullOrWhiteSpace(cond_CN7054.Commodity_CalculationOfTaxes_preference) && cond_CN7054.Commodity_CalculationOfTaxes_preference.Length == 3 && cond_CN7054.Commodity_CalculationOfTaxes_preference[1] == '2';
			var isPreferenceCode = !string.IsNullOrWhiteSpace(RefPreferenceCode);
			// Passes when both are true or both are false. For example, preference "320" with a
			// blank code fails, and "300" with code "ABC" fails.
			if (!(div_CN7055 && isPreferenceCode || !div_CN7055 && !isPreferenceCode))
			{
				return new ValidationResult
				{
					Errors =
				{
					new ValidationFailure
					{
						ElementName = validationInfo.ElementName,
						ParentPath = parentPath + (parentIndex != null ? "[" + parentIndex + "]" : ""),
						ErrorMessage = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">" + constraint + "</a>",
						BrokenRuleName = constraint,
						Severity = ValidationSeverity.Error
					}
				}
				};
			}

			return null;
		}
		public static ValidationResult ValidateCN0631(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		/// <summary>
		/// Decides whether the reference string must be present, must be absent or is free. The
		/// decision depends on the office and on the type of the guarantee that owns this guarantee
		/// reference.
		/// </summary>
		public static ValidationResult ValidateCN0648(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var passed = true;
			var InvoicingParty_reference = (string)value;
			var GUARANTEE_TYPE = (GuaranteeReference)parent.Value; // GUARANTEE_TYPE
			// This is the exact negation of the office test in the other rules: a non-blank number
			// not starting with "CZ". A blank number therefore takes the else branch.
			var dec_CN7070 = !string.IsNullOrWhiteSpace(document.CustomsOfficeOfPresentation_referenceNumber) && !document.CustomsOfficeOfPresentation_referenceNumber.StartsWith("CZ");
			// The type sets below each require a non-null Guarantee and a non-blank type code.
			// Without a guarantee or a type code, all four are false and the value must be blank.
			var div_CN7071 = GUARANTEE_TYPE.Guarantee != null && !string.IsNullOrWhiteSpace(GUARANTEE_TYPE.Guarantee.guaranteeType) && (GUARANTEE_TYPE.Guarantee.guaranteeType == "0" || GUARANTEE_TYPE.Guarantee.guaranteeType == "1" || GUARANTEE_TYPE.Guarantee.guaranteeType == "2" || GUARANTEE_TYPE.Guarantee.guaranteeType == "4");
			var div_CN7072 = GUARANTEE_TYPE.Guarantee != null && !string.IsNullOrWhiteSpace(GUARANTEE_TYPE.Guarantee.guaranteeType) && (GUARANTEE_TYPE.Guarantee.guaranteeType == "0" || GUARANTEE_TYPE.Guarantee.guaranteeType == "1" || GUARANTEE_TYPE.Guarantee.guaranteeType == "4");
			var div_CN7073 = GUARANTEE_TYPE.Guarantee != null && !string.IsNullOrWhiteSpace(GUARANTEE_TYPE.Guarantee.guaranteeType) && GUARANTEE_TYPE.Guarantee.guaranteeType == "3";
			var div_CN7074 = GUARANTEE_TYPE.Guarantee != null && !string.IsNullOrWhiteSpace(GUARANTEE_TYPE.Guarantee.guaranteeType) && (GUARANTEE_TYPE.Guarantee.guaranteeType == "2" || GUARANTEE_TYPE.Guarantee.guaranteeType == "3");
			var cond_CN7069 = !string.IsNullOrWhiteSpace(InvoicingParty_reference);

			// For a non-CZ office, types "0", "1", "2" and "4" require the value, type "3" leaves
			// it free, and any other type forbids it.
			if (dec_CN7070)
			{
				if (div_CN7071)
					passed = cond_CN7069;
				else if (!div_CN7073)
					passed = !cond_CN7069;
			}
			else
			{
				// For a blank or "CZ" office, types "0", "1" and "4" require the value, types "2"
				// and "3" leave it free, and any other type forbids it. For example, type "2" with
				// office "CZ0001" passes either way, but with office "XY0001" it requires the
				// value.
				if (div_CN7072)
					passed = cond_CN7069;
				else if (!div_CN7074)
					passed = !cond_CN7069;
			}

			if (!passed)
			{
				return new ValidationResult
				{
					Errors =
				{
					new ValidationFailure
					{
						ElementName = validationInfo.ElementName,
						ParentPath = parentPath + (parentIndex != null ? "[" + parentIndex + "]" : ""),
						ErrorMessage = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">" + constraint + "</a>",
						BrokenRuleName = constraint,
						Severity = ValidationSeverity.Error
					}
				}
				};
			}

			return null;
		}
		public static ValidationResult ValidateCN0654(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateCN0655(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		/// <summary>
		/// Like ValidateCN0655, this returns null for every input.
		/// </summary>
		public static ValidationResult ValidateCN0655_req(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateCN0656(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateCN0697(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateCN0739(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		/// <summary>
		/// A document-level rule that forbids the person paying customs duty when any goods item in
		/// any shipment requests procedure "51" or "71".
		/// </summary>
		public static ValidationResult ValidateCN0809(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			// Scans every GoodsShipmentItem of every GoodsShipment and stops at the first item
			// whose requested procedure is "51" or "71".
			var cond_CN7110 = document.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Any(gsi => !string.IsNullOrWhiteSpace(gsi.Procedure_requestedProcedure) && (gsi.Procedure_requestedProcedure == "51" || gsi.Procedure_requestedProcedure == "71")));
			var dec_CN7111 = ValidatePersonPayingCustomsDutyIsUsed(document);
			// Fails only when such an item exists and the helper reports the person as used. A
			// document with neither condition, or only one of them, passes.
			if (!(!cond_CN7110 || !dec_CN7111))
			{
				return new ValidationResult
				{
					Errors =
				{
					new ValidationFailure
					{
						ElementName = validationInfo.ElementName,
						ParentPath = parentPath + (parentIndex != null ? "[" + parentIndex + "]" : ""),
						ErrorMessage = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">" + constraint + "</a>",
						BrokenRuleName = constraint,
						Severity = ValidationSeverity.Error
					}
				}
				};
			}

			return null;
		}
		/// <summary>
		/// Forbids the person providing a guarantee whenever any guarantee in the document has a
		/// non-blank type code.
		/// </summary>
		public static ValidationResult ValidateCN0824(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var cond_CN7130 = document.Guarantee.Any(g => !string.IsNullOrWhiteSpace(g.guaranteeType));
			var dec_CN7131 = ValidatePersonProvidingAGuaranteeIsUsed(document);
			// Fails only when both hold. A document whose guarantees all have blank types, or that
			// has no guarantees, passes regardless of the helper.
			if (!(!cond_CN7130 || !dec_CN7131))
			{
				return new ValidationResult
				{
					Errors =
				{
					new ValidationFailure
					{
						ElementName = validationInfo.ElementName,
						ParentPath = parentPath + (parentIndex != null ? "[" + parentIndex + "]" : ""),
						ErrorMessage = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">" + constraint + "</a>",
						BrokenRuleName = constraint,
						Severity = ValidationSeverity.Error
					}
				}
				};
			}

			return null;
		}
		/// <summary>
		/// Requires the tax base amount to be absent for a blank, "CZK" or "EUR" unit, and present
		/// for any other unit.
		/// </summary>
		public static ValidationResult ValidateCN0850(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var Valuevalue = (decimal?)value;
			var measurementUnitAndQualifier = (TaxBase)parent.Value;
			// True for a blank unit or for exactly "CZK" or "EUR"; the comparison is
			// case-sensitive, so "eur" gives false.
			var div_CN7140 = !string.IsNullOrWhiteSpace(measurementUnitAndQualifier.measurementUnitAndQualifier) && (measurementUnitAndQualifier.measurementUnitAndQualifier == "CZK" || measurementUnitAndQualifier.measurementUnitAndQualifier == "EUR") || string.IsNullOrWhiteSpace(measurementUnitAndQualifier.measurementUnitAndQualifier);
			// Passes when the amount is null with a true condition, or non-null with a false one.
			// For example, unit "EUR" with 100 fails, and unit "XYZ" with null fails.
			if (!(div_CN7140 && !(Valuevalue != null) || !div_CN7140 && Valuevalue != null))
			{
				return new ValidationResult
				{
					Errors =
				{
					new ValidationFailure
					{
						ElementName = validationInfo.ElementName,
						ParentPath = parentPath + (parentIndex != null ? "[" + parentIndex + "]" : ""),
						ErrorMessage = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">" + constraint + "</a>",
						BrokenRuleName = constraint,
						Severity = ValidationSeverity.Error
					}
				}
				};
			}

			return null;
		}
		/// <summary>
		/// Decides whether the customs office of guarantee must be used, based on the guarantee
		/// types in the whole document rather than only the parent's own guarantee.
		/// </summary>
		public static ValidationResult ValidateCN0925(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var passed = true;
			var CustomsOfficeOfGuarantee_referenceNumber = (GuaranteeReference)parent.Value;
			// Both flags scan every guarantee in the document, so any one guarantee of type "5"
			// affects the check for every guarantee reference.
			var RNG_GUARANTEE_TYPE5 = document.Guarantee.Any(g => !string.IsNullOrWhiteSpace(g.guaranteeType) && g.guaranteeType == "5");
			var RNG_GUARANTEE_TYPE0124 = document.Guarantee.Any(g => !string.IsNullOrWhiteSpace(g.guaranteeType) && (g.guaranteeType == "0" || g.guaranteeType == "1" || g.guaranteeType == "4"));
			var cond_CN7160 = ValidateCustomsOfficeOfGuaranteeIsUsed(CustomsOfficeOfGuarantee_referenceNumber);
			// Type "5" takes precedence. A document with guarantees of types "1" and "5" requires
			// the office to be unused. With only "0", "1" or "4" the office must be used, and with
			// none of these types passed stays true.
			if (RNG_GUARANTEE_TYPE5)
				passed = !cond_CN7160;
			else if (RNG_GUARANTEE_TYPE0124)
				passed = cond_CN7160;


			if (!passed)
			{
				return new ValidationResult
				{
					Errors =
				{
					new ValidationFailure
					{
						ElementName = validationInfo.ElementName,
						ParentPath = parentPath + (parentIndex != null ? "[" + parentIndex + "]" : ""),
						ErrorMessage = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">" + constraint + "</a>",
						BrokenRuleName = constraint,
						Severity = ValidationSeverity.Error
					}
				}
				};
			}

			return null;
		}
		public static ValidationResult ValidateCN0934(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		/// <summary>
		/// Returns null for any input, so this rule never fails.
		/// </summary>
		public static ValidationResult ValidateG0007(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0009(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0010(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0019(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0021_AIS(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0031(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0105(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0113(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0349(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0616(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0617(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0618(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0620(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0628(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0631(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0641(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0642(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0647(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0651(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0654(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0656(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0671(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0672(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0673(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0880(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0881(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0901(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0904(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0907(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0918(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0921(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0922(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0923(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0924(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		public static ValidationResult ValidateG0925(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
		/// <summary>
		/// Returns null for any input, like the other bodies that consist of a single return.
		/// </summary>
		public static ValidationResult ValidateG0929(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}
	}
}
