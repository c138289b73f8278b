/*
 * Validates a VVyvoz export declaration header by running one validator per top-level section in a
 * fixed order and merging every section's errors into a single ValidationResult. Each section
 * first asks an *IsUsed helper whether any of its fields is filled. Some sections report a "must
 * be filled" error and stop when empty; the others still run group-level CheckConstraints before
 * stopping. For filled sections, each field is checked against a ValidationInfo taken from
 * ValidationInfoDictionary by its path. After the sections, BRADATIA constraints run on the
 * invoiced total and, when configured, on every goods item. An optional debug entry lists the
 * collected rule names, and any exception becomes one error entry.
 */
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Data;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ515C_Validation
	{
        /// <summary>
        /// Entry point for the whole header: the declaration is passed both as the value being
        /// checked and as the document that rules may consult. Errors from each section are
        /// appended in call order, so the result lists them section by section.
        /// </summary>
        public static ValidationResult CZ515C_Validate(this VVyvoz value)
		{
			// Výsledek validace
			UniqueUsedRules = new HashSet<string>();
			// UniqueUsedRules is a class-level set that is replaced with an empty one at the start
			// of every run. The debug block at the end reports whatever it holds once all sections
			// have run.
			ValidationResult result=new ValidationResult();
			// Everything runs inside one try, so an exception in any section or rule stops the
			// remaining checks. Errors gathered before the exception are kept.
			try {
					ValidationResult parentValidationResult;
					var document=value;
					// The document type name doubles as the root of every error path, so section
					// paths start with "VVyvoz".
					var documentType="VVyvoz";

					// Each header section gets a ParentInfo whose parent is the declaration itself
					// with no outer parent, because these groups sit directly on the document.
					parentValidationResult= document.ValidateExportOperation(new ParentInfo(value, null), value, "ExportOperation", documentType);
					if(!parentValidationResult.IsValid)
						result.Errors.AddRange(parentValidationResult.Errors);
					// Authorisation is the only list here and goes through ValidateList with its
					// item type. A null list throws when its items are enumerated, and that
					// exception ends in the catch below.
					parentValidationResult= value.Authorisation.ValidateList(value, new ParentInfo(value, null), value, "Authorisation", documentType);
					if(!parentValidationResult.IsValid)
						result.Errors.AddRange(parentValidationResult.Errors);
					parentValidationResult= document.ValidateCustomsOfficeOfPresentation(new ParentInfo(value, null), value, "CustomsOfficeOfPresentation", documentType);
					if(!parentValidationResult.IsValid)
						result.Errors.AddRange(parentValidationResult.Errors);
					parentValidationResult= document.ValidateCustomsOfficeOfExport(new ParentInfo(value, null), value, "CustomsOfficeOfExport", documentType);
					if(!parentValidationResult.IsValid)
						result.Errors.AddRange(parentValidationResult.Errors);
					parentValidationResult= document.ValidateCustomsOfficeOfExitDeclared(new ParentInfo(value, null), value, "CustomsOfficeOfExitDeclared", documentType);
					if(!parentValidationResult.IsValid)
						result.Errors.AddRange(parentValidationResult.Errors);
					parentValidationResult= document.ValidateSupervisingCustomsOffice(new ParentInfo(value, null), value, "SupervisingCustomsOffice", documentType);
					if(!parentValidationResult.IsValid)
						result.Errors.AddRange(parentValidationResult.Errors);
					parentValidationResult= document.ValidateExporter(new ParentInfo(value, null), value, "Exporter", documentType);
					if(!parentValidationResult.IsValid)
						result.Errors.AddRange(parentValidationResult.Errors);
					parentValidationResult= document.ValidateDeclarant(new ParentInfo(value, null), value, "Declarant", documentType);
					if(!parentValidationResult.IsValid)
						result.Errors.AddRange(parentValidationResult.Errors);
					parentValidationResult= document.ValidateRepresentative(new ParentInfo(value, null), value, "Representative", documentType);
					if(!parentValidationResult.IsValid)
						result.Errors.AddRange(parentValidationResult.Errors);
					parentValidationResult= document.ValidateCurrencyExchange(new ParentInfo(value, null), value, "CurrencyExchange", documentType);
					if(!parentValidationResult.IsValid)
						result.Errors.AddRange(parentValidationResult.Errors);
					parentValidationResult= document.ValidateGoodsShipment(new ParentInfo(value, null), value, "GoodsShipment", documentType);
					if(!parentValidationResult.IsValid)
						result.Errors.AddRange(parentValidationResult.Errors);

							// BRADATIA001 is applied to the invoiced total outside ExportOperation, so
							// it still runs when that section is empty and returns early.
							var validationInfo=new ValidationInfo()
							{
								ElementName="totalAmountInvoiced",
								ValidationType="ExportOperation",
								Summary="Celková fakturovaná částka",
								Required=false,
								Constraints="BRADATIA001"
							};

							// The invoiced total is passed even when it is null, because the
							// constraint decides for itself whether it applies.
							parentValidationResult=ValidateBRADATIAConstraint("BRADATIA001", value.ExportOperation_totalAmountInvoiced, new ParentInfo(value, null), value, validationInfo, "VVyvoz/ExportOperation");
							// ValidateBRADATIAConstraint may return null when nothing applies, so only
							// a non-null result is merged.
							if(parentValidationResult!=null) { 
								result.Errors.AddRange(parentValidationResult.Errors); 
							}

					// The Priravik setting is compared after trimming and lowercasing, so " True "
					// also enables the goods-item check. A missing key leaves it off.
					if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
					{
						// BRADATIA002 is checked once for every goods item, so the same message can
						// repeat with each item's statistical value. An empty item list adds
						// nothing.
						foreach (var goodsItem in value.GoodsShipment_GoodsItem)
						{
							// A fresh ValidationInfo is built for each item, so nothing a rule
							// might change on it carries over to the next item.
							validationInfo = new ValidationInfo()
							{
								ElementName = "statisticalValue",
								ValidationType = "GoodsItem",
								Summary = "Statistická hodnota",
								Required = false,
								Constraints = "BRADATIA002"
							};

							// Parent info and path point at the document and at a fixed GoodsItem
							// path without an item index. Errors from different items therefore
							// cannot be told apart by path alone.
							parentValidationResult = ValidateBRADATIAConstraint("BRADATIA002", goodsItem.statisticalValue, new ParentInfo(value, null), value, validationInfo, "VVyvoz/GoodsShipment/GoodsItem");
							if (parentValidationResult != null)
							{
								result.Errors.AddRange(parentValidationResult.Errors);
							}
						}

					}


					// Unlike Priravik, this setting is compared exactly, so "True" or " true" does
					// not enable the debug entry.
					if(ConfigurationSettings.AppSettings["EnableDebugValidation"]=="true")
					{
						// The set is copied into a list so that the rule names can be sorted with
						// the default string comparer before they are joined.
						List<string> sortedList=new List<string>(UniqueUsedRules);

						sortedList.Sort();
						// The debug entry is added as an Info-severity failure on the "Vývoz"
						// element. Its message is HTML holding the rule count and the
						// comma-separated rule names.
						result.Errors.Add(new ValidationFailure()
						{
							ElementName="Vývoz",
							ErrorMessage=string.Format("<b>Implementovaná pravidla a podmínky ({0}):</b><br/><span style=\"color: black\">{1}</span>", sortedList.Count(), string.Join(", ", sortedList)),
							Severity=ValidationSeverity.Info
						});
					}


				} catch (Exception ex) {
					// Only the exception message reaches the user; the exception type and stack
					// trace are dropped.
					string message="";
					message=ex.Message;
					// The failure is reported at the document root with Error severity, so the
					// result carries an error even if every check before the exception passed.
					result.Errors.Add(new ValidationFailure()
					{
						ElementName = "VVyvoz",
						ParentPath = "VVyvoz",
						ErrorMessage = string.Format("<b>Validace nebyla dokončena.</b> <br/><br/>Při validaci došlo k následující neošetřené výjimce:<br/><br/> {0}", message),
						Severity=ValidationSeverity.Error
					});
				}

				// The same result object is returned on success and after an exception, so callers
				// always get the errors collected up to that point.
				return result;
		}

		/// <summary>
		/// EXPORT OPERATION
		/// </summary>
        public static ValidationResult ValidateExportOperation(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			var result=new ValidationResult();

			// The group counts as used as soon as any one of its fields is filled (see
			// ValidateExportOperationIsUsed).
			var groupIsUsed=value.ValidateExportOperationIsUsed();

			// An empty ExportOperation yields exactly one "group must be filled" error, using the
			// element name translated through NodeTranslations. It then returns, so neither RN001
			// nor any field check runs.
			if(!groupIsUsed)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath=parentPath,
					ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VVyvoz_Dictionaries.NodeTranslations, '/')),
					Severity=ValidationSeverity.Error
				});
	
				return result;
			}

			//Validace celé skupiny
			var validationResult=new ValidationResult();
			// The ValidationInfo for the whole group is built inline, marked Required, and carries
			// RN001 as its only constraint.
			var validationInfo=new ValidationInfo()
			{
							ElementName="ExportOperation",
							ValidationType="ExportOperation",
			                Summary="VÝVOZNÍ OPERACE",
							Required=true,
							Constraints="RN001"
			};

            // The group rule gets no value of its own, only the declaration as parent and
            // document. CheckConstraints may return null, so its result is merged only when
            // present.
            validationResult=CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if(validationResult!=null) { 
				result.Errors.AddRange(validationResult.Errors);
			}

			// Field errors in this group use a path made from the incoming parentPath, a slash and
			// the element name as reduced by ExtractSubstringAfterLastDelimiter.
			string itemParentPath=parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");

			if(!groupIsUsed)
				return result;

			//Validace uvnitř skupiny
			validationInfo=ValidationInfoDictionary["/ExportOperation/fallbackProcedure"];
			// Header fields use the Validate overload without an index, unlike the Authorisation
			// items. Its result is read directly, with no null check.
			validationResult=Validate(value.ExportOperation_fallbackProcedure, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/ExportOperation/additionalExportDeclaration"];
			validationResult=Validate(value.ExportOperation_additionalExportDeclaration, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/ExportOperation/MRN"];
			validationResult=Validate(value.ExportOperation_MRN, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/ExportOperation/releaseDate"];
			validationResult=Validate(value.ExportOperation_releaseDate, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/ExportOperation/declarationType"];
			validationResult=Validate(value.ExportOperation_declarationType, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/ExportOperation/additionalDeclarationType"];
			validationResult=Validate(value.ExportOperation_additionalDeclarationType, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/ExportOperation/presentationOfTheGoodsDateAndTime"];
			validationResult=Validate(value.ExportOperation_presentationOfTheGoodsDateAndTime, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/ExportOperation/security"];
			validationResult=Validate(value.ExportOperation_security, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/ExportOperation/specificCircumstanceIndicator"];
			validationResult=Validate(value.ExportOperation_specificCircumstanceIndicator, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			// The invoiced total is checked here with its own dictionary rules. BRADATIA001 is
			// applied to the same value again in CZ515C_Validate.
			validationInfo=ValidationInfoDictionary["/ExportOperation/totalAmountInvoiced"];
			validationResult=Validate(value.ExportOperation_totalAmountInvoiced, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/ExportOperation/invoiceCurrency"];
			validationResult=Validate(value.ExportOperation_invoiceCurrency, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/ExportOperation/sealRequest"];
			validationResult=Validate(value.ExportOperation_sealRequest, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);

			return result;
		}

		/// <summary>
		/// String fields count only when non-null and non-empty; a whitespace-only string still
		/// counts. The other fields count when they are non-null, whatever their value.
		/// </summary>
		public static bool ValidateExportOperationIsUsed(this VVyvoz value)
		{
				// Checks stop at the first filled field, so the order of these lines affects only
				// speed, not the outcome.
				if(value.ExportOperation_fallbackProcedure!=null) return true;
				if(value.ExportOperation_additionalExportDeclaration!=null) return true;
				if(value.ExportOperation_MRN!=null && (value.ExportOperation_MRN!="")) return true;
				if(value.ExportOperation_releaseDate!=null) return true;
				if(value.ExportOperation_declarationType!=null && (value.ExportOperation_declarationType!="")) return true;
				if(value.ExportOperation_additionalDeclarationType!=null && (value.ExportOperation_additionalDeclarationType!="")) return true;
				if(value.ExportOperation_presentationOfTheGoodsDateAndTime!=null) return true;
				if(value.ExportOperation_security!=null) return true;
				if(value.ExportOperation_specificCircumstanceIndicator!=null && (value.ExportOperation_specificCircumstanceIndicator!="")) return true;
				if(value.ExportOperation_totalAmountInvoiced!=null) return true;
				if(value.ExportOperation_invoiceCurrency!=null && (value.ExportOperation_invoiceCurrency!="")) return true;
				if(value.ExportOperation_sealRequest!=null) return true;

			return false;
		}

		/// <summary>
		/// AUTHORISATION
		/// </summary>
        public static ValidationResult ValidateList(this List<Authorisation> value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			// Handles the whole Authorisation list: group-level rules run first, then each item is
			// validated with a 1-based position.
			var result=new ValidationResult();

			var itemParentPath=parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");

			// The list counts as used if at least one item has a filled field; an empty list or a
			// list of blank items is not used.
			var groupIsUsed=value.ValidateIsUsed();

			var validationResult=new ValidationResult();
			// The list's group info is not Required and carries RN060 and RN042.
			var validationInfo=new ValidationInfo()
			{
							ElementName="Authorisation",
							ValidationType="Authorisation",
			                Summary="POVOLENÍ",
							Required=false,
							Constraints="RN060,RN042"
			};

            // Unlike the header groups, the list itself is passed as the value and the caller's
            // parent is forwarded. These constraints run before the used check, so they also see
            // an empty list.
            validationResult=CheckConstraints(value, parent, document, validationInfo, parentPath);
			if(validationResult!=null) { 
				result.Errors.AddRange(validationResult.Errors);
			}

			// Items are validated only when at least one is filled. Otherwise only the group-level
			// constraint errors are returned.
			if(!groupIsUsed)
				return result;

			// The index advances for every item, including blank ones that add no errors. With
			// items [filled, blank, filled], errors come from positions 1 and 3.
			int listIndex=1;

			foreach (var item in value)
			{
				// Each item gets a ParentInfo that wraps the list and the incoming parent, so
				// rules can walk from the item to the list and then to the document.
				validationResult=item.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, listIndex);
				if(!validationResult.IsValid)
					result.Errors.AddRange(validationResult.Errors);
				listIndex++;
			}	

			return result;
		}

        /// <summary>
        /// Validates one Authorisation item. A blank item returns an empty result at once.
        /// </summary>
        public static ValidationResult Validate(this Authorisation value, VVyvoz parentDataType, ParentInfo parent, VVyvoz document, string elementName, string parentPath, int index)
		{
			var result=new ValidationResult();

			var wasUsed=value.ValidateIsUsed();

			if(!wasUsed)
				return result;

			var validationResult=new ValidationResult();
			var validationInfo=new ValidationInfo();

			// The item path is built from the outer parentPath and the element name. The position
			// is passed separately as index, not written into the path.
			string itemParentPath=parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");

			validationInfo=ValidationInfoDictionary["/Authorisation/sequenceNumber"];
			// Field checks receive the item wrapped with its parent chain and the index, so
			// item-specific errors can name which authorisation failed.
			validationResult=Validate(value.sequenceNumber, new ParentInfo(value, parent), document, validationInfo, itemParentPath, index);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/Authorisation/type"];
			validationResult=Validate(value.type, new ParentInfo(value, parent), document, validationInfo, itemParentPath, index);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/Authorisation/referenceNumber"];
			validationResult=Validate(value.referenceNumber, new ParentInfo(value, parent), document, validationInfo, itemParentPath, index);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/Authorisation/holderOfAuthorisation"];
			validationResult=Validate(value.holderOfAuthorisation, new ParentInfo(value, parent), document, validationInfo, itemParentPath, index);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);

			return result;
		}
		/// <summary>
		/// Returns true at the first item whose own check finds a filled field.
		/// </summary>
		public static bool ValidateIsUsed(this List<Authorisation> value)
		{
			foreach (var itemValue in value)
			{
				if(itemValue.ValidateIsUsed()) return true;
			}
			return false;
		}
		/// <summary>
		/// Same rule as for header groups: sequenceNumber counts when non-null, and the three
		/// strings count only when non-empty.
		/// </summary>
		public static bool ValidateIsUsed(this Authorisation value)
		{
				if(value.sequenceNumber!=null) return true;
				if(value.type!=null && (value.type!="")) return true;
				if(value.referenceNumber!=null && (value.referenceNumber!="")) return true;
				if(value.holderOfAuthorisation!=null && (value.holderOfAuthorisation!="")) return true;

			return false;
		}

		/// <summary>
		/// CUSTOMS OFFICE OF PRESENTATION
		/// </summary>
        public static ValidationResult ValidateCustomsOfficeOfPresentation(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			// Optional group: its group-level rules run whether or not the reference number is
			// filled.
			var result=new ValidationResult();

			var groupIsUsed=value.ValidateCustomsOfficeOfPresentationIsUsed();

			var validationResult=new ValidationResult();
			var validationInfo=new ValidationInfo()
			{
							ElementName="CustomsOfficeOfPresentation",
							ValidationType="CustomsOfficeOfPresentation",
			                Summary="CELNÍ ÚŘAD PŘEDLOŽENÍ",
							Required=false,
							Constraints="R0675,G0168,RN042"
			};

            // R0675, G0168 and RN042 are checked before the used test, so they can report an error
            // even for an empty group.
            validationResult=CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if(validationResult!=null) { 
				result.Errors.AddRange(validationResult.Errors);
			}

			string itemParentPath=parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");

			// When the reference number is empty, only the group-level constraint errors are
			// returned.
			if(!groupIsUsed)
				return result;

			//Validace uvnitř skupiny
			validationInfo=ValidationInfoDictionary["/CustomsOfficeOfPresentation/referenceNumber"];
			validationResult=Validate(value.CustomsOfficeOfPresentation_referenceNumber, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);

			return result;
		}

		/// <summary>
		/// The group is used only when its single reference number is non-null and non-empty.
		/// </summary>
		public static bool ValidateCustomsOfficeOfPresentationIsUsed(this VVyvoz value)
		{
				if(value.CustomsOfficeOfPresentation_referenceNumber!=null && (value.CustomsOfficeOfPresentation_referenceNumber!="")) return true;

			return false;
		}

		/// <summary>
		/// CUSTOMS OFFICE OF EXPORT
		/// </summary>
        public static ValidationResult ValidateCustomsOfficeOfExport(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			// Same required-group pattern as ExportOperation, with RN042 as the group constraint
			// and one reference number field.
			var result=new ValidationResult();

			var groupIsUsed=value.ValidateCustomsOfficeOfExportIsUsed();

			// An empty export office yields only the "must be filled" error, and RN042 is not
			// evaluated for it.
			if(!groupIsUsed)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath=parentPath,
					ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VVyvoz_Dictionaries.NodeTranslations, '/')),
					Severity=ValidationSeverity.Error
				});
	
				return result;
			}

			//Validace celé skupiny
			var validationResult=new ValidationResult();
			var validationInfo=new ValidationInfo()
			{
							ElementName="CustomsOfficeOfExport",
							ValidationType="CustomsOfficeOfExport",
			                Summary="CELNÍ ÚŘAD VÝVOZU",
							Required=true,
							Constraints="RN042"
			};

            validationResult=CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if(validationResult!=null) { 
				result.Errors.AddRange(validationResult.Errors);
			}

			string itemParentPath=parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");

			if(!groupIsUsed)
				return result;

			//Validace uvnitř skupiny
			validationInfo=ValidationInfoDictionary["/CustomsOfficeOfExport/referenceNumber"];
			validationResult=Validate(value.CustomsOfficeOfExport_referenceNumber, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);

			return result;
		}

		/// <summary>
		/// One field decides use; an empty string counts as not filled.
		/// </summary>
		public static bool ValidateCustomsOfficeOfExportIsUsed(this VVyvoz value)
		{
				if(value.CustomsOfficeOfExport_referenceNumber!=null && (value.CustomsOfficeOfExport_referenceNumber!="")) return true;

			return false;
		}

		/// <summary>
		/// CUSTOMS OFFICE OF EXIT DECLARED
		/// </summary>
        public static ValidationResult ValidateCustomsOfficeOfExitDeclared(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			// Required group with the same shape as CustomsOfficeOfExport: a missing reference
			// number stops it with the "must be filled" error.
			var result=new ValidationResult();

			var groupIsUsed=value.ValidateCustomsOfficeOfExitDeclaredIsUsed();

			if(!groupIsUsed)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath=parentPath,
					ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VVyvoz_Dictionaries.NodeTranslations, '/')),
					Severity=ValidationSeverity.Error
				});
	
				return result;
			}

			//Validace celé skupiny
			var validationResult=new ValidationResult();
			var validationInfo=new ValidationInfo()
			{
							ElementName="CustomsOfficeOfExitDeclared",
							ValidationType="CustomsOfficeOfExitDeclared",
			                Summary="CELNÍ ÚŘAD VÝSTUPU (DEKLAROVANÝ)",
							Required=true,
							Constraints="RN042"
			};

            validationResult=CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if(validationResult!=null) { 
				result.Errors.AddRange(validationResult.Errors);
			}

			string itemParentPath=parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");

			if(!groupIsUsed)
				return result;

			//Validace uvnitř skupiny
			validationInfo=ValidationInfoDictionary["/CustomsOfficeOfExitDeclared/referenceNumber"];
			validationResult=Validate(value.CustomsOfficeOfExitDeclared_referenceNumber, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);

			return result;
		}

		/// <summary>
		/// Used only when the declared exit office reference number is non-null and non-empty.
		/// </summary>
		public static bool ValidateCustomsOfficeOfExitDeclaredIsUsed(this VVyvoz value)
		{
				if(value.CustomsOfficeOfExitDeclared_referenceNumber!=null && (value.CustomsOfficeOfExitDeclared_referenceNumber!="")) return true;

			return false;
		}

		/// <summary>
		/// SUPERVISING CUSTOMS OFFICE
		/// </summary>
        public static ValidationResult ValidateSupervisingCustomsOffice(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			// Optional group whose G0187 constraint runs even when the reference number is empty;
			// the field itself is checked only when filled.
			var result=new ValidationResult();

			var groupIsUsed=value.ValidateSupervisingCustomsOfficeIsUsed();

			var validationResult=new ValidationResult();
			var validationInfo=new ValidationInfo()
			{
							ElementName="SupervisingCustomsOffice",
							ValidationType="SupervisingCustomsOffice",
			                Summary="SUPERVISING CUSTOMS OFFICE",
							Required=false,
							Constraints="G0187"
			};

            validationResult=CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if(validationResult!=null) { 
				result.Errors.AddRange(validationResult.Errors);
			}

			string itemParentPath=parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");

			if(!groupIsUsed)
				return result;

			//Validace uvnitř skupiny
			validationInfo=ValidationInfoDictionary["/SupervisingCustomsOffice/referenceNumber"];
			validationResult=Validate(value.SupervisingCustomsOffice_referenceNumber, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);

			return result;
		}

		/// <summary>
		/// Single-field use check, with the same empty-string rule as the other office groups.
		/// </summary>
		public static bool ValidateSupervisingCustomsOfficeIsUsed(this VVyvoz value)
		{
				if(value.SupervisingCustomsOffice_referenceNumber!=null && (value.SupervisingCustomsOffice_referenceNumber!="")) return true;

			return false;
		}

		/// <summary>
		/// EXPORTER
		/// </summary>
        public static ValidationResult ValidateExporter(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			// Required group whose use depends on its identification number, its name, or any
			// filled field in its address.
			var result=new ValidationResult();

			var groupIsUsed=value.ValidateExporterIsUsed();

			// An exporter with no filled field, address included, gets the "must be filled" error
			// and no further checks.
			if(!groupIsUsed)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath=parentPath,
					ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VVyvoz_Dictionaries.NodeTranslations, '/')),
					Severity=ValidationSeverity.Error
				});
	
				return result;
			}

			//Validace celé skupiny
			var validationResult=new ValidationResult();
			var validationInfo=new ValidationInfo()
			{
							ElementName="Exporter",
							ValidationType="Exporter",
			                Summary="VÝVOZCE",
							Required=true,
							Constraints="RN042"
			};

            validationResult=CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if(validationResult!=null) { 
				result.Errors.AddRange(validationResult.Errors);
			}

			string itemParentPath=parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");

			if(!groupIsUsed)
				return result;

			//Validace uvnitř skupiny
			validationInfo=ValidationInfoDictionary["/Exporter/identificationNumber"];
			validationResult=Validate(value.Exporter_identificationNumber, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/Exporter/name"];
			validationResult=Validate(value.Exporter_name, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);

			// The address is validated as a nested group under the exporter's own path, so its
			// errors carry the exporter path as their parent.
			validationResult= value.ValidateExporter_Address(new ParentInfo(value, null), document, "Exporter_Address", itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);

			return result;
		}

		public static bool ValidateExporterIsUsed(this VVyvoz value)
		{
				if(value.Exporter_identificationNumber!=null && (value.Exporter_identificationNumber!="")) return true;
				if(value.Exporter_name!=null && (value.Exporter_name!="")) return true;
				// A filled address alone is enough to mark the exporter as used, even when the
				// identification number and name are empty.
				if(value.ValidateExporter_AddressIsUsed()) return true;

			return false;
		}

		/// <summary>
		/// DECLARANT
		/// </summary>
        public static ValidationResult ValidateDeclarant(this VVyvoz value, ParentInfo parent, VVyvoz document, string elementName, string parentPath)
		{
			// Required group like Exporter, but with two nested sub-groups, address and contact
			// person, each validated under the declarant path.
			var result=new ValidationResult();

			var groupIsUsed=value.ValidateDeclarantIsUsed();

			if(!groupIsUsed)
			{
				result.Errors.Add(new ValidationFailure()
				{
					ElementName = elementName,
					ParentPath=parentPath,
					ErrorMessage = string.Format("Skupina <b>{0}</b> musí být vyplněna", TransformExtension.TranslateXMLPath(elementName.ExtractSubstringAfterLastDelimiter("_"), VVyvoz_Dictionaries.NodeTranslations, '/')),
					Severity=ValidationSeverity.Error
				});
	
				return result;
			}

			//Validace celé skupiny
			var validationResult=new ValidationResult();
			var validationInfo=new ValidationInfo()
			{
							ElementName="Declarant",
							ValidationType="Declarant",
			                Summary="DEKLARANT",
							Required=true,
							Constraints="RN042"
			};

            validationResult=CheckConstraints(null, new ParentInfo(value, null), document, validationInfo, parentPath);
			if(validationResult!=null) { 
				result.Errors.AddRange(validationResult.Errors);
			}

			string itemParentPath=parentPath+"/"+elementName.ExtractSubstringAfterLastDelimiter("_");

			if(!groupIsUsed)
				return result;

			//Validace uvnitř skupiny
			validationInfo=ValidationInfoDictionary["/Declarant/identificationNumber"];
			validationResult=Validate(value.Declarant_identificationNumber, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationInfo=ValidationInfoDictionary["/Declarant/name"];
			validationResult=Validate(value.Declarant_name, new ParentInfo(value, null), document, validationInfo, itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);

			// The nested validators are called with element names containing an underscore, which
			// the path helper reduces before building their own paths.
			validationResult= value.ValidateDeclarant_Address(new ParentInfo(value, null), document, "Declarant_Address", itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);
			validationResult= value.ValidateDeclarant_ContactPerson(new ParentInfo(value, null), document, "Declarant_ContactPerson", itemParentPath);
			if(!validationResult.IsValid)
				result.Errors.AddRange(validationResult.Errors);

			return result;
		}

		/// <summary>
		/// The declarant is used when its identification number or name is filled, or when either
		/// nested sub-group reports a filled field.
		/// </summary>
		public static bool ValidateDeclarantIsUsed(this VVyvoz value)
		{
				if(value.Declarant_identificationNumber!=null && (value.Declarant_identificationNumber!="")) return true;
				if(value.Declarant_name!=null && (value.Declarant_name!="")) return true;
				// Because the nested checks are part of this test, a declarant with only a contact
				// person filled passes the "must be filled" check.
				if(value.ValidateDeclarant_AddressIsUsed()) return true;
				if(value.ValidateDeclarant_ContactPersonIsUsed()) return true;

			return false;
		}
	}

}
