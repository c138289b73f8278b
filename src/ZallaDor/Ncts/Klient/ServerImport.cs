/*
 * Imports a UPS shipment XML file one declaration at a time and writes one XML response file per
 * declaration into a given folder. ImportUPS loads the file and removes the |PID comment groups.
 * For each Declaration it resets the per-declaration state, loads a field-definition template,
 * resolves the user and contact person, and classifies the declaration from its CRN and brokerage
 * statuses. It then hands the declaration to the matching per-type import method. Static fields
 * carry the document, definitions, user and error text between these methods, and the XPath
 * helpers read declarationIndex, so it must be set before they run. Errors are gathered as lines
 * in err and become Error elements of the response.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ZallaDor.Common;
using System.IO;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        /// <summary>
        /// Set from ImportUPS's arguments on each call. Being static, it stays set after the call
        /// returns and is shared by every method of the class.
        /// </summary>
        private static Ciselniky cis;
        private static Databáze db;
        private static int userId;
        private static string userName;
        /// <summary>
        /// The whole loaded input file. Every declaration is read from it by position, through
        /// declarationIndex.
        /// </summary>
        private static XmlDocument doc;
        /// <summary>
        /// Field definitions for the current declaration's type. GetDocValue looks up each field by
        /// element name here to get its dataType and range. It is replaced on every declaration by
        /// SetDocumentElements.
        /// </summary>
        private static XmlDocument documentElements;
        private static AppServer appServer;

        /// <summary>
        /// Processes every Declaration in the file and writes one response per declaration. The
        /// response status is HOLD while importDoc stays true and ERROR otherwise. It always
        /// carries the lines collected in err.
        /// </summary>
        public static void ImportUPS(string filename, Ciselniky cis, Databáze db, int userId, string dirToExternal, AppServer appServer)
        {
            ZallaDor.Common.PerformanceDiagnostics.NoteRequest("ServerImport.UPS", filename);
            using (ZallaDor.Common.PerformanceDiagnostics.BeginOperation("ServerImport.UPS", true, filename))
            {
            ServerImport.cis = cis;
            ServerImport.db = db;
            ServerImport.appServer = appServer;
            ServerImport.userId = userId;

            doc = new XmlDocument();
            doc.Load(filename);

            RemovePIDComments(doc);

            // XPath positions start at 1, so i runs from 1 to the count inclusive. A file with no
            // Declaration elements writes no response at all.
            for (int i = 1; i <= doc.SelectNodes("Shipment/Declarations/Declaration").Count; i++)
            {
                declarationIndex = i;

                err = "";
                importDoc = true;
                CRN = "";
                MRN = "";
                userName = "";
                userWorkplace = "";
                // SetUser can overwrite the static userId with a database user's id, so it is
                // reset to the caller's value here. Without this, a declaration with no matching
                // user would inherit the previous declaration's user.
                ServerImport.userId = userId;
                contactPersonName = "";
                contactPersonPhoneNumber = "";
                contactPersonEmail = "";

                // SetDocumentElements classifies the declaration itself to pick the template.
                // GetDocType is called again below, once this declaration's definitions are
                // loaded, to drive the dispatch.
                SetDocumentElements();
                // Stays empty for an unrecognised declaration, so the response's MessageType is
                // then empty.
                string docType = "";
                SetUser();

                string responseStatus;
                string docType1 = GetDocType();
                switch (docType1)
                {
                    case "Vyvoz":
                        string bsType4 = null;
                        string bsValue = null;
                        // Only BrokerageStatus nodes of the current declaration are scanned. The
                        // loop stops at the first CT
                        // status valued HV or T2. Otherwise the last type and value read are
                        // passed on.
                        foreach (XmlNode bs in doc.SelectNodes("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus"))
                        {
                            XmlNode bsTypeNode = bs.SelectSingleNode("StatusType");
                            if (bsTypeNode != null)
                                bsType4 = bsTypeNode.InnerText;

                            XmlNode bsValueNode = bs.SelectSingleNode("StatusValue");
                            if (bsValueNode != null)
                                bsValue = bsValueNode.InnerText;

                            if (bsType4 == "CT" && (bsValue == "HV" || bsValue == "T2"))
                                break;
                        }

                        // When no CT status with HV or T2 is found, the last StatusType and
                        // StatusValue seen are passed on. They can come from different
                        // BrokerageStatus nodes, and both are null when the declaration has none.
                        ImportVyvozUPSDoc(bsType4, bsValue);
                        docType = "Declaration";
                        break;

                    case "Vystup":
                        ImportVystupUPSDoc();
                        docType = "Departure";
                        break;

                    case "EXS":
                        ImportEXSUPSDoc();
                        docType = "Declaration";
                        break;

                    case "VystupPotvrzeni":
                        ImportVystupPotvrzeniUPSDoc();
                        docType = "Exit";
                        break;

                    case "TcpV":
                        ImportTcpVUPSDoc();
                        docType = "Declaration";
                        break;

                    case "DovozCP":
                        ImportDovozUPSDoc();
                        docType = "Declaration";
                        break;

                    case "DovozZNH":
                        ImportDovozZNHUPSDoc();
                        docType = "Declaration";
                        break;

                    case "DDovozCP":
                        ImportDDovozCPUPSDoc();
                        docType = "Declaration";
                        break;

                    case "DDovozZNH":
                        ImportDDovozZNHUPSDoc();
                        docType = "Declaration";
                        break;

                    default:
                        ErrAdd("unknow doc type");
                        break;
                }
                // importDoc is reset to true before each declaration, so only the per-type import
                // methods can turn the status to ERROR.
                responseStatus = importDoc ? "HOLD" : "ERROR";

                // CRN and MRN here are the class-level values, which start empty for each
                // declaration. They are not the local CRN inside GetDocType.
                GenerateResponse(dirToExternal, CRN, MRN, docType, responseStatus, err);
            }
            }
        }

        /// <summary>
        /// Finds Comment elements anywhere in the file whose Sequence is 00001 and whose text
        /// starts with |PID. A marker with no Date is removed on its own. A marker with a Date is
        /// removed together with every sibling Comment that has the same Date.
        /// </summary>
        private static void RemovePIDComments(XmlDocument xmlDoc)
        {
            // ToList takes a snapshot first, so removing nodes does not disturb this loop.
            foreach (XmlNode commentNode in xmlDoc.SelectNodes("//Comment[Sequence='00001' and starts-with(CommentText,'|PID')]").Cast<XmlNode>().ToList())
            {
                XmlNode parent = commentNode.ParentNode;
                // A marker that was already removed as a same-date sibling of an earlier marker
                // has no parent and is skipped here.
                if (parent == null)
                    continue;

                var date = commentNode.SelectSingleNode("Date")?.InnerText;
                if (string.IsNullOrEmpty(date))
                {
                    // Delete |PID comments with empty date

                    parent.RemoveChild(commentNode);
                    continue;
                }

                // Delete all Comments with the same date

                foreach (XmlNode sameDateNode in parent.SelectNodes("Comment")
                    .Cast<XmlNode>().Where(x =>
                        (x.SelectSingleNode("Date")?.InnerText == date)).ToList())
                {
                    parent.RemoveChild(sameDateNode);
                }
            }
        }

        /// <summary>
        /// Reads the current declaration's BOSSUser code. It matches the code against the database
        /// user list to set userId, userName and userWorkplace. It then matches the code against
        /// ServerImDefBossUsers.xml, next to the executable, to set the contact person fields.
        /// </summary>
        private static void SetUser()
        {
            string upsUserCode = "";

            XmlNode BOSSUser = doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BOSSUser");
            if (BOSSUser != null)
            {
                upsUserCode = BOSSUser.InnerText;

                if (upsUserCode != null && upsUserCode.Length > 0)
                {
                    // Single quotes are doubled for the DataTable filter syntax. For example, the
                    // code O'K becomes the filter code='O''K'.
                    DataRow[] userRows = db.NačtiSeznamUživatelů().Select("code='" + upsUserCode.Replace("'", "''") + "'");
                    if (userRows.Count() > 0)
                    {
                        // If no user matches, userId, userWorkplace and the contact fields keep
                        // their earlier values. userId then holds the value passed by the
                        // caller.
                        userId = (int)userRows[0]["id"];
                        userName = userRows[0]["Jmeno"] == System.DBNull.Value ? "" : userRows[0]["Jmeno"].ToString();

                        if (userRows[0]["Pracoviste"] != System.DBNull.Value)
                        {
                            userWorkplace = userRows[0]["Pracoviste"].ToString();
                        }
                    }
                }
            }

            // Both a missing BOSSUser element and an empty code end here, so the contact fields
            // keep the empty values set by ImportUPS.
            if (string.IsNullOrEmpty(upsUserCode))
                return;

            // Any failure while reading the file or its columns is swallowed. Contact values
            // assigned before the failure remain set.
            try
            {
                string exeDir = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                string usersFilePath = exeDir + System.IO.Path.DirectorySeparatorChar + "ServerImDefBossUsers.xml";

                if (!File.Exists(usersFilePath))
                    return;

                DataTable dt = new DataTable();
                dt.ReadXml(usersFilePath);

                DataRow[] userRows = dt.Select("code ='" + upsUserCode.Replace("'", "''") + "'");
                if (userRows.Count() > 0)
                {
                    // Contact fields are set only when the code is found in the file. They are
                    // cleared before each declaration.
                    contactPersonName = userRows[0]["Name"] != System.DBNull.Value ? userRows[0]["Name"].ToString() : null;
                    contactPersonPhoneNumber = userRows[0]["PhoneNumber"] != System.DBNull.Value ? userRows[0]["PhoneNumber"].ToString() : null;
                    contactPersonEmail = userRows[0]["E-Mail"] != System.DBNull.Value ? userRows[0]["E-Mail"].ToString() : null;
                }
            }
            catch
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S3776:Cognitive Complexity of methods should not be too high", Justification = "<Pending>")]
        private static string GetDocType()
        {
            // Reset on every call, so an SCS flag from the previous declaration does not carry
            // over.
            isSCS = false;

            // The result is null when the declaration has no CRN reference. The length checks
            // below then skip both SCS branches, and the code goes to the export branch.
            string CRN = (string)GetDocValue(doc.SelectSingleNode("Shipment"), "Declarations/Declaration[" + declarationIndex.ToString() + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"CRN\"]/Number", "CRN");

            // SCS
            if (CRN != null && CRN.Length >= 12 && CRN[11] == 'E')
            {
                isSCS = true;
                return "Vyvoz";
            }

            if (CRN != null && CRN.Length >= 12 && CRN[11] == 'M')
            {
                isSCS = true;

                if (doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='CT' and StatusValue='NC']") != null)
                    return "TcpV";

                return "DDovozCP";
            }

            // IMPORT
            if (CRN != null && CRN.Length >= 13 && CRN[12] == 'I')
            {
                // Becomes true when a CT/MV status exists and the importer address, CustomerType
                // I, has a VAT Number element. It also becomes true when a CT/HV status exists.
                // InnerText of an existing node is never null, so an empty VAT Number element
                // still counts.
                bool isNeNoboSoboru = false;

                if (doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='CT' and StatusValue='MV']") != null)
                {
                    XmlNode shipmentAddress = doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"I\"]");
                    if (shipmentAddress != null)
                    {
                        isNeNoboSoboru = (shipmentAddress.SelectSingleNode("ReferenceNumbers/ReferenceNumber[Type=\"VAT\"]/Number")?.InnerText != null);
                    }
                }

                if (!isNeNoboSoboru)
                {
                    isNeNoboSoboru = doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='CT' and StatusValue='HV']") != null;
                }

                if (isNeNoboSoboru)
                    return "DDovozCP";

                if (doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='CT' and StatusValue='NC']") != null)
                    return "TcpV";

                // CT/MV is reached here only when the importer has no VAT number and there is no
                // CT/NC status. An import CRN with none of these statuses returns an empty string.
                if (doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='CT' and StatusValue='MV']") != null)
                    return "DDovozZNH";
            } 
            else  // Vystup, EXS, Vyvoz
            {
                // EXT/SEN is tested first, so a declaration that has both EXT/SEN and DEP/SEN is
                // classified as VystupPotvrzeni.
                if (doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='EXT' and StatusValue='SEN']") != null)
                    return "VystupPotvrzeni";

                if (doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='DEP' and StatusValue='SEN']") != null)
                    return "Vystup";

                // EXS needs both CT/MV and CUS/SEN. CT/HV counts as Vyvoz only together with
                // CUS/SEN, while CT/T2 counts alone.
                if (doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='CT' and StatusValue='MV']") != null
                    && doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='CUS' and StatusValue='SEN']") != null)
                    return "EXS";

                if (doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='CT' and StatusValue='HV']") != null
                    && doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='CUS' and StatusValue='SEN']") != null)
                    return "Vyvoz";

                if (doc.SelectSingleNode("Shipment/Declarations/Declaration[" + declarationIndex.ToString() + "]/BrokerageStatuses/BrokerageStatus[StatusType='CT' and StatusValue='T2']") != null)
                    return "Vyvoz";
            }
            // ImportUPS reports this as an unknown type, and SetDocumentElements loads no template
            // for it.
            return "";
        }

        /// <summary>
        /// Loads the "Templates.templates" resource set from Templates.dll in the directory of the
        /// executing assembly. It takes the definition XML for the declaration type from there.
        /// </summary>
        private static void SetDocumentElements()
        {
            string path = Assembly.GetExecutingAssembly().Location;

            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Templates.templates", Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));

            documentElements = new XmlDocument();

            switch (GetDocType())
            {
                case "Vyvoz": documentElements.LoadXml(rm.GetString("CZ515A_def.xsl")); break;
                case "Vystup": documentElements.LoadXml(rm.GetString("CZ507A_def.xsl")); break;
                case "EXS": documentElements.LoadXml(rm.GetString("CZ615A_def.xsl")); break;
                case "DovozCP": documentElements.LoadXml(rm.GetString("CZ415A_def.xsl")); break;
                case "TcpV": documentElements.LoadXml(rm.GetString("CZ015A_def.xsl")); break;
                case "DovozZNH": documentElements.LoadXml(rm.GetString("CZ485A_def.xsl")); break;
                // VystupPotvrzeni, DDovozCP, DDovozZNH and the empty type get an empty document.
                // GetDocValue then finds no definitions for them and returns raw text, except for
                // "@DECIMAL" names.
                default: documentElements = new XmlDocument(); break;
            }
        }

        /// <summary>
        /// Appends one line made of commodityHeaderLine, a space and the message. GenerateResponse
        /// later takes the first word as LINE. For example, with commodityHeaderLine "3" and the
        /// message "CRN length", the line is "3 CRN length" and LINE is "3".
        /// </summary>
        private static void ErrAdd(string msg)
        {
            err += commodityHeaderLine + " " + msg + "" + Environment.NewLine;
        }

        private static Object GetDocValue(XmlNode node, string xpath, string name)
        {
            XmlNode value = node.SelectSingleNode(xpath);
            string strValue = "";

            if (value != null)
            {
                string type = "string";
                XmlNode range = null;
                long rangeValue = long.MaxValue;

                strValue = value.InnerText;

                // The "//" lookup matches an element with this name at any depth of the template.
                // The first match is used.
                XmlNode docValueInfoNode = documentElements.SelectSingleNode("//" + name);
                if (docValueInfoNode != null || name == "@DECIMAL")
                {
                    if (name == "@DECIMAL")
                    {
                        type = "decimal";
                    }
                    else
                    {
                        type = docValueInfoNode.Attributes.GetNamedItem("dataType").InnerText;
                        range = docValueInfoNode.Attributes.GetNamedItem("range");
                    }
                    
                    // A length limit applies only to strings. With no range attribute, the limit
                    // stays at long.MaxValue and never triggers. A range ending in 0 also disables
                    // the check, through the rangeValue > 0 test.
                    if (range != null && type == "string") rangeValue = ParseRange(range.InnerText);
                    switch (type)
                    {
                        case "string":
                            // Over-long text is reported but is returned whole, not cut down.
                            if (rangeValue > 0 && strValue.Length > rangeValue)
                            {
                                ErrAdd(name + " length");
                            }
                            break;

                        case "long":
                            CeleCislo celeCislo = new CeleCislo();
                            // Leading zeros are stripped. A fractional part made of zeros is
                            // removed together with its dot. For example, "00120.00" becomes "120"
                            // and "000" becomes "0". "0.50" becomes ".5" and goes to the
                            // conversion in that form.
                            strValue = strValue.TrimStart('0');
                            if (strValue.IndexOf('.') >= 0)
                            {
                                strValue = strValue.TrimEnd('0');
                                strValue = strValue.TrimEnd('.');
                            }
                            if (strValue == "") strValue = "0";
                            try
                            {
                                // When the explicit conversion throws, the error is recorded and
                                // the default-constructed value is returned.
                                celeCislo = (CeleCislo)strValue;
                            }
                            catch
                            {
                                ErrAdd(name + " type");
                            }
                            return celeCislo;

                        case "decimal":
                            DesetinneCislo desetinneCislo = new DesetinneCislo();
                            // Only trailing zeros are trimmed, and the dot is kept. For example,
                            // "12.500" becomes "12.5" and "12.000" becomes "12.".
                            if (strValue.IndexOf('.') >= 0)
                            {
                                strValue = strValue.TrimEnd('0');
                            }
                            try
                            {
                                desetinneCislo = (DesetinneCislo)strValue;
                            }
                            catch
                            {
                                ErrAdd(name + " type");
                            }
                            return desetinneCislo;
                    }
                    // Any dataType other than string, long or decimal returns the text unchanged.
                    return strValue;
                }
                return strValue;
            }
            return null;
        }

        /// <summary>
        /// Returns the node's text, or null when xpath matches nothing. An empty element gives an
        /// empty string. Nothing is recorded in err.
        /// </summary>
        private static string GetStringDocValue(XmlNode node, string xpath)
        {
            string sResult = null;

            XmlNode value = node.SelectSingleNode(xpath);
            if (value != null)
            {
                sResult = value.InnerText;
            }
            return sResult;
        }


        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Any, so "1,234.5" gives 1234.5. A
        /// missing node or text that cannot be parsed gives null without an error line.
        /// </summary>
        private static Decimal? GetDecimalDocValue(XmlNode node, string xpath)
        {
            XmlNode value = node.SelectSingleNode(xpath);
            if (value != null)
            {
                decimal dResult;
                if (decimal.TryParse(value.InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out dResult))
                {
                    return dResult;
                }
            }
            return null;
        }

        /// <summary>
        /// Same as the decimal version. Values outside the int range also give null.
        /// </summary>
        private static Int32? GetIntDocValue(XmlNode node, string xpath)
        {
            XmlNode value = node.SelectSingleNode(xpath);
            if (value != null)
            {
                int iResult;
                if (int.TryParse(value.InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out iResult))
                {
                    return iResult;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Takes the number after the last dot. For example, "1..35" splits into "1", "" and "35",
        /// giving 35. Text with no dot is parsed whole. A null or empty range gives 0. A
        /// non-numeric last part makes Convert.ToInt64 throw, and that is not caught here.
        /// </summary>
        private static long ParseRange(string range)
        {
            long value = 0;
            if (range != null && range.Length > 0)
            {
                string[] split = range.Split('.');
                value = Convert.ToInt64(split[split.Count() - 1]);
            }
            return value;
        }

        /// <summary>
        /// Maps a one-character delivery-terms code to its three-letter form. Null is treated as
        /// empty. An empty or unknown code records "DODP01 code" and returns an empty string.
        /// </summary>
        private static string DecodeDODP01(string code)
        {
            if (code == null) code = "";
            switch (code)
            {
                case "A": return "FOA";
                case "C": return "CIF";
                case "E": return "EXW";
                case "F": return "FOB";
                case "R": return "CFR";
                case "U": return "UNK";
                case "X": return "XXX";
                case "1": return "FCA";
                case "2": return "FAS";
                case "3": return "CPT";
                case "4": return "CIP";
                case "5": return "DAF";
                case "6": return "DDU";
                case "7": return "DDP";
                case "8": return "DES";
                case "9": return "DEQ";
                case "P": return "DAP";
                case "T": return "DAT";
                case "V": return "DPU";
                default: ErrAdd("DODP01 code"); return "";
            }
        }

        /// <summary>
        /// Fills a fresh response skeleton and writes it as UTF-8 without a BOM to dirToExternal.
        /// It also returns the document. CRN and MRN come from the caller, and errors is the
        /// newline-separated text that ErrAdd builds.
        /// </summary>
        public static XmlDocument GenerateResponse(string dirToExternal, string referenceNumber, string MRN, string messageType, string responseStatus, string errors, bool parseError = true, string documents = "", string chargeLines = "")
        {
            XmlDocument response = GetEmptyResponse();
            response.SelectSingleNode("CustomResponse/CustomsReferenceNumber").InnerText = referenceNumber;
            response.SelectSingleNode("CustomResponse/MessageType").InnerText = messageType;
            response.SelectSingleNode("CustomResponse/ResponseStatus").InnerText = responseStatus;

            // The MRN is written only when it is not blank. Otherwise the DeclarationReference
            // keeps its empty Type, Number and Date.
            if (MRN != null && MRN.Trim().Length > 0)
            {
                response.SelectSingleNode("CustomResponse/DeclarationReferences/DeclarationReference/Type").InnerText = "MRN";
                response.SelectSingleNode("CustomResponse/DeclarationReferences/DeclarationReference/Number").InnerText = MRN.Trim();
            }

            if (parseError)
            {
                // Each non-empty line becomes its own Error with an empty Code. Its first
                // space-separated word goes into LINE, which is the commodityHeaderLine prefix
                // added by ErrAdd.
                foreach (string msg in errors.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (msg != null && msg.Length > 0)
                    {
                        XmlNode newNode = response.CreateElement("Error");
                        newNode.AppendChild(response.CreateElement("Code")).InnerText = "";
                        newNode.AppendChild(response.CreateElement("Description")).InnerText = msg;
                        newNode.AppendChild(response.CreateElement("LINE")).InnerText = msg.Split(new char[] { ' ' }, 2)[0];

                        response.SelectSingleNode("CustomResponse/Errors").AppendChild(newNode);
                    }
                }
            }
            else
            {
                // Without parsing, exactly one Error element is added, holding the whole text.
                // This happens even when the text is empty.
                XmlNode newNode = response.CreateElement("Error");
                newNode.AppendChild(response.CreateElement("Description")).InnerText = errors;

                response.SelectSingleNode("CustomResponse/Errors").AppendChild(newNode);
            }

            if (documents != "")
            {
                // The text is inserted as raw XML, so it must be a well-formed fragment.
                response.SelectSingleNode("CustomResponse/Documents").InnerXml = documents;
            }
            if (chargeLines != "")
            {
                response.SelectSingleNode("CustomResponse/ChargeLines").InnerXml = chargeLines;
            }

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new System.Text.UTF8Encoding(false);

            // The reference number, "#", a timestamp down to ten-thousandths of a second, and
            // ".xml". Characters that are invalid in file names become '_', so "AB/12" turns into
            // "AB_12". An empty reference gives a name starting with "#".
            string responseFileName = referenceNumber + "#" + DateTime.Now.ToString("yyyyMMddHHmmssffff") + ".xml";
            foreach (char invalidChar in Path.GetInvalidFileNameChars())
            {
                responseFileName = responseFileName.Replace(invalidChar, '_');
            }

            using (var writer = XmlWriter.Create(Path.Combine(dirToExternal, responseFileName), settings))
            {
                response.Save(writer);
            }

            return response;
        }

        /// <summary>
        /// Builds a new skeleton on every call, so responses never share nodes. GenerateResponse
        /// fills these elements by fixed paths, so renaming any of them breaks those lookups.
        /// </summary>
        private static XmlDocument GetEmptyResponse()
        {
            XmlDocument response = new XmlDocument();
            response.LoadXml(@"<?xml version=""1.0"" encoding=""utf-8""?>
                        <CustomResponse>
                            <MessageType></MessageType>
                            <CustomsReferenceNumber></CustomsReferenceNumber>
                            <ResponseStatus></ResponseStatus>
                            <DeclarationReferences>
                            <DeclarationReference>
                                <Type></Type>
                                <Number></Number>
                                <Date></Date>
                            </DeclarationReference>
                            </DeclarationReferences>
                            <ChargeLines>                            
                            </ChargeLines>
                            <Documents>                            
                            </Documents>
                            <Errors>
                            </Errors>
                        </CustomResponse>
                        ");

            return response;
        }
    }
}
