/*
 * Stores one previous document: its type and reference number, the item and package data it
 * covers, and fields for a special procedure and early export of equivalent goods. A row can hang
 * under a goods item, the VVystup entity, or both.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_PreviousDocument")]
    public class PreviousDocument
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


        /// <summary>
        /// Item number inside the previous document, held as a plain number with no link to any
        /// GoodsItem row.
        /// </summary>
        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemNumber { get; set; }


        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }


        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }


        [DisplayName("Měrná jednotka a kvalifikátor")]
        public string measurementUnitAndQualifier { get; set; }


        [DisplayName("Množství")]
        public decimal? quantity { get; set; }


        [DisplayName("Číslo povolení zvláštního režimu, ze kterého je vyskladňováno")]
        public string authorisationSpecialProcedure { get; set; }


        [DisplayName("Zbožový kód předčasně vyvážené rovnocenné suroviny")]
        public string commodityCodeOfEarlyExportedEqualMaterial { get; set; }


        /// <summary>
        /// Nullable flag with three states: null when not given, which is kept distinct from an
        /// explicit false.
        /// </summary>
        [DisplayName("Předčasný vývoz rovnocenného zboží")]
        public bool? earlyExportOfEqualMaterial { get; set; }


        [DisplayName("Doplnění popisu zboží - Part number předchozího dokladu")]
        public string partNumberOfPreviousDocument { get; set; }

        #region Parent

        /// <summary>
        /// Both parents are optional, each with its own conventional foreign key, so the level a
        /// row belongs to is set by which reference is filled.
        /// </summary>
        public GoodsItem GoodsItem { get; set; }
        public VVystup VVystup { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
