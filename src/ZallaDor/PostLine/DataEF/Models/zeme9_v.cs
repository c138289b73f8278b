/*
 * Plain row class with a code ZEME, POPIS text, nullable OD/DO dates and a second text column,
 * POPISAN.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class zeme9_v
    {
        public string ZEME { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string POPISAN { get; set; }
        }
}
