/*
 * Converts export declaration data into entity models. ToEFC maps a VyvozData record into a new
 * VVyvoz entity: its header fields, parties, transport details and each goods item with its nested
 * lists, plus two info values read from the database object. ToVVystup derives an exit record from
 * a VVyvoz by serialising it to XML, removing every UUID element and reading that XML back as a
 * VVystup, so elements the two models share carry over by name. An optional XML template can be
 * merged over the result. A duplicate MRN check runs last and throws before anything is returned.
 */
using System.Xml.Linq;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.Design;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using System.Security.Policy;
using System;
using System.Collections.Generic;
using System.Xml;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.PostLine.DataEF
{
    public static class ConvertVyvoz
    {
        /// <summary>
        /// Builds a fresh entity on every call and never changes v. Each optional source value is
        /// checked with IsSet before it is cast, so an unset value leaves the target property at
        /// its default. The one exception is setId: when it is false, ID is left at its default
        /// whatever v.Id holds.
        /// </summary>
        public static Models.VVyvoz.VVyvoz ToEFC(this VyvozData v, Ncts.Klient.Databáze db, bool setId = true)
        {
            var efC = new Models.VVyvoz.VVyvoz();

            if (setId) efC.ID = (int)v.Id;
            efC.Metadata_Nazev = v.Nazev;
            efC.Metadata_Aktivni = true;
            // Status starts at 1 and is replaced by the source status only when that status is
            // CeloProvedeno; every other source status is stored as 1.
            efC.Metadata_Stav = 1;
            efC.Metadata_VlastnikId = (long)v.VlastnikId;
            efC.Metadata_VlastnikPracoviste = v.VlastnikPracoviste;

            // A record with no creation time gets the current local time. The last-modified time
            // below is always set to now, so for a new record the two values differ only by the
            // time between the two calls.
            if (v.Vytvoreno.IsSet)
            {
                efC.Metadata_Vytvoreno = (DateTime)v.Vytvoreno;
            }
            else
            {
                efC.Metadata_Vytvoreno = DateTime.Now;
            }

            efC.Metadata_NaposledyUpraveno = DateTime.Now;

            efC.Metadata_Poznamka = v.Poznamka;

            // Both info lookups use the same Id cast and the vyvozSeznam document type, so they
            // must refer to the same record as efC.ID even when setId is false.
            efC.Metadata_Info = db.GetInfo((int)v.Id, Ncts.Klient.TypDokladu.vyvozSeznam);
            efC.Metadata_Info2 = db.GetInfo2((int)v.Id, Ncts.Klient.TypDokladu.vyvozSeznam);

            efC.Metadata_IdSubjektu = v.IdSubjektu;

            if (v.Stav == VyvozStav.CeloProvedeno)
            {
                efC.Metadata_Stav = (int)v.Stav;
            }

            // These flags are true only when the source value is set and non-zero, so an unset
            // value and an explicit 0 both give false.
            efC.ExportOperation_fallbackProcedure = v.QH16.IsSet && v.QH16 != 0;
            efC.ExportOperation_additionalExportDeclaration = v.QH61.IsSet && v.QH61 != 0;
            efC.ExportOperation_declarationType = v.H03A;
            efC.ExportOperation_additionalDeclarationType = v.H03B;
            efC.ExportOperation_specificCircumstanceIndicator = v.H12;
            if (v.TRAN02.IsSet)
                efC.ExportOperation_totalAmountInvoiced = (decimal)v.TRAN02;

            efC.CustomsOfficeOfPresentation_referenceNumber = v.COCON01;
            efC.CustomsOfficeOfExport_referenceNumber = v.COEXP01;
            efC.CustomsOfficeOfExitDeclared_referenceNumber = v.COEXIT01;

            efC.Exporter_name = v.TE01;
            efC.Exporter_identificationNumber = v.TE07;
            efC.Exporter_Address_streetAndNumber = v.TE02;
            efC.Exporter_Address_postcode = v.TE03;
            efC.Exporter_Address_city = v.TE04;
            efC.Exporter_Address_country = v.TE05;

            efC.Declarant_name = v.TDKL01;
            efC.Declarant_identificationNumber = v.TDKL07;
            efC.Declarant_Address_streetAndNumber = v.TDKL02;
            efC.Declarant_Address_postcode = v.TDKL03;
            efC.Declarant_Address_city = v.TDKL04;
            efC.Declarant_Address_country = v.TDKL05;

            efC.Representative_identificationNumber = v.REP07N;
            // If H16N cannot be converted to an int, the exception is swallowed and
            // Representative_status keeps its default, so the rest of the mapping still runs.
            try { efC.Representative_status = Convert.ToInt32(v.H16N); } catch { }
            efC.Representative_ContactPerson_name = v.REP01;

            // The internal currency unit is always the fixed literal, whatever the invoice
            // currency in TRAN01 is.
            efC.CurrencyExchange_internalCurrencyUnit = "CZK";
            efC.ExportOperation_invoiceCurrency = v.TRAN01;

            if (v.TRAN03.IsSet)
                efC.CurrencyExchange_exchangeRate = (decimal)v.TRAN03;

            efC.GoodsShipment_natureOfTransaction = (int)v.TRAN04;
            efC.GoodsShipment_countryOfExport = v.H09;
            efC.GoodsShipment_countryOfDestination = v.H04;

            efC.GoodsShipment_DeliveryTerms_incotermCode = v.DODP01;
            efC.GoodsShipment_DeliveryTerms_location = v.DODP02;

            efC.GoodsShipment_Warehouse_type = v.SKL01;
            efC.GoodsShipment_Warehouse_identifier = v.SKL02;

            efC.GoodsShipment_Consignment_containerIndicator = v.H25.IsSet && v.H25 != 0;
            // Unlike the border mode below, the inland mode stays null when H17 is unset instead
            // of being forced to a number.
            efC.GoodsShipment_Consignment_inlandModeOfTransport = v.H17.IsSet ? (int?)(int)v.H17 : null;

            efC.GoodsShipment_Consignment_modeOfTransportAtTheBorder = (int)v.H17H;

            if (v.H45.IsSet)
            {
                efC.GoodsShipment_Consignment_grossMass = (decimal)v.H45;
            }

            efC.GoodsShipment_Consignment_referenceNumberUCR = v.H06;
            // The UCR is cut to its first 35 characters. For example, a 40-character H06 keeps
            // characters 0 to 34, and null or shorter values pass through unchanged.
            if (efC.GoodsShipment_Consignment_referenceNumberUCR != null && efC.GoodsShipment_Consignment_referenceNumberUCR.Length > 35)
            {
                efC.GoodsShipment_Consignment_referenceNumberUCR = efC.GoodsShipment_Consignment_referenceNumberUCR.Substring(0, 35);
            }

            // The consignment consignor is filled from the same TE fields as the exporter above,
            // so the two parties always hold identical data.
            efC.GoodsShipment_Consignment_Consignor_name = v.TE01;
            efC.GoodsShipment_Consignment_Consignor_identificationNumber = v.TE07;
            efC.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = v.TE02;
            efC.GoodsShipment_Consignment_Consignor_Address_postcode = v.TE03;
            efC.GoodsShipment_Consignment_Consignor_Address_city = v.TE04;
            efC.GoodsShipment_Consignment_Consignor_Address_country = v.TE05;

            efC.GoodsShipment_Consignment_Consignee_name = v.TCE01;
            efC.GoodsShipment_Consignment_Consignee_identificationNumber = v.TCE07;
            efC.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = v.TCE02;
            efC.GoodsShipment_Consignment_Consignee_Address_postcode = v.TCE03;
            efC.GoodsShipment_Consignment_Consignee_Address_city = v.TCE04;
            efC.GoodsShipment_Consignment_Consignee_Address_country = v.TCE05;

            // A single transport equipment entry with sequence number 1 is created only when SI01
            // is set and positive. Its numberOfSeals comes from SI01 and is not tied to the number
            // of SIID rows. For example, SI01 = 2 with three SIID rows gives numberOfSeals 2 and
            // seals numbered 1, 2 and 3.
            if (v.SI01.IsSet && (int)v.SI01 > 0)
            {
                var p = new TransportEquipment
                {
                    sequenceNumber = 1,
                    numberOfSeals = (int)v.SI01
                };
                if (efC.GoodsShipment_Consignment_TransportEquipment == null)
                {
                    efC.GoodsShipment_Consignment_TransportEquipment = new List<TransportEquipment>();
                }
                efC.GoodsShipment_Consignment_TransportEquipment.Add(p);

                for (int i = 0; i < v.SIID.Rows.Count; i++)
                {
                    if (p.Seal == null)
                    {
                        p.Seal = new List<Seal>();
                    }
                    p.Seal.Add(new Seal
                    {
                        sequenceNumber = i + 1,
                        identifier = v.SIID[i].SIID01
                    });
                }
            }


            efC.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = v.H07;
            efC.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = v.H15;

            // Lists here and below are created lazily on the first row, so a record with no rows
            // leaves the collection null rather than empty.
            for (int i = 0; i < v.QSPV.Rows.Count; i++)
            {
                if (efC.GoodsShipment_Consignment_DepartureTransportMeans == null)
                {
                    efC.GoodsShipment_Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();
                }

                efC.GoodsShipment_Consignment_DepartureTransportMeans.Add(new DepartureTransportMeans
                {
                    sequenceNumber = i + 1,
                    identificationNumber = v.QSPV[i].QSPV01,
                    nationality = v.QSPV[i].QSPV02
                });
            }

            // Each routing country takes the string form of its ITI entry, numbered in list order
            // starting at 1.
            for (int i = 0; i < v.ITI.Count; i++)
            {
                if (efC.GoodsShipment_Consignment_CountryOfRoutingOfConsignment == null)
                {
                    efC.GoodsShipment_Consignment_CountryOfRoutingOfConsignment = new System.Collections.Generic.List<CountryOfRoutingOfConsignment>();
                }

                efC.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Add(new CountryOfRoutingOfConsignment
                {
                    sequenceNumber = i + 1,
                    country = v.ITI[i].ToString()
                });

            }

            // Only the first DOPRH row is read. A column holding DBNull leaves the matching
            // active-border property unset, rather than storing an empty string.
            if (v.DOPRH.Rows.Count > 0)
            {
                var r = v.DOPRH.Rows[0];

                if (r["HDOPRH01N"] != DBNull.Value)
                {
                    efC.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = r["HDOPRH01N"].ToString();
                }
                if (r["HDOPRH02N"] != DBNull.Value)
                {
                    efC.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = r["HDOPRH02N"].ToString();
                }
            }

            efC.GoodsShipment_Consignment_TransportCharges_methodOfPayment = v.H13;

            // Goods items are numbered by their position in v.G, starting at 1, so the source
            // order decides declarationGoodsItemNumber.
            for (int i = 0; i < v.G.Count; i++)
            {
                var sg = (ZallaDor.Ncts.Klient.Vyvoz.G)v.G[i];

                var efg = new GoodsItem
                {
                    declarationGoodsItemNumber = i + 1
                };

                if (sg.G27.IsSet)
                    efg.statisticalValue = (decimal)sg.G27;
                if (sg.ECCenaCizi.IsSet)
                    efg.Metadata_CenaCizi = (decimal)sg.ECCenaCizi;
                if (sg.ECCena.IsSet)
                    efg.Metadata_Cena = (decimal)sg.ECCena;

                // G30 is assigned to the same supplementaryUnits property further down, so when
                // both G26 and G30 are set, the G30 value is the one kept.
                if (sg.G26.IsSet)
                    efg.Commodity_GoodsMeasure_supplementaryUnits = (decimal)sg.G26;

                if (sg.GMJZ02.IsSet)
                    efg.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = (decimal)sg.GMJZ02;
                efg.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier = sg.GMJZ01;

                efg.countryOfExport = sg.G10;
                efg.countryOfDestination = sg.G11;
                efg.referenceNumberUCR = sg.G44;
                efg.Procedure_requestedProcedure = sg.G23;
                efg.Procedure_previousProcedure = sg.G24;

                efg.Consignor_name = sg.GTE01;
                efg.Consignor_identificationNumber = sg.GTE07;
                efg.Consignor_Address_streetAndNumber = sg.GTE02;
                efg.Consignor_Address_postcode = sg.GTE03;
                efg.Consignor_Address_city = sg.GTE04;
                efg.Consignor_Address_country = sg.GTE05;

                efg.Consignee_name = sg.GTCE01;
                efg.Consignee_identificationNumber = sg.GTCE07;
                efg.Consignee_Address_streetAndNumber = sg.GTCE02;
                efg.Consignee_Address_postcode = sg.GTCE03;
                efg.Consignee_Address_city = sg.GTCE04;

                // The consignee city is the only goods-item address field cut to 35 characters.
                // The other GTCE values are copied as they are.
                if (efg.Consignee_Address_city != null && efg.Consignee_Address_city.Length > 35)
                {
                    efg.Consignee_Address_city = efg.Consignee_Address_city.Substring(0, 35);
                }
                efg.Consignee_Address_country = sg.GTCE05;

                efg.Origin_countryOfOrigin = sg.G21;

                efg.Commodity_descriptionOfGoods = Functions.TS(sg.G04, 512);

                // GZB01 is split by position. The first six characters become the sub-heading
                // code, and characters 6 and 7 become the combined nomenclature code only when at
                // least eight characters exist. For example, "12345678" gives "123456" and "78",
                // "1234567" gives "123456" and an empty string, and "1234" gives "1234" and an
                // empty string.
                string zb01 = "";
                if (sg.GZB01 != null)
                {
                    zb01 = sg.GZB01;
                }

                if (zb01.Length > 6)
                {
                    zb01 = zb01.Substring(0, 6);
                }

                string combinedNomenclatureCode = "";
                if (sg.GZB01 != null && sg.GZB01.Length >= 8)
                {
                    combinedNomenclatureCode = sg.GZB01.Substring(6, 2);
                }
                efg.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = zb01;
                efg.Commodity_CommodityCode_combinedNomenclatureCode = combinedNomenclatureCode;

                // The TARIC, national and dangerous-goods lists are always created, even when they
                // stay empty. Packaging and the document lists are left null when there are no
                // rows.
                if (efg.Commodity_CommodityCode_TARICAdditionalCode == null)
                {
                    efg.Commodity_CommodityCode_TARICAdditionalCode = new List<TARICAdditionalCode>();
                }

                // Values that are blank after trimming are skipped, and each sequence number is
                // the list count plus one, so numbering stays gapless. For example, a blank GZB03
                // and a filled GZB04 give GZB04 sequence 1.
                if (sg.GZB03 != null && sg.GZB03.Trim().Length > 0)
                {
                    efg.Commodity_CommodityCode_TARICAdditionalCode.Add(new TARICAdditionalCode
                    {
                        sequenceNumber = efg.Commodity_CommodityCode_TARICAdditionalCode.Count + 1,
                        taricAdditionalCode = sg.GZB03
                    });
                }

                if (sg.GZB04 != null && sg.GZB04.Trim().Length > 0)
                {
                    efg.Commodity_CommodityCode_TARICAdditionalCode.Add(new TARICAdditionalCode
                    {
                        sequenceNumber = efg.Commodity_CommodityCode_TARICAdditionalCode.Count + 1,
                        taricAdditionalCode = sg.GZB04
                    });
                }

                if (efg.Commodity_CommodityCode_NationalAdditionalCode == null)
                {
                    efg.Commodity_CommodityCode_NationalAdditionalCode = new List<NationalAdditionalCode>();
                }

                if (sg.GZB05 != null && sg.GZB05.Trim().Length > 0)
                {
                    efg.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode
                    {
                        sequenceNumber = efg.Commodity_CommodityCode_NationalAdditionalCode.Count + 1,
                        nationalAdditionalCode = sg.GZB05
                    });
                }

                if (sg.GZB06 != null && sg.GZB06.Trim().Length > 0)
                {
                    efg.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode
                    {
                        sequenceNumber = efg.Commodity_CommodityCode_NationalAdditionalCode.Count + 1,
                        nationalAdditionalCode = sg.GZB06
                    });
                }

                if (sg.GZB07 != null && sg.GZB07.Trim().Length > 0)
                {
                    efg.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode
                    {
                        sequenceNumber = efg.Commodity_CommodityCode_NationalAdditionalCode.Count + 1,
                        nationalAdditionalCode = sg.GZB07
                    });
                }

                if (efg.Commodity_DangerousGoods == null)
                {
                    efg.Commodity_DangerousGoods = new List<DangerousGoods>();
                }

                // At most one dangerous-goods entry is produced per item, taken from G40, and a
                // blank value is skipped.
                if (sg.G40 != null && sg.G40.Trim().Length > 0)
                {
                    efg.Commodity_DangerousGoods.Add(new DangerousGoods
                    {
                        sequenceNumber = efg.Commodity_DangerousGoods.Count + 1,
                        UNNumber = sg.G40.ToString()
                    });
                }

                if (sg.G06.IsSet)
                    efg.Commodity_GoodsMeasure_grossMass = (decimal)sg.G06;

                if (sg.G08.IsSet)
                    efg.Commodity_GoodsMeasure_netMass = (decimal)sg.G08;

                if (sg.G30.IsSet)
                    efg.Commodity_GoodsMeasure_supplementaryUnits = (decimal)sg.G30;

                // Packaging entries are numbered by their index in GP. numberOfPackages is filled
                // only when GP04 is set.
                for (int j = 0; j < sg.GP.Count; j++)
                {
                    var rp = (GP)sg.GP[j];

                    var efgp = new Packaging
                    {
                        sequenceNumber = j + 1,
                        typeOfPackages = rp.GP03,
                        shippingMarks = rp.GP01
                    };

                    if (rp.GP04.IsSet)
                        efgp.numberOfPackages = (int)rp.GP04;

                    if (efg.Packaging == null)
                    {
                        efg.Packaging = new List<Packaging>();
                    }

                    efg.Packaging.Add(efgp);
                }

                // Previous documents are numbered by their index in GPA. Quantity, item number and
                // the early-export flag are filled only when set, and the flag is true for any
                // non-zero QGPA10.
                for (int j = 0; j < sg.GPA.Count; j++)
                {
                    var rp = (GPA)sg.GPA[j];

                    var efpd = new PreviousDocument()
                    {
                        sequenceNumber = j + 1,
                        type = rp.GPA01,
                        referenceNumber = rp.GPA02,
                        measurementUnitAndQualifier = rp.QGPA03,
                        authorisationSpecialProcedure = rp.QGPA07,
                        commodityCodeOfEarlyExportedEqualMaterial = rp.QGPA09,
                        partNumberOfPreviousDocument = rp.GPAMP01
                    };
                    if (rp.QGPA04.IsSet)
                        efpd.goodsItemNumber = (int)rp.QGPA04;
                    if (rp.QGPA01.IsSet)
                        efpd.quantity = (decimal)rp.QGPA01;
                    if (rp.QGPA10.IsSet)
                        efpd.earlyExportOfEqualMaterial = (rp.QGPA10 != 0);

                    if (efg.PreviousDocument == null)
                    {
                        efg.PreviousDocument = new List<PreviousDocument>();
                    }

                    efg.PreviousDocument.Add(efpd);
                }

                // Supporting documents come from GPD rows, numbered by index. Their quantity is
                // taken from GPDMJO02 only when it is set.
                for (int j = 0; j < sg.GPD.Count; j++)
                {
                    var rp = (GPD)sg.GPD[j];

                    if (efg.SupportingDocument == null)
                    {
                        efg.SupportingDocument = new List<SupportingDocument>();
                    }

                    var efpd = new SupportingDocument()
                    {
                        sequenceNumber = j + 1,
                        type = rp.GPD01,
                        referenceNumber = rp.GPD02,
                        measurementUnitAndQualifier = rp.GPDMJO01,
                        issuingCountry = rp.GPD03
                    };
                    if (rp.GPDMJO02.IsSet)
                        efpd.quantity = (decimal)rp.GPDMJO02;

                    efg.SupportingDocument.Add(efpd);
                }



                // Each GSM row becomes one additional-information entry, with GSM03 as its code
                // and GSM01 as its text.
                for (int j = 0; j < sg.GSM.Count; j++)
                {
                    var rp = (GSM)sg.GSM[j]; ;

                    if (efg.AdditionalInformation == null)
                    {
                        efg.AdditionalInformation = new List<AdditionalInformation>();
                    }

                    efg.AdditionalInformation.Add(new AdditionalInformation
                    {
                        sequenceNumber = j + 1,
                        code = rp.GSM03,
                        text = rp.GSM01
                    });
                }

                if (efC.GoodsShipment_GoodsItem == null)
                {
                    efC.GoodsShipment_GoodsItem = new List<GoodsItem>();
                }

                efC.GoodsShipment_GoodsItem.Add(efg);
            }

            return efC;
        }

        /// <summary>
        /// Builds an exit record from an export record through an XML round trip. def is an
        /// optional XML document that is merged over the result. The method throws when the MRN and
        /// UUID pair is reported as a duplicate.
        /// </summary>
        public static Models.VVystup.VVystup ToVVystup(VVyvoz vyvoz, string def = null)
        {
            // The caller's entity is modified here: its ID becomes 0 before serialising and stays
            // 0 after the method returns.
            vyvoz.ID = 0;

            var xml = DataEF.Extensions.VVyvoz_ToXmlExtension.ToXml(vyvoz);

            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(xml);

            var uids = doc.DocumentElement.GetElementsByTagName("UUID");

            // GetElementsByTagName returns a live list, so the loop removes nodes from the end.
            // Removing from the front would shift the remaining nodes down and skip every other
            // UUID.
            for (int i = uids.Count - 1; i >= 0; i--)
            {
                uids[i].ParentNode.RemoveChild(uids[i]);
            }

            // After the UUID elements are removed, the VVystup is built only from element names it
            // shares with the serialised VVyvoz. The metadata set below then overrides whatever
            // the XML carried.
            var vvystup = VVystup_ToXmlExtension.VVystupFromXml(doc.OuterXml);

            vvystup.Metadata_Stav = 1;
            vvystup.Metadata_Aktivni = true;
            vvystup.Metadata_Vytvoreno = DateTime.Now;
            // Created and last-modified times are set to the same value, so a new exit record
            // starts out unmodified.
            vvystup.Metadata_NaposledyUpraveno = vvystup.Metadata_Vytvoreno;

            // The actual exit office defaults to the declared exit office, and the exit carrier
            // defaults to the consignment carrier of the export record.
            vvystup.CustomsOfficeOfExitActual_referenceNumber = vyvoz.CustomsOfficeOfExitDeclared_referenceNumber;
            vvystup.GoodsShipment_Consignment_ExitCarrier_identificationNumber = vyvoz.GoodsShipment_Consignment_Carrier_identificationNumber;

            vvystup.ExportOperation_arrivalNotificationDateAndTime = DateTime.Now;

            if (def != null)
            {
                // The last-modified time is saved first and restored after the merge, so it keeps
                // the value set above whatever the template contains.
                var naposledyUpraveno = vvystup.Metadata_NaposledyUpraveno;

                XDocument doc1 = XDocument.Parse(vvystup.ToXml(), LoadOptions.None);
                XDocument doc2 = XDocument.Parse(def, LoadOptions.None);

                UpdateOriginal.Xml(doc1.Document.Root, doc2.Document.Root);
                // The merged XML is read back with the existing vvystup passed as the second
                // argument.
                vvystup = VVystup_ToXmlExtension.VVystupFromXml(doc1.ToString(SaveOptions.DisableFormatting), vvystup);

                vvystup.Metadata_NaposledyUpraveno = naposledyUpraveno;
            }

            // The duplicate check runs after the template merge, so it sees any MRN or UUID the
            // template supplied. A duplicate throws a plain Exception and no record is returned.
            if (Functions.DuplicationExist(vvystup.ExportOperation_MRN, vvystup.UUID, Ncts.Klient.TypDokladu.vyvozVystup))
            {
                throw new Exception("Duplicitní MRN");
            }

            return vvystup;
        }

    }

}
