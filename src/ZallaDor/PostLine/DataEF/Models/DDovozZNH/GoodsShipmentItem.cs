/*
 * Maps one goods item of a declaration to the DDovozZNH_GoodsShipmentItem table, under a parent
 * DDovozZNH. Nested groups are flattened into prefixed scalar columns, such as the exporter, buyer
 * and seller addresses, commodity codes and measures, and quota and valuation data. Each prefix
 * matches the parenthesized path in the display label. Repeating parts live in child collections,
 * and DutiesAndTaxes, NationalAdditionalCode and Packaging point back here through a
 * GoodsShipmentItem reference. Every collection starts empty, and every field except the key can
 * be null, so an unfilled field stays null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_GoodsShipmentItem")]
    public class GoodsShipmentItem {
        /// <summary>
        /// The Guid key is marked to be generated when the row is added.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// The Metadata_ group stores exchange rates, CZK amounts, additional costs and VAT figures
        /// as plain columns. This class computes none of them, so they match IntrinsicValue_amount
        /// and the transport cost only if whatever sets them keeps them so.
        /// </summary>
        [DisplayName("Směnný kurz")]
        public decimal? Metadata_IntrinsicValueExchangeRate { get; set; }

        [DisplayName("Vlastní hodnota zboží")]
        public decimal? Metadata_IntrinsicValueCZK { get; set; }

        /// <summary>
        /// This rate is kept apart from the intrinsic-value rate, and the transport cost has its
        /// own currency column, TransportAndInsuranceCostToTheDestination_currency.
        /// </summary>
        [DisplayName("Směnný kurz")]
        public decimal? Metadata_CostToTheDestinationRate { get; set; }

        [DisplayName("Náklady na přepravu a pojištění do místa určení\t")]
        public decimal? Metadata_CostToTheDestinationCZK { get; set; }

        [DisplayName("Další náklady")]
        public decimal? Metadata_AdditionalCosts { get; set; }

        [DisplayName("Základ DPH")]
        public decimal? Metadata_VatBase { get; set; }

        [DisplayName("DPH")]
        public decimal? Metadata_Vat { get; set; }

        /// <summary>
        /// Item number within the declaration; GoodsReference rows carry a field with the same name
        /// and label instead of a navigation.
        /// </summary>
        [DisplayName("Číslo položky zboží v rámci deklarace")]
        public int? declarationGoodsItemNumber { get; set; }

        /// <summary>
        /// Additional procedures can repeat, so they sit in a child list, while the requested and
        /// previous procedures are single string columns.
        /// </summary>
        [DisplayName("Upřesnění režimu (Režim)")]
        public List<AdditionalProcedure> Procedure_AdditionalProcedure { get; set; } = new List<AdditionalProcedure>();

        [DisplayName("Požadovaný režim (Režim)")]
        public string Procedure_requestedProcedure { get; set; }

        [DisplayName("Předchozí režim (Režim)")]
        public string Procedure_previousProcedure { get; set; }

        /// <summary>
        /// Exporter identity and address are flattened into Exporter_ and Exporter_Address_
        /// columns, six in all.
        /// </summary>
        [DisplayName("Identifikační číslo (Vývozce)")]
        public string Exporter_identificationNumber { get; set; }

        [DisplayName("Jméno (Vývozce)")]
        public string Exporter_name { get; set; }

        [DisplayName("Ulice a číslo (Vývozce - Adresa)")]
        public string Exporter_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Vývozce - Adresa)")]
        public string Exporter_Address_postcode { get; set; }

        [DisplayName("Město (Vývozce - Adresa)")]
        public string Exporter_Address_city { get; set; }

        [DisplayName("Země (Vývozce - Adresa)")]
        public string Exporter_Address_country { get; set; }

        /// <summary>
        /// Commodity_ columns flatten the goods description group. Deeper prefixes such as
        /// Commodity_CommodityCode_ and Commodity_GoodsMeasure_ mark nested subgroups.
        /// </summary>
        [DisplayName("Popis zboží (Popis zboží)")]
        public string Commodity_descriptionOfGoods { get; set; }

        /// <summary>
        /// Classification codes are strings, so leading zeros are kept.
        /// </summary>
        [DisplayName("Kód položky harmonizovaného systému (Popis zboží - Zbožový kód)")]
        public string Commodity_CommodityCode_harmonizedSystemSubheadingCode { get; set; }

        [DisplayName("Doplňkový kód sazby DPH (Popis zboží - Zbožový kód)")]
        public string Commodity_CommodityCode_VATRateAdditionalCode { get; set; }

        [DisplayName("Kód kombinované nomenklatury (Popis zboží - Zbožový kód)")]
        public string Commodity_CommodityCode_combinedNomenclatureCode { get; set; }

        [DisplayName("Kód TARIC (Popis zboží - Zbožový kód)")]
        public string Commodity_CommodityCode_taricCode { get; set; }

        /// <summary>
        /// Additional TARIC and national codes can repeat, so they are child collections rather
        /// than columns; NationalAdditionalCode points back here.
        /// </summary>
        [DisplayName("Doplňkový kód taric (Popis zboží - Zbožový kód)")]
        public List<TaricAdditionalCode> Commodity_CommodityCode_TaricAdditionalCode { get; set; } = new List<TaricAdditionalCode>();

        [DisplayName("Vnitrostátní doplňkový kód (Popis zboží - Zbožový kód)")]
        public List<NationalAdditionalCode> Commodity_CommodityCode_NationalAdditionalCode { get; set; } = new List<NationalAdditionalCode>();

        /// <summary>
        /// Masses and quantities are nullable decimals with no range checks in this class.
        /// </summary>
        [DisplayName("Hrubá hmotnost (Popis zboží - Množství zboží)")]
        public decimal? Commodity_GoodsMeasure_grossMass { get; set; }

        [DisplayName("Čistá hmotnost (Popis zboží - Množství zboží)")]
        public decimal? Commodity_GoodsMeasure_netMass { get; set; }

        [DisplayName("Množství v TARIC MJ (Popis zboží - Množství zboží)")]
        public decimal? Commodity_GoodsMeasure_supplementaryUnits { get; set; }

        [DisplayName("TARIC MJ (Popis zboží - Množství zboží)")]
        public string Commodity_GoodsMeasure_supplementaryMU { get; set; }

        /// <summary>
        /// The warehouse unit and its amount form a two-column pair under the
        /// Commodity_GoodsMeasure_WarehouseMeasurementUnit_ prefix.
        /// </summary>
        [DisplayName("Odpisová/Skladová měrná jednotka (Popis zboží - Množství zboží - Odpisová/Skladová měrná jednotka)")]
        public string Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit { get; set; }

        [DisplayName("Množství (v měrné jednotce) (Popis zboží - Množství zboží - Odpisová/Skladová měrná jednotka)")]
        public decimal? Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount { get; set; }

        [DisplayName("Kód CUS (Popis zboží)")]
        public string Commodity_CUSCode { get; set; }

        /// <summary>
        /// The quota order number is a string, and the quota unit group adds a unit, a quantity and
        /// a unit qualifier as three more columns.
        /// </summary>
        [DisplayName("Pořadové číslo kvóty (Popis zboží)")]
        public string Commodity_quotaOrderNumber { get; set; }

        [DisplayName("Měrná jednotka kvóty (Popis zboží - Doplňková MJ pro kvótu)")]
        public string Commodity_AdditionalQuotaMU_measurementUnit { get; set; }

        [DisplayName("Požadované množství zboží v měrné jednotce (Popis zboží - Doplňková MJ pro kvótu)")]
        public decimal? Commodity_AdditionalQuotaMU_quantity { get; set; }

        [DisplayName("Upřesnění měrné jednotky (Popis zboží - Doplňková MJ pro kvótu)")]
        public string Commodity_AdditionalQuotaMU_measurementUnitQualifier { get; set; }

        /// <summary>
        /// Invoiced item price; this class has no currency column of its own for it.
        /// </summary>
        [DisplayName("Cena za položku (Popis zboží - Fakturovaná částka)")]
        public decimal? Commodity_InvoiceLine_itemAmountInvoiced { get; set; }

        [DisplayName("Preference (Popis zboží - Výpočet daní)")]
        public string Commodity_CalculationOfTaxes_preference { get; set; }

        /// <summary>
        /// The total is stored, not summed from Commodity_CalculationOfTaxes_DutiesAndTaxes, so the
        /// two agree only if the code that writes them keeps them in step.
        /// </summary>
        [DisplayName("Celková částka cla a poplatků (Popis zboží - Výpočet daní)")]
        public decimal? Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount { get; set; }

        [DisplayName("Cla a poplatky (Popis zboží - Výpočet daní)")]
        public List<DutiesAndTaxes> Commodity_CalculationOfTaxes_DutiesAndTaxes { get; set; } = new List<DutiesAndTaxes>();

        /// <summary>
        /// Packaging, the previous, supporting, transport and additional documents, and additional
        /// information can each repeat per item, so each is a child list that starts empty.
        /// </summary>
        [DisplayName("Balení")]
        public List<Packaging> Packaging { get; set; } = new List<Packaging>();

        [DisplayName("Předchozí doklad")]
        public List<PreviousDocument> PreviousDocument { get; set; } = new List<PreviousDocument>();

        [DisplayName("Podklad")]
        public List<SupportingDocument> SupportingDocument { get; set; } = new List<SupportingDocument>();

        [DisplayName("Přepravní doklad")]
        public List<TransportDocument> TransportDocument { get; set; } = new List<TransportDocument>();

        [DisplayName("Další podklad")]
        public List<AdditionalReference> AdditionalReference { get; set; } = new List<AdditionalReference>();

        [DisplayName("Zvláštní záznamy")]
        public List<AdditionalInformation> AdditionalInformation { get; set; } = new List<AdditionalInformation>();

        /// <summary>
        /// The intrinsic value and the transport and insurance cost each carry their own currency
        /// and amount pair.
        /// </summary>
        [DisplayName("Měna (Vlastní hodnota zboží)")]
        public string IntrinsicValue_currency { get; set; }

        [DisplayName("Částka (Vlastní hodnota zboží)")]
        public decimal? IntrinsicValue_amount { get; set; }

        [DisplayName("Měna (Náklady na přepravu a pojištění do místa určení)")]
        public string TransportAndInsuranceCostToTheDestination_currency { get; set; }

        [DisplayName("Částka (Náklady na přepravu a pojištění do místa určení)")]
        public decimal? TransportAndInsuranceCostToTheDestination_amount { get; set; }

        /// <summary>
        /// The current and original item order numbers are stored side by side, and nothing in this
        /// class links one to the other.
        /// </summary>
        [DisplayName("Pořadové číslo položky zboží")]
        public int? goodsItemNumber { get; set; }

        [DisplayName("Původní pořadové číslo položky zboží")]
        public int? originalGoodsItemNumber { get; set; }

        [DisplayName("Statistická hodnota")]
        public decimal? statisticalValue { get; set; }

        /// <summary>
        /// Stored as an int, so any leading zero in the code is lost.
        /// </summary>
        [DisplayName("Druh obchodu")]
        public int? natureOfTransaction { get; set; }

        [DisplayName("Referenční číslo (UCR)")]
        public string referenceNumberUCR { get; set; }

        /// <summary>
        /// The postal value has its own currency and amount pair, separate from the intrinsic
        /// value.
        /// </summary>
        [DisplayName("Měna poštovní hodnoty")]
        public string postalValueCurrency { get; set; }

        [DisplayName("Částka poštovní hodnoty")]
        public decimal? postalValueAmount { get; set; }

        /// <summary>
        /// Authorisations and supply chain actors can repeat, so both are child collections.
        /// </summary>
        [DisplayName("Povolení")]
        public List<Authorisation> Authorisation { get; set; } = new List<Authorisation>();

        [DisplayName("Účastníci dodavatelského řetězce")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor { get; set; } = new List<AdditionalSupplyChainActor>();

        /// <summary>
        /// The Buyer block uses the same six-column layout as the Exporter, and the Seller block
        /// below follows it too.
        /// </summary>
        [DisplayName("Identifikační číslo (Kupující)")]
        public string Buyer_identificationNumber { get; set; }

        [DisplayName("Jméno (Kupující)")]
        public string Buyer_name { get; set; }

        [DisplayName("Ulice a číslo (Kupující - Adresa)")]
        public string Buyer_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Kupující - Adresa)")]
        public string Buyer_Address_postcode { get; set; }

        [DisplayName("Město (Kupující - Adresa)")]
        public string Buyer_Address_city { get; set; }

        [DisplayName("Země (Kupující - Adresa)")]
        public string Buyer_Address_country { get; set; }

        [DisplayName("Identifikační číslo (Prodávající)")]
        public string Seller_identificationNumber { get; set; }

        [DisplayName("Jméno (Prodávající)")]
        public string Seller_name { get; set; }

        [DisplayName("Ulice a číslo (Prodávající - Adresa)")]
        public string Seller_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Prodávající - Adresa)")]
        public string Seller_Address_postcode { get; set; }

        [DisplayName("Město (Prodávající - Adresa)")]
        public string Seller_Address_city { get; set; }

        [DisplayName("Země (Prodávající - Adresa)")]
        public string Seller_Address_country { get; set; }

        /// <summary>
        /// Country of origin and country of preferential origin are separate columns, so they can
        /// hold different countries.
        /// </summary>
        [DisplayName("Země původu (Původ zboží)")]
        public string Origin_countryOfOrigin { get; set; }

        [DisplayName("Země preferenčního původu (Původ zboží)")]
        public string Origin_countryOfPreferentialOrigin { get; set; }

        [DisplayName("Země odeslání (Země odeslání)")]
        public string CountryOfDispatch_countryOfDispatch { get; set; }

        /// <summary>
        /// The destination is split into a country column, a region column and a qualifier column.
        /// </summary>
        [DisplayName("Země určení (Místo určení)")]
        public string Destination_countryOfDestination { get; set; }

        [DisplayName("Region určení (Místo určení)")]
        public string Destination_regionOfDestination { get; set; }

        [DisplayName("Kvalifikátor (Místo určení)")]
        public string Destination_ccQualifier { get; set; }

        /// <summary>
        /// The valuation method and postal charges are columns, while the repeating additions and
        /// deductions go to a child list.
        /// </summary>
        [DisplayName("Kód způsobu hodnocení (Způsob hodnocení cla)")]
        public string CustomsValuation_valuationMethod { get; set; }

        [DisplayName("Měna poštovních poplatků (Způsob hodnocení cla)")]
        public string CustomsValuation_postalChargesCurrency { get; set; }

        [DisplayName("Částka poštovních poplatků (Způsob hodnocení cla)")]
        public decimal? CustomsValuation_postalChargesAmount { get; set; }

        [DisplayName("Připočitatelné a odečitatelné částky (Způsob hodnocení cla)")]
        public List<AdditionsAndDeductions> CustomsValuation_AdditionsAndDeductions { get; set; } = new List<AdditionsAndDeductions>();

        [DisplayName("Ukazatele hodnocení (Hodnocení)")]
        public string ValuationAdjustment_valuationIndicators { get; set; }

        /// <summary>
        /// Additional fiscal references can repeat, so they are a child list.
        /// </summary>
        [DisplayName("Dodatečné daňové údaje")]
        public List<AdditionalFiscalReference> AdditionalFiscalReference { get; set; } = new List<AdditionalFiscalReference>();

        /// <summary>
        /// The original and substitute quota item numbers point to other items by number only, with
        /// no navigation to them.
        /// </summary>
        [DisplayName("Číslo původní položky zboží")]
        public int? quotaOriginalDeclarationGoodsItemNumber { get; set; }

        [DisplayName("Číslo náhradní položky zboží")]
        public int? quotaSubstituteDeclarationGoodsItemNumber { get; set; }

        /// <summary>
        /// Back-reference to the owning DDovozZNH. No foreign-key property is declared, so the link
        /// column comes from how this navigation is mapped.
        /// </summary>
        public DDovozZNH DDovozZNH { get; set; }

        public GoodsShipmentItem() { }

    }
}
