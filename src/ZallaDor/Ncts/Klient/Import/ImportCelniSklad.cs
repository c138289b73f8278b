/*
 * Imports one customs-warehouse declaration from XML into the import-declaration database table.
 * The constructor shows a modal file-selection dialog and loads the chosen XML as a definition. It
 * reads the import code from that definition and, for the one supported code, parses a separate
 * data file. The definition is deserialized into a `DDovozCP` template, and its first goods item
 * becomes the pattern that each source goods item is copied from. `ConvertHeader` and
 * `ConvertItem` then fill the entity from the parsed source. The result is saved in a fresh
 * database context, and its ID ends up in `NewDocId`.
 */
using Common;
using DatabazeEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.Common;
using ZallaDor.Common.Extensions;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ImportDeclaration = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;
using GoodsItem2 = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using GoodsDocument = ZallaDor.Ncts.Klient.Dovoz_CP.GPD;
using GoodsAdditionalInfo = ZallaDor.Ncts.Klient.Dovoz_CP.GPA;
using GoodsPackaging = ZallaDor.Ncts.Klient.Dovoz_CP.GP;

namespace ZallaDor.Ncts.Klient.Import
{
    public class ImportCelniSklad
    {
        /// <summary>
        /// Code lists held for the whole import; `ConvertHeader` uses them to look up the exchange
        /// rate for the transaction currency.
        /// </summary>
        private readonly Ciselniky _cis;
        /// <summary>
        /// Written unchanged into `Metadata_VlastnikId` of the saved declaration; it may stay null.
        /// </summary>
        public long? VlastnikId { get; set; } = null;
        public string VlastnikPracoviste { get; set; } = null;
        /// <summary>
        /// Starts as the code picked in the dialog and is then replaced by the code read from the
        /// definition XML; the switch in the constructor dispatches on it.
        /// </summary>
        public string code = "";

        /// <summary>
        /// Stays -1 when the dialog is cancelled, when the code matches no case, or when header or
        /// item conversion fails; otherwise it holds the ID of the newly saved declaration.
        /// </summary>
        public int NewDocId { get; set; } = -1;

