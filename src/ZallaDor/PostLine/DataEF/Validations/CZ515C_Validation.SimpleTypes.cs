/*
 * Validates nullable int, long, decimal, bool and DateTime values through extension overloads of a
 * partial static validation class, and each overload returns a new ValidationResult whose Errors
 * list collects the failures found. Each overload first handles a missing value: if the
 * ValidationInfo marks it required, one error naming ElementName and the indexed parent path is
 * added and the method returns at once, skipping all other checks. A null value that is not
 * required continues into the later checks. The numeric overloads then merge range results, the
 * decimal one also adds number-format results and the int one adds codelist results, and every
 * overload ends with CheckConstraints, which also receives the parent data and the whole VVyvoz
 * document.
 */
using System;
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ515C_Validation
    {
        /// <summary>
        /// For int values the checks run in this order: required, range, codelist, constraints.
        /// Errors are appended in that order, so range failures come before codelist and constraint
        /// failures in the result.
        /// </summary>
        public static ValidationResult Validate(this int? value, ParentInfo parentData, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult validationResult = new ValidationResult();

            if (value == null)
            {
                // A null value fails here only when Required is set; otherwise execution drops
                // through, so the later checks still run with a null value.
                if (validationInfo.Required)
                {
                    // ParentPath gets the index appended in brackets when one is given: parentPath
                    // "Items" with parentIndex 2 gives "Items[2]", while a null index leaves
                    // "Items" unchanged.
                    validationResult.Errors.Add(new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                        Severity = ValidationSeverity.Error
                    });
                    // Returning here keeps a missing required value to exactly one error, with no
                    // range or constraint results added.
                    return validationResult;
                }
            }

            // Range errors are copied only when the result reports itself invalid, so a valid
            // result adds nothing.
            ValidationResult a = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!a.IsValid)
            {
                validationResult.Errors.AddRange(a.Errors);
            }

            // The codelist lookup needs both a present value and a non-empty Codelist; a null or
            // zero-length Codelist skips it entirely. The number is compared in its string form,
            // so 42 is checked as "42" against the shared Codelists data.
            if (value != null && validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
            {
                a = value.Value.ToString().CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                if (!a.IsValid)
                {
                    validationResult.Errors.AddRange(a.Errors);
                }
            }

            a = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            // CheckConstraints may return null, which is treated as no errors. Unlike the other
            // checks, its errors are appended without looking at IsValid.
            if (a != null)
            {
                validationResult.Errors.AddRange(a.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// Same flow as the int overload but with no codelist step: required, then range, then
        /// constraints.
        /// </summary>
        public static ValidationResult Validate(this long? value, ParentInfo parentData, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult validationResult = new ValidationResult();

            if (value == null)
            {
                if (validationInfo.Required)
                {
                    validationResult.Errors.Add(new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                        Severity = ValidationSeverity.Error
                    });
                    return validationResult;
                }
            }

            ValidationResult a = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!a.IsValid)
            {
                validationResult.Errors.AddRange(a.Errors);
            }

            a = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (a != null)
            {
                validationResult.Errors.AddRange(a.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// Decimal values get a number-format check between range and constraints, so one value can
        /// report both a range error and a format error.
        /// </summary>
        public static ValidationResult Validate(this decimal? value, ParentInfo parentData, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult validationResult = new ValidationResult();

            if (value == null)
            {
                if (validationInfo.Required)
                {
                    validationResult.Errors.Add(new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                        Severity = ValidationSeverity.Error
                    });
                    return validationResult;
                }
            }

            ValidationResult a = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!a.IsValid)
            {
                validationResult.Errors.AddRange(a.Errors);
            }

            a = value.ChackNumberFormat(validationInfo, parentPath, parentIndex);
            if (!a.IsValid)
            {
                validationResult.Errors.AddRange(a.Errors);
            }

            a = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (a != null)
            {
                validationResult.Errors.AddRange(a.Errors);
            }

            return validationResult;
        }

        /// <summary>
        /// Bool values have no range or format to check, so after the required test only
        /// CheckConstraints contributes errors.
        /// </summary>
        public static ValidationResult Validate(this bool? value, ParentInfo parentData, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult validationResult = new ValidationResult();
            if (value == null)
            {
                if (validationInfo.Required)
                {
                    validationResult.Errors.Add(new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                        Severity = ValidationSeverity.Error
                    });
                    return validationResult;
                }
            }

            ValidationResult a = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (a != null)
            {
                validationResult.Errors.AddRange(a.Errors);
            }

            return validationResult;            
        }

        /// <summary>
        /// DateTime values follow the bool pattern: the required test, then CheckConstraints only.
        /// </summary>
        public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, VVyvoz document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult validationResult = new ValidationResult();
            if (value == null)
            {
                if (validationInfo.Required)
                {
                    validationResult.Errors.Add(new ValidationFailure()
                    {
                        ElementName = validationInfo.ElementName,
                        ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
                        ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
                        Severity = ValidationSeverity.Error
                    });
                    return validationResult;
                }
            }

            ValidationResult a = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            if (a != null)
            {
                validationResult.Errors.AddRange(a.Errors);
            }

            return validationResult;
        }
    }
}
