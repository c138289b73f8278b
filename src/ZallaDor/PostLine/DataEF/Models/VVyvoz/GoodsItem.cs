using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    /// <summary>
    /// Položka zboží
    /// </summary>
    [Table("VVyvoz_GoodsItem")]
    public class GoodsItem
    {
        /// <summary>
        /// Primární klíč.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Cena
        /// </summary>
        [DisplayName("Cena")]
        public decimal? Metadata_Cena { get; set; }

        /// <summary>
        /// Cena v cizí
        /// </summary>
        [DisplayName("Cena v cizí")]
        public decimal? Metadata_CenaCizi { get; set; }

        /// <summary>
        /// Dopravné
        /// </summary>
        [DisplayName("Dopravné")]
        public decimal? Metadata_Dopravne { get; set; }

        /// <summary>
        /// Doplňkový kód položky harmonizovaného systému
        /// </summary>
        [DisplayName("Doplňkový kód položky harmonizovaného systému")]
        public string Metadata_HSAdditionalCode { get; set; }

        /// <summary>
        /// Číslo položky.
        /// </summary>
        [DisplayName("Číslo položky")]
        public int? declarationGoodsItemNumber { get; set; }

        /// <summary>
        /// Statistická hodnota.
        /// </summary>
        [DisplayName("Statistická hodnota")]
        public decimal? statisticalValue { get; set; }

        /// <summary>
        /// Obsahuje druh obchodu.
        /// </summary>
        [DisplayName("Druh obchodu")]
        public int? natureOfTransaction { get; set; }

        /// <summary>
        /// Kód země vývozu.
        /// </summary>
        [DisplayName("Země vývozu")]
        public string countryOfExport { get; set; }

        /// <summary>
        /// Kód země určení
        /// </summary>
        [DisplayName("Země určení")]
        public string countryOfDestination { get; set; }

        /// <summary>
        /// Referenční číslo UCR.
        /// </summary>
        [DisplayName("Referenční číslo UCR")]
        public string referenceNumberUCR { get; set; }

        /// <summary>
        /// Obsahuje kód požadovaného colního režimu.
        /// </summary>
        [DisplayName("Požadovaný režim (REŽIM)")]
        public string Procedure_requestedProcedure { get; set; }

        /// <summary>
        /// Kód předchozího režimu.
        /// </summary>
        [DisplayName("Předchozí režim (REŽIM)")]
        public string Procedure_previousProcedure { get; set; }

        /// <summary>
        /// Upřesnění režimu.
        /// </summary>
        [DisplayName("UPŘESNĚNÍ REŽIMU (REŽIM)")]
        public List<AdditionalProcedure> Procedure_AdditionalProcedure { get; set; }

        /// <summary>
        /// Identifikační číslo odesílatele.
        /// </summary>
        [DisplayName("Identifikační číslo (ODESÍLATEL)")]
        public string Consignor_identificationNumber { get; set; }

        /// <summary>
        /// Jméno odesílatele.
        /// </summary>
        [DisplayName("Jméno (ODESÍLATEL)")]
        public string Consignor_name { get; set; }

        /// <summary>
        /// Ulice a číslo odesílatele.
        /// </summary>
        [DisplayName("Ulice a číslo (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_streetAndNumber { get; set; }

        /// <summary>
        /// Obsahuje PSČ.
        /// </summary>
        [DisplayName("PSČ (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_postcode { get; set; }

        /// <summary>
        /// Obsahuje Město.
        /// </summary>
        [DisplayName("Město (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_city { get; set; }

        /// <summary>
        /// Obsahuje kód země.
        /// </summary>
        [DisplayName("Země (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_country { get; set; }

        /// <summary>
        /// Identifikační číslo příjemce.
        /// </summary>
        [DisplayName("Identifikační číslo (PŘÍJEMCE)")]
        public string Consignee_identificationNumber { get; set; }

        /// <summary>
        /// Jméno příjemce.
        /// </summary>
        [DisplayName("Jméno (PŘÍJEMCE)")]
        public string Consignee_name { get; set; }

        /// <summary>
        /// Ulice a číslo příjemce.
        /// </summary>
        [DisplayName("Ulice a číslo (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_streetAndNumber { get; set; }

        /// <summary>
        /// Obsahuje PSČ.
        /// </summary>
        [DisplayName("PSČ (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_postcode { get; set; }

        /// <summary>
        /// Obsahuje Město.
        /// </summary>
        [DisplayName("Město (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_city { get; set; }

        /// <summary>
        /// Obsahuje kód země.
        /// </summary>
        [DisplayName("Země (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_country { get; set; }

        /// <summary>
        /// Další účastníci dodavatelského řetězce.
        /// </summary>
        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor { get; set; }

        /// <summary>
        /// Obsahuje kód země původu.
        /// </summary>
        [DisplayName("Země původu (PŮVOD)")]
        public string Origin_countryOfOrigin { get; set; }

        /// <summary>
        /// Obsahuje popis zboží
        /// </summary>
        [DisplayName("Popis zboží (ZBOŽÍ)")]
        public string Commodity_descriptionOfGoods { get; set; }

        /// <summary>
        /// Kód CUS.
        /// </summary>
        [DisplayName("Kód CUS (ZBOŽÍ)")]
        public string Commodity_cusCode { get; set; }

        /// <summary>
        /// Kód položky harmonizovaného systému.
        /// </summary>
        [DisplayName("Kód položky harmonizovaného systému (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_harmonizedSystemSubHeadingCode { get; set; }

        /// <summary>
        /// Kód kombinované nomenklatury.
        /// </summary>
        [DisplayName("Kód kombinované nomenklatury (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_combinedNomenclatureCode { get; set; }

        /// <summary>
        /// Doplňkové kódy TARIC.
        /// </summary>
        [DisplayName("DOPLŇKOVÝ KÓD TARIC (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public List<TARICAdditionalCode> Commodity_CommodityCode_TARICAdditionalCode { get; set; }

        /// <summary>
        /// Vnitrostátní doplňkové kódy.
        /// </summary>
        [DisplayName("VNITROSTÁTNÍ DOPLŇKOVÝ KÓD (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public List<NationalAdditionalCode> Commodity_CommodityCode_NationalAdditionalCode { get; set; }

        /// <summary>
        /// Nebezpečné zboží.
        /// </summary>
        [DisplayName("NEBEZPEČNÉ ZBOŽÍ (ZBOŽÍ)")]
        public List<DangerousGoods> Commodity_DangerousGoods { get; set; }

        /// <summary>
        /// Hrubá hmotnost.
        /// </summary>
        [DisplayName("Hrubá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_grossMass { get; set; }

        /// <summary>
        /// Čistá hmotnost.
        /// </summary>
        [DisplayName("Čistá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_netMass { get; set; }

        /// <summary>
        /// Doplňkové měrné jednotky.
        /// </summary>
        [DisplayName("Doplňkové měrné jednotky (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_supplementaryUnits { get; set; }

        /// <summary>
        /// Měrná jednotka a kvalifikátor zvláštní odpisové měrné jednotky.
        /// </summary>
        [DisplayName("Měrná jednotka a kvalifikátor (ZBOŽÍ - MĚRNÉ JEDNOTKY - Zvláštní odpisová měrná jednotka)")]
        public string Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier { get; set; }

        /// <summary>
        /// Obsahuje zvláštní odpisové množství.
        /// </summary>
        [DisplayName("Množství (ZBOŽÍ - MĚRNÉ JEDNOTKY - Zvláštní odpisová měrná jednotka)")]
        public decimal? Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity { get; set; }

        /// <summary>
        /// Balení.
        /// </summary>
        [DisplayName("BALENÍ")]
        public List<Packaging> Packaging { get; set; }

        /// <summary>
        /// Předchozí doklady.
        /// </summary>
        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<PreviousDocument> PreviousDocument { get; set; }

        /// <summary>
        /// Podklady.
        /// </summary>
        [DisplayName("PODKLAD")]
        public List<SupportingDocument> SupportingDocument { get; set; }

        /// <summary>
        /// Přepravní doklady.
        /// </summary>
        [DisplayName("PŘEPRAVNÍ DOKLAD")]
        public List<TransportDocument> TransportDocument { get; set; }

        /// <summary>
        /// Další doklady.
        /// </summary>
        [DisplayName("DALŠÍ DOKLAD")]
        public List<AdditionalReference> AdditionalReference { get; set; }

        /// <summary>
        /// Zvláštní záznamy.
        /// </summary>
        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
        public List<AdditionalInformation> AdditionalInformation { get; set; }

        /// <summary>
        /// Způsob platby přepravného.
        /// </summary>
        [DisplayName("Způsob platby (PŘEPRAVNÉ)")]
        public string TransportCharges_methodOfPayment { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public VVyvoz VVyvoz { get; set; }

        /// <summary>
        /// Default konstructor.
        /// </summary>
        public GoodsItem()
        {
            // Every collection navigation starts as an empty list, so code that builds a new item
            // can call Add on any of them without a null check. Of the collections on this class,
            // only AdditionalProcedure is not created here, so Procedure_AdditionalProcedure is
            // listed below as well. For an entity that Entity Framework Core materializes, the
            // constructor runs before the loaded rows are attached. A collection that was not
            // loaded with Include therefore stays empty rather than null. An empty list here means
            // either that nothing was loaded or that there are no rows, and the two cannot be told
            // apart from the object alone.
            this.AdditionalInformation = new List<AdditionalInformation>();
            this.AdditionalReference = new List<AdditionalReference>();
            this.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            // These four collections belong to the Commodity and Procedure groups of the flattened
            // naming scheme, in which a prefix such as Commodity_CommodityCode_ stands for the
            // nesting path of the declaration element. That is why they use long property names
            // instead of the type name. Entity Framework Core keys the relationship on the
            // navigation and on the GoodsItem reference in the child type, not on the property
            // name. Renaming a property still changes its display label only if the DisplayName
            // attribute is changed too.
            Commodity_CommodityCode_NationalAdditionalCode = new List<NationalAdditionalCode>();
            Commodity_CommodityCode_TARICAdditionalCode = new List<TARICAdditionalCode>();
            Commodity_DangerousGoods = new List<DangerousGoods>();
            // Packaging, PreviousDocument, SupportingDocument and TransportDocument each hold a
            // GoodsItem reference. PreviousDocument, SupportingDocument and TransportDocument also
            // hold a VVyvoz reference, so one row type can hang either under a goods item or under
            // the declaration itself. A row added to this list is linked through its GoodsItem
            // foreign key when saved. Its VVyvoz reference is left untouched, so a row meant only
            // for the item should leave VVyvoz unset.
            this.Packaging = new List<Packaging>();
            this.PreviousDocument = new List<PreviousDocument>();
            // The order of these assignments carries no meaning, because each list is independent.
            // Within a list, however, the position of a row is not persisted. Any ordering a
            // consumer needs must come from the sequenceNumber that each child row carries, since
            // database reads return rows in no guaranteed order. For example, two packaging rows
            // added as second and then first come back in whatever order the query yields unless
            // sorted on sequenceNumber.
            Procedure_AdditionalProcedure = new List<AdditionalProcedure>();
            this.SupportingDocument = new List<SupportingDocument>();
            this.TransportDocument = new List<TransportDocument>();
        }
    }
}
