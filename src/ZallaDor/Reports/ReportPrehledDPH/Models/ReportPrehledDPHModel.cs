/*
 * Report root: a Documents list of ReportPrehledDPHHeaderItem entries, created empty by the
 * constructor.
 */
using System.Collections.Generic;

namespace ZallaDor.Reports.ReportPrehledDPH.Models
{
    public class ReportPrehledDPHModel
    {
        public List<ReportPrehledDPHHeaderItem> Documents { get; set; }

        public ReportPrehledDPHModel()
        {
            Documents = new List<ReportPrehledDPHHeaderItem>();
        }
    }
}
