using Newtonsoft.Json;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using ZallaDor.PostLine.DataEF.Helpers;
using ZallaDor.PostLine.Database;
using ZallaDor.PostLine.DataTypes.Extensions;
using ZallaDor.PostLine.DataEF.Validations.PPCZ;
using ZallaDor.PostLine.DataEF.Validations.CZ038;
using ZallaDor.PostLine.DataEF.Validations.CZ065;
using ZallaDor.PostLine.DataEF.AllocateResources;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ015C_Validation
	{
		/// <summary>
		/// Validates the consignee group of a house consignment. Group-level rules are checked
		/// first and always, while the individual fields are checked only when at least one of them
		/// is filled.
		/// </summary>
		public static ValidationResult ValidateConsignee(this HouseConsignment value, ParentInfo parent, TcpV document, string elementName, string parentPath)
		{
			// Collects every error from the group and its fields. An empty result means the
			// consignee passed.
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeden subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			bool isConsigneeUsed = value.ValidateConsigneeIsUsed();

			//validace skupiny zabaleni a jejich podřízených prvků.
			//o validaci se vždycky stará prvek, který se validuje. Proto nepředáváme žádný prvek z řádků výše.
			ValidationResult r;

			//na nejvyšší úrovni dědí také všechny další prvky v této složce
			ValidationInfo vi = new(){ElementName = "Consignee", ValidationType = "Consignee_1", Summary = "PŘÍJEMCE", Required = false, Constraints = "C0001,R0506,G0062,G0001"}; //složka, nejde o prvek, pouze u složek se může nějaké omezení vypisovat. Prvky jsou jednoduché. Dědí atributy omezení ze složky.
			// The group is passed as null and the parent info wraps only the house consignment.
			// The listed constraints must therefore work from the house consignment alone.
			r = CheckConstraints(null, new ParentInfo(value), document, vi, parentPath); //u podřízených složek resp. prvků nemusím dávat díl parenta, ten se už nevyužívá
			// CheckConstraints may return null, so this check is needed here. The field validators
			// below are read through IsValid without such a check.
			if (r is not null)
			{
				//obecná validace složky proběhla a na nejvyšší úrovni dědí také všechny další prvky v této složce
				results.Errors.AddRange(r.Errors);
			}

			//neprovádí se validace složek pokud nejsou roleNames + value[roleNames]	
			if (!isConsigneeUsed)
			{
				// This return comes after CheckConstraints on purpose. Rules that apply to the
				// group as a whole, such as whether it must be present, still report when every
				// field is empty.
				return results;
			}

			//validace prvků ve složce 
			//musíme vytvořit path s ohledem na předchozí zanoření ve složkách
			string currentPath = parentPath + "/" + $"{ elementName.ExtractSubstringAfterLastDelimiter("_")}"; //nepoužívám metodu ValidationRules.GetCurrentPath(nebo prvkem ValidationInfo.CreatePathWithIndex(Index) protože Consignee jede bez Indexu, tak není potřeba (0,1,2...) 

			//Consignee:identificationNumber
			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/Consignee/identificationNumber"];
			// Each field gets a parent info chaining the house consignment to the incoming parent.
			// This lets field rules look up the tree. The path passed is the consignee path, not
			// the parent path.
			r = value.Consignee_identificationNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath);
			// Errors are appended in field order: identification number, name, then address. The
			// operator sees them in this order.
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				// Errors are added as they are and not wrapped, so each keeps the path its own
				// validator built.
				results.Errors.AddRange(r.Errors);
			}

			//Consignee:name
			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/Consignee/name"];
			// The name is checked even when only the identification number or the address made the
			// group count as used.
			r = value.Consignee_name.Validate(new ParentInfo( value, parent), document, vi, currentPath);
			// A field that is empty here can still raise a required error from its own rule,
			// because the group was already judged as used.
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				// Errors from this field are merged into the same result as the group errors.
				results.Errors.AddRange(r.Errors);
			}

			//Consignee:Address
			r = value.ValidateConsignee_Address(new ParentInfo( value, parent), document, "Consignee_Address", currentPath ?? "");//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			// The address validator builds its own path below the consignee path. The name
			// "Consignee_Address" is passed as its element name.
			if (!r.IsValid)
			{
				// Address errors come last in the consignee result.
				results.Errors.AddRange(r.Errors);
			}


			// Returns group errors followed by field errors. It is never null.
			return results;
		}


		/// <summary>
		/// <para>
		/// Pokud složka nemá roleNames + value[roleValue], tak se nekontroluje.
		/// Lze použít pokud složka nemá atributy
		/// </para>
		/// <para>
		/// Lepší používat druhou variatu metod pokud složka má atributy
		/// </para>
		/// </summary>
		/// <returns>
		/// true - složka roleNames a value[roleValue] je vyplněna alespoň jedním prvkem/atributem
		/// </returns>
		public static bool ValidateConsigneeIsUsed(this HouseConsignment value)
		{
			// The group counts as used if any of the three parts is filled. Null and empty strings
			// both count as not filled. The address decides by its own check.
			return !string.IsNullOrEmpty(value.Consignee_identificationNumber) || !string.IsNullOrEmpty(value.Consignee_name) || value.ValidateConsignee_AddressIsUsed();
		}

		/// <summary>
		/// Validates the list of additional supply chain actors as a group, then each actor with
		/// its 1-based position.
		/// </summary>
		public static ValidationResult ValidateList(this List<AdditionalSupplyChainActor> value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string? elementName, string? parentPath)
		{
			// Collects the group errors and the errors of all actors in list order.
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeden subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			bool roleexists = value.ValidateIsUsed();

			//validace skupiny a jejich podřízených prvků.
			//o validaci se vždycky stará prvek, který se validuje. Proto nepředáváme žádný prvek z řádků výše.
			ValidationResult r;

			//složka, nejde o prvek, pouze u složek se může nějaké omezení vypisovat. Prvky jsou jednoduché. Dědí atributy omezení ze složky.
			ValidationInfo vi = new(){ElementName = "AdditionalSupplyChainActor", ValidationType = "AdditionalSupplyChainActor_1", Summary = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE", Required = false, Constraints = "G0825"}; 
			// Unlike the consignee, the list itself is passed as the value, so group rules can
			// look at every actor.
			r = CheckConstraints(value, parent, document, vi, parentPath);
			// This may be null when no group rule produced a result.
			if (r is not null)
			{
				//obecná validace složky proběhla a na nejvyšší úrovni dědí také všechny další prvky v této složce
				results.Errors.AddRange(r.Errors);
			}

			//neprovádí se validace podřízených prvků pokud složka není použita
			if (!roleexists)
			{
				// Group constraints have already run, so an empty or unused list still gets its
				// group-level errors.
				return results;
			}

			//validace prvků ve složce
			int index = 1;
			// Every actor is passed the incoming parent path, not a path built here. Each actor
			// adds its own segment to it.
			foreach (var ac in value)
			{
				// The parent info wraps the list and the outer parent. Item rules can then reach
				// sibling actors.
				r = ac.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				// Only failing results are merged.
				if (!r.IsValid)
				{
					// Errors keep the index of the actor that raised them.
					results.Errors.AddRange(r.Errors);
				}

				// The index goes up even for actors that are skipped as unused. Numbering
				// therefore always matches the position in the list: the third actor is index 3.
				index++;
			}

			// Group errors come first, then actor errors in list order.
			return results;
		}

		/// <summary>
		/// Validates one supply chain actor. An actor with no filled field is skipped entirely and
		/// gives no errors.
		/// </summary>
		public static ValidationResult Validate(this AdditionalSupplyChainActor value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
		{
			// An empty result means either valid or skipped as unused.
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeten subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			if (!value.ValidateIsUsed())
			{
				// An unused actor inside a used list is ignored rather than reported.
				return results;//složka se neanaluzuje protože neobsahuje žádný atribut/subelement
			}

			//musíme vytvořit path s ohledem na předchozí zanoření ve složkách
			string currentPath = parentPath + "/" + $"{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			//validace prvků ve složce 

			ValidationInfo vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/AdditionalSupplyChainActor/sequenceNumber"];
			// The index is passed to every field so its error path points to this actor. For
			// example, the second actor's fields carry index 2.
			ValidationResult r = value.sequenceNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			// Errors are appended in field order: sequence number, role, identification number.
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				// Errors are merged into the result for this actor.
				results.Errors.AddRange(r.Errors);
			}

			// The role is checked with the same path and index as the sequence number.
			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/AdditionalSupplyChainActor/role"];
			// The parent info wraps this actor and the list parent.
			r = value.role.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			// Only failing results are merged.
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				// Errors are merged into the result for this actor.
				results.Errors.AddRange(r.Errors);
			}

			// The identification number is looked up by the same literal path key pattern as the
			// other fields.
			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/AdditionalSupplyChainActor/identificationNumber"];
			// This is the last field for the actor, so its errors are appended last.
			r = value.identificationNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			// Only failing results are merged.
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				// Errors are merged into the result for this actor.
				results.Errors.AddRange(r.Errors);
			}

			// Returns the errors of this actor only.
			return results;
		}

		/// <summary>
		/// Validates the departure transport means list in the same way as the supply chain actors.
		/// Group rules run first, then each item with its 1-based index.
		/// </summary>
		public static ValidationResult ValidateList(this List<DepartureTransportMeans> value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string? elementName, string? parentPath)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeden subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			bool roleexists = value.ValidateIsUsed();

			//validace skupiny a jejich podřízených prvků.
			//o validaci se vždycky stará prvek, který se validuje. Proto nepředáváme žádný prvek z řádků výše.
			ValidationResult r;

			//složka, nejde o prvek, pouze u složek se může nějaké omezení vypisovat. Prvky jsou jednoduché. Dědí atributy omezení ze složky.
			ValidationInfo vi = new(){ElementName = "DepartureTransportMeans", ValidationType = "DepartureTransportMeans_1", Summary = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU", Required = false, Constraints = "C0826,CN038,R0855,R0506,G0088,G0119"}; 
			// The list is the value given to the group rules, so rules across items can see all of
			// them.
			r = CheckConstraints(value, parent, document, vi, parentPath);
			if (r is not null)
			{
				//obecná validace složky proběhla a na nejvyšší úrovni dědí také všechny další prvky v této složce
				results.Errors.AddRange(r.Errors);
			}

			//neprovádí se validace podřízených prvků pokud složka není použita
			if (!roleexists)
			{
				// Group constraints have already been reported before this return.
				return results;
			}

			//validace prvků ve složce
			int index = 1;
			// Items receive the incoming parent path. Each item appends its own segment.
			foreach (var ac in value)
			{
				// The parent info wraps the list and the outer parent.
				r = ac.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!r.IsValid)
				{
					results.Errors.AddRange(r.Errors);
				}

				// The index counts every item, including skipped ones, so it matches the list
				// position.
				index++;
			}

			return results;
		}

		/// <summary>
		/// Validates one transport means. Fields are checked in order: sequence number, type of
		/// identification, identification number, nationality.
		/// </summary>
		public static ValidationResult Validate(this DepartureTransportMeans value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeten subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			if (!value.ValidateIsUsed())
			{
				// A transport means with nothing filled gives no errors.
				return results;//složka se neanaluzuje protože neobsahuje žádný atribut/subelement
			}

			//musíme vytvořit path s ohledem na předchozí zanoření ve složkách
			string currentPath = parentPath + "/" + $"{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			//validace prvků ve složce 

			ValidationInfo vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/DepartureTransportMeans/sequenceNumber"];
			// The index ties each field error to this item.
			ValidationResult r = value.sequenceNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/DepartureTransportMeans/typeOfIdentification"];
			// The type of identification is checked with the same path and index as the sequence
			// number.
			r = value.typeOfIdentification.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/DepartureTransportMeans/identificationNumber"];
			// The identification number is checked with the same path and index.
			r = value.identificationNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/DepartureTransportMeans/nationality"];
			// Nationality is checked last, so its errors end the item result.
			r = value.nationality.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			return results;
		}

		/// <summary>
		/// Validates previous documents as a group, then each document with its 1-based index.
		/// </summary>
		public static ValidationResult ValidateList(this List<PreviousDocument> value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string? elementName, string? parentPath)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeden subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			bool roleexists = value.ValidateIsUsed();

			//validace skupiny a jejich podřízených prvků.
			//o validaci se vždycky stará prvek, který se validuje. Proto nepředáváme žádný prvek z řádků výše.
			ValidationResult r;

			//složka, nejde o prvek, pouze u složek se může nějaké omezení vypisovat. Prvky jsou jednoduché. Dědí atributy omezení ze složky.
			ValidationInfo vi = new(){ElementName = "PreviousDocument", ValidationType = "PreviousDocument_1", Summary = "PŘEDCHOZÍ DOKLAD", Required = false, Constraints = "G0026,RN064,RN065"}; 
			// Group rules see the whole list as the value.
			r = CheckConstraints(value, parent, document, vi, parentPath);
			if (r is not null)
			{
				//obecná validace složky proběhla a na nejvyšší úrovni dědí také všechny další prvky v této složce
				results.Errors.AddRange(r.Errors);
			}

			//neprovádí se validace podřízených prvků pokud složka není použita
			if (!roleexists)
			{
				// Group-level errors still return when the list is unused.
				return results;
			}

			//validace prvků ve složce
			int index = 1;
			// Each document receives the incoming parent path and builds its own path.
			foreach (var ac in value)
			{
				r = ac.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!r.IsValid)
				{
					results.Errors.AddRange(r.Errors);
				}

				// The index counts every item, including skipped ones, so it matches the list
				// position.
				index++;
			}

			return results;
		}

		/// <summary>
		/// Validates one previous document. Fields are checked in order: sequence number, type,
		/// reference number, complement of information.
		/// </summary>
		public static ValidationResult Validate(this PreviousDocument value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeten subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			if (!value.ValidateIsUsed())
			{
				// A document with nothing filled gives no errors.
				return results;//složka se neanaluzuje protože neobsahuje žádný atribut/subelement
			}

			//musíme vytvořit path s ohledem na předchozí zanoření ve složkách
			string currentPath = parentPath + "/" + $"{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			//validace prvků ve složce 

			ValidationInfo vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/PreviousDocument/sequenceNumber"];
			// The index ties each field error to this document.
			ValidationResult r = value.sequenceNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/PreviousDocument/type"];
			// The type is checked with the same path and index.
			r = value.type.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/PreviousDocument/referenceNumber"];
			// The reference number is checked with the same path and index.
			r = value.referenceNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/PreviousDocument/complementOfInformation"];
			// The complement of information is checked last.
			r = value.complementOfInformation.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			return results;
		}

		/// <summary>
		/// Validates supporting documents as a group, then each one with its 1-based index.
		/// </summary>
		public static ValidationResult ValidateList(this List<SupportingDocument> value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string? elementName, string? parentPath)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeden subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			bool roleexists = value.ValidateIsUsed();

			//validace skupiny a jejich podřízených prvků.
			//o validaci se vždycky stará prvek, který se validuje. Proto nepředáváme žádný prvek z řádků výše.
			ValidationResult r;

			//složka, nejde o prvek, pouze u složek se může nějaké omezení vypisovat. Prvky jsou jednoduché. Dědí atributy omezení ze složky.
			ValidationInfo vi = new(){ElementName = "SupportingDocument", ValidationType = "SupportingDocument_1", Summary = "PODKLAD", Required = false, Constraints = "G0825"}; 
			// Group rules see the whole list as the value.
			r = CheckConstraints(value, parent, document, vi, parentPath);
			if (r is not null)
			{
				//obecná validace složky proběhla a na nejvyšší úrovni dědí také všechny další prvky v této složce
				results.Errors.AddRange(r.Errors);
			}

			//neprovádí se validace podřízených prvků pokud složka není použita
			if (!roleexists)
			{
				// Group-level errors still return when the list is unused.
				return results;
			}

			//validace prvků ve složce
			int index = 1;
			foreach (var ac in value)
			{
				// Each document receives the incoming parent path and builds its own path.
				r = ac.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!r.IsValid)
				{
					results.Errors.AddRange(r.Errors);
				}

				// The index counts every item, including skipped ones, so it matches the list
				// position.
				index++;
			}

			return results;
		}

		/// <summary>
		/// Validates one supporting document. It has five fields and, unlike previous documents,
		/// includes a document line item number.
		/// </summary>
		public static ValidationResult Validate(this SupportingDocument value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeten subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			if (!value.ValidateIsUsed())
			{
				// A document with nothing filled gives no errors.
				return results;//složka se neanaluzuje protože neobsahuje žádný atribut/subelement
			}

			//musíme vytvořit path s ohledem na předchozí zanoření ve složkách
			string currentPath = parentPath + "/" + $"{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			//validace prvků ve složce 

			ValidationInfo vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/SupportingDocument/sequenceNumber"];
			ValidationResult r = value.sequenceNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/SupportingDocument/type"];
			r = value.type.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/SupportingDocument/referenceNumber"];
			r = value.referenceNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/SupportingDocument/documentLineItemNumber"];
			// The line item number is checked between the reference number and the complement of
			// information. This keeps errors in that order.
			r = value.documentLineItemNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/SupportingDocument/complementOfInformation"];
			r = value.complementOfInformation.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			return results;
		}

		/// <summary>
		/// Validates transport documents as a group, then each one with its 1-based index.
		/// </summary>
		public static ValidationResult ValidateList(this List<TransportDocument> value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string? elementName, string? parentPath)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeden subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			bool roleexists = value.ValidateIsUsed();

			//validace skupiny a jejich podřízených prvků.
			//o validaci se vždycky stará prvek, který se validuje. Proto nepředáváme žádný prvek z řádků výše.
			ValidationResult r;

			//složka, nejde o prvek, pouze u složek se může nějaké omezení vypisovat. Prvky jsou jednoduché. Dědí atributy omezení ze složky.
			ValidationInfo vi = new(){ElementName = "TransportDocument", ValidationType = "TransportDocument_1", Summary = "PŘEPRAVNÍ DOKLAD", Required = false, Constraints = "G0825"}; 
			// Group rules see the whole list as the value.
			r = CheckConstraints(value, parent, document, vi, parentPath);
			if (r is not null)
			{
				//obecná validace složky proběhla a na nejvyšší úrovni dědí také všechny další prvky v této složce
				results.Errors.AddRange(r.Errors);
			}

			//neprovádí se validace podřízených prvků pokud složka není použita
			if (!roleexists)
			{
				// Group-level errors still return when the list is unused.
				return results;
			}

			//validace prvků ve složce
			int index = 1;
			foreach (var ac in value)
			{
				// Each document receives the incoming parent path and builds its own path.
				r = ac.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!r.IsValid)
				{
					results.Errors.AddRange(r.Errors);
				}

				// The index counts every item, including skipped ones, so it matches the list
				// position.
				index++;
			}

			return results;
		}

		/// <summary>
		/// Validates one transport document. Fields are checked in order: sequence number, type,
		/// reference number.
		/// </summary>
		public static ValidationResult Validate(this TransportDocument value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeten subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			if (!value.ValidateIsUsed())
			{
				// A document with nothing filled gives no errors.
				return results;//složka se neanaluzuje protože neobsahuje žádný atribut/subelement
			}

			//musíme vytvořit path s ohledem na předchozí zanoření ve složkách
			string currentPath = parentPath + "/" + $"{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			//validace prvků ve složce 

			ValidationInfo vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/TransportDocument/sequenceNumber"];
			ValidationResult r = value.sequenceNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/TransportDocument/type"];
			r = value.type.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/TransportDocument/referenceNumber"];
			r = value.referenceNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			return results;
		}

		/// <summary>
		/// Validates additional references as a group, then each one with its 1-based index.
		/// </summary>
		public static ValidationResult ValidateList(this List<AdditionalReference> value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string? elementName, string? parentPath)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeden subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			bool roleexists = value.ValidateIsUsed();

			//validace skupiny a jejich podřízených prvků.
			//o validaci se vždycky stará prvek, který se validuje. Proto nepředáváme žádný prvek z řádků výše.
			ValidationResult r;

			//složka, nejde o prvek, pouze u složek se může nějaké omezení vypisovat. Prvky jsou jednoduché. Dědí atributy omezení ze složky.
			ValidationInfo vi = new(){ElementName = "AdditionalReference", ValidationType = "AdditionalReference_1", Summary = "DALŠÍ DOKLAD", Required = false, Constraints = "G0825"}; 
			// Group rules see the whole list as the value.
			r = CheckConstraints(value, parent, document, vi, parentPath);
			if (r is not null)
			{
				//obecná validace složky proběhla a na nejvyšší úrovni dědí také všechny další prvky v této složce
				results.Errors.AddRange(r.Errors);
			}

			//neprovádí se validace podřízených prvků pokud složka není použita
			if (!roleexists)
			{
				// Group-level errors still return when the list is unused.
				return results;
			}

			//validace prvků ve složce
			int index = 1;
			foreach (var ac in value)
			{
				r = ac.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!r.IsValid)
				{
					results.Errors.AddRange(r.Errors);
				}

				// The index counts every item, including skipped ones, so it matches the list
				// position.
				index++;
			}

			return results;
		}

		/// <summary>
		/// Validates one additional reference. Fields are checked in order: sequence number, type,
		/// reference number.
		/// </summary>
		public static ValidationResult Validate(this AdditionalReference value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeten subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			if (!value.ValidateIsUsed())
			{
				// A reference with nothing filled gives no errors.
				return results;//složka se neanaluzuje protože neobsahuje žádný atribut/subelement
			}

			//musíme vytvořit path s ohledem na předchozí zanoření ve složkách
			string currentPath = parentPath + "/" + $"{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			//validace prvků ve složce 

			ValidationInfo vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/AdditionalReference/sequenceNumber"];
			ValidationResult r = value.sequenceNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/AdditionalReference/type"];
			r = value.type.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/AdditionalReference/referenceNumber"];
			r = value.referenceNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			return results;
		}

		/// <summary>
		/// Validates additional information entries as a group, then each one with its 1-based
		/// index.
		/// </summary>
		public static ValidationResult ValidateList(this List<AdditionalInformation> value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string? elementName, string? parentPath)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeden subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			bool roleexists = value.ValidateIsUsed();

			//validace skupiny a jejich podřízených prvků.
			//o validaci se vždycky stará prvek, který se validuje. Proto nepředáváme žádný prvek z řádků výše.
			ValidationResult r;

			//složka, nejde o prvek, pouze u složek se může nějaké omezení vypisovat. Prvky jsou jednoduché. Dědí atributy omezení ze složky.
			ValidationInfo vi = new(){ElementName = "AdditionalInformation", ValidationType = "AdditionalInformation_1", Summary = "ZVLÁŠTNÍ ZÁZNAMY", Required = false, Constraints = "CN043,G0825"}; 
			// Group rules see the whole list as the value.
			r = CheckConstraints(value, parent, document, vi, parentPath);
			if (r is not null)
			{
				//obecná validace složky proběhla a na nejvyšší úrovni dědí také všechny další prvky v této složce
				results.Errors.AddRange(r.Errors);
			}

			//neprovádí se validace podřízených prvků pokud složka není použita
			if (!roleexists)
			{
				// Group-level errors still return when the list is unused.
				return results;
			}

			//validace prvků ve složce
			int index = 1;
			foreach (var ac in value)
			{
				r = ac.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!r.IsValid)
				{
					results.Errors.AddRange(r.Errors);
				}

				// The index counts every item, including skipped ones, so it matches the list
				// position.
				index++;
			}

			return results;
		}

		/// <summary>
		/// Validates one additional information entry. Fields are checked in order: sequence
		/// number, code, text.
		/// </summary>
		public static ValidationResult Validate(this AdditionalInformation value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string elementName, string parentPath, int index)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeten subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			if (!value.ValidateIsUsed())
			{
				// An entry with nothing filled gives no errors.
				return results;//složka se neanaluzuje protože neobsahuje žádný atribut/subelement
			}

			//musíme vytvořit path s ohledem na předchozí zanoření ve složkách
			string currentPath = parentPath + "/" + $"{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			//validace prvků ve složce 

			ValidationInfo vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/AdditionalInformation/sequenceNumber"];
			ValidationResult r = value.sequenceNumber.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/AdditionalInformation/code"];
			r = value.code.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/AdditionalInformation/text"];
			r = value.text.Validate(new ParentInfo( value, parent), document, vi, currentPath, index);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			return results;
		}

		/// <summary>
		/// Validates transport charges. Like the consignee, this is a single group held as fields
		/// on the house consignment, so no index is used.
		/// </summary>
		public static ValidationResult ValidateTransportCharges(this HouseConsignment value, ParentInfo parent, TcpV document, string elementName, string parentPath)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeden subelement nebo atribut. Pokud ne tak vrací false a nekontroluje detaily
			bool isTransportChargesUsed = value.ValidateTransportChargesIsUsed();

			//validace skupiny zabaleni a jejich podřízených prvků.
			//o validaci se vždycky stará prvek, který se validuje. Proto nepředáváme žádný prvek z řádků výše.
			ValidationResult r;

			//na nejvyšší úrovni dědí také všechny další prvky v této složce
			ValidationInfo vi = new(){ElementName = "TransportCharges", ValidationType = "TransportCharges_1", Summary = "PŘEPRAVNÉ", Required = false, Constraints = "C0186,C0337,R0506"}; //složka, nejde o prvek, pouze u složek se může nějaké omezení vypisovat. Prvky jsou jednoduché. Dědí atributy omezení ze složky.
			// The group value is null and the parent info wraps only the house consignment. Group
			// rules must work from that alone.
			r = CheckConstraints(null, new ParentInfo(value), document, vi, parentPath); //u podřízených složek resp. prvků nemusím dávat díl parenta, ten se už nevyužívá
			if (r is not null)
			{
				//obecná validace složky proběhla a na nejvyšší úrovni dědí také všechny další prvky v této složce
				results.Errors.AddRange(r.Errors);
			}

			//neprovádí se validace složek pokud nejsou roleNames + value[roleNames]	
			if (!isTransportChargesUsed)
			{
				// Group rules have already run, so a missing method of payment can still be
				// reported by them.
				return results;
			}

			//validace prvků ve složce 
			//musíme vytvořit path s ohledem na předchozí zanoření ve složkách
			string currentPath = parentPath + "/" + $"{ elementName.ExtractSubstringAfterLastDelimiter("_")}"; //nepoužívám metodu ValidationRules.GetCurrentPath(nebo prvkem ValidationInfo.CreatePathWithIndex(Index) protože TransportCharges jede bez Indexu, tak není potřeba (0,1,2...) 

			//TransportCharges:methodOfPayment
			vi = ValidationInfoDictionary[$"/Consignment/HouseConsignment/TransportCharges/methodOfPayment"];
			// The method of payment is the only field, so the group is used exactly when it is
			// filled.
			r = value.TransportCharges_methodOfPayment.Validate(new ParentInfo( value, parent), document, vi, currentPath);
			if (!r.IsValid)//nemůže být null protože repetition = 0 (musí tam být alespoň jeden element) 
			{
				results.Errors.AddRange(r.Errors);
			}

			return results;
		}

		/// <summary>
		/// <para>
		/// Pokud složka nemá roleNames + value[roleValue], tak se nekontroluje.
		/// Lze použít pokud složka nemá atributy
		/// </para>
		/// <para>
		/// Lepší používat druhou variatu metod pokud složka má atributy
		/// </para>
		/// </summary>
		/// <returns>
		/// true - složka roleNames a value[roleValue] je vyplněna alespoň jedním prvkem/atributem
		/// </returns>
		public static bool ValidateTransportChargesIsUsed(this HouseConsignment value)
		{
			// Null and empty strings both mean the charges are not used.
			return !string.IsNullOrEmpty(value.TransportCharges_methodOfPayment);
		}

		/// <summary>
		/// Validates consignment items. This group is required, unlike the other lists here.
		/// </summary>
		public static ValidationResult ValidateList(this List<ConsignmentItem> value, HouseConsignment parentDataType, ParentInfo parent, TcpV document, string? elementName, string? parentPath)
		{
			ValidationResult results = new ValidationResult();//celkový návratový objekt

			//složka kontroluje jestli je k dispozici alespoň jeden subelement nebo atribut. Pokud ne tak vrací false
			bool roleexists = value.ValidateIsUsed();

			//povinná skupina není vyplněna
			if (!roleexists)
			{
				// A required group that is empty gives exactly one error, naming the group by its
				// translated path. No further checks run.
				results.Errors.Add(new ValidationFailure { ElementName = elementName, ParentPath = parentPath, ErrorMessage = $"Skupina <b>{ elementName.ExtractSubstringAfterLastDelimiter("_").TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/') }</b> musí být vyplněna", Severity = ValidationSeverity.Error });
				// This return comes before the group constraints, so an empty item list reports
				// only the missing-group error.
				return results;
			}

			string currentPath = parentPath + "/" + $"{elementName.ExtractSubstringAfterLastDelimiter("_")}";

			//validace skupiny a jejich podřízených prvků.
			//o validaci se vždycky stará prvek, který se validuje. Proto nepředáváme žádný prvek z řádků výše.
			ValidationResult r;

			//na nejvyšší úrovni dědí také všechny další prvky v této složce
			ValidationInfo vi = new(){ElementName = "ConsignmentItem", ValidationType = "ConsignmentItem", Summary = "POLOŽKA ZÁSILKY", Required = true, Constraints = "G0071"}; //složka, nejde o prvek, pouze u složek se může nějaké omezení vypisovat. Prvky jsou jednoduché. Dědí atributy omezení ze složky.
			// Group rules see the whole item list as the value.
			r = CheckConstraints(value, parent, document, vi, parentPath); //u podřízených složek resp. prvků nemusím dávat díl parenta, ten se už nevyužívá
			if (r is not null)
			{
				//obecná validace složky proběhla a na nejvyšší úrovni dědí také všechny další prvky v této složce
				results.Errors.AddRange(r.Errors);
			}

			//neprovádí se validace složek pokud nejsou roleNames + value[roleNames]	
			if (!roleexists)
			{
				return results;
			}

			//validace prvků ve složce
			int index = 1;
			// Each item receives the incoming parent path and builds its own path.
			foreach (var ac in value)
			{
				// The parent info wraps the list and the outer parent, so item rules can compare
				// items.
				r = ac.Validate(parentDataType, new ParentInfo(value, parent), document, elementName, parentPath, index);
				if (!r.IsValid)
				{
					results.Errors.AddRange(r.Errors);
				}

				// The index counts every item, including skipped ones, so it matches the list
				// position. For example, the fifth item is index 5.
				index++;
			}

			// Returns group errors followed by item errors in list order.
			return results;
		}
	}
}