        /// <summary>
        /// Everything runs from the constructor, so creating the object performs the whole import.
        /// `fileName` is the data file to parse, while the dialog supplies the definition XML.
        /// </summary>
        public ImportCelniSklad(TypDokladu typDokladu, string fileName, Ciselniky cis, Databáze db, long? vlastnikId = null, string vlastnikPracoviste = null)
        {
            _cis = cis;
            VlastnikId = vlastnikId;
            VlastnikPracoviste = vlastnikPracoviste;
            FormImportSelect formImportSelect = new FormImportSelect(typDokladu, typDokladuExt: "xml");
            formImportSelect.ShowDialog();

            if (formImportSelect.DialogResult == DialogResult.OK)
            {
                // The wait cursor is set here and is not reset in this method.
                Cursor.Current = Cursors.WaitCursor;

                code = formImportSelect.selectedCode;

                XmlDocument doc = new XmlDocument();
                // The document loaded here is the definition, not the data; it is later passed to
                // `ImportDDovozCP001` as `def`.
                doc.Load(formImportSelect.selectedFilename);

                try
                {
                    // `GetCode` returns an empty string when the node is missing, which also
                    // replaces the dialog's code. The dialog's code survives only if the lookup
                    // throws, since the empty catch swallows that exception.
                    code = GetCode(doc);
                }
                catch
                {
                }

                switch (code)
                {
                    case "DDovozCP001": // Import dovozu (PLATFORM)
                        {
                            // Only this code triggers an import; any other value leaves `NewDocId`
                            // at -1.
                            NewDocId = ImportDDovozCP001(fileName, doc, cis, db);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Builds the declaration from the template in `def` and the data in `filePath`. Returns -1
        /// as soon as the header or any item fails to convert, and in that case nothing is saved.
        /// </summary>
        private int ImportDDovozCP001(string filePath, XmlDocument def, Ciselniky cis, Databáze db)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(filePath);

            ImportDeclaration ddovozCP = null;
            // Parses the data file into the source model; its header fields and its `G` collection
            // of goods items feed the conversion below.
            ddovozCP = new ImportDeclaration(cis, xml);
            // The template may already contain goods shipments and items. Its first item is used
            // as the starting point for every imported item.
            DDovozCP dDovozCP = DDovozCP_ToXmlExtension.DDovozCPFromXml(def.OuterXml);
            GoodsShipmentItem gsiSource = null;
            if (dDovozCP.GoodsShipment.Count > 0 && dDovozCP.GoodsShipment[0].GoodsShipmentItem.Count > 0)
            {
                gsiSource = dDovozCP.GoodsShipment[0].GoodsShipmentItem[0];
                // The template items are cleared so that the shipment ends up with exactly one
                // item per source goods item.
                dDovozCP.GoodsShipment[0].GoodsShipmentItem.Clear();
            }

            // If the template has no shipment, `ConvertHeader` creates one, so index 0 is valid
            // for the item additions below.
            bool isOk = ConvertHeader(dDovozCP, ddovozCP, db);
            if (!isOk) return -1;

            int itemIndex = 0;
            GoodsShipmentItem itemDestination = null;
            foreach (GoodsItem2 item in ddovozCP.G)
            {
                itemIndex++;
                // Each item starts as a separate deep copy of the template item, so collections
                // added by `ConvertItem` are not shared between items. Without a template, an
                // empty item is used.
                itemDestination = gsiSource == null ? new GoodsShipmentItem() :
                    gsiSource.DeepCopyJson<GoodsShipmentItem>(false, false);

                // `itemIndex` is 1-based, so the first source item gets goods item number 1.
                isOk = ConvertItem(itemIndex, itemDestination, ddovozCP, item, db);
                if (isOk)
                {
                    dDovozCP.GoodsShipment[0].GoodsShipmentItem.Add(itemDestination);
                }
                else
                {
                    // A single failed item abandons the whole import; the partly built entity is
                    // never saved.
                    return -1;
                }
            }

            // metadata
            dDovozCP.Metadata_Aktivni = true;
            // The new declaration enters the workflow in the `Porizovano` state, with
            // `Nespecifikovano` recorded as its previous state.
            dDovozCP.Metadata_Stav = (int) ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.Porizovano;
            dDovozCP.Metadata_PredchoziStav = (int)ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.Nespecifikovano;
            dDovozCP.Metadata_Vytvoreno = DateTime.Now;
            dDovozCP.Metadata_NaposledyUpraveno = DateTime.Now;
            dDovozCP.Metadata_VlastnikId = VlastnikId;
            dDovozCP.Metadata_VlastnikPracoviste = VlastnikPracoviste;
            // The declaration is named after the data file without its extension, for example
            // "import_01" for "C:\data\import_01.xml".
            dDovozCP.Metadata_Nazev = System.IO.Path.GetFileNameWithoutExtension(filePath);
            // Counts items across all shipments; after the loop this equals the number of source
            // goods items plus any items already in later template shipments.
            dDovozCP.Metadata_PocetPolozek = dDovozCP.GoodsShipment.Sum(shipment => shipment.GoodsShipmentItem.Count);
            dDovozCP.Metadata_PocetPriloh = 0;

            // inicializace nového kontextu
            var db1 = Queries.GetNewDbContext();
            // A new context is created just for this insert and disposed after `SaveChanges`. The
            // generated ID is then read from the entity once the context is gone.
            db1.DDovozCP.Add(dDovozCP);
            db1.SaveChanges();
            Queries.DataContextDispose(db1);

            // return new value
            return dDovozCP.ID;
        }

        /// <summary>
        /// Copies importer, declarant and shipment-level data from the source header. Returns
        /// false, after logging the exception, if any assignment throws.
        /// </summary>
        private bool ConvertHeader(DDovozCP ddovozCP, ImportDeclaration source, Databáze db)
        {
            bool ok = false;

            try
            {
                // Importer and most declarant fields are overwritten even when the source value is
                // empty, replacing any template value.
                ddovozCP.Importer_identificationNumber =  source.TCE08; // dovozce IČ
                ddovozCP.Importer_name = source.TCE01; // Jméno nebo název dovozce
                ddovozCP.Importer_Address_streetAndNumber = source.TCE02; // Ulice a číslo
                ddovozCP.Importer_Address_postcode = source.TCE03; // PSČ
                ddovozCP.Importer_Address_city = source.TCE04; // Obec
                ddovozCP.Importer_Address_country = source.TCE05; // Stát
                ddovozCP.Declarant_identificationNumber = source.TDKL09; // deklarant IČ
                ddovozCP.Declarant_name = source.TDKL01; // Jméno nebo název deklaranta
                ddovozCP.Declarant_Address_streetAndNumber = source.TDKL02; // Ulice a číslo
                // Only the declarant postcode keeps the template value when the source has none.
                if (!String.IsNullOrEmpty(source.TDKL03)) ddovozCP.Declarant_Address_postcode = source.TDKL03; // PSČ
                ddovozCP.Declarant_Address_city = source.TDKL04; // Obec
                ddovozCP.Declarant_Address_country = source.TDKL05; // Stát
                // item
                GoodsShipment item = null; bool itemIsNew = false;
                // Reuses the template's first shipment when present; otherwise it creates one that
                // is appended only after all fields succeed.
                if (ddovozCP.GoodsShipment.Count == 0) { item = new GoodsShipment(); itemIsNew = true; } // nová položka
                else { item = ddovozCP.GoodsShipment[0]; } // existující položka
                item.sequenceNumber = 1;
                if (!String.IsNullOrEmpty(source.H06)) item.Consignment_referenceNumberUCR = source.H06; // Identifikátor citlivé transakce
                // The same reference is copied to metadata, presumably so the declaration can be
                // identified without opening the shipment.
                if (!String.IsNullOrEmpty(source.H06)) ddovozCP.Metadata_referenceNumberUCR = source.H06;
                if (!String.IsNullOrEmpty(source.H09)) item.CountryOfDispatch_countryOfDispatch = source.H09; // KOd státu původu zásilky
                if (!String.IsNullOrEmpty(source.H04)) item.Destination_countryOfDestination = source.H04; // Kód země destinace
                if (source.H45.IsSet) item.Consignment_grossMass = source.H45; // Celková hrubá hmotnost zásilky z celní deklarace - H90
                // Only the value 1 maps to true; any other set value becomes false.
                if (source.H25.IsSet) item.Consignment_containerIndicator = source.H25 == 1; // Indikátor/označení kontejneru - Hrozí ztráta dat v případě chyby konverze na Boolean
                // The exchange rate is resolved from the code lists by the currency code in
                // `TRAN01`.
                if (!String.IsNullOrEmpty(source.TRAN01)) item.exchangeRate = _cis.GetExchangeRate(source.TRAN01); // Měna transakce

                // přidání položky ve správném pořadí
                if (itemIsNew) ddovozCP.GoodsShipment.Add(item);

                ok = true;
            }
            catch (Exception ex)
            {
                Log.Write($"ImportDDovozCP001.ConvertHeader - Chyba: { ex.ToString() }");
            }

            return ok;
        }

        /// <summary>
        /// Fills one goods item from a source goods item and also adds to the item's child
        /// collections. If an exception occurs mid-way, it logs it and returns false, leaving `gi`
        /// partly filled.
        /// </summary>
        public bool ConvertItem(int index, GoodsShipmentItem gi, ImportDeclaration source, GoodsItem2 sourceItem, Databáze db)
        {
            bool ok = false;

            try
            {
                gi.goodsItemNumber = index;
                gi.declarationGoodsItemNumber = index;
                // The description is passed through `Functions.TS` with a limit of 2560.
                gi.Commodity_descriptionOfGoods = Functions.TS(sourceItem.G04, 2560); // Obchodní označení a/nebo komerční a technický popis

                if (sourceItem.GZB01 != null)
                {
                    // `GZB01` is split so that the first six characters form the HS subheading and
                    // characters seven and eight form the CN code. For example, "84713000" gives
                    // HS "847130" and CN "00", while a 7-character code yields HS only.
                    gi.Commodity_CommodityCode_harmonizedSystemSubheadingCode =
                        sourceItem.GZB01.Length > 6 ? sourceItem.GZB01.Substring(0, 6) : sourceItem.GZB01; // HS
                    if (sourceItem.GZB01.Length >= 8)
                        gi.Commodity_CommodityCode_combinedNomenclatureCode = sourceItem.GZB01.Substring(6, 2); // CN
                }
                if (!String.IsNullOrEmpty(sourceItem.GZB02)) gi.Commodity_CommodityCode_taricCode = sourceItem.GZB02; // TARIC
                if (!String.IsNullOrEmpty(sourceItem.GZB03)) gi.Commodity_CommodityCode_TaricAdditionalCode.Add(new TaricAdditionalCode() { sequenceNumber = 1, taricAdditionalCode = sourceItem.GZB03 }); // TARIC DOPLNĚK 1
                // The second additional code is numbered after whatever is already in the list, so
                // it gets 1 when `GZB03` was empty and the template carried none.
                if (!String.IsNullOrEmpty(sourceItem.GZB04)) gi.Commodity_CommodityCode_TaricAdditionalCode.Add(new TaricAdditionalCode() { sequenceNumber = gi.Commodity_CommodityCode_TaricAdditionalCode.Count + 1, taricAdditionalCode = sourceItem.GZB04 }); // TARIC DOPLNĚK 2
                if (sourceItem.G06.IsSet) gi.Commodity_GoodsMeasure_grossMass = sourceItem.G06; // Hrubá hmotnost
                if (sourceItem.G08.IsSet) gi.Commodity_GoodsMeasure_netMass = sourceItem.G08; // Čistá hmotnost
                if (!String.IsNullOrEmpty(sourceItem.G12)) gi.Commodity_CalculationOfTaxes_preference = sourceItem.G12; // Preference
                if (sourceItem.G13.IsSet) gi.Commodity_InvoiceLine_itemAmountInvoiced = (long) sourceItem.G13; // Faktura
                // The valuation method is stored as the text form of the numeric source value.
                if (sourceItem.G14.IsSet) gi.CustomsValuation_valuationMethod = sourceItem.G14.ToString(); // Metoda ocenění - Číselník obsahuje čísla 1 až 7
                if (!String.IsNullOrEmpty(sourceItem.G21)) gi.Origin_countryOfOrigin = sourceItem.G21;
                if (!String.IsNullOrEmpty(sourceItem.G23)) gi.Procedure_requestedProcedure = sourceItem.G23;
                if (!String.IsNullOrEmpty(sourceItem.G24)) gi.Procedure_previousProcedure = sourceItem.G24;
                if (sourceItem.G27.IsSet) gi.statisticalValue = (long) sourceItem.G27;
                if (sourceItem.G38.IsSet)
                {
                    // When `G38` is set, it is added as a reference of type "5810". The same value
                    // is used for item 19 below.
                    gi.AdditionalReference.Add(new AdditionalReference()
                    {
                        sequenceNumber = gi.AdditionalReference.Count + 1,
                        type = "5810",
                        referenceNumber = sourceItem.G38.ToString()
                    });
                }

                // *********
                // DOLOŽKA 1
                // položka 17a
                gi.Prices_TransportCostsForStatistical = (gi.statisticalValue ?? 0) - (gi.Commodity_InvoiceLine_itemAmountInvoiced ?? 0);
                // Item 17a is the statistical value minus the invoiced amount, with missing values
                // taken as 0. For example, 1200 - 1000 = 200, or 0 - 1000 = -1000 when no
                // statistical value was set.
                gi.DV1_P17a = gi.Prices_TransportCostsForStatistical;

                // položka 19
                gi.Prices_TransportCostsForCustoms = (sourceItem.G38.IsSet ? ((long) sourceItem.G38) : 0) - (gi.Commodity_InvoiceLine_itemAmountInvoiced ?? 0);
                // Item 19 is `G38` minus the invoiced amount, with `G38` taken as 0 when unset.
                gi.DV1_P19 = gi.Prices_TransportCostsForCustoms;
                // *********

                if (!String.IsNullOrEmpty(sourceItem.G25)) gi.Procedure_AdditionalProcedure.Add(new AdditionalProcedure()
                { sequenceNumber = gi.Procedure_AdditionalProcedure.Count + 1, additionalProcedure = sourceItem.G25 });

                // packaging
                foreach (GoodsPackaging gpSource in sourceItem.GP)
                {
                    // Sequence numbers follow the current list count, so they continue after any
                    // entries copied from the template item.
                    gi.Packaging.Add(new Packaging()
                    {
                        sequenceNumber = gi.Packaging.Count + 1,
                        shippingMarks = gpSource.GP01,
                        typeOfPackages = gpSource.GP03,
                        numberOfPackages = (int) gpSource.GP05,
                    });
                }

                // previous document
                foreach (GoodsAdditionalInfo gpaSource in sourceItem.GPA)
                {
                    gi.PreviousDocument.Add(new PreviousDocument()
                    {
                        sequenceNumber = gi.PreviousDocument.Count + 1,
                        type = gpaSource.GPA01,
                        referenceNumber = gpaSource.GPA02,
                        goodsItemIdentifier = gpaSource.QGPA04.IsSet ? (int?) gpaSource.QGPA04 : null,
                        measurementUnitAndQualifier = gpaSource.QGPA03,
                        quantity = gpaSource.QGPA01.IsSet ? (decimal?) gpaSource.QGPA01 : null,
                    });

                    // For one specific declarant number with `QGPA02` set, `QGPA07` on the source
                    // object is overwritten with a fixed authorisation reference chosen by the
                    // date range of `QGPA02`. This ensures an authorisation is always added for
                    // that declarant.
                    if (source.TDKL09 == "CZ12345678" && gpaSource.QGPA02.IsSet)
                    {
                        if ((DateTime)(Datum) gpaSource.QGPA02 < new DateTime(2019, 5, 1)) gpaSource.QGPA07 = "136605S0018";
                        else if ((DateTime)(Datum) gpaSource.QGPA02 < new DateTime(2024, 4, 22)) gpaSource.QGPA07 = "19CZ640000CW00029";
                        else gpaSource.QGPA07 = "24CZ640000CW00020";
                    }

                    // authorisation
                    if (!String.IsNullOrEmpty(gpaSource.QGPA07))
                        gi.Authorisation.Add(new Authorisation()
                        { sequenceNumber = gi.Authorisation.Count + 1, type = "C517", referenceNumber = gpaSource.QGPA07 });
                }

                // additional / supporting document
                foreach (GoodsDocument gpdSource in sourceItem.GPD)
                {
                    // Document codes starting with "Y" become additional references, and all
                    // others become supporting documents. Both use the same code, reference and
                    // country fields.
                    if (!String.IsNullOrEmpty(gpdSource.GPD01) && gpdSource.GPD01.StartsWith("Y"))
                    {
                        gi.AdditionalReference.Add(new AdditionalReference()
                        {
                            sequenceNumber = gi.AdditionalReference.Count + 1,
                            type = gpdSource.GPD01,
                            referenceNumber = gpdSource.GPD02,
                            issuingCountry = gpdSource.GPD03
                        });
                    }
                    else
                    {
                        gi.SupportingDocument.Add(new SupportingDocument()
                        {
                            sequenceNumber = gi.SupportingDocument.Count + 1,
                            type = gpdSource.GPD01,
                            referenceNumber = gpdSource.GPD02,
                            issuingCountry = gpdSource.GPD03
                        });
                    }
                }

                // text description
                foreach (GSM gsmSource in sourceItem.GSM)
                {
                    // Each text entry maps `GSM03` to the code and `GSM01` to the text.
                    gi.AdditionalInformation.Add(new AdditionalInformation()
                    {
                        sequenceNumber = gi.AdditionalInformation.Count + 1,
                        code = gsmSource.GSM03,
                        text = gsmSource.GSM01
                    });
                }

                if (!String.IsNullOrEmpty(sourceItem.GMJ01)) gi.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit = sourceItem.GMJ01;
                if (sourceItem.GMJ02.IsSet) gi.Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount = (decimal) sourceItem.GMJ02;

                ok = true;
            }
            catch (Exception ex)
            {
                // Any failure is only logged here; the caller turns the false result into an
                // aborted import.
                Log.Write($"ImportDDovozCP001.ConvertItem - Chyba:  - Chyba: { ex.ToString() }");
            }

            return ok;
        }

        /// <summary>
        /// Reads the import code from the definition XML at root/ImportSpecification/Code, or
        /// returns an empty string when the node is absent.
        /// </summary>
        private string GetCode(XmlDocument def)
        {
            XmlNode code = def.SelectSingleNode("root/ImportSpecification/Code");
            return code == null ? "" : code.InnerText;
        }
    }
}
