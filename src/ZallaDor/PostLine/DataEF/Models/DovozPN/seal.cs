/*
 * Entity for table DovozPN_seal, one seal identifier with its ordinal, owned by a
 * transportEquipment row through that class's seal list.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_seal")]

    public class seal
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }


        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Identifikátor")]
        public string identifier { get; set; }

        /// <summary>
        /// Back-reference used by EF to pair this row with transportEquipment.seal.
        /// </summary>
        public transportEquipment transportEquipment { get; set; }
    }
}
