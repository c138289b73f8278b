/*
 * Turns parsed shipment XML into customs records and reports transit status changes back out.
 * SetQSPV and SetDOCS cut a JSON array out of joined comment texts and map its items onto a
 * transit declaration and one of its goods items. The two Import methods read the shared static
 * doc at the shared declarationIndex. One stamps an existing exit record found by MRN. The other
 * builds an export declaration and either creates it or merges it into the record already stored
 * under the same CRN. DocumentChanged and DocumentChangedTcpV emit HOLD, INSPECTION or RELEASE
 * responses, and the GetDocument helpers wrap a payload in a Document XML fragment; all share
 * static fields such as db, cis, doc, CRN and importDoc, which carry values between calls.
 */
using DatabázeReferenč;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.References;
using ZallaDor.Ncts.Klient.Services;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.PForm;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Models.VZbozi;
using ZallaDor.PostLine.DataEF.Models.Zbozi;
using System;
using System.CodeDom;
using System.Data.Common;
using System.Linq;
using System.ServiceProcess;
using System.Xml;
using System.Xml.Linq;
using TcpVydane = ZallaDor.Ncts.Klient.Tcp.TcpVydane;
using VystupEXS = ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS;

namespace ZallaDor.Ncts.Klient {
    public static partial class ServerImport {

