/*
 * Builds the data for a customs payment list report: one header entry plus one table row per
 * document that is kept. The header takes the date and references from the caller and the payment
 * reference of the first document. Each row's amounts, reference, due date, TIN and incoterm come
 * from DDovozCPFedReportHelper.GetDutiesAndTaxes. Documents with no positive total and no
 * reference are skipped, and row positions count only the kept rows.
 */
using System;
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using DovozCPReport.Helpers;

namespace DovozCPReport.Models
{
    /// <summary>
    /// Hlavička reportu Seznam platby z celnice – datum, referenční čísla a Variabilní symbol z prvního dokladu.
    /// </summary>
    public class DDovozCPDTPaymentListHeader
    {
        public DateTime dcDatum { get; set; }
        public string dcRef1 { get; set; }
        public string dcRef2 { get; set; }
        public string dcPaymentRef { get; set; }
    }

    /// <summary>
    /// Řádek datové tabulky reportu – jeden doklad.
    /// </summary>
    public class DDovozCPDTPaymentListRow
    {
        public Guid UUID { get; set; }
        public int dcPosition { get; set; }
        public string dcAWB { get; set; }
        public decimal dcDuty { get; set; }
        public decimal dcVAT { get; set; }
        public decimal dcHandlingFee { get; set; }
        public decimal dcAmount { get; set; }
        public string dcEntry { get; set; }
        public string dcSAD { get; set; }
        public DateTime? dcPaymentDate { get; set; }
        public string dcTIN { get; set; }
        public string dcIncoterm { get; set; }
    }

    /// <summary>
    /// Model pro report seznamu plateb z celnice – hlavička + seznam řádků tabulky.
    /// </summary>
    public class DDovozCPDTPaymentListModel
    {
        /// <summary>
        /// Kept as a list for the report binding, although the filling constructor adds exactly one
        /// entry.
        /// </summary>
        public List<DDovozCPDTPaymentListHeader> Header { get; set; }
        public List<DDovozCPDTPaymentListRow> Rows { get; set; }

        /// <summary>
        /// Both lists start non-null; the filling constructor chains here through this() before
        /// adding to them.
        /// </summary>
        public DDovozCPDTPaymentListModel()
        {
            Header = new List<DDovozCPDTPaymentListHeader>();
            Rows = new List<DDovozCPDTPaymentListRow>();
        }

        /// <summary>
        /// Naplní hlavičku a tabulku reportu z nalezených dokladů a zadaných hodnot.
        /// </summary>
        public DDovozCPDTPaymentListModel(List<DDovozCP> doklady, DateTime datum, string ref1, string ref2) : this()
        {
            // Only the first document supplies the header's variable symbol, even if later ones
            // differ; with no documents it stays empty.
            string variableSymbol = string.Empty;
            if (doklady != null && doklady.Count > 0)
            {
                variableSymbol = doklady[0].Payment_paymentReference ?? string.Empty;
            }

            Header.Add(new DDovozCPDTPaymentListHeader
            {
                dcDatum = datum,
                dcRef1 = ref1 ?? string.Empty,
                dcRef2 = "/" + (ref2 ?? datum.Year.ToString()),
                dcPaymentRef = variableSymbol
            });

            // Position starts at 1 and grows only when a row is added, so skipped documents leave
            // no gaps in the numbering.
            int position = 1;
            foreach (DDovozCP doc in doklady)
            {
                var (importDuty, importVAT, hf, impRef, dueDate, dovozceIco, dovozceIncoterm) = DDovozCPFedReportHelper.GetDutiesAndTaxes(doc);
                decimal amount = importDuty + importVAT + hf;
                // A row is dropped only when both conditions hold; a zero total that still carries
                // a reference keeps its row.
                if (amount <= 0 && string.IsNullOrEmpty(impRef))
                    continue;

                // dcAmount rounds the sum up to a whole unit (1234.01 becomes 1235), while duty,
                // VAT and handling fee keep their decimals.
                Rows.Add(new DDovozCPDTPaymentListRow
                {
                    UUID = doc.UUID,
                    dcPosition = position++,
                    dcAWB = (doc.GoodsShipment != null && doc.GoodsShipment.Count > 0) ? (doc.GoodsShipment[0].Consignment_referenceNumberUCR ?? string.Empty) : string.Empty,
                    dcDuty = importDuty,
                    dcVAT = importVAT,
                    dcHandlingFee = hf,
                    dcAmount = Math.Ceiling(amount),
                    dcEntry = doc.Payment_paymentReference ?? string.Empty,
                    dcSAD = doc.ImportOperation_MRN ?? string.Empty,
                    dcPaymentDate = dueDate,
                    dcTIN = dovozceIco,
                    dcIncoterm = dovozceIncoterm
                });
            }
        }
    }
}
