/*
 * Maps a DovozZNH import declaration onto the EF entity Models.DDovozZNH.DDovozZNH in one static
 * method, ToEFC. It copies metadata, import-operation, office, party, consignment and request
 * fields one to one, and turns unset dates and amounts into null. It builds at most one Guarantee
 * and turns each G record into a GoodsShipmentItem with numbered previous documents, supporting
 * documents and duties. Databáze is read for two info values keyed by the document Id. Errors are
 * logged and not rethrown, so the caller receives the entity even when mapping stops part way.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.PostLine.DataEF
{
    public static class ConvertZNH
    {
        /// <summary>
        /// With setId false, ID keeps its default. The Info lookups below still use d.Id in both
        /// cases.
        /// </summary>
        public static Models.DDovozZNH.DDovozZNH ToEFC(DovozZNH d, Databáze db, bool setId = true)
        {
            Models.DDovozZNH.DDovozZNH _x = new Models.DDovozZNH.DDovozZNH();
            try
            {
                if (setId)
                    _x.ID = (int)d.Id;

                _x.Metadata_Nazev = d.Nazev;
                _x.Metadata_Aktivni = true;
                _x.Metadata_Stav = 1;
                _x.Metadata_VlastnikId = d.VlastnikId;
                _x.Metadata_VlastnikPracoviste = d.VlastnikPracoviste;
                // Creation time falls back to the current time when d.Vytvoreno is unset.
                // NaposledyUpraveno is always stamped with the current time, so
                // d.NaposledyUpraveno is never read.
                _x.Metadata_Vytvoreno = d.Vytvoreno.IsSet ? (DateTime)d.Vytvoreno : DateTime.Now;
                _x.Metadata_NaposledyUpraveno = DateTime.Now;
                _x.Metadata_Poznamka = d.Poznamka;
                // Two database reads per conversion, both keyed by (int)d.Id and
                // TypDokladu.DovoznacleniZNH.
                _x.Metadata_Info = db.GetInfo((int)d.Id, TypDokladu.DovoznacleniZNH);
                _x.Metadata_Info2 = db.GetInfo2((int)d.Id, TypDokladu.DovoznacleniZNH);
                _x.Metadata_IdSubjektu = d.IdSubjektu;
                _x.Metadata_Status = d.Status;
                // Optional dates follow one pattern: IsSet gives the value, otherwise null, so an
                // unset source field never becomes a default DateTime.
                _x.Metadata_DeklaracePodana = d.DeklaracePodana.IsSet ? (DateTime)d.DeklaracePodana : (DateTime?)null;
                _x.Metadata_GuidScenareNazev = d.GuidScenare;
                _x.Metadata_DeklarantGuidScenare = d.DeklarantGuidScenare;
                _x.Metadata_CUInfo = d.PrijmovyDoklad;

                _x.ImportOperation_MRN = d.H01;
                _x.ImportOperation_LRN = d.H02;
                _x.ImportOperation_additionalDeclarationType = d.H03B;
                _x.ImportOperation_text = d.H88;
                _x.ImportOperation_releaseDate = d.QPRO01.IsSet ? (DateTime)d.QPRO01 : (DateTime?)null;
                _x.ImportOperation_decisionReason = d.QPRO02;
                _x.ImportOperation_presentationNotificationDueDate = d.QPRO05.IsSet ? (DateTime)d.QPRO05 : (DateTime?)null;
                _x.ImportOperation_declarationAcceptanceDate = d.QPRI01.IsSet ? (DateTime)d.QPRI01 : (DateTime?)null;
                _x.ImportOperation_decisionDate = d.QOD01.IsSet ? (DateTime)d.QOD01 : (DateTime?)null;
                _x.ImportOperation_amendmentReason = d.QOD05;
                // decisionDate is first taken from QOD01 and then overwritten by QDORZP01 when
                // that is set, so QDORZP01 wins. For example, QOD01 set and QDORZP01 unset keeps
                // QOD01's date, while both unset leaves null.
                if (d.QDORZP01.IsSet)
                    _x.ImportOperation_decisionDate = (DateTime)d.QDORZP01;
                _x.ImportOperation_invalidationJustification = d.QDORZP04;

                _x.CustomsOfficeOfImport_referenceNumber = d.COIMP01;
                _x.CustomsOfficeOfPresentation_referenceNumber = d.H78;

                _x.Importer_identificationNumber = d.TCE07;
                _x.Importer_name = d.TCE01;
                _x.Importer_Address_streetAndNumber = d.TCE02;
                _x.Importer_Address_postcode = d.TCE03;
                _x.Importer_Address_city = d.TCE04;
                _x.Importer_Address_country = d.TCE05;

                _x.Declarant_identificationNumber = d.TDKL07;
                _x.Declarant_name = d.TDKL01;
                _x.Declarant_CRSKey = d.TDKL09;
                _x.Declarant_Address_streetAndNumber = d.TDKL02;
                _x.Declarant_Address_postcode = d.TDKL03;
                _x.Declarant_Address_city = d.TDKL04;
                _x.Declarant_Address_country = d.TDKL05;
                _x.Declarant_ContactPerson_name = d.REP01;
                _x.Declarant_ContactPerson_phoneNumber = d.TDKL14;
                _x.Declarant_ContactPerson_eMailAddress = d.TDKL15;

                _x.Representative_identificationNumber = d.REP07N;
                // Representative_status is set only when H16N parses as an int. "2" gives 2, while
                // null, empty or non-numeric text leaves the property at its default without an
                // error.
                if (!string.IsNullOrEmpty(d.H16N))
                {
                    int rep_status;
                    if (int.TryParse(d.H16N, out rep_status))
                        _x.Representative_status = rep_status;
                }
                _x.Representative_ContactPerson_name = d.REP01N;
                _x.Representative_ContactPerson_phoneNumber = d.REP11;
                _x.Representative_ContactPerson_eMailAddress = d.REP12;

                // GoodsShipment - Exporter
                _x.GoodsShipment_Exporter_name = d.TCR01;
                _x.GoodsShipment_Exporter_Address_streetAndNumber = d.TCR02;
                _x.GoodsShipment_Exporter_Address_postcode = d.TCR03;
                _x.GoodsShipment_Exporter_Address_city = d.TCR04;
                _x.GoodsShipment_Exporter_Address_country = d.TCR05;

                // GoodsShipment - Consignment
                _x.GoodsShipment_Consignment_referenceNumberUCR = d.H06;
                _x.GoodsShipment_Consignment_grossMass = d.H45.IsSet ? (decimal)d.H45 : (decimal?)null;
                _x.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = d.H62;
                _x.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = d.H63;

                // Guarantee
                if (!string.IsNullOrEmpty(d.GU01) || !string.IsNullOrEmpty(d.GUF01))
                {
                    Guarantee guarantee = new Guarantee();
                    guarantee.sequenceNumber = 1;
                    // Guarantee GU01 maps to guaranteeType
                    guarantee.guaranteeType = d.GU01;
                    // GUF01, GUF03 are GuaranteeReference sub-fields
                    if (!string.IsNullOrEmpty(d.GUF01) || !string.IsNullOrEmpty(d.GUF03))
                    {
                        // The reference is added only when GUF01 or GUF03 has text. For example,
                        // GU01 "1", GUF01 "GRN001" and GUF03 "ACC01" give one guarantee of type
                        // "1" holding one reference.
                        GuaranteeReference gref = new GuaranteeReference();
                        gref.sequenceNumber = 1;
                        gref.GRN = d.GUF01;
                        gref.accessCode = d.GUF03;
                        guarantee.GuaranteeReference.Add(gref);
                    }
                    _x.Guarantee.Add(guarantee);
                }

                // Request
                _x.Request_dateAndTime = d.QZPO01.IsSet ? (DateTime)d.QZPO01 : (DateTime?)null;
                _x.Request_description = d.QZPO04;
                _x.Request_expirationDateAndTime = d.QZPO05.IsSet ? (DateTime)d.QZPO05 : (DateTime?)null;

                // GoodsShipmentItems
                int item_number = 0;
                foreach (G g in d.G)
                {
                    item_number++;
                    GoodsShipmentItem gsi = new GoodsShipmentItem();
                    gsi.goodsItemNumber = item_number;
                    gsi.declarationGoodsItemNumber = g.G01.IsSet ? (int)g.G01 : (int?)null;
                    gsi.Commodity_descriptionOfGoods = Functions.TS(g.G04, 512);
                    // GZB01 is split by position. The first six characters become the HS
                    // subheading and characters seven and eight the CN code, so "12345678" gives
                    // "123456" and "78". A seven-character code gives only the subheading, a code
                    // of six or fewer characters is copied whole, anything after the eighth
                    // character is dropped, and null leaves both fields unset.
                    if (g.GZB01 != null)
                    {
                        gsi.Commodity_CommodityCode_harmonizedSystemSubheadingCode = g.GZB01.Length > 6 ? g.GZB01.Substring(0, 6) : g.GZB01;
                        if (g.GZB01.Length >= 8)
                            gsi.Commodity_CommodityCode_combinedNomenclatureCode = g.GZB01.Substring(6, 2);
                    }
                    // GZB05 = VAT rate/additional code (for VATRateAdditionalCode in Commodity_CommodityCode)
                    gsi.Commodity_CommodityCode_VATRateAdditionalCode = g.GZB05;
                    gsi.Commodity_GoodsMeasure_grossMass = g.G_GrossMass.IsSet ? (decimal)g.G_GrossMass : (decimal?)null;
                    gsi.Procedure_requestedProcedure = g.G25;
                    gsi.Procedure_previousProcedure = g.G25D;
                    gsi.IntrinsicValue_currency = g.GHZ01;
                    gsi.IntrinsicValue_amount = g.GHZ02.IsSet ? (decimal)g.GHZ02 : (decimal?)null;
                    gsi.TransportAndInsuranceCostToTheDestination_currency = g.GVV01;
                    gsi.TransportAndInsuranceCostToTheDestination_amount = g.GVV02.IsSet ? (decimal)g.GVV02 : (decimal?)null;

                    // GPA — PreviousDocument
                    foreach (GPA gpa in g.GPA)
                    {
                        PreviousDocument pd = new PreviousDocument();
                        // Count + 1 is taken on a list that starts empty for each new item, so
                        // numbering restarts at 1 for every goods item and follows the order of
                        // the source list.
                        pd.sequenceNumber = gsi.PreviousDocument.Count + 1;
                        pd.type = gpa.GPA01;
                        pd.referenceNumber = gpa.GPA02;
                        pd.transportDocumentReferenceNumber = gpa.QGPA16;
                        pd.goodsItemIdentifier = gpa.QGPA04.IsSet ? (int)gpa.QGPA04 : (int?)null;
                        pd.houseConsignmentSequenceNumber = gpa.QGPA17.IsSet ? (int)gpa.QGPA17 : (int?)null;
                        gsi.PreviousDocument.Add(pd);
                    }

                    // GPD — SupportingDocument
                    foreach (GPD gpd in g.GPD)
                    {
                        SupportingDocument sd = new SupportingDocument();
                        sd.sequenceNumber = gsi.SupportingDocument.Count + 1;
                        sd.type = gpd.GPD01;
                        sd.referenceNumber = gpd.GPD02;
                        gsi.SupportingDocument.Add(sd);
                    }

                    // GPOPLV — DutiesAndTaxes
                    foreach (GPOPLV gpoplv in g.GPOPLV)
                    {
                        DutiesAndTaxes dat = new DutiesAndTaxes();
                        dat.sequenceNumber = gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes.Count + 1;
                        dat.taxType = gpoplv.GPOPLV01;
                        dat.payableTaxAmount = gpoplv.GPOPLV02.IsSet ? (decimal)gpoplv.GPOPLV02 : (decimal?)null;
                        gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes.Add(dat);
                    }
                    // GPOPLL entries go into the same DutiesAndTaxes list after the GPOPLV
                    // entries, so their numbers continue: one GPOPLV and one GPOPLL give sequence
                    // numbers 1 and 2. The amount here comes from GPOPLL05.
                    foreach (GPOPLL gpopll in g.GPOPLL)
                    {
                        DutiesAndTaxes dat = new DutiesAndTaxes();
                        dat.sequenceNumber = gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes.Count + 1;
                        dat.taxType = gpopll.GPOPLL01;
                        dat.payableTaxAmount = gpopll.GPOPLL05.IsSet ? (decimal)gpopll.GPOPLL05 : (decimal?)null;
                        gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes.Add(dat);
                    }

                    // An item is attached only after all its children are added. An exception
                    // inside the loop therefore drops the current item and all later ones.
                    _x.GoodsShipment_GoodsShipmentItem.Add(gsi);
                }
            }
            catch (Exception e)
            {
                // Any exception ends the mapping at that point. It is logged with its full text
                // and not rethrown, so every field set after that point keeps its default.
                Log.Write("ConvertZNH DDovozZNH ToEFC - Chyba: " + e.ToString());
            }

            // Reached on both paths, so the same object is returned whether or not the mapping
            // finished.
            return _x;
        }
    }
}
