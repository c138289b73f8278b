using System.Collections.Generic;
using ReportZpetnyDovoz.Models;
using DovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;

namespace ZallaDor.Reports.ReportZpetnyDovoz
{
    /// <summary>
    /// Zpětný dovoz: for each previous document (export MRN and item) that an import declaration's goods items name,
    /// the export item it returns (ReportZpetnyDovozModel's PrintItems: description, packages, code, masses, documents).
    /// </summary>
    public class ReportZpetnyDovoz : SeznamReport
    {
        public new ReportZpetnyDovozModel Model { get; private set; }

        public ReportZpetnyDovoz(DovozCP dovoz)
            : this(new ReportZpetnyDovozModel(dovoz), "Zpětný dovoz")
        {
        }

        private ReportZpetnyDovoz(ReportZpetnyDovozModel model, string nadpis)
            : base(nadpis, true)
        {
            Model = model;
            Tisk(model.PrintItems);
        }

        /// <summary>One row per PrintItem: the import item, the export MRN and item and the boxes the export gives.</summary>
        private void Tisk(IEnumerable<PrintItem> polozky)
        {
            var t = Tabulka("Jsd|Pol. JSD", "Mrn|MRN vývozu", "Par32|Pol.", "Par31B|Popis zboží", "Par31A|Balení", "Par33|Zbožový kód", "Par35|Hrubá hmotnost", "Par38|Čistá hmotnost", "Par37|Režim", "Par44|Doklady");
            foreach (var p in polozky)
            {
                t.Rows.Add(p.CisloPolozkyJSD, p.MRN, p.Par32, p.Par31B, p.Par31A, p.Par33, p.Par35, p.Par38, p.Par37, (p.Par44A + " " + p.Par44B + " " + p.Par44D).Trim());
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}
