/*
 * Checks the repeated child collections of a GoodsShipment in a DDovozCP document and gathers
 * every rule failure into a ValidationResult instead of stopping at the first one. Each
 * ValidateList overload first runs list-level CheckConstraints with a ValidationInfo built on the
 * spot. Then, only if at least one item holds data, it walks the items with a 1-based index. Each
 * element-level Validate skips an item whose fields are all blank and otherwise validates its
 * fields one by one, using ValidationInfo taken from the shared ValidationInfoDictionary under a
 * fixed path key. The ValidateIsUsed overloads are the gates that decide what is checked at each
 * of these steps.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.ValidationItems.General;
using ZallaDor.PostLine.DataEF.Validations;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.DataAccess;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
        #region PreviousDocument
        /// <summary>
        /// Validates one PreviousDocument at 1-based position index and merges the errors of all
        /// its fields into one result. The fields are checked in a fixed order, so the errors come
        /// out in that order; a failing field never stops the fields after it.
        /// </summary>
        public static ValidationResult Validate(this PreviousDocument value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            // Starts with no errors, so an unused element, or one whose fields all pass, returns
            // this result unchanged.
            ValidationResult result = new ValidationResult();

            // An element whose fields are all null or empty is treated as absent: no field rule
            // runs, not even one that would need a value.
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult singleResult;

            ValidationInfo validationInfo;
            // Built by string interpolation from parentPath and the text
            // ExtractSubstringAfterLastDelimiter returns for elementName and "_". For example, if
            // that text is "PreviousDocument" and parentPath is "/GoodsShipment", the path is
            // "/GoodsShipment/PreviousDocument". The same path goes to every field check, with
            // index telling the items apart.
            string childElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // The key is a literal path that has to exist in ValidationInfoDictionary. Renaming a
            // model field does not change the key, so the two have to be kept in step by hand.
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/sequenceNumber"];
            // A new ParentInfo wraps this PreviousDocument on top of the chain passed in, so the
            // field rule sees the element itself as its direct parent. sequenceNumber may be null
            // here, and because Validate is an extension method it still runs on a null receiver,
            // which leaves the handling of a missing value to that overload.
            singleResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            // Only failing results are copied, so the combined list holds errors and nothing from
            // passing fields.
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/type"];
            // type is a string that can be null or empty even though the element as a whole counts
            // as used; the field overload gets it as it is.
            singleResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/ccQualifier"];
            singleResult = value.ccQualifier.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/referenceNumber"];
            singleResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/typeOfPackages"];
            singleResult = value.typeOfPackages.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/numberOfPackages"];
            // numberOfPackages is tested against null in ValidateIsUsed, so it is a nullable or
            // reference value; a value of zero still counts as present.
            singleResult = value.numberOfPackages.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/measurementUnitAndQualifier"];
            singleResult = value.measurementUnitAndQualifier.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/ccQualifierForMeasurementUnitAndQualifier"];
            singleResult = value.ccQualifierForMeasurementUnitAndQualifier.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/quantity"];
            // quantity is handled like numberOfPackages: only null counts as absent.
            singleResult = value.quantity.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/goodsItemIdentifier"];
            singleResult = value.goodsItemIdentifier.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/transportDocumentReferenceNumber"];
            singleResult = value.transportDocumentReferenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/PreviousDocument/houseConsignmentSequenceNumber"];
            singleResult = value.houseConsignmentSequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            // Holds the errors of every failing field of this one element, or none.
            return result;


        }
        /// <summary>
        /// Returns true as soon as any item holds data, and false for an empty list or one whose
        /// items are all blank. The list itself must not be null, because foreach over a null
        /// reference throws NullReferenceException.
        /// </summary>
        public static bool ValidateIsUsed(this List<PreviousDocument> value)
        {
            foreach (PreviousDocument item in value)
            {
                // Stops at the first used item, so items after it are not inspected.
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns false only when every listed field is null, or null or empty for strings. A
        /// string of spaces counts as data, because string.IsNullOrEmpty does not trim. For
        /// example, an element with only type = "X" is used, and one with only referenceNumber = "
        /// " is used as well.
        /// </summary>
        public static bool ValidateIsUsed(this PreviousDocument value)
        {
            if (
               value.sequenceNumber == null
               && string.IsNullOrEmpty(value.type)
               && string.IsNullOrEmpty(value.ccQualifier)
               && string.IsNullOrEmpty(value.referenceNumber)
               && string.IsNullOrEmpty(value.typeOfPackages)

               && value.numberOfPackages == null
               && string.IsNullOrEmpty(value.measurementUnitAndQualifier)
               && string.IsNullOrEmpty(value.ccQualifierForMeasurementUnitAndQualifier)

               && value.quantity == null
               && value.goodsItemIdentifier == null
               && string.IsNullOrEmpty(value.transportDocumentReferenceNumber)
               && value.houseConsignmentSequenceNumber == null
               )
            {
                // Every field is blank, so callers skip this element completely.
                return false;
            }
            // At least one field has a value, so each field of the element gets validated.
            return true;

        }

        /// <summary>
        /// Validates the whole SupportingDocument list: list-level constraints first, then each
        /// used item. Item errors are added after the list-level errors, in list order.
        /// </summary>
        public static ValidationResult ValidateList(this List<SupportingDocument> value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            // Worked out before the list constraints run but used only after them, so the
            // list-level check happens whether or not any item has data.
            bool isUsed = value.ValidateIsUsed();
            string childElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            ValidationResult listResult;
            // This list descriptor is built anew on each call and is not taken from
            // ValidationInfoDictionary. Required is false, and Constraints holds comma-separated
            // rule codes that CheckConstraints receives together with the list.
            ValidationInfo listInfo = new ValidationInfo()
            {
                ElementName = "SupportingDocument",
                ValidationType = "SupportingDocument_1",
                Summary = "Podklad",
                Required = false,
                Constraints = "G0007"

            };
            // Receives the caller's parent and parentPath unchanged, so list-level findings are
            // reported at the level of the enclosing element and not at an item path.
            listResult = CheckConstraints(value, parent, document, listInfo, parentPath);
            // A null result means CheckConstraints had nothing to report; the null check guards
            // the AddRange.
            if (listResult != null)
            {
                result.Errors.AddRange(listResult.Errors);
            }
            
            // An empty list, or one with only blank items, stops here with only the list-level
            // errors.
            if (!isUsed)
            {
                return result;
            }
            // Positions start at 1 and count every item, including blank ones.
            int index = 1;
            foreach (var item in value)
            {
                // The list itself becomes the parent in the ParentInfo chain, and each item adds
                // itself on top of that inside Validate. elementName and parentPath are passed
                // unchanged, so each item builds the same child path and is told apart only by
                // index.
                ValidationResult singleResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!singleResult.IsValid)
                {
                    result.Errors.AddRange(singleResult.Errors);
                }
                // Goes up for every item, even one that Validate skips as blank. With three items
                // where the second is blank, the third still reports index 3, so the numbers match
                // the item's real place in the list.
                ++index;
            }
            return result;
        }
        #endregion

        #region SupportingDocument
        /// <summary>
        /// Validates one SupportingDocument the same way as a PreviousDocument, field by field over
        /// a longer field set, and collects all failures.
        /// </summary>
        public static ValidationResult Validate(this SupportingDocument value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            // Uses the SupportingDocument overload of ValidateIsUsed, which checks a different
            // field set from the PreviousDocument one.
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult singleResult;

            ValidationInfo validationInfo;
            // Same path rule as for PreviousDocument: the item path is the same for every entry,
            // and index tells the entries apart.
            string childElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // These keys sit under "/GoodsShipment/SupportingDocument/", so a field that also
            // exists on PreviousDocument, such as sequenceNumber, can be given different rules
            // here.
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/sequenceNumber"];
            singleResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/type"];
            singleResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/ccQualifier"];
            singleResult = value.ccQualifier.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/referenceNumber"];
            singleResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/documentLineItemNumber"];
            singleResult = value.documentLineItemNumber.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/issuingAuthorityName"];
            singleResult = value.issuingAuthorityName.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/issuingCountry"];
            singleResult = value.issuingCountry.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/dateOfValidity"];
            // dateOfValidity is tested against null in ValidateIsUsed, not with IsNullOrEmpty, so
            // it is a nullable or reference value.
            singleResult = value.dateOfValidity.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/documentAdditionalRecords"];
            // documentAdditionalRecords is a string here and counts as used when it is non-empty.
            singleResult = value.documentAdditionalRecords.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/measurementUnitAndQualifier"];
            singleResult = value.measurementUnitAndQualifier.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/ccQualifierForMeasurementUnitAndQualifier"];
            singleResult = value.ccQualifierForMeasurementUnitAndQualifier.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/quantity"];
            singleResult = value.quantity.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/currency"];
            singleResult = value.currency.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/SupportingDocument/amount"];
            // amount is the last field checked, so its errors come at the end of this item's
            // errors.
            singleResult = value.amount.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            // Holds every failure from the SupportingDocument fields, in the order they were
            // checked.
            return result;


        }
        /// <summary>
        /// Same any-item-used rule as the PreviousDocument list overload: an empty list gives
        /// false, and a null list throws.
        /// </summary>
        public static bool ValidateIsUsed(this List<SupportingDocument> value)
        {
            foreach (SupportingDocument item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Only when all fourteen listed fields are null or empty is the SupportingDocument treated
        /// as absent. A document with just currency = "EUR" still counts as used.
        /// </summary>
        public static bool ValidateIsUsed(this SupportingDocument value)
        {
            if (
               value.sequenceNumber == null
               && string.IsNullOrEmpty(value.type)
               && string.IsNullOrEmpty(value.ccQualifier)
               && string.IsNullOrEmpty(value.referenceNumber)

               && value.documentLineItemNumber == null
               && string.IsNullOrEmpty(value.issuingAuthorityName)
               && string.IsNullOrEmpty(value.issuingCountry)

               && value.dateOfValidity == null
               && string.IsNullOrEmpty(value.documentAdditionalRecords)
               && string.IsNullOrEmpty(value.measurementUnitAndQualifier)
               && string.IsNullOrEmpty(value.ccQualifierForMeasurementUnitAndQualifier)

               && value.quantity == null
               && string.IsNullOrEmpty(value.currency)
               && value.amount == null
               )
            {
                // A blank SupportingDocument is skipped by Validate and gives no errors.
                return false;
            }
            return true;

        }

        /// <summary>
        /// Validates the AdditionalReference list in the same two steps: list constraints first,
        /// then each used item.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalReference> value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();
            string childElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            ValidationResult listResult;
            // Constraints here lists five comma-separated codes, against a single code for the
            // SupportingDocument list; they are handed to CheckConstraints as one string.
            ValidationInfo listInfo = new ValidationInfo()
            {
                ElementName = "AdditionalReference",
                ValidationType = "AdditionalReference_1",
                Summary = "Další podklad",
                Required = false,
                Constraints = "CN0656,G0007,G0918,RN0050,RN0040"

            };
            // Runs before the isUsed check, so rules tied to the list as a whole are applied even
            // when the list is empty.
            listResult = CheckConstraints(value, parent, document, listInfo, parentPath);
            if (listResult != null)
            {
                result.Errors.AddRange(listResult.Errors);
            }
            
            // Without any used item, the per-item loop is skipped and only list-level errors are
            // returned.
            if (!isUsed)
            {
                return result;
            }
            int index = 1;
            foreach (var item in value)
            {
                // Each AdditionalReference gets the list-level ParentInfo and its 1-based
                // position.
                ValidationResult singleResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!singleResult.IsValid)
                {
                    result.Errors.AddRange(singleResult.Errors);
                }
                ++index;
            }
            return result;
        }
        #endregion

        #region AdditionalReference
        /// <summary>
        /// Validates one AdditionalReference over its six fields and merges their failures.
        /// </summary>
        public static ValidationResult Validate(this AdditionalReference value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            // A reference with all six fields blank produces no errors of its own; any rule that
            // needs such a reference to exist would have to be in the list-level constraints.
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult singleResult;

            ValidationInfo validationInfo;
            string childElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Field keys for this type sit under "/GoodsShipment/AdditionalReference/" and must
            // all be present in ValidationInfoDictionary.
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionalReference/sequenceNumber"];
            singleResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionalReference/type"];
            singleResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionalReference/ccQualifier"];
            singleResult = value.ccQualifier.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionalReference/referenceNumber"];
            singleResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionalReference/issuingCountry"];
            singleResult = value.issuingCountry.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionalReference/documentAdditionalRecords"];
            singleResult = value.documentAdditionalRecords.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            // Returns the merged field errors for this reference, or an empty result.
            return result;


        }
        /// <summary>
        /// Returns true once one AdditionalReference holds data; an empty list returns false.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalReference> value)
        {
            foreach (AdditionalReference item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Treated as unused only when sequenceNumber is null and all five string fields are null
        /// or empty. For example, issuingCountry = "DE" alone makes the reference used.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalReference value)
        {
            if (
               value.sequenceNumber == null
               && string.IsNullOrEmpty(value.type)
               && string.IsNullOrEmpty(value.ccQualifier)
               && string.IsNullOrEmpty(value.referenceNumber)
               && string.IsNullOrEmpty(value.issuingCountry)
               && string.IsNullOrEmpty(value.documentAdditionalRecords)
               )
            {
                // Blank reference, so Validate returns at once.
                return false;
            }
            return true;

        }

        /// <summary>
        /// Validates the AdditionalInformation list: list-level checks, then item checks only if at
        /// least one item is used.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalInformation> value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();
            string childElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            ValidationResult listResult;
            // ValidationType here ends in "_2", while the other list descriptors in this file end
            // in "_1"; it is passed to CheckConstraints as it is.
            ValidationInfo listInfo = new ValidationInfo()
            {
                ElementName = "AdditionalInformation",
                ValidationType = "AdditionalInformation_2",
                Summary = "Zvláštní záznamy",
                Required = false,
                Constraints = "G0007"

            };
            // Gets the whole list and the enclosing parent; a null return adds nothing.
            listResult = CheckConstraints(value, parent, document, listInfo, parentPath);
            if (listResult != null)
            {
                result.Errors.AddRange(listResult.Errors);
            }
            
            // Returns early when every item is blank.
            if (!isUsed)
            {
                return result;
            }
            int index = 1;
            foreach (var item in value)
            {
                // Items are validated one after another, and their errors are appended in list
                // order.
                ValidationResult singleResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!singleResult.IsValid)
                {
                    result.Errors.AddRange(singleResult.Errors);
                }
                // Counts blank items too, so the indexes match the items' places in the list.
                ++index;
            }
            return result;
        }
        #endregion

        #region AdditionalInformation
        /// <summary>
        /// Validates one AdditionalInformation by checking its sequenceNumber, code, ccQualifier
        /// and text, in that order.
        /// </summary>
        public static ValidationResult Validate(this AdditionalInformation value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            // Skips the entry when all four fields are blank.
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult singleResult;

            ValidationInfo validationInfo;
            string childElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // Keys follow the pattern "/GoodsShipment/AdditionalInformation/" plus the field name.
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionalInformation/sequenceNumber"];
            singleResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionalInformation/code"];
            singleResult = value.code.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionalInformation/ccQualifier"];
            singleResult = value.ccQualifier.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionalInformation/text"];
            singleResult = value.text.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            // Holds only the failures from this entry's four fields.
            return result;


        }
        /// <summary>
        /// An empty or all-blank AdditionalInformation list gives false; the first used item gives
        /// true.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalInformation> value)
        {
            foreach (AdditionalInformation item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// An entry with only text filled in, for example text = "note", counts as used; the four
        /// fields must all be blank for false.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalInformation value)
        {
            if (
               value.sequenceNumber == null
               && string.IsNullOrEmpty(value.code)
               && string.IsNullOrEmpty(value.ccQualifier)
               && string.IsNullOrEmpty(value.text)
               )
            {
                // Blank entry, so no field checks run for it.
                return false;
            }
            return true;

        }

        /// <summary>
        /// Validates the AdditionsAndDeductions list, applying its list constraints before any item
        /// is checked.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionsAndDeductions> value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();
            string childElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            ValidationResult listResult;
            // Holds six comma-separated constraint codes for the list as a whole; Required is
            // false, like the other lists in this file.
            ValidationInfo listInfo = new ValidationInfo()
            {
                ElementName = "AdditionsAndDeductions",
                ValidationType = "AdditionsAndDeductions_1",
                Summary = "Připočitatelné a odečitatelné částky",
                Required = false,
                Constraints = "C0938,CN0655,G0616,G0620,G0642,R0010"

            };
            // List-level check against the enclosing parent and parentPath.
            listResult = CheckConstraints(value, parent, document, listInfo, parentPath);
            if (listResult != null)
            {
                result.Errors.AddRange(listResult.Errors);
            }
            
            // All items are blank or the list is empty, so only list-level errors are returned.
            if (!isUsed)
            {
                return result;
            }
            int index = 1;
            foreach (var item in value)
            {
                // Each item is validated with the list as its parent and its 1-based position.
                ValidationResult singleResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!singleResult.IsValid)
                {
                    result.Errors.AddRange(singleResult.Errors);
                }
                ++index;
            }
            // List-level errors come first, followed by each used item's field errors in list
            // order.
            return result;
        }
        #endregion

        #region AdditionsAndDeductions
        /// <summary>
        /// Validates one AdditionsAndDeductions entry by checking its sequenceNumber, code and
        /// amount.
        /// </summary>
        public static ValidationResult Validate(this AdditionsAndDeductions value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            // An entry with no sequenceNumber, no code and no amount is skipped.
            if (!value.ValidateIsUsed())
            {
                return result;
            }
            ValidationResult singleResult;

            ValidationInfo validationInfo;
            string childElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionsAndDeductions/sequenceNumber"];
            singleResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionsAndDeductions/code"];
            singleResult = value.code.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            validationInfo = ValidationInfoDictionary[@"/GoodsShipment/AdditionsAndDeductions/amount"];
            // amount is tested against null in ValidateIsUsed, so an amount of zero still makes
            // the entry used and gets validated here.
            singleResult = value.amount.Validate(new ParentInfo(value, parent), document, validationInfo, childElementPath, index);
            if (!singleResult.IsValid)
            {
                result.Errors.AddRange(singleResult.Errors);
            }
            // Returns the merged errors of the three fields.
            return result;


        }
        /// <summary>
        /// Returns true at the first used entry; an empty list returns false.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionsAndDeductions> value)
        {
            foreach (AdditionsAndDeductions item in value)
            {
                if (item.ValidateIsUsed())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Treated as unused only when all three fields are blank; code = "AB" alone makes the
        /// entry used.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionsAndDeductions value)
        {
            if (
               value.sequenceNumber == null
               && string.IsNullOrEmpty(value.code)
               && value.amount == null
               )
            {
                // Blank entry, so Validate returns an empty result.
                return false;
            }
            return true;

        }

        /// <summary>
        /// Validates the AdditionalFiscalReference list in the same way: list constraints first,
        /// then each item through its element-level Validate.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalFiscalReference> value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();
            string childElementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            ValidationResult listResult;
            // This descriptor lists seven comma-separated codes; it is built on each call and is
            // not cached.
            ValidationInfo listInfo = new ValidationInfo()
            {
                ElementName = "AdditionalFiscalReference",
                ValidationType = "AdditionalFiscalReference_1",
                Summary = "Dodatečné daňové údaje",
                Required = false,
                Constraints = "C0834,CN0002,G0642,G0880,R0010,RN0002,R0596"

            };
            // Runs whether or not any item is used, so constraints on the list itself always
            // apply.
            listResult = CheckConstraints(value, parent, document, listInfo, parentPath);
            if (listResult != null)
            {
                result.Errors.AddRange(listResult.Errors);
            }
            
            // Depends on value.ValidateIsUsed() for AdditionalFiscalReference, worked out before
            // CheckConstraints.
            if (!isUsed)
            {
                return result;
            }
            int index = 1;
            foreach (var item in value)
            {
                // Item position starts at 1 and goes up for every entry, blank ones included.
                ValidationResult singleResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!singleResult.IsValid)
                {
                    result.Errors.AddRange(singleResult.Errors);
                }
                ++index;
            }
            // Returns list-level errors followed by item errors, or an empty result when nothing
            // failed.
            return result;
        }
        #endregion
    }
}
