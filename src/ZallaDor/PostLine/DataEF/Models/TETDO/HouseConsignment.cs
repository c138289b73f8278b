/*
 * Maps one house consignment to the TETDO_HouseConsignment table; it sits between a TETDO record
 * and its consignment items. The consignor, the consignee and the departure transport means are
 * stored as flattened columns, and each column's prefix names its group. Supply chain actors,
 * documents, references and the items themselves are child collections. The TETDO reference links
 * the row to its parent, and the ConsignmentItem list pairs with ConsignmentItem.HouseConsignment.
 * The constructor sets each collection to an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    [Table("TETDO_HouseConsignment")]
    public class HouseConsignment
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        /// <summary>
        /// This field is nullable like the other numbers here, so a consignment read back can have
        /// no sequence number; code that orders consignments by it must handle null.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Země určení")]
        public string countryOfDestination { get; set; }
        [DisplayName("Hrubá hmotnost")]
        public decimal? grossMass { get; set; }
        [DisplayName("Referenční číslo UCR")]
        public string referenceNumberUCR { get; set; }
        /// <summary>
        /// The Consignor_ columns, with their nested Address_ and ContactPerson_ groups, hold the
        /// sender on this row, so a consignment has at most one consignor. The Consignee_ columns
        /// below follow the same scheme for the recipient.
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
        [DisplayName("Jméno (ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignor_ContactPerson_name { get; set; }
        [DisplayName("Telefon (ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignor_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignor_ContactPerson_eMailAddress { get; set; }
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
        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor { get; set; }
        /// <summary>
        /// The DepartureTransportMeans_ columns flatten a single means of transport. Unlike most
        /// coded fields here, typeOfIdentification is a nullable int rather than a string.
        /// </summary>
        [DisplayName("Pořadové číslo (DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public int? DepartureTransportMeans_sequenceNumber { get; set; }
        [DisplayName("Druh identifikace (DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public int? DepartureTransportMeans_typeOfIdentification { get; set; }
        [DisplayName("Identifikační číslo (DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public string DepartureTransportMeans_identificationNumber { get; set; }
        [DisplayName("Státní příslušnost (DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public string DepartureTransportMeans_nationality { get; set; }
        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<PreviousDocument> PreviousDocument { get; set; }
        [DisplayName("PODKLAD")]
        public List<SupportingDocument> SupportingDocument { get; set; }
        [DisplayName("PŘEPRAVNÍ DOKLAD")]
        public List<TransportDocument> TransportDocument { get; set; }
        [DisplayName("DALŠÍ DOKLAD")]
        public List<AdditionalReference> AdditionalReference { get; set; }
        /// <summary>
        /// Child items of this consignment; each item's HouseConsignment reference points back
        /// here.
        /// </summary>
        [DisplayName("POLOŽKA ZÁSILKY")]
        public List<ConsignmentItem> ConsignmentItem { get; set; }

        public TETDO TETDO { get; set; }

        /// <summary>
        /// Lists start empty so a consignment built in code can take children right away without
        /// null checks. A setter can still replace a list afterwards.
        /// </summary>
        public HouseConsignment()
        {
            AdditionalReference = new List<AdditionalReference>();
            AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            ConsignmentItem = new List<ConsignmentItem>();
            PreviousDocument = new List<PreviousDocument>();
            SupportingDocument = new List<SupportingDocument>();
            TransportDocument = new List<TransportDocument>();
        }
    }
}
