/*
 * Turns export request XML files into export declarations saved through the data layer, and writes
 * XML status files and PDF documents back out. The constructor reads directories and a branch code
 * from a definition file next to the executable. Import then either maps the request itself or
 * hands the file to ServerImportRenvoVo. The mapping reads each value through GetDocValue, which
 * checks it against a definition document and collects problems in the shared err text; Import
 * turns that text into the response status. DocumentChanged and NewDocumentMsg later react to
 * state changes and incoming messages, find the document by the request ID in its metadata, and
 * write state files and PDFs.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Remoting.Messaging;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Common;
using Templates;
using System.Reflection;
using System.Xml.Linq;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.RenvoVo;
using ZallaDor.Reports.VDDReport;
using ZallaDor.Ncts.Common.PersistentObjects;
using ZallaDor.Common.Net;
using System.Resources;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// err, docId and documentElements live on the instance and each import overwrites them, so a
    /// response reads whatever the latest import left there.
    /// </summary>
    class ServerImport3
    {
        public string dirIn;
        public string dirOut;
        public string dirState;
        public string dirArchive;
        public string dirDoc;
        private Ciselniky cis;
        private Databáze db;
        /// <summary>
        /// Holds the loaded definition file; only the constructor reads it.
        /// </summary>
        private XmlDocument def = new XmlDocument();
        /// <summary>
        /// Selects the branch in Import. It stays "" when the constructor stops early, and Import
        /// then does nothing.
        /// </summary>
        public String code = "";
        private String fnDef = "";
        /// <summary>
        /// Newline-separated messages added by ErrAdd. ImportSellebex clears it at its start, and
        /// any text left in it turns the response status into Chyba.
        /// </summary>
        private String err = "";
        /// <summary>
        /// Element definitions with dataType and range attributes, looked up by name in
        /// GetDocValue. ImportSellebex loads them before its first GetDocValue call.
        /// </summary>
        public XmlDocument documentElements;
        private AppServer appServer;
        private string serverImportUserName = string.Empty;
        /// <summary>
        /// Request ID of the latest import, used in the response file name. ImportSellebex does not
        /// reset it before reading the new ID.
        /// </summary>
        private string docId = "";

        public ServerImport3(Ciselniky cis, Databáze db, AppServer appServer)
        {
            try
            {
                this.cis = cis;
                this.db = db;
                this.appServer = appServer;
                // The definition file is looked up beside the executable, not in the working
                // directory.
                fnDef = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "ServerImDef003.xml";
                // Without the file every field keeps its default, code stays "" and Import does
                // nothing.
                if (!File.Exists(fnDef))
                    return;
                def.Load(fnDef);
                var xn = def.SelectSingleNode("//ImportSpecification/dirIn");
                // A missing dirIn element, or one naming no existing directory, stops the
                // constructor here, so dirOut, the other directories and code are never read.
                if (xn == null)
                    return;
                dirIn = xn.InnerText;
                if (!Directory.Exists(dirIn))
                {
                    dirIn = null;
                    return;
                }

                xn = def.SelectSingleNode("//ImportSpecification/dirOut");
                // A missing dirOut element also stops reading. A dirOut naming no existing
                // directory is set to null, but reading goes on.
                if (xn == null)
                    return;
                dirOut = xn.InnerText;
                if (!System.IO.Directory.Exists(dirOut))
                {
                    dirOut = null;
                }
                // Optional directories that do not exist become null; PathInDirectory then
                // resolves file names against the working directory.
                xn = def.SelectSingleNode("//ImportSpecification/dirArchive");
                if (xn != null)
                {
                    dirArchive = xn.InnerText;
                    if (!System.IO.Directory.Exists(dirArchive))
                        dirArchive = null;
                }
                xn = def.SelectSingleNode("//ImportSpecification/dirDoc");
                if (xn != null)
                {
                    dirDoc = xn.InnerText;
                    if (!System.IO.Directory.Exists(dirDoc))
                        dirDoc = null;
                }
                xn = def.SelectSingleNode("//ImportSpecification/dirState");
                if (xn != null)
                {
                    dirState = xn.InnerText;
                    if (!System.IO.Directory.Exists(dirState))
                        dirState = null;
                }
                xn = def.SelectSingleNode("//ImportSpecification/Code");
                // Code is read without a null check. A missing element throws, ends in the catch
                // below, and serverImportUserName is then not read.
                code = xn.InnerText;
                xn = def.SelectSingleNode("//ImportSpecification/serverImportUserName");
                if (xn != null)
                    serverImportUserName = xn.InnerText;
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the constructor never throws and may leave a partly
                // read configuration.
                Log.Write("ServerImport3 Exception='" + ex.Message + "'");
            }
        }

        internal void Import(string filePath)
        {
            // Status text of the response; it becomes "Chyba" when the import recorded any error.
            var rrs = "Porizovano";
            if (code == "ServerVyvoz001")
            {
                try
                {
                    ImportSellebex(filePath);
                }
                catch (Exception ex)
                {
                    // The exception text and stack trace go into err, so they also appear in the
                    // response's errors element.
                    err = "Critical error: " + ex.Message + Environment.NewLine + ex.ToString();
                }

                if (err != "")
                {
                    rrs = "Chyba";

                }
                // The response is written in every case as Ead_request_ plus docId in dirOut.
                // After an empty or rejected ID the name carries no ID, giving Ead_request_.xml or
                // a numbered variant chosen by CheckFileName.
                GenerateResponse("Ead_request_", this.dirOut, docId, "", "", rrs, err);
                return;
            }

            // This branch writes no response. An exception here leaves text in err, which
            // ImportSellebex clears on its next run.
            if (code == "ServerDovozZNH001")
            {
                try
                {
                    // The archive directory and user name from the definition file are passed on,
                    // together with the shared lookups and server.
                    ServerImportRenvoVo serverImportRenvoVo = new ServerImportRenvoVo(cis, this.appServer, dirArchive, serverImportUserName);
                    serverImportRenvoVo.Import(filePath);
                }
                catch (Exception ex)
                {
                    err = "Critical error: " + ex.Message + Environment.NewLine + ex.ToString();
                }
            }
        }


        /// <summary>
        /// Reads one eadRequest file and maps its header, packets and items into VyvozData,
        /// converts that to the VVyvoz model, and adds a new document or updates one already saved
        /// with the same request ID. Validation problems are collected with ErrAdd rather than
        /// thrown. Only an empty or invalid ID, or a saved document in the wrong state, stops the
        /// method early.
        /// </summary>
        private void ImportSellebex(string filePath)
        {
            err = "";

            string executingAssemblyPath = Assembly.GetExecutingAssembly().Location;

            // String resources come from Templates.dll beside the running assembly; the
            // CZ515A_def.xsl entry supplies the element definitions GetDocValue uses.
            ResourceManager rm = new ResourceManager("Templates.templates", System.Reflection.Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Templates.dll")));

            documentElements = new XmlDocument();
            // The definitions are reloaded on every call.
            documentElements.LoadXml(rm.GetString("CZ515A_def.xsl"));

            XmlDocument documentElementsInput = new XmlDocument();

            documentElementsInput.Load(filePath);
            try
            {
                // The input file is deleted right after loading and before any validation, so it
                // is gone even when mapping fails later. A failed delete is only logged.
                System.IO.File.Delete(filePath);
            }
            catch
            {
                Log.Write(string.Format("Nepodařilo se vymazat soubor {0}.", filePath));
            }

            XmlNode nodeRequest = documentElementsInput.SelectSingleNode("eadRequest");

            // GetDocValue returns null when eadRequestID is absent, and the check below treats
            // that like an empty value.
            docId = (string)GetDocValue(nodeRequest, "eadRequestID", "docId");
            if (docId == null || docId == "")
            {

                ErrAdd("eadRequestID empty");
                return;
            }
            // docId becomes part of output file names, so it may not contain invalid file name
            // characters or consist only of dots; for example ".." trims to an empty string and is
            // rejected.
            if (docId.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || docId.Trim('.').Length == 0)
            {
                ErrAdd("eadRequestID invalid");
                docId = "";
                return;
            }


            VyvozData vyvoz = new VyvozData(cis);
            // Every import starts in state Oznámen. Only a saved document still in that state can
            // later be updated by a re-sent request.
            vyvoz.Stav = VyvozStav.Oznámen;
            vyvoz.PredchoziStav = VyvozStav.Žádný;
            vyvoz.Nazev = docId;
            vyvoz.H03A = (string)GetDocValue(nodeRequest, "typeOfDeclarationD01a", "H03A");//povinnost
            vyvoz.H03B = (string)GetDocValue(nodeRequest, "typeOfDeclarationD01b", "H0B");//Zjednodušený postup
            (vyvoz as VyvozData).H65 = ((string)GetDocValue(nodeRequest, "simplifiedProcedure", "@STRING") != "0") ? (CeleCislo)1 : (CeleCislo)0;
            vyvoz.ZemeOdeslaniProZasilku = (string)GetDocValue(nodeRequest, "wholeExport", "@STRING") != "0";

            vyvoz.H09 = (string)GetDocValue(nodeRequest, "sourceCountry", "H09");
            vyvoz.H04 = (string)GetDocValue(nodeRequest, "destinationCountry", "H04");

            DateTime today = DateTime.Today;
            // The presentation deadline is today plus the given number of days. For example, 3 in
            // a request processed on the 10th gives the 13th.
            vyvoz.CRES03 = today.AddDays((long)(CeleCislo)GetDocValue(nodeRequest, "timeLimitForPresentationGoods", "H43"));
            vyvoz.H25 = (string)GetDocValue(nodeRequest, "container", "@STRING") != "0" ? (CeleCislo)1 : (CeleCislo)0;
            vyvoz.H17H = (CeleCislo)GetDocValue(nodeRequest, "modeOfTransportOnTheBorder", "H17");
            vyvoz.H16N = (string)GetDocValue(nodeRequest, "representationCode", "H16N");//Typ zaslání

            vyvoz.IdSubjektu = (string)GetDocValue(nodeRequest, "subjectID", "IdSubjektu");
            vyvoz.ZJP02 = (string)GetDocValue(nodeRequest, "permitNumberZJP", "ZJP02");
            vyvoz.KodoveCislo = (string)GetDocValue(nodeRequest, "approvedSenderCode", "@STRING");//povinnost

            vyvoz.H07 = (string)GetDocValue(nodeRequest, "approvedLocationCode", "H07");
            vyvoz.COEXP01 = (string)GetDocValue(nodeRequest, "exportCustomsOffice", "COEXP01");
            vyvoz.COEXIT01 = (string)GetDocValue(nodeRequest, "exitCustomsOffice", "COEXIT01");

            string licensePlateNumber = (string)GetDocValue(nodeRequest, "licensePlateNumber", "QSPV01");
            string nationality = (string)GetDocValue(nodeRequest, "nationality", "QSPV02");
            // DOPRH always receives the plate and nationality; QSPV receives them only when the
            // destination is not CH.
            vyvoz.DOPRH.Add(new HDOPRH(licensePlateNumber, nationality));

            // For destination CH the inland transport mode is left unset. Otherwise it is taken
            // from the request, or left unset when the element is missing.
            if (vyvoz.H04 != "CH")
            {
                object resultModeOfTransportInland = GetDocValue(nodeRequest, "modeOfTransportInland", "H17");
                if (resultModeOfTransportInland != null)
                {
                    vyvoz.H17 = (CeleCislo)resultModeOfTransportInland;
                }
                else
                {
                    CeleCislo unsetH17 = new CeleCislo();
                    unsetH17.UnSet();
                    vyvoz.H17 = unsetH17;
                }
                vyvoz.QSPV.Add(new QSPV(licensePlateNumber, nationality));
            }
            else
            {
                CeleCislo unsetH17 = new CeleCislo();
                unsetH17.UnSet();
                vyvoz.H17 = unsetH17;
            }

            vyvoz.DODP01 = (string)GetDocValue(nodeRequest, "incotermID", "DODP01");
            vyvoz.DODP02 = (string)GetDocValue(nodeRequest, "place", "DODP02");
            // Each cast must match the dataType that the definitions give the named element,
            // because GetDocValue returns a CeleCislo, a DesetinneCislo or a string according to
            // that type.
            vyvoz.DODP03 = (CeleCislo)GetDocValue(nodeRequest, "additionalCode", "DODP03");

            vyvoz.TRAN04 = (CeleCislo)GetDocValue(nodeRequest, "typeOfTrade", "TRAN04");

            vyvoz.ZucastnenyOdesilatelProZasilku = (string)GetDocValue(nodeRequest, "onlyOneSender", "@STRING") != "0";
            vyvoz.TE01 = (string)GetDocValue(nodeRequest, "sender/name", "TE01");
            vyvoz.TE07 = (string)GetDocValue(nodeRequest, "sender/tin", "TE07");
            vyvoz.TE02 = (string)GetDocValue(nodeRequest, "sender/street", "TE02");
            vyvoz.TE04 = (string)GetDocValue(nodeRequest, "sender/city", "TE04");
            vyvoz.TE03 = (string)GetDocValue(nodeRequest, "sender/zip", "TE03");
            vyvoz.TE05 = (string)GetDocValue(nodeRequest, "sender/country", "TE05");

            // When the sender TIN equals this fixed value, receivers are not copied, item origin
            // is forced to EU, and items are merged after the loop.
            bool sumG04 = vyvoz.TE07 == "CZ12345678";

            vyvoz.ZucastnenyPrijemceProZasilku = (string)GetDocValue(nodeRequest, "onlyOneReceiver", "@STRING") != "0";
            //Reprezentant
            vyvoz.REP01 = (string)GetDocValue(nodeRequest, "representant/name", "REP01");
            vyvoz.REP02 = (string)GetDocValue(nodeRequest, "representant/post", "REP02");
            vyvoz.REP01N = (string)GetDocValue(nodeRequest, "representant/company", "REP01N");
            // The representative's TIN is checked against the TE07 definition, so a length error
            // reports as "TE07 length".
            vyvoz.REP07N = (string)GetDocValue(nodeRequest, "representant/tin", "TE07");
            vyvoz.REP02N = (string)GetDocValue(nodeRequest, "representant/street", "REP02N");
            vyvoz.REP04N = (string)GetDocValue(nodeRequest, "representant/city", "REP04N");
            vyvoz.REP03N = (string)GetDocValue(nodeRequest, "representant/zip", "REP03N");
            vyvoz.REP05N = (string)GetDocValue(nodeRequest, "representant/country", "REP05N");

            //Deklarant - celní deklarace

            vyvoz.TDKL01 = (string)GetDocValue(nodeRequest, "declarant/name", "TDKL01");
            vyvoz.TDKL07 = (string)GetDocValue(nodeRequest, "declarant/tin", "TDKL07");
            vyvoz.TDKL02 = (string)GetDocValue(nodeRequest, "declarant/street", "TDKL02");
            vyvoz.TDKL04 = (string)GetDocValue(nodeRequest, "declarant/city", "TDKL04");
            vyvoz.TDKL03 = (string)GetDocValue(nodeRequest, "declarant/zip", "TDKL03");
            vyvoz.TDKL05 = (string)GetDocValue(nodeRequest, "declarant/country", "TDKL05");

            //Prohlášení o vývozu
            //Režim pro položku
            //Přechozí režimy 
            string exportScheme = (string)GetDocValue(nodeRequest, "exportScheme", "G23");
            string previousExportScheme = (string)GetDocValue(nodeRequest, "previousExportScheme", "G24");
            string G25 = (string)GetDocValue(nodeRequest, "G25", "G25");

            int packetCount = 0;
            // TRAN02 starts at zero and sums the invoice values of all packets. For example,
            // packets with 100 and 250 give 350.
            vyvoz.TRAN02 = (DesetinneCislo)0;
            foreach (XmlNode nodePacket in nodeRequest.SelectNodes("packets/packet"))
            {
                vyvoz.TRAN02 = (DesetinneCislo)((decimal)vyvoz.TRAN02 + (decimal)(DesetinneCislo)GetDocValue(nodePacket, "invoice/value", "TRAN02"));

                if (vyvoz.TRAN01 == null || vyvoz.TRAN01 == "")
                {//Valuta je stejná pro celou zásilku
                    vyvoz.TRAN01 = (string)GetDocValue(nodePacket, "invoice/currency", "TRAN01");
                    vyvoz.TRAN03 = (DesetinneCislo)cis.GetExchangeRate(vyvoz.TRAN01);
                }

                string document = (string)GetDocValue(nodePacket, "document", "@STRING");
                // Value and currency are passed to PriceConverToCZK joined into one string; for
                // example "150" and "EUR" become "150EUR".
                decimal deliveryCostCZK = Convert.ToDecimal(cis.PriceConverToCZK((string)GetDocValue(nodePacket, "deliveryCost/value", "@STRING") + (string)GetDocValue(nodePacket, "deliveryCost/currency", "@STRING"), true));
                // A first pass sums the packet's gross weight so that the second pass can split
                // the delivery cost by weight.
                decimal totalGrossWeight = 0;

                foreach (XmlNode nodeItemLoc in nodePacket.SelectNodes("items/item"))
                {
                    totalGrossWeight += (decimal)(DesetinneCislo)GetDocValue(nodeItemLoc, "bruttoWeightKg", "G06");
                }

                // itemNumber restarts for each packet, while packetCount counts items across all
                // packets of the request.
                int itemNumber = 0;

                foreach (XmlNode nodeItem in nodePacket.SelectNodes("items/item"))
                {
                    packetCount++;
                    itemNumber++;
                    G g = new G();
                    // Every item gets the packet barcode, but only the packet's first item carries
                    // the packet quantity; later items get 0, so the count is not repeated.
                    g.GP.Add(new GP((string)GetDocValue(nodePacket, "barcode", "GP01"), "PC", itemNumber == 1 ? (CeleCislo)GetDocValue(nodePacket, "quantity", "GP04") : (CeleCislo)0, new CeleCislo()));

                    // A document of the form "A+B" is split at the first plus into GPD01 "A" and
                    // GPD02 "B". Without a plus, no entry comes from it.
                    if (document.IndexOf("+") >= 0)
                    {
                        g.GPD.Add(new GPD() { GPD01 = document.Substring(0, document.IndexOf("+")), GPD02 = document.Substring(document.IndexOf("+") + 1) });
                    }

                    // Each non-empty submittedDocuments element of the item adds one more document
                    // code.
                    foreach (XmlNode nodePacketDoc in nodeItem.SelectNodes("submittedDocuments"))
                    {
                        if (nodePacketDoc != null)
                        {
                            string val = nodePacketDoc.InnerText;
                            if (val != null && val.Length > 0)
                            {
                                g.GPD.Add(new GPD() { GPD01 = val });
                            }
                        }
                    }


                    if (!sumG04)
                    {
                        if (vyvoz.ZucastnenyPrijemceProZasilku)
                        {
                            // With a single receiver for the whole shipment, the header receiver
                            // is taken from the packet of the very first item only.
                            if (packetCount == 1)
                            {
                                vyvoz.TCE01 = (string)GetDocValue(nodePacket, "receiver/name", "GTCE01");
                                vyvoz.TCE07 = (string)GetDocValue(nodePacket, "receiver/tin", "GTCE07");
                                vyvoz.TCE02 = (string)GetDocValue(nodePacket, "receiver/street", "GTCE02");
                                vyvoz.TCE04 = (string)GetDocValue(nodePacket, "receiver/city", "GTCE04");
                                vyvoz.TCE03 = (string)GetDocValue(nodePacket, "receiver/zip", "GTCE03");
                                vyvoz.TCE05 = (string)GetDocValue(nodePacket, "receiver/country", "GTCE05");
                            }
                        }
                        else
                        {
                            // Otherwise each item carries the receiver of its own packet.
                            g.GTCE01 = (string)GetDocValue(nodePacket, "receiver/name", "GTCE01");
                            g.GTCE07 = (string)GetDocValue(nodePacket, "receiver/tin", "GTCE07");
                            g.GTCE02 = (string)GetDocValue(nodePacket, "receiver/street", "GTCE02");
                            g.GTCE04 = (string)GetDocValue(nodePacket, "receiver/city", "GTCE04");
                            g.GTCE03 = (string)GetDocValue(nodePacket, "receiver/zip", "GTCE03");
                            g.GTCE05 = (string)GetDocValue(nodePacket, "receiver/country", "GTCE05");
                        }
                    }


                    g.GZB01 = (string)GetDocValue(nodeItem, "customsCode", "@STRING");
                    g.G04 = (string)GetDocValue(nodeItem, "productNameCS", "G04");
                    g.G08 = (DesetinneCislo)GetDocValue(nodeItem, "nettoWeightKg", "G08");
                    g.G06 = (DesetinneCislo)GetDocValue(nodeItem, "bruttoWeightKg", "G06");

                    g.G21 = (string)GetDocValue(nodeItem, "countryOfOrigin", "G21");
                    if (sumG04)
                    {
                        g.G21 = "EU";
                    }

                    g.G23 = exportScheme;
                    g.G24 = previousExportScheme;
                    g.G25 = G25;

                    g.ECCena = (DesetinneCislo)Convert.ToDecimal(cis.PriceConverToCZK((string)GetDocValue(nodeItem, "itemValue/value", "@STRING") + (string)GetDocValue(nodeItem, "itemValue/currency", "@STRING"), false));

                    g.ECDopravne = (DesetinneCislo)0;
                    // The cost is split by weight share. For example, 300 CZK with 6 kg in total
                    // gives a 2 kg item 100 CZK. A total weight of zero leaves transport at 0 and
                    // avoids a division by zero.
                    if (totalGrossWeight > 0)
                    {
                        g.ECDopravne = (DesetinneCislo)(deliveryCostCZK * (decimal)g.G06 / totalGrossWeight);
                    }

                    g.G27 = (DesetinneCislo)((decimal)g.ECCena + (decimal)g.ECDopravne);
                    // Taking transport as the difference keeps ECCena plus ECDopravne equal to G27
                    // at whatever precision DesetinneCislo stores.
                    g.ECDopravne = (DesetinneCislo)((decimal)g.G27 - (decimal)g.ECCena);

                    g.G26 = (DesetinneCislo)GetDocValue(nodeItem, "unitsCount", "G26");

                    vyvoz.G.Add(g);
                }
            }
            
            // Merging runs before rounding and before counting, so both apply to the merged items.
            if (sumG04)
            {
                ImportTools impT = new ImportTools(cis);
                impT.sumG04 = true;
                impT.MergeItemsVyvoz(vyvoz);
            }

            foreach (G g in vyvoz.G)
            {
                // Statistical values are rounded up to whole units, for example 100.01 to 101.
                // Unset values are left alone.
                if (g.G27.IsSet)
                {
                    g.G27 = (DesetinneCislo)Decimal.Ceiling((decimal)g.G27);
                }
            }

            foreach (G g in vyvoz.G)
            {
                if (g.G04 != null && g.G04.Length > 600)
                {
                    g.G04 = g.G04.Substring(0, 559) + "...";
                }
            }



            // The item count is taken after any merge.
            vyvoz.H43 = (CeleCislo)(long)vyvoz.G.Count;

            // The text round trip applies ConvertCyrillicToLatin to every field at once.
            vyvoz = VyvozData.Parse(cis, db.ConvertCyrillicToLatin(vyvoz.ToString()), false);

            VVyvoz vvyvoz = vyvoz.ToEFC(db, false);
            try
            {

                // These fields are read straight from the input XML. Any exception here is only
                // logged, and the document is still saved without them.
                XmlNode request = documentElementsInput.SelectSingleNode("/eadRequest");
                int intVal;

                string exportOperation_security = request.SelectSingleNode("exportOperation/security")?.InnerText;
                // TryParse leaves the field unchanged when the element is missing or not numeric.
                if (int.TryParse(exportOperation_security, out intVal))
                {
                    vvyvoz.ExportOperation_security = intVal;
                }


                XmlNode goodsShipment_DeliveryTerms = request.SelectSingleNode("goodsShipment/deliveryTerms");
                if (goodsShipment_DeliveryTerms != null)
                {
                    vvyvoz.GoodsShipment_DeliveryTerms_UNLocode = goodsShipment_DeliveryTerms.SelectSingleNode("UNLocode")?.InnerText;
                    vvyvoz.GoodsShipment_DeliveryTerms_country = goodsShipment_DeliveryTerms.SelectSingleNode("country")?.InnerText;
                }


                string departureTransportMeans_typeOfIdentification = request.SelectSingleNode("departureTransportMeans/typeOfIdentification")?.InnerText;
                if (int.TryParse(departureTransportMeans_typeOfIdentification, out intVal))
                {
                    // One identification type is applied to every departure means and to the
                    // active border means.
                    vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans.ForEach(f => f.typeOfIdentification = intVal);
                    vvyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = intVal;
                }

                vvyvoz.Declarant_name = request.SelectSingleNode("declarant/company")?.InnerText;
                // Cleared whatever the conversion produced.
                vvyvoz.Representative_status = null;

                XmlNode goodsShipment_Consignment_LocationOfGoods = request.SelectSingleNode("goodsShipment/consignment/locationOfGoods");
                if (goodsShipment_Consignment_LocationOfGoods != null)
                {
                    vvyvoz.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = goodsShipment_Consignment_LocationOfGoods.SelectSingleNode("qualifierOfIdentification")?.InnerText;
                    vvyvoz.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = goodsShipment_Consignment_LocationOfGoods.SelectSingleNode("typeOfLocation")?.InnerText;
                }

                // PLTruncate returns the object that is saved from here on.
                vvyvoz = (VVyvoz)vvyvoz.PLTruncate();
            }
            catch (Exception ex)
            {
                Log.Write("Error: " + ex.Message);
            }

            vvyvoz.Metadata_Aktivni = true;
            // The request ID stored here later links re-sent requests, state files and PDFs to
            // this document.
            vvyvoz.Metadata_Info = docId;

            // A document already saved with the same request ID is updated instead of added.
            var docUUID = Queries.DocUUIDByInfo(vvyvoz.Metadata_Info, TypDokladu.VvyvozDavka);
            if (docUUID != Guid.Empty)
            {
                // The document is loaded and saved through the same context, so the changes made
                // to dbVvyvoz are tracked and written.
                var context = Queries.GetNewDbContext();
                var dbVvyvoz = Queries.VVyvozGet(docUUID, context, true, true);
                // A document that has left state Oznámen is not changed; the error goes into the
                // response and nothing is saved.
                if (dbVvyvoz.Metadata_Stav != (int)VyvozStav.Oznámen)
                {
                    ErrAdd("Doklad v tomto stavu nelze měnit.");
                    return;
                }

                XDocument xml1 = XDocument.Parse(dbVvyvoz.ToXml());
                XDocument xml2 = XDocument.Parse(vvyvoz.ToXml());

                ZpravaZGrcVyvoz pripravaPraskanka = new ZpravaZGrcVyvoz();
                // xml1 is read back on the next step, so the changes UpdateOriginalXml makes to
                // the stored XML are what end up in dbVvyvoz.
                pripravaPraskanka.UpdateOriginalXml(xml1.Document.Root, xml2.Document.Root);

                dbVvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(xml1.ToString(SaveOptions.DisableFormatting), dbVvyvoz);

                dbVvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

                Queries.SaveChanges(context, null);
                // Clients are told the document list changed. For a new document the ID comes from
                // DocAdd below.
                appServer.RaiseDocListInvalid(dbVvyvoz.ID, TypOperace.Změny, TypDokladu.VvyvozDavka, -1, "", "", false);
            }
            else
            {
                int id = Queries.DocAdd(vvyvoz, TypDokladu.VvyvozDavka, false);
                appServer.RaiseDocListInvalid(id, TypOperace.Nový, TypDokladu.VvyvozDavka, -1, "", "", false);
            }

        }

        public void DocumentChanged(VyvozData vyvoz)
        {
            try
            {
                // Runs only on an actual state change, for documents that have a request ID stored
                // as their info.
                if (vyvoz.Stav != vyvoz.PredchoziStav)
                {
                    string fileName = db.GetInfo((int)vyvoz.Id, TypDokladu.Vyvoz);
                    if (fileName != null && fileName.Trim().Length > 0)
                    {
                        // The change from ČekáNaDoručení to Zboží writes no state file; every
                        // other change does, with MRN and LRN. The as casts give null for other
                        // types, and the exception that follows is caught and logged.
                        if (vyvoz.Stav != VyvozStav.Zboží || vyvoz.PredchoziStav != VyvozStav.ČekáNaDoručení)
                            GenerateResponse("Ead_state_change_", this.dirState, fileName, (vyvoz as VyvozVystupData).H01, (vyvoz as VyvozVystupData).H02, vyvoz.Stav.ToString(), "");
                        // Reaching Zboží writes {request ID}_ead.pdf into dirDoc, also on the one
                        // transition that writes no state file.
                        if (vyvoz.Stav == VyvozStav.Zboží)
                        {
                            CreateDocumentVDD(vyvoz, PathInDirectory(dirDoc, fileName + "_ead.pdf"));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Same rules as the overload above, applied to the saved VVyvoz model; a negative ID or an
        /// unknown document is ignored.
        /// </summary>
        public void DocumentChanged(int id)
        {
            try
            {
                if (id < 0)
                    return;

                Guid? docUUID = Queries.DocUUIDById(id, TypDokladu.VvyvozDavka);
                if (docUUID == null || docUUID == Guid.Empty)
                    return;

                VVyvoz dbVvyvoz = Queries.VVyvozGet(docUUID.Value, null, true, true);

                if (dbVvyvoz.Metadata_Stav != dbVvyvoz.Metadata_PredchoziStav)
                {
                    string fileName = dbVvyvoz.Metadata_Info;
                    if (fileName != null && fileName.Trim().Length > 0)
                    {
                        // The state enum's name becomes the status text.
                        string vyvozStavProcedura = ((VyvozStav)dbVvyvoz.Metadata_Stav).ToString();
                        if (dbVvyvoz.Metadata_Stav != (int)VyvozStav.Zboží || dbVvyvoz.Metadata_PredchoziStav != (int)VyvozStav.ČekáNaDoručení)
                            GenerateResponse("Ead_state_change_", this.dirState, fileName, dbVvyvoz.ExportOperation_MRN, dbVvyvoz.ExportOperation_LRN, vyvozStavProcedura, "");
                        if (dbVvyvoz.Metadata_Stav == (int)VyvozStav.Zboží)
                        {
                            CreateDocumentVDD(dbVvyvoz, PathInDirectory(dirDoc, fileName + "_ead.pdf"));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write("Error: " + ex.Message);
            }
        }

        public void NewDocumentMsg_old(Zpráva z)
        {
            try
            {
                // An error response produces a state file with status Chyba and the message
                // content as errors; a CZ599A message saves its signed content into dirDoc.
                if (z.VyvozId >= 0 && z.Typ == TypZprávy.Odpověď)
                {
                    string fileName = db.GetInfo(z.VyvozId, TypDokladu.Vyvoz);
                    if (fileName != null && fileName.Trim().Length > 0)
                    {
                        VyvozData vyvoz = db.NačtiVyvoz(z.VyvozId, cis);
                        GenerateResponse("Ead_state_change_", dirState, fileName, (vyvoz as VyvozVystupData).H01, (vyvoz as VyvozVystupData).H02, "Chyba", z.Obsah);
                    }
                }

                if (z.VyvozId >= 0 && z.TypZpravy == "CZ599A")
                {
                    string fileName = db.GetInfo(z.VyvozId, TypDokladu.Vyvoz);
                    if (fileName != null && fileName.Trim().Length > 0)
                    {
                        VyvozData vyvoz = db.NačtiVyvoz(z.VyvozId, cis);
                        File.WriteAllText(PathInDirectory(dirDoc, fileName + "_findoc.xml "), z.PodepsanaZprava);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write("Error: " + ex.Message);
            }
        }

        public void NewDocumentMsg(Zpráva z)
        {
            try
            {
                // Same as NewDocumentMsg_old on the VVyvoz model, with CZ599C. When an error
                // response has no matching document, the early return also skips the CZ599C check.
                if (z.VyvozId >= 0 && z.Typ == TypZprávy.Odpověď)
                {
                    Guid? docUUID = Queries.DocUUIDById(z.VyvozId, TypDokladu.VvyvozDavka);
                    if (docUUID == null || docUUID == Guid.Empty)
                        return;

                    VVyvoz dbVvyvoz = Queries.VVyvozGet(docUUID.Value, null, true, true);

                    string fileName = dbVvyvoz.Metadata_Info;
                    if (fileName != null && fileName.Trim().Length > 0)
                    {
                        GenerateResponse("Ead_state_change_", this.dirState, fileName, dbVvyvoz.ExportOperation_MRN, dbVvyvoz.ExportOperation_LRN, "Chyba", z.Obsah);
                    }
                }

                if (z.VyvozId >= 0 && z.TypZpravy == "CZ599C")
                {
                    Guid? docUUID = Queries.DocUUIDById(z.VyvozId, TypDokladu.VvyvozDavka);
                    if (docUUID == null || docUUID == Guid.Empty)
                        return;

                    VVyvoz dbVvyvoz = Queries.VVyvozGet(docUUID.Value, null, true, true);

                    string fileName = dbVvyvoz.Metadata_Info;
                    if (fileName != null && fileName.Trim().Length > 0)
                    {
                        File.WriteAllText(PathInDirectory(dirDoc, fileName + "_findoc.xml "), z.PodepsanaZprava);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write("Error: " + ex.Message);
            }
        }

        /*
         * fileName - včetně cesty.
         */
        private string CreateDocumentVDD(VyvozData v, string fileName)
        {
            // Builds the VDD report from the older data and exports it to the given path. Export
            // errors are logged, so state handling goes on; a null report writes no file.
            string result = "";
            ZprávaC_R_PROV zpráva = new ZprávaC_R_PROV();
            ZallaDor.Reports.VDDReport.VDDReport vdd = zpráva.CreateReportVDD(v, cis, false, null);//V EAD aplikaci pro tisk nepodepisuju, proto false
            if (vdd != null)
            {
                try
                {
                    MemoryStream memory = new System.IO.MemoryStream();
                    vdd.ExportToPdf(fileName);
                }
                catch (System.Exception ex)
                {
                    Log.Write("VDD - Tisk do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());

                }
            }
            return result;
        }

        /*
         * fileName - včetně cesty.
         */
        private string CreateDocumentVDD(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz v, string fileName)
        {
            // Same as the overload above, using the VVyvoz model and its report.
            string result = "";
            ZpravaZGrcVyvozV2 zpráva = new ZpravaZGrcVyvozV2();
            ZallaDor.Reports.Vyvoz_V2.VDDReport vdd = zpráva.CreateReportVDD(v, cis, false, null, false);//V EAD aplikaci pro tisk nepodepisuju, proto false
            if (vdd != null)
            {
                try
                {
                    MemoryStream memory = new System.IO.MemoryStream();
                    vdd.ExportToPdf(fileName);
                }
                catch (System.Exception ex)
                {
                    Log.Write("VDD - Tisk do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());

                }
            }
            return result;
        }




        /// <summary>
        /// Takes the number after the last dot, so "1..35" gives 35 and "70" gives 70. Null or
        /// empty gives 0, which GetDocValue treats as no limit because it checks rangeSize &gt; 0.
        /// </summary>
        private static long ParseRange(string range)
        {
            long res = 0;
            if (range != null && range.Length > 0)
            {
                string[] parts = range.Split('.');
                res = Convert.ToInt64(parts[parts.Count() - 1]);
            }
            return res;
        }
        /// <summary>
        /// Returns the text at xpath under node, typed by the definition element called name: a
        /// string for string types, a CeleCislo for long and a DesetinneCislo for decimal. Bad
        /// length or format is recorded with ErrAdd rather than thrown.
        /// </summary>
        private object GetDocValue(XmlNode node, string xpath, string name)
        {
            XmlNode xn = node.SelectSingleNode(xpath);
            string val = "";
            if (xn != null)
            {
                string type = "string";

                XmlNode range = null;
                long rangeSize = long.MaxValue;
                val = xn.InnerText;
                // "//" matches the name anywhere in the definitions, and the first match wins.
                XmlNode xnDef = this.documentElements.SelectSingleNode("//" + name);
                // "@DECIMAL" forces decimal parsing without a definition.
                if (xnDef != null || name == "@DECIMAL")
                {
                    if (name == "@DECIMAL")
                    {
                        type = "decimal";
                    }
                    else
                    {
                        type = xnDef.Attributes.GetNamedItem("dataType").InnerText;
                        range = xnDef.Attributes.GetNamedItem("range");
                    }
                    // A range limit is applied only to string types.
                    if (range != null) if (type == "string") rangeSize = ParseRange(range.InnerText);
                    switch (type)
                    {
                        case "string":
                            // An overlong string is reported but still returned whole.
                            if (rangeSize > 0 && val.Length > rangeSize)
                            {
                                this.ErrAdd(name + " length");
                            }
                            return val;
                        case "long":
                            {
                                CeleCislo cislo = new CeleCislo();
                                // Normalises before conversion: "007.00" becomes "7.00", then "7."
                                // and finally "7", while "000" becomes "" and then "0".
                                val = val.TrimStart('0');
                                if (val.IndexOf('.') >= 0)
                                {
                                    val = val.TrimEnd('0');
                                    val = val.TrimEnd('.');
                                }

                                if (val == "")
                                {
                                    val = "0";
                                }

                                try
                                {
                                    cislo = (CeleCislo)val;
                                }
                                catch
                                {
                                    // On a failed conversion the error is recorded and the default
                                    // CeleCislo is returned.
                                    this.ErrAdd(name + " type");
                                }
                                return cislo;
                            }
                        case "decimal":
                            {
                                DesetinneCislo cislo = new DesetinneCislo();
                                // Trailing zeros after a decimal point are dropped, so "12.500"
                                // becomes "12.5".
                                if (val.IndexOf('.') >= 0)
                                    val = val.TrimEnd('0');
                                try
                                {
                                    cislo = (DesetinneCislo)val;
                                }
                                catch
                                {
                                    this.ErrAdd(name + " type");
                                }
                                return cislo;
                            }
                        default:
                            return val;
                    }
                }
                else
                {
                    // A name without a definition returns the raw text.
                    return val;
                }



            }
            // A missing node gives null. Callers that compare the result with "0" treat null as
            // yes.
            return null;
        }


        /// <summary>
        /// Fills a fresh response with ID, status, LRN, MRN and errors, saves it as fileName plus
        /// docId plus ".xml" in the given directory, and returns it.
        /// </summary>
        public static XmlDocument GenerateResponse(string fileName, string dirToExternal, string docId, string MRN, string LRN, string state, string errors)
        {
            XmlDocument xmlResp = GetEmptyResponse();
            xmlResp.SelectSingleNode("root/id").InnerText = docId;
            xmlResp.SelectSingleNode("root/status").InnerText = state;
            xmlResp.SelectSingleNode("root/numberLRN").InnerText = LRN;
            xmlResp.SelectSingleNode("root/numberMRN").InnerText = MRN;
            xmlResp.SelectSingleNode("root/errors").InnerText = errors;

            xmlResp.Save(CheckFileName(PathInDirectory(dirToExternal, fileName + docId + ".xml")));

            return xmlResp;
        }

        private static string PathInDirectory(string dir, string name)
        {
            string path = Path.Combine(dir ?? "", name);
            // The trailing separator keeps a sibling such as C:\out2 from passing as inside
            // C:\out. A name like "..\a.xml" that resolves outside the directory throws.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(dir) ? "." : dir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid file name: " + name);
            return path;
        }

        private static string CheckFileName(string newFilePath)
        {
            int i = 0;
            string tmpNewPath = newFilePath;
            // Counts upward until the name is free; for example, an existing Ead_request_A.xml
            // leads to Ead_request_A(1).xml, then (2) and so on.
            while (System.IO.File.Exists(tmpNewPath))
            {
                i++;
                tmpNewPath = Path.Combine(Path.GetDirectoryName(newFilePath), string.Format("{0}({1}){2}", Path.GetFileNameWithoutExtension(newFilePath), i, Path.GetExtension(newFilePath)));
            }
            return tmpNewPath;
        }

        private static System.Xml.XmlDocument GetEmptyResponse()
        {
            // A new document is built on each call because callers fill in and save their own
            // copy.
            XmlDocument xmlResp = new System.Xml.XmlDocument();

            xmlResp.LoadXml(@"<?xml version=""1.0"" encoding=""utf-8""?>
                        <root>
                            <id/>
                            <status/>
                            <numberLRN/>
                            <numberMRN/>
                            <errors/>
                        </root>
                        ");
            return xmlResp;
        }

        private void ErrAdd(string msg)
        {
            // Each message ends with a newline, so the errors in the response appear one per line.
            err += msg + Environment.NewLine;
        }
    }
}
