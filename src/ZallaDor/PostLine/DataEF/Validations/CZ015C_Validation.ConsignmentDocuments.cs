/*
 * Checks several consignment groups of a TcpV declaration and gathers their failures into
 * ValidationResult objects: transport documents, additional references and information, house
 * consignments, transport charges, the carrier's contact person and the consignor's address. Each
 * group has an IsUsed test that reports whether any of its fields holds a value. Its list or group
 * method first runs CheckConstraints with a fixed ValidationInfo and then, only if the group is
 * used, checks each field against the ValidationInfoDictionary entry keyed by that field's path.
 * Repeated groups add per-item methods that get a one-based index, and each nested call wraps its
 * object in a new ParentInfo around the caller's. A failing step never stops later steps; all
 * errors are appended in call order.
 */
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ015C_Validation
    {
        /// <summary>
        /// Reports whether a supporting document holds any data: a set sequence or line-item
        /// number, or a non-empty type, reference number, complement of information or issuing
        /// country. Only null and empty strings count as absent, so a string of spaces marks the
        /// document as used. The checks stop at the first field found.
        /// </summary>
        public static bool ValidateIsUsed(this Models.TcpV.SupportingDocument value)
        {
            if (value.sequenceNumber != null) return true;
            if (!string.IsNullOrEmpty(value.type)) return true;
            if (!string.IsNullOrEmpty(value.referenceNumber)) return true;
            if (value.documentLineItemNumber != null) return true;
            if (!string.IsNullOrEmpty(value.complementOfInformation)) return true;
            if (!string.IsNullOrEmpty(value.issuingCountry)) return true;

            return false;
        }

        /// <summary>
        /// Validates a transport-document list belonging to some owner. CheckConstraints runs first
        /// with this group's fixed ValidationInfo (optional, constraint G0825), before the used
        /// test, so rules over the whole group are still checked when every item is blank. An
        /// unused list then returns with only those constraint errors; otherwise each item is
        /// validated in list order.
        /// </summary>
        public static ValidationResult ValidateList(this List<TransportDocument> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            // The list must not be null: the used test iterates it directly, and an empty list
            // counts as unused.
            bool isUsed = value.ValidateIsUsed();
            string elementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult result;

            ValidationInfo validationInfo = new ValidationInfo { ElementName = "TransportDocument", ValidationType = "TransportDocument_1",
                Summary = "PŘEPRAVNÍ DOKLAD", Required = false, Constraints = "G0825" };
            result = CheckConstraints(value, parent, document, validationInfo, parentPath);
            // Constraint errors are added whenever a result comes back, without the IsValid test
            // that the item results below go through.
            if (result != null)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            if (!isUsed) return validationResult;

            // Items are numbered from 1, so a three-item list passes indexes 1, 2 and 3, which end
            // up in each item's error locations.
            int index = 1;
            foreach (TransportDocument item in value)
            {
                // Each item gets a ParentInfo built from the list and the caller's ParentInfo, so
                // a field check can walk item, then list, then owner.
                result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid)
                {
                    validationResult.Errors.AddRange(result.Errors);
                }
                index++;
            }
            return validationResult;
        }

        /// <summary>
        /// Validates one transport document's sequence number, type and reference number in that
        /// order, so their errors appear in that order. A blank item is skipped without any error,
        /// which keeps empty rows in an optional list harmless.
        /// </summary>
        public static ValidationResult Validate(this TransportDocument value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            // Returns a fresh result with nothing added, so the field lookups below never run for
            // a blank item.
            if (!value.ValidateIsUsed()) return validationResult;
            ValidationResult result;
            ValidationInfo validationInfo;
            string elementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // The dictionary key is the field's fixed path, not elementPath, so every item of the
            // list shares the same ValidationInfo and only the index tells them apart.
            validationInfo = ValidationInfoDictionary[$"/Consignment/TransportDocument/sequenceNumber"];
            // Each field call builds a new ParentInfo with this item as the object and the
            // list-level ParentInfo as its parent, giving a chain of three links: item, list,
            // owner.
            result = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/TransportDocument/type"];
            result = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/TransportDocument/referenceNumber"];
            result = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// True as soon as one item is used; an empty list gives false, and item order only decides
        /// how early the loop stops.
        /// </summary>
        public static bool ValidateIsUsed(this List<TransportDocument> value)
        {
            foreach (TransportDocument item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }
            return false;
        }

        /// <summary>
        /// A transport document counts as used if its sequence number is set or its type or
        /// reference number is non-empty, the same three fields Validate checks.
        /// </summary>
        public static bool ValidateIsUsed(this TransportDocument value)
        {
            if (value.sequenceNumber != null) return true;
            if (!string.IsNullOrEmpty(value.type)) return true;
            if (!string.IsNullOrEmpty(value.referenceNumber)) return true;

            return false;
        }

        /// <summary>
        /// Same flow as the transport-document list: constraints G0825 and G0068 are checked before
        /// the used test, an unused list returns with only their errors, and items are validated
        /// with indexes starting at 1.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalReference> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            string elementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult result;

            ValidationInfo validationInfo = new ValidationInfo { ElementName = "AdditionalReference", ValidationType = "AdditionalReference_2",
                Summary = "DALŠÍ DOKLAD", Required = false, Constraints = "G0825,G0068" };
            // The list itself is passed as the constraint target, together with the caller's
            // ParentInfo, so list-wide rules can look at every entry.
            result = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (result != null)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            if (!isUsed) return validationResult;

            int index = 1;
            foreach (AdditionalReference item in value)
            {
                result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid)
                {
                    validationResult.Errors.AddRange(result.Errors);
                }
                index++;
            }
            return validationResult;
        }

        /// <summary>
        /// Validates an additional reference's sequence number, type, reference number and issuing
        /// country, in that order. A blank reference returns an empty result, so it adds nothing to
        /// the list's errors.
        /// </summary>
        public static ValidationResult Validate(this AdditionalReference value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            if (!value.ValidateIsUsed()) return validationResult;
            ValidationResult result;
            ValidationInfo validationInfo;
            string elementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            validationInfo = ValidationInfoDictionary[$"/Consignment/AdditionalReference/sequenceNumber"];
            result = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/AdditionalReference/type"];
            result = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/AdditionalReference/referenceNumber"];
            result = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            // Issuing country is the fourth field here, and it also counts toward the used test
            // below.
            validationInfo = ValidationInfoDictionary[$"/Consignment/AdditionalReference/issuingCountry"];
            result = value.issuingCountry.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// Used if any one reference is used; an empty list is unused, and a null list cannot be
        /// passed because the loop reads it directly.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalReference> value)
        {
            foreach (AdditionalReference item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }
            return false;
        }

        /// <summary>
        /// A reference counts as used on a set sequence number or any non-empty type, reference
        /// number or issuing country.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalReference value)
        {
            if (value.sequenceNumber != null) return true;
            if (!string.IsNullOrEmpty(value.type)) return true;
            if (!string.IsNullOrEmpty(value.referenceNumber)) return true;
            if (!string.IsNullOrEmpty(value.issuingCountry)) return true;

            return false;
        }

        /// <summary>
        /// Validates the additional-information list with constraints CN043 and G0825. These run
        /// before the used test, so a list of only blank entries is still checked against them and
        /// then returns without item checks.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalInformation> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            string elementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult result;

            ValidationInfo validationInfo = new ValidationInfo { ElementName = "AdditionalInformation", ValidationType = "AdditionalInformation_2",
                Summary = "ZVLÁŠTNÍ ZÁZNAMY", Required = false, Constraints = "CN043,G0825" };
            result = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (result != null)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            if (!isUsed) return validationResult;

            int index = 1;
            foreach (AdditionalInformation item in value)
            {
                result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid)
                {
                    validationResult.Errors.AddRange(result.Errors);
                }
                index++;
            }
            return validationResult;
        }

        /// <summary>
        /// Validates one additional-information entry's sequence number, code and free text. A
        /// blank entry is skipped, so only entries with data can produce field errors.
        /// </summary>
        public static ValidationResult Validate(this AdditionalInformation value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            if (!value.ValidateIsUsed()) return validationResult;
            ValidationResult result;
            ValidationInfo validationInfo;
            string elementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            validationInfo = ValidationInfoDictionary[$"/Consignment/AdditionalInformation/sequenceNumber"];
            result = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/AdditionalInformation/code"];
            result = value.code.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/AdditionalInformation/text"];
            result = value.text.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// Used if any entry is used; an empty list returns false.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalInformation> value)
        {
            foreach (AdditionalInformation item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }
            return false;
        }

        /// <summary>
        /// An entry counts as used on a set sequence number or a non-empty code or text;
        /// whitespace-only text counts as data.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalInformation value)
        {
            if (value.sequenceNumber != null) return true;
            if (!string.IsNullOrEmpty(value.code)) return true;
            if (!string.IsNullOrEmpty(value.text)) return true;

            return false;
        }

        /// <summary>
        /// Validates the transport-charges group, which exists only as flat properties on the TcpV
        /// and not as an object of its own. CheckConstraints therefore gets null as its value and a
        /// ParentInfo built on the TcpV with no parent. Constraint C0186 runs before the used test;
        /// the method-of-payment field is checked only when it has a value.
        /// </summary>
        public static ValidationResult ValidateConsignment_TransportCharges(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isUsed = value.ValidateConsignment_TransportChargesIsUsed();
            string elementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult result;

            ValidationInfo validationInfo = new ValidationInfo { ElementName = "TransportCharges", ValidationType = "TransportCharges",
                Summary = "PŘEPRAVNÉ", Required = false, Constraints = "C0186" };
            result = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (result != null)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            if (!isUsed) return validationResult;

            validationInfo = ValidationInfoDictionary[$"/Consignment/TransportCharges/methodOfPayment"];
            // The field call takes no index, since this group occurs once per document.
            result = value.Consignment_TransportCharges_methodOfPayment.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// The group counts as used only when its method of payment is non-empty.
        /// </summary>
        public static bool ValidateConsignment_TransportChargesIsUsed(this TcpV value)
        {
            if (!string.IsNullOrEmpty(value.Consignment_TransportCharges_methodOfPayment)) return true;

            return false;
        }

        /// <summary>
        /// Validates the house-consignment list, which is required. Unlike the optional lists, an
        /// unused list, including an empty one, yields one error naming the group and returns
        /// before CheckConstraints runs. A used list goes through constraint checking with a
        /// Required ValidationInfo and no constraint codes, then each item is validated with its
        /// one-based index.
        /// </summary>
        public static ValidationResult ValidateList(this List<HouseConsignment> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            if (!isUsed)
            {
                // The group name shown in the message comes from
                // ExtractSubstringAfterLastDelimiter on elementName and TranslateXMLPath with
                // NodeTranslations, and it is set in bold tags for display.
                validationResult.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{ Extensions.TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), TcpV_Dictionaries.NodeTranslations, '/') }</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return validationResult;
            }

            string elementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult result;

            ValidationInfo validationInfo = new ValidationInfo { ElementName = "HouseConsignment", ValidationType = "HouseConsignment",
                Summary = "DÍLČÍ ZÁSILKA", Required = true, Constraints = null };
            result = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (result != null)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            if (!isUsed) return validationResult;

            // Every item is validated, even blank ones, because the item method treats a blank
            // house consignment as an error.
            int index = 1;
            foreach (HouseConsignment item in value)
            {
                result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid)
                {
                    validationResult.Errors.AddRange(result.Errors);
                }
                index++;
            }
            return validationResult;
        }

        /// <summary>
        /// Validates one house consignment. A blank item, unlike the optional item types, is an
        /// error that carries its index, so an empty second entry is reported at index 2. Otherwise
        /// five scalar fields are checked first, then the consignor, consignee, nested lists,
        /// transport charges and consignment items, each receiving elementPath with the index as
        /// its parent path.
        /// </summary>
        public static ValidationResult Validate(this HouseConsignment value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            if (!value.ValidateIsUsed())
            {
                // ElementIndex ties the error to the item's position, and the return skips every
                // nested check for this item.
                validationResult.Errors.Add(new ValidationFailure { ElementName = elementName, ElementIndex = index, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{ Extensions.TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), TcpV_Dictionaries.NodeTranslations, '/') }</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return validationResult;
            }

            ValidationResult result;
            ValidationInfo validationInfo;
            string elementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";

            // The five scalar fields share one pattern: a ValidationInfo looked up by fixed path,
            // and the item's index to place the error.
            validationInfo = ValidationInfoDictionary[$"/Consignment/HouseConsignment/sequenceNumber"];
            result = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/HouseConsignment/countryOfDispatch"];
            result = value.countryOfDispatch.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/HouseConsignment/countryOfDestination"];
            result = value.countryOfDestination.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/HouseConsignment/grossMass"];
            result = value.grossMass.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/HouseConsignment/referenceNumberUCR"];
            result = value.referenceNumberUCR.Validate(new ParentInfo(value, parent), document, validationInfo, elementPath, index);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            // Worked example: with elementPath "/Consignment/HouseConsignment" and index 2, the
            // consignor and every later group get "/Consignment/HouseConsignment[2]" as parent
            // path, which keeps errors of different house consignments apart.
            result = value.ValidateConsignor(new ParentInfo(value, parent), document, "Consignor", $"{elementPath}[{index}]");
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            result = value.ValidateConsignee(new ParentInfo(value, parent), document, "Consignee", $"{elementPath}[{index}]");
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            // Nested list validators take this house consignment as parentDataType and as the
            // object of the new ParentInfo, so their items link back to it.
            result = value.AdditionalSupplyChainActor.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalSupplyChainActor", $"{elementPath}[{index}]");
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            result = value.DepartureTransportMeans.ValidateList(value, new ParentInfo(value, parent), document, "DepartureTransportMeans", $"{elementPath}[{index}]");
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            result = value.PreviousDocument.ValidateList(value, new ParentInfo(value, parent), document, "PreviousDocument", $"{elementPath}[{index}]");
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            // Supporting, transport and reference documents and additional information are checked
            // in that order, so their errors appear in that order.
            result = value.SupportingDocument.ValidateList(value, new ParentInfo(value, parent), document, "SupportingDocument", $"{elementPath}[{index}]");
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            result = value.TransportDocument.ValidateList(value, new ParentInfo(value, parent), document, "TransportDocument", $"{elementPath}[{index}]");
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            result = value.AdditionalReference.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalReference", $"{elementPath}[{index}]");
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            result = value.AdditionalInformation.ValidateList(value, new ParentInfo(value, parent), document, "AdditionalInformation", $"{elementPath}[{index}]");
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            result = value.ValidateTransportCharges(new ParentInfo(value, parent), document, "TransportCharges", $"{elementPath}[{index}]");
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            // Consignment items are validated last, so their errors follow those of all other
            // groups of the same house consignment.
            result = value.ConsignmentItem.ValidateList(value, new ParentInfo(value, parent), document, "ConsignmentItem", $"{elementPath}[{index}]");
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// Used if any house consignment is used; an empty list gives false, which the list method
        /// turns into the required-group error.
        /// </summary>
        public static bool ValidateIsUsed(this List<HouseConsignment> value)
        {
            foreach (HouseConsignment item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }
            return false;
        }

        /// <summary>
        /// A house consignment counts as used if any scalar field is set or any nested group or
        /// list is used. The tests run in the order listed and stop at the first hit, so a filled
        /// sequence number skips every nested test. The TransportDocument, AdditionalReference and
        /// AdditionalInformation lists must not be null, since their tests iterate them directly.
        /// </summary>
        public static bool ValidateIsUsed(this HouseConsignment value)
        {
            if (value.sequenceNumber != null) return true;
            if (!string.IsNullOrEmpty(value.countryOfDispatch)) return true;
            if (!string.IsNullOrEmpty(value.countryOfDestination)) return true;
            if (value.grossMass != null) return true;
            if (!string.IsNullOrEmpty(value.referenceNumberUCR)) return true;
            if (value.ValidateConsignorIsUsed()) return true;
            if (value.ValidateConsigneeIsUsed()) return true;
            if (value.AdditionalSupplyChainActor.ValidateIsUsed()) return true;
            if (value.DepartureTransportMeans.ValidateIsUsed()) return true;
            if (value.PreviousDocument.ValidateIsUsed()) return true;
            if (value.SupportingDocument.ValidateIsUsed()) return true;
            if (value.TransportDocument.ValidateIsUsed()) return true;
            if (value.AdditionalReference.ValidateIsUsed()) return true;
            if (value.AdditionalInformation.ValidateIsUsed()) return true;
            if (value.ValidateTransportChargesIsUsed()) return true;
            if (value.ConsignmentItem.ValidateIsUsed()) return true;

            return false;
        }

        /// <summary>
        /// Validates the carrier's contact person, stored as flat TcpV properties. Constraint G0105
        /// is checked first with a null value and a ParentInfo on the TcpV, then name, phone number
        /// and e-mail address are checked only if at least one of them is filled.
        /// </summary>
        public static ValidationResult ValidateConsignment_Carrier_ContactPerson(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isUsed = value.ValidateConsignment_Carrier_ContactPersonIsUsed();
            string elementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult result;

            ValidationInfo validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson_2",
                Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
            result = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (result != null)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            if (!isUsed) return validationResult;

            validationInfo = ValidationInfoDictionary[$"/Consignment/Carrier/ContactPerson/name"];
            // The field calls take no index because the carrier's contact person occurs once per
            // document.
            result = value.Consignment_Carrier_ContactPerson_name.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/Carrier/ContactPerson/phoneNumber"];
            result = value.Consignment_Carrier_ContactPerson_phoneNumber.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/Carrier/ContactPerson/eMailAddress"];
            result = value.Consignment_Carrier_ContactPerson_eMailAddress.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// The contact person counts as used if any of name, phone number or e-mail address is
        /// non-empty.
        /// </summary>
        public static bool ValidateConsignment_Carrier_ContactPersonIsUsed(this TcpV value)
        {
            if (!string.IsNullOrEmpty(value.Consignment_Carrier_ContactPerson_name)) return true;
            if (!string.IsNullOrEmpty(value.Consignment_Carrier_ContactPerson_phoneNumber)) return true;
            if (!string.IsNullOrEmpty(value.Consignment_Carrier_ContactPerson_eMailAddress)) return true;

            return false;
        }

        /// <summary>
        /// Validates the consignor's address, stored as flat TcpV properties. Constraint C0250 runs
        /// before the used test, so it is applied even to an empty address, while street and
        /// number, postcode, city and country are checked only when at least one of them is filled.
        /// </summary>
        public static ValidationResult ValidateConsignment_Consignor_Address(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isUsed = value.ValidateConsignment_Consignor_AddressIsUsed();
            string elementPath = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
            ValidationResult result;

            ValidationInfo validationInfo = new ValidationInfo { ElementName = "Address", ValidationType = "Address_1",
                Summary = "ADRESA", Required = false, Constraints = "C0250" };
            // As with the other flat groups, the constraint check gets no group object and a
            // ParentInfo rooted at the TcpV.
            result = CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
            if (result != null)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            if (!isUsed) return validationResult;

            validationInfo = ValidationInfoDictionary[$"/Consignment/Consignor/Address/streetAndNumber"];
            result = value.Consignment_Consignor_Address_streetAndNumber.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/Consignor/Address/postcode"];
            result = value.Consignment_Consignor_Address_postcode.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/Consignor/Address/city"];
            result = value.Consignment_Consignor_Address_city.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            validationInfo = ValidationInfoDictionary[$"/Consignment/Consignor/Address/country"];
            result = value.Consignment_Consignor_Address_country.Validate(new ParentInfo(value, null), document, validationInfo, elementPath);
            if (!result.IsValid)
            {
                validationResult.Errors.AddRange(result.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// The address counts as used on any non-empty street and number, postcode, city or
        /// country; a whitespace-only field still counts.
        /// </summary>
        public static bool ValidateConsignment_Consignor_AddressIsUsed(this TcpV value)
        {
            if (!string.IsNullOrEmpty(value.Consignment_Consignor_Address_streetAndNumber)) return true;
            if (!string.IsNullOrEmpty(value.Consignment_Consignor_Address_postcode)) return true;
            if (!string.IsNullOrEmpty(value.Consignment_Consignor_Address_city)) return true;
            if (!string.IsNullOrEmpty(value.Consignment_Consignor_Address_country)) return true;

            return false;
        }
    }
}
