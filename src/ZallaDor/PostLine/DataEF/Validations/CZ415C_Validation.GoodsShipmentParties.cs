/*
 * Validates the guarantee references, supply-chain actors, buyer, seller, exporter, delivery
 * terms, country of dispatch, destination, warehouse and previous documents of a goods shipment in
 * the DDovozCP model, as extension methods on the partial CZ415C_Validation class. Every group
 * follows one pattern: an IsUsed check decides whether any field is filled, and group-level
 * constraint codes are checked through CheckConstraints whether or not the group is used. Only a
 * used group then has each field checked against the ValidationInfo stored in
 * ValidationInfoDictionary under its schema path. List validators number their items from 1 and
 * give each item a ParentInfo chained to the list and to the caller's parent, so nested validators
 * see their context. Errors from every step are appended to one ValidationResult in field order,
 * and validation does not stop at the first failure.
 */
namespace ZallaDor.PostLine.DataEF.Validations;

using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Extensions;

public static partial class CZ415C_Validation
{
	//*** seznam validátorů

#region GoodsShipment_Guarantee

	#region GoodsShipment_Guarantee_GuaranteeReference

	public static ValidationResult ValidateList(this List<GuaranteeReference> value, Guarantee parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
	{
		// Collects the errors for the whole GuaranteeReference list. The list is not null-checked,
		// so callers must pass a list object; an empty list is accepted and takes the unused path.
		ValidationResult validationResult = new ValidationResult();

		// isUsed is true when at least one entry has any field filled. An empty list, or a list
		// holding only blank entries, gives false.
		var isUsed = value.ValidateIsUsed();
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		// The constraint check runs on the list before the isUsed exit, so list-level rules still
		// report when every entry is blank. It receives the caller's parentPath, not parentPath2,
		// so its errors are located at the parent level.
		var result = CheckConstraints(value, parent, document, new ValidationInfo { ElementName = "GuaranteeReference", ValidationType = "GuaranteeReference", Summary = "Značka jistoty", Required = false, Constraints = "CN0259", }, parentPath);
		// A null result means CheckConstraints had nothing to report. Otherwise its errors are
		// appended without testing IsValid.
		if (result != null) 
		{
			validationResult.Errors.AddRange(result.Errors); 
		}
		// Unused lists stop here, so no item validator runs on empty data.
		if (!isUsed) { return validationResult; }

		// Numbering is 1-based and advances for every entry, blank or not, so the index always
		// matches the entry's position. For entries [filled, blank, filled], errors can report
		// indices 1 and 3, while the blank entry returns an empty result.
		var recordNumber = 1;
		foreach (var item in value)
		{
			// Each item gets a ParentInfo chained from this list to the caller's parent. It also
			// gets the unmodified elementName and parentPath, because Validate builds its own path
			// segment.
			result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, recordNumber);
			if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }
			recordNumber++;
		}

