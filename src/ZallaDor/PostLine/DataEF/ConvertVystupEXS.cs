/*
 * Converts a customs exit declaration from the client layer (VystupEXS) into the EF model VExs,
 * and a VExs onward into a VVyvoz export record. ToEFC reads the flat field codes of the source
 * and its repeating groups (seals, routing countries, goods items with packaging and documents),
 * creates each target list only when it is still null, and numbers entries from 1 by their
 * position. ToVVyvoz copies scalar fields and clones every child collection item by item; it keeps
 * the sequence numbers stored on the VExs, except for goods items, which it numbers by order. Both
 * methods give the new record the Porizovano state and stamp last-modified with the local time.
 * ToEFC also calls the database handle it is passed for two info values, so db must be usable when
 * it runs.
 */
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VExs;
using System;
using VystupEXS = ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS;
using SIID = ZallaDor.Ncts.Klient.Vystup_EXS.SIID;
// The state set of the exit declaration, which the VExs/VVyvoz made from it take over.
using StavyVVyvoz = ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXSStav;

namespace ZallaDor.PostLine.DataEF
{
	public static class ConvertVystupEXS
	{
		#region EXS
		/// <summary>
		/// Builds a new VExs on each call and does not change v. With setId false, model.ID keeps
		/// its default instead of taking v.Id, but v.Id is still cast to int for the two db lookups
		/// below.
		/// </summary>
		public static VExs ToEFC(VystupEXS v, ZallaDor.Ncts.Klient.Databáze db, bool setId = true)
		{
			VExs model = new VExs();
			if(setId)
				model.ID = (int)v.Id;
			model.Metadata_Nazev = v.Nazev;
			model.Metadata_Aktivni = true;
			// The state is always reset to Porizovano, whatever state the source declaration is
			// in.
			model.Metadata_Stav = (int)StavyVVyvoz.Porizovano;
			model.Metadata_VlastnikId = (long)v.VlastnikId;
			model.Metadata_VlastnikPracoviste = v.VlastnikPracoviste;
			// The creation time comes from the source when it is set, otherwise the current time.
			// Last-modified is always the current time, so the two can differ even for a fresh
			// record.
			if (v.Vytvoreno.IsSet)
				model.Metadata_Vytvoreno = (DateTime)v.Vytvoreno;
			else
				model.Metadata_Vytvoreno = DateTime.Now;
			model.Metadata_NaposledyUpraveno = DateTime.Now;
			model.Metadata_Poznamka = v.Poznamka;
			// Both info values are looked up by the declaration id together with the Exp document
			// type. They come from the database, not from v.
			model.Metadata_Info = db.GetInfo((int)v.Id, TypDokladu.Exp);
			model.Metadata_Info2 = db.GetInfo2((int)v.Id, TypDokladu.Exp);
			model.Metadata_IdSubjektu = v.IdSubjektu;

			model.ExportOperation_specificCircumstanceIndicator = v.H12;
			model.CustomsOfficeOfExitDeclared_referenceNumber = v.COEXIT01;
			model.CustomsOfficeOfLodgement_referenceNumber = v.COLODG01;
			model.Representative_identificationNumber = v.REP07N;
			model.RepresentativeAtLodgement_identificationNumber = v.TLODG07;
			// Gross mass is assigned only when the source value is set; otherwise the model's
			// default stays.
			if (v.H45.IsSet)
				model.Consignment_grossMass = (decimal)v.H45;
			model.Consignment_referenceNumberUCR = v.H06;

			model.Consignment_Consignor_name = v.TCR01;
			model.Consignment_Consignor_identificationNumber = v.TCR07;
			model.Consignment_Consignor_Address_streetAndNumber = v.TCR02;
			model.Consignment_Consignor_Address_postcode = v.TCR03;
			model.Consignment_Consignor_Address_city = v.TCR04;
			model.Consignment_Consignor_Address_country = v.TCR05;
			model.Consignment_Consignee_name = v.TCE01;
			model.Consignment_Consignee_identificationNumber = v.TCE07;
			model.Consignment_Consignee_Address_streetAndNumber = v.TCE02;
			model.Consignment_Consignee_Address_postcode = v.TCE03;
			model.Consignment_Consignee_Address_city = v.TCE04;
			model.Consignment_Consignee_Address_country = v.TCE05;
			// Seals produce a single TransportEquipment with sequence number 1, and only when SI01
			// is set and positive. When SI01 is zero or unset, the SIID entries are ignored.
			// numberOfSeals comes from SI01, while the Seal list comes from SIID, and the two
			// counts are not compared. For example, SI01 = 3 with two SIID entries gives
			// numberOfSeals 3 and seals numbered 1 and 2.
			if (v.SI01.IsSet && (int)v.SI01 > 0)
			{
				var te = new TransportEquipment()
				{
					sequenceNumber = 1,
					numberOfSeals = (int)v.SI01
				};
				if (model.Consignment_TransportEquipment == null)
					model.Consignment_TransportEquipment = new System.Collections.Generic.List<TransportEquipment>();
				model.Consignment_TransportEquipment.Add(te);
				// Each seal takes its one-based position in SIID as its sequence number.
				for (int f = 0; f < v.SIID.Count; f++)
				{
					if (te.Seal == null)
						te.Seal = new System.Collections.Generic.List<Seal>();
					te.Seal.Add(new Seal()
					{
						sequenceNumber = f + 1,
						identifier = ((SIID)v.SIID[f]).SIID01
					});
				}
			}
			// Routing countries are numbered 1, 2, … in ITI order. The list is created only if it
			// is null when the first entry arrives.
			for (int f = 0; f < v.ITI.Count; f++)
			{
				if (model.Consignment_CountryOfRoutingOfConsignment == null)
					model.Consignment_CountryOfRoutingOfConsignment = new System.Collections.Generic.List<CountryOfRoutingOfConsignment>();
				model.Consignment_CountryOfRoutingOfConsignment.Add(new CountryOfRoutingOfConsignment()
				{
					sequenceNumber = f + 1,
					country = ((ITI)v.ITI[f]).ITI01
				});
			}
			model.Consignment_TransportCharges_methodOfPayment = v.H13;
			// Each source goods item becomes one ConsignmentItem whose declarationGoodsItemNumber
			// is its one-based position in G.
			for (int f = 0; f < v.G.Count; f++)
			{
				G g = (G)v.G[f];
				ConsignmentItem co = new ConsignmentItem()
				{
					declarationGoodsItemNumber = f + 1
				};
				co.referenceNumberUCR = g.G44;

				co.Consignor_name = g.GTCR01;
				co.Consignor_identificationNumber = g.GTCR07;
				co.Consignor_Address_streetAndNumber = g.GTCR02;
				co.Consignor_Address_postcode = g.GTCR03;
				co.Consignor_Address_city = g.GTCR04;
				co.Consignor_Address_country = g.GTCR05;
				co.Consignee_name = g.GTCE01;
				co.Consignee_identificationNumber = g.GTCE07;
				co.Consignee_Address_streetAndNumber = g.GTCE02;
				co.Consignee_Address_postcode = g.GTCE03;
				co.Consignee_Address_city = g.GTCE04;
				co.Consignee_Address_country = g.GTCE05;

				co.Commodity_descriptionOfGoods = g.G04;
				// GZB01 is split into two parts. The first six characters form the HS subheading,
				// and characters seven and eight form the combined nomenclature code. For example,
				// "12345678" gives "123456" and "78", and "1234567" gives "123456" and "". A null
				// code gives two empty strings, and anything after the eighth character is
				// dropped.
				string tmpCc1 = "";
				if (g.GZB01 != null)
					tmpCc1 = g.GZB01;
				if (tmpCc1.Length > 6)
					tmpCc1 = tmpCc1.Substring(0, 6);
				string tmpCc2 = "";
				// The length check guards Substring(6, 2), which needs at least eight characters.
				if (g.GZB01 != null && g.GZB01.Length >= 8) 
					tmpCc2 = g.GZB01.Substring(6, 2);

				co.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = tmpCc1;
				co.Commodity_CommodityCode_combinedNomenclatureCode = tmpCc2;
				// Unlike the other item lists, the dangerous-goods list is created even when the
				// item has no UN number.
				if (co.Commodity_DangerousGoods == null)
					co.Commodity_DangerousGoods = new System.Collections.Generic.List<DangerousGoods>();
				// A UN number is added only when G40 contains something other than whitespace. The
				// value is stored untrimmed. Its sequence number comes from the current list
				// count, so a newly created list gets 1.
				if (g.G40 != null && g.G40.Trim().Length > 0)
				{
					co.Commodity_DangerousGoods.Add(new DangerousGoods()
					{
						sequenceNumber = co.Commodity_DangerousGoods.Count + 1,
						UNNumber = g.G40
					});
				}
				if (g.G06.IsSet)
					co.Commodity_GoodsMeasure_grossMass = (decimal)g.G06;
				
				// Packaging entries are numbered by position in GP. numberOfPackages is set only
				// when GP04 is set and otherwise keeps the Packaging default.
				for (int gp = 0; gp < g.GP.Count; gp++)
				{
					GP gp1 = (GP)g.GP[gp];
					Packaging pa = new Packaging()
					{
						sequenceNumber = gp + 1,
						typeOfPackages = gp1.GP03,
						shippingMarks = gp1.GP01
					};
					if (gp1.GP04.IsSet)
						pa.numberOfPackages = (int)gp1.GP04;
					if (co.Packaging == null)
						co.Packaging = new System.Collections.Generic.List<Packaging>();
					co.Packaging.Add(pa);
				}
				// Each GPD entry becomes an item-level supporting document numbered by its
				// position, with GPD01 as the type and GPD02 as the reference.
				for (int gpd = 0; gpd < g.GPD.Count; gpd++)
				{
					GPD gpd1 = (GPD)g.GPD[gpd];
					if (co.SupportingDocument == null)
						co.SupportingDocument = new System.Collections.Generic.List<SupportingDocument>();
					SupportingDocument sD = new SupportingDocument()
					{
						sequenceNumber = gpd + 1,
						type = gpd1.GPD01,
						referenceNumber = gpd1.GPD02
					};
					co.SupportingDocument.Add(sD);
				}
				// The item is appended only after all its children are filled, so the goods items
				// keep the order of G.
				if (model.Consignment_ConsignmentItem == null)
					model.Consignment_ConsignmentItem = new System.Collections.Generic.List<ConsignmentItem>();
				model.Consignment_ConsignmentItem.Add(co);
			}
			return model;
		}
		#endregion EXS
		#region VVyvoz

