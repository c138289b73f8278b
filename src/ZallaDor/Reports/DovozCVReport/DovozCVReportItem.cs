/*
 * One report item: its number, a ready-made total line, and the fee rows printed under it.
 */
using System.Collections.Generic;

namespace ZallaDor.Reports.DovozCVReport
{
    public class DovozCVReportItem
    {
        public int CisloPolozky { get; set; }
        public string CelkemZaPolozku { get; set; }
        public List<DovozCVReportItemDetail> ItemDetails { get; set; }
    }
}
