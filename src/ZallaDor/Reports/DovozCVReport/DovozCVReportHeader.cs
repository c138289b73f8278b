/*
 * Holds the header fields of the report: the office, the declaration number, a formatted notice
 * paragraph, the representation code and its heading, one party's name, address and EORI, and the
 * name and role of a signing person.
 */
namespace ZallaDor.Reports.DovozCVReport
{
    public class DovozCVReportHeader
    {
        public string CelniUrad { get; set; }
        public string MRN { get; set; }
        public string Text { get; set; }
        public string KodZastupovani { get; set; }
        public string NadpisZastupovani { get; set; }
        public string Nazev { get; set; }
        public string Ulice { get; set; }
        public string PSC { get; set; }
        public string Mesto { get; set; }
        public string Zeme { get; set; }
        public string EORI { get; set; }
        public string JmenoPodepisujiciOsoby { get; set; }
        public string FunkcePodepisujiciOsoby { get; set; }
    }
}
