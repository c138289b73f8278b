/*
 * Entity Framework entity classes, each mapped by a Table attribute to its own table under the
 * shared "DDovozCP_" prefix, holding the child records of the DDovozCP aggregate: places,
 * previous, requested and supporting documents, control results, TARIC codes, tax bases, transport
 * documents and equipment, and control types. Every class keys on a Guid UUID marked as generated
 * on add, so callers creating a row need not set it. Every data column is nullable, so a row can
 * be saved with any subset of values filled in. Each class reaches its parents only through
 * reference navigations with no foreign key property declared, so EF Core tracks each link as a
 * shadow key. The DisplayName attributes carry the Czech labels that component-model metadata
 * readers show for each column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    /// <summary>
    /// Place record attached to one DDovozCP; the address is split into four flat Address_ columns
    /// in the same row rather than a separate table.
    /// </summary>
    [Table("DDovozCP_PlaceOfProcessingOrUse")]
    public class PlaceOfProcessingOrUse
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Nothing in this class enforces uniqueness or presence, so code sorting by sequenceNumber
        /// must allow nulls and duplicates; the same holds for every sequenceNumber below.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Typ umístění")]
        public string? typeOfLocation { get; set; }
        [DisplayName("Kvalifikátor identifikace")]
        public string? qualifierOfIdentification { get; set; }
        [DisplayName("Číslo povolení")]
        public string? authorisationNumber { get; set; }
        [DisplayName("Další identifikátor")]
        public string? additionalIdentifier { get; set; }

        [DisplayName("Ulice a číslo (Adresa)")]
        public string? Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Adresa)")]
        public string? Address_postcode { get; set; }

        [DisplayName("Město (Adresa)")]
        public string? Address_city { get; set; }

        [DisplayName("Země (Adresa)")]
        public string? Address_country { get; set; }
        /// <summary>
        /// The non-nullable navigation type makes this a required relationship when nullable
        /// reference types are on, so a place cannot be saved without its DDovozCP.
        /// </summary>
        public DDovozCP DDovozCP { get; set; } = null!;
    }

    /// <summary>
    /// Previous document that can hang off a goods item, a goods shipment or a write-off request
    /// item; all three navigations are nullable, so the model accepts any combination, including
    /// none.
    /// </summary>
    [Table("DDovozCP_PreviousDocument")]
    public class PreviousDocument
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public string? type { get; set; }

        [DisplayName("Kvalifikátor")]
        public string? ccQualifier { get; set; }

        [DisplayName("Referenční číslo")]
        public string? referenceNumber { get; set; }

        [DisplayName("Druh nákladových kusů")]
        public string? typeOfPackages { get; set; }

        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }

        [DisplayName("Odpisová měrná jednotka a kvalifikátor")]
        public string? measurementUnitAndQualifier { get; set; }

        /// <summary>
        /// Qualifier that goes with measurementUnitAndQualifier; the two are stored as separate
        /// strings and nothing here checks that they match.
        /// </summary>
        [DisplayName("Kvalifikátor pro MJ")]
        public string? ccQualifierForMeasurementUnitAndQualifier { get; set; }

        /// <summary>
        /// Decimal rather than double, so quantities keep exact decimal digits when stored and
        /// compared.
        /// </summary>
        [DisplayName("Množství v odpisové měrné jednotce")]
        public Decimal? quantity { get; set; }

        [DisplayName("Číslo položky předchozího dokladu")]
        public int? goodsItemIdentifier { get; set; }

        [DisplayName("Referenční číslo přepravního dokladu")]
        public string? transportDocumentReferenceNumber { get; set; }

        [DisplayName("Pořadové číslo dílčí zásilky")]
        public int? houseConsignmentSequenceNumber { get; set; }

        [DisplayName("MRN")]
        public string? MRN { get; set; }

        [DisplayName("Číslo povolení zvláštního režimu")]
        public string? authorisationReferenceNumber { get; set; }

        [DisplayName("Odpisovaná výše zajištění")]
        public Decimal? guaranteeAmount { get; set; }
        /// <summary>
        /// Starts as null despite the initializer; the three parent links below are independent,
        /// and setting one does not clear another.
        /// </summary>
        public GoodsShipmentItem? GoodsShipmentItem { get; set; } = null!;
        public GoodsShipment? GoodsShipment { get; set; }
        public WriteOffRequestItem? WriteOffRequestItem { get; set; } = null!;
    }

    /// <summary>
    /// Requested document tied to one DDovozCP, owning a list of attached document images.
    /// </summary>
    [Table("DDovozCP_RequestedDocuments")]
    public class RequestedDocuments
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public string? type { get; set; }
        [DisplayName("Kvalifikátor")]
        public string? ccQualifier { get; set; }
        [DisplayName("Referenční číslo")]
        public string? referenceNumber { get; set; }
        [DisplayName("Popis")]
        public string? description { get; set; }

        /// <summary>
        /// Starts as an empty list, so images can be added straight after construction; EF Core
        /// saves added entries as child rows of this document.
        /// </summary>
        [DisplayName("Kopie dokumentů")]
        public List<DocumentsImage> DocumentsImage { get; set; } = new();
        /// <summary>
        /// Non-nullable with no initializer, so EF Core treats the link as required and a new
        /// instance holds null until a parent is assigned.
        /// </summary>
        public DDovozCP DDovozCP { get; set; }
    }

    /// <summary>
    /// Result of one control, optionally grouped under a ControlResults parent, with its own list
    /// of control details.
    /// </summary>
    [Table("DDovozCP_ResultsOfControl")]
    public class ResultsOfControl
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Kód oblasti rizika")]
        public string? riskAreaCode { get; set; }
        [DisplayName("Druh kontroly")]
        public string? controlType { get; set; }
        /// <summary>
        /// Plain DateTime with no offset, so the stored value carries no time zone and callers must
        /// agree on one.
        /// </summary>
        [DisplayName("Datum kontroly")]
        public DateTime? controlDate { get; set; }
        [DisplayName("Poznámky")]
        public string? remarks { get; set; }

        [DisplayName("Podrobnosti o kontrole")]
        public List<ControlDetails> ControlDetails { get; set; } = new();
        public ControlResults? ControlResults { get; set; }

    }



    /// <summary>
    /// Supporting document for either a goods item or a whole shipment, holding both a unit and
    /// quantity pair and a currency and amount pair, each optional.
    /// </summary>
    [Table("DDovozCP_SupportingDocument")]
    public class SupportingDocument
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public string? type { get; set; }

        [DisplayName("Kvalifikátor")]
        public string? ccQualifier { get; set; }

        [DisplayName("Referenční číslo")]
        public string? referenceNumber { get; set; }

        [DisplayName("Pořadové číslo řádku dokumentu")]
        public int? documentLineItemNumber { get; set; }

        [DisplayName("Název vydávajícího orgánu")]
        public string? issuingAuthorityName { get; set; }

        [DisplayName("Země vydání licence")]
        public string? issuingCountry { get; set; }

        [DisplayName("Datum platnosti")]
        public DateTime? dateOfValidity { get; set; }

        [DisplayName("Měrná jednotka a kvalifikátor")]
        public string? measurementUnitAndQualifier { get; set; }

        [DisplayName("Kvalifikátor pro MJ")]
        public string? ccQualifierForMeasurementUnitAndQualifier { get; set; }

        [DisplayName("Množství")]
        public Decimal? quantity { get; set; }

        [DisplayName("Měna")]
        public string? currency { get; set; }

        [DisplayName("Částka")]
        public Decimal? amount { get; set; }

        [DisplayName("Doplňující záznamy k dokladu")]
        public string? documentAdditionalRecords { get; set; }
        public GoodsShipmentItem? GoodsShipmentItem { get; set; } = null!;
        public GoodsShipment? GoodsShipment { get; set; }
    }

    /// <summary>
    /// Single TARIC additional code, linked only at goods item level.
    /// </summary>
    [Table("DDovozCP_TaricAdditionalCode")]
    public class TaricAdditionalCode
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Doplňkový kód TARIC")]
        public string? taricAdditionalCode { get; set; }
        public GoodsShipmentItem? GoodsShipmentItem { get; set; } = null!;
    }

    /// <summary>
    /// Tax base reachable both from a goods item and from a DutiesAndTaxes record, holding the base
    /// quantity or amount alongside the rate and the resulting charge.
    /// </summary>
    [Table("DDovozCP_TaxBase")]
    public class TaxBase
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Měrná jednotka a kvalifikátor")]
        public string? measurementUnitAndQualifier { get; set; }

        [DisplayName("Kvalifikátor pro MJ")]
        public string? ccQualifierForMeasurementUnitAndQualifier { get; set; }

        [DisplayName("Množství")]
        public Decimal? quantity { get; set; }

        [DisplayName("Částka")]
        public Decimal? amount { get; set; }

        [DisplayName("Daňová sazba")]
        public Decimal? taxRate { get; set; }

        /// <summary>
        /// Stored as given; nothing in this class derives taxAmount from amount and taxRate, so the
        /// values agree only if the code that fills them keeps them in step.
        /// </summary>
        [DisplayName("Výše poplatku")]
        public Decimal? taxAmount { get; set; }
        public GoodsShipmentItem? GoodsShipmentItem { get; set; } = null!;
        public DutiesAndTaxes? DutiesAndTaxes { get; set; } = null!;
    }

    /// <summary>
    /// Transport document reference for either a goods item or a whole shipment.
    /// </summary>
    [Table("DDovozCP_TransportDocument")]
    public class TransportDocument
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public string? type { get; set; }

        [DisplayName("Referenční číslo")]
        public string? referenceNumber { get; set; }
        public GoodsShipmentItem? GoodsShipmentItem { get; set; } = null!;
        public GoodsShipment? GoodsShipment { get; set; }
    }

    /// <summary>
    /// Container record for a goods shipment, listing which goods items it carries through
    /// GoodsReference.
    /// </summary>
    [Table("DDovozCP_TransportEquipment")]
    public class TransportEquipment
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Identifikační číslo kontejneru")]
        public string? containerIdentificationNumber { get; set; }
        /// <summary>
        /// Empty list by default, so references can be appended without a null check and EF Core
        /// saves them as child rows.
        /// </summary>
        [DisplayName("Odkaz na položku zboží")]
        public List<GoodsReference> GoodsReference { get; set; } = new();
        public GoodsShipment? GoodsShipment { get; set; }
    }

    /// <summary>
    /// Control type attached to one DDovozCP.
    /// </summary>
    [Table("DDovozCP_TypeOfControls")]
    public class TypeOfControls
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh kontroly")]
        public string? type { get; set; }
        [DisplayName("Poznámky")]
        public string? remarks { get; set; }

        /// <summary>
        /// Required relationship under nullable reference types, so a control type row cannot be
        /// saved without its DDovozCP.
        /// </summary>
        public DDovozCP DDovozCP { get; set; } = null!;
    }
}
