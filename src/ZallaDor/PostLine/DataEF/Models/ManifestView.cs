/*
 * Holds one manifest list row, filled by property name; it has MRN, LRN, Refc and Info like
 * ETDUView but no Odesilatel or Prijemce.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    /// <summary>
    /// The list view of manifests as MSSQL reads it.
    /// </summary>
    public class ManifestView
    {
        public int Id { get; set; }
        public string Nazev { get; set; }
        public string Vlastnik { get; set; }
        public string Pracoviste { get; set; }
        public int VlastnikId { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public Nullable<int> PocetPolozek { get; set; }
        public string Stav { get; set; }
        public int StavId { get; set; }
        public System.DateTime Vytvoreno { get; set; }
        public System.DateTime NaposledyUpraveno { get; set; }
        /// <summary>
        /// DeklaracePodana is the only nullable date; Vytvoreno and NaposledyUpraveno must be
        /// present in every row.
        /// </summary>
        public Nullable<System.DateTime> DeklaracePodana { get; set; }
        public string Poznamka { get; set; }
        public string Refc { get; set; }
        public string Info { get; set; }
        public bool Aktivni { get; set; }
    }
}
