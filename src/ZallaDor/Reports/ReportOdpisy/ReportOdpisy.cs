/*
 * Builds the write-off table for one declaration, with one row for each document that a goods item
 * writes off. Import (DovozCP) and old export (VyvozData) data go through their ToString text, and
 * the private constructor reads that XElement by element paths. The v2 export (VVyvoz) entity is
 * read directly from its properties. Every constructor fills the header, builds the same six
 * columns, hands the table to Nastav and sets DataLoaded.
 */
using System.Linq;
using System.Xml.Linq;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using DovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;
using VyvozData = ZallaDor.Ncts.Klient.Vyvoz.VyvozData;

namespace ZallaDor.Reports.ReportOdpisy
{
    /// <summary>
    /// Odpisy: the documents (licences, permits) that each goods item of a declaration writes off, with the quantity
    /// and unit written off (GPD with GPDMJO of the old documents, SupportingDocument of the v2 export).
    /// </summary>
    public class ReportOdpisy : SeznamReport
    {
        /// <summary>
        /// The declaration is serialized with ToString and handed to the XElement constructor
        /// below; only the title differs from the old export variant.
        /// </summary>
        public ReportOdpisy(DovozCP dovoz, Databáze databaze, Ciselniky cis)
            : this(Xml(dovoz.ToString()), "Odpisy - dovoz")
        {
        }

        public ReportOdpisy(VyvozData vyvoz, Databáze databaze, Ciselniky cis)
            : this(Xml(vyvoz.ToString()), "Odpisy - vývoz")
        {
        }

        public ReportOdpisy(VVyvoz vyvoz, Databáze databaze, Ciselniky cis)
            : base("Odpisy - vývoz", false)
        {
            Hlavicka("MRN", vyvoz.ExportOperation_MRN, "LRN", vyvoz.ExportOperation_LRN, "Vývozce", vyvoz.Exporter_name, "Název", vyvoz.Metadata_Nazev);
            var t = Tabulka("G01|Pol.", "Kod|Zbožový kód", "Druh|Druh dokladu", "Cislo|Číslo dokladu", "Mnozstvi|Množství", "Jednotka|Jednotka");
            // A null item list gives an empty table. An item without SupportingDocument adds no
            // row, so items that write nothing off never appear.
            foreach (var g in vyvoz.GoodsShipment_GoodsItem ?? Enumerable.Empty<GoodsItem>())
            {
                foreach (var doc in g.SupportingDocument ?? Enumerable.Empty<SupportingDocument>())
                {
                    // The goods code is the two code parts concatenated, e.g. "123456" + "78"
                    // gives "12345678"; a null part counts as empty.
                    t.Rows.Add(g.declarationGoodsItemNumber, g.Commodity_CommodityCode_harmonizedSystemSubHeadingCode + g.Commodity_CommodityCode_combinedNomenclatureCode, doc.type, doc.referenceNumber, doc.quantity, doc.measurementUnitAndQualifier);
                }
            }
            Nastav(t);
            DataLoaded = true;
        }

        private ReportOdpisy(XElement d, string nadpis)
            : base(nadpis, false)
        {
            Hlavicka("MRN", Pole(d, "H/H01"), "Evidenční číslo", Pole(d, "H/H06"), "Název", Pole(d, "Nazev"), "Stav", Pole(d, "Stav"));
            var t = Tabulka("G01|Pol.", "Kod|Zbožový kód", "Druh|Druh dokladu", "Cislo|Číslo dokladu", "Mnozstvi|Množství", "Jednotka|Jednotka");
            // Only direct G children are read, and within each of them only direct GPD children; a
            // G without GPD adds no row.
            foreach (var g in d.Elements("G"))
            {
                foreach (var gpd in g.Elements("GPD"))
                {
                    // The quantity column reads GPDMJO02 and the unit column reads GPDMJO01, so
                    // the element order is the reverse of the column order.
                    t.Rows.Add(Pole(g, "G01"), Pole(g, "GZB/GZB01") + Pole(g, "GZB/GZB02"), Pole(gpd, "GPD01"), Pole(gpd, "GPD02"), Pole(gpd, "GPDMJO/GPDMJO02"), Pole(gpd, "GPDMJO/GPDMJO01"));
                }
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}
