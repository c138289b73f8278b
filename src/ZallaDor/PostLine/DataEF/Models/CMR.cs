using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    /// <summary>
    /// A CMR consignment note as MSSQL stores it (InsertCMR/UpdateCMR); Aktivni = 0 marks a deleted one.
    /// </summary>
    public class CMR
    {
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public Nullable<int> PocetPolozek { get; set; }
        public int StavId { get; set; }
        public Nullable<int> PredchoziStavId { get; set; }
        public System.DateTime Vytvoreno { get; set; }
        public System.DateTime NaposledyUpraveno { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string EvidencniCislo { get; set; }
        public string Xml { get; set; }
        public Nullable<bool> Aktivni { get; set; }
    }
}
