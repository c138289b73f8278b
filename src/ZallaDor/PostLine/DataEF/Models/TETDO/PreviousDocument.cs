/*
 * Maps one previous document to the TETDO_PreviousDocument table. The type has three parent
 * references, to a TETDO, a house consignment and a consignment item, so one table holds previous
 * documents from all three levels; the code that creates a row decides which reference it sets.
 * Besides type and reference number, it holds optional goods, package, quantity and guarantee
 * details.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    [Table("TETDO_PreviousDocument")]
    public class PreviousDocument
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh")]
        public string type { get; set; }
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }
        [DisplayName("Doplňkové informace")]
        public string complementOfInformation { get; set; }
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
        /// <summary>
        /// Stored as a nullable long, so this amount has no fractional part, unlike quantity, which
        /// is a decimal.
        /// </summary>
        [DisplayName("Odpisovaná výše zajištění")]
        public long? depreciatedAmountOfGuarantee { get; set; }
        [DisplayName("Číslo povolení zvláštního režimu, ze kterého je vyskladňováno")]
        public string authorisationSpecialProcedure { get; set; }
        [DisplayName("Zbožový kód předčasně vyvážené rovnocenné suroviny")]
        public string commodityCodeOfEarlyExportedEqualMaterial { get; set; }
        /// <summary>
        /// Nullable bool, so null means the flag was not given, which is kept apart from false.
        /// </summary>
        [DisplayName("Předčasný vývoz rovnocenného zboží")]
        public bool? earlyExportOfEqualMaterial { get; set; }
        [DisplayName("Doplnění popisu zboží - Part number předchozího dokladu")]
        public string partNumberOfPreviousDocument { get; set; }
        [DisplayName("Referenční číslo přepravního dokladu")]
        public string transportDocumentReferenceNumber { get; set; }
        [DisplayName("Pořadové číslo zásilky")]
        public int? houseConsignmentSequenceNumber { get; set; }

        public TETDO TETDO { get; set; }
        public HouseConsignment HouseConsignment { get; set; }
        public ConsignmentItem ConsignmentItem { get; set; }
    }
}
