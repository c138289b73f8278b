/*
 * Runs one group of per-rule checks against a TcpV declaration. Every method has the same
 * signature and casts the raw value, and parent.Value where it needs it, to the type it expects.
 * It then works out a single boolean condition from that value and from fields anywhere in the
 * document. It returns null when the condition holds, meaning no failure. When the condition fails
 * it returns a ValidationResult holding one error-severity ValidationFailure with the element
 * name, the indexed parent path and the rule name. Several methods return null unconditionally, so
 * their rules never fail here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.Ncts.Klient.Model;
using System.Data.SqlClient;
using ZallaDor.PostLine.DataEF.Resources;
using ZallaDor.PostLine.DataEF.Context;
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Models;
using System.Linq.Expressions;

namespace ZallaDor.PostLine.DataEF.Validations
{
	public static partial class CZ015C_Validation
	{
		/// <summary>
		/// Passes whenever the reduced-dataset indicator is not true. When it is true, the
		/// authorisation list must be reported as used by ValidateIsUsed.
		/// </summary>
		public static ValidationResult ValidateC0101(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			// A null value casts without error, but any object that is not a List<Authorisation>
			// throws InvalidCastException here.
			var values = (List<Authorisation>)value;
			var isUsed = ValidateIsUsed(values);
			// Comparing with == true makes a null indicator count as not reduced, so the rule
			// passes for it.
			var reducedData = document.TransitOperation_reducedDatasetIndicator == true;
			// This reduces to !reducedData || isUsed. For example, reduced true with isUsed false
			// gives false and produces an error.
			var condition = ((reducedData == false) || (reducedData == true && isUsed));
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							// The reported path gets the index only when one is supplied. For
							// example, "TcpV/Consignment" with parentIndex 2 becomes
							// "TcpV/Consignment[2]", and with null it stays unchanged. The same
							// construction is repeated in every failing branch below.
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;

		}
		 
		/// <summary>
		/// Makes the reference number mandatory exactly when the parent guarantee's type is "3" or
		/// "8". With those types it must be non-blank, and with any other type it must be null or
		/// whitespace.
		/// </summary>
		public static ValidationResult ValidateC0130(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var referenceNumber = (string)value;
			// parent.Value must be a Guarantee. Any other type throws, and a null parent.Value
			// throws on the next line.
			var parentData = (Guarantee)parent.Value; 
			var flagged = (parentData.guaranteeType == "3" || parentData.guaranteeType == "8");
			// Worked case: type "1" with reference "ABC" gives flagged false and a non-blank
			// value, so neither side is true and an error is returned.
			var condition = (flagged && !string.IsNullOrWhiteSpace(referenceNumber)) || (!flagged && string.IsNullOrWhiteSpace(referenceNumber));
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;

		}
		 
		/// <summary>
		/// Always returns null, so this rule never reports a failure from this method. The same
		/// holds for the other one-line methods below.
		/// </summary>
		public static ValidationResult ValidateC0153(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		public static ValidationResult ValidateC0186(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		public static ValidationResult ValidateC0191(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		public static ValidationResult ValidateC0250(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		public static ValidationResult ValidateC0298(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		public static ValidationResult ValidateC0337(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		/// <summary>
		/// Checks that the country of destination is given at only one level: consignment, house
		/// consignment or consignment item.
		/// </summary>
		public static ValidationResult ValidateC0343(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			// Starts as passing, so when there is no consignment-level country and the parent is
			// not a HouseConsignment, nothing is checked.
			var condition = true;
			var country = (string)value;
			if (!string.IsNullOrWhiteSpace(document.Consignment_countryOfDestination))
			{
				// With a consignment-level country, no house consignment and none of their items
				// may carry one. An empty house consignment list makes both Any calls false, so
				// the rule passes.
				condition = !document.Consignment_HouseConsignment.Any(hc => hc.ConsignmentItem.Any(ci => !string.IsNullOrWhiteSpace(ci.countryOfDestination))) && !document.Consignment_HouseConsignment.Any(hc => !string.IsNullOrWhiteSpace(hc.countryOfDestination));
			}
			else if (parent.Value is HouseConsignment)
			{ 
				var parentData = (HouseConsignment)parent.Value;
				if (!string.IsNullOrWhiteSpace(parentData.countryOfDestination))
				{
                    // The house consignment carries the country, so none of its items may repeat
                    // it.
                    condition = !parentData.ConsignmentItem.Any(ci => !string.IsNullOrWhiteSpace(ci.countryOfDestination));
                }
				else
				{
					// The house consignment lacks the country, so at least one item must have it.
					// A house with no items, or with only blank item countries, fails.
					condition = parentData.ConsignmentItem.Any(ci => !string.IsNullOrWhiteSpace(ci.countryOfDestination));  
				}
			}
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}
		 
		/// <summary>
		/// Requires a non-blank value only when the location-of-goods postcode-address country is
		/// not in codelist ZEMPSCPO. Otherwise the rule passes.
		/// </summary>
		public static ValidationResult ValidateC0382(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;
			
			if (document.Consignment_LocationOfGoods_PostcodeAddress_country.CheckIsInCodelist("ZEMPSCPO",Codelists) == false)
			{
				// The as cast yields null for a non-string value, and null counts as blank, so
				// such a value fails here.
				condition = !string.IsNullOrWhiteSpace(value as string);
			}
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}
		 
		public static ValidationResult ValidateC0387(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		public static ValidationResult ValidateC0394(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		public static ValidationResult ValidateC0409(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		/// <summary>
		/// Requires the value exactly when the document's declaration type is "TIR". IsNullOrEmpty
		/// treats a whitespace-only value as present. So a non-TIR declaration with " " fails,
		/// while one with "" passes.
		/// </summary>
		public static ValidationResult ValidateC0411(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var declarationType = (string)value;
			var condition = (document.TransitOperation_declarationType == "TIR" && !string.IsNullOrEmpty(declarationType))
				|| (document.TransitOperation_declarationType != "TIR" && string.IsNullOrEmpty(declarationType));
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;

		}
		 
		/// <summary>
		/// Checks the UCR at three levels, chosen by the type of parent.Value: consignment item,
		/// house consignment, or anything else.
		/// </summary>
		public static ValidationResult ValidateC0502(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;
			var referenceNumberUCR = (string)value;
			if (parent.Value is ConsignmentItem)
			{
				// True when neither the consignment nor the containing house consignment has a
				// UCR. The house is located by the 1-based index that GetIndexInElementPath(1)
				// returns from parentPath, minus one: index 3 selects list position 2. A null
				// index throws on .Value.
				bool conditionConsignment = string.IsNullOrWhiteSpace(document.Consignment_referenceNumberUCR) && string.IsNullOrWhiteSpace(document.Consignment_HouseConsignment[parentPath.GetIndexInElementPath(1).Value-1].referenceNumberUCR);
				// Transport documents at either the consignment level or the containing house
				// level count.
				var conditionTransportDocument = ValidateIsUsed(document.Consignment_TransportDocument) || ValidateIsUsed(document.Consignment_HouseConsignment[parentPath.GetIndexInElementPath(1).Value - 1].TransportDocument);
				// A higher-level UCR exists and the item leaves its own blank, so the rule passes.
				if (conditionConsignment == false && string.IsNullOrWhiteSpace(referenceNumberUCR))
				{
					condition = true;
				}
				else if (conditionConsignment == true && conditionTransportDocument == true)
				{
					condition = true;
				}
				else if (conditionConsignment==true && conditionTransportDocument==false)
				{
					// No higher-level UCR and no transport document, so the item must supply its
					// own UCR.
					condition = string.IsNullOrWhiteSpace(referenceNumberUCR) ? false : true;
				}
				else
				{
					// Reached only when a higher-level UCR exists and the item also has one, so
					// that duplication fails.
					condition = false;
				}
			}
			else if (parent.Value is HouseConsignment)
			{
				// A blank house-level UCR always passes. A filled one requires a blank consignment
				// UCR and no UCR on any of this house's items, found via parentIndex - 1 because
				// the index is 1-based.
				if (!string.IsNullOrWhiteSpace(referenceNumberUCR))
				{
					condition = string.IsNullOrWhiteSpace(document.Consignment_referenceNumberUCR) && document.Consignment_HouseConsignment[parentIndex.Value-1].ConsignmentItem.Any(ci => !string.IsNullOrWhiteSpace(ci.referenceNumberUCR)) == false;
				}
			}
			else
			{
				if (!string.IsNullOrWhiteSpace(referenceNumberUCR))
				{
					// At the consignment level, a filled UCR fails if any house consignment or any
					// of their items also has one.
					condition = !(document.Consignment_HouseConsignment.Any(hc => !string.IsNullOrWhiteSpace(hc.referenceNumberUCR)) || document.Consignment_HouseConsignment.Any(hc => hc.ConsignmentItem.Any(ci => !string.IsNullOrWhiteSpace(ci.referenceNumberUCR))));
				}
			}
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}
		 
		/// <summary>
		/// Acts only when the value is null or whitespace. In that case the relevant address
		/// country must be in codelist ZEMADR2_T; any non-blank value passes.
		/// </summary>
		public static ValidationResult ValidateC0505(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;
			if(string.IsNullOrWhiteSpace((string) value)){
				// Matches exact path strings, so a path with an index suffix or any other path
				// keeps condition true.
				switch (parentPath)
				{
					case "TcpV/HolderOfTheTransitProcedure/Address":
						condition = document.HolderOfTheTransitProcedure_Address_country.CheckIsInCodelist("ZEMADR2_T",Codelists);
						break;
					case "TcpV/Consignment/Consignor/Address":
						condition = document.Consignment_Consignor_Address_country.CheckIsInCodelist("ZEMADR2_T",Codelists);
						break;
					case "TcpV/Consignment/Consignee/Address":
						condition = document.Consignment_Consignee_Address_country.CheckIsInCodelist("ZEMADR2_T",Codelists);
						break;
					case "TcpV/Consignment/LocationOfGoods/Address":
						condition = document.Consignment_LocationOfGoods_Address_country.CheckIsInCodelist("ZEMADR2_T",Codelists);
						break;
				}
				// For a HouseConsignment parent, this overrides the switch result. The house is
				// picked by the 1-based path index minus one, and "Consignor" is tested before
				// "Consignee".
				if (parent.Value is HouseConsignment)
				{
					// A null parentPath leaves the earlier result in place instead of calling
					// Contains on null.
					if (parentPath != null)
					{
						if (parentPath.Contains("Consignor"))
						{
							condition = document.Consignment_HouseConsignment[parentPath.GetIndexInElementPath(1).Value-1].Consignor_Address_country.CheckIsInCodelist("ZEMADR2_T",Codelists);
						}
						else if (parentPath.Contains("Consignee"))
						{
							condition = document.Consignment_HouseConsignment[parentPath.GetIndexInElementPath(1).Value-1].Consignee_Address_country.CheckIsInCodelist("ZEMADR2_T",Codelists);
						}
					}
				}
			}
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}
		 
		/// <summary>
		/// Requires a non-empty identification only when security is 1, 2 or 3 and the mode of
		/// transport at the border is 4. In every other case the rule passes.
		/// </summary>
		public static ValidationResult ValidateC0531(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;
			var identification = (string)value;
			var data = (ActiveBorderTransportMeans)parent.Value;
			// Holding int? values lets a null security be looked up safely; it is simply not
			// contained, so the rule passes.
			var securityCodes = new HashSet<int?>() { 1, 2, 3 };
			if (securityCodes.Contains(document.TransitOperation_security))
			{
				if (document.Consignment_modeOfTransportAtTheBorder == 4)
				{
					condition = !string.IsNullOrEmpty(identification);
				}
			}
 
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}
		 
		public static ValidationResult ValidateC0542(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}

		/// <summary>
		/// Ties the seal list to numberOfSeals. A count above zero requires ValidateIsUsed to
		/// report seals, otherwise they must not be reported. For example, a count of 2 with no
		/// seals fails, and 0 with seals also fails.
		/// </summary>
		public static ValidationResult ValidateC0569(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;
			var transportEquipment = (TransportEquipment)parent.Value;
			if (transportEquipment.numberOfSeals > 0)
			{
				condition = ValidateIsUsed(transportEquipment.Seal);
			}
			else
			{
				condition = !ValidateIsUsed(transportEquipment.Seal);
			}

			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}
		 
		/// <summary>
		/// Requires countries of routing when the itinerary is binding, or when security is 1, 2 or
		/// 3. Declarations released on or before a fixed cutoff date are exempt.
		/// </summary>
		public static ValidationResult ValidateC0586(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;

			// A null release date makes this lifted comparison false, so such documents go on to
			// the checks below.
			if (document.TransitOperation_releaseDate?.Date <= new DateTime(2025, 1, 21))
			{
				return null;
			}

			var data = (List<CountryOfRoutingOfConsignment> )value;
			var dataParent = (ZallaDor.PostLine.DataEF.Models.TcpV.TcpV)parent.Value;
			var securityCodes = new HashSet<int?>() { 1, 2, 3 };

			if (document.TransitOperation_bindingItinerary == true)
			{
				condition = ValidateIsUsed(data);
			}
			else
			{
				// Without a binding itinerary and outside security 1 to 3, condition stays true
				// and the rule passes.
				if (securityCodes.Contains(document.TransitOperation_security))
				{
					condition = ValidateIsUsed(data);
				}
			}
			 
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}
		 
		/// <summary>
		/// With security 2 or 3, if every declared office of transit has a reference prefix in
		/// codelist ZEMBEZP, then no exit offices may be used. In all other cases the rule passes.
		/// </summary>
		public static ValidationResult ValidateC0587(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;
			var data = (List<CustomsOfficeOfExitForTransitDeclared>) value;
			if (document.TransitOperation_security == 2 || document.TransitOperation_security == 3)
			{
				string country = null;
				// Negating Any over the not-in-codelist test means "all offices are in the
				// codelist". An empty office list therefore also triggers the ban on exit offices.
				if (!document.CustomsOfficeOfTransitDeclared.Any(item =>
				{
					// The first two characters of the reference number are taken as the country
					// prefix. A null, empty or one-character reference yields null, which is
					// passed to CheckIsInCodelist as is.
					country = ( !string.IsNullOrEmpty(item.referenceNumber) && item.referenceNumber.Length>1) ? item.referenceNumber.Substring(0, 2) : null;
					return !(country.CheckIsInCodelist("ZEMBEZP", Codelists));

				}))
				{
					condition = !ValidateIsUsed(data);
				}
			}
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}
		 
		public static ValidationResult ValidateC0598(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		/// <summary>
		/// With security 1, 2 or 3 and additional declaration type "A", the value must be present.
		/// A null value fails, and any integer passes.
		/// </summary>
		public static ValidationResult ValidateC0599(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;
			// The cast accepts null or a boxed int; any other boxed type throws.
			var supplementaryDeclarationReferenceNumber = (int?)value;
			var data = (ZallaDor.PostLine.DataEF.Models.TcpV.TcpV)parent.Value;
			if (document.TransitOperation_security == 1 || document.TransitOperation_security == 2 || document.TransitOperation_security == 3)
			{
				if (document.TransitOperation_additionalDeclarationType == "A")
				{
					condition = supplementaryDeclarationReferenceNumber.HasValue;
				}
			}
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}

		public static ValidationResult ValidateC0670(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		/// <summary>
		/// When the location-of-goods economic operator number and authorisation number are both
		/// blank, the email must be null or empty. A whitespace-only email fails because
		/// IsNullOrEmpty counts it as given.
		/// </summary>
		public static ValidationResult ValidateC0671(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;
			var email = (string)value;
			if (string.IsNullOrWhiteSpace(document.Consignment_LocationOfGoods_EconomicOperator_identificationNumber) && string.IsNullOrWhiteSpace(document.Consignment_LocationOfGoods_authorisationNumber))
			{
				condition = string.IsNullOrEmpty(email);
			}
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}
		 
		public static ValidationResult ValidateC0806(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			return null;  
		}
		 
		/// <summary>
		/// The flag must be set unless the additional declaration type is "D". A null declaration
		/// type is not "D", so the flag is then required.
		/// </summary>
		public static ValidationResult ValidateC0822(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;
			var flag = (bool?)value;
			if (document.TransitOperation_additionalDeclarationType != "D")
			{
				condition = flag.HasValue;
			}
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}

		/// <summary>
		/// Links transport equipment to the container indicator. True requires equipment to be
		/// used, and null requires it to be absent. False leaves condition true, so either state
		/// passes.
		/// </summary>
		public static ValidationResult ValidateC0823(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;
            if (document.Consignment_containerIndicator != null)
            {
                if (document.Consignment_containerIndicator == true)
                {
                    condition = ValidateIsUsed(document.Consignment_TransportEquipment);
                }
            }
            
            else
            {
                condition = !ValidateIsUsed(document.Consignment_TransportEquipment);
            }
			var data = (ZallaDor.PostLine.DataEF.Models.TcpV.TcpV)parent.Value;
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}
		 
		/// <summary>
		/// With inland mode of transport 5, the value list must not be used. Otherwise,
		/// consignment-level departure means forbid any house consignment from using its own. An
		/// empty house list passes.
		/// </summary>
		public static ValidationResult ValidateC0826(string constraint, object value, ParentInfo parent, ZallaDor.PostLine.DataEF.Models.TcpV.TcpV document, ValidationInfo validationInfo, string parentPath, int? parentIndex)
		{
			var condition = true;
			var transportMeans =(List<DepartureTransportMeans>)value;
			if (document.Consignment_inlandModeOfTransport == 5)
			{
				condition = !ValidateIsUsed(transportMeans);
			}
			else
			{
				if (ValidateIsUsed(document.Consignment_DepartureTransportMeans))
				{
					condition = !document.Consignment_HouseConsignment.Any(hc => ValidateIsUsed(hc.DepartureTransportMeans));
				}
			}
			 
			if (condition == false)
			{
				return new ValidationResult
				{
					Errors =
					{
						new ValidationFailure
						{
							ElementName = validationInfo.ElementName,
							ParentPath = parentPath+(parentIndex.HasValue?$"[{parentIndex}]":""),
							ErrorMessage = $@"Hodnota neodpovídá pravidlu nebo podmínce <a href=""#"" class=""rule"">{constraint}</a>",
							BrokenRuleName = constraint,
							Severity = ValidationSeverity.Error
						}
					}
				};
			}
			return null;
		}
	}
}
