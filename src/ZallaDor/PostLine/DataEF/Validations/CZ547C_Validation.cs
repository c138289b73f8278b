/*
 * Validates a VManifest document and gathers every problem it finds into one ValidationResult
 * instead of stopping at the first one. CZ547C_Validate walks a fixed tree of groups, lists and
 * fields. Each group first decides whether any of its parts is filled. A required group that is
 * empty gets a single "must be filled" error. Otherwise the group runs its named group rules
 * through CheckConstraints and then checks each field with settings looked up by path in
 * ValidationInfoDictionary. The typed Validate overloads test presence first, then range, number
 * format or code list, and finally the named rules that ValidateConstraint dispatches by name.
 * Every failure records an element name, a slash-separated position with 1-based list indexes, a
 * Czech HTML message and a severity.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF.Extensions;
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Validations;
using ZallaDor.Ncts.Klient;
using static ZallaDor.PostLine.DataEF.Data.VManifest_Dictionaries;
using ZallaDor.Helpers;
using DatabaseAccess;
namespace ZallaDor.PostLine.DataEF.Validations
{
	/// <summary>
	/// Třída obsahující definici tříd využítých pro validaci XML zprávy "CZ547C". 
	/// </summary>
	public static class CZ547C_Validation
	{
		/// <summary>
		/// Runs every named rule listed in validationInfo.Constraints against one value and merges
		/// their errors. It returns null rather than an empty result when nothing failed, so every
		/// caller null-checks before merging.
		/// </summary>
		public static ValidationResult CheckConstraints(object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			// Errors from all the listed rules are appended to this one result, so rules that fail
			// together are all reported, in the order their names appear in the Constraints
			// string.
			ValidationResult result = new ValidationResult();			

			// A null or empty Constraints string runs no rule at all. Groups such as
			// CustomsOfficeOfExitActual and GoodsShipment set Constraints to null, so for them
			// this method produces nothing and returns null.
			if (!String.IsNullOrEmpty(validationInfo.Constraints))
			{
				// The list is split on commas, and each name is trimmed. Empty entries are
				// dropped, and the HashSet runs a name listed twice only once. For example,
				// "G0002, R0840,,G0002" runs G0002 and then R0840.
				foreach(string k in new HashSet<string>(validationInfo.Constraints.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(constraint => constraint.Trim())))
				{
					// Every rule gets the same arguments that CheckConstraints received. The value
					// is a field value boxed to object, so an absent int? or bool? arrives as
					// plain null. For list-level calls it is the whole list, and for group-level
					// calls it is null. parentIndex is set only for fields inside list items.
					ValidationResult res = ValidateConstraint(k, value, parent, document, validationInfo, parentPath, parentIndex);
					// Each rule may return null for "no errors", so only non-null results are
					// merged.
					if (res != null)
						result.Errors.AddRange(res.Errors);
				}
			}

			// Callers treat null as success, so an empty result is never returned.
			return result.IsValid ? null : result;
		}

		/// <summary>
		/// Maps a rule name to its check. An unknown name gives null, which callers read as "no
		/// errors", so a misspelt name in a Constraints string is silently ignored.
		/// </summary>
		public static ValidationResult ValidateConstraint(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			// Any exception thrown by a rule is turned into a System-severity failure. One faulty
			// rule therefore does not stop the remaining rules or the rest of the document.
			try
			{
				// The match is an exact, case-sensitive string comparison. "g0002", or a name with
				// spaces inside it, falls to the default branch. Trimming happens only in
				// CheckConstraints, so a direct caller of this method must pass the bare name.
				switch (constraint)
				{
					// C0050 is listed on both party address groups and on both party name fields,
					// for consignee and consignor alike. One manifest item can therefore call it
					// up to four times, twice with a null group value and twice with a name.
					case "C0050": return ValidateC0050(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// C0060 is listed on the transport document's shippingMarks and
					// numberOfPackages fields. It runs once for each of them in every manifest
					// item whose transport document data is filled.
					case "C0060": return ValidateC0060(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// C0158 is listed only on numberOfPackages inside each customs record. It runs
					// first there, ahead of CN029, R0021 and R0231.
					case "C0158": return ValidateC0158(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// CN022 is listed on the MRN of each customs record and runs first of its
					// three rules, before G0002 and RN045. MRN is optional, so CN022 is reached
					// with a null value when the MRN is absent.
					case "CN022": return ValidateCN022(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// CN023 is listed on LRN_ETD of each customs record and runs before RN046. It
					// also runs with null when LRN_ETD is missing, because that field is optional.
					case "CN023": return ValidateCN023(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// CN024 is the only rule on auxiliaryEvidenceNumber of each customs record. It
					// runs for both filled and empty values, because the field is optional.
					case "CN024": return ValidateCN024(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// CN025 is the only rule on the MRN_LRN_NoWriteOff flag of each customs
					// record. A false flag is a present value, so it reaches the rule as false,
					// not as null.
					case "CN025": return ValidateCN025(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// CN027 is the only rule on noWriteOffReason of each customs record. The field
					// is optional, so the rule also runs when the reason is absent.
					case "CN027": return ValidateCN027(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// CN028 is listed on finalOrPartialShipmentFlag of each customs record and
					// runs before G0154 on the same value.
					case "CN028": return ValidateCN028(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// CN029 is shared by two fields of each customs record, numberOfPackages and
					// grossMass. It is called twice per filled record: once with the package count
					// and once with the mass.
					case "CN029": return ValidateCN029(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// G0002 is shared by three fields of different kinds:
					// presentationOfTheGoodsDateAndTime, the exit carrier's identificationNumber
					// and each customs record's MRN. It therefore receives a date in one place and
					// text in the others.
					case "G0002": return ValidateG0002(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// G0105 is the only group rule on the optional contact person. It runs with a
					// null value even when no contact field is filled.
					case "G0105": return ValidateG0105(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// G0112 is listed on typeOfIdentification of the active border transport
					// means. It runs first of that field's three rules, before G0330 and RN054.
					case "G0112": return ValidateG0112(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// G0154 is listed on finalOrPartialShipmentFlag and runs after CN028 on the
					// same value.
					case "G0154": return ValidateG0154(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// G0330 is listed on the ActiveBorderTransportMeans group, on
					// modeOfTransportAtTheBorder and on all three fields of that group. One
					// consignment can therefore call it up to five times, each time with a
					// different value.
					case "G0330": return ValidateG0330(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// R0021 is shared by numberOfPackages on the transport document and
					// numberOfPackages on each customs record. It sees the document-level count
					// once per item and the record-level count once per record.
					case "R0021": return ValidateR0021(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// R0231 is listed only on numberOfPackages of each customs record. It runs
					// last of the four rules there.
					case "R0231": return ValidateR0231(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// R0232 is the only rule on the transport document's optional grossMass. It
					// also runs when the mass is absent.
					case "R0232": return ValidateR0232(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// R0233 is listed on the transport document's numberOfPackages. It runs third
					// of the four rules there, after C0060 and R0021.
					case "R0233": return ValidateR0233(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// R0364 is the last of the four rules on the transport document's
					// numberOfPackages.
					case "R0364": return ValidateR0364(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// R0840 runs on the exit carrier's identificationNumber after G0002. That
					// field is required, so a missing number stops at the "must be filled" error
					// and R0840 is not called.
					case "R0840": return ValidateR0840(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// R0887 runs on manifestItemNumber of each item, with parentIndex set to that
					// item's 1-based position. A missing number is reported as missing and never
					// reaches the rule.
					case "R0887": return ValidateR0887(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// R0987 runs on sequenceNumber of each customs record, with the record index.
					// The field is required, so it is called only when a number is present.
					case "R0987": return ValidateR0987(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN001X is the group rule of ExportOperation. It is called with a null value
					// and no index, and only after the group has been found filled.
					case "RN001X": return ValidateRN001X(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN044_T1 receives the entire customs data list of one transport document as
					// its value, with no index. It runs second of the three RN044 rules.
					case "RN044_T1": return ValidateRN044_T1(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN044_TD also receives the whole customs data list and runs last of the
					// three RN044 rules.
					case "RN044_TD": return ValidateRN044_TD(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN044_X receives the whole customs data list and runs first, because it is
					// listed first in that group's Constraints string.
					case "RN044_X": return ValidateRN044_X(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN045 runs on each customs record's MRN after CN022 and G0002.
					case "RN045": return ValidateRN045(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN046 runs on each customs record's LRN_ETD after CN023.
					case "RN046": return ValidateRN046(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN047 runs on the consignment's grossMass. That field is required, so the
					// rule sees only present values.
					case "RN047": return ValidateRN047(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN051 runs on the reference number of the actual exit office. It comes after
					// the range and CELU_EXT code-list checks for that field.
					case "RN051": return ValidateRN051(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN052 runs on modeOfTransportAtTheBorder after G0330. That field is
					// optional, so the rule can receive null.
					case "RN052": return ValidateRN052(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN054 is the last of three rules on typeOfIdentification, after G0112 and
					// G0330.
					case "RN054": return ValidateRN054(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN056 runs on totalNumberOfManifestItems. The field is optional, so the rule
					// also runs with null when the total is left out.
					case "RN056": return ValidateRN056(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					// RN057 runs on totalNumberOfPackages, the optional package total of the
					// export operation. It is reached with null when the total is absent.
					case "RN057": return ValidateRN057(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
					default: return null;
				}
			}
			catch (Exception ex)
			{
				var message = "";
				message = ex.Message;

				// The System severity sets this entry apart from ordinary rule errors and from the
				// Info debug listing. BrokenRuleName keeps the name of the rule that threw, so the
				// failing rule can be identified from the result alone.
				return new ValidationResult()
				{
					Errors = {
						new ValidationFailure()
						{
							// No element name reaches this method, so the parent path is used both
							// as the element name and as the position.
							ElementName = parentPath,
							ParentPath = parentPath,
							BrokenRuleName = constraint,
							ErrorMessage = $"Při validaci došlo k následující systémové chybě:<br/><b>{message}</b>",
							Severity = ValidationSeverity.System
						} },
				};
			}
		}

		public static ValidationResult ValidateC0050(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateC0060(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateC0158(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateCN022(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateCN023(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateCN024(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateCN025(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateCN027(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateCN028(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateCN029(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateG0002(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateG0105(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateG0112(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateG0154(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateG0330(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateR0021(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateR0231(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateR0232(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateR0233(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateR0364(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateR0840(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateR0887(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateR0987(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN001X(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN044_T1(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN044_TD(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN044_X(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN045(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN046(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN047(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN051(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN052(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN054(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN056(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}
		public static ValidationResult ValidateRN057(string constraint, object value, ParentInfo parent, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			ValidationResult validationResult = null;
			return validationResult;
		}

		/// <summary>
		/// Code lists used by CheckIsInCodelist for every field with a Codelist name. This is
		/// static and shared, so it must be set before any validation that reaches such a field.
		/// </summary>
		public static Ciselniky Codelists { get; set; }

		/// <summary>
		/// Static set of rule names. It is cleared at the start of each CZ547C_Validate run and
		/// listed in the debug message at the end.
		/// </summary>
		public static HashSet<string> UniqueUsedRules { get; set; }
		/// <summary>
		/// Validace zprávy "CZ547C".
		/// </summary>
		/// <param name="value">Vstupní doklad z EDX pro validaci.</param>
		/// <returns></returns>
		public static ValidationResult CZ547C_Validate(this VManifest value)
		{
			// Reset per run so the debug list reflects only the current document.
			UniqueUsedRules = new HashSet<string>();
			// Errors are collected from six sections in a fixed order: ExportOperation,
			// CustomsOfficeOfExitActual, ExitCarrier, LayoverAirports, GoodsShipment and
			// ManifestItem. The returned list keeps that order.
			var result = new ValidationResult();
			// Exceptions thrown inside a named rule are already caught in ValidateConstraint.
			// Anything that reaches the catch here comes from the traversal itself, such as a
			// missing dictionary key or a null list.
			try
			{
				// Each section is validated against the manifest itself. Its position is built
				// from "VManifest" plus the section name, e.g. "VManifest/ExportOperation".
				result.Errors.AddRange(ValidateExportOperation(value, new ParentInfo(value), value, "ExportOperation", "VManifest").Errors);
				// This section has a single field. When the reference number is empty, the whole
				// group counts as missing, and one group error at "VManifest" is reported instead
				// of a field error.
				result.Errors.AddRange(ValidateCustomsOfficeOfExitActual(value, new ParentInfo(value), value, "CustomsOfficeOfExitActual", "VManifest").Errors);
				// The carrier counts as filled if it has an identification number or any contact
				// person field. It can therefore report a missing identification number when only
				// contact details are given.
				result.Errors.AddRange(ValidateExitCarrier(value, new ParentInfo(value), value, "ExitCarrier", "VManifest").Errors);
				// LayoverAirports is optional; an empty list adds no "must be filled" error.
				result.Errors.AddRange(ValidateList(value.LayoverAirports, value, new ParentInfo(value), value, "LayoverAirports", $"VManifest").Errors);
				// GoodsShipment counts as filled only through its consignment. An empty
				// consignment gives one GoodsShipment error and no nested consignment error.
				result.Errors.AddRange(ValidateGoodsShipment(value, new ParentInfo(value), value, "GoodsShipment", "VManifest").Errors);
				// ManifestItem is required; a list with no filled item yields a group error.
				result.Errors.AddRange(ValidateList(value.ManifestItem, value, new ParentInfo(value), value, "ManifestItem", $"VManifest").Errors);
				
				// The comparison is exact and case-sensitive. Only the string "true" enables the
				// extra Info message; "True" or "1" do not.
				if (System.Configuration.ConfigurationManager.AppSettings["EnableDebugValidation"] == "true")
				{
					// Copied into a list so it can be sorted, giving a stable alphabetical
					// listing.
					var arr = new List<string>(UniqueUsedRules);
					arr.Sort();
					// This entry has no ParentPath, and its ElementName is "Manifest" rather than
					// "VManifest". With three rules recorded, the heading reads "(3)" followed by
					// the names joined by ", ".
					result.Errors.Add(new ValidationFailure()
					{
						ElementName = "Manifest",
						ErrorMessage = $"<b>Implementovaná pravidla a podmínky ({arr.Count}):</b><br/><span style=\"color: black\">{String.Join(", ", arr)}</span>",
						Severity = ValidationSeverity.Info
					});
				}
			}
			catch (Exception ex)
			{
				// An unhandled exception ends validation at the section that threw. Errors already
				// collected from earlier sections stay in the result next to this message.
				var message = ex.Message;
				// This entry uses Error severity, not the System severity used for rule
				// exceptions. Output is therefore always a full result: earlier errors plus this
				// one.
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = "VManifest",
					ParentPath = "VManifest",
					ErrorMessage = $"<b>Validace nebyla dokončena.</b> <br/><br/>Při validaci došlo k následující neošetřené výjimce:<br/><br/> {message}",
					Severity = ValidationSeverity.Error
				});
			}
			// Unlike CheckConstraints, this method never returns null. A clean document yields an
			// object whose error list is empty, apart from the optional Info entry.
			return result;
		}
		/// <summary>
		/// Validates the required ExportOperation group. If no field of the group is filled, only a
		/// single group error is reported and the field checks are skipped.
		/// </summary>
		public static ValidationResult ValidateExportOperation(this VManifest value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			// Errors from the group check, the group rules and every field are appended to this
			// one result, which is returned even when empty.
			var result = new ValidationResult();

			// Presence is computed once. The same flag decides both the group error and whether
			// the field checks run.
			var isUsed = value.ValidateExportOperationIsUsed();

			if (!isUsed)
			{
				// ElementName stays the raw "ExportOperation", and ParentPath is the caller's
				// "VManifest". Only the message text is translated through
				// VManifest_Dictionaries.NodeTranslations.
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VManifest_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				// Returning here avoids a "must be filled" message for every required field of a
				// group that is entirely absent.
				return result;
			}

			// Field positions take the part after the last underscore, e.g. "ExportOperation"
			// under "VManifest" gives "VManifest/ExportOperation".
			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			// Group settings are built inline rather than looked up in ValidationInfoDictionary.
			// Of these, CheckConstraints reads only Constraints; the whole object is passed on to
			// RN001X.
			validationInfo = new ValidationInfo
			{
				ElementName = "ExportOperation",
				ValidationType = "ExportOperation",
				Summary = "VÝVOZNÍ OPERACE",
				Required = true,
				Constraints = "RN001X"
			};
			// Group-level rules get a null value and the parent path, because they look at the
			// group as a whole rather than at one field.
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			if (!isUsed)
				return result;

			// Dictionary lookups throw KeyNotFoundException for a missing key. That is caught only
			// in CZ547C_Validate and ends the run, so keys must match the dictionary exactly.
			validationInfo = ValidationInfoDictionary["/ExportOperation/presentationOfTheGoodsDateAndTime"];
			// The date's dictionary entry is required and carries G0002. A missing date yields
			// only the "must be filled" error at "VManifest/ExportOperation", so G0002 never sees
			// null here.
			res = Validate(value.ExportOperation_presentationOfTheGoodsDateAndTime, new ParentInfo(value), document, validationInfo, path);
			// The typed Validate overloads always return an object, unlike CheckConstraints, so
			// IsValid can be read without a null check.
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// manifestReferenceNumber is required and has no rules. Its entry supplies Range (1,
			// 22) to ChackRange and no code list.
			validationInfo = ValidationInfoDictionary["/ExportOperation/manifestReferenceNumber"];
			res = Validate(value.ExportOperation_manifestReferenceNumber, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// totalNumberOfPackages is optional. When it is absent, ChackRange and RN057 still run
			// with a null value, and any errors they return are kept.
			validationInfo = ValidationInfoDictionary["/ExportOperation/totalNumberOfPackages"];
			res = Validate(value.ExportOperation_totalNumberOfPackages, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The departure airport code is optional while the destination code checked next is
			// required. Both use the LETISTE code list when a code is given.
			validationInfo = ValidationInfoDictionary["/ExportOperation/departureAirportCode"];
			res = Validate(value.ExportOperation_departureAirportCode, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// A missing destination code inside a filled ExportOperation gives "must be filled" at
			// "VManifest/ExportOperation". A present one is checked for range and against LETISTE.
			validationInfo = ValidationInfoDictionary["/ExportOperation/destinationAirportCode"];
			res = Validate(value.ExportOperation_destinationAirportCode, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// totalNumberOfManifestItems is optional, with Range (0, 99999) and rule RN056. A
			// value of 0 is present and is checked, not treated as missing.
			validationInfo = ValidationInfoDictionary["/ExportOperation/totalNumberOfManifestItems"];
			res = Validate(value.ExportOperation_totalNumberOfManifestItems, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			// The result may be empty. CZ547C_Validate reads its Errors directly, so returning
			// null here would throw there.
			return result;
		}

		/// <summary>
		/// The group counts as filled if any of its fields has a value. An empty string is treated
		/// the same as a missing one.
		/// </summary>
		public static bool ValidateExportOperationIsUsed(this VManifest value)
		{
			// The chain starts with false so that every condition can begin with ||. The result is
			// true as soon as one field has a value. Text made only of spaces, such as " ", counts
			// as filled.
			return false
			        || value.ExportOperation_presentationOfTheGoodsDateAndTime != null 
			        || string.IsNullOrEmpty(value.ExportOperation_manifestReferenceNumber) == false 
			        || value.ExportOperation_totalNumberOfPackages != null 
			        || string.IsNullOrEmpty(value.ExportOperation_departureAirportCode) == false 
			        || string.IsNullOrEmpty(value.ExportOperation_destinationAirportCode) == false 
			        || value.ExportOperation_totalNumberOfManifestItems != null 
			        ;
		}

		/// <summary>
		/// Validates the required actual customs office of exit, which holds only its reference
		/// number.
		/// </summary>
		public static ValidationResult ValidateCustomsOfficeOfExitActual(this VManifest value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// The group's presence rests on the reference number alone.
			var isUsed = value.ValidateCustomsOfficeOfExitActualIsUsed();

			if (!isUsed)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VManifest_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			// Constraints is null, so the CheckConstraints call below runs no rule, returns null
			// and adds nothing.
			validationInfo = new ValidationInfo
			{
				ElementName = "CustomsOfficeOfExitActual",
				ValidationType = "CustomsOfficeOfExitActual",
				Summary = "CELNÍ ÚŘAD VÝSTUPU (SKUTEČNÝ)",
				Required = true,
				Constraints = null
			};
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			if (!isUsed)
				return result;

			// The reference number is required, with code list CELU_EXT and rule RN051. Text of
			// spaces counts as filled for the group and then goes through range, code list and
			// RN051 like any other value.
			validationInfo = ValidationInfoDictionary["/CustomsOfficeOfExitActual/referenceNumber"];
			res = Validate(value.CustomsOfficeOfExitActual_referenceNumber, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}

		public static bool ValidateCustomsOfficeOfExitActualIsUsed(this VManifest value)
		{
			// A single condition decides the group, so an empty string and a null reference number
			// both make CustomsOfficeOfExitActual missing.
			return false
			        || string.IsNullOrEmpty(value.CustomsOfficeOfExitActual_referenceNumber) == false 
			        ;
		}

		/// <summary>
		/// Validates the required exit carrier. The optional contact person inside it is checked as
		/// a nested group.
		/// </summary>
		public static ValidationResult ValidateExitCarrier(this VManifest value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// Presence also counts the contact person. With only a contact name given, the carrier
			// is present, and its empty identificationNumber yields "must be filled" at
			// "VManifest/ExitCarrier".
			var isUsed = value.ValidateExitCarrierIsUsed();

			if (!isUsed)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VManifest_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			// No group rules are listed for the carrier, so the CheckConstraints call below
			// returns null.
			validationInfo = new ValidationInfo
			{
				ElementName = "ExitCarrier",
				ValidationType = "ExitCarrier",
				Summary = "Dopravce na výstupu",
				Required = true,
				Constraints = null
			};
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			if (!isUsed)
				return result;

			// identificationNumber is required, with G0002 and then R0840. Both rules run only
			// when the number is present.
			validationInfo = ValidationInfoDictionary["/ExitCarrier/identificationNumber"];
			res = Validate(value.ExitCarrier_identificationNumber, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The contact person is passed the carrier path, so its fields are reported under
			// ".../ExitCarrier/ContactPerson".
			res = ValidateExitCarrier_ContactPerson(value, new ParentInfo(value), document, "ExitCarrier_ContactPerson", $"{path}");
			// The contact person method always returns an object, and it may contain only G0105
			// errors when no contact field is filled.
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}

		public static bool ValidateExitCarrierIsUsed(this VManifest value)
		{
			// A filled contact person alone is enough for the carrier to count as present.
			return false
			        || string.IsNullOrEmpty(value.ExitCarrier_identificationNumber) == false 
			        || value.ValidateExitCarrier_ContactPersonIsUsed()
			        ;
		}

		
		
		/// <summary>
		/// Validates the optional list of layover airports. Items are numbered from 1 in the
		/// reported positions.
		/// </summary>
		public static ValidationResult ValidateList(this List<LayoverAirports> value, VManifest parentDataType, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// A null list throws a NullReferenceException in the foreach, so the model must supply
			// an empty list instead of null.
			var isUsed = value.ValidateIsUsed();

			// The path is built from the part of elementName after the last underscore.
			// "LayoverAirports" has none, so the whole name is used.
			var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationInfo validationInfo;
			ValidationResult res;

			// Required is false, so this method has no "must be filled" branch. An empty list, or
			// a list of blank entries, is accepted.
			validationInfo = new ValidationInfo
			{
				ElementName = "LayoverAirports",
				ValidationType = "LayoverAirports",
				Summary = "KÓDY LETIŠŤ",
				Required = false,
				Constraints = null
			};
			// List-level rules receive the whole list as their value.
			res = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if (res != null)
				result.Errors.AddRange(res.Errors);
				
			// Blank and empty lists stop here, after list-level rules and before any item is
			// visited.
			if (!isUsed)
				return result;

			// Indexes are 1-based. The first item is reported as "[1]", not "[0]".
			var index = 1;
			// Every element is visited, blank ones included. The item method itself returns an
			// empty result for those.
			foreach (var item in value)
			{
				// Each item gets a ParentInfo chained to the list, so rules can reach upwards from
				// the item.
				res = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!res.IsValid)
					result.Errors.AddRange(res.Errors);
				// The index advances for blank items too, so positions match places in the list.
				// With entries filled, blank, filled, the last one is reported as "[3]".
				index++;
			}
			return result;
		}
		
		/// <summary>
		/// Checks one layover airport. Unlike manifest items, an empty entry here is skipped
		/// without any error.
		/// </summary>
		public static ValidationResult Validate(this LayoverAirports value, VManifest parentDataType, ParentInfo parent, VManifest document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();

			// A blank airport entry returns at once with no error and runs none of its field
			// checks.
			if (!value.ValidateIsUsed())
				return result;
			
			// The path is "VManifest/LayoverAirports" for every item. The item's own index is
			// added only by the field overload, through parentIndex.
			var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult res;
			ValidationInfo validationInfo;

			// code is the only field tested by the item's presence check, so it is non-empty
			// whenever this line is reached. Its required test therefore passes, and only range,
			// the LETISTE code list and rules apply.
			validationInfo = ValidationInfoDictionary["/LayoverAirports/code"];
			// The index is passed so the position is reported as e.g. ".../LayoverAirports[2]".
			res = Validate(value.code, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}
		
		/// <summary>
		/// True as soon as one item has any value. It is false for an empty list and also when
		/// every item is blank.
		/// </summary>
		public static bool ValidateIsUsed(this List<LayoverAirports> value)
		{
			// The items are walked in order, and the walk stops at the first filled item. A long
			// list with a filled first entry costs only one check.
			foreach (var item in value)
			{
				if (item.ValidateIsUsed())
					return true;
			}
			return false;
		}
		
		public static bool ValidateIsUsed(this LayoverAirports value)
		{
			// Only code is tested, so an entry holding only whitespace in code counts as filled.
			return false
			        || string.IsNullOrEmpty(value.code) == false 
			        ;
		}
		/// <summary>
		/// Validates the required goods shipment. Its only content is the consignment, so both are
		/// missing or present together.
		/// </summary>
		public static ValidationResult ValidateGoodsShipment(this VManifest value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// GoodsShipment has no fields of its own. Its presence equals the consignment's
			// presence.
			var isUsed = value.ValidateGoodsShipmentIsUsed();

			if (!isUsed)
			{
				// When the consignment is empty, this single GoodsShipment error at "VManifest" is
				// the only output. The consignment method is not called.
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VManifest_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			validationInfo = new ValidationInfo
			{
				ElementName = "GoodsShipment",
				ValidationType = "GoodsShipment",
				Summary = "DOPRAVA ZBOŽÍ",
				Required = true,
				Constraints = null
			};
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			if (!isUsed)
				return result;

			// The consignment gets "VManifest/GoodsShipment" as its parent path, so its own group
			// and field errors sit one level below.
			res = ValidateGoodsShipment_Consignment(value, new ParentInfo(value), document, "GoodsShipment_Consignment", $"{path}");
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}

		public static bool ValidateGoodsShipmentIsUsed(this VManifest value)
		{
			// Delegating to the consignment check means that any filled consignment field,
			// including one in ActiveBorderTransportMeans, makes GoodsShipment count as present.
			return false
			        || value.ValidateGoodsShipment_ConsignmentIsUsed()
			        ;
		}

		
		
		
		/// <summary>
		/// Validates the required list of manifest items. At least one item must hold a value;
		/// otherwise a single group error is reported.
		/// </summary>
		public static ValidationResult ValidateList(this List<ManifestItem> value, VManifest parentDataType, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// When the list is empty, or every item in it is blank, one error is reported with
			// ElementName "ManifestItem", ParentPath "VManifest" and no index.
			var isUsed = value.ValidateIsUsed();

			if (!isUsed)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VManifest_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationInfo validationInfo;
			ValidationResult res;

			// Constraints is null, so no list-level rule runs for manifest items.
			validationInfo = new ValidationInfo
			{
				ElementName = "ManifestItem",
				ValidationType = "ManifestItem",
				Summary = "POLOŽKA MANIFESTU",
				Required = true,
				Constraints = null
			};
			// The whole list is passed as the value, and the parent is the caller's ParentInfo
			// rather than a new one.
			res = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if (res != null)
				result.Errors.AddRange(res.Errors);
				
			if (!isUsed)
				return result;

			// Numbering starts at 1 and advances for every item, blank or not, so "[n]" always
			// matches the nth element of the list.
			var index = 1;
			foreach (var item in value)
			{
				// A blank item inside a filled list is reported by the item method as a missing
				// group with ElementIndex set. Filled items have their fields checked.
				res = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!res.IsValid)
					result.Errors.AddRange(res.Errors);
				index++;
			}
			return result;
		}
		
		/// <summary>
		/// Checks one manifest item. A blank item inside a filled list is reported as a missing
		/// group, with its 1-based index.
		/// </summary>
		public static ValidationResult Validate(this ManifestItem value, VManifest parentDataType, ParentInfo parent, VManifest document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();

			if (!value.ValidateIsUsed())
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ElementIndex = index,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VManifest_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// The path is "VManifest/ManifestItem". The item index is added by the field overload
			// or appended explicitly for nested groups.
			var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult res;
			ValidationInfo validationInfo;

			validationInfo = ValidationInfoDictionary["/ManifestItem/manifestItemNumber"];
			// manifestItemNumber is required, with R0887. For item 3 without a number, the error
			// has ElementName "manifestItemNumber" and ParentPath "VManifest/ManifestItem[3]".
			res = Validate(value.manifestItemNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The transport document data is placed under the indexed item, e.g.
			// "VManifest/ManifestItem[3]/TransportDocumentData".
			res = ValidateTransportDocumentData(value, new ParentInfo(value, parent), document, "TransportDocumentData", $"{path}[{index}]");
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}
		
		public static bool ValidateIsUsed(this List<ManifestItem> value)
		{
			foreach (var item in value)
			{
				if (item.ValidateIsUsed())
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// An item counts as filled if it has a number or any transport document data.
		/// </summary>
		public static bool ValidateIsUsed(this ManifestItem value)
		{
			// HasValue and != null mean the same for a nullable number. The item is filled if it
			// has a number or anything within its transport document data, including nested
			// customs records or parties.
			return false
			        || value.manifestItemNumber.HasValue 
			        || value.ValidateTransportDocumentDataIsUsed()
			        ;
		}

		/// <summary>
		/// The contact person is optional. Its G0105 rule still runs when the group is empty, and
		/// the field checks run only when some field is filled.
		/// </summary>
		public static ValidationResult ValidateExitCarrier_ContactPerson(this VManifest value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// Evaluated before the rules, but used only after them, so group rules run even for an
			// absent contact person.
			var isUsed = value.ValidateExitCarrier_ContactPersonIsUsed();

			// The path becomes "VManifest/ExitCarrier/ContactPerson", because the part after the
			// last underscore of "ExitCarrier_ContactPerson" is "ContactPerson".
			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			// Required is false, so an absent contact person gives no group error, only whatever
			// G0105 reports.
			validationInfo = new ValidationInfo
			{
				ElementName = "ContactPerson",
				ValidationType = "ContactPerson",
				Summary = "KONTAKTNÍ OSOBA",
				Required = false,
				Constraints = "G0105"
			};
			// The group rule is given a ParentInfo for the manifest alone and the carrier's path
			// "VManifest/ExitCarrier", not the contact person's own path.
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			// An absent contact person stops here, so its required name and phone are not
			// demanded.
			if (!isUsed)
				return result;

			// With only an e-mail given, both name and phone yield "must be filled" at
			// "VManifest/ExitCarrier/ContactPerson", giving two errors.
			validationInfo = ValidationInfoDictionary["/ExitCarrier/ContactPerson/name"];
			res = Validate(value.ExitCarrier_ContactPerson_name, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			validationInfo = ValidationInfoDictionary["/ExitCarrier/ContactPerson/phoneNumber"];
			res = Validate(value.ExitCarrier_ContactPerson_phoneNumber, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The e-mail is optional. Its entry gives Range (0, 256) to ChackRange, and it has no
			// code list and no rules.
			validationInfo = ValidationInfoDictionary["/ExitCarrier/ContactPerson/eMailAddress"];
			res = Validate(value.ExitCarrier_ContactPerson_eMailAddress, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}

		/// <summary>
		/// Any one of name, phone or e-mail makes the contact person present. Name and phone are
		/// then required.
		/// </summary>
		public static bool ValidateExitCarrier_ContactPersonIsUsed(this VManifest value)
		{
			return false
			        || string.IsNullOrEmpty(value.ExitCarrier_ContactPerson_name) == false 
			        || string.IsNullOrEmpty(value.ExitCarrier_ContactPerson_phoneNumber) == false 
			        || string.IsNullOrEmpty(value.ExitCarrier_ContactPerson_eMailAddress) == false 
			        ;
		}

		/// <summary>
		/// Validates the required consignment. Its presence also decides whether GoodsShipment
		/// counts as filled.
		/// </summary>
		public static ValidationResult ValidateGoodsShipment_Consignment(this VManifest value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// The consignment is present if the mode, the gross mass or any part of the active
			// border transport means is filled.
			var isUsed = value.ValidateGoodsShipment_ConsignmentIsUsed();

			if (!isUsed)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VManifest_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// The path becomes "VManifest/GoodsShipment/Consignment" for the fields and for the
			// nested transport means.
			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			validationInfo = new ValidationInfo
			{
				ElementName = "Consignment",
				ValidationType = "Consignment",
				Summary = "ZÁSILKA",
				Required = true,
				Constraints = null
			};
			// Constraints is null, so this call runs no rule and returns null.
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			if (!isUsed)
				return result;

			// The mode of transport is optional, with Range (0, 9), the DRUDO_V code list, and
			// rules G0330 then RN052. As a number, it is looked up in the code list as its decimal
			// string.
			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/modeOfTransportAtTheBorder"];
			res = Validate(value.GoodsShipment_Consignment_modeOfTransportAtTheBorder, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// grossMass is required here, unlike the optional masses on transport documents and
			// customs records. Its entry gives Range from 0.000001, Precision 16, Scale 6 and rule
			// RN047. With only the transport means filled, it yields "must be filled".
			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/grossMass"];
			res = Validate(value.GoodsShipment_Consignment_grossMass, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// With mode and mass filled but no transport means, this call reports a missing
			// "ActiveBorderTransportMeans" group at "VManifest/GoodsShipment/Consignment".
			res = ValidateGoodsShipment_Consignment_ActiveBorderTransportMeans(value, new ParentInfo(value), document, "GoodsShipment_Consignment_ActiveBorderTransportMeans", $"{path}");
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}

		public static bool ValidateGoodsShipment_ConsignmentIsUsed(this VManifest value)
		{
			// Any one of the three tests, including a filled field inside the nested transport
			// means, makes the consignment count as present.
			return false
			        || value.GoodsShipment_Consignment_modeOfTransportAtTheBorder != null 
			        || value.GoodsShipment_Consignment_grossMass != null 
			        || value.ValidateGoodsShipment_Consignment_ActiveBorderTransportMeansIsUsed()
			        ;
		}
		
		/// <summary>
		/// Validates the required transport document data of one manifest item. parentPath already
		/// carries the item index.
		/// </summary>
		public static ValidationResult ValidateTransportDocumentData(this ManifestItem value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// Presence includes the nested customs records and both parties. A lone consignee name
			// is enough to make the transport document data count as filled.
			var isUsed = value.ValidateTransportDocumentDataIsUsed();

			if (!isUsed)
			{
				// ParentPath already carries the item index, for example
				// "VManifest/ManifestItem[2]", so ElementIndex is not set here. This happens for
				// an item that has only a manifestItemNumber.
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VManifest_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// The path becomes, for example, "VManifest/ManifestItem[2]/TransportDocumentData",
			// and it is used by every field and nested group below.
			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			validationInfo = new ValidationInfo
			{
				ElementName = "TransportDocumentData",
				ValidationType = "TransportDocumentData",
				Summary = "DATA PŘEPRAVNÍHO DOKLADU",
				Required = true,
				Constraints = null
			};
			// Group-level rules get a ParentInfo for the item alone, while the fields below get
			// one chained to the list. Constraints is null here, so no rule runs.
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			if (!isUsed)
				return result;

			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/transportDocumentReference"];
			// Field ParentInfo chains to the item's parent, so rules can see both the item and the
			// list it belongs to.
			res = Validate(value.TransportDocumentData_transportDocumentReference, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// shippingMarks is optional, with C0060. An absent value still reaches C0060 as null.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/shippingMarks"];
			res = Validate(value.TransportDocumentData_shippingMarks, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// typeOfPackages is required, with the BALENI code list. Within filled transport
			// document data, an empty value yields "must be filled".
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/typeOfPackages"];
			res = Validate(value.TransportDocumentData_typeOfPackages, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// numberOfPackages is optional, with four rules that run in the order C0060, R0021,
			// R0233, R0364. All four also run when the count is absent.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/numberOfPackages"];
			res = Validate(value.TransportDocumentData_numberOfPackages, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// This grossMass is optional, unlike the consignment's. It uses ValidationType
			// "grossMass_1" and rule R0232, with the same Precision 16 and Scale 6.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/grossMass"];
			res = Validate(value.TransportDocumentData_grossMass, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The HS sub-heading code is optional and is looked up in the HS6 code list. An empty
			// value still takes the string path through the code-list check.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/harmonizedSystemSubHeadingCode"];
			res = Validate(value.TransportDocumentData_harmonizedSystemSubHeadingCode, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The description is optional and has no rules. Only ChackRange applies, with Range
			// (1, 512).
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/descriptionOfGoods"];
			res = Validate(value.TransportDocumentData_descriptionOfGoods, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// Both airport codes are required at this level, while the manifest-level departure
			// code is optional. Both use LETISTE.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/departureAirportCode"];
			res = Validate(value.TransportDocumentData_departureAirportCode, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/destinationAirportCode"];
			res = Validate(value.TransportDocumentData_destinationAirportCode, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// At least one customs record must be filled whenever the transport document data
			// exists.
			res = ValidateList(value.TransportDocumentData_CustomsData, value, new ParentInfo(value, parent), document, "TransportDocumentData_CustomsData", $"{path}");
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The consignee method is always called, so its group rules can run even when no
			// consignee field is filled.
			res = ValidateTransportDocumentData_Consignee(value, new ParentInfo(value, parent), document, "TransportDocumentData_Consignee", $"{path}");
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The consignor is handled the same way as the consignee. It is always called, and its
			// field checks run only when it is filled.
			res = ValidateTransportDocumentData_Consignor(value, new ParentInfo(value, parent), document, "TransportDocumentData_Consignor", $"{path}");
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}

		/// <summary>
		/// The customs data list is walked here too, so a null list throws in this method as well.
		/// </summary>
		public static bool ValidateTransportDocumentDataIsUsed(this ManifestItem value)
		{
			// || stops at the first filled field, so the customs list, and the two party checks
			// after it, are reached only when all nine plain fields are empty.
			return false
			        || string.IsNullOrEmpty(value.TransportDocumentData_transportDocumentReference) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_shippingMarks) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_typeOfPackages) == false 
			        || value.TransportDocumentData_numberOfPackages != null 
			        || value.TransportDocumentData_grossMass != null 
			        || string.IsNullOrEmpty(value.TransportDocumentData_harmonizedSystemSubHeadingCode) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_descriptionOfGoods) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_departureAirportCode) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_destinationAirportCode) == false 
			        || value.TransportDocumentData_CustomsData.ValidateIsUsed()
			        || value.ValidateTransportDocumentData_ConsigneeIsUsed()
			        || value.ValidateTransportDocumentData_ConsignorIsUsed()
			        ;
		}
		/// <summary>
		/// Validates the required active border transport means. G0330 runs both on the group and
		/// on several of its fields.
		/// </summary>
		public static ValidationResult ValidateGoodsShipment_Consignment_ActiveBorderTransportMeans(this VManifest value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// The group counts as filled if typeOfIdentification is set or either text field is
			// non-empty. Text of spaces counts as filled.
			var isUsed = value.ValidateGoodsShipment_Consignment_ActiveBorderTransportMeansIsUsed();

			if (!isUsed)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VManifest_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			// G0330 is the group rule here. The same rule name is also listed on three of the
			// group's fields and on the consignment's mode of transport.
			validationInfo = new ValidationInfo
			{
				ElementName = "ActiveBorderTransportMeans",
				ValidationType = "ActiveBorderTransportMeans",
				Summary = "AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI",
				Required = true,
				Constraints = "G0330"
			};
			// The group call passes a null value and the consignment's path,
			// ".../GoodsShipment/Consignment", rather than this group's own path.
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			if (!isUsed)
				return result;

			// typeOfIdentification is optional, with Range (10, 99), the TYPIDEAD_V code list, and
			// rules G0112, G0330, RN054 in that order.
			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ActiveBorderTransportMeans/typeOfIdentification"];
			res = Validate(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// identificationNumber is required and uses ValidationType "identificationNumber_1".
			// When it is missing, its own G0330 call is skipped, while the group-level and sibling
			// G0330 calls still run.
			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ActiveBorderTransportMeans/identificationNumber"];
			res = Validate(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// nationality is optional, with the STATPRIS code list and G0330. Range (-1, 2) is
			// passed to ChackRange as it stands.
			validationInfo = ValidationInfoDictionary["/GoodsShipment/Consignment/ActiveBorderTransportMeans/nationality"];
			res = Validate(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality, new ParentInfo(value), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}

		public static bool ValidateGoodsShipment_Consignment_ActiveBorderTransportMeansIsUsed(this VManifest value)
		{
			// Any one of the three fields makes the transport means present. The consignment uses
			// this same test in its own presence check.
			return false
			        || value.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification != null 
			        || string.IsNullOrEmpty(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber) == false 
			        || string.IsNullOrEmpty(value.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality) == false 
			        ;
		}
		
		/// <summary>
		/// Validates the required customs records of one transport document. The three RN044 rules
		/// run once against the whole list before any item is checked.
		/// </summary>
		public static ValidationResult ValidateList(this List<CustomsData> value, ManifestItem parentDataType, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// The list is walked once here. The same walk already ran inside the transport
			// document presence check.
			var isUsed = value.ValidateIsUsed();

			if (!isUsed)
			{
				// An empty customs list is reported at the transport document path, for example
				// "VManifest/ManifestItem[1]/TransportDocumentData", with ElementName
				// "TransportDocumentData_CustomsData".
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VManifest_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationInfo validationInfo;
			ValidationResult res;

			validationInfo = new ValidationInfo
			{
				ElementName = "CustomsData",
				ValidationType = "CustomsData",
				Summary = "CELNÍ ZÁZNAMY",
				Required = true,
				Constraints = "RN044_X,RN044_T1,RN044_TD"
			};
			// The RN044 rule names are deduplicated and trimmed by CheckConstraints, and they run
			// in the listed order.
			res = CheckConstraints(value, parent, document, validationInfo, parentPath);
			if (res != null)
				result.Errors.AddRange(res.Errors);
				
			if (!isUsed)
				return result;

			// The index starts at 1 and advances for blank records too, so record positions match
			// their places in the list.
			var index = 1;
			foreach (var item in value)
			{
				// Items receive the unindexed parent path plus their own index. They do not
				// receive the item path, so their position reads
				// ".../TransportDocumentData/CustomsData[n]".
				res = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!res.IsValid)
					result.Errors.AddRange(res.Errors);
				index++;
			}
			return result;
		}
		
		/// <summary>
		/// Checks one customs record. A blank record in a filled list is reported as missing, with
		/// its index.
		/// </summary>
		public static ValidationResult Validate(this CustomsData value, ManifestItem parentDataType, ParentInfo parent, VManifest document, string elementName, string parentPath, int index)
		{
			var result = new ValidationResult();

			// A blank record inside a filled list is reported with ElementIndex set and the
			// unindexed ParentPath. The index is kept separately rather than appended.
			if (!value.ValidateIsUsed())
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ElementIndex = index,
					ParentPath = parentPath,
					ErrorMessage = $"Skupina <b>{TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VManifest_Dictionaries.NodeTranslations, '/')}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// The path becomes ".../TransportDocumentData/CustomsData". Each field then appends
			// the record index through parentIndex.
			var path = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
			ValidationResult res;
			ValidationInfo validationInfo;

			// sequenceNumber is required, with R0987. A missing number in the second record of
			// item 1 is reported at
			// "VManifest/ManifestItem[1]/TransportDocumentData/CustomsData[2]".
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/sequenceNumber"];
			res = Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// MRN is optional. CN022, G0002 and RN045 run in that order, each with null when the
			// MRN is absent.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/MRN"];
			res = Validate(value.MRN, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// customsStatus is required, with the STATPMAN code list. A present status is checked
			// against that list.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/customsStatus"];
			res = Validate(value.customsStatus, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// auxiliaryEvidenceNumber is optional, with Range (1, 17) and rule CN024.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/auxiliaryEvidenceNumber"];
			res = Validate(value.auxiliaryEvidenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// numberOfPackages here uses ValidationType "numberOfPackages_1" and four rules:
			// C0158, CN029, R0021, R0231.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/numberOfPackages"];
			res = Validate(value.numberOfPackages, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The flag goes through only the presence test and its rules CN028 then G0154. A false
			// value is present and reaches both rules.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/finalOrPartialShipmentFlag"];
			res = Validate(value.finalOrPartialShipmentFlag, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// This gross mass uses ValidationType "grossMass_2" and rule CN029, with Precision 16
			// and Scale 6 checked by ChackNumberFormat.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/grossMass"];
			res = Validate(value.grossMass, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// declarationGoodsItemNumber is required and has no rules. A filled record without it
			// yields "must be filled" with the record index.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/declarationGoodsItemNumber"];
			res = Validate(value.declarationGoodsItemNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// MRN_LRN_NoWriteOff is optional, with rule CN025, which receives true, false or null.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/MRN_LRN_NoWriteOff"];
			res = Validate(value.MRN_LRN_NoWriteOff, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// noWriteOffReason is optional, with rule CN027 and Range (1, 350).
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/noWriteOffReason"];
			res = Validate(value.noWriteOffReason, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// LRN_ETD is optional, with CN023 then RN046 and Range (1, 22).
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/LRN_ETD"];
			res = Validate(value.LRN_ETD, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// par245 is optional and lists no rules. This call only reaches CheckConstraints with
			// no names, which returns null, so it adds no error.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/par245"];
			res = Validate(value.par245, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// transportDocumentReferenceNumber is optional, with Range (1, 70) and no rules or
			// code list.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/transportDocumentReferenceNumber"];
			res = Validate(value.transportDocumentReferenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// houseConsignmentSequenceNumber is optional, with Range (1, 99999). When it is
			// absent, only ChackRange sees the null value.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/CustomsData/houseConsignmentSequenceNumber"];
			res = Validate(value.houseConsignmentSequenceNumber, new ParentInfo(value, parent), document, validationInfo, path, index);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}
		
		public static bool ValidateIsUsed(this List<CustomsData> value)
		{
			// The walk stops at the first filled record, so the list counts as used if any single
			// record has a value.
			foreach (var item in value)
			{
				if (item.ValidateIsUsed())
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Any non-empty field, including a false flag value, makes the record count as filled.
		/// </summary>
		public static bool ValidateIsUsed(this CustomsData value)
		{
			return false
			        || value.sequenceNumber != null 
			        || string.IsNullOrEmpty(value.MRN) == false 
			        || string.IsNullOrEmpty(value.customsStatus) == false 
			        || string.IsNullOrEmpty(value.auxiliaryEvidenceNumber) == false 
			        || value.numberOfPackages != null 
			        || value.finalOrPartialShipmentFlag != null 
			        || value.grossMass != null 
			        || value.declarationGoodsItemNumber != null 
			        || value.MRN_LRN_NoWriteOff != null 
			        || string.IsNullOrEmpty(value.noWriteOffReason) == false 
			        || string.IsNullOrEmpty(value.LRN_ETD) == false 
			        || value.par245 != null 
			        || string.IsNullOrEmpty(value.transportDocumentReferenceNumber) == false 
			        || value.houseConsignmentSequenceNumber != null 
			        ;
		}
		/// <summary>
		/// Validates the optional consignee. Group rules run even when it is empty, and field
		/// checks run only when some part is filled.
		/// </summary>
		public static ValidationResult ValidateTransportDocumentData_Consignee(this ManifestItem value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// Presence counts the nested address, so a consignee with only a city is present, and
			// its identificationNumber and name are checked as optional fields.
			var isUsed = value.ValidateTransportDocumentData_ConsigneeIsUsed();

			// The path becomes ".../TransportDocumentData/Consignee". The address below is placed
			// under it as ".../Consignee/Address".
			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			// Required is false and Constraints is null, so an empty consignee produces no group
			// error and no rule output.
			validationInfo = new ValidationInfo
			{
				ElementName = "Consignee",
				ValidationType = "Consignee",
				Summary = "PŘÍJEMCE",
				Required = false,
				Constraints = null
			};
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			// An absent consignee stops here, and its address, including the address's C0050 group
			// rule, is not visited.
			if (!isUsed)
				return result;

			// identificationNumber is optional, with Range (3, 17) and ValidationType
			// "identificationNumber_2".
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignee/identificationNumber"];
			res = Validate(value.TransportDocumentData_Consignee_identificationNumber, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The name is optional, with C0050, so C0050 runs here with the name or with null.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignee/name"];
			res = Validate(value.TransportDocumentData_Consignee_name, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The address is visited whenever the consignee is present, even when only the
			// identification number is filled. Its group rule C0050 then runs with null.
			res = ValidateTransportDocumentData_Consignee_Address(value, new ParentInfo(value, parent), document, "TransportDocumentData_Consignee_Address", $"{path}");
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}

		public static bool ValidateTransportDocumentData_ConsigneeIsUsed(this ManifestItem value)
		{
			return false
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignee_identificationNumber) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignee_name) == false 
			        || value.ValidateTransportDocumentData_Consignee_AddressIsUsed()
			        ;
		}
		
		/// <summary>
		/// Validates the optional consignor. It follows the same pattern as the consignee.
		/// </summary>
		public static ValidationResult ValidateTransportDocumentData_Consignor(this ManifestItem value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// Presence counts the nested address in the same way as for the consignee.
			var isUsed = value.ValidateTransportDocumentData_ConsignorIsUsed();

			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			validationInfo = new ValidationInfo
			{
				ElementName = "Consignor",
				ValidationType = "Consignor",
				Summary = "ODESÍLATEL",
				Required = false,
				Constraints = null
			};
			// No group rules are listed, so this call returns null.
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			if (!isUsed)
				return result;

			// The consignor's identificationNumber uses ValidationType "identificationNumber_3",
			// with the same Range (3, 17) as the consignee's.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignor/identificationNumber"];
			res = Validate(value.TransportDocumentData_Consignor_identificationNumber, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The consignor name uses ValidationType "name_2" and rule C0050.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignor/name"];
			res = Validate(value.TransportDocumentData_Consignor_name, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The consignor address is visited whenever the consignor is present, and its C0050
			// group rule runs with null when the address is empty.
			res = ValidateTransportDocumentData_Consignor_Address(value, new ParentInfo(value, parent), document, "TransportDocumentData_Consignor_Address", $"{path}");
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}

		public static bool ValidateTransportDocumentData_ConsignorIsUsed(this ManifestItem value)
		{
			return false
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignor_identificationNumber) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignor_name) == false 
			        || value.ValidateTransportDocumentData_Consignor_AddressIsUsed()
			        ;
		}

		/// <summary>
		/// Validates the consignee address. C0050 is checked on the group before the presence test.
		/// </summary>
		public static ValidationResult ValidateTransportDocumentData_Consignee_Address(this ManifestItem value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// The address is present if any of its four fields is non-empty, so a lone country
			// code counts.
			var isUsed = value.ValidateTransportDocumentData_Consignee_AddressIsUsed();

			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			validationInfo = new ValidationInfo
			{
				ElementName = "Address",
				ValidationType = "Address",
				Summary = "ADRESA",
				Required = false,
				Constraints = "C0050"
			};
			// C0050 runs on the group with a null value and the consignee path as parent. It is
			// reached only when the consignee itself is present.
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			if (!isUsed)
				return result;

			// All four address fields are optional, so a partial address yields no "must be
			// filled" errors, only range, code-list and rule results.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignee/Address/streetAndNumber"];
			res = Validate(value.TransportDocumentData_Consignee_Address_streetAndNumber, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignee/Address/postcode"];
			res = Validate(value.TransportDocumentData_Consignee_Address_postcode, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignee/Address/city"];
			res = Validate(value.TransportDocumentData_Consignee_Address_city, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// country is looked up in the ZEMADR2_V code list. Range (-1, 2) is passed to
			// ChackRange as it stands.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignee/Address/country"];
			res = Validate(value.TransportDocumentData_Consignee_Address_country, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}

		public static bool ValidateTransportDocumentData_Consignee_AddressIsUsed(this ManifestItem value)
		{
			return false
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignee_Address_streetAndNumber) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignee_Address_postcode) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignee_Address_city) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignee_Address_country) == false 
			        ;
		}

		/// <summary>
		/// Validates the consignor address. Its ValidationType "Address_1" keeps it separate from
		/// the consignee address, which shares the element name.
		/// </summary>
		public static ValidationResult ValidateTransportDocumentData_Consignor_Address(this ManifestItem value, ParentInfo parent, VManifest document, string elementName, string parentPath)
		{
			var result = new ValidationResult();

			// Presence uses the consignor's four address fields.
			var isUsed = value.ValidateTransportDocumentData_Consignor_AddressIsUsed();

			var path = $"{parentPath}/{elementName.ExtractSubstringAfterLastDelimiter("_")}";
			ValidationInfo validationInfo;
			ValidationResult res;

			validationInfo = new ValidationInfo
			{
				ElementName = "Address",
				ValidationType = "Address_1",
				Summary = "ADRESA",
				Required = false,
				Constraints = "C0050"
			};
			// C0050 runs on the consignor address group with a null value and the consignor path
			// as parent.
			res = CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			if (!isUsed)
				return result;

			// As with the consignee, all consignor address fields are optional. Their
			// ValidationTypes end in "_1" to stay distinct from the consignee's.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignor/Address/streetAndNumber"];
			res = Validate(value.TransportDocumentData_Consignor_Address_streetAndNumber, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignor/Address/postcode"];
			res = Validate(value.TransportDocumentData_Consignor_Address_postcode, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignor/Address/city"];
			res = Validate(value.TransportDocumentData_Consignor_Address_city, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			// The consignor country uses the same ZEMADR2_V code list as the consignee country.
			validationInfo = ValidationInfoDictionary["/ManifestItem/TransportDocumentData/Consignor/Address/country"];
			res = Validate(value.TransportDocumentData_Consignor_Address_country, new ParentInfo(value, parent), document, validationInfo, path);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			
			return result;
		}

		public static bool ValidateTransportDocumentData_Consignor_AddressIsUsed(this ManifestItem value)
		{
			return false
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignor_Address_streetAndNumber) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignor_Address_postcode) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignor_Address_city) == false 
			        || string.IsNullOrEmpty(value.TransportDocumentData_Consignor_Address_country) == false 
			        ;
		}
		
		/// <summary>
		/// Checks a text field. A required field that is null or empty gets one "must be filled"
		/// error and nothing else. An optional empty field still passes through the range, code
		/// list and rule checks.
		/// </summary>
		public static ValidationResult Validate(this string value, ParentInfo parentData, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			var result = new ValidationResult();
			// IsNullOrEmpty does not treat whitespace as missing, so "   " in a required field
			// passes this test and goes on to the range and code-list checks.
			if (string.IsNullOrEmpty(value) && validationInfo.Required)
			{
				// With parentIndex 2, ParentPath gets "[2]" appended, for example
				// ".../CustomsData[2]". Without an index, the path is used unchanged.
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex == null ? "" : $"[{parentIndex}]"),
					ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				// Stopping here avoids also reporting a length or code-list error for a value that
				// is simply absent.
				return result;
			}

			// ChackRange receives the path and the index separately. Any error it builds carries
			// its own path.
			var res = value.ChackRange(validationInfo, parentPath, parentIndex);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);

			// The code-list check is skipped when no list name is set or the name is empty.
			if(validationInfo.Codelist?.Length > 0)
			{
				// The shared static Codelists is passed on each call, so every field in every run
				// uses the same code lists.
				res = value.CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
				if (!res.IsValid)
					result.Errors.AddRange(res.Errors);
			}

			// The rules get the original string, which is null or empty for an absent optional
			// field.
			res = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			return result;
		}

		/// <summary>
		/// Checks a whole-number field. Code lists hold text, so the number is compared as its
		/// decimal string, e.g. 4 becomes "4".
		/// </summary>
		public static ValidationResult Validate(this int? value, ParentInfo parentData, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			var result = new ValidationResult();
			// 0 is a present value. Only null counts as missing, so a count of 0 in a required
			// field passes this test.
			if (value == null && validationInfo.Required)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex == null ? "" : $"[{parentIndex}]"),
					ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// ChackRange receives the nullable value as is, including null for an absent optional
			// field.
			var res = value.ChackRange(validationInfo, parentPath, parentIndex);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);

			// A null value is not looked up, because an absent optional number is not a code-list
			// error.
			if(value != null && validationInfo.Codelist?.Length > 0)
			{
				// Only a present number is converted, so ToString never runs on an empty value
				// here. For example, 25 is looked up as "25".
				res = value.ToString().CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
				if (!res.IsValid)
					result.Errors.AddRange(res.Errors);
			}

			// The rules receive the number boxed, or null when it is absent.
			res = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
				if(res != null)
					result.Errors.AddRange(res.Errors);

			return result;
		}

		/// <summary>
		/// Checks a long field. No code-list check is made for this type.
		/// </summary>
		public static ValidationResult Validate(this long? value, ParentInfo parentData, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			var result = new ValidationResult();
			// The long overload keeps the same presence rule: only null counts as missing.
			if (value == null && validationInfo.Required)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex == null ? "" : $"[{parentIndex}]"),
					ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// ChackRange is called on the nullable long, and no code list is checked afterwards.
			var res = value.ChackRange(validationInfo, parentPath, parentIndex);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			res = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
				if(res != null)
					result.Errors.AddRange(res.Errors);
								
			return result;
		}

		/// <summary>
		/// Checks a decimal field, including number format against Precision and Scale. With
		/// Precision 16 and Scale 6, a value such as 1234567890.123456 uses all 16 digits, 6 of
		/// them after the point.
		/// </summary>
		public static ValidationResult Validate(this decimal? value, ParentInfo parentData, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			var result = new ValidationResult();
			// Only null counts as missing, so a present 0 passes this test and is left to
			// ChackRange.
			if (value == null && validationInfo.Required)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex == null ? "" : $"[{parentIndex}]"),
					ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// Range, number format and rules all run in turn for one value, so a single decimal
			// can produce three separate errors.
			var res = value.ChackRange(validationInfo, parentPath, parentIndex);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			res = value.ChackNumberFormat(validationInfo, parentPath, parentIndex);
			if (!res.IsValid)
				result.Errors.AddRange(res.Errors);
			res = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
				if(res != null)
					result.Errors.AddRange(res.Errors);
								
			return result;
		}

		/// <summary>
		/// Checks a yes/no field. Only presence and named rules apply; there is no range or format
		/// check.
		/// </summary>
		public static ValidationResult Validate(this bool? value, ParentInfo parentData, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			var result = new ValidationResult();
			// false is a present value. Only null fails the presence test for a required flag.
			if (value == null && validationInfo.Required)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex == null ? "" : $"[{parentIndex}]"),
					ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// Flags go straight to the named rules, with true, false or null boxed as object.
			var res = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
				if(res != null)
					result.Errors.AddRange(res.Errors);
								
			return result;
		}

		/// <summary>
		/// Checks a date and time field. Only presence and named rules apply.
		/// </summary>
		public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, VManifest document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
		{
			var result = new ValidationResult();
			// Any DateTime value counts as present, including the type's default value, because
			// only null fails.
			if (value == null && validationInfo.Required)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = validationInfo.ElementName,
					ParentPath = parentPath + (parentIndex == null ? "" : $"[{parentIndex}]"),
					ErrorMessage = $"Hodnota <b>{validationInfo.Summary}</b> musí být vyplněna",
					Severity = ValidationSeverity.Error
				});
				return result;
			}

			// Dates have no range or format check here. Only presence and the listed rules, such
			// as G0002, apply.
			var res = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
				if(res != null)
					result.Errors.AddRange(res.Errors);
								
			return result;
		}
		
		/// <summary>
		/// Field settings keyed by element path without the "VManifest" root, e.g.
		/// "/ExportOperation/manifestReferenceNumber". Element names repeat across groups, so
		/// ValidationType carries a suffix such as "_1" or "_2" to keep each entry distinct.
		/// </summary>
		public static Dictionary<string, ValidationInfo> ValidationInfoDictionary = new Dictionary<string, ValidationInfo>
		{
			{ "/ExportOperation/presentationOfTheGoodsDateAndTime", new ValidationInfo() {ElementName = "presentationOfTheGoodsDateAndTime", ValidationType = "presentationOfTheGoodsDateAndTime", Summary = "Předpokládaný datum a čas předložení", Required = true, Range = (decimal.MinusOne, decimal.MinusOne), Precision = null, Scale = null, DataType = "DateTime", ValidationFormat = "xs:dateTime", RegEx = null, Codelist = null, Constraints = "G0002"} },
			{ "/ExportOperation/manifestReferenceNumber", new ValidationInfo() {ElementName = "manifestReferenceNumber", ValidationType = "manifestReferenceNumber", Summary = "Referenční číslo manifestu", Required = true, Range = (decimal.One, 22), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ExportOperation/totalNumberOfPackages", new ValidationInfo() {ElementName = "totalNumberOfPackages", ValidationType = "totalNumberOfPackages", Summary = "Celkový počet balení", Required = false, Range = (decimal.Zero, 9999999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "RN057"} },
			{ "/ExportOperation/departureAirportCode", new ValidationInfo() {ElementName = "departureAirportCode", ValidationType = "departureAirportCode", Summary = "Kód letiště odeslání", Required = false, Range = (decimal.MinusOne, 3), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = @"^(?s)^\S(.*\S)?$", Codelist = "LETISTE", Constraints = null} },
			{ "/ExportOperation/destinationAirportCode", new ValidationInfo() {ElementName = "destinationAirportCode", ValidationType = "destinationAirportCode", Summary = "Kód letiště určení", Required = true, Range = (decimal.MinusOne, 3), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = @"^(?s)^\S(.*\S)?$", Codelist = "LETISTE", Constraints = null} },
			{ "/ExportOperation/totalNumberOfManifestItems", new ValidationInfo() {ElementName = "totalNumberOfManifestItems", ValidationType = "totalNumberOfManifestItems", Summary = "Celkový počet položek manifestu", Required = false, Range = (decimal.Zero, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "RN056"} },
			
			{ "/CustomsOfficeOfExitActual/referenceNumber", new ValidationInfo() {ElementName = "referenceNumber", ValidationType = "referenceNumber", Summary = "Referenční číslo", Required = true, Range = (decimal.MinusOne, 8), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[A-Z0-9]{6}$", Codelist = "CELU_EXT", Constraints = "RN051"} },
			
			{ "/ExitCarrier/identificationNumber", new ValidationInfo() {ElementName = "identificationNumber", ValidationType = "identificationNumber", Summary = "Identifikační číslo", Required = true, Range = (decimal.One, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "G0002,R0840"} },
			{ "/ExitCarrier/ContactPerson/name", new ValidationInfo() {ElementName = "name", ValidationType = "name", Summary = "Jméno", Required = true, Range = (decimal.One, 70), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ExitCarrier/ContactPerson/phoneNumber", new ValidationInfo() {ElementName = "phoneNumber", ValidationType = "phoneNumber", Summary = "Telefon", Required = true, Range = (decimal.One, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ExitCarrier/ContactPerson/eMailAddress", new ValidationInfo() {ElementName = "eMailAddress", ValidationType = "eMailAddress", Summary = "E-mail", Required = false, Range = (decimal.Zero, 256), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = @"^[^@]+@[^\.]+\..+$", Codelist = null, Constraints = null} },
			
			{ "/LayoverAirports/code", new ValidationInfo() {ElementName = "code", ValidationType = "code", Summary = "Kód", Required = true, Range = (decimal.MinusOne, 3), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = null, Codelist = "LETISTE", Constraints = null} },
			
			{ "/GoodsShipment/Consignment/modeOfTransportAtTheBorder", new ValidationInfo() {ElementName = "modeOfTransportAtTheBorder", ValidationType = "modeOfTransportAtTheBorder", Summary = "Druh dopravy na hranici", Required = false, Range = (decimal.Zero, 9), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null, Codelist = "DRUDO_V", Constraints = "G0330,RN052"} },
			{ "/GoodsShipment/Consignment/grossMass", new ValidationInfo() {ElementName = "grossMass", ValidationType = "grossMass", Summary = "Hrubá hmotnost", Required = true, Range = (0.000001m, 9999999999999999), Precision = 16, Scale = 6, DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = "^[0-9\\-\\+\\.]+$", Codelist = null, Constraints = "RN047"} },
			{ "/GoodsShipment/Consignment/ActiveBorderTransportMeans/typeOfIdentification", new ValidationInfo() {ElementName = "typeOfIdentification", ValidationType = "typeOfIdentification", Summary = "Druh identifikace", Required = false, Range = (10, 99), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null, Codelist = "TYPIDEAD_V", Constraints = "G0112,G0330,RN054"} },
			{ "/GoodsShipment/Consignment/ActiveBorderTransportMeans/identificationNumber", new ValidationInfo() {ElementName = "identificationNumber", ValidationType = "identificationNumber_1", Summary = "Identifikační číslo", Required = true, Range = (decimal.One, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "G0330"} },
			{ "/GoodsShipment/Consignment/ActiveBorderTransportMeans/nationality", new ValidationInfo() {ElementName = "nationality", ValidationType = "nationality", Summary = "Státní příslušnost", Required = false, Range = (decimal.MinusOne, 2), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$", Codelist = "STATPRIS", Constraints = "G0330"} },
			
			{ "/ManifestItem/manifestItemNumber", new ValidationInfo() {ElementName = "manifestItemNumber", ValidationType = "manifestItemNumber", Summary = "Číslo položky manifestu", Required = true, Range = (decimal.One, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0887"} },
			{ "/ManifestItem/TransportDocumentData/transportDocumentReference", new ValidationInfo() {ElementName = "transportDocumentReference", ValidationType = "transportDocumentReference", Summary = "Číslo přepravního dokladu", Required = true, Range = (decimal.One, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/shippingMarks", new ValidationInfo() {ElementName = "shippingMarks", ValidationType = "shippingMarks", Summary = "Dopravní označení obalu", Required = false, Range = (decimal.One, 512), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0060"} },
			{ "/ManifestItem/TransportDocumentData/typeOfPackages", new ValidationInfo() {ElementName = "typeOfPackages", ValidationType = "typeOfPackages", Summary = "Druh nákladových kusů", Required = true, Range = (decimal.MinusOne, 2), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "BALENI", Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/numberOfPackages", new ValidationInfo() {ElementName = "numberOfPackages", ValidationType = "numberOfPackages", Summary = "Počet nákladových kusů", Required = false, Range = (decimal.Zero, 99999999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "C0060,R0021,R0233,R0364"} },
			{ "/ManifestItem/TransportDocumentData/grossMass", new ValidationInfo() {ElementName = "grossMass", ValidationType = "grossMass_1", Summary = "Hrubá hmotnost", Required = false, Range = (0.000001m, 9999999999999999), Precision = 16, Scale = 6, DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = "^[0-9\\-\\+\\.]+$", Codelist = null, Constraints = "R0232"} },
			{ "/ManifestItem/TransportDocumentData/harmonizedSystemSubHeadingCode", new ValidationInfo() {ElementName = "harmonizedSystemSubHeadingCode", ValidationType = "harmonizedSystemSubHeadingCode", Summary = "Harmonized System sub-heading code", Required = false, Range = (decimal.MinusOne, 6), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = "HS6", Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/descriptionOfGoods", new ValidationInfo() {ElementName = "descriptionOfGoods", ValidationType = "descriptionOfGoods", Summary = "Popis zboží", Required = false, Range = (decimal.One, 512), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/departureAirportCode", new ValidationInfo() {ElementName = "departureAirportCode", ValidationType = "departureAirportCode_1", Summary = "Departure airport code", Required = true, Range = (decimal.MinusOne, 3), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = @"^(?s)^\S(.*\S)?$", Codelist = "LETISTE", Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/destinationAirportCode", new ValidationInfo() {ElementName = "destinationAirportCode", ValidationType = "destinationAirportCode_1", Summary = "Destination airport code", Required = true, Range = (decimal.MinusOne, 3), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = @"^(?s)^\S(.*\S)?$", Codelist = "LETISTE", Constraints = null} },
			
			{ "/ManifestItem/TransportDocumentData/CustomsData/sequenceNumber", new ValidationInfo() {ElementName = "sequenceNumber", ValidationType = "sequenceNumber", Summary = "Pořadové číslo", Required = true, Range = (decimal.One, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "R0987"} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/MRN", new ValidationInfo() {ElementName = "MRN", ValidationType = "MRN", Summary = "MRN", Required = false, Range = (decimal.MinusOne, 18), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = @"^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$", Codelist = null, Constraints = "CN022,G0002,RN045"} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/customsStatus", new ValidationInfo() {ElementName = "customsStatus", ValidationType = "customsStatus", Summary = "Celní režim", Required = true, Range = (decimal.One, 2), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = null, Codelist = "STATPMAN", Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/auxiliaryEvidenceNumber", new ValidationInfo() {ElementName = "auxiliaryEvidenceNumber", ValidationType = "auxiliaryEvidenceNumber", Summary = "Číslo doplňkové evidence", Required = false, Range = (decimal.One, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = @"^[0-9]{2}CZ[A-Z0-9]{6}_[0-9]{6}$", Codelist = null, Constraints = "CN024"} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/numberOfPackages", new ValidationInfo() {ElementName = "numberOfPackages", ValidationType = "numberOfPackages_1", Summary = "Počet nákladových kusů", Required = false, Range = (decimal.Zero, 99999999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = "C0158,CN029,R0021,R0231"} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/finalOrPartialShipmentFlag", new ValidationInfo() {ElementName = "finalOrPartialShipmentFlag", ValidationType = "finalOrPartialShipmentFlag", Summary = "Příznak konečné/částečné zásilky", Required = false, Range = (decimal.MinusOne, decimal.MinusOne), Precision = null, Scale = null, DataType = "bool", ValidationFormat = "xs:boolean", RegEx = null, Codelist = null, Constraints = "CN028,G0154"} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/grossMass", new ValidationInfo() {ElementName = "grossMass", ValidationType = "grossMass_2", Summary = "Hrubá hmotnost", Required = false, Range = (0.000001m, 9999999999999999), Precision = 16, Scale = 6, DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = "^[0-9\\-\\+\\.]+$", Codelist = null, Constraints = "CN029"} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/declarationGoodsItemNumber", new ValidationInfo() {ElementName = "declarationGoodsItemNumber", ValidationType = "declarationGoodsItemNumber", Summary = "Číslo položky deklarace", Required = true, Range = (decimal.One, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/MRN_LRN_NoWriteOff", new ValidationInfo() {ElementName = "MRN_LRN_NoWriteOff", ValidationType = "MRN_LRN_NoWriteOff", Summary = "MRN/LRN bez odpisu", Required = false, Range = (decimal.MinusOne, decimal.MinusOne), Precision = null, Scale = null, DataType = "bool", ValidationFormat = "xs:boolean", RegEx = null, Codelist = null, Constraints = "CN025"} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/noWriteOffReason", new ValidationInfo() {ElementName = "noWriteOffReason", ValidationType = "noWriteOffReason", Summary = "Důvod neuvedení odpisů u MRN nebo LRN_ETD", Required = false, Range = (decimal.One, 350), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = null, Codelist = null, Constraints = "CN027"} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/LRN_ETD", new ValidationInfo() {ElementName = "LRN_ETD", ValidationType = "LRN_ETD", Summary = "LRN_ETD", Required = false, Range = (decimal.One, 22), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:string", RegEx = @"^(?s)^\S(.*\S)?$", Codelist = null, Constraints = "CN023,RN046"} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/par245", new ValidationInfo() {ElementName = "par245", ValidationType = "par245", Summary = "Zboží dle §245 DA UCC", Required = false, Range = (decimal.MinusOne, decimal.MinusOne), Precision = null, Scale = null, DataType = "bool", ValidationFormat = "xs:boolean", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/transportDocumentReferenceNumber", new ValidationInfo() {ElementName = "transportDocumentReferenceNumber", ValidationType = "transportDocumentReferenceNumber", Summary = "Referenční číslo přepravního dokladu", Required = false, Range = (decimal.One, 70), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/CustomsData/houseConsignmentSequenceNumber", new ValidationInfo() {ElementName = "houseConsignmentSequenceNumber", ValidationType = "houseConsignmentSequenceNumber", Summary = "Pořadové číslo zásilky", Required = false, Range = (decimal.One, 99999), Precision = null, Scale = null, DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null, Codelist = null, Constraints = null} },
			
			{ "/ManifestItem/TransportDocumentData/Consignee/identificationNumber", new ValidationInfo() {ElementName = "identificationNumber", ValidationType = "identificationNumber_2", Summary = "Identifikační číslo", Required = false, Range = (3, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/Consignee/name", new ValidationInfo() {ElementName = "name", ValidationType = "name_1", Summary = "Jméno", Required = false, Range = (decimal.One, 70), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0050"} },
			{ "/ManifestItem/TransportDocumentData/Consignee/Address/streetAndNumber", new ValidationInfo() {ElementName = "streetAndNumber", ValidationType = "streetAndNumber", Summary = "Ulice a číslo", Required = false, Range = (decimal.One, 70), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/Consignee/Address/postcode", new ValidationInfo() {ElementName = "postcode", ValidationType = "postcode", Summary = "PSČ", Required = false, Range = (decimal.One, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/Consignee/Address/city", new ValidationInfo() {ElementName = "city", ValidationType = "city", Summary = "Město", Required = false, Range = (decimal.One, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/Consignee/Address/country", new ValidationInfo() {ElementName = "country", ValidationType = "country", Summary = "Země", Required = false, Range = (decimal.MinusOne, 2), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$", Codelist = "ZEMADR2_V", Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/Consignor/identificationNumber", new ValidationInfo() {ElementName = "identificationNumber", ValidationType = "identificationNumber_3", Summary = "Identifikační číslo", Required = false, Range = (3, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[!-~]{1,15}$", Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/Consignor/name", new ValidationInfo() {ElementName = "name", ValidationType = "name_2", Summary = "Jméno", Required = false, Range = (decimal.One, 70), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = "C0050"} },
			{ "/ManifestItem/TransportDocumentData/Consignor/Address/streetAndNumber", new ValidationInfo() {ElementName = "streetAndNumber", ValidationType = "streetAndNumber_1", Summary = "Ulice a číslo", Required = false, Range = (decimal.One, 70), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/Consignor/Address/postcode", new ValidationInfo() {ElementName = "postcode", ValidationType = "postcode_1", Summary = "PSČ", Required = false, Range = (decimal.One, 17), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/Consignor/Address/city", new ValidationInfo() {ElementName = "city", ValidationType = "city_1", Summary = "Město", Required = false, Range = (decimal.One, 35), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = null, Codelist = null, Constraints = null} },
			{ "/ManifestItem/TransportDocumentData/Consignor/Address/country", new ValidationInfo() {ElementName = "country", ValidationType = "country_1", Summary = "Země", Required = false, Range = (decimal.MinusOne, 2), Precision = null, Scale = null, DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$", Codelist = "ZEMADR2_V", Constraints = null} },
		};
	}
}
