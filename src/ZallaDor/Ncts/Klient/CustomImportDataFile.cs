/*
 * Describes the shape of a custom import declaration XML document for XmlSerializer. The root
 * element is <Declaration>, which is the same name, with Type and Reference children, that
 * CustomImportHandler.Matches looks for before the owner processes a file. Nested classes mirror
 * nested elements, and each element takes the property name unless an XmlElement attribute
 * overrides it. Party, address, goods, invoice and shipment data hang off the root. Repeating
 * elements are modelled as wrapper classes whose single list collects the repeated children. The
 * only member with logic is the computed goods count.
 */
namespace ZallaDor.Ncts.Klient
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [XmlRoot("Declaration")]
    public class CustomImportFile
    {
        public string FileName { get; set; }
        public string Type { get; set; }
        public string Reference { get; set; }
        public string ProcedureCode { get; set; }
        public Agent Agent { get; set; }
        public Seller Seller { get; set; }
        public Buyer Buyer { get; set; }
        public Declarant Declarant { get; set; }
        public string OriginCountry { get; set; }
        public string DestinationCountry { get; set; }
        public Incoterm Incoterm { get; set; }
        public string IncotermLocation { get; set; }
        public string LocationOfGoods { get; set; }
        public string MeansOfTransport { get; set; }
        public CollectedShipmentGoods CollectedShipmentGoods { get; set; }
        /// <summary>
        /// Computed on each read from the deserialized goods list, so three &lt;ShipmentGoods&gt;
        /// elements give CeleCislo(3). It throws NullReferenceException if CollectedShipmentGoods
        /// or its ShipmentGoods list is null.
        /// </summary>
        public ZallaDor.Common.CeleCislo ShipmentGoodsCount => new ZallaDor.Common.CeleCislo(CollectedShipmentGoods.ShipmentGoods.Count);
        public Invoices Invoices { get; set; }
        public Shipments Shipments { get; set; }
    }

    public class Agent
    {
        public string Eori { get; set; }
        public string Vat { get; set; }
        public string Name { get; set; }
        public Address Address { get; set; }
    }

    public class Seller
    {
        public string Eori { get; set; }
        public string Name { get; set; }
        public Address Address { get; set; }
        public string Representation { get; set; }
        public Identifiers Identifiers { get; set; }
    }

    public class Identifiers
    {
        /// <summary>
        /// XmlElement on a list flattens it: each &lt;Identifier&gt; child of &lt;Identifiers&gt;
        /// becomes one entry, with no extra element wrapped around the items.
        /// </summary>
        [XmlElement("Identifier")]
        public List<Identifier> Identifier { get; set; }
    }

    public class Identifier
    {
        public string Type { get; set; }
        public string Value { get; set; }
    }

    public class Buyer
    {
        public string Eori { get; set; }
        public string Name { get; set; }
        public Address Address { get; set; }
        public string Representation { get; set; }
    }

    public class Declarant
    {
        public string Eori { get; set; }
        public string Vat { get; set; }
        public string Name { get; set; }
        public Address Address { get; set; }
    }

    public class Address
    {
        public string Address1 { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
    }

    public class Incoterm
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class CollectedShipmentGoods
    {
        [XmlElement("ShipmentGoods")]
        public List<ShipmentGoods> ShipmentGoods { get; set; }
    }

    public class ShipmentGoods
    {
        public string Description { get; set; }
        /// <summary>
        /// XmlSerializer parses numbers and booleans in XML Schema form, so decimals need a dot
        /// separator, as in 12.50, and booleans take true/false or 1/0. A missing element leaves 0
        /// or false, while an empty or malformed one makes deserialization fail.
        /// </summary>
        public decimal NetWeight { get; set; }
        public decimal GrossWeight { get; set; }
        public string CommodityCode { get; set; }
        public decimal Quantity { get; set; }
        public decimal ValueOfGoods { get; set; }
        public string ValueOfGoodsCurrency { get; set; }
        public string CountryOfOrigin { get; set; }
        public int NumberOfPackages { get; set; }
        public string TypeOfPackages { get; set; }
        public bool PreferentialOrigin { get; set; }

        public Documents Documents { get; set; }
    }

    public class Documents
    {
        [XmlElement("Document")]
        public List<Document> Document { get; set; }
    }

    public class Document
    {
        public string Reference { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Parsed from XML Schema date-time text; a missing element leaves DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }
    }

    public class Invoices
    {
        [XmlElement("Invoice")]
        public List<Invoice> Invoice { get; set; }
    }

    public class Invoice
    {
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        public Lines Lines { get; set; }
    }

    public class Lines
    {
        [XmlElement("Line")]
        public List<Line> Line { get; set; }
    }

    public class Line
    {
        public string CommodityCode { get; set; }
        public string OriginCountry { get; set; }
        public bool PreferentialOrigin { get; set; }
        public string Description { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// Read as given from the file; it is not computed here from Quantity and UnitPrice.
        /// </summary>
        public decimal TotalPrice { get; set; }
        public string Currency { get; set; }
        public decimal NetWeight { get; set; }
        public decimal GrossWeight { get; set; }
        public int Packages { get; set; }
        public string PackageCode { get; set; }
    }

    public class Shipments
    {
        [XmlElement("Shipment")]
        public List<Shipment> Shipment { get; set; }
    }

    public class Shipment
    {
        public string SttNumber { get; set; }
        public string ModeOfTransport { get; set; }
        public string ServiceType { get; set; }
        public int Product { get; set; }
        public int NumberOfPieces { get; set; }
        public string DispatchingCountry { get; set; }
        public string DispatchingOffice { get; set; }
        public string ReceivingCountry { get; set; }
        public string ReceivingOffice { get; set; }

        /// <summary>
        /// These four parties share the Name plus Address shape; the element name comes from the
        /// property, so &lt;Shipper&gt; fills Shipper.
        /// </summary>
        public Shipper Shipper { get; set; }
        public Consignee Consignee { get; set; }
        public CollectFrom CollectFrom { get; set; }
        public DeliverTo DeliverTo { get; set; }
        public Trips Trips { get; set; }
    }

    public class Shipper
    {
        public string Name { get; set; }

        public Address Address { get; set; }
    }

    public class Consignee
    {
        public string Name { get; set; }

        public Address Address { get; set; }
    }

    public class CollectFrom
    {
        public string Name { get; set; }

        public Address Address { get; set; }
    }

    public class DeliverTo
    {
        public string Name { get; set; }

        public Address Address { get; set; }
    }

    public class Trips
    {
        /// <summary>
        /// Each &lt;Trip&gt; element's text becomes one string in TripList; the attribute overrides
        /// the property name as the element name.
        /// </summary>
        [XmlElement("Trip")]
        public List<string> TripList { get; set; }
    }
}
