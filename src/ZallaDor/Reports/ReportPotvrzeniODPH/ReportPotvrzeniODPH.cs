/*
 * Loads a single v2 export declaration by its numeric ID and turns it into the data for a VAT
 * export confirmation. The lookup runs from ID to UUID to entity through Queries. Doklad copies
 * the header fields and the per-item lines into the model. The constructor then prints the model's
 * header and one table row per goods item. An ID without a UUID leaves the model empty and
 * DataLoaded false, and the table is still built, with no rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Reports.ReportPotvrzeniODPH.Models;

namespace ZallaDor.Reports.ReportPotvrzeniODPH
{
    /// <summary>
    /// Potvrzení pro DPH of one export declaration (v2, by its ID): the header of ReportPotvrzeniODPHHeaderItem
    /// (release, exit, consignor, consignee, invoice) and its goods lines with packages, documents and transport.
    /// </summary>
    public class ReportPotvrzeniODPH : SeznamReport
    {
        /// <summary>
        /// Filled only by the constructor; it holds at most one document here, because at most one
        /// Doklad result is added.
        /// </summary>
        public ReportPotvrzeniODPHModel PotvrzeniModel { get; private set; }

        public ReportPotvrzeniODPH(int id)
            : base("Potvrzení o vývozu pro účely DPH", true)
        {
            PotvrzeniModel = new ReportPotvrzeniODPHModel();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Guid.Empty is the only value treated as "no VVyvoz document for this ID".
                var uuid = Queries.DocUUIDById(id, TypDokladu.VVyvoz);
                if (uuid != Guid.Empty)
                {
                    PotvrzeniModel.Documents.Add(Doklad(Queries.VVyvozGet(uuid)));
                    DataLoaded = true;
                }
            }
            finally
            {
                // Runs even when the query throws, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }

            var t = Tabulka("Polozka|Pol.", "Kod|Zbožový kód", "Popis|Popis zboží", "Hruba|Hrubá hmotnost", "Cista|Čistá hmotnost", "Baleni|Balení", "Kusu|Kusů", "Dokumenty|Dokumenty", "Doprava|Dopravní doklad");
            foreach (var d in PotvrzeniModel.Documents)
            {
                // Called once per document, so there is no header when nothing was loaded. Name
                // and ID are joined with a space, e.g. "Firma" and "CZ1" give "Firma CZ1"; when
                // both are null the box holds a single space.
                Hlavicka("MRN", d.MRN, "Stav", d.StavJSD, "Celní úřad vývozu", d.CelniUradVyvozu, "Propuštěno", d.DatumPropusteni,
                    "Celní úřad výstupu", d.CelniUradVystupu, "Výstup", d.DatumVystupu, "Výsledek kontroly", d.VysledekKontroly, "UCR", d.ReferencniCisloZasilkyUCR,
                    "Odesílatel", d.Odesilatel + " " + d.OdesilatelIN, "Příjemce", d.Prijemce + " " + d.PrijemceIN,
                    "Hrubá hmotnost", d.HrubaHmotnost, "Fakturovaná částka", d.CelkovaFakturovanaCastka + " " + d.MenaFaktury);
                foreach (var i in d.Items)
                {
                    t.Rows.Add(i.CisloPolozky, i.ZbozovyKod, i.PopisZbozi, i.HrubaHmotnost, i.CistaHmotnost, i.BaleniDruhNaklKusu, i.BaleniPocetNaklKusu, i.Dokumenty, i.PrepravniDoklad);
                }
            }
            Nastav(t);
        }

        /// <summary>
        /// Maps one VVyvoz entity to a header item with one detail line per goods item. Dates pass
        /// through Text, and the MRN is copied into every line so that lines can be told apart
        /// outside their header.
        /// </summary>
        private static ReportPotvrzeniODPHHeaderItem Doklad(VVyvoz v)
        {
            // The exit date prefers the exit control result's date and falls back to the export
            // operation's exit date only when that one is null.
            var d = new ReportPotvrzeniODPHHeaderItem
            {
                MRN = v.ExportOperation_MRN,
                CelniUradVyvozu = v.CustomsOfficeOfExport_referenceNumber,
                DatumPropusteni = Text(v.ExportOperation_releaseDate),
                StavJSD = v.Metadata_Status,
                CelniUradVystupu = v.CustomsOfficeOfExitDeclared_referenceNumber,
                VysledekKontroly = v.ExitControlResult_code,
                DatumVystupu = Text(v.ExitControlResult_exitDate ?? v.ExportOperation_exitDate),
                HrubaHmotnost = v.GoodsShipment_Consignment_grossMass,
                Odesilatel = v.Exporter_name,
                OdesilatelIN = v.Exporter_identificationNumber,
                Prijemce = v.GoodsShipment_Consignment_Consignee_name,
                PrijemceIN = v.GoodsShipment_Consignment_Consignee_identificationNumber,
                ReferencniCisloZasilkyUCR = v.GoodsShipment_Consignment_referenceNumberUCR,
                CelkovaFakturovanaCastka = v.ExportOperation_totalAmountInvoiced,
                MenaFaktury = v.ExportOperation_invoiceCurrency,
            };
            foreach (var g in v.GoodsShipment_GoodsItem ?? Enumerable.Empty<GoodsItem>())
            {
                // Materialized once so that both joins read the same sequence and their entries
                // line up by position. For example, packages of types A and B with counts 3 and 1
                // give "A, B" and "3, 1".
                var baleni = (g.Packaging ?? Enumerable.Empty<Packaging>()).ToList();
                // Documents become "type number" pairs separated by ", ". A null collection gives
                // an empty string rather than an error.
                d.Items.Add(new ReportPotvrzeniODPHDetailItem
                {
                    MRN = v.ExportOperation_MRN,
                    CisloPolozky = g.declarationGoodsItemNumber,
                    ZbozovyKod = g.Commodity_CommodityCode_harmonizedSystemSubHeadingCode + g.Commodity_CommodityCode_combinedNomenclatureCode,
                    HrubaHmotnost = g.Commodity_GoodsMeasure_grossMass,
                    CistaHmotnost = g.Commodity_GoodsMeasure_netMass,
                    PopisZbozi = g.Commodity_descriptionOfGoods,
                    BaleniDruhNaklKusu = string.Join(", ", baleni.Select(b => b.typeOfPackages)),
                    BaleniPocetNaklKusu = string.Join(", ", baleni.Select(b => Convert.ToString(b.numberOfPackages))),
                    Dokumenty = string.Join(", ", (g.SupportingDocument ?? Enumerable.Empty<SupportingDocument>()).Select(s => s.type + " " + s.referenceNumber)),
                    PrepravniDoklad = string.Join(", ", (g.TransportDocument ?? Enumerable.Empty<TransportDocument>()).Select(s => s.type + " " + s.referenceNumber)),
                });
            }
            return d;
        }
    }
}
