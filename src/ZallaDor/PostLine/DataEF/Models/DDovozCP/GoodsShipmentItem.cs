namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// One goods item of an import declaration, stored in its own table. Scalar fields of nested
    /// groups are flattened into prefixed columns such as Buyer_, Seller_, Exporter_, Origin_,
    /// Commodity_ and Prices_. Repeating groups are separate entity lists. Renaming a property
    /// renames its column unless it is mapped elsewhere, so existing schema and data depend on
    /// these names.
    /// </summary>
    [Table("DDovozCP_GoodsShipmentItem")]
    public class GoodsShipmentItem
    {
        /// <summary>
        /// Full commodity code joined from its three stored parts in the order harmonized system,
        /// combined nomenclature, TARIC. For example "8471" + "30" + "00" gives "84713000". C#
        /// string concatenation treats a null part as empty, so a missing part shortens the result
        /// without any error or separator. A missing middle part therefore shifts the later digits
        /// left. NotMapped means it is not a column: queries that filter or sort on it in the
        /// database cannot be translated to SQL, so filter on the three stored parts instead.
        /// </summary>
        [NotMapped]
        public string CommodityCode => Commodity_CommodityCode_harmonizedSystemSubheadingCode + Commodity_CommodityCode_combinedNomenclatureCode + Commodity_CommodityCode_taricCode;
        
        /// <summary>
        /// Primary key, generated on insert, so new items should not be given a value. Child tables
        /// reference this value, so it must not be changed after the row is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        /// <summary>
        /// MJ Taric
        /// </summary>
        [DisplayName("MJ Taric")]
        public string Metadata_TaricMJ { get; set; }
        /// <summary>
        /// P11a (DV1)
        /// </summary>
        [DisplayName("P11a (DV1)")]
        public Decimal? DV1_P11a { get; set; }
        /// <summary>
        /// P11b (DV1)
        /// </summary>
        [DisplayName("P11b (DV1)")]
        public Decimal? DV1_P11b { get; set; }
        /// <summary>
        /// P12 (DV1)
        /// </summary>
        [DisplayName("P12 (DV1)")]
        public Decimal? DV1_P12 { get; set; }
        /// <summary>
        /// P13a (DV1)
        /// </summary>
        [DisplayName("P13a (DV1)")]
        public Decimal? DV1_P13a { get; set; }
        /// <summary>
        /// P13b (DV1)
        /// </summary>
        [DisplayName("P13b (DV1)")]
        public Decimal? DV1_P13b { get; set; }
        /// <summary>
        /// P13c (DV1)
        /// </summary>
        [DisplayName("P13c (DV1)")]
        public Decimal? DV1_P13c { get; set; }
        /// <summary>
        /// P14a (DV1)
        /// </summary>
        [DisplayName("P14a (DV1)")]
        public Decimal? DV1_P14a { get; set; }
        /// <summary>
        /// P14b (DV1)
        /// </summary>
        [DisplayName("P14b (DV1)")]
        public Decimal? DV1_P14b { get; set; }
        /// <summary>
        /// P14c (DV1)
        /// </summary>
        [DisplayName("P14c (DV1)")]
        public Decimal? DV1_P14c { get; set; }
        /// <summary>
        /// P14d (DV1)
        /// </summary>
        [DisplayName("P14d (DV1)")]
        public Decimal? DV1_P14d { get; set; }
        /// <summary>
        /// P15 (DV1)
        /// </summary>
        [DisplayName("P15 (DV1)")]
        public Decimal? DV1_P15 { get; set; }
        /// <summary>
        /// P16 (DV1)
        /// </summary>
        [DisplayName("P16 (DV1)")]
        public Decimal? DV1_P16 { get; set; }
        /// <summary>
        /// P17a (DV1)
        /// </summary>
        [DisplayName("P17a (DV1)")]
        public Decimal? DV1_P17a { get; set; }
        /// <summary>
        /// P17b (DV1)
        /// </summary>
        [DisplayName("P17b (DV1)")]
        public Decimal? DV1_P17b { get; set; }
        /// <summary>
        /// P17c (DV1)
        /// </summary>
        [DisplayName("P17c (DV1)")]
        public Decimal? DV1_P17c { get; set; }
        /// <summary>
        /// P18 (DV1)
        /// </summary>
        [DisplayName("P18 (DV1)")]
        public Decimal? DV1_P18 { get; set; }
        /// <summary>
        /// P19 (DV1)
        /// </summary>
        [DisplayName("P19 (DV1)")]
        public Decimal? DV1_P19 { get; set; }
        /// <summary>
        /// P20 (DV1)
        /// </summary>
        [DisplayName("P20 (DV1)")]
        public Decimal? DV1_P20 { get; set; }
        /// <summary>
        /// P21 (DV1)
        /// </summary>
        [DisplayName("P21 (DV1)")]
        public Decimal? DV1_P21 { get; set; }
        /// <summary>
        /// P22 (DV1)
        /// </summary>
        [DisplayName("P22 (DV1)")]
        public Decimal? DV1_P22 { get; set; }
        /// <summary>
        /// P23 (DV1)
        /// </summary>
        [DisplayName("P23 (DV1)")]
        public Decimal? DV1_P23 { get; set; }
        /// <summary>
        /// P24 (DV1)
        /// </summary>
        [DisplayName("P24 (DV1)")]
        public Decimal? DV1_P24 { get; set; }
        /// <summary>
        /// Vedlejší výdaje (Ceny)
        /// </summary>
        [DisplayName("Vedlejší výdaje (Ceny)")]
        public Decimal? Prices_AdditionalCosts { get; set; }
        /// <summary>
        /// Částka cla (Ceny)
        /// </summary>
        [DisplayName("Částka cla (Ceny)")]
        public Decimal? Prices_CustomsDutyAmount { get; set; }
        /// <summary>
        /// Sazba cla (Ceny)
        /// </summary>
        [DisplayName("Sazba cla (Ceny)")]
        public Decimal? Prices_CustomsDutyRate { get; set; }
        /// <summary>
        /// Celní hodnota (Ceny)
        /// </summary>
        [DisplayName("Celní hodnota (Ceny)")]
        public Decimal? Prices_CustomsValue { get; set; }
        /// <summary>
        /// Sleva nebo přirážka (Ceny)
        /// </summary>
        [DisplayName("Sleva nebo přirážka (Ceny)")]
        public Decimal? Prices_DiscountOrSurcharge { get; set; }
        /// <summary>
        /// Dopravné pro celní hodnotu (Ceny)
        /// </summary>
        [DisplayName("Dopravné pro celní hodnotu (Ceny)")]
        public Decimal? Prices_TransportCostsForCustoms { get; set; }
        /// <summary>
        /// Dopravné pro statistickou hodnotu (Ceny)
        /// </summary>
        [DisplayName("Dopravné pro statistickou hodnotu (Ceny)")]
        public Decimal? Prices_TransportCostsForStatistical { get; set; }
        /// <summary>
        /// Dopravné po ČR (Ceny)
        /// </summary>
        [DisplayName("Dopravné po ČR (Ceny)")]
        public Decimal? Prices_TransportCostsWithinCR { get; set; }
        /// <summary>
        /// Číslo položky zboží v rámci deklarace
        /// </summary>
        [DisplayName("Číslo položky zboží v rámci deklarace")]
        public int? declarationGoodsItemNumber { get; set; }
        /// <summary>
        /// Pořadové číslo položky zboží
        /// </summary>
        [DisplayName("Pořadové číslo položky zboží")]
        public int? goodsItemNumber { get; set; }
        /// <summary>
        /// Původní pořadové číslo položky zboží
        /// </summary>
        [DisplayName("Původní pořadové číslo položky zboží")]
        public int? originalGoodsItemNumber { get; set; }
        /// <summary>
        /// Statistická hodnota
        /// </summary>
        [DisplayName("Statistická hodnota")]
        public Decimal? statisticalValue { get; set; }
        /// <summary>
        /// Druh obchodu
        /// </summary>
        [DisplayName("Druh obchodu")]
        public int? natureOfTransaction { get; set; }
        /// <summary>
        /// Referenční číslo (UCR)
        /// </summary>
        [DisplayName("Referenční číslo (UCR)")]
        public string referenceNumberUCR { get; set; }
        /// <summary>
        /// Měna poštovní hodnoty
        /// </summary>
        [DisplayName("Měna poštovní hodnoty")]
        public string postalValueCurrency { get; set; }
        /// <summary>
        /// Částka poštovní hodnoty
        /// </summary>
        [DisplayName("Částka poštovní hodnoty")]
        public Decimal? postalValueAmount { get; set; }
        
        /// <summary>
        /// Povolení
        /// </summary>
        [DisplayName("Povolení")]
        public List<Authorisation> Authorisation { get; set; }
        /// <summary>
        /// Požadovaný režim (Režim)
        /// </summary>
        [DisplayName("Požadovaný režim (Režim)")]
        public string Procedure_requestedProcedure { get; set; }
        /// <summary>
        /// Předchozí režim (Režim)
        /// </summary>
        [DisplayName("Předchozí režim (Režim)")]
        public string Procedure_previousProcedure { get; set; }
        /// <summary>
        /// Upřesnění režimu (Režim)
        /// </summary>
        [DisplayName("Upřesnění režimu (Režim)")]
        public List<AdditionalProcedure> Procedure_AdditionalProcedure { get; set; }
        /// <summary>
        /// Účastníci dodavatelského řetězce
        /// </summary>
        [DisplayName("Účastníci dodavatelského řetězce")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor { get; set; }
        /// <summary>
        /// Identifikační číslo (Kupující)
        /// </summary>
        [DisplayName("Identifikační číslo (Kupující)")]
        public string Buyer_identificationNumber { get; set; }
        /// <summary>
        /// Jméno (Kupující)
        /// </summary>
        [DisplayName("Jméno (Kupující)")]
        public string Buyer_name { get; set; }
        /// <summary>
        /// Ulice a číslo (Kupující - Adresa)
        /// </summary>
        [DisplayName("Ulice a číslo (Kupující - Adresa)")]
        public string Buyer_Address_streetAndNumber { get; set; }
        /// <summary>
        /// PSČ (Kupující - Adresa)
        /// </summary>
        [DisplayName("PSČ (Kupující - Adresa)")]
        public string Buyer_Address_postcode { get; set; }
        /// <summary>
        /// Město (Kupující - Adresa)
        /// </summary>
        [DisplayName("Město (Kupující - Adresa)")]
        public string Buyer_Address_city { get; set; }
        /// <summary>
        /// Země (Kupující - Adresa)
        /// </summary>
        [DisplayName("Země (Kupující - Adresa)")]
        public string Buyer_Address_country { get; set; }
        /// <summary>
        /// Identifikační číslo (Prodávající)
        /// </summary>
        [DisplayName("Identifikační číslo (Prodávající)")]
        public string Seller_identificationNumber { get; set; }
        /// <summary>
        /// Jméno (Prodávající)
        /// </summary>
        [DisplayName("Jméno (Prodávající)")]
        public string Seller_name { get; set; }
        /// <summary>
        /// Ulice a číslo (Prodávající - Adresa)
        /// </summary>
        [DisplayName("Ulice a číslo (Prodávající - Adresa)")]
        public string Seller_Address_streetAndNumber { get; set; }
        /// <summary>
        /// PSČ (Prodávající - Adresa)
        /// </summary>
        [DisplayName("PSČ (Prodávající - Adresa)")]
        public string Seller_Address_postcode { get; set; }
        /// <summary>
        /// Město (Prodávající - Adresa)
        /// </summary>
        [DisplayName("Město (Prodávající - Adresa)")]
        public string Seller_Address_city { get; set; }
        /// <summary>
        /// Země (Prodávající - Adresa)
        /// </summary>
        [DisplayName("Země (Prodávající - Adresa)")]
        public string Seller_Address_country { get; set; }
        /// <summary>
        /// Identifikační číslo (Vývozce)
        /// </summary>
        [DisplayName("Identifikační číslo (Vývozce)")]
        public string Exporter_identificationNumber { get; set; }
        /// <summary>
        /// Jméno (Vývozce)
        /// </summary>
        [DisplayName("Jméno (Vývozce)")]
        public string Exporter_name { get; set; }
        /// <summary>
        /// Ulice a číslo (Vývozce - Adresa)
        /// </summary>
        [DisplayName("Ulice a číslo (Vývozce - Adresa)")]
        public string Exporter_Address_streetAndNumber { get; set; }
        /// <summary>
        /// PSČ (Vývozce - Adresa)
        /// </summary>
        [DisplayName("PSČ (Vývozce - Adresa)")]
        public string Exporter_Address_postcode { get; set; }
        /// <summary>
        /// Město (Vývozce - Adresa)
        /// </summary>
        [DisplayName("Město (Vývozce - Adresa)")]
        public string Exporter_Address_city { get; set; }
        /// <summary>
        /// Země (Vývozce - Adresa)
        /// </summary>
        [DisplayName("Země (Vývozce - Adresa)")]
        public string Exporter_Address_country { get; set; }
        /// <summary>
        /// Země původu (Původ zboží)
        /// </summary>
        [DisplayName("Země původu (Původ zboží)")]
        public string Origin_countryOfOrigin { get; set; }
        /// <summary>
        /// Země preferenčního původu (Původ zboží)
        /// </summary>
        [DisplayName("Země preferenčního původu (Původ zboží)")]
        public string Origin_countryOfPreferentialOrigin { get; set; }
        /// <summary>
        /// Země odeslání (Země odeslání)
        /// </summary>
        [DisplayName("Země odeslání (Země odeslání)")]
        public string CountryOfDispatch_countryOfDispatch { get; set; }
        /// <summary>
        /// Země určení (Místo určení)
        /// </summary>
        [DisplayName("Země určení (Místo určení)")]
        public string Destination_countryOfDestination { get; set; }
        /// <summary>
        /// Region určení (Místo určení)
        /// </summary>
        [DisplayName("Region určení (Místo určení)")]
        public string Destination_regionOfDestination { get; set; }
        /// <summary>
        /// Kvalifikátor (Místo určení)
        /// </summary>
        [DisplayName("Kvalifikátor (Místo určení)")]
        public string Destination_ccQualifier { get; set; }
        /// <summary>
        /// Popis zboží (Popis zboží)
        /// </summary>
        [DisplayName("Popis zboží (Popis zboží)")]
        public string Commodity_descriptionOfGoods { get; set; }
        /// <summary>
        /// Kód CUS (Popis zboží)
        /// </summary>
        [DisplayName("Kód CUS (Popis zboží)")]
        public string Commodity_CUSCode { get; set; }
        /// <summary>
        /// Pořadové číslo kvóty (Popis zboží)
        /// </summary>
        [DisplayName("Pořadové číslo kvóty (Popis zboží)")]
        public string Commodity_quotaOrderNumber { get; set; }
        /// <summary>
        /// Měrná jednotka kvóty (Popis zboží - Doplňková MJ pro kvótu)
        /// </summary>
        [DisplayName("Měrná jednotka kvóty (Popis zboží - Doplňková MJ pro kvótu)")]
        public string Commodity_AdditionalQuotaMU_measurementUnit { get; set; }
        /// <summary>
        /// Požadované množství zboží v měrné jednotce (Popis zboží - Doplňková MJ pro kvótu)
        /// </summary>
        [DisplayName("Požadované množství zboží v měrné jednotce (Popis zboží - Doplňková MJ pro kvótu)")]
        public Decimal? Commodity_AdditionalQuotaMU_quantity { get; set; }
        /// <summary>
        /// Upřesnění měrné jednotky (Popis zboží - Doplňková MJ pro kvótu)
        /// </summary>
        [DisplayName("Upřesnění měrné jednotky (Popis zboží - Doplňková MJ pro kvótu)")]
        public string Commodity_AdditionalQuotaMU_measurementUnitQualifier { get; set; }
        /// <summary>
        /// Kód položky harmonizovaného systému (Popis zboží - Zbožový kód)
        /// </summary>
        [DisplayName("Kód položky harmonizovaného systému (Popis zboží - Zbožový kód)")]
        public string Commodity_CommodityCode_harmonizedSystemSubheadingCode { get; set; }
        /// <summary>
        /// Kód kombinované nomenklatury (Popis zboží - Zbožový kód)
        /// </summary>
        [DisplayName("Kód kombinované nomenklatury (Popis zboží - Zbožový kód)")]
        public string Commodity_CommodityCode_combinedNomenclatureCode { get; set; }
        /// <summary>
        /// Kód TARIC (Popis zboží - Zbožový kód)
        /// </summary>
        [DisplayName("Kód TARIC (Popis zboží - Zbožový kód)")]
        public string Commodity_CommodityCode_taricCode { get; set; }
        /// <summary>
        /// Doplňkový kód taric (Popis zboží - Zbožový kód)
        /// </summary>
        [DisplayName("Doplňkový kód taric (Popis zboží - Zbožový kód)")]
        public List<TaricAdditionalCode> Commodity_CommodityCode_TaricAdditionalCode { get; set; }
        /// <summary>
        /// Vnitrostátní doplňkový kód (Popis zboží - Zbožový kód)
        /// </summary>
        [DisplayName("Vnitrostátní doplňkový kód (Popis zboží - Zbožový kód)")]
        public List<NationalAdditionalCode> Commodity_CommodityCode_NationalAdditionalCode { get; set; }
        /// <summary>
        /// Hrubá hmotnost (Popis zboží - Množství zboží)
        /// </summary>
        [DisplayName("Hrubá hmotnost (Popis zboží - Množství zboží)")]
        public Decimal? Commodity_GoodsMeasure_grossMass { get; set; }
        /// <summary>
        /// Čistá hmotnost (Popis zboží - Množství zboží)
        /// </summary>
        [DisplayName("Čistá hmotnost (Popis zboží - Množství zboží)")]
        public Decimal? Commodity_GoodsMeasure_netMass { get; set; }
        /// <summary>
        /// Množství v TARIC MJ (Popis zboží - Množství zboží)
        /// </summary>
        [DisplayName("Množství v TARIC MJ (Popis zboží - Množství zboží)")]
        public Decimal? Commodity_GoodsMeasure_supplementaryUnits { get; set; }
        /// <summary>
        /// Odpisová/Skladová měrná jednotka (Popis zboží - Množství zboží - Odpisová/Skladová měrná jednotka)
        /// </summary>
        [DisplayName("Odpisová/Skladová měrná jednotka (Popis zboží - Množství zboží - Odpisová/Skladová měrná jednotka)")]
        public string Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit { get; set; }
        /// <summary>
        /// Množství (v měrné jednotce) (Popis zboží - Množství zboží - Odpisová/Skladová měrná jednotka)
        /// </summary>
        [DisplayName("Množství (v měrné jednotce) (Popis zboží - Množství zboží - Odpisová/Skladová měrná jednotka)")]
        public Decimal? Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount { get; set; }
        /// <summary>
        /// TARIC MJ (Popis zboží - Množství zboží)
        /// </summary>
        [DisplayName("TARIC MJ (Popis zboží - Množství zboží)")]
        public string Commodity_GoodsMeasure_supplementaryMU { get; set; }
        /// <summary>
        /// Cena za položku (Popis zboží - Fakturovaná částka)
        /// </summary>
        [DisplayName("Cena za položku (Popis zboží - Fakturovaná částka)")]
        public Decimal? Commodity_InvoiceLine_itemAmountInvoiced { get; set; }
        /// <summary>
        /// Preference (Popis zboží - Výpočet daní)
        /// </summary>
        [DisplayName("Preference (Popis zboží - Výpočet daní)")]
        public string Commodity_CalculationOfTaxes_preference { get; set; }
        /// <summary>
        /// Způsob platby (Popis zboží - Výpočet daní - Clo a poplatek)
        /// </summary>
        [DisplayName("Způsob platby (Popis zboží - Výpočet daní - Clo a poplatek)")]
        public string Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment { get; set; }
        /// <summary>
        /// Základ pro vyměření poplatku (Popis zboží - Výpočet daní - Clo a poplatek)
        /// </summary>
        [DisplayName("Základ pro vyměření poplatku (Popis zboží - Výpočet daní - Clo a poplatek)")]
        public List<TaxBase> Commodity_CalculationOfTaxes_DutyAndTax_TaxBase { get; set; }
        /// <summary>
        /// Celková částka cla a poplatků (Popis zboží - Výpočet daní)
        /// </summary>
        [DisplayName("Celková částka cla a poplatků (Popis zboží - Výpočet daní)")]
        public Decimal? Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount { get; set; }
        /// <summary>
        /// Cla a poplatky (Popis zboží - Výpočet daní)
        /// </summary>
        [DisplayName("Cla a poplatky (Popis zboží - Výpočet daní)")]
        public List<DutiesAndTaxes> Commodity_CalculationOfTaxes_DutiesAndTaxes { get; set; }
        /// <summary>
        /// Balení
        /// </summary>
        [DisplayName("Balení")]
        public List<Packaging> Packaging { get; set; }
        /// <summary>
        /// Předchozí doklad
        /// </summary>
        [DisplayName("Předchozí doklad")]
        public List<PreviousDocument> PreviousDocument { get; set; }
        /// <summary>
        /// Podklad
        /// </summary>
        [DisplayName("Podklad")]
        public List<SupportingDocument> SupportingDocument { get; set; }
        /// <summary>
        /// Přepravní doklad
        /// </summary>
        [DisplayName("Přepravní doklad")]
        public List<TransportDocument> TransportDocument { get; set; }
        /// <summary>
        /// Další podklad
        /// </summary>
        [DisplayName("Další podklad")]
        public List<AdditionalReference> AdditionalReference { get; set; }
        /// <summary>
        /// Zvláštní záznamy
        /// </summary>
        [DisplayName("Zvláštní záznamy")]
        public List<AdditionalInformation> AdditionalInformation { get; set; }
        /// <summary>
        /// Kód způsobu hodnocení (Způsob hodnocení cla)
        /// </summary>
        [DisplayName("Kód způsobu hodnocení (Způsob hodnocení cla)")]
        public string CustomsValuation_valuationMethod { get; set; }
        /// <summary>
        /// Měna poštovních poplatků (Způsob hodnocení cla)
        /// </summary>
        [DisplayName("Měna poštovních poplatků (Způsob hodnocení cla)")]
        public string CustomsValuation_postalChargesCurrency { get; set; }
        /// <summary>
        /// Částka poštovních poplatků (Způsob hodnocení cla)
        /// </summary>
        [DisplayName("Částka poštovních poplatků (Způsob hodnocení cla)")]
        public Decimal? CustomsValuation_postalChargesAmount { get; set; }
        /// <summary>
        /// Připočitatelné a odečitatelné částky (Způsob hodnocení cla)
        /// </summary>
        [DisplayName("Připočitatelné a odečitatelné částky (Způsob hodnocení cla)")]
        public List<AdditionsAndDeductions> CustomsValuation_AdditionsAndDeductions { get; set; }
        /// <summary>
        /// Ukazatele hodnocení (Hodnocení)
        /// </summary>
        [DisplayName("Ukazatele hodnocení (Hodnocení)")]
        public string ValuationAdjustment_valuationIndicators { get; set; }
        /// <summary>
        /// Dodatečné daňové údaje
        /// </summary>
        [DisplayName("Dodatečné daňové údaje")]
        public List<AdditionalFiscalReference> AdditionalFiscalReference { get; set; }
        /// <summary>
        /// Číslo původní položky zboží
        /// </summary>
        [DisplayName("Číslo původní položky zboží")]
        public int? quotaOriginalDeclarationGoodsItemNumber { get; set; }
        /// <summary>
        /// Číslo náhradní položky zboží
        /// </summary>
        [DisplayName("Číslo náhradní položky zboží")]
        public int? quotaSubstituteDeclarationGoodsItemNumber { get; set; }

        /// <summary>
        /// Every collection navigation starts as an empty list so callers can Add without a null
        /// check. When Entity Framework loads an item without including a collection, that list
        /// stays empty rather than null. An empty list therefore does not prove the item has no
        /// rows in that child table.
        /// </summary>
        public GoodsShipmentItem()
        {
            // The order of these assignments has no effect; each list is independent. A new
            // collection property should also be initialised here so that it keeps the no-null
            // rule above.
            this.AdditionalFiscalReference = new List<AdditionalFiscalReference>();
            this.AdditionalInformation = new List<AdditionalInformation>();
            this.AdditionalReference = new List<AdditionalReference>();
            this.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            this.Authorisation = new List<Authorisation>();
            // Unlike the lines around it, these assignments omit "this."; they target the same
            // instance properties, so the behaviour is identical.
            Commodity_CalculationOfTaxes_DutiesAndTaxes = new List<DutiesAndTaxes>();
            Commodity_CalculationOfTaxes_DutyAndTax_TaxBase = new List<TaxBase>();
            Commodity_CommodityCode_NationalAdditionalCode = new List<NationalAdditionalCode>();
            Commodity_CommodityCode_TaricAdditionalCode = new List<TaricAdditionalCode>();
            CustomsValuation_AdditionsAndDeductions = new List<AdditionsAndDeductions>();
            this.Packaging = new List<Packaging>();
            this.PreviousDocument = new List<PreviousDocument>();
            Procedure_AdditionalProcedure = new List<AdditionalProcedure>();
            this.SupportingDocument = new List<SupportingDocument>();
            this.TransportDocument = new List<TransportDocument>();
        }

        /// <summary>
        /// Parent shipment navigation. It is null unless it is loaded or set, so code reading the
        /// parent must handle the case where it was not included.
        /// </summary>
        public GoodsShipment GoodsShipment { get; set; }
    }
}
