/*
 * Validates the consignment-level parts of a DovozDU import declaration and collects every failure
 * in a ValidationResult instead of stopping at the first one. Single-occurrence sections are
 * stored as flat, prefixed properties on DovozDU. Each has a section method that runs its named
 * rule set through CheckConstraints, returns early when its IsUsed predicate finds no filled
 * field, and otherwise checks each field against a ValidationInfoDictionary entry and calls the
 * validators for nested sections. Repeating sections are List properties handled by ValidateList
 * overloads: list-level constraints run first, then each item is validated with a one-based index.
 * Error paths are built by appending slash segments to the incoming parentPath.
 */
using System;
using System.Collections.Generic;

using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

using ZallaDor.PostLine.DataEF.Validations.Common;

using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ385C_Validation
    {
		/// <summary>
		/// Runs the placeOfLoading rule set, then validates the location string and the nested
		/// address section, but only when some placeOfLoading data is present. Errors are appended
		/// in that order.
		/// </summary>
		public static ValidationResult Validateconsignment_placeOfLoading(this DovozDU? value, ParentInfo parent, DovozDU? document, string elementName, string parentPath)
		{
			var thisvr = new ValidationResult();
			// Emptiness is decided before any checking. The constraint check below still runs for
			// an empty section, but the field checks are skipped.
			var isUsed = value.Validateconsignment_placeOfLoadingIsUsed();
			// This ValidationInfo describes the section as a whole and is used only for the
			// constraint check. It is then replaced by per-field entries from
			// ValidationInfoDictionary.
			var vi = new ValidationInfo()
			{
				ElementName = "placeOfLoading",
				ValidationType = "placeOfLoading",
				Summary = "MÍSTO NAKLÁDKY",
				Required = false,
				Constraints = null
			};
			// The value argument is null and the whole DovozDU is wrapped as the parent, so any
			// rule attached here works from the document rather than from a section object.
			// Constraints is null in this section, yet a non-null result is still merged, and
			// without an IsValid test.
			var ruleSetResult = CheckConstraints(null, new ParentInfo(value), document, vi, parentPath);
			if (ruleSetResult != null)
				thisvr.Errors.AddRange(ruleSetResult.Errors);

			// With Required false, an empty optional section produces no field errors. Only the
			// constraint check above can report anything about it.
			if (!isUsed)
				return thisvr;
			// The text after the last underscore in elementName becomes the path segment. For
			// example, parentPath "/consignment" with elementName "consignment_placeOfLoading"
			// gives "/consignment/placeOfLoading".
			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			// The metadata key is a fixed schema-style path and does not depend on newParentPath.
			// newParentPath only positions the reported error.
			vi = ValidationInfoDictionary["/consignment/placeOfLoading/location"];
			// A child result is merged only when it is not valid, so valid children add nothing to
			// this result.
			var vr = value.consignment_placeOfLoading_location.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			// The nested address gets the full prefixed element name and newParentPath, just as
			// this method was called by its own caller.
			vr = value.Validateconsignment_placeOfLoading_address(new ParentInfo(value), document, "consignment_placeOfLoading_address", newParentPath ?? "");
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			return thisvr;
		}
		/// <summary>
		/// The section counts as used when the location string is non-null and non-empty, or when
		/// the nested address reports itself used. A whitespace-only location counts as present,
		/// because IsNullOrEmpty does not trim.
		/// </summary>
		public static bool Validateconsignment_placeOfLoadingIsUsed(this DovozDU value)
		{
			return (!String.IsNullOrEmpty(value.consignment_placeOfLoading_location))
				|| value.Validateconsignment_placeOfLoading_addressIsUsed();
		}
		/// <summary>
		/// Validates notifyParty under the rule set RN014_NotifyParty. If any party data is
		/// present, it then checks name, identificationNumber and typeOfPerson, the nested address,
		/// and the communication list, in that order.
		/// </summary>
		public static ValidationResult Validateconsignment_notifyParty(this DovozDU? value, ParentInfo parent, DovozDU? document, string elementName, string parentPath)
		{
			var thisvr = new ValidationResult();
			var isUsed = value.Validateconsignment_notifyPartyIsUsed();
			var vi = new ValidationInfo()
			{
				ElementName = "notifyParty",
				ValidationType = "notifyParty",
				Summary = "STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN",
				Required = false,
				Constraints = "RN014_NotifyParty"
			};
			// This rule set runs even when no notifyParty field is filled. A rule here can
			// therefore report a missing party, which the field checks below cannot, since they
			// are skipped for an empty section.
			var ruleSetResult = CheckConstraints(null, new ParentInfo(value), document, vi, parentPath);
			if (ruleSetResult != null)
				thisvr.Errors.AddRange(ruleSetResult.Errors);

			if (!isUsed)
				return thisvr;
			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			vi = ValidationInfoDictionary["/consignment/notifyParty/name"];
			var vr = value.consignment_notifyParty_name.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/notifyParty/identificationNumber"];
			vr = value.consignment_notifyParty_identificationNumber.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/notifyParty/typeOfPerson"];
			vr = value.consignment_notifyParty_typeOfPerson.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vr = value.Validateconsignment_notifyParty_address(new ParentInfo(value), document, "consignment_notifyParty_address", newParentPath ?? "");
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			// The communication list goes through its ValidateList overload with the DovozDU as
			// parentDataType. Its elementName keeps the full prefixed name, just as for the nested
			// address.
			vr = value.consignment_notifyParty_communication.ValidateList(value, new ParentInfo(value), document, "consignment_notifyParty_communication", newParentPath ?? "");
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			return thisvr;
		}
		/// <summary>
		/// typeOfPerson is tested against null rather than for emptiness, so any assigned value
		/// marks the party as used. The communication list contributes through its own
		/// ValidateIsUsed.
		/// </summary>
		public static bool Validateconsignment_notifyPartyIsUsed(this DovozDU value)
		{
			return (!String.IsNullOrEmpty(value.consignment_notifyParty_name))
				|| (!String.IsNullOrEmpty(value.consignment_notifyParty_identificationNumber))
				|| (value.consignment_notifyParty_typeOfPerson != null)
				|| value.Validateconsignment_notifyParty_addressIsUsed()
				|| value.consignment_notifyParty_communication.ValidateIsUsed();
		}
		/// <summary>
		/// Validates transportDocumentMasterLevel: no named rule set, then referenceNumber and
		/// type, in that order, when either is filled.
		/// </summary>
		public static ValidationResult Validateconsignment_transportDocumentMasterLevel(this DovozDU? value, ParentInfo parent, DovozDU? document, string elementName, string parentPath)
		{
			var thisvr = new ValidationResult();
			var isUsed = value.Validateconsignment_transportDocumentMasterLevelIsUsed();
			var vi = new ValidationInfo()
			{
				ElementName = "transportDocumentMasterLevel",
				ValidationType = "transportDocumentMasterLevel",
				Summary = "PŘEPRAVNÍ DOKLAD SOUHRNNÉ ZÁSILKY",
				Required = false,
				Constraints = null
			};
			var ruleSetResult = CheckConstraints(null, new ParentInfo(value), document, vi, parentPath);
			if (ruleSetResult != null)
				thisvr.Errors.AddRange(ruleSetResult.Errors);

			if (!isUsed)
				return thisvr;
			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			vi = ValidationInfoDictionary["/consignment/transportDocumentMasterLevel/referenceNumber"];
			var vr = value.consignment_transportDocumentMasterLevel_referenceNumber.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/transportDocumentMasterLevel/type"];
			vr = value.consignment_transportDocumentMasterLevel_type.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			return thisvr;
		}
		/// <summary>
		/// The section is used when either string is non-empty. If only type is filled,
		/// referenceNumber is still validated, and its own ValidationInfo decides whether the empty
		/// value is an error.
		/// </summary>
		public static bool Validateconsignment_transportDocumentMasterLevelIsUsed(this DovozDU value)
		{
			return (!String.IsNullOrEmpty(value.consignment_transportDocumentMasterLevel_referenceNumber))
				|| (!String.IsNullOrEmpty(value.consignment_transportDocumentMasterLevel_type));
		}
		/// <summary>
		/// Validates the transportEquipment list. Rule RN015 is applied to the list as a whole,
		/// then each item is validated with its one-based position.
		/// </summary>
		public static ValidationResult ValidateList(this List<transportEquipment>? value, DovozDU parentDataType, ParentInfo parent, DovozDU? document, string elementName, string parentPath)
        {
            var thisvr = new ValidationResult();
            var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var isUsed = value.ValidateIsUsed();
            //CheckConstraints doesn't care if it's used or not
			var vi = new ValidationInfo()
			{
				ElementName = "transportEquipment",
				ValidationType = "transportEquipment",
				Summary = "PŘEPRAVNÍ ZAŘÍZENÍ",
				Required = false,
				Constraints = "RN015"
			};
			// Unlike the single-section methods, this passes the list itself as the constraint
			// value and forwards the caller's ParentInfo unchanged, so a rule here sees the whole
			// collection.
			var ruleSetResult = CheckConstraints(value, parent, document, vi, parentPath);
            if (ruleSetResult != null)
                thisvr.Errors.AddRange(ruleSetResult.Errors);

            // Items are visited only after ValidateIsUsed has returned true for the list.
            // Otherwise only the list-level constraint errors are returned.
            if (!isUsed)
                return thisvr;
            // m starts at 1, so a list of three items is validated with indexes 1, 2 and 3.
            var m = 1;
            foreach (var val in value)
            {
                // Each item gets a ParentInfo that chains the list to the incoming parent. It also
                // gets the original elementName and parentPath, so it builds its own path segment.
                // Every item is visited even after an earlier one fails.
                var vr = val.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, m);
                if (!vr.IsValid)
                    thisvr.Errors.AddRange(vr.Errors);
                m++;
            }
            return thisvr;
        }
        /// <summary>
        /// Validates one transportEquipment item. No CheckConstraints runs at item level, so an
        /// unused item returns an empty result with no errors.
        /// </summary>
        public static ValidationResult Validate(this transportEquipment? value, DovozDU parentDataType, ParentInfo parent, DovozDU? document, string elementName, string parentPath, int index)
        {
            var thisvr = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            if (!isUsed)
                return thisvr;
			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			var vi = ValidationInfoDictionary["/consignment/transportEquipment/sequenceNumber"];
			// Each field check receives the index, and the ParentInfo links the item to its list,
			// so a field-level rule can tell which position it is checking.
			var vr = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/transportEquipment/containerPackedStatus"];
			vr = value.containerPackedStatus.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/transportEquipment/containerIdentificationNumber"];
			vr = value.containerIdentificationNumber.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/transportEquipment/numberOfSeals"];
			vr = value.numberOfSeals.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			// Seals are nested under the indexed item path. With newParentPath
			// "/consignment/transportEquipment" and index 2, the seal list receives
			// "/consignment/transportEquipment[2]" as its parentPath and the item itself as its
			// parent data.
			vr = value.seal.ValidateList(value, new ParentInfo(value, parent), document, "seal", $@"{newParentPath}[{index}]");
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			return thisvr;
		}
		/// <summary>
		/// Validates the supportingDocuments list with the same flow as transportEquipment: rule
		/// RN004 on the whole list, an early return when unused, then one-based item validation.
		/// </summary>
		public static ValidationResult ValidateList(this List<supportingDocuments>? value, DovozDU parentDataType, ParentInfo parent, DovozDU? document, string elementName, string parentPath)
        {
            var thisvr = new ValidationResult();
            var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var isUsed = value.ValidateIsUsed();
            //CheckConstraints doesn't care if it's used or not
			var vi = new ValidationInfo()
			{
				ElementName = "supportingDocuments",
				ValidationType = "supportingDocuments",
				Summary = "PODKLAD",
				Required = false,
				Constraints = "RN004"
			};
			// The list and the caller's parent are handed to CheckConstraints before the emptiness
			// test, so RN004 is evaluated even for an empty or unused list.
			var ruleSetResult = CheckConstraints(value, parent, document, vi, parentPath);
            if (ruleSetResult != null)
                thisvr.Errors.AddRange(ruleSetResult.Errors);

            if (!isUsed)
                return thisvr;
            var m = 1;
            foreach (var val in value)
            {
                // Item errors are added after the list-level errors, in item order.
                var vr = val.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, m);
                if (!vr.IsValid)
                    thisvr.Errors.AddRange(vr.Errors);
                m++;
            }
            return thisvr;
        }
        /// <summary>
        /// Validates one supporting document: sequenceNumber, referenceNumber and type, each with
        /// the item index. It has no nested lists.
        /// </summary>
        public static ValidationResult Validate(this supportingDocuments? value, DovozDU parentDataType, ParentInfo parent, DovozDU? document, string elementName, string parentPath, int index)
        {
            var thisvr = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            // An unused item contributes nothing, and no rule set is evaluated for it.
            if (!isUsed)
                return thisvr;
			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			var vi = ValidationInfoDictionary["/consignment/supportingDocuments/sequenceNumber"];
			var vr = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/supportingDocuments/referenceNumber"];
			vr = value.referenceNumber.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/supportingDocuments/type"];
			vr = value.type.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			return thisvr;
		}
		/// <summary>
		/// Validates referenceNumberUCR, whose only field has the same name, so the dictionary key
		/// repeats the segment "referenceNumberUCR".
		/// </summary>
		public static ValidationResult Validateconsignment_referenceNumberUCR(this DovozDU? value, ParentInfo parent, DovozDU? document, string elementName, string parentPath)
		{
			var thisvr = new ValidationResult();
			var isUsed = value.Validateconsignment_referenceNumberUCRIsUsed();
			var vi = new ValidationInfo()
			{
				ElementName = "referenceNumberUCR",
				ValidationType = "referenceNumberUCR",
				Summary = "REFERENČNÍ ČÍSLO/UCR",
				Required = false,
				Constraints = null
			};
			var ruleSetResult = CheckConstraints(null, new ParentInfo(value), document, vi, parentPath);
			if (ruleSetResult != null)
				thisvr.Errors.AddRange(ruleSetResult.Errors);

			if (!isUsed)
				return thisvr;
			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			vi = ValidationInfoDictionary["/consignment/referenceNumberUCR/referenceNumberUCR"];
			var vr = value.consignment_referenceNumberUCR_referenceNumberUCR.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			return thisvr;
		}
		/// <summary>
		/// The section is used exactly when its single string is non-null and non-empty.
		/// </summary>
		public static bool Validateconsignment_referenceNumberUCRIsUsed(this DovozDU value)
		{
			return (!String.IsNullOrEmpty(value.consignment_referenceNumberUCR_referenceNumberUCR));
		}
		/// <summary>
		/// Validates placeOfUnloading the same way as placeOfLoading: the location string plus the
		/// nested address, with no named rule set.
		/// </summary>
		public static ValidationResult Validateconsignment_placeOfUnloading(this DovozDU? value, ParentInfo parent, DovozDU? document, string elementName, string parentPath)
		{
			var thisvr = new ValidationResult();
			var isUsed = value.Validateconsignment_placeOfUnloadingIsUsed();
			var vi = new ValidationInfo()
			{
				ElementName = "placeOfUnloading",
				ValidationType = "placeOfUnloading",
				Summary = "MÍSTO VYKLÁDKY",
				Required = false,
				Constraints = null
			};
			var ruleSetResult = CheckConstraints(null, new ParentInfo(value), document, vi, parentPath);
			if (ruleSetResult != null)
				thisvr.Errors.AddRange(ruleSetResult.Errors);

			if (!isUsed)
				return thisvr;
			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			vi = ValidationInfoDictionary["/consignment/placeOfUnloading/location"];
			var vr = value.consignment_placeOfUnloading_location.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vr = value.Validateconsignment_placeOfUnloading_address(new ParentInfo(value), document, "consignment_placeOfUnloading_address", newParentPath ?? "");
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			return thisvr;
		}
		/// <summary>
		/// As for placeOfLoading, a filled nested address alone makes the section count as used.
		/// </summary>
		public static bool Validateconsignment_placeOfUnloadingIsUsed(this DovozDU value)
		{
			return (!String.IsNullOrEmpty(value.consignment_placeOfUnloading_location))
				|| value.Validateconsignment_placeOfUnloading_addressIsUsed();
		}
		/// <summary>
		/// Validates locationOfGoods. The four strings are checked first, then the customsOffice,
		/// economicOperator and address sections, and errors appear in that order.
		/// </summary>
		public static ValidationResult Validateconsignment_locationOfGoods(this DovozDU? value, ParentInfo parent, DovozDU? document, string elementName, string parentPath)
		{
			var thisvr = new ValidationResult();
			var isUsed = value.Validateconsignment_locationOfGoodsIsUsed();
			var vi = new ValidationInfo()
			{
				ElementName = "locationOfGoods",
				ValidationType = "locationOfGoods",
				Summary = "UMÍSTĚNÍ ZBOŽÍ",
				Required = false,
				Constraints = null
			};
			var ruleSetResult = CheckConstraints(null, new ParentInfo(value), document, vi, parentPath);
			if (ruleSetResult != null)
				thisvr.Errors.AddRange(ruleSetResult.Errors);

			if (!isUsed)
				return thisvr;
			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			vi = ValidationInfoDictionary["/consignment/locationOfGoods/typeOfLocation"];
			var vr = value.consignment_locationOfGoods_typeOfLocation.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/locationOfGoods/qualifierOfIdentification"];
			vr = value.consignment_locationOfGoods_qualifierOfIdentification.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/locationOfGoods/authorisationNumber"];
			vr = value.consignment_locationOfGoods_authorisationNumber.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/locationOfGoods/UNLocode"];
			vr = value.consignment_locationOfGoods_UNLocode.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			// Each nested section receives the DovozDU itself, because its fields are flat
			// properties of the same object, identified by their prefixed names.
			vr = value.Validateconsignment_locationOfGoods_customsOffice(new ParentInfo(value), document, "consignment_locationOfGoods_customsOffice", newParentPath ?? "");
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vr = value.Validateconsignment_locationOfGoods_economicOperator(new ParentInfo(value), document, "consignment_locationOfGoods_economicOperator", newParentPath ?? "");
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vr = value.Validateconsignment_locationOfGoods_address(new ParentInfo(value), document, "consignment_locationOfGoods_address", newParentPath ?? "");
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			return thisvr;
		}
		/// <summary>
		/// Any of seven sources marks the section as used. For example, if only the economic
		/// operator is filled, all four strings are still validated.
		/// </summary>
		public static bool Validateconsignment_locationOfGoodsIsUsed(this DovozDU value)
		{
			return (!String.IsNullOrEmpty(value.consignment_locationOfGoods_typeOfLocation))
				|| (!String.IsNullOrEmpty(value.consignment_locationOfGoods_qualifierOfIdentification))
				|| (!String.IsNullOrEmpty(value.consignment_locationOfGoods_authorisationNumber))
				|| (!String.IsNullOrEmpty(value.consignment_locationOfGoods_UNLocode))
				|| value.Validateconsignment_locationOfGoods_customsOfficeIsUsed()
				|| value.Validateconsignment_locationOfGoods_economicOperatorIsUsed()
				|| value.Validateconsignment_locationOfGoods_addressIsUsed();
		}
		/// <summary>
		/// Validates the previousDocument list under rule G0008. Here ValidationType is
		/// "previousDocument_2" while ElementName stays "previousDocument", and both reach
		/// CheckConstraints inside vi.
		/// </summary>
		public static ValidationResult ValidateList(this List<previousDocument>? value, DovozDU parentDataType, ParentInfo parent, DovozDU? document, string elementName, string parentPath)
        {
            var thisvr = new ValidationResult();
            var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var isUsed = value.ValidateIsUsed();
            //CheckConstraints doesn't care if it's used or not
			var vi = new ValidationInfo()
			{
				ElementName = "previousDocument",
				ValidationType = "previousDocument_2",
				Summary = "PŘEDCHOZÍ DOKLAD",
				Required = false,
				Constraints = "G0008"
			};
			// As in the other list overloads, constraint errors are collected before the emptiness
			// test and are kept even when the list is unused.
			var ruleSetResult = CheckConstraints(value, parent, document, vi, parentPath);
            if (ruleSetResult != null)
                thisvr.Errors.AddRange(ruleSetResult.Errors);

            if (!isUsed)
                return thisvr;
            var m = 1;
            foreach (var val in value)
            {
                var vr = val.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, m);
                if (!vr.IsValid)
                    thisvr.Errors.AddRange(vr.Errors);
                m++;
            }
            return thisvr;
        }
        /// <summary>
        /// Validates one previous document: six scalar fields, including grossMass and
        /// guaranteeAmount, then its packaging list.
        /// </summary>
        public static ValidationResult Validate(this previousDocument? value, DovozDU parentDataType, ParentInfo parent, DovozDU? document, string elementName, string parentPath, int index)
        {
            var thisvr = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            if (!isUsed)
                return thisvr;
			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			var vi = ValidationInfoDictionary["/consignment/previousDocument/sequenceNumber"];
			var vr = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/previousDocument/type"];
			vr = value.type.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/previousDocument/referenceNumber"];
			vr = value.referenceNumber.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/previousDocument/goodsItemIdentifier"];
			vr = value.goodsItemIdentifier.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/previousDocument/grossMass"];
			vr = value.grossMass.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/previousDocument/guaranteeAmount"];
			vr = value.guaranteeAmount.Validate(new ParentInfo(value, parent), document, vi, newParentPath, index);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			// The packaging list is placed under the indexed item path. With index 1 it receives
			// "/consignment/previousDocument[1]" as its parentPath, and the document item as its
			// parent data.
			vr = value.packaging.ValidateList(value, new ParentInfo(value, parent), document, "packaging", $@"{newParentPath}[{index}]");
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			return thisvr;
		}
		/// <summary>
		/// Validates the warehouse section: rule set RN005, then type and identifier when either is
		/// filled.
		/// </summary>
		public static ValidationResult Validateconsignment_warehouse(this DovozDU? value, ParentInfo parent, DovozDU? document, string elementName, string parentPath)
		{
			var thisvr = new ValidationResult();
			var isUsed = value.Validateconsignment_warehouseIsUsed();
			var vi = new ValidationInfo()
			{
				ElementName = "warehouse",
				ValidationType = "warehouse",
				Summary = "DOČASNÝ SKLAD",
				Required = false,
				Constraints = "RN005"
			};
			// RN005 runs even when both warehouse strings are empty, so a rule here can report the
			// section as missing while the field checks stay skipped.
			var ruleSetResult = CheckConstraints(null, new ParentInfo(value), document, vi, parentPath);
			if (ruleSetResult != null)
				thisvr.Errors.AddRange(ruleSetResult.Errors);

			if (!isUsed)
				return thisvr;
			var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			vi = ValidationInfoDictionary["/consignment/warehouse/type"];
			var vr = value.consignment_warehouse_type.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			vi = ValidationInfoDictionary["/consignment/warehouse/identifier"];
			vr = value.consignment_warehouse_identifier.Validate(new ParentInfo(value), document, vi, newParentPath);
			if (!vr.IsValid)
				thisvr.Errors.AddRange(vr.Errors);
			return thisvr;
		}
		/// <summary>
		/// The section is used when either type or identifier is a non-empty string.
		/// </summary>
		public static bool Validateconsignment_warehouseIsUsed(this DovozDU value)
		{
			return (!String.IsNullOrEmpty(value.consignment_warehouse_type))
				|| (!String.IsNullOrEmpty(value.consignment_warehouse_identifier));
		}
		/// <summary>
		/// Validates the guaranteeReference list. Its Constraints string carries two rule
		/// identifiers separated by a comma, "CN007,RN008".
		/// </summary>
		public static ValidationResult ValidateList(this List<guaranteeReference>? value, DovozDU parentDataType, ParentInfo parent, DovozDU? document, string elementName, string parentPath)
        {
            var thisvr = new ValidationResult();
            var newParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            var isUsed = value.ValidateIsUsed();
            //CheckConstraints doesn't care if it's used or not
			var vi = new ValidationInfo()
			{
				ElementName = "guaranteeReference",
				ValidationType = "guaranteeReference",
				Summary = "ZNAČKA JISTOTY",
				Required = false,
				Constraints = "CN007,RN008"
			};
			// The list and the caller's parent reach CheckConstraints even when the list is
			// unused, as in the other list overloads.
			var ruleSetResult = CheckConstraints(value, parent, document, vi, parentPath);
            if (ruleSetResult != null)
                thisvr.Errors.AddRange(ruleSetResult.Errors);

            if (!isUsed)
                return thisvr;
            // Items are validated through the guaranteeReference Validate overload with a
            // one-based index, and all item errors are accumulated.
            var m = 1;
            foreach (var val in value)
            {
                var vr = val.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, m);
                if (!vr.IsValid)
                    thisvr.Errors.AddRange(vr.Errors);
                m++;
            }
            return thisvr;
        }
    }
}
