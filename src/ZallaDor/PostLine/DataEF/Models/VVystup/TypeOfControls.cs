/*
 * Stores one control entry, a type and free text, as a child row of the VVystup entity, keyed by a
 * generated Guid.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_TypeOfControls")]
    public class TypeOfControls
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


        /// <summary>
        /// Nullable position among the entity's control entries; the key gives no order, so the
        /// sequence comes only from sorting on this.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }


        [DisplayName("Druh")]
        public string type { get; set; }


        [DisplayName("Text")]
        public string text { get; set; }

        #region Parent

        public VVystup VVystup { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
