/*
 * Plain row class with a code ZEME, two text columns (POPIS and POPISAN) and nullable OD/DO dates.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models

{
    public class zeme_d
    {
        public string ZEME { get; set; }
        public string POPIS { get; set; }
        public string POPISAN { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }

    }
}
