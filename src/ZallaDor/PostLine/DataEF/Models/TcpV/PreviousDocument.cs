/*
 * Maps a previous document reference to the TcpV_PreviousDocument table. It has three parent
 * navigations, to a consignment item, a house consignment or the TcpV record itself, so the same
 * row type serves references declared at any of those levels. This class does not check which of
 * them are set. All value fields are nullable.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace ZallaDor.PostLine.DataEF.Models.TcpV
{
    [Table("TcpV_PreviousDocument")]
    public class PreviousDocument
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh")]
        public string type { get; set; }
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }
        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemNumber { get; set; }
        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }
        [DisplayName("Měrná jednotka a kvalifikátor")]
        public string measurementUnitAndQualifier { get; set; }
        /// <summary>
        /// Quantity is held as a decimal rather than a floating-point type, in the unit named by
        /// measurementUnitAndQualifier.
        /// </summary>
        [DisplayName("Množství")]
        public decimal? quantity { get; set; }
        [DisplayName("Doplňkové informace")]
        public string complementOfInformation { get; set; }
        /// <summary>
        /// The written-off guarantee amount is held in a long, so only whole amounts can be stored.
        /// </summary>
        [DisplayName("Odpisovaná výše zajištění")]
        public long? depreciatedAmountOfGuarantee { get; set; }
        [DisplayName("Číslo povolení zvláštního režimu, ze kterého je vyskladňováno")]
        public string authorisationSpecialProcedure { get; set; }
        [DisplayName("Zbožový kód předčasně vyvážené rovnocenné suroviny")]
        public string commodityCodeOfEarlyExportedEqualMaterial { get; set; }
        [DisplayName("Předčasný vývoz rovnocenného zboží")]
        public bool? earlyExportOfEqualMaterial { get; set; }
        [DisplayName("Doplnění popisu zboží - Part number předchozího dokladu")]
        public string partNumberOfPreviousDocument { get; set; }
        [DisplayName("Referenční číslo přepravního dokladu")]
        public string transportDocumentReferenceNumber { get; set; }
        /// <summary>
        /// This sequence number is a plain value kept apart from the HouseConsignment navigation
        /// below, and nothing here keeps the two in step.
        /// </summary>
        [DisplayName("Pořadové číslo zásilky")]
        public int? houseConsignmentSequenceNumber { get; set; }
        public ConsignmentItem ConsignmentItem { get; set; }
        public HouseConsignment HouseConsignment { get; set; }
        public TcpV TcpV { get; set; }
    }
}
