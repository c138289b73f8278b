/*
 * Turns one Declaration of the loaded Shipment XML in doc into a TCP export document and stores
 * it. The Declaration is the one at position declarationIndex. Header fields, parties, guarantee
 * and one goods item per CommodityHeader are read into a Tcp.TcpVydane. It is converted by
 * ConvertTcpVydane.ToEFC and, for non-SCS imports, the transit-operation fields and item documents
 * are adjusted on the EF model. The result is inserted as a new document, or merged into the one
 * already stored under the same CRN. The method reads and writes static state of ServerImport
 * (doc, declarationIndex, CRN, isSCS, err, importDoc, commodityHeaderLine and others), so those
 * must be set before it is called.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.ReferenceTables;
using Otp;
using SecureBlackbox.XMLSecurity;
using SecureBlackbox;
using SkenovaciVyvoz;
using System;
using System.Data.Entity;
using System.Linq;
using System.Net.Mail;
using System.Reflection.Emit;
using System.ServiceProcess;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        /// <summary>
        /// Imports the Declaration at declarationIndex, reporting problems through ErrAdd and
        /// success through importDoc.
        /// </summary>
        private static void ImportTcpVUPSDoc()
        {
            // Cleared first and set true only after the document has been saved, so an early
            // return or a caught exception leaves it false.
            importDoc = false;
            // Keeps "00000" while header-level fields are read; the commodity loop overwrites it
            // with each header's LineNumber.
            commodityHeaderLine = "00000";

            // All later paths are relative to this Shipment element; because XPath position
            // predicates start at 1, declarationIndex must be a 1-based Declaration position.
            var node = doc.SelectSingleNode("Shipment");

            // The CRN is later stored as Metadata_Info and used to find an already imported
            // document, so nothing can be stored without it.
            CRN = (string)GetDocValue(node, "Declarations/Declaration[" + declarationIndex.ToString() + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"CRN\"]/Number", "CRN");
            if (CRN == null || CRN == "")
            {
                // Returns before anything is built; importDoc stays false.
                ErrAdd("CRN empty");
                return;
            }

            //
            //***************************** TcpVydane *******************************
            //
            try
            {
                var tcpVydane = new Tcp.TcpVydane(cis);
                tcpVydane.Stav = Tcp.TcpVydaneStav.Rozpracováno;
                tcpVydane.PredchoziStav = Tcp.TcpVydaneStav.Neurčeno;

                // ShipmentNumber is read into H06 only to be copied into Nazev; H06 itself is then
                // left empty.
                tcpVydane.VlastnikId = userId;
                tcpVydane.H06 = (string)GetDocValue(node, "ShipmentNumber", "H06");
                tcpVydane.Nazev = tcpVydane.H06;
                tcpVydane.H06 = "";
                var entryType = (string)GetDocValue(node, "Declarations/Declaration[" + declarationIndex.ToString() + "]/EntryType", "H03");
                tcpVydane.H03 = entryType;
                // H65 depends only on whether an NSP code with value '1' exists: absent gives 1,
                // present gives 0.
                var NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType='NSP' and CustomCodeValue='1']");
                tcpVydane.H65 = NSTnode == null ? (CeleCislo)1 : (CeleCislo)0;
                tcpVydane.H09 = (string)GetDocValue(node, "Declarations/Declaration[" + declarationIndex.ToString() + "]/ExportCountry", "H09");
                tcpVydane.ZemeOdeslaniProZasilku = true;
                tcpVydane.H04 = (string)GetDocValue(node, "Declarations/Declaration[" + declarationIndex.ToString() + "]/DestinationCountry", "H04");
                tcpVydane.ZemeUrceniProZasilku = true;

                // Only when H65 is 1 is a PVD day count turned into CRES03, e.g. value "8" gives
                // today plus eight days.
                if (tcpVydane.H65 == (CeleCislo)1)
                {
                    NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"PVD\"]");
                    if (NSTnode != null)
                    {
                        int days = (int)(CeleCislo)GetDocValue(NSTnode, "CustomCodeValue", "H43");
                        tcpVydane.CRES03 = DateTime.Today.AddDays(days);
                    }
                }

                // H25 becomes 1 when any commodity entry in the Declaration carries a CTN
                // reference; it later decides whether each item gets GC entries.
                tcpVydane.H25 = (CeleCislo)0;
                if (node.SelectNodes("Declarations/Declaration[" + declarationIndex.ToString() + "]/CommodityHeaders/CommodityHeader/CommodityEntries/CommodityEntry/CommodityReferenceNumbers/CommodityReferenceNumber[FormType = 'CTN']").Count > 0)
                {
                    tcpVydane.H25 = (CeleCislo)1;
                }

                tcpVydane.H17 = (CeleCislo)GetDocValue(node,"Declarations/Declaration[" + declarationIndex.ToString() + "]/InlandTransportMode","H17");
                // Each optional CustomsCode below is looked up by type; when a code is absent the
                // matching property is left untouched.
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"REP\"]");
                if (NSTnode != null)
                {
                    tcpVydane.H16N = (string)GetDocValue(NSTnode, "CustomCodeValue", "H16N");
                }
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/Adjustments/Adjustment[Type=\"GRT\"]");
                if (NSTnode != null)
                {
                    // The GRT percentage becomes the rate that is applied to the summed item
                    // values when H24N is computed after the loop.
                    tcpVydane.SazbaCelnihoDluhu = (DesetinneCislo)GetDocValue(NSTnode,"Percentage","H45");
                }

                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SID\"]");
                if (NSTnode != null)
                {
                    tcpVydane.IdSubjektu = (string)GetDocValue(NSTnode, "CustomCodeValue", "IdSubjektu");
                }
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SRN\"]");
                if (NSTnode != null)
                {
                    // The SRN value is stored in two properties; on the non-SCS path it is also
                    // split on '_' into an Authorisation.
                    tcpVydane.ZJP02 = (string)GetDocValue(NSTnode, "CustomCodeValue", "ZJP02");
                    tcpVydane.CisloJednacihoPovoleni = tcpVydane.ZJP02;
                }
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"CNE\"]");
                if (NSTnode != null)
                {
                    tcpVydane.KodoveCislo = (string)GetDocValue(NSTnode, "CustomCodeValue", "KodoveCislo");
                }
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"LGD\"]");
                if (NSTnode != null)
                {
                    tcpVydane.H07 = (string)GetDocValue(NSTnode, "CustomCodeValue", "H07");
                }
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"COD\"]");
                if (NSTnode != null)
                {
                    tcpVydane.H15 = (string)GetDocValue(NSTnode, "CustomCodeValue", "H15");
                }


                // For SCS imports the remark starts with Nazev; a PZN comment is appended with " /
                // " only when the remark is already non-empty, e.g. "ABC" and "x" give "ABC / x".
                tcpVydane.Poznamka = "";
                if (isSCS)
                {
                    tcpVydane.Poznamka = tcpVydane.Nazev;
                }
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/Comments/Comment[CommentType = 'PZN']");
                if (NSTnode != null)
                {
                    tcpVydane.Poznamka = tcpVydane.Poznamka + (tcpVydane.Poznamka.Length>0?" / ":"") + (string)GetDocValue(NSTnode, "CommentText", "Nazev");;
                }
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"COE\"]");
                if (NSTnode != null)
                {
                    tcpVydane.CODP01 = (string)GetDocValue(NSTnode, "CustomCodeValue","CODP01");
                }
                tcpVydane.CODS01 = (string)GetDocValue(node, "Declarations/Declaration[" + declarationIndex.ToString() + "]/DestinationCustomsOffice", "CODS01");

                // Runs on the partly filled tcpVydane with the Shipment node; it is called after
                // the header codes and before the guarantee and parties are filled.
                SetQSPV(tcpVydane, node);

                // GUF a GUV
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/Comments/Comment[ParentType = 'DECUS'and Sequence='00001' and starts-with(CommentText,'|GRT')]");
                // The first DECUS comment at sequence 00001 whose text starts with "|GRT" carries
                // the guarantee; its text is read and then blanked in the loaded XML, so the
                // in-memory doc is changed.
                if (NSTnode != null)
                {
                    var GUFxx = (string)GetDocValue(NSTnode, "CommentText", "GUFxx");
                    var nnn = NSTnode.SelectSingleNode("CommentText");
                    if (nnn != null)
                    {
                        nnn.InnerText = "";
                    }
                    // Because the text starts with '|', token 0 is empty: "|GRT|A|B" splits into
                    // "", "GRT", "A", "B", so tokens[2] "A" becomes GU01 and tokens[3] "B" becomes
                    // GUF01. Fewer than four tokens adds no guarantee.
                    if (GUFxx.Length > 0)
                    {
                        var tokens = GUFxx.Trim().Split('|');
                        if (tokens.Count() >= 4)
                        {
                            var gu = new Tcp.GU();

                            var guf = new Tcp.GUF();
                            guf.GUF01 = tokens[3];
                            // The PIN code, if present, supplies GUF03 of the single GUF added
                            // here.
                            NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"PIN\"]");
                            if (NSTnode != null) { 
                                guf.GUF03 = (string)GetDocValue(NSTnode, "CustomCodeValue", "GUF03");
                            }
                            gu.GU01 = tokens[2].Trim();
                            gu.GUF.Add(guf);
                            tcpVydane.GU.Add(gu);
                        }
                    }
                }


                // Odesilatel
                tcpVydane.QH76 = (CeleCislo)1;
                // Parties are chosen by CustomerType: "S" fills the TCR fields, "I" the TCE fields
                // and "BY" the TP fields; missing addresses leave their fields unset.
                tcpVydane.ZucastnenyOdesilatelProZasilku = true;
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"S\"]");
                if (NSTnode != null)
                {
                    tcpVydane.TCR01 = (string)GetDocValue(NSTnode, "Name", "TCR01");
                    tcpVydane.TCR02 = (string)GetDocValue(NSTnode, "LineOne", "TCR02");
                    tcpVydane.TCR03 = (string)GetDocValue(NSTnode, "Postal", "TCR03");
                    tcpVydane.TCR04 = (string)GetDocValue(NSTnode, "City", "TCR04");
                    tcpVydane.TCR05 = (string)GetDocValue(NSTnode, "Country", "TCR05");
                    tcpVydane.TCR07 = (string)GetDocValue(NSTnode, "ExternalReferanceNumber", "TCR07");
                }

                // Prijemce
                tcpVydane.ZucastnenyPrijemceProZasilku = true;
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"I\"]");
                if (NSTnode != null)
                {
                    tcpVydane.TCE01 = (string)GetDocValue(NSTnode, "Name", "TCE01");
                    tcpVydane.TCE02 = (string)GetDocValue(NSTnode, "LineOne", "TCE02");
                    tcpVydane.TCE03 = (string)GetDocValue(NSTnode, "Postal", "TCE03");
                    tcpVydane.TCE04 = (string)GetDocValue(NSTnode, "City", "TCE04");
                    tcpVydane.TCE05 = (string)GetDocValue(NSTnode, "Country", "TCE05");
                    tcpVydane.TCE07 = (string)GetDocValue(NSTnode, "ExternalReferanceNumber", "TCE07");
                }
                // Deklarant
                NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"BY\"]");
                // REP01 and REP02 are always set from the current user and a fixed text, whether
                // or not a BY address exists.
                tcpVydane.REP01 = userName;
                tcpVydane.REP02 = "celní deklarant";
                if (NSTnode != null)
                {
                    tcpVydane.TP01 = (string)GetDocValue(NSTnode, "Name", "REP01N");
                    tcpVydane.TP02 = (string)GetDocValue(NSTnode, "LineOne", "REP02N");
                    tcpVydane.TP03 = (string)GetDocValue(NSTnode, "Postal", "REP03N");
                    tcpVydane.TP04 = (string)GetDocValue(NSTnode, "City", "REP04N");
                    tcpVydane.TP05 = (string)GetDocValue(NSTnode, "Country", "REP05N");
                    tcpVydane.TP07 = (string)GetDocValue(NSTnode, "ExternalReferanceNumber", "REP07N");
                }


                // A missing or unreadable GASDN number is swallowed, leaving the gross mass at
                // zero.
                decimal grossMass = 0;
                try
                {
                    grossMass = (DesetinneCislo)GetDocValue(node, "Declarations/Declaration[" + declarationIndex.ToString() + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"GASDN\"]/Number", "@DECIMAL");
                }
                catch { }
                // The gross mass is shared evenly over the headers, e.g. 100 over 3 headers gives
                // 33.33…, later floored to 33. With no headers the decimal division throws, the
                // catch keeps zero, and no QGPA06 is written.
                decimal grossMassPerLine = 0;
                try
                {
                    grossMassPerLine = grossMass / node.SelectNodes("Declarations/Declaration[" + declarationIndex.ToString() + "]/CommodityHeaders/CommodityHeader").Count;
                }
                catch { }

                // zasilkove list
                int pocetBaliku = 0;
                string typBaliku = "";
                decimal valida = 0;
                int lineNumberMaxInt = 0;
                int lineNumberInt = 0;

                // Headers are ordered by LineNumber as a number, so "2" comes before "10".
                foreach (var header in node.SelectNodes("Declarations/Declaration[" + declarationIndex.ToString() + "]/CommodityHeaders/CommodityHeader").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "LineNumber")))
                {
                    // Recorded before the item is built, so it names the header being processed if
                    // an exception follows.
                    commodityHeaderLine = (string)GetDocValue(header, "LineNumber", "LineNumber");
                    // The item number is the position after sorting, not LineNumber, so
                    // LineNumbers 2 and 10 give G01 values 1 and 2. An item already present at
                    // that position in tcpVydane.G is reused instead of adding a new one.
                    lineNumberInt++;
                    var G = new Tcp.G();
                    if (tcpVydane.G.Count >= lineNumberInt)
                    {
                        G = (Tcp.G)tcpVydane.G[lineNumberInt - 1];
                    }
                    else 
                    {
                        tcpVydane.G.Add(G);
                    }
                    G.G01 = lineNumberInt;
                    G.G04 = "";
                    // The description is the CLD comment; the first item also gets the CMT comment
                    // appended without a separator, and SCS imports append " / HAWB " and Nazev.
                    NSTnode = header.SelectSingleNode("CommodityEntries/CommodityEntry/Comments/Comment[CommentType=\"CLD\"]");
                    if (NSTnode != null)
                    {
                        G.G04 = (string)GetDocValue(NSTnode, "CommentText", "G04");
                    }
                    if (lineNumberInt == 1)
                    {
                        NSTnode = header.SelectSingleNode("CommodityEntries/CommodityEntry/Comments/Comment[CommentType=\"CMT\"]");
                        if (NSTnode != null)
                        {
                            G.G04 = G.G04 + (string)GetDocValue(NSTnode, "CommentText", "G04");
                        }
                    }
                    if (isSCS)
                    {
                        G.G04 = G.G04 + " / HAWB "+tcpVydane.Nazev; 
                    }
                    NSTnode = header.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=\"GWQ\"]");
                    if (NSTnode != null)
                    {
                        G.G06 = (DesetinneCislo)GetDocValue(NSTnode, "Quantity", "G06");
                    }
                    // Only headers with a PKG quantity touch packages; the first existing GP is
                    // reused, otherwise one is created. Each quantity adds to the total that
                    // becomes H44.
                    NSTnode = header.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=\"PKG\"]");
                    if (NSTnode != null)
                    {
                        var GP = new Tcp.GP(null, null, default(CeleCislo), default(CeleCislo));
                        if (G.GP.Count > 0)
                        {
                            GP = (Tcp.GP)G.GP[0];
                        }
                        else
                        {
                            G.GP.Add(GP);
                        }
                        GP.GP01 = "1";
                        GP.GP03 = (string)GetDocValue(NSTnode, "UnitOfMeasure", "GP03");
                        GP.GP04 = (CeleCislo)GetDocValue(NSTnode, "Quantity", "GP04");
                        pocetBaliku = pocetBaliku + GP.GP04;
                        // For SCS, GP01 is built from lineNumberMaxInt as it stands before this
                        // header's quantity is considered, and the quantity is also stored as
                        // G08N.
                        if (isSCS) {
                            G.G08N = (DesetinneCislo)GetDocValue(NSTnode, "Quantity", "G08N");
                            GP.GP01 = "1 - " + lineNumberMaxInt.ToString().Trim();
                        }
                        // lineNumberMaxInt and typBaliku are taken from the first item only and
                        // are then used unchanged for every QGPAP and later SCS GP01 value.
                        if (lineNumberInt == 1 && GP.GP04.IsSet)
                        {
                            lineNumberMaxInt = GP.GP04;
                        }
                        if(lineNumberInt == 1)
                        {
                            if (GP.GP03 != null)
                            {
                                typBaliku = GP.GP03;
                            }
                        }
                    }
                    G.G02 = (string)GetDocValue(header, "CommodityEntries/CommodityEntry/TariffNumber", "G02");

                    // Leading zeros are stripped from the value text before conversion, e.g.
                    // "000125.40" becomes "125.40".
                    DesetinneCislo hodnota = (DesetinneCislo)GetDocValue(header, "CommodityEntries/CommodityEntry/TotalValue", "@DECIMAL").ToString().TrimStart('0');
                    NSTnode = header.SelectSingleNode("CommodityEntries/CommodityEntry/Uplifts/Uplift[Type = 'OFA']");
                    // The OFA uplift is added only for non-SCS imports, e.g. 125.40 plus 5 gives
                    // 130.40. The unrounded amount is summed into valida, while G18N is rounded up
                    // to 131.
                    if (NSTnode != null && !isSCS)
                    {
                        hodnota = hodnota + (DesetinneCislo)GetDocValue(NSTnode, "Value", "@DECIMAL");
                    }
                    valida = valida + hodnota;
                    G.G18N = Convert.ToInt64(Decimal.Ceiling(hodnota));

                    // When H25 is set, FormNumber is split on commas and each piece becomes its
                    // own GC entry without trimming, so "A,B" gives two entries.
                    if (tcpVydane.H25 == (CeleCislo)1)
                    {
                        NSTnode = header.SelectSingleNode("CommodityEntries/CommodityEntry/CommodityReferenceNumbers/CommodityReferenceNumber[FormType=\"CTN\"]");
                        if (NSTnode != null)
                        {
                            var in2 = ((string)GetDocValue(NSTnode, "FormNumber", "#String")).Split(',');
                            foreach (var in3 in in2)
                            {
                                G.GC.Add(new Vyvoz.GC(in3));
                            }

                        }
                    }
                    // Called after the item's values and GC entries are set, with the item, its
                    // header and the whole tcpVydane.
                    SetDOCS(G, header, tcpVydane);

                    //tcpVydane.dok00070xxxxxx GP - N337 blok
                    var GPA = new Tcp.GPA();
                    // Every item gets one GPA block; GPA02 comes from the Declaration-level SDN
                    // number, so all items share it.
                    GPA.GPA01 = "N337";
                    GPA.GPA02 = (string)GetDocValue(node, "Declarations/Declaration[" + declarationIndex.ToString() + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"SDN\"]/Number", "GPA02");
                    GPA.GPA03 = "X";

                    try
                    {
                        // The sequence number is read from the Shipment level; if it cannot be
                        // read, QGPA04 stays unset.
                        GPA.QGPA04 = (CeleCislo)GetDocValue(node, "ReferenceNumbers/ReferenceNumber[Type=\"SEQ\"]/Number", "QGPA04");
                    }
                    catch { }

                    // SCS imports change the block code to "337" and store Nazev in GPA04;
                    // otherwise the per-item share of gross mass is floored into QGPA06 when it is
                    // non-zero.
                    if (isSCS)
                    {
                        GPA.GPA01 = "337";
                        GPA.GPA04 = tcpVydane.Nazev;
                    }
                    else if (grossMassPerLine != 0)
                    {
                        GPA.QGPA06 = Convert.ToInt64(Decimal.Floor(grossMassPerLine));
                    }


                    // Uses the package type and quantity of the first item for every item's QGPAP.
                    GPA.QGPAP.Add(new Tcp.QGPAP(typBaliku, lineNumberMaxInt, default(CeleCislo)));
                    G.GPA.Add(GPA);
                }
                // H43 is the number of headers processed.
                tcpVydane.H43 = lineNumberInt;

                // Rounded up after applying the GRT rate, e.g. valida 1000.40 at rate 10 gives
                // 100.04 and H24N 101.
                tcpVydane.H24N = Convert.ToInt64(Decimal.Ceiling(valida * tcpVydane.SazbaCelnihoDluhu / 100));
                tcpVydane.H44 = pocetBaliku;

                // Any non-blank text already in err at this point stores the document in the
                // Neurčeno state instead of Rozpracováno.
                if (err != null && err.Trim().Length > 0)
                {
                    tcpVydane.Stav = Tcp.TcpVydaneStav.Neurčeno;
                }

                // From here on changes are made on the EF model; Metadata_Info gets the CRN so a
                // later import of the same CRN finds this document.
                var tr311Doc = ZallaDor.PostLine.DataEF.ConvertTcpVydane.ToEFC(tcpVydane, db, false, null);
                tr311Doc.Metadata_Info = CRN;
                tr311Doc.Metadata_Aktivni = true;
                tr311Doc.Metadata_VlastnikId = userId;

                //
                //*************** XML ***************
                //
                if (!isSCS)
                {
                    //additionalDeclarationType
                    NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"DP2\"]");
                    // This block runs only for non-SCS imports and edits the EF document directly;
                    // each CustomsCode read here is optional and leaves its target untouched when
                    // absent.
                    if (NSTnode != null)
                    {
                        tr311Doc.TransitOperation_additionalDeclarationType = (string)GetDocValue(NSTnode, "CustomCodeValue", "XXXXX");
                    }
                    //limitDate
                    NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"PVD\"]");
                    if (NSTnode != null)
                    {
                        // Same PVD day count as for CRES03, converted through CeleCislo to int and
                        // added to today's date.
                        int in0 = (int)(CeleCislo)(string)GetDocValue(NSTnode, "CustomCodeValue", "XXXXX");
                        tr311Doc.TransitOperation_limitDate = DateTime.Today.AddDays(in0);
                    }
                    //Authorisation
                    NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SRN\"]");
                    if (NSTnode != null)
                    {
                        // The SRN value is split as type_reference, e.g. "X_1" adds type "X" and
                        // reference "1". Values without '_' add nothing, and parts after the
                        // second are ignored.
                        var val6 = ((string)GetDocValue(NSTnode, "CustomCodeValue", "XXXXX")).Split('_');
                        if (val6.Count() > 1)
                        {
                            tr311Doc.Authorisation.Add(new Authorisation()
                            {
                                sequenceNumber = tr311Doc.Authorisation.Count + 1,
                                type = val6[0],
                                referenceNumber = val6[1]
                            });
                        }

                    }
                    // Country of dispatch is cleared on the consignment; each consignment item
                    // gets "CZ" further down. The border transport mode that follows is converted
                    // through CeleCislo to a nullable int.
                    tr311Doc.Consignment_countryOfDispatch = null;
                    //modeOfTransportAtTheBorder
                    tr311Doc.Consignment_modeOfTransportAtTheBorder =
                        (int?)(CeleCislo)(string)GetDocValue(node, "Declarations/Declaration[" + declarationIndex.ToString() + "]/AtBorderTransportMode", "XXXXX");

                    //PlaceOfLoading
                    NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"MNC\"]");
                    if (NSTnode != null)
                    {
                        // UN/LOCODE values start with the two-letter country code, so "XXYYY" sets
                        // country "XX"; a value of one character leaves the country unset.
                        tr311Doc.Consignment_PlaceOfLoading_UNLocode = (string)GetDocValue(NSTnode, "CustomCodeValue", "XXXXX");
                        if (tr311Doc.Consignment_PlaceOfLoading_UNLocode.Length > 1)
                        {
                            tr311Doc.Consignment_PlaceOfLoading_country = tr311Doc.Consignment_PlaceOfLoading_UNLocode.Substring(0, 2);
                        }

                    }
                    // ActiveBorderTransportMeans
                    NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"VDH\"]");
                    if (NSTnode != null)
                    {
                        // VDH needs at least four '_'-separated parts, e.g. "1_A_B_C" gives
                        // identification type 1, border office A, number B and nationality C;
                        // fewer parts add nothing.
                        var val7 = ((string)GetDocValue(NSTnode, "CustomCodeValue", "XXXXX")).Split('_');
                        if (val7.Count() > 3)
                        {
                            tr311Doc.Consignment_ActiveBorderTransportMeans.Add(new ActiveBorderTransportMeans()
                            {
                                sequenceNumber = tr311Doc.Consignment_ActiveBorderTransportMeans.Count + 1,
                                typeOfIdentification = (int?)(CeleCislo)val7[0],
                                customsOfficeAtBorderReferenceNumber = val7[1],
                                identificationNumber = val7[2],
                                nationality = val7[3]

                            });
                        }

                    }


                    // Contact person data comes from static fields of ServerImport, not from the
                    // XML.
                    tr311Doc.HolderOfTheTransitProcedure_ContactPerson_name = contactPersonName;
                    tr311Doc.HolderOfTheTransitProcedure_ContactPerson_phoneNumber = contactPersonPhoneNumber;
                    tr311Doc.HolderOfTheTransitProcedure_ContactPerson_eMailAddress = contactPersonEmail;


                    NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"TLG\"]");
                    if (NSTnode != null)
                    {
                        tr311Doc.Consignment_LocationOfGoods_typeOfLocation = (string)GetDocValue(NSTnode, "CustomCodeValue", "XXXXX");
                    }
                    NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"IQL\"]");
                    if (NSTnode != null)
                    {
                        tr311Doc.Consignment_LocationOfGoods_qualifierOfIdentification = (string)GetDocValue(NSTnode, "CustomCodeValue", "XXXXX");
                    }
                    NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"LNA\"]");
                    if (NSTnode != null)
                    {
                        tr311Doc.Consignment_LocationOfGoods_authorisationNumber = (string)GetDocValue(NSTnode, "CustomCodeValue", "XXXXX");
                    }
                    //----------------
                    //  N380
                    //  N740
                    //  GParent pro het000 --> N337 do het000xxxxxx blok 
                    //----------------
                    foreach (var houseConsignment in tr311Doc.Consignment_HouseConsignment)
                    {
                        // First pass: every SupportingDocument on each item is copied into
                        // PreviousDocument, with documentLineItemNumber becoming goodsItemNumber,
                        // and the supporting list is cleared. All item documents then sit in one
                        // list before they are sorted by type.
                        foreach (var consignmentItem in houseConsignment.ConsignmentItem)
                        {
                            foreach (var previousDocument in consignmentItem.SupportingDocument)
                            {
                                consignmentItem.PreviousDocument.Add(new PreviousDocument()
                                {
                                    sequenceNumber = consignmentItem.PreviousDocument.Count + 1,
                                    type = previousDocument.type,
                                    referenceNumber = previousDocument.referenceNumber,
                                    complementOfInformation = previousDocument.complementOfInformation,
                                    goodsItemNumber = previousDocument.documentLineItemNumber
                                });
                            }
                            consignmentItem.SupportingDocument.Clear();
                        }
                    }
                    foreach (var houseConsignment in tr311Doc.Consignment_HouseConsignment)
                    {
                        foreach (var consignmentItem in houseConsignment.ConsignmentItem)
                        {
                            // Net mass is cleared on every item of the non-SCS document.
                            consignmentItem.Commodity_GoodsMeasure_netMass = null;
                            // Type "380" is renamed to "N380" before sorting, so both spellings
                            // end up as supporting documents.
                            foreach (var previousDocument in consignmentItem.PreviousDocument)
                            {
                                if (previousDocument.type != null && previousDocument.type == "380")
                                {
                                    previousDocument.type = "N380";
                                }
                            }
                            // Second pass sorts each previous document by type: N380, N325 and 325
                            // go back to SupportingDocument, and N740 becomes a transport document
                            // of the house consignment. N337 is kept where it is, and any other
                            // type becomes an AdditionalReference. Each target is numbered by its
                            // own count plus one.
                            foreach (var previousDocument in consignmentItem.PreviousDocument)
                            {
                                if (previousDocument.type == "N380" || previousDocument.type == "N380" || previousDocument.type == "N325" || previousDocument.type == "325")
                                {
                                    consignmentItem.SupportingDocument.Add(new SupportingDocument()
                                    {
                                        sequenceNumber = consignmentItem.SupportingDocument.Count + 1,
                                        type = previousDocument.type,
                                        referenceNumber = previousDocument.referenceNumber,
                                        complementOfInformation = previousDocument.complementOfInformation,
                                        documentLineItemNumber = previousDocument.goodsItemNumber
                                    });
                                }
                                else if (previousDocument.type == "N740")
                                {
                                    var td = new TransportDocument()
                                    {
                                        type = previousDocument.type,
                                        referenceNumber = previousDocument.referenceNumber
                                    };
                                    // N740 documents from several items are added to the house
                                    // consignment once per type and reference pair.
                                    if (!houseConsignment.TransportDocument.Any(trd => trd.type == td.type && trd.referenceNumber == td.referenceNumber))
                                    {
                                        td.sequenceNumber = houseConsignment.TransportDocument.Count + 1;
                                        houseConsignment.TransportDocument.Add(td);
                                    }
                                }
                                else if (previousDocument.type == "N337")
                                {
                                }
                                else
                                {
                                    consignmentItem.AdditionalReference.Add(
                                      new AdditionalReference()
                                      {
                                          sequenceNumber = consignmentItem.AdditionalReference.Count + 1,
                                          type = previousDocument.type,
                                          referenceNumber = previousDocument.referenceNumber
                                      });
                                }
                            }
                            // vymazat previousDocuments
                            for (int a1 = consignmentItem.PreviousDocument.Count - 1; a1 >= 0; a1--)
                            {
                                if (consignmentItem.PreviousDocument[a1].type != "N337")
                                {
                                    consignmentItem.PreviousDocument.RemoveAt(a1);
                                }
                            }

                            for (int a1 = 0; a1 < consignmentItem.PreviousDocument.Count; a1++)
                            {
                                consignmentItem.PreviousDocument[a1].sequenceNumber = a1 + 1;
                            }

                            consignmentItem.countryOfDispatch = "CZ";
                        }
                    }

                    //communicationLanguageAtDeparture
                    NSTnode = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex.ToString() + "]/CustomsCodes/CustomsCode[CustomCodeType=\"KOM\"]");
                    if (NSTnode != null)
                    {
                        // The KOM value is stored in lower case.
                        tr311Doc.TransitOperation_communicationLanguageAtDeparture = ((string)GetDocValue(NSTnode, "CustomCodeValue", "XXXXX")).ToLower();
                    }
                }



                // Looks up an existing TCP export document by the CRN stored in Metadata_Info;
                // Guid.Empty means none exists, so a new document is added.
                var vyvDokUUID = ZallaDor.PostLine.DataEF.Queries.DocUUIDByInfo(tr311Doc.Metadata_Info, TypDokladu.TCPVyvoz);
                if (vyvDokUUID == Guid.Empty)  // novy TCP vyvoz
                {
                    // The new document's id is passed to RaiseDocListInvalid with NovyDoklad.
                    int id = ZallaDor.PostLine.DataEF.Queries.DocAdd(tr311Doc, TypDokladu.TCPVyvoz, false);
                    appServer.RaiseDocListInvalid(id, TypOperace.NovyDoklad, TypDokladu.TCPVyvoz);
                }
                else // uprava TCP vyvozu
                {
                    // The stored document is loaded into its own new context, dbLog, which is the
                    // context saved below.
                    var dbLog = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();
                    var tr311DocDB = ZallaDor.PostLine.DataEF.Queries.TcpVGet(vyvDokUUID, dbLog, true, true);

                    // Both documents are serialised to XML. Afterwards xmlDocOld, not xmlDocNew,
                    // is read back, so whatever UpdateOriginalXml writes into the old root is what
                    // gets stored.
                    XDocument xmlDocOld = XDocument.Parse(tr311DocDB.ToXml());                    
                    XDocument xmlDocNew = XDocument.Parse(tr311Doc.ToXml());

                    var zpravaZGrc = new ZpravaZGrcVyvoz();
                    zpravaZGrc.UpdateOriginalXml(xmlDocOld.Document.Root, xmlDocNew.Document.Root);

                    // The merged XML is parsed together with the loaded entity; the result gets
                    // the modification time and its ID is reported as UpdateAtHlavni.
                    tr311DocDB = ZallaDor.PostLine.DataEF.Extensions.TcpV_ToXmlExtension.TcpVFromXml(xmlDocOld.ToString(SaveOptions.DisableFormatting), tr311DocDB);
                    tr311DocDB.Metadata_NaposledyUpraveno = DateTime.Now;

                    ZallaDor.PostLine.DataEF.Queries.SaveChanges(dbLog);

                    appServer.RaiseDocListInvalid(tr311DocDB.ID, TypOperace.UpravaHlavni, TypDokladu.TCPVyvoz);
                }
                // Reached only after the insert or update has been saved.
                importDoc = true;
            }
            catch (Exception xe)
            {
                // Any exception in the import, including failed value conversions, is recorded in
                // full through ErrAdd, and importDoc stays false.
                ErrAdd(xe.ToString());
            }
        }

    }
}
