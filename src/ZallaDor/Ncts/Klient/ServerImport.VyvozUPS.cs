/*
 * Reads one declaration, chosen by the shared declarationIndex, from the shipment XML in the
 * shared doc and maps its header, parties, transport, delivery, transaction and commodity lines
 * into a VyvozData object. ConvertVyvoz.ToEFC then turns that object into a VVyvoz entity. For
 * non-SCS input, further fields are set directly on the entity, including a second pass over the
 * commodity headers for the goods items. If an export document with the same CRN already exists,
 * the new data is merged into its stored XML and saved; otherwise a new document is added, and
 * appServer is notified either way. importDoc stays false unless the method reaches its last line.
 */
using Common;
using ZallaDor.Ncts.Klient;
using DevExpress.XtraPrinting.Native;
using ExportImportBridge;
using ZallaDor.Ncts.Klient;
using IModule;
using ZallaDor.Common;
using ZallaDor.Ncts.ActualNcts;
using ZallaDor.Ncts.Klient.CommonParts;
using ZallaDor.Ncts.Klient.DovozCommon;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.Ciselniky;
using ZallaDor.PostLine.DataEF.Models.TBO;
using ZallaDor.PostLine.DataEF.Models.TDD;
using ZallaDor.PostLine.DataEF.Models.VDO;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Services.Utilities;
using ZallaDor.Ncts.Klient;
using ObreTia;
using SecureBlackbox.XML;
using SecureBlackbox.XMLSecurity;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using TextReader = System.IO.TextReader;
using GC = ZallaDor.Ncts.Klient.Vyvoz.GC;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        /// <summary>
        /// statusType and statusValue are used only to decide isMrn. Everything else comes from
        /// shared static state: doc, declarationIndex, isSCS, cis, db, the user and contact-person
        /// fields, and appServer.
        /// </summary>
        private static void ImportVyvozUPSDoc(string statusType = null, string statusValue = null)
        {
            // Cleared first so that the early return on a missing CRN, or any exception, leaves
            // importDoc false.
            importDoc = false;
            // Placeholder line value for the header-level reads. Inside the commodity loop it is
            // replaced by each header's LineNumber.
            commodityHeaderLine = "00000";
            XmlNode itemShipment = doc.SelectSingleNode("Shipment");
            // XPath positional predicates are 1-based, so declarationIndex 1 selects the first
            // Declaration element. The CRN becomes Metadata_Info later and is the key used to find
            // an existing export document.
            CRN = (string)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"CRN\"]/Number", "CRN");
            // Without a CRN nothing is built or saved. The error is recorded and importDoc remains
            // false.
            if (CRN == null || CRN == "")
            {
                ErrAdd("CRN empty");
                return;
            }
            XmlNode item;

            // All three conditions must hold. For example, a CRN containing "-X-" with ("CT",
            // "T2") gives true, and the same CRN with ("CT", "AB") gives false. When true,
            // MoveTransportDocumentToHeader runs on the entity just before it is saved, in both
            // the update and the add branch.
            bool isMrn = CRN.Contains("-X-") && statusType == "CT" && (statusValue == "HV" || statusValue == "T2");
            // The new object starts in the NacteniZPevnehoDisku state with Nejake as its previous
            // state, and is owned by the current user and workplace.
            VyvozData vyvozData = new VyvozData(cis);
            vyvozData.Stav = VyvozStav.NacteniZPevnehoDisku;
            vyvozData.PredchoziStav = VyvozStav.Nejake;
            vyvozData.VlastnikId = userId;
            vyvozData.VlastnikPracoviste = userWorkplace;
            vyvozData.H06 = (string)GetDocValue(itemShipment, "ShipmentNumber", "H06");
            // The export port is used twice: for the non-SCS name prefix and as input to
            // SetDoprByCU.
            string s = (string)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                + "]/ExportPort", "ExportPort");
            // For SCS the name is the WHS comment text, or empty if there is none. Otherwise it is
            // the port prefix, a space and the shipment number.
            if (isSCS)
            {
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/Comments/Comment[CommentType = 'WHS']");
                vyvozData.Nazev = item != null ? (string)GetDocValue(item, "CommentText", "Nazev") : "";
            }
            else vyvozData.Nazev = GetDocNamePrefix(s) + " " + vyvozData.H06;

            string importCountry = (string)GetDocValue(itemShipment, "ImportCountry", "ImportCountry");
            string serviceLevel = (string)GetDocValue(itemShipment, "ServiceLevel", "ServiceLevel");

            // This condition is recomputed as isGB before SetDoprByCU. In that case the name "GBR
            // " plus H06 replaces the port-based name.
            if (!isSCS && (importCountry == "GB" || importCountry == "GG") && serviceLevel == "68")
                vyvozData.Nazev = "GBR " + vyvozData.H06;

            if (isSCS)
            {
                // The PZN comment text is appended directly after the shipment number, without a
                // separator.
                vyvozData.Poznamka = vyvozData.H06 != null ? vyvozData.H06 : "";
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/Comments/Comment[CommentType=\"PZN\"]");
                if (item != null) vyvozData.Poznamka += (string)GetDocValue(item, "CommentText", "Poznamka");
            }

            string tmpH03 = (string)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                + "]/EntryType", "H03");
            // EntryType must be exactly three characters. For example, "ABC" gives H03A "AB" and
            // H03B "C". Any other length, or null, only records an error, and the import goes on
            // with H03A and H03B unset.
            if (tmpH03 == null || tmpH03.Length != 3) ErrAdd("H03 range");
            else
            {
                vyvozData.H03A = tmpH03.Substring(0, 2);
                vyvozData.H03B = tmpH03.Substring(2, 1);
            }
            // For SCS, KodoveCislo is the CNE code value. For non-SCS it becomes "UO" only when
            // there is no NSP code; otherwise it keeps the VyvozData default.
            if (isSCS)
            {
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/CustomsCodes/CustomsCode[CustomCodeType=\"CNE\"]");
                if (item != null) vyvozData.KodoveCislo = (string)GetDocValue(item, "CustomCodeValue", "KodoveCislo");
            }
            else
            {
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/CustomsCodes/CustomsCode[CustomCodeType=\"NSP\"]");
                if (item == null) vyvozData.KodoveCislo = "UO";
            }
            vyvozData.H09 = (string)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                + "]/ExportCountry", "H09");
            vyvozData.H04 = (string)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                + "]/DestinationCountry", "H04");
            // The destination country is passed through StateCodeTransform before it is stored.
            vyvozData.H04 = StateCodeTransform(vyvozData.H04);
            // H25 is 0 unless, for SCS, any commodity entry has a CTN reference number, in which
            // case it is 1.
            vyvozData.H25 = (CeleCislo)0;
            if (isSCS)
            {
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CommodityHeaders/CommodityHeader" + "/CommodityEntries/CommodityEntry/CommodityReferenceNumbers"
                + "/CommodityReferenceNumber[FormType=\"CTN\"]");
                if (item != null) vyvozData.H25 = (CeleCislo)1;
            }

            // A failed read or conversion of InlandTransportMode is swallowed and leaves H17
            // unchanged. The AtBorderTransportMode read below has no such guard.
            try
            {
                vyvozData.H17 = (CeleCislo)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/InlandTransportMode", "H17");
            }
            catch
            {
            }
            vyvozData.H17H = (CeleCislo)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                + "]/AtBorderTransportMode", "H17");
            // H40 is always "CS", whatever the input.
            vyvozData.H40 = "CS";
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CustomsCodes/CustomsCode[CustomCodeType=\"COD\"]");
            // Each customs code type below is copied only when present: COD to H15, SID to
            // IdSubjektu, SRN to both ZJP02 and CisloJednacihoPovoleni, LGD to H07, REP to H16N
            // and SCI to H12.
            if (item != null)
                vyvozData.H15 = (string)GetDocValue(item, "CustomCodeValue", "H15");
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SID\"]");
            if (item != null)
                vyvozData.IdSubjektu = (string)GetDocValue(item, "CustomCodeValue", "IdSubjektu");
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SRN\"]");
            if (item != null)
            {
                vyvozData.ZJP02 = (string)GetDocValue(item, "CustomCodeValue", "ZJP02");
                vyvozData.CisloJednacihoPovoleni = vyvozData.ZJP02;
            }
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CustomsCodes/CustomsCode[CustomCodeType=\"LGD\"]");
            if (item != null)
                vyvozData.H07 = (string)GetDocValue(item, "CustomCodeValue", "H07");
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CustomsCodes/CustomsCode[CustomCodeType=\"NSP\"]");
            // H65 is the inverse of the NSP code's presence: 1 when the code is absent, 0 when it
            // is present.
            vyvozData.H65 = (CeleCislo)(item == null ? 1 : 0);
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CustomsCodes/CustomsCode[CustomCodeType=\"REP\"]");
            if (item != null)
                vyvozData.H16N = (string)GetDocValue(item, "CustomCodeValue", "H16N");
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SCI\"]");
            if (item != null)
                vyvozData.H12 = (string)GetDocValue(item, "CustomCodeValue", "H12");
            // The default is null for SCS and "H" otherwise. An FMP code overrides it in both
            // cases.
            if (isSCS) vyvozData.H13 = null;
            else vyvozData.H13 = "H";
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CustomsCodes/CustomsCode[CustomCodeType=\"FMP\"]");
            if (item != null)
                vyvozData.H13 = (string)GetDocValue(item, "CustomCodeValue", "H13");

            // Representative data is filled whenever H16N is not "1", which includes a missing REP
            // code (null). REP01 is the logged-in user's name. The address fields come from the BY
            // party only if one exists.
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/ShipmentAddresses/ShipmentAddress" + "[CustomerType=\"BY\"]");
            if (vyvozData.H16N != "1")
            {
                vyvozData.REP01 = userName;
                vyvozData.REP02 = "celní deklarant";

                if (item != null)
                {
                    vyvozData.REP01N = (string)GetDocValue(item, "Name", "REP01N");
                    vyvozData.REP02N = (string)GetDocValue(item, "LineOne", "REP02N");
                    vyvozData.REP03N = (string)GetDocValue(item, "Postal", "REP03N");
                    vyvozData.REP04N = (string)GetDocValue(item, "City", "REP04N");
                    vyvozData.REP05N = (string)GetDocValue(item, "Country", "REP05N");
                    vyvozData.REP07N = (string)GetDocValue(item, "ExternalReferanceNumber", "REP07N");
                }
            }
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/ShipmentAddresses/ShipmentAddress" + "[CustomerType=\"C\"]");
            if (item != null)
            {
                vyvozData.TDKL01 = (string)GetDocValue(item, "Name", "TDKL01");
                vyvozData.TDKL02 = (string)GetDocValue(item, "LineOne", "TDKL02");
                vyvozData.TDKL03 = (string)GetDocValue(item, "Postal", "TDKL03");
                vyvozData.TDKL04 = (string)GetDocValue(item, "City", "TDKL04");
                vyvozData.TDKL05 = (string)GetDocValue(item, "Country", "TDKL05");
                vyvozData.TDKL07 = (string)GetDocValue(item, "ExternalReferanceNumber", "TDKL07");
            }
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/ShipmentAddresses/ShipmentAddress" + "[CustomerType=\"S\"]");
            if (item != null)
            {
                vyvozData.TE01 = (string)GetDocValue(item, "Name", "TE01");
                vyvozData.TE02 = (string)GetDocValue(item, "LineOne", "TE02");
                vyvozData.TE03 = (string)GetDocValue(item, "Postal", "TE03");
                vyvozData.TE04 = (string)GetDocValue(item, "City", "TE04");
                vyvozData.TE05 = (string)GetDocValue(item, "Country", "TE05");
                vyvozData.TE07 = (string)GetDocValue(item, "ExternalReferanceNumber", "TE07");
            }
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/ShipmentAddresses/ShipmentAddress" + "[CustomerType=\"I\"]");
            if (item != null)
            {
                vyvozData.TCE01 = (string)GetDocValue(item, "Name", "TCE01");
                vyvozData.TCE02 = (string)GetDocValue(item, "LineOne", "TCE02");
                vyvozData.TCE03 = (string)GetDocValue(item, "Postal", "TCE03");
                vyvozData.TCE04 = (string)GetDocValue(item, "City", "TCE04");
                vyvozData.TCE05 = (string)GetDocValue(item, "Country", "TCE05");
                vyvozData.TCE05 = StateCodeTransform(vyvozData.TCE05);
            }
            // COEXIT01 comes from DestinationCustomsOffice, while COEXP01 comes from the COE
            // customs code.
            vyvozData.COEXIT01 = (string)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/DestinationCustomsOffice", "COEXIT01");
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CustomsCodes/CustomsCode[CustomCodeType=\"COE\"]");
            if (item != null)
                vyvozData.COEXP01 = (string)GetDocValue(item, "CustomCodeValue", "COEXP01");
            if (isSCS) SetDoprSCS(vyvozData, itemShipment);
            else
            {
                // isSCS is always false in this branch, so this is the same GB/GG plus service
                // level 68 test used for the name.
                bool isGB = !isSCS && (importCountry == "GB" || importCountry == "GG") && serviceLevel == "68";
                SetDoprByCU(vyvozData, s, isGB);
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/CommodityHeaders/CommodityHeader" + "/CommodityEntries/CommodityEntry"
                    + "[TariffProcedure=\"2100000\"]");
                XmlNode item2 = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/CommodityHeaders/CommodityHeader" + "/CommodityEntries/CommodityEntry"
                    + "[TariffProcedure=\"2300000\"]");
                // If any commodity entry uses tariff procedure 2100000 or 2300000, the DOPRH
                // entries set by SetDoprByCU are removed.
                if (item != null || item2 != null)
                {
                    vyvozData.DOPRH.Clear();
                }
                // Checked after the tariff-procedure test, so a CCR code always ends with exactly
                // one SBS entry in DOPRH and one in QSPV.
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/CustomsCodes/CustomsCode[CustomCodeType=\"CCR\"]");
                if (item != null)
                {
                    vyvozData.DOPRH.Clear();
                    vyvozData.DOPRH.Add(new HDOPRH("SBS", ""));
                    vyvozData.QSPV.Clear();
                    vyvozData.QSPV.Add(new QSPV("SBS", "CS", ""));
                }
            }
            // DODP01 stores the decoded delivery term. The raw DeliveryTerm is read again further
            // down to choose how the entity's delivery terms are filled.
            vyvozData.DODP01 = DecodeDODP01((string)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                + "]/DeliveryTerm", "DODP01xxx"));
            vyvozData.DODP02 = (string)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/DeclarationCity", "DODP02");
            vyvozData.DODP03 = (CeleCislo)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                + "]/FreightPaymentLocation", "DODP03");
            vyvozData.TRAN01 = (string)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/OriginalValueCurrency", "TRAN01");
            vyvozData.TRAN02 = (DesetinneCislo)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                + "]/OriginalValueAmount", "TRAN02");
            vyvozData.TRAN03 = (DesetinneCislo)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                + "]/ExchangeRate", "TRAN03");
            vyvozData.TRAN04 = (CeleCislo)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                + "]/NatureOfTransaction", "TRAN04");
            // CRES02 is fixed to "A3". The date in CRES03 is relative to today.
            vyvozData.CRES02 = "A3";
            // For SCS the PVD code value is a day count. For example, a value of 5 gives today
            // plus 5 days, and without PVD CRES03 stays unset. Non-SCS always gets today plus 10
            // days.
            if (isSCS)
            {
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/CustomsCodes/CustomsCode[CustomCodeType=\"PVD\"]");
                if (item != null)
                    vyvozData.CRES03 = (Datum)DateTime.Today.AddDays((long)(CeleCislo)GetDocValue(item,
                        "CustomCodeValue", "DODP03"));
            }
            else vyvozData.CRES03 = (Datum)DateTime.Today.AddDays(10);

            // COI goes to COCON01. The CCR code that already drove the transport entries above is
            // also stored as CCR02.
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CustomsCodes/CustomsCode[CustomCodeType=\"COI\"]");
            if (item != null)
                vyvozData.COCON01 = (string)GetDocValue(item, "CustomCodeValue", "COCON01");
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/CustomsCodes/CustomsCode[CustomCodeType=\"CCR\"]");
            if (item != null)
                vyvozData.CCR02 = (string)GetDocValue(item, "CustomCodeValue", "CCR02");
            // SetRHU must run before the commodity loop, because the loop and SetQRHU both test
            // RHU04.
            SetRHU(vyvozData, itemShipment);
            // GH and COSUP are emptied and GH is rebuilt in the loop. G is not cleared; existing G
            // entries are reused by position.
            vyvozData.GH.Clear();
            vyvozData.COSUP.Clear();
            // QPackage sums the net masses that are set, for the SCS freight split. k counts the
            // headers and ends up as H43.
            decimal QPackage = 0;
            int k = 0;
            // Headers are processed in LineNumber order, compared as a number, so "9" sorts
            // before "10". The EF loop further down uses the
            // same ordering, so its goods items line up with these G items by index.
            foreach (var itemCommodityHeader in itemShipment.SelectNodes("Declarations/Declaration["
                + declarationIndex.ToString() + "]/CommodityHeaders/CommodityHeader").Cast<XmlNode>()
                .OrderBy(x => GetIntDocValue(x, "LineNumber")))
            {
                // From here on commodityHeaderLine holds the current header's LineNumber, not the
                // placeholder.
                commodityHeaderLine = (string)GetDocValue(itemCommodityHeader, "LineNumber", "LineNumber");
                k++;
                G g;
                // The k-th header reuses G at index k-1 if it exists, otherwise it appends a new
                // G. G01 is always the 1-based position k, whatever the LineNumber values are.
                if (vyvozData.G.Count >= k) g = (G)vyvozData.G[k - 1];
                else
                {
                    g = new G();
                    vyvozData.G.Add(g);
                }
                g.G01 = (CeleCislo)k;
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry" + "/Comments/Comment"
                    + "[CommentType=\"CLD\"]");
                if (item != null)
                {
                    g.G04 = (string)GetDocValue(item, "CommentText", "G04");
                }
                g.G21 = (string)GetDocValue(itemCommodityHeader,
                    "CommodityEntries/CommodityEntry" + "/OriginCountry", "G21");
                string tarifProcedure = (string)GetDocValue(itemCommodityHeader,
                    "CommodityEntries/CommodityEntry" + "/TariffProcedure", "G23G24G25");
                // A 7-character procedure is split 2/2/3. For example, "2100000" gives G23 "21",
                // G24 "00" and G25 "000". Any other length records an error and leaves these three
                // fields unchanged.
                if (tarifProcedure != null && tarifProcedure.Length == 7)
                {
                    g.G23 = tarifProcedure.Substring(0, 2);
                    g.G24 = tarifProcedure.Substring(2, 2);
                    g.G25 = tarifProcedure.Substring(4, 3);
                }
                else ErrAdd("G23 format");
                // G27 is raised further down by this item's share of the local freight.
                g.G27 = (DesetinneCislo)GetDocValue(itemCommodityHeader,
                    "CommodityEntries/CommodityEntry" + "/StatisticalValue", "G27");
                g.GZB01 = (string)GetDocValue(itemCommodityHeader, "CommodityEntries/CommodityEntry" + "/TariffNumber", "GZB01X");
                // The NWQ quantity is taken first, and an NWG comment overrides it. Only a set G08
                // is added to QPackage.
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity" + "[FunctionCode=\"NWQ\"]");
                if (item != null) g.G08 = (DesetinneCislo)GetDocValue(item, "Quantity", "G08");
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry" + "/Comments/Comment"
                    + "[CommentType=\"NWG\"]");
                if (item != null) g.G08 = (DesetinneCislo)GetDocValue(item, "CommentText", "G08");
                if (g.G08.IsSet) QPackage += (decimal)g.G08;
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry" + "/LineQuantities/LineQuantity"
                    + "[FunctionCode=\"GWQ\"]");
                if (item != null)
                    g.G06 = (DesetinneCislo)GetDocValue(item, "Quantity", "G06");
                // License numbers E1, E2, N1, N2 and N3 map in turn to GZB03 through GZB07, each
                // taking the LicenseCode.
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry" + "/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'E1']");
                if (item != null) g.GZB03 = (string)GetDocValue(item, "LicenseCode", "GZB03");
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry" + "/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'E2']");
                if (item != null) g.GZB04 = (string)GetDocValue(item, "LicenseCode", "GZB04");
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry" + "/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'N1']");
                if (item != null) g.GZB05 = (string)GetDocValue(item, "LicenseCode", "GZB05");
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry" + "/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'N2']");
                if (item != null) g.GZB06 = (string)GetDocValue(item, "LicenseCode", "GZB06");
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry" + "/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'N3']");
                if (item != null) g.GZB07 = (string)GetDocValue(item, "LicenseCode", "GZB07");
                // G26 is set in three steps, and the order matters. First the PRI quantity is
                // taken, falling back to G08 when it is zero or unset. Then a GRM comment
                // overrides it. Finally, for non-SCS, a PRI unit of KGM or KGS clears G26, even
                // when it came from GRM.
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry"
                        + "/LineQuantities/LineQuantity" + "[FunctionCode=\"PRI\"]");
                if (item != null)
                {
                    g.G26 = (DesetinneCislo)GetDocValue(item, "Quantity", "G26");
                    if (!g.G26.IsSet || g.G26 == 0)
                        if (g.G08.IsSet)
                            g.G26 = g.G08;
                }
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry" + "/Comments/Comment"
                    + "[CommentType=\"GRM\"]");
                if (item != null) g.G26 = (DesetinneCislo)GetDocValue(item, "CommentText", "G26");
                if (!isSCS)
                {
                    item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry" + "/LineQuantities/LineQuantity"
                    + "[FunctionCode=\"PRI\"]");
                    if (item != null)
                    {
                        string strPRIMeasure = (string)GetDocValue(item, "UnitOfMeasure", "XXXXX");
                        if (strPRIMeasure == "KGM" || strPRIMeasure == "KGS") g.G26 = default(DesetinneCislo);
                    }
                }
                // PMR marks are used only when a PKG quantity exists. The first GP is created or
                // reused and receives marks, unit and count. For SCS, GP01 is overwritten after
                // the loop.
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry"
                    + "/CustomsCodes/CustomsCode" + "[CustomCodeType='PMR' and ParentType='CL']");
                string strPMR = "";
                if (item != null) strPMR = (string)GetDocValue(item, "CustomCodeValue", "GP01");
                item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry" + "/LineQuantities/LineQuantity"
                    + "[FunctionCode=\"PKG\"]");
                if (item != null)
                {
                    GP gp = new GP("", "", 0, 0);
                    if (g.GP.Count > 0) gp = (GP)g.GP[0];
                    else g.GP.Add(gp);
                    gp.GP01 = strPMR;
                    gp.GP03 = (string)GetDocValue(item, "UnitOfMeasure", "GP03");
                    gp.GP04 = (CeleCislo)GetDocValue(item, "Quantity", "GP04");
                }
                // The EEA quantity and its unit are taken as GMJZ only for non-SCS.
                if (!isSCS)
                {
                    item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry"
                        + "/LineQuantities/LineQuantity" + "[FunctionCode=\"EEA\"]");
                    if (item != null)
                    {
                        g.GMJZ01 = (string)GetDocValue(item, "UnitOfMeasure", "GMJZ01");
                        g.GMJZ02 = (DesetinneCislo)GetDocValue(item, "Quantity", "GMJZ02");
                    }
                }
                if (isSCS)
                {
                    item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry"
                    + "/CommodityReferenceNumbers/CommodityReferenceNumber" + "[FormType=\"CTN\"]");
                    if (item != null)
                    {
                        // Each comma-separated piece becomes its own GC entry, exactly as written.
                        // For example, "A,B" adds "A" and "B".
                        string[] strCTNs = ((string)GetDocValue(item, "FormNumber", "#String")).Split(',');
                        foreach (string strCTN in strCTNs) g.GC.Add(new GC(strCTN));
                    }
                }
                // SetDOCS fills this item's document data from the same commodity header.
                SetDOCS(g, itemCommodityHeader);
                // Only when RHU04 is a positive number, each header appends one GH built from
                // tariff number, G04 and the PFR comment text (or "").
                if (vyvozData.RHU04.IsSet && (int)vyvozData.RHU04 > 0)
                {
                    //GH = Sin traffic pokud je RH04 vyplnena (pridat do GH i kdyz je duplicita s predchozi GH)
                    //GH03 lze specialne predat v komentari PFR
                    item = itemCommodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry"
                    + "/Comments/Comment[CommentType=\"PFR\"]");
                    string strGH03 = "";
                    if (item != null) strGH03 = (string)GetDocValue(item, "CommentText", "GH03");
                    vyvozData.GH.Add(new global::GH(g.GZB01, g.G04, strGH03));
                }
            }
            // SetQRHU runs once after all headers, under the same RHU04 > 0 condition as the GH
            // entries.
            if (vyvozData.RHU04.IsSet && (int)vyvozData.RHU04 > 0) SetQRHU(vyvozData, itemShipment);
            // Stays zero if LocalFreightAmount cannot be read or converted, because the exception
            // is swallowed.
            DesetinneCislo FreightAmount = DesetinneCislo.Zero;
            try
            {
                FreightAmount = (DesetinneCislo)GetDocValue(itemShipment, "Declarations/Declaration["
                    + declarationIndex.ToString() + "]" + "/LocalFreightAmount", "TRAN02");
            }
            catch
            {
            }
            // Each item's G27 becomes its value plus its freight share, rounded up with
            // Math.Ceiling, so even zero freight turns G27 into a whole number. Non-SCS example: 3
            // items, freight 10, G27 100 gives ceil(103.33) = 104 per item. Because each share is
            // rounded up, the shares together can exceed the freight amount.
            foreach (G g in vyvozData.G) //rozpocitani LocalFreight
            {
                // SCS example: G27 100, G08 2, QPackage 8, freight 40 gives 100 + 40 × 0.25 = 110.
                // Items without G08, or any item when QPackage is 0, keep G27 unchanged.
                if (isSCS)
                {
                    //rozepsat podle vahy : gv.G27 + ((gv.G08 / QPackage) * FreightAmount)
                    if (QPackage > 0 && g.G08.IsSet) g.G27 = (DesetinneCislo)Math.Ceiling((decimal)g.G27
                            + ((decimal)FreightAmount * ((decimal)g.G08 / QPackage)));
                }
                else
                {
                    //UPS rozepsat rovnomerne : gv.G27 + (FreightAmount / gv.G.Count)
                    g.G27 = (DesetinneCislo)Math.Ceiling((decimal)g.G27 + ((decimal)FreightAmount / (decimal)vyvozData.G.Count));
                }
            }
            // H43 is the number of headers processed. SetH44 is called after it and must run
            // before the SCS GP01 rewrite, which reads H44.
            vyvozData.H43 = (CeleCislo)k;
            vyvozData.SetH44();

            //scs 1/xxx-podlozky
            if (isSCS) foreach (var gv in vyvozData.G) foreach (var gpv in ((G)gv).GP) ((GP)gpv).GP01 = "1 - " + vyvozData.H44.ToString();
            // The conversion takes the filled VyvozData and the shared db. Metadata_Info receives
            // the CRN so that the lookup below can match earlier imports.
            VVyvoz vyvoz = ConvertVyvoz.ToEFC(vyvozData, db, false);
            vyvoz.Metadata_Info = CRN;
            vyvoz.Metadata_Aktivni = true;
            vyvoz.Metadata_VlastnikId = (long)userId;
            vyvoz.Metadata_VlastnikPracoviste = userWorkplace;
            // A QRS brokerage event on the declaration is recorded as "QRS" in Metadata_Info3.
            item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                + "]/BrokerageEvents/BrokerageEvent[EventType=\"QRS\"]");
            if (item != null)
                vyvoz.Metadata_Info3 = "QRS";
            // Declarant contact data comes from the shared contact-person fields and is set for
            // SCS and non-SCS alike.
            vyvoz.Declarant_ContactPerson_name = contactPersonName;
            vyvoz.Declarant_ContactPerson_phoneNumber = contactPersonPhoneNumber;
            vyvoz.Declarant_ContactPerson_eMailAddress = contactPersonEmail;
            if (!isSCS)
            {
                // The declaration type "EU" produced by the conversion is replaced with "EX".
                if (vyvoz.ExportOperation_declarationType == "EU") vyvoz.ExportOperation_declarationType = "EX";
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                        + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SEC\"]");
                // The SEC code value is converted to an integer security indicator.
                if (item != null) vyvoz.ExportOperation_security = (int)(CeleCislo)(string)GetDocValue(item, "CustomCodeValue", "XXXXX");
                string strTemp = (string)GetDocValue(itemShipment, "Declarations/Declaration[" + declarationIndex.ToString()
                        + "]/InlandTransportMode", "XXXXX");
                // An empty or "NUL" InlandTransportMode leaves the consignment's inland mode null.
                if (string.IsNullOrEmpty(strTemp) || strTemp == "NUL") vyvoz.GoodsShipment_Consignment_inlandModeOfTransport = null;
                string strDODP01 = (string)GetDocValue(itemShipment, "Declarations/Declaration["
                        + declarationIndex.ToString() + "]/DeliveryTerm", "DODP01xxx");
                // "X" keeps only a text, which is the declaration city. For a value found in
                // "1,2,E,F" by substring search, location and country come from the declaration
                // city and country. Any other value takes the declaration city with the
                // destination country.
                if (strDODP01 == "X") //pouze deklarace
                {
                    vyvoz.GoodsShipment_DeliveryTerms_location = null;
                    vyvoz.GoodsShipment_DeliveryTerms_country = null;
                    vyvoz.GoodsShipment_DeliveryTerms_text = (string)GetDocValue(itemShipment, "Declarations/Declaration["
                        + declarationIndex.ToString() + "]/DeclarationCity", "XXXXX");
                }
                else if (strDODP01 != null && "1,2,E,F".IndexOf(strDODP01) >= 0) //dodaci podminky
                {
                    vyvoz.GoodsShipment_DeliveryTerms_location = (string)GetDocValue(itemShipment, "Declarations/Declaration["
                        + declarationIndex.ToString() + "]/DeclarationCity", "XXXXX");
                    vyvoz.GoodsShipment_DeliveryTerms_country = (string)GetDocValue(itemShipment, "Declarations/Declaration["
                        + declarationIndex.ToString() + "]/DeclarationCountry", "XXXXX");
                    vyvoz.GoodsShipment_DeliveryTerms_text = null;
                }
                else //destination
                {
                    vyvoz.GoodsShipment_DeliveryTerms_location = (string)GetDocValue(itemShipment, "Declarations/Declaration["
                        + declarationIndex.ToString() + "]/DeclarationCity", "XXXXX");
                    vyvoz.GoodsShipment_DeliveryTerms_country = (string)GetDocValue(itemShipment, "Declarations/Declaration["
                        + declarationIndex.ToString() + "]/DestinationCountry", "XXXXX");
                    vyvoz.GoodsShipment_DeliveryTerms_text = null;
                }
                // DPO is split on '_' and needs at least three parts. For example, "30_ABC123_CZ"
                // adds one entry with sequence 1, type 30, identification "ABC123" and nationality
                // "CZ". With fewer parts, the list stays empty.
                vyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Clear();
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                        + "]/CustomsCodes/CustomsCode[CustomCodeType=\"DPO\"]");
                if (item != null)
                {
                    string[] dptm = ((string)GetDocValue(item, "CustomCodeValue", "XXXXX")).Split('_');
                    if (dptm.Count() > 2)
                        vyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Add(new DepartureTransportMeans()
                        { sequenceNumber = vyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Count + 1,
                            typeOfIdentification = (int)(CeleCislo)dptm[0], identificationNumber = dptm[1], nationality = dptm[2] });
                    else vyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Clear();
                }
                // VDH uses the same three-part format for the active border transport means. With
                // fewer parts, those fields keep the values from the conversion.
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                        + "]/CustomsCodes/CustomsCode[CustomCodeType=\"VDH\"]");
                if (item != null)
                {
                    string[] vdh = ((string)GetDocValue(item, "CustomCodeValue", "XXXXX")).Split('_');
                    if (vdh.Count() > 2)
                    {
                        vyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = (int)(CeleCislo)vdh[0];
                        vyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = vdh[1];
                        vyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = vdh[2];
                    }
                }
                // The representative gets the same contact name and phone as the declarant, but no
                // e-mail.
                vyvoz.Representative_ContactPerson_name = contactPersonName;
                vyvoz.Representative_ContactPerson_phoneNumber = contactPersonPhoneNumber;
                // TLG, IQL and LNA fill the location-of-goods type, qualifier and authorisation
                // number, each only when present.
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                        + "]/CustomsCodes/CustomsCode[CustomCodeType=\"TLG\"]");
                if (item != null)
                    vyvoz.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = (string)GetDocValue(item, "CustomCodeValue", "XXXXX");
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                        + "]/CustomsCodes/CustomsCode[CustomCodeType=\"IQL\"]");
                if (item != null)
                    vyvoz.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = (string)GetDocValue(item, "CustomCodeValue", "XXXXX");
                item = itemShipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString()
                        + "]/CustomsCodes/CustomsCode[CustomCodeType=\"LNA\"]");
                if (item != null)
                    vyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = (string)GetDocValue(item, "CustomCodeValue", "XXXXX");
                // This second pass uses the same LineNumber ordering as the first loop, so the
                // n-th header pairs with the n-th goods item. Only the first goods item keeps the
                // consignment gross mass; all others get null.
                int goodsItemIndex = 0;
                foreach (var itemCommodityHeader in itemShipment.SelectNodes("Declarations/Declaration[" + declarationIndex.ToString()
                    + "]/CommodityHeaders/CommodityHeader").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "LineNumber")))
                {
                    GoodsItem gi = vyvoz.GoodsShipment_GoodsItem[goodsItemIndex];
                    if (goodsItemIndex == 0)
                        gi.Commodity_GoodsMeasure_grossMass = vyvoz.GoodsShipment_Consignment_grossMass;
                    else gi.Commodity_GoodsMeasure_grossMass = null;
                    SetVVyvozByComment(vyvoz, gi, itemCommodityHeader);
                    goodsItemIndex++;
                }
                // SetVVyvozRHU is the last entity adjustment and runs for non-SCS only.
                SetVVyvozRHU(vyvoz, itemShipment);
            }
            // Looks up an existing export document by CRN. If one is found it is updated; an empty
            // Guid means a new document is added.
            Guid guidExport = Queries.DocUUIDByInfo(vyvoz.Metadata_Info, TypDokladu.Export);
            if (guidExport != Guid.Empty)
            {
                // The stored entity is loaded in its own context. Both versions are serialized,
                // the new XML is merged into the original root, and the entity is rebuilt from the
                // merged XML before SaveChanges on that context.
                PostLineContext dbc = Queries.GetNewDbContext();
                VVyvoz updatedVyvoz = Queries.VVyvozGet(guidExport, dbc, true, true);
                XDocument xmlOriginal = XDocument.Parse(updatedVyvoz.ToXml());
                XDocument xmlNew = XDocument.Parse(vyvoz.ToXml());
                ZpravaZGrcVyvoz z = new ZpravaZGrcVyvoz();
                z.UpdateOriginalXml(xmlOriginal.Document.Root, xmlNew.Document.Root);
                updatedVyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(xmlOriginal.ToString(SaveOptions.DisableFormatting), updatedVyvoz);
                updatedVyvoz.Metadata_NaposledyUpraveno = DateTime.Now;
                // Applied to the rebuilt entity after the merge, so it acts on the merged data
                // before it is saved.
                if (isMrn)
                    MoveTransportDocumentToHeader(updatedVyvoz);
                Queries.SaveChanges(dbc);
                appServer.RaiseDocListInvalid(updatedVyvoz.ID, TypOperace.Edit, TypDokladu.Export, -1, "", "", false);
            }
            else
            {
                if (isMrn)
                    MoveTransportDocumentToHeader(vyvoz);
                // DocAdd returns the new ID, which the change notification uses with
                // TypOperace.Add.
                int newID = Queries.DocAdd(vyvoz, TypDokladu.Export, false);
                appServer.RaiseDocListInvalid(newID, TypOperace.Add, TypDokladu.Export, -1, "", "", false);
            }
            // Reached only after the save and notification have finished.
            importDoc = true;
        }
    }
}
