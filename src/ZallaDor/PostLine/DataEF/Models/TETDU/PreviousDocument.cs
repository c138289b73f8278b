using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
    /// <summary>
    /// Previous document row, usable at goods item, house consignment or declaration level.
    /// Quantity is a nullable decimal, so 2.5 KGM is stored exactly. The written-off guarantee
    /// amount is a nullable long with no decimal part, unlike the decimal amounts in
    /// GuaranteeReference.
    /// </summary>
    [Table(name: "TETDU_PreviousDocument")]
    public class PreviousDocument
    {
        /// <inheritdoc cref="PreviousDocument"/>
        [Key, DatabaseGenerated(databaseGeneratedOption: DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Druh
        /// </summary>
        [DisplayName("Druh")]
        public string type { get; set; }

        /// <summary>
        /// Referenční číslo
        /// </summary>
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        /// <summary>
        /// Doplňkové informace
        /// </summary>
        [DisplayName("Doplňkové informace")]
        public string complementOfInformation { get; set; }

        /// <summary>
        /// Číslo zbožové položky
        /// </summary>
        /// <example>1</example>
        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemNumber { get; set; }

        /// <summary>
        /// Druh nákladových kusů
        /// </summary>
        /// <example>NE</example>
        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }

        /// <summary>
        /// Počet nákladových kusů
        /// </summary>
        /// <example>1</example>
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }

        /// <summary>
        /// Měrná jednotka a kvalifikátor
        /// </summary>
        /// <example>KGM</example>
        [DisplayName("Měrná jednotka a kvalifikátor")]
        public string measurementUnitAndQualifier { get; set; }

        /// <summary>
        /// Množství
        /// </summary>
        /// <example>2.5</example>
        [DisplayName("Množství")]
        public decimal? quantity { get; set; }

        /// <summary>
        /// Odpisovaná výše zajištění
        /// </summary>
        /// <example>23</example>
        [DisplayName("Odpisovaná výše zajištění")]
        public long? depreciatedAmountOfGuarantee { get; set; }

        /// <summary>
        /// Číslo povolení zvláštního režimu, ze kterého je vyskladňováno
        /// </summary>
        [DisplayName("Číslo povolení zvláštního režimu, ze kterého je vyskladňováno")]
        public string authorisationSpecialProcedure { get; set; }

        /// <summary>
        /// Zbožový kód předčasně vyvážené rovnocenné suroviny
        /// </summary>
        /// <example>7325989000</example>
        [DisplayName("Zbožový kód předčasně vyvážené rovnocenné suroviny")]
        public string commodityCodeOfEarlyExportedEqualMaterial { get; set; }

        /// <summary>
        /// Předčasný vývoz rovnocenného zboží
        /// </summary>
        /// <example>false</example>
        [DisplayName("Předčasný vývoz rovnocenného zboží")]
        public bool? earlyExportOfEqualMaterial { get; set; }

        /// <summary>
        /// Doplnění popisu zboží – Part number předchozího dokladu
        /// </summary>
        [DisplayName("Doplnění popisu zboží - Part number předchozího dokladu")]
        public string partNumberOfPreviousDocument { get; set; }



        // Reference dat:
        public ConsignmentItem ConsignmentItem { get; set; }
        /// <summary>
        /// The three parent references are each optional. Which one is filled decides where the
        /// document appears, since both ConsignmentItem and HouseConsignment keep their own
        /// PreviousDocument list.
        /// </summary>
        public HouseConsignment HouseConsignment { get; set; }
        /// <summary>
        /// A row linked only to the declaration appears in neither of those lists.
        /// </summary>
        public TETDU TETDU { get; set; }
    }
}
