/*
 * Holds one CMR list row as settable properties bound to columns by name, with both the text and
 * the numeric id for Vlastnik and for Stav.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    /// <summary>
    /// The list view of CMR documents as MSSQL reads it.
    /// </summary>
    public class CMRView
    {
        public int Id { get; set; }
        public string Nazev { get; set; }
        public string Vlastnik { get; set; }
        public string Pracoviste { get; set; }
        public int VlastnikId { get; set; }
        /// <summary>
        /// Only PocetPolozek may be NULL among the value types; StavId, VlastnikId and both dates
        /// need a value in every row or the read fails.
        /// </summary>
        public Nullable<int> PocetPolozek { get; set; }
        public string Stav { get; set; }
        public int StavId { get; set; }
        public System.DateTime Vytvoreno { get; set; }
        public System.DateTime NaposledyUpraveno { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string EvidencniCislo { get; set; }
        public bool Aktivni { get; set; }
    }
}
