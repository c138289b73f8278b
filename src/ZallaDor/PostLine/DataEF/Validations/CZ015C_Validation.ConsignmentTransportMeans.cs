/*
 * Validates the consignment-level transport-means, routing-country, loading/unloading place and
 * document elements of a TcpV declaration, and collects every failure into FluentValidation
 * results. List validators first run list-level constraint checks with an inline ValidationInfo.
 * They stop when no item carries data, and otherwise pass each item a 1-based index. Per-item
 * validators skip blank items and check each field against the ValidationInfo found under that
 * field's /Consignment path, wrapping the item and its parent in a new ParentInfo. Places of
 * loading and unloading are flattened fields on TcpV itself, so they are validated without an
 * index. The ValidateIsUsed overloads decide emptiness: a nullable field counts when it is not
 * null, and a string counts when it is not empty.
 */
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System.Collections.Generic;
using FluentValidation.Results;
using ZallaDor.PostLine.DataEF.Extensions;
namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ015C_Validation
    {
        /// <summary>
		/// Validace DepartureTransportMeans
		/// </summary>
        /// <param name="value">Instance třídy DepartureTransportMeans</param>
		/// <returns>Instance ValidationResult</returns>
        public static ValidationResult Validate(this DepartureTransportMeans value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            // Builds one result for a single DepartureTransportMeans, appending the errors of its
            // four fields in declaration order; the caller supplies the index of this item within
            // its repeated element.
            ValidationResult results = new ValidationResult();

            // je prvek použit?
            if (!value.ValidateIsUsed())
            {
                // A blank item yields a result with no errors, so its IsValid is true and none of
                // the field rules, including any required-field rules, run for it.
                return results;
            }

            ValidationInfo info;
            ValidationResult result;
            // The item's own path is parentPath plus a slash plus the segment
            // ExtractSubstringAfterLastDelimiter returns for elementName with "_" as delimiter;
            // each field below reports under this path.
            string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");


            // Field rules are not built inline; they come from ValidationInfoDictionary under a
            // key that is the field's path below /Consignment, so the key text must match exactly.
            info = ValidationInfoDictionary["/Consignment/DepartureTransportMeans/sequenceNumber"];
            // A new ParentInfo wraps this item around the caller's parent, so a field rule can
            // reach its owning item and, through it, the chain of parents up to the document.
            result = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            // Only failing results are merged; passing results are dropped, and failures from
            // earlier fields stay in front of those from later ones.
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            // typeOfIdentification is a nullable value here, unlike the string fields that follow;
            // its emptiness test in ValidateIsUsed is a null check.
            info = ValidationInfoDictionary["/Consignment/DepartureTransportMeans/typeOfIdentification"];
            result = value.typeOfIdentification.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            // identificationNumber and nationality are strings, so ValidateIsUsed treats an empty
            // string the same as null for them.
            info = ValidationInfoDictionary["/Consignment/DepartureTransportMeans/identificationNumber"];
            result = value.identificationNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/DepartureTransportMeans/nationality"];
            result = value.nationality.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }


            // The returned result holds the merged failures of all four fields; it is valid only
            // when none of them added errors.
            return results;
        }

        /// <summary>
        /// Zjistí jestli je hromadný element použit
        /// </summary>
        public static bool ValidateIsUsed(this List<DepartureTransportMeans> value)
        {
            // Returns at the first item that carries data, so later items are not inspected; the
            // list itself must not be null, or the foreach throws.
            foreach (DepartureTransportMeans item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            // An empty list, or one whose items are all blank, counts as unused.
            return false;
        }

        /// <summary>
        /// Decides whether one DepartureTransportMeans holds any data; the checks run in field
        /// order and return true at the first populated field.
        /// </summary>
        public static bool ValidateIsUsed(this DepartureTransportMeans value)
        {
            // sequenceNumber is tested against null only, so a present value of zero still marks
            // the item as used.
            if (value.sequenceNumber != null)
            {
                return true;
            }
            if (value.typeOfIdentification != null)
            {
                return true;
            }
            // string.IsNullOrEmpty treats "" as absent, but a string of only spaces is not empty
            // and marks the item as used.
            if (!string.IsNullOrEmpty(value.identificationNumber))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.nationality))
            {
                return true;
            }
            // Reached only when all four fields are null or empty; Validate then returns an empty
            // result for this item.
            return false;
        }

        /// <summary>
		/// Validace CountryOfRoutingOfConsignment
		/// </summary>
		/// <param name="value">Seznam instancí třídy CountryOfRoutingOfConsignment</param>
		/// <returns>Instance ValidationResult</returns>
        public static ValidationResult ValidateList(this List<CountryOfRoutingOfConsignment> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            // Validates the whole CountryOfRoutingOfConsignment list: list-level constraints
            // first, then each item in order.
            ValidationResult results = new ValidationResult();
            // Emptiness is computed before anything else but acted on only after the constraint
            // check below, so that check always runs.
            bool isUsed = value.ValidateIsUsed();
            string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");


            ValidationResult result;
            // The list-level rule is built here rather than read from ValidationInfoDictionary;
            // Required is false and Constraints carries a comma-separated list of rule codes that
            // CheckConstraints receives.
            ValidationInfo info = new ValidationInfo() { ElementName = "CountryOfRoutingOfConsignment", ValidationType = "CountryOfRoutingOfConsignment", Summary = "ZEMĚ NA TRASE ZÁSILKY", Required = false, Constraints = "C0586,G0061" };
            // Constraints are checked on the list as a whole, against parentPath rather than the
            // list's own path, and with a null index because they concern the group, not one item.
            result = value.CheckConstraints(parent, document, info, parentPath, null);
            // CheckConstraints may return null, which is treated as "nothing to report"; a
            // non-null result has its errors merged whether or not it is valid.
            if (result != null) { results.Errors.AddRange(result.Errors); }

            // Running constraints before this return lets rules that concern absence, such as a
            // required or conditional group, report on an empty or all-blank list.
            if (!isUsed)
            {
                return results;
            }

            // Indexes are 1-based and advance for every item, blank ones included; with three
            // items where the second is blank, the items get 1, 2 and 3, and only 1 and 3 are
            // validated.
            int index = 1;
            foreach (CountryOfRoutingOfConsignment item in value)
            {
                // The item gets the unmodified elementName and parentPath and builds its own path;
                // its ParentInfo wraps the list, not the single item.
                result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid) { results.Errors.AddRange(result.Errors); }
                // Incremented outside any condition so an item's index always equals its position
                // in the list.
                index++;
            }

            // Contains constraint failures first, followed by the item failures in list order.
            return results;
        }

        /// <summary>
		/// Validace CountryOfRoutingOfConsignment
		/// </summary>
        /// <param name="value">Instance třídy CountryOfRoutingOfConsignment</param>
		/// <returns>Instance ValidationResult</returns>
        public static ValidationResult Validate(this CountryOfRoutingOfConsignment value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            // Validates one CountryOfRoutingOfConsignment's two fields, sequenceNumber and
            // country, under the index the list loop supplied.
            ValidationResult results = new ValidationResult();

            // je prvek použit?
            if (!value.ValidateIsUsed())
            {
                // Blank items produce an empty, valid result; the list validator still counts them
                // when numbering.
                return results;
            }

            ValidationInfo info;
            ValidationResult result;
            // Same path rule as the other per-item validators: parentPath, a slash, then the
            // extracted segment of elementName.
            string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");


            // Looked up under the CountryOfRoutingOfConsignment key, so a missing or renamed entry
            // in ValidationInfoDictionary breaks this lookup, not the field's own rule.
            info = ValidationInfoDictionary["/Consignment/CountryOfRoutingOfConsignment/sequenceNumber"];
            result = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/CountryOfRoutingOfConsignment/country"];
            // country is a string; an empty value reaches its rule only when sequenceNumber made
            // the item count as used.
            result = value.country.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }


            // Valid only when neither field added errors.
            return results;
        }

        /// <summary>
        /// Zjistí jestli je hromadný element použit
        /// </summary>
        public static bool ValidateIsUsed(this List<CountryOfRoutingOfConsignment> value)
        {
            // Short-circuits on the first populated item; a null list throws in the foreach, so
            // callers must pass an instantiated list.
            foreach (CountryOfRoutingOfConsignment item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            // False for an empty list, which makes ValidateList return only its constraint errors.
            return false;
        }

        /// <summary>
        /// An item counts as used when sequenceNumber is not null or country is a non-empty string.
        /// </summary>
        public static bool ValidateIsUsed(this CountryOfRoutingOfConsignment value)
        {
            if (value.sequenceNumber != null)
            {
                return true;
            }
            // An empty country string is treated like a missing one.
            if (!string.IsNullOrEmpty(value.country))
            {
                return true;
            }
            // Both fields absent: the item is skipped by Validate.
            return false;
        }

        /// <summary>
		/// Validace ActiveBorderTransportMeans
		/// </summary>
		/// <param name="value">Seznam instancí třídy ActiveBorderTransportMeans</param>
		/// <returns>Instance ValidationResult</returns>
        public static ValidationResult ValidateList(this List<ActiveBorderTransportMeans> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            // Validates the ActiveBorderTransportMeans list in the same order as the other list
            // validators: constraints, emptiness check, then each item with a running index.
            ValidationResult results = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");


            ValidationResult result;
            // Inline rule for the whole group, not taken from ValidationInfoDictionary; the codes
            // in Constraints are handed to CheckConstraints unparsed here.
            ValidationInfo info = new ValidationInfo() { ElementName = "ActiveBorderTransportMeans", ValidationType = "ActiveBorderTransportMeans", Summary = "AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI", Required = false, Constraints = "C0806,R0789,G0118" };
            // Runs on the list with parentPath and no index, before the emptiness test, so it also
            // sees empty lists.
            result = value.CheckConstraints(parent, document, info, parentPath, null);
            if (result != null) { results.Errors.AddRange(result.Errors); }

            // Past this point at least one item has data; blank items inside a used list are still
            // skipped individually.
            if (!isUsed)
            {
                return results;
            }

            // 1-based position counter shared by all items, whether or not they hold data.
            int index = 1;
            foreach (ActiveBorderTransportMeans item in value)
            {
                // Each item is wrapped in a ParentInfo whose value is the whole list, so
                // item-level rules can reach sibling items through it.
                result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid) { results.Errors.AddRange(result.Errors); }
                index++;
            }

            // Holds the group constraint errors first, then the errors of each item in order.
            return results;
        }

        /// <summary>
		/// Validace ActiveBorderTransportMeans
		/// </summary>
        /// <param name="value">Instance třídy ActiveBorderTransportMeans</param>
		/// <returns>Instance ValidationResult</returns>
        public static ValidationResult Validate(this ActiveBorderTransportMeans value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            // Validates the six fields of one ActiveBorderTransportMeans, merging their failures
            // in declaration order.
            ValidationResult results = new ValidationResult();

            // je prvek použit?
            if (!value.ValidateIsUsed())
            {
                return results;
            }

            ValidationInfo info;
            ValidationResult result;
            // Built only after the blank check, so skipped items do not compute a path.
            string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");


            // Each field rule is read from ValidationInfoDictionary under the
            // ActiveBorderTransportMeans key for that field.
            info = ValidationInfoDictionary["/Consignment/ActiveBorderTransportMeans/sequenceNumber"];
            result = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            // customsOfficeAtBorderReferenceNumber is a string field, judged used when it is not
            // empty.
            info = ValidationInfoDictionary["/Consignment/ActiveBorderTransportMeans/customsOfficeAtBorderReferenceNumber"];
            result = value.customsOfficeAtBorderReferenceNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/ActiveBorderTransportMeans/typeOfIdentification"];
            result = value.typeOfIdentification.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/ActiveBorderTransportMeans/identificationNumber"];
            result = value.identificationNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/ActiveBorderTransportMeans/nationality"];
            result = value.nationality.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            // conveyanceReferenceNumber is the last field checked, so its failures come last in
            // the result.
            info = ValidationInfoDictionary["/Consignment/ActiveBorderTransportMeans/conveyanceReferenceNumber"];
            result = value.conveyanceReferenceNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }


            // Valid only when none of the six field validations added an error.
            return results;
        }

        /// <summary>
        /// Zjistí jestli je hromadný element použit
        /// </summary>
        public static bool ValidateIsUsed(this List<ActiveBorderTransportMeans> value)
        {
            // True as soon as any item holds data; an empty list returns false, and a null list
            // throws in the foreach.
            foreach (ActiveBorderTransportMeans item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the six fields in order and stops at the first populated one; the nullable fields
        /// use a null test, the strings use string.IsNullOrEmpty.
        /// </summary>
        public static bool ValidateIsUsed(this ActiveBorderTransportMeans value)
        {
            if (value.sequenceNumber != null)
            {
                return true;
            }
            // An empty reference string does not make the item count as used.
            if (!string.IsNullOrEmpty(value.customsOfficeAtBorderReferenceNumber))
            {
                return true;
            }
            if (value.typeOfIdentification != null)
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.identificationNumber))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.nationality))
            {
                return true;
            }
            // Last string field; empty counts as absent.
            if (!string.IsNullOrEmpty(value.conveyanceReferenceNumber))
            {
                return true;
            }
            // All six fields empty: Validate returns an empty result for this item.
            return false;
        }

        /// <summary>
		/// Validace PlaceOfLoading
		/// </summary>
		/// <param name="value">Instance třídy TcpV</param>
		/// <returns>Instance ValidationResult</returns>
        public static ValidationResult ValidateConsignment_PlaceOfLoading(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            // Validates the place of loading, whose three fields live directly on TcpV with the
            // Consignment_PlaceOfLoading_ prefix rather than in a child object.
            ValidationResult results = new ValidationResult();
            // Emptiness is taken from the three flattened fields before the constraint check,
            // which runs regardless.
            bool isUsed = value.ValidateConsignment_PlaceOfLoadingIsUsed();
            string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");


            ValidationResult result;
            // Inline group rule, not from ValidationInfoDictionary; Required is false and one
            // constraint code is passed on.
            ValidationInfo info = new ValidationInfo() { ElementName = "PlaceOfLoading", ValidationType = "PlaceOfLoading", Summary = "MÍSTO NAKLÁDKY", Required = false, Constraints = "C0409" };
            // Called with a null first argument because there is no list or child object to check;
            // the TcpV itself becomes the root ParentInfo with no parent above it, and the index
            // is null.
            result = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath, null);
            if (result != null) { results.Errors.AddRange(result.Errors); }

            // With all three fields empty only the constraint result is returned, so the group
            // constraint can still report on an absent place of loading.
            if (!isUsed)
            {
                return results;
            }


            // Keys are under /Consignment/PlaceOfLoading, matching the element's nesting even
            // though the data is flattened.
            info = ValidationInfoDictionary["/Consignment/PlaceOfLoading/UNLocode"];
            // Index is null because the place of loading occurs once per document.
            result = value.Consignment_PlaceOfLoading_UNLocode.Validate(new ParentInfo(value, null), document, info, path, null);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PlaceOfLoading/country"];
            result = value.Consignment_PlaceOfLoading_country.Validate(new ParentInfo(value, null), document, info, path, null);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PlaceOfLoading/location"];
            result = value.Consignment_PlaceOfLoading_location.Validate(new ParentInfo(value, null), document, info, path, null);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }


            // Constraint errors come first, followed by UNLocode, country and location errors in
            // that order.
            return results;
        }

        /// <summary>
        /// True when any of the three place-of-loading strings is non-empty; checked in field order
        /// with an early return.
        /// </summary>
        public static bool ValidateConsignment_PlaceOfLoadingIsUsed(this TcpV value)
        {
            if (!string.IsNullOrEmpty(value.Consignment_PlaceOfLoading_UNLocode))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.Consignment_PlaceOfLoading_country))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.Consignment_PlaceOfLoading_location))
            {
                return true;
            }
            // All three are null or empty: the place of loading is treated as absent.
            return false;
        }

        /// <summary>
		/// Validace PlaceOfUnloading
		/// </summary>
		/// <param name="value">Instance třídy TcpV</param>
		/// <returns>Instance ValidationResult</returns>
        public static ValidationResult ValidateConsignment_PlaceOfUnloading(this TcpV value, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            // Mirrors the place-of-loading validator for the Consignment_PlaceOfUnloading_ fields
            // on TcpV.
            ValidationResult results = new ValidationResult();
            bool isUsed = value.ValidateConsignment_PlaceOfUnloadingIsUsed();
            string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");


            ValidationResult result;
            // Inline rule for the unloading group with its own constraint code; Required is false.
            ValidationInfo info = new ValidationInfo() { ElementName = "PlaceOfUnloading", ValidationType = "PlaceOfUnloading", Summary = "MÍSTO VYKLÁDKY", Required = false, Constraints = "C0191" };
            // No list or child object exists here, so a null value and a root ParentInfo built
            // from the TcpV are passed, with no index.
            result = CheckConstraints(null, new ParentInfo(value, null), document, info, parentPath, null);
            if (result != null) { results.Errors.AddRange(result.Errors); }

            if (!isUsed)
            {
                return results;
            }


            info = ValidationInfoDictionary["/Consignment/PlaceOfUnloading/UNLocode"];
            // Single occurrence per document, hence a null index for each field.
            result = value.Consignment_PlaceOfUnloading_UNLocode.Validate(new ParentInfo(value, null), document, info, path, null);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PlaceOfUnloading/country"];
            result = value.Consignment_PlaceOfUnloading_country.Validate(new ParentInfo(value, null), document, info, path, null);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PlaceOfUnloading/location"];
            result = value.Consignment_PlaceOfUnloading_location.Validate(new ParentInfo(value, null), document, info, path, null);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }


            // Merged constraint and field failures; valid only if none were added.
            return results;
        }

        /// <summary>
        /// Uses the same empty-string-as-absent test as the loading place.
        /// </summary>
        public static bool ValidateConsignment_PlaceOfUnloadingIsUsed(this TcpV value)
        {
            if (!string.IsNullOrEmpty(value.Consignment_PlaceOfUnloading_UNLocode))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.Consignment_PlaceOfUnloading_country))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.Consignment_PlaceOfUnloading_location))
            {
                return true;
            }
            // No unloading field holds data.
            return false;
        }

        /// <summary>
		/// Validace PreviousDocument
		/// </summary>
		/// <param name="value">Seznam instancí třídy PreviousDocument</param>
		/// <returns>Instance ValidationResult</returns>
        public static ValidationResult ValidateList(this List<PreviousDocument> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            // Validates the PreviousDocument list: group constraints first, then each item with
            // its 1-based position.
            ValidationResult results = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");


            ValidationResult result;
            // ValidationType differs from ElementName here; CheckConstraints receives the type
            // string as written and four constraint codes.
            ValidationInfo info = new ValidationInfo() { ElementName = "PreviousDocument", ValidationType = "PreviousDocument_2", Summary = "PŘEDCHOZÍ DOKLAD", Required = false, Constraints = "C0035,G0825,RN077,G0991" };
            // Runs against parentPath and a null index before the emptiness test, so group rules
            // apply to empty lists too.
            result = value.CheckConstraints(parent, document, info, parentPath, null);
            if (result != null) { results.Errors.AddRange(result.Errors); }

            // Only lists with at least one populated PreviousDocument reach the item loop.
            if (!isUsed)
            {
                return results;
            }

            // Numbering counts every item, so a blank second item still consumes index 2.
            int index = 1;
            foreach (PreviousDocument item in value)
            {
                // Items receive the list wrapped in a ParentInfo, not the individual item, as
                // their parent.
                result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid) { results.Errors.AddRange(result.Errors); }
                index++;
            }

            // Group errors precede item errors, which follow list order.
            return results;
        }

        /// <summary>
		/// Validace PreviousDocument
		/// </summary>
        /// <param name="value">Instance třídy PreviousDocument</param>
		/// <returns>Instance ValidationResult</returns>
        public static ValidationResult Validate(this PreviousDocument value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            // Validates all sixteen fields of one PreviousDocument in declaration order,
            // collecting their failures into one result.
            ValidationResult results = new ValidationResult();

            // je prvek použit?
            if (!value.ValidateIsUsed())
            {
                return results;
            }

            ValidationInfo info;
            ValidationResult result;
            // Each field reports under this item path together with the item's index.
            string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");


            // Every field's rule comes from ValidationInfoDictionary under its
            // /Consignment/PreviousDocument key.
            info = ValidationInfoDictionary["/Consignment/PreviousDocument/sequenceNumber"];
            result = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PreviousDocument/type"];
            result = value.type.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PreviousDocument/referenceNumber"];
            result = value.referenceNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PreviousDocument/complementOfInformation"];
            result = value.complementOfInformation.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            // goodsItemNumber is nullable; a value of zero is present and reaches this rule.
            info = ValidationInfoDictionary["/Consignment/PreviousDocument/goodsItemNumber"];
            result = value.goodsItemNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PreviousDocument/typeOfPackages"];
            result = value.typeOfPackages.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            // numberOfPackages is checked with a null test in ValidateIsUsed, so any present
            // value, zero included, marks the document as used.
            info = ValidationInfoDictionary["/Consignment/PreviousDocument/numberOfPackages"];
            result = value.numberOfPackages.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PreviousDocument/measurementUnitAndQualifier"];
            result = value.measurementUnitAndQualifier.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            // quantity and the following depreciatedAmountOfGuarantee are nullable values rather
            // than strings.
            info = ValidationInfoDictionary["/Consignment/PreviousDocument/quantity"];
            result = value.quantity.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            // depreciatedAmountOfGuarantee is validated like any other field; its result is merged
            // only when invalid.
            info = ValidationInfoDictionary["/Consignment/PreviousDocument/depreciatedAmountOfGuarantee"];
            result = value.depreciatedAmountOfGuarantee.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PreviousDocument/authorisationSpecialProcedure"];
            result = value.authorisationSpecialProcedure.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PreviousDocument/commodityCodeOfEarlyExportedEqualMaterial"];
            result = value.commodityCodeOfEarlyExportedEqualMaterial.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            // earlyExportOfEqualMaterial is nullable; only null leaves it unused.
            info = ValidationInfoDictionary["/Consignment/PreviousDocument/earlyExportOfEqualMaterial"];
            result = value.earlyExportOfEqualMaterial.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PreviousDocument/partNumberOfPreviousDocument"];
            result = value.partNumberOfPreviousDocument.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/PreviousDocument/transportDocumentReferenceNumber"];
            result = value.transportDocumentReferenceNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            // Last field checked; its failures come last in the merged result.
            info = ValidationInfoDictionary["/Consignment/PreviousDocument/houseConsignmentSequenceNumber"];
            result = value.houseConsignmentSequenceNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }


            // Valid only when none of the sixteen field validations added errors.
            return results;
        }

        /// <summary>
        /// Zjistí jestli je hromadný element použit
        /// </summary>
        public static bool ValidateIsUsed(this List<PreviousDocument> value)
        {
            // Stops at the first PreviousDocument with data; empty lists return false, and null
            // lists throw in the foreach.
            foreach (PreviousDocument item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the sixteen fields in declaration order and returns at the first one holding a
        /// value.
        /// </summary>
        public static bool ValidateIsUsed(this PreviousDocument value)
        {
            // Nullable fields use a null test, so zero counts as present.
            if (value.sequenceNumber != null)
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.type))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.referenceNumber))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.complementOfInformation))
            {
                return true;
            }
            // goodsItemNumber uses a null test, unlike the string fields around it.
            if (value.goodsItemNumber != null)
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.typeOfPackages))
            {
                return true;
            }
            if (value.numberOfPackages != null)
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.measurementUnitAndQualifier))
            {
                return true;
            }
            // quantity is nullable; a stored zero marks the document as used.
            if (value.quantity != null)
            {
                return true;
            }
            if (value.depreciatedAmountOfGuarantee != null)
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.authorisationSpecialProcedure))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.commodityCodeOfEarlyExportedEqualMaterial))
            {
                return true;
            }
            // Null test for the nullable earlyExportOfEqualMaterial.
            if (value.earlyExportOfEqualMaterial != null)
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.partNumberOfPreviousDocument))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(value.transportDocumentReferenceNumber))
            {
                return true;
            }
            if (value.houseConsignmentSequenceNumber != null)
            {
                return true;
            }
            // Every field is null or empty, so Validate returns an empty result for this item.
            return false;
        }

        /// <summary>
		/// Validace SupportingDocument
		/// </summary>
		/// <param name="value">Seznam instancí třídy SupportingDocument</param>
		/// <returns>Instance ValidationResult</returns>
        public static ValidationResult ValidateList(this List<SupportingDocument> value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath)
        {
            // Validates the SupportingDocument list with the same sequence as the other lists:
            // constraints, emptiness, then indexed items.
            ValidationResult results = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();
            string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");


            ValidationResult result;
            // Inline rule for the group; its ValidationType string differs from ElementName and is
            // passed on unchanged, with two constraint codes.
            ValidationInfo info = new ValidationInfo() { ElementName = "SupportingDocument", ValidationType = "SupportingDocument_2", Summary = "PODKLAD", Required = false, Constraints = "G0825,G0069" };
            // Checked on the whole list against parentPath with a null index, before the emptiness
            // test.
            result = value.CheckConstraints(parent, document, info, parentPath, null);
            if (result != null) { results.Errors.AddRange(result.Errors); }

            // Lists with no populated item return only the constraint errors.
            if (!isUsed)
            {
                return results;
            }

            // 1-based counter that advances for every item, used or blank.
            int index = 1;
            foreach (SupportingDocument item in value)
            {
                // Each item receives the list inside a new ParentInfo as its parent, plus its
                // position.
                result = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!result.IsValid) { results.Errors.AddRange(result.Errors); }
                index++;
            }

            // Constraint errors first, then item errors in list order.
            return results;
        }

        /// <summary>
		/// Validace SupportingDocument
		/// </summary>
        /// <param name="value">Instance třídy SupportingDocument</param>
		/// <returns>Instance ValidationResult</returns>
        public static ValidationResult Validate(this SupportingDocument value, TcpV parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
        {
            // Validates the six fields of one SupportingDocument and merges their failures in
            // declaration order.
            ValidationResult results = new ValidationResult();

            // je prvek použit?
            if (!value.ValidateIsUsed())
            {
                return results;
            }

            ValidationInfo info;
            ValidationResult result;
            // Same path rule as the other items: parentPath, a slash, then the segment extracted
            // from elementName.
            string path = parentPath + '/' + elementName.ExtractSubstringAfterLastDelimiter("_");


            // Field rules are looked up under /Consignment/SupportingDocument keys.
            info = ValidationInfoDictionary["/Consignment/SupportingDocument/sequenceNumber"];
            result = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/SupportingDocument/type"];
            result = value.type.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/SupportingDocument/referenceNumber"];
            result = value.referenceNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/SupportingDocument/documentLineItemNumber"];
            result = value.documentLineItemNumber.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            info = ValidationInfoDictionary["/Consignment/SupportingDocument/complementOfInformation"];
            result = value.complementOfInformation.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }



            // issuingCountry is the last field checked, so its failures are appended last.
            info = ValidationInfoDictionary["/Consignment/SupportingDocument/issuingCountry"];
            result = value.issuingCountry.Validate(new ParentInfo(value, parent), document, info, path, index);
            if (!result.IsValid) { results.Errors.AddRange(result.Errors); }


            // Valid only when none of the six field validations added errors.
            return results;
        }

        /// <summary>
        /// Zjistí jestli je hromadný element použit
        /// </summary>
        public static bool ValidateIsUsed(this List<SupportingDocument> value)
        {
            // Returns true at the first populated SupportingDocument; a null list throws in the
            // foreach.
            foreach (SupportingDocument item in value)
            {
                if (item.ValidateIsUsed())
                    return true;
            }
            // An empty list, or one with only blank items, counts as unused, so ValidateList skips
            // the item loop.
            return false;
        }
	}
}
