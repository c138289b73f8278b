/*
 * Holds one row of the KnihaTcpP register list; properties bind to columns by name, so renaming
 * one needs the same rename on the column side.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    /// <summary>
    /// The register of received transits: the KnihaTcpP row (PoradoveCislo, DatumZapisu) joined to its document.
    /// </summary>
    public class KnihaTcpPView
    {
        public int PoradoveCislo { get; set; }
        public System.DateTime DatumZapisu { get; set; }
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public string MRN { get; set; }
        public Nullable<int> PocetPolozek { get; set; }
        public int StavId { get; set; }
        public string Stav { get; set; }
        /// <summary>
        /// PredchoziStavId and Povoleno are nullable; StavId, PoradoveCislo and both timestamps are
        /// not, so those columns must never be NULL.
        /// </summary>
        public Nullable<int> PredchoziStavId { get; set; }
        public System.DateTime Vytvoreno { get; set; }
        public System.DateTime NaposledyUpraveno { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public Nullable<System.DateTime> Povoleno { get; set; }
        public bool NarodniTranzit { get; set; }
    }
}
