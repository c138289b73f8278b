/*
 * Builds a VAT overview over many v2 export declarations. Each ID in the filtered list is turned
 * into a UUID and loaded through one shared DbContext, and Doklad converts each entity into a
 * header item with goods lines and a summed statistical value. The constructor then flattens the
 * model into one table row per goods line, repeating the declaration columns on every row. IDs
 * without a document are skipped.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Reports.ReportPrehledDPH.Models;

namespace ZallaDor.Reports.ReportPrehledDPH
{
    /// <summary>
    /// Přehled pro DPH: the selected export declarations (v2) as ReportPrehledDPHModel (declaration, release, exit,
    /// destination) with their goods lines and invoices, printed one row per goods line.
    /// </summary>
    public class ReportPrehledDPH : SeznamReport
    {
        public ReportPrehledDPHModel PrehledModel { get; private set; }

        public ReportPrehledDPH(ArrayList filteredId, Form parentForm)
            : base("Přehled vývozů pro DPH", true)
        {
            PrehledModel = new ReportPrehledDPHModel();
            // One context serves every load in the loop. The finally block disposes it, together
            // with restoring the cursor, even if a load throws.
            var context = Queries.GetNewDbContext();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Every element of the ArrayList must be a boxed int; any other element makes this
                // cast throw.
                foreach (int id in filteredId)
                {
                    var uuid = Queries.DocUUIDById(id, TypDokladu.VVyvoz);
                    if (uuid == Guid.Empty)
                    {
                        continue;
                    }
                    PrehledModel.Documents.Add(Doklad(Queries.VVyvozGet(uuid, context)));
                }
                // Set even when every ID was skipped, so an empty list still counts as loaded.
                DataLoaded = true;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Queries.DataContextDispose(context);
            }

            var t = Tabulka("Mrn|MRN", "Propusteno|Propuštěno", "Stav|Stav", "Vystup|Výstup", "ZemeUrceni|Země určení", "Rezim|Režim", "Polozka|Pol.", "Kod|Zbožový kód", "Popis|Popis zboží", "Hruba|Hrubá hmotnost", "Cista|Čistá hmotnost", "Stat|Statistická hodnota", "Faktura|Faktura");
            foreach (var d in PrehledModel.Documents)
            {
                foreach (var i in d.Items)
                {
                    // A declaration without goods items contributes no row at all, not even its
                    // MRN.
                    t.Rows.Add(d.MRN, d.DatumPropusteni, d.StavJSD, d.DatumVystupu, d.ZemeUrceni, d.Rezim, i.CisloPolozky, i.ZbozovyKod, i.PopisZbozi, i.HrubaHmotnost, i.CistaHmotnost, i.StatistickaHodnota, i.CisloFaktury);
                }
            }
            Nastav(t);
        }

        /// <summary>
        /// Maps one VVyvoz entity to a header item plus one detail line per goods item, and
        /// accumulates the header's statistical value from those lines.
        /// </summary>
        private static ReportPrehledDPHHeaderItem Doklad(VVyvoz v)
        {
            var d = new ReportPrehledDPHHeaderItem
            {
                MRN = v.ExportOperation_MRN,
                CelniUradVyvozu = v.CustomsOfficeOfExport_referenceNumber,
                DatumPropusteni = Text(v.ExportOperation_releaseDate),
                StavJSD = v.Metadata_Status,
                Deklarant = v.Declarant_name,
                DeklarantIN = v.Declarant_identificationNumber,
                ZastupceIN = v.Representative_identificationNumber,
                ZpusobZastoupeni = v.Representative_status?.ToString(),
                CelniUradVystupu = v.CustomsOfficeOfExitDeclared_referenceNumber,
                VysledekKontroly = v.ControlResult_code,
                DatumVystupu = Text(v.ExportOperation_exitDate),
                ZemeOdeslani = v.GoodsShipment_countryOfExport,
                ZemeUrceni = v.GoodsShipment_countryOfDestination,
                RezimA = v.ExportOperation_declarationType,
                RezimB = v.ExportOperation_additionalDeclarationType,
                Rezim = v.ExportOperation_declarationType + v.ExportOperation_additionalDeclarationType,
                HrubaHmotnost = v.GoodsShipment_Consignment_grossMass,
            };
            foreach (var g in v.GoodsShipment_GoodsItem ?? Enumerable.Empty<GoodsItem>())
            {
                // Only the first supporting document whose type is exactly "N380" is used. Without
                // one, both invoice fields of the line stay null.
                var faktura = (g.SupportingDocument ?? Enumerable.Empty<SupportingDocument>()).FirstOrDefault(s => s.type == "N380");
                d.Items.Add(new ReportPrehledDPHDetailItem
                {
                    MRN = v.ExportOperation_MRN,
                    CisloPolozky = g.declarationGoodsItemNumber,
                    ZbozovyKod = g.Commodity_CommodityCode_harmonizedSystemSubHeadingCode + g.Commodity_CommodityCode_combinedNomenclatureCode,
                    HrubaHmotnost = g.Commodity_GoodsMeasure_grossMass,
                    CistaHmotnost = g.Commodity_GoodsMeasure_netMass,
                    PopisZbozi = g.Commodity_descriptionOfGoods,
                    StatistickaHodnota = g.statisticalValue,
                    CisloFaktury = faktura?.referenceNumber,
                    TypFaktury = faktura?.type,
                });
                // Running sum in which a null counts as 0: values 100, null and 50 give 150. With
                // no goods items the header value is never touched.
                d.StatistickaHodnota = (d.StatistickaHodnota ?? 0) + (g.statisticalValue ?? 0);
            }
            return d;
        }
    }
}
