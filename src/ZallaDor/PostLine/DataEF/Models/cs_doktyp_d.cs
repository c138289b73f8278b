/*
 * Maps one row of the cs_doktyp_d document type table to an Entity Framework entity. Besides the
 * code, description and validity window, a row holds flags for the European or national origin,
 * whether the document must be presented, and licence registration details.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_doktyp_d")]
    public class cs_doktyp_d
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Typ dokumentu")]
        public string DOKTYP_D { get; set; }
        [DisplayName("Popis na 350 míst")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// This flag is a non-nullable int. A new instance starts at 0, which the label reads as a
        /// Czech value, and stored rows must hold a number.
        /// </summary>
        [DisplayName("Indikátor, zda jde o evr.či národní hodnotu (1=evropská, 0=česká)")]
        public int EU { get; set; }
        [DisplayName("Identifikátor, zda doklad musí být předložen")]
        public string FIKTIVNI { get; set; }
        /// <summary>
        /// EVIDLIC and ZDROJLIC are free strings, and this class checks neither their values nor
        /// any link between them.
        /// </summary>
        [DisplayName("Indikace, zda je licence evidována v přísl. číselníku licencí")]
        public string EVIDLIC { get; set; }
        [DisplayName("Zdroj licence - kod instituce opráv. k vydání licence")]
        public string ZDROJLIC { get; set; }
    }
}
