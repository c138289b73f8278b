using Database;
using ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU
{
    /// <summary>
    /// One row per goods item of a temporary-storage declaration; child lists hang off it and it
    /// belongs to a DovozDU record or a house-level consignment.
    /// </summary>
    [Table("DovozDU_goodsItem")]
    public class goodsItem
    {
        /// <summary>
        /// The database assigns the key on insert, so a new item has an empty Guid until it is
        /// saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        #region Extending Dovoz.goodsItem

        #region Metadata

        /// <summary>
        /// Částka v cizí měně
        /// </summary>
        [DisplayName("Částka v cizí")]
        public decimal? Metadata_Amount { get; set; }

        /// <summary>
        /// Měna
        /// </summary>
        [DisplayName("Měna")]
        public string Metadata_Currency { get; set; }

        /// <summary>
        /// Následná evidence
        /// </summary>
        [DisplayName("Následná evidence")]
        public string Metadata_NaslednaEvidence { get; set; }

        /// <summary>
        /// Počet NK
        /// </summary>
        [DisplayName("Počet NK")]
        public int? Metadata_PocetNK { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [DisplayName("Poznámka")]
        public string Metadata_Poznamka { get; set; }

        /// <summary>
        /// Poznámka kontrola
        /// </summary>
        [DisplayName("Poznámka kontrola")]
        public int? Metadata_PoznamkaKontrola { get; set; }

        /// <summary>
        /// Částka zajistění
        /// </summary>
        [DisplayName("Zajištění")]
        public decimal? Metadata_Zajisteni { get; set; }

        /// <summary>
        /// Vedlejší výdaje
        /// </summary>
        [DisplayName("Vedlejší výdaje")]
        public decimal? Metadata_VedlejsiVydaje { get; set; }

        #endregion Metadata

        /// <summary>
        /// Číslo zbožové položky
        /// </summary>
        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemNumber { get; set; }

        /// <summary>
        /// Číslo položky zboží v rámci celního prohlášení
        /// </summary>
        [DisplayName("Číslo položky zboží v rámci deklarace")]
        public int? declarationGoodsItemNumber { get; set; }

        #region Navigation Properties

        /// <summary>
        /// ZVLÁŠTNÍ ZÁZNAMY
        /// </summary>	
        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
        public List<additionalInformation> additionalInformation { get; set; }

        /// <summary>
        /// DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE
        /// </summary>	
        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<additionalSupplyChainActor> additionalSupplyChainActor { get; set; }

        #endregion Navigation Properties

        /// <summary>
        /// Popis zboží
        /// </summary>	
        [DisplayName("Popis zboží (POPIS ZBOŽÍ)")]
        public string commodity_descriptionOfGoods { get; set; }

        /// <summary>
        /// Kód CUS
        /// </summary>
        [DisplayName("Kód CUS (POPIS ZBOŽÍ)")]
        public string commodity_cusCode { get; set; }

        /// <summary>
        /// Kód položky harmonizovaného systému
        /// </summary>
        [DisplayName("Kód položky harmonizovaného systému (POPIS ZBOŽÍ - ZBOŽOVÉ KÓDY)")]
        public string commodity_commodityCode_harmonizedSystemSubHeadingCode { get; set; }

        /// <summary>
        /// Kód kombinované nomenklatury
        /// </summary>	
        [DisplayName("Kód kombinované nomenklatury (POPIS ZBOŽÍ - ZBOŽOVÉ KÓDY)")]
        public string commodity_commodityCode_combinedNomenclatureCode { get; set; }

        /// <summary>
        /// Hrubá hmotnost
        /// </summary>
        [DisplayName("Hrubá hmotnost (HMOTNOST)")]
        public decimal? weight_grossMass { get; set; }

        /// <summary>
        /// Zbývající hrubá hmotnost
        /// </summary>
        [DisplayName("Zbývající hmotnost (HMOTNOST)")]
        public decimal? weight_remainingGrossMass { get; set; }

        #region Navigation Properties

        /// <summary>
        /// BALENÍ
        /// </summary>
        [DisplayName("BALENÍ")]
        public List<packaging> packaging { get; set; }

        /// <summary>
        /// PODKLAD
        /// </summary>
        [DisplayName("PODKLAD")]
        public List<supportingDocuments> supportingDocuments { get; set; }

        /// <summary>
        /// PŘEPRAVNÍ ZAŘÍZENÍ
        /// </summary>
        [DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ")]
        public List<transportEquipment> transportEquipment { get; set; }

        #endregion Navigation Properties

        /// <summary>
        /// PŘEDCHOZÍ DOKLAD
        /// </summary>
        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<previousDocument> previousDocument { get; set; }

        /// <summary>
        /// DALŠÍ PODKLAD
        /// </summary>
        [DisplayName("DALŠÍ PODKLAD")]
        public List<additionalReference> additionalReference { get; set; }

        /// <summary>
        /// Druh rozhodnutí o dočasném uskladnění
        /// </summary>
        [DisplayName("Druh rozhodnutí o dočasném uskladnění")]
        public string typeOfDecision { get; set; }

        /// <summary>
        /// Popis rozhodnutí o dočasném uskladnění
        /// </summary>
        [DisplayName("Popis rozhodnutí - Popis rozhodnutí o uskladnění")]
        public string decisionReason { get; set; }

        /// <summary>
        /// Zboží je odepsané v DU
        /// </summary>
        [DisplayName("Odepsána")]
        public bool? writtenOff { get; set; }

        /// <summary>
        /// Odpisová jednotka
        /// </summary>
        [DisplayName("Odpisová jednotka")]
        public string writeOffUnit { get; set; }

        /// <summary>
        /// NÁSLEDNÝ DOKLAD
        /// </summary>
        [DisplayName("NÁSLEDNÝ DOKLAD")]
        public List<writeOff> writeOff { get; set; }

        #endregion Extending Dovoz.goodsItem

        #region NAVIGATION PROPERTIES

        /// <summary>
        /// Optional parent; an item may sit under a house-level consignment instead of, or as well
        /// as, the declaration itself.
        /// </summary>
        public consignmentHouseLevel consignmentHouseLevel { get; set; }

        /// <summary>
        /// Owning declaration row; EF Core infers the foreign key by convention.
        /// </summary>
        public DovozDU DovozDU { get; set; }

        #endregion

        /// <summary>
        /// Every collection starts empty rather than null, so callers can add children or count
        /// them before anything is loaded.
        /// </summary>
        public goodsItem()
        {
            // EF Core fills these same list instances when loading, so replacing them later
            // detaches nothing from the context by itself.
            additionalInformation = new List<additionalInformation>();
            additionalReference = new List<additionalReference>();
            additionalSupplyChainActor = new List<additionalSupplyChainActor>();
            packaging = new List<packaging>();
            previousDocument = new List<previousDocument>();
            supportingDocuments = new List<supportingDocuments>();
            transportEquipment = new List<transportEquipment>();
            // writeOff holds the follow-up documents that write this item off, each of which can
            // carry its own packaging.
            writeOff = new List<writeOff>();
        }
    }
}
