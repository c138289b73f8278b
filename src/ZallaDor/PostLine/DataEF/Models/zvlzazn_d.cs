/*
 * Plain row class with a code ZVLZAZN, POPIS text, nullable OD/DO dates and an EU column.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class zvlzazn_d
    {
        public string ZVLZAZN { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string EU { get; set; }
    }


}
