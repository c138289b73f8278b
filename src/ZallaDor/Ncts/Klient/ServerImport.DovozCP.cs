/*
 * Turns a customs declaration XML tree into fields of a DovozCP import record and builds the XML
 * fragments sent back for it. The Set* parsers select the declaration by the shared
 * declarationIndex, and most of them read a JSON array that is split across DECUS or CLCUS comment
 * texts. Each parser catches its own exceptions and reports them through ErrAdd, so one bad block
 * does not stop the others. SetRHU can set RHU04, which SetQRHU checks, so SetQRHU sees that flag
 * only if SetRHU ran first. DocumentChanged assigns the static db and cis fields that the
 * GetDocument* builders and GetChargeLines read, and it sends HOLD or INSPECTION responses when
 * the state changes.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using G = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using GPA = ZallaDor.Ncts.Klient.Dovoz_CP.GPA;
using GPD = ZallaDor.Ncts.Klient.Dovoz_CP.GPD;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        #region Private declaration

        /// <summary>
        /// Reads the COS and HOP customs codes into COSUP and HP, takes QRHU09 from RHUM items of
        /// the DECUS JSON, and copies the TCE fields into TOP and TMAN when RHU04 is set and
        /// non-zero; any failure is logged as "QRHU parse".
        /// </summary>
        private static void SetQRHU(DovozCP d, XmlNode p)
        {
            try
            {
                // XPath positions start at 1, so declarationIndex 2 selects the second
                // Declaration; SelectSingleNode keeps only the first COS code if there are
                // several.
                XmlNode euor = p.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"COS\"]");
                if (euor != null)
                {
                    // The result of GetDocValue is cast to string, so any other type throws and
                    // ends in the catch.
                    d.COSUP.Add(new global::COSUP((string)GetDocValue(euor, "CustomCodeValue", "COSUP01")));
                }

                XmlNode idv = p.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"HOP\"]");
                if (idv != null)
                {
                    d.HP.Add(new global::COSUP((string)GetDocValue(idv, "CustomCodeValue", "HP01")));
                }

                // The DECUS comment chunks are joined in the order of their Sequence, compared
                // as numbers. A comment with no Sequence or
                // CommentText node throws, which ends in the catch below.
                IOrderedEnumerable<XmlNode> rhum = p.SelectNodes("Declarations/Declaration[" + declarationIndex.ToString() + "]/Comments/Comment[ParentType=\"DECUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                string json = "";
                foreach (XmlNode rhus in rhum)
                {
                    json += rhus.SelectSingleNode("CommentText").InnerText;
                }
                // This early return also skips the TOP/TMAN copy below, so that copy runs only
                // when DECUS comment text exists.
                if (json == "") { return; }
                // Drops everything before the first '[' so only the JSON array is parsed, e.g.
                // "x:[{...}]" becomes "[{...}]"; with no '[' IndexOf gives -1 and Substring
                // throws.
                json = json.Substring(json.IndexOf('['), json.Length - json.IndexOf('['));

                XmlDictionaryReader reader;
                // The JSON reader maps the array to a root element with item children and each
                // property to a child named by its key, which is why root/item, dc and dn are
                // selected.
                reader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(json), new XmlDictionaryReaderQuotas());

                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(reader);

                foreach (XmlNode rhu in xDoc.SelectNodes("root/item"))
                {
                    // If several RHUM items have a non-blank dn, the last one wins; a blank dn
                    // leaves QRHU09 as it was.
                    if (rhu.SelectSingleNode("dc") != null && rhu.SelectSingleNode("dc").InnerText == "RHUM")
                    {
                        if (rhu.SelectSingleNode("dn") != null && rhu.SelectSingleNode("dn").InnerText.Trim().Length > 0)
                        {
                            d.QRHU09 = rhu.SelectSingleNode("dn").InnerText;
                        }
                    }
                }
                
                if (d.RHU04.IsSet && d.RHU04 != 0L)
                {
                    // Fields 01 to 05 and 07 are copied to both targets; 06 is not among them.
                    d.TOP01 = d.TCE01;
                    d.TOP02 = d.TCE02;
                    d.TOP03 = d.TCE03;
                    d.TOP04 = d.TCE04;
                    d.TOP05 = d.TCE05;
                    d.TOP07 = d.TCE07;

                    d.TMAN01 = d.TCE01;
                    d.TMAN02 = d.TCE02;
                    d.TMAN03 = d.TCE03;
                    d.TMAN04 = d.TCE04;
                    d.TMAN05 = d.TCE05;
                    d.TMAN07 = d.TCE07;
                }
            }
            catch (Exception)
            {
                ErrAdd("QRHU parse");
            }
        }

        /// <summary>
        /// Parses the same DECUS JSON for RHU items and then reads the TCS customs code into RHU03;
        /// failures are logged as "RHU parse".
        /// </summary>
        private static void SetRHU(DovozCP d, XmlNode p)
        {
            try
            {
                IOrderedEnumerable<XmlNode> rhum = p.SelectNodes("Declarations/Declaration[" + declarationIndex.ToString() + "]/Comments/Comment[ParentType=\"DECUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                string json = "";
                foreach (XmlNode n in rhum)
                {
                    json += n.SelectSingleNode("CommentText").InnerText;
                }
                // Returning here also skips the TCS lookup, so RHU03 stays unset when the
                // declaration has no DECUS comments.
                if (json == "") { return; }
                json = json.Substring(json.IndexOf('['), json.Length - json.IndexOf('['));

                XmlDictionaryReader reader;
                reader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(json), new XmlDictionaryReaderQuotas());

                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(reader);

                foreach (XmlNode rhu in xDoc.SelectNodes("root/item"))
                {
                    // The exact match "RHU" excludes "RHUM" items, which SetQRHU handles.
                    if (rhu.SelectSingleNode("dc") != null && rhu.SelectSingleNode("dc").InnerText == "RHU")
                    {
                        if (rhu.SelectSingleNode("dn") != null && rhu.SelectSingleNode("dn").InnerText.Trim().Length>0)
                        {
                            d.RHU02 = rhu.SelectSingleNode("dn").InnerText;
                        }
                        else
                        {
                            // A blank or missing dn sets the RHU04 flag instead; with several RHU
                            // items a blank one can set the flag even after another one filled
                            // RHU02.
                            d.RHU04 = 1L;
                        }
                    }
                }

                XmlNode idv = p.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"TCS\"]");
                if (idv != null)
                {
                    d.RHU03 = (string)GetDocValue(idv, "CustomCodeValue", "RHU03");
                }
            }
            catch (Exception)
            {
                ErrAdd("RHU parse");
            }
        }

        /// <summary>
        /// Appends a DOPRPR entry for each JSON item whose dc starts with "DPPP" and which has both
        /// dn and Ctry; other items are skipped, and the list is not cleared first.
        /// </summary>
        private static void SetDoprprSCS(DovozCP d, XmlNode p)
        {
            try
            {
                IOrderedEnumerable<XmlNode> rhum = p.SelectNodes("Declarations/Declaration[" + declarationIndex.ToString() + "]/Comments/Comment[ParentType=\"DECUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                string json = "";
                foreach (XmlNode n in rhum)
                {
                    json += n.SelectSingleNode("CommentText").InnerText;
                }
                if (json == "") { return; }
                json = json.Substring(json.IndexOf('['), json.Length - json.IndexOf('['));

                XmlDictionaryReader reader;
                reader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(json), new XmlDictionaryReaderQuotas());

                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(reader);

                foreach (XmlNode node in xDoc.SelectNodes("root/item"))
                {
                    if (node.SelectSingleNode("dc") != null && node.SelectSingleNode("dc").InnerText.StartsWith("DPPP")
                        && node.SelectSingleNode("dn") != null
                        && node.SelectSingleNode("Ctry") != null)
                    {
                        d.DOPRPR.Add(new DOPRPR(node.SelectSingleNode("dn").InnerText, node.SelectSingleNode("Ctry").InnerText));
                    }
                }
            }
            catch (Exception)
            {
                ErrAdd("DOPRPR parse");
            }
        }

        /// <summary>
        /// Joins the CLCUS comments of every CommodityEntry under p, ordered by Sequence across all
        /// entries, and fills g.GPA with items that have no Ctry and g.GPD with items that have
        /// one.
        /// </summary>
        private static void SetDOCS(G g, XmlNode p, DovozCP d)
        {
            try
            {
                IOrderedEnumerable<XmlNode> docs = p.SelectNodes("CommodityEntries/CommodityEntry/Comments/Comment[ParentType='CLCUS']").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                string json = "";
                foreach (XmlNode doc in docs)
                {
                    json += doc.SelectSingleNode("CommentText").InnerText;
                }
                // There is no empty check here: with no CLCUS comments json is "", IndexOf returns
                // -1, Substring throws and "DOCS parse" is logged.
                json = json.Substring(json.IndexOf('['), json.Length - json.IndexOf('['));

                XmlDictionaryReader reader;
                reader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(json), new XmlDictionaryReaderQuotas());

                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(reader);

                int indexDoc = 0;
                int indexJin = 0;
                foreach (XmlNode value in xDoc.SelectNodes("root/item"))
                {
                    // The presence of a Ctry node alone decides whether an item is a GPA or a GPD
                    // row; the two are numbered by separate counters.
                    if (value.SelectSingleNode("Ctry") == null)
                    {
                        indexDoc++;
                        GPA x = new GPA();
                        // Existing rows are reused by position and overwritten, and missing ones
                        // are appended: with two GPA rows, the third non-Ctry item gives indexDoc
                        // 3, Count 2 < 3, so a new row is added. Rows beyond the JSON count stay
                        // as they were.
                        if (g.GPA.Count >= indexDoc)
                        {
                            x = (GPA)g.GPA[indexDoc - 1];
                        }
                        else
                        {
                            g.GPA.Add(x);
                        }
                        x.GPA00 = indexDoc;
                        // dc and dn are required; a missing one throws, which stops the loop,
                        // while rows already written keep their new values.
                        x.GPA01 = value.SelectSingleNode("dc").InnerText;
                        x.GPA02 = value.SelectSingleNode("dn").InnerText;
                        if (value.SelectSingleNode("Stat") != null)
                        {
                            x.GPA03 = value.SelectSingleNode("Stat").InnerText;
                        }
                        if (value.SelectSingleNode("Amount") != null)
                        {
                            x.QGPA04 = (CeleCislo)value.SelectSingleNode("Amount").InnerText;
                        }
                        // Every GPA row takes QGPA05 from the declaration's H45.
                        x.QGPA05 = d.H45;
                    }
                    else
                    {
                        indexJin++;
                        GPD x = new GPD();
                        if (g.GPD.Count >= indexJin)
                        {
                            x = (GPD)g.GPD[indexJin - 1];
                        }
                        else
                        {
                            g.GPD.Add(x);
                        }
                        x.GPD00 = indexJin;
                        x.GPD01 = value.SelectSingleNode("dc").InnerText;
                        x.GPD02 = value.SelectSingleNode("dn").InnerText;
                        x.GPD03 = value.SelectSingleNode("Ctry").InnerText;

                        // Clearing first keeps GPDH rows of a reused GPD from surviving into the
                        // new data.
                        x.GPDH.Clear();
                        // For N380 and N325 the Remark is not read, so their GPDH stays empty and
                        // GPD10 keeps its old value.
                        if (x.GPD01 != "N380" && x.GPD01 != "N325")
                        {
                            // Other codes need a Remark node, since a missing one throws.
                            string GPD02 = value.SelectSingleNode("Remark").InnerText;
                            if (GPD02.Length > 0)
                            {
                                // Example: " A,12,B " is trimmed and split into A, 12 and B,
                                // giving GPD10 A, GPDH01 from 12 and GPDH02 B; fields after the
                                // third are ignored, and with fewer than three nothing is set.
                                string[] field = GPD02.Trim().Split(',');
                                if (field.Count() >= 3)
                                {
                                    GPDH x2 = new GPDH();
                                    x.GPD10 = field[0];
                                    x2.GPDH01 = (CeleCislo)field[1];
                                    x2.GPDH02 = field[2];
                                    x.GPDH.Add(x2);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                ErrAdd("DOCS parse");
            }
        }

        /// <summary>
        /// Vyvolána, jakmile se změní
        /// </summary>
        public static void DocumentChanged(DovozCP dovoz, string dirToExternal, Databáze db, Ciselniky cis)
        {
            // These static fields are assigned before the try, so they keep the new values even if
            // the response step fails, and later document builders read them.
            ServerImport.db = db;
            ServerImport.cis = cis;
            try
            {
                // holding
                if (dovoz.Stav == DovozCPStav.Evidovan && dovoz.Stav != dovoz.PredchoziStav)
                {
                    // A HOLD response goes out only on the change into Evidovan from another
                    // state, and only when the database holds non-blank info for this record; the
                    // info is passed trimmed.
                    string rowInfo;
                    rowInfo = db.GetInfo((int)dovoz.Id, TypDokladu.DovozCP);
                    if (rowInfo != null && rowInfo.Trim().Length > 0)
                    {
                        GenerateResponse(dirToExternal, rowInfo.Trim(), dovoz.H01, "Declaration", "HOLD", "", true);
                    }
                }

                // The same rule for the change into PouzitoProKontrolu, which sends INSPECTION
                // instead.
                if (dovoz.Stav == DovozCPStav.PouzitoProKontrolu && dovoz.Stav != dovoz.PredchoziStav)
                {
                    string rowInfo;
                    rowInfo = db.GetInfo((int)dovoz.Id, TypDokladu.DovozCP);
                    if (rowInfo != null && rowInfo.Trim().Length > 0)
                    {
                        GenerateResponse(dirToExternal, rowInfo.Trim(), dovoz.H01, "Declaration", "INSPECTION", "", true);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors from the database or from GenerateResponse are logged with their message
                // only and not rethrown.
                Log.Write("Error: " + e.Message);
            }

        }

        /// <summary>
        /// Builds a SAD Document envelope for the DovozCP record; the file name is "CZ429A" + TCE07
        /// + "_" + H01, e.g. TCE07 "123" and H01 "ABC" give "CZ429A123_ABC", with null parts left
        /// out but the underscore kept.
        /// </summary>
        private static string GetDocumentCZ429A(ZallaDor.Common.CeleCislo dovozId, string innerXml = "")
        {
            string s = "";
            ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP d = db.NactiDovozCP((int)dovozId, cis);
            string fileName = "CZ429A";
            if (d.TCE07 != null)
            {
                fileName += 
                    d.TCE07;
            }
            fileName += "_";
            if (d.H01 != null)
            {
                fileName +=
                    d.H01;
            }
            // Values are concatenated without escaping, so innerXml and the file name parts go
            // into the markup as they are.
            s += "<Document>\r\n" +
                "   <DocumentCode>SAD</DocumentCode>\r\n" +
                "   <DataType>Xml</DataType>\r\n" +
                "   <FileName>" + fileName + "</FileName>                    \r\n" +
                "   <Extension>.xml</Extension>\r\n" +
                "   <DocumentData>" + innerXml + "</DocumentData>\r\n" +
                "</Document>\r\n";
            return s;
        }

        /// <summary>
        /// The same envelope for a DovozSD record, with the file name built from "CZ389B", TSD07,
        /// "_" and AOSD01.
        /// </summary>
        private static string GetDocumentCZ389B(ZallaDor.Common.CeleCislo dovozSDId, string innerXml = "")
        {
            string s = "";
            ZallaDor.Ncts.Klient.Dovoz.DovozSD d = db.NactiDovozSD((int)dovozSDId, cis);
            string fileName = "CZ389B";
            if (d.TSD07 != null)
            {
                fileName +=
                    d.TSD07;
            }
            fileName += "_";
            if (d.AOSD01 != null)
            {
                fileName +=
                    d.AOSD01;
            }
            s += "<Document>\r\n" +
                "   <DocumentCode>SAD</DocumentCode>\r\n" +
                "   <DataType>Xml</DataType>\r\n" +
                "   <FileName>" + fileName + "</FileName>                    \r\n" +
                "   <Extension>.xml</Extension>\r\n" +
                "   <DocumentData>" + innerXml + "</DocumentData>\r\n" +
                "</Document>\r\n";
            return s;
        }

        /// <summary>
        /// Wraps the output of TiskJSD in an envelope that declares base64 data and a .pdf
        /// extension.
        /// </summary>
        private static string GetDocumentJCD(CeleCislo id)
        {
            string s = "";
            DovozCP d = db.NactiDovozCP((int)id, cis);
            string fileName = "JCD";
            // With H16N "1" the name uses TDKL07, otherwise REP07N; e.g. H16N "1" and TDKL07 "X1"
            // give "JCDX1_" followed by H01.
            string X = d.H16N == "1" ? d.TDKL07 : d.REP07N;
            if (X != null)
            {
                fileName +=
                    X;
            }
            fileName += "_";
            if (d.H01 != null)
            {
                fileName += d.H01;
            }

            string pdf = "";
            ZprávaC_R_PROD report = new ZprávaC_R_PROD();
            pdf = report.TiskJSD(d, cis, db, true);

            s += "<Document>\r\n" +
                "   <DocumentCode>SAD</DocumentCode>\r\n" +
                "   <DataType>base64</DataType>\r\n" +
                "   <FileName>" + fileName + "</FileName>                    \r\n" +
                "   <Extension>.pdf</Extension>\r\n" +
                "   <DocumentData>" + pdf + "</DocumentData>\r\n" +
                "</Document>\r\n";
            return s;
        }

        /// <summary>
        /// Same as GetDocumentJCD, but the content comes from TiskCelniVymer and the name starts
        /// with "Vymer".
        /// </summary>
        private static string GetDocumentVymer(CeleCislo id)
        {
            string s = "";
            DovozCP d = db.NactiDovozCP((int)id, cis);
            string fileName = "Vymer";
            string X = d.H16N == "1" ? d.TDKL07 : d.REP07N;
            if (X != null)
            {
                fileName +=
                    X;
            }
            fileName += "_";
            if (d.H01 != null)
            {
                fileName += d.H01;
            }

            string pdf = "";
            ZprávaC_R_PROD report = new ZprávaC_R_PROD();
            pdf = report.TiskCelniVymer(d, cis, db, true);

            s += "<Document>\r\n" +
                "   <DocumentCode>SAD</DocumentCode>\r\n" +
                "   <DataType>base64</DataType>\r\n" +
                "   <FileName>" + fileName + "</FileName>                    \r\n" +
                "   <Extension>.pdf</Extension>\r\n" +
                "   <DocumentData>" + pdf + "</DocumentData>\r\n" +
                "</Document>\r\n";
            return s;
        }

        /// <summary>
        /// Builds the ChargeLineData elements for each item of the declaration parsed from the
        /// stored Vymer content; any exception ends the build and returns whatever was added so
        /// far.
        /// </summary>
        private static string GetChargeLines(int id)
        {
            string s = "";
            try
            {
                DovozCP d0 = db.NactiDovozCP(id, cis);
                DovozCP d = DovozCP.Parse(cis, d0.Vymer);
                DesetinneCislo S = 0m;
                bool sPending = false;
                // sPending records that the total S has not yet been placed on a line. Example:
                // item 1 has no B00 and item 2 has B00 50, so S is 50 and item 2's line is set to
                // 0. The loop below finds no B00 on item 1, and in the output item 1 gets an added
                // B00 line of 50.
                if((int)d0.ServerImportDPH > 0)
                {
                    d.CalculateDPH(true);
                    //sečtu částky B00 ze všech položek
                    //a tu částku ohlásit na pos. 1, ta ostatní položky dám na 0
                    sPending = true;
                    foreach (G G in d.G)
                    {
                        foreach (GIMPOPLV GIMPOPLV in G.GIMPOPLV)
                        {
                            if(GIMPOPLV.GIMPOPLV01=="B00")
                            {
                                S += GIMPOPLV.GIMPOPLV05;
                                GIMPOPLV.GIMPOPLV05 = 0;
                            }
                        }
                    }
                    try
                    {
                        // An empty item list makes G[0] throw; the empty catch ignores this and
                        // leaves sPending true.
                        foreach (GIMPOPLV GIMPOPLV in ((G)d.G[0]).GIMPOPLV)
                        {
                            if (GIMPOPLV.GIMPOPLV01 == "B00")
                            {
                                GIMPOPLV.GIMPOPLV05 = S;
                                sPending = false;
                                break;
                            }
                        }
                    }
                    catch
                    {

                    }
                    
                }
                foreach (G G in d.G)
                {
                    // The position is G01 with three digits, e.g. 7 becomes "007".
                    string pos = ((long)G.G01).ToString("000");
                    //hledám, zda tam je pro položku clo (A00)
                    //a když ne, tak to tam prostě přidám
                    bool hasClo=false;
                    bool hasDan=false;
                    foreach (GIMPOPLV GIMPOPLV in G.GIMPOPLV)
                    {
                        s += "  <ChargeLineData>";
                        s += "    <Position>" + pos + "</Position>";
                        if (GIMPOPLV.GIMPOPLV01 != null)
                        {
                            // Replacing ',' with '.' writes numbers formatted with a decimal comma
                            // with a point instead, e.g. "12,50" becomes "12.50".
                            s += "    <ChargeType>" + GIMPOPLV.GIMPOPLV01.ToString().Replace(',', '.') + "</ChargeType>";
                            if (GIMPOPLV.GIMPOPLV01 == "A00")
                            {
                                hasClo = true;
                            }
                            if (GIMPOPLV.GIMPOPLV01 == "B00")
                            {
                                hasDan = true;
                            }
                        }
                        // Base, rule and amount are written only when the value is set.
                        if (GIMPOPLV.GIMPOPLV02.IsSet)
                        {
                            s += "    <ChargeBase>" + GIMPOPLV.GIMPOPLV02.ToString().Replace(',', '.') + "</ChargeBase>";
                        }
                        if (GIMPOPLV.GIMPOPLV04.IsSet)
                        {
                            s += "    <ChargeRule>" + GIMPOPLV.GIMPOPLV04.ToString().Replace(',', '.') + "</ChargeRule>";
                        }
                        if (GIMPOPLV.GIMPOPLV05.IsSet)
                        {
                            s += "    <ChargeAmount>" + GIMPOPLV.GIMPOPLV05.ToString().Replace(',', '.') + "</ChargeAmount>";
                        }
                        //jsou samé HP
                        s += "    <ChargeLine/><ChargeMethod>H</ChargeMethod>";
                        s += " </ChargeLineData>";
                    }
                    //přidání pokud nebylo
                    if(!hasClo)
                    {
                        // After these additions every item written has at least one A00 and one
                        // B00 line, with zeros where the data had none.
                        s += "  <ChargeLineData><Position>" + pos + "</Position><ChargeType>A00</ChargeType><ChargeBase>0</ChargeBase><ChargeRule>0</ChargeRule><ChargeAmount>0</ChargeAmount><ChargeLine/><ChargeMethod>H</ChargeMethod></ChargeLineData>";
                    }
                    // Only the first item without its own B00 takes the pending total; sPending is
                    // cleared so later items get a zero B00.
                    if (!hasDan && sPending)
                    {
                        s += "  <ChargeLineData><Position>" + pos + "</Position><ChargeType>B00</ChargeType><ChargeBase>0</ChargeBase><ChargeRule>0</ChargeRule><ChargeAmount>" + S.ToString().Replace(',', '.') + "</ChargeAmount><ChargeLine/><ChargeMethod>H</ChargeMethod></ChargeLineData>";
                        sPending = false;
                    }
                    else if (!hasDan)
                    {
                        s += "  <ChargeLineData><Position>" + pos + "</Position><ChargeType>B00</ChargeType><ChargeBase>0</ChargeBase><ChargeRule>0</ChargeRule><ChargeAmount>0</ChargeAmount><ChargeLine/><ChargeMethod>H</ChargeMethod></ChargeLineData>";
                    }
                }
            }
            catch
            {
            }
            return s;
        }
        /// <summary>
        /// Returns a fixed pair of zero A00 and B00 lines for position 001, the same shape as the
        /// lines GetChargeLines adds, but separated by CRLF.
        /// </summary>
        private static string GetChargeLines0()
        {
            string s = "<ChargeLineData>\r\n<Position>001</Position>\r\n<ChargeType>A00</ChargeType>\r\n<ChargeBase>0</ChargeBase>\r\n<ChargeRule>0</ChargeRule>\r\n<ChargeAmount>0</ChargeAmount>\r\n<ChargeLine/>\r\n<ChargeMethod>H</ChargeMethod>\r\n</ChargeLineData>\r\n<ChargeLineData>\r\n<Position>001</Position>\r\n<ChargeType>B00</ChargeType>\r\n<ChargeBase>0</ChargeBase>\r\n<ChargeRule>0</ChargeRule>\r\n<ChargeAmount>0</ChargeAmount>\r\n<ChargeLine/>\r\n<ChargeMethod>H</ChargeMethod>\r\n</ChargeLineData>";
            return s;
        }
        #endregion
    }
}