        /// <summary>
        /// Collects entries for t.QSPV from the DECUS comments of the declaration selected by the
        /// shared declarationIndex; an empty joined text adds nothing.
        /// </summary>
        private static void SetQSPV(TcpVydane t, XmlNode p) {
            try {
                // Comment parts are sorted by Sequence as a number. "2" sorts before "10", and the
                // parts join in that order before the JSON is cut out of them.
                var declComments = p.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[ParentType=\"DECUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                string txt = "";
                foreach(XmlNode comment in declComments) {
                    txt += comment.SelectSingleNode("CommentText").InnerText;
                }
                if (txt == "") return;

                // Keeps the text from the first '[' onward. Without any '[' IndexOf gives -1,
                // Substring throws, and the catch records "QSPV parse".
                txt = txt.Substring(txt.IndexOf('['), txt.Length - txt.IndexOf('['));
                // Cuts at the first ']' after that point. For example "note [{...}] tail" becomes
                // "[{...}]", so trailing prose does not reach the JSON reader.
                if (txt.Contains(']')) txt = txt.Substring(0, txt.IndexOf(']') + 1);
                // The JSON reader maps a top-level array to a root element with one item child per
                // array entry, which is why the loop below selects root/item.
                var jsonReader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(System.Text.Encoding.UTF8.GetBytes(txt), new XmlDictionaryReaderQuotas());
                XmlDocument docQSPV = new XmlDocument();
                docQSPV.Load(jsonReader);
                foreach (XmlNode qspvNode in docQSPV.SelectNodes("root/item")) {
                    // An entry is used only when dc starts with "DPPO", cat is exactly "DED" and
                    // dn exists. For example {"dc":"DPPO1","cat":"DED","dn":"N1","Ctry":"CZ"} adds
                    // QSPV("N1", "", "CZ").
                    if (qspvNode.SelectSingleNode("dc") != null && qspvNode.SelectSingleNode("dc").InnerText.StartsWith("DPPO") &&
                        qspvNode.SelectSingleNode("cat") != null && qspvNode.SelectSingleNode("cat").InnerText == "DED" && qspvNode.SelectSingleNode("dn") != null) {
                        // Ctry is read without a null check. An exception here ends the loop
                        // early, but entries added before it stay in t.QSPV.
                        t.QSPV.Add(new QSPV(qspvNode.SelectSingleNode("dn").InnerText, "", qspvNode.SelectSingleNode("Ctry").InnerText));
                    }
                }
            } catch (Exception) {
                // Every failure in parsing is reduced to one error entry and the method returns
                // normally, so callers go on with whatever was filled.
                ErrAdd("QSPV parse");
            }
        }

        /// <summary>
        /// Fills the GPA and GPD lists of goods item g from the CLCUS comments of every commodity
        /// entry under p, joined in Sequence order.
        /// </summary>
        private static void SetDOCS(Tcp.G g, XmlNode p, TcpVydane t) {
            try {
                var comments = p.SelectNodes("CommodityEntries/CommodityEntry/Comments/Comment[ParentType='CLCUS']").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                string txt = "";
                foreach(XmlNode comment in comments) {
                    txt += comment.SelectSingleNode("CommentText").InnerText;
                }
                // Unlike SetQSPV there is no cut at ']', so everything from the first '[' to the
                // end must be valid JSON or the load throws and "DOCS parse" is recorded.
                txt = txt.Substring(txt.IndexOf('['), txt.Length - txt.IndexOf('['));
                var jsonReader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(System.Text.Encoding.UTF8.GetBytes(txt), new XmlDictionaryReaderQuotas());
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(jsonReader);
                // Separate 1-based counters for CPD and CLD items. The nth item of a category
                // overwrites the (n-1)th existing entry of its list and is appended only when the
                // list is shorter.
                int idGpD = 0;
                int idGpA = 0;
                foreach(XmlNode item in xDoc.SelectNodes("root/item")) {
                    XmlNode catNode = item.SelectSingleNode("cat");
                    if (catNode != null) {
                        if (catNode.InnerText == "CPD") {
                            idGpA++;
                            Tcp.GPA gpa = new Tcp.GPA();
                            // Example: g.GPA already holds one entry and the JSON has three CPD
                            // items. The first updates GPA[0], the second and third are appended.
                            // Existing entries beyond the JSON count are left untouched.
                            if (g.GPA.Count >= idGpA) {
                                gpa = (Tcp.GPA)g.GPA[idGpA - 1];
                            } else {
                                g.GPA.Add(gpa);
                            }
                            // dc and dn are required for CPD items; a missing node throws and
                            // stops the whole parse. Stat and Amount are optional and leave the
                            // old values in place when absent.
                            gpa.GPA01 = item.SelectSingleNode("dc").InnerText;
                            gpa.GPA02 = item.SelectSingleNode("dn").InnerText;
                            if(item.SelectSingleNode("Stat") != null) {
                                gpa.GPA03 = item.SelectSingleNode("Stat").InnerText;
                            }
                            if(item.SelectSingleNode("Amount") != null) {
                                gpa.QGPA04 = (CeleCislo)item.SelectSingleNode("Amount").InnerText;
                            }
                            // QGPA05 always takes the declaration's H45, whatever the JSON holds.
                            gpa.QGPA05 = t.H45;
                        } else if (catNode.InnerText == "CLD") {
                            idGpD++;
                            // GPD entries get the same position-based reuse as GPA. GPD04 is
                            // filled from t.Nazev only for dc "380" or "325" and otherwise keeps
                            // its earlier value.
                            Tcp.GPD gpd = new Tcp.GPD(null, null, null);
                            if (g.GPD.Count >= idGpD) {
                                gpd = (Tcp.GPD)g.GPD[idGpD - 1];
                            } else {
                                g.GPD.Add(gpd);
                            }
                            gpd.GPD01 = item.SelectSingleNode("dc").InnerText;
                            gpd.GPD02 = item.SelectSingleNode("dn").InnerText;
                            if (gpd.GPD01 == "380" || gpd.GPD01 == "325") {
                                gpd.GPD04 = t.Nazev;
                            }
                        }
                    }
                }
            } catch (Exception) {
                ErrAdd("DOCS parse");
            }
        }


        /// <summary>
        /// Stores db and cis in the shared static fields first, so later helpers such as
        /// GetDocumentCZ029A read the same database and code lists.
        /// </summary>
        public static void DocumentChanged(TcpVydane tcpV, string dirToExternal, Databáze db, Ciselniky cis) {
            ServerImport.db = db;
            ServerImport.cis = cis;
            try {
                // Each check needs both the target state and a differing previous state, so a
                // record saved again in the same state sends no second response. The three checks
                // are independent ifs on distinct states, so at most one fires.
                if (tcpV.Stav == TcpVydaneStav.NahranoKeZpracovani && tcpV.Stav != tcpV.PredchoziStav) {
                    // The response goes to the name stored in the database info for this record; a
                    // null or blank name skips the response silently.
                    string name = db.GetInfo((int)tcpV.Id, TypDokladu.TcpVydane);
                    if (name != null && name.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, name.Trim(), tcpV.H01, "Declaration", "HOLD", "", true); 
                    }
                }
                if (tcpV.Stav == TcpVydaneStav.RozhodnutoORizeni && tcpV.Stav != tcpV.PredchoziStav) {
                    string name = db.GetInfo((int)tcpV.Id, TypDokladu.TcpVydane);
                    if (name != null && name.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, name.Trim(), tcpV.H01, "Declaration", "INSPECTION", "", true); 
                    }
                }
                if (tcpV.Stav == TcpVydaneStav.VyzvednutiPotvrzeno && tcpV.Stav != tcpV.PredchoziStav) {
                    string name = db.GetInfo((int)tcpV.Id, TypDokladu.TcpVydane);
                    if (name != null && name.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, name.Trim(), tcpV.H01, "Exit", "RELEASE", "", true); 
                    }
                }
            } catch (System.Exception ex) {
                ZallaDor.Common.Log.Write("Error: " + ex.Message);
            }
        }


        /// <summary>
        /// Same state-to-response mapping as DocumentChanged, but the record is loaded through
        /// Queries by UUID. The name comes from Metadata_Info and the MRN from
        /// TransitOperation_MRN.
        /// </summary>
        public static void DocumentChangedTcpV(int tcpVid, string dirToExternal, Databáze db, Ciselniky cis) {
            ServerImport.db = db;
            ServerImport.cis = cis;

            try {
                // The int id is translated to a UUID first. A null result makes uuid.Value throw,
                // which ends in the log entry below.
                Guid? uuid = Queries.DocUUIDById(tcpVid, TypDokladu.TcpVydane2);
                TcpV tcpV = Queries.TcpVGet(uuid.Value);
                // States are stored as ints, so the enum values are cast before comparing current
                // and previous state.
                if (tcpV.Metadata_Stav == (int)TcpVydaneStav.NahranoKeZpracovani && tcpV.Metadata_Stav != tcpV.Metadata_PredchoziStav) {
                    string name = tcpV.Metadata_Info;
                    if (name != null && name.Trim().Length > 0)
                        GenerateResponse(dirToExternal, name.Trim(), tcpV.TransitOperation_MRN, "Declaration", "HOLD", "", true);
                }
                if (tcpV.Metadata_Stav == (int)TcpVydaneStav.RozhodnutoORizeni && tcpV.Metadata_Stav != tcpV.Metadata_PredchoziStav) {
                    string name = tcpV.Metadata_Info;
                    if (name != null && name.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, name.Trim(), tcpV.TransitOperation_MRN, "Declaration", "INSPECTION", "", true);
                    }
                }
                if (tcpV.Metadata_Stav == (int)TcpVydaneStav.VyzvednutiPotvrzeno && tcpV.Metadata_Stav != tcpV.Metadata_PredchoziStav) {
                    string name = tcpV.Metadata_Info;
                    if (name != null && name.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, name.Trim(), tcpV.TransitOperation_MRN, "Exit", "RELEASE", "", true);
                    }
                }
            } catch (Exception ex) {
                ZallaDor.Common.Log.Write("Error: " + ex.Message);
            }
        }


        /// <summary>
        /// Reads the static db and cis, so these must be assigned before the call. innerXml is
        /// inserted as is and must already be valid XML content.
        /// </summary>
        private static string GetDocumentCZ029A(CeleCislo TcpVId, string innerXml = "") {
            string rDoc = "";
            Tcp.TcpVydane tcp = db.NačtiTcpVydané((int)TcpVId, cis);
            // File name is prefix + TCR07 + "_" + H01, and null parts are skipped. For example
            // TCR07 "ABC" and H01 "123" give "CZ029AABC_123"; a null TCR07 gives "CZ029A_123".
            string mrn = "CZ029A";
            if (tcp.TCR07 != null)
                mrn += tcp.TCR07;
            mrn += "_";
            if (tcp.H01 != null)
                mrn += tcp.H01;
            rDoc += "<Document>\r\n" +
                "           <DocumentCode>SAD</DocumentCode>\r\n" +
                "           <DataType>Xml</DataType>\r\n" +
                "           <FileName>" + mrn + "</FileName>                    \r\n" +
                "           <Extension>.xml</Extension>\r\n" +
                "           <DocumentData>" + innerXml + "</DocumentData>\r\n" +
                "        </Document>\r\n        ";
            return rDoc;
        }


        /// <summary>
        /// Same fragment as GetDocumentCZ029A, built from the Queries-based TcpV: consignor
        /// identification number and MRN behind the prefix "CZ029C".
        /// </summary>
        private static string GetDocumentCZ029C(Guid TcpVId, string innerXml = "") {
            string rDoc = "";
            TcpV tcp = Queries.TcpVGet(TcpVId);
            string mrn = "CZ029C";
            if (tcp.Consignment_Consignor_identificationNumber != null)
                mrn += tcp.Consignment_Consignor_identificationNumber;
            mrn += "_";
            if (tcp.TransitOperation_MRN != null)
                mrn += tcp.TransitOperation_MRN;
            rDoc += "<Document>\r\n" +
                "           <DocumentCode>SAD</DocumentCode>\r\n" +
                "           <DataType>Xml</DataType>\r\n" +
                "           <FileName>" + mrn + "</FileName>                    \r\n" +
                "           <Extension>.xml</Extension>\r\n" +
                "           <DocumentData>" + innerXml + "</DocumentData>\r\n" +
                "        </Document>\r\n        ";
            return rDoc;
        }


        /// <summary>
        /// Produces a PDF fragment. Whatever TiskTDD returns is placed in DocumentData under
        /// DataType base64, so that text must be the base64 content.
        /// </summary>
        private static string GetDocumentTDD(CeleCislo id) {
            string rDoc = "";
            Tcp.TcpVydane tcp = db.NačtiTcpVydané((int)id, cis);
            string mrn = "TDD";
            // H16N "1" picks TP07 for the file name, any other value picks REP07N. For example
            // H16N "1", TP07 "ABC" and H01 "123" give "TDD" + "ABC" + "_" + "123".
            String mrnTmp = tcp.H16N == "1" ? tcp.TP07 : tcp.REP07N;
            if (mrnTmp != null) mrn += mrnTmp;
            mrn += "_";
            if (tcp.H01 != null)
                mrn += tcp.H01;
            string innerXml = "";
            ZprávaC_R_PRO zC_R = new ZprávaC_R_PRO();
            innerXml = zC_R.TiskTDD(tcp, null, true);
            rDoc += "<Document>\r\n" +
                "           <DocumentCode>SAD</DocumentCode>\r\n" +
                "           <DataType>base64</DataType>\r\n" +
                "           <FileName>" + mrn + "</FileName>                    \r\n" +
                "           <Extension>.pdf</Extension>\r\n" +
                "           <DocumentData>" + innerXml + "</DocumentData>\r\n" +
                "        </Document>\r\n        ";
            return rDoc;
        }

        /// <summary>
        /// TDD fragment for the Queries-based record, printed through the CC029C message class
        /// instead of ZprávaC_R_PRO.
        /// </summary>
        private static string GetDocumentTDD_v2(Guid TcpVId) {
            string rDoc = "";
            TcpV tcpV = Queries.TcpVGet(TcpVId, null, true);
            string mrn = "TDD";
            // Representative_status 1 selects the holder's identification number, any other value
            // the representative's. A null choice leaves only "TDD_" plus the MRN.
            String mrnTmp = tcpV.Representative_status == 1 ? tcpV.HolderOfTheTransitProcedure_identificationNumber : tcpV.Representative_identificationNumber;
            if (mrnTmp != null) mrn += mrnTmp;
            mrn += "_";
            if (tcpV.TransitOperation_MRN != null)
                mrn += tcpV.TransitOperation_MRN;
            string innerXml = "";
            ZprávaE_REL_TRA_CC029C zC_R = new ZprávaE_REL_TRA_CC029C();
            innerXml = zC_R.TiskTDD(tcpV, null, true);
            rDoc += "<Document>\r\n" +
                "           <DocumentCode>SAD</DocumentCode>\r\n" +
                "           <DataType>base64</DataType>\r\n" +
                "           <FileName>" + mrn + "</FileName>                    \r\n" +
                "           <Extension>.pdf</Extension>\r\n" +
                "           <DocumentData>" + innerXml + "</DocumentData>\r\n" +
                "        </Document>\r\n        ";
            return rDoc;
        }

        /// <summary>
        /// importDoc is cleared first and set again only at the end, so each early return on an
        /// error leaves the import marked as failed.
        /// </summary>
        private static void ImportVystupPotvrzeniUPSDoc() {
            importDoc = false;
            commodityHeaderLine = "00000";

            XmlNode shipment = doc.SelectSingleNode("Shipment");

            // CRN is written to the shared static field, so it stays visible to later code after
            // this method returns, even on failure.
            CRN = (string)GetDocValue(shipment, "Declarations/Declaration[" + declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"CRN\"]/Number", "CRN");
            if (CRN == null || CRN == "") {
                ErrAdd("CRN empty");
                return;
            }
            string MRN = (string)GetDocValue(shipment, "Declarations/Declaration[" + declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"MRN\"]/Number", "MRN");
            if (MRN == null || MRN == "") {
                ErrAdd("MRN empty");
                return;
            }
            PostLineContext dbContext = new PostLineContext();
            // The lookup and the load use the same context, so SaveChanges below persists the
            // edits made to ievs.
            var docIdFind = Queries.VVystupGetUUIdByMrn(MRN, dbContext);
            if (docIdFind != null && docIdFind != Guid.Empty) {
                VVystup ievs = Queries.VVystupGet(docIdFind.Value, dbContext, true);
                ievs.Metadata_Poznamka = "POTVRZENI VYSTUPU";  // kvuli prefixu CRN UPS okoli - NCTS
                ievs.Metadata_Info = CRN;
                ievs.Metadata_NaposledyUpraveno = DateTime.Now;
                Queries.SaveChanges(dbContext);
                // Tells clients that the exit record changed, passing its ID with the edit
                // operation type.
                appServer.RaiseDocListInvalid(ievs.ID, TypOperace.Editace, TypDokladu.VVystup, -1, "", "", false);
            } else {
                ErrAdd("MRN ve vystupech nenalezeno");
                return;
            }
            importDoc = true;
        }

        private static void ImportEXSUPSDoc() {
            // Resets the shared error position. commodityHeaderLine is then updated per header so
            // errors can name the line being processed.
            importDoc = false;
            commodityHeaderLine = "00000";

            XmlNode shipment = doc.SelectSingleNode("Shipment");
            VystupEXS vExs = new VystupEXS(cis);

            //hlavicka
            CRN = (string)GetDocValue(shipment, "Declarations/Declaration[" + declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"CRN\"]/Number", "CRN");  // hlavni odkaz + CRN v poznámce k vystupu
            // Without a CRN nothing is built, because CRN is both the match key for existing
            // records and the Metadata_Info of the saved one.
            if (CRN == null || CRN == "") { ErrAdd("CRN empty"); return; }
            
            vExs.Stav = VystupEXSStav.Editace;
            vExs.PredchoziStav = VystupEXSStav.NovaUloha;
            vExs.VlastnikId = userId;
            vExs.VlastnikPracoviste = userWorkplace;
            // Default subject id, replaced further down when the declaration carries an SID
            // customs code.
            vExs.IdSubjektu = "15CZ650000EC00078";

            string mrn = (string)GetDocValue(shipment, "ShipmentNumber", "H06");   
            string dPort = (string)GetDocValue(shipment, "Declarations/Declaration[" + declarationIndex + "]/ExportPort", "ExportPort");   
            string prefix = GetDocNamePrefix(dPort);
            // Name is the export-port prefix, a space and the shipment number. The same shipment
            // number also becomes the UCR reference after conversion.
            vExs.Nazev = prefix + " " + mrn;

            string importCountry = (string) GetDocValue(shipment, "ImportCountry", "ImportCountry");
            string ServiceLevel = (string)GetDocValue(shipment, "ServiceLevel", "ServiceLevel");

            // Override applies only when isSCS is false, the import country is GB or GG and
            // ServiceLevel is "68". For example shipment number "ABC123" then yields "GBR ABC123"
            // and the port prefix is dropped.
            if(!isSCS) {
                if(importCountry == "GB" || importCountry == "GG") {
                    if (ServiceLevel == "68") {
                        vExs.Nazev = "GBR " + mrn;
                    }
                }
            }

            vExs.H48 = "Praha";
            vExs.H60 = "UPS";

            vExs.H13 = "H";

            XmlNode codeNode = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SCI\"]");
            if (codeNode != null) {
                vExs.H12 = (string)GetDocValue(codeNode, "CustomCodeValue", "H12");   // 6762RE
            }

            // The COE code value goes into H78 here and again into COLODG01 further down.
            codeNode = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"COE\"]");
            if (codeNode != null) {
                vExs.H78 = (string)GetDocValue(codeNode, "CustomCodeValue", "H78");
            }

            codeNode = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SID\"]");
            if (codeNode != null) {
                vExs.IdSubjektu = (string)GetDocValue(codeNode, "CustomCodeValue", "IdSubjektu"); // 15CZ650000EC00078
            }


            // odesilatel
            XmlNode custNode = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"S\"]");
            if (custNode != null) {
                vExs.TCR01 = (string)GetDocValue(custNode, "Name", "TCR01");
                vExs.TCR02 = (string)GetDocValue(custNode, "LineOne", "TCR02");
                vExs.TCR03 = (string)GetDocValue(custNode, "Postal", "TCR03");
                vExs.TCR04 = (string)GetDocValue(custNode, "City", "TCR04");
                vExs.TCR05 = (string)GetDocValue(custNode, "Country", "TCR05");
                vExs.TCR07 = (string)GetDocValue(custNode, "ExternalReferanceNumber", "TCR07");
            }
            // prijemce
            custNode = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"I\"]");
            if (custNode != null) {
                vExs.TCE01 = (string)GetDocValue(custNode, "Name", "TCE01");
                vExs.TCE02 = (string)GetDocValue(custNode, "LineOne", "TCE02");
                vExs.TCE03 = (string)GetDocValue(custNode, "Postal", "TCE03");
                vExs.TCE04 = (string)GetDocValue(custNode, "City", "TCE04");
                vExs.TCE05 = (string)GetDocValue(custNode, "Country", "TCE05");
            }
            // platce
            custNode = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"BY\"]");
            if (custNode != null) {
                vExs.TLODG01 = (string)GetDocValue(custNode, "Name", "TLODG01");
                vExs.TLODG02 = (string)GetDocValue(custNode, "LineOne", "TLODG02");
                vExs.TLODG03 = (string)GetDocValue(custNode, "Postal", "TLODG03");
                vExs.TLODG04 = (string)GetDocValue(custNode, "City", "TLODG04");
                vExs.TLODG05 = (string)GetDocValue(custNode, "Country", "TLODG05");
                vExs.TLODG07 = (string)GetDocValue(custNode, "ExternalReferanceNumber", "TLODG07");
            }

            // colodg letiště odeslání
            vExs.COEXIT01 = (string)GetDocValue(shipment, "Declarations/Declaration[" + declarationIndex + "]/DestinationCustomsOffice", "COEXIT01");
            // QPOD05 is set to 1 only for that exact office code; every other value leaves it
            // unchanged.
            if (vExs.COEXIT01 == "CZ650201") vExs.QPOD05 = 1;

            codeNode = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"COE\"]");
            if (codeNode != null) {
                vExs.COLODG01 = (string)GetDocValue(codeNode, "CustomCodeValue", "COLODG01");  // cilova pobocka
            }

            // iti zeme urceni
            string iti01 = (string)GetDocValue(shipment, "Declarations/Declaration[" + declarationIndex + "]/DestinationCountry", "ITI01");
            // A destination country is added only when non-empty, so ITI stays empty if the
            // declaration has none.
            if (iti01 != null && iti01.Length > 0)
                vExs.ITI.Add(new Vystup_EXS.ITI(iti01));   // zeme prijemce

            //Položky
            string idPk = "";
            int idItem = 0;
            // Headers are ordered by LineNumber as a number. The second loop below uses the same
            // ordering so that its index matches the consignment items produced by the conversion;
            // the two must stay the same.
            foreach (XmlNode comH in shipment.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/CommodityHeaders/CommodityHeader").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "LineNumber"))) {
                commodityHeaderLine = (string)GetDocValue(comH, "LineNumber", "LineNumber"); ; //zanesení pro error

                // idItem is the 1-based position of the header in LineNumber order. The matching G
                // entry is reused if present, otherwise appended, and G01 is set to that position.
                idItem++;
                Vystup_EXS.G g = new Vystup_EXS.G();

                if (vExs.G.Count >= idItem) {
                    g = (Vystup_EXS.G)vExs.G[idItem - 1];
                } else {
                    vExs.G.Add(g);
                }

                g.G01 = idItem;

                // Only the first CLD comment of the header feeds G04, and only GWQ feeds the
                // weight G06.
                codeNode = comH.SelectSingleNode("CommodityEntries/CommodityEntry/Comments/Comment[CommentType=\"CLD\"]");
                if (codeNode != null) {
                    g.G04 = (string)GetDocValue(codeNode, "CommentText", "G04");
                }

                g.GZB01 = (string)GetDocValue(comH, "CommodityEntries/CommodityEntry/TariffNumber", "GZB01X");
                codeNode = comH.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=\"GWQ\"]");
                if (codeNode != null) {
                    g.G06 = (DesetinneCislo)GetDocValue(codeNode, "Quantity", "G06"); ;
                }

                // GP01 is read before the PKG check but stored only when a PKG quantity exists.
                // Each item keeps at most one package entry, always at index 0.
                codeNode = comH.SelectSingleNode("CommodityEntries/CommodityEntry/CustomsCodes/CustomsCode[CustomCodeType='PMR' and ParentType='CL']");
                string GP01 = "";
                if (codeNode != null) {
                    GP01 = (string)GetDocValue(codeNode, "CustomCodeValue", "GP01");
                }

                codeNode = comH.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=\"PKG\"]");
                if (codeNode != null) {
                    Vystup_EXS.GP gp = new Vystup_EXS.GP("", "", default(CeleCislo), default(CeleCislo));
                    if (g.GP.Count > 0) {
                        gp = (Vystup_EXS.GP)g.GP[0];
                    } else {
                        g.GP.Add(gp);
                    }
                    gp.GP01 = GP01;
                    gp.GP03 = (string)GetDocValue(codeNode, "UnitOfMeasure", "GP03");
                    gp.GP04 = (CeleCislo)GetDocValue(codeNode, "Quantity", "GP04");
                } 
            }

            vExs.H06 = idPk;
            // After the loop idItem equals the number of headers, so H43 holds the item count.
            // SetH44H45 runs only once all G entries are set.
            vExs.H43 = idItem;
            vExs.SetH44H45();

            // The converted EF record is the one saved. Every assignment below overrides or
            // extends what the conversion produced.
            PostLine.DataEF.Models.VExs.VExs vExsEf = ConvertVystupEXS.ToEFC(vExs, db);

            vExsEf.Metadata_Info = CRN;   // cislo CRN -odesilatele
            vExsEf.Metadata_Aktivni = true;
            vExsEf.Metadata_VlastnikId = userId;
            vExsEf.Metadata_VlastnikPracoviste = userWorkplace;
            vExsEf.Consignment_referenceNumberUCR = mrn;

            codeNode = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/BrokerageEvents/BrokerageEvent[EventType=\"QRS\"]");
            if (codeNode != null) {
                vExsEf.Metadata_Info3 = "QRS"; // do 6zn
            }

            codeNode = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"TLG\"]");
            if (codeNode != null) {
                vExsEf.Consignment_LocationOfGoods_typeOfLocation = (string)GetDocValue(codeNode, "CustomCodeValue", "XXXXX");
            }

            codeNode = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"IQL\"]");
            if (codeNode != null) {
                vExsEf.Consignment_LocationOfGoods_qualifierOfIdentification = (string)GetDocValue(codeNode, "CustomCodeValue", "XXXXX");
            }

            codeNode = shipment.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"LNA\"]");
            if (codeNode != null) {
                vExsEf.Consignment_LocationOfGoods_authorisationNumber = (string)GetDocValue(codeNode, "CustomCodeValue", "XXXXX");
            }

            // The representative id produced by the conversion is moved to the declarant and then
            // cleared. The carrier copies it next, so the copy must come after the move.
            vExsEf.Declarant_identificationNumber = vExsEf.RepresentativeAtLodgement_identificationNumber;
            vExsEf.RepresentativeAtLodgement_identificationNumber = null;

            vExsEf.Consignment_Carrier_identificationNumber = vExsEf.Declarant_identificationNumber;

            // Declarant and carrier get the same contact details from shared static fields.
            vExsEf.Declarant_ContactPerson_name = contactPersonName;
            vExsEf.Declarant_ContactPerson_phoneNumber = contactPersonPhoneNumber;
            vExsEf.Declarant_ContactPerson_eMailAddress = contactPersonEmail;

            vExsEf.Consignment_Carrier_ContactPerson_name = contactPersonName;
            vExsEf.Consignment_Carrier_ContactPerson_phoneNumber = contactPersonPhoneNumber;
            vExsEf.Consignment_Carrier_ContactPerson_eMailAddress = contactPersonEmail;

            // Starts false and becomes true when any header has a CTN reference, so one container
            // line marks the whole consignment.
            vExsEf.Consignment_containerIndicator = false;

            //Položky

            int idItemLocal = 0;
            foreach (XmlNode comH in shipment.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/CommodityHeaders/CommodityHeader").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "LineNumber"))) {

                // Indexes the converted items by position. The conversion must produce one
                // consignment item per header, or this indexing fails.
                ZallaDor.PostLine.DataEF.Models.VExs.ConsignmentItem ci = vExsEf.Consignment_ConsignmentItem[idItemLocal];

                codeNode = comH.SelectSingleNode("CommodityEntries/CommodityEntry/CommodityReferenceNumbers[FormType=\"CTN\"]");
                if (codeNode != null) {
                    vExsEf.Consignment_containerIndicator = true;
                }

                // zanesit *1 value
                SetVExsByComment(vExsEf, ci, comH);

                idItemLocal++;
            }

            // An existing VExs with the same CRN in Metadata_Info is updated in place; otherwise a
            // new document is added.
            Guid id = Queries.DocUUIDByInfo(vExsEf.Metadata_Info, TypDokladu.VExs);
            if (id != Guid.Empty) {
                PostLineContext dbContext = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();
                var VVVID = Queries.VExsGet(id, dbContext, true);

                // Both records go through XML: the stored one first and the new one second. The
                // merged result is read back from doca1 and copied onto the tracked entity VVVID.
                XDocument doca1 = XDocument.Parse(VVVID.ToXml());
                XDocument doca2 = XDocument.Parse(vExsEf.ToXml());
                ZpravaZGrcVyvoz zVv = new ZpravaZGrcVyvoz();
                zVv.UpdateOriginalXml(doca1.Document.Root, doca2.Document.Root);

                VVVID = VExs_ToXmlExtension.VExsFromXml(doca1.ToString(SaveOptions.DisableFormatting), VVVID);

                VVVID.Metadata_NaposledyUpraveno = DateTime.Now;
                // VVVID was loaded in this context, so this SaveChanges persists the merged values
                // together with the new timestamp.
                Queries.SaveChanges(dbContext);
                appServer.RaiseDocListInvalid(VVVID.ID, TypOperace.Editace, TypDokladu.VExs, -1, "", "", false);
            } else {
                // DocAdd returns the new numeric id, which is then announced as a creation so
                // client lists refresh.
                int docId = Queries.DocAdd(vExsEf, TypDokladu.VExs, false);
                appServer.RaiseDocListInvalid(docId, TypOperace.Vytvoření, TypDokladu.VExs, -1, "", "", false);
            }
            // Reached only when nothing above returned or threw, so importDoc is true only for a
            // completed save.
            importDoc = true;
        }
    }
}
