using System.Collections;
using System.Linq;
using ZallaDor.Ncts.Klient;
using ZallaDor.Reports.ReportDokladySeznam;

namespace ZallaDor.Reports.ReportDovozPredlozeneDoklady
{
    /// <summary>
    /// Předložené doklady: the documents presented with each goods item (GPD: kind, number) of the chosen import or
    /// export declarations. The flag keeps only invoices (N380); for exports it also leaves out the container count.
    /// </summary>
    public class ReportDovozPredlozeneDoklady : DovozSeznamReport
    {
        public ReportDovozPredlozeneDoklady(TypDokladu typDokladu, ArrayList filteredId, Ciselniky cis, IAppServerConnection app, bool priznak)
            : this("Předložené doklady", typDokladu, filteredId, cis, app, priznak, false)
        {
        }

        protected ReportDovozPredlozeneDoklady(string nadpis, TypDokladu typDokladu, ArrayList filteredId, Ciselniky cis, IAppServerConnection app, bool priznak, bool souhrn)
            : base(nadpis, true, filteredId, cis, app, typDokladu)
        {
            bool jenFaktury = priznak;
            bool kontejnery = !(priznak && typDokladu == TypDokladu.Vyvoz);
            var t = kontejnery
                ? Tabulka("Mrn|MRN", "Ref|Evidenční číslo", "G01|Pol.", "Druh|Druh dokladu", "Cislo|Číslo dokladu", "Kontejnery|Kontejnerů")
                : Tabulka("Mrn|MRN", "Ref|Evidenční číslo", "G01|Pol.", "Druh|Druh dokladu", "Cislo|Číslo dokladu");
            foreach (var d in Doklady())
            {
                foreach (var g in d.Elements("G"))
                {
                    foreach (var gpd in g.Elements("GPD"))
                    {
                        string druh = Pole(gpd, "GPD01"), cislo = Pole(gpd, "GPD02");
                        if (jenFaktury && druh != "N380")
                        {
                            continue;
                        }
                        // The summary lists each document once per declaration.
                        if (souhrn && t.Select("Mrn = '" + Pole(d, "H/H01").Replace("'", "''") + "' AND Druh = '" + druh.Replace("'", "''") + "' AND Cislo = '" + cislo.Replace("'", "''") + "'").Length > 0)
                        {
                            continue;
                        }
                        var row = t.Rows.Add(Pole(d, "H/H01"), Pole(d, "H/H06"), souhrn ? "" : Pole(g, "G01"), druh, cislo);
                        if (kontejnery)
                        {
                            row["Kontejnery"] = g.Elements("GC").Count();
                        }
                    }
                }
            }
            Nastav(t);
        }
    }

    /// <summary>Předložené doklady over the whole list: each presented document once per declaration.</summary>
    public class ReportDovozPredlozeneDoklady2 : ReportDovozPredlozeneDoklady
    {
        public ReportDovozPredlozeneDoklady2(TypDokladu typDokladu, ArrayList filteredId, Ciselniky cis, IAppServerConnection app, bool priznak)
            : base("Předložené doklady - souhrn", typDokladu, filteredId, cis, app, priznak, true)
        {
        }
    }
}
