/*
 * Builds the data objects behind three reports: flat header, detail and page holders for one
 * report layout, a re-import model built from a DDovozCP, and a receipt model built from XML. The
 * re-import model first collects every N830 supporting-document reference from the source's goods
 * items. It then looks up the referenced VVyvoz declaration by MRN, falling back to LRN, and
 * copies the matching goods item into a print row; references whose item is not found are logged
 * as text. The receipt model parses one XML string into a shared header and a list of rows with a
 * positive price.
 */
using ZallaDor.Reports;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DovozCPReport.Models
{
    #region Report DDovozCPJSDReport
    /// <summary>
    /// Holds only auto-properties with no logic or validation, so every value stays null until
    /// something assigns it.
    /// </summary>
    public class DDovozCPJSDReportHeaderModel
    {
        public string ReferencniCislo { get; set; }
        public string ReferencniCisloCode { get; set; }

        public string Par0 { get; set; }
        public string Par0Label { get; set; }
        public string Par1A { get; set; }
        public string Par1B { get; set; }
        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCodeCity { get; set; }
        public string Par2State { get; set; }
        public string Par2EORI { get; set; }
        public int? Par3B { get; set; }
        public int? Par5 { get; set; }
        public int? Par6 { get; set; }
        public string Par7 { get; set; }
        public string Par11A { get; set; }
        public string Par8Name { get; set; }
        public string Par8Street { get; set; }
        public string Par8PostCodeCity { get; set; }
        public string Par8State { get; set; }
        public string Par8EORI { get; set; }
        public string Par12 { get; set; }
        public string Par14Row1 { get; set; }
        public string Par14Row2 { get; set; }
        public string Par14Row3 { get; set; }
        public string Par14EORI { get; set; }
        public string Par15A { get; set; }
        public string Par17A { get; set; }
        public string Par18A { get; set; }
        public string Par18B { get; set; }

        // 19	Kontejnerový provoz
        public string Par19 { get; set; }

        public string Par20A { get; set; }
        public string Par20B { get; set; }
        public int? Par20C { get; set; }
        public string Par21A { get; set; }
        public string Par21B { get; set; }
        public string Par22A { get; set; }
        public decimal? Par22B { get; set; }
        public decimal? Par23 { get; set; }
        public int? Par24 { get; set; }
        public int? Par25A { get; set; }
        public int? Par26A { get; set; }
        public string Par28 { get; set; }
        public string Par28ALabel { get; set; }
        public string Par28BLabel { get; set; }
        public string Par28CLabel { get; set; }
        public string Par28A { get; set; }
        public string Par28B { get; set; }
        public string Par28C { get; set; }
        public string Par29 { get; set; }
        public string Par30 { get; set; }
        public string Par44B { get; set; }
        public string Par44C { get; set; }
        public string Par44D { get; set; }
        public string Par47E { get; set; }
        public string Par49 { get; set; }
        public string Par54 { get; set; }
        public string Par54Name { get; set; }
        public string Par54Function { get; set; }
        public string DJRow1 { get; set; }
        public string DJRow2 { get; set; }
        public string DJRow3 { get; set; }
        public string DJRow4 { get; set; }
        public string DJRow5 { get; set; }
        public string DJZNHDatumRozhodnuti { get; set; }
        public string DJZNHKod { get; set; }
        public string DJZNHLhuta { get; set; }

        // watermark
        public string Watermark { get; set; }
    }

    /// <summary>
    /// One goods-item block of a page, with no logic; the tax lines sit in seven fixed slots rather
    /// than a list.
    /// </summary>
    public class DDovozCPJSDReportDetailItem
    {
        public string Par31A { get; set; }
        public string Par31B { get; set; }
        public string Par31C { get; set; }
        public string Par31D { get; set; }
        public string Par31E { get; set; }
        public string Par31F { get; set; }
        public int? Par32 { get; set; }
        // 33
        public string Par33 { get; set; }
        public string Par33A { get; set; }
        public string Par33B { get; set; }
        public string Par33C { get; set; }
        public string Par33D { get; set; }
        public string Par33E { get; set; }
        public string Par34A { get; set; }
        public decimal? Par35 { get; set; }
        public string Par36 { get; set; }
        public string Par37A { get; set; }
        public string Par37B { get; set; }
        public decimal? Par38 { get; set; }
        public string Par39 { get; set; }
        public string Par40A { get; set; }
        public string Par40B { get; set; }
        public string Par41 { get; set; }
        public long? Par42 { get; set; }
        public string Par43 { get; set; }
        public string Par44A { get; set; }
        public string Par44A2 { get; set; }
        // ostatní informace
        public string Par44B { get; set; }
        public string Par44C { get; set; }
        //EORI zástupce
        public string Par44D { get; set; }
        // COG
        public long? Par46 { get; set; }
        // Daně
        public string Par47E { get; set; }
        /// <summary>
        /// The seven slots are separate properties, so none is created automatically and unfilled
        /// slots stay null; Par47DSum is a separate value and is not computed from them here.
        /// </summary>
        public DDovozCPJSDReportDetailItem47 Item1 { get; set; }
        public DDovozCPJSDReportDetailItem47 Item2 { get; set; }
        public DDovozCPJSDReportDetailItem47 Item3 { get; set; }
        public DDovozCPJSDReportDetailItem47 Item4 { get; set; }
        public DDovozCPJSDReportDetailItem47 Item5 { get; set; }
        public DDovozCPJSDReportDetailItem47 Item6 { get; set; }
        public DDovozCPJSDReportDetailItem47 Item7 { get; set; }
        public decimal? Par47DSum { get; set; }
        // 49
        public string Par49 { get; set; }
    }

    /// <summary>
    /// One tax line of four values, placed into one of the Item1 to Item7 slots of a detail item.
    /// </summary>
    public class DDovozCPJSDReportDetailItem47
    {
        public string Par47A { get; set; }
        public decimal? Par47B { get; set; }
        public string Par47C { get; set; }
        public decimal? Par47D { get; set; }
    }

    /// <summary>
    /// Pairs one header with a single goods-item block.
    /// </summary>
    public class DDovozCPJSDReportPageModel
    {
        public DDovozCPJSDReportHeaderModel Header { get; set; }
        public DDovozCPJSDReportDetailItem Item1 { get; set; }
    }

    /// <summary>
    /// Pairs one header with up to three goods-item blocks, plus Par3A, which exists only at page
    /// level.
    /// </summary>
    public class DDovozCPJSDReportDetailPageModel
    {
        public DDovozCPJSDReportHeaderModel Header { get; set; }
        public int? Par3A { get; set; }
        public DDovozCPJSDReportDetailItem Item1 { get; set; }
        public DDovozCPJSDReportDetailItem Item2 { get; set; }
        public DDovozCPJSDReportDetailItem Item3 { get; set; }
    }
    #endregion === Report DDovozCPJSDReport ===

    #region Report DDovozCPZpetnyDovozReport
    /// <summary>
    /// Report model built from a DDovozCP: the constructor gathers N830 references, then NactiData
    /// turns each one into a print row or a log line.
    /// </summary>
    public class DDovozCPZpetnyDovozReportModel
    {
        private string mLogChybejiciPolozky;

        public string ExportFileName { get; set; }

        /// <summary>
        /// Initialised at declaration so that PrintItems is never null, even after the
        /// parameterless constructor.
        /// </summary>
        public List<DDovozCPZpetnyDovozPrintItem> PrintItems { get; set; } = new List<DDovozCPZpetnyDovozPrintItem>();

        /// <summary>
        /// Starts as null and only grows through += in NactiData; C# string concatenation treats
        /// null as empty, so the first append gives just the new line.
        /// </summary>
        public string LogChybejiciPolozky { get => mLogChybejiciPolozky; set => mLogChybejiciPolozky = value; }

        //--------------------------------------------------------------------------------------
        public DDovozCPZpetnyDovozReportModel() { }

        //--------------------------------------------------------------------------------------
        public DDovozCPZpetnyDovozReportModel(DDovozCP data)
        {
            // Picks the first non-null of Metadata_Nazev, ImportOperation_MRN and the ID as text;
            // for example, with both names null and ID 42 the name is "42".
            ExportFileName = data.Metadata_Nazev != null ? data.Metadata_Nazev : (data.ImportOperation_MRN != null ? data.ImportOperation_MRN : data.ID.ToString());

            // Predchozi dokady
            var predchoziDoklady = GetPredchoziDoklady(data);

            // The references must be gathered before NactiData runs, because it only walks the
            // list that it is given.
            NactiData(predchoziDoklady);
        }

        //--------------------------------------------------------------------------------------
        private void NactiData(List<DDovozCPZpetnyDovozPredchoziDoklad> predchoziDoklady)
        {
            // One context is created and passed to every VVyvozGet call in the loop.
            var context = Queries.GetNewDbContext();
            // prevMrn caches the previous entry's lookup: uuidv and vv carry over while
            // consecutive entries share an MRN. Only adjacent duplicates benefit; for MRNs A, A,
            // B, A the lookups run for A, B and A again.
            string prevMrn = string.Empty;
            Guid? uuidv = Guid.Empty;
            VVyvoz vv = null;
            // Scratch text that serves first as the Par37 value and later as the item label in the
            // log line.
            string doklad;

            int cisloPolozkyPD;

            foreach (var predchoziDoklad in predchoziDoklady)
            {
                // Reset on every entry, so a log line never shows a value left over from an
                // earlier entry.
                doklad = "";

                // Najdi poslední programem vytvořené výstupní prohlášení
                string mrnPD = NormalizeMrn(predchoziDoklad.MRN);
                // A lookup by MRN comes first; the lookup by LRN runs only when that returns null
                // or an empty Guid.
                if (prevMrn != mrnPD)
                {
                    uuidv = Queries.VVyvozGetUUIdByMrn(mrnPD, null);
                    if (!uuidv.HasValue || uuidv == Guid.Empty)
                        uuidv = Queries.VVyvozGetUUIdByLrn(mrnPD, null);
                }
                // When neither lookup finds a declaration, the entry adds nothing to PrintItems or
                // to LogChybejiciPolozky.
                if (uuidv.HasValue && uuidv != Guid.Empty)
                {
                    // The declaration is reloaded only when the MRN changed; otherwise vv from the
                    // previous iteration is reused.
                    if (prevMrn != mrnPD)
                    {
                        vv = Queries.VVyvozGet(uuidv.Value, context, true, false);
                    }

                    // cislo polozky na PD muze byt primo cislo polozky nebo v dopl. informacich doplnky
                    cisloPolozkyPD =  (predchoziDoklad.CisloPolozky > 0) ? predchoziDoklad.CisloPolozky : int.TryParse(predchoziDoklad.DoplnujiciInformace, out int cc) ? cc : 0;

                    GoodsItem polozkaVyv = null;

                    if (vv != null)
                    {
                        // The first goods item whose declaration item number equals the wanted
                        // number; no match means null and a log line below.
                        polozkaVyv = vv.GoodsShipment_GoodsItem.Where(i => i.declarationGoodsItemNumber == cisloPolozkyPD).FirstOrDefault();

                        // Created on each pass, but added to PrintItems only when a matching goods
                        // item was found.
                        DDovozCPZpetnyDovozPrintItem item = new DDovozCPZpetnyDovozPrintItem();

                        if (polozkaVyv != null)
                        {
                            item.CisloPolozkyJSD = predchoziDoklad.CisloPolozkyJSD;
                            item.MRN = mrnPD;
                            // Par32 takes the item number from the found declaration, while
                            // CisloPolozkyJSD keeps the number of the referencing item in the
                            // source.
                            item.Par32 = polozkaVyv.declarationGoodsItemNumber; // cislo polozky ve VV
                            item.Par31B = polozkaVyv.Commodity_descriptionOfGoods;
                            item.Par35 = polozkaVyv.Commodity_GoodsMeasure_grossMass;
                            item.Par38 = polozkaVyv.Commodity_GoodsMeasure_netMass;
                            item.Par7 = polozkaVyv.referenceNumberUCR;
                            doklad = polozkaVyv.Procedure_requestedProcedure;
                            // Joins the requested and previous procedure with a space; "10" and
                            // "00" give "10 00", and a null previous value leaves a trailing
                            // space.
                            doklad = string.Format("{0} {1}", doklad, polozkaVyv.Procedure_previousProcedure);
                            item.Par37 = doklad;
                            item.Par46 = polozkaVyv.statisticalValue;

                            item.ParS29 = polozkaVyv.TransportCharges_methodOfPayment;

                            item.Par2 = polozkaVyv.Consignor_name;
                            item.Par8 = polozkaVyv.Consignee_name;

                            // Packaging
                            string s = "";
                            // The guard is needed because Packaging[0] is read below; without
                            // packages, Par31A and its two parts stay null.
                            if (polozkaVyv.Packaging.Count > 0)
                            {
                                foreach (var packaging in polozkaVyv.Packaging)
                                {
                                    if (s.Length > 0)
                                    {
                                        s += "; ";
                                    }
                                    // Each package adds "count type marks", joined with "; ";
                                    // packages (5, CT, X) and (2, PK, Y) give "5 CT X; 2 PK Y".
                                    s += string.Format("{0} {1} {2}", packaging.numberOfPackages, packaging.typeOfPackages, packaging.shippingMarks);
                                }

                                // The kind and count fields come from the first package only, even
                                // when there are more.
                                item.Par31A_Druh = polozkaVyv.Packaging[0].typeOfPackages != null ? polozkaVyv.Packaging[0].typeOfPackages : "";
                                item.Par31A_Pocet_Popis = string.Format("{0} {1}", polozkaVyv.Packaging[0].numberOfPackages, polozkaVyv.Packaging[0].shippingMarks);

                                item.Par31A = s;
                            }

                            // Báze + suffix
                            string bazeText = "";
                            string suffixText = "";
                            // Par33 joins the subheading and nomenclature codes with no separator
                            // and treats null as empty; "847130" and "00" give "84713000", and
                            // with both null it is "".
                            if ((polozkaVyv.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null) || (polozkaVyv.Commodity_CommodityCode_combinedNomenclatureCode != null))
                            {
                                bazeText = polozkaVyv.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null ? polozkaVyv.Commodity_CommodityCode_harmonizedSystemSubHeadingCode : "";
                                suffixText = polozkaVyv.Commodity_CommodityCode_combinedNomenclatureCode != null ? polozkaVyv.Commodity_CommodityCode_combinedNomenclatureCode : "";
                            }
                            item.Par33 = string.Format("{0}{1}", bazeText, suffixText);

                            //P40 - Předchozí prohlášení vlastního dovozu
                            string docs = "";
                            // Each previous document adds "seq. type, ref" joined with "; "; Par40
                            // is assigned only when at least one exists and is otherwise left
                            // null.
                            foreach (var prevDoc in polozkaVyv.PreviousDocument)
                            {
                                if (docs.Length > 0)
                                {
                                    docs += "; ";
                                }
                                docs += string.Format("{0}. {1}, {2}", prevDoc.sequenceNumber, prevDoc.type, prevDoc.referenceNumber);
                            }
                            if (docs != "")
                                item.Par40 = docs;

                            // P44A  - dodatečné údaje
                            item.Par44A = "";
                            // n lays out two entries per line: entry 1 is preceded by two tabs and
                            // entry 2 by a newline. Three documents give "1. A r1", two tabs, "2.
                            // B r2", a newline, then "3. C r3"; empty type or reference parts are
                            // skipped.
                            int n = 0;
                            foreach (var suppDocs in polozkaVyv.SupportingDocument)
                            {
                                if (n > 0)
                                {
                                    item.Par44A += (n % 2 == 0) ? "\n" : "\t\t";
                                }
                                item.Par44A += string.Format("{0}.", suppDocs.sequenceNumber);
                                item.Par44A += (!string.IsNullOrEmpty(suppDocs.type)) ? string.Format(" {0}", suppDocs.type) : "";
                                item.Par44A += (!string.IsNullOrEmpty(suppDocs.referenceNumber)) ? string.Format(" {0}", suppDocs.referenceNumber) : "";
                                n++;
                            }
                            // The dashed separator appears only when additional references exist;
                            // with no supporting documents, Par44A then starts with a newline.
                            if (polozkaVyv.AdditionalReference.Count > 0)
                            {
                                item.Par44A += "\n-----------------------------------------------------------------------------------------------------------------\n";
                                // n is reset so that the pairing of the additional references
                                // restarts after the separator.
                                n = 0;
                                foreach (var additionalReference in polozkaVyv.AdditionalReference)
                                {
                                    if (n > 0)
                                    {
                                        item.Par44A += (n % 2 == 0) ? "\n" : "\t\t";
                                    }
                                    item.Par44A += string.Format("{0}.", additionalReference.sequenceNumber);
                                    item.Par44A += (!string.IsNullOrEmpty(additionalReference.type)) ? string.Format(" {0}", additionalReference.type) : "";
                                    item.Par44A += (!string.IsNullOrEmpty(additionalReference.referenceNumber)) ? string.Format(" {0}", additionalReference.referenceNumber) : "";
                                    n++;
                                }
                            }

                            // P44B Ostatní informace
                            string additionalInformations = "";
                            // Each entry adds "seq. code" joined with "; "; Par44B stays null when
                            // there are none.
                            foreach (var additionalInformation in polozkaVyv.AdditionalInformation)
                            {
                                if (additionalInformations.Length > 0)
                                {
                                    additionalInformations += "; ";
                                }
                                additionalInformations += string.Format("{0}. {1}", additionalInformation.sequenceNumber, additionalInformation.code);
                            }
                            if (additionalInformations != "")
                                item.Par44B = additionalInformations;

                            PrintItems.Add(item);
                        }
                        else
                        {
                            // The log label is DoplnujiciInformace when the number resolved to 0,
                            // else the number itself; a 0 with empty text leaves the label "".
                            if (cisloPolozkyPD == 0)
                            {
                                if (predchoziDoklad.DoplnujiciInformace != "")
                                {
                                    doklad = predchoziDoklad.DoplnujiciInformace;
                                }
                            }
                            else
                            {
                                doklad = cisloPolozkyPD.ToString();
                            }

                            // Logs the MRN as stored in the reference, not the normalised one used
                            // for the lookup.
                            LogChybejiciPolozky += string.Format("MRN: {0} - položka zboží číslo: {1}\n", predchoziDoklad.MRN, doklad);
                        }
                    }
                }
                // Updated on every pass, including passes whose lookup failed, so a following
                // entry with the same MRN also skips the lookup and reuses the empty result.
                prevMrn = mrnPD;
            }
        }

        //--------------------------------------------------------------------------------------
        private List<DDovozCPZpetnyDovozPredchoziDoklad> GetPredchoziDoklady(DDovozCP ddovozCP)
        {
            // Walks GoodsShipment, then each item, then each supporting document, skipping null
            // collections, and keeps the source order, which NactiData's MRN cache relies on.
            List<DDovozCPZpetnyDovozPredchoziDoklad> predchoziDoklady = new List<DDovozCPZpetnyDovozPredchoziDoklad>();
            if (ddovozCP.GoodsShipment == null)
                return predchoziDoklady;
            foreach (var goods in ddovozCP.GoodsShipment)
            {
                // GoodsShipmentItem
                if (goods.GoodsShipmentItem != null)
                {
                    foreach (var goodsItem in goods.GoodsShipmentItem)
                    {
                        // SupportingDocument
                        if (goodsItem.SupportingDocument != null)
                        {
                            foreach (var sd in goodsItem.SupportingDocument)
                            {
                                // Matches the type case-insensitively, so "n830" also counts;
                                // references that are blank after normalising are dropped.
                                if (string.Equals(sd.type, "N830", StringComparison.OrdinalIgnoreCase))
                                {
                                    var mrn = NormalizeMrn(sd.referenceNumber);
                                    if (!string.IsNullOrEmpty(mrn))
                                    {
                                        int cisloPolozkyPD;
                                        // Prefers the document's own line number and falls back to
                                        // the goods item number, or 0 when both are null.
                                        cisloPolozkyPD = (sd.documentLineItemNumber != null) ? sd.documentLineItemNumber.Value : goodsItem.declarationGoodsItemNumber.GetValueOrDefault();

                                        // DoplnujiciInformace falls back from the line number to
                                        // the sequence number, then the goods item number, then
                                        // "". With no line number and no item number but sequence
                                        // 2, CisloPolozky is 0, and NactiData then parses "2" and
                                        // uses 2.
                                        predchoziDoklady.Add(new DDovozCPZpetnyDovozPredchoziDoklad
                                        {
                                            MRN = mrn,
                                            CisloPolozky = cisloPolozkyPD,
                                            DoplnujiciInformace = (sd.documentLineItemNumber != null) ? sd.documentLineItemNumber.ToString()
                                                                : (sd.sequenceNumber != null) ? sd.sequenceNumber.ToString()
                                                                : (goodsItem.declarationGoodsItemNumber != null) ? goodsItem.declarationGoodsItemNumber.ToString() : "",
                                            CisloPolozkyJSD = goodsItem.declarationGoodsItemNumber.GetValueOrDefault()
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return predchoziDoklady;
        }

        /// <summary>
        /// Returns null for null or blank input; otherwise it trims and removes every space
        /// character, so " AB 12 " becomes "AB12". Tabs inside the text are kept.
        /// </summary>
        private static string NormalizeMrn(string mrn)
        {
            if (string.IsNullOrWhiteSpace(mrn))
                return null;

            return mrn.Trim().Replace(" ", "");
        }
    }

    /// <summary>
    /// One N830 reference passed from GetPredchoziDoklady to NactiData.
    /// </summary>
    internal class DDovozCPZpetnyDovozPredchoziDoklad
    {
        public string MRN { get; set; }
        public int CisloPolozky { get; set; }
        public int CisloPolozkyJSD { get; set; }
        public string DoplnujiciInformace { get; set; }
    }


    //--------------------------------------------------------------------------------------
    public class DDovozCPZpetnyDovozPrintItem
    {
        /// <summary>
        /// One row per matched goods item; NactiData fills only some of these properties and leaves
        /// the rest null.
        /// </summary>
        public int CisloPolozkyJSD { get; set; }
        public string MRN { get; set; }
        public int? Par32 { get; set; }
        public string Par2 { get; set; }
        public string Par8 { get; set; }
        public string Par31A { get; set; }
        public string Par31A_Druh { get; set; }
        public string Par31A_Pocet_Popis { get; set; }
        public string Par31B { get; set; }
        public string Par18 { get; set; }
        public string Par33 { get; set; }
        public string Par7 { get; set; }
        public string Par40 { get; set; }
        // DOD. INFORMACE
        public string Par44A { get; set; }
        public string Par44B { get; set; }
        public string Par44D { get; set; }
        // KONTEJNER
        public string Par31C { get; set; }
        // COG
        public string Par37 { get; set; }
        // POZEMEK
        public string Par15A { get; set; }
        public string Par17A { get; set; }
        // ODESILATEL
        public string Par1 { get; set; }
        public decimal? Par46 { get; set; }

        public decimal? Par35 { get; set; }
        public decimal? Par38 { get; set; }
        public string ParS28 { get; set; }
        public string ParS29 { get; set; }
    }
    #endregion  === Report DDovozCPZpetnyDovozReport ===

    #region Report DDDovozPrijmovyDokladReport
    /// <summary>
    /// Receipt header, filled from the XML root and its Importer child; values that are absent stay
    /// null.
    /// </summary>
    public class DDovozPrijmovyDokladReportHeaderModel
    {
        // data o vystavovateli
        public string CisloDokladu { get; set; }
        public string Jmeno { get; set; }
        public string Ulice { get; set; }
        public string PSC { get; set; }
        public string Mesto { get; set; }
        public string EORI { get; set; }
        public string DIC { get; set; }
        public string Telefon { get; set; }

        // data o príjmovém dokladu
        public decimal? CenaCelkem { get; set; }
        public string SlovyCZK { get; set; }
        public string ReferencniCislo { get; set; }
        public string BarCodeCislo { get; set; }
        public string VystavilJmeno { get; set; }
        public DateTime? DatumVystaveni { get; set; }
    }

    /// <summary>
    /// Each row points to the same header instance as the report, so a change to one header shows
    /// in every row.
    /// </summary>
    public class DDovozPrijmovyDokladReportItemModel
    {
        public DDovozPrijmovyDokladReportHeaderModel Hlavicka { get; set; }
        public int? CisloPolozky { get; set; }
        public string Popis { get; set; }
        public int? PocetKusu { get; set; }
        public decimal? Cena { get; set; }
    }

    /// <summary>
    /// Receipt model: the constructor parses the XML once into Header and Items.
    /// </summary>
    public class DDovozPrijmovyDokladReportModel
    {
        public DDovozPrijmovyDokladReportHeaderModel Header { get; set; }
        public List<DDovozPrijmovyDokladReportItemModel> Items { get; set; }

        private string userName;
        public string UserName
        {
            get
            {
                return userName;
            }

            set
            {
                userName = value;
            }
        }

        /// <summary>
        /// Leaves Header and Items null.
        /// </summary>
        public DDovozPrijmovyDokladReportModel() { }

        public DDovozPrijmovyDokladReportModel(string xmlData, string userName)
        {
            // UserName must be set before parsing, because PrepareHeaderData copies it into
            // VystavilJmeno.
            UserName = userName;

            // For null or empty XML, Header and Items both remain null.
            if (!string.IsNullOrEmpty(xmlData))
            {
                PrepareReportData(xmlData);
            }
        }

        private void PrepareReportData(string xmlData)
        {
            // XElement.Parse throws on malformed XML, and this code does not catch it. The header
            // is built before the items because each item stores a reference to it.
            XElement root = XElement.Parse(xmlData);
            // Header - zpracování dat o vystavovateli, jejich načtení z  XML
            Header = PrepareHeaderData(root);
            // Items - zpracování dat o zbozi - pokud je cena větší jak 0 Kč
            Items = PrepareItemsData(root, Header);
        }

        private DDovozPrijmovyDokladReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            DDovozPrijmovyDokladReportHeaderModel header = new DDovozPrijmovyDokladReportHeaderModel();
            header.VystavilJmeno = UserName;

            XElement element;

            if ((element = rootElement.Element("CCena")) != null)
            {
                // A missing CCena element leaves CenaCelkem null, and that value still goes to the
                // number-to-text conversion below.
                header.CenaCelkem = ReportUtils.ParseDecimal(element.Value);
            }

            // A SlovyCZK value that is not blank wins and is kept untrimmed; otherwise the text is
            // derived from CenaCelkem.
            if ((element = rootElement.Element("SlovyCZK")) != null && element.Value.Trim().Length > 0)
            {
                header.SlovyCZK = element.Value;
            }
            else
            {
                header.SlovyCZK = ReportUtils.ConvertNumberToText(header.CenaCelkem);
            }

            if ((element = rootElement.Element("UCR")) != null)
            {
                header.ReferencniCislo = element.Value.Trim();
                string uuid = element.Value.Trim();
                // The barcode wraps the trimmed UCR in fixed text, so "ABC" gives "BABC0402D".
                header.BarCodeCislo = string.Format("B{0}0402D", uuid);
            }

            if ((element = rootElement.Element("CisloDokladu")) != null)
            {
                header.CisloDokladu = element.Value.Trim();
            }

            // Importer values are copied untrimmed, and any missing child element leaves its field
            // null.
            XElement Importer = rootElement.Element("Importer");
            if (Importer != null)
            {
                if ((element = Importer.Element("name")) != null)
                {
                    header.Jmeno = element.Value;
                }

                if ((element = Importer.Element("streetAndNumber")) != null)
                {
                    header.Ulice = element.Value;
                }

                if ((element = Importer.Element("postcode")) != null)
                {
                    header.PSC = element.Value;
                }

                if ((element = Importer.Element("city")) != null)
                {
                    header.Mesto = element.Value;
                }

                if ((element = Importer.Element("identificationNumber")) != null)
                {
                    header.EORI = element.Value;
                }

                if ((element = Importer.Element("vatIdentificationNumber")) != null)
                {
                    header.DIC = element.Value;
                }

                if ((element = Importer.Element("phone")) != null)
                {
                    header.Telefon = element.Value;
                }
            }

            // The issue date is the local time at which the model is built, not a value from the
            // XML.
            header.DatumVystaveni = DateTime.Now;

            return header;
        }

        private List<DDovozPrijmovyDokladReportItemModel> PrepareItemsData(XElement rootElement, DDovozPrijmovyDokladReportHeaderModel header)
        {
            decimal? number;
            int poradiRadkuPrijmDokl = 0;

            // Keeps only ROW elements whose Cena parses to a value above 0; missing, unparsable,
            // zero and negative prices are dropped. The query is deferred and runs once in the
            // foreach, assigning the outer number variable as it goes.
            var rows = rootElement.Elements("ROW").Where(item => item.Element("Cena") != null && (number = ReportUtils.ParseDecimal(item.Element("Cena").Value)) != null && number > 0);

            var result = new List<DDovozPrijmovyDokladReportItemModel>();
            foreach (XElement row in rows)
            {
                DDovozPrijmovyDokladReportItemModel item = new DDovozPrijmovyDokladReportItemModel();

                // Numbering counts only the kept rows, starting at 1; rows priced 0, 10 and 5
                // become items 1 and 2.
                poradiRadkuPrijmDokl++;
                item.CisloPolozky = poradiRadkuPrijmDokl;
                item.Hlavicka = header;

                XElement element;

                if ((element = row.Element("Popis")) != null)
                {
                    item.Popis = element.Value;
                }

                if ((element = row.Element("Ks")) != null)
                {
                    item.PocetKusu = ReportUtils.ParseInt(element.Value);
                }

                if ((element = row.Element("Cena")) != null)
                {
                    // Cena is parsed again here; the filter above guarantees the element exists.
                    item.Cena = ReportUtils.ParseDecimal(element.Value);
                }

                result.Add(item);
            }

            return result;
        }
    }
#endregion === Report DDDovozPrijmovyDokladReport ===
}
