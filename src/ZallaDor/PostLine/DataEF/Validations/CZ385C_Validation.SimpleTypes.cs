using DatabazeReference.Lib;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.Ncts.Klient;
using System;

namespace ZallaDor.PostLine.DataEF.Validations
{
	/// <summary>
	/// Třída, která zajišťuje validace pro jednotlivé položky v OU
	/// </summary>
	public static partial class CZ385C_Validation
	{
        /// <summary>
        /// Validační funkce pro celočíselné hodnoty
        /// </summary>
        /// <param name="value">Validovaná hodnota</param>
        /// <param name="parentData">Informac o nadřazeném objektu</param>
        /// <param name="document">Validovaný dokument</param>
        /// <param name="validationInfo">Informace o validační pravidle</param>
        /// <param name="parentPath">Cesta k nadřazenému objektu</param>
        /// <param name="parentIndex">Index nadřazeného objektu</param>
        /// <returns></returns>
        public static ValidationResult Validate(this int? value, ParentInfo parentData, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();

            // A missing required value yields exactly one error and returns at once, so range,
            // code-list and constraint checks never run on it; an optional null falls through to
            // those checks.
            if ((value == null) && validationInfo.Required)
            {
                // The path gets the parent index in brackets only when one is given, e.g.
                // parentPath "Items" with index 2 gives "Items[2]"; with no index the path is left
                // unchanged.
                result.Errors.Add(new ValidationFailure { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            // ChackRange receives the nullable value itself, so an optional value that is null
            // still reaches it; the range check and the code-list check below each add their own
            // errors, so one value can report both.
            ValidationResult checkResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!checkResult.IsValid)
                result.Errors.AddRange(checkResult.Errors);


            // The code-list test runs only for a present value and a non-empty code list; the
            // number is compared as its ToString text, so a code written with leading zeros would
            // not match.
            if ((value != null) && (validationInfo.Codelist != null) && (validationInfo.Codelist.Length > 0))
            {
                // The text form uses the current culture's ToString, and for a whole number this
                // has no separators, e.g. 42 becomes "42".
                checkResult = value.Value.ToString().CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
                if (!checkResult.IsValid)
                    result.Errors.AddRange(checkResult.Errors);
            }

            //Kontrola videnčního pravidla
            checkResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            //Kontroly byly zadány
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);

            // Errors collect in order: range, then code list, then constraints; a caller that
            // shows only the first error sees the range problem first.
            return result;
        }

        /// <summary>
        /// Validační funkce pro celočíselné hodnoty
        /// </summary>
        /// <param name="value">Validovaná hodnota</param>
        /// <param name="parentData">Informac o nadřazeném objektu</param>
        /// <param name="document">Validovaný dokument</param>
        /// <param name="validationInfo">Informace o validační pravidle</param>
        /// <param name="parentPath">Cesta k nadřazenému objektu</param>
        /// <param name="parentIndex">Index nadřazeného objektu</param>
        /// <returns></returns>
        public static ValidationResult Validate(this long? value, ParentInfo parentData, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();

            // Same early return as the int version; a long value is never checked against a code
            // list here, only for range and constraints.
            if ((value == null) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            ValidationResult checkResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!checkResult.IsValid)
                result.Errors.AddRange(checkResult.Errors);

            //Kontrola videnčního pravidla
            checkResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            //Kontroly byly zadány
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);

            return result;
        }

        /// <summary>
        /// Validační funkce pro desetinné hodnoty
        /// </summary>
        /// <param name="value">Validovaná hodnota</param>
        /// <param name="parentData">Informac o nadřazeném objektu</param>
        /// <param name="document">Validovaný dokument</param>
        /// <param name="validationInfo">Informace o validační pravidle</param>
        /// <param name="parentPath">Cesta k nadřazenému objektu</param>
        /// <param name="parentIndex">Index nadřazeného objektu</param>
        /// <returns></returns>
        public static ValidationResult Validate(this decimal? value, ParentInfo parentData, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();

            // Same early return as the int version; a missing required decimal reports only
            // presence, not format.
            if ((value == null) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            ValidationResult checkResult = value.ChackRange(validationInfo, parentPath, parentIndex);
            if (!checkResult.IsValid)
                result.Errors.AddRange(checkResult.Errors);

            //Kontrola formátu desetinného čísla
            checkResult = value.ChackNumberFormat(validationInfo, parentPath, parentIndex);
            if (!checkResult.IsValid)
                result.Errors.AddRange(checkResult.Errors);

            //Kontrola videnčního pravidla
            checkResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            //Kontroly byly zadány
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);

            return result;
        }

        /// <summary>
        /// Validační funkce pro hodnoty bool?
        /// </summary>
        /// <param name="value"></param>
        /// <param name="parentData"></param>
        /// <param name="document"></param>
        /// <param name="validationInfo"></param>
        /// <param name="parentPath"></param>
        /// <param name="parentIndex"></param>
        /// <returns></returns>
        public static ValidationResult Validate(this bool? value, ParentInfo parentData, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // A yes/no value has no range, format or code list, so beyond presence only the
            // document-level constraints apply.
            ValidationResult result = new ValidationResult();

            if ((value == null) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            //Kontrola videnčního pravidla
            ValidationResult checkResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            //Kontroly byly zadány
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);

            return result;
        }

        /// <summary>
        /// Validace datumu a času
        /// </summary>
        /// <param name="value">Validovaná hodnota</param>
        /// <param name="parentData">Informac o nadřazeném objektu</param>
        /// <param name="document">Validovaný dokument</param>
        /// <param name="validationInfo">Informace o validační pravidle</param>
        /// <param name="parentPath">Cesta k nadřazenému objektu</param>
        /// <param name="parentIndex">Index nadřazeného objektu</param>
        /// <returns></returns>
        public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, DovozDU document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // Dates get presence and constraint checks only; any limits on a date must come from
            // the constraint rules, since no range check is made here.
            ValidationResult result = new ValidationResult();

            //Hodnota není vyplněna, ale musí být
            if ((value == null) && validationInfo.Required)
            {
                result.Errors.Add(new ValidationFailure { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return result;
            }

            //Kontrola videnčního pravidla
            ValidationResult checkResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
            //Kontroly byly zadány
            if (checkResult != null)
                result.Errors.AddRange(checkResult.Errors);

            return result;
        }

    }
}
