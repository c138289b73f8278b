using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH.TTypes;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    /// <summary>
    /// Rules that blank fields a declaration must not carry once other fields decide them.
    /// </summary>
    public static class DDovozZNH_RulesExtensions
    {
        /// <summary>
        /// Pokud EXO_0617.identificationNumber je vyplněn, pak by všechny atributy EXO_0617 -name, streetAndNumber, postcode,city,country - neměly být vyplněny.
        /// </summary>
        public static DDovozZNH ApplyRuleC0617(this DDovozZNH document, bool clone = true)
        {
            // With clone true the document is copied through an XML round trip, so the caller's
            // object is left untouched; with false the caller's document itself is changed and
            // returned.
            DDovozZNH newDoc = clone ? DDovozZNH_ToXmlExtension.DDovozZNHFromXml(document.ToXml(), null) : document;

            // An empty string counts as no identification number, so the name and address stay as
            // they are.
            if(!String.IsNullOrEmpty(newDoc.Importer_identificationNumber))
            {
                newDoc.Importer_name = null;
                newDoc.Importer_Address_streetAndNumber = null;
                newDoc.Importer_Address_postcode = null;
                newDoc.Importer_Address_city = null;
                newDoc.Importer_Address_country = null;
            }

            // Each party is checked on its own; clearing one never touches another.
            if (!String.IsNullOrEmpty(newDoc.Declarant_identificationNumber))
            {
                newDoc.Declarant_name = null;
                newDoc.Declarant_Address_streetAndNumber = null;
                newDoc.Declarant_Address_postcode = null;
                newDoc.Declarant_Address_city = null;
                newDoc.Declarant_Address_country = null;
            }

            if (!String.IsNullOrEmpty(newDoc.GoodsShipment_Exporter_identificationNumber))
            {
                newDoc.GoodsShipment_Exporter_name = null;
                newDoc.GoodsShipment_Exporter_Address_streetAndNumber = null;
                newDoc.GoodsShipment_Exporter_Address_postcode = null;
                newDoc.GoodsShipment_Exporter_Address_city = null;
                newDoc.GoodsShipment_Exporter_Address_country = null;
            }

            // Item-level exporters follow the same rule as the shipment exporter; an item without
            // an ID keeps its address.
            foreach (GoodsShipmentItem goodsShipmentItem in newDoc.GoodsShipment_GoodsShipmentItem)
            {
                if (!String.IsNullOrEmpty(goodsShipmentItem.Exporter_identificationNumber))
                {
                    goodsShipmentItem.Exporter_name = null;
                    goodsShipmentItem.Exporter_Address_streetAndNumber = null;
                    goodsShipmentItem.Exporter_Address_postcode = null;
                    goodsShipmentItem.Exporter_Address_city = null;
                    goodsShipmentItem.Exporter_Address_country = null;
                }
            }

            return newDoc;
        }

        /// <summary>
        /// Pokud SDE_0394.qualifierOfIdentification='V' pak je atribut SDE_0394.referenceNumber povinný, jinak by atribut neměl být vyplněn.
        /// Pokud SDE_0400.qualifierOfIdentification='X' pak je atribut SDE_0400.identificationNumber povinný, jinak by atribut neměl být vyplněn.
        /// Pokud SDE_0423.qualifierOfIdentification='Y' pak je atribut SDE_0423.authorisationNumber povinný, jinak by atribut neměl být vyplněn.
        /// Pokud SDE_0406.qualifierOfIdentification='Z', pak by logistický lokalita nemusela být v deklaraci dostupná, a pak je atribut SDE_0406.streetAndNumber povinný, jinak by atribut neměl být vyplněn.
        /// </summary>
        public static DDovozZNH ApplyRuleC0394(this DDovozZNH document, bool clone = true)
        {
            // Same cloning choice as in ApplyRuleC0617.
            DDovozZNH newDoc = clone ? DDovozZNH_ToXmlExtension.DDovozZNHFromXml(document.ToXml(), null) : document;
            // The qualifier is compared by exact value, so a lowercase or null qualifier clears
            // all four groups below.
            string q = newDoc.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification;
            // Only the field matching the qualifier survives; for example q = "X" keeps the
            // economic operator ID and clears the office reference, authorisation number and
            // address.
            if(q != "V")
                newDoc.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;

            if (q != "X")
                newDoc.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;

            if(q != "Y")
                newDoc.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;

            // Every address part is cleared together, so a partial address cannot remain when the
            // qualifier is not Z.
            if(q != "Z")
            {
                newDoc.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
                newDoc.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
                newDoc.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
                newDoc.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
            }

            // The rule only removes values; it does not check that the field required by the
            // qualifier is filled.
            return newDoc;
        }
    }
}
