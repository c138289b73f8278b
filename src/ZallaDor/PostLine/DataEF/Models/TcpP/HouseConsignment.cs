/*
 * Entity for a house consignment, whose scalar fields describe the shipment, its consignor and its
 * consignee, while seven list properties hold its child rows. The consignor and consignee
 * addresses are flattened into prefixed columns on this table rather than kept as separate
 * entities. Of the child types shown, departure transport means, previous documents and supporting
 * documents point back through a HouseConsignment reference. The constructor fills every list, so
 * a newly built instance can be added to or iterated without null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    [Table("TcpP_HouseConsignment")]
    public class HouseConsignment
    {
		/// <summary>
		/// The key value is generated by the database on insert, so a new instance has no
		/// meaningful UUID until it is saved.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Guid UUID { get; set; }

		[DisplayName("POLOŽKA ZÁSILKY")]
		public List<ConsignmentItem> ConsignmentItem { get; set; }

		[DisplayName("Země určení")]
		public string countryOfDestination { get; set; }

		[DisplayName("Pořadové číslo")]
		public int? sequenceNumber { get; set; }

		/// <summary>
		/// Stored as a bare nullable number with no enum, so the meaning of each code is not
		/// defined in this class.
		/// </summary>
		[DisplayName("Druh ukončení TCP")]
		public int? releaseType { get; set; }

		[DisplayName("Hrubá hmotnost")]
		public decimal? grossMass { get; set; }

		[DisplayName("Referenční číslo UCR")]
		public string referenceNumberUCR { get; set; }

		[DisplayName("Bezpečnostní ukazatel z vývozního prohlášení")]
		public int? securityIndicatorFromExportDeclaration { get; set; }

		/// <summary>
		/// The Consignor_ and Consignor_Address_ prefixes mirror a nested party and address
		/// structure squeezed into single columns, and the Consignee_ block below follows the same
		/// pattern.
		/// </summary>
		[DisplayName("Identifikační číslo (ODESÍLATEL)")]
		public string Consignor_identificationNumber { get; set; }

		[DisplayName("Jméno (ODESÍLATEL)")]
		public string Consignor_name { get; set; }

		[DisplayName("Ulice a číslo (ODESÍLATEL - ADRESA)")]
		public string Consignor_Address_streetAndNumber { get; set; }

		[DisplayName("PSČ (ODESÍLATEL - ADRESA)")]
		public string Consignor_Address_postcode { get; set; }

		[DisplayName("Město (ODESÍLATEL - ADRESA)")]
		public string Consignor_Address_city { get; set; }

		[DisplayName("Země (ODESÍLATEL - ADRESA)")]
		public string Consignor_Address_country { get; set; }

		[DisplayName("Identifikační číslo (PŘÍJEMCE)")]
		public string Consignee_identificationNumber { get; set; }

		[DisplayName("Jméno (PŘÍJEMCE)")]
		public string Consignee_name { get; set; }

		[DisplayName("Ulice a číslo (PŘÍJEMCE - ADRESA)")]
		public string Consignee_Address_streetAndNumber { get; set; }

		[DisplayName("PSČ (PŘÍJEMCE - ADRESA)")]
		public string Consignee_Address_postcode { get; set; }

		[DisplayName("Město (PŘÍJEMCE - ADRESA)")]
		public string Consignee_Address_city { get; set; }

		[DisplayName("Země (PŘÍJEMCE - ADRESA)")]
		public string Consignee_Address_country { get; set; }

		/// <summary>
		/// Departure transport means, previous documents and supporting documents also have TcpP
		/// references, and the two document types also have ConsignmentItem references, so the same
		/// child types can appear at more than one level.
		/// </summary>
		[DisplayName("DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU")]
		public List<DepartureTransportMeans> DepartureTransportMeans { get; set; }

		[DisplayName("PŘEDCHOZÍ DOKLAD")]
		public List<PreviousDocument> PreviousDocument { get; set; }

		[DisplayName("PODKLAD")]
		public List<SupportingDocument> SupportingDocument { get; set; }

		[DisplayName("PŘEPRAVNÍ DOKLAD")]
		public List<TransportDocument> TransportDocument { get; set; }

		[DisplayName("DALŠÍ DOKLAD")]
		public List<AdditionalReference> AdditionalReference { get; set; }

		[DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
		public List<AdditionalInformation> AdditionalInformation { get; set; }

        public TcpP TcpP { get; set; }

        /// <summary>
        /// Lists start empty rather than null, so an empty list means no child rows of that kind,
        /// and callers can call Add right after construction.
        /// </summary>
        public HouseConsignment()
        {
            AdditionalInformation = new List<AdditionalInformation>();
            AdditionalReference = new List<AdditionalReference>();
            ConsignmentItem = new List<ConsignmentItem>();
            DepartureTransportMeans = new List<DepartureTransportMeans>();
            PreviousDocument = new List<PreviousDocument>();
            SupportingDocument = new List<SupportingDocument>();
            TransportDocument = new List<TransportDocument>();
        }
    }
}
