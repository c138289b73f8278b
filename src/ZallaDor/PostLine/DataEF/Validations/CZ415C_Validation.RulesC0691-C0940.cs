/*
 * Each method checks one conditional rule against the import declaration model. It reads the value
 * under validation, its parent node (cast to the model type the rule expects) and fields on the
 * root document. It folds these into boolean conditions and returns null when the rule holds, or a
 * ValidationResult with a single error-severity ValidationFailure when it does not. Every failure
 * is built the same way: the element name, the parent path with an optional "[index]" suffix, and
 * the constraint name used both as the broken rule and as the anchor text in the message. Several
 * methods return null for any input.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ415C_Validation
	{
		/// <summary>
		/// Passes when at least one of four conditions holds: declaration type B, C or F; requested
		/// procedure 51, 53 or 71; an additional procedure of F15; or tax calculation in use with a
		/// non-blank preference. The value argument is not read. For example, type "A", procedure
		/// "40", no F15 entry and no preference makes all four false and yields an error.
		/// </summary>
		public static ValidationResult ValidateC0691(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			// The hard cast throws InvalidCastException if the parent is any other model type. A
			// null parent value casts to null, and the first property read on it then throws.
			var goodsShipmentItem = (GoodsShipmentItem)parent.Value;

			// String equality here is ordinal and case-sensitive, so "b" or " B" do not match.
			var condition1 = !string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) &&
							 (document.ImportOperation_additionalDeclarationType == "B" ||
							  document.ImportOperation_additionalDeclarationType == "C" ||
							  document.ImportOperation_additionalDeclarationType == "F");
			var condition2 = !string.IsNullOrWhiteSpace(goodsShipmentItem.Procedure_requestedProcedure) &&
							 (goodsShipmentItem.Procedure_requestedProcedure == "51" ||
							  goodsShipmentItem.Procedure_requestedProcedure == "53" ||
							  goodsShipmentItem.Procedure_requestedProcedure == "71");
			// Enumerable.Any throws ArgumentNullException on a null collection, so the item's
			// additional procedure list must exist, even if empty.
			var condition3 = goodsShipmentItem.Procedure_AdditionalProcedure.Any(ap =>
				!string.IsNullOrWhiteSpace(ap.additionalProcedure) && ap.additionalProcedure == "F15");
			// The preference only counts when the tax calculation helper reports that block as
			// used.
			var condition4 = ValidateCommodity_CalculationOfTaxesIsUsed(goodsShipmentItem) &&
							 !string.IsNullOrWhiteSpace(goodsShipmentItem.Commodity_CalculationOfTaxes_preference);

			// All four flags are already computed, so the non-short-circuit | gives the same
			// result as ||.
			if (!(condition1 | condition2 | condition3 | condition4))
			{
				var validationResult = new ValidationResult();
				// ParentPath gets the index appended only when one is given: parentPath
				// "GoodsShipmentItem" with parentIndex 2 becomes "GoodsShipmentItem[2]", and with
				// null it stays "GoodsShipmentItem".
				var error = new ValidationFailure
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
					ErrorMessage =
						$"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
					BrokenRuleName = constraint,
					Severity = ValidationSeverity.Error
				};
				validationResult.Errors.Add(error);
				return validationResult;
			}

			// Null signals that the rule is satisfied.
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0697 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0697(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Enforces a both-or-neither pairing. The value must be non-blank exactly when the item's
		/// tax preference starts with "2" or "3". For example, preference "300" with a blank value
		/// fails, and preference "100" with value "X" also fails.
		/// </summary>
		public static ValidationResult ValidateC0699(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			// A null value casts to a null string, which counts as blank below. A non-string value
			// would throw.
			var text = (string) value;
			var goodsShipmentItem = (GoodsShipmentItem)parent.Value;

			// Only the first character matters, so "2", "20" and "2AB" all match.
			// StartsWith(string) uses culture-sensitive comparison in .NET.
			var condition1 = !string.IsNullOrWhiteSpace(goodsShipmentItem.Commodity_CalculationOfTaxes_preference) &&
			                 (goodsShipmentItem.Commodity_CalculationOfTaxes_preference.StartsWith("2") ||
			                  goodsShipmentItem.Commodity_CalculationOfTaxes_preference.StartsWith("3"));
			var condition2 = !string.IsNullOrWhiteSpace(text);

			// This expression is true exactly when condition1 equals condition2, so an error is
			// raised whenever they differ.
			if (!(condition1 && condition2 || !condition1 && !condition2))
			{
				var validationResult = new ValidationResult();
				var error = new ValidationFailure
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
					ErrorMessage =
						$"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
					BrokenRuleName = constraint,
					Severity = ValidationSeverity.Error
				};
				validationResult.Errors.Add(error);
				return validationResult;
			}

			return null;
		}

		/// <summary>
		/// For declaration types A, D, Y, U, V and Z, the element named in validationInfo must be
		/// present on the item. For any other type the rule passes.
		/// </summary>
		public static ValidationResult ValidateC0710(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var goodsShipmentItem = (GoodsShipmentItem)parent.Value;

			var condition1 = !string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) &&
			                 (document.ImportOperation_additionalDeclarationType == "A" ||
			                  document.ImportOperation_additionalDeclarationType == "D" ||
			                  document.ImportOperation_additionalDeclarationType == "Y" ||
			                  document.ImportOperation_additionalDeclarationType == "U" ||
			                  document.ImportOperation_additionalDeclarationType == "V" ||
			                  document.ImportOperation_additionalDeclarationType == "Z");
			// The initial true is always overwritten by one of the two branches below.
			var condition2 = true;
			// Only the exact name "Origin" checks origin usage. Every other element name falls
			// through to the invoice line check.
			if (validationInfo.ElementName == "Origin")
			{
			    condition2 = ValidateOriginIsUsed(goodsShipmentItem);
			}
			else
			{
				condition2 = ValidateCommodity_InvoiceLineIsUsed(goodsShipmentItem);
			}

			// By De Morgan this equals condition1 && !condition2. For example, type "D" with
			// origin unused fails, while type "B" passes whatever is used.
			if (!(!condition1 | condition2))
			{
				var validationResult = new ValidationResult();
				var error = new ValidationFailure
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
					ErrorMessage =
						$"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
					BrokenRuleName = constraint,
					Severity = ValidationSeverity.Error
				};
				validationResult.Errors.Add(error);
				return validationResult;
			}

			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0715 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0715(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Under declaration type B, C or F, requested procedure 51, 71 or 53, or an F15 additional
		/// procedure, the Buyer or Seller element must not be used. When none of these triggers
		/// applies, the rule passes. The check works on either a single item or a whole shipment.
		/// </summary>
		public static ValidationResult ValidateC0728(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var valid = true;
			var condition1 = !string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) &&
							 (document.ImportOperation_additionalDeclarationType == "B" ||
							  document.ImportOperation_additionalDeclarationType == "C" ||
							  document.ImportOperation_additionalDeclarationType == "F");

			var condition2 = false;
			var condition3 = false;
			var condition4 = false;
			var condition5 = false;

			// A soft cast is used so that a shipment-level parent can be tried next. If the parent
			// is neither type, conditions 2 to 5 stay false, and only the declaration type can
			// trigger the check.
			var goodsShipmentItem = (parent.Value as GoodsShipmentItem);
			if (goodsShipmentItem != null)
			{
				condition3 = ValidateSellerIsUsed(goodsShipmentItem);
				condition2 = ValidateBuyerIsUsed(goodsShipmentItem);
				condition4 = !string.IsNullOrWhiteSpace(goodsShipmentItem.Procedure_requestedProcedure) &&
							 (goodsShipmentItem.Procedure_requestedProcedure == "51" ||
							  goodsShipmentItem.Procedure_requestedProcedure == "71" ||
							  goodsShipmentItem.Procedure_requestedProcedure == "53");
				condition5 = goodsShipmentItem.Procedure_AdditionalProcedure.Any(ap =>
					!string.IsNullOrWhiteSpace(ap.additionalProcedure) && ap.additionalProcedure == "F15");
			}
			else
			{
				var goodsShipmentItems = parent.Value as GoodsShipment;
				if (goodsShipmentItems != null)
				{
					condition3 = ValidateSellerIsUsed(goodsShipmentItems);
					condition2 = ValidateBuyerIsUsed(goodsShipmentItems);
					// At shipment level, one matching item is enough to trigger the rule for the
					// whole shipment.
					condition4 = goodsShipmentItems.GoodsShipmentItem.Any(i =>
						!string.IsNullOrWhiteSpace(i.Procedure_requestedProcedure) &&
						(i.Procedure_requestedProcedure == "51" || i.Procedure_requestedProcedure == "71" ||
						 i.Procedure_requestedProcedure == "53"));
					condition5 = goodsShipmentItems.GoodsShipmentItem.Any(i =>
						i.Procedure_AdditionalProcedure.Any(ap =>
							!string.IsNullOrWhiteSpace(ap.additionalProcedure) && ap.additionalProcedure == "F15"));
				}
			}

            // Without any trigger, valid keeps its initial true value.
            if (condition1 || condition4 || condition5) 
            { 
				// The name "Buyer" selects the buyer flag, and any other element name selects the
				// seller flag. For example, type "C", element "Seller" with a seller present gives
				// valid = false and an error.
				valid = validationInfo.ElementName == "Buyer" ? !condition2 : !condition3; 
			}

			if (!valid)
			{
				var validationResult = new ValidationResult();
				var error = new ValidationFailure
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
					ErrorMessage =
						$"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
					BrokenRuleName = constraint,
					Severity = ValidationSeverity.Error
				};
				validationResult.Errors.Add(error);
				return validationResult;
			}

			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0729 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0729(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0731 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0731(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0738 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0738(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// The named consignment element must be used unless some item of the shipment carries
		/// additional procedure F15. For example, no F15 anywhere and location of goods unused
		/// yields an error.
		/// </summary>
		public static ValidationResult ValidateC0810(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			// The parent must be a GoodsShipment. Any other type makes this cast throw.
			var goodsShipment = (GoodsShipment)parent.Value;

			var condition1 = goodsShipment.GoodsShipmentItem.Any(i =>
				i.Procedure_AdditionalProcedure.Any(ap =>
					!string.IsNullOrWhiteSpace(ap.additionalProcedure) && ap.additionalProcedure == "F15"));

			// The exact name "ActiveBorderTransportMeans" picks that check, and every other
			// element name checks location of goods.
			var condition2 = validationInfo.ElementName == "ActiveBorderTransportMeans"
				? ValidateConsignment_ActiveBorderTransportMeansIsUsed(goodsShipment)
				: ValidateConsignment_LocationOfGoodsIsUsed(goodsShipment);


			if (!(condition1 | condition2))
			{
				var validationResult = new ValidationResult();
				var error = new ValidationFailure
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
					ErrorMessage =
						$"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
					BrokenRuleName = constraint,
					Severity = ValidationSeverity.Error
				};
				validationResult.Errors.Add(error);
				return validationResult;
			}

			return null;
		}

		/// <summary>
		/// A three-way rule on the value. Declaration type B, C or F forbids it. Otherwise the
		/// value is required unless an F15 additional procedure is present, in which case both
		/// blank and filled values pass.
		/// </summary>
		public static ValidationResult ValidateC0816(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var valid = true;
			var text = (string) value;

			var condition1 = !string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) && (document.ImportOperation_additionalDeclarationType == "B" || document.ImportOperation_additionalDeclarationType == "C" || document.ImportOperation_additionalDeclarationType == "F");
			var condition2 = !string.IsNullOrWhiteSpace(text);

			var condition3 = false;
			// The parent may be an item or a shipment. For any other type condition3 stays false,
			// so outside B, C and F the value becomes mandatory.
			if (parent.Value is GoodsShipmentItem)
			{
				var gsi = (GoodsShipmentItem) parent.Value;
				condition3 = gsi.Procedure_AdditionalProcedure.Any(ap =>
					!string.IsNullOrWhiteSpace(ap.additionalProcedure) && ap.additionalProcedure == "F15");
			}
			else if (parent.Value is GoodsShipment)
			{
				var gs = (GoodsShipment) parent.Value;
				condition3 = gs.GoodsShipmentItem.Any(i =>
					i.Procedure_AdditionalProcedure.Any(ap =>
						!string.IsNullOrWhiteSpace(ap.additionalProcedure) && ap.additionalProcedure == "F15"));
			}
			
			// The declaration type is tested first, so under "B" a value fails even with F15
			// present. Type "A" without F15 and a blank value also fails. Type "A" with F15 leaves
			// valid true.
			if (condition1)
			{
				valid = !condition2;
			}
			else if (!condition3)
			{
				valid = condition2;
			}

			if (!valid)
			{
				var validationResult = new ValidationResult();
				var error = new ValidationFailure
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
					ErrorMessage =
						$"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
					BrokenRuleName = constraint,
					Severity = ValidationSeverity.Error
				};
				validationResult.Errors.Add(error);
				return validationResult;
			}

			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0820 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0820(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0829 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0829(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0834 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0834(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// When the authorisation type is C626 or C627 the value must be non-blank. Any other type,
		/// or a blank type, accepts anything.
		/// </summary>
		public static ValidationResult ValidateC0848(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var text = (string)value;
			var authorisation = (Authorisation)parent.Value;

			var condition1 = !string.IsNullOrWhiteSpace(authorisation.type) && (authorisation.type == "C626" || authorisation.type == "C627");
			var condition2 = !string.IsNullOrWhiteSpace(text);

			// Equivalent to !condition1 || condition2. For example, type "C626" with a null value
			// fails.
			if (!(condition1 && condition2 || !condition1))
			{
				var validationResult = new ValidationResult();
				var error = new ValidationFailure
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
					ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
					BrokenRuleName = constraint,
					Severity = ValidationSeverity.Error
				};
				validationResult.Errors.Add(error);
				return validationResult;
			}

			return null;
		}

		/// <summary>
		/// Compares the value with the parent tax base's own quantity and passes only when exactly
		/// one of the two is present. Both present or both absent yields an error.
		/// </summary>
		public static ValidationResult ValidateC0852(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			// Unboxing to decimal? accepts null or a boxed decimal. Any other boxed type throws
			// InvalidCastException.
			var quantity = (decimal?) value;

			var taxBase = (TaxBase) parent.Value;

			var condition1 = taxBase.quantity.HasValue;

			// For example, taxBase.quantity = 5 with value 5 fails, and both null also fails.
			if (!(condition1 && quantity == null || !condition1 && quantity != null))
			{
				var validationResult = new ValidationResult();
				var error = new ValidationFailure
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
					ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
					BrokenRuleName = constraint,
					Severity = ValidationSeverity.Error
				};
				validationResult.Errors.Add(error);
				return validationResult;
			}

			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0869 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0869(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0905 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0905(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Goods references on a transport equipment entry may be omitted only when the equipment
		/// list holds exactly one entry and that entry has a non-blank container identification
		/// number. In every other case they must be used.
		/// </summary>
		public static ValidationResult ValidateC0907(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var valid = true;
			var goodsReferences = (List<GoodsReference>) value;
			var transportEquipment = (TransportEquipment) parent.Value;

			// The grandparent node is either the equipment list itself or a GoodsShipment whose
			// consignment equipment list is taken. Any other grandparent type makes the hard cast
			// throw, and so does a null list on the shipment.
			var goodsShipment =
				(parent.Parent.Value as List<TransportEquipment> ?? ((GoodsShipment) parent.Parent.Value).Consignment_TransportEquipment);
			// For example, a single entry with container "X" passes without references, while two
			// entries require references on each one.
			var condition1 = goodsShipment.Count == 1;
			var condition2 = !string.IsNullOrWhiteSpace(transportEquipment.containerIdentificationNumber);
			// The usage check runs on the references list even when the first branch makes its
			// result irrelevant.
			var condition3 = ValidateIsUsed(goodsReferences);

			if (condition1 && condition2)
			{
				valid = true;
			}
			else
			{
				valid = condition3;
			}

			if (!valid)
			{
				var validationResult = new ValidationResult();
				var error = new ValidationFailure
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
					ErrorMessage =
						$"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
					BrokenRuleName = constraint,
					Severity = ValidationSeverity.Error
				};
				validationResult.Errors.Add(error);
				return validationResult;
			}

			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0911 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0911(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0917 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0917(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0918 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0918(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0919 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0919(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Shipment-level rule. If any item requests procedure 71 the value must be blank.
		/// Otherwise the value is required unless the declaration type is B, C or F, where both
		/// blank and filled values pass.
		/// </summary>
		public static ValidationResult ValidateC0921(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var valid = true;
			var text = (string) value;

			var goodsShipment = (GoodsShipment) parent.Value;

			var condition1 = goodsShipment.GoodsShipmentItem.Any(i =>
				!string.IsNullOrWhiteSpace(i.Procedure_requestedProcedure) && i.Procedure_requestedProcedure == "71");
			var condition2 = !string.IsNullOrWhiteSpace(text);
			var condition3 = !string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) && (document.ImportOperation_additionalDeclarationType == "B" || document.ImportOperation_additionalDeclarationType == "C" || document.ImportOperation_additionalDeclarationType == "F");


			// The procedure check wins over the declaration type. For example, an item with "71"
			// plus a non-blank value fails even under type "B". Type "A", no "71" and a blank
			// value also fails.
			if (condition1)
			{
				valid = !condition2;
			}
			else if (!condition3)
			{
				valid = condition2;
			}

			if (!valid)
			{
				var validationResult = new ValidationResult();
				var error = new ValidationFailure
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
					ErrorMessage =
						$"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
					BrokenRuleName = constraint,
					Severity = ValidationSeverity.Error
				};
				validationResult.Errors.Add(error);
				return validationResult;
			}

			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0926 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0926(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0931 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0931(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0936 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0936(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any input, so C0938 never reports a failure.
		/// </summary>
		public static ValidationResult ValidateC0938(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Decides whether customs valuation on an item is required, forbidden or optional. It is
		/// required for declaration types A, D, Y, Z, U or V combined with one of the listed
		/// requested procedures. It is forbidden under type B, C or F or procedure 71. It is
		/// optional otherwise.
		/// </summary>
		public static ValidationResult ValidateC0940(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var valid = true;
			var goodsShipmentItem = (GoodsShipmentItem) parent.Value;

			var condition1 = ValidateCustomsValuationIsUsed(goodsShipmentItem);
			var condition2 = !string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) &&
			                 (document.ImportOperation_additionalDeclarationType == "A" ||
			                  document.ImportOperation_additionalDeclarationType == "D" ||
			                  document.ImportOperation_additionalDeclarationType == "Y" ||
			                  document.ImportOperation_additionalDeclarationType == "Z" ||
			                  document.ImportOperation_additionalDeclarationType == "U" ||
			                  document.ImportOperation_additionalDeclarationType == "V");
			var condition3 = !string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) &&
			                 (document.ImportOperation_additionalDeclarationType == "B" ||
			                  document.ImportOperation_additionalDeclarationType == "C" ||
			                  document.ImportOperation_additionalDeclarationType == "F");

			var condition4 = !string.IsNullOrWhiteSpace(goodsShipmentItem.Procedure_requestedProcedure) &&
			                 (goodsShipmentItem.Procedure_requestedProcedure == "01" ||
			                  goodsShipmentItem.Procedure_requestedProcedure == "07" ||
			                  goodsShipmentItem.Procedure_requestedProcedure == "40" ||
			                  goodsShipmentItem.Procedure_requestedProcedure == "42" ||
			                  goodsShipmentItem.Procedure_requestedProcedure == "43" ||
			                  goodsShipmentItem.Procedure_requestedProcedure == "44" ||
			                  goodsShipmentItem.Procedure_requestedProcedure == "45" ||
			                  goodsShipmentItem.Procedure_requestedProcedure == "46" ||
			                  goodsShipmentItem.Procedure_requestedProcedure == "48" ||
			                  goodsShipmentItem.Procedure_requestedProcedure == "61" ||
			                  goodsShipmentItem.Procedure_requestedProcedure == "63" ||
			                  goodsShipmentItem.Procedure_requestedProcedure == "68");
			var condition5 = !string.IsNullOrWhiteSpace(goodsShipmentItem.Procedure_requestedProcedure) &&
							 goodsShipmentItem.Procedure_requestedProcedure == "71";

			// The two branches cannot both match, because types A/D/Y/Z/U/V never overlap B/C/F
			// and procedure "71" is not in condition4's list. Their order therefore does not
			// change the outcome.
			if (condition2 && condition4)
			{
				// For example, type "A" with procedure "40" and no valuation fails.
				valid = condition1;
			}
			else if (condition3 || condition5)
			{
				// For example, type "B" with valuation present fails. So does type "A" with
				// procedure "71" and valuation present, since that pairing misses the first
				// branch.
				valid = !condition1;
			}
			else
			{
				// Any other combination passes, such as type "A" with procedure "51" or a blank
				// declaration type without procedure 71.
				valid = true;
			}

			if (!valid)
			{
				var validationResult = new ValidationResult();
				var error = new ValidationFailure
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
					ErrorMessage =
						$"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
					BrokenRuleName = constraint,
					Severity = ValidationSeverity.Error
				};
				validationResult.Errors.Add(error);
				return validationResult;
			}

			return null;
		}
	}
}
