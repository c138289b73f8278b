/*
 * Validates the document references, additional information, commodity code, dangerous goods and
 * goods measure of a consignment item, along with generic checks for string and nullable-int
 * values. List validators first run group-level constraint rules on the whole list. Then, if any
 * item holds data, they validate each item with its 1-based position. Item validators return at
 * once for an empty item; otherwise they check each field against a ValidationInfo looked up by
 * its schema path in ValidationInfoDictionary. Field checks go through type-specific Validate
 * overloads, such as the string and int? ones, which report a missing required value and otherwise
 * run range, codelist and constraint checks. Errors from every level are appended to one
 * ValidationResult, so one failure does not stop the remaining checks except where an early return
 * is taken.
 */
using System;
using System.Collections.Generic;

using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ015C_Validation
    {
        /// <summary>
        /// Validates one PreviousDocument of a consignment item field by field. index is the item's
        /// 1-based position from the caller's loop and ends up as a "[n]" suffix on the parent path
        /// of any failure. An unused document yields an empty, valid result.
        /// </summary>
        public static ValidationResult Validate(this PreviousDocument value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            // An item with no data is not checked at all, so its required fields raise no "must be
            // filled" errors. Requiredness of the list as a whole is left to the list-level
            // constraints.
            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult vRes;
            ValidationInfo vInfo;

            // Child fields report under the caller's path extended by one segment, taken from
            // elementName via ExtractSubstringAfterLastDelimiter with "_". The item itself is
            // reported under parentPath.
            string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Each field's rules (required flag, codelist, constraint codes, summary) come from
            // the dictionary entry keyed by its full schema path. Adding a field to the model
            // therefore also needs a matching entry there.
            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/sequenceNumber"];            
            // A fresh ParentInfo chains this document onto the caller's parent, so constraint
            // checks on a field can walk up to the document, the item and beyond.
            vRes = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                // Failures are collected and validation continues with the next field, so a single
                // pass reports every faulty field.
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/type"];            
            vRes = value.type.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/referenceNumber"];            
            vRes = value.referenceNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/goodsItemNumber"];            
            vRes = value.goodsItemNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/typeOfPackages"];            
            vRes = value.typeOfPackages.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/numberOfPackages"];            
            vRes = value.numberOfPackages.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/measurementUnitAndQualifier"];            
            vRes = value.measurementUnitAndQualifier.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/quantity"];            
            vRes = value.quantity.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/complementOfInformation"];            
            vRes = value.complementOfInformation.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/depreciatedAmountOfGuarantee"];            
            vRes = value.depreciatedAmountOfGuarantee.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/authorisationSpecialProcedure"];            
            vRes = value.authorisationSpecialProcedure.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/commodityCodeOfEarlyExportedEqualMaterial"];            
            vRes = value.commodityCodeOfEarlyExportedEqualMaterial.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/earlyExportOfEqualMaterial"];            
            vRes = value.earlyExportOfEqualMaterial.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/partNumberOfPreviousDocument"];            
            vRes = value.partNumberOfPreviousDocument.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/transportDocumentReferenceNumber"];            
            vRes = value.transportDocumentReferenceNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/houseConsignmentSequenceNumber"];            
            vRes = value.houseConsignmentSequenceNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }


            // The result holds the union of all field errors; it is empty when every field passed
            // or the document was unused.
            return result;
        }

        /// <summary>
        /// Validates the list of supporting documents of a consignment item. Constraints on the
        /// list as a whole run first, then each item is validated with its 1-based position.
        /// </summary>
        public static ValidationResult ValidateList(this List<SupportingDocument> value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            
            // Whether any item holds data is computed before the constraint check but is acted on
            // only after it.
            bool anyValue = value.ValidateIsUsed();
            string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult vRes;

            // Describes the list itself rather than a field: Required is false, and the constraint
            // codes carry any conditional rules, so an empty list can still fail here.
            ValidationInfo vInfo = new ValidationInfo
            {
                ElementName = "SupportingDocument",
                ValidationType = "SupportingDocument_2",
                Summary = "PODKLAD",
                Required = false,
                Constraints = "G0825,G0069"
            };            
            // The list-level check runs even for an empty or unused list and uses the caller's
            // parentPath, not the extended one.
            vRes = value.CheckConstraints(parent, document, vInfo, parentPath);
            // CheckConstraints can return null when there is nothing to report, unlike the field
            // validators, which always return a result.
            if (vRes != null)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            
            // With no used item there is nothing more to check, and only the list-level errors are
            // returned.
            if (!anyValue) { return result; }
            
            // Positions are 1-based: for three items the indices passed down are 1, 2 and 3.
            int counter = 1;
            foreach(SupportingDocument actItem in value)
            {
                // The item receives the unmodified elementName and parentPath and builds its own
                // child path. Its ParentInfo wraps the whole list, so item-level constraints can
                // see sibling items.
                vRes = actItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, counter);
                if (!vRes.IsValid)
                {
                    result.Errors.AddRange(vRes.Errors);
                }
                // The counter advances for unused items too, so indices keep matching list
                // positions. If the second of three items is empty, the third still reports as
                // [3].
                counter++;
            }
            return result;
        }

        /// <summary>
        /// Validates one SupportingDocument of a consignment item. It uses the same early exit,
        /// path extension and per-field dictionary lookup as the PreviousDocument overload.
        /// </summary>
        public static ValidationResult Validate(this SupportingDocument value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            // Skipping empty items keeps blank rows from producing required-field errors.
            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult vRes;
            ValidationInfo vInfo;

            // All six fields report under this one extended path, with the item's index appended
            // by the scalar validators.
            string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/sequenceNumber"];            
            vRes = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/type"];            
            vRes = value.type.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/referenceNumber"];            
            vRes = value.referenceNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/documentLineItemNumber"];            
            vRes = value.documentLineItemNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/complementOfInformation"];            
            vRes = value.complementOfInformation.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/issuingCountry"];            
            vRes = value.issuingCountry.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }


            // Errors from all six fields are returned together.
            return result;
        }

        /// <summary>
        /// Validates the additional references of a consignment item: list-level constraints first,
        /// then each used item with its 1-based position.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalReference> value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            
            bool anyValue = value.ValidateIsUsed();
            string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult vRes;

            // Constraint codes for the list as a whole, applied whether or not any item is filled.
            ValidationInfo vInfo = new ValidationInfo
            {
                ElementName = "AdditionalReference",
                ValidationType = "AdditionalReference_2",
                Summary = "DALŠÍ DOKLAD",
                Required = false,
                Constraints = "G0825,G0068"
            };            
            // A null return means the list-level rules had nothing to report.
            vRes = value.CheckConstraints(parent, document, vInfo, parentPath);
            if (vRes != null)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            
            // The per-item loop runs only when at least one reference holds data.
            if (!anyValue) { return result; }
            
            // Indices start at 1 and advance for every item, including empty ones.
            int counter = 1;
            foreach(AdditionalReference actItem in value)
            {
                vRes = actItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, counter);
                if (!vRes.IsValid)
                {
                    result.Errors.AddRange(vRes.Errors);
                }
                counter++;
            }
            return result;
        }

        /// <summary>
        /// Validates one AdditionalReference through its sequence number, type, reference number
        /// and issuing country, each against its dictionary entry.
        /// </summary>
        public static ValidationResult Validate(this AdditionalReference value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            // An unused reference returns an empty, valid result without checking any field.
            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult vRes;
            ValidationInfo vInfo;

            string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/sequenceNumber"];            
            vRes = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/type"];            
            vRes = value.type.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/referenceNumber"];            
            vRes = value.referenceNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/issuingCountry"];            
            vRes = value.issuingCountry.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            



            // Returns the collected field errors; it is valid when none were added.
            return result;
        }

        /// <summary>
        /// Validates the additional information entries of a consignment item, with the same
        /// list-level-then-per-item flow as the other list validators.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalInformation> value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            
            bool anyValue = value.ValidateIsUsed();
            string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult vRes;

            // Constraint codes for the list itself; Required is false, so any requirement comes
            // from these rules.
            ValidationInfo vInfo = new ValidationInfo
            {
                ElementName = "AdditionalInformation",
                ValidationType = "AdditionalInformation_2",
                Summary = "ZVLÁŠTNÍ ZÁZNAMY",
                Required = false,
                Constraints = "CN043,G0825"
            };            
            // Runs on the whole list before the usage check, so conditional rules can flag an
            // empty list.
            vRes = value.CheckConstraints(parent, document, vInfo, parentPath);
            if (vRes != null)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            
            if (!anyValue) { return result; }
            
            // Items are numbered from 1 in list order for error paths.
            int counter = 1;
            foreach(AdditionalInformation actItem in value)
            {
                vRes = actItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, counter);
                if (!vRes.IsValid)
                {
                    result.Errors.AddRange(vRes.Errors);
                }
                counter++;
            }
            return result;
        }

        /// <summary>
        /// Validates one AdditionalInformation entry through its sequence number, code and text.
        /// </summary>
        public static ValidationResult Validate(this AdditionalInformation value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            // An entry with no data produces no errors.
            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult vRes;
            ValidationInfo vInfo;

            string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/sequenceNumber"];            
            vRes = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/code"];            
            vRes = value.code.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/text"];            
            vRes = value.text.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }


            return result;
        }

        /// <summary>
        /// Validates the commodity-code group, whose values sit flattened on ConsignmentItem as the
        /// two Commodity_CommodityCode_* properties rather than in a child object. Group
        /// constraints run first; the two codes are checked only if at least one is filled.
        /// </summary>
        public static ValidationResult ValidateCommodity_CommodityCode(this ConsignmentItem value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            // The group counts as used when either code is non-empty; see
            // ValidateCommodity_CommodityCodeIsUsed.
            bool anyValue = value.ValidateCommodity_CommodityCodeIsUsed();
            ValidationResult vRes;
            ValidationInfo vInfo;

            string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Built inline because it describes the group, not a single field. The single
            // constraint code is applied whether or not the group is filled.
            vInfo = new ValidationInfo
            {
                ElementName = "CommodityCode",
                ValidationType = "CommodityCode",
                Summary = "ZBOŽOVÝ KÓD",
                Required = false,
                Constraints = "C0153"

            };
            // Called with a null value and a ParentInfo wrapping the item itself with no further
            // parent. Group rules therefore see the consignment item as their context, and errors
            // go under the caller's parentPath.
            vRes = CheckConstraints(null, new ParentInfo(value, null), document, vInfo, parentPath);
            if (vRes != null)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            
            // Both codes empty means there is nothing more to check, and only group-level errors
            // are returned.
            if (!anyValue) { return result; }


            // The codes are validated without an index because the group occurs once per item, so
            // their paths get no "[n]" suffix.
            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/Commodity/CommodityCode/harmonizedSystemSubHeadingCode"];
            vRes = value.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            // Checked even when the harmonized code failed, so both code errors can appear
            // together.
            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/Commodity/CommodityCode/combinedNomenclatureCode"];
            vRes = value.Commodity_CommodityCode_combinedNomenclatureCode.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            return result;
        }
        
        /// <summary>
        /// True when at least one of the two flattened commodity codes is non-null and non-empty;
        /// an empty string counts as unused.
        /// </summary>
        public static bool ValidateCommodity_CommodityCodeIsUsed(this ConsignmentItem value)
        {
            return (!string.IsNullOrEmpty(value.Commodity_CommodityCode_harmonizedSystemSubHeadingCode))  ||  (!string.IsNullOrEmpty(value.Commodity_CommodityCode_combinedNomenclatureCode)) ;
        }

        /// <summary>
        /// Validates the dangerous goods list of a consignment item: list-level constraints, then
        /// each used entry with its 1-based position.
        /// </summary>
        public static ValidationResult ValidateList(this List<DangerousGoods> value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            
            bool anyValue = value.ValidateIsUsed();
            string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult vRes;

            // Constraint code for the dangerous goods list as a whole, applied even when no entry
            // is filled.
            ValidationInfo vInfo = new ValidationInfo
            {
                ElementName = "DangerousGoods",
                ValidationType = "DangerousGoods",
                Summary = "NEBEZPEČNÉ ZBOŽÍ",
                Required = false,
                Constraints = "G0300"
            };            
            // A null result means no list-level rule fired.
            vRes = value.CheckConstraints(parent, document, vInfo, parentPath);
            if (vRes != null)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            
            // Uses ValidateIsUsed for List<DangerousGoods> defined below, which is true only if
            // some entry has a sequence number or a UN number.
            if (!anyValue) { return result; }
            
            int counter = 1;
            // Entries are numbered from 1 and the number advances past empty entries.
            foreach(DangerousGoods actItem in value)
            {
                vRes = actItem.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, counter);
                if (!vRes.IsValid)
                {
                    result.Errors.AddRange(vRes.Errors);
                }
                counter++;
            }
            return result;
        }

        /// <summary>
        /// Validates one DangerousGoods entry through its sequence number and UN number.
        /// </summary>
        public static ValidationResult Validate(this DangerousGoods value, ConsignmentItem parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            // An entry with neither value set is skipped entirely.
            if (!value.ValidateIsUsed()) { return result; }

            ValidationResult vRes;
            ValidationInfo vInfo;

            string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // The lookup key includes the Commodity segment, matching the schema nesting of
            // dangerous goods under the commodity.
            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/Commodity/DangerousGoods/sequenceNumber"];            
            vRes = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/Commodity/DangerousGoods/UNNumber"];            
            vRes = value.UNNumber.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2, index);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            



            return result;
        }

        
        /// <summary>
        /// Returns true on the first used entry and false for an empty list. The list must not be
        /// null, because foreach over a null reference throws.
        /// </summary>
        public static bool ValidateIsUsed(this List<DangerousGoods> value)
        {
            foreach(DangerousGoods actItem in value)
            {
                if (actItem.ValidateIsUsed()) return true;
            }
            return false;
        }

        /// <summary>
        /// Used when the sequence number has a value or the UN number is non-empty; an empty UN
        /// string alone does not count.
        /// </summary>
        public static bool ValidateIsUsed(this DangerousGoods value)
        {
            return (value.sequenceNumber.HasValue  ||  !string.IsNullOrEmpty(value.UNNumber)  );
        }

        
        /// <summary>
        /// Validates the goods-measure group flattened on ConsignmentItem. Unlike the commodity
        /// code, this group is mandatory: an item with none of its three values filled gets a
        /// single group error and nothing else.
        /// </summary>
        public static ValidationResult ValidateCommodity_GoodsMeasure(this ConsignmentItem value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();
            
            // The group is used when any of gross mass, net mass or supplementary units has a
            // value.
            bool anyValue = value.ValidateCommodity_GoodsMeasureIsUsed();

            // The missing-group error is raised here instead of through the Required flag below,
            // and the method returns early. In that case the group-level CheckConstraints and the
            // field checks never run.
            if (!anyValue)
            {
                // The message names the group by the last "_"-separated part of elementName,
                // translated through TcpV_Dictionaries.NodeTranslations using '/' as the
                // separator. It is reported under the caller's parentPath without an index.
                result.Errors.Add( new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/')),
                    Severity = ValidationSeverity.Error
                });
                return result;
            }
            
            ValidationResult vRes;
            ValidationInfo vInfo;

            string parentPath2 = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Required is true here, but this descriptor only reaches CheckConstraints, since
            // emptiness was handled above; Constraints is null.
            vInfo = new ValidationInfo
            {
                ElementName = "GoodsMeasure",
                ValidationType = "GoodsMeasure",
                Summary = "MĚRNÉ JEDNOTKY",
                Required = true,
                Constraints = null
            };
            // Same group-level call shape as the commodity code, with a null value and the item as
            // the sole parent context.
            vRes = CheckConstraints(null, new ParentInfo(value, null), document, vInfo, parentPath);
            if (vRes != null)
            {
                result.Errors.AddRange(vRes.Errors);
            }


            // Each measure gets its own rules from the dictionary. Whether an individual measure
            // is required is decided there, not by the group check.
            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/Commodity/GoodsMeasure/grossMass"];
            vRes = value.Commodity_GoodsMeasure_grossMass.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/Commodity/GoodsMeasure/netMass"];
            vRes = value.Commodity_GoodsMeasure_netMass.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            vInfo = ValidationInfoDictionary[@"/Consignment/HouseConsignment/ConsignmentItem/Commodity/GoodsMeasure/supplementaryUnits"];
            vRes = value.Commodity_GoodsMeasure_supplementaryUnits.Validate(new ParentInfo(value, parent), document, vInfo, parentPath2);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }
            return result;
        }
        
        /// <summary>
        /// True when at least one of the three nullable measures has a value; zero counts as a
        /// value.
        /// </summary>
        public static bool ValidateCommodity_GoodsMeasureIsUsed(this ConsignmentItem value)
        {
            return (value.Commodity_GoodsMeasure_grossMass.HasValue  ||  value.Commodity_GoodsMeasure_netMass.HasValue  ||  value.Commodity_GoodsMeasure_supplementaryUnits.HasValue) ;
        }
        
        /// <summary>
        /// Checks a string field. A null or empty value is rejected only when Required is set;
        /// otherwise it still passes through range, codelist and constraint checks. When
        /// parentIndex is given, the failure path becomes, for example, parentPath "X" with index 2
        /// giving "X[2]".
        /// </summary>
        public static ValidationResult Validate(this string value, ParentInfo parentData, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();
            
            
            // Null and empty string are treated alike as missing.
            if (String.IsNullOrEmpty(value))
            {
                // A required but missing value yields exactly one error. The return skips range,
                // codelist and constraint checks, which would only add noise for an absent value.
                if (validationInfo.Required)
                {
                    result.Errors.Add( new ValidationFailure
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                        Severity = ValidationSeverity.Error
                    });
                    // An empty optional value falls through, so the later checks must accept an
                    // empty or null string.
                    return result;
                }
            }

            ValidationResult vRes;
            // The range check is applied to every value reaching this point, including an empty
            // optional one.
            vRes = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            // Codelist membership is checked only when the descriptor names a codelist; a null or
            // zero-length Codelist skips the check.
            if (validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                // Membership is resolved against the shared Codelists collection of this class.
                vRes = value.CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                if (!vRes.IsValid)
                {
                    result.Errors.AddRange(vRes.Errors);
                }
            }           
            
            // Constraint rules run last with the parent chain and the whole document, so they can
            // compare this value with other parts of the declaration.
            vRes = value.CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            if (vRes != null)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            // The result is valid only if no check added an error.
            return result;
        }
        
        /// <summary>
        /// Checks a nullable integer field with the same flow as the string overload:
        /// required-missing error, range, codelist, then constraints.
        /// </summary>
        public static ValidationResult Validate(this int? value, ParentInfo parentData, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();
            
            
            // No value counts as missing; zero is a present value and passes this test.
            if (!value.HasValue)
            {
                if (validationInfo.Required)
                {
                    result.Errors.Add( new ValidationFailure
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
                        Severity = ValidationSeverity.Error
                    });
                    // A required missing value stops after one error, as in the string overload.
                    return result;
                }
            }

            ValidationResult vRes;
            // ChackRange receives the nullable value itself, so it is also called when the field
            // is empty and not required.
            vRes = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!vRes.IsValid)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            // Unlike the string overload, the codelist check also requires a value, because Value
            // would throw on an empty nullable.
            if (value.HasValue && validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                // Codes are compared as text: the integer 5 is looked up as "5".
                vRes = value.Value.ToString().CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                if (!vRes.IsValid)
                {
                    result.Errors.AddRange(vRes.Errors);
                }
            }           
            
            // The cast makes the object-typed CheckConstraints take the boxed value; an int?
            // without a value boxes to a null reference, so constraint rules see null for an empty
            // field.
            vRes = ((object)value).CheckConstraints(parentData, document, validationInfo, parentPath, parentIndex);
            if (vRes != null)
            {
                result.Errors.AddRange(vRes.Errors);
            }

            // Returns all range, codelist and constraint errors, or only the required-value error
            // if that path was taken.
            return result;
        }
    }
}
