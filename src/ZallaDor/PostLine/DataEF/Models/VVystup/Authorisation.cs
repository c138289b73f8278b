/*
 * Stores one authorisation line (type, reference number, holder) in its own table under a
 * generated Guid key. A row can sit below a goods item, below the VVystup entity, or both.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_Authorisation")]
    public class Authorisation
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


        [DisplayName("Držitel povolení")]
        public string holderOfAuthorisation { get; set; }

        #region Parent

        /// <summary>
        /// Both parents are optional; each navigation gets a foreign key column by convention, so
        /// either reference may stay null.
        /// </summary>
        public GoodsItem GoodsItem { get; set; }
        public VVystup VVystup { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
