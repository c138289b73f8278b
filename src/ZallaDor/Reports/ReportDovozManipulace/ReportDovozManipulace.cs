using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.Reports.ReportDovozManipulace
{
    /// <summary>
    /// Výpis z celního skladu (VYCS) of an import declaration: the chosen withdrawal record (all of them for Id -1)
    /// with the goods items and quantities it takes out.
    /// </summary>
    public class ReportDovozVYCS : SeznamReport
    {
        public ReportDovozVYCS(string xmlData, int id)
            : base("Výpis z celního skladu", false)
        {
            var d = Xml(xmlData);
            Hlavicka("MRN", Pole(d, "H/H01"), "Evidenční číslo", Pole(d, "H/H06"), "Příjemce", Pole(d, "TCE/TCE01"), "Název", Pole(d, "Nazev"));
            var t = Tabulka("Id|Záznam", "Nazev|Název", "Stav|Stav", "Datum|Datum", "Cislo|Číslo", "Pol|Pol.", "Mnozstvi|Množství", "Zbyva|Zbývá");
            foreach (var z in d.Elements("VYCS").Where(z => id == -1 || Pole(z, "Id") == id.ToString()))
            {
                foreach (var g in z.Elements("GVYCS").DefaultIfEmpty(new XElement("GVYCS")))
                {
                    t.Rows.Add(Pole(z, "Id"), Pole(z, "Nazev"), Pole(z, "Stav"), Datum(Pole(z, "QVYCS01")), Pole(z, "QVYCS02"), Pole(g, "G01"), Pole(g, "GMJ02"), Pole(g, "GMJZ02"));
                }
            }
            Nastav(t);
            DataLoaded = true;
        }
    }

    /// <summary>
    /// Manipulace se zbožím v celním skladu (MACS) of an import declaration: the chosen handling record (all of them for
    /// Id -1) with the goods items, quantities and new commodity codes it names.
    /// </summary>
    public class ReportDovozMACS : SeznamReport
    {
        public ReportDovozMACS(string xmlData, int id)
            : base("Obvyklá manipulace se zbožím", false)
        {
            var d = Xml(xmlData);
            Hlavicka("MRN", Pole(d, "H/H01"), "Evidenční číslo", Pole(d, "H/H06"), "Příjemce", Pole(d, "TCE/TCE01"), "Název", Pole(d, "Nazev"));
            var t = Tabulka("Id|Záznam", "Nazev|Název", "Stav|Stav", "Datum|Datum", "Cislo|Číslo", "Pol|Pol.", "Mnozstvi|Množství", "Zbyva|Zbývá", "Kod|Nový kód zboží");
            foreach (var z in d.Elements("MACS").Where(z => id == -1 || Pole(z, "Id") == id.ToString()))
            {
                foreach (var g in z.Elements("GMACS").DefaultIfEmpty(new XElement("GMACS")))
                {
                    t.Rows.Add(Pole(z, "Id"), Pole(z, "Nazev"), Pole(z, "Stav"), Datum(Pole(z, "QMA01")), Pole(z, "QMA02"), Pole(g, "G01"), Pole(g, "GMJ02"), Pole(g, "GMJZ02"), (Pole(g, "GZBMA01") + Pole(g, "GZBMA02")));
                }
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}
