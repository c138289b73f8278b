/*
 * Stores one incident reported under a TcpV record as a row of the TcpV_Incident table. The
 * endorsement, location and transhipment details are flattened into prefixed columns rather than
 * kept as separate entities. The transport equipment list is the only child collection, and the
 * TcpV property links the incident back to its parent. Every value apart from the key is nullable,
 * so a partly filled incident can still be saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace ZallaDor.PostLine.DataEF.Models.TcpV
{
    [Table("TcpV_Incident")]
    public class Incident
    {
        /// <summary>
        /// The key is marked as generated on insert, so a new incident is added without assigning
        /// UUID.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Kód události")]
        public int? code { get; set; }
        [DisplayName("Text")]
        public string text { get; set; }
        [DisplayName("Datum (SCHVÁLENÍ)")]
        public DateTime? Endorsement_date { get; set; }
        [DisplayName("Orgán (SCHVÁLENÍ)")]
        public string Endorsement_authority { get; set; }
        [DisplayName("Místo (SCHVÁLENÍ)")]
        public string Endorsement_place { get; set; }
        [DisplayName("Země (SCHVÁLENÍ)")]
        public string Endorsement_country { get; set; }
        [DisplayName("Kvalifikátor identifikace (UMÍSTĚNÍ)")]
        public string Location_qualifierOfIdentification { get; set; }
        [DisplayName("Kód UN/LOCODE (UMÍSTĚNÍ)")]
        public string Location_UNLocode { get; set; }
        [DisplayName("Země (UMÍSTĚNÍ)")]
        public string Location_country { get; set; }
        /// <summary>
        /// Latitude and longitude are kept as strings, so no numeric format or range is checked
        /// here.
        /// </summary>
        [DisplayName("Zeměpisná šířka (UMÍSTĚNÍ - GNSS)")]
        public string Location_GNSS_latitude { get; set; }
        [DisplayName("Zeměpisná délka (UMÍSTĚNÍ - GNSS)")]
        public string Location_GNSS_longitude { get; set; }
        [DisplayName("Ulice a číslo (UMÍSTĚNÍ - ADRESA)")]
        public string Location_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (UMÍSTĚNÍ - ADRESA)")]
        public string Location_Address_postcode { get; set; }
        [DisplayName("Město (UMÍSTĚNÍ - ADRESA)")]
        public string Location_Address_city { get; set; }
        /// <summary>
        /// Equipment involved in the incident; this list is the one child collection of this
        /// entity.
        /// </summary>
        [DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ")]
        public List<TransportEquipment> TransportEquipment { get; set; }
        [DisplayName("Ukazatel kontejneru (PŘEKLÁDKA)")]
        public bool? Transhipment_containerIndicator { get; set; }
        [DisplayName("Druh identifikace (PŘEKLÁDKA - DOPRAVNÍ PROSTŘEDEK)")]
        public int? Transhipment_TransportMeans_typeOfIdentification { get; set; }
        [DisplayName("Identifikační číslo (PŘEKLÁDKA - DOPRAVNÍ PROSTŘEDEK)")]
        public string Transhipment_TransportMeans_identificationNumber { get; set; }
        [DisplayName("Státní příslušnost (PŘEKLÁDKA - DOPRAVNÍ PROSTŘEDEK)")]
        public string Transhipment_TransportMeans_nationality { get; set; }
        /// <summary>
        /// Navigation back to the owning TcpV; no foreign key property is declared, so the mapping
        /// conventions supply that column.
        /// </summary>
        public TcpV TcpV { get; set; }

        /// <summary>
        /// Starting with an empty list lets callers add equipment to a new incident without a null
        /// check.
        /// </summary>
        public Incident() {
            TransportEquipment = new List<TransportEquipment>();
        }
    }
}
