/*
 * Maps one customs record of a manifest item to the VManifest_CustomsData table as an EF Core
 * entity. Every data column is nullable: a string, int?, bool? or decimal?. A missing value is
 * stored as NULL and is not replaced by a default. The Czech DisplayName attributes set the label
 * that UI and binding code show for each property.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VManifest
{
    [Table("VManifest_CustomsData")]
    public class CustomsData
    {
        /// <summary>
        /// The key is marked as generated by the database on insert, so callers do not set it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// DisplayName only changes the label that is shown. It does not change the column name,
        /// which stays the property name as written.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("MRN")]
        public string MRN { get; set; }

        [DisplayName("Celní režim")]
        public string customsStatus { get; set; }

        [DisplayName("Číslo doplňkové evidence")]
        public string auxiliaryEvidenceNumber { get; set; }

        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }

        /// <summary>
        /// Because this is a nullable bool, the column has three states: true, false and NULL (not
        /// given). Code that reads it must handle all three.
        /// </summary>
        [DisplayName("Příznak konečné/částečné zásilky")]
        public bool? finalOrPartialShipmentFlag { get; set; }

        [DisplayName("Hrubá hmotnost")]
        public decimal? grossMass { get; set; }

        [DisplayName("Číslo položky deklarace")]
        public int? declarationGoodsItemNumber { get; set; }

        [DisplayName("MRN/LRN bez odpisu")]
        public bool? MRN_LRN_NoWriteOff { get; set; }

        [DisplayName("Důvod neuvedení odpisů u MRN nebo LRN_ETD")]
        public string noWriteOffReason { get; set; }

        [DisplayName("LRN_ETD")]
        public string LRN_ETD { get; set; }

        [DisplayName("Zboží dle §245 DA UCC")]
        public bool? par245 { get; set; }

        [DisplayName("Referenční číslo přepravního dokladu")]
        public string transportDocumentReferenceNumber { get; set; }

        [DisplayName("Pořadové číslo zásilky")]
        public int? houseConsignmentSequenceNumber { get; set; }

        /// <summary>
        /// There is no explicit foreign-key property, so EF Core keeps the link to the owning
        /// ManifestItem in a shadow column, following its naming convention.
        /// </summary>
        public ManifestItem ManifestItem { get; set; }
    }
}