		return validationResult;
	}

	public static ValidationResult Validate(this GuaranteeReference value, Guarantee parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
	{
		// Fields are checked in a fixed order, and every failing result is appended, so one
		// reference can yield several errors.
		var validationResult = new ValidationResult();

		// A reference with no field filled, including an unused customs office, is skipped with an
		// empty result.
		if (!value.ValidateIsUsed()) { return validationResult; }

		ValidationResult result;
		ValidationInfo validationInfo;

		// parentPath2 extends the caller's path with a segment derived from elementName. Field
		// validators receive it together with index, so their errors can point at this particular
		// entry.
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		// Each field's rules come from ValidationInfoDictionary, keyed by schema path, and every
		// key used here must be present for the lookup to succeed.
		validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/sequenceNumber"];
		// A new ParentInfo(value, parent) is built for each call, so the field validator sees this
		// reference as its direct parent above the list chain.
		result = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/GRN"];
		result = Validate(value.GRN, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/ccQualifier"];
		result = Validate(value.ccQualifier, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/accessCode"];
		result = Validate(value.accessCode, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/currencyCode"];
		result = Validate(value.currencyCode, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/amountToBeCovered"];
		result = Validate(value.amountToBeCovered, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/otherGuaranteeReference"];
		result = Validate(value.otherGuaranteeReference, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/valueOfGuaranteeDoc"];
		result = Validate(value.valueOfGuaranteeDoc, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		// The customs office is a nested group read from the reference itself. Its path puts the
		// index in brackets: parentPath2 "/X/GuaranteeReference" with index 2 gives
		// "/X/GuaranteeReference[2]".
		result = ValidateCustomsOfficeOfGuarantee(value, new ParentInfo(value, parent), document, "CustomsOfficeOfGuarantee", string.Format("{0}[{1}]", parentPath2, index));
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		return validationResult;
	}

	/// <summary>
	/// Returns on the first used entry, so later entries are not inspected. An empty list returns
	/// false.
	/// </summary>
	public static bool ValidateIsUsed(this List<GuaranteeReference> value)
	{
		foreach (var subValue in value)
		{
			if (subValue.ValidateIsUsed()) { return true; }
		}
		return false;
	}

	/// <summary>
	/// A string counts as used when it is non-empty, and a nullable counts as used when it has a
	/// value. A whitespace-only string and a numeric zero therefore both count, so
	/// amountToBeCovered = 0 alone makes the reference used and triggers full validation.
	/// </summary>
	public static bool ValidateIsUsed(this GuaranteeReference value)
	{
		return 
			value.sequenceNumber.HasValue ||
			!string.IsNullOrEmpty(value.GRN) ||
			!string.IsNullOrEmpty(value.ccQualifier) ||
			!string.IsNullOrEmpty(value.accessCode) ||
			!string.IsNullOrEmpty(value.currencyCode) ||
			value.amountToBeCovered.HasValue ||
			!string.IsNullOrEmpty(value.otherGuaranteeReference) ||
			value.valueOfGuaranteeDoc.HasValue ||
			ValidateCustomsOfficeOfGuaranteeIsUsed(value);
	}
	#endregion

#endregion

#region GoodsShipment_AdditionalSupplyChainActor

	/// <summary>
	/// Follows the guarantee-reference list flow: constraints on the list first, then per-item
	/// validation only if some actor carries data.
	/// </summary>
	public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
	{
		ValidationResult validationResult = new ValidationResult();

		var isUsed = value.ValidateIsUsed();
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		// These constraint codes are evaluated against the list as a whole with the caller's
		// parent, independent of what the items contain.
		var result = CheckConstraints(value, parent, document, new ValidationInfo { ElementName = "AdditionalSupplyChainActor", ValidationType = "AdditionalSupplyChainActor_1", Summary = "Účastníci dodavatelského řetězce", Required = false, Constraints = "G0642,G0654", }, parentPath);
		if (result != null) 
		{
			validationResult.Errors.AddRange(result.Errors); 
		}
		if (!isUsed) { return validationResult; }

		var recordNumber = 1;
		// Each actor's 1-based position becomes its index in error paths, including positions of
		// blank actors that return empty results.
		foreach (var item in value)
		{
			result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, recordNumber);
			if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }
			recordNumber++;
		}

		return validationResult;
	}

	public static ValidationResult Validate(this AdditionalSupplyChainActor value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
	{
		var validationResult = new ValidationResult();

		// An actor with sequenceNumber, role and identificationNumber all empty produces no errors
		// of its own.
		if (!value.ValidateIsUsed()) { return validationResult; }

		ValidationResult result;
		ValidationInfo validationInfo;

		// The segment from elementName is appended once per actor. The index passed alongside it
		// distinguishes entries that share this path.
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalSupplyChainActor/sequenceNumber"];
		result = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalSupplyChainActor/role"];
		result = Validate(value.role, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }
		
		validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalSupplyChainActor/identificationNumber"];
		result = Validate(value.identificationNumber, new ParentInfo(value, parent), document, validationInfo, parentPath2, index);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		return validationResult;
	}

	public static bool ValidateIsUsed(this List<AdditionalSupplyChainActor> value)
	{
		foreach (var subValue in value)
		{
			if (subValue.ValidateIsUsed()) { return true; }
		}
		return false;
	}

	/// <summary>
	/// Any one of the three fields makes the actor used. For example, a sequenceNumber with no role
	/// still gets role and identificationNumber validated.
	/// </summary>
	public static bool ValidateIsUsed(this AdditionalSupplyChainActor value)
	{
		return 
			value.sequenceNumber.HasValue ||
			!string.IsNullOrEmpty(value.role) ||
			!string.IsNullOrEmpty(value.identificationNumber);
	}
	
#endregion

	/// <summary>
	/// Buyer data sits on GoodsShipment as flat Buyer_* properties, so this validator takes the
	/// shipment and reads the prefixed fields. parentPath2 appends a segment derived from
	/// elementName.
	/// </summary>
	public static ValidationResult ValidateBuyer(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
	{
		var validationResult = new ValidationResult();

		// Buyer counts as used when either field or any address field is set. An address alone
		// therefore causes the name and identification number to be validated too.
		var isUsed = value.ValidateBuyerIsUsed();
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		// Unlike the list validators, CheckConstraints gets no value and a ParentInfo holding only
		// the shipment, without the caller's parent chain. The group rules are therefore evaluated
		// from the shipment.
		var result = CheckConstraints(null, new ParentInfo(value), document, new ValidationInfo { ElementName = "Buyer", ValidationType = "Buyer", Summary = "Kupující", Required = false, Constraints = "C0728,SN0008,CN0655,G0642,G0671,R0012", }, parentPath);
		if (result != null) 
		{
			validationResult.Errors.AddRange(result.Errors); 
		}
		if (!isUsed) { return validationResult; }

		ValidationInfo validationInfo;

		validationInfo = ValidationInfoDictionary["/GoodsShipment/Buyer/identificationNumber"];
		// Party fields use the Validate overload without an index, since a shipment carries a
		// single set of Buyer_* fields.
		result = Validate(value.Buyer_identificationNumber, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/GoodsShipment/Buyer/name"];
		result = Validate(value.Buyer_name, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		// Address validation is delegated with element name "Buyer_Address" and the buyer path, so
		// the address segment nests under the buyer's.
		result = ValidateBuyer_Address(value, new ParentInfo(value, parent), document, "Buyer_Address", parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		return validationResult;
	}

	public static bool ValidateBuyerIsUsed(this GoodsShipment value)
	{
		return 
			!string.IsNullOrEmpty(value.Buyer_identificationNumber) ||
			!string.IsNullOrEmpty(value.Buyer_name) ||
			value.ValidateBuyer_AddressIsUsed();
	}

	/// <summary>
	/// Same flow as ValidateBuyer over the Seller_* fields; only the constraint codes and summary
	/// differ.
	/// </summary>
	public static ValidationResult ValidateSeller(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
	{
		var validationResult = new ValidationResult();

		// Seller address fields count toward isUsed through ValidateSeller_AddressIsUsed, as with
		// the buyer.
		var isUsed = value.ValidateSellerIsUsed();
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		var result = CheckConstraints(null, new ParentInfo(value), document, new ValidationInfo { ElementName = "Seller", ValidationType = "Seller", Summary = "Prodávající", Required = false, Constraints = "C0728,SN0008,CN0655,G0642,G0672,R0012", }, parentPath);
		if (result != null) 
		{
			validationResult.Errors.AddRange(result.Errors); 
		}
		if (!isUsed) { return validationResult; }

		ValidationInfo validationInfo;

		validationInfo = ValidationInfoDictionary["/GoodsShipment/Seller/identificationNumber"];
		result = Validate(value.Seller_identificationNumber, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/GoodsShipment/Seller/name"];
		result = Validate(value.Seller_name, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		// Address errors nest under the seller path through the "Seller_Address" element name.
		result = ValidateSeller_Address(value, new ParentInfo(value, parent), document, "Seller_Address", parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		return validationResult;
	}

	public static bool ValidateSellerIsUsed(this GoodsShipment value)
	{
		return 
			!string.IsNullOrEmpty(value.Seller_identificationNumber) ||
			!string.IsNullOrEmpty(value.Seller_name) ||
			value.ValidateSeller_AddressIsUsed();
	}

	/// <summary>
	/// Same party pattern applied to the Exporter_* fields, with its own constraint codes.
	/// </summary>
	public static ValidationResult ValidateExporter(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
	{
		var validationResult = new ValidationResult();

		var isUsed = value.ValidateExporterIsUsed();
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		var result = CheckConstraints(null, new ParentInfo(value), document, new ValidationInfo { ElementName = "Exporter", ValidationType = "Exporter", Summary = "Vývozce", Required = false, Constraints = "C0002,C0618,S0029,G0642", }, parentPath);
		if (result != null) 
		{
			validationResult.Errors.AddRange(result.Errors); 
		}
		if (!isUsed) { return validationResult; }

		ValidationInfo validationInfo;

		validationInfo = ValidationInfoDictionary["/GoodsShipment/Exporter/identificationNumber"];
		result = Validate(value.Exporter_identificationNumber, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/GoodsShipment/Exporter/name"];
		result = Validate(value.Exporter_name, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		// The exporter address is checked last, after name and identification number, so its
		// errors follow theirs in the result.
		result = ValidateExporter_Address(value, new ParentInfo(value, parent), document, "Exporter_Address", parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		return validationResult;
	}

	public static bool ValidateExporterIsUsed(this GoodsShipment value)
	{
		return 
			!string.IsNullOrEmpty(value.Exporter_identificationNumber) ||
			!string.IsNullOrEmpty(value.Exporter_name) ||
			value.ValidateExporter_AddressIsUsed();
	}

	/// <summary>
	/// Delivery terms have five flat fields and no nested group. All five pass through the
	/// dictionary-driven validator in a fixed order.
	/// </summary>
	public static ValidationResult ValidateDeliveryTerms(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
	{
		var validationResult = new ValidationResult();

		// isUsed is computed before the constraint check but only consulted after it, so
		// constraints always run.
		var isUsed = value.ValidateDeliveryTermsIsUsed();
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		var result = CheckConstraints(null, new ParentInfo(value), document, new ValidationInfo { ElementName = "DeliveryTerms", ValidationType = "DeliveryTerms", Summary = "Dodací podmínky", Required = false, Constraints = "C0627,C0729,C0738,SN0016,CN0655", }, parentPath);
		if (result != null) 
		{
			validationResult.Errors.AddRange(result.Errors); 
		}
		if (!isUsed) { return validationResult; }

		ValidationInfo validationInfo;

		validationInfo = ValidationInfoDictionary["/GoodsShipment/DeliveryTerms/incotermCode"];
		result = Validate(value.DeliveryTerms_incotermCode, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/GoodsShipment/DeliveryTerms/UNLOCODE"];
		result = Validate(value.DeliveryTerms_UNLOCODE, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/GoodsShipment/DeliveryTerms/location"];
		result = Validate(value.DeliveryTerms_location, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/GoodsShipment/DeliveryTerms/country"];
		result = Validate(value.DeliveryTerms_country, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/GoodsShipment/DeliveryTerms/text"];
		result = Validate(value.DeliveryTerms_text, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		return validationResult;
	}

	/// <summary>
	/// Any single non-empty field, for example only DeliveryTerms_text, marks the terms used and
	/// causes all five fields to be validated.
	/// </summary>
	public static bool ValidateDeliveryTermsIsUsed(this GoodsShipment value)
	{
		return 
			!string.IsNullOrEmpty(value.DeliveryTerms_incotermCode) ||
			!string.IsNullOrEmpty(value.DeliveryTerms_UNLOCODE) ||
			!string.IsNullOrEmpty(value.DeliveryTerms_location) ||
			!string.IsNullOrEmpty(value.DeliveryTerms_country) ||
			!string.IsNullOrEmpty(value.DeliveryTerms_text);
	}

	//CountryOfDispatch
	public static ValidationResult ValidateCountryOfDispatch(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
	{
		// Single-field group: isUsed is true exactly when CountryOfDispatch_countryOfDispatch is
		// non-empty. When it is blank, only the group constraints run.
		var validationResult = new ValidationResult();

		var isUsed = value.ValidateCountryOfDispatchIsUsed();
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		var result = CheckConstraints(null, new ParentInfo(value), document, new ValidationInfo { ElementName = "CountryOfDispatch", ValidationType = "CountryOfDispatch", Summary = "Země odeslání", Required = false, Constraints = "C0002,C0654,CN0655,SN0028,G0642,R0012", }, parentPath);
		if (result != null) 
		{
			validationResult.Errors.AddRange(result.Errors); 
		}
		if (!isUsed) { return validationResult; }

		ValidationInfo validationInfo;

		validationInfo = ValidationInfoDictionary["/GoodsShipment/CountryOfDispatch/countryOfDispatch"];
		// The dispatch country is validated without an index, under the path built from
		// elementName.
		result = Validate(value.CountryOfDispatch_countryOfDispatch, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		return validationResult;
	}

	public static bool ValidateCountryOfDispatchIsUsed(this GoodsShipment value)
	{
		return 
			!string.IsNullOrEmpty(value.CountryOfDispatch_countryOfDispatch);
	}

	public static ValidationResult ValidateDestination(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
	{
		// Destination combines country, region and ccQualifier. Filling any one of them validates
		// all three.
		var validationResult = new ValidationResult();

		var isUsed = value.ValidateDestinationIsUsed();
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		// These destination constraint codes are checked against the shipment alone, regardless of
		// which destination fields are filled.
		var result = CheckConstraints(null, new ParentInfo(value), document, new ValidationInfo { ElementName = "Destination", ValidationType = "Destination", Summary = "Místo určení", Required = false, Constraints = "C0002,C0627,SN0027,CN0002,CN0655,G0642", }, parentPath);
		if (result != null) 
		{
			validationResult.Errors.AddRange(result.Errors); 
		}
		if (!isUsed) { return validationResult; }

		ValidationInfo validationInfo;

		validationInfo = ValidationInfoDictionary["/GoodsShipment/Destination/countryOfDestination"];
		result = Validate(value.Destination_countryOfDestination, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/GoodsShipment/Destination/regionOfDestination"];
		result = Validate(value.Destination_regionOfDestination, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		// ccQualifier is validated with the destination's own dictionary entry, separate from the
		// guarantee reference's ccQualifier rule.
		validationInfo = ValidationInfoDictionary["/GoodsShipment/Destination/ccQualifier"];
		result = Validate(value.Destination_ccQualifier, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		return validationResult;
	}

	public static bool ValidateDestinationIsUsed(this GoodsShipment value)
	{
		return 
			!string.IsNullOrEmpty(value.Destination_countryOfDestination) ||
			!string.IsNullOrEmpty(value.Destination_regionOfDestination) ||
			!string.IsNullOrEmpty(value.Destination_ccQualifier);
	}

	/// <summary>
	/// Warehouse has two fields, and either one being set validates both, so a type given without
	/// an identifier still has the identifier checked.
	/// </summary>
	public static ValidationResult ValidateWarehouse(this GoodsShipment value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
	{
		var validationResult = new ValidationResult();

		// Empty strings and nulls are treated alike here, so a warehouse with both fields empty
		// counts as unused.
		var isUsed = value.ValidateWarehouseIsUsed();
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		var result = CheckConstraints(null, new ParentInfo(value), document, new ValidationInfo { ElementName = "Warehouse", ValidationType = "Warehouse", Summary = "Sklad", Required = false, Constraints = "C0625,C0626,C0829,SN0017,CN0655,G0999", }, parentPath);
		if (result != null) 
		{
			validationResult.Errors.AddRange(result.Errors); 
		}
		if (!isUsed) { return validationResult; }

		ValidationInfo validationInfo;

		validationInfo = ValidationInfoDictionary["/GoodsShipment/Warehouse/type"];
		result = Validate(value.Warehouse_type, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		validationInfo = ValidationInfoDictionary["/GoodsShipment/Warehouse/identifier"];
		result = Validate(value.Warehouse_identifier, new ParentInfo(value, parent), document, validationInfo, parentPath2);
		if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }

		return validationResult;
	}

	public static bool ValidateWarehouseIsUsed(this GoodsShipment value)
	{
		return 
			!string.IsNullOrEmpty(value.Warehouse_type) ||
			!string.IsNullOrEmpty(value.Warehouse_identifier);
	}

	//PreviousDocument
	public static ValidationResult ValidateList(this List<PreviousDocument> value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
	{
		// Previous documents follow the list pattern. The per-document Validate overload receives
		// the shipment as parentDataType.
		ValidationResult validationResult = new ValidationResult();

		var isUsed = value.ValidateIsUsed();
		var parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

		// List-level constraints for previous documents run even when no document has data.
		var result = CheckConstraints(value, parent, document, new ValidationInfo { ElementName = "PreviousDocument", ValidationType = "PreviousDocument_1", Summary = "Předchozí doklad", Required = false, Constraints = "CN0236,R0010,RN0242,RN0319,RN0030", }, parentPath);
		if (result != null) 
		{
			validationResult.Errors.AddRange(result.Errors); 
		}
		// When every document is blank, only the constraint errors are returned.
		if (!isUsed) { return validationResult; }

		var recordNumber = 1;
		// Every document is visited with a running 1-based index, and errors from each are
		// appended only when its result is invalid.
		foreach (var item in value)
		{
			result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, recordNumber);
			if (!result.IsValid) { validationResult.Errors.AddRange(result.Errors); }
			recordNumber++;
		}

		return validationResult;
	}
}
