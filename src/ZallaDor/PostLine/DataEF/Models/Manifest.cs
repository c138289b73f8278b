/*
 * Holds one manifest row: its owner, name, LRN and MRN, current and previous state, timestamps,
 * note and XML text. Values that may not be known yet use nullable columns.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    /// <summary>
    /// A manifest as MSSQL stores it (InsertManifest/UpdateManifest); Aktivni = 0 marks a deleted one.
    /// </summary>
    public class Manifest
    {
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public string LRN { get; set; }
        public string MRN { get; set; }
        public Nullable<int> PocetPolozek { get; set; }
        public int StavId { get; set; }
        public Nullable<int> PredchoziStavId { get; set; }
        public System.DateTime Vytvoreno { get; set; }
        public System.DateTime NaposledyUpraveno { get; set; }
        public Nullable<System.DateTime> DeklaracePodana { get; set; }
        public Nullable<System.DateTime> Propusteno { get; set; }
        public string Poznamka { get; set; }
        public string Refc { get; set; }
        public string Xml { get; set; }
        /// <summary>
        /// Aktivni is nullable, so a filter on Aktivni == true also skips rows where it is null,
        /// and not only rows marked deleted.
        /// </summary>
        public Nullable<bool> Aktivni { get; set; }
    }
}
