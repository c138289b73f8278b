/*
 * Plain row class with a code ZEME, POPIS text and nullable OD/DO dates.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class zeme71
    {
        public string ZEME { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }

    }
    }
