/*
 * Static, stateless mapping between record models: ToEFC fills a new VVystup from a
 * Ncts.Klient.Vyvoz.VystupData plus an info value looked up in the database, and ToVVyvoz and
 * ToVManifest each derive another model from a finished VVystup. ToVVyvoz copies its fields
 * through an XML round trip, while ToVManifest copies them field by field. ToVVyvoz also sets the
 * ID of the VVystup passed to it to 0.
 */
using System;
using System.Collections.Generic;

using ZallaDor.PostLine.DataEF.Models.VVystup;

namespace ZallaDor.PostLine.DataEF
{
    public static class ConvertVystup
    {

        public static VVystup ToEFC(Ncts.Klient.Vyvoz.VystupData v, Ncts.Klient.Databáze db, bool setId = true)
        {
            VVystup d = new VVystup();

            if (setId == true)
            {
                d.ID = (int)v.Id;
            }

            d.Metadata_Nazev = v.Nazev;
            d.Metadata_Aktivni = true;
            d.Metadata_Stav = 1;
            d.Metadata_VlastnikId = (long)v.VlastnikId;
            d.Metadata_VlastnikPracoviste = v.VlastnikPracoviste;
            // If the source has a creation time it is kept. Otherwise the current local time is
            // used. The last-modified time is always set to the current time.
            if (v.Vytvoreno.IsSet)
            {
                d.Metadata_Vytvoreno = (DateTime)v.Vytvoreno;
            }
            else
            {
                d.Metadata_Vytvoreno = DateTime.Now;
            }
            d.Metadata_NaposledyUpraveno = DateTime.Now;
            d.Metadata_Poznamka = v.Poznamka;
            d.Metadata_Info = db.GetInfo((int)v.Id, Ncts.Klient.TypDokladu.Výstup);
            d.Metadata_IdSubjektu = v.IdSubjektu;


            d.CustomsOfficeOfExitActual_referenceNumber = v.COPEX01;
            d.GoodsShipment_Consignment_modeOfTransportAtTheBorder = (int)v.QDOR07;

            // Transport equipment is built only when the seal count is set and positive. For
            // example, SI01 = 2 with SIID rows "A" and "B" gives one equipment with sequenceNumber
            // 1, numberOfSeals 2, and seals (1, "A") and (2, "B"). With SI01 unset or 0, the SIID
            // rows are ignored.
            if (v.SI01.IsSet && (int)v.SI01 > 0)
            {
                TransportEquipment fg_new = new TransportEquipment();

                fg_new.sequenceNumber = 1;
                fg_new.numberOfSeals = (int)v.SI01;

                if (d.GoodsShipment_Consignment_TransportEquipment == null)
                {
                    d.GoodsShipment_Consignment_TransportEquipment = new List<TransportEquipment>();
                }
                d.GoodsShipment_Consignment_TransportEquipment.Add(fg_new);

                // Seals are numbered from 1 in row order. If SIID has no rows, Seal stays null
                // rather than becoming an empty list.
                for (int i = 0; i < v.SIID.Rows.Count; i++)
                {
                    if (fg_new.Seal == null)
                    {
                        fg_new.Seal = new List<Seal>();
                    }
                    fg_new.Seal.Add(new Seal { sequenceNumber = i + 1, identifier = v.SIID[i].SIID01 });
                }



            }

            // Only the first QDORS row is read. If there are no rows, both border transport fields
            // keep their defaults.
            if (v.QDORS.Rows.Count > 0)
            {
                var QDORS = v.QDORS[0];

                d.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = QDORS.QDORS01;
                d.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = QDORS.QDORS02;
            }



            return d;
        }


        public static DataEF.Models.VVyvoz.VVyvoz ToVVyvoz(VVystup vystup)
        {
            // This changes the caller's object, not a copy, so after the call the input's ID is 0.
            vystup.ID = 0;

            // Fields move to the new model by serializing the VVystup to XML and then reading that
            // XML back as a VVyvoz.
            var xml = DataEF.Extensions.VVystup_ToXmlExtension.ToXml(vystup);

            var n = new System.Xml.XmlDocument();
            n.LoadXml(xml);
            var xx = n.DocumentElement.GetElementsByTagName("UUID");
            // The list returned by GetElementsByTagName is live and shrinks as nodes are removed.
            // Walking it backwards keeps every index valid, so every UUID element at any depth is
            // removed.
            for (int i = xx.Count - 1; i >= 0; i--)
            {
                xx[i].ParentNode.RemoveChild(xx[i]);
            }

            var d = DataEF.Extensions.VVyvoz_ToXmlExtension.VVyvozFromXml(n.OuterXml, null);

            d.Metadata_Stav = 1;
            d.Metadata_Aktivni = true;
            // Created and last-modified get the very same timestamp.
            d.Metadata_Vytvoreno = DateTime.Now;
            d.Metadata_NaposledyUpraveno = d.Metadata_Vytvoreno;

            // These fields are set explicitly after the round trip, mapping the actual exit office
            // to the declared one.
            d.CustomsOfficeOfExitDeclared_referenceNumber = vystup.CustomsOfficeOfExitActual_referenceNumber;

            d.GoodsShipment_Consignment_Carrier_identificationNumber = vystup.ExitCarrier_identificationNumber;

            return d;
        }

