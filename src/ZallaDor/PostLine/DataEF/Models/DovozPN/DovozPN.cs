/*
 * Maps the import-declaration data model onto Entity Framework tables, one class per table named
 * by its [Table] attribute with a DovozPN_ prefix. consignment is the hub. Single-valued groups
 * such as location of goods, consignee, consignor, notify party and the places of loading and
 * unloading are flattened into prefixed columns on it. Repeating groups are List navigations to
 * child entities. The child classes point back through reference navigations to consignment,
 * goodsItem or consignmentHouseLevel, so one child table can hold rows for several parent levels.
 * communication is the only class here that declares its foreign keys explicitly, with one
 * nullable key per owner role.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using Newtonsoft.Json;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    /// <summary>
    /// Free-text remark with a code. Its three reference navigations let the same table hold
    /// remarks for a consignment, a goods item or a house-level consignment. No key property is
    /// declared for any of them, so EF adds a separate nullable shadow foreign-key column for each.
    /// </summary>
    [Table("DovozPN_additionalInformation")]
    public class additionalInformation
    {
        /// <summary>
        /// Marked as generated when the row is added; the same key pattern repeats on every entity
        /// in this file.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Nullable position of the entry within its parent group. Nothing here enforces uniqueness
        /// or order, and EF returns child lists in no guaranteed order, so sort by this value when
        /// order matters.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Kód")]
        public string code { get; set; }

        [DisplayName("Text")]
        public string text { get; set; }

        /// <summary>
        /// Parent navigation for consignment-level remarks; consignment holds the matching
        /// additionalInformation list.
        /// </summary>
        public consignment consignment { get; set; }

        public goodsItem goodsItem { get; set; }

        public consignmentHouseLevel consignmentHouseLevel { get; set; }
    }

    /// <summary>
    /// Reference to another document by type and number. Unlike the other remark-like children, it
    /// has no consignment navigation, only goods-item and house-level parents.
    /// </summary>
    [Table("DovozPN_additionalReference")]
    public class additionalReference
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public string type { get; set; }

        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        public goodsItem goodsItem { get; set; }

        public consignmentHouseLevel consignmentHouseLevel { get; set; }
    }

    /// <summary>
    /// Further party in the supply chain, given by identification number and role. It can hang
    /// under the same three parent levels as additionalInformation.
    /// </summary>
    [Table("DovozPN_additionalSupplyChainActor")]
    public class additionalSupplyChainActor
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }

        [DisplayName("Úloha")]
        public string role { get; set; }

        public consignment consignment { get; set; }

        public goodsItem goodsItem { get; set; }

        public consignmentHouseLevel consignmentHouseLevel { get; set; }
    }


    /// <summary>
    /// Means of transport on arrival, owned only by a consignment. typeOfIdentification is stored
    /// as a nullable integer code, not as text.
    /// </summary>
    [Table("DovozPN_arrivalTransportMeans")]
    public class arrivalTransportMeans
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }

        [DisplayName("Druh identifikace")]
        public int? typeOfIdentification { get; set; }

        public consignment consignment { get; set; }
    }

    /// <summary>
    /// Contact entry, an identifier plus its type, shared by every party role that can carry
    /// contacts.
    /// </summary>
    [Table("DovozPN_communication")]
    public class communication
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Identifikátor")]
        public string identifier { get; set; }

        [DisplayName("Druh")]
        public string type { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// One nullable foreign key per owner role: two point to a DovozPN, three to a
        /// consignmentHouseLevel and three to a consignment. A row is tied to a role through
        /// whichever of these keys is set. The keys are nullable, so a row need not reference the
        /// other owners.
        /// </summary>
        public Guid? Declarant_CommunicationId { get; set; }
        public Guid? Representative_CommunicationId { get; set; }
        public Guid? HL_Consignee_CommunicationId { get; set; }
        public Guid? HL_Consignor_CommunicationId { get; set; }
        public Guid? HL_NotifyParty_CommunicationId { get; set; }
        public Guid? Consignment_Consignee_CommunicationId { get; set; }
        public Guid? Consignment_Consignor_CommunicationId { get; set; }
        public Guid? Consignment_NotifyParty_CommunicationId { get; set; }

        /// <summary>
        /// Each ForeignKey attribute names one key property above and binds this navigation to that
        /// column. Several navigations join the same pair of types, so one conventional shadow key
        /// could not keep the roles apart.
        /// </summary>
        [ForeignKey("Declarant_CommunicationId")]
        public DovozPN Declarant_Communication { get; set; }
        [ForeignKey("Representative_CommunicationId")]
        public DovozPN Representative_Communication { get; set; }
        [ForeignKey("HL_Consignee_CommunicationId")]
        public consignmentHouseLevel HL_Consignee_Communication { get; set; }
        [ForeignKey("HL_Consignor_CommunicationId")]
        public consignmentHouseLevel HL_Consignor_Communication { get; set; }
        [ForeignKey("HL_NotifyParty_CommunicationId")]
        public consignmentHouseLevel HL_NotifyParty_Communication { get; set; }
        [ForeignKey("Consignment_Consignee_CommunicationId")]
        public consignment Consignment_Consignee_Communication { get; set; }
        [ForeignKey("Consignment_Consignor_CommunicationId")]
        public consignment Consignment_Consignor_Communication { get; set; }
        [ForeignKey("Consignment_NotifyParty_CommunicationId")]
        public consignment Consignment_NotifyParty_Communication { get; set; }
    }

    /// <summary>
    /// One consignment of the declaration. Scalar groups are flattened into prefixed columns,
    /// repeating groups are child lists, and there is a back reference to its DovozPN.
    /// </summary>
    [Table("DovozPN_consignment")]
    public class consignment
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }


        [DisplayName("NÁDOBA")]
        public List<receptacle> receptacle { get; set; }

        [DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ")]
        public List<transportEquipment> transportEquipment { get; set; }

        /// <summary>
        /// Fields that share a prefix such as locationOfGoods_ form one logical group stored as
        /// plain nullable columns on this table. An absent group is simply all of those columns
        /// null, with no separate row.
        /// </summary>
        [DisplayName("Druh umístění (UMÍSTĚNÍ ZBOŽÍ)")]
        public string locationOfGoods_typeOfLocation { get; set; }

        [DisplayName("Kvalifikátor identifikace (UMÍSTĚNÍ ZBOŽÍ)")]
        public string locationOfGoods_qualifierOfIdentification { get; set; }

        [DisplayName("Další identifikátor (UMÍSTĚNÍ ZBOŽÍ)")]
        public string locationOfGoods_additionalIdentifier { get; set; }

        [DisplayName("Číslo povolení (UMÍSTĚNÍ ZBOŽÍ)")]
        public string locationOfGoods_authorisationNumber { get; set; }

        [DisplayName("Referenční číslo (UMÍSTĚNÍ ZBOŽÍ - CELNÍ ÚŘAD)")]
        public string locationOfGoods_customsOffice_referenceNumber { get; set; }

        [DisplayName("Identifikační číslo (UMÍSTĚNÍ ZBOŽÍ - HOSPODÁŘSKÝ SUBJEKT)")]
        public string locationOfGoods_economicOperator_identificationNumber { get; set; }

        [DisplayName("Ulice a číslo (UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string locationOfGoods_address_streetAndNumber { get; set; }

        [DisplayName("Poštovní směrovací číslo (UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string locationOfGoods_address_postCode { get; set; }

        [DisplayName("Město (UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string locationOfGoods_address_city { get; set; }

        [DisplayName("Země (UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string locationOfGoods_address_country { get; set; }

        [DisplayName("Ulice (UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string locationOfGoods_address_street { get; set; }

        [DisplayName("Číslo (domu) (UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string locationOfGoods_address_number { get; set; }

        [DisplayName("UN LOCODE (UMÍSTĚNÍ ZBOŽÍ)")]
        public string locationOfGoods_UNLocode { get; set; }


        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<previousDocument> previousDocument { get; set; }

        [DisplayName("Druh (PŘEPRAVNÍ DOKLAD - Skupina se nevyužívá)")]
        public string transportDocument_type { get; set; }

        [DisplayName("Referenční číslo (PŘEPRAVNÍ DOKLAD - Skupina se nevyužívá)")]
        public string transportDocument_referenceNumber { get; set; }


        /// <summary>
        /// The label states a rule. When the summary consignment is split, this group is repeated
        /// for each submitted house consignment, and each must carry either a previous document of
        /// type 355 with its MRN or a transport document. No code in this class checks that rule.
        /// </summary>
        [DisplayName("DÍLČÍ ZÁSILKA - Není-li předkládáno celé ENS a je-li souhrnná zásilka " +
            "rozdělena na dílčí zásilky, pak musí být skupina „Dílčí zásilka“ (Consignment/HouseConsignment) " +
            "zopakována pro každou předloženou dílčí zásilku. Dílčí zásilka je identifikována buď " +
            "přepravním dokladem nebo MRN dílčí zásilky (pokud existuje). Tj. alespoň jedna ze skupin " +
            "\"PŘEDCHOZÍ DOKLAD\" (včetně vyplnění typu (\"355\") a referenčního čísla (MRN dílčí zásilky))" +
            " a \"PŘEPRAVNÍ DOKLAD\" musí být vyplněna.")]
        public List<houseConsignment> houseConsignment { get; set; }

        [DisplayName("Identifikační číslo (PŘEPRAVCE)")]
        public string carrier_identificationNumber { get; set; }

        [DisplayName("Druh dočasného skladu (DOČASNÝ SKLAD)")]
        public string warehouse_type { get; set; }

        [DisplayName("Označení dočasného skladu (DOČASNÝ SKLAD)")]
        public string warehouse_identifier { get; set; }

        /// <summary>
        /// Nullable decimal, so an unknown mass stays null rather than becoming zero.
        /// </summary>
        [DisplayName("Celková hrubá hmotnost")]
        public decimal? totalGrossMass { get; set; }

        /// <summary>
        /// Stored as a nullable DateTime with no offset, so the time zone is not kept with the
        /// value.
        /// </summary>
        [DisplayName("Datum a čas (Očekávaný datum a čas příjezdu na místo vykládky)")]
        public DateTime? estimatedDateAndTimeOfArrivalAtThePortOfUnloading_dateTime { get; set; }

        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
        public List<additionalInformation> additionalInformation { get; set; }

        [DisplayName("DOPRAVNÍ PROSTŘEDEK PŘI PŘÍJEZDU")]
        public List<arrivalTransportMeans> arrivalTransportMeans { get; set; }

        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<additionalSupplyChainActor> additionalSupplyChainActor { get; set; }

        /// <summary>
        /// Consignee, consignor and notify party each repeat the same shape: name, identification
        /// number, a numeric typeOfPerson code, the address columns and a communication list.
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

        [DisplayName("KOMUNIKACE (PŘÍJEMCE)")]
        public List<communication> consignee_communication { get; set; }

        [DisplayName("ZBOŽOVÁ POLOŽKA")]
        public List<goodsItem> goodsItem { get; set; }

        /// <summary>
        /// A second house-level list, separate from houseConsignment above and typed
        /// consignmentHouseLevel; child entities such as additionalInformation reference this type
        /// as a parent. Its label asks that a house consignment referring to an ENS identify it by
        /// a previous document of type 355 holding the ENS MRN, or by the house transport document.
        /// </summary>
        [DisplayName("DÍLČÍ ZÁSILKA - Pokud se dílčí zásilka odkazuje na ENS, je třeba toto ENS identifikovat" +
            " buď ve skupině \"PŘEDCHOZÍ DOKLAD\" pomocí MRN ENS uvedeného v referenčním čísle a s typem =" +
            " \"355\", nebo pomocí přepravního dokladu uvedeného ve skupině \"PŘEPRAVNÍ DOKLAD DÍLČÍ ZÁSILKY\".")]
        public List<consignmentHouseLevel> consignmentHouseLevel { get; set; }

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

        /// <summary>
        /// The place of loading keeps only a location, a country and a UN/LOCODE, fewer columns
        /// than the party addresses.
        /// </summary>
        [DisplayName("Umístění (MÍSTO NAKLÁDKY)")]
        public string placeOfLoading_location { get; set; }

        [DisplayName("Země (MÍSTO NAKLÁDKY - ADRESA)")]
        public string placeOfLoading_address_country { get; set; }

        [DisplayName("UNLOCODE (MÍSTO NAKLÁDKY)")]
        public string placeOfLoading_UNLOCODE { get; set; }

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
        /// Transport document at summary (master) level, kept apart from the transportDocument_
        /// columns above.
        /// </summary>
        [DisplayName("Referenční číslo (PŘEPRAVNÍ DOKLAD SOUHRNNÉ ZÁSILKY)")]
        public string transportDocumentMasterLevel_referenceNumber { get; set; }

        [DisplayName("Druh (PŘEPRAVNÍ DOKLAD SOUHRNNÉ ZÁSILKY)")]
        public string transportDocumentMasterLevel_type { get; set; }

        [DisplayName("PODKLAD")]
        public List<supportingDocuments> supportingDocuments { get; set; }

        [DisplayName("Referenční číslo/UCR (REFERENČNÍ ČÍSLO/UCR)")]
        public string referenceNumberUCR_referenceNumberUCR { get; set; }

        [DisplayName("Umístění (MÍSTO VYKLÁDKY)")]
        public string placeOfUnloading_location { get; set; }

        [DisplayName("UNLOCODE (MÍSTO VYKLÁDKY)")]
        public string placeOfUnloading_UNLOCODE { get; set; }

        [DisplayName("Země (MÍSTO VYKLÁDKY - ADRESA)")]
        public string placeOfUnloading_address_country { get; set; }

        /// <summary>
        /// Reference navigation to the owning DovozPN. No key property is declared for it, so EF
        /// supplies a shadow foreign key.
        /// </summary>
        public DovozPN DovozPN { get; set; }

        /// <summary>
        /// Initialises every collection, so callers can Add to them straight after construction
        /// without null checks. EF also runs this constructor when it loads a consignment, so a
        /// list that was not loaded with Include comes back empty rather than null. An empty list
        /// therefore does not prove the database has no such rows.
        /// </summary>
        public consignment()
        {
            additionalInformation = new List<additionalInformation>();
            additionalSupplyChainActor = new List<additionalSupplyChainActor>();
            arrivalTransportMeans = new List<arrivalTransportMeans>();
            consignee_communication = new List<communication>();
            consignmentHouseLevel = new List<consignmentHouseLevel>();
            consignor_communication = new List<communication>();
            goodsItem = new List<goodsItem>();
            houseConsignment = new List<houseConsignment>();
            notifyParty_communication = new List<communication>();
            previousDocument = new List<previousDocument>();
            receptacle = new List<receptacle>();
            supportingDocuments = new List<supportingDocuments>();
            transportEquipment = new List<transportEquipment>();
        }
    }
}
