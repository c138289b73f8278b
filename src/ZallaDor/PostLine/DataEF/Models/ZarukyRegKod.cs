/*
 * Same two-class pattern as ZarukyDotaz. ZarukyRegKod is the stored row, with Xml, state id and
 * previous state id. ZarukyRegKodView is a flattened read shape that adds owner, workplace and
 * state names as text.
 */
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    
    /// <summary>
    /// The member list matches ZarukyDotaz one for one, so changes to either shape usually need
    /// mirroring.
    /// </summary>
    public class ZarukyRegKod
    {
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
    /// Aktivni cannot be null here, unlike in ZarukyRegKod, so any projection must decide what a
    /// null becomes.
    /// </summary>
    public class ZarukyRegKodView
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
