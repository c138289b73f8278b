/*
 * Describes one customs office row in cs_celutvar. A row holds identifying codes, descriptions of
 * several labelled lengths, postal and contact details, and references to parent, directorate and
 * substitute offices, along with a validity window. The references are plain code strings rather
 * than navigation properties. The caller therefore has to find a parent or substitute office by
 * matching these strings against other rows.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_celutvar")]
    public class cs_celutvar
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("osmimístný kód celního útvaru")]
        public string CELU { get; set; }
        /// <summary>
        /// The flag is kept as a string, and this class does not check its allowed values.
        /// </summary>
        [DisplayName("Příznak, zda je tento útvar živý nebo mrtvý")]
        public string ZIMR { get; set; }
        /// <summary>
        /// This is a second office code beside the eight-place CELU. Both are free strings with no
        /// uniqueness rule here, so UUID is the only declared key.
        /// </summary>
        [DisplayName("Evidenční číslo, kod celního útvaru")]
        public string CELUTV { get; set; }
        [DisplayName("Oficiální název útvaru")]
        public string POPISOFIC { get; set; }
        [DisplayName("Popis na 55 míst")]
        public string POPIS { get; set; }
        [DisplayName("Popis na 71 míst")]
        public string POPISCEL { get; set; }
        [DisplayName("Postavení útvaru v organizaci")]
        public string PORG { get; set; }
        [DisplayName("Ulice a číslo domu")]
        public string ULICE { get; set; }
        [DisplayName("Obec")]
        public string OBEC { get; set; }
        [DisplayName("PSČ")]
        public string PSC { get; set; }
        [DisplayName("Země")]
        public string ZEME { get; set; }
        [DisplayName("Hlavní telefon (potřeba pro tisk sestav)")]
        public string CISTEL { get; set; }
        [DisplayName("Fax")]
        public string CISFAX { get; set; }
        [DisplayName("Evidenční číslo nadřízeného útvaru")]
        public string NADUTVAR { get; set; }
        /// <summary>
        /// This parent office number uses the format the label calls new, while NADUTVAR above
        /// holds the other format. Nothing in this class keeps the two consistent.
        /// </summary>
        [DisplayName("Evidenční číslo nadřízeného útvaru (nový formát)")]
        public string NADU { get; set; }
        [DisplayName("Označení nadřízeného celního ředitelství")]
        public string CEL_RED { get; set; }
        [DisplayName("Osmimístný kód celního ředitelství")]
        public string CELREDU { get; set; }
        [DisplayName("Pořadí v hierarchii")]
        public string PORADI { get; set; }
        [DisplayName("Pošta")]
        public string POSTA { get; set; }
        [DisplayName("Pošta")]
        public string POSTAU { get; set; }
        [DisplayName("Poloha celního útvaru")]
        public string POLOHA { get; set; }
        /// <summary>
        /// The value is nullable, so an office without an NCTS entry date stores null instead of a
        /// default date.
        /// </summary>
        [DisplayName("Datum vstupu celního útvaru do NCTS")]
        public DateTime? NCTSDATUM { get; set; }
        [DisplayName("Celní útvar zastupující tento celní útvar v celním řízení")]
        public string CELUZCR { get; set; }
        [DisplayName("Celní útvar zastupující tento celní útvar v SPD")]
        public string CELUZSPD { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        [DisplayName("ID datové schránky")]
        public string DATSCHR { get; set; }
    }
}
