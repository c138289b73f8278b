/*
 * Validates one consignment item's additional references, additional information entries,
 * commodity code group and goods measure group, and supplies the scalar validators those checks
 * end in. Each list validator first runs group-level constraints from an inline ValidationInfo,
 * then walks the items with a 1-based index. Each item validator looks up per-field metadata in
 * ValidationInfoDictionary by path and passes it to a typed Validate overload, which checks
 * required, range, codelist and constraints in that order. Errors from every level are collected
 * into one ValidationResult.Errors list instead of stopping at the first failure. A new ParentInfo
 * wraps the current object and its parent at each level, so constraint checks can reach the
 * enclosing objects.
 */
using System;
using System.Collections.Generic;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Managers;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Validations;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ085C_Validation
	{
		/// <summary>
        /// Validace dle atributu
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ValidationResult ValidateList(this List<AdditionalReference> value, ConsignmentItem parentDataType, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
			// The flag is computed here but tested only after the group constraints, so an empty
			// or unused list still gets its group-level checks.
			bool isUsed = ValidateIsUsed(value);
            // The collection constraints and the item validation below are given parentPath; this
            // combined path is not passed on.
            string path = parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");
            // kontroly omezení na úrovni skupiny/kolekce
            ValidationInfo metadata = new ValidationInfo { 
				ElementName = "AdditionalReference", 
				ValidationType = "AdditionalReference_2", 
				Summary = "DALŠÍ DOKLAD", 
				Required = false, 
				Constraints = "G0825,G0068"};
			// The whole list is passed as the value, so constraints G0825 and G0068 can inspect
			// the entire collection. This runs before the isUsed check below.
			var validationResultAdditionalReference = CheckConstraints(value, parent, document, metadata, parentPath);
            // A null result from CheckConstraints means there is nothing to add; without this
            // check, AddRange would be called on a null result.
            if (validationResultAdditionalReference != null)
            {
                validationResult.Errors.AddRange(validationResultAdditionalReference.Errors);
            }

			// An unused list yields only the group-level errors collected above, and its items are
			// never checked.
			if (!isUsed) return validationResult;

            // The index is 1-based and is passed to each item, so its field errors carry a path
            // suffix such as "[1]" for the first item.
            int index = 1;
            foreach (var item in value)
            {
                // Each item gets a ParentInfo that links the list to the incoming parent, so item
                // constraints can see the list and everything above it.
                ValidationResult itemResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!itemResult.IsValid)
                {
                    validationResult.Errors.AddRange(itemResult.Errors);
                }
                index++;
            }

            return validationResult;
        }



		/// <summary>
        /// Validace dle atributu
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ValidationResult Validate(this AdditionalReference value, ConsignmentItem parentDataType, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
			// An unused reference returns an empty result, so its sequenceNumber, type and
			// referenceNumber are never checked.
			bool isUsed = ValidateIsUsed(value);
			if (!isUsed) return validationResult;
			string path = parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult itemResult = null;
            ValidationInfo metadata;
            
            // The dictionary key is the field's full schema path; the looked-up metadata supplies
            // Required, range, codelist and constraint codes for that field.
            metadata = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/sequenceNumber"];
            // The item's index goes to the scalar validator, so for index 2 any error's ParentPath
            // is this path followed by "[2]".
            itemResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, metadata, path, index);
            if (!itemResult.IsValid)
            {
                validationResult.Errors.AddRange(itemResult.Errors);
            }                        
            metadata = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/type"];
            itemResult = value.type.Validate(new ParentInfo(value, parent), document, metadata, path, index);
            if (!itemResult.IsValid)
            {
                validationResult.Errors.AddRange(itemResult.Errors);
            }                        
            metadata = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/referenceNumber"];
            itemResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, metadata, path, index);
            if (!itemResult.IsValid)
            {
                validationResult.Errors.AddRange(itemResult.Errors);
            }

            return validationResult;
        }



		/// <summary>
        /// Validace dle atributu
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ValidationResult ValidateList(this List<AdditionalInformation> value, ConsignmentItem parentDataType, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
			// As with the reference list, the flag only gates the per-item checks, while
			// constraint G0825 below runs regardless.
			bool isUsed = ValidateIsUsed(value);
            string path = parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");
            // kontroly omezení na úrovni skupiny/kolekce
            ValidationInfo metadata = new ValidationInfo { 
				ElementName = "AdditionalInformation", 
				ValidationType = "AdditionalInformation_1", 
				Summary = "ZVLÁŠTNÍ ZÁZNAMY", 
				Required = false, 
				Constraints = "G0825"};
			// The whole list goes to CheckConstraints under the G0825 group constraint.
			var validationResultAdditionalInformation = CheckConstraints(value, parent, document, metadata, parentPath);
            if (validationResultAdditionalInformation != null)
            {
                validationResult.Errors.AddRange(validationResultAdditionalInformation.Errors);
            }

			if (!isUsed) return validationResult;

            int index = 1;
            foreach (var item in value)
            {
                // Each entry is validated in list order with its 1-based position, so its field
                // errors show that position.
                ValidationResult itemResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!itemResult.IsValid)
                {
                    validationResult.Errors.AddRange(itemResult.Errors);
                }
                index++;
            }

            return validationResult;
        }



		/// <summary>
        /// Validace dle atributu
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ValidationResult Validate(this AdditionalInformation value, ConsignmentItem parentDataType, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
			bool isUsed = ValidateIsUsed(value);
			// An unused entry adds no errors, even for fields whose metadata marks them as
			// required.
			if (!isUsed) return validationResult;
			string path = parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult itemResult = null;
            ValidationInfo metadata;
            
            metadata = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/sequenceNumber"];
            itemResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, metadata, path, index);
            if (!itemResult.IsValid)
            {
                validationResult.Errors.AddRange(itemResult.Errors);
            }                        
            // Each field reuses the same metadata variable; the three lookups are independent, so
            // every field is checked even if an earlier one fails.
            metadata = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/code"];
            itemResult = value.code.Validate(new ParentInfo(value, parent), document, metadata, path, index);
            if (!itemResult.IsValid)
            {
                validationResult.Errors.AddRange(itemResult.Errors);
            }                        
            metadata = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/text"];
            itemResult = value.text.Validate(new ParentInfo(value, parent), document, metadata, path, index);
            if (!itemResult.IsValid)
            {
                validationResult.Errors.AddRange(itemResult.Errors);
            }

            return validationResult;
        }



        /// <summary>
        /// Validates the commodity code group, which is stored as flat Commodity_CommodityCode_*
        /// properties on the item rather than as a child object.
        /// </summary>
        public static ValidationResult ValidateCommodity_CommodityCode(this ConsignmentItem value, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
			// The group counts as used when either of its two codes is non-empty (see
			// ValidateCommodity_CommodityCodeIsUsed).
			bool isUsed = ValidateCommodity_CommodityCodeIsUsed(value);

            // kontroly omezení na úrovni skupiny/kolekce
            ValidationInfo metadata = new ValidationInfo { 
				ElementName = "CommodityCode", 
				ValidationType = "CommodityCode", 
				Summary = "ZBOŽOVÝ KÓD", 
				Required = false, 
				Constraints = null};
			// Here CheckConstraints gets a null value and a ParentInfo built from the item with a
			// null parent. With Constraints set to null in the metadata above, this call runs
			// before the isUsed check.
			var validationResultCommodityCode = CheckConstraints(null, new ParentInfo(value, null), document, metadata, parentPath);
            if (validationResultCommodityCode != null)
            {
                validationResult.Errors.AddRange(validationResultCommodityCode.Errors);
            }

			// If both codes are empty, only the group-level result is returned, so neither code is
			// checked against its required flag.
			if (!isUsed) return validationResult;

            ValidationResult itemResult = null;
            string path = parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");
                // These calls pass no index, so error paths carry no "[n]" suffix even when
                // several items are validated.
                metadata = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/CommodityCode/harmonizedSystemSubHeadingCode"];
                // Once the group is used, both codes are validated. With a harmonized code of ""
                // and a combined code of "12", the empty harmonized code still goes through its
                // own required check.
                itemResult = value.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Validate(new ParentInfo(value, parent), document, metadata, path);
                if (!itemResult.IsValid)
                {
                    validationResult.Errors.AddRange(itemResult.Errors);
                }            
                metadata = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/CommodityCode/combinedNomenclatureCode"];
                itemResult = value.Commodity_CommodityCode_combinedNomenclatureCode.Validate(new ParentInfo(value, parent), document, metadata, path);
                if (!itemResult.IsValid)
                {
                    validationResult.Errors.AddRange(itemResult.Errors);
                }            

            return validationResult;
        }



        /// <summary>
        /// Returns true when at least one of the two code strings is neither null nor empty.
        /// </summary>
        public static bool ValidateCommodity_CommodityCodeIsUsed(this ConsignmentItem value)
        {
            var isUsed = string.IsNullOrEmpty(value.Commodity_CommodityCode_harmonizedSystemSubHeadingCode)==false || string.IsNullOrEmpty(value.Commodity_CommodityCode_combinedNomenclatureCode)==false;
            return isUsed;
        }

    
        /// <summary>
        /// Unlike the commodity code, this group is mandatory, so an item with neither mass set
        /// fails right away.
        /// </summary>
        public static ValidationResult ValidateCommodity_GoodsMeasure(this ConsignmentItem value, ParentInfo parent, Models.TETDO.TETDO document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
			// The group counts as used when either mass has a value (see
			// ValidateCommodity_GoodsMeasureIsUsed).
			bool isUsed = ValidateCommodity_GoodsMeasureIsUsed(value);
			if (!isUsed) 
			{
				// The message names the group by passing the last part of elementName through
				// TranslateXMLPath with the NodeTranslations dictionary.
				validationResult.Errors.Add(new ValidationFailure() 
				{ ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{(elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(Data.TETDO_Dictionaries.NodeTranslations, '/'))}</b> musí být vyplněna",
				 Severity = ValidationSeverity.Error});
				// Returning here skips the group constraints and both mass checks, so a missing
				// group yields exactly one error.
				return validationResult;
			}

            string path = parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");
            // kontroly omezení na úrovni skupiny/kolekce
            ValidationInfo metadata = new ValidationInfo { 
				ElementName = "GoodsMeasure", 
				ValidationType ="GoodsMeasure", 
				Summary = "MĚRNÉ JEDNOTKY", 
				Required = true, 
				Constraints = null};
			// This runs only for a used group, and the item is wrapped without its parent, as for
			// the commodity code.
			var validationResultGoodsMeasure = CheckConstraints(null, new ParentInfo(value, null), document, metadata, parentPath);
            if (validationResultGoodsMeasure != null)
            {
                validationResult.Errors.AddRange(validationResultGoodsMeasure.Errors);
            }
            
            metadata = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/GoodsMeasure/grossMass"];
            // Both masses are validated as decimal? values, which adds the number-format check,
            // even if only one of them is set.
            var itemResult = value.Commodity_GoodsMeasure_grossMass.Validate(new ParentInfo(value, parent), document, metadata, path);
            if (!itemResult.IsValid)
            {
                validationResult.Errors.AddRange(itemResult.Errors);
            }            
            metadata = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/Commodity/GoodsMeasure/netMass"];
            itemResult = value.Commodity_GoodsMeasure_netMass.Validate(new ParentInfo(value, parent), document, metadata, path);
            if (!itemResult.IsValid)
            {
                validationResult.Errors.AddRange(itemResult.Errors);
            }

			return validationResult;
        }

        /// <summary>
        /// Checks grossMass first and falls back to netMass. With grossMass null and netMass 5 the
        /// result is true; with both null it is false.
        /// </summary>
        public static bool ValidateCommodity_GoodsMeasureIsUsed(this ConsignmentItem value)
        {
            var isUsed = value.Commodity_GoodsMeasure_grossMass.HasValue;
            if (!isUsed)
            {
                isUsed = value.Commodity_GoodsMeasure_netMass.HasValue;
            }
            return isUsed;
        }

		/// <summary>
        /// Validace dle atributu
        /// </summary>
        /// <param name="value"></param>
        /// <param name="parentData"></param>
        /// <param name="validationInfo"></param>
        /// <param name="parentIndex"></param>
        /// <returns></returns>
        public static ValidationResult Validate(this string value, ParentInfo parentData, Models.TETDO.TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult validationResult = new ValidationResult();
            // A null or empty string fails only when the metadata marks the field as required.
            // Otherwise an empty value still goes on to the range, codelist and constraint checks.
            if (string.IsNullOrEmpty(value) && validationInfo.Required)
            {
                validationResult.Errors.Add(new ValidationFailure() 
				{ ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue?$"[{parentIndex}]" :"") ,
					ErrorMessage =$"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
				 Severity = ValidationSeverity.Error});
                // The early return means a missing required value never also reports range,
                // codelist or constraint errors.
                return validationResult;
            }
            // Errors from the range check are added, but the codelist and constraint checks still
            // run after it.
            ValidationResult constraintsValidationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            // min/max délka (plati jen pro stringy
            if (!constraintsValidationResult.IsValid) 
            {
                validationResult.Errors.AddRange(constraintsValidationResult.Errors);
            }  
			// The codelist check is skipped when the metadata names no codelist or an empty one.
			if (validationInfo.Codelist!=null && validationInfo.Codelist.Length>0)
			{
				// The lookup uses the shared Codelists collection together with the codelist named
				// in the metadata.
				constraintsValidationResult = value.CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
				if (!constraintsValidationResult.IsValid) 
				{
					validationResult.Errors.AddRange(constraintsValidationResult.Errors);
				}  
			}			
            // validace omezeni
            constraintsValidationResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            // Field-level constraint codes from the metadata are checked last. As in the group
            // checks, a null result adds nothing.
            if (constraintsValidationResult!=null)
            {
                validationResult.Errors.AddRange(constraintsValidationResult.Errors);
            }

            return validationResult;
        }        


        /// <summary>
        /// Same order as the string overload: required check, range, codelist, then constraints.
        /// </summary>
        public static ValidationResult Validate(this int? value, ParentInfo parentData, Models.TETDO.TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult validationResult = new ValidationResult();
            if (!value.HasValue && validationInfo.Required)
            {
                validationResult.Errors.Add(new ValidationFailure() 
				{ ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue?$"[{parentIndex}]" :""),
					ErrorMessage =$"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
				 Severity = ValidationSeverity.Error});
                return validationResult;
            }

            ValidationResult constraintsValidationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!constraintsValidationResult.IsValid) 
            {
                validationResult.Errors.AddRange(constraintsValidationResult.Errors);
            }            
			// The codelist is checked only when the value is present, because the comparison needs
			// value.Value.
			if (value.HasValue && validationInfo.Codelist!=null && validationInfo.Codelist.Length>0)
			{
				// The integer is compared as text: a value of 5 is looked up as "5".
				constraintsValidationResult = value.Value.ToString().CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
				if (!constraintsValidationResult.IsValid) 
				{
					validationResult.Errors.AddRange(constraintsValidationResult.Errors);
				}  
			}			            
			{
				// Constraints run for both null and non-null values once the required check has
				// passed.
				constraintsValidationResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
				if (constraintsValidationResult!=null)
				{
					validationResult.Errors.AddRange(constraintsValidationResult.Errors);
				}
			}
            return validationResult;
        }        


        /// <summary>
        /// Performs the same steps as the int? overload, minus the codelist lookup.
        /// </summary>
        public static ValidationResult Validate(this long? value, ParentInfo parentData, Models.TETDO.TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult validationResult = new ValidationResult();
            if (!value.HasValue && validationInfo.Required)
            {
                validationResult.Errors.Add(new ValidationFailure() 
				{ ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue?$"[{parentIndex}]" :""),
					ErrorMessage =$"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
				 Severity = ValidationSeverity.Error});
                return validationResult;
            }

            ValidationResult constraintsValidationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!constraintsValidationResult.IsValid) 
            {
                validationResult.Errors.AddRange(constraintsValidationResult.Errors);
            }            
			{
				constraintsValidationResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
				if (constraintsValidationResult!=null)
				{
					validationResult.Errors.AddRange(constraintsValidationResult.Errors);
				}
			}
            return validationResult;
        }        


        /// <summary>
        /// Adds a number-format check after the range check, and has no codelist check.
        /// </summary>
        public static ValidationResult Validate(this decimal? value, ParentInfo parentData, Models.TETDO.TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult validationResult = new ValidationResult();
            if (!value.HasValue && validationInfo.Required)
            {
                validationResult.Errors.Add(new ValidationFailure() 
				{ ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue?$"[{parentIndex}]" :""),
					ErrorMessage =$"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
				 Severity = ValidationSeverity.Error});
                return validationResult;
            }

            ValidationResult constraintsValidationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!constraintsValidationResult.IsValid) 
            {
                validationResult.Errors.AddRange(constraintsValidationResult.Errors);
            }            
            // Errors from ChackRange and ChackNumberFormat are both collected, so one value can
            // fail both checks.
            constraintsValidationResult = value.ChackNumberFormat(validationInfo, parentPath, parentIndex);
            if (!constraintsValidationResult.IsValid) 
            {
                validationResult.Errors.AddRange(constraintsValidationResult.Errors);
            }            
			{
				constraintsValidationResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
				if (constraintsValidationResult!=null)
				{
					validationResult.Errors.AddRange(constraintsValidationResult.Errors);
				}
			}
            return validationResult;
        }        


        /// <summary>
        /// Booleans get only the required check and the constraint checks, with no range or format
        /// check.
        /// </summary>
        public static ValidationResult Validate(this bool? value, ParentInfo parentData, Models.TETDO.TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult validationResult = new ValidationResult();
            if (!value.HasValue && validationInfo.Required)
            {
                validationResult.Errors.Add(new ValidationFailure() 
				{ ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue?$"[{parentIndex}]" :""),
					ErrorMessage =$"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
				 Severity = ValidationSeverity.Error});
                return validationResult;
            }

			{
				// A null value that is not required still reaches CheckConstraints, so constraints
				// can react to its absence.
				ValidationResult constraintsValidationResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
				if (constraintsValidationResult!=null)
				{
					validationResult.Errors.AddRange(constraintsValidationResult.Errors);
				}
			}
            return validationResult;
        }        
        

        /// <summary>
        /// Dates, like booleans, get only the required check and the constraint checks.
        /// </summary>
        public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, Models.TETDO.TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult validationResult = new ValidationResult();
            if (!value.HasValue && validationInfo.Required)
            {
                validationResult.Errors.Add(new ValidationFailure() 
				{ ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex.HasValue?$"[{parentIndex}]" :""),
					ErrorMessage =$"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
				 Severity = ValidationSeverity.Error});
                return validationResult;
            }

			{
				// Constraints get the nullable date as it is, and the index from parentIndex for
				// the error path.
				ValidationResult constraintsValidationResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
				if (constraintsValidationResult!=null)
				{
					validationResult.Errors.AddRange(constraintsValidationResult.Errors);
				}
			}
            return validationResult;
        }  	}
}
