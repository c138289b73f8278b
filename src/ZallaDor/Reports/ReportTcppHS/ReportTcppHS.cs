using System.Linq;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Reports.ReportTcppHS
{
    /// <summary>
    /// Přehled podle HS kódů of a received transit declaration: its goods items summed per commodity code (items,
    /// packages, gross and net mass, price).
    /// </summary>
    public class ReportTcppHS : SeznamReport
    {
        public ReportTcppHS(TcpPrijate tcpP)
            : base("Přijatý tranzit - přehled zboží podle HS kódů", false)
        {
            var d = Xml(tcpP.ToString());
            Hlavicka("MRN", Pole(d, "H/H01"), "Název", Pole(d, "Nazev"), "Odesílatel", Pole(d, "TCR/TCR01"), "Příjemce", Pole(d, "TCE/TCE01"));
            var t = Tabulka("Kod|HS kód", "Polozek|Položek", "Kusu|Kusů", "Hruba|Hrubá hmotnost", "Cista|Čistá hmotnost", "Cena|Cena");
            foreach (var skupina in d.Elements("G").GroupBy(g => Pole(g, "G02")).OrderBy(s => s.Key))
            {
                t.Rows.Add(skupina.Key, skupina.Count(), skupina.SelectMany(g => g.Elements("GP")).Sum(p => Cislo(Pole(p, "GP04"))),
                    skupina.Sum(g => Cislo(Pole(g, "G06"))), skupina.Sum(g => Cislo(Pole(g, "G08"))), skupina.Sum(g => Cislo(Pole(g, "GCena"))));
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}
