/*
 * Checks the goods-shipment part of a VVyvoz record and gathers every error into one
 * ValidationResult: the warehouse, held as two flat fields on the record, and four repeated groups
 * (previous documents, supporting documents, additional references and additional information).
 * Each group method first runs its group-level constraint codes through CheckConstraints. It stops
 * there unless some entry has content; otherwise it hands each entry to its item validator
 * together with a 1-based position. Item validators skip blank entries and check each field
 * against rules looked up by schema path in ValidationInfoDictionary. The IsUsed methods define
 * blankness: a string field counts as empty when it is null or empty, and any other field when it
 * is null.
 */
using System;
using System.Collections.Generic;

using ZallaDor.Common.Models;
using ZallaDor.Common.SmartValidation;
using ZallaDor.Common.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Validations.Constraints;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ515C_Validation
    {
        /// <summary>
        /// The warehouse is not a nested object, so value is the whole VVyvoz record and its two
        /// GoodsShipment_Warehouse_* fields are read directly. Constraint codes are checked before
        /// the usage test, so they can report on a warehouse that is absent. Field rules run only
        /// when at least one of the two fields has content.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Warehouse(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, String parentPath)
        {
            ValidationResult result = new ValidationResult();

            // Computed up front but consulted only after the constraint check, so the constraint
            // errors are collected even when the warehouse is empty.
            var Used = value.ValidateGoodsShipment_WarehouseIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;

            // Appends a slash and the piece of elementName that ExtractSubstringAfterLastDelimiter
            // yields for "_" to parentPath. Only the field checks receive this longer path;
            // CheckConstraints below gets parentPath unchanged.
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo
            {
                ElementName = "Warehouse",
                ValidationType = "Warehouse",
                Summary = "SKLAD",
                Required = false,
                Constraints = "C0375,C0561,S0003"
            };
            // The warehouse has no object of its own to pass, so null goes in as the value and the
            // record is wrapped as the parent. The result may be null, which is why it is tested
            // before its errors are copied.
            validationResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            // With both warehouse fields empty, only constraint errors are returned and the
            // per-field rules (including any required flags in the dictionary entries) are never
            // applied.
            if (Used == false) { return result; }

            // Each field's rules come from the shared dictionary under a fixed schema path. The
            // key text must match the dictionary entry exactly, character for character.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/Warehouse/type"];
            validationResult = Validate(value.GoodsShipment_Warehouse_type, new ParentInfo(value), document, validationInfo, path);
            // Unlike the constraint result, this result is read without a null check, and its
            // errors are copied only when IsValid is false.
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/Warehouse/identifier"];
            validationResult = Validate(value.GoodsShipment_Warehouse_identifier, new ParentInfo(value), document, validationInfo, path);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        /// <summary>
        /// Returns true when either field is non-empty. IsNullOrEmpty does not trim, so a value of
        /// a single space still counts as used and triggers the field checks.
        /// </summary>
        public static Boolean ValidateGoodsShipment_WarehouseIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz value)
        {
            if (!String.IsNullOrEmpty(value.GoodsShipment_Warehouse_type) || !String.IsNullOrEmpty(value.GoodsShipment_Warehouse_identifier)) return true;
      
            return false;
        }

        /// <summary>
        /// Validates the list of previous documents. The constraint codes for the whole group are
        /// checked first, then each used entry is validated. parentDataType is not read here; it is
        /// only forwarded to the item validator.
        /// </summary>
        public static ValidationResult ValidateList(this List<ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument> value, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, String parentPath)
        {
            ValidationResult result = new ValidationResult();

            // An empty list yields false, and so does a list whose entries are all blank. The list
            // must not be null, because ValidateIsUsed enumerates it with foreach.
            var Used = value.ValidateIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo
            {
                ElementName = "PreviousDocument",
                ValidationType = "PreviousDocument_1",
                Summary = "PŘEDCHOZÍ DOKLAD",
                Required = false,
                Constraints = "G0051,G0825,RN034,RN067,R0894,RN042"
            };
            // The list itself, the caller's parent and parentPath go to CheckConstraints. The call
            // happens even when every entry is blank, so rules about the group as a whole still
            // apply then.
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            // Returning here keeps item validation from running on a list that holds nothing but
            // blank entries.
            if (Used == false) { return result; }

            // Position counter, starting at 1. It is incremented for every entry, blank ones
            // included, so positions match list order. For example, in [filled, blank, filled] the
            // third entry is reported as 3, not 2.
            int number = 1;
            foreach (var item in value)
            {
                // Each entry gets a ParentInfo that chains the list to the caller's parent.
                // elementName and parentPath are forwarded unchanged, because the item validator
                // builds its own path.
                validationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, number);
                if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
                number++;
            }

            return result;
        }

        /// <summary>
        /// Validates one previous-document entry by checking its fourteen fields one after another
        /// in a fixed order. Errors are appended in that same order, and a failing field does not
        /// stop the checks on the fields after it.
        /// </summary>
        public static ValidationResult Validate(this ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument value, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, String parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            // A blank entry inside an otherwise used list produces no errors at all, even for
            // fields whose dictionary entry marks them as required.
            if (value.ValidateIsUsed() == false) { return result; }

            ValidationResult validationResult;
            ValidationInfo validationInfo;

            // Every entry of the list gets the same path, so the entry's position is carried only
            // by the index argument.
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/sequenceNumber"];
            // The C# compiler picks the Validate overload from the static type of each field, so
            // nullable numbers, dates and strings each reach a type-specific check. The entry and
            // the chain above it are passed on as the parent.
            validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/type"];
            validationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/referenceNumber"];
            validationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/goodsItemNumber"];
            validationResult = Validate(value.goodsItemNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/typeOfPackages"];
            validationResult = Validate(value.typeOfPackages, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/numberOfPackages"];
            validationResult = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/measurementUnitAndQualifier"];
            validationResult = Validate(value.measurementUnitAndQualifier, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/quantity"];
            validationResult = Validate(value.quantity, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/authorisationSpecialProcedure"];
            validationResult = Validate(value.authorisationSpecialProcedure, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/commodityCodeOfEarlyExportedEqualMaterial"];
            validationResult = Validate(value.commodityCodeOfEarlyExportedEqualMaterial, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/earlyExportOfEqualMaterial"];
            validationResult = Validate(value.earlyExportOfEqualMaterial, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/partNumberOfPreviousDocument"];
            validationResult = Validate(value.partNumberOfPreviousDocument, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/transportDocumentReferenceNumber"];
            validationResult = Validate(value.transportDocumentReferenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/PreviousDocument/houseConsignmentSequenceNumber"];
            validationResult = Validate(value.houseConsignmentSequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        /// <summary>
        /// Stops at the first entry with content. An empty list returns false, which makes
        /// ValidateList skip item validation.
        /// </summary>
        public static Boolean ValidateIsUsed(this List<ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }
            
            return false;
        }

        /// <summary>
        /// An entry counts as blank only when all fourteen fields checked in Validate are empty. A
        /// field added to the model must be added both here and there; otherwise an entry holding
        /// only that field is treated as blank and skipped.
        /// </summary>
        public static Boolean ValidateIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.PreviousDocument value)
        {
            if (value.sequenceNumber == null &&
                String.IsNullOrEmpty(value.type) &&
                String.IsNullOrEmpty(value.referenceNumber) &&
                value.goodsItemNumber == null &&
                String.IsNullOrEmpty(value.typeOfPackages) &&
                value.numberOfPackages == null &&
                String.IsNullOrEmpty(value.measurementUnitAndQualifier) &&
                value.quantity == null &&
                String.IsNullOrEmpty(value.authorisationSpecialProcedure) &&
                String.IsNullOrEmpty(value.commodityCodeOfEarlyExportedEqualMaterial) &&
                value.earlyExportOfEqualMaterial == null &&
                String.IsNullOrEmpty(value.partNumberOfPreviousDocument) &&
                String.IsNullOrEmpty(value.transportDocumentReferenceNumber) &&
                value.houseConsignmentSequenceNumber == null) return false;

            return true;
        }

        /// <summary>
        /// The supporting-document list follows the same steps as the previous-document list:
        /// constraint codes first, then a usage check, then each entry with its 1-based position.
        /// Its constraint set holds only two codes.
        /// </summary>
        public static ValidationResult ValidateList(this List<ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument> value, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, String parentPath)
        {
            ValidationResult result = new ValidationResult();

            var Used = value.ValidateIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo
            {
                ElementName = "SupportingDocument",
                ValidationType = "SupportingDocument_1",
                Summary = "PODKLAD",
                Required = false,
                Constraints = "G0825,RN042"
            };
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            // As with the other groups, the constraint errors survive this early return because
            // they were already copied into result.
            if (Used == false) { return result; }

            // Blank entries still use up a position number, so reported positions match each
            // entry's place in the list.
            int number = 1;
            foreach (var item in value)
            {
                validationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, number);
                if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
                number++;
            }

            return result;
        }

        /// <summary>
        /// Validates one supporting document across thirteen fields, appending the errors in field
        /// order. A blank entry returns an empty, valid result without any lookups.
        /// </summary>
        public static ValidationResult Validate(this ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument value, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, String parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            if (value.ValidateIsUsed() == false) { return result; }

            ValidationResult validationResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/sequenceNumber"];
            validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/type"];
            validationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/referenceNumber"];
            validationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/documentLineItemNumber"];
            validationResult = Validate(value.documentLineItemNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/issuingAuthorityName"];
            validationResult = Validate(value.issuingAuthorityName, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/validityDate"];
            // validityDate is checked through the overload for its own type; for it and the other
            // non-string fields, null is the only value that counts as empty in ValidateIsUsed.
            validationResult = Validate(value.validityDate, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/measurementUnitAndQualifier"];
            validationResult = Validate(value.measurementUnitAndQualifier, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/quantity"];
            validationResult = Validate(value.quantity, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/currency"];
            validationResult = Validate(value.currency, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/amount"];
            validationResult = Validate(value.amount, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/codeOfDoubleUsageCommodity"];
            validationResult = Validate(value.codeOfDoubleUsageCommodity, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/issuingCountry"];
            validationResult = Validate(value.issuingCountry, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/isCertificateProhibited"];
            // isCertificateProhibited is the last field checked, and it is also the last field
            // tested for blankness in ValidateIsUsed.
            validationResult = Validate(value.isCertificateProhibited, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        /// <summary>
        /// True as soon as one supporting document has content; false for an empty list.
        /// </summary>
        public static Boolean ValidateIsUsed(this List<ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }

            return false;
        }

        /// <summary>
        /// Blank only when all thirteen fields are empty, using the same field set as Validate
        /// above. Keep both in step when the model changes.
        /// </summary>
        public static Boolean ValidateIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.SupportingDocument value)
        {
            if (value.sequenceNumber == null &&
                String.IsNullOrEmpty(value.type) &&
                String.IsNullOrEmpty(value.referenceNumber) &&
                value.documentLineItemNumber == null &&
                String.IsNullOrEmpty(value.issuingAuthorityName) &&
                value.validityDate == null &&
                String.IsNullOrEmpty(value.measurementUnitAndQualifier) &&
                value.quantity == null &&
                String.IsNullOrEmpty(value.currency) &&
                value.amount == null &&
                String.IsNullOrEmpty(value.codeOfDoubleUsageCommodity) &&
                String.IsNullOrEmpty(value.issuingCountry) &&
                value.isCertificateProhibited == null) return false;

            return true;
        }

        /// <summary>
        /// Additional references use the same steps and the same two constraint codes as supporting
        /// documents, with their own ElementName and Summary.
        /// </summary>
        public static ValidationResult ValidateList(this List<ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalReference> value, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, String parentPath)
        {
            ValidationResult result = new ValidationResult();

            var Used = value.ValidateIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo
            {
                ElementName = "AdditionalReference",
                ValidationType = "AdditionalReference_1",
                Summary = "DALŠÍ DOKLAD",
                Required = false,
                Constraints = "G0825,RN042"
            };
            // The group constraints see the whole list even when no entry has content.
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            if (Used == false) { return result; }

            // Entries are numbered by list position from 1, blank ones included.
            int number = 1;
            foreach (var item in value)
            {
                validationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, number);
                if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
                number++;
            }

            return result;
        }

        /// <summary>
        /// Checks an additional reference's four fields in order. A blank entry gives an empty,
        /// valid result.
        /// </summary>
        public static ValidationResult Validate(this ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalReference value, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, String parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            if (value.ValidateIsUsed() == false) { return result; }

            ValidationResult validationResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalReference/sequenceNumber"];
            validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalReference/type"];
            validationResult = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalReference/referenceNumber"];
            validationResult = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            // issuingCountry is checked here under the AdditionalReference path, separate from the
            // supporting-document rule of the same name.
            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalReference/issuingCountry"];
            validationResult = Validate(value.issuingCountry, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        /// <summary>
        /// Returns false for an empty list or for all-blank entries, and true at the first entry
        /// with content.
        /// </summary>
        public static Boolean ValidateIsUsed(this List<ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalReference> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }

            return false;
        }

        /// <summary>
        /// Blank when sequenceNumber is null and the three string fields are null or empty.
        /// </summary>
        public static Boolean ValidateIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalReference value)
        {
            if (value.sequenceNumber == null &&
                String.IsNullOrEmpty(value.type) &&
                String.IsNullOrEmpty(value.referenceNumber) &&
                String.IsNullOrEmpty(value.issuingCountry)) return false;

            return true;
        }
        /// <summary>
        /// Additional-information entries go through the same group steps and the same two
        /// constraint codes as the two groups above.
        /// </summary>
        public static ValidationResult ValidateList(this List<ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation> value, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, String parentPath)
        {
            ValidationResult result = new ValidationResult();

            var Used = value.ValidateIsUsed();
            ValidationResult validationResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = new ValidationInfo
            {
                ElementName = "AdditionalInformation",
                ValidationType = "AdditionalInformation_1",
                Summary = "ZVLÁŠTNÍ ZÁZNAMY",
                Required = false,
                Constraints = "G0825,RN042"
            };
            // The constraint result can be null, so it is checked before its errors are copied.
            validationResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (validationResult != null)
            {
                result.Errors.AddRange(validationResult.Errors);
            }
            if (Used == false) { return result; }

            // The position counter starts at 1 and advances for every entry, blank ones included.
            int number = 1;
            foreach (var item in value)
            {
                validationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, number);
                if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }
                number++;
            }

            return result;
        }

        /// <summary>
        /// Checks the sequence number, code and text of one entry in that order. A blank entry
        /// yields no errors.
        /// </summary>
        public static ValidationResult Validate(this ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation value, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz parentDataType, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz document, string elementName, String parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            if (value.ValidateIsUsed() == false) { return result; }

            ValidationResult validationResult;
            ValidationInfo validationInfo;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalInformation/sequenceNumber"];
            validationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalInformation/code"];
            validationResult = Validate(value.code, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            validationInfo = ValidationInfoDictionary["/GoodsShipment/AdditionalInformation/text"];
            validationResult = Validate(value.text, new ParentInfo(value, parent), document, validationInfo, path, index);
            if (!validationResult.IsValid) { result.Errors.AddRange(validationResult.Errors); }

            return result;
        }

        /// <summary>
        /// An empty list is treated as unused, so only the group constraint errors are returned for
        /// it.
        /// </summary>
        public static Boolean ValidateIsUsed(this List<ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }

            return false;
        }

        /// <summary>
        /// An entry counts as used when it has a sequence number, or a code or text that is not
        /// null or empty. Whitespace-only text counts as content.
        /// </summary>
        public static Boolean ValidateIsUsed(this ZallaDor.PostLine.DataEF.Models.VVyvoz.AdditionalInformation value)
        {
            if (value.sequenceNumber == null &&
                String.IsNullOrEmpty(value.code) &&
                String.IsNullOrEmpty(value.text)) return false;

            return true;
        }

    }
}
