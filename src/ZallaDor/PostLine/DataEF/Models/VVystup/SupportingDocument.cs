/*
 * Stores one supporting document: type and reference, line number, issuing authority and country,
 * validity date, a quantity with its unit, and an amount with its currency. A row can belong to a
 * goods item, the VVystup entity, or both.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_SupportingDocument")]
    public class SupportingDocument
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


        [DisplayName("Pořadové číslo řádku dokumetu")]
        public int? documentLineItemNumber { get; set; }


        [DisplayName("Název vydávajícího orgánu")]
        public string issuingAuthorityName { get; set; }


        /// <summary>
        /// Nullable DateTime, so an absent validity date is stored as NULL rather than as a default
        /// date.
        /// </summary>
        [DisplayName("Datum platnosti")]
        public DateTime? validityDate { get; set; }


        [DisplayName("Měrná jednotka a kvalifikátor")]
        public string measurementUnitAndQualifier { get; set; }


        /// <summary>
        /// Quantity pairs with measurementUnitAndQualifier above it, and amount below pairs with
        /// currency; each value is stored on its own with no check that its partner is filled.
        /// </summary>
        [DisplayName("Množství")]
        public decimal? quantity { get; set; }


        [DisplayName("Měna")]
        public string currency { get; set; }


        [DisplayName("Částka")]
        public decimal? amount { get; set; }


        [DisplayName("Číslo zboží dvojího užití")]
        public string codeOfDoubleUsageCommodity { get; set; }


        [DisplayName("Země vydání ")]
        public string issuingCountry { get; set; }

        #region Parent

        public GoodsItem GoodsItem { get; set; }

        public VVystup VVystup { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
