using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{ 
    /// <summary>
    /// Podklad
    /// </summary>
    [Table("VVyvoz_SupportingDocument")]
    public class SupportingDocument
    {
        /// <summary>
        /// Primární klíč.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo instance dílčího objektu opakujícího se celku.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Druh podkladu.
        /// </summary>
        [DisplayName("Druh")]
        public string type { get; set; }

        /// <summary>
        /// Referenční číslo.
        /// </summary>
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        /// <summary>
        /// Pořadové číslo řádku dokumentu.
        /// </summary>
        [DisplayName("Pořadové číslo řádku dokumentu")]
        public int? documentLineItemNumber { get; set; }

        /// <summary>
        /// Název vydávajícího orgánu.
        /// </summary>
        [DisplayName("Název vydávajícího orgánu")]
        public string issuingAuthorityName { get; set; }

        /// <summary>
        /// Datum platnosti.
        /// </summary>
        [DisplayName("Datum platnosti")]
        public DateTime? validityDate { get; set; }

        /// <summary>
        /// Měrná jednotka a kvalifikátor.
        /// </summary>
        [DisplayName("Měrná jednotka a kvalifikátor")]
        public string measurementUnitAndQualifier { get; set; }

        /// <summary>
        /// Množství.
        /// </summary>
        [DisplayName("Množství")]
        public decimal? quantity { get; set; }

        /// <summary>
        /// Měna.
        /// </summary>
        [DisplayName("Měna")]
        public string currency { get; set; }

        /// <summary>
        /// Obsahuje peněžní hodnota spojená s jedním dílčím objektem.
        /// </summary>
        [DisplayName("Částka")]
        public decimal? amount { get; set; }

        /// <summary>
        /// Číslo zboží dvojího užití.
        /// </summary>
        [DisplayName("Číslo zboží dvojího užití")]
        public string codeOfDoubleUsageCommodity { get; set; }

        /// <summary>
        /// Země vydání.
        /// </summary>
        [DisplayName("Země vydání ")]
        public string issuingCountry { get; set; }

        /// <summary>
        /// Certifikát je zakázán.
        /// </summary>
        [DisplayName("Certifikát je zakázán")]
        public bool? isCertificateProhibited { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public GoodsItem GoodsItem { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public VVyvoz VVyvoz { get; set; }
    }
}
