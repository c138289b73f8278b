using System;
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport.Models
{
    /// <summary>
    /// Model hlavičky snímku samovyměření DPH.
    /// </summary>
    public class DDovozCPVATSelfassHeader
    {
        /// <summary>
        /// Uživatel, který export vygeneroval
        /// </summary>
        public string dcUserName { get; set; }

        /// <summary>
        /// Datum vytvoření snímku
        /// </summary>
        public DateTime dcDne { get; set; }

        /// <summary>
        /// Textové označení období (MMMM rrrr)
        /// </summary>
        public string dcObdobi { get; set; }
    }

    /// <summary>
    /// Jeden řádek snímku samovyměření – jedno CP.
    /// </summary>
    public class DDovozCPVATSelfassRow
    {
        /// <summary>
        /// Datum podání celního prohlášení
        /// </summary>
        public DateTime? dcDate { get; set; }

        /// <summary>
        /// MRN celního prohlášení
        /// </summary>
        public string dcSAD { get; set; }

        /// <summary>
        /// Clo celkem [Kč]
        /// </summary>
        public decimal dcDuty { get; set; }

        /// <summary>
        /// DPH celkem [Kč]
        /// </summary>
        public decimal dcVAT { get; set; }

        /// <summary>
        /// Částka celkem (clo + DPH) [Kč]
        /// </summary>
        public decimal dcAmount { get; set; }
    }

    /// <summary>
    /// Celkový model pro tisk Snímek samovyměření DPH.
    /// </summary>
    public class DDovozCPVATSelfassModel
    {
        /// <summary>
        /// The report binds to lists, so the single header is still wrapped in a list that always
        /// holds exactly one entry when built from declarations.
        /// </summary>
        public List<DDovozCPVATSelfassHeader> Header { get; set; }
        public List<DDovozCPVATSelfassRow> Rows { get; set; }

        public DDovozCPVATSelfassModel()
        {
            Header = new List<DDovozCPVATSelfassHeader>();
            Rows = new List<DDovozCPVATSelfassRow>();
        }

        public DDovozCPVATSelfassModel(List<DDovozCP> doklady, DateTime datumOd, string uzivatel)
            : this()
        {
            // The period text is always English month name plus year whatever the thread culture,
            // e.g. datumOd 2024-03-15 gives "March 2024"; only the month and year of datumOd are
            // used.
            Header.Add(new DDovozCPVATSelfassHeader
            {
                dcUserName = uzivatel,
                dcDne      = DateTime.Today,
                dcObdobi   = datumOd.ToString("MMMM", new System.Globalization.CultureInfo("en-US")) + " " + datumOd.Year
            });

            foreach (var d in doklady)
            {
                // Only duty, VAT and the filing date are taken from the helper; the other tuple
                // parts are discarded.
                var (duty, vat, _, _, datePodani, _, _) =
                    Helpers.DDovozCPFedReportHelper.GetDutiesAndTaxes(d);

                // The filing date from the helper wins and the stored metadata date is the
                // fallback; a missing MRN becomes an empty string so the row is still printed.
                Rows.Add(new DDovozCPVATSelfassRow
                {
                    dcDate   = datePodani ?? d.Metadata_DeklaracePodana,
                    dcSAD    = d.ImportOperation_MRN ?? string.Empty,
                    dcDuty   = duty,
                    dcVAT    = vat,
                    dcAmount = duty + vat
                });
            }
        }
    }
}
