/*
 * Plain row of codes and descriptions plus two optional dates, declaring no key property of its
 * own.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class anone
    {
        public string ANONE1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string POPIS2 { get; set; }
    }
}
