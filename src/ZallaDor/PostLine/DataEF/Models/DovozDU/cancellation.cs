/*
 * Entity stored in the DovozDU_cancellation table that records one request to cancel a DovozDU
 * record. It mirrors the amendment entity: request time and reason, rejection or permission time,
 * an integer decision code and a rejection reason.
 */
using ZallaDor.Post.DataEF.Configurations;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU
{

   [Table("DovozDU_cancellation")]
   public class cancellation
   {
      /// <summary>
      /// The key is marked as generated on add, so inserts need not supply it.
      /// </summary>
      [Key]
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      public Guid UUID { get; set; }

      [DisplayName("Datum a čas podání žádosti o zrušení")]
      public DateTime? cancellationRequestDateAndTime { get; set; }

      [DisplayName("Důvod žádosti o zrušení")]
      public string cancellationRequestReason { get; set; }

      [DisplayName("Datum a čas zamítnutí zrušení")]
      public DateTime? cancellationRejectionDateAndTime { get; set; }

      [DisplayName("Datum a čas povolení zrušení")]
      public DateTime? cancellationPermissionDateAndTime { get; set; }

      [DisplayName("Rozhodnutí o žádosti")]
      public int? cancellationDecision { get; set; }

      [DisplayName("Důvod zamítnutí žádosti")]
      public string requestRejectionReason { get; set; }
      /// <summary>
      /// No foreign-key property is declared in this class, so how this link is stored depends on
      /// how the model maps the navigation.
      /// </summary>
      public DovozDU DovozDU { get; set; }
   }
}
