/*
 * Maps one declaration from an XML shipment document into an import customs declaration record
 * (DovozCP), checks a few fixed-width codes, and stores the record. ImportDovozUPSDoc reads shared
 * static state of the partial ServerImport class: the loaded doc, declarationIndex, the isSCS
 * flag, db, cis and the user fields. It reports back through importDoc, CRN, commodityHeaderLine
 * and the error text collected by ErrAdd. Header fields are filled first; then each
 * CommodityHeader becomes one goods item with its packages, previous documents and statistical
 * units; finally the record is inserted or updated and queued for automatic sending.
 * GetAirPortName is a small code-to-name lookup.
 */
using System;
using System.Linq;
using System.Xml;
using IAppServer.BusinessLogic.PrintManager;
using ZallaDor.Common;
using ZallaDor.Common.Email;
using ZallaDor.Common.PressHandling;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_ZNH_V2.GUSDec;
using ZallaDor.Ncts.Klient.Dovoz_ZNH_V2;
using ZallaDor.Ncts.Klient.Vyvoz_V2;
using ZallaDor.Ncts.Server;
using ZallaDor.Ncts.Server.Generators;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Dovoz;
using ZallaDor.PostLine.DataEF.Entities;
using G = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using GPA = ZallaDor.Ncts.Klient.Dovoz_CP.GPA;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        /// <summary>
        /// Builds the document in one pass and does not throw, because any exception is turned into
        /// error text through ErrAdd. importDoc becomes true only after the record has been saved
        /// and the auto-send event raised. Every early return and every caught exception leaves it
        /// false. Field errors reported through ErrAdd do not stop the import; they only make the
        /// saved record stay in the Prázdný state.
        /// </summary>
        static void ImportDovozUPSDoc()
        {
            // Reset first, so that a failed or early-returning call never keeps the success flag
            // or the line marker from a previous import.
            importDoc = false;
            // commodityHeaderLine holds the LineNumber of the goods line being mapped; "00000"
            // marks the header part that comes before the loop.
            commodityHeaderLine = "00000";
            var shipment = doc.SelectSingleNode("Shipment");
            // The CRN identifies the declaration across imports. It is used to look up an earlier
            // record for the same shipment and, on first insert, is stored with the new id.
            CRN = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=""CRN""]/Number", "CRN");
            // Without a CRN no record can be matched or registered, so the import stops here with
            // importDoc still false.
            if (CRN == null || CRN == "")
            {
                ErrAdd("CRN empty");
                return;
            }
            try
            {
                // The record is always built fresh from the XML. An existing record with the same
                // CRN is only loaded to check its state; this new object is then saved over it
                // under the same Id.
                DovozCP doklad = new DovozCP(cis);
                doklad.Stav = DovozCPStav.Zapsán;
                doklad.PredchoziStav = DovozCPStav.Prázdný;
                // A negative result means there is no earlier record, and it decides between
                // insert and update at the end.
                int id = db.NajdiDovozCPSInfo(CRN);
                if (id >= 0)
                {
                    doklad.Id = id;
                    var d = db.NactiDovozCP(id, cis);
                    // Only records still in Zapsán or Prázdný may be replaced. A record in any
                    // other state is left untouched, and the import ends with an error.
                    if (d.Stav != DovozCPStav.Zapsán && d.Stav != DovozCPStav.Prázdný)
                    {
                        ErrAdd("Doklad v tomto stavu nelze měnit.");
                        return;
                    }
                }
                doklad.VlastnikId = userId;

                // The shipment number serves as the declarant's reference and as the default name,
                // which the SCS branch may replace.
                doklad.H06 = (string)GetDocValue(shipment, @"ShipmentNumber", "H06");   // <!-- reference deklarace dle deklaranta -->
                doklad.Nazev = doklad.H06;
                // Expected to be exactly three characters: "ABC" becomes H03A "AB" and H03B "C".
                // Any other length, or a missing value, is reported, and both parts stay unset
                // while the import continues.
                string H03 = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/EntryType", "H03");  //<!-- Druh deklarace, první a druhá číslice -->
                if (H03 == null || H03.Length != 3)
                    ErrAdd("H03 range");
                else
                {
                    doklad.H03A = H03.Substring(0, 2);   // <!-- druh deklarace dle citelne -->
                    doklad.H03B = H03.Substring(2, 1);  // <!-- dodatkovy druh deklarace dle ciselniku -->
                }
                // For SCS shipments the name comes from the WHS comment instead of the shipment
                // number, and it becomes empty when that comment is missing.
                if (isSCS)
                {
                    var UCR = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[CommentType = 'WHS']");
                    doklad.Nazev = UCR == null ? "" : (string)GetDocValue(UCR, "CommentText", "Nazev");
                }
                // <!-- Poznámka -->
                if (isSCS)
                {
                    // The note starts as the shipment number. When a PZN comment exists, " / " and
                    // its text are appended, for example "S1 / text".
                    doklad.Poznamka = doklad.H06;
                    var DRN = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/Comments/Comment[CommentType = 'PZN']");
                    if (DRN != null)
                        doklad.Poznamka = doklad.Poznamka + " / " + (string)GetDocValue(DRN, "CommentText", "Nazev");
                }
                // H65 is inverted against the code: a CustomsCode NSP with value '1' gives 0, and
                // its absence gives 1.
                var nsp = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType='NSP' and CustomCodeValue='1']");
                doklad.H65 = nsp == null ? 1 : 0;

                doklad.H09 = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/ExportCountry", "H09");   // <!-- Země odeslání skutečná -->
                doklad.H04 = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/DestinationCountry", "H04");   // <!-- Země určení skutečná -->
                doklad.H17 = (CeleCislo)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/InlandTransportMode", "H17");
                doklad.H17H = (CeleCislo)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/AtBorderTransportMode", "H17H");   // <!-- Druh dopravy při vstupu -->
                // This and the following CustomsCode lookups are optional. Each sets its field
                // only when a code of that type exists; otherwise the field is not assigned.
                var rep = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType=""REP""]");
                if (rep != null)
                {
                    doklad.H16N = (string)GetDocValue(rep, "CustomCodeValue", "H16N");   // <!-- Reprezentace deklaranta při provádění celních procedur --> 
                }
                doklad.H45 = (DesetinneCislo)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/TotalWeight", "H45");   // <!-- Celkova hmotnost v kg -->
                string AirportCode = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/ImportAirportCode", "ImportAirportCode");
                var psd = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType=""PSD""]");
                if (psd != null)
                {
                    doklad.H48 = (string)GetDocValue(psd, "CustomCodeValue", "H48");   //<!-- celkové datum předložení zboží -->
                }
                var mpp = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType=""FMP""]");
                if (mpp != null)
                {
                    doklad.POPL01 = (string)GetDocValue(mpp, "CustomCodeValue", "POPL01");   //<!-- první celní místo --> 

                }
                var sid = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType=""SID""]");
                if (sid != null)
                {
                    doklad.IdSubjektu = (string)GetDocValue(sid, "CustomCodeValue", "IdSubjektu");    //<!-- ID subjektu - kod oznaceni schvaleneho uzivatele-->
                }
                var srn = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType=""SRN""]");
                if (srn != null)
                {
                    doklad.ZJP02 = (string)GetDocValue(srn, "CustomCodeValue", "ZJP02");   // <!-- Návrh odběratele -->
                    // The SRN value also becomes the permit reference number, so both fields hold
                    // the same text.
                    doklad.CisloJednacihoPovoleni = doklad.ZJP02;
                }
                var lgd = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType=""LGD""]");
                if (lgd != null)
                {
                    doklad.H63 = (string)GetDocValue(lgd, "CustomCodeValue", "H63");  //<!-- Typ a číslo průvodního dokladu (eCMR) -->
                }
                var co = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType=""COP""]");
                if (co != null)
                {
                    doklad.H78 = (string)GetDocValue(co, "CustomCodeValue", "H78");   // <!-- dohodnute puvodni mista -->
                }
                doklad.COIMP01 = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/DestinationCustomsOffice", "COIMP01");
                doklad.DODP01 = DecodeDODP01((string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/DeliveryTerm", "DODP01xxx"));    //<!-- Podmínky dodání termínem -->
                doklad.DODP02 = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/DeclarationCity", "DODP02");    //<!-- Místo převzetí termínem -->
                doklad.DODP03 = (CeleCislo)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/FreightPaymentLocation", "DODP03");    //<!-- Místo úhrady termínem -->
                // Only the first DECUS comment with sequence 00001 whose text starts with '|GRT'
                // is considered.
                var GU01_comment = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/Comments/Comment[ParentType = 'DECUS' and Sequence=""00001"" and starts-with(CommentText,'|GRT')]"); //<!-- Údaje pro úplné využití výhod plynoucích z použití režimu --> 
                if (GU01_comment != null)
                {
                    // The text is read before the XML node is cleared below. The value therefore
                    // stays available here, while later reads of this node from doc see an empty
                    // string.
                    var comment = (string)GetDocValue(GU01_comment, "CommentText", "GUFxx");
                    var comment_node = GU01_comment.SelectSingleNode("CommentText");
                    if (comment_node != null)
                        comment_node.InnerText = "";
                    if (comment.Length > 0)
                    {
                        // Because the text starts with '|', the first part is empty: "|GRT|A|B"
                        // splits into "", "GRT", "A", "B", which gives GU01 "A" and GUF01 "B".
                        // With fewer than four parts nothing is set.
                        string[] parts = comment.Trim().Split('|');
                        if (parts.Count() >= 4)
                        {
                            doklad.GU01 = parts[2].Trim();
                            GUF g = new GUF();
                            g.GUF01 = parts[3];
                            // This fixed value is written into the GUF entry created from this
                            // comment.
                            g.GUF03 = "2222";
                            doklad.GUF.Add(g);
                        }
                    }
                }
                doklad.TRAN01 = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/OriginalValueCurrency", "TRAN01");   //<!-- kod platidla vyjadreni hodnoty krajem v dodavke (CURRENCY) -->
                doklad.TRAN02 = (DesetinneCislo)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/OriginalValueAmount", "TRAN02");
                doklad.TRAN03 = (DesetinneCislo)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/ExchangeRate", "TRAN03");
                doklad.TRAN04 = (CeleCislo)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/NatureOfTransaction", "TRAN04");
                // SCS shipments take their means of transport from SetDoprprSCS. Otherwise at most
                // one entry is added, from the SPZ code, with country "CZ".
                if (isSCS)
                {
                    SetDoprprSCS(doklad, shipment);
                }
                else
                {
                    var spz = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType=""SPZ""]");
                    if (spz != null)
                    {
                        string DOPRPR01 = (string)GetDocValue(spz, "CustomCodeValue", "DOPRPR01");
                        if (DOPRPR01 != null)
                            doklad.DOPRPR.Add(new DOPRPR(DOPRPR01, "CZ"));
                    }
                }

                var tcr = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/ShipmentAddresses/ShipmentAddress[CustomerType=""S""]");
                if (tcr != null)
                {
                    doklad.TCR01 = (string)GetDocValue(tcr, "Name", "TCR01");   //<!-- Jméno a příjmení nebo jméno firmy odesílatele -->
                    doklad.TCR02 = (string)GetDocValue(tcr, "LineOne", "TCR02");   //<!-- Adresa odesílatele -->
                    doklad.TCR03 = (string)GetDocValue(tcr, "Postal", "TCR03");   //<!-- PSČ odesílatele -->
                    doklad.TCR04 = (string)GetDocValue(tcr, "City", "TCR04");   //<!-- Město sídla odesílatele -->
                    doklad.TCR05 = (string)GetDocValue(tcr, "Country", "TCR05");   //<!-- Kód země sídla odesílatele -->
                    doklad.TCR07 = (string)GetDocValue(tcr, "ExternalReferanceNumber", "TCR07");   //<!-- EORI odesílatele -->
                }

                var qualificationNumber = (string)GetDocValue(shipment, "Importers/CustomerList/QualificationNumber", "QualificationNumber");
                var imp_ern = "";
                doklad.TCE08 = (string)GetDocValue(shipment, "Importers/CustomerList/QualificationNumber", "TCE08");   // <!-- identifikační číslo osoby pro DPH -->
                var tce = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/ShipmentAddresses/ShipmentAddress[CustomerType=""I""]");
                if (tce != null)
                {
                    doklad.TCE01 = (string)GetDocValue(tce, "Name", "TCE01");   //<!-- Jméno a příjmení nebo jméno firmy osoby -->
                    doklad.TCE02 = (string)GetDocValue(tce, "LineOne", "TCE02");   //<!-- Adresa osoby -->
                    doklad.TCE03 = (string)GetDocValue(tce, "Postal", "TCE03");   //<!-- PSČ osoby -->
                    doklad.TCE04 = (string)GetDocValue(tce, "City", "TCE04");   //<!-- Město sídla osoby -->
                    doklad.TCE05 = (string)GetDocValue(tce, "Country", "TCE05");//<!-- Kód země sídla osoby -->
                    // The EORI is copied into TCE07 only when the representation code H16N is not
                    // "0". imp_ern below is read regardless, for the DPH check.
                    if (doklad.H16N != "0")
                        doklad.TCE07 = (string)GetDocValue(tce, "ExternalReferanceNumber", "TCE07");   //<!-- EORI osoby -->
                    var vat = tce.SelectSingleNode(@"ReferenceNumbers/ReferenceNumber[Type=""VAT""]");
                    if (vat != null)
                        doklad.TCE08 = (string)GetDocValue(vat, "Number", "TCE08");   // <!-- identifikační číslo osoby pro DPH -->
                    imp_ern = (string)GetDocValue(tce, "ExternalReferanceNumber", "ExternalReferanceNumber");   //<!-- EORI osoby -->
                }
                if (imp_ern == "CZ25684094" && qualificationNumber != "CZ25684094")
                    doklad.ServerImportDPH = 1;
                var rep_imp = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/ShipmentAddresses/ShipmentAddress[CustomerType=""BY""]");
                // Representation data is filled for every H16N value except "1", including a
                // missing code. The declarant's name is the importing user and the function text
                // is fixed, while the BY address, when present, supplies the representing firm.
                if (doklad.H16N != "1")
                {
                    doklad.REP01 = userName;   //<!-- Jméno - přímé zastoupení -->
                    doklad.REP02 = "celní deklarant";  //<!-- Funkce - přímé zastoupení -->
                    if (rep_imp != null)
                    {
                        doklad.REP01N = (string)GetDocValue(rep_imp, "Name", "REP01N");   //<!-- Jméno a příjmení nebo jméno firmy zastupující osoby (přímé zastoupení) -->
                        doklad.REP02N = (string)GetDocValue(rep_imp, "LineOne", "REP02N");   //<!-- Adresa zastupující osoby (přímé zastoupení) -->
                        doklad.REP03N = (string)GetDocValue(rep_imp, "Postal", "REP03N");   //<!-- PSČ zastoupující osoby (přímé zastoupení) -->
                        doklad.REP04N = (string)GetDocValue(rep_imp, "City", "REP04N");   //<!-- Sídlo zastupující osoby (přímé zastoupení) -->
                        doklad.REP05N = (string)GetDocValue(rep_imp, "Country", "REP05N");   //<!-- ID země zastupující osoby (ISO2000) (přímé zastoupení) -->
                        doklad.REP07N = (string)GetDocValue(rep_imp, "ExternalReferanceNumber", "REP07N");   //<!-- EORI zastupující osoby (přímé zastoupení) -->
                    }
                }
                var cer = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/ShipmentAddresses/ShipmentAddress[CustomerType=""C""]");
                if (cer != null)
                {
                    doklad.TDKL01 = (string)GetDocValue(cer, "Name", "TDKL01");   //<!-- Jméno a příjmení nebo jméno firmy vývozce -->
                    doklad.TDKL02 = (string)GetDocValue(cer, "LineOne", "TDKL02");   //<!-- Adresa vývozce -->
                    doklad.TDKL03 = (string)GetDocValue(cer, "Postal", "TDKL03");   //<!-- PSČ vývozce -->
                    doklad.TDKL04 = (string)GetDocValue(cer, "City", "TDKL04");   //<!--Sídlo vývozce -->
                    doklad.TDKL05 = (string)GetDocValue(cer, "Country", "TDKL05");   //<!-- ID země vývozce (ISO2000) -->
                    doklad.TDKL07 = (string)GetDocValue(cer, "ExternalReferanceNumber", "TDKL07");   //<!-- EORI vývozce -->
                    doklad.TDKL09 = doklad.TCE08;
                }
                // Runs after the C address block, so TDKL07 always ends up equal to TCE07 and
                // replaces any EORI read from the C address. TDKL09 is copied only when that block
                // exists.
                doklad.TDKL07 = doklad.TCE07;
                // H25 becomes 1 only for SCS shipments that have at least one CTN commodity
                // reference number anywhere in the declaration.
                doklad.H25 = 0;
                if (isSCS && shipment.SelectNodes(@"Declarations/Declaration[" + declarationIndex + @"]/CommodityHeaders/CommodityHeader/CommodityEntries/CommodityEntry/CommodityReferenceNumbers/CommodityReferenceNumber[FormType = 'CTN']").Count > 0)
                    doklad.H25 = 1;

                if (isSCS)
                {
                    // A CCR code also sets QH41 to 1, so CCR02 and QH41 are set together.
                    var ucr = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType=""CCR""]");    //<!-- Údaje pro výměnu dopravních prostředků -->
                    if (ucr != null)
                    {
                        doklad.CCR02 = (string)GetDocValue(ucr, "CustomCodeValue", "CCR02");   //<!-- Výměna dopravního prostředku -->
                        doklad.QH41 = 1;
                    }
                }
                if (isSCS)
                {
                    // SetRHU and SetQRHU run before the commodity loop, which reads doklad.RHU04
                    // to decide whether to add GH entries.
                    SetRHU(doklad, shipment);
                }
                if (isSCS)
                {
                    SetQRHU(doklad, shipment);
                }

                // Takes the total weight from the GASDN reference. A missing or unconvertible
                // value is swallowed and leaves 0.
                decimal GASDN_TOTAL_WEIGHT = 0;
                try
                {
                    GASDN_TOTAL_WEIGHT = (decimal)(DesetinneCislo)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=""GASDN""]/Number", "TRAN02");
                }
                catch
                {

                }
                decimal SDN_WEIGHT = 0;
                try
                {
                    // Splits the total evenly across all commodity lines, so 10 over 4 lines gives
                    // 2.5. With no lines the decimal division throws DivideByZeroException, which
                    // is caught and leaves 0.
                    SDN_WEIGHT = GASDN_TOTAL_WEIGHT / shipment.SelectNodes(@"Declarations/Declaration[" + declarationIndex + @"]/CommodityHeaders/CommodityHeader").Count;
                }
                catch
                {

                }
                // For SCS only, index carries the package count of the first goods line to all
                // later lines; see GP01 below.
                int index = 0;
                // G01 counts processed lines from 1. It becomes each item's sequence number and,
                // after the loop, H43.
                int G01 = 0;
                // Lines are ordered by the LineNumber as a number, so "2" comes before "10". G01
                // follows this order.
                foreach (XmlNode headerLine in shipment.SelectNodes(@"Declarations/Declaration[" + declarationIndex + @"]/CommodityHeaders/CommodityHeader").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "LineNumber")))
                {
                    // Updated on each pass; after the loop it holds the LineNumber of the last
                    // line processed.
                    commodityHeaderLine = (string)GetDocValue(headerLine, "LineNumber", "LineNumber");
                    G01++;
                    G G;
                    // Reuses the goods item already at this position in doklad.G when the list is
                    // long enough, and otherwise appends a new one, so item n always sits at index
                    // n - 1.
                    if (doklad.G.Count >= G01)
                        G = (G)doklad.G[G01 - 1];
                    else
                    {
                        G = new G();
                        doklad.G.Add(G);  //<!-- Skupina deklarovaného zboží-->
                    }
                    G.G01 = (CeleCislo)G01;   //<!-- Pořadové číslo zboží dodávky jako Position  -->
                    // Expected to be seven characters: "1234567" gives G23 "12", G24 "34" and G25
                    // "567". Other lengths are reported, and the three fields stay unset.
                    string G23G24G25 = (string)GetDocValue(headerLine, "CommodityEntries/CommodityEntry/TariffProcedure", "G23G24G25");   //<!-- GX23 + GX24 + GX25 -->
                    if (G23G24G25 != null && G23G24G25.Length == 7)
                    {
                        G.G23 = G23G24G25.Substring(0, 2);  //<!-- Celní režim -->
                        G.G24 = G23G24G25.Substring(2, 2);        // <!-- Doplňkový celní režim -->
                        G.G25 = G23G24G25.Substring(4, 3);  //<!-- (Zvláštní) charakteristiky celního režimu -->
                    }
                    else
                        ErrAdd("G23 format");
                    var G04comment = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/Comments/Comment[CommentType=""CLD""]");  //<!-- Popis zboží -->
                    if (G04comment != null)
                        G.G04 = (string)GetDocValue(G04comment, "CommentText", "G04");  //<!-- Popis zboží -->
                    // Only the first goods item gets the CMT comment text appended, directly after
                    // the CLD text and without a separator.
                    if (G01 == 1)
                    {
                        G04comment = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/Comments/Comment[CommentType=""CMT""]");  // Popis zboží
                        if (G04comment != null)
                            G.G04 += (string)GetDocValue(G04comment, "CommentText", "G04"); // Popis zboží v jednom poli
                    }
                    var G06 = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=""GWQ""]");
                    if (G06 != null)
                        G.G06 = (DesetinneCislo)GetDocValue(G06, "Quantity", "G06");   // <!-- Hrubá hmotnost v kilogramech -->
                    var G08 = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=""NWQ""]");
                    if (G08 != null)
                        G.G08 = (DesetinneCislo)GetDocValue(G08, "Quantity", "G08");//  <!-- Čistá hmotnost v kilogramech -->
                    // When present, the NWG comment overrides the net weight taken from the NWQ
                    // quantity just above.
                    var G08comment = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/Comments/Comment[CommentType = 'NWG']");
                    if (G08comment != null)
                        G.G08 = (DesetinneCislo)GetDocValue(G08comment, "CommentText", "G08");//  <!-- Čistá hmotnost v kilogramech -->
                    G.G12 = (string)GetDocValue(headerLine, "CommodityEntries/CommodityEntry/Preferance", "G12");   //<!-- Preference -->
                    // EVM is a declaration-level code, so every goods item receives the same G14.
                    var g14 = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType=""EVM""]");
                    if (g14 != null)
                        G.G14 = (CeleCislo)GetDocValue(g14, "CustomCodeValue", "G14");
                    G.G21 = (string)GetDocValue(headerLine, "CommodityEntries/CommodityEntry/OriginCountry", "G21");   //<!-- země původu zboží u statistiky odesílání -->
                    var gmjNode = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=""PRI""]");  //<!-- Statistická hodnota -->
                    if (gmjNode != null)
                        G.GMJ01 = (string)GetDocValue(gmjNode, "UnitOfMeasure", "GMJ01");   //<!-- Statistická hodnota -->
                    if (gmjNode != null)
                        G.GMJ02 = (DesetinneCislo)GetDocValue(gmjNode, "Quantity", "GMJ02");   //<!--Statistická hodnota -->
                    // As with the net weight, a GRM comment overrides the PRI quantity in GMJ02.
                    var gmjcomment = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/Comments/Comment[CommentType = 'GRM']");
                    if (gmjcomment != null)
                        G.GMJ02 = (DesetinneCislo)GetDocValue(gmjcomment, "CommentText", "G08");
                    var PKG = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=""PKG""]");
                    if (PKG != null)
                    {
                        GP GP;
                        // Only one package entry per item is kept: the first existing GP is
                        // reused, otherwise one is created.
                        if (G.GP.Count > 0)
                            GP = (GP)G.GP[0];
                        else
                        {
                            GP = new GP();
                            G.GP.Add(GP);  //<!-- Počet jednotek -->
                        }

                        //<!-- Počet jednotek -->
                        GP.GP01 = "0";
                        GP.GP03 = (string)GetDocValue(PKG, "UnitOfMeasure", "GP03");   //<!-- Kód druhu balení zboží -->
                        GP.GP04 = (CeleCislo)GetDocValue(PKG, "Quantity", "GP04");   //<!--Počet jednotek -->
                        if (isSCS)
                        {
                            // index is set only on the first item, and only when its GP04 is set;
                            // later items reuse it. A first item with 5 packages gives "1 - 5" on
                            // every item with a PKG quantity. If the first item supplies no count,
                            // the items get "1 - 0".
                            if (G01 == 1 && GP.GP04.IsSet)
                                index = (int)GP.GP04;
                            GP.GP01 = "1 - " + index.ToString().Trim();
                        }
                    }
                    // Expected to be ten characters: "1234567890" gives GZB01 "12345678" and GZB02
                    // "90". Other lengths are reported, and both fields stay unset.
                    var GZB01 = (string)GetDocValue(headerLine, "CommodityEntries/CommodityEntry/TariffNumber", "GZB01x");   //<!-- Celní sazebné zařazení -->
                    if (GZB01 != null && GZB01.Length == 10)
                    {
                        G.GZB01 = GZB01.Substring(0, 8);   //<!-- Celní sazebné zařazení -->
                        G.GZB02 = GZB01.Substring(8, 2);  //<!-- Statistický podkód -->
                    } else
                        ErrAdd("GZB01-02 format");

                    // Each of the six license lookups (E1, E2 and N1 to N4) fills its own GZB
                    // field only when a DeclarationLicense with that number exists.
                    var licE1 = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'E1']");  //<!-- Kód opatření 1 v kapitole E-->
                    if (licE1 != null)
                        G.GZB03 = (string)GetDocValue(licE1, "LicenseCode", "GZB03");  //<!-- Kód opatření 1 v kapitole E-->

                    var licE2 = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'E2']");  //<!-- Kód opatření 2 v kapitole E-->
                    if (licE2 != null)
                        G.GZB04 = (string)GetDocValue(licE2, "LicenseCode", "GZB04");  //<!-- Kód opatření 2 v kapitole E-->

                    var licN1 = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'N1']");  //<!-- Kód opatření 1 v kapitole N-->
                    if (licN1 != null)
                        G.GZB05 = (string)GetDocValue(licN1, "LicenseCode", "GZB05");// <!-- Kód opatření 1 v kapitole N-->

                    var licN2 = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'N2']");  //<!-- Kód opatření 2 v kapitole N-->
                    if (licN2 != null)
                        G.GZB06 = (string)GetDocValue(licN2, "LicenseCode", "GZB06"); // <!-- Kód opatření 2 v kapitole N-->

                    var licN3 = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'N3']");  //<!-- Kód opatření 3 v kapitole N-->
                    if (licN3 != null)
                        G.GZB07 = (string)GetDocValue(licN3, "LicenseCode", "GZB07");// <!-- Kód opatření 3 v kapitole N-->

                    var licN4 = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/DeclarationLicenses/DeclarationLicense[LicenseNumber = 'N4']");  //<!-- Kód opatření 4 v kapitole N-->
                    if (licN4 != null)
                        G.GZB08 = (string)GetDocValue(licN4, "LicenseCode", "GZB08"); // <!-- Kód opatření 4 v kapitole N-->

                    DesetinneCislo dec_tmp;
                    // Leading zeros are trimmed from the text before conversion, and the value is
                    // rounded up to whole units: "0012.30" becomes 12.30, then 13 in G13.
                    dec_tmp = ((DesetinneCislo)GetDocValue(headerLine, "CommodityEntries/CommodityEntry/TotalValue", "G13Dec").ToString().TrimStart('0'));
                    dec_tmp = (DesetinneCislo)decimal.Ceiling((decimal)dec_tmp); // zaokrouhlení nahoru
                    G.G13 = (CeleCislo)Convert.ToInt64((decimal)dec_tmp);// <!-- Úřední hodnota zboží -->
                    DesetinneCislo dec_uo_inv = dec_tmp;
                    // G38 starts from the already rounded G13 value, adds the OFA uplift and
                    // rounds up again: 13 plus 4.20 gives 17.20, so G38 becomes 18. Without an
                    // uplift, G38 equals G13.
                    var uplift = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/Uplifts/Uplift[Type = 'OFA']");
                    if (uplift != null)
                        dec_uo_inv = (DesetinneCislo)((decimal)dec_uo_inv + (decimal)(DesetinneCislo)GetDocValue(uplift, "Value", "G38Dec").ToString().TrimStart('0'));
                    dec_uo_inv = (DesetinneCislo)decimal.Ceiling((decimal)dec_uo_inv); // zaokrouhlení nahoru
                    G.G38 = (CeleCislo)Convert.ToInt64((decimal)dec_uo_inv);

                    DesetinneCislo dec_stat_val;
                    // The statistical value follows the same trim and round-up rule, so 7.01
                    // becomes 8.
                    dec_stat_val = (DesetinneCislo)GetDocValue(headerLine, "CommodityEntries/CommodityEntry/StatisticalValue", "G27Dec").ToString().TrimStart('0');
                    dec_stat_val = (DesetinneCislo)decimal.Ceiling((decimal)dec_stat_val); // zaokrouhlení nahoru
                    G.G27 = (CeleCislo)Convert.ToInt64((decimal)dec_stat_val);   // <!-- Statistická hodnota zboží (celočíselný pro TP 9) -->
                    uplift = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/Uplifts/Uplift[Type = 'DPH']");
                    if (uplift != null)
                    {
                        // G39 is set only when a DPH uplift exists, and it is rounded up like the
                        // other amounts.
                        DesetinneCislo dec_dph = ((DesetinneCislo)GetDocValue(uplift, "Value", "G39Dec").ToString().TrimStart('0'));
                        dec_dph = (DesetinneCislo)decimal.Ceiling((decimal)dec_dph);// zaokrouhlení nahoru
                        G.G39 = (CeleCislo)Convert.ToInt64((decimal)dec_dph);// <!-- Částka pro výpočet DPH u 87 -->
                    }
                    if (isSCS)
                    {
                        // For SCS the PPZ code is declaration-level, so every item gets the same
                        // G09.
                        var PPZ = shipment.SelectSingleNode(@"Declarations/Declaration[" + declarationIndex + @"]/CustomsCodes/CustomsCode[CustomCodeType=""PPZ""]");
                        if (PPZ != null)
                            G.G09 = (string)GetDocValue(PPZ, "CustomCodeValue", "CCR02");
                    }
                    SetDOCS(G, headerLine, doklad);

                    // One previous-document entry is appended per goods item, and GPA00 numbers it
                    // as the next entry in the item's GPA list.
                    var GPA = new GPA();
                    GPA.GPA00 = G.GPA.Count + 1;
                    GPA.GPA01 = "337";
                    GPA.GPA02 = (string)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=""SDN""]/Number", "GPA02");    //<!-- Referenční číslo/UCR -->
                    GPA.GPA03 = "X";    // <!-- Popř. údaje od místa odeslání -->
                    // A missing or unconvertible SEQ reference is ignored and leaves QGPA04
                    // unassigned.
                    try
                    {
                        GPA.QGPA04 = (CeleCislo)GetDocValue(shipment, @"ReferenceNumbers/ReferenceNumber[Type=""SEQ""]/Number", "QGPA04");
                    }
                    catch
                    {
                    }
                    if (isSCS)
                    {
                        GPA.GPA01 = "337";
                        try
                        {
                            // A missing or unconvertible DXD date is likewise ignored.
                            GPA.QGPA02 = (Datum)GetDocValue(shipment, @"Declarations/Declaration[" + declarationIndex + @"]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=""DXD""]/Number", "QGPA02");
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // Non-SCS items carry their share of the GASDN weight rounded down, so 2.5
                        // becomes 2. A share of 0, including the failed-division case, writes
                        // nothing.
                        if (SDN_WEIGHT != 0)
                            GPA.QGPA06 = (DesetinneCislo)decimal.Floor(SDN_WEIGHT);
                    }
                    // Copies every package entry of the item into QGPAP, so it must run after the
                    // PKG block has filled G.GP.
                    foreach (GP gp in G.GP)
                        GPA.QGPAP.Add(new QGPAP(gp.GP03, gp.GP04, gp.GP05));   // <!-- Počet jednotek balení z 53/GP/GP04 / GP05 za nimi typ počtu dodatečných jednotek a doplněk (pokud to není 1) -->
                    G.GPA.Add(GPA);//  <!-- Předcházející doklady -->

                    // GH entries are added only for SCS documents whose RHU04 is set and positive,
                    // one per goods item. GH03 is empty when no PFR comment exists.
                    if (isSCS && doklad.RHU04.IsSet && (int)doklad.RHU04 > 0) //GH
                    {
                        var GH03comment = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/Comments/Comment[CommentType=""PFR""]");  //<!-- Popis komentáře -->
                        var GH03 = "";
                        if (GH03comment != null)
                            GH03 = (string)GetDocValue(GH03comment, "CommentText", "GH03");  //<!-- Popis komentáře -->
                        doklad.GH.Add(new GH(G.GZB01, G.G04, GH03));
                    }
                    if (!isSCS)
                    {
                        //GMJD
                        foreach (XmlNode gmj in headerLine.SelectNodes(@"CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[UnitOfMeasure=""AMJ""]"))
                        {
                            GMJD GMJD = new GMJD();
                            GMJD.GMJD01 = (string)GetDocValue(gmj, "FunctionCode", "GMJD01");   //<!-- Druh statistické jednotky -->
                            GMJD.GMJD02 = (DesetinneCislo)GetDocValue(gmj, "Quantity", "GMJD02");
                            G.GMJD.Add(GMJD);
                        }
                    }
                    //GMJD04
                    if (!isSCS)
                    {
                        var spd = headerLine.SelectSingleNode(@"CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=""SPD""]");  //<!-- Kódy doplňujících druhů statistické jednotky -->
                        var spd_str = "";
                        try
                        {
                            // Builds the code from the SPD unit followed by three characters of
                            // the quantity text, starting at position 11. Any exception here, for
                            // example from quantity text shorter than 14 characters, is caught and
                            // leaves the string empty.
                            spd_str = (string)GetDocValue(spd, "UnitOfMeasure", "GMJD04") + ((string)GetDocValue(spd, "Quantity", "G04")).Substring(11, 3);
                        }
                        catch
                        {

                        }
                        if (spd_str != "")
                        {
                            // The same code is written into every GMJD entry of this item.
                            foreach (var e in G.GMJD)
                            {
                                ((GMJD)e).GMJD04 = spd_str;
                            }
                        }
                    }
                } // G
                // H43 records how many goods lines were processed. SetH44 is called only after all
                // items exist.
                doklad.H43 = (CeleCislo)G01;           //  <!-- Počet zařazení celního režimu -->
                doklad.SetH44();
                // Any collected error text keeps the record in Prázdný, but the record is still
                // saved below.
                if (err != null && err.Trim().Length > 0)
                {
                    doklad.Stav = DovozCPStav.Prázdný;
                }
                // New records are inserted, and their CRN is registered through UpravInfo so that
                // the next import of the same CRN finds and updates them. Existing records are
                // updated in place.
                if (id < 0)
                {
                    id = db.VlozDovozCP(doklad).Id;
                    db.UpravInfo(id, CRN, TypDokladu.DovozCP, "", "", "", "", "", "", "", "");
                    // When conversion is enabled, the record is also converted and added as an
                    // EFC_IE document, in both the insert and the update path.
                    if (ConversionConfig.IsDovozCPConvertEnabled()) DocAddHelper.DocAdd(ConvertDovoz.ToEFC(doklad, db, false), TypDokladu.EFC_IE);
                }
                else
                {
                    db.UpravDovozCP(doklad);
                    if (ConversionConfig.IsDovozCPConvertEnabled()) DocAddHelper.DocAdd(ConvertDovoz.ToEFC(doklad, db, false), TypDokladu.EFC_IE);
                }
                // Auto-send is requested for every saved record, including one saved in the
                // Prázdný state.
                appServer.OnDocumentToAutoSend(new DocumentToAutoSendEventArgs(userId, (int)TypDokladu.DovozCP, id));
                importDoc = true;
            }
            catch (Exception ee)
            {
                // The full exception text becomes the error. Nothing is saved by this method if
                // the failure happened before the insert or update.
                ErrAdd(ee.ToString());
            }
        }
        /// <summary>
        /// Returns a display name for three airport codes and an empty string for any other code,
        /// including null, which falls to the default case.
        /// </summary>
        private static string GetAirPortName(string airPortCode)
        {
            switch (airPortCode)
            {
                case "PRG":
                    return "Praha";
                case "BRN":
                    return "Brno";
                case "OVA":
                    return "Ostava";
                default:
                    return "";
            }
        }
    }
}
