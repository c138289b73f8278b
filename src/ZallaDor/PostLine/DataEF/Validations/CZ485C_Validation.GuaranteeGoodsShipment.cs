/*
 * Extension methods that validate parts of a DDovozZNH customs document. They cover repeating
 * items (Guarantee, GuaranteeReference, SupportingDocument) and groups stored as flattened,
 * underscore-named properties on the document itself (DeferredPayment, GoodsShipment, Exporter,
 * addresses, contact persons). Each part has an IsUsed predicate that reports whether any of its
 * fields or nested parts hold data, and a validator that uses it. Group and list validators run
 * CheckConstraints with an inline ValidationInfo descriptor before checking emptiness. Item
 * validators skip that and return empty for blank items. Every validator builds a fresh
 * ValidationResult and appends child errors in call order without stopping early, and paths grow
 * as parentPath + "/" + segment, with 1-based "[index]" suffixes for list items.
 */
using ZallaDor.PostLine.DataEF.Attributes;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
public static partial class CZ485C_Validation
{


        /// <summary>
        /// Validates one Guarantee item at the 1-based position given by its list validator. The
        /// index is forwarded unchanged to every field check, and it is also appended to the path
        /// handed to the nested reference list. Unlike the group validators, no CheckConstraints
        /// call is made at item level.
        /// </summary>
        public static ValidationResult Validate(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.Guarantee value, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH parentDataType, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            // A Guarantee with no data returns an empty, valid result. Blank entries in a
            // Guarantee list therefore never report missing fields.
            if (!value.ValidateIsUsed()) return result;
            
            // Segment for this item: parentPath, a slash, then what
            // ExtractSubstringAfterLastDelimiter returns for elementName with "_". The item's
            // index is not part of currentPath itself and travels separately as the index
            // argument.
            var currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationInfo item;

            item = ValidationInfoDictionary["/Guarantee/sequenceNumber"];

            // Each field check gets a new ParentInfo that chains this Guarantee onto the incoming
            // parent. The field validator can then reach the enclosing structure without the
            // caller passing it explicitly.
            var resultsequenceNumber = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, item, currentPath, index);
            if (!resultsequenceNumber.IsValid)
            {
                // Only failing results are merged. Errors from several fields accumulate, so one
                // call can report every broken field at once.
                result.Errors.AddRange(resultsequenceNumber.Errors);
            }

            item = ValidationInfoDictionary["/Guarantee/guaranteeType"];

            var resultguaranteeType = Validate(value.guaranteeType, new ParentInfo(value, parent), document, item, currentPath, index);
            if (!resultguaranteeType.IsValid)
            {
                result.Errors.AddRange(resultguaranteeType.Errors);
            }


            // The nested references receive this Guarantee's path with its index appended. With
            // currentPath P and index 2 they get "P[2]", and each reference then appends its own
            // segment after that. The literal "GuaranteeReference" is passed as elementName to
            // every reference in the list.
            var resultGuaranteeReference = ValidateList(value.GuaranteeReference, value, new ParentInfo(value, parent), document, "GuaranteeReference", $"{currentPath}[{index}]");
            if (!resultGuaranteeReference.IsValid)
            {
                result.Errors.AddRange(resultGuaranteeReference.Errors);
            }

