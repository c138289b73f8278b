/*
 * Checks one element of an import declaration against a numbered rule and reports whether that
 * element breaks it. Each public Validate method receives the rule name, the element's value, its
 * parent object, the whole DDovozCP document and the element info. It casts the parent, and often
 * the value, to the type the rule expects. It then decides validity from which fields are present,
 * from codelist membership through ValidationExtensions.CheckIsInCodelist against the class's
 * Codelists, or from IsUsed helper checks. A passing check returns null, and a failing one returns
 * a ValidationResult holding a single Error-severity ValidationFailure; several rules return null
 * unconditionally and so never fail.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ415C_Validation
    {
        #region Definice kontrol

        /// <summary>
        /// Rule C0002 has no condition: it returns null, the same value every other check here
        /// returns on success, so it never adds a failure whatever arguments it gets.
        /// </summary>
        public static ValidationResult ValidateC0002(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }

        /// <summary>
        /// Judges a Packaging parent by its typeOfPackages. The two codelist tests pick which of
        /// three presence rules applies to numberOfPackages and shippingMarks. parent.Value must be
        /// a Packaging, otherwise the cast throws InvalidCastException before any rule is applied.
        /// </summary>
        public static ValidationResult ValidateC0060(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool rIsValid = true;
            Packaging rPackaging = (Packaging)parent.Value;

            // Both codelist tests run up front, but only the first true one counts: a type found
            // in both lists is handled by the BALEHROM branch, because the else-if below is never
            // reached.
            bool rPackagingTypeIs_BALEHROM = ValidationExtensions.CheckIsInCodelist(rPackaging.typeOfPackages, "BALEHROM", Codelists);
            bool rPackagingTypeIs_BELROZB = ValidationExtensions.CheckIsInCodelist(rPackaging.typeOfPackages, "BELROZB", Codelists);

            if (rPackagingTypeIs_BALEHROM)
            {       // musí být nezadáno
                // Only null counts as absent here, so a count of zero is still a given value and
                // fails this branch.
                rIsValid = (rPackaging.numberOfPackages == null);
            }
            else if (rPackagingTypeIs_BELROZB)
            {       // musí být zadáno
                rIsValid = (rPackaging.numberOfPackages != null);
            }
            else
            {
                // A type in neither list needs both fields. Because of IsNullOrWhiteSpace,
                // shippingMarks made only of spaces counts as missing; for example,
                // numberOfPackages 3 with shippingMarks of two spaces gives false.
                rIsValid = (rPackaging.numberOfPackages != null && !string.IsNullOrWhiteSpace(rPackaging.shippingMarks));
            }

            // Any one of the three branches always overwrites the initial true, so rIsValid here
            // reflects exactly the branch that matched.
            if (!rIsValid)
            {
                // A failure carries exactly one ValidationFailure of Error severity. Its message
                // wraps the rule name in an HTML anchor with class rule, so the text is markup
                // meant for rendering, not plain text.
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            // ElementName comes from validationInfo, so the failure names the
                            // element being checked, not its parent. ParentPath gets the index in
                            // brackets appended when one is given: parentPath
                            // "DDovozCP/GoodsShipment" with parentIndex 2 becomes
                            // "DDovozCP/GoodsShipment[2]", and with no index the path is used
                            // unchanged.
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            // Null is the pass signal shared by every check in this class.
            return null;
        }

        /// <summary>
        /// Applies to elements whose parent is a GuaranteeReference. The value must be a string or
        /// null and parent.Value a GuaranteeReference, or the casts throw.
        /// </summary>
        public static ValidationResult ValidateC0130(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool rIsValid = true;
            string rStr = (string)value;

            // A GRN that is null, empty or only whitespace makes the current element mandatory,
            // whatever its name.
            if (string.IsNullOrWhiteSpace(((GuaranteeReference)parent.Value).GRN))
            {	//Pokud ne-GRN, tak povinné prvky “guaranteeReferenceType” + “referenceNumberUCR”
                // This uses IsNullOrEmpty, so a value of only spaces counts as present here, even
                // though a GRN of only spaces counted as blank above.
                rIsValid = !string.IsNullOrEmpty(rStr);
            }
            else if (validationInfo.ElementName == "otherGuaranteeReference")
            {	//Povinné “guaranteeReferenceType”  pouze pokud jsou zadány i “otherGuaranteeReference/authorisationReferenceNumber” a “otherGuaranteeReference/accessCode” (nejsou povinné pro referenci GRN)
                rIsValid = string.IsNullOrEmpty(rStr);
            }

            if (!rIsValid)
            {
                // The failure is built the same way as in ValidateC0060, with the same message
                // text and the same bracketed-index path.
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Requires the value and the parent's quantity to be present together or absent together.
        /// The parent may be a PreviousDocument, a SupportingDocument or a TaxBase, tried in that
        /// order with as. A parent of none of these types raises no cast error and is simply
        /// treated as having no quantity.
        /// </summary>
        public static ValidationResult ValidateC0298(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            // The value is read as a string, so it must be a string or null.
            string rValue = (string)value;
            decimal? rQuantity = null;
            // The as casts return null on a type mismatch, and the nested else branches fall
            // through to the next candidate type.
            PreviousDocument rPreviousDocument = parent.Value as PreviousDocument;
            if (rPreviousDocument != null)
            {
                rQuantity = rPreviousDocument.quantity;
            }
            else
            {
                SupportingDocument rSupportingDocument = parent.Value as SupportingDocument;
                if (rSupportingDocument != null)
                {
                    rQuantity = rSupportingDocument.quantity;
                }
                else
                {
                    TaxBase rTaxBase = parent.Value as TaxBase;
                    if (rTaxBase != null)
                    {
                        rQuantity = rTaxBase.quantity;
                    }
                }
            }

            bool rHasQuantity = rQuantity != null;
            // This amounts to an equality of two presence flags. A quantity of 5 with value ""
            // fails, and a null quantity with value "abc" fails. A quantity of 0 with value "abc"
            // passes, because zero is still a present quantity.
            bool rIsValid = (rHasQuantity && !string.IsNullOrEmpty(rValue)) || (!rHasQuantity && string.IsNullOrEmpty(rValue));

            if (!rIsValid)
            {
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }


        /// <summary>
        /// Makes the value mandatory whenever the location-of-goods postcode-address country is not
        /// in the ZEMPSCPO codelist. When the country is in the list, the value may be present or
        /// absent.
        /// </summary>
        public static ValidationResult ValidateC0382(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool rIsValid = true;
            string rStr = (string)value;
            // The parent must be a GoodsShipment, or the cast throws.
            GoodsShipment rGS = (GoodsShipment)parent.Value;

            if (!ValidationExtensions.CheckIsInCodelist(rGS.Consignment_LocationOfGoods_PostcodeAddress_country, "ZEMPSCPO", Codelists))
            {
                // IsNullOrEmpty means a value of only spaces still counts as given.
                rIsValid = (!string.IsNullOrEmpty(rStr));
            }

            // rIsValid stays true whenever the codelist test succeeds, so only the not-in-list
            // case can reach the failure below.
            if (!rIsValid)
            {
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Ensures the location-of-goods qualifier picks exactly one way of identifying the
        /// location: for each of the seven qualifiers handled, one element must be present and the
        /// other six absent. The method runs once per element, and validationInfo.ElementName says
        /// which element the current call judges.
        /// </summary>
        public static ValidationResult ValidateC0394(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool rIsValid = true;

            GoodsShipment rGoodsShipment = (GoodsShipment)parent.Value;

            // Traced from the cases: Z requires Address, X EconomicOperator, Y
            // authorisationNumber, W GNSS, V CustomsOffice, U UNLOCODE and T PostcodeAddress. A
            // qualifier outside these seven, including null, matches no case and leaves rIsValid
            // true. For example, UNLOCODE "" fails under U but passes under T.
            switch (rGoodsShipment.Consignment_LocationOfGoods_qualifierOfIdentification)
            {
                case "Z":
                    switch (validationInfo.ElementName)
                    {
                        // Address, CustomsOffice, GNSS, EconomicOperator and PostcodeAddress are
                        // judged through the IsUsed helpers on the whole GoodsShipment, not
                        // through value. Only UNLOCODE and authorisationNumber read value, so for
                        // those two the value must be a string or null.
                        case "Address":
                            // Under Z, Address is the one element whose use is required.
                            rIsValid = ValidateConsignment_LocationOfGoods_AddressIsUsed(rGoodsShipment);
                            break;
                        case "UNLOCODE":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "CustomsOffice":
                            rIsValid = !ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(rGoodsShipment);
                            break;
                        case "GNSS":
                            rIsValid = !ValidateConsignment_LocationOfGoods_GNSSIsUsed(rGoodsShipment);
                            break;
                        case "authorisationNumber":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "EconomicOperator":
                            rIsValid = !ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(rGoodsShipment);
                            break;
                        case "PostcodeAddress":
                            rIsValid = !ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(rGoodsShipment);
                            break;
                        // An element name not listed in the inner switch leaves rIsValid true, so
                        // the rule imposes nothing on it.
                        default:
                            break;
                    }
                    break;
                case "X":
                    switch (validationInfo.ElementName)
                    {
                        case "Address":
                            rIsValid = !ValidateConsignment_LocationOfGoods_AddressIsUsed(rGoodsShipment);
                            break;
                        case "UNLOCODE":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "CustomsOffice":
                            rIsValid = !ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(rGoodsShipment);
                            break;
                        case "GNSS":
                            rIsValid = !ValidateConsignment_LocationOfGoods_GNSSIsUsed(rGoodsShipment);
                            break;
                        case "authorisationNumber":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "EconomicOperator":
                            // Under X, EconomicOperator is the only element that must be used;
                            // every other case in this block requires absence.
                            rIsValid = (ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(rGoodsShipment));
                            break;
                        case "PostcodeAddress":
                            rIsValid = !ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(rGoodsShipment);
                            break;
                        default:
                            break;
                    }
                    break;
                case "Y":
                    switch (validationInfo.ElementName)
                    {
                        case "Address":
                            rIsValid = !ValidateConsignment_LocationOfGoods_AddressIsUsed(rGoodsShipment);
                            break;
                        case "UNLOCODE":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "CustomsOffice":
                            rIsValid = !ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(rGoodsShipment);
                            break;
                        case "GNSS":
                            rIsValid = !ValidateConsignment_LocationOfGoods_GNSSIsUsed(rGoodsShipment);
                            break;
                        case "authorisationNumber":
                            // Under Y, only authorisationNumber must be given, and it uses
                            // IsNullOrEmpty, so a value of spaces counts as given.
                            rIsValid = !string.IsNullOrEmpty((string)value);
                            break;
                        case "EconomicOperator":
                            rIsValid = !ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(rGoodsShipment);
                            break;
                        case "PostcodeAddress":
                            rIsValid = !ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(rGoodsShipment);
                            break;
                        default:
                            break;
                    }
                    break;
                case "W":
                    switch (validationInfo.ElementName)
                    {
                        case "Address":
                            rIsValid = !ValidateConsignment_LocationOfGoods_AddressIsUsed(rGoodsShipment);
                            break;
                        case "UNLOCODE":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "CustomsOffice":
                            rIsValid = !ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(rGoodsShipment);
                            break;
                        case "GNSS":
                            // Under W, GNSS is the only element that must be used.
                            rIsValid = (ValidateConsignment_LocationOfGoods_GNSSIsUsed(rGoodsShipment));
                            break;
                        case "authorisationNumber":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "EconomicOperator":
                            rIsValid = !ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(rGoodsShipment);
                            break;
                        case "PostcodeAddress":
                            rIsValid = !ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(rGoodsShipment);
                            break;
                        default:
                            break;
                    }
                    break;
                case "V":
                    switch (validationInfo.ElementName)
                    {
                        case "Address":
                            rIsValid = !ValidateConsignment_LocationOfGoods_AddressIsUsed(rGoodsShipment);
                            break;
                        case "UNLOCODE":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "CustomsOffice":
                            // Under V, CustomsOffice is the only element that must be used.
                            rIsValid = (ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(rGoodsShipment));
                            break;
                        case "GNSS":
                            rIsValid = !ValidateConsignment_LocationOfGoods_GNSSIsUsed(rGoodsShipment);
                            break;
                        case "authorisationNumber":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "EconomicOperator":
                            rIsValid = !ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(rGoodsShipment);
                            break;
                        case "PostcodeAddress":
                            rIsValid = !ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(rGoodsShipment);
                            break;
                        default:
                            break;
                    }
                    break;
                case "U":
                    switch (validationInfo.ElementName)
                    {
                        case "Address":
                            rIsValid = !ValidateConsignment_LocationOfGoods_AddressIsUsed(rGoodsShipment);
                            break;
                        case "UNLOCODE":
                            // Under U, UNLOCODE is the only element that must be given.
                            rIsValid = !string.IsNullOrEmpty((string)value);
                            break;
                        case "CustomsOffice":
                            rIsValid = !ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(rGoodsShipment);
                            break;
                        case "GNSS":
                            rIsValid = !ValidateConsignment_LocationOfGoods_GNSSIsUsed(rGoodsShipment);
                            break;
                        case "authorisationNumber":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "EconomicOperator":
                            rIsValid = !ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(rGoodsShipment);
                            break;
                        case "PostcodeAddress":
                            rIsValid = !ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(rGoodsShipment);
                            break;
                        default:
                            break;
                    }
                    break;
                case "T":
                    switch (validationInfo.ElementName)
                    {
                        case "Address":
                            rIsValid = !ValidateConsignment_LocationOfGoods_AddressIsUsed(rGoodsShipment);
                            break;
                        case "UNLOCODE":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "CustomsOffice":
                            rIsValid = !ValidateConsignment_LocationOfGoods_CustomsOfficeIsUsed(rGoodsShipment);
                            break;
                        case "GNSS":
                            rIsValid = !ValidateConsignment_LocationOfGoods_GNSSIsUsed(rGoodsShipment);
                            break;
                        case "authorisationNumber":
                            rIsValid = string.IsNullOrEmpty((string)value);
                            break;
                        case "EconomicOperator":
                            rIsValid = !ValidateConsignment_LocationOfGoods_EconomicOperatorIsUsed(rGoodsShipment);
                            break;
                        case "PostcodeAddress":
                            // Under T, PostcodeAddress is the only element that must be used.
                            rIsValid = ValidateConsignment_LocationOfGoods_PostcodeAddressIsUsed(rGoodsShipment);
                            break;
                        default:
                            break;
                    }
                    break;
            }

            // Each call checks one element only, so a document with two identification methods
            // under one qualifier fails once for each element that breaks its case.
            if (!rIsValid)
            {
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Makes the value mandatory when the country of the related address is not in the ZEMPSCBE
        /// codelist. Which country is read depends on the parent's runtime type and, for some
        /// types, on parentPath. When no branch picks a country, rCountryCodeIsValid stays true and
        /// the value may be absent.
        /// </summary>
        public static ValidationResult ValidateC0505(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool rIsValid = true;
            string rValue = (string)value;
            bool rCountryCodeIsValid = true;

            DDovozCP rDDovozCP = parent.Value as DDovozCP;
            if (rDDovozCP != null)
            {
                // A DDovozCP parent needs parentPath to equal one of four strings exactly. Any
                // other path takes the default branch and imposes nothing.
                switch (parentPath)
                {
                    case "DDovozCP/AdHocSimplifiedAuthorisation/FirstPlaceOfProcessingOrUse/Address":
                        rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rDDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country, "ZEMPSCBE", Codelists);
                        break;
                    case "DDovozCP/AdHocSimplifiedAuthorisation/PlaceWhereRecordsAreKept/Address":
                        rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rDDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country, "ZEMPSCBE", Codelists);
                        break;
                    case "DDovozCP/Importer/Address":
                        rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rDDovozCP.Importer_Address_country, "ZEMPSCBE", Codelists);
                        break;
                    case "DDovozCP/Declarant/Address":
                        rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rDDovozCP.Declarant_Address_country, "ZEMPSCBE", Codelists);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                GoodsShipment rGoodsShipment = parent.Value as GoodsShipment;
                if (rGoodsShipment != null)
                {

                    // GoodsShipment paths are matched by substring in the order Buyer, Seller,
                    // Exporter, LocationOfGoods, and the first hit wins. A path containing both
                    // Seller and Exporter therefore reads Seller_Address_country.
                    if (parentPath.Contains("Buyer"))
                    {
                        rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rGoodsShipment.Buyer_Address_country, "ZEMPSCBE", Codelists);
                    }
                    else if (parentPath.Contains("Seller"))
                    {
                        rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rGoodsShipment.Seller_Address_country, "ZEMPSCBE", Codelists);
                    }
                    else if (parentPath.Contains("Exporter"))
                    {
                        rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rGoodsShipment.Exporter_Address_country, "ZEMPSCBE", Codelists);
                    }
                    else if (parentPath.Contains("LocationOfGoods"))
                    {
                        rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rGoodsShipment.Consignment_LocationOfGoods_Address_country, "ZEMPSCBE", Codelists);
                    }
                }
                else
                {
                    GoodsShipmentItem rGoodsShipmentItem = parent.Value as GoodsShipmentItem;
                    if (rGoodsShipmentItem != null)
                    {

                        // For a goods item, only Buyer, Seller and Exporter are tested; a path
                        // matching none of them picks no country and leaves the value optional.
                        if (parentPath.Contains("Buyer"))
                        {
                            rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rGoodsShipmentItem.Buyer_Address_country, "ZEMPSCBE", Codelists);
                        }
                        else if (parentPath.Contains("Seller"))
                        {
                            rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rGoodsShipmentItem.Seller_Address_country, "ZEMPSCBE", Codelists);
                        }
                        else if (parentPath.Contains("Exporter"))
                        {
                            rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rGoodsShipmentItem.Exporter_Address_country, "ZEMPSCBE", Codelists);
                        }
                    }
                    else
                    {
                        // OwnerOfTheGoods and PlaceOfProcessingOrUse carry a single address, so
                        // their country is read without looking at parentPath.
                        OwnerOfTheGoods rOwnerOfTheGoods = parent.Value as OwnerOfTheGoods;
                        if (rOwnerOfTheGoods != null)
                        {
                            rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rOwnerOfTheGoods.Address_country, "ZEMPSCBE", Codelists);
                        }
                        else
                        {
                            PlaceOfProcessingOrUse rPlaceOfProcessingOrUse = parent.Value as PlaceOfProcessingOrUse;
                            if (rPlaceOfProcessingOrUse != null)
                            {
                                rCountryCodeIsValid = ValidationExtensions.CheckIsInCodelist(rPlaceOfProcessingOrUse.Address_country, "ZEMPSCBE", Codelists);
                            }
                        }
                    }
                }
            }

            // A country outside the codelist makes the value required. IsNullOrEmpty lets a value
            // of only spaces pass as given.
            if (!rCountryCodeIsValid)
            {
                rIsValid = (!string.IsNullOrEmpty(rValue));
            }

            if (!rIsValid)
            {
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Judges the delivery terms of a GoodsShipment as a whole, from the incoterm code, text,
        /// UNLOCODE, location and country; the parent must be a GoodsShipment.
        /// </summary>
        public static ValidationResult ValidateC0596(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool rIsValid = true;
            string rStr = (string)value;
            GoodsShipment rGoodsShipment = (GoodsShipment)parent.Value;

            // The code is compared exactly and case-sensitively, so "xxx" or " XXX" takes the
            // second branch.
            bool rDeliveryTrems_incotermCode_XXX = (!string.IsNullOrWhiteSpace(rGoodsShipment.DeliveryTerms_incotermCode) && rGoodsShipment.DeliveryTerms_incotermCode == "XXX");
            bool rHasDeliveryTerms_text = (!string.IsNullOrWhiteSpace(rGoodsShipment.DeliveryTerms_text));

            bool rHasDeliveryTerms_UNLOCODE = (!string.IsNullOrWhiteSpace(rGoodsShipment.DeliveryTerms_UNLOCODE));
            bool rHasDeliveryTerms_location = (!string.IsNullOrWhiteSpace(rGoodsShipment.DeliveryTerms_location));
            bool rHasDeliveryTerms_country = (!string.IsNullOrWhiteSpace(rGoodsShipment.DeliveryTerms_country));

            if (rDeliveryTrems_incotermCode_XXX)
            {
                // With XXX, text is the only requirement; UNLOCODE, location and country are not
                // examined and may hold anything.
                rIsValid = rHasDeliveryTerms_text;
            }
            else
            {
                // Any other code, including a missing one, forbids text and needs either an
                // UNLOCODE or both location and country. With UNLOCODE blank, location "x" and
                // country blank the result is false; adding a country makes it true, and any
                // non-blank text makes it false again.
                rIsValid = (rHasDeliveryTerms_UNLOCODE && !rHasDeliveryTerms_text) || (rHasDeliveryTerms_location && rHasDeliveryTerms_country && !rHasDeliveryTerms_text);
            }

            if (!rIsValid)
            {
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Returns null without inspecting any argument, so this rule always passes.
        /// </summary>
        public static ValidationResult ValidateC0617(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }

        /// <summary>
        /// Returns null without inspecting any argument, so this rule always passes.
        /// </summary>
        public static ValidationResult ValidateC0618(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }

        /// <summary>
        /// Forbids the value when any goods item of the shipment requests procedure 71; otherwise
        /// any value, including null, passes.
        /// </summary>
        public static ValidationResult ValidateC0619(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool rIsValid = true;
            // The value must be a boxed decimal or null; a boxed value of another numeric type
            // makes this unboxing cast throw InvalidCastException.
            decimal? rValue = (decimal?)value;
            GoodsShipment rGoodsShipment = (GoodsShipment)parent.Value;

            // Any stops at the first matching item, and an empty item list gives false, so no
            // restriction applies. The comparison is exact, so " 71" with a leading space does not
            // match.
            if (rGoodsShipment.GoodsShipmentItem.Any(i => !string.IsNullOrWhiteSpace(i.Procedure_requestedProcedure) && i.Procedure_requestedProcedure == "71"))
            {
                rIsValid = (rValue == null);
            }

            if (!rIsValid)
            {
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// Forbids ArrivalTransportMeans when the document's additional declaration type is B, C or
        /// F, or when any goods item requests procedure 71. What counts as used is decided by
        /// ValidateIsUsed.
        /// </summary>
        public static ValidationResult ValidateC0623(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool rIsValid = true;
            // The value must be the List of ArrivalTransportMeans being checked, and parent.Value
            // the GoodsShipment whose items are scanned.
            var rValue = (System.Collections.Generic.List<ArrivalTransportMeans>)value;
            var rGS = (GoodsShipment)parent.Value;

            // The same B, C, F test appears in ValidateC0625, so a change to this set of types has
            // to be made in both places to keep the rules consistent. The comparisons are
            // case-sensitive.
            bool rImportOperation_additionalDeclarationType_BCF = (!string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) &&
                                                                    (document.ImportOperation_additionalDeclarationType == "B" ||
                                                                    document.ImportOperation_additionalDeclarationType == "C" ||
                                                                    document.ImportOperation_additionalDeclarationType == "F"));
            bool rGoodsShipmentItem_Containes71 = rGS.GoodsShipmentItem.Any(i => !string.IsNullOrWhiteSpace(i.Procedure_requestedProcedure)
                                                                && i.Procedure_requestedProcedure == "71");
            // This is computed before the condition, so ValidateIsUsed runs on every call even
            // when neither trigger holds.
            bool rArrivalTransportMeanIsUsed = ValidateIsUsed(rValue);


            // Either trigger alone is enough: a type of A with one item requesting 71 and a used
            // ArrivalTransportMeans fails, while the same document with no item requesting 71
            // passes.
            if (rImportOperation_additionalDeclarationType_BCF || rGoodsShipmentItem_Containes71)
            {
                rIsValid = !rArrivalTransportMeanIsUsed;
            }

            if (!rIsValid)
            {
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }


        /// <summary>
        /// Returns null without inspecting any argument, so this rule always passes.
        /// </summary>
        public static ValidationResult ValidateC0624(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }

        /// <summary>
        /// Handles two kinds of element. The Warehouse element is judged as a whole through
        /// ValidateWarehouseIsUsed on the GoodsShipment parent, and any other element has its value
        /// read as a string. In both cases the element must be absent for declaration types B, C
        /// and F and is unrestricted for all others.
        /// </summary>
        public static ValidationResult ValidateC0625(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool rIsValid = true;

            bool rImportOperation_additionalDeclarationType_BCF = (!string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) &&
                                                                    (document.ImportOperation_additionalDeclarationType == "B" ||
                                                                    document.ImportOperation_additionalDeclarationType == "C" ||
                                                                    document.ImportOperation_additionalDeclarationType == "F"));

            // The parent is cast to GoodsShipment only in this branch, so calls for other elements
            // may pass a parent of any type without throwing.
            if (validationInfo.ElementName == "Warehouse")
            {
                var rGoodsShipments = (GoodsShipment)parent.Value;
                if (rImportOperation_additionalDeclarationType_BCF)
                {
                    rIsValid = !ValidateWarehouseIsUsed(rGoodsShipments);
                }
            }
            else
            {
                string rGsWarehouse = (string)value;

                if (rImportOperation_additionalDeclarationType_BCF)
                {
                    // IsNullOrWhiteSpace treats a value of only spaces as absent, so such a value
                    // passes even for B, C and F.
                    rIsValid = string.IsNullOrWhiteSpace(rGsWarehouse);
                }
            }


            if (!rIsValid)
            {
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Returns null without inspecting any argument, so this rule always passes.
        /// </summary>
        public static ValidationResult ValidateC0626(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }

        /// <summary>
        /// Returns null without inspecting any argument, so this rule always passes.
        /// </summary>
        public static ValidationResult ValidateC0627(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }

        /// <summary>
        /// Requires the location of goods whenever the declaration type is neither D nor F; for D
        /// and F it may be present or absent. The parent must be a GoodsShipment.
        /// </summary>
        public static ValidationResult ValidateC0628(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool rIsValid = true;
            var rGS = (GoodsShipment)parent.Value;

            bool rImportOperation_additionalDeclarationType_DF = (!string.IsNullOrWhiteSpace(document.ImportOperation_additionalDeclarationType) &&
                                                                    (document.ImportOperation_additionalDeclarationType == "D" ||
                                                                    document.ImportOperation_additionalDeclarationType == "F"));

            // A null or blank type also counts as neither D nor F, so the location of goods is
            // then required. With type D and no location the check passes, while with type A and
            // no location it fails.
            if (!rImportOperation_additionalDeclarationType_DF)
            {
                rIsValid = ValidateConsignment_LocationOfGoodsIsUsed(rGS);
            }

            if (!rIsValid)
            {
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Returns null without inspecting any argument, so this rule always passes.
        /// </summary>
        public static ValidationResult ValidateC0630(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }

        /// <summary>
        /// Forbids ArrivalTransportMeans when the mode of transport at the border is 5 or 7. A null
        /// mode or any other number imposes nothing.
        /// </summary>
        public static ValidationResult ValidateC0646(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            bool rIsValid = true;
            // The value must be the List of ArrivalTransportMeans, and parent.Value a
            // GoodsShipment, or the casts throw.
            var rValue = (System.Collections.Generic.List<ArrivalTransportMeans>)value;
            GoodsShipment rGS = (GoodsShipment)parent.Value;

            bool rarrivalTransportMeansIsUsed = ValidateIsUsed(rValue);

            // The null test comes first, so a missing mode never satisfies either comparison and
            // leaves rIsValid true.
            if (rGS.Consignment_modeOfTransportAtTheBorder != null &&
                (rGS.Consignment_modeOfTransportAtTheBorder == 5 ||
                rGS.Consignment_modeOfTransportAtTheBorder == 7))
            {
                rIsValid = !rarrivalTransportMeansIsUsed;
            }

            if (!rIsValid)
            {
                return new ValidationResult()
                {
                    Errors = {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath +
                                (parentIndex.HasValue
                                    ? string.Format("[{0}]", parentIndex)
                                    : ""),
                            ErrorMessage = string.Format("Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>", constraint),
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }

        /// <summary>
        /// Returns null without inspecting any argument, so this rule always passes.
        /// </summary>
        public static ValidationResult ValidateC0654(string constraint, object value, ParentInfo parent, DDovozCP document, ValidationInfo validationInfo, string parentPath = "", int? parentIndex = null)
        {
            return null;
        }
        #endregion

    }
}
