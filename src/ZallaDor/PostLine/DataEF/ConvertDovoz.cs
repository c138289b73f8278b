/*
 * Converts one client-side DovozCP import declaration into a new DDovozCP object, reading extra
 * metadata and contact details from the client database object passed with it. ToEFC picks one of
 * two public variants from ConversionConfig. Both copy header fields and turn the source's
 * repeated records into numbered child lists. Both total the per-item GPOPLV02 amounts before
 * building guarantees, and both end with a single GoodsShipment holding one item per G record.
 * MapGuaranteeType is the only shared helper, and nothing is kept between calls, so each call
 * either returns a new object or logs and rethrows.
 */
using System;
using System.Linq;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.PostLine.DataEF
{
	/// <summary>
	/// All members are static and share no state. The two variants repeat most field mappings line
	/// for line, so a mapping changed in one is not picked up by the other.
	/// </summary>
	public static class ConvertDovoz
	{

		/// <summary>
		/// Picks the converter by configuration. The priravik variant assumes a single representation
		/// case and skips the PZS prefix, consignment gross mass, UCR, invoice data, valuation
		/// fields, packaging and previous documents. When setId is false, ID keeps its default
		/// value.
		/// </summary>
		public static DDovozCP ToEFC(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP d, ZallaDor.Ncts.Klient.Databáze db, bool setId = true)
		{
			// priravik: config GITE#1
			if (ConversionConfig.IsDovozCPIsPriravik())
			{
				// ConversionConfig is asked on every call rather than cached here, so two calls
				// can take different variants if the configuration changes between them.
				return ToEFC_priravik(d, db, setId);
			}

			// Whenever the check returns false the default variant runs. It is the only one that
			// branches on H16N and fills the representative fields.
			return ToEFC_default(d, db, setId);
		}

		/// <summary>
		/// Public, so it can also be called directly without ToEFC's configuration check. It treats
		/// every declaration as one representation case and takes the country of origin only from
		/// G21.
		/// </summary>
		public static DDovozCP ToEFC_priravik(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP d, ZallaDor.Ncts.Klient.Databáze db, bool setId = true)
		{
			DDovozCP r = new DDovozCP();

			// Any exception is logged and rethrown, so callers are told that the conversion stopped
			// early and never receive a partially filled object.
			try
			{
				// With setId false, ID keeps its default. d.Id is still converted to int for the
				// GetInfo and GetInfo2 lookups, so those lookups run either way.
				if (setId) r.ID = (int)d.Id;

				// Metadata
				r.Metadata_Nazev = d.Nazev;
				// Aktivni and Stav are fixed values for every converted record and are not read
				// from the source. The source's previous state is copied separately into
				// Metadata_PredchoziStav below.
				r.Metadata_Aktivni = true;
				r.Metadata_Stav = 1;
				r.Metadata_VlastnikId = (long)d.VlastnikId;
				r.Metadata_VlastnikPracoviste = d.VlastnikPracoviste;
				// Optional source values are read only when IsSet is true; otherwise the target
				// keeps its default. Creation time falls back to the local current time.
				// NaposledyUpraveno is stamped on every conversion, so converting the same source
				// twice gives different timestamps.
				if (d.Vytvoreno.IsSet)
					r.Metadata_Vytvoreno = (DateTime)d.Vytvoreno;
				else
					r.Metadata_Vytvoreno = DateTime.Now;
				r.Metadata_NaposledyUpraveno = DateTime.Now;

				// Metadata — status, info, tracking fields
				r.Metadata_Info = db.GetInfo((int)d.Id, ZallaDor.Ncts.Klient.TypDokladu.DovozCP);
				r.Metadata_Info2 = db.GetInfo2((int)d.Id, ZallaDor.Ncts.Klient.TypDokladu.DovozCP);
				r.Metadata_IdSubjektu = d.IdSubjektu;
				r.Metadata_CisloJednacihoPovoleni = d.CisloJednacihoPovoleni;
				r.Metadata_KodoveCislo = d.KodoveCislo;
				r.Metadata_Status = d.Status;
				if (d.DeklaracePodana.IsSet) r.Metadata_DeklaracePodana = (DateTime)d.DeklaracePodana;
				r.Metadata_GuidScenareNazev = d.GuidScenare;
				r.Metadata_DeklarantGuidScenare = d.DeklarantGuidScenare;
				if (d.PredchoziVlastnikId.IsSet) r.Metadata_PredchoziVlastnikId = (long)d.PredchoziVlastnikId;
				r.Metadata_PredchoziStav = (int)d.PredchoziStav;
				// H43 is stored as the item count as given. It is not compared with the number of
				// G records converted below.
				if (d.H43.IsSet) r.Metadata_PocetPolozek = (int)d.H43;

				// !!!12.8.2025 PREPISA SE TT A DOVOZ CP NA EU PRO NCTS a ENS - pro integraci s TPP, vyhodnocovat musime až po prevedeni na EU
				r.ImportOperation_declarationType = d.H03A == "EU" ? "IM" : d.H03A;
				r.ImportOperation_additionalDeclarationType = d.H03B;
				r.ImportOperation_text = d.H88;

				// QH72 becomes a flag: a set value of 1 gives true, and any other set value gives
				// false. An unset value leaves flatRate at its default. QRHU08 and H25 follow the
				// same rule below.
				if (d.QH72.IsSet) r.ImportOperation_flatRate = d.QH72 == 1;

				// Each date below is copied only when set, so an absent date leaves the target
				// property at its default rather than a made-up time.
				if (d.QPRO01.IsSet) r.ImportOperation_releaseDate = (DateTime)d.QPRO01;
				if (d.QREG01.IsSet) r.ImportOperation_declarationRegistrationDateAndTime = (DateTime)d.QREG01;
				if (d.QPRI01.IsSet) r.ImportOperation_declarationAcceptanceDate = (DateTime)d.QPRI01;
				if (d.QOPR01.IsSet) r.ImportOperation_amendmentAcceptanceDateAndTime = (DateTime)d.QOPR01;
				r.ImportOperation_amendmentReason = d.QNOPR04;
				r.ImportOperation_amendmentNotification = d.QOD05;
				if (d.QSTO02.IsSet) r.ImportOperation_invalidationRequestDateAndTime = (DateTime)d.QSTO02;
				r.ImportOperation_invalidationReason = d.QSTO07;
				if (d.QSTO01.IsSet) r.ImportOperation_invalidationDecisionDateAndTime = (DateTime)d.QSTO01;
				r.ImportOperation_invalidationJustification = d.QSTO08;

				// Start and end of the aggregation period are copied independently; nothing here
				// checks their order.
				if (d.HL01.IsSet) r.AggregationPeriod_startDate = (DateTime)d.HL01;
				if (d.HL02.IsSet) r.AggregationPeriod_endDate = (DateTime)d.HL02;

				r.ControlResult_code = d.QPRO02;
				r.ControlResult_remarks = d.QPRO04;
				r.CustomsOfficeOfImport_referenceNumber = d.COIMP01;
				r.CustomsOfficeOfPresentation_referenceNumber = d.H48;

				// PRIRAVIK: vždy H16N == 1
				r.Importer_identificationNumber = d.TCE07;
				r.Importer_name = d.TCE01;
				r.Importer_Address_streetAndNumber = d.TCE02;
				r.Importer_Address_postcode = d.TCE03;
				r.Importer_Address_city = d.TCE04;
				r.Importer_Address_country = d.TCE05;
				r.Declarant_identificationNumber = d.TDKL07;
				r.Declarant_name = d.TDKL01;
				r.Declarant_Address_streetAndNumber = d.TDKL02;
				r.Declarant_Address_postcode = d.TDKL03;
				r.Declarant_Address_city = d.TDKL04;
				r.Declarant_Address_country = d.TDKL05;
				r.Declarant_ContactPerson_name = d.REP01;

				// Phone and e-mail are looked up by the importer's TCE07 number but stored on the
				// declarant's contact person. With an empty TCE07, or when no address is found,
				// both stay unset.
				if (!string.IsNullOrEmpty(d.TCE07))
				{
					ZallaDor.Ncts.Klient.Adresa a = db.NajdiAdresusTIN(d.TCE07);
					if (a != null)
					{
						r.Declarant_ContactPerson_phoneNumber = a.Tel;
						r.Declarant_ContactPerson_eMailAddress = a.Email;
					}
				}

				r.PersonProvidingAGuarantee_identificationNumber = d.TP07;

				if (d.QZPO01.IsSet) r.Request_dateAndTime = (DateTime)d.QZPO01;
				r.Request_description = d.QZPO04;

				if (d.QZPO05.IsSet) r.Request_expirationDateAndTime = (DateTime)d.QZPO05;
				if (d.QRHU01.IsSet) r.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime = (DateTime)d.QRHU01;
				if (d.QRHU08.IsSet) r.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170 = d.QRHU08 == 1;
				// QRHU03 is converted to int only when set, so an unset code leaves the property
				// at its default instead of throwing on the cast.
				if (d.QRHU03.IsSet) r.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code = (int)d.QRHU03;
				r.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason = d.QNRHU01;
				r.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription = d.QNRHU02;

				r.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name = d.TOP01;
				r.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber = d.TOP02;
				r.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode = d.TOP03;
				r.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city = d.TOP04;
				r.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country = d.TOP05;

				// At most one owner is produced, always numbered 1, and only when TOP07 is
				// non-empty.
				if (!string.IsNullOrEmpty(d.TOP07))
					r.AdHocSimplifiedAuthorisation_OwnerOfTheGoods.Add(new OwnerOfTheGoods { sequenceNumber = 1, identificationNumber = d.TOP07 });

				// FE
				if (d.FE != null) foreach (object o in d.FE)
					{
						// FE, CP, GH, HP, COSUP, QODROZ and DOPRPR are untyped collections. Each
						// element is tested with as and quietly skipped when it is not the
						// expected type, and a null collection adds nothing.
						ZallaDor.Ncts.Klient.Dovoz_CP.FE f = o as ZallaDor.Ncts.Klient.Dovoz_CP.FE;
						// errorCode is null when FE01 is unset, so the target can tell a missing
						// code from a zero.
						if (f != null) r.FunctionalError.Add(new FunctionalError
						{
							errorCode = f.FE01.IsSet ? (int?)f.FE01 : null,
							errorPointer = f.FE02,
							errorReason = f.FE03,
							originalAttributeValue = f.FE04
						});
					}

				// CP
				if (d.CP != null) foreach (object o in d.CP)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.CP cp = o as ZallaDor.Ncts.Klient.Dovoz_CP.CP;
						// Sequence numbers come from the list's current Count plus one, so skipped
						// elements leave no gaps. Three CP entries whose second is not a CP give
						// sequence numbers 1 and 2.
						if (cp != null)
							r.AggregationPeriod_Declaration.Add(new Declaration
							{
								sequenceNumber = r.AggregationPeriod_Declaration.Count + 1,
								MRN = cp.CP01
							});
					}

				if (!string.IsNullOrEmpty(d.ODPL01))
					r.DeferredPayment.Add(new DeferredPayment { sequenceNumber = 1, deferredPayment = d.ODPL01 });
				// ODPL02 is numbered 2 when ODPL01 was added and 1 when ODPL01 was empty.
				if (!string.IsNullOrEmpty(d.ODPL02))
					r.DeferredPayment.Add(new DeferredPayment { sequenceNumber = r.DeferredPayment.Count + 1, deferredPayment = d.ODPL02 });

				// GH
				if (d.GH != null) foreach (object o in d.GH)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.GH g = o as ZallaDor.Ncts.Klient.Dovoz_CP.GH;
						// GH01 is split into a six-character subheading and a two-character part,
						// so "12345678" gives "123456" and "78". A seven-character value keeps its
						// first six characters and no second part. Six or fewer characters are
						// copied whole.
						if (g != null)
							r.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(new EnhancedOrProcessedGoods
							{
								sequenceNumber = r.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Count + 1,
								harmonizedSystemSubheadingCode = g.GH01 != null && g.GH01.Length > 6 ? g.GH01.Substring(0, 6) : g.GH01,
								combinedNomenclatureCode = g.GH01 != null && g.GH01.Length >= 8 ? g.GH01.Substring(6, 2) : null,
								descriptionOfGoods = g.GH02,
								rateOfYield = g.GH03
							});
					}

				// HP
				if (d.HP != null) foreach (object o in d.HP)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.HP h = o as ZallaDor.Ncts.Klient.Dovoz_CP.HP;
						if (h != null)
							r.AdHocSimplifiedAuthorisation_EconomicConditions.Add(new EconomicConditions
							{
								sequenceNumber = r.AdHocSimplifiedAuthorisation_EconomicConditions.Count + 1,
								code = h.HP01
							});
					}

				// COSUP
				if (d.COSUP != null) foreach (object o in d.COSUP)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.COSUP cosup = o as ZallaDor.Ncts.Klient.Dovoz_CP.COSUP;
						if (cosup != null)
						{
							// Only the first element that really is a COSUP sets the supervising
							// office. The loop breaks there, so later COSUP records are ignored.
							r.SupervisingCustomsOffice_referenceNumber = cosup.COSUP01;
							break;
						}
					}

				// ZJP02 becomes the only header-level authorisation, numbered 1, and only when it
				// is non-empty.
				if (!string.IsNullOrEmpty(d.ZJP02))
					r.Authorisation.Add(new Authorisation { sequenceNumber = 1, referenceNumber = d.ZJP02 });

				// QODROZ — Differences
				if (d.QODROZ != null) foreach (object o in d.QODROZ)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.QODROZ z = o as ZallaDor.Ncts.Klient.Dovoz_CP.QODROZ;
						if (z != null)
						{
							// QODROZ03 and QODROZ04 are joined with a slash when both are
							// non-empty, so "A" and "B" give "A/B". If only one is present it is
							// used alone, and if neither is, pathMessage stays null.
							string pathMessage = null;
							if (!string.IsNullOrEmpty(z.QODROZ03) && !string.IsNullOrEmpty(z.QODROZ04))
								pathMessage = z.QODROZ03 + "/" + z.QODROZ04;
							else if (!string.IsNullOrEmpty(z.QODROZ03))
								pathMessage = z.QODROZ03;
							else if (!string.IsNullOrEmpty(z.QODROZ04))
								pathMessage = z.QODROZ04;

							r.Differences.Add(new Differences
							{
								differenceType = z.QODROZ01,
								pathMessage = pathMessage,
								oldValue = z.QODROZ05,
								newValue = z.QODROZ06
							});
						}
					}

				// ddp totals GPOPLV02 over every GPOPLV of every goods item before any guarantee
				// is built, because that one total becomes amountToBeCovered on each guarantee
				// reference. d.G and each GPOPLV list are enumerated directly and elements are
				// cast to G, so a null list or another element type throws into the catch below.
				decimal ddp = 0;
				foreach (object o in d.G)
				{
					foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPOPLV pg in ((ZallaDor.Ncts.Klient.Dovoz_CP.G)o).GPOPLV)
					{
						if (pg.GPOPLV02.IsSet) ddp += (decimal)pg.GPOPLV02;
					}
				}
				// A total of zero or less becomes null. Items summing 1200.50 and 300 give
				// 1500.50, while items with no set GPOPLV02 give no amount at all.
				decimal? ddp_amount = ddp > 0 ? (decimal?)ddp : null;

				if (d.GUF != null)
				{
					// ngrn counts only GUF elements that pass the as test, so skipped entries do
					// not use up sequence numbers.
					int ngrn = 1;
					foreach (object o in d.GUF)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.GUF guf = o as ZallaDor.Ncts.Klient.Dovoz_CP.GUF;
						if (guf != null)
						{
							// Initializer members run in order. sequenceNumber takes ngrn before
							// the increment, and guaranteeType then sees the new value. The first
							// GUF gets sequence 1 and ngrn becomes 2, so it alone carries the
							// mapped GU01 type. The second gets sequence 2, ngrn becomes 3, and
							// its type is null.
							Guarantee ga = new Guarantee
							{
								sequenceNumber = ngrn++,
								guaranteeType = ngrn == 2 ? MapGuaranteeType(d.GU01) : null,
								GuaranteeReference = new System.Collections.Generic.List<GuaranteeReference>()
							};
							// Each guarantee holds exactly one reference, numbered 1. The office
							// and currency are the same constants for every reference, and
							// ccQualifier is the string form of GUF04 when set.
							ga.GuaranteeReference.Add(new GuaranteeReference
							{
								sequenceNumber = 1,
								GRN = guf.GUF01,
								ccQualifier = guf.GUF04.IsSet ? guf.GUF04.ToString() : null,
								accessCode = guf.GUF03,
								otherGuaranteeReference = guf.GUF02,
								valueOfGuaranteeDoc = guf.GUF05.IsSet ? (decimal?)guf.GUF05 : null,
								amountToBeCovered = ddp_amount,
								CustomsOfficeOfGuarantee_referenceNumber = "CZ411012",
								currencyCode = "CZK"
							});
							r.Guarantee.Add(ga);
						}
					}
				}

				// Exactly one GoodsShipment, numbered 1, is built, and it receives every goods
				// item below.
				GoodsShipment gs = new GoodsShipment();
				gs.sequenceNumber = 1;
				gs.CountryOfDispatch_countryOfDispatch = d.H09;
				gs.Destination_countryOfDestination = d.H04;

				if (d.H25.IsSet) gs.Consignment_containerIndicator = d.H25 == 1;
				// Location type and qualifier are fixed constants for every declaration; only the
				// additional identifier comes from H62.
				gs.Consignment_LocationOfGoods_typeOfLocation = "B";
				gs.Consignment_LocationOfGoods_qualifierOfIdentification = "Y";
				gs.Consignment_LocationOfGoods_additionalIdentifier = d.H62;
				if (d.TRAN04.IsSet) gs.natureOfTransaction = (int)d.TRAN04;
				gs.DeliveryTerms_incotermCode = d.DODP01;
				gs.DeliveryTerms_location = d.DODP02;
				gs.Exporter_name = d.TCR01;
				gs.Exporter_Address_streetAndNumber = d.TCR02;
				gs.Exporter_Address_postcode = d.TCR03;
				gs.Exporter_Address_city = d.TCR04;
				gs.Exporter_Address_country = d.TCR05;
				gs.Exporter_identificationNumber = d.TCR07;

				gs.Seller_name = d.DV1TCR01;
				gs.Seller_Address_streetAndNumber = d.DV1TCR02;
				gs.Seller_Address_postcode = d.DV1TCR03;
				gs.Seller_Address_city = d.DV1TCR04;
				gs.Seller_Address_country = d.DV1TCR05;
				gs.Seller_identificationNumber = d.DV1TCR07;

				// Transport means leave typeOfIdentification null and carry only DOPRPR01,
				// numbered in source order.
				if (d.DOPRPR != null) foreach (object o in d.DOPRPR)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.DOPRPR doprpr = o as ZallaDor.Ncts.Klient.Dovoz_CP.DOPRPR;
						if (doprpr != null)
							gs.Consignment_ArrivalTransportMeans.Add(new ArrivalTransportMeans
							{
								sequenceNumber = gs.Consignment_ArrivalTransportMeans.Count + 1,
								typeOfIdentification = null,
								identificationNumber = doprpr.DOPRPR01
							});
					}

				// A non-empty TDKL09 becomes a single fiscal reference with the fixed role FR7; an
				// empty one adds none.
				if (!string.IsNullOrEmpty(d.TDKL09))
					gs.AdditionalFiscalReference.Add(new AdditionalFiscalReference
					{
						sequenceNumber = 1,
						role = "FR7",
						VATIdentificationNumber = d.TDKL09
					});

				// idcount numbers items 1, 2, 3 in d.G order, independent of G01. G01 is copied
				// separately, and only when set.
				int idcount = 0;

				// The typed foreach casts each element of d.G to G, so any other element type
				// throws here.
				foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G gd in d.G)
				{
					idcount += 1;

					GoodsShipmentItem gsi = new GoodsShipmentItem();

					// item
					gsi.goodsItemNumber = idcount;
					if (gd.G01.IsSet) gsi.declarationGoodsItemNumber = (int)gd.G01;

					gsi.Commodity_descriptionOfGoods = Functions.TS(gd.G04, 512);

					// GITE#9: GZB01 je již 8znakový KN kód z konverze (DovozCP_Decimal)
					if (gd.GZB01 != null)
					{
						// Same split as for GH01: "12345678" yields "123456" here and "78" below.
						// A value of seven or fewer characters leaves combinedNomenclatureCode
						// unset.
						gsi.Commodity_CommodityCode_harmonizedSystemSubheadingCode = gd.GZB01.Length > 6 ? gd.GZB01.Substring(0, 6) : gd.GZB01;
						// combinedNomenclatureCode je vždy 2-znakové číslo (13, 51, 99...) – ochrana proti
						// omylu kdy je součástí subheadingCode na místě positions 6-7
						if (gd.GZB01.Length >= 8)
						{
							gsi.Commodity_CommodityCode_combinedNomenclatureCode = gd.GZB01.Substring(6, 2);
						}
					}

					gsi.Commodity_CommodityCode_taricCode = gd.GZB02;

					// TaricAdditionalCode - přímo z gd.GZB03/04 (priravik: každý dodatkový kód = samostatný prvek)
					if (!string.IsNullOrEmpty(gd.GZB03))
						gsi.Commodity_CommodityCode_TaricAdditionalCode.Add(new TaricAdditionalCode { sequenceNumber = 1, taricAdditionalCode = gd.GZB03 });
					// GZB04 is numbered 2 after GZB03 and 1 when GZB03 was empty.
					if (!string.IsNullOrEmpty(gd.GZB04))
						gsi.Commodity_CommodityCode_TaricAdditionalCode.Add(new TaricAdditionalCode { sequenceNumber = gsi.Commodity_CommodityCode_TaricAdditionalCode.Count + 1, taricAdditionalCode = gd.GZB04 });

					// NationalAdditionalCode - přímo z gd.GZB05-08 (priravik: každý dodatkový kód = samostatný prvek, max 4)
					if (!string.IsNullOrEmpty(gd.GZB05))
						gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode { sequenceNumber = 1, nationalAdditionalCode = gd.GZB05 });
					// Empty values among GZB05 to GZB08 are skipped, and the rest are numbered
					// from 1 in field order. For example, with GZB05 empty and GZB06 and GZB08
					// present, the result is 1 and 2.
					if (!string.IsNullOrEmpty(gd.GZB06))
						gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode { sequenceNumber = gsi.Commodity_CommodityCode_NationalAdditionalCode.Count + 1, nationalAdditionalCode = gd.GZB06 });
					if (!string.IsNullOrEmpty(gd.GZB07))
						gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode { sequenceNumber = gsi.Commodity_CommodityCode_NationalAdditionalCode.Count + 1, nationalAdditionalCode = gd.GZB07 });
					if (!string.IsNullOrEmpty(gd.GZB08))
						gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode { sequenceNumber = gsi.Commodity_CommodityCode_NationalAdditionalCode.Count + 1, nationalAdditionalCode = gd.GZB08 });

					// Masses are copied only when set, so an unset mass stays at the property's
					// default.
					if (gd.G06.IsSet) gsi.Commodity_GoodsMeasure_grossMass = (decimal)gd.G06;
					if (gd.G08.IsSet) gsi.Commodity_GoodsMeasure_netMass = (decimal)gd.G08;
					// GMJ01 is written here and again as the warehouse measurement unit below. The
					// default variant sets neither property.
					gsi.Metadata_TaricMJ = gd.GMJ01;
					gsi.Procedure_requestedProcedure = gd.G23;
					gsi.Procedure_previousProcedure = gd.G24;

					// G25 and then G25D become additional procedures, each only when non-empty,
					// numbered 1 and 2, or 1 alone.
					if (!string.IsNullOrEmpty(gd.G25))
						gsi.Procedure_AdditionalProcedure.Add(new AdditionalProcedure { sequenceNumber = gsi.Procedure_AdditionalProcedure.Count + 1, additionalProcedure = gd.G25 });
					if (!string.IsNullOrEmpty(gd.G25D))
						gsi.Procedure_AdditionalProcedure.Add(new AdditionalProcedure { sequenceNumber = gsi.Procedure_AdditionalProcedure.Count + 1, additionalProcedure = gd.G25D });

					gsi.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit = gd.GMJ01;
					if (gd.GMJ02.IsSet) gsi.Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount = (decimal)gd.GMJ02;

					// Country of origin comes only from G21 here. The default variant falls back
					// to the item's GPA records when G21 is empty.
					gsi.Origin_countryOfOrigin = gd.G21;
					if (gd.G14.IsSet) gsi.CustomsValuation_valuationMethod = gd.G14.ToString();
					gsi.Commodity_CalculationOfTaxes_preference = gd.G12;

					gsi.Exporter_identificationNumber = gd.GTCR07;
					gsi.Exporter_name = gd.GTCR01;
					gsi.Exporter_Address_streetAndNumber = gd.GTCR02;
					gsi.Exporter_Address_postcode = gd.GTCR03;
					gsi.Exporter_Address_city = gd.GTCR04;
					gsi.Exporter_Address_country = gd.GTCR05;

					gsi.Buyer_identificationNumber = gd.GTCE07;
					gsi.Buyer_name = gd.GTCE01;
					gsi.Buyer_Address_streetAndNumber = gd.GTCE02;
					gsi.Buyer_Address_postcode = gd.GTCE03;
					gsi.Buyer_Address_city = gd.GTCE04;
					gsi.Buyer_Address_country = gd.GTCE05;

					// GPD documents whose type starts with "Y" become additional references. All
					// others, including an empty or null type, become supporting documents, and
					// each list is numbered on its own.
					foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPD gpddov in gd.GPD)
					{
						if (!string.IsNullOrEmpty(gpddov.GPD01) && gpddov.GPD01.StartsWith("Y"))
							gsi.AdditionalReference.Add(new AdditionalReference
							{
								sequenceNumber = gsi.AdditionalReference.Count + 1,
								type = gpddov.GPD01,
								referenceNumber = gpddov.GPD02,
								issuingCountry = gpddov.GPD03
							});
						else
							gsi.SupportingDocument.Add(new SupportingDocument
							{
								sequenceNumber = gsi.SupportingDocument.Count + 1,
								type = gpddov.GPD01,
								referenceNumber = gpddov.GPD02,
								issuingCountry = gpddov.GPD03
							});
					}

					// Each GSM record becomes one additional information entry in source order,
					// with code from GSM03 and text from GSM01.
					foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GSM gsmdov in gd.GSM)
						gsi.AdditionalInformation.Add(new AdditionalInformation
						{
							sequenceNumber = gsi.AdditionalInformation.Count + 1,
							code = gsmdov.GSM03,
							text = gsmdov.GSM01
						});

					// POPL01 is a header value, so every item gets the same method of payment,
					// with "H" used when POPL01 is empty.
					gsi.Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment = !string.IsNullOrEmpty(d.POPL01) ? d.POPL01 : "H";
					gs.GoodsShipmentItem.Add(gsi);
				}

				// The shipment is attached only after all items are added. If any step throws, the
				// catch runs and r is not returned.
				r.GoodsShipment.Add(gs);
			}
			catch (Exception e)
			{
				// e.ToString() includes the exception type, message and stack trace. The bare
				// throw rethrows the same exception with its original stack trace.
				Log.Write("ConvertDovoz DDovozCP ToEFC - Chyba: " + e.ToString());
				throw;
			}

			return r;
		}

		/// <summary>
		/// Public variant used when the priravik check is false. Besides the fields it shares with
		/// ToEFC_priravik, it branches on H16N for representation and derives several goods-item
		/// values from GPA records.
		/// </summary>
		public static DDovozCP ToEFC_default(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP d, ZallaDor.Ncts.Klient.Databáze db, bool setId = true)
		{
			DDovozCP r = new DDovozCP();

			// Any exception is logged and rethrown, so callers are told that conversion stopped
			// and never receive a partially filled object.
			try
			{
				if (setId) r.ID = (int)d.Id;

				// Metadata
				r.Metadata_Nazev = d.Nazev;
				r.Metadata_Aktivni = true;
				r.Metadata_Stav = 1;
				r.Metadata_VlastnikId = (long)d.VlastnikId;
				r.Metadata_VlastnikPracoviste = d.VlastnikPracoviste;
				if (d.Vytvoreno.IsSet)
					r.Metadata_Vytvoreno = (DateTime)d.Vytvoreno;
				else
					r.Metadata_Vytvoreno = DateTime.Now;
				r.Metadata_NaposledyUpraveno = DateTime.Now;

				// Metadata — status, info, tracking fields
				r.Metadata_Info = db.GetInfo((int)d.Id, ZallaDor.Ncts.Klient.TypDokladu.DovozCP);
				r.Metadata_Info2 = db.GetInfo2((int)d.Id, ZallaDor.Ncts.Klient.TypDokladu.DovozCP);
				r.Metadata_IdSubjektu = d.IdSubjektu;
				r.Metadata_CisloJednacihoPovoleni = d.CisloJednacihoPovoleni;
				r.Metadata_KodoveCislo = d.KodoveCislo;
				r.Metadata_Status = d.Status;
				if (d.DeklaracePodana.IsSet) r.Metadata_DeklaracePodana = (DateTime)d.DeklaracePodana;
				r.Metadata_GuidScenareNazev = d.GuidScenare;
				r.Metadata_DeklarantGuidScenare = d.DeklarantGuidScenare;
				if (d.PredchoziVlastnikId.IsSet) r.Metadata_PredchoziVlastnikId = (long)d.PredchoziVlastnikId;
				r.Metadata_PredchoziStav = (int)d.PredchoziStav;
				if (d.H43.IsSet) r.Metadata_PocetPolozek = (int)d.H43;

				// PZS Prefix
				string pzsPrefix = db.GetPZS_Prefix((int)d.Id, ZallaDor.Ncts.Klient.TypDokladu.DovozCP);
				r.Metadata_PZS_Prefix = pzsPrefix;

				// !!!12.8.2025 PREPISA SE TT A DOVOZ CP NA EU PRO NCTS a ENS - pro integraci s TPP, vyhodnocovat musime až po prevedeni na EU
				r.ImportOperation_declarationType = d.H03A == "EU" ? "IM" : d.H03A;
				r.ImportOperation_additionalDeclarationType = d.H03B;
				r.ImportOperation_text = d.H88;
				if (d.QH72.IsSet) r.ImportOperation_flatRate = d.QH72 == 1;
				if (d.QPRO01.IsSet) r.ImportOperation_releaseDate = (DateTime)d.QPRO01;
				if (d.QREG01.IsSet) r.ImportOperation_declarationRegistrationDateAndTime = (DateTime)d.QREG01;
				if (d.QPRI01.IsSet) r.ImportOperation_declarationAcceptanceDate = (DateTime)d.QPRI01;
				if (d.QOPR01.IsSet) r.ImportOperation_amendmentAcceptanceDateAndTime = (DateTime)d.QOPR01;
				r.ImportOperation_amendmentReason = d.QNOPR04;
				r.ImportOperation_amendmentNotification = d.QOD05;
				if (d.QSTO02.IsSet) r.ImportOperation_invalidationRequestDateAndTime = (DateTime)d.QSTO02;
				r.ImportOperation_invalidationReason = d.QSTO07;
				if (d.QSTO01.IsSet) r.ImportOperation_invalidationDecisionDateAndTime = (DateTime)d.QSTO01;
				r.ImportOperation_invalidationJustification = d.QSTO08;

				if (d.HL01.IsSet) r.AggregationPeriod_startDate = (DateTime)d.HL01;
				if (d.HL02.IsSet) r.AggregationPeriod_endDate = (DateTime)d.HL02;

				r.ControlResult_code = d.QPRO02;
				r.ControlResult_remarks = d.QPRO04;
				r.CustomsOfficeOfImport_referenceNumber = d.COIMP01;
				r.CustomsOfficeOfPresentation_referenceNumber = d.H48;
				// "1" and "2" fill importer and declarant from TCE and TDKL, and "2" also records
				// REP07N as representative with status 2. "3" fills the importer but takes the
				// declarant's number and name from REP07N and REP01N, leaving the declarant
				// address and contact name unset. Any other value, including null, is handled like
				// "1".
				if (d.H16N == "1" || d.H16N == "2")
				{
					r.Importer_identificationNumber = d.TCE07;
					r.Importer_name = d.TCE01;
					r.Importer_Address_streetAndNumber = d.TCE02;
					r.Importer_Address_postcode = d.TCE03;
					r.Importer_Address_city = d.TCE04;
					r.Importer_Address_country = d.TCE05;
					r.Declarant_identificationNumber = d.TDKL07;
					r.Declarant_name = d.TDKL01;
					r.Declarant_Address_streetAndNumber = d.TDKL02;
					r.Declarant_Address_postcode = d.TDKL03;
					r.Declarant_Address_city = d.TDKL04;
					r.Declarant_Address_country = d.TDKL05;
					r.Declarant_ContactPerson_name = d.REP01;

					if (d.H16N == "2")
					{
						r.Representative_identificationNumber = d.REP07N;
						r.Representative_status = 2;
					}
				}
				else if (d.H16N == "3")
				{
					r.Importer_identificationNumber = d.TCE07;
					r.Importer_name = d.TCE01;
					r.Importer_Address_streetAndNumber = d.TCE02;
					r.Importer_Address_postcode = d.TCE03;
					r.Importer_Address_city = d.TCE04;
					r.Importer_Address_country = d.TCE05;
					r.Declarant_identificationNumber = d.REP07N;
					r.Declarant_name = d.REP01N;
				}
				else
				{
					r.Importer_identificationNumber = d.TCE07;
					r.Importer_name = d.TCE01;
					r.Importer_Address_streetAndNumber = d.TCE02;
					r.Importer_Address_postcode = d.TCE03;
					r.Importer_Address_city = d.TCE04;
					r.Importer_Address_country = d.TCE05;
					r.Declarant_identificationNumber = d.TDKL07;
					r.Declarant_name = d.TDKL01;
					r.Declarant_Address_streetAndNumber = d.TDKL02;
					r.Declarant_Address_postcode = d.TDKL03;
					r.Declarant_Address_city = d.TDKL04;
					r.Declarant_Address_country = d.TDKL05;
					r.Declarant_ContactPerson_name = d.REP01;
				}

				// This lookup runs after the branch in every H16N case. Under "3" the phone and
				// e-mail found for TCE07 therefore land on a declarant whose number is REP07N.
				if (!string.IsNullOrEmpty(d.TCE07))
				{
					ZallaDor.Ncts.Klient.Adresa a = db.NajdiAdresusTIN(d.TCE07);
					if (a != null)
					{
						r.Declarant_ContactPerson_phoneNumber = a.Tel;
						r.Declarant_ContactPerson_eMailAddress = a.Email;
					}
				}

				r.PersonProvidingAGuarantee_identificationNumber = d.TP07;

				if (d.QZPO01.IsSet) r.Request_dateAndTime = (DateTime)d.QZPO01;
				r.Request_description = d.QZPO04;
				if (d.QZPO05.IsSet) r.Request_expirationDateAndTime = (DateTime)d.QZPO05;
				if (d.QRHU01.IsSet) r.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime = (DateTime)d.QRHU01;
				if (d.QRHU08.IsSet) r.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170 = d.QRHU08 == 1;
				if (d.QRHU03.IsSet) r.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code = (int)d.QRHU03;
				r.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason = d.QNRHU01;
				r.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription = d.QNRHU02;

				r.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name = d.TOP01;
				r.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber = d.TOP02;
				r.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode = d.TOP03;
				r.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city = d.TOP04;
				r.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country = d.TOP05;

				// From here to the end of the guarantee loop, the header lists are built exactly
				// as in ToEFC_priravik, with the same sequence numbering and skipping rules.
				if (!string.IsNullOrEmpty(d.TOP07))
					r.AdHocSimplifiedAuthorisation_OwnerOfTheGoods.Add(new OwnerOfTheGoods { sequenceNumber = 1, identificationNumber = d.TOP07 });

				// FE
				if (d.FE != null) foreach (object o in d.FE)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.FE f = o as ZallaDor.Ncts.Klient.Dovoz_CP.FE;
						if (f != null) r.FunctionalError.Add(new FunctionalError
						{
							errorCode = f.FE01.IsSet ? (int?)f.FE01 : null,
							errorPointer = f.FE02,
							errorReason = f.FE03,
							originalAttributeValue = f.FE04
						});
					}

				// CP
				if (d.CP != null) foreach (object o in d.CP)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.CP cp = o as ZallaDor.Ncts.Klient.Dovoz_CP.CP;
						if (cp != null)
							r.AggregationPeriod_Declaration.Add(new Declaration
							{
								sequenceNumber = r.AggregationPeriod_Declaration.Count + 1,
								MRN = cp.CP01
							});
					}

				if (!string.IsNullOrEmpty(d.ODPL01))
					r.DeferredPayment.Add(new DeferredPayment { sequenceNumber = 1, deferredPayment = d.ODPL01 });
				if (!string.IsNullOrEmpty(d.ODPL02))
					r.DeferredPayment.Add(new DeferredPayment { sequenceNumber = r.DeferredPayment.Count + 1, deferredPayment = d.ODPL02 });

				// GH
				if (d.GH != null) foreach (object o in d.GH)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.GH g = o as ZallaDor.Ncts.Klient.Dovoz_CP.GH;
						if (g != null)
							r.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(new EnhancedOrProcessedGoods
							{
								sequenceNumber = r.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Count + 1,
								harmonizedSystemSubheadingCode = g.GH01 != null && g.GH01.Length > 6 ? g.GH01.Substring(0, 6) : g.GH01,
								combinedNomenclatureCode = g.GH01 != null && g.GH01.Length >= 8 ? g.GH01.Substring(6, 2) : null,
								descriptionOfGoods = g.GH02,
								rateOfYield = g.GH03
							});
					}

				// HP
				if (d.HP != null) foreach (object o in d.HP)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.HP h = o as ZallaDor.Ncts.Klient.Dovoz_CP.HP;
						if (h != null)
							r.AdHocSimplifiedAuthorisation_EconomicConditions.Add(new EconomicConditions
							{
								sequenceNumber = r.AdHocSimplifiedAuthorisation_EconomicConditions.Count + 1,
								code = h.HP01
							});
					}

				// COSUP
				if (d.COSUP != null) foreach (object o in d.COSUP)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.COSUP cosup = o as ZallaDor.Ncts.Klient.Dovoz_CP.COSUP;
						if (cosup != null)
						{
							r.SupervisingCustomsOffice_referenceNumber = cosup.COSUP01;
							break;
						}
					}

				if (!string.IsNullOrEmpty(d.ZJP02))
					r.Authorisation.Add(new Authorisation { sequenceNumber = 1, referenceNumber = d.ZJP02 });

				// QODROZ — Differences
				if (d.QODROZ != null) foreach (object o in d.QODROZ)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.QODROZ z = o as ZallaDor.Ncts.Klient.Dovoz_CP.QODROZ;
						if (z != null)
						{
							string pathMessage = null;
							if (!string.IsNullOrEmpty(z.QODROZ03) && !string.IsNullOrEmpty(z.QODROZ04))
								pathMessage = z.QODROZ03 + "/" + z.QODROZ04;
							else if (!string.IsNullOrEmpty(z.QODROZ03))
								pathMessage = z.QODROZ03;
							else if (!string.IsNullOrEmpty(z.QODROZ04))
								pathMessage = z.QODROZ04;

							r.Differences.Add(new Differences
							{
								differenceType = z.QODROZ01,
								pathMessage = pathMessage,
								oldValue = z.QODROZ05,
								newValue = z.QODROZ06
							});
						}
					}

				// As in the priravik variant, one total over all items serves every guarantee
				// reference, so it must be complete before the GUF loop.
				decimal ddp = 0;
				foreach (object o in d.G)
				{
					foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPOPLV pg in ((ZallaDor.Ncts.Klient.Dovoz_CP.G)o).GPOPLV)
					{
						if (pg.GPOPLV02.IsSet) ddp += (decimal)pg.GPOPLV02;
					}
				}
				decimal? ddp_amount = ddp > 0 ? (decimal?)ddp : null;

				if (d.GUF != null)
				{
					int ngrn = 1;
					foreach (object o in d.GUF)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.GUF guf = o as ZallaDor.Ncts.Klient.Dovoz_CP.GUF;
						if (guf != null)
						{
							// Only the first accepted GUF carries the mapped GU01 type, for the
							// same initializer ordering traced in the priravik variant.
							Guarantee ga = new Guarantee
							{
								sequenceNumber = ngrn++,
								guaranteeType = ngrn == 2 ? MapGuaranteeType(d.GU01) : null,
								GuaranteeReference = new System.Collections.Generic.List<GuaranteeReference>()
							};
							ga.GuaranteeReference.Add(new GuaranteeReference
							{
								sequenceNumber = 1,
								GRN = guf.GUF01,
								ccQualifier = guf.GUF04.IsSet ? guf.GUF04.ToString() : null,
								accessCode = guf.GUF03,
								otherGuaranteeReference = guf.GUF02,
								valueOfGuaranteeDoc = guf.GUF05.IsSet ? (decimal?)guf.GUF05 : null,
								amountToBeCovered = ddp_amount,
								CustomsOfficeOfGuarantee_referenceNumber = "CZ411012",
								currencyCode = "CZK"
							});
							r.Guarantee.Add(ga);
						}
					}
				}

				GoodsShipment gs = new GoodsShipment();
				gs.sequenceNumber = 1;
				// UCR, consignment gross mass and invoice data are filled only in this variant.
				gs.Consignment_referenceNumberUCR = d.H06;
				gs.CountryOfDispatch_countryOfDispatch = d.H09;
				gs.Destination_countryOfDestination = d.H04;
				if (d.H45.IsSet) gs.Consignment_grossMass = (decimal)d.H45;
				if (d.H25.IsSet) gs.Consignment_containerIndicator = d.H25 == 1;
				gs.Consignment_LocationOfGoods_typeOfLocation = "B";
				gs.Consignment_LocationOfGoods_qualifierOfIdentification = "Y";
				gs.Consignment_LocationOfGoods_additionalIdentifier = d.H62;
				// invoiceCurrency stays at its default for a null or empty TRAN01 rather than
				// becoming an empty string. totalAmountInvoiced is copied only when TRAN02 is set.
				if (!string.IsNullOrEmpty(d.TRAN01))
					gs.invoiceCurrency = d.TRAN01;
				if (d.TRAN02.IsSet)
					gs.totalAmountInvoiced = (decimal)d.TRAN02;
				if (d.TRAN04.IsSet) gs.natureOfTransaction = (int)d.TRAN04;
				gs.DeliveryTerms_incotermCode = d.DODP01;
				gs.DeliveryTerms_location = d.DODP02;
				gs.Exporter_name = d.TCR01;
				gs.Exporter_Address_streetAndNumber = d.TCR02;
				gs.Exporter_Address_postcode = d.TCR03;
				gs.Exporter_Address_city = d.TCR04;
				gs.Exporter_Address_country = d.TCR05;
				gs.Exporter_identificationNumber = d.TCR07;
				gs.Seller_name = d.DV1TCR01;
				gs.Seller_Address_streetAndNumber = d.DV1TCR02;
				gs.Seller_Address_postcode = d.DV1TCR03;
				gs.Seller_Address_city = d.DV1TCR04;
				gs.Seller_Address_country = d.DV1TCR05;
				gs.Seller_identificationNumber = d.DV1TCR07;
				if (d.DOPRPR != null) foreach (object o in d.DOPRPR)
					{
						ZallaDor.Ncts.Klient.Dovoz_CP.DOPRPR doprpr = o as ZallaDor.Ncts.Klient.Dovoz_CP.DOPRPR;
						if (doprpr != null) gs.Consignment_ArrivalTransportMeans.Add(new ArrivalTransportMeans { sequenceNumber = gs.Consignment_ArrivalTransportMeans.Count + 1, typeOfIdentification = null, identificationNumber = doprpr.DOPRPR01 });
					}
				if (!string.IsNullOrEmpty(d.TDKL09))
				{
					gs.AdditionalFiscalReference.Add(new AdditionalFiscalReference { sequenceNumber = 1, role = "FR7", VATIdentificationNumber = d.TDKL09 });
				}
				// Item numbering follows d.G order, as in the priravik variant, and the same cast
				// rule applies to d.G's elements.
				int idcount = 0;

				foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G gd in d.G)
				{
					idcount += 1;

					GoodsShipmentItem gsi = new GoodsShipmentItem();

					// item
					gsi.goodsItemNumber = idcount;
					if (gd.G01.IsSet) gsi.declarationGoodsItemNumber = (int)gd.G01;

					gsi.Commodity_descriptionOfGoods = Functions.TS(gd.G04, 512);
					// GITE#9: GZB01 je již 8znakový KN kód z konverze (DovozCP_Decimal)
					if (gd.GZB01 != null)
					{
						gsi.Commodity_CommodityCode_harmonizedSystemSubheadingCode = gd.GZB01.Length > 6 ? gd.GZB01.Substring(0, 6) : gd.GZB01;
						// combinedNomenclatureCode je vždy 2-znakové číslo (13, 51, 99...) – ochrana proti
						// omylu kdy je součástí subheadingCode na místě positions 6-7
						if (gd.GZB01.Length >= 8)
						{
							gsi.Commodity_CommodityCode_combinedNomenclatureCode = gd.GZB01.Substring(6, 2);
						}
					}
					gsi.Commodity_CommodityCode_taricCode = gd.GZB02;
					if (!string.IsNullOrEmpty(gd.GZB03))
						gsi.Commodity_CommodityCode_TaricAdditionalCode.Add(new TaricAdditionalCode { sequenceNumber = 1, taricAdditionalCode = gd.GZB03 });
					if (!string.IsNullOrEmpty(gd.GZB04))
						gsi.Commodity_CommodityCode_TaricAdditionalCode.Add(new TaricAdditionalCode { sequenceNumber = gsi.Commodity_CommodityCode_TaricAdditionalCode.Count + 1, taricAdditionalCode = gd.GZB04 });

					if (!string.IsNullOrEmpty(gd.GZB05))
						gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode { sequenceNumber = 1, nationalAdditionalCode = gd.GZB05 });
					if (!string.IsNullOrEmpty(gd.GZB06))
						gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode { sequenceNumber = gsi.Commodity_CommodityCode_NationalAdditionalCode.Count + 1, nationalAdditionalCode = gd.GZB06 });
					if (!string.IsNullOrEmpty(gd.GZB07))
						gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode { sequenceNumber = gsi.Commodity_CommodityCode_NationalAdditionalCode.Count + 1, nationalAdditionalCode = gd.GZB07 });
					if (!string.IsNullOrEmpty(gd.GZB08))
						gsi.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode { sequenceNumber = gsi.Commodity_CommodityCode_NationalAdditionalCode.Count + 1, nationalAdditionalCode = gd.GZB08 });

					if (gd.G06.IsSet) gsi.Commodity_GoodsMeasure_grossMass = (decimal)gd.G06;
					if (gd.G08.IsSet) gsi.Commodity_GoodsMeasure_netMass = (decimal)gd.G08;
					// Each DV1 figure is copied only when its source is set. G13Dec feeds P11a,
					// and the others map each GDV1 field to the P field with the same number.
					if (gd.G13Dec.IsSet) gsi.DV1_P11a = (decimal)gd.G13Dec;
					if (gd.GDV111B.IsSet) gsi.DV1_P11b = (decimal)gd.GDV111B;
					if (gd.GDV112.IsSet) gsi.DV1_P12 = (decimal)gd.GDV112;
					if (gd.GDV113A.IsSet) gsi.DV1_P13a = (decimal)gd.GDV113A;
					if (gd.GDV113B.IsSet) gsi.DV1_P13b = (decimal)gd.GDV113B;
					if (gd.GDV113C.IsSet) gsi.DV1_P13c = (decimal)gd.GDV113C;
					if (gd.GDV114A.IsSet) gsi.DV1_P14a = (decimal)gd.GDV114A;
					if (gd.GDV114B.IsSet) gsi.DV1_P14b = (decimal)gd.GDV114B;
					if (gd.GDV114C.IsSet) gsi.DV1_P14c = (decimal)gd.GDV114C;
					if (gd.GDV114D.IsSet) gsi.DV1_P14d = (decimal)gd.GDV114D;
					if (gd.GDV115.IsSet) gsi.DV1_P15 = (decimal)gd.GDV115;
					if (gd.GDV116.IsSet) gsi.DV1_P16 = (decimal)gd.GDV116;
					if (gd.GDV117A.IsSet) gsi.DV1_P17a = (decimal)gd.GDV117A;
					if (gd.GDV117B.IsSet) gsi.DV1_P17b = (decimal)gd.GDV117B;
					if (gd.GDV117C.IsSet) gsi.DV1_P17c = (decimal)gd.GDV117C;
					if (gd.GDV118.IsSet) gsi.DV1_P18 = (decimal)gd.GDV118;
					if (gd.GDV119.IsSet) gsi.DV1_P19 = (decimal)gd.GDV119;
					if (gd.GDV120.IsSet) gsi.DV1_P20 = (decimal)gd.GDV120;
					if (gd.GDV121.IsSet) gsi.DV1_P21 = (decimal)gd.GDV121;
					if (gd.GDV122.IsSet) gsi.DV1_P22 = (decimal)gd.GDV122;
					if (gd.GDV123.IsSet) gsi.DV1_P23 = (decimal)gd.GDV123;
					if (gd.GDV124.IsSet) gsi.DV1_P24 = (decimal)gd.GDV124;
					gsi.Procedure_requestedProcedure = gd.G23;
					gsi.Procedure_previousProcedure = gd.G24;

					if (!string.IsNullOrEmpty(gd.G25))
						gsi.Procedure_AdditionalProcedure.Add(new AdditionalProcedure { sequenceNumber = gsi.Procedure_AdditionalProcedure.Count + 1, additionalProcedure = gd.G25 });
					if (!string.IsNullOrEmpty(gd.G25D))
						gsi.Procedure_AdditionalProcedure.Add(new AdditionalProcedure { sequenceNumber = gsi.Procedure_AdditionalProcedure.Count + 1, additionalProcedure = gd.G25D });
					// originCountryCode is the first non-empty GV21 among the item's GPA records,
					// or null when there is none, and Cast throws if gd.GPA holds another type. A
					// non-empty G21 wins, so the fallback matters only without it.
					string originCountryCode = gd.GPA.Cast<ZallaDor.Ncts.Klient.Dovoz_CP.GPA>().Select(x => x.GV21).FirstOrDefault(x => !string.IsNullOrEmpty(x));
					gsi.Origin_countryOfOrigin = !string.IsNullOrEmpty(gd.G21) ? gd.G21 : originCountryCode;
					if (gd.G14.IsSet) gsi.CustomsValuation_valuationMethod = gd.G14.ToString();
					gsi.Commodity_CalculationOfTaxes_preference = gd.G12;

					gsi.Exporter_identificationNumber = gd.GTCR07;
					gsi.Exporter_name = gd.GTCR01;
					gsi.Exporter_Address_streetAndNumber = gd.GTCR02;
					gsi.Exporter_Address_postcode = gd.GTCR03;
					gsi.Exporter_Address_city = gd.GTCR04;
					gsi.Exporter_Address_country = gd.GTCR05;

					gsi.Buyer_identificationNumber = gd.GTCE07;
					gsi.Buyer_name = gd.GTCE01;
					gsi.Buyer_Address_streetAndNumber = gd.GTCE02;
					gsi.Buyer_Address_postcode = gd.GTCE03;
					gsi.Buyer_Address_city = gd.GTCE04;
					gsi.Buyer_Address_country = gd.GTCE05;

					// Packages are numbered in GP order. numberOfPackages is null when GP04 is
					// unset rather than zero.
					foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GP gpdov in gd.GP)
						gsi.Packaging.Add(new Packaging
						{
							sequenceNumber = gsi.Packaging.Count + 1,
							shippingMarks = gpdov.GP01,
							typeOfPackages = gpdov.GP03,
							numberOfPackages = gpdov.GP04.IsSet ? (int?)gpdov.GP04 : null
						});

					// Each GPA record always yields a previous document and may also yield an
					// additional reference and an authorisation. The three lists can therefore end
					// up with different lengths and numbering.
					foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPA gpadov in gd.GPA)
					{
						// Every "NIM" inside GPA01 is replaced with "NMRN", and a null GPA01 stays
						// null. goodsItemIdentifier and quantity are null when their sources are
						// unset.
						gsi.PreviousDocument.Add(new PreviousDocument
						{
							sequenceNumber = gsi.PreviousDocument.Count + 1,
							type = gpadov.GPA01 != null ? gpadov.GPA01.Replace("NIM", "NMRN") : null,
							referenceNumber = gpadov.GPA02,
							goodsItemIdentifier = gpadov.QGPA04.IsSet ? (int?)gpadov.QGPA04 : null,
							measurementUnitAndQualifier = gpadov.QGPA03,
							quantity = gpadov.QGPA01.IsSet ? (decimal?)gpadov.QGPA01 : null,
							transportDocumentReferenceNumber = gpadov.QGPA16
						});
						// A set QGPA01 quantity is also emitted as a type 5003 additional
						// reference. Its text comes from decimal ToString(), which follows the
						// current culture, so 12.5 may appear as "12,5".
						if (gpadov.QGPA01.IsSet)
							gsi.AdditionalReference.Add(new AdditionalReference
							{
								sequenceNumber = gsi.AdditionalReference.Count + 1,
								type = "5003",
								referenceNumber = ((decimal)gpadov.QGPA01).ToString()
							});
						// A non-empty QGPA07 adds an item-level authorisation of type C517,
						// numbered after any earlier ones on this item.
						if (!string.IsNullOrEmpty(gpadov.QGPA07))
							gsi.Authorisation.Add(new Authorisation
							{
								sequenceNumber = gsi.Authorisation.Count + 1,
								type = "C517",
								referenceNumber = gpadov.QGPA07
							});
					}

					// "Y" references from GPD are appended after any type 5003 references already
					// added from GPA, so their sequence numbers continue from there.
					foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPD gpddov in gd.GPD)
					{
						if (!string.IsNullOrEmpty(gpddov.GPD01) && gpddov.GPD01.StartsWith("Y"))
							gsi.AdditionalReference.Add(new AdditionalReference
							{
								sequenceNumber = gsi.AdditionalReference.Count + 1,
								type = gpddov.GPD01,
								referenceNumber = gpddov.GPD02,
								issuingCountry = gpddov.GPD03
							});
						else
							gsi.SupportingDocument.Add(new SupportingDocument
							{
								sequenceNumber = gsi.SupportingDocument.Count + 1,
								type = gpddov.GPD01,
								referenceNumber = gpddov.GPD02,
								issuingCountry = gpddov.GPD03
							});
					}

					foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GSM gsmdov in gd.GSM)
						gsi.AdditionalInformation.Add(new AdditionalInformation
						{
							sequenceNumber = gsi.AdditionalInformation.Count + 1,
							code = gsmdov.GSM03,
							text = gsmdov.GSM01
						});

					gsi.Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment = !string.IsNullOrEmpty(d.POPL01) ? d.POPL01 : "H";

					gs.GoodsShipmentItem.Add(gsi);
				}

				r.GoodsShipment.Add(gs);
			}
			catch (Exception e)
			{
				Log.Write("ConvertDovoz DDovozCP ToEFC - Chyba: " + e.ToString());
				throw;
			}

			return r;
		}

		/// <summary>
		/// Maps the ten codes 9110 to 9200 onto one-character strings: 9110 through 9190 give their
		/// third digit, so "9130" gives "3", and 9200 gives "0". Null or empty input is returned as
		/// is, and any other code passes through unchanged, so an unknown GU01 reaches
		/// guaranteeType verbatim.
		/// </summary>
		private static string MapGuaranteeType(string gu01)
		{
			if (string.IsNullOrEmpty(gu01)) return gu01;
			switch (gu01)
			{
				case "9110": return "1";
				case "9120": return "2";
				case "9130": return "3";
				case "9140": return "4";
				case "9150": return "5";
				case "9160": return "6";
				case "9170": return "7";
				case "9180": return "8";
				case "9190": return "9";
				case "9200": return "0";
				default: return gu01;
			}
		}

	}
}
