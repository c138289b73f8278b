using System;
using System.Collections.Generic;
using System.Linq;
using DovozCPReport.Models;
using ZallaDor.Reports;

namespace DovozCPReport
{
    /// <summary>
    /// DT Payment List of the import declarations v2 (FormDDovozCPPriravikReport): the list's date and references and one
    /// row per declaration (AWB, entry, SAD, duty, VAT, handling fee, amount, payment date). WasPrinted and ReportedUUIDs
    /// tell the form which declarations to mark as reported once the list was printed.
    /// </summary>
    public class DDovozCPDTPaymentListReport : SeznamReport
    {
        public bool WasPrinted { get; private set; }
        public List<Guid> ReportedUUIDs { get; } = new List<Guid>();

        public DDovozCPDTPaymentListReport(DDovozCPDTPaymentListModel model)
            : base("DT Payment List", true)
        {
            var h = model.Header?.FirstOrDefault();
            if (h != null)
            {
                Hlavicka("Datum", Text(h.dcDatum), "Ref 1", h.dcRef1, "Ref 2", h.dcRef2, "Payment ref", h.dcPaymentRef);
            }
            var t = Tabulka("Pos|Pos.", "Awb|AWB", "Entry|Entry", "Sad|SAD", "Tin|TIN", "Incoterm|Incoterm", "Duty|Duty", "Vat|VAT", "Fee|Handling fee", "Amount|Amount", "Paid|Payment date");
            foreach (var r in model.Rows ?? new List<DDovozCPDTPaymentListRow>())
            {
                t.Rows.Add(r.dcPosition, r.dcAWB, r.dcEntry, r.dcSAD, r.dcTIN, r.dcIncoterm, r.dcDuty, r.dcVAT, r.dcHandlingFee, r.dcAmount, Text(r.dcPaymentDate));
                ReportedUUIDs.Add(r.UUID);
            }
            Nastav(t);
            DataLoaded = true;
            PrintingSystem.StartPrint += (s, e) => WasPrinted = true;
        }
    }

    /// <summary>VAT Selfassessment of the import declarations v2 of a period: date, SAD, duty, VAT and amount of each.</summary>
    public class DDovozCPVATSelfassReport : SeznamReport
    {
        public DDovozCPVATSelfassReport(DDovozCPVATSelfassModel model)
            : base("VAT Selfassessment", false)
        {
            var h = model.Header?.FirstOrDefault();
            if (h != null)
            {
                Hlavicka("Období", h.dcObdobi, "Dne", Text(h.dcDne), "Vystavil", h.dcUserName);
            }
            var t = Tabulka("Date|Datum", "Sad|SAD", "Duty|Clo", "Vat|DPH", "Amount|Celkem");
            foreach (var r in model.Rows ?? new List<DDovozCPVATSelfassRow>())
            {
                t.Rows.Add(Text(r.dcDate), r.dcSAD, r.dcDuty, r.dcVAT, r.dcAmount);
            }
            Nastav(t);
            DataLoaded = true;
        }
    }

    /// <summary>Příjmové doklady of the import declarations v2 of a period: consignee, receipt, date and the charges of each.</summary>
    public class DDovozCPPrijmoveDokladyReport : SeznamReport
    {
        public DDovozCPPrijmoveDokladyReport(DDovozCPPrijmoveDokladyModel model)
            : base("Příjmové doklady", true)
        {
            var t = Tabulka("Consignee|Příjemce", "Receipt|Příjmový doklad", "Date|Datum", "Duty|Clo", "Vat|DPH", "Jsd|JSD", "Dodatecne|Dodatečně", "Total|Celkem");
            foreach (var r in model.Rows ?? new List<DDovozCPPrijmoveDokladyRow>())
            {
                t.Rows.Add(r.consignee, r.receipt, Text(r.date), r.duty, r.vat, r.jsd, r.dodatecne, r.total);
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}
