using System;
using System.Collections.Generic;
using System.Linq;
using DovozZNHReport.Models;
using ZallaDor.Reports;

namespace DovozZNHReport
{
    /// <summary>
    /// DT Payment List of the import declarations ZNH v2 (FormDDovozZNHPriravikReport): the list's date and references and
    /// one row per declaration (AWB, entry, SAD, duty, VAT, handling fee, amount, payment date), laid out like its sibling
    /// DDovozCPDTPaymentListReport. WasPrinted and ReportedUUIDs tell the form which declarations to mark as reported once
    /// the list was printed.
    /// </summary>
    public class DDovozZNHDTPaymentListReport : SeznamReport
    {
        public bool WasPrinted { get; private set; }
        public List<Guid> ReportedUUIDs { get; } = new List<Guid>();

        public DDovozZNHDTPaymentListReport(DDovozZNHDTPaymentListModel model)
            : base("DT Payment List", true)
        {
            var h = model.Header?.FirstOrDefault();
            if (h != null)
            {
                Hlavicka("Datum", Text(h.dcDatum), "Ref 1", h.dcRef1, "Ref 2", h.dcRef2, "Payment ref", h.dcPaymentRef);
            }
            var t = Tabulka("Pos|Pos.", "Awb|AWB", "Entry|Entry", "Sad|SAD", "Tin|TIN", "Incoterm|Incoterm", "Duty|Duty", "Vat|VAT", "Fee|Handling fee", "Amount|Amount", "Paid|Payment date");
            foreach (var r in model.Rows ?? new List<DDovozZNHDTPaymentListRow>())
            {
                t.Rows.Add(r.dcPosition, r.dcAWB, r.dcEntry, r.dcSAD, r.dcTIN, r.dcIncoterm, r.dcDuty, r.dcVAT, r.dcHandlingFee, r.dcAmount, Text(r.dcPaymentDate));
                ReportedUUIDs.Add(r.UUID);
            }
            Nastav(t);
            DataLoaded = true;
            PrintingSystem.StartPrint += (s, e) => WasPrinted = true;
        }
    }
}