            return result;
        }



        /// <summary>
        /// Returns true as soon as one element reports data and false for an empty list. The list
        /// must not be null, because foreach over a null reference throws NullReferenceException.
        /// </summary>
        public static bool ValidateIsUsed(this List<global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.Guarantee> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }

            return false;
        }

        /// <summary>
        /// A Guarantee counts as used when sequenceNumber is non-null (any value, zero included),
        /// guaranteeType is a non-empty string, or any nested GuaranteeReference is used. Checks
        /// stop at the first hit.
        /// </summary>
        public static bool ValidateIsUsed(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.Guarantee value)
        {
            var result = false;

            if (value.sequenceNumber != null)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.guaranteeType) == false)
            {
                return true;
            }

            // The nested list is examined only when both scalar fields are empty. Its predicate
            // recurses into each reference's own fields and customs office group.
            if (value.GuaranteeReference.ValidateIsUsed()) result = true;

            return result;
        }

        /// <summary>
        /// Validates the optional DeferredPayment group, which is stored as a single flattened
        /// property on the document. An empty group is not an error here (Required is false). Only
        /// constraint results, if any, come back for it.
        /// </summary>
        public static ValidationResult ValidateDeferredPayment(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            // Emptiness is computed first but acted on only after CheckConstraints. Group-level
            // constraints are therefore evaluated even when nothing in the group is filled in.
            var isUsed = value.ValidateDeferredPaymentIsUsed();
            
            var currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // The descriptor is built inline instead of being read from ValidationInfoDictionary.
            // Constraints is null, so whether this call can report anything depends on how
            // CheckConstraints treats a missing constraint list.
            var item = new ValidationInfo() { ElementName = "DeferredPayment", ValidationType = "DeferredPayment", Summary = "Odklad platby", Required = false, Constraints = null};
            // The constraint check gets null as its value, a ParentInfo anchored on the whole
            // document, and parentPath rather than currentPath, matching the other flattened-group
            // validators.
            var constraintResult = CheckConstraints(null, new ParentInfo(value, null), document, item, parentPath, null);
            // A null return means there is nothing to merge. A non-null result has its errors
            // appended without checking IsValid.
            if (constraintResult != null)
            {
                result.Errors.AddRange(constraintResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // Field descriptors come from ValidationInfoDictionary, keyed by the schema-style path
            // of the field within its group.
            item = ValidationInfoDictionary["/DeferredPayment/deferredPayment"];

            var resultDeferredPayment_deferredPayment = Validate(value.DeferredPayment_deferredPayment, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultDeferredPayment_deferredPayment.IsValid)
            {
                result.Errors.AddRange(resultDeferredPayment_deferredPayment.Errors);
            }

            return result;
        }

        /// <summary>
        /// Used exactly when DeferredPayment_deferredPayment is neither null nor empty. A string of
        /// spaces still counts as data.
        /// </summary>
        public static bool ValidateDeferredPaymentIsUsed(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value)
        {
            var result = false;

            if (string.IsNullOrEmpty(value.DeferredPayment_deferredPayment) == false)
            {
                return true;
            }


            return result;
        }

        /// <summary>
        /// Validates the mandatory GoodsShipment group and then each nested part in a fixed order:
        /// methodOfPayment, Exporter, the SupportingDocument list, the AdditionalReference list,
        /// the AdditionalInformation list, AdditionalFiscalReference, Consignment, and the
        /// GoodsShipmentItem list. Errors appear in the result in that order.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateGoodsShipmentIsUsed();
            // An empty shipment produces one Error-severity failure. Its Czech message puts the
            // group name, translated through DDovozZNH_Dictionaries.NodeTranslations, in <b> tags
            // and says the group must be filled in. The method returns here before
            // CheckConstraints, so RN0530 and RN0063 are never evaluated for an empty shipment.
            if (!isUsed)
            {
                result.Errors.Add(new ValidationFailure()
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });
                return result;
            }

            var currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Required = true matches the early error above. Both constraint codes travel as one
            // comma-separated string in Constraints.
            var item = new ValidationInfo() { ElementName = "GoodsShipment", ValidationType = "GoodsShipment", Summary = "Zásilka zboží", Required = true, Constraints = "RN0530,RN0063"};
            var constraintResult = CheckConstraints(null, new ParentInfo(value, null), document, item, parentPath, null);
            if (constraintResult != null)
            {
                result.Errors.AddRange(constraintResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            item = ValidationInfoDictionary["/GoodsShipment/methodOfPayment"];

            // methodOfPayment is the only scalar field held directly by the group. Everything
            // after it is a subgroup or a list.
            var resultGoodsShipment_methodOfPayment = Validate(value.GoodsShipment_methodOfPayment, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultGoodsShipment_methodOfPayment.IsValid)
            {
                result.Errors.AddRange(resultGoodsShipment_methodOfPayment.Errors);
            }


            // Flattened subgroups take the whole document as their value and this group's
            // currentPath as their parentPath, so their segments nest under GoodsShipment.
            var resultGoodsShipment_Exporter = ValidateGoodsShipment_Exporter(value, new ParentInfo(value, null), document, "GoodsShipment_Exporter", $"{currentPath}" ?? "");
            if (!resultGoodsShipment_Exporter.IsValid)
            {
                result.Errors.AddRange(resultGoodsShipment_Exporter.Errors);
            }

            // List validators take the list property, the document as parentDataType, and
            // currentPath. Each element then builds its own segment and receives a 1-based index.
            var resultGoodsShipment_SupportingDocument = ValidateList(value.GoodsShipment_SupportingDocument, value, new ParentInfo(value, null), document, "GoodsShipment_SupportingDocument", $"{currentPath}" ?? "");
            if (!resultGoodsShipment_SupportingDocument.IsValid)
            {
                result.Errors.AddRange(resultGoodsShipment_SupportingDocument.Errors);
            }

            var resultGoodsShipment_AdditionalReference = ValidateList(value.GoodsShipment_AdditionalReference, value, new ParentInfo(value, null), document, "GoodsShipment_AdditionalReference", $"{currentPath}" ?? "");
            if (!resultGoodsShipment_AdditionalReference.IsValid)
            {
                result.Errors.AddRange(resultGoodsShipment_AdditionalReference.Errors);
            }

            var resultGoodsShipment_AdditionalInformation = ValidateList(value.GoodsShipment_AdditionalInformation, value, new ParentInfo(value, null), document, "GoodsShipment_AdditionalInformation", $"{currentPath}" ?? "");
            if (!resultGoodsShipment_AdditionalInformation.IsValid)
            {
                result.Errors.AddRange(resultGoodsShipment_AdditionalInformation.Errors);
            }

            var resultGoodsShipment_AdditionalFiscalReference = ValidateGoodsShipment_AdditionalFiscalReference(value, new ParentInfo(value, null), document, "GoodsShipment_AdditionalFiscalReference", $"{currentPath}" ?? "");
            if (!resultGoodsShipment_AdditionalFiscalReference.IsValid)
            {
                result.Errors.AddRange(resultGoodsShipment_AdditionalFiscalReference.Errors);
            }

            var resultGoodsShipment_Consignment = ValidateGoodsShipment_Consignment(value, new ParentInfo(value, null), document, "GoodsShipment_Consignment", $"{currentPath}" ?? "");
            if (!resultGoodsShipment_Consignment.IsValid)
            {
                result.Errors.AddRange(resultGoodsShipment_Consignment.Errors);
            }

            var resultGoodsShipment_GoodsShipmentItem = ValidateList(value.GoodsShipment_GoodsShipmentItem, value, new ParentInfo(value, null), document, "GoodsShipment_GoodsShipmentItem", $"{currentPath}" ?? "");
            if (!resultGoodsShipment_GoodsShipmentItem.IsValid)
            {
                result.Errors.AddRange(resultGoodsShipment_GoodsShipmentItem.Errors);
            }


            return result;
        }

        /// <summary>
        /// Checks the group's parts in the same order they are validated and returns true at the
        /// first one holding data. Every list property reached here must be non-null, since the
        /// list predicates iterate it.
        /// </summary>
        public static bool ValidateGoodsShipmentIsUsed(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value)
        {
            var result = false;

            if (string.IsNullOrEmpty(value.GoodsShipment_methodOfPayment) == false)
            {
                return true;
            }

            if (value.ValidateGoodsShipment_ExporterIsUsed()) return true;
            if (value.GoodsShipment_SupportingDocument.ValidateIsUsed()) return true;
            if (value.GoodsShipment_AdditionalReference.ValidateIsUsed()) return true;
            if (value.GoodsShipment_AdditionalInformation.ValidateIsUsed()) return true;
            if (value.ValidateGoodsShipment_AdditionalFiscalReferenceIsUsed()) return true;
            if (value.ValidateGoodsShipment_ConsignmentIsUsed()) return true;
            // The item list is the last check, so it decides the result only when every earlier
            // part is empty.
            if (value.GoodsShipment_GoodsShipmentItem.ValidateIsUsed()) result = true;

            return result;
        }

        /// <summary>
        /// Validates the four flattened Importer address fields. The address is optional, so an
        /// empty address yields only what the C0617 constraint check returns.
        /// </summary>
        public static ValidationResult ValidateImporter_Address(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateImporter_AddressIsUsed();
            
            var currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // ValidationType "Address" keeps this descriptor distinct from the Declarant one
            // ("Address_1"). ElementName, Summary and Constraints are the same in both.
            var item = new ValidationInfo() { ElementName = "Address", ValidationType = "Address", Summary = "Adresa", Required = false, Constraints = "C0617"};
            var constraintResult = CheckConstraints(null, new ParentInfo(value, null), document, item, parentPath, null);
            if (constraintResult != null)
            {
                result.Errors.AddRange(constraintResult.Errors);
            }

            // Constraints have already run at this point, so returning early still keeps any
            // constraint errors for an empty address.
            if (!isUsed)
            {
                return result;
            }

            // Fields are validated in street, postcode, city, country order, each against its own
            // entry under /Importer/Address.
            item = ValidationInfoDictionary["/Importer/Address/streetAndNumber"];

            var resultImporter_Address_streetAndNumber = Validate(value.Importer_Address_streetAndNumber, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultImporter_Address_streetAndNumber.IsValid)
            {
                result.Errors.AddRange(resultImporter_Address_streetAndNumber.Errors);
            }

            item = ValidationInfoDictionary["/Importer/Address/postcode"];

            var resultImporter_Address_postcode = Validate(value.Importer_Address_postcode, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultImporter_Address_postcode.IsValid)
            {
                result.Errors.AddRange(resultImporter_Address_postcode.Errors);
            }

            item = ValidationInfoDictionary["/Importer/Address/city"];

            var resultImporter_Address_city = Validate(value.Importer_Address_city, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultImporter_Address_city.IsValid)
            {
                result.Errors.AddRange(resultImporter_Address_city.Errors);
            }

            item = ValidationInfoDictionary["/Importer/Address/country"];

            var resultImporter_Address_country = Validate(value.Importer_Address_country, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultImporter_Address_country.IsValid)
            {
                result.Errors.AddRange(resultImporter_Address_country.Errors);
            }


            return result;
        }

        /// <summary>
        /// Used when any of the four address strings is non-empty. The order matches the validation
        /// order, and the first non-empty field ends the check.
        /// </summary>
        public static bool ValidateImporter_AddressIsUsed(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value)
        {
            var result = false;

            if (string.IsNullOrEmpty(value.Importer_Address_streetAndNumber) == false)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.Importer_Address_postcode) == false)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.Importer_Address_city) == false)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.Importer_Address_country) == false)
            {
                return true;
            }


            return result;
        }

        /// <summary>
        /// Same procedure as ValidateImporter_Address, but it reads the Declarant_Address_
        /// properties and the /Declarant/Address dictionary entries.
        /// </summary>
        public static ValidationResult ValidateDeclarant_Address(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateDeclarant_AddressIsUsed();
            
            var currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // The "_1" suffix on ValidationType separates this descriptor from the Importer
            // address one, which otherwise has the same values.
            var item = new ValidationInfo() { ElementName = "Address", ValidationType = "Address_1", Summary = "Adresa", Required = false, Constraints = "C0617"};
            var constraintResult = CheckConstraints(null, new ParentInfo(value, null), document, item, parentPath, null);
            if (constraintResult != null)
            {
                result.Errors.AddRange(constraintResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // Each dictionary key must match the path the Declarant address fields are registered
            // under. Keys differ from the Importer variant only in the leading group name.
            item = ValidationInfoDictionary["/Declarant/Address/streetAndNumber"];

            var resultDeclarant_Address_streetAndNumber = Validate(value.Declarant_Address_streetAndNumber, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultDeclarant_Address_streetAndNumber.IsValid)
            {
                result.Errors.AddRange(resultDeclarant_Address_streetAndNumber.Errors);
            }

            item = ValidationInfoDictionary["/Declarant/Address/postcode"];

            var resultDeclarant_Address_postcode = Validate(value.Declarant_Address_postcode, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultDeclarant_Address_postcode.IsValid)
            {
                result.Errors.AddRange(resultDeclarant_Address_postcode.Errors);
            }

            item = ValidationInfoDictionary["/Declarant/Address/city"];

            var resultDeclarant_Address_city = Validate(value.Declarant_Address_city, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultDeclarant_Address_city.IsValid)
            {
                result.Errors.AddRange(resultDeclarant_Address_city.Errors);
            }

            item = ValidationInfoDictionary["/Declarant/Address/country"];

            var resultDeclarant_Address_country = Validate(value.Declarant_Address_country, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultDeclarant_Address_country.IsValid)
            {
                result.Errors.AddRange(resultDeclarant_Address_country.Errors);
            }


            return result;
        }

        /// <summary>
        /// Used when street, postcode, city or country of the Declarant address is a non-empty
        /// string.
        /// </summary>
        public static bool ValidateDeclarant_AddressIsUsed(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value)
        {
            var result = false;

            if (string.IsNullOrEmpty(value.Declarant_Address_streetAndNumber) == false)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.Declarant_Address_postcode) == false)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.Declarant_Address_city) == false)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.Declarant_Address_country) == false)
            {
                return true;
            }


            return result;
        }

        /// <summary>
        /// Validates name, phone number and e-mail of the Declarant contact person. The G0105
        /// constraint is checked even when all three fields are empty.
        /// </summary>
        public static ValidationResult ValidateDeclarant_ContactPerson(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateDeclarant_ContactPersonIsUsed();
            
            var currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // ValidationType "ContactPerson" pairs with "ContactPerson_1" on the Representative
            // variant. The rest of the descriptor is identical.
            var item = new ValidationInfo() { ElementName = "ContactPerson", ValidationType = "ContactPerson", Summary = "Odpovědná osoba", Required = false, Constraints = "G0105"};
            var constraintResult = CheckConstraints(null, new ParentInfo(value, null), document, item, parentPath, null);
            if (constraintResult != null)
            {
                result.Errors.AddRange(constraintResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // Each of the three fields has its own descriptor under /Declarant/ContactPerson, and
            // all are checked against currentPath.
            item = ValidationInfoDictionary["/Declarant/ContactPerson/name"];

            var resultDeclarant_ContactPerson_name = Validate(value.Declarant_ContactPerson_name, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultDeclarant_ContactPerson_name.IsValid)
            {
                result.Errors.AddRange(resultDeclarant_ContactPerson_name.Errors);
            }

            item = ValidationInfoDictionary["/Declarant/ContactPerson/phoneNumber"];

            var resultDeclarant_ContactPerson_phoneNumber = Validate(value.Declarant_ContactPerson_phoneNumber, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultDeclarant_ContactPerson_phoneNumber.IsValid)
            {
                result.Errors.AddRange(resultDeclarant_ContactPerson_phoneNumber.Errors);
            }

            item = ValidationInfoDictionary["/Declarant/ContactPerson/eMailAddress"];

            var resultDeclarant_ContactPerson_eMailAddress = Validate(value.Declarant_ContactPerson_eMailAddress, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultDeclarant_ContactPerson_eMailAddress.IsValid)
            {
                result.Errors.AddRange(resultDeclarant_ContactPerson_eMailAddress.Errors);
            }


            return result;
        }

        /// <summary>
        /// Used when any of name, phone number or e-mail is a non-empty string. Checks stop at the
        /// first one found.
        /// </summary>
        public static bool ValidateDeclarant_ContactPersonIsUsed(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value)
        {
            var result = false;

            if (string.IsNullOrEmpty(value.Declarant_ContactPerson_name) == false)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.Declarant_ContactPerson_phoneNumber) == false)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.Declarant_ContactPerson_eMailAddress) == false)
            {
                return true;
            }


            return result;
        }

        /// <summary>
        /// Validates the Representative contact person in the same way as the Declarant one:
        /// constraint G0105 first, then name, phone number and e-mail when any is filled.
        /// </summary>
        public static ValidationResult ValidateRepresentative_ContactPerson(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateRepresentative_ContactPersonIsUsed();
            
            var currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // ValidationType "ContactPerson_1" distinguishes this descriptor from the Declarant
            // contact person's "ContactPerson".
            var item = new ValidationInfo() { ElementName = "ContactPerson", ValidationType = "ContactPerson_1", Summary = "Odpovědná osoba", Required = false, Constraints = "G0105"};
            var constraintResult = CheckConstraints(null, new ParentInfo(value, null), document, item, parentPath, null);
            if (constraintResult != null)
            {
                result.Errors.AddRange(constraintResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // Descriptors come from the /Representative/ContactPerson entries, so changes to the
            // Declarant entries do not affect these checks.
            item = ValidationInfoDictionary["/Representative/ContactPerson/name"];

            var resultRepresentative_ContactPerson_name = Validate(value.Representative_ContactPerson_name, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultRepresentative_ContactPerson_name.IsValid)
            {
                result.Errors.AddRange(resultRepresentative_ContactPerson_name.Errors);
            }

            item = ValidationInfoDictionary["/Representative/ContactPerson/phoneNumber"];

            var resultRepresentative_ContactPerson_phoneNumber = Validate(value.Representative_ContactPerson_phoneNumber, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultRepresentative_ContactPerson_phoneNumber.IsValid)
            {
                result.Errors.AddRange(resultRepresentative_ContactPerson_phoneNumber.Errors);
            }

            item = ValidationInfoDictionary["/Representative/ContactPerson/eMailAddress"];

            var resultRepresentative_ContactPerson_eMailAddress = Validate(value.Representative_ContactPerson_eMailAddress, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultRepresentative_ContactPerson_eMailAddress.IsValid)
            {
                result.Errors.AddRange(resultRepresentative_ContactPerson_eMailAddress.Errors);
            }


            return result;
        }

        /// <summary>
        /// Used when any of the three Representative contact fields holds a non-empty string.
        /// </summary>
        public static bool ValidateRepresentative_ContactPersonIsUsed(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value)
        {
            var result = false;

            if (string.IsNullOrEmpty(value.Representative_ContactPerson_name) == false)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.Representative_ContactPerson_phoneNumber) == false)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.Representative_ContactPerson_eMailAddress) == false)
            {
                return true;
            }


            return result;
        }

        /// <summary>
        /// Validates the GuaranteeReference list of one Guarantee. Constraints are checked on the
        /// list as a whole, and then each element is validated with its 1-based position.
        /// </summary>
        public static ValidationResult ValidateList(this List<GuaranteeReference> value, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.Guarantee parentDataType, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            
            var item = new ValidationInfo() { ElementName = "GuaranteeReference", ValidationType = "GuaranteeReference", Summary = "Značka jistoty", Required = false, Constraints = null};
            // Unlike the flattened groups, the list itself is the value handed to
            // CheckConstraints, and the caller's ParentInfo is passed through unchanged.
            var constraintResult = CheckConstraints(value, parent, document, item, parentPath, null);
            if (constraintResult != null)
            {
                result.Errors.AddRange(constraintResult.Errors);
            }

            // A list that is empty, or that holds only blank references, stops after the
            // constraint check.
            if (!isUsed)
            {
                return result;
            }

            // The index counts every element, used or not. For [filled, blank, filled] the calls
            // receive 1, 2 and 3, and only 1 and 3 produce field checks, because Validate returns
            // empty for the blank one.
            int index = 1;
            foreach (var item2 in value)
            {
                // Each element's parent chain is the list wrapped around the incoming parent.
                // parentPath is passed unchanged, so every element appends its own segment to the
                // same base.
                var result2 = Validate(item2, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result2.IsValid)
                {
                    result.Errors.AddRange(result2.Errors);
                }

                index++;
            }
            return result;
        }
        /// <summary>
        /// Validates one GuaranteeReference: six scalar fields in declaration order, then the
        /// nested CustomsOfficeOfGuarantee group. A blank reference returns an empty result at
        /// once.
        /// </summary>
        public static ValidationResult Validate(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.GuaranteeReference value, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.Guarantee parentDataType, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            if (!value.ValidateIsUsed()) return result;
            
            // The segment is added to the base path, which already carries the enclosing
            // Guarantee's "[index]" suffix from ValidateList.
            var currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationInfo item;

            item = ValidationInfoDictionary["/Guarantee/GuaranteeReference/sequenceNumber"];

            // The index here is this reference's own position from ValidateList, not the enclosing
            // Guarantee's. Both the field checks and the customs office path use it.
            var resultsequenceNumber = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, item, currentPath, index);
            if (!resultsequenceNumber.IsValid)
            {
                result.Errors.AddRange(resultsequenceNumber.Errors);
            }

            item = ValidationInfoDictionary["/Guarantee/GuaranteeReference/GRN"];

            var resultGRN = Validate(value.GRN, new ParentInfo(value, parent), document, item, currentPath, index);
            if (!resultGRN.IsValid)
            {
                result.Errors.AddRange(resultGRN.Errors);
            }

            item = ValidationInfoDictionary["/Guarantee/GuaranteeReference/accessCode"];

            var resultaccessCode = Validate(value.accessCode, new ParentInfo(value, parent), document, item, currentPath, index);
            if (!resultaccessCode.IsValid)
            {
                result.Errors.AddRange(resultaccessCode.Errors);
            }

            item = ValidationInfoDictionary["/Guarantee/GuaranteeReference/currencyCode"];

            var resultcurrencyCode = Validate(value.currencyCode, new ParentInfo(value, parent), document, item, currentPath, index);
            if (!resultcurrencyCode.IsValid)
            {
                result.Errors.AddRange(resultcurrencyCode.Errors);
            }

            item = ValidationInfoDictionary["/Guarantee/GuaranteeReference/amountToBeCovered"];

            var resultamountToBeCovered = Validate(value.amountToBeCovered, new ParentInfo(value, parent), document, item, currentPath, index);
            if (!resultamountToBeCovered.IsValid)
            {
                result.Errors.AddRange(resultamountToBeCovered.Errors);
            }

            item = ValidationInfoDictionary["/Guarantee/GuaranteeReference/otherGuaranteeReference"];

            var resultotherGuaranteeReference = Validate(value.otherGuaranteeReference, new ParentInfo(value, parent), document, item, currentPath, index);
            if (!resultotherGuaranteeReference.IsValid)
            {
                result.Errors.AddRange(resultotherGuaranteeReference.Errors);
            }


            // The customs office group gets this reference as its value and currentPath with the
            // reference's index appended. A currentPath Q and index 3 give "Q[3]".
            var resultCustomsOfficeOfGuarantee = ValidateCustomsOfficeOfGuarantee(value, new ParentInfo(value, parent), document, "CustomsOfficeOfGuarantee", $"{currentPath}[{index}]");
            if (!resultCustomsOfficeOfGuarantee.IsValid)
            {
                result.Errors.AddRange(resultCustomsOfficeOfGuarantee.Errors);
            }

            return result;
        }



        /// <summary>
        /// Returns true when any reference holds data and false for an empty list. A null list
        /// throws on iteration.
        /// </summary>
        public static bool ValidateIsUsed(this List<global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.GuaranteeReference> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }

            return false;
        }

        /// <summary>
        /// A reference is used when any of its six fields holds data or its customs office group is
        /// used. sequenceNumber and amountToBeCovered count whenever they are non-null, so an
        /// amount of zero still marks the reference as used.
        /// </summary>
        public static bool ValidateIsUsed(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.GuaranteeReference value)
        {
            var result = false;

if (value.sequenceNumber != null)
{
return true;
}

if (string.IsNullOrEmpty(value.GRN) == false)
{
return true;
}

if (string.IsNullOrEmpty(value.accessCode) == false)
{
return true;
}

if (string.IsNullOrEmpty(value.currencyCode) == false)
{
return true;
}

if (value.amountToBeCovered != null)
{
return true;
}

if (string.IsNullOrEmpty(value.otherGuaranteeReference) == false)
{
return true;
}

            // The customs office group is consulted last, only when all six fields are empty.
            if (value.ValidateCustomsOfficeOfGuaranteeIsUsed()) result = true;

            return result;
        }

        /// <summary>
        /// Validates the flattened Exporter subgroup of GoodsShipment. Constraints C0002 and G0642
        /// are checked first, and then, when any part is filled, identification number, name and
        /// the nested Exporter address.
        /// </summary>
        public static ValidationResult ValidateGoodsShipment_Exporter(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateGoodsShipment_ExporterIsUsed();
            
            var currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Required is false, so an empty Exporter produces no missing-group error. Only
            // constraint results can come back for it.
            var item = new ValidationInfo() { ElementName = "Exporter", ValidationType = "Exporter", Summary = "Vývozce", Required = false, Constraints = "C0002,G0642"};
            var constraintResult = CheckConstraints(null, new ParentInfo(value, null), document, item, parentPath, null);
            if (constraintResult != null)
            {
                result.Errors.AddRange(constraintResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            item = ValidationInfoDictionary["/GoodsShipment/Exporter/identificationNumber"];

            var resultGoodsShipment_Exporter_identificationNumber = Validate(value.GoodsShipment_Exporter_identificationNumber, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultGoodsShipment_Exporter_identificationNumber.IsValid)
            {
                result.Errors.AddRange(resultGoodsShipment_Exporter_identificationNumber.Errors);
            }

            item = ValidationInfoDictionary["/GoodsShipment/Exporter/name"];

            var resultGoodsShipment_Exporter_name = Validate(value.GoodsShipment_Exporter_name, new ParentInfo(value, null), document, item, currentPath, null);
            if (!resultGoodsShipment_Exporter_name.IsValid)
            {
                result.Errors.AddRange(resultGoodsShipment_Exporter_name.Errors);
            }


            // The address group's parentPath is this Exporter's currentPath, so the address
            // segment sits below the Exporter segment.
            var resultGoodsShipment_Exporter_Address = ValidateGoodsShipment_Exporter_Address(value, new ParentInfo(value, null), document, "GoodsShipment_Exporter_Address", $"{currentPath}" ?? "");
            if (!resultGoodsShipment_Exporter_Address.IsValid)
            {
                result.Errors.AddRange(resultGoodsShipment_Exporter_Address.Errors);
            }


            return result;
        }

        /// <summary>
        /// Used when identification number or name is non-empty. The nested address is checked only
        /// when both are empty.
        /// </summary>
        public static bool ValidateGoodsShipment_ExporterIsUsed(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH value)
        {
            var result = false;

            if (string.IsNullOrEmpty(value.GoodsShipment_Exporter_identificationNumber) == false)
            {
                return true;
            }

            if (string.IsNullOrEmpty(value.GoodsShipment_Exporter_name) == false)
            {
                return true;
            }

            if (value.ValidateGoodsShipment_Exporter_AddressIsUsed()) result = true;

            return result;
        }

        /// <summary>
        /// Validates the document's SupportingDocument list with the same pattern as the
        /// GuaranteeReference list, but the parent data is the whole document. Constraint G0007 is
        /// evaluated on the list even when it is empty.
        /// </summary>
        public static ValidationResult ValidateList(this List<SupportingDocument> value, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH parentDataType, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath)
        {
            var result = new ValidationResult();
            var isUsed = value.ValidateIsUsed();
            
            // ValidationType "SupportingDocument_1" gives this list descriptor its own type name,
            // separate from plain "SupportingDocument".
            var item = new ValidationInfo() { ElementName = "SupportingDocument", ValidationType = "SupportingDocument_1", Summary = "Podklad", Required = false, Constraints = "G0007"};
            var constraintResult = CheckConstraints(value, parent, document, item, parentPath, null);
            if (constraintResult != null)
            {
                result.Errors.AddRange(constraintResult.Errors);
            }

            if (!isUsed)
            {
                return result;
            }

            // Indices start at 1 and advance for blank elements too, so reported positions match
            // the element's place in the list.
            int index = 1;
            foreach (var item2 in value)
            {
                var result2 = Validate(item2, parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result2.IsValid)
                {
                    result.Errors.AddRange(result2.Errors);
                }

                index++;
            }
            return result;
        }
        /// <summary>
        /// Validates sequenceNumber, type and referenceNumber of one supporting document, in that
        /// order. A blank document yields no errors.
        /// </summary>
        public static ValidationResult Validate(this global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.SupportingDocument value, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH parentDataType, ParentInfo parent, global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH document, string elementName, string parentPath, int index)
        {
            var result = new ValidationResult();
            // The item-level predicate decides emptiness. Only documents with at least some data
            // are checked field by field.
            if (!value.ValidateIsUsed()) return result;
            
            var currentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            ValidationInfo item;

            item = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/sequenceNumber"];

            // All three field checks share this document's ParentInfo chain and the item index
            // supplied by the list validator.
            var resultsequenceNumber = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, item, currentPath, index);
            if (!resultsequenceNumber.IsValid)
            {
                result.Errors.AddRange(resultsequenceNumber.Errors);
            }

            item = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/type"];

            var resulttype = Validate(value.type, new ParentInfo(value, parent), document, item, currentPath, index);
            if (!resulttype.IsValid)
            {
                result.Errors.AddRange(resulttype.Errors);
            }

            item = ValidationInfoDictionary["/GoodsShipment/SupportingDocument/referenceNumber"];

            var resultreferenceNumber = Validate(value.referenceNumber, new ParentInfo(value, parent), document, item, currentPath, index);
            if (!resultreferenceNumber.IsValid)
            {
                result.Errors.AddRange(resultreferenceNumber.Errors);
            }

            return result;
        }



        /// <summary>
        /// Returns true at the first supporting document holding data and false for an empty list.
        /// The list must be non-null.
        /// </summary>
        public static bool ValidateIsUsed(this List<global::ZallaDor.PostLine.DataEF.Models.DDovozZNH.SupportingDocument> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed()) return true;
            }

            return false;
        }


        }
}
