/*
 * Plain row class with a code ZAVTRA1, POPIS text and nullable OD/DO dates.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class zavtra
    {
        public string ZAVTRA1 { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string POPIS { get; set; }

    }

}
