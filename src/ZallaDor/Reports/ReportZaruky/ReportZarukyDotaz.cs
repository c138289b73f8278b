using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.Reports.ReportZaruky
{
    /// <summary>
    /// Dotaz na záruku: the guarantee query and the customs' answer (GU with its GUF guarantees), each element of the
    /// document under its code, the query in the header and one row per value of each guarantee.
    /// </summary>
    public class ReportZarukyDotaz : SeznamReport
    {
        public ReportZarukyDotaz(string xmlData)
            : this("Dotaz na záruku", xmlData, false)
        {
        }

        protected ReportZarukyDotaz(string nadpis, string xmlData, bool souhrn)
            : base(nadpis, false)
        {
            var d = Xml(xmlData);
            var gu = d.Element("GU");
            Hlavicka("Název", Pole(d, "Nazev"), "Stav", Pole(d, "Stav"), "GU01", Pole(gu, "GU01"), "GU02", Pole(gu, "GU02"),
                "GU03", Pole(gu, "GU03"), "GU04", Pole(gu, "GU04"), "Úřad záruky", Pole(d, "COG/COG01"), "Podáno", Datum(Pole(d, "DeklaracePodana")));
            var t = souhrn ? Tabulka("Zaruka|Záruka", "Udaje|Údaje") : Tabulka("Zaruka|Záruka", "Pole|Pole", "Hodnota|Hodnota");
            int i = 0;
            foreach (var guf in gu == null ? Enumerable.Empty<XElement>() : gu.Elements("GUF"))
            {
                i++;
                var hodnoty = guf.Descendants().Where(e => !e.HasElements && e.Value.Trim().Length > 0);
                if (souhrn)
                {
                    t.Rows.Add(i, string.Join(", ", hodnoty.Select(e => e.Name.LocalName + ": " + e.Value.Trim())));
                }
                else
                {
                    foreach (var e in hodnoty)
                    {
                        t.Rows.Add(i, e.Name.LocalName, e.Value.Trim());
                    }
                }
            }
            Nastav(t);
            DataLoaded = true;
        }
    }

    /// <summary>Dotaz na záruku in short: one row per guarantee with all its values.</summary>
    public class ReportZarukyDotaz2 : ReportZarukyDotaz
    {
        public ReportZarukyDotaz2(string xmlData)
            : base("Dotaz na záruku - přehled", xmlData, true)
        {
        }
    }
}
