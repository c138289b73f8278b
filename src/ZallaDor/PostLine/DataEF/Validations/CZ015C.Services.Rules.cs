/*
 * Holds validation rules for a transit declaration document. Each rule receives the constraint
 * name, the field value, its parent element, the whole document, validation info and the element
 * path, and casts the value and parent.Value to the types it expects. It returns null when it
 * raises no failure, or a ValidationResult with a single Error-severity ValidationFailure. That
 * failure carries the element name, the parent path with "[index]" appended when parentIndex has a
 * value, and the constraint name inside an HTML link in the message. The rules share no state
 * except the class's Codelists, and each reads the document on its own, so they can run in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.RestModels.Tcp;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.Tcp.Clients.SendMessages;

namespace ZallaDor.PostLine.DataEF.Validations
{
    /// <summary>
    /// CZ015C_Validate
    /// </summary>
    public static partial class CZ015C_Validation
    {
        #region RULES

        #region G
        #region Generic
        /// <summary>
        /// Returns null for every input, so this rule never produces a failure. The same holds for
        /// every other method in this class whose body is only "return null".
        /// </summary>
        public static ValidationResult ValidateG0088(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;

        }
        public static ValidationResult ValidateG0100(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0102(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0103(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0105(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0112(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0113(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0114(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0115(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0116(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0117(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0118(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0119(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0120(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0123(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0142(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0167(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0201(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0300(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0301(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0321(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Checks a value that may be missing against whether transport equipment is used. It fails
        /// only when the value is null and ValidateIsUsed reports Consignment_TransportEquipment as
        /// used. If the value is true or false, the rule passes whatever the equipment holds.
        /// </summary>
        public static ValidationResult ValidateG0332(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            // The cast throws an exception if the value is anything other than a bool or null.
            if (!((bool?)value).HasValue)
            {
                isValid = !ValidateIsUsed(document.Consignment_TransportEquipment);
            }
            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            // ReSharper disable once LocalizableElement
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }
        public static ValidationResult ValidateG0414(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0424(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0500(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0670(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;

        }
        public static ValidationResult ValidateG0789(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0825(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0850(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0988(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateG0991(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        public static ValidationResult ValidateGN001(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Null, empty or whitespace-only values pass without any check, because an absent code is
        /// not this rule's concern.
        /// </summary>
        public static ValidationResult ValidateGRN(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (string)value;
            if (string.IsNullOrWhiteSpace(valueData))
            {
                return null;
            }
            // The value is trimmed before the ISO 6346 check, so padding spaces around an
            // otherwise valid code do not cause a failure.
            if (!(valueData.Trim().IsCodeValidISO6346()))
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
                    {
                        new ValidationFailure
                        {
                            ElementName = validationInfo.ElementName,
                            ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                            // ReSharper disable once LocalizableElement
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint,
                            Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            return null;
        }
        #endregion

        #region R
        /// <summary>
        /// Fails when the transit office's reference number does not occur exactly once among all
        /// declared transit offices. Two offices that both declare "CZ000001" give a count of 2, so
        /// each of them gets its own failure.
        /// </summary>
        public static ValidationResult ValidateR0003(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool isValid = true;
            var parentValue = (CustomsOfficeOfTransitDeclared)parent.Value;
            // The parent office is normally one of the listed offices, which is why a count of
            // exactly 1 means its reference number is unique.
            isValid = document.CustomsOfficeOfTransitDeclared.Where(item => item.referenceNumber == parentValue.referenceNumber).Count() == 1;
            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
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
        /// <summary>
        /// A null date fails, and so does any date before the start of today.
        /// </summary>
        public static ValidationResult ValidateR0005(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (DateTime?)value;
            // DateTime.Now.Date is local midnight, so any time later today passes. A value of
            // yesterday at 23:59 is below that bound and fails.
            bool isValid = valueData.HasValue && valueData.Value >= DateTime.Now.Date;

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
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
        /// <summary>
        /// Cross-checks declared transit offices against the destination and departure offices. It
        /// uses the first two characters of each reference number as the country code and looks
        /// those codes up in the ZEMEUST and ZEMEEU codelists.
        /// </summary>
        public static ValidationResult ValidateR0006(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool isValid = true;
            // Nothing is checked until the destination reference number has at least 8 characters.
            // This also guarantees that the Substring(0, 2) call for the destination cannot go out
            // of range.
            if (string.IsNullOrEmpty(document.CustomsOfficeOfDestinationDeclared_referenceNumber)
                || document.CustomsOfficeOfDestinationDeclared_referenceNumber.Length < 8)
            {
                return null; //Kodu země lze určit, až budou všechny položky a musí být větší než 8, aby nespadla validace XFCG při jeho vyhodnocování
            }
            var blockDestination = string.IsNullOrEmpty(document.CustomsOfficeOfDestinationDeclared_referenceNumber);
            // An empty departure reference number leaves countryCodeDeparture null. The
            // departure-based requirement further down is then never applied.
            var blockDeparture = string.IsNullOrEmpty(document.CustomsOfficeOfDeparture_referenceNumber);

            var countryCodeDestination = blockDestination ? null : document.CustomsOfficeOfDestinationDeclared_referenceNumber.Substring(0, 2);
            var countryCodeDeparture = blockDeparture ? null : document.CustomsOfficeOfDeparture_referenceNumber.Substring(0, 2);

            // isDestinationCountryCountry decides whether some transit office must share the
            // destination's prefix. isDestinationCountryMemberOfEu is combined with the departure
            // test below.
            var isDestinationCountryCountry = !blockDestination && ValidationExtensions.CheckIsInCodelist(countryCodeDestination, "ZEMEUST" /*C_011*/, Codelists);
            bool isDestinationCountryMemberOfEu = !blockDestination && ValidationExtensions.CheckIsInCodelist(countryCodeDestination, "ZEMEEU" /*C_004*/, Codelists);
            var isDepartureCountryCountry = !blockDeparture && ValidationExtensions.CheckIsInCodelist(countryCodeDeparture, "ZEMEUST" /*C_011*/, Codelists);
            // When the destination country is in ZEMEUST, at least one declared transit office
            // must share its two-letter prefix. Transit offices with a missing or shorter reference
            // number are skipped.
            isValid = !isDestinationCountryCountry || (isDestinationCountryCountry && document.CustomsOfficeOfTransitDeclared.Any(x => !string.IsNullOrEmpty(x.referenceNumber) && x.referenceNumber.Length >= 2 && x.referenceNumber.Substring(0, 2) == countryCodeDestination));
            // When departure is in ZEMEUST and destination is in ZEMEEU, a transit office in an
            // ZEMEEU country is also required; that check skips missing or shorter reference numbers too.
            if (isDepartureCountryCountry && isDestinationCountryMemberOfEu)
            {
                // Example: the departure prefix is in ZEMEUST and the destination prefix is in
                // ZEMEEU. If no declared transit office has a prefix found in ZEMEEU, isValid
                // becomes false, even when the first check passed.
                isValid = isValid && document.CustomsOfficeOfTransitDeclared.Any(x => !string.IsNullOrEmpty(x.referenceNumber) && x.referenceNumber.Length >= 2 && ValidationExtensions.CheckIsInCodelist(x.referenceNumber.Substring(0, 2), "ZEMEEU" /*C_004*/, Codelists));
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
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
        public static ValidationResult ValidateR0007(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Applies only when the parent reference has type "CL234". In that case the value may be
        /// blank or anything except exactly "0".
        /// </summary>
        public static ValidationResult ValidateR0023(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool isValid = true;
            var valueData = (string)value;
            var parentValue = (AdditionalReference)parent.Value;
            if (!string.IsNullOrWhiteSpace(parentValue.type) && parentValue.type == "CL234")
            {
                // The comparison is an exact string match, so "0" fails while "00" or " 0" passes.
                // For any other reference type, isValid stays true.
                isValid = string.IsNullOrWhiteSpace(valueData) || valueData != "0";
            }
            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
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
        public static ValidationResult ValidateR0060(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Fails when the identification contains lowercase letters, but only if the border
        /// transport means' typeOfIdentification is one of the listed codes.
        /// </summary>
        public static ValidationResult ValidateR0076(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool isValid = true;

            // výčet kódů, pro které platí validace
            HashSet<int?> checkedCodesOfId = new HashSet<int?>
            {
                10, 21, 30, 40, 41, 80
            };

            string valueData = (string)value;
            var parentValue = (ActiveBorderTransportMeans)parent.Value;

            // A null typeOfIdentification is not in the set, so the rule passes and the value is
            // not inspected.
            if (checkedCodesOfId.Contains(parentValue.typeOfIdentification))
            {
                // char.IsLower also covers non-ASCII lowercase letters, while digits, spaces and
                // symbols are allowed. With code 10, "ab123" fails and "AB123" passes. With code
                // 20, both pass.
                isValid = !(valueData.Any(char.IsLower));
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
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
        /// <summary>
        /// An empty or null exit office reference passes. Otherwise it must equal the reference
        /// number of some declared transit office or the declared destination office.
        /// </summary>
        public static ValidationResult ValidateR0103(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (string)value;
            if (string.IsNullOrEmpty(valueData))
            {
                return null;
            }
            var parentValue = (CustomsOfficeOfExitForTransitDeclared)parent.Value;
            // Failure needs both conditions: no transit office matches and the destination does
            // not match either. A match on either side is enough to pass.
            if (document.CustomsOfficeOfTransitDeclared.All(item => item.referenceNumber != valueData)
                && document.CustomsOfficeOfDestinationDeclared_referenceNumber != valueData)
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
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

        /// <summary>
        /// The declared number of seals must equal the number of Seal entries on the same transport
        /// equipment. A null number counts as 0.
        /// </summary>
        public static ValidationResult ValidateR0106(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (int?)value;
            var parentValue = (TransportEquipment)parent.Value;
            // Example: a value of 2 with three seals fails. A null value with no seals passes, and
            // a value of 0 with one seal fails.
            if ((valueData == null ? 0 : valueData.Value) != parentValue.Seal.Count())
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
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
        /// <summary>
        /// Fails when the seal identifier occurs more than once across the seals of all transport
        /// equipment in the consignment. Each duplicated seal gets its own failure.
        /// </summary>
        public static ValidationResult ValidateR0107(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var valueData = (string)value;
            var parentValue = (Seal)parent.Value;
            // String equality here is ordinal and case-sensitive, so "ab1" and "AB1" count as
            // different seals. Two seals whose identifiers are both null do match each other.
            var seals = document.Consignment_TransportEquipment.SelectMany(te => te.Seal).Where(seal => seal.identifier == valueData);

            if (seals.Count() > 1)
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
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
        /// <summary>
        /// The value is only required when the document has an authorisation of type C521 and also
        /// one of type C523. In that case it must be present and greater than 0, so null, 0 or -1
        /// fail.
        /// </summary>
        public static ValidationResult ValidateR0165(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var valueData = (int?)value;
            var parentValue = (TransportEquipment)parent.Value;

            // Without both authorisation types, isValid stays true and the rule passes whatever
            // the value is.
            if (document.Authorisation.Any(a => a.type == "C521"))
            {
                if (document.Authorisation.Any(a => a.type == "C523"))
                {
                    isValid = valueData != null && valueData.Value > 0;
                }
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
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
        /// <summary>
        /// A packaging entry declaring 0 packages must be matched by some item in the same house
        /// consignment. That item needs packaging with the same type and shipping marks and a
        /// package count above 0.
        /// </summary>
        public static ValidationResult ValidateR0219(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var valueData = (int?)value;
            var parentValue = (Packaging)parent.Value;

            // The index taken from the path is treated as 1-based and turned into a zero-based
            // list index. For example, 1 selects the first house consignment.
            var itemIndex = parentPath.GetIndexInElementPath(2).Value - 1;
            // A null count is not equal to 0, so a missing count passes without any search.
            if (valueData == 0)
            {
                // The parent packaging has 0 packages, so it can never satisfy numberOfPackages >
                // 0 and cannot match itself. Type and shipping marks must both be equal, with null
                // matching only null.
                isValid = document.Consignment_HouseConsignment[itemIndex].ConsignmentItem.Any((ci) => ci.Packaging.Count(p => p.typeOfPackages == parentValue.typeOfPackages && p.shippingMarks == parentValue.shippingMarks && p.numberOfPackages > 0) > 0);
            }

            if (!isValid)
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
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
        public static ValidationResult ValidateR0220(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Checks an item's value against zero-package packaging and the other items' gross mass.
        /// </summary>
        public static ValidationResult ValidateR0221(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            var isValid = true;
            var valueData = (decimal?)value;
            var parentValue = (ConsignmentItem)parent.Value;
            // A null value is not treated as zero.
            bool isCurrentInvolvedZero = valueData != null && valueData.Value == 0;
            // An item counts as involved when any of its packaging entries explicitly declares 0
            // packages. A missing package count does not count.
            bool isDocumentInvolved = parentValue.Packaging.Any(p => p.numberOfPackages.HasValue && p.numberOfPackages.Value == 0);
            // This searches every item in every house consignment. The parent item is excluded by
            // reference identity, not by content, so an identical copy of it would still count.
            bool itemHaselseWithGrossMassMoreThanZero = document.Consignment_HouseConsignment
                .SelectMany(hc => hc.ConsignmentItem)
                .Any((ci) =>
                    ((object)ci != (object)parentValue)
                    && (ci.Commodity_GoodsMeasure_grossMass != null && ci.Commodity_GoodsMeasure_grossMass.Value != 0));
            // There are exactly two passing cases. One is a value of 0 on an involved item while
            // another item has a nonzero gross mass. The other is a nonzero or null value on an
            // item with no zero-package packaging. Example: a value of 0 with no zero-package
            // packaging fails, and a value of 5 on an involved item also fails.
            if (!((isCurrentInvolvedZero && isDocumentInvolved && itemHaselseWithGrossMassMoreThanZero)
                || (!isDocumentInvolved && !isCurrentInvolvedZero)))
            {
                return new ValidationResult
                {
                    Errors = new List<ValidationFailure>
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
        #endregion
        #endregion
        #endregion
    }
}
