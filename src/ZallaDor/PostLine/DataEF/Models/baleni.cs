/*
 * Same shape as anone without POPIS2: a code, a description and two optional dates.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class baleni
    {
        public string BALENI1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }
}
