/*
 * Validates the house-consignment parts of a document: the departure transport means, four
 * optional document lists, the consignment items and the consignor address. Each group validator
 * first runs group-level checks through CheckConstraints. It then validates each field against its
 * schema-path entry in ValidationInfoDictionary, but only when the group's matching IsUsed test
 * finds data. Every error is appended to a single ValidationResult, and no step stops after a
 * failure. List validators number items from 1 and pass that index down, and consignment items
 * recurse into their own child groups under an indexed path.
 */
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ085C_Validation
    {
        /// <summary>
        /// Validates the departure-transport-means fields, which are stored as flat properties on
        /// the house consignment rather than as a child object. The group constraints run before
        /// the usage test, so they are evaluated whether or not any field is filled. The field
        /// checks run only when ValidateDepartureTransportMeansIsUsed finds a value. Errors from
        /// every step go into one result, so the caller receives all failures together rather than
        /// just the first.
        /// </summary>
        public static ValidationResult ValidateDepartureTransportMeans(this HouseConsignment value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult vr = new ValidationResult();

            bool isUsed = value.ValidateDepartureTransportMeansIsUsed();

            ValidationResult vrc;
            ValidationInfo validationInfo;
            // Field checks use the caller's path extended by the part of elementName after its
            // last underscore. No index is passed below, because the group is held as single
            // properties on the consignment, not as a list.
            string _childPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // This descriptor covers the group as a whole rather than one field. It is built
            // inline instead of being looked up in ValidationInfoDictionary, and it is marked not
            // required, unlike the ConsignmentItem descriptor later in this file.
            validationInfo = new ValidationInfo
            {
                ElementName = "DepartureTransportMeans",
                ValidationType = "DepartureTransportMeans_1",
                Summary = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU",
                Required = false,
                Constraints = "R0506,G0119"
            };
            // The group is checked with no value and a ParentInfo that wraps the consignment with
            // no further parent, against parentPath rather than the child path. The result may be
            // null, which is why the next step tests it before merging.
            vrc = CheckConstraints(null,
                        new ParentInfo(value, null),
                        document,
                        validationInfo,
                        parentPath
                        );
            if (vrc != null)
            {
                vr.Errors.AddRange(vrc.Errors);
            }

            // When every field is empty, return here, so an absent optional group yields only what
            // the constraint check reported.
            if (!isUsed)
            {
                return vr;
            }
            // Each field uses its schema-path entry and a ParentInfo that chains the consignment
            // onto the caller's parent. A result is merged only when it is invalid, and the next
            // field is still checked after a failure.
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/DepartureTransportMeans/sequenceNumber"];
            vrc = Validate(value.DepartureTransportMeans_sequenceNumber, new ParentInfo(value, parent), document, validationInfo, _childPath);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/DepartureTransportMeans/typeOfIdentification"];
            vrc = Validate(value.DepartureTransportMeans_typeOfIdentification, new ParentInfo(value, parent), document, validationInfo, _childPath);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/DepartureTransportMeans/identificationNumber"];
            vrc = Validate(value.DepartureTransportMeans_identificationNumber, new ParentInfo(value, parent), document, validationInfo, _childPath);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/DepartureTransportMeans/nationality"];
            vrc = Validate(value.DepartureTransportMeans_nationality, new ParentInfo(value, parent), document, validationInfo, _childPath);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }


            return vr;
        }
        /// <summary>
        /// The group counts as present if either nullable number has a value or either string is
        /// non-empty. An empty string is treated as absent, exactly like null.
        /// </summary>
        public static bool ValidateDepartureTransportMeansIsUsed(this HouseConsignment value)
        {
            bool isUsed =
                value.DepartureTransportMeans_sequenceNumber.HasValue ||
                value.DepartureTransportMeans_typeOfIdentification.HasValue ||
                !string.IsNullOrEmpty(value.DepartureTransportMeans_identificationNumber) ||
                !string.IsNullOrEmpty(value.DepartureTransportMeans_nationality)
                ;
            return isUsed;
        }
        /// <summary>
        /// Validates the optional previous-document list of a house consignment. Constraints for
        /// the whole list run first, against the caller's parent and path. Then, only if
        /// value.ValidateIsUsed() reports the list as used, each item is validated in turn with a
        /// one-based position, so the third entry is checked with index 3.
        /// </summary>
        public static ValidationResult ValidateList(this List<PreviousDocument> value, HouseConsignment parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult vr = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();
            ValidationResult vrc;
            ValidationInfo validationInfo;

            validationInfo = new ValidationInfo
            {
                ElementName = "PreviousDocument",
                ValidationType = "PreviousDocument_1",
                Summary = "PŘEDCHOZÍ DOKLAD",
                Required = false,
                Constraints = "G0026,RN064,RN065"
            };
            // Unlike the flat-field groups, the list itself is passed as the value here, and the
            // caller's parent is kept instead of being replaced.
            vrc = CheckConstraints(value,
                        parent,
                        document,
                        validationInfo,
                        parentPath
                        );
            if (vrc != null)
            {
                vr.Errors.AddRange(vrc.Errors);
            }

            if (!isUsed)
            {
                return vr;
            }

            // Numbering starts at 1 and advances for every item, including blank items that their
            // own validator skips. This keeps each index equal to the item's position in the list.
            int idx = 1;
            foreach (PreviousDocument item in value)
            {
                // Each item receives a ParentInfo that wraps the whole list, so an item's parent
                // chain runs from the item, to the list, to the caller's parent.
                vrc = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, idx);
                if (!vrc.IsValid)
                {
                    vr.Errors.AddRange(vrc.Errors);
                }
                idx++;
            }
            return vr;
        }
        /// <summary>
        /// Validates one previous document. An entry with nothing filled returns an empty, valid
        /// result without any error, so blank entries in this optional list are silently ignored.
        /// </summary>
        public static ValidationResult Validate(this PreviousDocument value, HouseConsignment parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
        {
            ValidationResult vr = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            if (!isUsed)
            {
                return vr;
            }
            ValidationResult vrc;
            ValidationInfo validationInfo;
            // Every field check below receives this shared child path together with the item's
            // one-based index.
            string _childPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/PreviousDocument/sequenceNumber"];
            vrc = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/PreviousDocument/type"];
            vrc = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/PreviousDocument/referenceNumber"];
            vrc = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/PreviousDocument/complementOfInformation"];
            vrc = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }


            return vr;
        }
        /// <summary>
        /// Follows the same flow as the previous-document list: list constraints first, an early
        /// return when nothing is used, then one-based validation of each item with its errors
        /// merged.
        /// </summary>
        public static ValidationResult ValidateList(this List<SupportingDocument> value, HouseConsignment parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult vr = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();
            ValidationResult vrc;
            ValidationInfo validationInfo;

            // The supporting-document, transport-document and additional-reference descriptors in
            // this file all carry the same single constraint code.
            validationInfo = new ValidationInfo
            {
                ElementName = "SupportingDocument",
                ValidationType = "SupportingDocument_1",
                Summary = "PODKLAD",
                Required = false,
                Constraints = "G0825"
            };
            vrc = CheckConstraints(value,
                        parent,
                        document,
                        validationInfo,
                        parentPath
                        );
            if (vrc != null)
            {
                vr.Errors.AddRange(vrc.Errors);
            }

            if (!isUsed)
            {
                return vr;
            }

            int idx = 1;
            foreach (SupportingDocument item in value)
            {
                vrc = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, idx);
                if (!vrc.IsValid)
                {
                    vr.Errors.AddRange(vrc.Errors);
                }
                idx++;
            }
            return vr;
        }
        /// <summary>
        /// Validates one supporting document. It has one field more than a previous document,
        /// documentLineItemNumber, which is checked between referenceNumber and
        /// complementOfInformation. A blank entry is skipped without error.
        /// </summary>
        public static ValidationResult Validate(this SupportingDocument value, HouseConsignment parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
        {
            ValidationResult vr = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            if (!isUsed)
            {
                return vr;
            }
            ValidationResult vrc;
            ValidationInfo validationInfo;
            string _childPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/SupportingDocument/sequenceNumber"];
            vrc = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/SupportingDocument/type"];
            vrc = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/SupportingDocument/referenceNumber"];
            vrc = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/SupportingDocument/documentLineItemNumber"];
            vrc = Validate(value.documentLineItemNumber, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/SupportingDocument/complementOfInformation"];
            vrc = Validate(value.complementOfInformation, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }


            return vr;
        }
        /// <summary>
        /// Validates the optional transport-document list with the same pattern: list constraints
        /// first, an early return when the list is unused, then each item with its one-based
        /// position.
        /// </summary>
        public static ValidationResult ValidateList(this List<TransportDocument> value, HouseConsignment parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult vr = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();
            ValidationResult vrc;
            ValidationInfo validationInfo;

            validationInfo = new ValidationInfo
            {
                ElementName = "TransportDocument",
                ValidationType = "TransportDocument_1",
                Summary = "PŘEPRAVNÍ DOKLAD",
                Required = false,
                Constraints = "G0825"
            };
            vrc = CheckConstraints(value,
                        parent,
                        document,
                        validationInfo,
                        parentPath
                        );
            if (vrc != null)
            {
                vr.Errors.AddRange(vrc.Errors);
            }

            if (!isUsed)
            {
                return vr;
            }

            int idx = 1;
            foreach (TransportDocument item in value)
            {
                vrc = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, idx);
                if (!vrc.IsValid)
                {
                    vr.Errors.AddRange(vrc.Errors);
                }
                idx++;
            }
            return vr;
        }
        /// <summary>
        /// Validates one transport document, checking only sequenceNumber, type and
        /// referenceNumber. A blank entry returns no error.
        /// </summary>
        public static ValidationResult Validate(this TransportDocument value, HouseConsignment parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
        {
            ValidationResult vr = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            if (!isUsed)
            {
                return vr;
            }
            ValidationResult vrc;
            ValidationInfo validationInfo;
            string _childPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/TransportDocument/sequenceNumber"];
            vrc = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/TransportDocument/type"];
            vrc = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/TransportDocument/referenceNumber"];
            vrc = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }


            return vr;
        }
        /// <summary>
        /// Validates the optional additional-reference list. The list constraints are evaluated
        /// before the usage test, so they run even for a list with no data.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalReference> value, HouseConsignment parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult vr = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();
            ValidationResult vrc;
            ValidationInfo validationInfo;

            validationInfo = new ValidationInfo
            {
                ElementName = "AdditionalReference",
                ValidationType = "AdditionalReference_1",
                Summary = "DALŠÍ DOKLAD",
                Required = false,
                Constraints = "G0825"
            };
            vrc = CheckConstraints(value,
                        parent,
                        document,
                        validationInfo,
                        parentPath
                        );
            if (vrc != null)
            {
                vr.Errors.AddRange(vrc.Errors);
            }

            if (!isUsed)
            {
                return vr;
            }

            int idx = 1;
            foreach (AdditionalReference item in value)
            {
                vrc = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, idx);
                if (!vrc.IsValid)
                {
                    vr.Errors.AddRange(vrc.Errors);
                }
                idx++;
            }
            return vr;
        }
        /// <summary>
        /// Validates one additional reference, checking the same three fields as a transport
        /// document. A blank entry returns an empty result.
        /// </summary>
        public static ValidationResult Validate(this AdditionalReference value, HouseConsignment parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
        {
            ValidationResult vr = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            if (!isUsed)
            {
                return vr;
            }
            ValidationResult vrc;
            ValidationInfo validationInfo;
            string _childPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalReference/sequenceNumber"];
            vrc = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalReference/type"];
            vrc = Validate(value.type, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/AdditionalReference/referenceNumber"];
            vrc = Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }


            return vr;
        }
        /// <summary>
        /// Consignment items form the one required list in this file. When no item is used,
        /// including when the list is empty, a single error naming the group is added and returned
        /// before CheckConstraints runs. As a result, the list constraints are evaluated only when
        /// at least one item has data. The list must be non-null, because ValidateIsUsed iterates
        /// it with foreach.
        /// </summary>
        public static ValidationResult ValidateList(this List<ConsignmentItem> value, HouseConsignment parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult vr = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();
            if (!isUsed)
            {
                // This error carries no ElementIndex because it concerns the list as a whole. The
                // shortened element name is passed through TETDO_Dictionaries.NodeTranslations and
                // then wrapped in bold tags in the message.
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDO_Dictionaries.NodeTranslations)),
                    Severity = ValidationSeverity.Error
                });
                return vr;
            }
            ValidationResult vrc;
            ValidationInfo validationInfo;

            // This is the only group descriptor in this file with Required = true. Its
            // ValidationType also has no numeric suffix, unlike the others.
            validationInfo = new ValidationInfo
            {
                ElementName = "ConsignmentItem",
                ValidationType = "ConsignmentItem",
                Summary = "POLOŽKA ZÁSILKY",
                Required = true,
                Constraints = "G0071"
            };
            vrc = CheckConstraints(value,
                        parent,
                        document,
                        validationInfo,
                        parentPath
                        );
            if (vrc != null)
            {
                vr.Errors.AddRange(vrc.Errors);
            }

            // Every item is validated, whether it is used or not, because the item validator
            // reports a blank entry as an error instead of skipping it.
            int idx = 1;
            foreach (ConsignmentItem item in value)
            {
                vrc = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, idx);
                if (!vrc.IsValid)
                {
                    vr.Errors.AddRange(vrc.Errors);
                }
                idx++;
            }
            return vr;
        }
        /// <summary>
        /// Unlike the optional document types, a blank consignment item is an error: it is reported
        /// with its index, and validation of that item stops there. This case is reached only when
        /// another item in the same list is used, because ValidateList returns earlier otherwise.
        /// For example, items [filled, blank, filled] produce exactly one such error, with
        /// ElementIndex 2.
        /// </summary>
        public static ValidationResult Validate(this ConsignmentItem value, HouseConsignment parentDataType, ParentInfo parent, TETDO document, string elementName, string parentPath, int index)
        {
            ValidationResult vr = new ValidationResult();

            if (!value.ValidateIsUsed())
            {
                vr.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ElementIndex = index,
                    ParentPath = parentPath,
                    ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TETDO_Dictionaries.NodeTranslations)),
                    Severity = ValidationSeverity.Error
                });
                return vr;
            }
            ValidationResult vrc;
            ValidationInfo validationInfo;
            // Scalar fields are checked first, in the order below, and each one receives the
            // item's index. Child groups follow afterwards.
            string _childPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/goodsItemNumber"];
            vrc = Validate(value.goodsItemNumber, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/declarationGoodsItemNumber"];
            vrc = Validate(value.declarationGoodsItemNumber, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/declarationType"];
            vrc = Validate(value.declarationType, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/countryOfDestination"];
            vrc = Validate(value.countryOfDestination, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/referenceNumberUCR"];
            vrc = Validate(value.referenceNumberUCR, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/ConsignmentItem/previousRegime"];
            vrc = Validate(value.previousRegime, new ParentInfo(value, parent), document, validationInfo, _childPath, index);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            // Child groups are validated under the path "{_childPath}[{index}]", so the children
            // of the second item sit under a path ending in "[2]". The item is passed as the
            // parent data, and each element name is given as a literal.
            vrc = ValidateList(value.AdditionalSupplyChainActor, value, new ParentInfo(value, parent), document, "AdditionalSupplyChainActor", $"{_childPath}[{index}]");
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            // Commodity is validated through a method on the item rather than a list overload,
            // matching the ValidateCommodityIsUsed call in the usage test below.
            vrc = ValidateCommodity(value, new ParentInfo(value, parent), document, "Commodity", $"{_childPath}[{index}]");
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            // The remaining child lists are validated one after another. Each one's errors are
            // appended after those of the groups before it, so the error order follows the order
            // of these calls.
            vrc = ValidateList(value.Packaging, value, new ParentInfo(value, parent), document, "Packaging", $"{_childPath}[{index}]");
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            vrc = ValidateList(value.PreviousDocument, value, new ParentInfo(value, parent), document, "PreviousDocument", $"{_childPath}[{index}]");
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            vrc = ValidateList(value.SupportingDocument, value, new ParentInfo(value, parent), document, "SupportingDocument", $"{_childPath}[{index}]");
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            vrc = ValidateList(value.AdditionalReference, value, new ParentInfo(value, parent), document, "AdditionalReference", $"{_childPath}[{index}]");
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            vrc = ValidateList(value.AdditionalInformation, value, new ParentInfo(value, parent), document, "AdditionalInformation", $"{_childPath}[{index}]");
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }


            return vr;
        }
        /// <summary>
        /// Returns true as soon as any item is used, without inspecting the rest. An empty list
        /// gives false, which ValidateList turns into the missing-group error.
        /// </summary>
        public static bool ValidateIsUsed(this List<ConsignmentItem> value)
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
        /// An item counts as used if any scalar field has a value or any child group reports itself
        /// used. Because || short-circuits, the later child usage tests are skipped once an earlier
        /// field is found filled.
        /// </summary>
        public static bool ValidateIsUsed(this ConsignmentItem value)
        {
            bool isUsed =
                value.goodsItemNumber.HasValue ||
                value.declarationGoodsItemNumber.HasValue ||
                !string.IsNullOrEmpty(value.declarationType) ||
                !string.IsNullOrEmpty(value.countryOfDestination) ||
                !string.IsNullOrEmpty(value.referenceNumberUCR) ||
                !string.IsNullOrEmpty(value.previousRegime) ||
                value.AdditionalSupplyChainActor.ValidateIsUsed() ||
                value.ValidateCommodityIsUsed() ||
                value.Packaging.ValidateIsUsed() ||
                value.PreviousDocument.ValidateIsUsed() ||
                value.SupportingDocument.ValidateIsUsed() ||
                value.AdditionalReference.ValidateIsUsed() ||
                value.AdditionalInformation.ValidateIsUsed()
                ;
            return isUsed;
        }
        /// <summary>
        /// Validates the consignor address held as four flat string properties on the consignment,
        /// with the same shape as the departure-transport-means validator. Constraints run first,
        /// with no value and a ParentInfo that has no parent of its own. The fields are checked
        /// only when at least one is non-empty, and they are checked without an index.
        /// </summary>
        public static ValidationResult ValidateConsignor_Address(this HouseConsignment value, ParentInfo parent, TETDO document, string elementName, string parentPath)
        {
            ValidationResult vr = new ValidationResult();

            bool isUsed = value.ValidateConsignor_AddressIsUsed();

            ValidationResult vrc;
            ValidationInfo validationInfo;
            string _childPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // This address descriptor is built inline with a single constraint code and is not
            // required, so an empty address produces only what CheckConstraints returns.
            validationInfo = new ValidationInfo
            {
                ElementName = "Address",
                ValidationType = "Address_3",
                Summary = "ADRESA",
                Required = false,
                Constraints = "C0250"
            };
            vrc = CheckConstraints(null,
                        new ParentInfo(value, null),
                        document,
                        validationInfo,
                        parentPath
                        );
            if (vrc != null)
            {
                vr.Errors.AddRange(vrc.Errors);
            }

            // When all four address strings are null or empty, skip the field checks entirely.
            if (!isUsed)
            {
                return vr;
            }
            // Address fields are validated in a fixed order (street and number, postcode, city,
            // country), and their errors accumulate in that order.
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/streetAndNumber"];
            vrc = Validate(value.Consignor_Address_streetAndNumber, new ParentInfo(value, parent), document, validationInfo, _childPath);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/postcode"];
            vrc = Validate(value.Consignor_Address_postcode, new ParentInfo(value, parent), document, validationInfo, _childPath);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/city"];
            vrc = Validate(value.Consignor_Address_city, new ParentInfo(value, parent), document, validationInfo, _childPath);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }
            validationInfo = ValidationInfoDictionary["/Consignment/HouseConsignment/Consignor/Address/country"];
            vrc = Validate(value.Consignor_Address_country, new ParentInfo(value, parent), document, validationInfo, _childPath);
            if (!vrc.IsValid)
            {
                vr.Errors.AddRange(vrc.Errors);
            }


            return vr;
        }
        /// <summary>
        /// The address counts as present when any one of its four strings is non-empty. A value
        /// consisting only of whitespace still counts as present, since only null and empty are
        /// excluded.
        /// </summary>
        public static bool ValidateConsignor_AddressIsUsed(this HouseConsignment value)
        {
            bool isUsed =
                !string.IsNullOrEmpty(value.Consignor_Address_streetAndNumber) ||
                !string.IsNullOrEmpty(value.Consignor_Address_postcode) ||
                !string.IsNullOrEmpty(value.Consignor_Address_city) ||
                !string.IsNullOrEmpty(value.Consignor_Address_country)
                ;
            return isUsed;
        }
    }
}
