/*
 * Holds conditional-presence rules for a TcpV transit declaration. Every method is static and has
 * the same seven-parameter signature, so a caller can pick one by rule name and call it the same
 * way. Each method casts the element value it is given to the type its rule expects. It then
 * checks that value against other fields of the whole document, or against the parent object that
 * holds the element. A pass returns null; a failure returns a ValidationResult with one
 * ValidationFailure holding the element name, the parent path with an optional [parentIndex]
 * suffix, the constraint name and a severity. The methods keep no shared state, and each G rule,
 * like several CN rules, returns null without any check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ015C_Validation
    {
        /// <summary>
        /// Checks a decimal value on a consignment item against the house consignment that contains
        /// it. If that house consignment has a previous document of type N830, the value is
        /// required. Otherwise, if the transit operation's reduced dataset indicator is true, the
        /// value must be absent. In any other case any value passes. The parent must be a
        /// ConsignmentItem or the cast throws InvalidCastException.
        /// </summary>
        public static ValidationResult ValidateC0837(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool result = true;
            decimal? localValue = (decimal?)value;
            ConsignmentItem ciParent = (ConsignmentItem)parent.Value;
            // GetIndexInElementPath(1) must yield a value, because .Value is read directly. A path
            // index of 3, for example, gives list index 2, the third house consignment.
            int index = parentPath.GetIndexInElementPath(1).Value - 1; //Pozor! Indexujou se od nuly, takže vezmeme 1 předchozí index...
            // An index outside the house consignment list leaves result true, so the rule passes
            // instead of throwing.
            if (index >= 0 && index < document.Consignment_HouseConsignment.Count)
            {
                // The N830 branch takes priority: when it applies, the reduced dataset indicator
                // is never consulted.
                if (ValidateIsUsed(document.Consignment_HouseConsignment[index].PreviousDocument) &&
                    document.Consignment_HouseConsignment[index].PreviousDocument.Any(a => a.type == "N830"))
                {
                    result = localValue != null;
                }
                else if (document.TransitOperation_reducedDatasetIndicator != null && 
                    document.TransitOperation_reducedDatasetIndicator.GetValueOrDefault())
                {
                    result = localValue == null;
                }
            }

            if (!result)
            {
                // The failure path appends the bracketed parentIndex when present, so parentPath
                // "X" with parentIndex 2 gives "X[2]". The message puts the constraint name inside
                // an HTML anchor with class rule.
                return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""), 
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error } } };
            }
            else
            {
                // Returning null, not an empty ValidationResult, is how every method here signals
                // a pass.
                return null;
            }
        }

        /// <summary>
        /// Checks a date against authorisation C521 and the additional declaration type. It passes
        /// in three cases: no C521 and a null TransitOperation_limitDate on the document; C521 with
        /// declaration type D; or C521 with any other type and the passed date set to something
        /// other than DateTime.MinValue. The first case reads the document's limit date, not the
        /// passed value.
        /// </summary>
        public static ValidationResult ValidateC0839(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            DateTime? localValue = (DateTime?)value;
            // Any authorisation of type C521 counts, however many there are.
            bool isC521Used = document.Authorisation.Any(a => a.type == "C521");
            // For example, C521 with type A and a date of DateTime.MinValue fails, because
            // MinValue is treated as no date. No C521 with a limit date set also fails, because no
            // clause covers that combination.
            bool result = ((!isC521Used && document.TransitOperation_limitDate == null)
                            || (isC521Used && document.TransitOperation_additionalDeclarationType == "D")) //CZ.m2
                            || ((isC521Used && document.TransitOperation_additionalDeclarationType != "D"
                            && localValue != null && localValue.Value != DateTime.MinValue)); //CZ.m1
            if (!result)
            {
                return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""), 
                    ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error } } };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Ties the value to TIR. When the declaration type is exactly "TIR" (a case-sensitive
        /// comparison) the string must be non-blank. Otherwise it must be null, empty or whitespace
        /// only.
        /// </summary>
        public static ValidationResult ValidateC0904(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string localValue = (string)value;
            bool isTIR = document.TransitOperation_declarationType == "TIR";
            bool isFilled = !string.IsNullOrWhiteSpace(localValue);
            // The ternary picks which state is required, and the negation turns a mismatch into a
            // failure. For example, declaration type T1 with a value of " " passes, because
            // whitespace counts as not filled.
            if (!(isTIR  ? isFilled : !isFilled) )
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint, Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Keeps country of dispatch at a single level among the consignment, its house
        /// consignments and their consignment items, choosing the check by the runtime type of the
        /// parent object. A filled value requires the other relevant levels to be blank. A blank
        /// value requires some other level to supply the country.
        /// </summary>
        public static ValidationResult ValidateC0909(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool result = true;
            string localValue = (string)value;

            // At most one of these flags can be true. A null parent.Value fails all three type
            // tests and falls through to the last branch.
            bool parentIsTcpV = parent.Value is TcpV;
            bool parentIsHC = parent.Value is HouseConsignment;
            bool parentIsCI = parent.Value is ConsignmentItem;

            if (parentIsTcpV)
            {
                // With a document-level value, every house consignment and each of its items must
                // be blank. An empty house consignment list passes, because All is true on an
                // empty sequence.
                if (!string.IsNullOrWhiteSpace(localValue))
                {
                    result = document.Consignment_HouseConsignment.All(hc =>
                        string.IsNullOrWhiteSpace(hc.countryOfDispatch) &&
                        hc.ConsignmentItem.All(ci => string.IsNullOrWhiteSpace(ci.countryOfDispatch)));
                }
                else
                {
                    // With no document-level value, each house consignment must carry its own
                    // country or have all its items carry one. A house consignment with no items
                    // passes this test vacuously.
                    result = document.Consignment_HouseConsignment.All(hc =>
                        !string.IsNullOrWhiteSpace(hc.countryOfDispatch) ||
                        hc.ConsignmentItem.All(ci => !string.IsNullOrWhiteSpace(ci.countryOfDispatch)));
                }
            }
            else if (parentIsHC)
            {
                // Only the items of this parent house consignment are checked, not those of its
                // siblings.
                if (!string.IsNullOrWhiteSpace(localValue))
                {
                    result = string.IsNullOrWhiteSpace(document.Consignment_countryOfDispatch) &&
                       ((HouseConsignment)parent.Value).ConsignmentItem.All(ci => string.IsNullOrWhiteSpace(ci.countryOfDispatch));
                }
                else
                {
                    result = !string.IsNullOrWhiteSpace(document.Consignment_countryOfDispatch) ||
                        ((HouseConsignment)parent.Value).ConsignmentItem.All(ci => !string.IsNullOrWhiteSpace(ci.countryOfDispatch));
                }
            }
            else if (parentIsCI)
            {
                // The house consignment is found from the path's one-based index minus one. The
                // path must carry an index that falls within the list, because the cast and the
                // indexer are applied directly.
                HouseConsignment hc = document.Consignment_HouseConsignment[(int)parentPath.GetIndexInElementPath(1) - 1];
                // Only the consignment and the containing house consignment are consulted; sibling
                // items play no part.
                if (!string.IsNullOrWhiteSpace(localValue))
                {
                    result = string.IsNullOrWhiteSpace(document.Consignment_countryOfDispatch) &&
                        string.IsNullOrWhiteSpace(hc.countryOfDispatch);
                }
                else
                {
                    result = !string.IsNullOrWhiteSpace(document.Consignment_countryOfDispatch) ||
                        !string.IsNullOrWhiteSpace(hc.countryOfDispatch);
                }
            }
            else
            {
                // For any other parent type, country of dispatch must be blank at all three
                // levels, whatever value was passed.
                result = string.IsNullOrWhiteSpace(document.Consignment_countryOfDispatch) &&
                        document.Consignment_HouseConsignment.All(hc => string.IsNullOrWhiteSpace(hc.countryOfDispatch) &&
                            hc.ConsignmentItem.All(i => string.IsNullOrWhiteSpace(i.countryOfDispatch)));
            }

            if (!result)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint, Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            else
            {
                return null;
            }
        }
        #region CZ.m
        /// <summary>
        /// Ties the value's presence to the fallback procedure flag. With the flag true the value
        /// must be filled; with it false or null the value must be absent.
        /// </summary>
        public static ValidationResult ValidateCN001(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // Presence is judged by type. Null is absent, and a date counts when it has a value. A
            // string counts when non-empty, so a whitespace-only string counts as filled. Any
            // other non-null object counts as filled.
            var isFilled = value != null;
            if (isFilled && value is DateTime?)
                isFilled = ((DateTime?)value).HasValue;
            else if (isFilled && value is string)
                isFilled = !string.IsNullOrEmpty((string)value);

            // GetValueOrDefault makes a missing fallback flag act as false, so a document without
            // the flag must leave the value empty.
            var result = (document.TransitOperation_fallbackProcedure.GetValueOrDefault() && isFilled) || (!document.TransitOperation_fallbackProcedure.GetValueOrDefault() && !isFilled); //CZ.m4
            if (!result)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint, Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Always passes: no check is made, so this element never produces a failure.
        /// </summary>
        public static ValidationResult ValidateCN002(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null; //CZ.m4
        }

        /// <summary>
        /// Passes whenever the binding itinerary flag is true. When the flag is explicitly false,
        /// the value must be null or empty.
        /// </summary>
        public static ValidationResult ValidateCN013(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string localValue = (string)value;
            // A null flag satisfies neither clause: GetValueOrDefault gives false for the first,
            // and null == false is false for the second. So with no flag the rule fails even for
            // an empty value.
            bool result = (document.TransitOperation_bindingItinerary.GetValueOrDefault()) || (document.TransitOperation_bindingItinerary == false && string.IsNullOrEmpty(localValue)); //CZ.m6
            if (!result)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint, Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Like CN002, this rule and CN029, CN031, CN040, CN043 and CN047 accept every input.
        /// </summary>
        public static ValidationResult ValidateCN020(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null; //CZ.m7
        }

        /// <summary>
        /// Requires a non-blank value when the parent consignment item has any previous document of
        /// type NMRN; otherwise any value passes. The parent must be a ConsignmentItem for the cast
        /// to succeed.
        /// </summary>
        public static ValidationResult ValidateCN021(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            string localValue = (string)value;
            bool parentPreviousDocNMRN = ((ConsignmentItem)parent.Value).PreviousDocument.Any(pd => pd.type == "NMRN"); //Jedná se opravdu o parent, loc je vždy null
            bool precondition = !string.IsNullOrWhiteSpace(localValue);

            // Written as an implication: without NMRN the rule passes outright, and with NMRN it
            // passes only when a value is present.
            bool result = !parentPreviousDocNMRN || precondition; //CZ.m8
            if (!result)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint, Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            else
            {
                return null;
            }
        }

        public static ValidationResult ValidateCN029(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null; //CZ.m9
        }

        /// <summary>
        /// Serves two elements. When the element name is typeOfPackages the value is read as a
        /// string, otherwise as a nullable int, so the caller must pass a value of the matching
        /// type. The parent previous document's type and quantity decide which rule applies.
        /// </summary>
        public static ValidationResult ValidateCN030(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool result = true;
            PreviousDocument parentPD = (PreviousDocument)parent.Value; //Jedná se opravdu o parent, loc je vždy null
            bool isTypeOfPackagesLocalFilled = false;
            if (validationInfo.ElementName == "typeOfPackages")
                isTypeOfPackagesLocalFilled = !string.IsNullOrWhiteSpace((string)value);
            else
                isTypeOfPackagesLocalFilled = ((int?)value).HasValue;
            // Type N337 or N355 with a quantity forbids the value. Type N337 or N355 without a
            // quantity leaves it free. Any other type, or a blank type, requires it.
            bool preconditionPDTypeIsFilled = !string.IsNullOrWhiteSpace(parentPD.type) && (parentPD.type == "N337" || parentPD.type == "N355");
            bool preconditionPDQuantityIsFilled = parentPD.quantity.HasValue && parentPD.quantity.HasValue;

            // For example, type N355 with quantity 10 and a value present fails. Type N337 with no
            // quantity passes either way. A blank type with no value fails.
            if (preconditionPDTypeIsFilled)
            {
                if (preconditionPDQuantityIsFilled)
                {
                    result = !isTypeOfPackagesLocalFilled; //CZ.m10
                }
            }
            else
            {
                result = isTypeOfPackagesLocalFilled; //CZ.m18
            }
            if (!result)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint, Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            else
            {
                return null;
            }

        }

        public static ValidationResult ValidateCN031(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null; //CZ.m10
        }

        /// <summary>
        /// Checks the departure transport means passed as a list against the inland mode of
        /// transport, the container indicator and any Y026 additional references.
        /// </summary>
        public static ValidationResult ValidateCN038(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool result = true;
            List<DepartureTransportMeans> localDTM = (List<DepartureTransportMeans>)value;
            // A null inland mode counts as 0, so it never selects the mode 5 branch.
            bool preconditionInLD = document.Consignment_inlandModeOfTransport.GetValueOrDefault() == 5;
            if (preconditionInLD)
            {
                // With mode 5, the passed list must not be in use, as judged by ValidateIsUsed.
                result = !ValidateIsUsed(localDTM); //CZ.m11
            }
            else
            {
                bool preconditionContainerIndicator = document.Consignment_containerIndicator.HasValue && document.Consignment_containerIndicator.Value;
                // The consignment-level Y026 test sits inside the house-consignment Any, so it
                // only counts when at least one house consignment exists.
                bool preconditionAdditionalReferenceY26 = document.Consignment_HouseConsignment.Any(hc => hc.AdditionalReference.Any(ar => ar.type == "Y026") || document.Consignment_AdditionalReference.Any(ar => ar.type == "Y026"));
                // Transport means are required only when there is neither a container indicator
                // nor a Y026 reference. They may appear at consignment level or on any house
                // consignment; otherwise the rule passes. This branch reads the document's lists,
                // not the passed value.
                if (!(preconditionContainerIndicator || preconditionAdditionalReferenceY26))
                {
                    result = ValidateIsUsed(document.Consignment_DepartureTransportMeans) || document.Consignment_HouseConsignment.Any(hc => ValidateIsUsed(hc.DepartureTransportMeans)); //CZ.m12
                }
            }

            if (!result)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint, Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Requires the decimal value when additional information code 20300 appears anywhere: at
        /// consignment level, on any house consignment, or on any consignment item.
        /// </summary>
        public static ValidationResult ValidateCN039(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool result = true;
            decimal? localValue = (decimal?)value;
            bool preconditionContainsKod20300 = document.Consignment_AdditionalInformation.Any(c => !string.IsNullOrWhiteSpace(c.code) && c.code == "20300") ||
                document.Consignment_HouseConsignment.Any(ai => ai.AdditionalInformation.Any(c => !string.IsNullOrWhiteSpace(c.code) && c.code == "20300")) ||
                document.Consignment_HouseConsignment.Any(ci => ci.ConsignmentItem.Any(ai => ai.AdditionalInformation.Any(c => !string.IsNullOrWhiteSpace(c.code) && c.code == "20300")));
            // Without code 20300 the value is free, and a present value passes in every case.
            if (preconditionContainsKod20300)
            {
                if(localValue == null)
                    result = false; //CZ.m13
            }

            if (!result)
            {
                // This failure is reported with ValidationSeverity.Info and its own message text,
                // not as an error like the other rules.
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Důležitá informace o pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint, Severity = ValidationSeverity.Info
                        }
                    }
                };
            }
            else
            {
                return null;
            }
        }

        public static ValidationResult ValidateCN040(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null; //CZ.m14
        }

        public static ValidationResult ValidateCN043(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null; //CZ.m16
        }

        public static ValidationResult ValidateCN047(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null; //CZ.m17
        }
        #endregion


        #region CZ Pravidla navíc

        /// <summary>
        /// Ignores the passed value and parent. For any additional declaration type other than D,
        /// including null, the document must pass ValidateConsignment_LocationOfGoodsIsUsed. Type D
        /// always passes.
        /// </summary>
        public static ValidationResult ValidateCN710(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            bool result = true;
            if (document.TransitOperation_additionalDeclarationType != "D")
            {
                result = ValidateConsignment_LocationOfGoodsIsUsed(document); //CZ-CN710
            }

            if (!result)
            {
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                            ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>",
                            BrokenRuleName = constraint, Severity = ValidationSeverity.Error
                        }
                    }
                };
            }
            else
            {
                return null;
            }
        }
#endregion

#region Generic Validations
        /// <summary>
        /// Each G rule from here to the end returns null for every input, so none of them ever
        /// reports a failure.
        /// </summary>
        public static ValidationResult ValidateG0001(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0002(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0005(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0006(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0014(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0020(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0021(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0024(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0026(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0030(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0033(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0050(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0057(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0058(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0061(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0062(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0068(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0069(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0071(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        public static ValidationResult ValidateG0072(string constraint, object value, ParentInfo parent, TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        #endregion
    }
}
