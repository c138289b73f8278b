/*
 * Validates a DovozPN document tree and collects every problem into one ValidationResult instead
 * of stopping at the first. CZ375C_Validate walks the top-level groups in a fixed order. Each
 * group method first checks whether any of its fields is filled, then runs its named cross-field
 * rules through CheckConstraints. It then validates each field through a typed Validate overload
 * that reads its limits from ValidationInfoDictionary. Lists are walked item by item with a
 * 1-based serial number that ends up in error paths. Codelists, UniqueUsedRules and the dictionary
 * are static and shared by every call.
 */
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Data;


namespace  ZallaDor.PostLine.DataEF.Validations
{
    /// <summary>
    /// Because the class is static, every method here is an extension method or a shared helper,
    /// and there is no instance state. The two settable properties and ValidationInfoDictionary are
    /// shared by every caller in the process. The code has three layers: group and list walkers
    /// that mirror the DovozPN tree, typed leaf Validate overloads that apply one ValidationInfo
    /// entry, and CheckConstraints with its rule dispatch, which both other layers call.
    /// </summary>
    public static class CZ375C_Validation
    {

        /// <summary>
        /// Runs every rule code listed in validationInfo.Constraints against one value and merges
        /// their failures. The value is whatever the caller is checking: null for a group, the List
        /// itself for a repeating element, or the boxed field for a leaf. A rule that needs other
        /// fields must therefore reach them through parent or document. The method returns null
        /// rather than an empty result when nothing failed, so every caller tests for null before
        /// calling AddRange.
        /// </summary>
        static public ValidationResult CheckConstraints(object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            // Collects failures across all listed rules. It stays empty when Constraints is null
            // or empty, which makes the method return null at the end.
            ValidationResult validationResult = new ValidationResult();
            // Inline group entries with Constraints = null, and dictionary entries without rules,
            // skip the loop entirely, so no rule method is called for them.
            if (!string.IsNullOrEmpty(validationInfo.Constraints))
            {
                // Splits on commas, drops empty pieces, trims each piece and removes duplicates
                // through the HashSet. For "CN009,RN023,RN032,RN033,RN034" five rules run, while
                // "RN013, RN013" runs RN013 once. A piece made only of spaces survives
                // RemoveEmptyEntries, trims to an empty string, matches no case in
                // ValidateConstraint and yields null. HashSet enumeration order is not guaranteed
                // to follow the written order, so the order of failures from several rules must
                // not be relied on.
                foreach (string constraint in new HashSet<string>(validationInfo.Constraints.Split(new[] { ",", }, StringSplitOptions.RemoveEmptyEntries).Select(constraint => constraint.Trim())))
                {
                    // Every rule receives the same arguments unchanged. parentIndex stays null for
                    // group and list calls and carries the 1-based item number for leaves inside
                    // list items.
                    ValidationResult constraintsResult = ValidateConstraint(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // A null result means the rule has nothing to report. A rule that threw has
                    // already been turned into a one-failure result by ValidateConstraint, so it
                    // also lands here and is merged like any other failure.
                    if (constraintsResult != null)
                    {
                        validationResult.Errors.AddRange(constraintsResult.Errors);
                    }
                }
            }

            // The collected result is handed back only when it reports itself invalid; otherwise
            // the caller gets null and adds nothing.
            if (validationResult.IsValid == false)
            {
                return validationResult;
            }
            return null;
        }


        /// <summary>
        /// Maps one rule code to its rule method. Matching uses the ordinary C# string switch, so
        /// it is exact and case-sensitive: "rn008", or a code with inner spaces, matches nothing
        /// and the method returns null, which reads as a pass. To add a rule, add a case here and a
        /// method with the same signature, then list the code in the Constraints string of a
        /// dictionary entry or an inline group entry.
        /// </summary>
        static public ValidationResult ValidateConstraint(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            // The try covers only the rule call. An exception inside one rule becomes a failure
            // for that rule alone, CheckConstraints keeps looping, and the remaining rules for the
            // same value still run.
            try
            {
                switch (constraint)
                {
                    // Each case forwards the arguments unchanged, including the code itself, so a
                    // rule method can name its own code in the failures it builds.
                    case "C0394":return ValidateC0394(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C0395":return ValidateC0395(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "C3046":return ValidateC3046(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN001":return ValidateCN001(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN007":return ValidateCN007(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN008":return ValidateCN008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN009":return ValidateCN009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN010":return ValidateCN010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN014":return ValidateCN014(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "CN015":return ValidateCN015(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "G0005":return ValidateG0005(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN008":return ValidateRN008(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN009":return ValidateRN009(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN010":return ValidateRN010(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    // This code contains an underscore and is matched exactly as written. Only the
                    // customsOffice subgroup under locationOfGoods lists it.
                    case "RN012_PN":return ValidateRN012_PN(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN013":return ValidateRN013(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN017":return ValidateRN017(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN018":return ValidateRN018(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN019":return ValidateRN019(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN021":return ValidateRN021(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN023":return ValidateRN023(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN025":return ValidateRN025(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN026":return ValidateRN026(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN027":return ValidateRN027(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN028":return ValidateRN028(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN029":return ValidateRN029(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN030":return ValidateRN030(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN031":return ValidateRN031(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN032":return ValidateRN032(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN033":return ValidateRN033(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN034":return ValidateRN034(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN040":return ValidateRN040(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN041":return ValidateRN041(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                    case "RN049":return ValidateRN049(constraint, value, parent, document, validationInfo, parentPath, parentIndex);
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is kept. The exception type and stack trace are dropped, so the
                // failure shows the message text alone.
                var exceptionMessage = "";
                exceptionMessage = ex.Message;
                // Wraps the exception as a single failure with System severity, so callers can
                // tell a rule that could not run from a rule that found bad data.
                return new ValidationResult()
                {
                    Errors =
                    {
                        new ValidationFailure()
                        {
                            // The leaf element name is not known here, so both ElementName and
                            // ParentPath carry the path handed to the rule. For a leaf inside a
                            // list item this path has no [index] suffix, because the index travels
                            // separately in parentIndex and is not written into this failure.
                            ElementName = parentPath,
                            ParentPath = parentPath,
                            BrokenRuleName = constraint,
                            ErrorMessage = string.Format("Při validaci došlo k následující systémové chybě:<br/><b>{0}</b>",exceptionMessage),
                            Severity = ValidationSeverity.System
                        }
                    }
                };
            }
            // Reached when no case matches, so an unknown or mistyped code is treated as passing
            // without any notice.
            return null;
        }

        /// <summary>
        /// All rule methods share one contract. They receive the code, the value under test (null
        /// for groups, the List for repeating elements, the field for leaves), the parent chain,
        /// the whole document for cross-element checks, the entry that listed them, the element
        /// path and the optional item number. They return null when they have nothing to report.
        /// C0394 is listed by the locationOfGoods customsOffice, economicOperator and address
        /// subgroups, and by the authorisationNumber field.
        /// </summary>
        static public ValidationResult ValidateC0394(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by both communication list walkers, so it receives the List&lt;communication&gt;
        /// of either the declarant or the representative. That includes an empty list, because
        /// those walkers run constraints before checking whether the list is used.
        /// </summary>
        static public ValidationResult ValidateC0395(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by the carrier group, which passes null as the value and a ParentInfo built on
        /// the consignment. It runs for every consignment, whether or not a carrier identification
        /// number is filled.
        /// </summary>
        static public ValidationResult ValidateC3046(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by the declarant and representative address groups, which pass null, and by the
        /// declarant and representative name fields, which pass the name string. Name is optional,
        /// so the field call reaches this rule even when the name is null or empty.
        /// </summary>
        static public ValidationResult ValidateCN001(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed only by the guaranteeReference list walker. It receives the whole
        /// List&lt;guaranteeReference&gt; once per guarantee check, before any item is validated.
        /// </summary>
        static public ValidationResult ValidateCN007(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by the optional amount field of each guaranteeReference item. The decimal? is
        /// boxed, so an absent amount arrives as a null object and a present one as a boxed
        /// decimal.
        /// </summary>
        static public ValidationResult ValidateCN008(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by GRN together with RN023, RN032, RN033 and RN034. GRN is optional, so all five
        /// rules run even for an item whose GRN is empty, as long as some other field of the item
        /// is filled.
        /// </summary>
        static public ValidationResult ValidateCN009(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by the optional guarantee group. The constraint call comes before the used check,
        /// so this rule also runs for a document with no guarantee fields at all.
        /// </summary>
        static public ValidationResult ValidateCN010(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        
        /// <summary>
        /// Listed by accessCode on each guaranteeReference item. The field is optional, and the
        /// value arrives as the string, possibly null or empty.
        /// </summary>
        static public ValidationResult ValidateCN014(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        /// <summary>
        /// Listed by variableSymbol on each guaranteeReference item. Like accessCode it is
        /// optional, so empty values reach it.
        /// </summary>
        static public ValidationResult ValidateCN015(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by the referenceNumber of previous documents both under consignment and under
        /// houseConsignment, alongside RN031. The two dictionary entries carry the same Constraints
        /// string.
        /// </summary>
        static public ValidationResult ValidateG0005(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by the guaranteeReference list walker next to CN007. Both receive the same list
        /// and run in HashSet order.
        /// </summary>
        static public ValidationResult ValidateRN008(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed with RN010 by guaranteeType. That field is Required, so an empty type stops in
        /// the leaf Validate before constraints, and these two rules only ever see a non-empty
        /// string.
        /// </summary>
        static public ValidationResult ValidateRN009(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Shares its only caller with RN009 and runs under the same non-empty guarantee.
        /// </summary>
        static public ValidationResult ValidateRN010(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Runs for the customsOffice subgroup under locationOfGoods together with C0394. It runs
        /// once per consignment, with a null value and a ParentInfo built on that consignment.
        /// </summary>
        static public ValidationResult ValidateRN012_PN(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed with RN041 by the houseConsignment list of each consignment. Both receive the
        /// List&lt;houseConsignment&gt;, which may be empty because the list is optional and
        /// constraints run before the used check.
        /// </summary>
        static public ValidationResult ValidateRN013(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by the representative status field. Status is a Required int?, so a null status
        /// stops at the Required check and this rule only sees a boxed int.
        /// </summary>
        static public ValidationResult ValidateRN017(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by the consignment list walker. That list is mandatory, and an unused list
        /// returns early with an error, so this rule only runs when at least one consignment has
        /// content.
        /// </summary>
        static public ValidationResult ValidateRN018(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }


        /// <summary>
        /// Listed by previousDocument type at both the consignment and houseConsignment levels. The
        /// type is optional, so an item with only a reference number still brings a null or empty
        /// type here.
        /// </summary>
        static public ValidationResult ValidateRN019(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by warehouse type, which is optional. The warehouse group skips its fields when
        /// both type and identifier are empty, so this rule only runs for a consignment with some
        /// warehouse data.
        /// </summary>
        static public ValidationResult ValidateRN021(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Runs with the other GRN rules on each guaranteeReference item that has any field filled.
        /// </summary>
        static public ValidationResult ValidateRN023(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by the declarant and personPresentingTheGoods groups. Both are mandatory and
        /// return early when empty, so this rule runs only when the group has content. It gets a
        /// null value and a ParentInfo built on the document.
        /// </summary>
        static public ValidationResult ValidateRN025(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by every sequenceNumber entry: consignment, receptacle, transportEquipment,
        /// previousDocument at both levels, houseConsignment and guaranteeReference. All of these
        /// are Required ints, so a null stops before constraints. The rule sees the boxed number
        /// together with the item's parentIndex, for example 3 for the third item of its list.
        /// </summary>
        static public ValidationResult ValidateRN026(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by typeOfLocation, a Required field, so it only sees non-empty values. By then
        /// the range and TYPUMIST codelist checks have already run, and their failures do not stop
        /// it.
        /// </summary>
        static public ValidationResult ValidateRN027(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed by the identificationNumber of the declarant, the representative and the
        /// locationOfGoods economicOperator. The first two are Required, so an empty value stops
        /// before constraints. The economicOperator subgroup validates its field only when that
        /// same number is non-empty, so all three callers pass a non-empty value.
        /// </summary>
        static public ValidationResult ValidateRN028(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed with RN040 by the locationOfGoods customsOffice referenceNumber. That subgroup
        /// counts as used only when the number is non-empty, so both rules only see a non-empty
        /// value.
        /// </summary>
        static public ValidationResult ValidateRN029(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed with C0394 by authorisationNumber. This optional field is validated whenever
        /// locationOfGoods has any content, so it can receive null or empty.
        /// </summary>
        static public ValidationResult ValidateRN030(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed with G0005 by previousDocument referenceNumber at both levels, where that field
        /// is optional.
        /// </summary>
        static public ValidationResult ValidateRN031(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        
        /// <summary>
        /// Part of the GRN rule set. It receives the GRN string of the current guaranteeReference
        /// item, with parentIndex set to the item's serial number.
        /// </summary>
        static public ValidationResult ValidateRN032(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        
        /// <summary>
        /// Receives the same arguments as RN032 for the same GRN field.
        /// </summary>
        static public ValidationResult ValidateRN033(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }
        
        /// <summary>
        /// Last of the GRN rules in the written list, though HashSet enumeration may give it a
        /// different turn.
        /// </summary>
        static public ValidationResult ValidateRN034(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Pairs with RN029 on the customsOffice reference number. It runs after the CELU_D
        /// codelist check has been made for the same value.
        /// </summary>
        static public ValidationResult ValidateRN040(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Second rule on the houseConsignment list. It runs for every consignment, including those
        /// whose houseConsignment list is empty.
        /// </summary>
        static public ValidationResult ValidateRN041(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

        /// <summary>
        /// Listed only by the consignment-level previousDocument list. The houseConsignment-level
        /// list walker has Constraints = null, so previous documents inside house consignments
        /// never reach this rule.
        /// </summary>
        static public ValidationResult ValidateRN049(string constraint, object value, ParentInfo parent, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
        {
            return null;
        }

			/// <summary>
			/// Codelist source handed unchanged to every CheckIsInCodelist call made by the string
			/// and int? leaf overloads. Only fields whose entry names a Codelist use it.
			/// </summary>
			static public ZallaDor.Ncts.Klient.Ciselniky Codelists { get; set; }
			/// <summary>
			/// Recreated at the start of every CZ375C_Validate call. It is read only when
			/// EnableDebugValidation is on, when its contents are sorted into an Info failure.
			/// Being static, it is one set for the whole process.
			/// </summary>
			static public HashSet<string> UniqueUsedRules { get; set; }

		/// <summary>
		/// Entry point: validates the whole document as an extension on DovozPN. It always returns
		/// a non-null result holding the failures of every group. Groups run in schema order, and
		/// each group result is merged only when it reports itself invalid.
		/// </summary>
		public static ValidationResult CZ375C_Validate(this DovozPN value)
        {

            // Reset before any group runs, so the debug listing covers this run only.
            UniqueUsedRules = new HashSet<string>();
					ValidationResult result = new ValidationResult();
					ValidationResult validationResult;
					// Root of every element path. Group methods append "/" and their element name,
					// so every path in a failure starts from this root.
					string parentPath = "DovozPN";
					try
					{
						// Each top-level group gets the document twice, as the extension target
						// and as the document argument, plus a ParentInfo built on the document.
						// The element names passed here are the ones the empty-group messages
						// translate.
						validationResult = ValidatepresentationNotificationOperation(value, new ParentInfo(value), value, "presentationNotificationOperation", parentPath);
						if(!validationResult.IsValid)
						{
						result.Errors.AddRange(validationResult.Errors);
						}
						// Declarant is mandatory, so an empty declarant adds one group-level error
						// and nothing else.
						validationResult = Validatedeclarant(value, new ParentInfo(value), value, "declarant", parentPath);
						if(!validationResult.IsValid)
						{
						result.Errors.AddRange(validationResult.Errors);
						}
						// Representative is optional. When all its fields are empty it reports
						// nothing, apart from whatever its own constraint list raises, which is
						// currently empty.
						validationResult = Validaterepresentative(value, new ParentInfo(value), value, "representative", parentPath);
						if(!validationResult.IsValid)
						{
						result.Errors.AddRange(validationResult.Errors);
						}
						// personPresentingTheGoods and customsOfficeOfPresentation are both
						// mandatory single-field groups. Each counts as used exactly when its one
						// field is non-empty.
						validationResult = ValidatepersonPresentingTheGoods(value, new ParentInfo(value), value, "personPresentingTheGoods", parentPath);
						if(!validationResult.IsValid)
						{
						result.Errors.AddRange(validationResult.Errors);
						}
						validationResult = ValidatecustomsOfficeOfPresentation(value, new ParentInfo(value), value, "customsOfficeOfPresentation", parentPath);
						if(!validationResult.IsValid)
						{
						result.Errors.AddRange(validationResult.Errors);
						}
						// The consignment list must not be null. ValidateIsUsed iterates it with
						// foreach, which throws on null, and the catch below would then end the
						// whole run with a single error.
						validationResult = value.consignment.ValidateList(value, new ParentInfo(value), value, "consignment", parentPath);
						if(!validationResult.IsValid)
						{
						result.Errors.AddRange(validationResult.Errors);
						}
						// Guarantee is optional, and its CN010 rule runs even when no guarantee
						// field is filled.
						validationResult = Validateguarantee(value, new ParentInfo(value), value, "guarantee", parentPath);
						if(!validationResult.IsValid)
						{
						result.Errors.AddRange(validationResult.Errors);
						}
						// The value is compared as an exact string, so only the lowercase value
						// "true" turns the listing on. An absent key yields null and leaves it
						// off. The setting is read on every call.
						if(System.Configuration.ConfigurationSettings.AppSettings["EnableDebugValidation"] == "true")
						{
							// Copied into a list so it can be sorted with the default string
							// comparer; the set itself is left as it is.
							List<string> list = new List<string>(UniqueUsedRules);
							list.Sort();
							// Appended after all group failures, with Info severity, so the
							// listing is always the last entry of the result.
							result.Errors.Add(new ValidationFailure()
							{
								ElementName = "Dovoz PN",
								ErrorMessage = string.Format("<b>Implementovaná pravidla a podmínky ({0}):</b><br/><span style=\"color: black\">{1}</span>", list.Count(), string.Join(", ", list)),
								Severity = ValidationSeverity.Info
							});
						}
					}
					catch (Exception ex)
					{
						// Any exception from a group walker ends the run, for example a dictionary
						// key that does not exist or a null list. Groups after the failing one are
						// not validated. Failures already merged into the result are kept, and one
						// Error failure carrying only ex.Message is appended. Exceptions thrown
						// inside rule methods never reach here, because ValidateConstraint catches
						// them.
						var exceptionMessage = "";
						exceptionMessage = ex.Message;
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = parentPath,
							ParentPath = parentPath,
							ErrorMessage = string.Format("<b>Validace nebyla dokončena.</b> <br/><br/>Při validaci došlo k následující neošetřené výjimce:<br/><br/> {0}", exceptionMessage),
							Severity = ValidationSeverity.Error
						});
					};
					// Never null, unlike CheckConstraints; callers read Errors directly.
					return result;
				}
		/// <summary>
		/// Validates the mandatory header group. Its only checked field is presentationDateAndTime,
		/// so the group counts as used exactly when that date is set. If it is not set, the method
		/// returns one group-level error and never validates the date itself, so the same gap does
		/// not also produce a field-level error.
		/// </summary>
		public static ValidationResult ValidatepresentationNotificationOperation(this DovozPN value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatepresentationNotificationOperationIsUsed();
					if (!isUsed)
					{
						// The message names the group through TranslateXMLPath with
						// DovozPN_Dictionaries.NodeTranslations. Renaming elementName at the call
						// site therefore changes what the user sees.
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = elementName,
							ParentPath = parentPath,
							ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DovozPN_Dictionaries.NodeTranslations, '/')),
							Severity = ValidationSeverity.Error
						});
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					// Field failures use this child path, while the group's own constraint call
					// below receives parentPath, the path of the enclosing element.
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				// Built inline rather than taken from ValidationInfoDictionary, which holds leaf
				// entries only. Constraints is null, so the next call returns null at once.
				validationInfo = new ValidationInfo
				{
				ElementName = "presentationNotificationOperation",
				ValidationType = "presentationNotificationOperation",
				Summary = "HLAVIČKA OZNÁMENÍ O PŘEDLOŽENÍ ZBOŽÍ",
				Required = true,
				Constraints = null
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					// Indexing the dictionary throws KeyNotFoundException for an absent key. Each
					// key here must therefore match an entry below exactly, including case and the
					// leading slash.
					validationInfo = ValidationInfoDictionary["/presentationNotificationOperation/presentationDateAndTime"];
					// Goes to the DateTime? overload, which checks only the Required flag and
					// constraints. The group check above already guarantees that the date is set
					// here.
					validationResult = value.presentationNotificationOperation_presentationDateAndTime.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        /// <summary>
        /// A group with one field: used if and only if that field is non-null.
        /// </summary>
        public static bool ValidatepresentationNotificationOperationIsUsed(this DovozPN value)
				{
					return value.presentationNotificationOperation_presentationDateAndTime != null ;
				}
		/// <summary>
		/// Validates the mandatory declarant group: name, identification number, the address
		/// subgroup and the communication list. Filling any one of them makes the group used. From
		/// then on each field applies its own Required flag, so a declarant with only a name yields
		/// a Required error for identificationNumber.
		/// </summary>
		public static ValidationResult Validatedeclarant(this DovozPN value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatedeclarantIsUsed();
					if (!isUsed)
					{
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = elementName,
							ParentPath = parentPath,
							ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DovozPN_Dictionaries.NodeTranslations, '/')),
							Severity = ValidationSeverity.Error
						});
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				// RN025 runs with a null value for the group as a whole. It runs only when the
				// group is used, because an empty declarant has already returned above.
				validationInfo = new ValidationInfo
				{
				ElementName = "declarant",
				ValidationType = "declarant",
				Summary = "DEKLARANT",
				Required = true,
				Constraints = "RN025"
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					// Each field reads its own entry. Name is optional and carries CN001, while
					// identificationNumber is Required and carries RN028.
					validationInfo = ValidationInfoDictionary["/declarant/name"];
					validationResult = value.declarant_name.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/declarant/identificationNumber"];
					validationResult = value.declarant_identificationNumber.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
				// The address subgroup is optional and builds its own path from
				// "declarant_address". It runs its CN001 rule even when all address fields are
				// empty.
				validationResult = value.Validatedeclarant_address(new ParentInfo(value), document, "declarant_address", myParentPath);
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				// The communication list is optional: an empty list only runs C0395 and adds no
				// error. Passing this DovozPN as the parent data type selects the
				// List<communication> overload.
				validationResult = value.declarant_communication.ValidateList(value, new ParentInfo(value), document, "declarant_communication", myParentPath);
				if(!validationResult.IsValid)
				{
				result.Errors.AddRange(validationResult.Errors);
				}
					return result;
				}

        /// <summary>
        /// A short-circuit OR, so the first filled part decides. Both nested checks read the list
        /// or its fields, so declarant_communication must not be null.
        /// </summary>
        public static bool ValidatedeclarantIsUsed(this DovozPN value)
				{
					return !string.IsNullOrEmpty(value.declarant_name) 
					|| !string.IsNullOrEmpty(value.declarant_identificationNumber) 
					|| value.Validatedeclarant_addressIsUsed()
					 || value.declarant_communication.ValidateIsUsed()
					;
				}
		/// <summary>
		/// Validates the optional representative group. Unlike declarant there is no early error.
		/// The inline entry runs CheckConstraints first, which does nothing because Constraints is
		/// null. The method then returns when nothing is filled, so an absent representative
		/// produces no failures. Once any field is filled, identificationNumber and status become
		/// Required through their dictionary entries.
		/// </summary>
		public static ValidationResult Validaterepresentative(this DovozPN value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidaterepresentativeIsUsed();
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "representative",
				ValidationType = "representative",
				Summary = "ZÁSTUPCE",
				Required = false,
				Constraints = null
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					// Name is optional and runs CN001 even when empty. identificationNumber is
					// Required once the representative is used.
					validationInfo = ValidationInfoDictionary["/representative/name"];
					validationResult = value.representative_name.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/representative/identificationNumber"];
					validationResult = value.representative_identificationNumber.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					// Status is an int?. The int? overload checks it against the TYPZAST codelist
					// by its decimal text, so 2 is looked up as "2", and then runs RN017.
					validationInfo = ValidationInfoDictionary["/representative/status"];
					validationResult = value.representative_status.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
				validationResult = value.Validaterepresentative_address(new ParentInfo(value), document, "representative_address", myParentPath);
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				validationResult = value.representative_communication.ValidateList(value, new ParentInfo(value), document, "representative_communication", myParentPath);
				if(!validationResult.IsValid)
				{
				result.Errors.AddRange(validationResult.Errors);
				}
					return result;
				}

        /// <summary>
        /// Written as NOT(all empty), which equals "any field filled". representative_status counts
        /// as filled whenever it is non-null, even when it is zero.
        /// </summary>
        public static bool ValidaterepresentativeIsUsed(this DovozPN value)
				{
					return  !(string.IsNullOrEmpty(value.representative_name)
					 && string.IsNullOrEmpty(value.representative_identificationNumber)
					 && value.representative_status == null
					 && value.Validaterepresentative_addressIsUsed() == false
					 && value.representative_communication.ValidateIsUsed() == false
					);
				}
		/// <summary>
		/// Validates the mandatory personPresentingTheGoods group, whose only field is
		/// identificationNumber. The group is used exactly when that field is non-empty, so the
		/// Required check in the string overload cannot fire from this call. An empty value is
		/// reported once, at group level.
		/// </summary>
		public static ValidationResult ValidatepersonPresentingTheGoods(this DovozPN value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatepersonPresentingTheGoodsIsUsed();
					if (!isUsed)
					{
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = elementName,
							ParentPath = parentPath,
							ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DovozPN_Dictionaries.NodeTranslations, '/')),
							Severity = ValidationSeverity.Error
						});
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "personPresentingTheGoods",
				ValidationType = "personPresentingTheGoods",
				Summary = "OSOBA PŘEDKLÁDAJÍCÍ ZBOŽÍ",
				Required = true,
				Constraints = "RN025"
				};
				// RN025 runs here as well, with a ParentInfo on the document and a null value, in
				// the same way as for declarant.
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/personPresentingTheGoods/identificationNumber"];
					validationResult = value.personPresentingTheGoods_identificationNumber.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        public static bool ValidatepersonPresentingTheGoodsIsUsed(this DovozPN value)
				{
					return !string.IsNullOrEmpty(value.personPresentingTheGoods_identificationNumber) ;
				}
		/// <summary>
		/// Validates the mandatory customsOfficeOfPresentation group with its single
		/// referenceNumber. As with personPresentingTheGoods, emptiness is reported once at group
		/// level. A filled value then goes through the range check and the CELU_D codelist, and the
		/// field has no rules.
		/// </summary>
		public static ValidationResult ValidatecustomsOfficeOfPresentation(this DovozPN value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatecustomsOfficeOfPresentationIsUsed();
					if (!isUsed)
					{
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = elementName,
							ParentPath = parentPath,
							ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DovozPN_Dictionaries.NodeTranslations, '/')),
							Severity = ValidationSeverity.Error
						});
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "customsOfficeOfPresentation",
				ValidationType = "customsOfficeOfPresentation",
				Summary = "CELNÍ ÚŘAD PŘEDLOŽENÍ ZBOŽÍ",
				Required = true,
				Constraints = null
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/customsOfficeOfPresentation/referenceNumber"];
					validationResult = value.customsOfficeOfPresentation_referenceNumber.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        /// <summary>
        /// Single-field group: used exactly when the reference number is non-empty.
        /// </summary>
        public static bool ValidatecustomsOfficeOfPresentationIsUsed(this DovozPN value)
				{
					return !string.IsNullOrEmpty(value.customsOfficeOfPresentation_referenceNumber) ;
				}
		/// <summary>
		/// Walks the mandatory consignment list. If no item has any content, including when the
		/// list is empty, it returns one group-level error before RN018 runs. Otherwise RN018 gets
		/// the whole list, and then every item is validated with its 1-based serial number. Items
		/// are never skipped here, so an empty item inside a non-empty list is reported by the item
		/// method.
		/// </summary>
		public static ValidationResult ValidateList(this List<consignment> value, DovozPN parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{
					ValidationResult listResult = new ValidationResult();
					bool isUsed = value.ValidateIsUsed();
					if (!isUsed)
					{
						listResult.Errors.Add(new ValidationFailure()
						{
							ElementName = elementName,
							ParentPath = parentPath,
							ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DovozPN_Dictionaries.NodeTranslations, '/')),
							Severity = ValidationSeverity.Error
						});
						return listResult;
					}
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					ValidationResult validationResult;
					ValidationInfo validationInfo = new ValidationInfo
				{
				ElementName = "consignment",
				ValidationType = "consignment",
				Summary = "SOUHRNNÁ ZÁSILKA",
				Required = true,
				Constraints = "RN018"
				};
				// Unlike group methods, list walkers pass the incoming parent chain unchanged and
				// give the List itself as the value.
				validationResult = CZ375C_Validation.CheckConstraints(value, parent, document, validationInfo, parentPath);
				if (validationResult != null)
					{
						listResult.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return listResult;
					}
					// Counts every item, used or not, so the number always equals the item's
					// position: the third consignment gets 3 even if the second is empty.
					int serialNumber = 1;
					foreach (consignment itemValue in value)
					{
						// Each item receives a ParentInfo built from the list and the caller's
						// parent, together with the list's parentPath. The item builds its own
						// path from elementName.
						validationResult = itemValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, serialNumber);
						if (!validationResult.IsValid)
						{
							listResult.Errors.AddRange(validationResult.Errors);
						}
						serialNumber++;
					}
					return listResult;
				}
        /// <summary>
        /// Validates one consignment. It is the only item method that reports an empty item as an
        /// error, tagged with ElementIndex. All nested checks then run in schema order, and each
        /// nested element path gets the item number in brackets.
        /// </summary>
        public static ValidationResult Validate(this consignment value, DovozPN parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath, int index)
				{
					ValidationResult result = new ValidationResult();
					if (!value.ValidateIsUsed())
					{

						result.Errors.Add(new ValidationFailure()
						{
							ElementName = elementName,
							ElementIndex = index,
							ParentPath = parentPath,
							ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DovozPN_Dictionaries.NodeTranslations, '/')),
							Severity = ValidationSeverity.Error
						});

						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					// Nested elements receive myParentPath with the item number appended, so a
					// path ending in consignment with index 2 becomes consignment[2]. The item's
					// own sequenceNumber instead gets the plain path, with the index passed
					// separately.
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					validationInfo = ValidationInfoDictionary["/consignment/sequenceNumber"];
					validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
				// Passing the consignment as parentDataType selects the consignment-level
				// overloads for the receptacle, transportEquipment and previousDocument lists.
				validationResult = value.receptacle.ValidateList(value, new ParentInfo(value, parent), document, "receptacle", string.Format("{0}[{1}]",myParentPath, index));
				if(!validationResult.IsValid)
				{
				result.Errors.AddRange(validationResult.Errors);
				}
				validationResult = value.transportEquipment.ValidateList(value, new ParentInfo(value, parent), document, "transportEquipment", string.Format("{0}[{1}]",myParentPath, index));
				if(!validationResult.IsValid)
				{
				result.Errors.AddRange(validationResult.Errors);
				}
				// locationOfGoods is mandatory inside each consignment and reports its own group
				// error when empty, so every used consignment needs it.
				validationResult = value.ValidatelocationOfGoods(new ParentInfo(value, parent), document, "locationOfGoods", string.Format("{0}[{1}]",myParentPath, index));
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				validationResult = value.previousDocument.ValidateList(value, new ParentInfo(value, parent), document, "previousDocument", string.Format("{0}[{1}]",myParentPath, index));
				if(!validationResult.IsValid)
				{
				result.Errors.AddRange(validationResult.Errors);
				}
				validationResult = value.ValidatetransportDocument(new ParentInfo(value, parent), document, "transportDocument", string.Format("{0}[{1}]",myParentPath, index));
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				// houseConsignment items have their own previousDocument and transportDocument
				// overloads, selected by the houseConsignment type.
				validationResult = value.houseConsignment.ValidateList(value, new ParentInfo(value, parent), document, "houseConsignment", string.Format("{0}[{1}]",myParentPath, index));
				if(!validationResult.IsValid)
				{
				result.Errors.AddRange(validationResult.Errors);
				}
				validationResult = value.Validatecarrier(new ParentInfo(value, parent), document, "carrier", string.Format("{0}[{1}]",myParentPath, index));
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				validationResult = value.Validatewarehouse(new ParentInfo(value, parent), document, "warehouse", string.Format("{0}[{1}]",myParentPath, index));
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
					return result;
				}
        /// <summary>
        /// True as soon as one item has content. An empty list returns false, and a null list
        /// throws on foreach.
        /// </summary>
        public static bool ValidateIsUsed(this List<consignment> value)
				{
					foreach (consignment itemValue in value)
					{
						if (itemValue.ValidateIsUsed())
						{
							return true;
						}
					}
					return false;
				}
		/// <summary>
		/// A consignment counts as used when any direct field or nested element has content. A
		/// single filled warehouse type is enough to make the consignment list used and to put
		/// every mandatory part of that consignment under check.
		/// </summary>
		public static bool ValidateIsUsed(this consignment value)
				{
					return value.sequenceNumber != null 
					 || value.receptacle.ValidateIsUsed()
					 || value.transportEquipment.ValidateIsUsed()
					|| value.ValidatelocationOfGoodsIsUsed()
					 || value.previousDocument.ValidateIsUsed()
					|| value.ValidatetransportDocumentIsUsed()
					 || value.houseConsignment.ValidateIsUsed()
					|| value.ValidatecarrierIsUsed()
					|| value.ValidatewarehouseIsUsed()
					;
				}
		/// <summary>
		/// Validates the optional guarantee group. CN010 always runs. guaranteeType,
		/// otherGuaranteeReference and the guaranteeReference list are checked only when one of
		/// them is filled. guaranteeType is Required, so any other guarantee data without a type
		/// yields a Required error for it.
		/// </summary>
		public static ValidationResult Validateguarantee(this DovozPN value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidateguaranteeIsUsed();
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "guarantee",
				ValidationType = "guarantee",
				Summary = "JISTOTA",
				Required = false,
				Constraints = "CN010"
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/guarantee/guaranteeType"];
					validationResult = value.guarantee_guaranteeType.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/guarantee/otherGuaranteeReference"];
					validationResult = value.guarantee_otherGuaranteeReference.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
				validationResult = value.guarantee_guaranteeReference.ValidateList(value, new ParentInfo(value), document, "guarantee_guaranteeReference", myParentPath);
				if(!validationResult.IsValid)
				{
				result.Errors.AddRange(validationResult.Errors);
				}
					return result;
				}

        /// <summary>
        /// Used when either string is non-empty or any guaranteeReference item has content.
        /// guarantee_guaranteeReference must not be null.
        /// </summary>
        public static bool ValidateguaranteeIsUsed(this DovozPN value)
				{
					return  !(string.IsNullOrEmpty(value.guarantee_guaranteeType)
					 && string.IsNullOrEmpty(value.guarantee_otherGuaranteeReference)
					 && value.guarantee_guaranteeReference.ValidateIsUsed() == false
					);
				}
		/// <summary>
		/// Validates the optional declarant address. All five fields are optional, so a used
		/// address only gets range, codelist and rule checks on the values that are present. CN001
		/// runs even for an empty address.
		/// </summary>
		public static ValidationResult Validatedeclarant_address(this DovozPN value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.Validatedeclarant_addressIsUsed();
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "address",
				ValidationType = "address",
				Summary = "ADRESA",
				Required = false,
				Constraints = "CN001"
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/declarant/address/city"];
					validationResult = value.declarant_address_city.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/declarant/address/country"];
					// Country is the only address field whose entry names a codelist, ZEMEEU_D, so
					// it is the only one checked against Codelists.
					validationResult = value.declarant_address_country.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/declarant/address/street"];
					validationResult = value.declarant_address_street.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/declarant/address/postCode"];
					validationResult = value.declarant_address_postCode.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/declarant/address/number"];
					validationResult = value.declarant_address_number.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        /// <summary>
        /// Used when any of the five address fields is a non-empty string.
        /// </summary>
        public static bool Validatedeclarant_addressIsUsed(this DovozPN value)
				{
					return  !(string.IsNullOrEmpty(value.declarant_address_city)
					 && string.IsNullOrEmpty(value.declarant_address_country)
					 && string.IsNullOrEmpty(value.declarant_address_street)
					 && string.IsNullOrEmpty(value.declarant_address_postCode)
					 && string.IsNullOrEmpty(value.declarant_address_number)
					);
				}
		/// <summary>
		/// Walks an optional communication list for either the declarant or the representative.
		/// C0395 runs with the list first. An empty list, or one whose items are all empty, then
		/// returns without any error.
		/// </summary>
		public static ValidationResult ValidateList(this List<communication> value, DovozPN parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{
					ValidationResult listResult = new ValidationResult();
					bool isUsed = value.ValidateIsUsed();
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					ValidationResult validationResult;
					ValidationInfo validationInfo = new ValidationInfo
				{
				ElementName = "communication",
				ValidationType = "communication",
				Summary = "KOMUNIKACE",
				Required = false,
				Constraints = "C0395"
				};
				validationResult = CZ375C_Validation.CheckConstraints(value, parent, document, validationInfo, parentPath);
				if (validationResult != null)
					{
						listResult.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return listResult;
					}
					int serialNumber = 1;
					foreach (communication itemValue in value)
					{
						// Each item is validated with its serial number. Empty items among used
						// ones are skipped without a failure by the item method, but they still
						// take up a number.
						validationResult = itemValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, serialNumber);
						if (!validationResult.IsValid)
						{
							listResult.Errors.AddRange(validationResult.Errors);
						}
						serialNumber++;
					}
					return listResult;
				}
        /// <summary>
        /// Validates one communication entry. Both identifier and type are Required, so an entry
        /// with only a type yields a Required error for identifier, tagged with the entry's number
        /// through parentIndex.
        /// </summary>
        public static ValidationResult Validate(this communication value, DovozPN parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath, int index)
				{
					ValidationResult result = new ValidationResult();
					if (!value.ValidateIsUsed())
					{
						
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					validationInfo = ValidationInfoDictionary["/declarant/communication/identifier"];
					validationResult = value.identifier.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/declarant/communication/type"];
					// The type goes through its range check and then the DRUKOM codelist lookup in
					// the string overload.
					validationResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}
        /// <summary>
        /// Uses the same any-item rule as the other list checks, so an empty list gives false.
        /// </summary>
        public static bool ValidateIsUsed(this List<communication> value)
				{
					foreach (communication itemValue in value)
					{
						if (itemValue.ValidateIsUsed())
						{
							return true;
						}
					}
					return false;
				}
		/// <summary>
		/// An entry counts as used when identifier or type is non-empty; whitespace-only text
		/// counts as filled.
		/// </summary>
		public static bool ValidateIsUsed(this communication value)
				{
					return !string.IsNullOrEmpty(value.identifier) 
					 || !string.IsNullOrEmpty(value.type) 
					;
				}
		/// <summary>
		/// Mirrors the declarant address for the representative, with its own dictionary keys and
		/// the same CN001 group rule.
		/// </summary>
		public static ValidationResult Validaterepresentative_address(this DovozPN value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.Validaterepresentative_addressIsUsed();
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "address",
				ValidationType = "address",
				Summary = "ADRESA",
				Required = false,
				Constraints = "CN001"
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/representative/address/city"];
					validationResult = value.representative_address_city.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/representative/address/country"];
					validationResult = value.representative_address_country.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/representative/address/street"];
					validationResult = value.representative_address_street.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/representative/address/postCode"];
					validationResult = value.representative_address_postCode.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/representative/address/number"];
					validationResult = value.representative_address_number.Validate(new ParentInfo(value), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        /// <summary>
        /// Used when any of the five representative address fields is non-empty.
        /// </summary>
        public static bool Validaterepresentative_addressIsUsed(this DovozPN value)
				{
					return  !(string.IsNullOrEmpty(value.representative_address_city)
					 && string.IsNullOrEmpty(value.representative_address_country)
					 && string.IsNullOrEmpty(value.representative_address_street)
					 && string.IsNullOrEmpty(value.representative_address_postCode)
					 && string.IsNullOrEmpty(value.representative_address_number)
					);
				}
		/// <summary>
		/// Walks the optional receptacle list of one consignment. It has no rules of its own, so
		/// CheckConstraints returns null, and items are checked only when at least one has content.
		/// </summary>
		public static ValidationResult ValidateList(this List<receptacle> value, consignment parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{
					ValidationResult listResult = new ValidationResult();
					bool isUsed = value.ValidateIsUsed();
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					ValidationResult validationResult;
					ValidationInfo validationInfo = new ValidationInfo
				{
				ElementName = "receptacle",
				ValidationType = "receptacle",
				Summary = "NÁDOBA",
				Required = false,
				Constraints = null
				};
				validationResult = CZ375C_Validation.CheckConstraints(value, parent, document, validationInfo, parentPath);
				if (validationResult != null)
					{
						listResult.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return listResult;
					}
					int serialNumber = 1;
					foreach (receptacle itemValue in value)
					{
						validationResult = itemValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, serialNumber);
						if (!validationResult.IsValid)
						{
							listResult.Errors.AddRange(validationResult.Errors);
						}
						serialNumber++;
					}
					return listResult;
				}
        /// <summary>
        /// Validates one receptacle: its sequenceNumber (Required, RN026) and its
        /// receptacleIdentificationNumber (Required). An item with either field filled gets both
        /// checked, so one without an identification number is reported.
        /// </summary>
        public static ValidationResult Validate(this receptacle value, consignment parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath, int index)
				{
					ValidationResult result = new ValidationResult();
					if (!value.ValidateIsUsed())
					{
						
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					validationInfo = ValidationInfoDictionary["/consignment/receptacle/sequenceNumber"];
					validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/receptacle/receptacleIdentificationNumber"];
					validationResult = value.receptacleIdentificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}
        /// <summary>
        /// Uses the same any-item rule as the other list checks.
        /// </summary>
        public static bool ValidateIsUsed(this List<receptacle> value)
				{
					foreach (receptacle itemValue in value)
					{
						if (itemValue.ValidateIsUsed())
						{
							return true;
						}
					}
					return false;
				}
		/// <summary>
		/// Used when the sequence number is set or the identification number is non-empty.
		/// </summary>
		public static bool ValidateIsUsed(this receptacle value)
				{
					return value.sequenceNumber != null 
					 || !string.IsNullOrEmpty(value.receptacleIdentificationNumber) 
					;
				}
		/// <summary>
		/// Walks the optional transportEquipment list of one consignment in the same way as
		/// receptacle: there are no list rules, and items are checked only when some item has
		/// content.
		/// </summary>
		public static ValidationResult ValidateList(this List<transportEquipment> value, consignment parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{
					ValidationResult listResult = new ValidationResult();
					bool isUsed = value.ValidateIsUsed();
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					ValidationResult validationResult;
					ValidationInfo validationInfo = new ValidationInfo
				{
				ElementName = "transportEquipment",
				ValidationType = "transportEquipment",
				Summary = "PŘEPRAVNÍ ZAŘÍZENÍ",
				Required = false,
				Constraints = null
				};
				validationResult = CZ375C_Validation.CheckConstraints(value, parent, document, validationInfo, parentPath);
				if (validationResult != null)
					{
						listResult.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return listResult;
					}
					int serialNumber = 1;
					foreach (transportEquipment itemValue in value)
					{
						validationResult = itemValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, serialNumber);
						if (!validationResult.IsValid)
						{
							listResult.Errors.AddRange(validationResult.Errors);
						}
						serialNumber++;
					}
					return listResult;
				}
        /// <summary>
        /// Validates one transport equipment entry. Both sequenceNumber and
        /// containerIdentificationNumber are Required once the entry has any content.
        /// </summary>
        public static ValidationResult Validate(this transportEquipment value, consignment parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath, int index)
				{
					ValidationResult result = new ValidationResult();
					if (!value.ValidateIsUsed())
					{
						
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					validationInfo = ValidationInfoDictionary["/consignment/transportEquipment/sequenceNumber"];
					validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/transportEquipment/containerIdentificationNumber"];
					validationResult = value.containerIdentificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}
        public static bool ValidateIsUsed(this List<transportEquipment> value)
				{
					foreach (transportEquipment itemValue in value)
					{
						if (itemValue.ValidateIsUsed())
						{
							return true;
						}
					}
					return false;
				}
		/// <summary>
		/// Used when the sequence number is set or the container number is non-empty.
		/// </summary>
		public static bool ValidateIsUsed(this transportEquipment value)
				{
					return value.sequenceNumber != null 
					 || !string.IsNullOrEmpty(value.containerIdentificationNumber) 
					;
				}
		/// <summary>
		/// Validates the mandatory locationOfGoods of one consignment. It is empty when none of its
		/// four fields and none of its three subgroups has content, and that case returns one group
		/// error. Otherwise typeOfLocation and qualifierOfIdentification are Required, the other
		/// two fields are optional, and the three subgroups follow.
		/// </summary>
		public static ValidationResult ValidatelocationOfGoods(this consignment value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatelocationOfGoodsIsUsed();
					if (!isUsed)
					{
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = elementName,
							ParentPath = parentPath,
							ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DovozPN_Dictionaries.NodeTranslations, '/')),
							Severity = ValidationSeverity.Error
						});
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "locationOfGoods",
				ValidationType = "locationOfGoods",
				Summary = "UMÍSTĚNÍ ZBOŽÍ",
				Required = true,
				Constraints = null
				};
				// The group's constraint call receives a ParentInfo on the consignment alone,
				// whereas the field calls below combine the consignment with the incoming parent.
				// Constraints is null here, so no rule runs.
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/typeOfLocation"];
					validationResult = value.locationOfGoods_typeOfLocation.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/qualifierOfIdentification"];
					validationResult = value.locationOfGoods_qualifierOfIdentification.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/additionalIdentifier"];
					validationResult = value.locationOfGoods_additionalIdentifier.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/authorisationNumber"];
					validationResult = value.locationOfGoods_authorisationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
				// Each subgroup runs its own rules (C0394, plus RN012_PN for the customs office)
				// before deciding whether it is used. Those rules therefore run once per
				// consignment even when the subgroup is empty.
				validationResult = value.ValidatelocationOfGoods_customsOffice(new ParentInfo(value, parent), document, "locationOfGoods_customsOffice", myParentPath);
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				validationResult = value.ValidatelocationOfGoods_economicOperator(new ParentInfo(value, parent), document, "locationOfGoods_economicOperator", myParentPath);
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
				validationResult = value.ValidatelocationOfGoods_address(new ParentInfo(value, parent), document, "locationOfGoods_address", myParentPath);
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
					return result;
				}

        /// <summary>
        /// Includes the three subgroups, so a consignment whose location has only an address still
        /// counts as having a location.
        /// </summary>
        public static bool ValidatelocationOfGoodsIsUsed(this consignment value)
				{
					return  !(string.IsNullOrEmpty(value.locationOfGoods_typeOfLocation)
					 && string.IsNullOrEmpty(value.locationOfGoods_qualifierOfIdentification)
					 && string.IsNullOrEmpty(value.locationOfGoods_additionalIdentifier)
					 && string.IsNullOrEmpty(value.locationOfGoods_authorisationNumber)
					 && value.ValidatelocationOfGoods_customsOfficeIsUsed() == false
					 && value.ValidatelocationOfGoods_economicOperatorIsUsed() == false
					 && value.ValidatelocationOfGoods_addressIsUsed() == false
					);
				}
		/// <summary>
		/// Walks the consignment-level previousDocument list. RN049 runs with the list even when it
		/// is empty, and items are validated only when one has content.
		/// </summary>
		public static ValidationResult ValidateList(this List<previousDocument> value, consignment parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{
					ValidationResult listResult = new ValidationResult();
					bool isUsed = value.ValidateIsUsed();
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					ValidationResult validationResult;
					ValidationInfo validationInfo = new ValidationInfo
				{
				ElementName = "previousDocument",
				ValidationType = "previousDocument",
				Summary = "PŘEDCHOZÍ DOKLAD",
				Required = false,
				Constraints = "RN049"
				};
				validationResult = CZ375C_Validation.CheckConstraints(value, parent, document, validationInfo, parentPath);
				if (validationResult != null)
					{
						listResult.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return listResult;
					}
					int serialNumber = 1;
					foreach (previousDocument itemValue in value)
					{
						validationResult = itemValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, serialNumber);
						if (!validationResult.IsValid)
						{
							listResult.Errors.AddRange(validationResult.Errors);
						}
						serialNumber++;
					}
					return listResult;
				}
        /// <summary>
        /// Validates one previous document of a consignment. sequenceNumber is Required, while
        /// type, referenceNumber and goodsItemNumber are optional. The type goes through the
        /// DOKPRE_D codelist and RN019, and referenceNumber through G0005 and RN031.
        /// </summary>
        public static ValidationResult Validate(this previousDocument value, consignment parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath, int index)
				{
					ValidationResult result = new ValidationResult();
					if (!value.ValidateIsUsed())
					{
						
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					validationInfo = ValidationInfoDictionary["/consignment/previousDocument/sequenceNumber"];
					validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/previousDocument/type"];
					validationResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/previousDocument/referenceNumber"];
					validationResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/previousDocument/goodsItemNumber"];
					validationResult = value.goodsItemNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}
        public static bool ValidateIsUsed(this List<previousDocument> value)
				{
					foreach (previousDocument itemValue in value)
					{
						if (itemValue.ValidateIsUsed())
						{
							return true;
						}
					}
					return false;
				}
		/// <summary>
		/// Used when any of the four fields is set; a goodsItemNumber of zero counts as set,
		/// because only null is treated as absent.
		/// </summary>
		public static bool ValidateIsUsed(this previousDocument value)
				{
					return  !(value.sequenceNumber == null
					 && string.IsNullOrEmpty(value.type)
					 && string.IsNullOrEmpty(value.referenceNumber)
					 && value.goodsItemNumber == null
					);
				}
		/// <summary>
		/// Validates the optional transportDocument of a consignment. Both type and referenceNumber
		/// are Required once either is filled, so a reference number without a type yields a
		/// Required error for type.
		/// </summary>
		public static ValidationResult ValidatetransportDocument(this consignment value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatetransportDocumentIsUsed();
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "transportDocument",
				ValidationType = "transportDocument",
				Summary = "PŘEPRAVNÍ DOKLAD",
				Required = false,
				Constraints = null
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/consignment/transportDocument/type"];
					validationResult = value.transportDocument_type.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/transportDocument/referenceNumber"];
					validationResult = value.transportDocument_referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        /// <summary>
        /// Used when either field is non-empty.
        /// </summary>
        public static bool ValidatetransportDocumentIsUsed(this consignment value)
				{
					return  !(string.IsNullOrEmpty(value.transportDocument_type)
					 && string.IsNullOrEmpty(value.transportDocument_referenceNumber)
					);
				}
		/// <summary>
		/// Walks the optional houseConsignment list of one consignment. RN013 and RN041 run once
		/// each with the list, even when it is empty, and then the used items are validated.
		/// </summary>
		public static ValidationResult ValidateList(this List<houseConsignment> value, consignment parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{
					ValidationResult listResult = new ValidationResult();
					bool isUsed = value.ValidateIsUsed();
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					ValidationResult validationResult;
					ValidationInfo validationInfo = new ValidationInfo
				{
				ElementName = "houseConsignment",
				ValidationType = "houseConsignment",
				Summary = "DÍLČÍ ZÁSILKA",
				Required = false,
				Constraints = "RN013,RN041"
				};
				validationResult = CZ375C_Validation.CheckConstraints(value, parent, document, validationInfo, parentPath);
				if (validationResult != null)
					{
						listResult.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return listResult;
					}
					int serialNumber = 1;
					foreach (houseConsignment itemValue in value)
					{
						validationResult = itemValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, serialNumber);
						if (!validationResult.IsValid)
						{
							listResult.Errors.AddRange(validationResult.Errors);
						}
						serialNumber++;
					}
					return listResult;
				}
        /// <summary>
        /// Validates one house consignment: its Required sequenceNumber, its own previousDocument
        /// list and its transportDocument. Nested paths add the house consignment number in
        /// brackets to a path that already carries the consignment number in brackets.
        /// </summary>
        public static ValidationResult Validate(this houseConsignment value, consignment parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath, int index)
				{
					ValidationResult result = new ValidationResult();
					if (!value.ValidateIsUsed())
					{
						
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					validationInfo = ValidationInfoDictionary["/consignment/houseConsignment/sequenceNumber"];
					validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
				// Passing the houseConsignment as parentDataType selects the house-level overload.
				// Its entries have no list rules, and its dictionary keys sit under
				// /consignment/houseConsignment.
				validationResult = value.previousDocument.ValidateList(value, new ParentInfo(value, parent), document, "previousDocument", string.Format("{0}[{1}]",myParentPath, index));
				if(!validationResult.IsValid)
				{
				result.Errors.AddRange(validationResult.Errors);
				}
				validationResult = value.ValidatetransportDocument(new ParentInfo(value, parent), document, "transportDocument", string.Format("{0}[{1}]",myParentPath, index));
				if(!validationResult.IsValid)
				{
					result.Errors.AddRange(validationResult.Errors);
				}
					return result;
				}
        public static bool ValidateIsUsed(this List<houseConsignment> value)
				{
					foreach (houseConsignment itemValue in value)
					{
						if (itemValue.ValidateIsUsed())
						{
							return true;
						}
					}
					return false;
				}
		/// <summary>
		/// Used when the sequence number is set or either nested element has content.
		/// </summary>
		public static bool ValidateIsUsed(this houseConsignment value)
				{
					return value.sequenceNumber != null 
					 || value.previousDocument.ValidateIsUsed()
					|| value.ValidatetransportDocumentIsUsed()
					;
				}
		/// <summary>
		/// Validates the optional carrier of one consignment. C3046 always runs. The identification
		/// number is the group's only field and is validated only when non-empty, so its Required
		/// flag cannot fire from here.
		/// </summary>
		public static ValidationResult Validatecarrier(this consignment value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatecarrierIsUsed();
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "carrier",
				ValidationType = "carrier",
				Summary = "PŘEPRAVCE",
				Required = false,
				Constraints = "C3046"
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/consignment/carrier/identificationNumber"];
					validationResult = value.carrier_identificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        /// <summary>
        /// Single-field group: used exactly when the carrier identification number is non-empty.
        /// </summary>
        public static bool ValidatecarrierIsUsed(this consignment value)
				{
					return !string.IsNullOrEmpty(value.carrier_identificationNumber) ;
				}
		/// <summary>
		/// Validates the optional warehouse of one consignment. Both fields are optional, so a used
		/// warehouse only gets range, codelist and RN021 checks on the values that are present.
		/// </summary>
		public static ValidationResult Validatewarehouse(this consignment value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatewarehouseIsUsed();
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "warehouse",
				ValidationType = "warehouse",
				Summary = "DOČASNÝ SKLAD",
				Required = false,
				Constraints = null
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/consignment/warehouse/type"];
					validationResult = value.warehouse_type.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/warehouse/identifier"];
					validationResult = value.warehouse_identifier.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        /// <summary>
        /// Used when type or identifier is non-empty.
        /// </summary>
        public static bool ValidatewarehouseIsUsed(this consignment value)
				{
					return  !(string.IsNullOrEmpty(value.warehouse_type)
					 && string.IsNullOrEmpty(value.warehouse_identifier)
					);
				}
		/// <summary>
		/// Walks the optional guaranteeReference list. CN007 and RN008 run once with the whole
		/// list, and then each used item is checked with its serial number.
		/// </summary>
		public static ValidationResult ValidateList(this List<guaranteeReference> value, DovozPN parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{
					ValidationResult listResult = new ValidationResult();
					bool isUsed = value.ValidateIsUsed();
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					ValidationResult validationResult;
					ValidationInfo validationInfo = new ValidationInfo
				{
				ElementName = "guaranteeReference",
				ValidationType = "guaranteeReference",
				Summary = "ZNAČKA JISTOTY",
				Required = false,
				Constraints = "CN007,RN008"
				};
				validationResult = CZ375C_Validation.CheckConstraints(value, parent, document, validationInfo, parentPath);
				if (validationResult != null)
					{
						listResult.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return listResult;
					}
					int serialNumber = 1;
					foreach (guaranteeReference itemValue in value)
					{
						validationResult = itemValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, serialNumber);
						if (!validationResult.IsValid)
						{
							listResult.Errors.AddRange(validationResult.Errors);
						}
						serialNumber++;
					}
					return listResult;
				}
        /// <summary>
        /// Validates one guaranteeReference. sequenceNumber and amountToBeCovered are Required, and
        /// the rest are optional. Both amounts go through the decimal overload, which adds a format
        /// check using Precision 16 and Scale 2 from their entries.
        /// </summary>
        public static ValidationResult Validate(this guaranteeReference value, DovozPN parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath, int index)
				{
					ValidationResult result = new ValidationResult();
					if (!value.ValidateIsUsed())
					{
						
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/sequenceNumber"];
					validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					// GRN is optional, so its five rules also see empty values, for example on an
					// item that only carries an amount.
					validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/GRN"];
					validationResult = value.GRN.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/accessCode"];
					validationResult = value.accessCode.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					// amountToBeCovered is Required. An item that has content but no
					// amountToBeCovered gets a Required error and skips the range, format and rule
					// checks for that field.
					validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/amountToBeCovered"];
					validationResult = value.amountToBeCovered.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/amount"];
					validationResult = value.amount.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/guarantee/guaranteeReference/variableSymbol"];
					validationResult = value.variableSymbol.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}
        public static bool ValidateIsUsed(this List<guaranteeReference> value)
				{
					foreach (guaranteeReference itemValue in value)
					{
						if (itemValue.ValidateIsUsed())
						{
							return true;
						}
					}
					return false;
				}
		/// <summary>
		/// Used when any of the six fields is set. An amount of 0 counts as set, because only null
		/// is treated as absent.
		/// </summary>
		public static bool ValidateIsUsed(this guaranteeReference value)
				{
					return  !(value.sequenceNumber == null
					 && string.IsNullOrEmpty(value.GRN)
					 && string.IsNullOrEmpty(value.accessCode)
					 && value.amountToBeCovered == null
					 && value.amount == null
					 && string.IsNullOrEmpty(value.variableSymbol)
					);
				}
		/// <summary>
		/// Validates the optional customsOffice subgroup of locationOfGoods. C0394 and RN012_PN run
		/// for every consignment that reaches here. The reference number is validated only when
		/// non-empty, and then goes through the CELU_D codelist, RN029 and RN040.
		/// </summary>
		public static ValidationResult ValidatelocationOfGoods_customsOffice(this consignment value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatelocationOfGoods_customsOfficeIsUsed();
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "customsOffice",
				ValidationType = "customsOffice",
				Summary = "CELNÍ ÚŘAD",
				Required = false,
				Constraints = "C0394,RN012_PN"
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/customsOffice/referenceNumber"];
					validationResult = value.locationOfGoods_customsOffice_referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        /// <summary>
        /// Single-field subgroup: used exactly when its reference number is non-empty.
        /// </summary>
        public static bool ValidatelocationOfGoods_customsOfficeIsUsed(this consignment value)
				{
					return !string.IsNullOrEmpty(value.locationOfGoods_customsOffice_referenceNumber) ;
				}
		/// <summary>
		/// Validates the optional economicOperator subgroup. C0394 runs first, and then the
		/// identification number is validated, only when non-empty, with RN028.
		/// </summary>
		public static ValidationResult ValidatelocationOfGoods_economicOperator(this consignment value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatelocationOfGoods_economicOperatorIsUsed();
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "economicOperator",
				ValidationType = "economicOperator",
				Summary = "HOSPODÁŘSKÝ SUBJEKT",
				Required = false,
				Constraints = "C0394"
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/economicOperator/identificationNumber"];
					validationResult = value.locationOfGoods_economicOperator_identificationNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        /// <summary>
        /// Single-field subgroup: used exactly when the operator's identification number is
        /// non-empty.
        /// </summary>
        public static bool ValidatelocationOfGoods_economicOperatorIsUsed(this consignment value)
				{
					return !string.IsNullOrEmpty(value.locationOfGoods_economicOperator_identificationNumber) ;
				}
		/// <summary>
		/// Validates the optional address subgroup of locationOfGoods. Its inline ValidationType is
		/// address_1, which keeps it apart from the declarant and representative address entries
		/// with their different fields. C0394 runs even for an empty address.
		/// </summary>
		public static ValidationResult ValidatelocationOfGoods_address(this consignment value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatelocationOfGoods_addressIsUsed();
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "address",
				ValidationType = "address_1",
				Summary = "ADRESA",
				Required = false,
				Constraints = "C0394"
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/address/streetAndNumber"];
					validationResult = value.locationOfGoods_address_streetAndNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/address/postCode"];
					validationResult = value.locationOfGoods_address_postCode.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/address/city"];
					validationResult = value.locationOfGoods_address_city.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/locationOfGoods/address/country"];
					validationResult = value.locationOfGoods_address_country.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        /// <summary>
        /// Used when any of the four address fields is non-empty.
        /// </summary>
        public static bool ValidatelocationOfGoods_addressIsUsed(this consignment value)
				{
					return  !(string.IsNullOrEmpty(value.locationOfGoods_address_streetAndNumber)
					 && string.IsNullOrEmpty(value.locationOfGoods_address_postCode)
					 && string.IsNullOrEmpty(value.locationOfGoods_address_city)
					 && string.IsNullOrEmpty(value.locationOfGoods_address_country)
					);
				}
		/// <summary>
		/// Walks a house consignment's previousDocument list. Its houseConsignment parameter
		/// selects it over the consignment-level walker. It has no list rules, so CheckConstraints
		/// returns null at once.
		/// </summary>
		public static ValidationResult ValidateList(this List<previousDocument> value, houseConsignment parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{
					ValidationResult listResult = new ValidationResult();
					bool isUsed = value.ValidateIsUsed();
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					ValidationResult validationResult;
					ValidationInfo validationInfo = new ValidationInfo
				{
				ElementName = "previousDocument",
				ValidationType = "previousDocument",
				Summary = "PŘEDCHOZÍ DOKLAD",
				Required = false,
				Constraints = null
				};
				validationResult = CZ375C_Validation.CheckConstraints(value, parent, document, validationInfo, parentPath);
				if (validationResult != null)
					{
						listResult.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return listResult;
					}
					int serialNumber = 1;
					foreach (previousDocument itemValue in value)
					{
						validationResult = itemValue.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, serialNumber);
						if (!validationResult.IsValid)
						{
							listResult.Errors.AddRange(validationResult.Errors);
						}
						serialNumber++;
					}
					return listResult;
				}
        /// <summary>
        /// Validates one previous document of a house consignment. It has the same field layout and
        /// rules as the consignment level but reads the
        /// /consignment/houseConsignment/previousDocument entries.
        /// </summary>
        public static ValidationResult Validate(this previousDocument value, houseConsignment parentDataType, ParentInfo parent, DovozPN document, string elementName, string parentPath, int index)
				{
					ValidationResult result = new ValidationResult();
					if (!value.ValidateIsUsed())
					{
						
						return result;
					}
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
					validationInfo = ValidationInfoDictionary["/consignment/houseConsignment/previousDocument/sequenceNumber"];
					validationResult = value.sequenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/houseConsignment/previousDocument/type"];
					validationResult = value.type.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/houseConsignment/previousDocument/referenceNumber"];
					validationResult = value.referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/houseConsignment/previousDocument/goodsItemNumber"];
					validationResult = value.goodsItemNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath, index);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}
		/// <summary>
		/// Validates the optional transportDocument of a house consignment. It has the same shape
		/// as the consignment-level method but its own dictionary entries.
		/// </summary>
		public static ValidationResult ValidatetransportDocument(this houseConsignment value, ParentInfo parent, DovozPN document, string elementName, string parentPath)
				{

					ValidationResult result = new ValidationResult();
					bool isUsed = value.ValidatetransportDocumentIsUsed();
					ValidationResult validationResult;
					ValidationInfo validationInfo;
					string myParentPath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
				validationInfo = new ValidationInfo
				{
				ElementName = "transportDocument",
				ValidationType = "transportDocument",
				Summary = "PŘEPRAVNÍ DOKLAD",
				Required = false,
				Constraints = null
				};
				validationResult = CZ375C_Validation.CheckConstraints(null, new ParentInfo(value), document, validationInfo, parentPath);
				if (validationResult != null)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					if (!isUsed)
					{
						return result;
					}
					validationInfo = ValidationInfoDictionary["/consignment/houseConsignment/transportDocument/type"];
					validationResult = value.transportDocument_type.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					validationInfo = ValidationInfoDictionary["/consignment/houseConsignment/transportDocument/referenceNumber"];
					validationResult = value.transportDocument_referenceNumber.Validate(new ParentInfo(value, parent), document, validationInfo, myParentPath);
					if (!validationResult.IsValid)
					{
						result.Errors.AddRange(validationResult.Errors);
					}
					return result;
				}

        /// <summary>
        /// Used when either field is non-empty.
        /// </summary>
        public static bool ValidatetransportDocumentIsUsed(this houseConsignment value)
				{
					return  !(string.IsNullOrEmpty(value.transportDocument_type)
					 && string.IsNullOrEmpty(value.transportDocument_referenceNumber)
					);
				}
		/// <summary>
		/// Leaf check for strings. The Required check comes first, and when it fails it is the only
		/// failure reported. Otherwise ChackRange, the codelist check when the entry names one, and
		/// the listed rules all run, and their failures accumulate. An optional field that is null
		/// or empty still goes through the range check and the rules.
		/// </summary>
		public static ValidationResult Validate(this string value, ParentInfo parentData, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
				{
					ValidationResult result = new ValidationResult();
				// string.IsNullOrEmpty treats whitespace-only text as filled, so "  " passes the
				// Required check and is left to the range check and the rules.
				if (string.IsNullOrEmpty(value) && validationInfo.Required)
				{
						// ParentPath gets the item number in brackets when one is given; a
						// receptacle path with parentIndex 2 ends in [2], so the user can tell
						// which list item is meant.
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]",parentIndex) : ""),
							ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
							Severity = ValidationSeverity.Error
						});
					return result;
				}
					// ChackRange is called for every value that gets past the Required check,
					// including null or empty text in optional fields, and it receives parentIndex
					// for its own failures.
					ValidationResult rangeResult = value.ChackRange(validationInfo, parentPath, parentIndex);
					if (!rangeResult.IsValid)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					// The codelist check is skipped when the entry's Codelist is null or empty.
					// Name fields have none, for example, while country uses ZEMEEU_D.
					if (validationInfo.Codelist != null && validationInfo.Codelist.Length>0)
					{
						// Uses the static Codelists, so the same lookup source serves every field.
						rangeResult = value.CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
					if (!rangeResult.IsValid)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					}
					// The string is passed as object, so rules receive null, empty text or the raw
					// text exactly as the caller had it.
					rangeResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
					if (rangeResult != null)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					return result;
				}
        /// <summary>
        /// Leaf check for int?: the Required check first, then ChackRange, then the codelist check
        /// for non-null values only, then the rules.
        /// </summary>
        public static ValidationResult Validate(this int? value, ParentInfo parentData, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
				{
					ValidationResult result = new ValidationResult();
				if (value==null && validationInfo.Required)
				{
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]",parentIndex) : ""),
							ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
							Severity = ValidationSeverity.Error
						});
					return result;
				}
					ValidationResult rangeResult = value.ChackRange(validationInfo, parentPath, parentIndex);
					if (!rangeResult.IsValid)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					// A null value never reaches the codelist check. An absent optional int skips
					// it, and an absent Required one has already returned.
					if (value!=null && validationInfo.Codelist != null && validationInfo.Codelist.Length>0)
					{
						// The codelist is keyed by text, so the number is converted with ToString;
						// a status of 7 becomes "7".
						rangeResult = value.Value.ToString().CheckIsInCodelist(validationInfo, parentPath, parentIndex, Codelists);
					if (!rangeResult.IsValid)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					}
					// Boxing an int? that has no value gives a null object, so rules see either
					// null or a boxed int.
					rangeResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
					if (rangeResult != null)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					return result;
				}
        /// <summary>
        /// Leaf check for long?: the Required check, the range check and the rules only, with no
        /// codelist step.
        /// </summary>
        public static ValidationResult Validate(this long? value, ParentInfo parentData, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
				{
					ValidationResult result = new ValidationResult();
				if (value==null && validationInfo.Required)
				{
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]",parentIndex) : ""),
							ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
							Severity = ValidationSeverity.Error
						});
					return result;
				}
					ValidationResult rangeResult = value.ChackRange(validationInfo, parentPath, parentIndex);
					if (!rangeResult.IsValid)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					rangeResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
					if (rangeResult != null)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					return result;
				}
        /// <summary>
        /// Leaf check for decimal?: the Required check, then ChackRange, then ChackNumberFormat,
        /// then the rules. When a value breaks both range and format, both failures are reported
        /// together.
        /// </summary>
        public static ValidationResult Validate(this decimal? value, ParentInfo parentData, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
				{
					ValidationResult result = new ValidationResult();
				if (value==null && validationInfo.Required)
				{
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]",parentIndex) : ""),
							ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
							Severity = ValidationSeverity.Error
						});
					return result;
				}
					ValidationResult rangeResult = value.ChackRange(validationInfo, parentPath, parentIndex);
					if (!rangeResult.IsValid)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					// ChackNumberFormat receives the same entry, so Precision and Scale (16 and 2
					// for the guarantee amounts) come from the dictionary.
					rangeResult = value.ChackNumberFormat(validationInfo, parentPath, parentIndex);
					if (!rangeResult.IsValid)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					rangeResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
					if (rangeResult != null)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					return result;
				}
        /// <summary>
        /// Leaf check for bool?: only the Required check and the listed rules apply.
        /// </summary>
        public static ValidationResult Validate(this bool? value, ParentInfo parentData, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
				{
					ValidationResult result = new ValidationResult();
				if (value==null && validationInfo.Required)
				{
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]",parentIndex) : ""),
							ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
							Severity = ValidationSeverity.Error
						});
					return result;
				}
					ValidationResult rangeResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
					if (rangeResult != null)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					return result;
				}
        /// <summary>
        /// Leaf check for DateTime?: only the Required check and the listed rules apply.
        /// presentationDateAndTime is the only caller here and has no rules, so a date that is set
        /// always passes.
        /// </summary>
        public static ValidationResult Validate(this DateTime? value, ParentInfo parentData, DovozPN document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
				{
					ValidationResult result = new ValidationResult();
				if (value==null && validationInfo.Required)
				{
						result.Errors.Add(new ValidationFailure()
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath + (parentIndex.HasValue ? string.Format("[{0}]",parentIndex) : ""),
							ErrorMessage = string.Format("Hodnota <b>{0}</b> musí být vyplněna", validationInfo.Summary),
							Severity = ValidationSeverity.Error
						});
					return result;
				}
					ValidationResult rangeResult = CheckConstraints(value, parentData, document, validationInfo, parentPath, parentIndex);
					if (rangeResult != null)
					{
						result.Errors.AddRange(rangeResult.Errors);
					}
					return result;
				}

		/// <summary>
		/// A static table of leaf settings, keyed by element path below the root and read with the
		/// indexer by every group and item method. Keys must be unique: a duplicate in this
		/// collection initializer throws during type initialization and makes the whole class
		/// unusable. Entries that share an ElementName but differ in settings carry distinct
		/// ValidationType values such as type_1 or referenceNumber_1. Required applies only once
		/// the enclosing group is used, and CheckConstraints splits the Constraints strings.
		/// </summary>
		public static Dictionary<string, ValidationInfo> ValidationInfoDictionary = new Dictionary<string, ValidationInfo>(){{"/presentationNotificationOperation/LRN", new ValidationInfo
			{
				ElementName = "LRN",
				ValidationType = "LRN",
				Summary = "LRN",
				Required = true,
				Range = (1, 22),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/presentationNotificationOperation/presentationDateAndTime", new ValidationInfo
			{
				ElementName = "presentationDateAndTime",
				ValidationType = "presentationDateAndTime",
				Summary = "Datum a čas předložení zboží",
				Required = true,
				Range = (-1, -1),
				Precision = null,
				Scale = null,
				DataType = "DateTime",
				ValidationFormat = "xs:dateTime",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/declarant/name", new ValidationInfo
			{
				ElementName = "name",
				ValidationType = "name",
				Summary = "Jméno",
				Required = false,
				Range = (1, 70),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = "CN001"
			}},{"/declarant/identificationNumber", new ValidationInfo
			{
				ElementName = "identificationNumber",
				ValidationType = "identificationNumber",
				Summary = "Identifikační číslo",
				Required = true,
				Range = (1, 17),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = "RN028"
			}},{"/declarant/address/city", new ValidationInfo
			{
				ElementName = "city",
				ValidationType = "city",
				Summary = "Město",
				Required = false,
				Range = (1, 35),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/declarant/address/country", new ValidationInfo
			{
				ElementName = "country",
				ValidationType = "country",
				Summary = "Země",
				Required = false,
				Range = (-1, 2),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = "^[A-Z]{2}$",
				Codelist = "ZEMEEU_D",
				Constraints = null
			}},{"/declarant/address/street", new ValidationInfo
			{
				ElementName = "street",
				ValidationType = "street",
				Summary = "Ulice",
				Required = false,
				Range = (1, 70),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:string",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/declarant/address/postCode", new ValidationInfo
			{
				ElementName = "postCode",
				ValidationType = "postCode",
				Summary = "Poštovní směrovací číslo",
				Required = false,
				Range = (1, 17),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:string",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/declarant/address/number", new ValidationInfo
			{
				ElementName = "number",
				ValidationType = "number",
				Summary = "Číslo",
				Required = false,
				Range = (1, 35),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:string",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/declarant/communication/identifier", new ValidationInfo
			{
				ElementName = "identifier",
				ValidationType = "identifier",
				Summary = "Identifikátor",
				Required = true,
				Range = (1, 512),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:string",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/declarant/communication/type", new ValidationInfo
			{
				ElementName = "type",
				ValidationType = "type",
				Summary = "Druh",
				Required = true,
				Range = (1, 3),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = "DRUKOM",
				Constraints = null
			}},{"/representative/name", new ValidationInfo
			{
				ElementName = "name",
				ValidationType = "name",
				Summary = "Jméno",
				Required = false,
				Range = (1, 70),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = "CN001"
			}},{"/representative/identificationNumber", new ValidationInfo
			{
				ElementName = "identificationNumber",
				ValidationType = "identificationNumber",
				Summary = "Identifikační číslo",
				Required = true,
				Range = (1, 17),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = "RN028"
			}},{"/representative/status", new ValidationInfo
			{
				ElementName = "status",
				ValidationType = "status",
				Summary = "Status",
				Required = true,
				Range = (0, 9),
				Precision = null,
				Scale = null,
				DataType = "int",
				ValidationFormat = "xs:unsignedByte",
				RegEx = null,
				Codelist = "TYPZAST",
				Constraints = "RN017"
			}},{"/representative/address/city", new ValidationInfo
			{
				ElementName = "city",
				ValidationType = "city",
				Summary = "Město",
				Required = false,
				Range = (1, 35),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/representative/address/country", new ValidationInfo
			{
				ElementName = "country",
				ValidationType = "country",
				Summary = "Země",
				Required = false,
				Range = (-1, 2),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = "^[A-Z]{2}$",
				Codelist = "ZEMEEU_D",
				Constraints = null
			}},{"/representative/address/street", new ValidationInfo
			{
				ElementName = "street",
				ValidationType = "street",
				Summary = "Ulice",
				Required = false,
				Range = (1, 70),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:string",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/representative/address/postCode", new ValidationInfo
			{
				ElementName = "postCode",
				ValidationType = "postCode",
				Summary = "Poštovní směrovací číslo",
				Required = false,
				Range = (1, 17),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:string",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/representative/address/number", new ValidationInfo
			{
				ElementName = "number",
				ValidationType = "number",
				Summary = "Číslo",
				Required = false,
				Range = (1, 35),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:string",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/personPresentingTheGoods/identificationNumber", new ValidationInfo
			{
				ElementName = "identificationNumber",
				ValidationType = "identificationNumber",
				Summary = "Identifikační číslo",
				Required = true,
				Range = (1, 17),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/customsOfficeOfPresentation/referenceNumber", new ValidationInfo
			{
				ElementName = "referenceNumber",
				ValidationType = "referenceNumber",
				Summary = "Referenční číslo",
				Required = true,
				Range = (-1, 8),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = "^[A-Z]{2}[A-Z0-9]{6}$",
				Codelist = "CELU_D",
				Constraints = null
			}},{"/consignment/sequenceNumber", new ValidationInfo
			{
				ElementName = "sequenceNumber",
				ValidationType = "sequenceNumber",
				Summary = "Pořadové číslo",
				Required = true,
				Range = (1, 99999),
				Precision = null,
				Scale = null,
				DataType = "int",
				ValidationFormat = "xs:unsignedInt",
				RegEx = null,
				Codelist = null,
				Constraints = "RN026"
			}},{"/consignment/receptacle/sequenceNumber", new ValidationInfo
			{
				ElementName = "sequenceNumber",
				ValidationType = "sequenceNumber",
				Summary = "Pořadové číslo",
				Required = true,
				Range = (1, 99999),
				Precision = null,
				Scale = null,
				DataType = "int",
				ValidationFormat = "xs:unsignedInt",
				RegEx = null,
				Codelist = null,
				Constraints = "RN026"
			}},{"/consignment/receptacle/receptacleIdentificationNumber", new ValidationInfo
			{
				ElementName = "receptacleIdentificationNumber",
				ValidationType = "receptacleIdentificationNumber",
				Summary = "Identifikační číslo nádoby",
				Required = true,
				Range = (1, 35),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:string",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/consignment/transportEquipment/sequenceNumber", new ValidationInfo
			{
				ElementName = "sequenceNumber",
				ValidationType = "sequenceNumber",
				Summary = "Pořadové číslo",
				Required = true,
				Range = (1, 99999),
				Precision = null,
				Scale = null,
				DataType = "int",
				ValidationFormat = "xs:unsignedInt",
				RegEx = null,
				Codelist = null,
				Constraints = "RN026"
			}},{"/consignment/transportEquipment/containerIdentificationNumber", new ValidationInfo
			{
				ElementName = "containerIdentificationNumber",
				ValidationType = "containerIdentificationNumber",
				Summary = "Identifikační číslo kontejneru",
				Required = true,
				Range = (1, 17),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = "^[ -~]{1,17}$",
				Codelist = null,
				Constraints = null
			}},{"/consignment/locationOfGoods/typeOfLocation", new ValidationInfo
			{
				ElementName = "typeOfLocation",
				ValidationType = "typeOfLocation",
				Summary = "Druh umístění",
				Required = true,
				Range = (-1, 1),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = "^[A-Za-z]$",
				Codelist = "TYPUMIST",
				Constraints = "RN027"
			}},{"/consignment/locationOfGoods/qualifierOfIdentification", new ValidationInfo
			{
				ElementName = "qualifierOfIdentification",
				ValidationType = "qualifierOfIdentification",
				Summary = "Kvalifikátor identifikace",
				Required = true,
				Range = (-1, 1),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = "^[A-Za-z]$",
				Codelist = "KVIDEN",
				Constraints = null
			}},{"/consignment/locationOfGoods/additionalIdentifier", new ValidationInfo
			{
				ElementName = "additionalIdentifier",
				ValidationType = "additionalIdentifier",
				Summary = "Další identifikátor",
				Required = false,
				Range = (1, 4),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/consignment/locationOfGoods/authorisationNumber", new ValidationInfo
			{
				ElementName = "authorisationNumber",
				ValidationType = "authorisationNumber",
				Summary = "Číslo povolení",
				Required = false,
				Range = (1, 35),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = "C0394,RN030"
			}},{"/consignment/locationOfGoods/customsOffice/referenceNumber", new ValidationInfo
			{
				ElementName = "referenceNumber",
				ValidationType = "referenceNumber",
				Summary = "Referenční číslo",
				Required = false,
				Range = (-1, 8),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = "^[A-Z]{2}[A-Z0-9]{6}$",
				Codelist = "CELU_D",
				Constraints = "RN029,RN040"
			}},{"/consignment/locationOfGoods/economicOperator/identificationNumber", new ValidationInfo
			{
				ElementName = "identificationNumber",
				ValidationType = "identificationNumber",
				Summary = "Identifikační číslo",
				Required = false,
				Range = (1, 17),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = "RN028"
			}},{"/consignment/locationOfGoods/address/streetAndNumber", new ValidationInfo
			{
				ElementName = "streetAndNumber",
				ValidationType = "streetAndNumber",
				Summary = "Ulice a číslo",
				Required = false,
				Range = (1, 70),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/consignment/locationOfGoods/address/postCode", new ValidationInfo
			{
				ElementName = "postCode",
				ValidationType = "postCode_1",
				Summary = "PSČ",
				Required = false,
				Range = (1, 17),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/consignment/locationOfGoods/address/city", new ValidationInfo
			{
				ElementName = "city",
				ValidationType = "city",
				Summary = "Město",
				Required = false,
				Range = (1, 35),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/consignment/locationOfGoods/address/country", new ValidationInfo
			{
				ElementName = "country",
				ValidationType = "country",
				Summary = "Země",
				Required = false,
				Range = (-1, 2),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = "^[A-Z]{2}$",
				Codelist = "ZEMEEU_D",
				Constraints = null
			}},{"/consignment/previousDocument/sequenceNumber", new ValidationInfo
			{
				ElementName = "sequenceNumber",
				ValidationType = "sequenceNumber",
				Summary = "Pořadové číslo",
				Required = true,
				Range = (1, 99999),
				Precision = null,
				Scale = null,
				DataType = "int",
				ValidationFormat = "xs:unsignedInt",
				RegEx = null,
				Codelist = null,
				Constraints = "RN026"
			}},{"/consignment/previousDocument/type", new ValidationInfo
			{
				ElementName = "type",
				ValidationType = "type_1",
				Summary = "Druh",
				Required = false,
				Range = (1, 4),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = "DOKPRE_D",
				Constraints = "RN019"
			}},{"/consignment/previousDocument/referenceNumber", new ValidationInfo
			{
				ElementName = "referenceNumber",
				ValidationType = "referenceNumber_1",
				Summary = "Referenční číslo",
				Required = false,
				Range = (1, 70),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = "G0005,RN031"
			}},{"/consignment/previousDocument/goodsItemNumber", new ValidationInfo
			{
				ElementName = "goodsItemNumber",
				ValidationType = "goodsItemNumber",
				Summary = "Číslo zbožové položky",
				Required = false,
				Range = (1, 99999),
				Precision = null,
				Scale = null,
				DataType = "int",
				ValidationFormat = "xs:unsignedInt",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/consignment/transportDocument/type", new ValidationInfo
			{
				ElementName = "type",
				ValidationType = "type_2",
				Summary = "Druh",
				Required = true,
				Range = (-1, 4),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = "TYPTRDOK",
				Constraints = null
			}},{"/consignment/transportDocument/referenceNumber", new ValidationInfo
			{
				ElementName = "referenceNumber",
				ValidationType = "referenceNumber_1",
				Summary = "Referenční číslo",
				Required = true,
				Range = (1, 70),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/consignment/houseConsignment/sequenceNumber", new ValidationInfo
			{
				ElementName = "sequenceNumber",
				ValidationType = "sequenceNumber",
				Summary = "Pořadové číslo",
				Required = true,
				Range = (1, 99999),
				Precision = null,
				Scale = null,
				DataType = "int",
				ValidationFormat = "xs:unsignedInt",
				RegEx = null,
				Codelist = null,
				Constraints = "RN026"
			}},{"/consignment/houseConsignment/previousDocument/sequenceNumber", new ValidationInfo
			{
				ElementName = "sequenceNumber",
				ValidationType = "sequenceNumber",
				Summary = "Pořadové číslo",
				Required = true,
				Range = (1, 99999),
				Precision = null,
				Scale = null,
				DataType = "int",
				ValidationFormat = "xs:unsignedInt",
				RegEx = null,
				Codelist = null,
				Constraints = "RN026"
			}},{"/consignment/houseConsignment/previousDocument/type", new ValidationInfo
			{
				ElementName = "type",
				ValidationType = "type_1",
				Summary = "Druh",
				Required = false,
				Range = (1, 4),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = "DOKPRE_D",
				Constraints = "RN019"
			}},{"/consignment/houseConsignment/previousDocument/referenceNumber", new ValidationInfo
			{
				ElementName = "referenceNumber",
				ValidationType = "referenceNumber_1",
				Summary = "Referenční číslo",
				Required = false,
				Range = (1, 70),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = "G0005,RN031"
			}},{"/consignment/houseConsignment/previousDocument/goodsItemNumber", new ValidationInfo
			{
				ElementName = "goodsItemNumber",
				ValidationType = "goodsItemNumber",
				Summary = "Číslo zbožové položky",
				Required = false,
				Range = (1, 99999),
				Precision = null,
				Scale = null,
				DataType = "int",
				ValidationFormat = "xs:unsignedInt",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/consignment/houseConsignment/transportDocument/type", new ValidationInfo
			{
				ElementName = "type",
				ValidationType = "type_2",
				Summary = "Druh",
				Required = true,
				Range = (-1, 4),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = "TYPTRDOK",
				Constraints = null
			}},{"/consignment/houseConsignment/transportDocument/referenceNumber", new ValidationInfo
			{
				ElementName = "referenceNumber",
				ValidationType = "referenceNumber_1",
				Summary = "Referenční číslo",
				Required = true,
				Range = (1, 70),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/consignment/carrier/identificationNumber", new ValidationInfo
			{
				ElementName = "identificationNumber",
				ValidationType = "identificationNumber_1",
				Summary = "Identifikační číslo",
				Required = true,
				Range = (1, 17),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:string",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/consignment/warehouse/type", new ValidationInfo
			{
				ElementName = "type",
				ValidationType = "type_3",
				Summary = "Druh dočasného skladu",
				Required = false,
				Range = (-1, 1),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = "^[A-Za-z]{1}$",
				Codelist = "DRUSKLAD",
				Constraints = "RN021"
			}},{"/consignment/warehouse/identifier", new ValidationInfo
			{
				ElementName = "identifier",
				ValidationType = "identifier_1",
				Summary = "Označení dočasného skladu",
				Required = false,
				Range = (6, 35),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = @"^(?s)^\S(.*\S)?$",
				Codelist = null,
				Constraints = null
			}},{"/guarantee/guaranteeType", new ValidationInfo
			{
				ElementName = "guaranteeType",
				ValidationType = "guaranteeType",
				Summary = "Druh jistoty",
				Required = true,
				Range = (1, 4),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:string",
				RegEx = null,
				Codelist = "JISTOTA",
				Constraints = "RN009,RN010"
			}},{"/guarantee/otherGuaranteeReference", new ValidationInfo
			{
				ElementName = "otherGuaranteeReference",
				ValidationType = "otherGuaranteeReference",
				Summary = "Značka jiné jistoty",
				Required = false,
				Range = (1, 35),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = null
			}},{"/guarantee/guaranteeReference/sequenceNumber", new ValidationInfo
			{
				ElementName = "sequenceNumber",
				ValidationType = "sequenceNumber",
				Summary = "Pořadové číslo",
				Required = true,
				Range = (1, 99999),
				Precision = null,
				Scale = null,
				DataType = "int",
				ValidationFormat = "xs:unsignedInt",
				RegEx = null,
				Codelist = null,
				Constraints = "RN026"
			}},{"/guarantee/guaranteeReference/GRN", new ValidationInfo
			{
				ElementName = "GRN",
				ValidationType = "GRN",
				Summary = "Referenční číslo jistoty (GRN)",
				Required = false,
				Range = (1, 24),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = "^[0-9]{2}[A-Z]{2}[A-Z0-9]{12}[0-9]([A-Z0-9]{7})?$",
				Codelist = null,
				Constraints = "CN009,RN023,RN032,RN033,RN034"
			}},{"/guarantee/guaranteeReference/accessCode", new ValidationInfo
			{
				ElementName = "accessCode",
				ValidationType = "accessCode",
				Summary = "Přístupový kód",
				Required = false,
				Range = (-1, 4),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:token",
				RegEx = null,
				Codelist = null,
				Constraints = "CN014"
			}},{"/guarantee/guaranteeReference/amountToBeCovered", new ValidationInfo
			{
				ElementName = "amountToBeCovered",
				ValidationType = "amountToBeCovered",
				Summary = "Navržená výše zajištění",
				Required = true,
				Range = (0, 99999999999999.99m),
				Precision = 16,
				Scale = 2,
				DataType = "decimal",
				ValidationFormat = "xs:decimal",
				RegEx = "^[\\u0030-\\u0039\\u002D\\u002B\\u002E]+$",
				Codelist = null,
				Constraints = null
			}},{"/guarantee/guaranteeReference/amount", new ValidationInfo
			{
				ElementName = "amount",
				ValidationType = "amount",
				Summary = "Hodnota záručního dokladu",
				Required = false,
				Range = (0, 99999999999999.99m),
				Precision = 16,
				Scale = 2,
				DataType = "decimal",
				ValidationFormat = "xs:decimal",
				RegEx = "^[\\u0030-\\u0039\\u002D\\u002B\\u002E]+$",
				Codelist = null,
				Constraints = "CN008"
			}},{"/guarantee/guaranteeReference/variableSymbol", new ValidationInfo
			{
				ElementName = "variableSymbol",
				ValidationType = "variableSymbol",
				Summary = "Variabilní symbol",
				Required = false,
				Range = (1, 10),
				Precision = null,
				Scale = null,
				DataType = "string",
				ValidationFormat = "xs:string",
				RegEx = null,
				Codelist = null,
				Constraints = "CN015"
			}}};
    }
}
