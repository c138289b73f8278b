/*
 * Plain row class with a code ZEME1, POPIS text, nullable OD/DO dates and an extra TZEM column.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class zeme
    {
        public string ZEME1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string TZEM { get; set; }

    }
}
