/*
 * Plain row class with a code ZEME, POPIS and POPISAN texts, nullable OD/DO dates and a TZEM
 * column, with no mapping attributes.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class zeme_v
    {
        public string ZEME { get; set; }
        public string POPIS { get; set; }
        public string POPISAN { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string TZEM { get; set; }
    }


}
