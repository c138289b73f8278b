/*
 * Checks groups of a VVyvoz document and of its GoodsItem entries, each through a pair of methods.
 * An IsUsed predicate reports whether any field of the group holds data. A validator looks up each
 * field's rules in ValidationInfoDictionary by a fixed slash path, passes the field to a Validate
 * overload, and gathers the errors into one ValidationResult in field order. Optional groups run
 * group-level CheckConstraints first and stop there when empty, while Procedure, Commodity and the
 * Packaging list add a failure instead. List validators check the whole list once, then check each
 * item with its 1-based position, and every nested call extends the error path and the ParentInfo
 * chain.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ515C_Validation
	{
		/// <summary>
		/// Validates one routing-country entry; index is the entry's 1-based position in its list
		/// and is passed on to each field check.
		/// </summary>
		public static ValidationResult Validate(this CountryOfRoutingOfConsignment value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();

			// An entry with no data produces no errors at all, so blank rows in a list are skipped
			// rather than reported field by field.
			if (!value.ValidateIsUsed()) return result;

			ValidationResult validationResult;
			ValidationInfo validationInfo;

			// The path for the child fields is the incoming path plus the segment that
			// ExtractSubstringAfterLastDelimiter returns for elementName split on "_".
			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			// ParentInfo(value, parent) puts this entry on top of the caller's chain, so field
			// rules can reach the entry and its ancestors.
			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/CountryOfRoutingOfConsignment/sequenceNumber"];
			validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/CountryOfRoutingOfConsignment/country"];
			validationResult = Validate(value.country, new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			return result;
		}

		/// <summary>
		/// True as soon as any entry holds data. An empty list gives false, and the list itself
		/// must not be null because foreach would throw on it.
		/// </summary>
		public static bool ValidateIsUsed(this List<CountryOfRoutingOfConsignment> value)
		{
			foreach (var item in value)
			{
				if (item.ValidateIsUsed())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// sequenceNumber counts once it is non-null, and country counts once it is non-empty; a
		/// whitespace-only country still counts as used.
		/// </summary>
		public static bool ValidateIsUsed(this CountryOfRoutingOfConsignment value)
		{
			return value.sequenceNumber != null
				|| !string.IsNullOrEmpty(value.country)
				;
		}

		/// <summary>
		/// The group is stored as flattened GoodsShipment_Consignment_ActiveBorderTransportMeans_*
		/// fields on VVyvoz itself, so value is the whole document. It is optional, so an empty
		/// group returns only the group-level constraint errors.
		/// </summary>
		public static ValidationResult ValidateGoodsShipment_Consignment_ActiveBorderTransportMeans(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// Computed before the group constraints run, but used only after them, so those
			// constraints apply whether or not the group has data.
			var isUsed = value.ValidateGoodsShipment_Consignment_ActiveBorderTransportMeansIsUsed();

			ValidationResult validationResult;
			ValidationInfo validationInfo;

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			validationInfo = new ValidationInfo { ElementName = "ActiveBorderTransportMeans", ValidationType = "ActiveBorderTransportMeans", Summary = "AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI", Required = false, Constraints = "C0890,B1818" };
			// There is no separate group object to pass, so the first argument is null and the
			// document is the only context, with a ParentInfo chain that starts at value and ends
			// there. A null result means nothing to add.
			validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if (validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			// Stopping here keeps an absent optional group from producing per-field required or
			// format errors.
			if (!isUsed)
			{
				return result;
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ActiveBorderTransportMeans/typeOfIdentification"];
			// Each field's own errors come only from the Validate overload it resolves to; a field
			// that is valid adds nothing, and later fields are still checked.
			validationResult = Validate(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification, new ParentInfo(value, null), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ActiveBorderTransportMeans/identificationNumber"];
			validationResult = Validate(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber, new ParentInfo(value, null), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ActiveBorderTransportMeans/nationality"];
			validationResult = Validate(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality, new ParentInfo(value, null), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			return result;
		}

		/// <summary>
		/// Used when any of the three fields has data; typeOfIdentification is tested against null,
		/// while the two strings must be non-empty.
		/// </summary>
		public static bool ValidateGoodsShipment_Consignment_ActiveBorderTransportMeansIsUsed(this VVyvoz value)
		{
			return value.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification != null
				|| !string.IsNullOrEmpty(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber)
				|| !string.IsNullOrEmpty(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality)
				;
		}

		/// <summary>
		/// Validates the transport document list of the consignment. The list-level constraints see
		/// the whole list and run even when it holds nothing usable.
		/// </summary>
		public static ValidationResult ValidateList(this List<TransportDocument> value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			var isUsed = value.ValidateIsUsed();

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			// Positions start at 1, so the third document is reported with index 3.
			var loopCounter = 1;
			ValidationResult validationResult;
			ValidationInfo validationInfo;
			validationInfo = new ValidationInfo { ElementName = "TransportDocument", ValidationType = "TransportDocument_1", Summary = "PŘEPRAVNÍ DOKLAD", Required = false, Constraints = "B2400,RN042" };
			// Unlike the flattened groups, the list itself is passed as the checked value,
			// together with the caller's parent chain.
			validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if (validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			foreach (var item in value)
			{
				// The item receives the unextended parentPath and the same elementName because its
				// own Validate appends the element segment. Each item gets a ParentInfo whose
				// holder is the list.
				validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, loopCounter);
				if (!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				loopCounter++;
			}
			return result;
		}

		/// <summary>
		/// Same shape as the routing-country entry: skip a blank entry, then check sequenceNumber,
		/// type and referenceNumber in that order with the shared index.
		/// </summary>
		public static ValidationResult Validate(this TransportDocument value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();

			if (!value.ValidateIsUsed()) return result;

			ValidationResult validationResult;
			ValidationInfo validationInfo;

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/sequenceNumber"];
			validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/type"];
			validationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/referenceNumber"];
			validationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			return result;
		}

		/// <summary>
		/// An empty list reads as unused, which lets ValidateList return right after the list-level
		/// constraints.
		/// </summary>
		public static bool ValidateIsUsed(this List<TransportDocument> value)
		{
			foreach (var item in value)
			{
				if (item.ValidateIsUsed())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Any non-null sequenceNumber or non-empty type or referenceNumber marks the document as
		/// present.
		/// </summary>
		public static bool ValidateIsUsed(this TransportDocument value)
		{
			return value.sequenceNumber != null
				|| !string.IsNullOrEmpty(value.type)
				|| !string.IsNullOrEmpty(value.referenceNumber)
				;
		}

		/// <summary>
		/// Optional consignment group with one field, methodOfPayment, also kept as a flattened
		/// field on VVyvoz. Its group constraints run before the emptiness test, as in the active
		/// border group.
		/// </summary>
		public static ValidationResult ValidateGoodsShipment_Consignment_TransportCharges(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			var isUsed = value.ValidateGoodsShipment_Consignment_TransportChargesIsUsed();

			ValidationResult validationResult;
			ValidationInfo validationInfo;

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			validationInfo = new ValidationInfo { ElementName = "TransportCharges", ValidationType = "TransportCharges", Summary = "PŘEPRAVNÉ", Required = false, Constraints = "C0335,C0375,S0012,C0335_TransportCharges" };
			validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if (validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/TransportCharges/methodOfPayment"];
			validationResult = Validate(value.GoodsShipment_Consignment_TransportCharges_methodOfPayment, new ParentInfo(value, null), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			return result;
		}

		/// <summary>
		/// The group counts as used only when methodOfPayment is non-empty.
		/// </summary>
		public static bool ValidateGoodsShipment_Consignment_TransportChargesIsUsed(this VVyvoz value)
		{
			return !string.IsNullOrEmpty(value.GoodsShipment_Consignment_TransportCharges_methodOfPayment)
				;
		}

		/// <summary>
		/// Required group of a goods item. When none of its fields or additional procedures hold
		/// data, it adds one failure and returns at once, so neither the group constraints nor any
		/// field check runs.
		/// </summary>
		public static ValidationResult ValidateProcedure(this GoodsItem value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			var isUsed = value.ValidateProcedureIsUsed();

			if (!isUsed)
			{
				// The failure is placed at the caller's path under elementName, and its message
				// shows the node name that TranslateXMLPath returns from
				// VVyvoz_Dictionaries.NodeTranslations.
				result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VVyvoz_Dictionaries.NodeTranslations)}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
				return result;
			}

			ValidationResult validationResult;
			ValidationInfo validationInfo;

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// Required is true here, in contrast to the optional groups, whose ValidationInfo sets
			// Required to false.
			validationInfo = new ValidationInfo { ElementName = "Procedure", ValidationType = "Procedure", Summary = "REŽIM", Required = true, Constraints = "RN042" };
			validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if (validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Procedure/requestedProcedure"];
			// Field checks receive ParentInfo(value, parent), so the goods item is chained to its
			// caller, while the group constraint above got a chain that ends at the item.
			validationResult = Validate(value.Procedure_requestedProcedure, new ParentInfo(value, parent), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Procedure/previousProcedure"];
			validationResult = Validate(value.Procedure_previousProcedure, new ParentInfo(value, parent), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			// The goods item is passed as parentDataType, and the list validator builds its own
			// child path from "Procedure_AdditionalProcedure" under the procedure path.
			validationResult = value.Procedure_AdditionalProcedure.ValidateList( value, new ParentInfo(value, parent), document, "Procedure_AdditionalProcedure", newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			return result;
		}

		/// <summary>
		/// The additional procedure list counts too, so a goods item that has only additional
		/// procedures still passes the required check.
		/// </summary>
		public static bool ValidateProcedureIsUsed(this GoodsItem value)
		{
			return !string.IsNullOrEmpty(value.Procedure_requestedProcedure)
				|| !string.IsNullOrEmpty(value.Procedure_previousProcedure)
				|| value.Procedure_AdditionalProcedure.ValidateIsUsed()
				;
		}

		/// <summary>
		/// Optional consignor of a goods item: group constraints always run, and the identification
		/// number, name and nested address are checked only when at least one of them has data.
		/// </summary>
		public static ValidationResult ValidateConsignor(this GoodsItem value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			var isUsed = value.ValidateConsignorIsUsed();

			ValidationResult validationResult;
			ValidationInfo validationInfo;

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// The ValidationType carries a "_1" suffix while ElementName stays plain, so both
			// consignor levels can share one element name.
			validationInfo = new ValidationInfo { ElementName = "Consignor", ValidationType = "Consignor_1", Summary = "ODESÍLATEL", Required = false, Constraints = "C0847,G0121,R0201,RN042" };
			validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if (validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignor/identificationNumber"];
			validationResult = Validate(value.Consignor_identificationNumber, new ParentInfo(value, parent), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignor/name"];
			validationResult = Validate(value.Consignor_name, new ParentInfo(value, parent), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			// The address has its own validator, which works out on its own whether the address
			// fields are used; its errors are merged like any field's.
			validationResult = value.ValidateConsignor_Address(new ParentInfo(value, parent), document, "Consignor_Address", newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			return result;
		}

		/// <summary>
		/// A consignor that has only an address counts as used, so its address is validated even
		/// with no identification number or name.
		/// </summary>
		public static bool ValidateConsignorIsUsed(this GoodsItem value)
		{
			return !string.IsNullOrEmpty(value.Consignor_identificationNumber)
				|| !string.IsNullOrEmpty(value.Consignor_name)
				|| value.ValidateConsignor_AddressIsUsed()
					;
		}

		/// <summary>
		/// Same flow as the consignor, with its own constraint list and the consignee fields.
		/// </summary>
		public static ValidationResult ValidateConsignee(this GoodsItem value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			var isUsed = value.ValidateConsigneeIsUsed();

			ValidationResult validationResult;
			ValidationInfo validationInfo;

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			validationInfo = new ValidationInfo { ElementName = "Consignee", ValidationType = "Consignee_1", Summary = "PŘÍJEMCE", Required = false, Constraints = "C0351,B1865,B1879,G0065,R0201,RN042" };
			validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if (validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignee/identificationNumber"];
			validationResult = Validate(value.Consignee_identificationNumber, new ParentInfo(value, parent), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Consignee/name"];
			validationResult = Validate(value.Consignee_name, new ParentInfo(value, parent), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			// The address validator gets "Consignee_Address" as elementName and the consignee
			// path, so its errors sit one level below the consignee.
			validationResult = value.ValidateConsignee_Address( new ParentInfo(value, parent), document, "Consignee_Address", newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			return result;
		}

		/// <summary>
		/// Used when the identification number or name is non-empty or any address field is used.
		/// </summary>
		public static bool ValidateConsigneeIsUsed(this GoodsItem value)
		{
			return !string.IsNullOrEmpty(value.Consignee_identificationNumber)
				|| !string.IsNullOrEmpty(value.Consignee_name)
				|| value.ValidateConsignee_AddressIsUsed()
					;
		}

		/// <summary>
		/// List of additional supply chain actors of a goods item; optional, so list-level
		/// constraints run and an empty or blank list stops there.
		/// </summary>
		public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			var isUsed = value.ValidateIsUsed();

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			var loopCounter = 1;
			ValidationResult validationResult;
			ValidationInfo validationInfo;
			validationInfo = new ValidationInfo { ElementName = "AdditionalSupplyChainActor", ValidationType = "AdditionalSupplyChainActor_1", Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE", Required = false, Constraints = "G0825,RN042" };
			validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if (validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			foreach (var item in value)
			{
				// Each actor is validated with the goods item as parentDataType and its 1-based
				// position, for example 1 and 2 for a list of two.
				validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, loopCounter);
				if (!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				loopCounter++;
			}
			return result;
		}

		/// <summary>
		/// Actors with no data are skipped. Otherwise sequenceNumber, role and identificationNumber
		/// are each checked with the actor's position.
		/// </summary>
		public static ValidationResult Validate(this AdditionalSupplyChainActor value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();

			if (!value.ValidateIsUsed()) return result;

			ValidationResult validationResult;
			ValidationInfo validationInfo;

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/AdditionalSupplyChainActor/sequenceNumber"];
			validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/AdditionalSupplyChainActor/role"];
			validationResult = Validate(value.role, new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/AdditionalSupplyChainActor/identificationNumber"];
			validationResult = Validate(value.identificationNumber, new ParentInfo(value, parent), document, validationInfo, newParentPath, index);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			return result;
		}

		/// <summary>
		/// Optional origin group with the single field countryOfOrigin; its group constraints run
		/// even when no country is set.
		/// </summary>
		public static ValidationResult ValidateOrigin(this GoodsItem value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			var isUsed = value.ValidateOriginIsUsed();

			ValidationResult validationResult;
			ValidationInfo validationInfo;

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// The constraint names are passed through as a comma-separated string, which
			// CheckConstraints interprets.
			validationInfo = new ValidationInfo { ElementName = "Origin", ValidationType = "Origin", Summary = "PŮVOD", Required = false, Constraints = "C0871,C0465,S0024,RN042" };
			validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if (validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Origin/countryOfOrigin"];
			validationResult = Validate(value.Origin_countryOfOrigin, new ParentInfo(value, parent), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			return result;
		}

		/// <summary>
		/// Only a non-empty countryOfOrigin makes the group count as used.
		/// </summary>
		public static bool ValidateOriginIsUsed(this GoodsItem value)
		{
			return !string.IsNullOrEmpty(value.Origin_countryOfOrigin)
					;
		}

		/// <summary>
		/// Required group of a goods item, like Procedure, so an empty commodity gives one failure
		/// and skips every nested check.
		/// </summary>
		public static ValidationResult ValidateCommodity(this GoodsItem value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			var isUsed = value.ValidateCommodityIsUsed();

			// Being used also covers the nested code, dangerous goods and measure parts, so data
			// in any of them avoids this failure.
			if (!isUsed)
			{
				result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VVyvoz_Dictionaries.NodeTranslations)}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
				return result;
			}

			ValidationResult validationResult;
			ValidationInfo validationInfo;

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// No Constraints are set here, so the group check works only from the remaining
			// ValidationInfo values.
			validationInfo = new ValidationInfo { ElementName = "Commodity", ValidationType = "Commodity", Summary = "ZBOŽÍ", Required = true };
			validationResult = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if (validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/descriptionOfGoods"];
			validationResult = Validate(value.Commodity_descriptionOfGoods, new ParentInfo(value, parent), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationInfo = ValidationInfoDictionary["/GoodsShipment/GoodsItem/Commodity/cusCode"];
			validationResult = Validate(value.Commodity_cusCode, new ParentInfo(value, parent), document, validationInfo, newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			// The nested parts are checked after the two direct fields, so their errors appear
			// after those in the result.
			validationResult = value.ValidateCommodity_CommodityCode(new ParentInfo(value, parent), document, "Commodity_CommodityCode", newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			// The dangerous goods list takes the goods item as parentDataType and builds its child
			// path from "Commodity_DangerousGoods".
			validationResult = value.Commodity_DangerousGoods.ValidateList( value, new ParentInfo(value, parent), document, "Commodity_DangerousGoods", newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			validationResult = value.ValidateCommodity_GoodsMeasure(new ParentInfo(value, parent), document, "Commodity_GoodsMeasure", newParentPath);
			if (!validationResult.IsValid)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			return result;
		}

		/// <summary>
		/// Each nested part is asked through its own IsUsed method, so the commodity counts as used
		/// when any one of them reports data.
		/// </summary>
		public static bool ValidateCommodityIsUsed(this GoodsItem value)
		{
			return !string.IsNullOrEmpty(value.Commodity_descriptionOfGoods)
				|| !string.IsNullOrEmpty(value.Commodity_cusCode)
				|| value.ValidateCommodity_CommodityCodeIsUsed()
				|| value.Commodity_DangerousGoods.ValidateIsUsed()
				|| value.ValidateCommodity_GoodsMeasureIsUsed()
					;
		}

		/// <summary>
		/// Packaging of a goods item is required. An empty list, or one whose entries are all
		/// blank, yields a single failure at the caller's path, and no list or item checks run.
		/// </summary>
		public static ValidationResult ValidateList(this List<Packaging> value, GoodsItem parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			var isUsed = value.ValidateIsUsed();

			if (!isUsed)
			{
				result.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VVyvoz_Dictionaries.NodeTranslations)}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
				return result;
			}

			var loopCounter = 1;
			ValidationResult validationResult;
			ValidationInfo validationInfo;

			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// The list-level RN042 check runs only for a list that holds usable entries, because
			// the required test above has already returned otherwise.
			validationInfo = new ValidationInfo { ElementName = "Packaging", ValidationType = "Packaging", Summary = "BALENÍ", Required = true, Constraints = "RN042" };
			validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if (validationResult != null)
			{
				result.Errors.AddRange(validationResult.Errors);
			}

			if (!isUsed)
			{
				return result;
			}

			// Every entry is handed on, blank ones included, and each item's Validate decides
			// whether it has anything to check, while the counter still advances, so positions
			// match the entries' places in the list.
			foreach (var item in value)
			{
				validationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, loopCounter);
				if (!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				loopCounter++;
			}
			return result;
		}
	}
}
