/*
 * Stores one functional error in the VManifest_FunctionalError table. Each row describes a single
 * rejected value: where it is, its code, the reason and the value that was sent. Each row is
 * linked back to its VManifest.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VManifest
{
    [Table("VManifest_FunctionalError")]
    public class FunctionalError
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Ukazatel na chybu")]
        public string errorPointer { get; set; }

        /// <summary>
        /// Nullable, so a row can record a pointer and a reason even when no numeric code was
        /// given.
        /// </summary>
        [DisplayName("Kód chyby")]
        public int? errorCode { get; set; }

        [DisplayName("Důvod chyby")]
        public string errorReason { get; set; }

        [DisplayName("Původní (chybná) hodnota")]
        public string originalAttributeValue { get; set; }

        /// <summary>
        /// Reference navigation with no foreign-key property. EF Core adds a shadow key that ties
        /// each error to one VManifest.
        /// </summary>
        public VManifest VManifest { get; set; }
    }
}
