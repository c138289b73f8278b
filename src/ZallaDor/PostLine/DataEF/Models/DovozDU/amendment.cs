/*
 * Entity stored in the DovozDU_amendment table that records one amendment request for a DovozDU
 * record. It holds when the request was filed and why, when it was rejected or permitted, the
 * decision code and the rejection reason, and it links back to the owning DovozDU.
 */
using ZallaDor.Post.DataEF.Configurations;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU
{
   [Table("DovozDU_amendment")]
   public class amendment
   {
      /// <summary>
      /// The key is marked as generated on add, so callers do not assign it when inserting.
      /// </summary>
      [Key]
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      public Guid UUID { get; set; }

      [DisplayName("Datum a čas podání žádosti o opravu")]
      public DateTime? amendmentRequestDateAndTime { get; set; }

      [DisplayName("Důvod žádosti o změnu")]
      public string amendmentRequestReason { get; set; }

      [DisplayName("Datum a čas zamítnutí opravy")]
      public DateTime? amendmentRejectionDateAndTime { get; set; }

      [DisplayName("Datum a čas povolení opravy")]
      public DateTime? amendmentPermissionDateAndTime { get; set; }

      [DisplayName("Rozhodnutí o žádosti")]
      public int? amendmentDecision { get; set; }

      [DisplayName("Důvod zamítnutí žádosti")]
      public string requestRejectionReason { get; set; }
      public DovozDU DovozDU { get; set; }


   }
}
