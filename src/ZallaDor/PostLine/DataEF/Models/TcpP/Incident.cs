/*
 * Entity for one incident under a TcpP record, with a code and a text plus three flattened groups
 * stored as prefixed columns. Endorsement_ holds date, authority, place and country. Location_
 * holds a qualifier with a UN/LOCODE, GNSS coordinates or an address. Transhipment_ holds a
 * container indicator and a transport means identification. Transport equipment is the only child
 * collection, and the constructor creates it empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    [Table("TcpP_Incident")]
    public class Incident
    {
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Guid UUID { get; set; }

		[DisplayName("Pořadové číslo")]
		public int? sequenceNumber { get; set; }

		/// <summary>
		/// A nullable number with no enum, so valid codes are not defined here.
		/// </summary>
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
		/// Latitude and longitude are kept as strings, so this class checks neither their numeric
		/// range nor their format.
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

		[DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ")]
		public List<TransportEquipment> TransportEquipment { get; set; }

		/// <summary>
		/// A nullable bool gives three states: true, false, or null when the indicator was not
		/// given.
		/// </summary>
		[DisplayName("Ukazatel kontejneru (PŘEKLÁDKA)")]
		public bool? Transhipment_containerIndicator { get; set; }

		/// <summary>
		/// These three Transhipment_TransportMeans_ columns flatten one transport means, with the
		/// same fields as a DepartureTransportMeans row but without a table of their own.
		/// </summary>
		[DisplayName("Druh identifikace (PŘEKLÁDKA - DOPRAVNÍ PROSTŘEDEK)")]
		public int? Transhipment_TransportMeans_typeOfIdentification { get; set; }

		[DisplayName("Identifikační číslo (PŘEKLÁDKA - DOPRAVNÍ PROSTŘEDEK)")]
		public string Transhipment_TransportMeans_identificationNumber { get; set; }

		[DisplayName("Státní příslušnost (PŘEKLÁDKA - DOPRAVNÍ PROSTŘEDEK)")]
		public string Transhipment_TransportMeans_nationality { get; set; }

        public TcpP TcpP { get; set; }

        /// <summary>
        /// Starting with an empty list means an incident without equipment reads as zero entries
        /// rather than null.
        /// </summary>
        public Incident()
        {
            TransportEquipment = new List<TransportEquipment>();
        }
    }
}
