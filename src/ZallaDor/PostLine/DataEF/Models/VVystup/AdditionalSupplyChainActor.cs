/*
 * Entity row for the VVystup_AdditionalSupplyChainActor table pairing a role with an
 * identification number, plus an optional sequence number and links to a goods item and a VVystup
 * record.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_AdditionalSupplyChainActor")]
    public class AdditionalSupplyChainActor
    {
        /// <summary>
        /// The database supplies this key on insert rather than the caller.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Role")]
        public string role { get; set; }

        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }

        public GoodsItem GoodsItem { get; set; }

        public VVystup VVystup { get; set; }
    }
}
