/*
 * Defines a house-level consignment row, stored in its own table, that sits under a consignment
 * and groups goods items together with the consignee, consignor and notify party details. Each
 * party's name, identification number, person type and address are flattened into prefixed
 * columns, while their communication entries, the goods items and the document, equipment and
 * supply chain lists are child collections. The consignment reference at the end links the row
 * back to its parent, and the constructor starts every collection empty so items can be added at
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

using ZallaDor.PostLine.DataTypes;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_consignmentHouseLevel")]
    public class consignmentHouseLevel
    {
        /// <summary>
        /// Generated on insert like the document key; goods items that reference this house level
        /// point back through it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }



        /// <summary>
        /// Sequence number is nullable, and nothing here checks it for duplicates or gaps among
        /// sibling house levels.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Total gross mass is stored as given; it is not summed from the goods items'
        /// weight_grossMass, so the two can differ.
        /// </summary>
        [DisplayName("Celková hrubá hmotnost")]
        public decimal? totalGrossMass { get; set; }

        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
        public List<additionalInformation> additionalInformation { get; set; }

        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<additionalSupplyChainActor> additionalSupplyChainActor { get; set; }


        [DisplayName("Název, jméno (PŘÍJEMCE)")]
        public string consignee_name { get; set; }

        [DisplayName("Identifikační číslo (PŘÍJEMCE)")]
        public string consignee_identificationNumber { get; set; }

        /// <summary>
        /// Person type is a bare integer code, the same shape used for the consignor and the notify
        /// party; null means it was not supplied.
        /// </summary>
        [DisplayName("Typ osoby (PŘÍJEMCE)")]
        public int? consignee_typeOfPerson { get; set; }

        [DisplayName("Město (PŘÍJEMCE - ADRESA)")]
        public string consignee_address_city { get; set; }

        [DisplayName("Země (PŘÍJEMCE - ADRESA)")]
        public string consignee_address_country { get; set; }

        [DisplayName("Pododdíl (PŘÍJEMCE - ADRESA)")]
        public string consignee_address_subDivision { get; set; }

        [DisplayName("Ulice (PŘÍJEMCE - ADRESA)")]
        public string consignee_address_street { get; set; }

        [DisplayName("Poštovní směrovací číslo (PŘÍJEMCE - ADRESA)")]
        public string consignee_address_postCode { get; set; }

        [DisplayName("Další řádek ulice (PŘÍJEMCE - ADRESA)")]
        public string consignee_address_streetAdditionalLine { get; set; }

        [DisplayName("Číslo (PŘÍJEMCE - ADRESA)")]
        public string consignee_address_number { get; set; }

        [DisplayName("P. O. box (PŘÍJEMCE - ADRESA)")]
        public string consignee_address_poBox { get; set; }

        /// <summary>
        /// Consignee, consignor and notify party each keep a list of the same communication type,
        /// so this class alone maps three separate relationships to it.
        /// </summary>
        [DisplayName("KOMUNIKACE (PŘÍJEMCE)")]
        public List<communication> consignee_communication { get; set; }




        /// <summary>
        /// goodsItem also carries a reference to a consignment, so an item can be tied to a
        /// consignment as well as to a house level.
        /// </summary>
        [DisplayName("ZBOŽOVÁ POLOŽKA")]
        public List<goodsItem> goodsItem { get; set; }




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

        [DisplayName("Pododdíl (ODESÍLATEL - ADRESA)")]
        public string consignor_address_subDivision { get; set; }

        [DisplayName("Ulice (ODESÍLATEL - ADRESA)")]
        public string consignor_address_street { get; set; }

        [DisplayName("Poštovní směrovací číslo (ODESÍLATEL - ADRESA)")]
        public string consignor_address_postCode { get; set; }

        [DisplayName("Další řádek ulice (ODESÍLATEL - ADRESA)")]
        public string consignor_address_streetAdditionalLine { get; set; }

        [DisplayName("Číslo (ODESÍLATEL - ADRESA)")]
        public string consignor_address_number { get; set; }

        [DisplayName("P. O. box (ODESÍLATEL - ADRESA)")]
        public string consignor_address_poBox { get; set; }

        [DisplayName("KOMUNIKACE (ODESÍLATEL)")]
        public List<communication> consignor_communication { get; set; }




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

        [DisplayName("Pododdíl (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string notifyParty_address_subDivision { get; set; }

        [DisplayName("Ulice (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string notifyParty_address_street { get; set; }

        [DisplayName("Poštovní směrovací číslo (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string notifyParty_address_postCode { get; set; }

        [DisplayName("Další řádek ulice (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string notifyParty_address_streetAdditionalLine { get; set; }

        [DisplayName("Číslo (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string notifyParty_address_number { get; set; }

        [DisplayName("P. O. box (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string notifyParty_address_poBox { get; set; }

        [DisplayName("KOMUNIKACE (STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN)")]
        public List<communication> notifyParty_communication { get; set; }

        /// <summary>
        /// Supporting documents, transport equipment, previous documents and additional references
        /// also appear on each goods item; the lists here belong to the house level itself.
        /// </summary>
        [DisplayName("PODKLAD")]
        public List<supportingDocuments> supportingDocuments { get; set; }

        [DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ")]
        public List<transportEquipment> transportEquipment { get; set; }

        /// <summary>
        /// The house-level transport document is a single reference and type pair, not a list, so
        /// only one can be stored per house level.
        /// </summary>
        [DisplayName("Referenční číslo (PŘEPRAVNÍ DOKLAD DÍLČÍ ZÁSILKY)")]
        public string transportDocumentHouseLevel_referenceNumber { get; set; }

        [DisplayName("Druh (PŘEPRAVNÍ DOKLAD DÍLČÍ ZÁSILKY)")]
        public string transportDocumentHouseLevel_type { get; set; }

        [DisplayName("Referenční číslo/UCR (REFERENČNÍ ČÍSLO/UCR)")]
        public string referenceNumberUCR_referenceNumberUCR { get; set; }

        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<previousDocument> previousDocument { get; set; }

        [DisplayName("DALŠÍ PODKLAD")]
        public List<additionalReference> additionalReference { get; set; }
        /// <summary>
        /// Reference to the owning consignment; it stays null after a query unless it is included
        /// or assigned, so code reading it from a loaded row must include it.
        /// </summary>
        public consignment consignment { get; set; }




        /// <summary>
        /// Empty lists mean an unsaved or unincluded house level reports zero children instead of
        /// throwing on enumeration.
        /// </summary>
        public consignmentHouseLevel()
        {
            additionalInformation = new List<additionalInformation>();
            additionalReference = new List<additionalReference>();
            additionalSupplyChainActor = new List<additionalSupplyChainActor>();
            consignee_communication = new List<communication>();
            consignor_communication = new List<communication>();
            goodsItem = new List<goodsItem>();
            notifyParty_communication = new List<communication>();
            previousDocument = new List<previousDocument>();
            supportingDocuments = new List<supportingDocuments>();
            transportEquipment = new List<transportEquipment>();

        }
    }
}
