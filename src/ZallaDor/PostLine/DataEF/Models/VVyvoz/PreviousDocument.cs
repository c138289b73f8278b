using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{ 
    /// <summary>
    /// Předchozí doklad.
    /// </summary>
    [Table("VVyvoz_PreviousDocument")]
    public class PreviousDocument
    {
        /// <summary>
        /// Primární klíč.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo instance dílčího objektu opakujícího se celku.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Kódovaný údaj umožňující identifikaci druhu předchozího dokladu
        /// </summary>
        [DisplayName("Druh")]
        public string type { get; set; }

        /// <summary>
        /// Referenční číslo dokladu.
        /// </summary>
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        /// <summary>
        /// Číslo zbožové položky.
        /// </summary>
        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemNumber { get; set; }

        /// <summary>
        /// Druh nákladových kusů
        /// </summary>
        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }

        /// <summary>
        /// Obsahuje počet nákladových kusů.
        /// </summary>
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }

        /// <summary>
        /// Obsahuje kód jednotky množství.
        /// </summary>
        [DisplayName("Měrná jednotka a kvalifikátor")]
        public string measurementUnitAndQualifier { get; set; }

        /// <summary>
        /// Množství
        /// </summary>
        [DisplayName("Množství")]
        public decimal? quantity { get; set; }

        /// <summary>
        /// Číslo povolení zvláštního režimu, ze kterého je vyskladňováno.
        /// </summary>
        [DisplayName("Číslo povolení zvláštního režimu, ze kterého je vyskladňováno")]
        public string authorisationSpecialProcedure { get; set; }

        /// <summary>
        /// Zbožový kód předčasně vyvážené rovnocenné suroviny.
        /// </summary>
        [DisplayName("Zbožový kód předčasně vyvážené rovnocenné suroviny")]
        public string commodityCodeOfEarlyExportedEqualMaterial { get; set; }

        /// <summary>
        /// Předčasný vývoz rovnocenného zboží.
        /// </summary>
        [DisplayName("Předčasný vývoz rovnocenného zboží")]
        public bool? earlyExportOfEqualMaterial { get; set; }

        /// <summary>
        /// Doplnění popisu zboží - part number předchozího dokladu.
        /// </summary>
        [DisplayName("Doplnění popisu zboží - Part number předchozího dokladu")]
        public string partNumberOfPreviousDocument { get; set; }

        /// <summary>
        /// Referenční (nebo evidenční) číslo přepravního dokladu
        /// </summary>
        [DisplayName("Referenční číslo přepravního dokladu")]
        public string transportDocumentReferenceNumber { get; set; }

        /// <summary>
        /// Pořadové číslo zásilky
        /// </summary>
        [DisplayName("Pořadové číslo zásilky")]
        public int? houseConsignmentSequenceNumber { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public GoodsItem GoodsItem { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public VVyvoz VVyvoz { get; set; }
    }
}
