/*
 * Holds one goods item of the VVystup entity. Scalar columns cover commodity, measures, procedure,
 * consignor, consignee and transport charges, and twelve child collections hold repeating groups
 * such as packaging, documents, codes and authorisations. Field names join a nested group path
 * with underscores, matching the group given in parentheses in the DisplayName, so one table
 * carries several one-to-one blocks without extra rows. The constructor creates every collection
 * empty, and each child class that has a GoodsItem property points back here through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_GoodsItem")]
    public class GoodsItem
    {
        #region Private


        #endregion

        #region Public


        #endregion

        #region Key

        /// <summary>
        /// The key is generated on insert rather than set by the caller, and child rows link to it
        /// through their conventional foreign key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        #endregion


        /// <summary>
        /// Item number within the declaration; GoodsReference.declarationGoodsItemNumber refers to
        /// items by this kind of number rather than by the Guid key.
        /// </summary>
        [DisplayName("Číslo položky")]
        public int? declarationGoodsItemNumber { get; set; }


        [DisplayName("Referenční číslo UCR")]
        public string referenceNumberUCR { get; set; }


        /// <summary>
        /// Masses and supplementary units are nullable decimals, so an absent value stays NULL and
        /// is not mixed up with zero.
        /// </summary>
        [DisplayName("Hrubá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_grossMass { get; set; }


        [DisplayName("Čistá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_netMass { get; set; }


        [DisplayName("Doplňkové měrné jednotky (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_supplementaryUnits { get; set; }


        /// <summary>
        /// The three SpecialWriteOffMeasurementUnit columns form one flattened group: a unit code,
        /// its quantity, and the quantity left to write off; nothing in this class computes the
        /// remainder from the quantity.
        /// </summary>
        [DisplayName("Measurement unit and qualifier (ZBOŽÍ - MĚRNÉ JEDNOTKY - Zvláštní odpisová měrná jednotka)")]
        public string Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier { get; set; }


        [DisplayName("Quantity (ZBOŽÍ - MĚRNÉ JEDNOTKY - Zvláštní odpisová měrná jednotka)")]
        public decimal? Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity { get; set; }


        [DisplayName("Zbývá k odepsání (ZBOŽÍ - MĚRNÉ JEDNOTKY - Zvláštní odpisová měrná jednotka)")]
        public decimal? Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_leftToWriteOff { get; set; }


        [DisplayName("Popis zboží (ZBOŽÍ)")]
        public string Commodity_descriptionOfGoods { get; set; }


        [DisplayName("Kód CUS (ZBOŽÍ)")]
        public string Commodity_cusCode { get; set; }


        [DisplayName("Kód položky harmonizovaného systému (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_harmonizedSystemSubHeadingCode { get; set; }


        [DisplayName("Kód kombinované nomenklatury (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_combinedNomenclatureCode { get; set; }


        /// <summary>
        /// List properties from here on are child collections stored in their own tables, not
        /// columns; scalars placed between them still map to columns of this table.
        /// </summary>
        [DisplayName("DOPLŇKOVÝ KÓD TARIC (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public List<TARICAdditionalCode> Commodity_CommodityCode_TARICAdditionalCode { get; set; }


        [DisplayName("VNITROSTÁTNÍ DOPLŇKOVÝ KÓD (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public List<NationalAdditionalCode> Commodity_CommodityCode_NationalAdditionalCode { get; set; }


        [DisplayName("NEBEZPEČNÉ ZBOŽÍ (ZBOŽÍ)")]
        public List<DangerousGoods> Commodity_DangerousGoods { get; set; }


        [DisplayName("BALENÍ")]
        public List<Packaging> Packaging { get; set; }


        [DisplayName("PŘEPRAVNÍ DOKLAD")]
        public List<TransportDocument> TransportDocument { get; set; }


        [DisplayName("Statistická hodnota")]
        public decimal? statisticalValue { get; set; }


        [DisplayName("Druh obchodu")]
        public int? natureOfTransaction { get; set; }


        [DisplayName("Země vývozu")]
        public string countryOfExport { get; set; }


        [DisplayName("Země určení")]
        public string countryOfDestination { get; set; }


        [DisplayName("POVOLENÍ")]
        public List<Authorisation> Authorisation { get; set; }


        /// <summary>
        /// Requested and previous procedure are single strings; further procedure codes go into the
        /// Procedure_AdditionalProcedure collection.
        /// </summary>
        [DisplayName("Požadovaný režim (REŽIM)")]
        public string Procedure_requestedProcedure { get; set; }


        [DisplayName("Předchozí režim (REŽIM)")]
        public string Procedure_previousProcedure { get; set; }


        [DisplayName("UPŘESNĚNÍ REŽIMU (REŽIM)")]
        public List<AdditionalProcedure> Procedure_AdditionalProcedure { get; set; }


        /// <summary>
        /// Consignor and consignee each flatten an identification number, a name and a four-part
        /// address into columns; a party with no data is just all nulls, with no separate row.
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


        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor { get; set; }


        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<PreviousDocument> PreviousDocument { get; set; }


        [DisplayName("PODKLAD")]
        public List<SupportingDocument> SupportingDocument { get; set; }


        [DisplayName("DALŠÍ DOKLAD")]
        public List<AdditionalReference> AdditionalReference { get; set; }


        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
        public List<AdditionalInformation> AdditionalInformation { get; set; }


        [DisplayName("Způsob platby (PŘEPRAVNÉ)")]
        public string TransportCharges_methodOfPayment { get; set; }


        #region Parent

        /// <summary>
        /// Parent VVystup entity, reached through a foreign key created by convention.
        /// </summary>
        public VVystup VVystup { get; set; }

        #endregion

        #region Child


        #endregion

        /// <summary>
        /// Creates all twelve collections empty so callers can Add children at once; EF also runs
        /// this constructor when loading, so lists that are not eagerly loaded come back empty
        /// rather than null. A List property added without a line here starts as null.
        /// </summary>
        public GoodsItem()
        {
            AdditionalInformation = new List<AdditionalInformation>();
            AdditionalReference = new List<AdditionalReference>();
            AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            Authorisation = new List<Authorisation>();
            Commodity_CommodityCode_NationalAdditionalCode = new List<NationalAdditionalCode>();
            Commodity_CommodityCode_TARICAdditionalCode = new List<TARICAdditionalCode>();
            Commodity_DangerousGoods = new List<DangerousGoods>();
            Packaging = new List<Packaging>();
            PreviousDocument = new List<PreviousDocument>();
            Procedure_AdditionalProcedure = new List<AdditionalProcedure>();
            SupportingDocument = new List<SupportingDocument>();
            TransportDocument = new List<TransportDocument>();
        }
    }
}
