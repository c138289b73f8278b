/*
 * Maps one issued transit document from the client library's older model onto a new TcpV entity by
 * copying fields one by one; the only outside call is the optional db.GetInfo lookup. Data flows
 * from the document header into flat TcpV columns, then into child lists (offices of transit,
 * guarantees, seals, transport means, routing countries) and finally into one house consignment
 * that receives every goods item. Child lists are created on their first element, so a source with
 * no rows leaves that list null rather than empty. The countries dictionary belongs to the caller
 * and is only ever added to, so it can collect entries across several calls.
 */
using System;
using System.Collections.Generic;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.PostLine.DataEF
{
    public static class ConvertTcpVydane
    {
        /// <summary>
        /// Převede vydaný tranzitní doklad starého formátu klienta na doklad TcpV. S setId false
        /// zůstane ID výchozí, takže se doklad uloží jako nový. Je-li countries zadán, doplní se do
        /// něj ke kódu zboží (šestimístný kód položky) první předchozí doklad položky (MRN vývozu).
        /// Údaje, které platí pro celou zásilku (země odeslání a určení, odesílatel, příjemce),
        /// jdou podle příznaků ...ProZasilku do zásilky, jinak k položkám.
        /// </summary>
        public static TcpV ToEFC(this TcpVydane t, Ncts.Klient.Databáze db, bool setId = true, Dictionary<string, string> countries = null)
        {
            var efC = new TcpV();

            if (setId) efC.ID = (int)t.Id;
            efC.Metadata_Nazev = t.Nazev;
            // Every converted document is marked active and gets the fixed state value 1, whatever
            // the source holds; the source's own status is copied separately into Metadata_Status.
            efC.Metadata_Aktivni = true;
            efC.Metadata_Stav = 1;
            // Source fields with IsSet are copied only when set, so an unset value leaves the
            // target property at whatever TcpV initialises it to instead of casting an empty
            // value.
            if (t.VlastnikId.IsSet) efC.Metadata_VlastnikId = (long)t.VlastnikId;
            efC.Metadata_VlastnikPracoviste = t.VlastnikPracoviste;
            // Creation time falls back to the conversion time when the source has none, while
            // last-modified is always the conversion time, so both are nearly equal for a document
            // without Vytvoreno.
            efC.Metadata_Vytvoreno = t.Vytvoreno.IsSet ? (DateTime)t.Vytvoreno : DateTime.Now;
            efC.Metadata_NaposledyUpraveno = DateTime.Now;
            efC.Metadata_Poznamka = t.Poznamka;
            efC.Metadata_IdSubjektu = t.IdSubjektu;
            efC.Metadata_CisloJednacihoPovoleni = t.CisloJednacihoPovoleni;
            efC.Metadata_KodoveCislo = t.KodoveCislo;
            efC.Metadata_PrijmovyDoklad = t.PrijmovyDoklad;
            efC.Metadata_Status = t.Status;
            efC.Metadata_DeklarantGuidScenare = t.DeklarantGuidScenare;
            if (t.DopravaProcentaMimoEU.IsSet) efC.Metadata_DopravaProcentaMimoEU = (decimal)t.DopravaProcentaMimoEU;
            if (t.DopravaProcentaCZ.IsSet) efC.Metadata_DopravaProcentaCZ = (decimal)t.DopravaProcentaCZ;
            efC.Metadata_DopravaDestinace = t.DopravaDestinace;
            if (t.DopravaHradi.IsSet) efC.Metadata_DopravaHradi = (int)t.DopravaHradi;
            if (t.DopravaCastka.IsSet) efC.Metadata_DopravaCastka = (decimal)t.DopravaCastka;
            efC.Metadata_DopravaMena = t.DopravaMena;
            if (t.SazbaCelnihoDluhu.IsSet) efC.Metadata_SazbaCelnihoDluhu = (decimal)t.SazbaCelnihoDluhu;
            if (t.DeklaracePodana.IsSet) efC.Metadata_DeklaracePodana = (DateTime)t.DeklaracePodana;
            // This needs both a database and a set Id, and it reads t.Id even when setId is false,
            // so a copy made for saving as new still carries the source document's info.
            if (db != null && t.Id.IsSet) efC.Metadata_Info = db.GetInfo((int)t.Id, Ncts.Klient.TypDokladu.TcpVydane);

            efC.TransitOperation_MRN = t.H01;
            efC.TransitOperation_LRN = t.RefCis;
            efC.TransitOperation_declarationType = t.H05;

            efC.CustomsOfficeOfDeparture_referenceNumber = t.H07;
            efC.CustomsOfficeOfDestinationDeclared_referenceNumber = t.CODS01;
            if (t.COT != null)
            {
                // Offices of transit are numbered from 1 in row order, so row 0 becomes sequence
                // 1.
                for (int i = 0; i < t.COT.Rows.Count; i++)
                {
                    if (efC.CustomsOfficeOfTransitDeclared == null) efC.CustomsOfficeOfTransitDeclared = new List<CustomsOfficeOfTransitDeclared>();
                    efC.CustomsOfficeOfTransitDeclared.Add(new CustomsOfficeOfTransitDeclared { sequenceNumber = i + 1, referenceNumber = t.COT[i].COT01 });
                }
            }

            efC.HolderOfTheTransitProcedure_name = t.TP01;
            efC.HolderOfTheTransitProcedure_Address_streetAndNumber = t.TP02;
            efC.HolderOfTheTransitProcedure_Address_postcode = t.TP03;
            efC.HolderOfTheTransitProcedure_Address_city = t.TP04;
            efC.HolderOfTheTransitProcedure_Address_country = t.TP05;
            efC.HolderOfTheTransitProcedure_identificationNumber = t.TP07;

            efC.Representative_identificationNumber = t.REP07N;
            efC.Representative_ContactPerson_name = t.REP01;

            // Each guarantee gets sequence i + 1, and its references are numbered from 1 within
            // that guarantee; the second reference of the first guarantee has guarantee sequence 1
            // and reference sequence 2.
            for (int i = 0; i < t.GU.Count; i++)
            {
                var gu = (GU)t.GU[i];
                var guarantee = new Guarantee { sequenceNumber = i + 1, guaranteeType = gu.GU01 };
                for (int j = 0; j < gu.GUF.Count; j++)
                {
                    var guf = (GUF)gu.GUF[j];
                    if (guarantee.GuaranteeReference == null) guarantee.GuaranteeReference = new List<GuaranteeReference>();
                    var reference = new GuaranteeReference { sequenceNumber = j + 1, GRN = guf.GUF01, accessCode = guf.GUF03 };
                    if (guf.GUF05.IsSet) reference.amountToBeCovered = (decimal)guf.GUF05;
                    guarantee.GuaranteeReference.Add(reference);
                }
                if (efC.Guarantee == null) efC.Guarantee = new List<Guarantee>();
                efC.Guarantee.Add(guarantee);
            }

            // The two ProZasilku country flags are independent: when a flag is set, the header
            // country goes to the consignment; when it is clear, the consignment field stays empty
            // and each item takes G10 or G11 in the item loop.
            if (t.ZemeOdeslaniProZasilku) efC.Consignment_countryOfDispatch = t.H09;
            if (t.ZemeUrceniProZasilku) efC.Consignment_countryOfDestination = t.H04;
            // The indicator is true only when H25 is set and non-zero; an unset H25 gives false
            // rather than leaving the value open.
            efC.Consignment_containerIndicator = t.H25.IsSet && t.H25 != 0;
            if (t.H17.IsSet) efC.Consignment_inlandModeOfTransport = (int)t.H17;
            if (t.QDOR07.IsSet) efC.Consignment_modeOfTransportAtTheBorder = (int)t.QDOR07;
            if (t.H45.IsSet) efC.Consignment_grossMass = (decimal)t.H45;
            efC.Consignment_referenceNumberUCR = Functions.TS(t.H06, 35);

            if (t.ZucastnenyOdesilatelProZasilku)
            {
                efC.Consignment_Consignor_name = t.TCR01;
                efC.Consignment_Consignor_Address_streetAndNumber = t.TCR02;
                efC.Consignment_Consignor_Address_postcode = t.TCR03;
                efC.Consignment_Consignor_Address_city = t.TCR04;
                efC.Consignment_Consignor_Address_country = t.TCR05;
                efC.Consignment_Consignor_identificationNumber = t.TCR07;
            }
            if (t.ZucastnenyPrijemceProZasilku)
            {
                efC.Consignment_Consignee_name = t.TCE01;
                efC.Consignment_Consignee_Address_streetAndNumber = t.TCE02;
                efC.Consignment_Consignee_Address_postcode = t.TCE03;
                efC.Consignment_Consignee_Address_city = t.TCE04;
                efC.Consignment_Consignee_Address_country = t.TCE05;
                efC.Consignment_Consignee_identificationNumber = t.TCE07;
            }

            // Závěry: jedno přepravní zařízení, jen když je kladný počet závěr.
            if (t.SI01.IsSet && (int)t.SI01 > 0)
            {
                // Only one transport equipment is created, and SI01 of zero or less gives none
                // even if SIID has rows. numberOfSeals and the SIID rows are not compared, so a
                // count of 3 with two rows yields three declared seals and two Seal entries.
                var equipment = new TransportEquipment { sequenceNumber = 1, numberOfSeals = (int)t.SI01 };
                for (int i = 0; t.SIID != null && i < t.SIID.Rows.Count; i++)
                {
                    if (equipment.Seal == null) equipment.Seal = new List<Seal>();
                    equipment.Seal.Add(new Seal { sequenceNumber = i + 1, identifier = t.SIID[i].SIID01 });
                }
                efC.Consignment_TransportEquipment = new List<TransportEquipment> { equipment };
            }

            // The null check sits in the loop condition, so a null QSPV just runs zero iterations.
            for (int i = 0; t.QSPV != null && i < t.QSPV.Rows.Count; i++)
            {
                if (efC.Consignment_DepartureTransportMeans == null) efC.Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();
                efC.Consignment_DepartureTransportMeans.Add(new DepartureTransportMeans
                {
                    sequenceNumber = i + 1,
                    identificationNumber = t.QSPV[i].QSPV01,
                    nationality = t.QSPV[i].QSPV02
                });
            }

            for (int i = 0; i < t.ITI.Count; i++)
            {
                if (efC.Consignment_CountryOfRoutingOfConsignment == null) efC.Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
                // Routing countries come from ToString of each ITI entry and are numbered from 1
                // in list order.
                efC.Consignment_CountryOfRoutingOfConsignment.Add(new CountryOfRoutingOfConsignment { sequenceNumber = i + 1, country = t.ITI[i].ToString() });
            }

            // Starý doklad nemá dílčí zásilky: všechny položky patří do jedné.
            var house = new HouseConsignment { sequenceNumber = 1, ConsignmentItem = new List<ConsignmentItem>() };
            // The single house consignment gets the same gross mass as the whole consignment,
            // because it holds all the items.
            if (t.H45.IsSet) house.grossMass = (decimal)t.H45;
            efC.Consignment_HouseConsignment = new List<HouseConsignment> { house };

            for (int i = 0; i < t.G.Count; i++)
            {
                var g = (G)t.G[i];
                // Both item numbers are the 1-based position in t.G, so the third source item
                // becomes 3 in both fields.
                var item = new ConsignmentItem
                {
                    goodsItemNumber = i + 1,
                    declarationGoodsItemNumber = i + 1,
                    declarationType = g.G03,
                    referenceNumberUCR = g.G44,
                    previousRegime = g.G24,
                    TransportCharges_methodOfPayment = g.G41,
                    Commodity_descriptionOfGoods = Functions.TS(g.G04, 512)
                };
                if (!t.ZemeOdeslaniProZasilku) item.countryOfDispatch = g.G10;
                if (!t.ZemeUrceniProZasilku) item.countryOfDestination = g.G11;

                // The code is split by position: 84713000 gives subheading 847130 and combined
                // nomenclature code 00. A 7-character code keeps its first six characters and gets
                // an empty CN code, and six or fewer characters go whole into the subheading. A
                // null G02 counts as empty and gives two empty codes.
                string kod = g.G02 ?? "";
                item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = kod.Length > 6 ? kod.Substring(0, 6) : kod;
                item.Commodity_CommodityCode_combinedNomenclatureCode = kod.Length >= 8 ? kod.Substring(6, 2) : "";

                if (g.G06.IsSet) item.Commodity_GoodsMeasure_grossMass = (decimal)g.G06;
                if (g.G08.IsSet) item.Commodity_GoodsMeasure_netMass = (decimal)g.G08;
                if (g.G08N.IsSet) item.Commodity_GoodsMeasure_supplementaryUnits = (decimal)g.G08N;
                if (g.G18N.IsSet) item.Metadata_CelniHodnota = (long)g.G18N;

                // A single dangerous-goods entry is made from G40 only when it has non-whitespace
                // text.
                if (!string.IsNullOrWhiteSpace(g.G40))
                    item.Commodity_DangerousGoods = new List<DangerousGoods> { new DangerousGoods { sequenceNumber = 1, UNNumber = g.G40 } };

                if (!t.ZucastnenyPrijemceProZasilku)
                {
                    item.Consignee_name = g.GTCE01;
                    item.Consignee_Address_streetAndNumber = g.GTCE02;
                    item.Consignee_Address_postcode = g.GTCE03;
                    item.Consignee_Address_city = g.GTCE04;
                    item.Consignee_Address_country = g.GTCE05;
                    item.Consignee_identificationNumber = g.GTCE07;
                }
                // The guard checks only Consignor_name. If the first item has no GTCR01, the next
                // item fills all six house fields, and this repeats until some item supplies a
                // name.
                if (!t.ZucastnenyOdesilatelProZasilku && house.Consignor_name == null)
                {
                    // Odesílatel je v nové zprávě jen u dílčí zásilky; bere se od první položky.
                    house.Consignor_name = g.GTCR01;
                    house.Consignor_Address_streetAndNumber = g.GTCR02;
                    house.Consignor_Address_postcode = g.GTCR03;
                    house.Consignor_Address_city = g.GTCR04;
                    house.Consignor_Address_country = g.GTCR05;
                    house.Consignor_identificationNumber = g.GTCR07;
                }

                for (int j = 0; j < g.GP.Count; j++)
                {
                    var gp = (GP)g.GP[j];
                    // Packaging, previous documents, supporting documents and additional
                    // information are each numbered from 1 per item, in source order.
                    var packaging = new Packaging { sequenceNumber = j + 1, typeOfPackages = gp.GP03, shippingMarks = gp.GP01 };
                    if (gp.GP04.IsSet) packaging.numberOfPackages = (int)gp.GP04;
                    if (item.Packaging == null) item.Packaging = new List<Packaging>();
                    item.Packaging.Add(packaging);
                }

                for (int j = 0; j < g.GPA.Count; j++)
                {
                    var gpa = (GPA)g.GPA[j];
                    var previous = new PreviousDocument { sequenceNumber = j + 1, type = gpa.GPA01, referenceNumber = gpa.GPA02, complementOfInformation = gpa.GPA03 };
                    if (item.PreviousDocument == null) item.PreviousDocument = new List<PreviousDocument>();
                    item.PreviousDocument.Add(previous);
                }

                for (int j = 0; j < g.GPD.Count; j++)
                {
                    var gpd = (GPD)g.GPD[j];
                    if (item.SupportingDocument == null) item.SupportingDocument = new List<SupportingDocument>();
                    item.SupportingDocument.Add(new SupportingDocument { sequenceNumber = j + 1, type = gpd.GPD01, referenceNumber = gpd.GPD02, complementOfInformation = gpd.GPD04 });
                }

                for (int j = 0; j < g.GSM.Count; j++)
                {
                    var gsm = (GSM)g.GSM[j];
                    if (item.AdditionalInformation == null) item.AdditionalInformation = new List<AdditionalInformation>();
                    item.AdditionalInformation.Add(new AdditionalInformation { sequenceNumber = j + 1, code = gsm.GSM03, text = gsm.GSM01 });
                }

                // Only the item's first previous document counts, and only with a non-empty
                // reference; a non-null PreviousDocument already has at least one entry.
                // ContainsKey keeps the first reference for a subheading and keeps Add from
                // throwing on a repeated key: two items with subheading 847130 and references A
                // then B leave A in the dictionary.
                if (countries != null && item.PreviousDocument != null && !string.IsNullOrEmpty(item.PreviousDocument[0].referenceNumber)
                    && !countries.ContainsKey(item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode))
                {
                    countries.Add(item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode, item.PreviousDocument[0].referenceNumber);
                }

                house.ConsignmentItem.Add(item);
            }
            // This equals the number of items added to the single house consignment.
            efC.Metadata_PocetPolozek = t.G.Count;

            return efC;
        }
    }
}
