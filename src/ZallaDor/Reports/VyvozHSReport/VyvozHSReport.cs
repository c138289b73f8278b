using System.Linq;
using VyvozData = ZallaDor.Ncts.Klient.Vyvoz.VyvozData;

namespace ZallaDor.Reports.VyvozHSReport
{
    /// <summary>
    /// Přehled podle HS kódů of an export declaration: its goods items summed per commodity code (items, gross and net
    /// mass, statistical value, price).
    /// </summary>
    public class VyvozHSReport : SeznamReport
    {
        public VyvozHSReport(VyvozData vyvoz)
            : base("Přehled zboží podle HS kódů", false)
        {
            var d = Xml(vyvoz.ToString());
            Hlavicka("MRN", Pole(d, "H/H01"), "Evidenční číslo", Pole(d, "H/H06"), "Vývozce", Pole(d, "TE/TE01"), "Příjemce", Pole(d, "TCE/TCE01"));
            var t = Tabulka("Kod|HS kód", "Polozek|Položek", "Hruba|Hrubá hmotnost", "Cista|Čistá hmotnost", "Stat|Statistická hodnota", "Cena|Cena CZK");
            foreach (var skupina in d.Elements("G").GroupBy(g => Pole(g, "GZB/GZB01")).OrderBy(s => s.Key))
            {
                t.Rows.Add(skupina.Key, skupina.Count(), skupina.Sum(g => Cislo(Pole(g, "G06"))), skupina.Sum(g => Cislo(Pole(g, "G08"))),
                    skupina.Sum(g => Cislo(Pole(g, "G27"))), skupina.Sum(g => Cislo(Pole(g, "ECCena"))));
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}
