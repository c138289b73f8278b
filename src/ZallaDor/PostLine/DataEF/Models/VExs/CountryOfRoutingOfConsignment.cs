/*
 * An EF entity for one country on the consignment's route, stored in
 * VExs_CountryOfRoutingOfConsignment as a country code and an optional sequence number. It belongs
 * to a VExs record only.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    [Table("VExs_CountryOfRoutingOfConsignment")]
    public class CountryOfRoutingOfConsignment
    {
        ///-----------------------------------------------------------------------------
        /// <summary Identifikační hodnota.>
        ///     
        /// </summary>
        /// <example> 4836cb70-6d74-4799-ae55-a043b6d8734c </example>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary> *0..n </summary>
        /// <example> 2 </example>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Země.</summary> 
        /// <example> CZ</example>
        [DisplayName("Země")]
        public string country
        { get; set; }




        /// <summary>
        /// The only parent link is to the VExs record, so routing countries exist only at header
        /// level. Rows read from SQL come back in no guaranteed order, so the route order must be
        /// taken from sequenceNumber.
        /// </summary>
        public VExs VExs
        { get; set; }
    }
}
