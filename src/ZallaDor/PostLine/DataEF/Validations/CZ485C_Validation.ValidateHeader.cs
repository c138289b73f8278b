/*
 * Validates a DDovozZNH import declaration and gathers every finding into one ValidationResult.
 * CZ485C_Validate walks the top-level groups in a fixed order and merges each group validator's
 * errors. Each group validator first checks whether any of its fields is filled, then runs its
 * group-level constraints through CheckConstraints, then validates each field using its
 * ValidationInfoDictionary entry and recurses into nested groups, with the path extended at each
 * level. The ValidateRNxxxx methods are single-rule checks that receive the constraint name and
 * return null when the rule holds, or a result with one Error-severity failure. UniqueUsedRules is
 * static state that is reset at the start of each run and read at the end of it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text.RegularExpressions;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Data;
using System.Windows.Forms;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ485C_Validation
    {
		
		/// <summary>
		/// Every rule method takes the same arguments: the constraint name, the field value, its
		/// ParentInfo, the whole document, the field's metadata, the parent's path and an optional
		/// 1-based index. This method returns null whatever it receives. So do ValidateRN0107,
		/// RN0122, RN0125, RN0242, RN0319, RN0329, RN0364, RN0530 and RN0891.
		/// </summary>
		public static ValidationResult ValidateRN0080(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
              return null;              
            
		}
		
		public static ValidationResult ValidateRN0081(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
            // The rule reads its data from the goods item that owns the field, not from value, so
            // parent.Value must hold a GoodsShipmentItem or the cast throws.
            GoodsShipmentItem goodsShipmentItem = (GoodsShipmentItem)parent.Value;

            // The item is in scope when its subheading code starts with one of six prefixes. For
            // example, "87031090" matches "8703" and is in scope, while a blank code or "8801" is
            // not. The check does not look at code length.
            bool istariff = (!string.IsNullOrWhiteSpace(goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode) && (goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode.StartsWith("8701") || goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode.StartsWith("8702") || goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode.StartsWith("8703") || goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode.StartsWith("8704") || goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode.StartsWith("8705") || goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode.StartsWith("8711")));

            // The item satisfies the rule when at least one AdditionalReference has type "5223"
            // and a reference number of exactly 17 characters, each an uppercase letter from A to
            // Z except I, O and Q, or a digit. "ABCDEFGH123456789" matches. The same number in
            // lowercase, or one containing "O", does not. A null reference list counts as not
            // present.
            bool ispresent = ((goodsShipmentItem.AdditionalReference != null) && goodsShipmentItem.AdditionalReference.Any(ar => (!string.IsNullOrWhiteSpace(ar.type) && ar.type == "5223") && (!string.IsNullOrWhiteSpace(ar.referenceNumber) && Regex.IsMatch(ar.referenceNumber, "^[A-HJ-NPR-Z0-9]{17}$"))));

            // The rule fails only when the item is in scope and no matching reference exists.
            // Items outside the six prefixes always pass, whatever references they carry.
            if (istariff && !ispresent) {
                // The parent path gets the index in brackets when one is given.
                // "…/GoodsShipmentItem" with index 2 becomes "…/GoodsShipmentItem[2]", so the
                // failure points at that exact item.
                return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error } } };
            }

            return null;              
            
		}
		
		public static ValidationResult ValidateRN0084(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
        // The value is the field under test. It is compared against the document's customs office
        // reference, and it is not the same as the PreviousDocument's own type read below.
        string type = (string)value;
        // The variable goodsShipmentItem holds the parent PreviousDocument. Its type decides
        // whether the rule applies.
        PreviousDocument goodsShipmentItem = (PreviousDocument)parent.Value;

         
        // The rule applies when the previous document type is exactly "N337", "N355" or "N952", or
        // starts with "N8". The comparisons are case-sensitive, so "n337" does not match.
        bool istype = (!string.IsNullOrWhiteSpace(goodsShipmentItem.type) && (goodsShipmentItem.type == "N337" || goodsShipmentItem.type == "N355" || goodsShipmentItem.type.StartsWith("N8") || goodsShipmentItem.type == "N952"));
        // The comparison target comes from the header, through document, so every previous
        // document in the declaration is checked against the same office reference.
        string refnumber = document.CustomsOfficeOfImport_referenceNumber;

        // An applicable document fails unless the office reference is non-blank, the value is
        // non-empty and the two are exactly equal. With type "N821", an office reference "X" and a
        // value "Y", this returns an error. With a value of "X", it returns null.
        if (!(!istype || (!string.IsNullOrWhiteSpace(refnumber) && !string.IsNullOrEmpty(type) && refnumber == type)))
        {
            return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error } } };
        }
              return null;              
            
		}
		
		public static ValidationResult ValidateRN0107(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
              return null;              
            
		}
		
		public static ValidationResult ValidateRN0122(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
              return null;              
            
		}
		
		public static ValidationResult ValidateRN0125(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
              return null;              
            
		}
		
		public static ValidationResult ValidateRN0242(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
              return null;              
            
		}
		
		public static ValidationResult ValidateRN0286(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
              // The value is cast to string, so this rule must only be bound to a string field.
              string guaranteeType = (string)value;

              // A null, empty or whitespace value passes. Otherwise only the exact strings "A" and
              // "D" pass. "B", or a lowercase "a", produces the error.
              if ((!string.IsNullOrWhiteSpace(guaranteeType) && guaranteeType != "A" && guaranteeType != "D"))
              {
                  return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error } } };
              }
              return null;              
            
		}
		
		public static ValidationResult ValidateRN0319(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
              return null;              
            
		}
		
		public static ValidationResult ValidateRN0328(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
            // The value is the reference number being checked. The condition is read from the
            // header object held in parent.Value, which must be the DDovozZNH itself.
            string referenceNumberValue = (string)value;
            DDovozZNH ddovozZNH = (DDovozZNH)parent.Value;

            // The rule applies only when the fiscal reference role is exactly "FR5". For any other
            // role, or a blank one, the method returns null.
            bool condition = (!string.IsNullOrWhiteSpace(ddovozZNH.GoodsShipment_AdditionalFiscalReference_role) && ddovozZNH.GoodsShipment_AdditionalFiscalReference_role == "FR5");
            // The value must be "IM" followed by exactly ten digits, with nothing before or after.
            // "IM0123456789" passes. "IM123" and "im0123456789" fail, and so does a blank value.
            bool printcondition = (!string.IsNullOrWhiteSpace(referenceNumberValue) && Regex.IsMatch(referenceNumberValue, "^IM[0-9]{10}$"));

            // The value is checked only when the role is FR5. A malformed value under another role
            // is not reported by this rule.
            if (condition && !printcondition)
            {
                return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error } } };
            }

            return null;              
            
		}
		
		public static ValidationResult ValidateRN0329(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
              return null;              
            
		}
		
		public static ValidationResult ValidateRN0364(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
              return null;              
            
		}
		
		public static ValidationResult ValidateRN0410(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
            // This rule checks the whole goods item held in parent.Value, regardless of which
            // field triggered it.
            GoodsShipmentItem goodsShipmentItem = (GoodsShipmentItem)parent.Value;
            // This counts the item's additional procedures whose code is F48, F49 or F53. A null
            // list counts as zero, and repeated codes are counted each time they occur, so two F48
            // entries count as 2.
            int count = (goodsShipmentItem.Procedure_AdditionalProcedure != null) ? 
                goodsShipmentItem.Procedure_AdditionalProcedure.Count(ap => 
                    !string.IsNullOrWhiteSpace(ap.additionalProcedure) && 
                    (ap.additionalProcedure == "F48" || ap.additionalProcedure == "F49" || ap.additionalProcedure == "F53")) : 0;
            // The item needs exactly one such code. Zero codes fail, and so do two codes, such as
            // F48 plus F53.
            if (count != 1)
            {
                return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error } } };
            }
            return null;              
            
		}
		
		public static ValidationResult ValidateRN0411(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
            string currentCode = (string)value;
            AdditionalProcedure additionalProcedure = (AdditionalProcedure)parent.Value;
            
            // The three codes are kept in a set so that both the early exit and the document-wide
            // search use the same membership test.
            HashSet<string> relevantCodes = new HashSet<string> { "F48", "F49", "F53" };
            // Values that are blank or not one of the three codes are outside this rule and pass
            // at once.
            if (string.IsNullOrWhiteSpace(currentCode) || !relevantCodes.Contains(currentCode))
                return null;

            // This finds the first relevant code across all goods items, in item order and then in
            // procedure order within each item. That code becomes the one every other occurrence
            // must equal.
            string bundlingCode = document.GoodsShipment_GoodsShipmentItem
                .SelectMany(gsi => gsi.Procedure_AdditionalProcedure)
                .Select(ap => ap.additionalProcedure)
                .FirstOrDefault(ap => !string.IsNullOrWhiteSpace(ap) && relevantCodes.Contains(ap));
            // If no item carries any of the three codes, there is nothing to compare against and
            // the value passes.
            if (bundlingCode == null)
                return null;

            // Check if currentCode matches the first bundling code found
            if (currentCode != bundlingCode)
            {
                // For example, if item 1 carries F49 and item 2 carries F53, then validating F53
                // returns this error, while validating F49 returns null. Mixing codes across items
                // is therefore always reported on the later ones.
                return new ValidationResult() { Errors = { new ValidationFailure() { ElementName = validationInfo.ElementName, ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""), ErrorMessage = $"Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{constraint}</a>", BrokenRuleName = constraint, Severity = ValidationSeverity.Error } } };
            }


            return null;              
		}
		
		public static ValidationResult ValidateRN0530(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
              return null;              
            
		}
		
		public static ValidationResult ValidateRN0891(string constraint, object value, ParentInfo parent, DDovozZNH document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
		
              return null;              
            
		}
		
		
		/// <summary>
		/// Codelists is a static, settable property that the code here does not read.
		/// </summary>
		public static ZallaDor.Ncts.Klient.Ciselniky Codelists { get; set; }
		/// <summary>
		/// UniqueUsedRules is static, so it is shared by every caller. CZ485C_Validate replaces it
		/// with an empty set at the start of each run and reads it when debug output is enabled.
		/// </summary>
		public static HashSet<string> UniqueUsedRules { get; set; }
        
        /// <summary>
        /// This is the entry point. It returns a single result that holds errors from all top-level
        /// groups, in the order the groups are validated below. It never throws for a failure
        /// inside the group validators; such a failure becomes one more error entry.
        /// </summary>
        public static ValidationResult CZ485C_Validate(this DDovozZNH value)
        {
            // The set is recreated here, so the debug listing at the end reflects only this run.
            UniqueUsedRules = new HashSet<string>();
            
            ValidationResult validationResult = new ValidationResult();
            ValidationResult validationResultTmp;
            // This is the root path that every group validator extends. A field under
            // ImportOperation is reported under "DDovozZNH/…".
            string parentPath = "DDovozZNH";

            // Any exception thrown by a group validator stops all later groups. Errors already
            // merged stay in the result, and the catch block adds one more.
            try
            {
                
                // Each top-level group receives the document both as value and as document, with a
                // ParentInfo that has no outer parent, because these groups are stored flat on
                // DDovozZNH.
                validationResultTmp = value.ValidateImportOperation(
                    new ParentInfo(value, null), 
                    value, 
                    "ImportOperation", 
                    parentPath
                    );
                if (!validationResultTmp.IsValid)
                {
                    validationResult.Errors.AddRange(validationResultTmp.Errors);
                }
                
                validationResultTmp = value.ValidateCustomsOfficeOfImport(
                    new ParentInfo(value, null), 
                    value, 
                    "CustomsOfficeOfImport", 
                    parentPath
                    );
                if (!validationResultTmp.IsValid)
                {
                    validationResult.Errors.AddRange(validationResultTmp.Errors);
                }
                
                validationResultTmp = value.ValidateImporter(
                    new ParentInfo(value, null), 
                    value, 
                    "Importer", 
                    parentPath
                    );
                if (!validationResultTmp.IsValid)
                {
                    validationResult.Errors.AddRange(validationResultTmp.Errors);
                }
                
                validationResultTmp = value.ValidateDeclarant(
                    new ParentInfo(value, null), 
                    value, 
                    "Declarant", 
                    parentPath
                    );
                if (!validationResultTmp.IsValid)
                {
                    validationResult.Errors.AddRange(validationResultTmp.Errors);
                }
                
                validationResultTmp = value.ValidateRepresentative(
                    new ParentInfo(value, null), 
                    value, 
                    "Representative", 
                    parentPath
                    );
                if (!validationResultTmp.IsValid)
                {
                    validationResult.Errors.AddRange(validationResultTmp.Errors);
                }                
                
                // Guarantee is the only top-level group held as a list. ValidateList receives the
                // header as the parent data type so that each item can be validated in context.
                validationResultTmp = value.Guarantee.ValidateList(
                    value,
                    new ParentInfo(value, null), 
                    value, 
                    "Guarantee", 
                    parentPath
                    );
                if (!validationResultTmp.IsValid)
                {
                    validationResult.Errors.AddRange(validationResultTmp.Errors);
                }
                
                validationResultTmp = value.ValidateDeferredPayment(
                    new ParentInfo(value, null), 
                    value, 
                    "DeferredPayment", 
                    parentPath
                    );
                if (!validationResultTmp.IsValid)
                {
                    validationResult.Errors.AddRange(validationResultTmp.Errors);
                }
                
                validationResultTmp = value.ValidateGoodsShipment(
                    new ParentInfo(value, null), 
                    value, 
                    "GoodsShipment", 
                    parentPath
                    );
                if (!validationResultTmp.IsValid)
                {
                    validationResult.Errors.AddRange(validationResultTmp.Errors);
                }
                
                // Debug output appears only when the application setting is exactly the string
                // "true". "True", or a missing key, leaves it off.
                if (ConfigurationSettings.AppSettings["EnableDebugValidation"] == "true")
                {
                    List<string> uniqueUsedRulesList = new List<string>(UniqueUsedRules);
                    uniqueUsedRulesList.Sort();
                    
                    // The info entry shows the number of distinct rule names and the names
                    // themselves, sorted alphabetically. Its Info severity separates it from real
                    // errors in the same list.
                    validationResult.Errors.Add(new ValidationFailure() { ElementName = "", ErrorMessage = $"<b>Implementovaná pravidla a podmínky ({uniqueUsedRulesList.Count()}):</b><br/><span style=\"color: black\">{String.Join(", ",uniqueUsedRulesList)}</span>", Severity = ValidationSeverity.Info });
                }


            }
            catch (Exception ex)
            {
                string exceptionMessage ="";
                exceptionMessage = ex.Message;

                // The exception message is wrapped in a single Error entry placed at the root
                // path, so the caller still gets a normal result rather than an exception.
                validationResult.Errors.Add(new ValidationFailure() { ElementName = parentPath, ParentPath = parentPath, ErrorMessage = $"<b>Validace nebyla dokončena.</b> <br/><br/>Při validaci došlo k následující neošetřené výjimce:<br/><br/> {exceptionMessage}", Severity = ValidationSeverity.Error });

            }

            return validationResult;
        }
        

        /// <summary>
        /// ImportOperation is a required group. If it is empty, the only output is the message that
        /// the group must be filled, and its constraints and fields are not checked at all.
        /// </summary>
        public static ValidationResult ValidateImportOperation(this DDovozZNH value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            // The group counts as used only when additionalDeclarationType is non-empty, because
            // that is its only field.
            bool isUsed = value.ValidateImportOperationIsUsed();

            if (!isUsed)
            {
                validationResult.Errors.Add(new ValidationFailure() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations)}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return validationResult;
            }

            ValidationResult tmpValidationResult;
            ValidationInfo tmpValidationInfo;
            // The field path is built from parentPath and the element name, and it is used for the
            // field-level checks. The group-level CheckConstraints call still reports against
            // parentPath.
            string valuePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // The metadata is built inline because the group itself has no dictionary entry. It
            // carries the constraint name RN0001 and marks the group as required.
            tmpValidationInfo = new ValidationInfo() { ElementName = "ImportOperation", ValidationType = "ImportOperation", Summary = "Dovozní operace", Required = true, Constraints = "RN0001" };
            // The value is null because this is a group-level check. The constraint logic gets its
            // data through the ParentInfo and document arguments, and a null result simply adds
            // nothing.
            tmpValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, tmpValidationInfo, parentPath, null);
            if (tmpValidationResult != null) validationResult.Errors.AddRange(tmpValidationResult.Errors);

            if (!isUsed)
            {
                return validationResult;
            }


            // Field metadata is looked up by its XML-style path. A missing key throws, which the
            // try/catch in CZ485C_Validate turns into the "validation not completed" error.
            tmpValidationInfo = ValidationInfoDictionary["/ImportOperation/additionalDeclarationType"];
            tmpValidationResult = Validate(value.ImportOperation_additionalDeclarationType, new ParentInfo(value, null), document, tmpValidationInfo, valuePath, null);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            return validationResult;
        }


        public static bool ValidateImportOperationIsUsed(this DDovozZNH value)
        {
            return !(string.IsNullOrEmpty(value.ImportOperation_additionalDeclarationType));
        }


        /// <summary>
        /// CustomsOfficeOfImport is optional, so an empty group adds no "must be filled" error.
        /// Unlike the required groups, its constraint CN0026 still runs when it is empty.
        /// </summary>
        public static ValidationResult ValidateCustomsOfficeOfImport(this DDovozZNH value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isUsed = value.ValidateCustomsOfficeOfImportIsUsed();

            ValidationResult tmpValidationResult;
            ValidationInfo tmpValidationInfo;
            string valuePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Required is false, and constraint CN0026 carries the decision about when this group
            // must or must not be present.
            tmpValidationInfo = new ValidationInfo() { ElementName = "CustomsOfficeOfImport", ValidationType = "CustomsOfficeOfImport", Summary = "Úřad dovozu", Required = false, Constraints = "CN0026" };
            tmpValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, tmpValidationInfo, parentPath, null);
            if (tmpValidationResult != null) validationResult.Errors.AddRange(tmpValidationResult.Errors);

            // The early return follows CheckConstraints on purpose. Moving it above that call
            // would stop CN0026 from ever reporting an absent office.
            if (!isUsed)
            {
                return validationResult;
            }


            tmpValidationInfo = ValidationInfoDictionary["/CustomsOfficeOfImport/referenceNumber"];
            tmpValidationResult = Validate(value.CustomsOfficeOfImport_referenceNumber, new ParentInfo(value, null), document, tmpValidationInfo, valuePath, null);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            return validationResult;
        }


        /// <summary>
        /// The office counts as present only when its reference number is non-empty. ValidateRN0084
        /// also compares that reference against previous document values.
        /// </summary>
        public static bool ValidateCustomsOfficeOfImportIsUsed(this DDovozZNH value)
        {
            return !(string.IsNullOrEmpty(value.CustomsOfficeOfImport_referenceNumber));
        }


        /// <summary>
        /// Importer is a required group. When none of its fields and no address field is filled,
        /// only the missing-group error is returned.
        /// </summary>
        public static ValidationResult ValidateImporter(this DDovozZNH value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isUsed = value.ValidateImporterIsUsed();

            if (!isUsed)
            {
                validationResult.Errors.Add(new ValidationFailure() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations)}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return validationResult;
            }

            ValidationResult tmpValidationResult;
            ValidationInfo tmpValidationInfo;
            string valuePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Constraints is null here, so CheckConstraints is called without a named constraint.
            // Required is true, which matches the early error above.
            tmpValidationInfo = new ValidationInfo() { ElementName = "Importer", ValidationType = "Importer", Summary = "Dovozce", Required = true, Constraints = null };
            tmpValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, tmpValidationInfo, parentPath, null);
            if (tmpValidationResult != null) validationResult.Errors.AddRange(tmpValidationResult.Errors);

            if (!isUsed)
            {
                return validationResult;
            }


            tmpValidationInfo = ValidationInfoDictionary["/Importer/identificationNumber"];
            tmpValidationResult = Validate(value.Importer_identificationNumber, new ParentInfo(value, null), document, tmpValidationInfo, valuePath, null);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            tmpValidationInfo = ValidationInfoDictionary["/Importer/name"];
            tmpValidationResult = Validate(value.Importer_name, new ParentInfo(value, null), document, tmpValidationInfo, valuePath, null);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            // The address is validated as a nested group under the importer path. It receives
            // "Importer_Address" as its element name, and its errors are merged like field errors.
            tmpValidationResult = value.ValidateImporter_Address(new ParentInfo(value, null), document, "Importer_Address", valuePath);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            return validationResult;
        }


        /// <summary>
        /// The importer counts as filled if its identification number or name is non-empty, or if
        /// its address reports itself as used. So an address alone is enough to avoid the
        /// missing-group error.
        /// </summary>
        public static bool ValidateImporterIsUsed(this DDovozZNH value)
        {
            return !(string.IsNullOrEmpty(value.Importer_identificationNumber))
                || !(string.IsNullOrEmpty(value.Importer_name))
                || value.ValidateImporter_AddressIsUsed();
        }


        /// <summary>
        /// Declarant follows the same pattern as Importer, with one more field, CRSKey, and an
        /// extra nested ContactPerson group, validated in that order.
        /// </summary>
        public static ValidationResult ValidateDeclarant(this DDovozZNH value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isUsed = value.ValidateDeclarantIsUsed();

            if (!isUsed)
            {
                validationResult.Errors.Add(new ValidationFailure() { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(DDovozZNH_Dictionaries.NodeTranslations)}</b> musí být vyplněna", Severity = ValidationSeverity.Error });
                return validationResult;
            }

            ValidationResult tmpValidationResult;
            ValidationInfo tmpValidationInfo;
            string valuePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            tmpValidationInfo = new ValidationInfo() { ElementName = "Declarant", ValidationType = "Declarant", Summary = "Deklarant", Required = true, Constraints = null };
            tmpValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, tmpValidationInfo, parentPath, null);
            if (tmpValidationResult != null) validationResult.Errors.AddRange(tmpValidationResult.Errors);

            if (!isUsed)
            {
                return validationResult;
            }


            tmpValidationInfo = ValidationInfoDictionary["/Declarant/identificationNumber"];
            tmpValidationResult = Validate(value.Declarant_identificationNumber, new ParentInfo(value, null), document, tmpValidationInfo, valuePath, null);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            tmpValidationInfo = ValidationInfoDictionary["/Declarant/name"];
            tmpValidationResult = Validate(value.Declarant_name, new ParentInfo(value, null), document, tmpValidationInfo, valuePath, null);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            tmpValidationInfo = ValidationInfoDictionary["/Declarant/CRSKey"];
            tmpValidationResult = Validate(value.Declarant_CRSKey, new ParentInfo(value, null), document, tmpValidationInfo, valuePath, null);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            // The two nested groups are validated after the scalar fields, so their errors appear
            // after those of the identification number, name and CRSKey.
            tmpValidationResult = value.ValidateDeclarant_Address(new ParentInfo(value, null), document, "Declarant_Address", valuePath);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            tmpValidationResult = value.ValidateDeclarant_ContactPerson(new ParentInfo(value, null), document, "Declarant_ContactPerson", valuePath);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            return validationResult;
        }


        /// <summary>
        /// Any one of three scalar fields, or either nested group being used, is enough to mark the
        /// declarant as present.
        /// </summary>
        public static bool ValidateDeclarantIsUsed(this DDovozZNH value)
        {
            return !(string.IsNullOrEmpty(value.Declarant_identificationNumber))
                || !(string.IsNullOrEmpty(value.Declarant_name))
                || !(string.IsNullOrEmpty(value.Declarant_CRSKey))
                || value.ValidateDeclarant_AddressIsUsed()
                || value.ValidateDeclarant_ContactPersonIsUsed();
        }


        /// <summary>
        /// Representative is optional and has constraint CN0065. As with the customs office, the
        /// constraint check runs before the early return so that it can still report when the group
        /// is empty.
        /// </summary>
        public static ValidationResult ValidateRepresentative(this DDovozZNH value, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isUsed = value.ValidateRepresentativeIsUsed();

            ValidationResult tmpValidationResult;
            ValidationInfo tmpValidationInfo;
            string valuePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            // Whether a representative is needed is left entirely to CN0065. Required is false, so
            // an empty group adds no "must be filled" error.
            tmpValidationInfo = new ValidationInfo() { ElementName = "Representative", ValidationType = "Representative", Summary = "Zástupce", Required = false, Constraints = "CN0065" };
            tmpValidationResult = CheckConstraints(null, new ParentInfo(value, null), document, tmpValidationInfo, parentPath, null);
            if (tmpValidationResult != null) validationResult.Errors.AddRange(tmpValidationResult.Errors);

            if (!isUsed)
            {
                return validationResult;
            }


            tmpValidationInfo = ValidationInfoDictionary["/Representative/identificationNumber"];
            tmpValidationResult = Validate(value.Representative_identificationNumber, new ParentInfo(value, null), document, tmpValidationInfo, valuePath, null);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            tmpValidationInfo = ValidationInfoDictionary["/Representative/status"];
            tmpValidationResult = Validate(value.Representative_status, new ParentInfo(value, null), document, tmpValidationInfo, valuePath, null);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            tmpValidationResult = value.ValidateRepresentative_ContactPerson(new ParentInfo(value, null), document, "Representative_ContactPerson", valuePath);
            if (!tmpValidationResult.IsValid)
            {
                validationResult.Errors.AddRange(tmpValidationResult.Errors);
            }
            return validationResult;
        }


        /// <summary>
        /// The status counts as filled when it is non-null. This differs from the identification
        /// number, which must also be non-empty.
        /// </summary>
        public static bool ValidateRepresentativeIsUsed(this DDovozZNH value)
        {
            return !(string.IsNullOrEmpty(value.Representative_identificationNumber))
                || value.Representative_status != null
                || value.ValidateRepresentative_ContactPersonIsUsed();
        }


        /// <summary>
        /// This validates the Guarantee list as a whole and then each entry in turn. parentDataType
        /// is passed through to each item.
        /// </summary>
        public static ValidationResult ValidateList(this List<Guarantee> value, DDovozZNH parentDataType, ParentInfo parent, DDovozZNH document, string elementName, string parentPath)
        {
            ValidationResult validationResult = new ValidationResult();
            bool isUsed = value.ValidateIsUsed();

            ValidationResult tmpValidationResult;
            ValidationInfo tmpValidationInfo;
            string valuePath = parentPath + "/" + elementName.ExtractSubstringAfterLastDelimiter("_");
            tmpValidationInfo = new ValidationInfo() { ElementName = "Guarantee", ValidationType = "Guarantee", Summary = "Jistota", Required = false, Constraints = "CN0060" };
            // The list itself, possibly empty, is passed as the value for CN0060, so the
            // constraint can judge how many guarantees there are before the used check returns
            // early.
            tmpValidationResult = CheckConstraints(value, parent, document, tmpValidationInfo, parentPath, null);
            if (tmpValidationResult != null) validationResult.Errors.AddRange(tmpValidationResult.Errors);

            if (!isUsed)
            {
                return validationResult;
            }

            // Indexes start at 1 and are passed on to each item, which matches the "[n]" suffix
            // that rule failures add to the parent path.
            int index = 1;
            foreach (Guarantee item in value)
            {
                // Each item gets a ParentInfo that links the list to the outer parent. This lets
                // item-level rules reach both the list and the header above it.
                tmpValidationResult = item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
                if (!tmpValidationResult.IsValid)
                {
                    validationResult.Errors.AddRange(tmpValidationResult.Errors);
                }

                index++;
            }

            return validationResult;
        }
    }
}
