/*
 * Runs each comma-separated constraint from the validation info against the value and merges their
 * errors, returning the merged result only when it is invalid.
 */
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ415C_Validation
	{
		public static ValidationResult CheckConstraints(this object value, ParentInfo parent, Models.DDovozCP.DDovozCP document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			var result = new ValidationResult();

			if (!string.IsNullOrEmpty(validationInfo.Constraints))
			{
				// Entries are trimmed before the set drops duplicates, so "Max, Max" is checked
				// once.
				foreach (var constraint in new System.Collections.Generic.HashSet<string>(validationInfo.Constraints
						 .Split(new[] { "," }, System.StringSplitOptions.RemoveEmptyEntries)
						 .Select(constraint => constraint.Trim())))
				{
					ValidationResult constraintResult = ValidateConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// A null constraint result adds no errors.
					if (constraintResult != null)
					{
						result.Errors.AddRange(constraintResult.Errors);
					}
				}
			}

			// A passing check yields null rather than an empty result.
			if (!result.IsValid)
			{
				return result;
			}

			return null;
		}
	}
}
