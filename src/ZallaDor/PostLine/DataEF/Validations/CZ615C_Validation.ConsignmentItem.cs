/*
 * Extension methods validate the groups and repeated lists nested under a consignment item,
 * collecting every failure into one ValidationResult. A group method checks whether its group
 * holds any data and runs its group-level check through CheckConstraints. It then validates each
 * field against the ValidationInfo stored in ValidationInfoDictionary under a fixed path key. List
 * methods run one constraint check on the whole list, then call the per-item Validate with a
 * 1-based index and a new ParentInfo. The IsUsed helpers treat a group or item as filled when any
 * string is non-empty or any nullable has a value, and blank items add no errors. Errors are
 * appended in call order, so the order of the checks in each method sets the order of the reported
 * errors.
 */
using System;
using System.Collections.Generic;
using LibraryData;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Data;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ615C_Validation
    {
		/// <summary>
		/// Validates one supply-chain actor entry of a consignment item. Index is the 1-based
		/// position given by the caller's list loop and is passed unchanged to every field check.
		/// </summary>
		public static ValidationResult Validate(this AdditionalSupplyChainActor value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
			ValidationResult r = new ValidationResult();
			
			// An entry with no data returns an empty result, so blank rows in a list never produce
			// field errors.
			if (!value.ValidateIsUsed()) return r;
			
			ValidationResult v;
            ValidationInfo vi;

            // Field checks receive parentPath extended by "/" and the segment derived from
            // elementName, so their errors are placed inside this element rather than beside it.
            string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            
            // Each field looks up its ValidationInfo by a path-shaped key, so these strings must
            // match the dictionary's keys exactly.
            vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/AdditionalSupplyChainActor/sequenceNumber"];
			// Each field check gets a new ParentInfo pairing this entry with the incoming parent
			// chain.
			v = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, vi, pPath, index);
			// Only failing results are merged, and every field is checked even after an earlier
			// one fails, so all errors of the entry are reported together.
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/AdditionalSupplyChainActor/role"];
			v = Validate(value.role, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/AdditionalSupplyChainActor/identificationNumber"];
			v = Validate(value.identificationNumber, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);

			return r;
		}  
        
		/// <summary>
		/// Validates the Commodity group, whose fields sit directly on ConsignmentItem with a
		/// Commodity_ prefix instead of in a separate object. Unlike the other groups here it is
		/// required: when the group is empty, the method returns a single error and checks nothing
		/// else.
		/// </summary>
		public static ValidationResult ValidateCommodity(this ConsignmentItem value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
			ValidationResult r = new ValidationResult();
			// Computed once so that the required-group test and the later field checks rest on the
			// same answer.
			bool isUsed = value.ValidateCommodityIsUsed();
			ValidationResult v;
			ValidationInfo vi;

			string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

//---------------Start nullable validate-------------------            
#region validate Commodity
			if (!isUsed)
			{
				// The message names the group by passing its element segment through
				// TranslateXMLPath with VExs_Dictionaries.NodeTranslations and wraps the name in
				// <b> tags, so the text carries HTML markup. It uses Error severity and the
				// caller's unextended parentPath.
				r.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(VExs_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
				return r;
			}
#endregion
//---------------End nullable validate-------------------

            vi = new ValidationInfo() { ElementName = "Commodity", ValidationType = "Commodity", Summary = "ZBOŽÍ", Required = true, Constraints = null };
			v = CheckConstraints(null, new ParentInfo(value, null), document, vi, parentPath, null);
			// CheckConstraints can return null, so its result is merged only when present, unlike
			// the field checks, which are tested with IsValid.
			if (v != null) r.Errors.AddRange(v.Errors);

			if (!isUsed) return r;
            
            // Scalar fields come first, then the nested parts. Those nested parts receive pPath,
            // so their errors sit under Commodity.
            vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Commodity/descriptionOfGoods"];
			v = Validate(value.Commodity_descriptionOfGoods, new ParentInfo(value, parent), document, vi, pPath);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Commodity/cusCode"];
			v = Validate(value.Commodity_cusCode, new ParentInfo(value, parent), document, vi, pPath);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			// CommodityCode and GoodsMeasure are sub-groups flattened onto the same item and
			// validated by their own methods. DangerousGoods is a real list and goes through
			// ValidateList.
			v = ValidateCommodity_CommodityCode(value, new ParentInfo(value, parent), document, "Commodity_CommodityCode", pPath ?? "");
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			v = value.Commodity_DangerousGoods.ValidateList(value, new ParentInfo(value, parent), document, $"Commodity_DangerousGoods", pPath ?? "");
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			v = ValidateCommodity_GoodsMeasure(value, new ParentInfo(value, parent), document, "Commodity_GoodsMeasure", pPath ?? "");
			if (!v.IsValid) r.Errors.AddRange(v.Errors);

			return r;
		}
		/// <summary>
		/// The group counts as used if any scalar field is non-empty or any nested part reports
		/// use. For example, a filled cusCode alone makes it used, so descriptionOfGoods is then
		/// validated too, even when blank.
		/// </summary>
		public static Boolean ValidateCommodityIsUsed(this ConsignmentItem value)
        {
			return ( !String.IsNullOrEmpty(value.Commodity_descriptionOfGoods) || 
                     !String.IsNullOrEmpty(value.Commodity_cusCode) || 
                     value.ValidateCommodity_CommodityCodeIsUsed() || 
                     value.Commodity_DangerousGoods.ValidateIsUsed() || 
                     value.ValidateCommodity_GoodsMeasureIsUsed() );
		}  
        
		/// <summary>
		/// Validates an item's Packaging list. The list-level constraint check runs first, even for
		/// an empty or all-blank list, and then each entry is validated with its position.
		/// </summary>
		public static ValidationResult ValidateList(this List<Packaging> value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {            
			ValidationResult r = new ValidationResult();
			
			// The list is used if at least one entry has data; an empty list counts as unused.
			bool isUsed = value.ValidateIsUsed();
			
			string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			
			ValidationResult v;
            // Packaging is optional at list level (Required = false), and its Constraints string
            // is handed to CheckConstraints together with the whole list.
            ValidationInfo vi = new ValidationInfo() { ElementName = "Packaging", ValidationType = "Packaging", Summary = "BALENÍ", Required = false, Constraints = "C0866" };
			v = CheckConstraints(value, parent, document, vi, parentPath, null);
			
			if (v != null) r.Errors.AddRange(v.Errors);
						
			// After the list-level check, a list with no filled entry stops here, so no per-entry
			// field rule runs for it.
			if (!isUsed) return r;
						
			// Positions are 1-based and counted for every entry, blank ones included. With entries
			// [filled, blank, filled], the filled ones are validated with indexes 1 and 3, and the
			// blank one adds no errors.
			int i = 1;
				
			foreach (Packaging item in value)
            {
				// The ParentInfo given to each entry wraps the list itself, not the consignment
				// item, over the incoming parent chain.
				v = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
			
				if (!v.IsValid) r.Errors.AddRange(v.Errors);
			
				i++;
			}
					
			return r;
		}
		/// <summary>
		/// Validates one Packaging entry's sequence number, package type, package count and
		/// shipping marks, in that order, passing the entry's position to every field check.
		/// </summary>
		public static ValidationResult Validate(this Packaging value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
			ValidationResult r = new ValidationResult();
			
			// A blank entry, as ValidateIsUsed for Packaging defines it, returns no errors.
			if (!value.ValidateIsUsed()) return r;
			
			ValidationResult v;
            ValidationInfo vi;

            string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            
            vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Packaging/sequenceNumber"];
			v = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Packaging/typeOfPackages"];
			v = Validate(value.typeOfPackages, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Packaging/numberOfPackages"];
			v = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Packaging/shippingMarks"];
			v = Validate(value.shippingMarks, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);

			return r;
		}  
        
		/// <summary>
		/// Returns true at the first filled entry without looking further; an empty list returns
		/// false.
		/// </summary>
		public static Boolean ValidateIsUsed(this List<Packaging> value)
        {
			foreach (Packaging item in value)
            {
				if (item.ValidateIsUsed()) return true;
			}
			
			return false;
		}
		/// <summary>
		/// An entry is used if either number has a value or either string is non-empty. Null and ""
		/// both count as absent, but a string of spaces counts as data because String.IsNullOrEmpty
		/// does not trim.
		/// </summary>
		public static Boolean ValidateIsUsed(this Packaging value)
        {
			return ( value.sequenceNumber.HasValue || 
                     !String.IsNullOrEmpty(value.typeOfPackages) || 
                     value.numberOfPackages.HasValue || 
                     !String.IsNullOrEmpty(value.shippingMarks) );
		}  
        
		/// <summary>
		/// Same flow as the Packaging list: a constraint check on the whole list, an early exit
		/// when no entry has data, then per-entry validation numbered from 1.
		/// </summary>
		public static ValidationResult ValidateList(this List<PreviousDocument> value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {            
			ValidationResult r = new ValidationResult();
			
			bool isUsed = value.ValidateIsUsed();
			
			string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			
			ValidationResult v;
            ValidationInfo vi = new ValidationInfo() { ElementName = "PreviousDocument", ValidationType = "PreviousDocument_1", Summary = "PŘEDCHOZÍ DOKLAD", Required = false, Constraints = "G0825" };
			v = CheckConstraints(value, parent, document, vi, parentPath, null);
			
			if (v != null) r.Errors.AddRange(v.Errors);
						
			if (!isUsed) return r;
						
			int i = 1;
				
			foreach (PreviousDocument item in value)
            {
				v = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
			
				if (!v.IsValid) r.Errors.AddRange(v.Errors);
			
				i++;
			}
					
			return r;
		}
		/// <summary>
		/// Validates one previous-document entry: sequence number, type and reference number, each
		/// with the same index.
		/// </summary>
		public static ValidationResult Validate(this PreviousDocument value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
			ValidationResult r = new ValidationResult();
			
			// Entries with nothing filled add no errors.
			if (!value.ValidateIsUsed()) return r;
			
			ValidationResult v;
            ValidationInfo vi;

            string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            
            vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/PreviousDocument/sequenceNumber"];
			v = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/PreviousDocument/type"];
			v = Validate(value.type, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/PreviousDocument/referenceNumber"];
			v = Validate(value.referenceNumber, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);

			return r;
		}  
        
		/// <summary>
		/// Same flow as the other document lists, but two constraint codes go to CheckConstraints
		/// here as one comma-separated string.
		/// </summary>
		public static ValidationResult ValidateList(this List<SupportingDocument> value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {            
			ValidationResult r = new ValidationResult();
			
			bool isUsed = value.ValidateIsUsed();
			
			string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			
			ValidationResult v;
            ValidationInfo vi = new ValidationInfo() { ElementName = "SupportingDocument", ValidationType = "SupportingDocument_1", Summary = "PODKLAD", Required = false, Constraints = "C0595,G0825" };
			v = CheckConstraints(value, parent, document, vi, parentPath, null);
			
			if (v != null) r.Errors.AddRange(v.Errors);
						
			if (!isUsed) return r;
						
			// The counter advances for blank entries too, so positions stay aligned with the list.
			int i = 1;
				
			foreach (SupportingDocument item in value)
            {
				v = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
			
				if (!v.IsValid) r.Errors.AddRange(v.Errors);
			
				i++;
			}
					
			return r;
		}
		/// <summary>
		/// Validates one supporting-document entry's sequence number, type and reference number
		/// against their own dictionary keys.
		/// </summary>
		public static ValidationResult Validate(this SupportingDocument value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
			ValidationResult r = new ValidationResult();
			
			if (!value.ValidateIsUsed()) return r;
			
			ValidationResult v;
            ValidationInfo vi;

            string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            
            vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/SupportingDocument/sequenceNumber"];
			v = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/SupportingDocument/type"];
			v = Validate(value.type, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/SupportingDocument/referenceNumber"];
			v = Validate(value.referenceNumber, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);

			return r;
		}  
        
		/// <summary>
		/// Validates the AdditionalReference list with the shared pattern: a list-level check, an
		/// exit when nothing is filled, then numbered entries.
		/// </summary>
		public static ValidationResult ValidateList(this List<AdditionalReference> value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {            
			ValidationResult r = new ValidationResult();
			
			bool isUsed = value.ValidateIsUsed();
			
			string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			
			ValidationResult v;
            ValidationInfo vi = new ValidationInfo() { ElementName = "AdditionalReference", ValidationType = "AdditionalReference_1", Summary = "DALŠÍ DOKLAD", Required = false, Constraints = "G0825" };
			v = CheckConstraints(value, parent, document, vi, parentPath, null);
			
			if (v != null) r.Errors.AddRange(v.Errors);
						
			if (!isUsed) return r;
						
			int i = 1;
				
			foreach (AdditionalReference item in value)
            {
				v = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
			
				if (!v.IsValid) r.Errors.AddRange(v.Errors);
			
				i++;
			}
					
			return r;
		}
		/// <summary>
		/// Validates one additional-reference entry. Its keys use the AdditionalReference segment,
		/// so its rules stay separate from the other document types with the same three fields.
		/// </summary>
		public static ValidationResult Validate(this AdditionalReference value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
			ValidationResult r = new ValidationResult();
			
			if (!value.ValidateIsUsed()) return r;
			
			ValidationResult v;
            ValidationInfo vi;

            string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            
            vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/AdditionalReference/sequenceNumber"];
			v = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/AdditionalReference/type"];
			v = Validate(value.type, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/AdditionalReference/referenceNumber"];
			v = Validate(value.referenceNumber, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);

			return r;
		}  
        
		/// <summary>
		/// Validates the AdditionalInformation list in the same way as the other lists of this
		/// item.
		/// </summary>
		public static ValidationResult ValidateList(this List<AdditionalInformation> value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath)
        {            
			ValidationResult r = new ValidationResult();
			
			bool isUsed = value.ValidateIsUsed();
			
			string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			
			ValidationResult v;
            ValidationInfo vi = new ValidationInfo() { ElementName = "AdditionalInformation", ValidationType = "AdditionalInformation_1", Summary = "ZVLÁŠTNÍ ZÁZNAMY", Required = false, Constraints = "G0825" };
			v = CheckConstraints(value, parent, document, vi, parentPath, null);
			
			if (v != null) r.Errors.AddRange(v.Errors);
						
			if (!isUsed) return r;
						
			int i = 1;
				
			foreach (AdditionalInformation item in value)
            {
				v = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, i);
			
				if (!v.IsValid) r.Errors.AddRange(v.Errors);
			
				i++;
			}
					
			return r;
		}
		/// <summary>
		/// Validates one additional-information entry: sequence number, code and text, in that
		/// order.
		/// </summary>
		public static ValidationResult Validate(this AdditionalInformation value, ConsignmentItem parentDataType, ParentInfo parent, VExs document, string elementName, string parentPath, int index)
        {
			ValidationResult r = new ValidationResult();
			
			if (!value.ValidateIsUsed()) return r;
			
			ValidationResult v;
            ValidationInfo vi;

            string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            
            vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/AdditionalInformation/sequenceNumber"];
			v = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/AdditionalInformation/code"];
			v = Validate(value.code, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/AdditionalInformation/text"];
			v = Validate(value.text, new ParentInfo(value, parent), document, vi, pPath, index);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);

			return r;
		}  
        
		/// <summary>
		/// Validates the TransportCharges group, which holds a single flattened field. The group
		/// constraint check runs before the usage test, so a blank methodOfPayment still goes
		/// through CheckConstraints but skips the field check.
		/// </summary>
		public static ValidationResult ValidateTransportCharges(this ConsignmentItem value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
			ValidationResult r = new ValidationResult();
			bool isUsed = value.ValidateTransportChargesIsUsed();
			ValidationResult v;
			ValidationInfo vi;

			string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            vi = new ValidationInfo() { ElementName = "TransportCharges", ValidationType = "TransportCharges_1", Summary = "PŘEPRAVNÉ", Required = false, Constraints = "C0284,R0201" };
			// The constraint check gets a ParentInfo whose parent is null, so only the item itself
			// reaches it.
			v = CheckConstraints(null, new ParentInfo(value, null), document, vi, parentPath, null);
			if (v != null) r.Errors.AddRange(v.Errors);

			if (!isUsed) return r;
            
            vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/TransportCharges/methodOfPayment"];
			v = Validate(value.TransportCharges_methodOfPayment, new ParentInfo(value, parent), document, vi, pPath);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);

			return r;
		}
		/// <summary>
		/// The group is used exactly when methodOfPayment is neither null nor empty.
		/// </summary>
		public static Boolean ValidateTransportChargesIsUsed(this ConsignmentItem value)
        {
			return ( !String.IsNullOrEmpty(value.TransportCharges_methodOfPayment) );
		}  
        
		/// <summary>
		/// Validates the consignor address stored flat on the item. The group is optional, and its
		/// constraint check runs even when all four fields are blank.
		/// </summary>
		public static ValidationResult ValidateConsignor_Address(this ConsignmentItem value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
			ValidationResult r = new ValidationResult();
			bool isUsed = value.ValidateConsignor_AddressIsUsed();
			ValidationResult v;
			ValidationInfo vi;

			// pPath extends parentPath with the element segment; the constraint call still
			// receives the unextended parentPath.
			string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            vi = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_3", Summary = "ADRESA", Required = false, Constraints = "C0050" };
			v = CheckConstraints(null, new ParentInfo(value, null), document, vi, parentPath, null);
			if (v != null) r.Errors.AddRange(v.Errors);

			if (!isUsed) return r;
            
            // These keys include the Consignor segment, so the consignor's field rules are looked
            // up apart from the consignee's, even though both use the same four fields.
            vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignor/Address/streetAndNumber"];
			v = Validate(value.Consignor_Address_streetAndNumber, new ParentInfo(value, parent), document, vi, pPath);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignor/Address/postcode"];
			v = Validate(value.Consignor_Address_postcode, new ParentInfo(value, parent), document, vi, pPath);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignor/Address/city"];
			v = Validate(value.Consignor_Address_city, new ParentInfo(value, parent), document, vi, pPath);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignor/Address/country"];
			v = Validate(value.Consignor_Address_country, new ParentInfo(value, parent), document, vi, pPath);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);

			return r;
		}
		/// <summary>
		/// Any one non-empty field, for example only city, marks the address as used and brings all
		/// four fields under validation.
		/// </summary>
		public static Boolean ValidateConsignor_AddressIsUsed(this ConsignmentItem value)
        {
			return ( !String.IsNullOrEmpty(value.Consignor_Address_streetAndNumber) || 
                     !String.IsNullOrEmpty(value.Consignor_Address_postcode) || 
                     !String.IsNullOrEmpty(value.Consignor_Address_city) || 
                     !String.IsNullOrEmpty(value.Consignor_Address_country) );
		}  
        
		/// <summary>
		/// Mirrors ValidateConsignor_Address over the Consignee_Address_ fields, with its own
		/// ValidationType and dictionary keys.
		/// </summary>
		public static ValidationResult ValidateConsignee_Address(this ConsignmentItem value, ParentInfo parent, VExs document, string elementName, string parentPath)
        {
			ValidationResult r = new ValidationResult();
			bool isUsed = value.ValidateConsignee_AddressIsUsed();
			ValidationResult v;
			ValidationInfo vi;

			string pPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            // Summary and Constraints match the consignor address; only ValidationType differs
            // between the two.
            vi = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_4", Summary = "ADRESA", Required = false, Constraints = "C0050" };
			v = CheckConstraints(null, new ParentInfo(value, null), document, vi, parentPath, null);
			if (v != null) r.Errors.AddRange(v.Errors);

			if (!isUsed) return r;
            
            // Fields are checked in street, postcode, city, country order, and errors come out in
            // that order.
            vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignee/Address/streetAndNumber"];
			v = Validate(value.Consignee_Address_streetAndNumber, new ParentInfo(value, parent), document, vi, pPath);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignee/Address/postcode"];
			v = Validate(value.Consignee_Address_postcode, new ParentInfo(value, parent), document, vi, pPath);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignee/Address/city"];
			v = Validate(value.Consignee_Address_city, new ParentInfo(value, parent), document, vi, pPath);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);
			vi = ValidationInfoDictionary["/Consignment/ConsignmentItem/Consignee/Address/country"];
			v = Validate(value.Consignee_Address_country, new ParentInfo(value, parent), document, vi, pPath);
			if (!v.IsValid) r.Errors.AddRange(v.Errors);

			return r;
		}
		/// <summary>
		/// Uses the same any-field-filled rule as the consignor address, applied to the consignee's
		/// four fields.
		/// </summary>
		public static Boolean ValidateConsignee_AddressIsUsed(this ConsignmentItem value)
        {
			return ( !String.IsNullOrEmpty(value.Consignee_Address_streetAndNumber) || 
                     !String.IsNullOrEmpty(value.Consignee_Address_postcode) || 
                     !String.IsNullOrEmpty(value.Consignee_Address_city) || 
                     !String.IsNullOrEmpty(value.Consignee_Address_country) );
		}  
    }
}
