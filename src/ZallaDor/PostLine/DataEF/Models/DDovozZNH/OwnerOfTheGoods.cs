/*
 * Maps one owner of the goods to the DDovozZNH_OwnerOfTheGoods table, with an identification
 * number, name and address, under a parent DDovozZNH.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_OwnerOfTheGoods")]
    public class OwnerOfTheGoods {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }

        [DisplayName("Jméno")]
        public string name { get; set; }

        /// <summary>
        /// The address is stored flat in the owner's row as Address_ prefixed columns rather than
        /// in a separate entity. GoodsShipmentItem keeps its Exporter, Buyer and Seller addresses
        /// the same way.
        /// </summary>
        [DisplayName("Ulice a číslo (Adresa)")]
        public string Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Adresa)")]
        public string Address_postcode { get; set; }

        [DisplayName("Město (Adresa)")]
        public string Address_city { get; set; }

        [DisplayName("Země (Adresa)")]
        public string Address_country { get; set; }

        public DDovozZNH DDovozZNH { get; set; }

        public OwnerOfTheGoods() { }

    }
}
