/*
 * Plain row class with a code KN, nullable OD/DO dates, POPIS text and an extra MJ column.
 */
using System;


namespace ZallaDor.PostLine.DataEF.Models
{
    public class zbozkod_v
    {
        public string KN { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
        public string POPIS { get; set; }
        public string MJ { get; set; }

    }}
