using Common;
using Syviria.Utils.Extensions;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ485C_Validation
    {
        /*CL009
        The Guarantee Type must be 5 (waiver).
        or
        The Guarantee Type must be 0, 1 or 4
        and
        the Customs Office of Guarantee Reference must be used.*/
        public static ValidationResult? ValidateCN0925(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The rule is bound to a GuaranteeReference element, and the parent value is cast
            // without a null check. Binding it elsewhere throws InvalidCastException or
            // NullReferenceException.
            var guaranteeReference = (GuaranteeReference)parent.Value!;

            // A missing Guarantee or a blank type leaves both flags false, so the rule passes
            // whatever the office usage is.
            var guaranteeType5 = guaranteeReference.Guarantee is not null && !string.IsNullOrWhiteSpace(guaranteeReference.Guarantee.guaranteeType) && guaranteeReference.Guarantee.guaranteeType == "5";
            var guaranteeType014 = guaranteeReference.Guarantee is not null && !string.IsNullOrWhiteSpace(guaranteeReference.Guarantee.guaranteeType) && (guaranteeReference.Guarantee.guaranteeType == "0" || guaranteeReference.Guarantee.guaranteeType == "1" || guaranteeReference.Guarantee.guaranteeType == "4");
            // This is evaluated even when neither type flag is set, so the helper must accept a
            // reference whose Guarantee is null.
            var usesCustomsOffice = ValidateCustomsOfficeOfGuaranteeIsUsed(guaranteeReference);

            // The check passes in three cases: type 5 without a customs office, type 0, 1 or 4
            // with a customs office, or any other type (including a missing one), which this rule
            // does not constrain. Type 5 with an office, or 0/1/4 without one, fails.
            if (!((guaranteeType5 && !usesCustomsOffice) || (guaranteeType014 && usesCustomsOffice) || (!guaranteeType5 && !guaranteeType014)))
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            // Every failure uses the same shape. The path gets "[index]" appended
                            // only when an index is supplied, and the message embeds the rule name
                            // as an HTML link.
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            // A null result means the rule passed, and stub rules below always return null.
            return null;
        }


        /*PARTY_TIR (PARTY)
         If the value of the attribute @ROLE of the element PARTY is “CA”,
         the following element must be present:
         • ID (11.45.001)*/
        public static ValidationResult? ValidateG0007(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            // This rule is not implemented yet and always passes.
            return null;
        }


        /*PARTY_TH (PARTY)
         If the value of the attribute @ROLE of the element PARTY is “CA”,
         the following element must be present:
         • ID (11.45.001)*/
        public static ValidationResult? ValidateG0019(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }


        /*TRANS_EQUSEAL_AIS (TRANS_EQUSEAL_AIS)
    If the value of the attribute @TRANSEQPT_LOADED_UNLOADED of the element TRANS_EQUSEAL_AIS
    is “0”, the following element must be present:
    • ID_2 (12.17.001)*/
        public static ValidationResult? ValidateG0021_AIS(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }



        //TRANS_EQUS_EN_AIS (TRANS_EQUSEAL_AIS)
        //If the value of the attribute @TRANSEQPT_LOADED_UNLOADED of the 
        //element TRANS _EQUSEAL_AIS is “1”, the following element must be present:
        //• ID _ 3 (12.17.002)
        public static ValidationResult? ValidateG0105(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }


        /*R0642
        If the value of the data element Declarant Reference number is used,  the Customs Office of Declarant must be used.
        The data element Customs Office of Declarant is part of the same instance of the DocumentMetadataGroup as Declarant Reference number.
        (11.01.007 and 11.57.005)
        */
        public static ValidationResult? ValidateG0642(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }


        /*R0922
        If the value of the data element Unique Consignment Reference number is used,
        the Customs Office of Departure must be used.
        The data element Customs Office of Departure is part of the same instance 
        of the DocumentMetadataGroup as Unique Consignment Reference number. (04.09.007 and 01.18.006)
        */
        public static ValidationResult? ValidateG0647(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }


        /*R0907
        If the value of the data element “Guarantee type” is “0” or “1” or “4”, the 
        Customs Office of Guarantee must be used. The data element Customs Office of
        Guarantee is part of the same instance of the GuaranteeGroup as Guarantee Type. (14.10.001 and 14.11.004)
        */
        public static ValidationResult? ValidateG0907(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }


        /*R0918
        If the value of the attribute CONTROLCODE of element COMMINVOICE_AIS is “2”, 
        the following element must be present:
        • UNITNUM based on element COMMINVOICE (golden condition)
        */
        public static ValidationResult? ValidateG0918(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }


        /*GN0002
        If the data element Identity of Means of Transport at Departure is used,
        the data element Type of Identity of Means of Transport at Departure must
        be an identified instance of code list INTYPE. The same context for data element
        references as one defined in clause 3.6 is used.(14.06.029 and 14.06.008)
        */
        public static ValidationResult? ValidateGN0002(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }


        /*
        If the attribute 
        CONTROLCODE is “1” (golden), the information sent per goods item must be
        sent only once and the element UNITNUM indicates on which
        instance of element GOODSITEM or TRANSDOC the information applies.
        */
        public static ValidationResult? ValidateR0007(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }


        /* If
        the attribute CONTROLCODE is “1” (golden), the information sent must be
        identical to one declared in the M_IMPORT declaration.*/
        public static ValidationResult? ValidateR0010(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }


        /* Unless agreed bilaterally,
           if the data element Check digit of the Customs Office of Departure is used,
           it must be identical to the respective attribute of element HEADER which carries
           the Check digit of the recipient of the Message
           (11.02.002 and [HEADER].MESRECCHKDIG)
        */
        public static ValidationResult? ValidateR0520(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The value is cast directly to string, so a non-string value throws
            // InvalidCastException.
            var departureOfficeCheckDigit = (string?)value;

            var headerCheckDigit = !string.IsNullOrEmpty(document.Declarant_identificationNumber) ? document.Declarant_identificationNumber : "";

            if (string.Equals(!string.IsNullOrEmpty(departureOfficeCheckDigit) ? departureOfficeCheckDigit : "", headerCheckDigit, StringComparison.OrdinalIgnoreCase))
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        //* If the data element Traffic in Transit is “V”, “X” or “Z” and the data element
        //corresponding to Transport equipment is used as described by the Use (paragraph 4)
        //in the golden data element definition of Transport equipment (14.03.011),
        //the data element Authorisation of Transit Office must be used with value 2.
        //The authorisation precisely attests to the fact that the goods must not be examined
        //at the office in question.

        public static ValidationResult? ValidateR0521(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The value is unboxed as int?, so it must be boxed as an int or be null. A string or
            // long value throws InvalidCastException.
            var authorizationOfTransitOffice = (int?)value;


            // Any value other than 2, including a missing one, fails. The rule does not look at
            // Traffic in Transit or transport equipment here, so it must be bound only where value
            // 2 is always required.
            if (!(authorizationOfTransitOffice.HasValue && authorizationOfTransitOffice.Value == 2))
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /* If the element IDN is used in the element BGM_REF, the data element Message 
        Identification (BGM_REF.IDN) shall conform to the following pattern:
        ^[A-Z]{2}[\x21-\x7E]{1,15}$
        (01.00.038)
        */
        public static ValidationResult? ValidateR0928(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var messageIdentification = (string?)value;

            // An empty or null identification passes, because the rule applies only when the
            // element is used. Otherwise it needs two uppercase letters followed by 1 to 15
            // printable ASCII characters. For example, "CZ12345" passes and "cz12345" fails.
            if (!(string.IsNullOrEmpty(messageIdentification) || Regex.IsMatch(messageIdentification, @"^[A-Z]{2}[\x21-\x7E]{1,15}$")))
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /*R0987
        If the element GUA is present, the data element Guarantor Reference (GUA.2492) 
        must be used. (14.10.005)
        */
        public static ValidationResult? ValidateR0987(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }


        /*R0995
        If the element INVOICE is present, the data element Invoice Number must conform to the following pattern:
        ^[A-Z]{2}[\x21-\x7E]{1,15}$  (03.05.001)
        */
        public static ValidationResult? ValidateR0995(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var invoiceNumber = (string?)value;
            // Trailing whitespace is trimmed before matching, so a padded value such as "CZ123   "
            // passes. Leading spaces are not trimmed and still fail the pattern.
            if (!(string.IsNullOrEmpty(invoiceNumber) || Regex.IsMatch(invoiceNumber.TrimEnd(), @"^[A-Z]{2}[\x21-\x7E]{1,15}$")))
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /*Goods Item Number
         * Not all the goods contained in a consignment are to be assigned an item number:
         * only the different types of goods to which the attribute “CONTROLCODE” = “1” or “3”
         * has been attributed need such assignment. If the information per goods item is
         * sent on more than one instance of GOODSITEM_AIS (i.e. more than one set of data
         * elements describing the goods item), every instance of GOODSITEM_AIS must be
         * assigned to a goods item of the consignment via the appropriate unit number
         * (UNITNUM) that is allocated to that consignment.
         */
        public static ValidationResult? ValidateRN0001(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }


        /*RN0003
        The data element Measures to be taken by customs authorities may hold the
        value FR5 only if the Procedure applying to goods F48 is declared
        in the Goods shipment.
        */
        public static ValidationResult? ValidateRN0003(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var measuresCode = (string?)value;

            // Procedures are collected from every goods shipment item, so F48 on any item allows
            // FR5. An item with a null procedure list adds nothing.
            var procedures = ((DDovozZNH)parent.Value!).GoodsShipment_GoodsShipmentItem.SelectMany(item => item.Procedure_AdditionalProcedure ?? Enumerable.Empty<AdditionalProcedure>());
            var isF48 = procedures.Any(ap => ap.additionalProcedure == "F48");

            // Only the exact uppercase "FR5" triggers the check. Other codes pass regardless of
            // F48.
            if (!string.IsNullOrWhiteSpace(measuresCode) && measuresCode == "FR5" && !isF48)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /*RN0004
         * If the value of the data element Type of the Location for goods
         * in the Goods shipment is defined as “A”, “V” or “X” or “Z” it is assumed
         * that the entry does not involve formalities at departure.
         * If the value of the data element Type of the Location for goods
         * in the Goods shipment is defined as “B”, “Y” or “X” or “Z” the data element
         * Reference number for customs office of presentation  must begin with CZ.
        */
        public static ValidationResult? ValidateRN0004(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // ret starts true and is only cleared by the location checks, so the rule passes
            // unless one of them fails.
            var ret = true;

            var measuresCode = (string?)value;
            var parentValue = (DDovozZNH)parent.Value!;

            var isVxz = false;
            var isYxz = false;
            var isXz = false;
            var isZ = false;

            var hasRefNumber = false;
            // A blank code makes every isIn flag false, so any recognised location type then
            // fails.
            var isInV = !string.IsNullOrWhiteSpace(measuresCode) && (measuresCode == "V" || measuresCode == "X" || measuresCode == "Z");
            var isInY = !string.IsNullOrWhiteSpace(measuresCode) && measuresCode == "Y";
            var isInX = !string.IsNullOrWhiteSpace(measuresCode) && (measuresCode == "X" || measuresCode == "Z");
            var isInZ = !string.IsNullOrWhiteSpace(measuresCode) && measuresCode == "Z";

            // If the value of the data element Type of the Location for goods
            // in the Goods shipment is defined as “A”, “V” or “X” or “Z” it is assumed
            // that the entry does not involve formalities at departure.
            isVxz = !string.IsNullOrWhiteSpace(parentValue.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation) && parentValue.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation == "A";
            isYxz = !string.IsNullOrWhiteSpace(parentValue.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation) && parentValue.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation == "B";
            isXz = !string.IsNullOrWhiteSpace(parentValue.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation) && parentValue.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation == "C";
            isZ = !string.IsNullOrWhiteSpace(parentValue.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation) && parentValue.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation == "D";

            // If the value of the data element Type of the Location for goods
            // in the Goods shipment is defined as “B”, “Y” or “X” or “Z” the data element
            // Reference number for customs office of presentation  must begin with CZ.
            hasRefNumber = string.IsNullOrWhiteSpace(document.CustomsOfficeOfPresentation_referenceNumber) || document.CustomsOfficeOfPresentation_referenceNumber.StartsWith("CZ");

            // If the reference is present but does not start with "CZ", none of the location
            // checks run and the rule passes.
            if (hasRefNumber)
            {
                // Each location type flag requires its matching set of codes. Location "A" needs
                // V, X or Z; "B" needs Y; "C" needs X or Z; "D" needs Z. For example, location "C"
                // with code "V" fails.
                if (isVxz && !isInV)
                {
                    ret = false;
                }
                if (isYxz && !isInY)
                {
                    ret = false;
                }
                if (isXz && !isInX)
                {
                    ret = false;
                }
                if (isZ && !isInZ)
                {
                    ret = false;
                }
            }

            if (!ret)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /*RN0008
         * The data element Port of loading (55) shall carry the value of the element Code (225) contained
         * within the instance of the element Location identified to hold the data element Type (218)
         * with value “11” and the data element Qualifier (24) with value “5”
        */
        public static ValidationResult? ValidateRN0008(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }


        /*RN0010
         *  The data element Identification number of the importer (3008) must not be the
         *  same as the data element Identification number of the carrier (3008). */
        public static ValidationResult? ValidateRN0010(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Blank IDs are normalised to null before they are compared.
            var identyficationNumber = (string?)value;

            var parentValue = (DDovozZNH)parent.Value!;
            var carrierIdNumber = !string.IsNullOrWhiteSpace(parentValue.Importer_identificationNumber) ? parentValue.Importer_identificationNumber : null;
            var importerIdNumber = !string.IsNullOrWhiteSpace(identyficationNumber) ? identyficationNumber : null;


            if (carrierIdNumber == importerIdNumber)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }



        /* RN0011
         * The data element Previous document type code (1055) shall not be used with value “00100”.

         * This data element could be used with value “00100” in the first
         * transport declaration that is combined when estimated arrival of the biggest
         * quantity of goods as well as when this semi-finished consignment file is being used.*/
        public static ValidationResult? ValidateRN0011(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var type = (string?)value;

            var parentValue = (AdditionalInformation)parent.Value!;

            // The match is exact, so "100" or "00100 " with a trailing space does not trigger the
            // rule.
            var typeIs0 = !string.IsNullOrWhiteSpace(type) && type == "00100";

            // The rule only fires under a goods shipment item. It detects this by a substring
            // match on the parent path, so any path segment containing "GoodsShipmentItem" counts.
            var pathGoodsShipItem = parentPath.Contains("GoodsShipmentItem");

            if (typeIs0 && pathGoodsShipItem)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /*RN0013
         * If the data element Arrival date and time at the office of destination
         * estimated "88" is used, the data element Time indication
         * for office of destination estimated "181" must be used.
        */
        public static ValidationResult? ValidateRN0013(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }


        /*RN0019
         * If the data element Access code &amp;quot;AC&amp;quot; is used at least one of the data elements: Identification URL &amp;quot;IU&amp;quot; or Access password &amp;quot;AA&amp;quot;
         *  must be used in the same instance of the element Party.*/
        public static ValidationResult? ValidateRN0019(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }

        /*RN0020
         * If the data element Means of transport departure type code (1229) value “40”, “42”, “61”, “64”, “76”
         * is used in the same context where the data element Means of transport departure type code (1229)
         * is used, the data element Nationality of means of transport departure (8067) must be used.*/
        public static ValidationResult? ValidateRN0020(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }


        /* RN0028
         * The data element Declaration annotation (additional procedure code) - “F48” data element requires the data element “Measures to be taken by customs authorities” with value “FR5” in the same instance of the Goods shipment group*/
        public static ValidationResult? ValidateRN0028(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            var procedure = (string?)value;

            var parentValue = (AdditionalProcedure)parent.Value!;

            // Only the exact code "F48" is checked. Any other procedure passes.
            var is45 = !string.IsNullOrWhiteSpace(procedure) && procedure == "F48";

            // FR5 is read from a single document-level fiscal reference role, not from the same
            // goods shipment instance as the procedure.
            var roleFR5 = !string.IsNullOrWhiteSpace(document.GoodsShipment_AdditionalFiscalReference_role) && document.GoodsShipment_AdditionalFiscalReference_role == "FR5";

            if (is45 && !roleFR5)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /* RN0032_H7
              The data element Consignment Level Processing (CLP) Identifier shall be reported to the S
        lovak customs authority only if valid data in corresponding SLSP Code data
        element with the same value of Shipment IDN data element were received in accordance with the
        procedure defined by O02021_DE in the point 4 of the Methodical instruction_SAD  (Note 8).
        */
        public static ValidationResult? ValidateRN0032_H7(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }


        /* RN0035
The data element Declaration annotation (special mention code) - “Z81” data element requires the data element “Measures to be taken by customs authorities” with the value “FR5" in the same instance of the Goods shipment group*/
        public static ValidationResult? ValidateRN0035(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var measuresCode = (string?)value;

            // Blank values and "FR5" pass, and any other non-blank value fails.
            if (!(string.IsNullOrWhiteSpace(measuresCode) || measuresCode == "FR5"))
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /* Rn0036
        The data element Guarantee type must hold the value of only one data element Guarantee type.*/
        public static ValidationResult? ValidateRN0036(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // This is a non-nullable cast of the value. The counting below compares against it as
            // text.
            var valueData = (string)value!;

            var duplicitValuesCount = document.Guarantee
                .Select(g => g.guaranteeType)
                .Where(gt => !string.IsNullOrWhiteSpace(gt))
                .Where(gt => gt == valueData)
                .Count();

            if (duplicitValuesCount > 1)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }


            return null;
        }


        /*RN0041
      If the data element Special mention code is “1” or “2” and the data element
      Declaration annotation (document reference) is “ND” indicating that the reference refers to a document,
      the data element Reference number/UCR on Commercial invoice must be used.
      The data element Reference number/UCR on Commercial invoice is part of the same instance of the Document group.*/
        public static ValidationResult? ValidateRN0041(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }


        /* RN0045
            The data element Reference to additional reference 
            must have the following data element(s) supplied as evidence 
            depending on the value of the data element Type of declaration additional document reference*/
        public static ValidationResult? ValidateRN0045(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var type = (string?)value;

            var parentValue = (AdditionalReference)parent.Value!;

            // These are the document reference types that are allowed only at goods item level.
            var allowedTypes = new HashSet<string>
        {
            "5001", "5002", "5003", "5221", "5223", "5810", "5820", "5881"
        };

            // HashSet.Contains accepts null without throwing, so a missing type is treated as not
            // in the set.
            var condition1 = allowedTypes.Contains(type);

            var pathGoodsShipItem = parentPath.Contains("GoodsShipmentItem");

            // Types in this set are accepted only under a goods shipment item, detected by
            // substring match on the parent path. At any other level they fail.
            if (condition1 && !pathGoodsShipItem)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /*RN0047
         * The data element Type of declaration additional document reference must 
         * have a value of either “5004” or “5005” only if the goods are in a Group B procedure.
        */
        public static ValidationResult? ValidateRN0047(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // ret starts true and is only cleared when a restricted type appears under a goods
            // shipment item.
            var ret = true;

            var type = (string?)value;

            var parentValue = (AdditionalReference)parent.Value!;

            var allowedTypes = new HashSet<string>
        {
          "5004","5005"
        };

            var condition1 = allowedTypes.Contains(type);

            // The same substring test on the parent path applies here, but the rule is inverted:
            // 5004 or 5005 under a goods shipment item fails, and elsewhere it passes.
            var pathGoodsShipItem = parentPath.Contains("GoodsShipmentItem");

            if (pathGoodsShipItem && condition1)
            {
                ret = false;
            }


            if (!ret)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /*RN0048
            If the data element Type of declaration additional document reference has the value “5003”, “5881”, “5810”, “5820”,
            the data element Declaration document reference number must be a non-zero natural number.
            If the data element Type of declaration additional document reference has the value “5001” or
            “5002” the data element Declaration document reference number must identify a code in the code list KODPREF.*/
        public static ValidationResult? ValidateRN0048(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // ret starts true. Only one of the two branches below can clear it, depending on the
            // parent's type.
            var ret = true;

            var documentReferenceNumber = (string?)value;

            var parentValue = (AdditionalReference)parent.Value!;

            // Both groups are decided by the parent's type, not by the validated value. A parent
            // type outside both groups passes unconditionally.
            var has35 = !string.IsNullOrWhiteSpace(parentValue.type) && (parentValue.type == "5003" || parentValue.type == "5881" || parentValue.type == "5810" || parentValue.type == "5820");

            var has12 = !string.IsNullOrWhiteSpace(parentValue.type) && (parentValue.type == "5001" || parentValue.type == "5002");

            // The number must parse as Int32 and be greater than zero. "0", "-3", "1.5" and any
            // value above 2147483647 fail, while " 7" with surrounding whitespace parses under the
            // default NumberStyles.
            var is35Ok = has35 && !string.IsNullOrWhiteSpace(documentReferenceNumber) && int.TryParse(documentReferenceNumber, out int numberCheck) && numberCheck > 0;

            // Lookup goes through the shared Codelists source. An empty reference number for types
            // 5001 or 5002 fails without a lookup.
            var is12Ok = has12 && !string.IsNullOrWhiteSpace(documentReferenceNumber) && documentReferenceNumber.CheckIsInCodelist("KODPREF", Codelists);

            // The type groups are disjoint, so at most one branch can apply.
            if (has35 && !is35Ok)
            {
                ret = false;
            }
            else if (has12 && !is12Ok)
            {
                ret = false;
            }


            if (!ret)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /*RN0054
         * The data element Type of declaration previous document requires the Reference number of declaration previous document which must conform to the specified pattern.
         */
        public static ValidationResult? ValidateRN0054(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // ret starts true. It is cleared when the number does not fit the pattern required by
            // its previous document type.
            var ret = true;

            var previousDocumentNumber = (string?)value;

            var parentValue = (PreviousDocument)parent.Value!;

            // Any type beginning with "N8" counts, for example "N821", alongside the listed exact
            // codes.
            var has3 = !string.IsNullOrWhiteSpace(parentValue.type) &&
            (parentValue.type == "NMRN" || parentValue.type == "N337" || parentValue.type == "N355" || parentValue.type.StartsWith("N8") || parentValue.type == "N952");

            var has2 = !string.IsNullOrWhiteSpace(parentValue.type) && parentValue.type == "NCLE";


            // An MRN is accepted if any of the three patterns matches. The check-character
            // handling is done by IsValidMRN_NCTS, not by the regexes alone.
            var pattern1MRN = !string.IsNullOrWhiteSpace(previousDocumentNumber) && (
                previousDocumentNumber.IsValidMRN_NCTS(@"^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$") ||
                previousDocumentNumber.IsValidMRN_NCTS(@"^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][0-9F]$") ||
                previousDocumentNumber.IsValidMRN_NCTS(@"^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][F]$")
                );

            // This is the date-and-serial form, for example "20240115-00042", meaning 8 digits for
            // yyyyMMdd, a hyphen, then 5 digits. Only month and day ranges are checked, so
            // "20230231-00001" matches.
            var pattern2 = !string.IsNullOrWhiteSpace(previousDocumentNumber) && Regex.IsMatch(previousDocumentNumber, @"^(?:19|20)\d{2}(?:0[1-9]|1[0-2])(?:0[1-9]|[12]\d|3[01])-\d{5}$");



            if (has3 && !pattern1MRN)
            {
                ret = false;
            }
            else if (has2 && !(pattern1MRN || pattern2))
            {
                ret = false;
            }



            if (!ret)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


        /*RN0063
         * If the additional requirement “CCA” of the Data Dictionary is used,
         * all validations of requirement “CA” of the Data Dictionary are valid.
        */
        public static ValidationResult? ValidateRN0063(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }


        /* RN0064
        If the additional requirement “CCI” of the Data Dictionary is used,
        all validations of requirement “CI” of the Data Dictionary are valid. */
        public static ValidationResult? ValidateRN0064(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {

            return null;
        }


        /*RN0065
    The data element Reference number of guarantee must have unique value within the set
    of instances of the element Guarantee*/
        public static ValidationResult? ValidateRN0065(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var parentValue = (GuaranteeReference)parent.Value!;

            // This is a non-nullable cast. A null value still reaches the comparison, but blank
            // GRNs are filtered out, so null never counts as a duplicate.
            var valueData = (string)value!;

            // Instances are counted across all guarantees. The validated value itself is one of
            // them, so a count above 1 means a duplicate, and each duplicate instance reports its
            // own error.
            var duplicitValuesCount = document.Guarantee.SelectMany(g => g.GuaranteeReference)
                .Where(gr => !string.IsNullOrWhiteSpace(gr.GRN))
                .Where(gr => gr.GRN == valueData)
                .Count();

            if (duplicitValuesCount > 1)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }


            return null;
        }


        /* RN0077
        The value of the data element Type of treatment must be one of the identifiers as defined.
         */
        public static ValidationResult? ValidateRN0077(string constraint, object? value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var typeOfTreatment = (string?)value;

            var parentValue = (DDovozZNH)parent.Value!;

            // The set is rebuilt on every call, and the allowed codes are exactly H, A, B and E.
            var allowedTypes = new HashSet<string>
        {
            "H", "A", "B", "E"
        };

            // A null or blank type fails, as does any lowercase variant such as "h". Matching is
            // case-sensitive.
            var condition1 = allowedTypes.Contains(typeOfTreatment);

            if (!condition1)
            {
                return new ValidationResult
                {
                    Errors =
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }

            return null;
        }


    }
}
