/*
 * Data shapes for a report: one model holds a list of header documents, and each header holds a
 * list of its detail items. The classes carry no logic, and both constructors start their lists
 * empty so a filler can append without null checks.
 */
using System.Collections.Generic;

namespace ZallaDor.Reports.ReportPotvrzeniODPH.Models
{
    /// <summary>
    /// One detail line; MRN is repeated here as a plain string, and nothing in these classes links
    /// it to the header's MRN.
    /// </summary>
    public class ReportPotvrzeniODPHDetailItem
    {
        public string MRN { get; set; }
        /// <summary>
        /// Nullable numeric fields such as this let a missing value stay null instead of defaulting
        /// to zero.
        /// </summary>
        public int? CisloPolozky { get; set; }
        public string ZbozovyKod { get; set; }
        public decimal? HrubaHmotnost { get; set; }
        public decimal? CistaHmotnost { get; set; }
        public string PopisZbozi { get; set; }
        public string BaleniDruhNaklKusu { get; set; }
        public string BaleniPocetNaklKusu { get; set; }
        public string ReferencniCisloUCR { get; set; }
        public string PrepravniDoklad { get; set; }
        public string Dokumenty { get; set; }
        public string DopravniProstredekPriOdjezdu { get; set; }
        
    }
    public class ReportPotvrzeniODPHHeaderItem
    {
        public string MRN { get; set; }
        public string CelniUradVyvozu { get; set; }
        public string DatumPropusteni { get; set; }
        public string StavJSD { get; set; }
        public string CelniUradVystupu { get; set; }
        public string VysledekKontroly { get; set; }
        public string DatumVystupu { get; set; }
        /// <summary>
        /// Kept apart from the detail items' HrubaHmotnost; nothing here sums them or checks one
        /// against the other.
        /// </summary>
        public decimal? HrubaHmotnost { get; set; }
        public string Odesilatel { get; set; }
        public string OdesilatelIN { get; set; }
        public string Prijemce { get; set; }
        public string PrijemceIN { get; set; }
        public string ReferencniCisloZasilkyUCR { get; set; }
        public decimal? CelkovaFakturovanaCastka { get; set; }
        public string MenaFaktury { get; set; }
        public List<ReportPotvrzeniODPHDetailItem> Items { get; set; }
        public ReportPotvrzeniODPHHeaderItem()
        {
            Items = new List<ReportPotvrzeniODPHDetailItem>();
        }
    }
    public class ReportPotvrzeniODPHModel
    {
        public List<ReportPotvrzeniODPHHeaderItem> Documents { get; set; }
        public ReportPotvrzeniODPHModel()
        {
            Documents = new List<ReportPotvrzeniODPHHeaderItem>();
        }
    }


}
