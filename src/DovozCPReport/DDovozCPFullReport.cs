using System.Linq;
using DovozCPReport.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Reports;

namespace DovozCPReport
{
    /// <summary>
    /// Doplňující doklad (DD) of an import declaration v2 over DDovozCPFullReportModel: the header's boxes and one row
    /// per goods item of DetailPages; the state the module passes prints as the watermark.
    /// </summary>
    public class DDovozCPFullReport : SeznamReport
    {
        public new DDovozCPFullReportModel Model { get; private set; }

        public DDovozCPFullReport(DDovozCPFullReportModel model)
            : base("Doplňující celní prohlášení", true)
        {
            Model = model;
            HlavickaZ(model.Header);
            var t = Tabulka("Par32|32 Pol.", "Par31B|31 Popis zboží", "Par31A|31 Balení", "Par33|33 Kód zboží", "Par34A|34 Původ", "Par35|35 Hrubá hm.", "Par37A|37 Režim", "Par38|38 Čistá hm.", "Par44|44 Doklady", "Par46|46 Stat. hodnota", "Par47A|47 Poplatky");
            foreach (var i in model.DetailPages ?? Enumerable.Empty<DDovozCPFullReportDetailItem>())
            {
                t.Rows.Add(i.Par32, i.Par31B, i.Par31A, i.Par33, i.Par34A, i.Par35, i.Par37A, i.Par38, i.Par44, i.Par46, i.Par47A);
            }
            Nastav(t);
            DataLoaded = true;
        }

        /// <summary>The preview with the document's state as the watermark (the office city is not printed on this form).</summary>
        public void Show(string documentState, string cuDovozCity)
        {
            if (!string.IsNullOrEmpty(documentState))
            {
                Watermark.Text = documentState;
            }
            Show((PrintSettings)null);
        }
    }

    /// <summary>Odpisy of an import declaration v2: the write-off requests (WriteOffRequestOperation) and the items each writes off.</summary>
    public class DDovozCPOdpisyReport : SeznamReport
    {
        public DDovozCPOdpisyReport(DDovozCP dovoz)
            : base("Odpisy", false)
        {
            Hlavicka("MRN", dovoz.ImportOperation_MRN, "Název", dovoz.Metadata_Nazev, "Stav", dovoz.Metadata_Status, "Propuštěno", dovoz.ImportOperation_releaseDate);
            var t = Tabulka("Mrn|MRN odpisu", "Doklad|Jiný doklad", "Pol|Pol.", "Kod|Zbožový kód", "Rezim|Předchozí režim", "Predchozi|Předchozích dokladů");
            foreach (var o in dovoz.WriteOffRequestOperation ?? Enumerable.Empty<WriteOffRequestOperation>())
            {
                foreach (var i in o.WriteOffRequestItem ?? Enumerable.Empty<WriteOffRequestItem>())
                {
                    t.Rows.Add(o.MRN, o.otherDocumentReferenceNumber, i.declarationGoodsItemNumber, i.CommodityCode, i.previousProcedure, i.PreviousDocument?.Count ?? 0);
                }
            }
            Nastav(t);
            DataLoaded = true;
        }
    }

    /// <summary>Zpětný dovoz of an import declaration v2: DDovozCPZpetnyDovozReportModel's PrintItems, one row each.</summary>
    public class DDovozCPZpetnyDovozReport : SeznamReport
    {
        public new DDovozCPZpetnyDovozReportModel Model { get; private set; }

        public DDovozCPZpetnyDovozReport(DDovozCPZpetnyDovozReportModel model)
            : base("Zpětný dovoz", true)
        {
            Model = model;
            var t = Tabulka("Jsd|Pol. JSD", "Mrn|MRN vývozu", "Par32|Pol.", "Par31B|Popis zboží", "Par31A|Balení", "Par33|Zbožový kód", "Par35|Hrubá hmotnost", "Par38|Čistá hmotnost", "Par37|Režim", "Par44|Doklady");
            foreach (var p in model.PrintItems)
            {
                t.Rows.Add(p.CisloPolozkyJSD, p.MRN, p.Par32, p.Par31B, p.Par31A, p.Par33, p.Par35, p.Par38, p.Par37, (p.Par44A + " " + p.Par44B + " " + p.Par44D).Trim());
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}
