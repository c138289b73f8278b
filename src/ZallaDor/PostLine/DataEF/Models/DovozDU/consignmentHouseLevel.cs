/*
 * Holds one house-level consignment as an Entity Framework entity. Single-valued data for the
 * consignee, consignor and notify party is flattened into columns that share a role prefix.
 * Repeating parts, such as goods items, documents and transport equipment, are kept in child
 * collections. Each property carries a Czech DisplayName that label-driven display or export code
 * can read in place of the property name. The constructor creates every collection empty, and the
 * DovozDU property links the record to its owning declaration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU {
	/// <summary>
	/// Maps the class to the table DovozDU_consignmentHouseLevel rather than to the name EF would
	/// derive from the class.
	/// </summary>
	[Table("DovozDU_consignmentHouseLevel")]
	public class consignmentHouseLevel {
		/// <summary>
		/// The Guid key is flagged as store-generated identity, so EF supplies it on insert instead
		/// of the caller choosing it.
		/// </summary>
		[Key()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Guid UUID { get; set; }
		/// <summary>
		/// Goods items form a one-to-many child collection, and the constructor makes it start as
		/// an empty list rather than null.
		/// </summary>
		[DisplayName("ZBOŽOVÁ POLOŽKA")]
		public List<goodsItem> goodsItem { get; set; }
		/// <summary>
		/// Sequence number and total gross mass are nullable, so a missing value stays NULL instead
		/// of being stored as zero.
		/// </summary>
		[DisplayName("Pořadové číslo")]
		public int? sequenceNumber { get; set; }
		[DisplayName("Celková hrubá hmotnost")]
		public decimal? totalGrossMass { get; set; }
		/// <summary>
		/// Additional information and supply chain actors repeat per consignment, so they are child
		/// lists rather than prefixed columns.
		/// </summary>
		[DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
		public List<additionalInformation> additionalInformation { get; set; }
		[DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
		public List<additionalSupplyChainActor> additionalSupplyChainActor { get; set; }
		/// <summary>
		/// Consignee fields are flattened, with name, identification number, person type and each
		/// address part stored as its own consignee_ column on this row.
		/// </summary>
		[DisplayName("Název, jméno (PŘÍJEMCE)")]
		public string consignee_name { get; set; }
		[DisplayName("Identifikační číslo (PŘÍJEMCE)")]
		public string consignee_identificationNumber { get; set; }
		[DisplayName("Typ osoby (PŘÍJEMCE)")]
		public int? consignee_typeOfPerson { get; set; }
		[DisplayName("Město (PŘÍJEMCE - ADRESA)")]
		public string consignee_address_city { get; set; }
		[DisplayName("Země (PŘÍJEMCE - ADRESA)")]
		public string consignee_address_country { get; set; }
		[DisplayName("Ulice (PŘÍJEMCE - ADRESA)")]
		public string consignee_address_street { get; set; }
		[DisplayName("Poštovní směrovací číslo (PŘÍJEMCE - ADRESA)")]
		public string consignee_address_postCode { get; set; }
		[DisplayName("Číslo (PŘÍJEMCE - ADRESA)")]
		public string consignee_address_number { get; set; }
		[DisplayName("Pododdíl (PŘÍJEMCE - ADRESA)")]
		public string consignee_address_subDivision { get; set; }
		[DisplayName("Další řádek ulice (PŘÍJEMCE - ADRESA)")]
		public string consignee_address_streetAdditionalLine { get; set; }
		[DisplayName("P. O. box (PŘÍJEMCE - ADRESA)")]
		public string consignee_address_poBox { get; set; }
		/// <summary>
		/// The three communication lists share one element type, so the property an entry is added
		/// to decides which party it belongs to.
		/// </summary>
		[DisplayName("KOMUNIKACE (PŘÍJEMCE)")]
		public List<communication> consignee_communication { get; set; }
		/// <summary>
		/// Consignor data follows the same flattened pattern as the consignee, with a consignor_
		/// prefix.
		/// </summary>
		[DisplayName("Název, jméno (ODESÍLATEL)")]
		public string consignor_name { get; set; }
		[DisplayName("Identifikační číslo (ODESÍLATEL)")]
		public string consignor_identificationNumber { get; set; }
		[DisplayName("Typ osoby (ODESÍLATEL)")]
		public int? consignor_typeOfPerson { get; set; }
		[DisplayName("Město (ODESÍLATEL - ADRESA)")]
		public string consignor_address_city { get; set; }
		[DisplayName("Země (ODESÍLATEL - ADRESA)")]
		public string consignor_address_country { get; set; }
		[DisplayName("Ulice (ODESÍLATEL - ADRESA)")]
		public string consignor_address_street { get; set; }
		[DisplayName("Poštovní směrovací číslo (ODESÍLATEL - ADRESA)")]
		public string consignor_address_postCode { get; set; }
		[DisplayName("Číslo (ODESÍLATEL - ADRESA)")]
		public string consignor_address_number { get; set; }
		[DisplayName("Pododdíl (ODESÍLATEL - ADRESA)")]
		public string consignor_address_subDivision { get; set; }
		[DisplayName("Další řádek ulice (ODESÍLATEL - ADRESA)")]
		public string consignor_address_streetAdditionalLine { get; set; }
		[DisplayName("P. O. box (ODESÍLATEL - ADRESA)")]
		public string consignor_address_poBox { get; set; }
		[DisplayName("KOMUNIKACE (ODESÍLATEL)")]
		public List<communication> consignor_communication { get; set; }
		/// <summary>
		/// Notify party data uses the same flattened layout again, with a notifyParty_ prefix.
		/// </summary>
		[DisplayName("Název, jméno (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN)")]
		public string notifyParty_name { get; set; }
		[DisplayName("Identifikační číslo (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN)")]
		public string notifyParty_identificationNumber { get; set; }
		[DisplayName("Typ osoby (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN)")]
		public int? notifyParty_typeOfPerson { get; set; }
		[DisplayName("Město (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
		public string notifyParty_address_city { get; set; }
		[DisplayName("Země (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
		public string notifyParty_address_country { get; set; }
		[DisplayName("Ulice (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
		public string notifyParty_address_street { get; set; }
		[DisplayName("Poštovní směrovací číslo (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
		public string notifyParty_address_postCode { get; set; }
		[DisplayName("Číslo (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
		public string notifyParty_address_number { get; set; }
		[DisplayName("Pododdíl (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
		public string notifyParty_address_subDivision { get; set; }
		[DisplayName("Další řádek ulice (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
		public string notifyParty_address_streetAdditionalLine { get; set; }
		[DisplayName("P. O. box (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
		public string notifyParty_address_poBox { get; set; }
		[DisplayName("KOMUNIKACE (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN)")]
		public List<communication> notifyParty_communication { get; set; }
		[DisplayName("PODKLAD")]
		public List<supportingDocuments> supportingDocuments { get; set; }
		[DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ")]
		public List<transportEquipment> transportEquipment { get; set; }
		/// <summary>
		/// The house-level transport document and the UCR appear once per consignment, so they are
		/// plain prefixed columns rather than collections.
		/// </summary>
		[DisplayName("Referenční číslo (PŘEPRAVNÍ DOKLAD DÍLČÍ ZÁSILKY)")]
		public string transportDocumentHouseLevel_referenceNumber { get; set; }
		[DisplayName("Druh (PŘEPRAVNÍ DOKLAD DÍLČÍ ZÁSILKY)")]
		public string transportDocumentHouseLevel_type { get; set; }
		[DisplayName("Referenční číslo/UCR (REFERENČNÍ ČÍSLO/UCR)")]
		public string referenceNumberUCR_referenceNumberUCR { get; set; }
		/// <summary>
		/// Previous documents and additional references can repeat, so they are child lists like
		/// the supporting documents above.
		/// </summary>
		[DisplayName("PŘEDCHOZÍ DOKLAD")]
		public List<previousDocument> previousDocument { get; set; }
		[DisplayName("DALŠÍ PODKLAD")]
		public List<additionalReference> additionalReference { get; set; }

		/// <summary>
		/// Navigation to the parent declaration, which the constructor does not set, so it stays
		/// null until it is assigned or loaded.
		/// </summary>
		public DovozDU DovozDU { get; set; }
		/// <summary>
		/// All ten collection properties are created here, so adding children or iterating them on
		/// a new instance needs no null checks. Scalar fields and DovozDU keep their default
		/// values.
		/// </summary>
		public consignmentHouseLevel() {
			this.additionalInformation = new List<additionalInformation>();
			this.additionalReference = new List<additionalReference>();
			this.additionalSupplyChainActor = new List<additionalSupplyChainActor>();
			this.consignee_communication = new List<communication>();
			this.consignor_communication = new List<communication>();
			this.goodsItem = new List<goodsItem>();
			this.notifyParty_communication = new List<communication>();
			this.previousDocument = new List<previousDocument>();
			this.supportingDocuments = new List<supportingDocuments>();
			this.transportEquipment = new List<transportEquipment>();
		}
	}
}
