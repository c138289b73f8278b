/*
 * Validates the consignment part of a CZ385C declaration held in the DovozDU model and returns a
 * ValidationResult whose errors carry an element path and, for list items, a 1-based index. Each
 * ValidateList first runs list-level constraint checks, then, if any item holds data, calls the
 * matching per-item Validate. That Validate skips blank items, checks each field against the rule
 * stored for its schema path, and then descends into child parts under an indexed path. The
 * ValidateIsUsed methods decide what counts as data; they gate each level and are also called by
 * parents to decide whether the parent is used. Consignee and consignor have no objects of their
 * own and live as flat consignment_ columns on the declaration, so their methods take the whole
 * declaration. Errors from every step are appended to one result in call order.
 */
using ZallaDor.Ncts.Klient;
using DataTypes.EdiInterface;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using ZallaDor.PostLine.DataEF.Services;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection.Emit;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Extensions;




namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ385C_Validation
    {
        /// <summary>
        /// Checks one additional information entry by running the shared field-level Validate
        /// overloads on its sequence number, code and text. Each field is checked with the rule
        /// looked up by its fixed schema path. Errors are added in that field order, so a caller
        /// sees sequence-number errors before code and text errors for the same item.
        /// </summary>
        public static ValidationResult Validate(this additionalInformation value, Models.DovozDU.DovozDU parentDataType, ParentInfo parent, Models.DovozDU.DovozDU document, string elementName, string parentPath, int index)
        {
            // Starts with an empty error list. If every field check passes, the caller gets this
            // result back with nothing added.
            ValidationResult validationResult = new ValidationResult();

            // An item with no sequence number, code or text adds no errors at all. This keeps
            // blank rows in a list from raising required-field errors.
            if (!value.ValidateIsUsed()) { return validationResult; }

            // The element path is the parent path plus the text after the last underscore of
            // elementName. For example, "/consignment" with "consignment_consignee_address" gives
            // "/consignment/address".
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationInfo info;
            ValidationResult listValidationResult;

            // The rule comes from the shared lookup keyed by the schema path without any index.
            // Every additional information entry, wherever it sits in the tree, is therefore
            // checked by the same rule. Only the path and index passed alongside it tell the
            // entries apart.
            info = ValidationInfoDictionary["/consignment/additionalInformation/sequenceNumber"];
            // The field is checked under the item's unindexed path, with the list position passed
            // separately as index. The new ParentInfo puts this item on top of the incoming parent
            // chain, so a field rule can reach both the item and the list above it.
            listValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, info, path, index);
            // Only a result that reports itself invalid has its errors copied. A passing field
            // check adds nothing, and the order of these blocks sets the order of the returned
            // errors.
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            info = ValidationInfoDictionary["/consignment/additionalInformation/code"];
            listValidationResult = Validate(value.code, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            info = ValidationInfoDictionary["/consignment/additionalInformation/text"];
            listValidationResult = Validate(value.text, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            return validationResult;
        }
        /// <summary>
        /// Reports whether any entry in the list carries data. ValidateList uses it to decide
        /// whether to check items at all, and parent objects such as goodsItem use it to decide
        /// whether they are used themselves.
        /// </summary>
        public static bool ValidateIsUsed(this List<additionalInformation> value)
        {
            // A null list throws here, so callers must pass a list, even if it is empty. An empty
            // list counts as not used.
            foreach (additionalInformation item in value)
            {
                // Stops at the first entry with data, so a long list with a filled first entry is
                // not scanned further.
                if (item.ValidateIsUsed()) { return true; }
            }

            return false;
        }
        public static bool ValidateIsUsed(this additionalInformation value)
        {
            // An empty string counts as not filled in, the same as null. A string of only spaces
            // counts as filled in.
            return (   value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.code) || !string.IsNullOrEmpty(value.text));
        }
        /// <summary>
        /// Validates a list of arrival transport means in two stages. First, list-level constraints
        /// are checked against the whole list at the parent path. Then each item is checked through
        /// Validate, which handles blank items itself. The index is given to each item so its
        /// errors can name its position.
        /// </summary>
        public static ValidationResult ValidateList(this List<arrivalTransportMeans> value, Models.DovozDU.DovozDU parentDataType, ParentInfo parent, Models.DovozDU.DovozDU document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();

            // The used flag is worked out before anything else, but it is only consulted after the
            // constraint check. That order is why constraint errors come back even for an empty
            // list.
            bool used = value.ValidateIsUsed();

            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult listValidationResult;

            // This ValidationInfo describes the list element itself rather than one of its fields,
            // so it is built here and not taken from the shared lookup. Required is false and no
            // named constraint is attached.
            ValidationInfo info = new ValidationInfo()
            {
                ElementName = "arrivalTransportMeans",
                ValidationType = "arrivalTransportMeans",
                Summary = "DOPRAVNÍ PROSTŘEDEK PŘI PŘÍJEZDU",
                Required = false,
                Constraints = null,
            };
            // The constraint check runs before the used test. List-level rules then still apply
            // when the list is empty or every item is blank. A null result means nothing to add.
            listValidationResult = CheckConstraints(value, parent, document, info, parentPath, null);
            if (listValidationResult != null)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }


            // Item checks run only when at least one item carries data. Blank items in a used list
            // are still skipped one by one inside Validate.
            if (!used) { return validationResult; }

            // The index is 1-based and goes up for every item, blank ones included. Error
            // positions therefore match the item's place in the list, not its place among filled
            // items.
            int index = 1;
            // Items are visited in list order, so errors come out grouped by item, first item
            // first.
            foreach (arrivalTransportMeans item in value)
            {
                // Each item gets a ParentInfo that links it to this list and to the list's own
                // parent, so rules can walk up the tree. The item's fields are checked under the
                // list path, with the index passed separately.
                listValidationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                // Each item's errors are appended as they come, so item 1's errors precede item
                // 2's in the combined result.
                if (!listValidationResult.IsValid)
                {
                    validationResult.Errors.AddRange(listValidationResult.Errors);
                }
                index++;
            }

            return validationResult;
        }
        /// <summary>
        /// Checks one arrival transport means entry: its sequence number, identification number and
        /// type of identification, in that order. Each is checked under the unindexed path with the
        /// list index passed separately. A blank entry returns at once with no errors.
        /// </summary>
        public static ValidationResult Validate(this arrivalTransportMeans value, Models.DovozDU.DovozDU parentDataType, ParentInfo parent, Models.DovozDU.DovozDU document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            // A blank entry is skipped even inside a used list, so an empty row between filled
            // ones raises no required-field errors.
            if (!value.ValidateIsUsed()) { return validationResult; }

            // The item's own path comes from elementName in the same way as in the other Validate
            // methods. Only its text after the last underscore is appended to parentPath.
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationInfo info;
            ValidationResult listValidationResult;

            // Field rules for transport means are looked up under
            // "/consignment/arrivalTransportMeans/...". This is the same key whatever the actual
            // parent path is.
            info = ValidationInfoDictionary["/consignment/arrivalTransportMeans/sequenceNumber"];
            listValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            info = ValidationInfoDictionary["/consignment/arrivalTransportMeans/identificationNumber"];
            listValidationResult = Validate(value.identificationNumber, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            info = ValidationInfoDictionary["/consignment/arrivalTransportMeans/typeOfIdentification"];
            // typeOfIdentification is a nullable value, so it is checked by a different Validate
            // overload from the string identification number. Its HasValue also decides whether
            // the entry counts as used.
            listValidationResult = Validate(value.typeOfIdentification, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            return validationResult;
        }
        /// <summary>
        /// Same test as the other list checks. Any one entry with data makes the whole list count
        /// as used. A null list throws in the foreach.
        /// </summary>
        public static bool ValidateIsUsed(this List<arrivalTransportMeans> value)
        {
            foreach (arrivalTransportMeans item in value)
            {
                if (item.ValidateIsUsed()) { return true; }
            }

            return false;
        }
        public static bool ValidateIsUsed(this arrivalTransportMeans value)
        {
            // Any one of the three fields makes the entry count as used. Its other fields then
            // face their full rules, including required ones.
            return (value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.identificationNumber) || value.typeOfIdentification.HasValue);
        }
        /// <summary>
        /// Validates a list of additional supply chain actors. It follows the same pattern as the
        /// other lists: list constraints at the parent path first, then per-item checks with a
        /// running 1-based index, but only when at least one actor carries data.
        /// </summary>
        public static ValidationResult ValidateList(this List<additionalSupplyChainActor> value, Models.DovozDU.DovozDU parentDataType, ParentInfo parent, Models.DovozDU.DovozDU document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();

            bool used = value.ValidateIsUsed();

            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult listValidationResult;

            // Built inline for the list element. Required is false and no named constraint is set,
            // so the list itself carries no rule of its own here.
            ValidationInfo info = new ValidationInfo()
            {
                ElementName = "additionalSupplyChainActor",
                ValidationType = "additionalSupplyChainActor",
                Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE",
                Required = false,
                Constraints = null,
            };
            listValidationResult = CheckConstraints(value, parent, document, info, parentPath, null);
            if (listValidationResult != null)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }


            // Per-item checks are skipped only when no actor in the list has data. Constraint
            // errors found above are still returned.
            if (!used) { return validationResult; }

            // Positions count every actor, blank ones included. With three actors where only the
            // third has data, that actor reports as index 3.
            int index = 1;
            foreach (additionalSupplyChainActor item in value)
            {
                // The actor is handed the list and the incoming parent as its ParentInfo, so rules
                // on its fields can walk up through the list to whatever owns it.
                listValidationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!listValidationResult.IsValid)
                {
                    validationResult.Errors.AddRange(listValidationResult.Errors);
                }
                index++;
            }

            return validationResult;
        }
        /// <summary>
        /// Checks one supply chain actor: sequence number, identification number and role, in that
        /// order. Each is checked with the rule from the shared lookup, under the unindexed actor
        /// path with the index passed separately.
        /// </summary>
        public static ValidationResult Validate(this additionalSupplyChainActor value, Models.DovozDU.DovozDU parentDataType, ParentInfo parent, Models.DovozDU.DovozDU document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            // An actor with no sequence number, identification number or role gets no field checks
            // at all.
            if (!value.ValidateIsUsed()) { return validationResult; }

            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationInfo info;
            ValidationResult listValidationResult;

            info = ValidationInfoDictionary["/consignment/additionalSupplyChainActor/sequenceNumber"];
            listValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            info = ValidationInfoDictionary["/consignment/additionalSupplyChainActor/identificationNumber"];
            listValidationResult = Validate(value.identificationNumber, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // role is a string, so an empty string counts as absent here, the same as in
            // ValidateIsUsed.
            info = ValidationInfoDictionary["/consignment/additionalSupplyChainActor/role"];
            listValidationResult = Validate(value.role, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            return validationResult;
        }
        public static bool ValidateIsUsed(this List<additionalSupplyChainActor> value)
        {
            foreach (additionalSupplyChainActor item in value)
            {
                if (item.ValidateIsUsed()) { return true; }
            }

            return false;
        }
        /// <summary>
        /// An empty string counts as not filled in, the same as null, for both string fields. A
        /// non-empty role alone is enough to make the actor used.
        /// </summary>
        public static bool ValidateIsUsed(this additionalSupplyChainActor value)
        {
            return (value.sequenceNumber.HasValue || !string.IsNullOrEmpty(value.identificationNumber) || !string.IsNullOrEmpty(value.role));
        }
        /// <summary>
        /// The consignee has no object of its own. Its fields are flat columns on the declaration,
        /// so this method takes the whole declaration and reads the consignment_consignee_ members.
        /// </summary>
        public static ValidationResult Validateconsignment_consignee(this Models.DovozDU.DovozDU value, ParentInfo parent, Models.DovozDU.DovozDU document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();

            // Includes the consignee address and the communication list. Any data there turns on
            // the field checks below.
            bool used = value.Validateconsignment_consigneeIsUsed();

            // For elementName "consignment_consignee" and parentPath "/consignment", the fields
            // report under "/consignment/consignee".
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationInfo info;
            ValidationResult listValidationResult;


            // Describes the consignee group as a whole. Unlike the list infos, it names the
            // RN014_Consignee constraint, so something does run at group level.
            info = new ValidationInfo()
            {
                ElementName = "consignee",
                ValidationType = "consignee",
                Summary = "PŘÍJEMCE",
                Required = false,
                Constraints = "RN014_Consignee",
            };
            // The value is null and the errors sit at the parent path, so the RN014_Consignee rule
            // runs against the declaration as a whole. It runs even when no consignee field is
            // filled in, which lets a rule demand a consignee.
            listValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath, null);
            if (listValidationResult != null)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }


            // When nothing about the consignee is filled in, only the RN014_Consignee check above
            // can report errors.
            if (!used) { return validationResult; }

            // The consignee field rules come from the shared lookup under
            // "/consignment/consignee/...". These are keyed to the top-level consignment, which is
            // the only place this flat-column form is used.
            info = ValidationInfoDictionary["/consignment/consignee/name"];
            // The flat consignee fields have no list position, so the index is null and the path
            // has no [n] part.
            listValidationResult = Validate(value.consignment_consignee_name, new ParentInfo(value, null), document, info, path, null);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // The identification number is checked whenever any consignee data is present. Its own
            // rule decides whether an empty value is an error.
            info = ValidationInfoDictionary["/consignment/consignee/identificationNumber"];
            listValidationResult = Validate(value.consignment_consignee_identificationNumber, new ParentInfo(value, null), document, info, path, null);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // typeOfPerson is a nullable value and goes through the matching overload, with no
            // index.
            info = ValidationInfoDictionary["/consignment/consignee/typeOfPerson"];
            listValidationResult = Validate(value.consignment_consignee_typeOfPerson, new ParentInfo(value, null), document, info, path, null);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // The address is checked by name from the same declaration object, not from a child
            // object. Its path becomes ".../consignee/address".
            listValidationResult = Validateconsignment_consignee_address(value, new ParentInfo(value, null), document, "consignment_consignee_address", path ?? "");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // The communication list is a real list on the declaration. Its entries are indexed
            // from 1 under "/consignment/consignee/communication", and its own list constraints
            // run even if the list is empty.
            listValidationResult = value.consignment_consignee_communication.ValidateList(value, new ParentInfo(value, null), document, "consignment_consignee_communication", path ?? "");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            return validationResult;
        }
        /// <summary>
        /// Takes the declaration, not a consignee object. It is used both to gate
        /// Validateconsignment_consignee and wherever a parent needs to know whether a consignee
        /// was given. A null communication list throws here.
        /// </summary>
        public static bool Validateconsignment_consigneeIsUsed(this Models.DovozDU.DovozDU value)
        {
            // Address and communication count as well. A consignee with only a phone entry still
            // gets its name, identification number and type of person checked.
            return (!string.IsNullOrEmpty(value.consignment_consignee_name) || !string.IsNullOrEmpty(value.consignment_consignee_identificationNumber) || value.consignment_consignee_typeOfPerson.HasValue || value.Validateconsignment_consignee_addressIsUsed() || value.consignment_consignee_communication.ValidateIsUsed());
        }
        /// <summary>
        /// Validates a goods item list, either at consignment level or inside a house-level
        /// consignment, depending on the parentPath and parent passed in. It uses the same two
        /// stages as the other lists, with the CN011 constraint attached to the list.
        /// </summary>
        public static ValidationResult ValidateList(this List<goodsItem> value, Models.DovozDU.DovozDU parentDataType, ParentInfo parent, Models.DovozDU.DovozDU document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();

            // A list counts as used if any goods item, or anything nested in one, carries data.
            bool used = value.ValidateIsUsed();

            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult listValidationResult;

            // ValidationType differs from ElementName here. CheckConstraints receives this info as
            // it stands, and the names are not interchangeable.
            ValidationInfo info = new ValidationInfo()
            {
                ElementName = "goodsItem",
                ValidationType = "goodsItem_1",
                Summary = "ZBOŽOVÁ POLOŽKA",
                Required = false,
                Constraints = "CN011",
            };
            // CN011 is checked on the goods item list before the used test, so it also sees an
            // empty list.
            listValidationResult = CheckConstraints(value, parent, document, info, parentPath, null);
            if (listValidationResult != null)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }


            // Without any goods item data, only the CN011 check can add errors.
            if (!used) { return validationResult; }

            // Numbering starts at 1 for each list. Goods items in two different house-level
            // consignments can both report as index 1, and only their parent paths tell them
            // apart.
            int index = 1;
            foreach (goodsItem item in value)
            {
                // Each goods item goes through Validate with the same elementName and parentPath.
                // The item path is rebuilt inside from those, so all items share the unindexed
                // path.
                listValidationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!listValidationResult.IsValid)
                {
                    validationResult.Errors.AddRange(listValidationResult.Errors);
                }
                index++;
            }

            return validationResult;
        }
        /// <summary>
        /// Checks one goods item. It validates its two item numbers under the unindexed path with
        /// the index, then descends into each child part under the indexed path. Child parts
        /// include nested lists and single groups such as commodity and weight.
        /// </summary>
        public static ValidationResult Validate(this goodsItem value, Models.DovozDU.DovozDU parentDataType, ParentInfo parent, Models.DovozDU.DovozDU document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            if (!value.ValidateIsUsed()) { return validationResult; }

            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationInfo info;
            ValidationResult listValidationResult;

            // goodsItemNumber and declarationGoodsItemNumber are nullable values. When the item is
            // used only because of nested data, both may be empty, and their rules then decide
            // whether that is an error.
            info = ValidationInfoDictionary["/consignment/goodsItem/goodsItemNumber"];
            listValidationResult = Validate(value.goodsItemNumber, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            info = ValidationInfoDictionary["/consignment/goodsItem/declarationGoodsItemNumber"];
            listValidationResult = Validate(value.declarationGoodsItemNumber, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // Child lists of a goods item hang under the indexed item path. The second item's
            // additional information reports under ".../goodsItem[2]/additionalInformation".
            listValidationResult = value.additionalInformation.ValidateList(value, new ParentInfo(value, parent), document, "additionalInformation", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // Actors under a goods item go through the same ValidateList as actors elsewhere. The
            // rules still come from the "/consignment/additionalSupplyChainActor/..." keys, and
            // only the reported path differs.
            listValidationResult = value.additionalSupplyChainActor.ValidateList(value, new ParentInfo(value, parent), document, "additionalSupplyChainActor", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // Commodity and weight are single groups on the item, not lists. Their methods take
            // the goods item itself, with the indexed path as parent.
            listValidationResult = Validatecommodity(value, new ParentInfo(value, parent), document, "commodity", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = Validateweight(value, new ParentInfo(value, parent), document, "weight", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // For packaging, supporting documents, transport equipment, previous documents and
            // additional references, each list runs its own list constraints even when empty.
            // These lists must not be null.
            listValidationResult = value.packaging.ValidateList(value, new ParentInfo(value, parent), document, "packaging", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = value.supportingDocuments.ValidateList(value, new ParentInfo(value, parent), document, "supportingDocuments", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = value.transportEquipment.ValidateList(value, new ParentInfo(value, parent), document, "transportEquipment", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = value.previousDocument.ValidateList(value, new ParentInfo(value, parent), document, "previousDocument", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = value.additionalReference.ValidateList(value, new ParentInfo(value, parent), document, "additionalReference", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            return validationResult;
        }
        public static bool ValidateIsUsed(this List<goodsItem> value)
        {
            foreach (goodsItem item in value)
            {
                if (item.ValidateIsUsed()) { return true; }
            }

            return false;
        }
        public static bool ValidateIsUsed(this goodsItem value)
        {
            // A goods item counts as used if any nested part has data, even when both item numbers
            // are empty. A lone packaging or document entry therefore brings the item numbers
            // under their rules.
            return (value.goodsItemNumber.HasValue || value.declarationGoodsItemNumber.HasValue || value.additionalInformation.ValidateIsUsed() || value.additionalSupplyChainActor.ValidateIsUsed() || value.ValidatecommodityIsUsed() || value.ValidateweightIsUsed() || value.packaging.ValidateIsUsed() || value.supportingDocuments.ValidateIsUsed() || value.transportEquipment.ValidateIsUsed() || value.previousDocument.ValidateIsUsed() || value.additionalReference.ValidateIsUsed());
        }
        /// <summary>
        /// Validates the list of house-level consignments with the same order as the other lists.
        /// Each used item then runs the whole subtree below it, including its own goods items.
        /// </summary>
        public static ValidationResult ValidateList(this List<consignmentHouseLevel> value, Models.DovozDU.DovozDU parentDataType, ParentInfo parent, Models.DovozDU.DovozDU document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();

            // Because used items include anything nested, a single filled goods item deep inside
            // makes this list count as used.
            bool used = value.ValidateIsUsed();

            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationResult listValidationResult;

            ValidationInfo info = new ValidationInfo()
            {
                ElementName = "consignmentHouseLevel",
                ValidationType = "consignmentHouseLevel",
                Summary = "DÍLČÍ ZÁSILKA",
                Required = false,
                Constraints = null,
            };
            // Called with the parent path and no index, so any list-level errors report at the
            // level that owns the list, not at an item.
            listValidationResult = CheckConstraints(value, parent, document, info, parentPath, null);
            if (listValidationResult != null)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }


            // House-level consignments follow the same order: list constraints first, then
            // per-item checks only when some item has data.
            if (!used) { return validationResult; }

            // House-level positions count every entry, blank ones included, and each goes to
            // Validate with its position.
            int index = 1;
            foreach (consignmentHouseLevel item in value)
            {
                // The item's ParentInfo links it to this list and the incoming parent. Rules
                // further down can reach the declaration-level structure through that chain.
                listValidationResult = Validate(item, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!listValidationResult.IsValid)
                {
                    validationResult.Errors.AddRange(listValidationResult.Errors);
                }
                index++;
            }

            return validationResult;
        }
        /// <summary>
        /// Checks one house-level consignment. It validates its sequence number and total gross
        /// mass, then each child part under "{path}[{index}]". The child parts include parties,
        /// goods items, transport documents and references, and nested lists restart their own
        /// numbering from 1.
        /// </summary>
        public static ValidationResult Validate(this consignmentHouseLevel value, Models.DovozDU.DovozDU parentDataType, ParentInfo parent, Models.DovozDU.DovozDU document, string elementName, string parentPath, int index)
        {
            ValidationResult validationResult = new ValidationResult();
            if (!value.ValidateIsUsed()) { return validationResult; }

            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationInfo info;
            ValidationResult listValidationResult;

            info = ValidationInfoDictionary["/consignment/consignmentHouseLevel/sequenceNumber"];
            listValidationResult = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // totalGrossMass is a nullable value. Having it set is enough to make the house-level
            // consignment count as used.
            info = ValidationInfoDictionary["/consignment/consignmentHouseLevel/totalGrossMass"];
            listValidationResult = Validate(value.totalGrossMass, new ParentInfo(value, parent), document, info, path, index);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // Fields of the house-level consignment use the unindexed path plus a separate index.
            // Its child parts get the indexed path "{path}[{index}]".
            listValidationResult = value.additionalInformation.ValidateList(value, new ParentInfo(value, parent), document, "additionalInformation", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = value.additionalSupplyChainActor.ValidateList(value, new ParentInfo(value, parent), document, "additionalSupplyChainActor", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // The house-level consignee has its own object-level method taking the house
            // consignment. It is separate from Validateconsignment_consignee, which reads flat
            // columns on the declaration.
            listValidationResult = Validateconsignee(value, new ParentInfo(value, parent), document, "consignee", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // Goods items inside a house-level consignment use the same goodsItem ValidateList as
            // the top level. Their paths nest under ".../consignmentHouseLevel[n]".
            listValidationResult = value.goodsItem.ValidateList(value, new ParentInfo(value, parent), document, "goodsItem", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // Consignor and notify party at this level also take the house consignment itself and
            // report under its indexed path.
            listValidationResult = Validateconsignor(value, new ParentInfo(value, parent), document, "consignor", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = ValidatenotifyParty(value, new ParentInfo(value, parent), document, "notifyParty", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = value.supportingDocuments.ValidateList(value, new ParentInfo(value, parent), document, "supportingDocuments", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = value.transportEquipment.ValidateList(value, new ParentInfo(value, parent), document, "transportEquipment", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // The transport document and UCR reference are single groups on the house consignment.
            // They are checked once each, not as lists.
            listValidationResult = ValidatetransportDocumentHouseLevel(value, new ParentInfo(value, parent), document, "transportDocumentHouseLevel", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = ValidatereferenceNumberUCR(value, new ParentInfo(value, parent), document, "referenceNumberUCR", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = value.previousDocument.ValidateList(value, new ParentInfo(value, parent), document, "previousDocument", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            listValidationResult = value.additionalReference.ValidateList(value, new ParentInfo(value, parent), document, "additionalReference", $"{path}[{index}]");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            return validationResult;
        }
        public static bool ValidateIsUsed(this List<consignmentHouseLevel> value)
        {
            foreach (consignmentHouseLevel item in value)
            {
                if (item.ValidateIsUsed()) { return true; }
            }

            return false;
        }
        public static bool ValidateIsUsed(this consignmentHouseLevel value)
        {
            // A house-level consignment counts as used if any field or nested part has data,
            // including its own goods items and parties. A null child list throws here.
            return (value.sequenceNumber.HasValue || value.totalGrossMass.HasValue || value.additionalInformation.ValidateIsUsed() || value.additionalSupplyChainActor.ValidateIsUsed() || value.ValidateconsigneeIsUsed() || value.goodsItem.ValidateIsUsed() || value.ValidateconsignorIsUsed() || value.ValidatenotifyPartyIsUsed() || value.supportingDocuments.ValidateIsUsed() || value.transportEquipment.ValidateIsUsed() || value.ValidatetransportDocumentHouseLevelIsUsed() || value.ValidatereferenceNumberUCRIsUsed() || value.previousDocument.ValidateIsUsed() || value.additionalReference.ValidateIsUsed());
        }
        /// <summary>
        /// Does for the consignor what Validateconsignment_consignee does for the consignee. It
        /// reads the flat consignment_consignor_ columns on the declaration, runs RN014_Consignor
        /// at the parent path, and checks the consignor fields, address and communication when any
        /// consignor data is present.
        /// </summary>
        public static ValidationResult Validateconsignment_consignor(this Models.DovozDU.DovozDU value, ParentInfo parent, Models.DovozDU.DovozDU document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();

            bool used = value.Validateconsignment_consignorIsUsed();

            // With parentPath "/consignment" and elementName "consignment_consignor", the
            // consignor fields report under "/consignment/consignor".
            string path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationInfo info;
            ValidationResult listValidationResult;


            // Names the RN014_Consignor constraint for the consignor group. Required stays false,
            // so any demand for a consignor has to come from that constraint.
            info = new ValidationInfo()
            {
                ElementName = "consignor",
                ValidationType = "consignor",
                Summary = "ODESÍLATEL",
                Required = false,
                Constraints = "RN014_Consignor",
            };
            // As for the consignee, RN014_Consignor runs against the declaration at the parent
            // path, before and regardless of whether any consignor field is filled in.
            listValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath, null);
            if (listValidationResult != null)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }


            // When no consignor data is present, only the RN014_Consignor check above can report
            // errors.
            if (!used) { return validationResult; }

            // The consignor field rules come from the shared lookup under
            // "/consignment/consignor/...", with a null index since the consignor is not a list
            // item.
            info = ValidationInfoDictionary["/consignment/consignor/name"];
            listValidationResult = Validate(value.consignment_consignor_name, new ParentInfo(value, null), document, info, path, null);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            info = ValidationInfoDictionary["/consignment/consignor/identificationNumber"];
            listValidationResult = Validate(value.consignment_consignor_identificationNumber, new ParentInfo(value, null), document, info, path, null);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // typeOfPerson is nullable, and having it set alone is enough to make the consignor
            // count as used.
            info = ValidationInfoDictionary["/consignment/consignor/typeOfPerson"];
            listValidationResult = Validate(value.consignment_consignor_typeOfPerson, new ParentInfo(value, null), document, info, path, null);
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // The consignor address is read from flat columns on the same declaration and reports
            // under "/consignment/consignor/address".
            listValidationResult = Validateconsignment_consignor_address(value, new ParentInfo(value, null), document, "consignment_consignor_address", path ?? "");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // Communication entries are a real list, indexed 1 and up under
            // ".../consignor/communication".
            listValidationResult = value.consignment_consignor_communication.ValidateList(value, new ParentInfo(value, null), document, "consignment_consignor_communication", path ?? "");
            if (!listValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(listValidationResult.Errors);
            }

            // Returns errors in the order RN014_Consignor, name, identification number, type of
            // person, address, then communication.
            return validationResult;
        }
        /// <summary>
        /// Takes the declaration rather than a consignor object. A null consignor communication
        /// list throws here, since its ValidateIsUsed iterates it.
        /// </summary>
        public static bool Validateconsignment_consignorIsUsed(this Models.DovozDU.DovozDU value)
        {
            // Address and communication count as well. A consignor with only an address still gets
            // its name, identification number and type of person checked.
            return (!string.IsNullOrEmpty(value.consignment_consignor_name) || !string.IsNullOrEmpty(value.consignment_consignor_identificationNumber) || value.consignment_consignor_typeOfPerson.HasValue || value.Validateconsignment_consignor_addressIsUsed() || value.consignment_consignor_communication.ValidateIsUsed());
        }
    }
}