		/// <summary>
		/// Creates a new VVyvoz from a VExs. Creation and last-modified are both set to now instead
		/// of taken from exs. Owner workplace, Info, Info2 and the active flag are not carried
		/// over.
		/// </summary>
		public static Models.VVyvoz.VVyvoz ToVVyvoz(VExs exs)
		{
			Models.VVyvoz.VVyvoz vv = new Models.VVyvoz.VVyvoz();
			vv.Metadata_VlastnikId = exs.Metadata_VlastnikId;
			vv.Metadata_IdSubjektu = exs.Metadata_IdSubjektu;
			vv.Metadata_Nazev = exs.Metadata_Nazev;
			vv.Metadata_Poznamka = exs.Metadata_Poznamka;
			vv.Metadata_Stav = (int)StavyVVyvoz.Porizovano;
			vv.Metadata_Vytvoreno = DateTime.Now;
			vv.Metadata_NaposledyUpraveno = DateTime.Now;

			vv.ExportOperation_specificCircumstanceIndicator = exs.ExportOperation_specificCircumstanceIndicator;
			vv.CustomsOfficeOfExitDeclared_referenceNumber = exs.CustomsOfficeOfExitDeclared_referenceNumber;
			// The lodgement office of the VExs becomes the office of export on the VVyvoz.
			vv.CustomsOfficeOfExport_referenceNumber = exs.CustomsOfficeOfLodgement_referenceNumber;

			vv.Declarant_identificationNumber = exs.Declarant_identificationNumber;
			vv.Declarant_ContactPerson_name = exs.Declarant_ContactPerson_name;
			vv.Declarant_ContactPerson_phoneNumber = exs.Declarant_ContactPerson_phoneNumber;
			vv.Declarant_ContactPerson_eMailAddress = exs.Declarant_ContactPerson_eMailAddress;

			vv.Representative_identificationNumber = exs.Representative_identificationNumber;
			vv.Representative_identificationNumber = exs.Representative_identificationNumber;
			vv.Representative_ContactPerson_name = exs.Representative_ContactPerson_name;
			vv.Representative_ContactPerson_phoneNumber = exs.Representative_ContactPerson_phoneNumber;
			vv.Representative_ContactPerson_eMailAddress = exs.Representative_ContactPerson_eMailAddress;

			vv.GoodsShipment_Consignment_containerIndicator = exs.Consignment_containerIndicator;
			vv.GoodsShipment_Consignment_grossMass = exs.Consignment_grossMass;
			vv.GoodsShipment_Consignment_referenceNumberUCR = exs.Consignment_referenceNumberUCR;
			vv.GoodsShipment_Consignment_Carrier_identificationNumber = exs.Consignment_Carrier_identificationNumber;

			vv.GoodsShipment_Consignment_Consignor_name = exs.Consignment_Consignor_name;
			vv.GoodsShipment_Consignment_Consignor_identificationNumber = exs.Consignment_Consignor_identificationNumber;
			vv.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = exs.Consignment_Consignor_Address_streetAndNumber;
			vv.GoodsShipment_Consignment_Consignor_Address_city = exs.Consignment_Consignor_Address_city;
			vv.GoodsShipment_Consignment_Consignor_Address_postcode = exs.Consignment_Consignor_Address_postcode;
			vv.GoodsShipment_Consignment_Consignor_Address_country = exs.Consignment_Consignor_Address_country;
			vv.GoodsShipment_Consignment_Consignee_name = exs.Consignment_Consignee_name;
			vv.GoodsShipment_Consignment_Consignee_identificationNumber = exs.Consignment_Consignee_identificationNumber;
			vv.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = exs.Consignment_Consignee_Address_streetAndNumber;
			vv.GoodsShipment_Consignment_Consignee_Address_city = exs.Consignment_Consignee_Address_city;
			vv.GoodsShipment_Consignment_Consignee_Address_postcode = exs.Consignment_Consignee_Address_postcode;
			vv.GoodsShipment_Consignment_Consignee_Address_country = exs.Consignment_Consignee_Address_country;

			// Each collection read from exs here and below is enumerated without a null check, so
			// exs must carry them as non-null, even when they are empty. The VVyvoz lists receive
			// items directly, so they must already exist when vv is constructed.
			foreach (var item in exs.Consignment_AdditionalSupplyChainActor)
			{
				vv.GoodsShipment_AdditionalSupplyChainActor.Add(new Models.VVyvoz.AdditionalSupplyChainActor()
				{
					sequenceNumber = item.sequenceNumber,
					role = item.role,
					identificationNumber = item.identificationNumber
				});
			}

			// The equipment is added to vv before its seals and goods references are copied. This
			// works because the list holds the same object that is filled afterwards.
			foreach (var item in exs.Consignment_TransportEquipment)
			{
				var te = new Models.VVyvoz.TransportEquipment()
				{
					sequenceNumber = item.sequenceNumber,
					containerIdentificationNumber = item.containerIdentificationNumber,
					numberOfSeals = item.numberOfSeals
				};
				vv.GoodsShipment_Consignment_TransportEquipment.Add(te);
				foreach (var s in item.Seal)
				{
					te.Seal.Add(new Models.VVyvoz.Seal()
					{
						sequenceNumber = s.sequenceNumber,
						identifier = s.identifier
					});
				}

				// Goods references keep the declarationGoodsItemNumber stored on the VExs. They
				// are not remapped to the goods-item numbers assigned further down.
				foreach (var g in item.GoodsReference)
				{
					te.GoodsReference.Add(new Models.VVyvoz.GoodsReference()
					{
						sequenceNumber = g.sequenceNumber,
						declarationGoodsItemNumber = g.declarationGoodsItemNumber
					});
				}
			}

			vv.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = exs.Consignment_LocationOfGoods_typeOfLocation;
			vv.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = exs.Consignment_LocationOfGoods_qualifierOfIdentification;
			vv.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = exs.Consignment_LocationOfGoods_authorisationNumber;
			vv.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier = exs.Consignment_LocationOfGoods_additionalIdentifier;
			vv.GoodsShipment_Consignment_LocationOfGoods_UNLocode = exs.Consignment_LocationOfGoods_UNLocode;
			vv.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = exs.Consignment_LocationOfGoods_CustomsOffice_referenceNumber;
			vv.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = exs.Consignment_LocationOfGoods_GNSS_latitude;
			vv.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = exs.Consignment_LocationOfGoods_GNSS_longitude;
			vv.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = exs.Consignment_LocationOfGoods_EconomicOperator_identificationNumber;
			vv.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = exs.Consignment_LocationOfGoods_Address_streetAndNumber;
			vv.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = exs.Consignment_LocationOfGoods_Address_postcode;
			vv.GoodsShipment_Consignment_LocationOfGoods_Address_city = exs.Consignment_LocationOfGoods_Address_city;
			vv.GoodsShipment_Consignment_LocationOfGoods_Address_country = exs.Consignment_LocationOfGoods_Address_country;

			vv.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = exs.Consignment_LocationOfGoods_PostcodeAddress_houseNumber;
			vv.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = exs.Consignment_LocationOfGoods_PostcodeAddress_postcode;
			vv.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = exs.Consignment_LocationOfGoods_PostcodeAddress_country;

			vv.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name = exs.Consignment_LocationOfGoods_ContactPerson_name;
			vv.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = exs.Consignment_LocationOfGoods_ContactPerson_phoneNumber;
			vv.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = exs.Consignment_LocationOfGoods_ContactPerson_eMailAddress;

			// Routing countries keep their stored sequence numbers, so any gaps or order from the
			// VExs are carried over as they are.
			foreach (var r in exs.Consignment_CountryOfRoutingOfConsignment)
			{
				vv.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Add(new Models.VVyvoz.CountryOfRoutingOfConsignment()
				{
					sequenceNumber = r.sequenceNumber,
					country = r.country
				});
			}

			foreach (var item in exs.Consignment_PreviousDocument)
			{
				vv.GoodsShipment_PreviousDocument.Add(new Models.VVyvoz.PreviousDocument()
				{
					sequenceNumber = item.sequenceNumber,
					type = item.type,
					referenceNumber = item.referenceNumber
				});
			}
			foreach (var item in exs.Consignment_SupportingDocument)
			{
				vv.GoodsShipment_SupportingDocument.Add(new Models.VVyvoz.SupportingDocument()
				{
					sequenceNumber = item.sequenceNumber,
					type = item.type,
					referenceNumber = item.referenceNumber
				});
			}
			foreach (var item in exs.Consignment_TransportDocument)
			{
				vv.GoodsShipment_Consignment_TransportDocument.Add(new Models.VVyvoz.TransportDocument()
				{
					sequenceNumber = item.sequenceNumber,
					type = item.type,
					referenceNumber = item.referenceNumber
				});
			}
			foreach (var item in exs.Consignment_AdditionalReference)
			{
				vv.GoodsShipment_AdditionalReference.Add(new Models.VVyvoz.AdditionalReference()
				{
					sequenceNumber = item.sequenceNumber,
					type = item.type,
					referenceNumber = item.referenceNumber
				});
			}
			foreach (var item in exs.Consignment_AdditionalInformation)
			{
				vv.GoodsShipment_AdditionalInformation.Add(new Models.VVyvoz.AdditionalInformation()
				{
					sequenceNumber = item.sequenceNumber,
					code = item.code,
					text = item.text
				});
			}

			// The consignment-level method of payment is copied separately from the item-level one
			// assigned at the end of each goods item.
			vv.GoodsShipment_Consignment_TransportCharges_methodOfPayment = exs.Consignment_TransportCharges_methodOfPayment;

			// Goods items are numbered by the count already in vv plus one, giving 1, 2, … in the
			// order of exs. For example, stored item numbers 2 and 5 become 1 and 2. All other
			// child entries keep their stored sequence numbers.
			foreach (var item in exs.Consignment_ConsignmentItem)
			{
				Models.VVyvoz.GoodsItem gi = new Models.VVyvoz.GoodsItem()
				{
					declarationGoodsItemNumber = vv.GoodsShipment_GoodsItem.Count + 1
				};
				// The goods item is added to the list first and filled afterwards. The shared
				// reference makes the order harmless, and it keeps the Count-based number above
				// unique.
				vv.GoodsShipment_GoodsItem.Add(gi);

				gi.referenceNumberUCR = item.referenceNumberUCR;
				gi.Consignor_name = item.Consignor_name;
				gi.Consignor_identificationNumber = item.Consignor_identificationNumber;
				gi.Consignor_Address_streetAndNumber = item.Consignor_Address_streetAndNumber;
				gi.Consignor_Address_city = item.Consignor_Address_city;
				gi.Consignor_Address_postcode = item.Consignor_Address_postcode;
				gi.Consignor_Address_country = item.Consignor_Address_country;
				gi.Consignee_name = item.Consignee_name;
				gi.Consignee_identificationNumber = item.Consignee_identificationNumber;
				gi.Consignee_Address_streetAndNumber = item.Consignee_Address_streetAndNumber;
				gi.Consignee_Address_city = item.Consignee_Address_city;
				gi.Consignee_Address_postcode = item.Consignee_Address_postcode;
				gi.Consignee_Address_country = item.Consignee_Address_country;

				foreach (var gi1 in item.AdditionalSupplyChainActor)
				{
					gi.AdditionalSupplyChainActor.Add(new Models.VVyvoz.AdditionalSupplyChainActor()
					{
						sequenceNumber = gi1.sequenceNumber,
						role = gi1.role,
						identificationNumber = gi1.identificationNumber
					});
				}


				gi.Commodity_descriptionOfGoods = item.Commodity_descriptionOfGoods;
				// cusCode is copied as stored on the VExs. ToEFC never sets it, so it is only
				// present when something else has filled it.
				gi.Commodity_cusCode = item.Commodity_cusCode;
				gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
				gi.Commodity_CommodityCode_combinedNomenclatureCode = item.Commodity_CommodityCode_combinedNomenclatureCode;
				// Dangerous goods are copied one for one with their sequence numbers. An item
				// converted by ToEFC without a UN number has an empty list here, so nothing is
				// added.
				foreach (var dg in item.Commodity_DangerousGoods)
				{
					gi.Commodity_DangerousGoods.Add(new Models.VVyvoz.DangerousGoods()
					{
						sequenceNumber = dg.sequenceNumber,
						UNNumber = dg.UNNumber
					});
				}
				// Gross mass is passed straight through, so an unset value on the VExs stays unset
				// on the goods item.
				gi.Commodity_GoodsMeasure_grossMass = item.Commodity_GoodsMeasure_grossMass;

				// Packaging is cloned entry by entry, including numberOfPackages as stored, which
				// may be the default when the source count was unset.
				foreach (var p in item.Packaging)
				{
					gi.Packaging.Add(new Models.VVyvoz.Packaging()
					{
						sequenceNumber = p.sequenceNumber,
						typeOfPackages = p.typeOfPackages,
						numberOfPackages = p.numberOfPackages,
						shippingMarks = p.shippingMarks
					});
				}

				// Previous, supporting and additional-reference documents share the same shape of
				// sequence number, type and reference, and each is copied into its own VVyvoz list
				// in stored order.
				foreach (var d in item.PreviousDocument)
				{
					gi.PreviousDocument.Add(new Models.VVyvoz.PreviousDocument()
					{
						sequenceNumber = d.sequenceNumber,
						type = d.type,
						referenceNumber = d.referenceNumber
					});
				}
				foreach (var d in item.SupportingDocument)
				{
					gi.SupportingDocument.Add(new Models.VVyvoz.SupportingDocument()
					{
						sequenceNumber = d.sequenceNumber,
						type = d.type,
						referenceNumber = d.referenceNumber
					});
				}
				foreach (var d in item.AdditionalReference)
				{
					gi.AdditionalReference.Add(new Models.VVyvoz.AdditionalReference()
					{
						sequenceNumber = d.sequenceNumber,
						type = d.type,
						referenceNumber = d.referenceNumber
					});
				}
				// Additional information carries a code and free text instead of a type and
				// reference, and is copied with its stored sequence number.
				foreach (var d in item.AdditionalInformation)
				{
					gi.AdditionalInformation.Add(new Models.VVyvoz.AdditionalInformation()
					{
						sequenceNumber = d.sequenceNumber,
						code = d.code,
						text = d.text
					});
				}
				// The item-level method of payment is copied last, independently of the
				// consignment-level value set above.
				gi.TransportCharges_methodOfPayment = item.TransportCharges_methodOfPayment;
			}
			return vv;
		}
		#endregion VVyvoz
	}
}