        public static DataEF.Models.VManifest.VManifest ToVManifest(VVystup vystup)
        {
            var d = new DataEF.Models.VManifest.VManifest();

            d.Metadata_VlastnikId = vystup.Metadata_VlastnikId;
            d.Metadata_IdSubjektu = vystup.Metadata_IdSubjektu;

            d.Metadata_Nazev = vystup.Metadata_Nazev;
            d.Metadata_Poznamka = vystup.Metadata_Poznamka;

            d.Metadata_Stav = 1;
            d.Metadata_PredchoziStav = 0;
            d.Metadata_Vytvoreno = DateTime.Now;
            d.Metadata_NaposledyUpraveno = DateTime.Now;

            d.CustomsOfficeOfExitActual_referenceNumber = vystup.CustomsOfficeOfExitActual_referenceNumber;

            d.ExitCarrier_identificationNumber = vystup.GoodsShipment_Consignment_ExitCarrier_identificationNumber;
            d.ExitCarrier_ContactPerson_name = vystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_name;
            d.ExitCarrier_ContactPerson_phoneNumber = vystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber;
            d.ExitCarrier_ContactPerson_eMailAddress = vystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress;

            d.GoodsShipment_Consignment_modeOfTransportAtTheBorder = vystup.GoodsShipment_Consignment_modeOfTransportAtTheBorder;
            d.GoodsShipment_Consignment_grossMass = vystup.GoodsShipment_Consignment_grossMass;
            d.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = vystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification;
            d.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = vystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber;
            d.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = vystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality;


            // GoodsShipment_GoodsItem must not be null, or the loop throws. With an empty list,
            // ManifestItem stays null.
            foreach (var item in vystup.GoodsShipment_GoodsItem)
            {

                if (d.ManifestItem == null)
                {
                    d.ManifestItem = new List<DataEF.Models.VManifest.ManifestItem>();
                }


                // Each goods item becomes exactly one manifest item, numbered 1, 2, 3 and so on in
                // input order.
                var gi = new DataEF.Models.VManifest.ManifestItem
                {
                    manifestItemNumber = d.ManifestItem.Count + 1
                };
                d.ManifestItem.Add(gi);


                // Only the first transport document and the first packaging entry of each goods
                // item are carried over.
                if (item.TransportDocument != null && item.TransportDocument.Count > 0)
                {
                    var t = item.TransportDocument[0];

                    gi.TransportDocumentData_transportDocumentReference = t.referenceNumber;
                }

                if (item.Packaging != null && item.Packaging.Count > 0)
                {
                    var t = item.Packaging[0];

                    gi.TransportDocumentData_typeOfPackages = t.typeOfPackages;
                    gi.TransportDocumentData_numberOfPackages = t.numberOfPackages;
                    gi.TransportDocumentData_shippingMarks = t.shippingMarks;

                }

                gi.TransportDocumentData_grossMass = item.Commodity_GoodsMeasure_grossMass;
                gi.TransportDocumentData_harmonizedSystemSubHeadingCode = item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
                gi.TransportDocumentData_descriptionOfGoods = item.Commodity_descriptionOfGoods;

                if (gi.TransportDocumentData_CustomsData == null)
                {
                    gi.TransportDocumentData_CustomsData = new List<DataEF.Models.VManifest.CustomsData>();
                }

                // Because the CustomsData list belongs to the newly created item, its single entry
                // always gets sequenceNumber 1.
                var c = new DataEF.Models.VManifest.CustomsData
                {
                    sequenceNumber = gi.TransportDocumentData_CustomsData.Count + 1
                };
                gi.TransportDocumentData_CustomsData.Add(c);

                // Every entry shares the export MRN of the whole record, so the items differ only
                // in their declaration goods item number.
                c.MRN = vystup.ExportOperation_MRN;
                c.declarationGoodsItemNumber = item.declarationGoodsItemNumber;
            }
            return d;
        }
    }
}
