/*
 * Builds two price reports for a single declaration straight from its XML, with no server call.
 * Each constructor parses the XML, fills the page header from label and value pairs, and adds one
 * table row per goods item G. It then hands the table to Nastav and marks the data as loaded. The
 * import report sums each item's charge lines by kind, while the export report copies the item's
 * price fields as they stand.
 */
using System.Linq;
using System.Xml.Linq;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Reports.ReportCeny
{
    /// <summary>Ceny of an import declaration: the invoice of the header and each goods item's value, duty and VAT.</summary>
    public class ReportCenyDovozCP : SeznamReport
    {
        public ReportCenyDovozCP(string xmlData)
            : base("Ceny zboží - dovoz", false)
        {
            var d = Xml(xmlData);
            // The invoiced amount and its currency are joined with one space, so an amount of 1500
            // in EUR prints as "1500 EUR".
            Hlavicka("MRN", Pole(d, "H/H01"), "Evidenční číslo", Pole(d, "H/H06"),
                "Příjemce", Pole(d, "TCE/TCE01"), "Odesílatel", Pole(d, "TCR/TCR01"),
                "Fakturovaná částka", Pole(d, "TRAN/TRAN02") + " " + Pole(d, "TRAN/TRAN01"), "Kurz", Pole(d, "TRAN/TRAN03"));
            var t = Tabulka("G01|Pol.", "Kod|Zbožový kód", "Popis|Popis zboží", "Hodnota|Celní hodnota", "Clo|Clo", "Dph|DPH");
            foreach (var g in d.Elements("G"))
            {
                // Only charge lines of kind A00 count as duty, and several A00 lines on one item
                // add up. An item with no such line gets 0, by the same rule
                // DovozSeznamReport.Poplatky applies to a single item.
                decimal clo = g.Elements("GIMPOPL").Elements("GIMPOPLV").Where(v => Pole(v, "GIMPOPLV01") == "A00").Sum(v => Cislo(Pole(v, "GIMPOPLV05")));
                decimal dph = g.Elements("GIMPOPL").Elements("GIMPOPLV").Where(v => Pole(v, "GIMPOPLV01") == "B00").Sum(v => Cislo(Pole(v, "GIMPOPLV05")));
                // Values must follow the column order given to Tabulka. The commodity code is
                // GZB01 followed directly by GZB02, with no separator.
                t.Rows.Add(Pole(g, "G01"), Pole(g, "GZB/GZB01") + Pole(g, "GZB/GZB02"), Pole(g, "G04"), Pole(g, "G13"), clo, dph);
            }
            Nastav(t);
            DataLoaded = true;
        }
    }

    /// <summary>Ceny of an export declaration: each goods item's price in CZK and in the invoice currency and its statistical value.</summary>
    public class ReportCenyVyvoz : SeznamReport
    {
        public ReportCenyVyvoz(string xmlData, Ciselniky cis)
            : base("Ceny zboží - vývoz", false)
        {
            var d = Xml(xmlData);
            Hlavicka("MRN", Pole(d, "H/H01"), "Evidenční číslo", Pole(d, "H/H06"),
                "Vývozce", Pole(d, "TE/TE01"), "Příjemce", Pole(d, "TCE/TCE01"), "Název", Pole(d, "Nazev"), "Země určení", Pole(d, "H/H09"));
            var t = Tabulka("G01|Pol.", "Kod|Zbožový kód", "Popis|Popis zboží", "Cena|Cena CZK", "CenaCizi|Cena v měně", "Stat|Statistická hodnota", "Hmotnost|Hrubá hmotnost");
            foreach (var g in d.Elements("G"))
            {
                // Here the commodity code is GZB01 alone, and the prices and statistical value are
                // copied as the text of their fields rather than parsed as numbers.
                t.Rows.Add(Pole(g, "G01"), Pole(g, "GZB/GZB01"), Pole(g, "G04"), Pole(g, "ECCena"), Pole(g, "ECCenaCizi"), Pole(g, "G27"), Pole(g, "G06"));
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}
