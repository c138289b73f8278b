/*
 * Runs a comma-separated list of rule codes against one value of a TETDO document and gathers
 * every failure into a single ValidationResult. CheckConstraints splits, trims and de-duplicates
 * the codes in validationInfo.Constraints, then calls ValidateConstraint once per code and appends
 * whatever errors come back. ValidateConstraint maps each code through a switch to a rule method
 * with the same seven parameters, returns null for a code it does not match, and turns any
 * exception from a rule into one failure of System severity. Each rule method below returns null,
 * which CheckConstraints treats as adding no errors. Everything a rule needs arrives as arguments;
 * the class holds no state of its own.
 */
using ZallaDor.PostLine.DataEF.Models.TETDO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ085C_Validation
	{
		/// <summary>
		/// Entry point for checking one value against every code listed for it. Errors from all
		/// codes land in one result, and the caller gets that result only when its IsValid is
		/// false, otherwise null. validationInfo must not be null, because its Constraints property
		/// is read before any exception handling; that handling sits in ValidateConstraint, one
		/// code at a time. parentIndex defaults to null and is passed unchanged to every rule.
		/// </summary>
		public static ValidationResult CheckConstraints(object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			// One shared result for all codes, so failures from several rules reach the caller
			// together rather than stopping at the first.
			var result = new ValidationResult();
			// A null or empty Constraints string skips the loop entirely; the method then returns
			// whatever the untouched result's IsValid decides.
			if (!string.IsNullOrEmpty(validationInfo.Constraints))
			{
				// Splitting on commas with RemoveEmptyEntries drops empty slots, trimming strips
				// spaces, and the HashSet keeps each code once. For example, "C0015, G0001,,C0015"
				// becomes the set {"C0015", "G0001"}, so C0015 runs only once. An entry made only
				// of spaces survives the split, becomes "" after trimming, and then matches no
				// case in ValidateConstraint.
				var constraints = new HashSet<string>(validationInfo.Constraints.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries)
					.Select(constraint => constraint.Trim()));
				ValidationResult subValidationResult;
				// The set's enumeration order decides the order of errors in the result. A HashSet
				// does not promise to keep the order in which the codes were written.
				foreach (var constraint in constraints)
				{
					// Each code is dispatched on its own, and exceptions are caught inside
					// ValidateConstraint. A rule that throws therefore yields a System failure for
					// that code while the loop goes on to the remaining codes.
					subValidationResult = ValidateConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// A null sub-result means the code added nothing: either it is unknown to the
					// switch or its rule found no problem. Skipping null here keeps AddRange from
					// dereferencing it.
					if (subValidationResult != null)
						result.Errors.AddRange(subValidationResult.Errors);
				}
			}
			// The result is returned only when IsValid is false, so a caller never receives a
			// non-null result that reports as valid. A missing result must be read as "no
			// findings".
			if (!result.IsValid)
				return result;
			return null;
		}

		/// <summary>
		/// Maps one trimmed code to its rule method and returns that method's result unchanged.
		/// Matching is an exact, case-sensitive string comparison, so "c0015" or "C15" fall through
		/// to the null at the end. It is public and can be called directly for a single code,
		/// bypassing the splitting and de-duplication in CheckConstraints.
		/// </summary>
		public static ValidationResult ValidateConstraint(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			string getErrorMessage;
			// The try wraps the whole switch, so any exception from the called rule method is
			// reported here as a failure rather than propagating to CheckConstraints.
			try
			{
				// Every case forwards the same seven arguments, including the code itself, so a
				// rule can put the code it was called for into any failure it builds.
				switch (constraint)
				{
					case "B1903":
						return ValidateB1903(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0015":
						return ValidateC0015(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0035":
						return ValidateC0035(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0045":
						return ValidateC0045(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0055":
						return ValidateC0055(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0060":
						return ValidateC0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0250":
						return ValidateC0250(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0298":
						return ValidateC0298(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0343":
						return ValidateC0343(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0349":
						return ValidateC0349(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0387":
						return ValidateC0387(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0502":
						return ValidateC0502(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0505":
						return ValidateC0505(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0569":
						return ValidateC0569(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0822":
						return ValidateC0822(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "C0823":
						return ValidateC0823(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "CN020":
						return ValidateCN020(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "CN029":
						return ValidateCN029(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "CN030":
						return ValidateCN030(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "CN031":
						return ValidateCN031(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "CN039":
						return ValidateCN039(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0001":
						return ValidateG0001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0002":
						return ValidateG0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0005":
						return ValidateG0005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0021":
						return ValidateG0021(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0024":
						return ValidateG0024(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0026":
						return ValidateG0026(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0033":
						return ValidateG0033(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0050":
						return ValidateG0050(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0057":
						return ValidateG0057(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0058":
						return ValidateG0058(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0062":
						return ValidateG0062(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0068":
						return ValidateG0068(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0069":
						return ValidateG0069(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0071":
						return ValidateG0071(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0072":
						return ValidateG0072(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0102":
						return ValidateG0102(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0103":
						return ValidateG0103(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0105":
						return ValidateG0105(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0113":
						return ValidateG0113(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0119":
						return ValidateG0119(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0120":
						return ValidateG0120(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0123":
						return ValidateG0123(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0201":
						return ValidateG0201(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0301":
						return ValidateG0301(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0321":
						return ValidateG0321(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0332":
						return ValidateG0332(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0414":
						return ValidateG0414(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0424":
						return ValidateG0424(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0825":
						return ValidateG0825(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "G0850":
						return ValidateG0850(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0005":
						return ValidateR0005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0007":
						return ValidateR0007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0023":
						return ValidateR0023(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0060":
						return ValidateR0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0107":
						return ValidateR0107(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0165":
						return ValidateR0165(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0221":
						return ValidateR0221(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0223":
						return ValidateR0223(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0364":
						return ValidateR0364(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0416":
						return ValidateR0416(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0448":
						return ValidateR0448(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0472":
						return ValidateR0472(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0473":
						return ValidateR0473(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0474":
						return ValidateR0474(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0476":
						return ValidateR0476(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0506":
						return ValidateR0506(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0507":
						return ValidateR0507(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0601":
						return ValidateR0601(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0840":
						return ValidateR0840(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0850":
						return ValidateR0850(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0851":
						return ValidateR0851(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0904":
						return ValidateR0904(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0905":
						return ValidateR0905(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0909":
						return ValidateR0909(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0911":
						return ValidateR0911(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0987":
						return ValidateR0987(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0988":
						return ValidateR0988(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R0994":
						return ValidateR0994(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "R3061":
						return ValidateR3061(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN001":
						return ValidateRN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN008":
						return ValidateRN008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN012":
						return ValidateRN012(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN023":
						return ValidateRN023(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN037":
						return ValidateRN037(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN064":
						return ValidateRN064(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN065":
						return ValidateRN065(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN069":
						return ValidateRN069(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN071":
						return ValidateRN071(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN074":
						return ValidateRN074(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN075":
						return ValidateRN075(constraint, value, parent, document, validationInfo, parentPath, parentIndex);

					case "RN077":
						return ValidateRN077(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
				}
			}
			catch (Exception exception)
			{
				getErrorMessage = "";
				getErrorMessage = exception.Message;
				// Builds a single failure for the code that threw. ElementName and ParentPath both
				// take parentPath, because no finer element position is known here. BrokenRuleName
				// is the code and Severity is System, which keeps it apart from ordinary rule
				// failures. The exception text is placed inside HTML line-break and bold markup,
				// so whatever displays ErrorMessage must render that markup. The nested Errors
				// initializer calls Add on the existing Errors collection instead of assigning a
				// new one.
				return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = parentPath, ParentPath = parentPath, BrokenRuleName = constraint, ErrorMessage = string.Format("Při validaci došlo k následující systémové chybě:<br/><b>{0}</b>", getErrorMessage), Severity = ValidationSeverity.System } } };
			}
			// Reached only when no case matched, for example an unknown code or the empty string
			// left from a space-only entry. Returning null means CheckConstraints adds nothing for
			// that code.
			return null;
		}

		/// <summary>
		/// Every rule method takes the seven arguments that ValidateConstraint forwards unchanged.
		/// A null return tells CheckConstraints to add no errors for this code.
		/// </summary>
		public static ValidationResult ValidateB1903(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0015(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0035(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0045(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0055(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0060(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}


		public static ValidationResult ValidateC0250(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0298(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0343(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0349(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0387(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0502(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}


		public static ValidationResult ValidateC0505(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0569(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0822(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateC0823(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// To CheckConstraints, a null result from this rule looks the same as a code that is
		/// missing from the switch: both leave the collected errors untouched.
		/// </summary>
		public static ValidationResult ValidateCN020(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateCN029(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateCN030(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateCN031(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateCN039(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// If a rule body such as this one throws, ValidateConstraint turns the exception into one
		/// System-severity failure named after this code. The other codes in the same
		/// CheckConstraints call still run.
		/// </summary>
		public static ValidationResult ValidateG0001(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0002(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0005(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0021(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0024(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0026(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0033(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0050(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0057(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0058(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0062(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0068(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0069(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0071(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0072(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0102(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}


		/// <summary>
		/// The value argument is typed as object, so a rule that reads it has to cast it to the
		/// type it expects. A failed cast would surface through the catch in ValidateConstraint as
		/// a System failure.
		/// </summary>
		public static ValidationResult ValidateG0103(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0105(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}


		public static ValidationResult ValidateG0113(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0119(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0120(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0123(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0201(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0301(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0321(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0332(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0414(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0424(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{

			return null;
		}

		public static ValidationResult ValidateG0825(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateG0850(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// parentIndex is null whenever CheckConstraints was called without one, so a rule that
		/// uses it has to handle the null case itself.
		/// </summary>
		public static ValidationResult ValidateR0005(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0007(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0023(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0060(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0107(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0165(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0221(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0223(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0364(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}


		/// <summary>
		/// parentPath is the same string the catch block in ValidateConstraint uses for both
		/// ElementName and ParentPath. A rule that reports failures at the same location should use
		/// it the same way.
		/// </summary>
		public static ValidationResult ValidateR0416(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0448(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0472(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0473(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}


		public static ValidationResult ValidateR0474(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0476(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{

			return null;
		}

		public static ValidationResult ValidateR0506(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0507(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0601(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0840(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}


		public static ValidationResult ValidateR0850(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0851(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}


		public static ValidationResult ValidateR0904(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		public static ValidationResult ValidateR0905(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;
		}

		/// <summary>
		/// Within one CheckConstraints call, every code receives the same document instance. This
		/// method keeps no state between calls, so its result depends only on its arguments.
		/// </summary>
		public static ValidationResult ValidateR0909(string constraint, object value, ParentInfo parent, TETDO document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{

			return null;
		}
	}
}
