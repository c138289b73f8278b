/*
 * Stores one transport document, a type and a reference number, as a child row keyed by a
 * generated Guid.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_TransportDocument")]
    public class TransportDocument
    {
        #region Private


        #endregion

        #region Public


        #endregion

        #region Key

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        #endregion


        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }


        [DisplayName("Druh")]
        public string type { get; set; }


        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        #region Parent

        /// <summary>
        /// Two optional parents with conventional foreign keys: a document can be attached at the
        /// VVystup level, to a single goods item, or both.
        /// </summary>
        public VVystup VVystup { get; set; }
        public GoodsItem GoodsItem { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
