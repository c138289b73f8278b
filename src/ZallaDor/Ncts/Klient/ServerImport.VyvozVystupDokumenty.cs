/*
 * Sends RELEASE or INSPECTION responses when export, exit and import declarations change state,
 * and builds the <Document> XML fragments attached to them. Every entry point except the empty EXS
 * overload first stores the passed database and code lists in shared static fields. It then reads
 * the declaration's info string, either through db.GetInfo or from a record loaded by UUID. If the
 * state has just moved into a target state and that string is non-blank, it calls
 * GenerateResponse. The GetDocument* helpers that read db or cis depend on an entry point having
 * set them first. The VDD and EXS helpers render a report to PDF and embed it as base64, while the
 * CZ* helpers wrap XML passed in by the caller.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpreadsheet.Model;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.Reports.VDDReport;
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection.Emit;
using System.Xml;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        /// <summary>
        /// Output directory for the PDF copies written by the EXS helpers. While it is empty,
        /// Path.Combine returns just the file name, so the files land in the process's current
        /// directory.
        /// </summary>
        static string dirMsg = "";
        static string userWorkplace = "";
        static string contactPersonName = "";
        static string contactPersonPhoneNumber = "";
        static string contactPersonEmail = "";
        static string err = "";
        static bool importDoc = false;
        static string CRN = "";
        static string MRN = "";
        static string commodityHeaderLine = "00000";
        static int declarationIndex = 0;
        static bool isSCS = false;

        public static bool busy = false;

        private class DocumentCode
        {
            public string Type;
            public string ReferenceNumber;
        }

        private static readonly string[] RN0107DocsCodes = { "C127", "C128", "C129", "Y081" };
        

        /// <summary>
        /// Handles the older export record type. Both checks compare the current state with the
        /// previous one, so a response goes out only on the transition into that state.
        /// </summary>
        public static void DocumentChanged(VyvozData vyvoz, string dirToExternal, Databáze db, Ciselniky cis)
        {
            // The GetDocument* helpers read these static fields rather than parameters, so they
            // must be assigned before any helper runs. Being static, they are overwritten by
            // whichever call came last.
            ServerImport.db = db;
            ServerImport.cis = cis;
            try
            {
                // If the previous state already equals PrijatCislo, nothing is sent, so re-saving
                // a document in this state does not repeat the RELEASE response.
                if (vyvoz.Stav == VyvozStav.PrijatCislo && vyvoz.Stav != vyvoz.PredchoziStav)
                {
                    string exportRn = db.GetInfo(vyvoz.Id, TypDokladu.Vyvoz);
                    if (exportRn != null && exportRn.Trim().Length > 0)
                    {
                        // A value of at least 12 characters with 'E' at zero-based index 11 takes
                        // the RENEW branch: the flag argument is false and the rendered VDD PDF
                        // fragment is attached. Any other value sends the flag as true with no
                        // document. The index is read on the untrimmed string, while the trimmed
                        // string is what gets passed on.
                        if (exportRn != null && exportRn.Length >= 12 && exportRn[11] == 'E') //RENEW
                            GenerateResponse(dirToExternal, exportRn.Trim(), vyvoz.H01, "Declaration", "RELEASE", "", false, GetDocumentVDD(vyvoz.Id), "");
                        else
                            GenerateResponse(dirToExternal, exportRn.Trim(), vyvoz.H01, "Declaration", "RELEASE", "", true, "", "");
                    }
                }

                // Entering SadArchivovana sends INSPECTION instead. Both blocks can be checked in
                // one call, but the state can match only one of them.
                if (vyvoz.Stav == VyvozStav.SadArchivovana && vyvoz.Stav != vyvoz.PredchoziStav)
                {
                    string exportRn = db.GetInfo(vyvoz.Id, TypDokladu.Vyvoz);
                    if (exportRn != null && exportRn.Trim().Length > 0)
                    {
                        GenerateResponse(dirToExternal, exportRn.Trim(), vyvoz.H01, "Declaration", "INSPECTION", "", true, "", "");
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; the stack trace is dropped and the exception does
                // not reach the caller.
                Log.Write("Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Same flow as the VyvozData overload, but the integer id is first mapped to a UUID and
        /// the record loaded by it. The info string comes from Metadata_Info and the MRN from
        /// ExportOperation_MRN.
        /// </summary>
        public static void DocumentChangedVVyvoz(int vvyvozId, string dirToExternal, Databáze db, Ciselniky cis)
        {
            ServerImport.db = db;
            ServerImport.cis = cis;

            try
            {
                Guid? id = Queries.DocUUIDById(vvyvozId, TypDokladu.VVyvoz);
                // If no UUID is found, id.Value throws InvalidOperationException. The catch below
                // logs it, so a missing record produces only a log entry.
                VVyvoz vvyvoz = Queries.VVyvozGet(id.Value, null, false, true);
                if (vvyvoz.Metadata_Stav == (int)VyvozStav.PrijatCislo && vvyvoz.Metadata_Stav != vvyvoz.Metadata_PredchoziStav)
                {
                    string exportRn = vvyvoz.Metadata_Info;
                    if (exportRn != null && exportRn.Trim().Length > 0)
                    {
                        // The RENEW branch uses the Guid overload of GetDocumentVDD, which renders
                        // the newer report from the same UUID.
                        if (exportRn != null && exportRn.Length >= 12 && exportRn[11] == 'E') //RENEW
                            GenerateResponse(dirToExternal, exportRn.Trim(), vvyvoz.ExportOperation_MRN, "Declaration", "RELEASE", "", false, GetDocumentVDD(id.Value), "");
                        else
                            GenerateResponse(dirToExternal, exportRn.Trim(), vvyvoz.ExportOperation_MRN, "Declaration", "RELEASE", "", true, "", "");
                    }
                }

                if (vvyvoz.Metadata_Stav == (int)VyvozStav.SadArchivovana && vvyvoz.Metadata_Stav != vvyvoz.Metadata_PredchoziStav)
                {
                    string exportRn = vvyvoz.Metadata_Info;
                    if (exportRn != null && exportRn.Trim().Length > 0)
                    {
                        GenerateResponse(dirToExternal, exportRn.Trim(), vvyvoz.ExportOperation_MRN, "Declaration", "INSPECTION", "", true, "", "");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write("Error: " + ex.Message);
            }
        }


        /// <summary>
        /// Has an empty body, so calling it sends nothing and does not assign db or cis.
        /// </summary>
        public static void DocumentChanged(Vystup_EXS.VystupEXS vystupEXS, string dirToExternal, Databáze db, Ciselniky cis)
        {
        }


        /// <summary>
        /// Exit records send "Departure" messages. There is no RENEW branch here, so the flag is
        /// always true and no document is attached.
        /// </summary>
        public static void DocumentChanged(VystupData vystup, string dirToExternal, Databáze db, Ciselniky cis)
        {
            ServerImport.db = db;
            ServerImport.cis = cis;
            try
            {
                if (vystup.Stav == VystupStav.PrijatCislo && vystup.Stav != vystup.PredchoziStav)
                {
                    string exportRn = db.GetInfo(vystup.Id, TypDokladu.Vystup);
                    if (exportRn != null && exportRn.Trim().Length > 0) GenerateResponse(dirToExternal, exportRn.Trim(), vystup.H01, "Departure", "RELEASE", "", true, "", "");
                }


                if (vystup.Stav == VystupStav.SadArchivovano && vystup.Stav != vystup.PredchoziStav)
                {
                    string exportRn = db.GetInfo(vystup.Id, TypDokladu.Vystup);
                    if (exportRn != null && exportRn.Trim().Length > 0)
                        GenerateResponse(dirToExternal, exportRn.Trim(), vystup.H01, "Departure", "INSPECTION", "", true, "", "");
                }
            }
            catch (Exception ex)
            {
                Log.Write("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Unlike the export variant, db and cis are assigned inside the try, so nothing after a
        /// failed lookup runs and the failure is logged.
        /// </summary>
        public static void DocumentChangedVVystup(int vystupId, string dirToExternal, Databáze db, Ciselniky cis)
        {
            try
            {
                ServerImport.db = db;
                ServerImport.cis = cis;
                Guid? id = Queries.DocUUIDById(vystupId, TypDokladu.VVystup);
                VVystup vVystup = Queries.VVystupGet(id.Value, null, false, true);
                if (vVystup.Metadata_Stav == (int)VystupStav.PrijatCislo && vVystup.Metadata_Stav != vVystup.Metadata_PredchoziStav)
                {
                    string exportRn = vVystup.Metadata_Info;
                    if (exportRn != null && exportRn.Trim().Length > 0) GenerateResponse(dirToExternal, exportRn.Trim(), vVystup.ExportOperation_MRN, "Departure", "RELEASE", "", true, "", "");
                }


                if (vVystup.Metadata_Stav == (int)VystupStav.SadArchivovano && vVystup.Metadata_Stav != vVystup.Metadata_PredchoziStav)
                {
                    string exportRn = vVystup.Metadata_Info;
                    if (exportRn != null && exportRn.Trim().Length > 0)
                        GenerateResponse(dirToExternal, exportRn.Trim(), vVystup.ExportOperation_MRN, "Departure", "INSPECTION", "", true, "", "");
                }
            }
            catch (Exception ex)
            {
                Log.Write("Error: " + ex.Message);
            }
        }

        //DDovozCP
        public static void DocumentChangedDDovozCP(int ddovozCPId, string dirToExternal, Databáze db, Ciselniky cis, string chargeLines, string documents, bool release = false)
        {
            try
            {
                ServerImport.db = db;
                ServerImport.cis = cis;
                Guid? id = Queries.DocUUIDById(ddovozCPId, TypDokladu.DovozCP);
                ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP ddovozCP = Queries.DDovozCPGet(id.Value, null, false, false, "GetDDovozCPDocument", null);
                // The caller decides release. When it is true, RELEASE is sent whatever the state,
                // carrying the caller's documents and chargeLines strings unchanged. There is no
                // early return, so the same call can also send INSPECTION below.
                if (release)
                {
                    string exportRn = ddovozCP.Metadata_Info;
                    if (exportRn != null && exportRn.Trim().Length > 0)
                    {
                        GenerateResponse(dirToExternal, exportRn.Trim(), ddovozCP.ImportOperation_MRN, "Declaration", "RELEASE", "", true,
                            documents, chargeLines);
                    }
                }

                // INSPECTION fires only on the transition into PosouzeniCF, independent of the
                // release flag.
                if (ddovozCP.Metadata_Stav == (int)DovozStav.PosouzeniCF && ddovozCP.Metadata_Stav != ddovozCP.Metadata_PredchoziStav)
                {
                    string exportRn = ddovozCP.Metadata_Info;
                    if (exportRn != null && exportRn.Trim().Length > 0)
                    {
                        GenerateResponse(dirToExternal, exportRn.Trim(), ddovozCP.ImportOperation_MRN, "Declaration", "INSPECTION", "", true, "", "");
                    }
                }
            }
            catch (Exception ex)
            {
                // ToString logs the exception type, message and stack trace, unlike the export and
                // exit handlers, which log only the message.
                Log.Write("Error: " + ex.ToString());
            }
        }

        /// <summary>
        /// Mirrors the DDovozCP handler for the other import record type, with the same
        /// release-then-inspection order.
        /// </summary>
        public static void DocumentChangedDDovozZNH(int ddovozZNHId, string dirToExternal, Databáze db, Ciselniky cis, string chargeLines, string documents, bool release = false)
        {
            ServerImport.db = db;
            ServerImport.cis = cis;
            try
            {
                Guid? id = Queries.DocUUIDById(ddovozZNHId, TypDokladu.DovozZNH);
                ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH ddovozZNH = Queries.DDovozZNHGet(id.Value, null, false, false, "GetDDovozZNHDocument", null);
                if (release)
                {
                    string exportRn = ddovozZNH.Metadata_Info;
                    if (exportRn != null && exportRn.Trim().Length > 0)
                    {
                        GenerateResponse(dirToExternal, exportRn.Trim(), ddovozZNH.ImportOperation_MRN, "Declaration", "RELEASE", "", true,
                           documents, chargeLines);
                    }
                }

                // Compares the stored state with the literal 8 rather than an enum member. Any
                // change to the state numbering must be mirrored here by hand.
                if (ddovozZNH.Metadata_Stav == 8 && ddovozZNH.Metadata_Stav != ddovozZNH.Metadata_PredchoziStav)
                {
                    string exportRn = ddovozZNH.Metadata_Info;
                    if (exportRn != null && exportRn.Trim().Length > 0)
                    {
                        GenerateResponse(dirToExternal, exportRn.Trim(), ddovozZNH.ImportOperation_MRN, "Declaration", "INSPECTION", "", true, "", "");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write("Error: " + ex.ToString());
            }
        }

        /// <summary>
        /// Builds a &lt;Document&gt; fragment holding the VDD report of an older export record as
        /// base64 PDF. Loading goes through the shared db and cis.
        /// </summary>
        static string GetDocumentVDD(CeleCislo id)
        {
            string contentDocVDD = "";

            VyvozData vyvozData = db.NačtiVyvoz(id, cis);

            string nameDocVDD = "VDD";
            // The file name depends on H16N. For example, with H16N "1", TDKL07 "A1" and H01 "B2"
            // the name is "VDDA1_B2"; with any other H16N, REP07N replaces TDKL07. A null part is
            // skipped, but the underscore is always added.
            string cas07 = vyvozData.H16N == "1" ? vyvozData.TDKL07 : vyvozData.REP07N;
            if (cas07 != null) nameDocVDD += cas07;
            nameDocVDD += "_";
            if (vyvozData.H01 != null) nameDocVDD += vyvozData.H01;

            string printData = "";

            ZprávaC_R_PROV manager = new ZprávaC_R_PROV();

            VDDReport vddReport = manager.CreateReportVDD(vyvozData, cis, false, null);

            // If no report is produced, printData stays empty and the fragment is still returned,
            // with an empty DocumentData element.
            if (vddReport != null)
            {
                try
                {
                    System.IO.MemoryStream pdfMemoryStream = new System.IO.MemoryStream();
                    vddReport.ExportToPdf(pdfMemoryStream);
                    // Base64 output has no characters that need XML escaping, so it can be spliced
                    // straight into the element text.
                    printData = Convert.ToBase64String(pdfMemoryStream.ToArray());
                }
                catch (Exception ex)
                {
                    // A failed export is only logged. The method still returns a fragment whose
                    // DocumentData is empty, so callers cannot tell it failed from the return
                    // value.
                    Log.Write("VDD - Tisk do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());
                }
            }

            // The name and data are concatenated into the markup verbatim, without any escaping.
            contentDocVDD +=
        @"<Document>
   <DocumentCode>SAD</DocumentCode>
   <DataType>base64</DataType>
   <FileName>" + nameDocVDD + @"</FileName>                    
   <Extension>.pdf</Extension>
   <DocumentData>" + printData + @"</DocumentData>
</Document>
";
            return contentDocVDD;
        }

        /// <summary>
        /// Same as the CeleCislo overload but for the newer record loaded by UUID. The name uses
        /// Representative_identificationNumber and ExportOperation_MRN, and the V2 report class
        /// renders it.
        /// </summary>
        static string GetDocumentVDD(Guid id)
        {
            string contentDocVDD = "";

            VVyvoz vyvozData = ZallaDor.PostLine.DataEF.Queries.VVyvozGet(id, null, true, true);

            string nameDocVDD = "VDD";
            string cas07 = vyvozData.Representative_identificationNumber;
            if (cas07 != null) nameDocVDD += cas07;
            nameDocVDD += "_";
            if (vyvozData.ExportOperation_MRN != null) nameDocVDD += vyvozData.ExportOperation_MRN;

            string printData = "";

            ZprávaC_R_PROV manager = new ZprávaC_R_PROV();

            ZallaDor.Reports.Vyvoz_V2.VDDReport vddReport = manager.CreateReportVDD(vyvozData, cis, false, null, true);
            if (vddReport != null)
            {
                try
                {
                    System.IO.MemoryStream pdfMemoryStream = new System.IO.MemoryStream();
                    vddReport.ExportToPdf(pdfMemoryStream);
                    printData = Convert.ToBase64String(pdfMemoryStream.ToArray());
                }
                catch (Exception ex)
                {
                    Log.Write("VDD - Tisk do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());
                }
            }

            contentDocVDD +=
        @"<Document>
   <DocumentCode>SAD</DocumentCode>
   <DataType>base64</DataType>
   <FileName>" + nameDocVDD + @"</FileName>                    
   <Extension>.pdf</Extension>
   <DocumentData>" + printData + @"</DocumentData>
</Document>
";
            return contentDocVDD;
        }

        /// <summary>
        /// Wraps caller-supplied XML for an older export record. The name is "CZ599A" + TE07 + "_"
        /// + H01, where a null part is left out.
        /// </summary>
        static string GetDocumentCZ599A(CeleCislo vyvozId, string innerXml = "")
        {
            string contentDocCZ599A = "";

            VyvozData vyvozData = db.NačtiVyvoz(vyvozId, cis);

            string nameDocCZ599A = "CZ599A";

            if (vyvozData.TE07 != null) nameDocCZ599A += vyvozData.TE07;
            nameDocCZ599A += "_";
            if (vyvozData.H01 != null) nameDocCZ599A += vyvozData.H01;


            // innerXml is inserted as raw markup, so it becomes child content of DocumentData, not
            // escaped text. With the default empty string the element is empty.
            contentDocCZ599A +=
        @"<Document>
   <DocumentCode>SAD</DocumentCode>
   <DataType>Xml</DataType>
   <FileName>" + nameDocCZ599A + @"</FileName>                    
   <Extension>.xml</Extension>
   <DocumentData>" + innerXml + @"</DocumentData>
</Document>
";
            return contentDocCZ599A;
        }

        /// <summary>
        /// Like GetDocumentCZ599A but loads the newer record by UUID and names the file from the
        /// consignor identification number and the MRN.
        /// </summary>
        static string GetDocumentCZ599C(Guid vyvozId, string innerXml = "")
        {
            string contentDocCZ599C = "";

            VVyvoz vyvozData = Queries.VVyvozGet(vyvozId, null, true, true);

            string nameDocCZ599C = "CZ599C";

            if (vyvozData.GoodsShipment_Consignment_Consignor_identificationNumber != null) nameDocCZ599C += vyvozData.GoodsShipment_Consignment_Consignor_identificationNumber;
            nameDocCZ599C += "_";
            if (vyvozData.ExportOperation_MRN != null) nameDocCZ599C += vyvozData.ExportOperation_MRN;


            contentDocCZ599C +=
        @"<Document>
   <DocumentCode>SAD</DocumentCode>
   <DataType>Xml</DataType>
   <FileName>" + nameDocCZ599C + @"</FileName>                    
   <Extension>.xml</Extension>
   <DocumentData>" + innerXml + @"</DocumentData>
</Document>
";
            return contentDocCZ599C;
        }

        /// <summary>
        /// Needs no database access; the name is just the prefix plus the MRN. A null Mrn yields
        /// "CZ618A_", because C# string concatenation treats null as empty.
        /// </summary>
        static string GetDocumentCZ618A(string Mrn, string innerXml = "")
        {
            string contentDocCZ618A = "";

            string nameDocCZ618 = "CZ618A_" + Mrn;

            contentDocCZ618A +=
        @"<Document>
   <DocumentCode>SAD</DocumentCode>
   <DataType>Xml</DataType>
   <FileName>" + nameDocCZ618 + @"</FileName>                    
   <Extension>.xml</Extension>
   <DocumentData>" + innerXml + @"</DocumentData>
</Document>
";
            return contentDocCZ618A;
        }

        /// <summary>
        /// Same wrapping as GetDocumentCZ618A with the CZ590C prefix.
        /// </summary>
        static string GetDocumentCZ590C(string Mrn, string innerXml = "")
        {
            string contentDocCZ590C = "";

            string nameDocCZ590 = "CZ590C_" + Mrn;

            contentDocCZ590C +=
        @"<Document>
   <DocumentCode>SAD</DocumentCode>
   <DataType>Xml</DataType>
   <FileName>" + nameDocCZ590 + @"</FileName>                    
   <Extension>.xml</Extension>
   <DocumentData>" + innerXml + @"</DocumentData>
</Document>
";
            return contentDocCZ590C;
        }

        /// <summary>
        /// Same wrapping as GetDocumentCZ618A with the CZ628A prefix.
        /// </summary>
        static string GetDocumentCZ628A(string Mrn, string innerXml = "")
        {
            string contentDocCZ628 = "";

            string nameDocCZ628 = "CZ628A_" + Mrn;

            contentDocCZ628 +=
        @"<Document>
   <DocumentCode>SAD</DocumentCode>
   <DataType>Xml</DataType>
   <FileName>" + nameDocCZ628 + @"</FileName>                    
   <Extension>.xml</Extension>
   <DocumentData>" + innerXml + @"</DocumentData>
</Document>
";
            return contentDocCZ628;
        }

        /// <summary>
        /// Same wrapping as GetDocumentCZ618A with the CZ628C prefix.
        /// </summary>
        static string GetDocumentCZ628C(string Mrn, string innerXml = "")
        {
            string contentDocCZ628 = "";

            string nameDocCZ628 = "CZ628C_" + Mrn;

            contentDocCZ628 +=
        @"<Document>
   <DocumentCode>SAD</DocumentCode>
   <DataType>Xml</DataType>
   <FileName>" + nameDocCZ628 + @"</FileName>                    
   <Extension>.xml</Extension>
   <DocumentData>" + innerXml + @"</DocumentData>
</Document>
";
            return contentDocCZ628;
        }

        /// <summary>
        /// Renames every element whose local name begins with oldNameStart by swapping that prefix
        /// and keeping the remainder. For example, with "TCR"→"TE", "TCR05" becomes "TE05".
        /// Renaming leaves the tree's structure unchanged, so the Descendants enumeration is not
        /// disturbed.
        /// </summary>
        static void RenStartXmlElement(XDocument doc, string oldNameStart, string newNameStart)
        {
            foreach (var el in doc.Descendants())
            {
                if (el.Name.LocalName.StartsWith(oldNameStart))
                {
                    el.Name = newNameStart + el.Name.ToString().Substring(oldNameStart.Length);
                }
            }
        }

        /// <summary>
        /// Renders an older EXS exit record with the export VDD report by first rewriting its XML
        /// into the export element names. It then parses that XML as VyvozData, so the same name
        /// rule and report as GetDocumentVDD apply, with an "EXS" prefix.
        /// </summary>
        static string GetDocumentEXS_VDD(CeleCislo id)
        {
            string contentDocVDD = "";

            // The record is serialised and re-parsed into an XDocument that the renames below can
            // edit in place.
            XDocument docVystupEXS = XDocument.Parse(db.NactiVystupEXS(id, cis).ToString());
            // Four prefix swaps run in this order. "GTCR" elements do not start with "TCR", so
            // they are untouched by the second swap and handled by the third.
            RenStartXmlElement(docVystupEXS, "COLODG", "COEXP");
            RenStartXmlElement(docVystupEXS, "TCR", "TE");
            RenStartXmlElement(docVystupEXS, "GTCR", "GTE");
            RenStartXmlElement(docVystupEXS, "TLODG", "TDKL");
            VyvozData vyvozData = VyvozData.Parse(cis, docVystupEXS.ToString(), false);

            string nameDocVDD = "EXS";
            string cas07 = vyvozData.H16N == "1" ? vyvozData.TDKL07 : vyvozData.REP07N;
            if (cas07 != null) nameDocVDD += cas07;
            nameDocVDD += "_";
            if (vyvozData.H01 != null) nameDocVDD += vyvozData.H01;

            string printData = "";

            ZprávaC_R_PROV manager = new ZprávaC_R_PROV();

            VDDReport vddReport = manager.CreateReportVDD(vyvozData, cis, false, null);

            if (vddReport != null)
            {
                try
                {
                    System.IO.MemoryStream pdfMemoryStream = new System.IO.MemoryStream();
                    vddReport.ExportToPdf(pdfMemoryStream);

                    printData = Convert.ToBase64String(pdfMemoryStream.ToArray());

                    // The PDF is also written to dirMsg, after printData is set. A failed file
                    // write is caught and logged, but the base64 data already captured still goes
                    // into the fragment.
                    System.IO.File.WriteAllBytes(Path.Combine(dirMsg, nameDocVDD + ".pdf"), pdfMemoryStream.ToArray());
                }
                catch (Exception ex)
                {
                    Log.Write("VDD - Tisk do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());
                }
            }

            contentDocVDD +=
        @"<Document>
   <DocumentCode>SAD</DocumentCode>
   <DataType>base64</DataType>
   <FileName>" + nameDocVDD + @"</FileName>                    
   <Extension>.Pdf</Extension>
   <DocumentData>" + printData + @"</DocumentData>
</Document>
";
            return contentDocVDD;
        }

        /// <summary>
        /// Newer EXS variant. Instead of renaming XML, it converts the record with
        /// ConvertVystupEXS.ToVVyvoz so the V2 export report can render it.
        /// </summary>
        static string GetDocumentEXS_VDD(Guid id)
        {
            string contentDocVDD = "";

            VExs vystupEXS = Queries.VExsGet(id, null, true, true);
            VVyvoz vyvozData = ConvertVystupEXS.ToVVyvoz(vystupEXS);
            // The acceptance date and MRN are copied explicitly from the EXS record onto the
            // converted one, so the report and the file name built below use the EXS values.
            vyvozData.ExportOperation_declarationAcceptanceDate = vystupEXS.ExportOperation_declarationAcceptanceDate;
            vyvozData.ExportOperation_MRN = vystupEXS.ExportOperation_MRN;

            string nameDocVDD = "EXS";
            string cas07 = vyvozData.Representative_identificationNumber;
            if (cas07 != null) nameDocVDD += cas07;
            nameDocVDD += "_";
            if (vyvozData.ExportOperation_MRN != null) nameDocVDD += vyvozData.ExportOperation_MRN;

            string printData = "";

            ZprávaC_R_PROV manager = new ZprávaC_R_PROV();

            ZallaDor.Reports.Vyvoz_V2.VDDReport vddReport = manager.CreateReportVDD(vyvozData, cis, false, null, true);

            if (vddReport != null)
            {
                try
                {
                    System.IO.MemoryStream pdfMemoryStream = new System.IO.MemoryStream();
                    vddReport.ExportToPdf(pdfMemoryStream);

                    printData = Convert.ToBase64String(pdfMemoryStream.ToArray());

                    // As in the CeleCislo overload, the PDF file is written only after printData
                    // is set, so a write failure is logged while the base64 content is kept.
                    System.IO.File.WriteAllBytes(Path.Combine(dirMsg, nameDocVDD + ".pdf"), pdfMemoryStream.ToArray());
                }
                catch (Exception ex)
                {
                    Log.Write("VDD - Tisk do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());
                }
            }

            contentDocVDD +=
        @"<Document>
   <DocumentCode>SAD</DocumentCode>
   <DataType>base64</DataType>
   <FileName>" + nameDocVDD + @"</FileName>                    
   <Extension>.Pdf</Extension>
   <DocumentData>" + printData + @"</DocumentData>
</Document>
";
            return contentDocVDD;
        }
    }
}
