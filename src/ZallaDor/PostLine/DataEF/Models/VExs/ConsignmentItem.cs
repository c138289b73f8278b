/*
 * An EF entity for one goods item of a declaration, stored in VExs_ConsignmentItem. Nested
 * structures are flattened into prefixed columns, so the city in the consignor's address becomes
 * the single column Consignor_Address_city. Repeating groups live in separate child tables reached
 * through list navigations: supply chain actors, dangerous goods, packaging, previous and
 * supporting documents, additional references and remarks. Each of those child classes carries a
 * ConsignmentItem back-reference, and the item itself points up to its VExs record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    /// <summary>
    /// Every list navigation starts as an empty list, so code can Add children to a new item
    /// without a null check, and EF can fill the same instance when related rows are loaded. A list
    /// therefore stays empty rather than null when its rows were not loaded, so an empty list does
    /// not show that the item has no children stored. declarationGoodsItemNumber is nullable and
    /// has the same name as the item number in GoodsReference; no navigation joins the two, so the
    /// matching value is the only shown link between them.
    /// </summary>
    [Table("VExs_ConsignmentItem")]
    public class ConsignmentItem
    {
        ///-----------------------------------------------------------------------------
        /// <summary Identifikační hodnota.>
        ///     
        /// </summary>
        /// <example> 4836cb70-6d74-4799-ae55-a043b6d8734c </example>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Číslo položky.</summary>
        /// <example> 1 </example> 
        [DisplayName("Číslo položky")]
        public int? declarationGoodsItemNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary> Referenční číslo UCR.</summary>
        /// <example> XXXX-PLINERS-KLZB001O5JXH</example>
        [DisplayName("Referenční číslo UCR")]
        public string referenceNumberUCR
        { get; set; }

        ///----------------------
        ///-----[ODESÍLATEL]-----
        ///----------------------
        ///-----------------------------------------------------------------------------
        /// <summary>Identifikační číslo.</summary>
        /// <example> CZ01234567 </example> 
        [DisplayName("Identifikační číslo (ODESÍLATEL)")]
        public string Consignor_identificationNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Jméno.</summary>
        /// <example> ACME A.S. </example> 
        [DisplayName("Jméno (ODESÍLATEL)")]
        public string Consignor_name
        { get; set; }

        ///----------------------
        ///-----[ADRESA]---------
        ///----------------------
        ///-----------------------------------------------------------------------------
        /// <summary>Ulice a číslo.</summary>
        [DisplayName("Ulice a číslo (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_streetAndNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>PSČ.</summary>
        /// <example> 143 00 </example> 
        [DisplayName("PSČ (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_postcode
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Město.</summary>
        /// <example> Praha </example> 
        [DisplayName("Město (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_city
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Země.</summary>
        /// <example> CZ </example> 
        [DisplayName("Země (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_country
        { get; set; }

        //--------------------
        //----[PŘÍJEMCE]------
        //--------------------
        ///-----------------------------------------------------------------------------
        /// <summary>Identifikační číslo.</summary>
        /// <example> CZ01234567 </example> 
        [DisplayName("Identifikační číslo (PŘÍJEMCE)")]
        public string Consignee_identificationNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Jméno.</summary>
        /// <example> ACME A.S. </example> 
        [DisplayName("Jméno (PŘÍJEMCE)")]
        public string Consignee_name
        { get; set; }

        ///----------------------
        ///-----[ADRESA]---------
        ///----------------------
        ///-----------------------------------------------------------------------------
        /// <summary>Ulice a číslo.</summary>
        /// <example> Praha </example> 
        [DisplayName("Ulice a číslo (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_streetAndNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>PSČ.</summary>
        /// <example> D </example> 
        [DisplayName("PSČ (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_postcode
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Město.</summary>
        /// <example> CZ </example> 
        [DisplayName("Město (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_city
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Země.</summary>
        /// <example> Nejaká </example> 
        [DisplayName("Země (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_country
        { get; set; }

        ///-----------------------------------------------------------------------------
        ///<summary> DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE</summary>
        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor
        { get; set; } = new List<AdditionalSupplyChainActor>();

        ///-----------------------------------------------------------------------------
        /// <summary>Popis zboží.</summary>
        /// <example>PAPIROVE OBALOVE MATERIALY</example> 
        [DisplayName("Popis zboží (ZBOŽÍ)")]
        public string Commodity_descriptionOfGoods
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Kód CUS.</summary>
        /// <example>N</example> 
        [DisplayName("Kód CUS (ZBOŽÍ)")]
        public string Commodity_cusCode
        { get; set; }

        ///-------------------------------------
        ///-----[ZBOŽOVÝ KÓD (commodityCode)]---
        ///-------------------------------------
        ///-----------------------------------------------------------------------------
        /// <summary>Kód položky harmonizovaného systému.</summary>
        /// <example>48123000</example> 
        [DisplayName("Kód položky harmonizovaného systému (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_harmonizedSystemSubHeadingCode
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Kód kombinované nomenklatury.</summary>
        /// <example>48123000</example> 
        [DisplayName("Kód kombinované nomenklatury (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_combinedNomenclatureCode
        { get; set; }

        ///-----------------------------------------------------------------------------
        ///<summary> *0..n </summary>
        /// <example> 2 </example>
        [DisplayName("NEBEZPEČNÉ ZBOŽÍ (ZBOŽÍ)")]
        public List<DangerousGoods> Commodity_DangerousGoods
        { get; set; } = new List<DangerousGoods>();

        ///-------------------------------------------------
        ///-----[MĚRNÉ JEDNOTKY (Odpovídá grossMass - hrubá hmotnost => atribut commodityPhysicalMeasure]---
        ///-------------------------------------------------
        ///-----------------------------------------------------------------------------
        /// <summary>0.64650</summary>
        /// <example> 1.1400 </example> 
        [DisplayName("Hrubá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_grossMass
        { get; set; }

         ///-------------------------------------------------
        ///-----------------------------------------------------------------------------
        /// <summary>BALENÍ (Packaging)</summary>
        [DisplayName("BALENÍ")]
        public List<Packaging> Packaging
        { get; set; } = new List<Packaging>();

        ///-------------------------------------------------
        ///-----------------------------------------------------------------------------
        /// <summary>PŘEDCHOZÍ DOKLAD</summary>
        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<PreviousDocument> PreviousDocument
        { get; set; } = new List<PreviousDocument>();

        ///-------------------------------------------------
        ///-----------------------------------------------------------------------------
        /// <summary>PODKLAD (SupportingDocument)</summary>
        [DisplayName("PODKLAD")]
        public List<SupportingDocument> SupportingDocument
        { get; set; } = new List<SupportingDocument>();

        ///-------------------------------------------------
        ///-----------------------------------------------------------------------------
        /// <summary>DALŠÍ DOKLAD (AdditionalReference)</summary>
        [DisplayName("DALŠÍ DOKLAD")]
        public List<AdditionalReference> AdditionalReference
        { get; set; } = new List<AdditionalReference>();

        ///-------------------------------------------------
        ///-----------------------------------------------------------------------------
        /// <summary>ZVLÁŠTNÍ ZÁZNAMY (AdditionalInformation)</summary>
        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
        public List<AdditionalInformation> AdditionalInformation
        { get; set; } = new List<AdditionalInformation>();

        ///-------------------------------------------------------
        ///-----[PŘEPRAVNÉ (transportCharges) ---
        ///-------------------------------------------------------
        ///-----------------------------------------------------------------------------
        /// <summary>Způsob platby.</summary>
        /// <example> P</example>     
        [DisplayName("Způsob platby (PŘEPRAVNÉ)")]
        public string TransportCharges_methodOfPayment
        { get; set; }



           



        /// <summary>
        /// The item's single parent reference: items belong to a VExs record, not to one another.
        /// Packaging and DangerousGoods reach the VExs record only through this item.
        /// AdditionalInformation, AdditionalReference, AdditionalSupplyChainActor, PreviousDocument
        /// and SupportingDocument also have their own VExs reference, so those rows can attach to
        /// the header directly as well.
        /// </summary>
        public VExs VExs
        { get; set; }

    
    }
}
