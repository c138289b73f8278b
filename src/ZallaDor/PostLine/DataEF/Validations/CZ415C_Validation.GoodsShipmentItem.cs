/*
 * Validates the transport document list of a consignment and the repeated and grouped parts of a
 * goods shipment item in a DDovozCP document, collecting failures into ValidationResult objects.
 * List methods first run group-level CheckConstraints with a fixed set of constraint codes. They
 * stop there unless some entry is used, and otherwise validate each entry with a 1-based index.
 * Group methods read flattened, prefixed properties of GoodsShipmentItem and follow the same
 * order: group constraints, then the "is used" early return, then each field against its
 * ValidationInfoDictionary entry. Each level wraps the current object in a new ParentInfo over the
 * incoming parent, so field validators see the chain of ancestors, and the path grows by one
 * segment per level. Procedure is the only group whose emptiness is itself reported as an error.
 */
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
        #region /GoodsShipment/Consignment/TransportDocument

        /// <summary>
        /// Validates a consignment's transport document list as a whole and then entry by entry.
        /// Errors come back in a fixed order: group constraint failures first, then each used
        /// entry's failures in list order. An empty list yields only what CheckConstraints reports,
        /// and a null list throws in the foreach of ValidateIsUsed before any constraint runs.
        /// </summary>
        public static ValidationResult ValidateList(this List<TransportDocument> value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var validation = new ValidationResult();

            // True when at least one document has any field filled; this controls the early return
            // below, not the constraint check.
            var required = ValidateIsUsed(value);

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region TransportDocument

            // Rule G0007 runs before the used check, so it is evaluated even for an empty or
            // all-blank list. It receives the whole list as its value and parentPath rather than
            // the extended path.
            var tmp = CheckConstraints(value, parent, document, new ValidationInfo
            {
                ElementName = "TransportDocument",
                ValidationType = "TransportDocument_1",
                Summary = "Přepravní doklad",
                Required = false,
                Constraints = "G0007"
            }, parentPath);

            // CheckConstraints can hand back null, hence this guard; the per-entry results below
            // need no such check because each Validate call builds and returns a new result.
            if (tmp != null)
                validation.Errors.AddRange(tmp.Errors);

            // With no used entry, per-entry field rules are skipped, so a list of blank
            // placeholders produces no field errors.
            if (!required)
                return validation;

            // Entry indexes are 1-based and follow list position.
            var index2 = 1;

            foreach (var item in value)
            {
                // The list itself becomes the entry's parent in the ParentInfo chain. elementName
                // and parentPath are passed unchanged, so each entry builds its own path segment.
                tmp = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index2);

                if (!tmp.IsValid)
                    validation.Errors.AddRange(tmp.Errors);

                // The index also advances past blank entries, so for entries [used, blank, used]
                // the used ones are reported as 1 and 3, matching their positions, while the blank
                // one returns an empty result.
                index2++;
            }

            #endregion TransportDocument

            return validation;
        }

        /// <summary>
        /// Validates one transport document's fields when any of them is filled. An entirely blank
        /// entry returns an empty result even when it sits among used entries.
        /// </summary>
        public static ValidationResult Validate(this TransportDocument value, GoodsShipment parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            var validation = new ValidationResult();

            if (!value.ValidateIsUsed())
                return validation;

            // Appends to parentPath the segment of elementName that
            // ExtractSubstringAfterLastDelimiter returns for "_". Every field below is reported
            // under this path together with the entry index.
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region sequenceNumber

            // Field rules are looked up by the absolute schema path, so the lookup does not depend
            // on parentPath. Each field gets a ParentInfo that wraps this document over the
            // list-level chain.
            var tmp = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/sequenceNumber"], path, index);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion sequenceNumber

            #region type

            tmp = Validate(value.type, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/type"], path, index);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion type

            #region referenceNumber

            tmp = Validate(value.referenceNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/Consignment/TransportDocument/referenceNumber"], path, index);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion referenceNumber

            return validation;
        }

        /// <summary>
        /// Returns true at the first used entry and false only after checking all of them, so an
        /// empty list gives false.
        /// </summary>
        public static bool ValidateIsUsed(this List<TransportDocument> value)
        {
            foreach (var item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// sequenceNumber is tested only against null, while the text fields treat an empty string
        /// as unused. A whitespace-only string therefore still counts as used.
        /// </summary>
        public static bool ValidateIsUsed(this TransportDocument value)
        {
            return
                value.sequenceNumber != null ||
                !string.IsNullOrEmpty(value.type) ||
                !string.IsNullOrEmpty(value.referenceNumber);
        }
        #endregion /GoodsShipment/Consignment/TransportDocument

        #region /GoodsShipment/GoodsShipmentItem/Authorisation

        /// <summary>
        /// Follows the same flow as the transport document list, with GoodsShipmentItem as the
        /// parent data type and four constraint codes checked at group level before the used check.
        /// </summary>
        public static ValidationResult ValidateList(this List<Authorisation> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var validation = new ValidationResult();

            var required = ValidateIsUsed(value);

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Authorisation

            // Like every list check here, it receives the whole list as its value, unlike the
            // single-occurrence groups below, which pass null.
            var tmp = CheckConstraints(value, parent, document, new ValidationInfo
            {
                ElementName = "Authorisation",
                ValidationType = "Authorisation_1",
                Summary = "Povolení",
                Required = false,
                Constraints = "CN0934,CN0012,G0930,R0010"
            }, parentPath);

            if (tmp != null)
                validation.Errors.AddRange(tmp.Errors);

            // An all-blank or empty authorisation list stops here with only constraint failures,
            // if any.
            if (!required)
                return validation;

            var index2 = 1;

            foreach (var item in value)
            {
                // Each entry is validated with its 1-based position, and the list serves as its
                // parent in the ParentInfo chain.
                tmp = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index2);

                if (!tmp.IsValid)
                    validation.Errors.AddRange(tmp.Errors);

                index2++;
            }

            #endregion Authorisation

            return validation;
        }

        /// <summary>
        /// Validates one authorisation's four fields, each with the entry index. It returns an
        /// empty result when the entry reports itself unused.
        /// </summary>
        public static ValidationResult Validate(this Authorisation value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            var validation = new ValidationResult();

            if (!value.ValidateIsUsed())
                return validation;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region sequenceNumber

            var tmp = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Authorisation/sequenceNumber"], path, index);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion sequenceNumber

            #region type

            tmp = Validate(value.type, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Authorisation/type"], path, index);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion type

            #region referenceNumber

            tmp = Validate(value.referenceNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Authorisation/referenceNumber"], path, index);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion referenceNumber

            #region holderOfTheAuthorisation

            // The holder is validated under the same authorisation path and index as the other
            // three fields.
            tmp = Validate(value.holderOfTheAuthorisation, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Authorisation/holderOfTheAuthorisation"], path, index);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion holderOfTheAuthorisation

            return validation;
        }
        #endregion /GoodsShipment/GoodsShipmentItem/Authorisation

        #region /GoodsShipment/GoodsShipmentItem/Procedure

        /// <summary>
        /// Validates the Procedure group, stored as flattened Procedure_ properties on the item.
        /// Unlike the other groups, an empty group is an error by itself, and the method returns
        /// before any constraint or field check runs.
        /// </summary>
        public static ValidationResult ValidateProcedure(this GoodsShipmentItem value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var validation = new ValidationResult();

            var required = value.ValidateProcedureIsUsed();

            if (!required)
            {
                // The message names the group by passing the last segment of elementName through
                // NodeTranslations and wraps it in <b> tags, so consumers receive HTML markup.
                // ElementName and ParentPath hold the raw inputs, not the extended path.
                validation.Errors.Add(new ValidationFailure
                {
                    ElementName = elementName,
                    ParentPath = parentPath,
                    ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozCP_Dictionaries.NodeTranslations)}</b> musí být vyplněna",
                    Severity = ValidationSeverity.Error
                });

                return validation;
            }

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Procedure

            // The value is null and the ParentInfo chain restarts at the item with no outer
            // parent, so RN0006 sees this item but not the ancestors that arrived in parent.
            // Required is true here, unlike every other group in this section.
            var tmp = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo
            {
                ElementName = "Procedure",
                ValidationType = "Procedure",
                Summary = "Režim",
                Required = true,
                Constraints = "RN0006"
            }, parentPath);

            if (tmp != null)
                validation.Errors.AddRange(tmp.Errors);

            #region requestedProcedure
            
            // No index is passed, because Procedure occurs once per item, unlike list entries.
            tmp = Validate(value.Procedure_requestedProcedure, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Procedure/requestedProcedure"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion

            #region previousProcedure
            
            tmp = Validate(value.Procedure_previousProcedure, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Procedure/previousProcedure"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion

            #region additionalProcedure

            // The additional procedure list gets elementName "Procedure_AdditionalProcedure" and
            // the already extended path, so its entries are reported one level below Procedure.
            // The item is passed as the list's parent data type.
            tmp = value.Procedure_AdditionalProcedure.ValidateList(value, new ParentInfo(value, parent), document, "Procedure_AdditionalProcedure", path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion

            #endregion Procedure

            return validation;
        }

        /// <summary>
        /// Evaluation is left to right and short-circuits, so the additional procedure list is
        /// consulted only when both procedure code strings are empty.
        /// </summary>
        public static bool ValidateProcedureIsUsed(this GoodsShipmentItem value)
        {
            return
                !string.IsNullOrEmpty(value.Procedure_requestedProcedure) ||
                !string.IsNullOrEmpty(value.Procedure_previousProcedure) ||
                value.Procedure_AdditionalProcedure.ValidateIsUsed();
        }
        #endregion /GoodsShipment/GoodsShipmentItem/Procedure

        #region /GoodsShipment/GoodsShipmentItem/AdditionalSupplyChainActor

        /// <summary>
        /// Uses the same list flow as transport documents. G0642 and G0654 run on the whole list
        /// before the used check, and only used lists go on to per-entry validation.
        /// </summary>
        public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var validation = new ValidationResult();

            var required = ValidateIsUsed(value);

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region AdditionalSupplyChainActor

            var tmp = CheckConstraints(value, parent, document, new ValidationInfo
            {
                ElementName = "AdditionalSupplyChainActor",
                ValidationType = "AdditionalSupplyChainActor_1",
                Summary = "Účastníci dodavatelského řetězce",
                Required = false,
                Constraints = "G0642,G0654"
            }, parentPath);

            if (tmp != null)
                validation.Errors.AddRange(tmp.Errors);

            if (!required)
                return validation;

            // Indexes start at 1 and advance for every entry, blank or not.
            var index2 = 1;

            foreach (var item in value)
            {
                tmp = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index2);

                if (!tmp.IsValid)
                    validation.Errors.AddRange(tmp.Errors);

                index2++;
            }

            #endregion AdditionalSupplyChainActor

            return validation;
        }

        /// <summary>
        /// Validates one supply chain actor's sequence number, role and identification number,
        /// reporting each with the index supplied by the list loop.
        /// </summary>
        public static ValidationResult Validate(this AdditionalSupplyChainActor value, GoodsShipmentItem parentDataType, ParentInfo parent, DDovozCP document, string elementName, string parentPath, int index)
        {
            var validation = new ValidationResult();

            // A blank actor entry contributes nothing, even when other entries in the list are
            // used.
            if (!value.ValidateIsUsed())
                return validation;

            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region sequenceNumber

            var tmp = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalSupplyChainActor/sequenceNumber"], path, index);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion sequenceNumber

            #region role

            tmp = Validate(value.role, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalSupplyChainActor/role"], path, index);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion role

            #region identificationNumber

            tmp = Validate(value.identificationNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/AdditionalSupplyChainActor/identificationNumber"], path, index);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion identificationNumber

            return validation;
        }
        #endregion /GoodsShipment/GoodsShipmentItem/AdditionalSupplyChainActor

        #region /GoodsShipment/GoodsShipmentItem/Buyer

        /// <summary>
        /// Validates the optional Buyer group, held as Buyer_-prefixed properties. Group
        /// constraints run even when the group is empty. Fields and the nested address are
        /// validated only when something in the group is filled.
        /// </summary>
        public static ValidationResult ValidateBuyer(this GoodsShipmentItem value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var validation = new ValidationResult();

            // Computed before CheckConstraints but applied only after it, so an empty Buyer still
            // reaches the group rules.
            var required = value.ValidateBuyerIsUsed();
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Buyer

            // The value is null and a fresh ParentInfo has no outer parent, so the group rules
            // receive the item itself rather than a separate Buyer object or the incoming
            // ancestors.
            var tmp = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo
            {
                ElementName = "Buyer",
                ValidationType = "Buyer_1",
                Summary = "Kupující",
                Required = false,
                Constraints = "C0728,SN0008,CN0655,G0642,G0671,R0012"
            }, parentPath);

            if (tmp != null)
                validation.Errors.AddRange(tmp.Errors);

            // When the group is unused, only the constraint failures are returned and no field
            // rule runs.
            if (!required)
                return validation;

            #region identificationNumber

            // The Buyer fields use the single-occurrence Validate overload without an index.
            tmp = Validate(value.Buyer_identificationNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Buyer/identificationNumber"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion identificationNumber

            #region name

            tmp = Validate(value.Buyer_name, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Buyer/name"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion name

            #region Buyer_Address

            // Address validation is delegated with elementName "Buyer_Address" and the Buyer path,
            // so address fields are reported one level below Buyer.
            tmp = value.ValidateBuyer_Address(new ParentInfo(value, parent), document, "Buyer_Address", path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion
            
            #endregion Buyer

            return validation;
        }

        /// <summary>
        /// A filled address alone makes the group used. A Buyer with only an address is therefore
        /// validated in full, including its empty identification number and name fields.
        /// </summary>
        public static bool ValidateBuyerIsUsed(this GoodsShipmentItem value)
        {
            return
                !string.IsNullOrEmpty(value.Buyer_identificationNumber) ||
                !string.IsNullOrEmpty(value.Buyer_name) ||
                value.ValidateBuyer_AddressIsUsed();
        }
        #endregion /GoodsShipment/GoodsShipmentItem/Buyer

        #region /GoodsShipment/GoodsShipmentItem/Seller

        /// <summary>
        /// Mirrors ValidateBuyer for the Seller_ properties. Its constraint list differs from
        /// Buyer's only in G0672 taking the place of G0671.
        /// </summary>
        public static ValidationResult ValidateSeller(this GoodsShipmentItem value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var validation = new ValidationResult();

            var required = value.ValidateSellerIsUsed();
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Seller

            var tmp = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo
            {
                ElementName = "Seller",
                ValidationType = "Seller_1",
                Summary = "Prodávající",
                Required = false,
                Constraints = "C0728,SN0008,CN0655,G0642,G0672,R0012"
            }, parentPath);

            if (tmp != null)
                validation.Errors.AddRange(tmp.Errors);

            // As with Buyer, an unused Seller returns after the group constraints, without field
            // or address checks.
            if (!required)
                return validation;

            #region identificationNumber

            tmp = Validate(value.Seller_identificationNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Seller/identificationNumber"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion identificationNumber

            #region name

            tmp = Validate(value.Seller_name, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Seller/name"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion name

            #region Seller_Address

            // The address check receives "Seller_Address" and the Seller path, placing its
            // failures below Seller.
            tmp = value.ValidateSeller_Address(new ParentInfo(value, parent), document, "Seller_Address", path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion

            #endregion Seller

            return validation;
        }

        /// <summary>
        /// Makes the same three-way test as the Buyer check, over the Seller_ fields and the Seller
        /// address.
        /// </summary>
        public static bool ValidateSellerIsUsed(this GoodsShipmentItem value)
        {
            return
                !string.IsNullOrEmpty(value.Seller_identificationNumber) ||
                !string.IsNullOrEmpty(value.Seller_name) ||
                value.ValidateSeller_AddressIsUsed();
        }
        #endregion /GoodsShipment/GoodsShipmentItem/Seller

        #region /GoodsShipment/GoodsShipmentItem/Exporter

        /// <summary>
        /// Mirrors the Buyer flow for the Exporter_ properties, with its own set of four group
        /// constraint codes.
        /// </summary>
        public static ValidationResult ValidateExporter(this GoodsShipmentItem value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var validation = new ValidationResult();

            var required = value.ValidateExporterIsUsed();
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Exporter

            var tmp = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo
            {
                ElementName = "Exporter",
                ValidationType = "Exporter_1",
                Summary = "Vývozce",
                Required = false,
                Constraints = "C0002,C0618,S0029,G0642"
            }, parentPath);

            if (tmp != null)
                validation.Errors.AddRange(tmp.Errors);

            // An unused Exporter stops after the group constraints, so its field rules never run.
            if (!required)
                return validation;

            #region identificationNumber

            tmp = Validate(value.Exporter_identificationNumber, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/identificationNumber"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion identificationNumber

            #region name

            tmp = Validate(value.Exporter_name, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Exporter/name"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion name

            #region Exporter_Address

            // The address check receives "Exporter_Address" and the Exporter path.
            tmp = value.ValidateExporter_Address(new ParentInfo(value, parent), document, "Exporter_Address", path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion
            
            #endregion Exporter

            return validation;
        }

        /// <summary>
        /// A filled Exporter address alone makes the group used, which triggers validation of the
        /// identification number and name too.
        /// </summary>
        public static bool ValidateExporterIsUsed(this GoodsShipmentItem value)
        {
            return
                !string.IsNullOrEmpty(value.Exporter_identificationNumber) ||
                !string.IsNullOrEmpty(value.Exporter_name) ||
                value.ValidateExporter_AddressIsUsed();
        }
        #endregion /GoodsShipment/GoodsShipmentItem/Exporter

        #region /GoodsShipment/GoodsShipmentItem/Origin
        /// <summary>
        /// Validates the Origin group's two country fields; it has no nested address, and only
        /// C0710 is checked at group level.
        /// </summary>
        public static ValidationResult ValidateOrigin(this GoodsShipmentItem value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var validation = new ValidationResult();

            var required = value.ValidateOriginIsUsed();
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Origin

            var tmp = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo
            {
                ElementName = "Origin",
                ValidationType = "Origin",
                Summary = "Původ zboží",
                Required = false,
                Constraints = "C0710"
            }, parentPath);

            if (tmp != null)
                validation.Errors.AddRange(tmp.Errors);

            // With both country fields empty, only the result of the C0710 check is returned.
            if (!required)
                return validation;

            #region countryOfOrigin

            tmp = Validate(value.Origin_countryOfOrigin, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Origin/countryOfOrigin"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion countryOfOrigin

            #region countryOfPreferentialOrigin

            // The preferential origin is validated separately from the country of origin, each
            // against its own dictionary entry.
            tmp = Validate(value.Origin_countryOfPreferentialOrigin, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Origin/countryOfPreferentialOrigin"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion countryOfPreferentialOrigin

            #endregion Origin

            return validation;
        }

        /// <summary>
        /// There is no address part, so the group counts as used only through its two country
        /// codes.
        /// </summary>
        public static bool ValidateOriginIsUsed(this GoodsShipmentItem value)
        {
            return
                !string.IsNullOrEmpty(value.Origin_countryOfOrigin) ||
                !string.IsNullOrEmpty(value.Origin_countryOfPreferentialOrigin);
        }
        #endregion /GoodsShipment/GoodsShipmentItem/Origin

        #region /GoodsShipment/GoodsShipmentItem/CountryOfDispatch
        /// <summary>
        /// Validates a one-field group: the used check reduces to whether
        /// CountryOfDispatch_countryOfDispatch is non-empty.
        /// </summary>
        public static ValidationResult ValidateCountryOfDispatch(this GoodsShipmentItem value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var validation = new ValidationResult();

            var required = value.ValidateCountryOfDispatchIsUsed();
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region CountryOfDispatch

            // This group's validation type carries the suffix _2, while most other groups here use
            // _1.
            var tmp = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo
            {
                ElementName = "CountryOfDispatch",
                ValidationType = "CountryOfDispatch_2",
                Summary = "Země odeslání",
                Required = false,
                Constraints = "C0002,C0654,SN0028,CN0655,G0642,R0012"
            }, parentPath);

            if (tmp != null)
                validation.Errors.AddRange(tmp.Errors);

            // When the single field is empty, only the result of the group constraints is
            // returned.
            if (!required)
                return validation;

            #region countryOfDispatch

            tmp = Validate(value.CountryOfDispatch_countryOfDispatch, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/CountryOfDispatch/countryOfDispatch"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion countryOfDispatch

            #endregion CountryOfDispatch

            return validation;
        }

        public static bool ValidateCountryOfDispatchIsUsed(this GoodsShipmentItem value)
        {
            return
                !string.IsNullOrEmpty(value.CountryOfDispatch_countryOfDispatch);
        }
        #endregion /GoodsShipment/GoodsShipmentItem/CountryOfDispatch

        #region /GoodsShipment/GoodsShipmentItem/Destination
        /// <summary>
        /// Validates the destination country, region and ccQualifier. Any one of them filled makes
        /// the group used, so a lone ccQualifier still sends the empty country and region fields
        /// through their own rules.
        /// </summary>
        public static ValidationResult ValidateDestination(this GoodsShipmentItem value, ParentInfo parent, DDovozCP document, string elementName, string parentPath)
        {
            var validation = new ValidationResult();

            var required = value.ValidateDestinationIsUsed();
            var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");

            #region Destination

            var tmp = CheckConstraints(null, new ParentInfo(value, null), document, new ValidationInfo
            {
                ElementName = "Destination",
                ValidationType = "Destination_1",
                Summary = "Místo určení",
                Required = false,
                Constraints = "C0002,C0627,S0027,CN0002,G0642"
            }, parentPath);

            if (tmp != null)
                validation.Errors.AddRange(tmp.Errors);

            // An entirely empty destination returns after the group constraints.
            if (!required)
                return validation;

            #region countryOfDestination

            tmp = Validate(value.Destination_countryOfDestination, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Destination/countryOfDestination"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion countryOfDestination

            #region regionOfDestination

            tmp = Validate(value.Destination_regionOfDestination, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Destination/regionOfDestination"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion regionOfDestination

            #region ccQualifier

            // ccQualifier is validated like the other two fields, without an index, under the
            // Destination path.
            tmp = Validate(value.Destination_ccQualifier, new ParentInfo(value, parent), document, ValidationInfoDictionary["/GoodsShipment/GoodsShipmentItem/Destination/ccQualifier"], path);

            if (!tmp.IsValid)
                validation.Errors.AddRange(tmp.Errors);

            #endregion ccQualifier

            #endregion Destination

            return validation;
        }

        /// <summary>
        /// Each of the three fields counts on its own; null or empty strings are the only unused
        /// values.
        /// </summary>
        public static bool ValidateDestinationIsUsed(this GoodsShipmentItem value)
        {
            return
                !string.IsNullOrEmpty(value.Destination_countryOfDestination) ||
                !string.IsNullOrEmpty(value.Destination_regionOfDestination) ||
                !string.IsNullOrEmpty(value.Destination_ccQualifier);
        }
        #endregion /GoodsShipment/GoodsShipmentItem/Destination

    }
}
