/*
 * Plain row class with a code ZBOZKOD1, POPIS text and nullable OD/DO dates.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class zbozkod
    {
        public string ZBOZKOD1 { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string POPIS { get; set; }
    }

}
