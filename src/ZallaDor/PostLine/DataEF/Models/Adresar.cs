/*
 * Entity whose integer Id Entity Framework Core's naming convention treats as the primary key;
 * every other field is nullable, so any of them may be absent.
 */
namespace ZallaDor.PostLine.DataEF.Models
{
    public class Adresar
    {
        public int Id { get; set; }
        public string? NazevJmeno { get; set; }
        public string? Ulice { get; set; }
        public string? PSC { get; set; }
        public string? Mesto { get; set; }
        public string? Stat { get; set; }
        public string? TIN { get; set; }
        public string? DIC { get; set; }
        public string? Tel { get; set; }
        public string? Fax { get; set; }
        public string? Email { get; set; }
        public string? Pozn { get; set; }
        /// <summary>
        /// A nullable bool has three states here: true, false, or not set at all.
        /// </summary>
        public bool? PocitatZDPH { get; set; }
        public bool? PocitatVDPH { get; set; }
        public string? Osoba { get; set; }
    }
}
