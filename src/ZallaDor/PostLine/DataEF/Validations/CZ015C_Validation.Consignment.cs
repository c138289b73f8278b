/*
 * Validates the consignment parts of a TcpV document. Some groups are stored as flattened fields
 * on TcpV itself: representative contact person, carrier, consignor, consignee and location of
 * goods. Others are lists: guarantee references, additional supply chain actors, transport
 * equipment and departure transport means. Each group and list method first runs its group-level
 * constraint codes through CheckConstraints, then returns early if the matching IsUsed probe finds
 * nothing populated, and otherwise validates each field against its ValidationInfoDictionary entry
 * and recurses into nested groups or lists. Errors from every step are appended to one
 * ValidationResult instead of stopping at the first failure, so callers receive all problems
 * together.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ015C_Validation
    {
        /// <summary>
        /// The three contact person fields sit directly on the TcpV, so the group has no object of
        /// its own; the method works from the TcpV and the path strings. Errors from the group
        /// constraint check and from each field check are merged into one result, and a failing
        /// check never stops the later ones.
        /// </summary>
        public static ValidationResult ValidateRepresentative_ContactPerson(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            // Starts with no errors; the result stays valid only if every check below adds
            // nothing.
            ValidationResult result = new ValidationResult();

            // The probe is computed here but only consulted after the constraint block, so
            // group-level constraints are evaluated even when the contact person is entirely
            // empty.
            bool isRepresentative_ContactPersonUsed = ValidateRepresentative_ContactPersonIsUsed(value);

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            // The child fields are validated under newPath: parentPath, a slash, then whatever
            // ExtractSubstringAfterLastDelimiter returns for elementName with "_" as delimiter.
            // The group constraint check below is given parentPath instead, not newPath.
            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Constraints
            // This ValidationInfo is built inline instead of being looked up, with Required false;
            // it carries the element name, summary and constraint codes that CheckConstraints
            // receives for the group as a whole.
            validationInfo = new ValidationInfo { ElementName = "ContactPerson", ValidationType = "ContactPerson_1", Summary = "KONTAKTNÍ OSOBA", Required = false, Constraints = "G0105" };
            // The value argument is null because the group has no object of its own; the
            // constraint check reaches the owning TcpV only through the ParentInfo built around
            // it.
            constraintsResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);

            // CheckConstraints may return null, and that is treated as nothing to add; reading
            // Errors without this guard would throw.
            if (constraintsResult != null)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            #endregion

            // When no field is set, field validation is skipped entirely, so an absent optional
            // contact person produces no per-field errors; only constraint errors can be returned
            // here.
            if (!isRepresentative_ContactPersonUsed)
            {
                return result;
            }
            
            // Each field's rules come from ValidationInfoDictionary under a slash-separated key,
            // and the key string must match an entry exactly. A field's errors are copied only
            // when its result reports IsValid false.
            validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/name"];
            constraintsResult = Validate(value.Representative_ContactPerson_name, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/phoneNumber"];
            constraintsResult = Validate(value.Representative_ContactPerson_phoneNumber, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Representative/ContactPerson/eMailAddress"];
            constraintsResult = Validate(value.Representative_ContactPerson_eMailAddress, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// A field counts as set when it is neither null nor "", so a value of only spaces still
        /// counts as set and makes the group validated field by field.
        /// </summary>
        public static bool ValidateRepresentative_ContactPersonIsUsed(this TcpV value)
        {
            return !string.IsNullOrEmpty(value.Representative_ContactPerson_name)
                 || !string.IsNullOrEmpty(value.Representative_ContactPerson_phoneNumber)
                 || !string.IsNullOrEmpty(value.Representative_ContactPerson_eMailAddress)
            ;
        }

        /// <summary>
        /// List-level constraints are checked once against the whole list, then each item is
        /// validated in order with its 1-based position. The Guarantee passed as parentDataType is
        /// forwarded unchanged to every item.
        /// </summary>
        public static ValidationResult ValidateList(this List<GuaranteeReference> value, Guarantee parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            // The list must be non-null: the probe runs foreach over it, and foreach over null
            // throws NullReferenceException.
            bool isListUsed = value.ValidateIsUsed();

            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            #region Constraints
            validationInfo = new ValidationInfo { ElementName = "GuaranteeReference", ValidationType = "GuaranteeReference", Summary = "ZNAČKA JISTOTY", Required = false, Constraints = "C0085,RN013" };
            // Unlike the flattened groups, the list itself is passed as the value and the caller's
            // ParentInfo is passed through unchanged.
            constraintsResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (constraintsResult != null)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            #endregion

            // An empty list, or one whose items all have no populated field, returns only the
            // list-level constraint errors.
            if (!isListUsed)
            {
                return result;
            }

            // Positions are 1-based. With three items, they receive 1, 2 and 3.
            int index = 1;

            // The index grows for every item, used or not, so an empty second item is skipped but
            // the third still receives 3 and positions match the list.
            foreach (var listValue in value)
            {
                // Each item gets a ParentInfo wrapping the list and chained to the caller's
                // parent. The item receives the raw elementName and parentPath and builds its own
                // path from them.
                constraintsResult = listValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!constraintsResult.IsValid)
                {
                    result.Errors.AddRange(constraintsResult.Errors);
                }

                index++;
            }

            return result;
        }

        /// <summary>
        /// An item with no populated field returns an empty result, so blank entries in a list
        /// never raise field errors. Otherwise its five fields are validated in order, each with
        /// the item's index.
        /// </summary>
        public static ValidationResult Validate(this GuaranteeReference value, Guarantee parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            if (!isUsed)
            {
                return result;
            }

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            // Built from the same elementName and parentPath as the list, so every item's fields
            // share one path; the item's position travels separately as index, not inside the
            // path.
            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/sequenceNumber"];
            // Field checks get a ParentInfo wrapping this item and chained to the list-level one,
            // giving the chain field → item → list → caller's parent.
            constraintsResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, newPath, index);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/GRN"];
            constraintsResult = Validate(value.GRN, new ParentInfo(value, parent), document, validationInfo, newPath, index);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/accessCode"];
            constraintsResult = Validate(value.accessCode, new ParentInfo(value, parent), document, validationInfo, newPath, index);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/amountToBeCovered"];
            constraintsResult = Validate(value.amountToBeCovered, new ParentInfo(value, parent), document, validationInfo, newPath, index);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Guarantee/GuaranteeReference/currency"];
            constraintsResult = Validate(value.currency, new ParentInfo(value, parent), document, validationInfo, newPath, index);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Stops at the first used item. An empty list gives false. Items must be non-null, because
        /// the item probe reads their fields directly.
        /// </summary>
        public static bool ValidateIsUsed(this List<GuaranteeReference> value)
        {
            foreach (var listItem in value)
            {
                if (listItem.ValidateIsUsed()) 
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Non-string fields count as set whenever they are not null, whatever their value, while
        /// strings must also be non-empty. A reference holding only an amount is therefore still
        /// validated in full.
        /// </summary>
        public static bool ValidateIsUsed(this GuaranteeReference value)
        {
            return value.sequenceNumber != null
                || !string.IsNullOrEmpty(value.GRN)
                || !string.IsNullOrEmpty(value.accessCode)
                || value.amountToBeCovered != null
                || !string.IsNullOrEmpty(value.currency)
            ;
        }

        /// <summary>
        /// The carrier group has one scalar field plus a nested contact person group. Both are
        /// flattened onto TcpV and validated under the carrier's path.
        /// </summary>
        public static ValidationResult ValidateConsignment_Carrier(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool isCarrierUsed = value.ValidateConsignment_CarrierIsUsed();

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Constraints
            // Constraints is left unset here, unlike the other group and list descriptors in this
            // file.
            validationInfo = new ValidationInfo { ElementName = "Carrier", ValidationType = "Carrier", Summary = "DOPRAVCE", Required = false };
            constraintsResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);

            if (constraintsResult != null)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            #endregion

            // With no identification number and no used contact person, no further checks run.
            if (!isCarrierUsed)
            {
                return result;
            }
            
            validationInfo = ValidationInfoDictionary["/Consignment/Carrier/identificationNumber"];
            constraintsResult = Validate(value.Consignment_Carrier_identificationNumber, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            // The nested group receives its full underscore-joined element name and newPath, so
            // its own path extends the carrier's path instead of parentPath.
            constraintsResult = ValidateConsignment_Carrier_ContactPerson(value, new ParentInfo(value), document, "Consignment_Carrier_ContactPerson", newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            return result;
        }

        /// <summary>
        /// A carrier whose only data is a contact person still counts as used. The identification
        /// number check then runs against an empty value.
        /// </summary>
        public static bool ValidateConsignment_CarrierIsUsed(this TcpV value)
        {
            return !string.IsNullOrEmpty(value.Consignment_Carrier_identificationNumber)
                || value.ValidateConsignment_Carrier_ContactPersonIsUsed()
            ;
        }

        /// <summary>
        /// The consignor has two scalar fields and two nested groups, address and contact person.
        /// They are checked in that order, which is also the order their errors appear in the
        /// result.
        /// </summary>
        public static ValidationResult ValidateConsignment_Consignor(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool isConsignorUsed = value.ValidateConsignment_ConsignorIsUsed();

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Constraints
            // The constraint codes are passed as one comma-separated string; this method does not
            // interpret them.
            validationInfo = new ValidationInfo { ElementName = "Consignor", ValidationType = "Consignor", Summary = "ODESÍLATEL", Required = false, Constraints = "C0542,G0123" };
            constraintsResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);

            if (constraintsResult != null)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            #endregion

            if (!isConsignorUsed)
            {
                return result;
            }
            
            // These field checks also run when the group counts as used only because a nested
            // group is filled, so they may see null or empty values.
            validationInfo = ValidationInfoDictionary["/Consignment/Consignor/identificationNumber"];
            constraintsResult = Validate(value.Consignment_Consignor_identificationNumber, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            validationInfo = ValidationInfoDictionary["/Consignment/Consignor/name"];
            constraintsResult = Validate(value.Consignment_Consignor_name, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            // Nested groups get their full underscore-joined names and newPath, so their paths
            // extend the consignor's path.
            constraintsResult = ValidateConsignment_Consignor_Address(value, new ParentInfo(value), document, "Consignment_Consignor_Address", newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            constraintsResult = ValidateConsignment_Consignor_ContactPerson(value, new ParentInfo(value), document, "Consignment_Consignor_ContactPerson", newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            return result;
        }

        /// <summary>
        /// If only the address is filled, this returns true through the address probe. The
        /// identification number and name checks above then run against empty fields.
        /// </summary>
        public static bool ValidateConsignment_ConsignorIsUsed(this TcpV value)
        {
            return !string.IsNullOrEmpty(value.Consignment_Consignor_identificationNumber)
                 || !string.IsNullOrEmpty(value.Consignment_Consignor_name)
                || value.ValidateConsignment_Consignor_AddressIsUsed()
                || value.ValidateConsignment_Consignor_ContactPersonIsUsed()
            ;
        }

        /// <summary>
        /// Same shape as the consignor method, but with no contact person group: two scalar fields,
        /// then the address.
        /// </summary>
        public static ValidationResult ValidateConsignment_Consignee(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool isConsigneeUsed = value.ValidateConsignment_ConsigneeIsUsed();

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Constraints
            validationInfo = new ValidationInfo { ElementName = "Consignee", ValidationType = "Consignee", Summary = "PŘÍJEMCE", Required = false, Constraints = "C0001,G0001" };
            constraintsResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);

            if (constraintsResult != null)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            #endregion

            // With nothing populated, only the group-level constraint errors are returned.
            if (!isConsigneeUsed)
            {
                return result;
            }
            
            validationInfo = ValidationInfoDictionary["/Consignment/Consignee/identificationNumber"];
            constraintsResult = Validate(value.Consignment_Consignee_identificationNumber, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            validationInfo = ValidationInfoDictionary["/Consignment/Consignee/name"];
            constraintsResult = Validate(value.Consignment_Consignee_name, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            constraintsResult = ValidateConsignment_Consignee_Address(value, new ParentInfo(value), document, "Consignment_Consignee_Address", newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            return result;
        }

        /// <summary>
        /// Any non-empty identification number or name, or any used address, marks the consignee as
        /// present.
        /// </summary>
        public static bool ValidateConsignment_ConsigneeIsUsed(this TcpV value)
        {
            return !string.IsNullOrEmpty(value.Consignment_Consignee_identificationNumber)
                 || !string.IsNullOrEmpty(value.Consignment_Consignee_name)
                || value.ValidateConsignment_Consignee_AddressIsUsed()
            ;
        }
        /// <summary>
        /// Same pattern as the guarantee reference list, but the parent data type forwarded to each
        /// item is the TcpV itself.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool isListUsed = value.ValidateIsUsed();

            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            #region Constraints
            validationInfo = new ValidationInfo { ElementName = "AdditionalSupplyChainActor", ValidationType = "AdditionalSupplyChainActor_2", Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE", Required = false, Constraints = "G0825" };
            // The list and the caller's ParentInfo are handed to the constraint check before the
            // used test, so list-level rules run even for an empty list.
            constraintsResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (constraintsResult != null)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            #endregion

            if (!isListUsed)
            {
                return result;
            }

            // Positions are 1-based and advance for skipped blank items too, so each index matches
            // the item's place in the list.
            int index = 1;

            foreach (var listValue in value)
            {
                // Each item receives the raw elementName and parentPath and builds its own path
                // from them.
                constraintsResult = listValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!constraintsResult.IsValid)
                {
                    result.Errors.AddRange(constraintsResult.Errors);
                }

                index++;
            }

            return result;
        }

        /// <summary>
        /// An item with no populated field is skipped without errors. Otherwise its three fields
        /// are validated with the item's index and a ParentInfo chained item → list → caller's
        /// parent.
        /// </summary>
        public static ValidationResult Validate(this AdditionalSupplyChainActor value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            if (!isUsed)
            {
                return result;
            }

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            // All items share this path; only index tells them apart in the field checks.
            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/sequenceNumber"];
            constraintsResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, newPath, index);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/role"];
            constraintsResult = Validate(value.role, new ParentInfo(value, parent), document, validationInfo, newPath, index);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Consignment/AdditionalSupplyChainActor/identificationNumber"];
            constraintsResult = Validate(value.identificationNumber, new ParentInfo(value, parent), document, validationInfo, newPath, index);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            return result;
        }

        /// <summary>
        /// Returns true as soon as one item is used. An empty list gives false; a null list or null
        /// item would throw.
        /// </summary>
        public static bool ValidateIsUsed(this List<AdditionalSupplyChainActor> value)
        {
            foreach (var listItem in value)
            {
                if (listItem.ValidateIsUsed()) 
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The sequence number counts as set whenever it is not null, the two strings only when
        /// non-empty.
        /// </summary>
        public static bool ValidateIsUsed(this AdditionalSupplyChainActor value)
        {
            return value.sequenceNumber != null
                || !string.IsNullOrEmpty(value.role)
                || !string.IsNullOrEmpty(value.identificationNumber)
            ;
        }
        /// <summary>
        /// Same list pattern again; items are validated in order with 1-based positions, and nested
        /// lists inside each item are handled by the item method.
        /// </summary>
        public static ValidationResult ValidateList(this List<TransportEquipment> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool isListUsed = value.ValidateIsUsed();

            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            #region Constraints
            validationInfo = new ValidationInfo { ElementName = "TransportEquipment", ValidationType = "TransportEquipment", Summary = "PŘEPRAVNÍ ZAŘÍZENÍ", Required = false, Constraints = "C0823,G0103" };
            // The list-level check sees the whole collection and the caller's ParentInfo, and runs
            // even when the list has no used items.
            constraintsResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (constraintsResult != null)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            #endregion

            if (!isListUsed)
            {
                return result;
            }

            int index = 1;

            foreach (var listValue in value)
            {
                constraintsResult = listValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!constraintsResult.IsValid)
                {
                    result.Errors.AddRange(constraintsResult.Errors);
                }

                index++;
            }

            return result;
        }

        /// <summary>
        /// Three scalar fields are checked first, then the nested Seal and GoodsReference lists.
        /// Unlike the other item validators here, this one puts its position into the path it hands
        /// to its nested lists.
        /// </summary>
        public static ValidationResult Validate(this TransportEquipment value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            ValidationResult result = new ValidationResult();

            bool isUsed = value.ValidateIsUsed();

            if (!isUsed)
            {
                return result;
            }

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/sequenceNumber"];
            // The sequence number check, like the two below, receives index separately because
            // newPath carries no position.
            constraintsResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, newPath, index);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/containerIdentificationNumber"];
            constraintsResult = Validate(value.containerIdentificationNumber, new ParentInfo(value, parent), document, validationInfo, newPath, index);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            validationInfo = ValidationInfoDictionary["/Consignment/TransportEquipment/numberOfSeals"];
            constraintsResult = Validate(value.numberOfSeals, new ParentInfo(value, parent), document, validationInfo, newPath, index);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            // The nested list's parent path has the item's position baked in. Example: if newPath
            // is "/Consignment/TransportEquipment" and index is 2, the seal list is validated
            // under "/Consignment/TransportEquipment[2]". This equipment item becomes the seals'
            // parent data type.
            constraintsResult = value.Seal.ValidateList(value, new ParentInfo(value, parent), document, "Seal", $"{newPath}[{index}]");
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            // Built the same way as for seals and run after them, so seal errors come first in the
            // result.
            constraintsResult = value.GoodsReference.ValidateList(value, new ParentInfo(value, parent), document, "GoodsReference", $"{newPath}[{index}]");
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }

            return result;
        }

        public static bool ValidateIsUsed(this List<TransportEquipment> value)
        {
            foreach (var listItem in value)
            {
                if (listItem.ValidateIsUsed()) 
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Equipment also counts as used when either nested list is used. An item holding only a
        /// seal is therefore validated, and its empty scalar fields are checked too.
        /// </summary>
        public static bool ValidateIsUsed(this TransportEquipment value)
        {
            return value.sequenceNumber != null
                || !string.IsNullOrEmpty(value.containerIdentificationNumber)
                || value.numberOfSeals != null
                || value.Seal.ValidateIsUsed()
                || value.GoodsReference.ValidateIsUsed()
            ;
        }
        /// <summary>
        /// Location of goods has five scalar fields and six nested groups, all flattened onto TcpV.
        /// They are validated in a fixed order under the path built from elementName.
        /// </summary>
        public static ValidationResult ValidateConsignment_LocationOfGoods(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool isLocationOfGoodsUsed = value.ValidateConsignment_LocationOfGoodsIsUsed();

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Constraints
            validationInfo = new ValidationInfo { ElementName = "LocationOfGoods", ValidationType = "LocationOfGoods", Summary = "UMÍSTĚNÍ ZBOŽÍ", Required = false, Constraints = "CN710" };
            // The descriptor is built inline, and null is passed as the value because the group
            // has no object of its own.
            constraintsResult = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);

            if (constraintsResult != null)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            #endregion

            // If no scalar field and no nested group is populated, only the constraint errors are
            // returned.
            if (!isLocationOfGoodsUsed)
            {
                return result;
            }
            
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/typeOfLocation"];
            constraintsResult = Validate(value.Consignment_LocationOfGoods_typeOfLocation, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/qualifierOfIdentification"];
            constraintsResult = Validate(value.Consignment_LocationOfGoods_qualifierOfIdentification, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/authorisationNumber"];
            constraintsResult = Validate(value.Consignment_LocationOfGoods_authorisationNumber, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/additionalIdentifier"];
            constraintsResult = Validate(value.Consignment_LocationOfGoods_additionalIdentifier, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            validationInfo = ValidationInfoDictionary["/Consignment/LocationOfGoods/UNLocode"];
            constraintsResult = Validate(value.Consignment_LocationOfGoods_UNLocode, new ParentInfo(value), document, validationInfo, newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            // Each nested group gets its full underscore-joined element name and newPath, so all
            // six extend the location's path. Their results are merged in call order.
            constraintsResult = ValidateConsignment_LocationOfGoods_CustomsOffice(value, new ParentInfo(value), document, "Consignment_LocationOfGoods_CustomsOffice", newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            constraintsResult = ValidateConsignment_LocationOfGoods_GNSS(value, new ParentInfo(value), document, "Consignment_LocationOfGoods_GNSS", newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            constraintsResult = ValidateConsignment_LocationOfGoods_EconomicOperator(value, new ParentInfo(value), document, "Consignment_LocationOfGoods_EconomicOperator", newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            constraintsResult = ValidateConsignment_LocationOfGoods_Address(value, new ParentInfo(value), document, "Consignment_LocationOfGoods_Address", newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            constraintsResult = ValidateConsignment_LocationOfGoods_PostcodeAddress(value, new ParentInfo(value), document, "Consignment_LocationOfGoods_PostcodeAddress", newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            constraintsResult = ValidateConsignment_LocationOfGoods_ContactPerson(value, new ParentInfo(value), document, "Consignment_LocationOfGoods_ContactPerson", newPath);
            if (!constraintsResult.IsValid)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            
            return result;
        }

        /// <summary>
        /// Any of the five strings or any of the six nested probes marks the location as used.
        /// Because || short-circuits, the later probes are not evaluated once an earlier one
        /// returns true.
        /// </summary>
        public static bool ValidateConsignment_LocationOfGoodsIsUsed(this TcpV value)
        {
            return !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_typeOfLocation)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_qualifierOfIdentification)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_authorisationNumber)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_additionalIdentifier)
                || !string.IsNullOrEmpty(value.Consignment_LocationOfGoods_UNLocode)
                || value.ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed()
                || value.ValidateConsignment_LocationOfGoods_GNSSIsUsed()
                || value.ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed()
                || value.ValidateConsignment_LocationOfGoods_AddressIsUsed()
                || value.ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed()
                || value.ValidateConsignment_LocationOfGoods_ContactPersonIsUsed()
            ;
        }
        /// <summary>
        /// Same list pattern as the others; each item is dispatched to the DepartureTransportMeans
        /// overload of Validate with the TcpV as its parent data type.
        /// </summary>
        public static ValidationResult ValidateList(this List<DepartureTransportMeans> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            ValidationResult result = new ValidationResult();

            bool isListUsed = value.ValidateIsUsed();

            string newPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            ValidationResult constraintsResult;

            ValidationInfo validationInfo;

            #region Constraints
            // Six constraint codes are passed as one comma-separated string; this method does not
            // interpret them.
            validationInfo = new ValidationInfo { ElementName = "DepartureTransportMeans", ValidationType = "DepartureTransportMeans_1", Summary = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU", Required = false, Constraints = "C0826,CN038,R0855,R0506,G0088,G0119" };
            constraintsResult = CheckConstraints(value, parent, document, validationInfo, parentPath);
            if (constraintsResult != null)
            {
                result.Errors.AddRange(constraintsResult.Errors);
            }
            #endregion

            // A list with no used item skips the per-item loop, so only the list-level errors can
            // be returned.
            if (!isListUsed)
            {
                return result;
            }

            // Positions start at 1 and advance for every item, including blank ones, so each index
            // matches the item's place in the list.
            int index = 1;

            foreach (var listValue in value)
            {
                constraintsResult = listValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!constraintsResult.IsValid)
                {
                    result.Errors.AddRange(constraintsResult.Errors);
                }

                index++;
            }

            return result;
        }
    }
}
