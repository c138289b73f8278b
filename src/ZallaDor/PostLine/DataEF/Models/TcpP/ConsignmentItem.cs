/*
 * Defines the TcpP_ConsignmentItem entity, one goods item inside a house consignment. Nested
 * groups of the source data are flattened into prefixed columns; Consignee_Address_city, for
 * example, sits under Consignee, then Address, and each DisplayName's parenthesised part names
 * that group. Repeating groups are List navigations that EF maps as one-to-many child tables. The
 * constructor creates every list, so callers can add children to a new item at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;


namespace ZallaDor.PostLine.DataEF.Models.TcpP;

[Table("TcpP_ConsignmentItem")]
public class ConsignmentItem
{
    /// <summary>
    /// With [Key] and DatabaseGeneratedOption.Identity, EF treats the GUID as generated on add, so
    /// new items need no UUID before SaveChanges.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid UUID { get; set; }

    #region Metadata ================================================================================================
    [DisplayName("Následná evidence")]
    public string? Metadata_NaslednaEvidence { get; set; }
    #endregion

    #region Consignee ===============================================================================================
    /// <summary>
    /// Consignee values are nullable string columns on the item row itself, so each item keeps its
    /// own copy of the party and address.
    /// </summary>
    [DisplayName("Identifikační číslo (PŘÍJEMCE)")]
    public string? Consignee_identificationNumber { get; set; }

    [DisplayName("Jméno (PŘÍJEMCE)")]
    public string? Consignee_name { get; set; }

    [DisplayName("Ulice a číslo (PŘÍJEMCE - ADRESA)")]
    public string? Consignee_Address_streetAndNumber { get; set; }

    [DisplayName("PSČ (PŘÍJEMCE - ADRESA)")]
    public string? Consignee_Address_postcode { get; set; }

    [DisplayName("Město (PŘÍJEMCE - ADRESA)")]
    public string? Consignee_Address_city { get; set; }

    [DisplayName("Země (PŘÍJEMCE - ADRESA)")]
    public string? Consignee_Address_country { get; set; }

    /// <summary>
    /// Although it is listed in the Consignee region, TransportDocument is a child collection of
    /// the item, not a flattened consignee column.
    /// </summary>
    [DisplayName("PŘEPRAVNÍ DOKLAD")]
    public List<TransportDocument> TransportDocument { get; set; }
    #endregion

    /// <summary>
    /// goodsItemNumber and declarationGoodsItemNumber are stored separately as nullable numbers,
    /// and nothing here keeps them in step.
    /// </summary>
    [DisplayName("Číslo zbožové položky")]
    public int? goodsItemNumber { get; set; }

    [DisplayName("Číslo položky")]
    public int? declarationGoodsItemNumber { get; set; }

    [DisplayName("Druh ukončení TCP")]
    public int? releaseType { get; set; }

    #region Commodity ================================================================================================
    [DisplayName("Popis zboží (ZBOŽÍ)")]
    public string? Commodity_descriptionOfGoods { get; set; }

    [DisplayName("Kód CUS (ZBOŽÍ)")]
    public string? Commodity_cusCode { get; set; }

    [DisplayName("Kód položky harmonizovaného systému (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
    public string? Commodity_CommodityCode_harmonizedSystemSubHeadingCode { get; set; }

    [DisplayName("Kód kombinované nomenklatury (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
    public string? Commodity_CommodityCode_combinedNomenclatureCode { get; set; }

    /// <summary>
    /// DangerousGoods has a single ConsignmentItem reference, which EF pairs with this list as the
    /// two ends of one relationship despite the prefixed name.
    /// </summary>
    [DisplayName("NEBEZPEČNÉ ZBOŽÍ (ZBOŽÍ)")]
    public List<DangerousGoods> Commodity_DangerousGoods { get; set; }

    /// <summary>
    /// Both masses are nullable, so an unknown mass stays null instead of becoming zero.
    /// </summary>
    [DisplayName("Hrubá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
    public decimal? Commodity_GoodsMeasure_grossMass { get; set; }

    [DisplayName("Čistá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
    public decimal? Commodity_GoodsMeasure_netMass { get; set; }
    #endregion

    [DisplayName("BALENÍ")]
    public List<Packaging> Packaging { get; set; }

    [DisplayName("Druh prohlášení")]
    public string? declarationType { get; set; }

    [DisplayName("Země určení")]
    public string? countryOfDestination { get; set; }

    [DisplayName("Referenční číslo UCR")]
    public string? referenceNumberUCR { get; set; }

    [DisplayName("Předchozí režim")]
    public string? previousRegime { get; set; }

    [DisplayName("PŘEDCHOZÍ DOKLAD")]
    public List<PreviousDocument> PreviousDocument { get; set; }

    [DisplayName("PODKLAD")]
    public List<SupportingDocument> SupportingDocument { get; set; }

    /// <summary>
    /// AdditionalReference and AdditionalInformation rows can also hang under a house consignment
    /// or a TcpP record, so this list holds only those linked through ConsignmentItem.
    /// </summary>
    [DisplayName("DALŠÍ DOKLAD")]
    public List<AdditionalReference> AdditionalReference { get; set; }

    [DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
    public List<AdditionalInformation> AdditionalInformation { get; set; }


    /// <summary>
    /// The owning house consignment has no foreign-key property here, so EF conventions back it
    /// with a shadow key.
    /// </summary>
    public HouseConsignment HouseConsignment { get; set; }

    /// <summary>
    /// When EF loads an item, it fills these lists only for navigations included in the query. The
    /// properties are not virtual, so lazy-loading proxies cannot fill them later, and an empty
    /// list can mean "not loaded" as well as "no children".
    /// </summary>
    public ConsignmentItem()
    {
        this.AdditionalInformation = new List<AdditionalInformation>();
        this.AdditionalReference = new List<AdditionalReference>();
        Commodity_DangerousGoods = new List<DangerousGoods>();
        this.Packaging = new List<Packaging>();
        this.PreviousDocument = new List<PreviousDocument>();
        this.SupportingDocument = new List<SupportingDocument>();
        this.TransportDocument = new List<TransportDocument>();
    }
}
