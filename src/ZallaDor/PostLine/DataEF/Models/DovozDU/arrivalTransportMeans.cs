/*
 * Entity stored in the DovozDU_arrivalTransportMeans table that describes one means of transport
 * on arrival for a DovozDU record. It holds a sequence number, an identification number and an
 * integer identification-type code, and the DovozDU navigation links it to its parent.
 */
using ZallaDor.Post.DataEF.Configurations;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU
{
   [Table("DovozDU_arrivalTransportMeans")]
   public class arrivalTransportMeans
   {
      [Key]
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      public Guid UUID { get; set; }

      [DisplayName("Pořadové číslo")]
      public int? sequenceNumber { get; set; }

      [DisplayName("Identifikační číslo")]
      public string identificationNumber { get; set; }

      [DisplayName("Druh identifikace")]
      public int? typeOfIdentification { get; set; }
      public DovozDU DovozDU { get; set; }
   }
}
