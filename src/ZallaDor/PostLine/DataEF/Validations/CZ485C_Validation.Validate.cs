/*
 * Validates single nullable values of a DDovozZNH document against their ValidationInfo metadata,
 * with one Validate extension overload each for int, long, decimal, bool and DateTime. Every
 * overload first checks the Required flag and, for a missing required value, returns a single
 * error at once. Otherwise it runs that type's checks in a fixed order (range for the numeric
 * types, codelist membership for int, number format for decimal) and ends with CheckConstraints,
 * which also receives the parent info and the whole document. Failures from all steps are gathered
 * into one ValidationResult rather than stopping at the first.
 */
using Jxx.ModelsDataEf;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.ModelsDataEF.Formulare.Dovoz.Validations;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ485C_Validation
	{
		#region int
		/// <summary>
		/// The int overload is the only one that also checks codelist membership; otherwise it
		/// follows the same order as the long overload.
		/// </summary>
		public static ValidationResult Validate(this int? value, ParentInfo parentData, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			// inicializace
			ValidationResult result = new ValidationResult();

			// kontrola vyplnění
			if (value == null && validationInfo.Required)
			{
				// ParentPath gets the index in brackets only when one is given, so parentPath
				// "Goods" with parentIndex 2 becomes "Goods[2]", and with a null index stays
				// "Goods".
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
					ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				// The early return skips every later check for a missing required value. A null
				// value that is not required falls through, so ChackRange and CheckConstraints are
				// still called with null.
				return result;
			}

			// Rozsah
			ValidationResult validationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
			// Range errors are copied only when the range result reports itself invalid, and the
			// later checks still run.
			if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);

			// Číselník - kontrola, zda je hodnota v číselníku
			if (value != null && validationInfo.Codelist != null && validationInfo.Codelist.Length > 0)
			{
				// This step is reached only for a non-null value with a non-empty Codelist. The
				// number is turned into text first, so 5 is looked up as "5" in the class's
				// Codelists.
				validationResult = value.Value.ToString().CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
				if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);
			}

			// kontroly constraints
			validationResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
			// Unlike the earlier steps, this result is tested for null rather than IsValid. A null
			// result adds nothing, and any errors in a non-null result are appended.
			if (validationResult != null) result.Errors.AddRange(validationResult.Errors);

			// návrat výsledků
			return result;
		}
		#endregion int

		#region long
		/// <summary>
		/// Same flow as the int overload, but with no codelist step: only range and constraints
		/// follow the required check.
		/// </summary>
		public static ValidationResult Validate(this long? value, ParentInfo parentData, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			// inicializace
			ValidationResult result = new ValidationResult();

			// kontrola vyplnění
			if (value == null && validationInfo.Required)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
					ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// Rozsah
			ValidationResult validationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
			if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);

			// kontroly constraints
			validationResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
			if (validationResult != null) result.Errors.AddRange(validationResult.Errors);

			// návrat výsledků
			return result;
		}
		#endregion long

		#region decimal
		/// <summary>
		/// The decimal overload adds a number format check between the range check and the
		/// constraints.
		/// </summary>
		public static ValidationResult Validate(this decimal? value, ParentInfo parentData, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			// inicializace
			ValidationResult result = new ValidationResult();

			// kontrola vyplnění
			if (value == null && validationInfo.Required)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
					ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// Rozsah
			ValidationResult validationResult = value.ChackRange(validationInfo, parentPath, parentIndex);
			if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);

			// kontrola formátu čísla
			validationResult = value.ChackNumberFormat(validationInfo, parentPath, parentIndex);
			// Format errors are appended next to any range errors, so one decimal can report both
			// kinds at once.
			if (!validationResult.IsValid) result.Errors.AddRange(validationResult.Errors);

			// kontroly constraints
			validationResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
			if (validationResult != null) result.Errors.AddRange(validationResult.Errors);

			// návrat výsledků
			return result;
		}
		#endregion decimal

		#region Validate bool
		/// <summary>
		/// For bool there is no range, codelist or format step, so only the required check and the
		/// constraints apply.
		/// </summary>
		public static ValidationResult Validate(this bool? value, ParentInfo parentData, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			// inicializace
			ValidationResult result = new ValidationResult();

			// kontrola vyplnění
			if (value == null && validationInfo.Required)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
					ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// kontroly constraints
			ValidationResult validationResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
			if (validationResult != null) result.Errors.AddRange(validationResult.Errors);

			// návrat výsledků
			return result;
		}
		#endregion Validate bool

		#region Validate DateTime
		/// <summary>
		/// DateTime values get the same two steps as bool. Any date limits therefore have to come
		/// from CheckConstraints.
		/// </summary>
		public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			// inicializace
			ValidationResult result = new ValidationResult();

			// kontrola vyplnění
			if (value == null && validationInfo.Required)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex != null ? $"[{parentIndex}]" : ""),
					ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// kontroly constraints
			ValidationResult validationResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
			if (validationResult != null) result.Errors.AddRange(validationResult.Errors);

			// návrat výsledků
			return result;
		}
		#endregion Validate DateTime
	}
}
