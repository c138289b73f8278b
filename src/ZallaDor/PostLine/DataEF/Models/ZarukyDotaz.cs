/*
 * Two plain classes share the same identity and timestamps. ZarukyDotaz carries the stored data,
 * including the raw Xml, a current state id and an optional previous state id. ZarukyDotazView is
 * a flattened read shape that adds owner, workplace and state names as text and leaves out the
 * Xml.
 */
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    
    public class ZarukyDotaz
    {
        /// <summary>
        /// Named Id and has no Key attribute, so EF treats it as the key by convention.
        /// </summary>
        public int Id { get; set; }
        
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public string MRN { get; set; }
        public int? PocetPolozek { get; set; }
        public int StavId { get; set; }
        public int? PredchoziStavId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        public string Xml { get; set; }
        public bool? Aktivni { get; set; }
        public string Poznamka { get; set; }
    }

    /// <summary>
    /// Aktivni is a non-nullable bool here but nullable in ZarukyDotaz, so anything that fills this
    /// view must turn a null into true or false.
    /// </summary>
    public class ZarukyDotazView
    {
        public int Id { get; set; }
        public string Vlastnik { get; set; }
        public string Pracoviste { get; set; }
        public int VlastnikId { get; set; }
        public string MRN { get; set; }
        public int? PocetPolozek { get; set; }
        public string Stav{ get; set; }
        public int StavId { get; set; }
        public DateTime Vytvoreno { get; set; }
        public DateTime NaposledyUpraveno { get; set; }
        public string Nazev { get; set; }
        public bool Aktivni { get; set; }
        public string Poznamka { get; set; }

    }
    


}
