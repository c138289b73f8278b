/*
 * Imports one export-exit record from a UPS shipment XML held in the shared static `doc`, picking
 * the declaration by the shared `declarationIndex`. It requires a CRN and an MRN and stops with an
 * error if either is missing. Otherwise it fills a `VystupData` with state, owner, name and buyer
 * address, converts it to a `VVystup` entity, and copies more customs codes onto the entity. If a
 * stored export document already carries the same CRN, the new XML is merged into it and saved;
 * otherwise a new document is added. Either way the app server is told the document list changed,
 * and `importDoc` becomes true only after all of this has run.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml;
using ZallaDor;
using ZallaDor.Ncts.Klient;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.ReferenceTables;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.DokladyCommon;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.Klient.Cedule;
using SecureBlackbox.XMLSecurity;
using ZallaDor.Ncts.Klient.JCAdapter;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Jalrarix;
using ZallaDor.PostLine.DataEF;
using static ZallaDor.PostLine.DataEF.Queries;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Klient.Schenker;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Asn1.Cms;
using MessagingToolkit.QRCode.Codec;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.X509;
using System.Drawing.Imaging;
using QRCoder;
using ZXing.OneD;
using ZXing.QrCode;
using ZXing;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZXing.Common;
using System.Windows.Media.Animation;
using DevExpress.Utils;
using System.Xml.Linq;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraPrinting;
using ZXing.Rendering;
using ZavazkyNCTS;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        #region Vstup UPS
        /// <summary>
        /// Works only through shared static state (`doc`, `declarationIndex`, `CRN`, `userId`,
        /// contact fields, `db`). `importDoc` is cleared first and set again only on the last line,
        /// so an early return or an exception leaves it false.
        /// </summary>
        private static void ImportVystupUPSDoc()
        {
            commodityHeaderLine = "00000";
            importDoc = false;

            XmlNode shipment = doc.SelectSingleNode("Shipment");
            // `declarationIndex` is spliced into the XPath, and XPath positions start at 1, so 1
            // selects the first Declaration. The predicate keeps the reference number whose Type
            // child is "CRN". The result goes into the shared `CRN` field, which later serves as
            // the lookup key for an existing document.
            CRN = (String)GetDocValue(shipment, "Declarations/Declaration[" + declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"CRN\"]/Number", "CRN");
            // A missing or empty CRN aborts before anything is created or saved.
            if (CRN == null || CRN == "")
            {
                ErrAdd("CRN empty");
                return;
            }
            String mrn = (String)GetDocValue(shipment, "Declarations/Declaration[" + declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"MRN\"]/Number", "MRN");
            // The MRN check works the same way, and the same MRN is later written to both H01 and
            // ExportOperation_MRN.
            if (mrn == null || mrn == "")
            {
                ErrAdd("MRN empty");
                return;
            }

            VystupData vd = new VystupData(cis);
            vd.Stav = VystupStav.Zaevidovano;
            vd.PredchoziStav = VystupStav.Virtualni;
            vd.VlastnikId = userId;
            vd.VlastnikPracoviste = userWorkplace;
            // ExportPort supplies both the name prefix here and the `SetDoprByCU` call further
            // down.
            String fozPop = (String)GetDocValue(shipment, "Declarations/Declaration[" + declarationIndex + "]/ExportPort", "ExportPort");
            // The name is the prefix, a space, then ShipmentNumber.
            vd.Nazev = GetDocNamePrefix(fozPop) + " " + (String)GetDocValue(shipment, "ShipmentNumber", "H06");

            String importCountry = (String)GetDocValue(shipment, "ImportCountry", "ImportCountry");
            String serviceLevel = (String)GetDocValue(shipment, "ServiceLevel", "ServiceLevel");
            // For non-SCS imports with ImportCountry GB or GG and ServiceLevel "68", the
            // export-port prefix is replaced by "GBR". For example, shipment number "123" gives
            // the name "GBR 123".
            if (!isSCS)
            {
                if (importCountry == "GB" || importCountry == "GG")
                {
                    if (serviceLevel == "68")
                        vd.Nazev = "GBR " + (String)GetDocValue(shipment, "ShipmentNumber", "H06");
                }
            }

            vd.H01 = mrn;
            vd.H60 = "UPS";
            // H30 is always the import day, not a date read from the XML.
            vd.H30 = DateTime.Today;
            vd.QDOR07 = (CeleCislo)GetDocValue(shipment, "Declarations/Declaration[" + declarationIndex + "]/AtBorderTransportMode", "QDOR07");
            vd.COPEX01 = (String)GetDocValue(shipment, "Declarations/Declaration[" + declarationIndex + "]/DestinationCustomsOffice", "COPEX01");
            // Each customs code is found by its CustomCodeType. When the node is absent, the field
            // keeps whatever value the new object had.
            XmlNode shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SID\"]");
            if (shipmentAddress != null)
            {
                vd.IdSubjektu = (String)GetDocValue(shipmentAddress, "CustomCodeValue", "IdSubjektu");
            }
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"COE\"]");
            if (shipmentAddress != null)
            {
                vd.H78 = (String)GetDocValue(shipmentAddress, "CustomCodeValue", "H78");
            }
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SID\"]");
            if (shipmentAddress != null)
            {
                vd.IdSubjektu = (String)GetDocValue(shipmentAddress, "CustomCodeValue", "IdSubjektu");
            }
            // Only the address whose CustomerType is "BY" fills the TLA fields; with no such node
            // they stay unset.
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"BY\"]");
            if (shipmentAddress != null)
            {
                vd.TLA01 = (String)GetDocValue(shipmentAddress, "Name", "TLA01");
                vd.TLA02 = (String)GetDocValue(shipmentAddress, "LineOne", "TLA02");
                vd.TLA03 = (String)GetDocValue(shipmentAddress, "Postal", "TLA03");
                vd.TLA04 = (String)GetDocValue(shipmentAddress, "City", "TLA04");
                vd.TLA05 = (String)GetDocValue(shipmentAddress, "Country", "TLA05");
                vd.TLA07 = (String)GetDocValue(shipmentAddress, "ExternalReferanceNumber", "TLA07");
            }

            SetDoprByCU(vd, fozPop);

            // From here on, values are written to the EF entity rather than to `vd`, so they are
            // not part of the `ToEFC` conversion.
            VVystup vystup = ConvertVystup.ToEFC(vd, db, false);
            // Storing the CRN in Metadata_Info is what lets `DocUUIDByInfo` below recognise a
            // re-import of the same declaration.
            vystup.Metadata_Info = CRN;
            vystup.Metadata_Aktivni = true;
            vystup.Metadata_VlastnikId = userId;
            vystup.Metadata_VlastnikPracoviste = userWorkplace;
            vystup.Metadata_NaposledyUpraveno = DateTime.Now;
            // Only the presence of a QRS brokerage event matters; the node's content is never
            // read.
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/BrokerageEvents/BrokerageEvent[EventType=\"QRS\"]");
            if (shipmentAddress != null)
            {
                vystup.Metadata_Info3 = "QRS";
            }

            vystup.Declarant_ContactPerson_name = contactPersonName;
            vystup.Declarant_ContactPerson_phoneNumber = contactPersonPhoneNumber;
            vystup.Declarant_ContactPerson_eMailAddress = contactPersonEmail;

            vystup.ExportOperation_MRN = mrn;
            // The arrival notification time is the moment of import.
            vystup.ExportOperation_arrivalNotificationDateAndTime = DateTime.Now;
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"PAA\"]");
            if (shipmentAddress != null)
            {
                vystup.ExportOperation_arrivalNotificationPlace = (String)GetDocValue(shipmentAddress, "CustomCodeValue", "XXXXX");
            }

            vystup.GoodsShipment_Consignment_referenceNumberUCR = (String)GetDocValue(shipment, "ShipmentNumber", "H06");
            // Starting from an empty string means one N740 transport document is always added. Its
            // reference number stays "" when no package has LeadIndicator "1".
            String transportDocType = "";
            shipmentAddress = shipment.SelectSingleNode("Packages/Package[LeadIndicator=\"1\"]");
            if (shipmentAddress != null)
            {
                transportDocType = (String)GetDocValue(shipmentAddress, "PackageTrackingNumber", "XXXXX");
            }
            // The list is created when the conversion left it null, so the Add below cannot hit a
            // null collection.
            if (vystup.GoodsShipment_Consignment_TransportDocument == null)
                vystup.GoodsShipment_Consignment_TransportDocument = new List<TransportDocument>();
            vystup.GoodsShipment_Consignment_TransportDocument.Add(new TransportDocument() { sequenceNumber = 1, type = "N740", referenceNumber = transportDocType });
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"OCC\"]");
            if (shipmentAddress != null)
            {
                vystup.GoodsShipment_Consignment_ExitCarrier_identificationNumber = (String)GetDocValue(shipmentAddress, "CustomCodeValue", "XXXXX");
            }
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"CPN\"]");
            if (shipmentAddress != null)
            {
                vystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_name = (String)GetDocValue(shipmentAddress, "CustomCodeValue", "XXXXX");
            }
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"CPP\"]");
            if (shipmentAddress != null)
            {
                vystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber = (String)GetDocValue(shipmentAddress, "CustomCodeValue", "XXXXX");
            }
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"TLG\"]");
            if (shipmentAddress != null)
            {
                vystup.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = (String)GetDocValue(shipmentAddress, "CustomCodeValue", "XXXXX");
            }
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"IQL\"]");
            if (shipmentAddress != null)
            {
                vystup.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = (String)GetDocValue(shipmentAddress, "CustomCodeValue", "XXXXX");
            }
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"LNA\"]");
            if (shipmentAddress != null)
            {
                vystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = (String)GetDocValue(shipmentAddress, "CustomCodeValue", "XXXXX");
            }
            // The VDH value is split on underscores as type_identification_nationality. For
            // "10_ABC123_CZ" the type is 10, the number "ABC123" and the nationality "CZ". With
            // only one underscore, as in "10_ABC", just the type is set and the remainder is
            // dropped. A non-numeric first part makes `Convert.ToInt32` throw.
            String activeBorderTransport = "";
            shipmentAddress = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"VDH\"]");
            if (shipmentAddress != null)
            {
                activeBorderTransport = (String)GetDocValue(shipmentAddress, "CustomCodeValue", "XXXXX");
            }
            if (activeBorderTransport.IndexOf("_") >= 0)
            {
                vystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = Convert.ToInt32(activeBorderTransport.Substring(0, activeBorderTransport.IndexOf("_")));
                activeBorderTransport = activeBorderTransport.Substring(activeBorderTransport.IndexOf("_") + 1);
                if (activeBorderTransport.IndexOf("_") >= 0)
                {
                    vystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = activeBorderTransport.Substring(0, activeBorderTransport.IndexOf("_"));
                    vystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = activeBorderTransport.Substring(activeBorderTransport.IndexOf("_") + 1);
                }
            }

            // `Guid.Empty` means no stored export document has this CRN, which leads to the add
            // branch.
            Guid existujiciUUID = DocUUIDByInfo(vystup.Metadata_Info, TypDokladu.V);
            if (existujiciUUID != Guid.Empty)
            {
                // aktualizujeme
                var dbContext = GetNewDbContext();
                // The stored document is loaded into its own fresh context, and the `SaveChanges`
                // call below commits that context.
                var existujiciVystup = VVystupGet(existujiciUUID, dbContext, true, true);
                // Both entities are turned into XML so that `UpdateOriginalXml` can merge the new
                // root into the stored root in place. The merged XML is then read back into the
                // loaded entity.
                XDocument documentFromMsg = XDocument.Parse(existujiciVystup.ToXml());
                XDocument documentNew = XDocument.Parse(vystup.ToXml());
                // update původního xml z existujícího dokladu novými daty
                var zpravaTDD = new ZpravaZGrcVyvoz();
                zpravaTDD.UpdateOriginalXml(documentFromMsg.Document.Root, documentNew.Document.Root);
                // `DisableFormatting` serialises the merged tree without added indentation before
                // it is parsed back.
                existujiciVystup = VVystup_ToXmlExtension.VVystupFromXml(documentFromMsg.ToString(SaveOptions.DisableFormatting), existujiciVystup);
                existujiciVystup.Metadata_NaposledyUpraveno = DateTime.Now; // datum poslední změny

                SaveChanges(dbContext);
                // The update branch reports `TypOperace.Uprava` with the existing ID, while the
                // add branch reports `Pridani` with the ID that `DocAdd` returns.
                appServer.RaiseDocListInvalid(existujiciVystup.ID, TypOperace.Uprava, TypDokladu.V, -1, string.Empty, string.Empty, false);
            }
            else
            {
                // přidáme
                // pokud je vše v pořádku, uložíme do databáze            
                int newID = DocAdd(vystup, TypDokladu.V);
                appServer.RaiseDocListInvalid(newID, TypOperace.Pridani, TypDokladu.V, -1, string.Empty, string.Empty, false);
            }
            // This line is reached only when both identifiers were present and the save or add
            // finished without an exception.
            importDoc = true;
        }
        #endregion
    }
}
