/*
 * Checks CZ015C rules against a TcpV transit declaration, one static method per rule code. Every
 * method has the same signature: the rule name, the value under test, its parent, the whole
 * document, element info, and the path and index of the element. A method returns null when the
 * rule passes or is skipped, and otherwise returns a ValidationResult holding a single
 * Error-severity failure that names the rule. Most rules compare the value with other document
 * fields, such as two-character country prefixes of office reference numbers, guarantee
 * references, authorisation types and previous-document types. The methods share no state except
 * the Codelists lookup used by a few of them, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine;
using ZallaDor.Ncts;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Entities;

using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Services;

namespace ZallaDor.PostLine.DataEF.Validations
{
    /// <summary>
    /// Kódy CZ015C
    /// </summary>
    public static partial class CZ015C_Validation
    {
        /// <summary>
        /// Flags a TIR declaration unless the departure and declared destination office prefixes
        /// are both in the ZEMEEU code list; the value argument is not read, so the outcome depends
        /// only on the document.
        /// </summary>
        public static ValidationResult ValidateR0901(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The first two characters of each reference number serve as a country prefix, so both
            // numbers need at least two characters; a missing or shorter number skips the rule
            // instead of failing it.
            if (String.IsNullOrEmpty(document.CustomsOfficeOfDeparture_referenceNumber) || document.CustomsOfficeOfDeparture_referenceNumber.Length < 2
                || String.IsNullOrEmpty(document.CustomsOfficeOfDestinationDeclared_referenceNumber) || document.CustomsOfficeOfDestinationDeclared_referenceNumber.Length < 2)
            {
                return null;
            }

            bool focTIR = document.TransitOperation_declarationType == "TIR";
            string cod = document.CustomsOfficeOfDeparture_referenceNumber.Substring(0, 2);
            string codec = document.CustomsOfficeOfDestinationDeclared_referenceNumber.Substring(0, 2);
            // CheckIsInCodelist is an extension method on string that looks the prefix up in the
            // named list held by Codelists; CLcodesEU is true only when both prefixes are listed.
            bool CLcodesEU = cod.CheckIsInCodelist("ZEMEEU", Codelists) && codec.CheckIsInCodelist("ZEMEEU", Codelists);

            // The condition reduces to focTIR && !CLcodesEU. For example, type "TIR" with a listed
            // departure prefix and an unlisted destination prefix fails, while any declaration
            // type other than "TIR" passes whatever its offices are.
            if (focTIR && !(focTIR && CLcodesEU))
            {
                // Every rule in this class builds this same failure: a single ValidationFailure
                // with Error severity, BrokenRuleName set to the constraint, and an HTML message
                // that links to the constraint text.
                return new ValidationResult() { Errors = { new ValidationFailure()
                    {
                    // ParentPath appends the index in brackets when one is given, so parentPath
                    // "HouseConsignment" with index 2 becomes "HouseConsignment[2]"; without an
                    // index the path is used unchanged.
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                    } } };
            }
            return null;
        }

        /// <summary>
        /// Requires that a departure office with prefix AD or SM be paired with a declared
        /// destination whose prefix is in the ZEMECL code list. The value must be a string, or the
        /// cast throws.
        /// </summary>
        public static ValidationResult ValidateR0904(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string dci = (string)value;
            // The rule is skipped when the value is shorter than 8 characters, the destination
            // number is shorter than 8, or the departure number is shorter than 2. Missing data
            // therefore never produces a failure here.
            if (String.IsNullOrEmpty(dci) || dci.Length < 8
            || String.IsNullOrEmpty(document.CustomsOfficeOfDeparture_referenceNumber) || document.CustomsOfficeOfDeparture_referenceNumber.Length < 2
            || String.IsNullOrEmpty(document.CustomsOfficeOfDestinationDeclared_referenceNumber) || document.CustomsOfficeOfDestinationDeclared_referenceNumber.Length < 8)
            {
                return null;
            }
            string cod = document.CustomsOfficeOfDeparture_referenceNumber.Substring(0, 2);
            string ctd = document.CustomsOfficeOfDestinationDeclared_referenceNumber.Substring(0, 2);
            // cod holds exactly two characters, so StartsWith here is equivalent to comparing the
            // whole prefix with "AD" or "SM".
            bool focAD = cod.StartsWith("AD") || cod.StartsWith("SM");
            bool ctdcl = ctd.CheckIsInCodelist("ZEMECL", Codelists);
            // The condition reduces to focAD && !ctdcl. For example, departure "SM…" with a
            // destination prefix outside ZEMECL fails; departures with any other prefix pass
            // without the code list being consulted.
            if (focAD && !(focAD && ctdcl))
            {
                return new ValidationResult() { Errors = { new ValidationFailure()
                    {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                    } } };
            }
            return null;
        }

        /// <summary>
        /// Fails when the departure prefix is in the ZEMEUST code list and the declared destination
        /// prefix is AD or SM. It uses the same length guards as the previous rule.
        /// </summary>
        public static ValidationResult ValidateR0905(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string dci = (string)value;
            if (String.IsNullOrEmpty(dci) || dci.Length < 8
            || String.IsNullOrEmpty(document.CustomsOfficeOfDeparture_referenceNumber) || document.CustomsOfficeOfDeparture_referenceNumber.Length < 2
            || String.IsNullOrEmpty(document.CustomsOfficeOfDestinationDeclared_referenceNumber) || document.CustomsOfficeOfDestinationDeclared_referenceNumber.Length < 8)
            {
                return null;
            }
            string cod = document.CustomsOfficeOfDeparture_referenceNumber.Substring(0, 2);
            string ctd = document.CustomsOfficeOfDestinationDeclared_referenceNumber.Substring(0, 2);
            // Although named like the flag in the previous rule, focAD here tests the destination
            // prefix, not the departure prefix.
            bool focAD = ctd.StartsWith("AD") || ctd.StartsWith("SM");
            bool codeust = cod.CheckIsInCodelist("ZEMEUST", Codelists);
            // The condition reduces to codeust && focAD. For example, a listed departure with
            // destination "AD…" fails, the same departure with destination "DE…" passes, and an
            // unlisted departure always passes.
            if (codeust && !(codeust && !focAD))
            {
                return new ValidationResult() { Errors = { new ValidationFailure()
                    {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                    } } };
            }
            return null;
        }

        /// <summary>
        /// Unlike the rules above, a null, empty or short value is a failure rather than a skip. A
        /// value of at least 8 characters must also start with "AD" whenever the declared
        /// destination prefix is "AD".
        /// </summary>
        public static ValidationResult ValidateR0906(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool res = true;
            string val = (string)value;
            if (String.IsNullOrEmpty(val) || val.Length < 8)
            {
                res = false;
            }
            else
            {
                // A null destination number, or one shorter than two characters, sets top to null;
                // null never equals "AD", so the value then passes on length alone.
                string top = (document.CustomsOfficeOfDestinationDeclared_referenceNumber?.Length ?? 0) < 2 ? null : document.CustomsOfficeOfDestinationDeclared_referenceNumber.Substring(0, 2);
                // Example: destination "AD000001" with value "FR123456" fails, with value
                // "AD123456" passes, and any destination prefix other than "AD" accepts any
                // 8-character value.
                res = top != "AD" || (top == "AD" && val.StartsWith("AD"));
            }
            if (res == false)
            {
                return new ValidationResult() { Errors = { new ValidationFailure()
                    {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                    } } };

            }
            return null;
        }

        public static ValidationResult ValidateR0909(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            
            return null;
        }

        public static ValidationResult ValidateR0911(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            
            return null;
        }

        public static ValidationResult ValidateR0983(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            
            return null;
        }

        public static ValidationResult ValidateR0987(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            
            return null;
        }

        public static ValidationResult ValidateR0988(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            
            return null;
        }

        /// <summary>
        /// A null value skips the rule; any other value must be a string whose length is 10 or 11.
        /// </summary>
        public static ValidationResult ValidateR0990(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            if (value == null) 
                return null;
                        
            string val = (string)value;

            // Traced: lengths 9 and 12 fail, 10 and 11 pass. An empty string has length 0 and
            // fails, because only null is treated as absent.
            if (!(val.Length > 9 && val.Length < 12))
            {
                return new ValidationResult() { Errors = { new ValidationFailure()
                    {
                    ElementName = validationInfo.ElementName,
                    ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                    BrokenRuleName = constraint,
                    Severity = ValidationSeverity.Error
                    } } };
            }
            return null;
        }

        /// <summary>
        /// Requires the consignment gross mass, passed as decimal?, to be at least the total gross
        /// mass of all house consignments in the document.
        /// </summary>
        public static ValidationResult ValidateR0994(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            decimal? gmc = (decimal?)value;            
            // Enumerable.Sum over decimal? ignores null elements and returns 0 for an empty
            // sequence, so a document without house consignments gives a total of 0.
            decimal? sumhgm = document.Consignment_HouseConsignment.Sum(hc => hc.grossMass);

            // A lifted comparison with a null operand yields false, so a null gross mass fails.
            // Example: house masses 40 and 60 total 100; a value of 100 passes and 99.5 fails.
            if (!(gmc >= sumhgm))
            {
                return new ValidationResult()
                {
                    Errors = {new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }
            return null;
        }

        public static ValidationResult ValidateR3061(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            
            return null;
        }

        public static ValidationResult ValidateR3062(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            
            return null;
        }

        public static ValidationResult ValidateRN001(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN002(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Rejects a date later than the current moment; a null date passes.
        /// </summary>
        public static ValidationResult ValidateRN003(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            DateTime? dt = (DateTime?)value;
            // The discarded cast requires parent.Value to be a TcpV or null; any other type throws
            // InvalidCastException before the date is checked.
            _ = (TcpV)parent.Value;

            // The comparison uses DateTime.Now, including the time of day, so a value even a
            // minute ahead of the local clock fails.
            if (!(dt == null || dt <= DateTime.Now))
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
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

        /// <summary>
        /// A null date skips the rule. Otherwise the date must fall today or later, or, under the
        /// fallback procedure, on or after the release date.
        /// </summary>
        public static ValidationResult ValidateRN004(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            DateTime? dt = (DateTime?)value;
            
            if (dt == null) 
                return null;

            // DateTime.Now.Date is midnight today, so any time earlier today still passes.
            // Example: yesterday's date passes only when fallbackProcedure is true, releaseDate is
            // set, and releaseDate is yesterday or earlier; with fallbackProcedure false, the same
            // date fails.
            if (!(dt >= DateTime.Now.Date || (document.TransitOperation_releaseDate != null && dt >= document.TransitOperation_releaseDate && document.TransitOperation_fallbackProcedure == true)))
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }
            return null;
        }

        /// <summary>
        /// Flags a guarantee reference number (GRN) that occurs more than once across the whole
        /// document; a blank value skips the rule.
        /// </summary>
        public static ValidationResult ValidateRN005(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string valueData = (string)value;
            if (string.IsNullOrWhiteSpace(valueData))
            {
                return null;
            }

            // SelectMany flattens the references of every guarantee into one sequence before
            // counting, so duplicates in different guarantees are also caught. Two references
            // "123" fail; a single occurrence or none passes.
            if (document.Guarantee.SelectMany(g => g.GuaranteeReference).Count(gr => gr.GRN == valueData) > 1)
            {
                return new ValidationResult()
                {
                    Errors = {new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }

            return null;
        }

        /// <summary>
        /// A null value skips the rule; any other value must be a bool, or the cast throws.
        /// </summary>
        public static ValidationResult ValidateRN007(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            if (value == null) 
                return null;

            bool val = (bool)value;

            bool c521 = document.Authorisation.Any(a => a.type == "C521");
            // The condition reduces to !val || c521. True fails unless at least one authorisation
            // has type "C521"; false always passes.
            if (!(val != true || val == true && c521))
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }

            return null;
        }

        public static ValidationResult ValidateRN008(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// A non-blank value must equal "CZK" exactly; the comparison is ordinal and
        /// case-sensitive, so "czk" fails.
        /// </summary>
        public static ValidationResult ValidateRN009(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string val = (string)value;
            if (string.IsNullOrWhiteSpace(val))
            {
                return null;
            }

            if (val != "CZK")
            {
                return new ValidationResult()
                {
                    Errors = {new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }

            return null;
        }

        /// <summary>
        /// Requires that exactly one guarantee in the document carry this otherGuaranteeReference.
        /// Zero matches fail just as two or more do, and a blank value skips the rule.
        /// </summary>
        public static ValidationResult ValidateRN010(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string valueData = (string)value;
            if (string.IsNullOrWhiteSpace(valueData))
            {
                return null;
            }

            if (document.Guarantee.Count(g => g.otherGuaranteeReference == valueData) != 1)
            {
                return new ValidationResult()
                {
                    Errors = {new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }

            return null;
        }

        /// <summary>
        /// parent.Value must be a Guarantee, or the cast throws. A blank value skips the rule
        /// before that cast runs.
        /// </summary>
        public static ValidationResult ValidateRN011(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool res = true;
            string val = (string)value;
            if (string.IsNullOrWhiteSpace(val))
            {
                return null;
            }

            Guarantee g = (Guarantee)parent.Value;
            // Only guarantee type "3" restricts the length, and it requires exactly 10 characters;
            // every other type leaves res true, so any non-blank value passes.
            if (g.guaranteeType == "3")
            { 
                res = val.Length == 10;
            }

            if (!res)
            {
                return new ValidationResult()
                {
                    Errors = {new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }

            return null;
        }

        /// <summary>
        /// The value must differ from the holder of the transit procedure's identification number.
        /// The rule is skipped when either value is blank, and the comparison is ordinal, so case
        /// differences count as different values.
        /// </summary>
        public static ValidationResult ValidateRN012(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string valueData = (string)value;
            if (string.IsNullOrWhiteSpace(valueData) || string.IsNullOrWhiteSpace(document.HolderOfTheTransitProcedure_identificationNumber))
            {
                return null;
            }

            if (valueData == document.HolderOfTheTransitProcedure_identificationNumber)
            {
                return new ValidationResult()
                {
                    Errors = {new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }

            return null;
        }

        public static ValidationResult ValidateRN013(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN014(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN016(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN019(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// The location type of the goods fixes the required value. Type A requires "V", types B
        /// and C require "Y", and type D requires "Z".
        /// </summary>
        public static ValidationResult ValidateRN020(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool res = true;
            string val = (string)value;

            // Any other location type, including null, leaves res true, so any value passes. Under
            // types A to D, a null value fails because it equals none of the required codes.
            switch (document.Consignment_LocationOfGoods_typeOfLocation)
            {
                case "A": res = (val == "V"); break;
                case "B": res = (val == "Y"); break;
                case "C": res = (val == "Y"); break;
                case "D": res = (val == "Z"); break;
            }

            if (!res)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }

            return null;
        }

        public static ValidationResult ValidateRN021(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool res = true;
            string val = (string)value;

            // If any authorisation has type "C521", the value must be "B"; otherwise it must not
            // be "B". A null value therefore passes only when no C521 authorisation exists.
            if (document.Authorisation.Any(a => a.type == "C521"))
            {
                res = (val == "B");
            }
            else
            {
                res = (val != "B");
            }

            if (!res)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }
            return null;
        }

        /// <summary>
        /// Requires the value "A" whenever a previous document of type "N830" appears at the
        /// consignment, house-consignment or consignment-item level.
        /// </summary>
        public static ValidationResult ValidateRN023(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string val = (string)value;
            // c830 covers the consignment and house-consignment levels. c830l adds the item level,
            // so an N830 anywhere in these three places triggers the requirement.
            bool c830 = document.Consignment_PreviousDocument.Any(pd => pd.type == "N830") ||
                document.Consignment_HouseConsignment.Any(hc => hc.PreviousDocument.Any(pd => pd.type == "N830"));
            bool c830l = c830 || document.Consignment_HouseConsignment.Any(hc => hc.ConsignmentItem.Any(item => item.PreviousDocument.Any(pd => pd.type == "N830")));
            // The condition reduces to !c830l || val == "A". With no N830 documents any value,
            // including null, passes.
            if (!(c830l == false || (c830l == true && val == "A")))
            {
                return new ValidationResult()
                {
                    Errors = {new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }
            return null;
        }

        /// <summary>
        /// Fails when any authorisation type is repeated in the document; the value argument is not
        /// read.
        /// </summary>
        public static ValidationResult ValidateRN024(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Distinct collapses repeated types, so a smaller distinct count reveals a duplicate.
            // Types C521, C521, C524 give 2 against 3 and fail; two null types also collapse to
            // one. An empty list passes because 0 equals 0.
            int dcount = document.Authorisation.Select(a => a.type).Distinct().Count();
            int icount = document.Authorisation.Count;
            if (!(dcount == icount))
            {
                return new ValidationResult()
                {
                    Errors = {new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }
            return null;
        }

        public static ValidationResult ValidateRN026(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// The value must be a non-null List&lt;PreviousDocument&gt;; a different type throws on
        /// the cast, and null throws when Count is read.
        /// </summary>
        public static ValidationResult ValidateRN064(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool res = true;
            List<PreviousDocument> val = (List<PreviousDocument>)value;
            int c = val.Count;

            // A non-empty list requires the additional declaration type "A"; an empty list passes
            // whatever the declaration type is.
            if (c > 0)
            {
                res = document.TransitOperation_additionalDeclarationType == "A";
            }

            if (!res)
            {
                return new ValidationResult()
                {
                    Errors = { new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }

            return null;
        }

        public static ValidationResult ValidateRN065(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateRN067(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Unlike most rules here, a blank value fails instead of skipping. The value is therefore
        /// mandatory, and "Y024" is the one non-blank value rejected.
        /// </summary>
        public static ValidationResult ValidateRN068(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string valueData = (string)value;

            if (string.IsNullOrWhiteSpace(valueData) || valueData == "Y024")
            {
                return new ValidationResult()
                {
                    Errors = {new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                        BrokenRuleName = constraint,
                        Severity = ValidationSeverity.Error
                    }}
                };
            }

            return null;
        }

        public static ValidationResult ValidateRN069(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
    }
}
