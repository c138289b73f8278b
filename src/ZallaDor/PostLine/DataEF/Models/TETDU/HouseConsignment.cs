/*
 * Stores one house consignment as a database row. The consignor with its address and contact
 * person, the consignee with its address, and the departure transport means are flattened into
 * underscore-named columns. Goods items, documents, references and supply chain actors are
 * separate entities held in lists. The record sits between the TETDU, reached through the TETDU
 * property, and its goods items, each of which points back here through
 * ConsignmentItem.HouseConsignment. Previous, supporting and additional-reference documents can be
 * attached at this level because those entity types carry a HouseConsignment reference next to
 * their item and TETDU references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
    /// <summary>
    /// Mapped to the prefixed TETDU_HouseConsignment table, with a Guid key generated by the
    /// database on insert.
    /// </summary>
    [Table(name: "TETDU_HouseConsignment")]
    public class HouseConsignment
    {
        /// <inheritdoc cref="HouseConsignment"/>
        [Key, DatabaseGenerated(databaseGeneratedOption: DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// These are the goods items of this consignment. Each ConsignmentItem holds a
        /// HouseConsignment reference back here, so the list and that reference are the two ends of
        /// one link. Packaging and AdditionalInformation lists exist only on ConsignmentItem, not
        /// at this level.
        /// </summary>
        [DisplayName("POLOŽKA ZÁSILKY")]
        public List<ConsignmentItem> ConsignmentItem { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        ///<example>1</example>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Země určení
        /// </summary>
        ///<example>US</example>
        [DisplayName("Země určení")]
        public string countryOfDestination { get; set; }

        /// <summary>
        /// Hrubá hmota
        /// </summary>
        /// <example>1.75</example>
        [DisplayName("Hrubá hmotnost")]
        public decimal? grossMass { get; set; }

        /// <summary>
        /// Referenční číslo UCR
        /// </summary>
        [DisplayName("Referenční číslo UCR")]
        public string referenceNumberUCR { get; set; }

        /// <summary>
        /// Identifikační číslo
        /// </summary>
        [DisplayName("Identifikační číslo (ODESÍLATEL)")]
        public string Consignor_identificationNumber { get; set; }

        /// <summary>
        /// Jméno
        /// </summary>
        [DisplayName("Jméno (ODESÍLATEL)")]
        public string Consignor_name { get; set; }

        /// <summary>
        /// Ulice a číslo
        /// </summary>
        [DisplayName("Ulice a číslo (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_streetAndNumber { get; set; }

        /// <summary>
        /// PSČ
        /// </summary>
        [DisplayName("PSČ (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_postcode { get; set; }

        /// <summary>
        /// Město
        /// </summary>
        [DisplayName("Město (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_city { get; set; }

        /// <summary>
        /// Země
        /// </summary>
        [DisplayName("Země (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_country { get; set; }

        /// <summary>
        /// Jméno
        /// </summary>
        [DisplayName("Jméno (ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignor_ContactPerson_name { get; set; }

        /// <summary>
        /// Telefon
        /// </summary>
        [DisplayName("Telefon (ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignor_ContactPerson_phoneNumber { get; set; }

        /// <summary>
        /// E-mail
        /// </summary>
        [DisplayName("E-mail (ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignor_ContactPerson_eMailAddress { get; set; }

        /// <summary>
        /// Identifikační číslo
        /// </summary>
        [DisplayName("Identifikační číslo (PŘÍJEMCE)")]
        public string Consignee_identificationNumber { get; set; }

        /// <summary>
        /// Jméno
        /// </summary>
        [DisplayName("Jméno (PŘÍJEMCE)")]
        public string Consignee_name { get; set; }

        /// <summary>
        /// Ulice a číslo
        /// </summary>
        [DisplayName("Ulice a číslo (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_streetAndNumber { get; set; }

        /// <summary>
        /// PSČ
        /// </summary>
        [DisplayName("PSČ (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_postcode { get; set; }

        /// <summary>
        /// Město
        /// </summary>
        [DisplayName("Město (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_city { get; set; }

        /// <summary>
        /// Země
        /// </summary>
        [DisplayName("Země (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_country { get; set; }



        // Reference dat:
        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        /// <example>1</example>
        [DisplayName("Pořadové číslo (DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public int? DepartureTransportMeans_sequenceNumber { get; set; }

        /// <summary>
        /// Druh identifikace
        /// </summary>
        [DisplayName("Druh identifikace (DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public int? DepartureTransportMeans_typeOfIdentification { get; set; }

        /// <summary>
        /// Identifikační číslo
        /// </summary>
        [DisplayName("Identifikační číslo (DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public string DepartureTransportMeans_identificationNumber { get; set; }

        /// <summary>
        /// Státní příslušnost
        /// </summary>
        /// <example>SK</example>
        [DisplayName("Státní příslušnost (DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public string DepartureTransportMeans_nationality { get; set; }

        /// <summary>
        /// These are previous documents attached at consignment level. A PreviousDocument row also
        /// has ConsignmentItem and TETDU references, so the parent it is linked to decides which
        /// list it appears in.
        /// </summary>
        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<PreviousDocument> PreviousDocument { get; set; }

        /// <summary>
        /// Supporting documents attached at this level, paired with the
        /// SupportingDocument.HouseConsignment reference.
        /// </summary>
        [DisplayName("PODKLAD")]
        public List<SupportingDocument> SupportingDocument { get; set; }

        [DisplayName("PŘEPRAVNÍ DOKLAD")]
        public List<TransportDocument> TransportDocument { get; set; }

        /// <summary>
        /// Additional references attached at this level, paired with the
        /// AdditionalReference.HouseConsignment reference.
        /// </summary>
        [DisplayName("DALŠÍ DOKLAD")]
        public List<AdditionalReference> AdditionalReference { get; set; }

        /// <summary>
        /// This is the parent record one level up. Together with ConsignmentItem.HouseConsignment
        /// it forms the chain TETDU, house consignment, goods item.
        /// </summary>
        public TETDU TETDU { get; set; }

        /// <summary>
        /// Starts all six lists empty, so a new consignment can be filled with Add directly. The
        /// public setters still allow any list to be replaced or set to null later.
        /// </summary>
        public HouseConsignment()
        {
            this.AdditionalReference = new List<AdditionalReference>();
            this.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            this.ConsignmentItem = new List<ConsignmentItem>();
            this.PreviousDocument = new List<PreviousDocument>();
            this.SupportingDocument = new List<SupportingDocument>();
            this.TransportDocument = new List<TransportDocument>();
        }
    }
}
