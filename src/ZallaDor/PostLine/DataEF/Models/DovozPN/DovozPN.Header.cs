/*
 * Holds one customs document record mapped to the DovozPN table, with its nested message flattened
 * into scalar columns whose prefixes (Metadata_, declarant_address_, temporaryStorageOperation_
 * and so on) name the group each value came from. Repeating groups such as consignments, guarantee
 * references, controls, requested documents and not written-off goods items stay as child
 * collections, which the entity framework maps as related tables of their own. Each property
 * carries a Czech DisplayName label that callers can read through the component model for display.
 * The constructor starts every collection empty, so both new and deserialized documents can be
 * filled by adding items without null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

using ZallaDor.Shared.DataTypes;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    /// <summary>
    /// The Table attribute pins the table name to DovozPN, so renaming the class leaves the mapping
    /// unchanged. No property validates or derives its value; each is stored exactly as assigned.
    /// </summary>
    [Table("DovozPN")]
    public class DovozPN : IDocument
    {
        /// <summary>
        /// UUID is the primary key and is marked as generated on insert, so code creating a
        /// document leaves it unset and reads it back after saving; child rows that reference the
        /// document point at this key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        
        /// <summary>
        /// ID is not the key, but it is also flagged as store-generated, so the number comes from
        /// the database on insert rather than from code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }



        /// <summary>
        /// Nullable, so a document can be active, inactive or not yet marked; code testing it has
        /// to decide how null counts.
        /// </summary>
        [DisplayName("Aktivní")]
        public bool? Metadata_Aktivni { get; set; }

        [DisplayName("Číslo JP")]
        public string Metadata_CisloJednacihoPovoleni { get; set; }

        [DisplayName("CÚ info")]
        public string Metadata_CUInfo { get; set; }

        [DisplayName("Deklarace podána")]
        public DateTime? Metadata_DeklaracePodana { get; set; }

        [DisplayName("GUID scénáře deklaranata")]
        public string Metadata_DeklarantGuidScenare { get; set; }

        [DisplayName("GUID scénáře GŘC")]
        public string Metadata_GuidScenareNazev { get; set; }

        [DisplayName("ID subjektu")]
        public string Metadata_IdSubjektu { get; set; }

        [DisplayName("Info")]
        public string Metadata_Info { get; set; }

        [DisplayName("Info 2")]
        public string Metadata_Info2 { get; set; }

        [DisplayName("Info 3")]
        public string Metadata_Info3 { get; set; }

        [DisplayName("Info 4")]
        public string Metadata_Info4 { get; set; }

        [DisplayName("Info 5")]
        public string Metadata_Info5 { get; set; }

        [DisplayName("Info 6")]
        public string Metadata_Info6 { get; set; }

        [DisplayName("Info 7")]
        public string Metadata_Info7 { get; set; }

        [DisplayName("Info 8")]
        public string Metadata_Info8 { get; set; }

        [DisplayName("Info 9")]
        public string Metadata_Info9 { get; set; }

        [DisplayName("Kód SO")]
        public string Metadata_KodoveCislo { get; set; }

        /// <summary>
        /// Nothing in this class sets the last-modified or created timestamps; they change only
        /// when the code that saves the document assigns them.
        /// </summary>
        [DisplayName("Naposledy upraveno")]
        public DateTime? Metadata_NaposledyUpraveno { get; set; }

        [DisplayName("Název")]
        public string Metadata_Nazev { get; set; }

        /// <summary>
        /// The item and attachment counts are plain stored numbers, not derived from the
        /// collections below, and nothing here keeps them in step with the child rows that are
        /// actually attached.
        /// </summary>
        [DisplayName("Položek")]
        public int? Metadata_PocetPolozek { get; set; }

        [DisplayName("Příloh")]
        public int? Metadata_PocetPriloh { get; set; }

        [DisplayName("Poznámka")]
        public string Metadata_Poznamka { get; set; }

        /// <summary>
        /// The previous state is a separate column beside Metadata_Stav; assigning a new state does
        /// not copy the old one here, so code that changes the state must set both itself.
        /// </summary>
        [DisplayName("Přechozí stav")]
        public int? Metadata_PredchoziStav { get; set; }

        /// <summary>
        /// Same pattern as the state pair: the previous owner is stored separately and is only as
        /// current as the last code that wrote it.
        /// </summary>
        [DisplayName("ID předchozího vlastníka")]
        public long? Metadata_PredchoziVlastnikId { get; set; }

        [DisplayName("Status")]
        public string Metadata_Status { get; set; }

        [DisplayName("Stav")]
        public int? Metadata_Stav { get; set; }

        [DisplayName("ID vlastníka")]
        public long? Metadata_VlastnikId { get; set; }

        [DisplayName("Pracoviště")]
        public string Metadata_VlastnikPracoviste { get; set; }

        [DisplayName("Vytvořeno")]
        public DateTime? Metadata_Vytvoreno { get; set; }

        /// <summary>
        /// This LRN belongs to the presentation notification group; the temporary storage group and
        /// the plain operation group further down keep their own LRN and MRN columns, so the same
        /// reference may appear in several places and nothing here ties them together.
        /// </summary>
        [DisplayName("LRN (HLAVIČKA OZNÁMENÍ O PŘEDLOŽENÍ ZBOŽÍ)")]
        public string presentationNotificationOperation_LRN { get; set; }

        [DisplayName("Datum a čas předložení zboží (HLAVIČKA OZNÁMENÍ O PŘEDLOŽENÍ ZBOŽÍ)")]
        public DateTime? presentationNotificationOperation_presentationDateAndTime { get; set; }



        [DisplayName("Název, jméno (DEKLARANT)")]
        public string declarant_name { get; set; }

        [DisplayName("Identifikační číslo (DEKLARANT)")]
        public string declarant_identificationNumber { get; set; }

        [DisplayName("Město (DEKLARANT - ADRESA)")]
        public string declarant_address_city { get; set; }

        [DisplayName("Země (DEKLARANT - ADRESA)")]
        public string declarant_address_country { get; set; }

        [DisplayName("Ulice (DEKLARANT - ADRESA)")]
        public string declarant_address_street { get; set; }

        [DisplayName("Poštovní směrovací číslo (DEKLARANT - ADRESA)")]
        public string declarant_address_postCode { get; set; }

        [DisplayName("Číslo (DEKLARANT - ADRESA)")]
        public string declarant_address_number { get; set; }

        [DisplayName("Pododdíl (DEKLARANT - ADRESA)")]
        public string declarant_address_subDivision { get; set; }

        [DisplayName("Další řádek ulice (DEKLARANT - ADRESA)")]
        public string declarant_address_streetAdditionalLine { get; set; }

        [DisplayName("P. O. box (DEKLARANT - ADRESA)")]
        public string declarant_address_poBox { get; set; }

        /// <summary>
        /// Declarant and representative communications are lists of the same communication type;
        /// the party a row belongs to is carried by the relationship the entity framework maps for
        /// each of the two properties.
        /// </summary>
        [DisplayName("KOMUNIKACE (DEKLARANT)")]
        public List<communication> declarant_communication { get; set; }




        [DisplayName("Název, jméno (ZÁSTUPCE)")]
        public string representative_name { get; set; }

        [DisplayName("Identifikační číslo (ZÁSTUPCE)")]
        public string representative_identificationNumber { get; set; }

        /// <summary>
        /// The representative has a numeric status that the declarant group lacks; null means none
        /// was supplied.
        /// </summary>
        [DisplayName("Status (ZÁSTUPCE)")]
        public int? representative_status { get; set; }

        [DisplayName("Město (ZÁSTUPCE - ADRESA)")]
        public string representative_address_city { get; set; }

        [DisplayName("Země (ZÁSTUPCE - ADRESA)")]
        public string representative_address_country { get; set; }

        [DisplayName("Ulice (ZÁSTUPCE - ADRESA)")]
        public string representative_address_street { get; set; }

        [DisplayName("Poštovní směrovací číslo (ZÁSTUPCE - ADRESA)")]
        public string representative_address_postCode { get; set; }

        [DisplayName("Číslo (ZÁSTUPCE - ADRESA)")]
        public string representative_address_number { get; set; }

        [DisplayName("Pododdíl (ZÁSTUPCE - ADRESA)")]
        public string representative_address_subDivision { get; set; }

        [DisplayName("Další řádek ulice (ZÁSTUPCE - ADRESA)")]
        public string representative_address_streetAdditionalLine { get; set; }

        [DisplayName("P. O. box (ZÁSTUPCE - ADRESA)")]
        public string representative_address_poBox { get; set; }

        [DisplayName("KOMUNIKACE (ZÁSTUPCE)")]
        public List<communication> representative_communication { get; set; }

        [DisplayName("Identifikační číslo (OSOBA PŘEDKLÁDAJÍCÍ ZBOŽÍ)")]
        public string personPresentingTheGoods_identificationNumber { get; set; }

        [DisplayName("Referenční číslo (CELNÍ ÚŘAD PŘEDLOŽENÍ ZBOŽÍ)")]
        public string customsOfficeOfPresentation_referenceNumber { get; set; }

        /// <summary>
        /// Consignments are the path from the document down to house-level consignments and goods
        /// items. Loading a document without including this collection leaves it empty rather than
        /// null, so an empty list does not prove the document has none.
        /// </summary>
        [DisplayName("SOUHRNNÁ ZÁSILKA")]
        public List<consignment> consignment { get; set; }

        [DisplayName("Druh jistoty (JISTOTA)")]
        public string guarantee_guaranteeType { get; set; }

        [DisplayName("Značka jiné jistoty (JISTOTA)")]
        public string guarantee_otherGuaranteeReference { get; set; }

        /// <summary>
        /// Guarantee type and the other-guarantee reference are single columns, while guarantee
        /// references can repeat and so sit in their own table.
        /// </summary>
        [DisplayName("ZNAČKA JISTOTY (JISTOTA)")]
        public List<guaranteeReference> guarantee_guaranteeReference { get; set; }

        /// <summary>
        /// The temporary storage group holds many optional timestamps; each is nullable, so a step
        /// that has not happened yet is stored as null instead of a default date.
        /// </summary>
        [DisplayName("MRN (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_MRN { get; set; }

        [DisplayName("Datum a čas oznámení kontroly (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_controlNotificationDateAndTime { get; set; }

        [DisplayName("Plánované místo kontroly (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_scheduledPlaceOfControl { get; set; }

        [DisplayName("Plánovaný datum a čas kontroly (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_scheduledControlDateAndTime { get; set; }

        [DisplayName("Lhůta na ukončení uskladnění (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_temporaryStorageTimeLimit { get; set; }

        [DisplayName("Datum a čas výzvy na dořešení odpisu CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_notificationDateAndTime { get; set; }

        [DisplayName("Text výzvy na dořešení odpisu CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_notificationText { get; set; }

        [DisplayName("LRN (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_LRN { get; set; }

        [DisplayName("Ukazatel zvláštních okolností - rozlišuje datasety G4 a G5 (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_specificCircumstanceIndicator { get; set; }

        [DisplayName("Datum a čas podání CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_registrationDateAndTime { get; set; }

        [DisplayName("Datum a čas rozhodnutí o povolení dočasného uskladnění (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_decisionDateAndTime { get; set; }

        [DisplayName("Kód výsledku rozhodnutí - Kód výsledku rozhodnutí o dočasném uskladnění (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_decisionResultCode { get; set; }

        [DisplayName("Popis rozhodnutí o povolení dočasného uskladnění (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_decisionDescription { get; set; }

        [DisplayName("Datum a čas odepsání CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_writeOffDateAndTime { get; set; }

        [DisplayName("Referenční číslo (CELNÍ ÚŘAD VYKONÁVAJÍCÍ DOHLED)")]
        public string supervisingCustomsOffice_referenceNumber { get; set; }

        [DisplayName("MRN (HLAVIČKA)")]
        public string operation_MRN { get; set; }

        [DisplayName("LRN (HLAVIČKA)")]
        public string operation_LRN { get; set; }

        [DisplayName("Datum a čas registrace deklarace (HLAVIČKA)")]
        public DateTime? operation_registrationDateAndTime { get; set; }

        [DisplayName("Referenční číslo (CELNÍ ÚŘAD)")]
        public string customsOffice_referenceNumber { get; set; }

        /// <summary>
        /// Controls, requested documents and not written-off goods items are each kept as related
        /// rows of this document rather than as columns.
        /// </summary>
        [DisplayName("DRUH KONTROLY")]
        public List<typeOfControl> typeOfControl { get; set; }

        [DisplayName("VYŽÁDANÝ DOKUMENT")]
        public List<requestedDocument> requestedDocument { get; set; }

        [DisplayName("NEODEPSANÉ POLOŽKY ZBOŽÍ")]
        public List<notWrittenOffGoodsItems> notWrittenOffGoodsItems { get; set; }



        /// <summary>
        /// Newtonsoft by default fills an existing list instead of replacing it, so the pre-created
        /// lists receive deserialized items; an entity loaded without an Include keeps the empty
        /// list.
        /// </summary>
        public DovozPN()
        {
            consignment = new List<consignment>();
            declarant_communication = new List<communication>();
            guarantee_guaranteeReference = new List<guaranteeReference>();
            notWrittenOffGoodsItems = new List<notWrittenOffGoodsItems>();
            representative_communication = new List<communication>();
            requestedDocument = new List<requestedDocument>();
            typeOfControl = new List<typeOfControl>();

        }

    }
}
