/*
 * Handles the E_REL_FIM (CZ429C) customs message, which carries the release decision and the
 * customs debt for an import declaration stored either as a DDovozCP or as a DDovozZNH. NačtiDovoz
 * finds the declaration by LRN/MRN and fills exactly one of the two fields, which every later
 * override branches on. UpravDovoz merges the decrypted message into that entity, marks it
 * released and saves it. It then raises a document-list event carrying charge-line and document
 * XML, prints PDFs and writes status records. ZalogujAVytvořZprávu then builds an HTML summary,
 * wraps it in a JSON payload and stores it as a user message addressed to the declaration's owner.
 */
using System;
using System.IO;

using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using System.Data;
using System.Data.SqlClient;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Extensions;
using System.Text;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.HTMLTemplates;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Globalization;
using DovozCPReport;
using DovozCPReport.Models;
using DovozZNHReport;
using DovozZNHReport.Models;
using DevExpress.XtraReports.UI;
using DDovozCPStav = ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav;
using DDovozZNHStav = ZallaDor.Ncts.Klient.DDovoz_ZNH.DDovozZNHStav;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Handler for a single incoming message; the two declaration fields and the PDF path
    /// properties are state shared by its steps.
    /// </summary>
    public class ZprávaE_REL_FIM_CZ429C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Set by NačtiDovoz; when it is non-null, the ZNH branch is never taken anywhere in this
        /// class.
        /// </summary>
        DDovozCP ddovozcp;
        /// <summary>
        /// Loaded only when no DDovozCP matched the LRN/MRN, so it stays null whenever ddovozcp is
        /// set.
        /// </summary>
        DDovozZNH ddovozznh;
        /// <summary>
        /// The one charge type outside the A/B families that is summed and printed as a total line.
        /// Matching is exact and ordinal, so a lowercase "f00" does not count.
        /// </summary>
        private const string FChargeType = "F00";

        /// <summary>
        /// Output path for the printed JSD PDF. TiskJSD writes to it, and
        /// AddPriravikCBAMInfoPDFFile takes its folder and base name to place the CBAM copy beside
        /// it.
        /// </summary>
        public string JsdPdfFileName { get; set; }
        /// <summary>
        /// Output path used by TiskCelniVymer when it prints rather than returning base64.
        /// </summary>
        public string CVPdfFileName { get; set; }
        /// <summary>
        /// Output path used by TiskZNH when it prints rather than returning base64.
        /// </summary>
        public string ZNHPdfFileName { get; set; }

        public string ZNHCVPdfFileName { get; set; }

        public ZprávaE_REL_FIM_CZ429C()
        {
            // The same literal appears later in the user-message payload and in the BISI save.
            NázevTypuZprávy = "E_REL_FIM";
        }

        /// <summary>
        /// Tries the CP declaration first and looks for a ZNH declaration only when no CP matches.
        /// The matched owner ID becomes vlastníkId, which is later used as the user message's
        /// addressee. The int cast throws if Metadata_VlastnikId is null. When neither declaration
        /// exists, an ApplicationException is thrown whose text includes whichever of LRN and MRN
        /// are non-null.
        /// </summary>
        protected override void NačtiDovoz()
        {
            ddovozcp = NačtiDDovozCP(lrn, mrn, true, null);
            if (ddovozcp != null)
            {
                vlastníkId = (int)ddovozcp.Metadata_VlastnikId;
                // Also fills the DDovozCP property, which UpravDovoz tests to choose its branch
                // while it works on the field.
                DDovozCP = ddovozcp;
            }
            else
            {
                ddovozznh = NačtiDDovozZNH(lrn, mrn, true, null);

                if (ddovozznh != null)
                {
                    vlastníkId = (int)ddovozznh.Metadata_VlastnikId;
                    DDovozZNH = ddovozznh;
                }
                else
                    throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DDovozCP nebo DDovozZNH {0}{1}{2}.", lrn != null ? string.Format("s LRN {0}", lrn) : "", lrn != null ? " a " : "", mrn != null ? string.Format("s MRN {0}", mrn) : ""));
            }
        }

        protected override void OtestujStav()
        {
            if (ddovozcp == null && ddovozznh == null)
                return;
        }


        /// <summary>
        /// Applies the release to the loaded declaration. The entity is turned into XML, the
        /// decrypted incoming message is overlaid on it with UpdateOriginalXml, and the result is
        /// read back into the entity. The state is then set to released, the changes are saved, and
        /// listeners are notified. The CP branch also prints tax-related PDFs, saves to BISI and
        /// can set the DU flag. The ZNH branch does less: there is no additions/deductions move, no
        /// DPH gating and no BISI save.
        /// </summary>
        protected override void UpravDovoz()
        {
            XDocument puvodniZpravaXDoc = XDocument.Parse(rozšifrovanáZpráva);
            if (DDovozCP != null)
            {
                // Round trip through XML: the stored declaration is serialized so the message's
                // elements can be merged into it, then deserialized with the current entity passed
                // in, and the result replaces ddovozcp.
                XDocument dovXDoc = XDocument.Parse(ddovozcp.ToXml());
                UpdateOriginalXml(dovXDoc.Document.Root, puvodniZpravaXDoc.Document.Root);
                ddovozcp = DDovozCP_ToXmlExtension.DDovozCPFromXml(dovXDoc.ToString(SaveOptions.DisableFormatting), ddovozcp);
                // Runs after the merge, so it works on values that came from the incoming message.
                MoveAdditionsAndDeductionsFromShipmentToSingleItem(ddovozcp);
                // zmenaStavu is false when the declaration is already in the released state, for
                // example after the other message of the pair arrived first. The flag is passed to
                // RaiseDocListInvalid.
                var zmenaStavu = ddovozcp.Metadata_Stav != (int)DDovozCPStav.PropuštěnoCeleční;   //toto je zde protoze nam prichazi dve zpravy a kazda meni stav dokladu
                // The old state is copied before being overwritten, so the previous state always
                // reflects what the document was before this message.
                ddovozcp.Metadata_PredchoziStav = ddovozcp.Metadata_Stav;
                ddovozcp.Metadata_Stav = (int)DDovozCPStav.PropuštěnoCeleční;
                ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;

                // Marks the payment list for printing whenever a release arrives.
                ddovozcp.Metadata_DTPaymentListToPrint = true;

                // Saved before the charge lines and documents are built. GetDDovozCPDocuments
                // fetches the declaration again through Queries by UUID, so saving first lets that
                // fetch see the merged values.
                Queries.SaveChanges(_dc);

                // Both strings can be empty: charge lines on any exception, and documents unless
                // the UPS config is "true".
                string chargeLines = GetDDovozCPChargeLines(ddovozcp);
                string documents = GetDDovozCPDocuments(ddovozcp.UUID, původníRozšifrovanáZpráva);
                páťa.RaiseDocListInvalid(ddovozcp.ID, TypOperace.Update, TypDokladu.DovozovýCelníProhlášení, -1, chargeLines, documents, zmenaStavu);

                // PDF failures are logged and swallowed, so the Genius status, the BISI save and
                // the DU flag below still run even if printing fails.
                try
                {
                    // Reads only the first item of the first shipment. An empty list throws, which
                    // lands in the catch below and skips all PDFs.
                    bool generovatSouboryProDph = GenerovatSouboryProDPHSender(ddovozcp);

                    if (generovatSouboryProDph)
                    {
                        TiskCelniVymer(ddovozcp, this.páťa.Číselníky, this.páťa.db);
                        TiskJSD(ddovozcp, this.páťa.Číselníky, this.páťa.db);
                        // The CBAM info file is copied only for this case and only after TiskJSD,
                        // because it is named after JsdPdfFileName.
                        if (IsPriravik)
                        {
                            AddPriravikCBAMInfoPDFFile(ddovozcp, this.páťa.Číselníky);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Write($"CZ429C - Generování souborů - {ex}");
                }

                SaveGeniusClearanceStatusMessage(ddovozcp);
                SaveToBISI(ddovozcp, "E_REL_FIM");

                // Config value must be exactly "true"; any other text, including "True", leaves
                // the flag unset.
                if (this.Config["AutoSetDovozSD_NEv"] == "true")
                {
                    Functions.SetDovozDU_NEv(ddovozcp);
                }
            }
            else if (DDovozZNH != null)
            {
                // Same XML round trip as the CP branch, using the ZNH serializer.
                XDocument elementDoc = XDocument.Parse(ddovozznh.ToXml());
                UpdateOriginalXml(elementDoc.Document.Root, puvodniZpravaXDoc.Document.Root);
                ddovozznh = DDovozZNH_ToXmlExtension.DDovozZNHFromXml(elementDoc.ToString(SaveOptions.DisableFormatting), ddovozznh);
                // Same two-message rule as the CP branch: false when the ZNH declaration is
                // already released.
                var zmenaStavu = ddovozznh.Metadata_Stav != (int)DDovozZNHStav.PropuštěnoCeleční;   //toto je zde protoze nam prichazi dve zpravy a kazda meni stav dokladu
                ddovozznh.Metadata_PredchoziStav = ddovozznh.Metadata_Stav;
                ddovozznh.Metadata_Stav = (int)DDovozZNHStav.PropuštěnoCeleční;
                ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;

                ddovozznh.Metadata_DTPaymentListToPrint = true;

                // Saved before GetDDovozZNHDocuments fetches the declaration again by UUID.
                Queries.SaveChanges(_dc);
                string chargeLines = GetDDovozZNHChargeLines(ddovozznh);
                string documents = GetDDovozZNHDocuments(ddovozznh.UUID, původníRozšifrovanáZpráva);
                páťa.RaiseDocListInvalid(ddovozznh.ID, TypOperace.Update, TypDokladu.DovozovéZjednodušenéCelníProhlášení, -1, chargeLines, documents, zmenaStavu);

                // Called without returnString, so it prints to ZNHPdfFileName and may also write a
                // Genius copy.
                TiskZNH(ddovozznh);

                SaveGeniusClearanceStatusMessage(ddovozznh);

                if (this.Config["AutoSetDovozSD_NEv"] == "true")
                {
                    Functions.SetDovozDU_NEv(ddovozznh);
                }
            }
        }

        /// <summary>
        /// Returns "" unless the UPS config is exactly "true". Otherwise it concatenates three
        /// Document elements: the signed message as Xml, the ZNH report PDF and the ZNH customs
        /// assessment PDF, both as base64. Any exception returns "". The print helpers catch their
        /// own errors and return "", so a failed PDF shows up as empty DocumentData rather than an
        /// empty result.
        /// </summary>
        private string GetDDovozZNHDocuments(Guid uuid, string podepsanáZpráva)
        {
            if (this.Config["UPS"] != "true")
            {
                return "";
            }
            try
            {
                var dovoz = Queries.DDovozZNHGet(uuid, null, true, false, "GetDDovozZNHDocument", null);
                // File-name stem shared by all three documents. For example, representative "CZ1"
                // and MRN "M9" give "CZ1_M9", and the XML is named "CZ429CCZ1_M9".
                string prefix = dovoz.Representative_identificationNumber + "_" + dovoz.ImportOperation_MRN;
                var tiskZnhCV = TiskZNHCV(dovoz, true);
                var tiskZNH = TiskZNH(dovoz, true);
                return WrapToDocumentElement(podepsanáZpráva, "CZ429C" + prefix, "Xml", ".xml")
                 + WrapToDocumentElement(tiskZNH, "JCD" + prefix, "base64", ".pdf")
                 + WrapToDocumentElement(tiskZnhCV, "ZNHVymer" + prefix, "base64", ".pdf");
            }
            catch { }
            return "";
        }

        /// <summary>
        /// CP counterpart of GetDDovozZNHDocuments. It uses the same UPS gate and the same empty
        /// result on failure, with the JSD report and the customs assessment as the two PDFs.
        /// </summary>
        private string GetDDovozCPDocuments(Guid uuid, string podepsanáZpráva)
        {
            if (this.Config["UPS"] != "true")
            {
                return "";
            }
            try
            {
                var dovoz = Queries.DDovozCPGet(uuid, null, true, false, "GetDDovozCPDocument", null);
                string prefix = dovoz.Representative_identificationNumber + "_" + dovoz.ImportOperation_MRN;
                // With returnString true, the print helper returns base64 and writes no file, so
                // CVPdfFileName is not touched here.
                var tiskCV = TiskCelniVymer(dovoz, this.páťa.Číselníky, this.páťa.db, true);
                var tiskJSD = TiskJSD(dovoz, this.páťa.Číselníky, this.páťa.db, true);
                return WrapToDocumentElement(podepsanáZpráva, "CZ429C" + prefix, "Xml", ".xml")
                 + WrapToDocumentElement(tiskJSD, "JCD" + prefix, "base64", ".pdf")
                 + WrapToDocumentElement(tiskCV, "Vymer" + prefix, "base64", ".pdf");
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Values are inserted verbatim, so callers must pass base64 or text that is already valid
        /// inside XML. DocumentCode is always SAD.
        /// </summary>
        private string WrapToDocumentElement(string base64File, string fileName, string dataType, string extension)
        {
            return $@"<Document>
   <DocumentCode>SAD</DocumentCode>
   <DataType>{dataType}</DataType>
   <FileName>{fileName}</FileName>                    
   <Extension>{extension}</Extension>
   <DocumentData>{base64File}</DocumentData>
</Document>
";
        }

        /// <summary>
        /// Builds the user-facing notice. Three dates, then optional payment, control-result and
        /// detailed-control sections are appended as HTML, wrapped in a JSON payload and stored as
        /// a Zpráva for vlastníkId. It relies on NačtiDovoz having set one declaration; if both
        /// were null, reading ddovozznh.UUID would throw.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            Zpráva zpráva = new Zpráva();
            DateTime? datumPrijeti = null, datumPropusteni = null, datumVychozi = null;
            string typDokladuName = ddovozcp != null ? "Dovoz CP" : "Dovoz ZNH";
            // The explicit casts throw if the UUID is null.
            Guid docUUID = ddovozcp != null ? (Guid)ddovozcp.UUID : (Guid)ddovozznh.UUID;
            string docName = ddovozcp != null ? ddovozcp.Metadata_Nazev : ddovozznh.Metadata_Nazev;
            // Missing identifiers are shown as "---", and present ones are uppercased. The same
            // rule is repeated for MRN and LRN in the payload.
            string mrnCode = string.IsNullOrEmpty(mrn) ? "---" : mrn.ToUpper();
            string lrnCode = string.IsNullOrEmpty(lrn) ? "---" : lrn.ToUpper();
            // Never changed below, so the message type cast from it and the CSS colour variable in
            // ShortMessage always use success.
            Severity severity = Severity.success;
            bool hasControlResult = false;
            bool hasDetailedControlResult = false;
            bool hasPaymentResult = false;
            StringBuilder sb = new System.Text.StringBuilder();
            if (ddovozcp != null)
            {
                datumPrijeti = ddovozcp.ImportOperation_declarationAcceptanceDate;
                datumPropusteni = ddovozcp.ImportOperation_releaseDate;
                datumVychozi = ddovozcp.ImportOperation_dischargeDate;
                // A control-result section is shown only for a non-empty code; null and "" both
                // count as absent.
                hasControlResult = ddovozcp.ControlResult_code != null && ddovozcp.ControlResult_code.Length > 0;
                hasDetailedControlResult = ddovozcp.ControlResults.Count() > 0;
                // Set only in the CP branch, so the payment table appears only for CP
                // declarations.
                hasPaymentResult = ddovozcp.Payment_totalAmount != null;
                zpráva.DDovozCPId = ddovozcp.ID;
            } else if (ddovozznh != null)
            {
                datumPrijeti = ddovozznh.ImportOperation_declarationAcceptanceDate;
                datumPropusteni = ddovozznh.ImportOperation_releaseDate;
                datumVychozi = ddovozznh.ImportOperation_dischargeDate;
                hasControlResult = ddovozznh.ControlResult_code != null && ddovozznh.ControlResult_code.Length > 0;
                hasDetailedControlResult = ddovozznh.ControlResults.Count() > 0;
                zpráva.DDovozZNHId = ddovozznh.ID;
            }
            sb.AppendLine(@"<table>");
            sb.AppendLine(@"  <tr>");
            sb.AppendLine(@"    <td>Datum přijetí: </td>");
            // A null date prints as an empty cell, because the null-conditional yields null and
            // concatenation treats that as "".
            sb.AppendLine(@"    <td style=""font-weight: bold"">" + datumPrijeti?.ToString("dd.MM.yyyy") + @"</td>");
            sb.AppendLine(@"  </tr>");
            sb.AppendLine(@"  <tr>");
            sb.AppendLine(@"    <td>Datum propuštění: </td>");
            sb.AppendLine(@"    <td style=""font-weight: bold"">" + datumPropusteni?.ToString("dd.MM.yyyy") + @"</td>");
            sb.AppendLine(@"  </tr>");

            // The discharge row is written only when a discharge date exists, unlike the two rows
            // above.
            if (datumVychozi != null)
            {
                sb.AppendLine(@"  <tr>");
                sb.AppendLine(@"    <td>Datum vyřízení (odepsání): </td>");
                sb.AppendLine(@"    <td style=""font-weight: bold"">" + datumVychozi?.ToString("dd.MM.yyyy") + @"</td>");
                sb.AppendLine(@"  </tr>");
            }

            sb.AppendLine(@"</table>");

            if (hasPaymentResult)
            {
                decimal? chargeTotalAmount = null;
                string variableSymbol = string.Empty;
                string specificSymbol = string.Empty;
                DateTime? dueDate = null;
                if (ddovozcp != null)
                {
                    chargeTotalAmount = ddovozcp.Payment_totalAmount;
                    variableSymbol = ddovozcp.Payment_paymentReference;
                    specificSymbol = ddovozcp.Payment_specificSymbol;
                    dueDate = ddovozcp.Payment_dueDate;
                } else if (ddovozznh != null)
                {
                    chargeTotalAmount = ddovozznh.Payment_totalAmount;
                    variableSymbol = ddovozznh.Payment_paymentReference;
                    specificSymbol = ddovozznh.Payment_specificSymbol;
                    dueDate = ddovozznh.Payment_dueDate;
                }
                sb.AppendLine(@"<h3><b>Údaje o platbě celního dluhu:</h3>");
                sb.AppendLine(@"<table>");
                sb.AppendLine(@"  <tr>");
                sb.AppendLine(@"    <td>Celková částka poplatků: </td>");
                // Interpolating the decimal formats it with the current culture, unlike the charge
                // lines, which use the invariant culture.
                sb.AppendLine($@"    <td style=""font-weight: bold"">{chargeTotalAmount}</td>");
                sb.AppendLine(@"  </tr>");
                sb.AppendLine(@"  <tr>");
                sb.AppendLine(@"    <td>Variabilní symbol: </td>");
                // Symbols pass through EncodeHtml, which also turns a null into "".
                sb.AppendLine(@"    <td style=""font-weight: bold"">" + EncodeHtml(variableSymbol) + @"</td>");
                sb.AppendLine(@"  </tr>");
                if (!string.IsNullOrEmpty(specificSymbol)) {
                    sb.AppendLine(@"  <tr>");
                    sb.AppendLine(@"    <td>Specifický symbol: </td>");
                    sb.AppendLine(@"    <td style=""font-weight: bold"">" + EncodeHtml(specificSymbol) + @"</td>");
                    sb.AppendLine(@"  </tr>");
                }
                sb.AppendLine(@"  <tr>");
                sb.AppendLine(@"    <td>Datum splatnosti: </td>");
                sb.AppendLine(@"    <td style=""font-weight: bold"">" + dueDate?.ToString("dd.MM.yyyy") + @"</td>");
                sb.AppendLine(@"  </tr>");
                sb.AppendLine(@"  <tr>");
                sb.AppendLine(@"    <td>Počet dní splatnosti: </td>");
                sb.AppendLine(@"    <td style=""font-weight: bold"">" + EncodeHtml(variableSymbol) + @"</td>");
                sb.AppendLine(@"  </tr>");
                sb.AppendLine(@"</table>");
            }

            // Section filled from the header-level control result of whichever declaration is
            // loaded.
            if (hasControlResult)
            {
                string controlResultCode = string.Empty;
                DateTime? controlResultDate = null;
                string controlResultRemarks = string.Empty;
                bool controlResultSampling = false;
                if (ddovozcp != null)
                {
                    controlResultCode = ddovozcp.ControlResult_code;
                    controlResultDate = ddovozcp.ControlResult_date;
                    controlResultRemarks = ddovozcp.ControlResult_remarks;
                    // The cast throws if the pending-sampling flag is null, even when a code is
                    // present.
                    controlResultSampling = (bool)ddovozcp.ControlResult_pendingSamplingResults;
                } 
                else if (ddovozznh != null)
                {
                    controlResultCode = ddovozznh.ControlResult_code;
                    controlResultDate = ddovozznh.ControlResult_date;
                    controlResultRemarks = ddovozznh.ControlResult_remarks;
                    controlResultSampling = (bool)ddovozznh.ControlResult_pendingSamplingResults;
                }
                sb.AppendLine(@"<h3><b>Výsledek kontroly:</h3>");
                sb.AppendLine(@"<table>");
                sb.AppendLine(@"  <tr>");
                sb.AppendLine(@"    <td>Kód: </td>");
                sb.AppendLine($@"    <td style=""font-weight: bold"">{EncodeHtml(controlResultCode)}</td>");
                sb.AppendLine(@"  </tr>");
                sb.AppendLine(@"  <tr>");
                sb.AppendLine(@"    <td>Datum: </td>");
                sb.AppendLine(@"    <td style=""font-weight: bold"">" + controlResultDate?.ToString("dd.MM.yyyy") + @"</td>");
                sb.AppendLine(@"  </tr>");
                if (!string.IsNullOrEmpty(controlResultRemarks))
                {
                    sb.AppendLine(@"  <tr>");
                    sb.AppendLine(@"    <td>Poznámky: </td>");
                    sb.AppendLine($@"    <td style=""font-weight: bold"">{EncodeHtml(controlResultRemarks)}</td>");
                    sb.AppendLine(@"  </tr>");
                }
                // Rendered as Czech yes/no.
                string samplingDit = controlResultSampling ? "Ano" : "Ne";
                sb.AppendLine(@"  <tr>");
                sb.AppendLine(@"    <td>Kód: </td>");
                sb.AppendLine($@"    <td style=""font-weight: bold"">{samplingDit}</td>");
                sb.AppendLine(@"  </tr>");
                sb.AppendLine(@"</table>");
            }
            // Gated on the stored declaration's ControlResults, but the rows come from parsing the
            // decrypted message itself as a DDovozCP, so they list only this message's controls.
            // Three nested levels (result, control, detail) are each indented a further 4em.
            if (hasDetailedControlResult)
            {
                DDovozCP doc = rozšifrovanáZpráva.DDovozCPFromXml();
                foreach (var detailedControlResult in doc.ControlResults)
                {
                    sb.AppendLine($@"<h3>Výsledek kontroly <small>({detailedControlResult.sequenceNumber})</small>:</h3>");
                    sb.AppendLine(@"<table>");
                    sb.AppendLine(@"  <tr>");
                    sb.AppendLine(@"    <td>Pořadové číslo: </td>");
                    sb.AppendLine($@"    <td style=""font-weight: bold"">{detailedControlResult.sequenceNumber}</td>");
                    sb.AppendLine(@"  </tr>");
                    // Shipment and item numbers are optional and get a row only when non-null.
                    if (detailedControlResult.goodsShipmentSequenceNumber != null)
                    {
                        sb.AppendLine(@"  <tr>");
                        sb.AppendLine(@"    <td>Pořadové číslo zásilky: </td>");
                        sb.AppendLine($@"    <td style=""font-weight: bold"">{detailedControlResult.goodsShipmentSequenceNumber}</td>");
                        sb.AppendLine(@"  </tr>");
                    }
                    if (detailedControlResult.declarationGoodsItemNumber != null)
                    {
                        sb.AppendLine(@"  <tr>");
                        sb.AppendLine(@"    <td>Číslo položky zboží v rámci deklarace: </td>");
                        sb.AppendLine($@"    <td style=""font-weight: bold"">{detailedControlResult.declarationGoodsItemNumber}</td>");
                        sb.AppendLine(@"  </tr>");
                    }
                    sb.AppendLine(@"  <tr>");
                    sb.AppendLine(@"    <td>Kód výsledku kontroly: </td>");
                    sb.AppendLine($@"    <td style=""font-weight: bold"">{EncodeHtml(detailedControlResult.controlResultCode)}</td>");
                    sb.AppendLine(@"  </tr>");
                    sb.AppendLine(@"</table>");
                    sb.AppendLine(@"<div style =""margin-left: 4em"">");
                    // Each control result may contain several goods controls, each written as its
                    // own table.
                    foreach (var resultOfControl in detailedControlResult.ResultsOfControl)
                    {
                        sb.AppendLine($@"<h4><b>Kontrola zboží <small>({resultOfControl.sequenceNumber})</small>:</h4>");
                        sb.AppendLine(@"<table>");
                        sb.AppendLine(@"  <tr>");
                        sb.AppendLine(@"    <td>Pořadové číslo: </td>");
                        sb.AppendLine($@"    <td style=""font-weight: bold"">{resultOfControl.sequenceNumber}</td>");
                        sb.AppendLine(@"  </tr>");
                        if (!string.IsNullOrEmpty(resultOfControl.riskAreaCode))
                        {
                            sb.AppendLine(@"  <tr>");
                            sb.AppendLine(@"    <td>Kód oblasti rizika: </td>");
                            sb.AppendLine($@"    <td style=""font-weight: bold"">{EncodeHtml(resultOfControl.riskAreaCode)}</td>");
                            sb.AppendLine(@"  </tr>");
                        }
                        sb.AppendLine(@"  <tr>");
                        sb.AppendLine(@"    <td>Druh kontroly: </td>");
                        sb.AppendLine($@"    <td style=""font-weight: bold"">{EncodeHtml(resultOfControl.controlType)}</td>");
                        sb.AppendLine(@"  </tr>");
                        sb.AppendLine(@"  <tr>");
                        sb.AppendLine(@"    <td>Datum kontroly: </td>");
                        sb.AppendLine(@"    <td style=""font-weight: bold"">" + resultOfControl.controlDate?.ToString("dd.MM.yyyy") + @"</td>");
                        sb.AppendLine(@"  </tr>");
                        if (!string.IsNullOrEmpty(resultOfControl.remarks))
                        {
                            sb.AppendLine(@"  <tr>");
                            sb.AppendLine(@"    <td>Poznámky: </td>");
                            sb.AppendLine($@"    <td style=""font-weight: bold"">{EncodeHtml(resultOfControl.remarks)}</td>");
                            sb.AppendLine(@"  </tr>");
                        }
                        sb.AppendLine(@"</table>");
                        sb.AppendLine(@"<div style =""margin-left: 4em"">");
                        // Innermost level; the corrected value and remarks rows appear only when
                        // non-empty.
                        foreach (var detaiLOfControl in resultOfControl.ControlDetails)
                        {
                            sb.AppendLine($@"<h5><b>Podrobnosti o kontrole <small>({detaiLOfControl.sequenceNumber})</small>:</h5>");
                            sb.AppendLine(@"<table>");
                            sb.AppendLine(@"  <tr>");
                            sb.AppendLine(@"    <td>Pořadové číslo: </td>");
                            sb.AppendLine($@"    <td style=""font-weight: bold"">{detaiLOfControl.sequenceNumber}</td>");
                            sb.AppendLine(@"  </tr>");
                            sb.AppendLine(@"  <tr>");
                            sb.AppendLine(@"    <td>Druh nesrovnalostí: </td>");
                            sb.AppendLine($@"    <td style=""font-weight: bold"">{EncodeHtml(detaiLOfControl.typeOfDiscrepancies)}</td>");
                            sb.AppendLine(@"  </tr>");
                            sb.AppendLine(@"  <tr>");
                            sb.AppendLine(@"    <td>Ukazatel na problematickou skupinu/položku: </td>");
                            sb.AppendLine($@"    <td style=""font-weight: bold"">{EncodeHtml(detaiLOfControl.attributePointer)}</td>");
                            sb.AppendLine(@"  </tr>");
                            if (!string.IsNullOrEmpty(detaiLOfControl.correctedValue))
                            {
                                sb.AppendLine(@"  <tr>");
                                sb.AppendLine(@"    <td>Opravená hodnota: </td>");
                                sb.AppendLine($@"    <td style=""font-weight: bold"">{EncodeHtml(detaiLOfControl.correctedValue)}</td>");
                                sb.AppendLine(@"  </tr>");
                            }
                            if (!string.IsNullOrEmpty(detaiLOfControl.remarks))
                            {
                                sb.AppendLine(@"  <tr>");
                                sb.AppendLine(@"    <td>Poznámky: </td>");
                                sb.AppendLine($@"    <td style=""font-weight: bold"">{EncodeHtml(detaiLOfControl.remarks)}</td>");
                                sb.AppendLine(@"  </tr>");
                            }
                            sb.AppendLine(@"</table>");
                        }
                        sb.AppendLine(@"</div>");
                    }
                    sb.AppendLine(@"</div>");
                }
            }


            {
                // The first log line records the message with "[neuvedeno]" for a missing LRN or
                // MRN. The second log, after the payload, uses the "---" forms.
                páťa.db.ZapišDoLogu(-1, typDokladuName + " - CZ429C - E_REL_FIM - Rozhodnutí o propuštění a sdělení o výši celního dluhu pro doklad " + typDokladuName + " s LRN " + (this.lrn ?? "[neuvedeno]") + " a MRN " + (this.mrn ?? "[neuvedeno]") + ".", 0);

                // The payload is serialized to JSON as the message body. LongMessageHtml carries
                // the HTML built above, and the timestamp is UTC in round-trip ISO format.
                UserMessageTemplatePayload payload = new ZallaDor.PostLine.DataEF.HTMLTemplates.UserMessageTemplatePayload
                {
                    TemplateId = "UserMessageTemplate",
                    TemplateVersion = "1",
                    Language = "cs-CZ",
                    Title = "Rozhodnutí o propuštění a sdělení o výši celního dluhu pro " + typDokladuName,
                    Severity = Severity.success,
                    MessageType = typZprávy,
                    MessageTypeName = "E_REL_FIM",
                    DocumentType = typDokladuName,
                    ShortMessage = $"Celní úřad zasílá rozhodnutí o <span style=\"color: var(--{severity.ToString()}-color);\">propuštění {typDokladuName}</span> a sdělení o <span style=\"color: var(--success-color);\">výši celního dluhu</span> pro doklad s MRN <b>{EncodeHtml(mrnCode)}</b> a LRN <b>{EncodeHtml(lrnCode)}</b>.",
                    LongMessageHtml = sb.ToString(),
                    MRN = string.IsNullOrEmpty(mrn) ? "---" : mrn.ToUpper(),
                    LRN = string.IsNullOrEmpty(lrn) ? "---" : lrn.ToUpper(),
                    DocumentUUID = docUUID.ToString().ToUpper(),
                    DocumentName = docName,
                    TimestampIso = DateTimeOffset.UtcNow.ToString("o")
                };
                páťa.db.ZapišDoLogu(-1, typDokladuName + " - " + payload.MessageType + " - " + payload.MessageTypeName + " - " + payload.Title + " s MRN <b>" + mrnCode + "</b> a LRN " + payload.LRN + ".", 0);
                // The title combines the base-class message type, the fixed type name and the
                // payload title.
                zpráva.Titulek = payload.MessageType + " - " + payload.MessageTypeName + " - " + payload.Title;
                zpráva.Obsah = SerializationHelper.SerializeJson(payload);
                zpráva.AdresátId = (int)vlastníkId;
                // Falls back to the formatted LRN when MRN is null. An empty MRN is not null, so
                // it stores "---".
                zpráva.Mrn = mrn != null ? payload.MRN : payload.LRN;
                // Maps the Severity value onto TypZprávy by numeric cast, so the two enums must
                // stay aligned.
                zpráva.Typ = (TypZprávy)severity;
                zpráva.TypZpravy = payload.MessageType;
                páťa.VložZprávu(zpráva);
            }
        }

        /// <summary>
        /// Decides whether tax PDFs are printed, looking only at the first item of the first
        /// shipment. It returns false only when the requested procedure is 61, 63 or 71 and the
        /// previous procedure is "00". For example, "61"+"00" gives false, "61"+"51" gives true and
        /// "40"+"00" gives true.
        /// </summary>
        private bool GenerovatSouboryProDPHSender(DDovozCP ddovozcp)
        {
            var requestedProcedure = ddovozcp.GoodsShipment[0].GoodsShipmentItem[0].Procedure_requestedProcedure;
            var previousProcedure = ddovozcp.GoodsShipment[0].GoodsShipmentItem[0].Procedure_previousProcedure;

            return !(requestedProcedure == "61" || requestedProcedure == "63" || requestedProcedure == "71") || previousProcedure != "00";
        }

        /// <summary>
        /// With returnString set, it exports the JSD report to memory and returns base64 without
        /// writing files. Otherwise it prints to JsdPdfFileName, copies that file to the TRK path,
        /// and, when Genius messages are on, prints a second copy to the Genius path. Every error
        /// is logged and "" is returned.
        /// </summary>
        public string TiskJSD(DDovozCP ddovozCP, Ciselniky cis, Databáze db, bool returnString = false)
        {
            var result = "";
            try
            {
                var xml = ddovozCP.ToXml();
                var jsdReport = PrepareJSDReport(ddovozCP);

                // Set on the only report instance, so the returned base64, the main PDF and the
                // Genius copy all share this setting.
                jsdReport.Model.HidePar28ForGenius = this.GenerateGeniusMessages;

                if (returnString)
                {
                    var memoryStream = new MemoryStream();
                    jsdReport.ExportToPdf(memoryStream);
                    return (Convert.ToBase64String(memoryStream.ToArray()));
                }

                jsdReport.PrintPDF(JsdPdfFileName);

                string trkFileName = "";
                // Has its own try, so a failed TRK copy is logged and the Genius PDF below is
                // still produced.
                try
                {
                    trkFileName = GetTRKFileName(ddovozCP.GoodsShipment[0].Consignment_referenceNumberUCR, " Dovoz");
                    if (File.Exists(JsdPdfFileName) && !string.IsNullOrEmpty(trkFileName))
                    {
                        // File.Copy without overwrite throws if the target already exists; that
                        // exception is caught just below.
                        File.Copy(JsdPdfFileName, trkFileName);
                    }
                }
                catch (Exception ex)
                {
                    Log.Write($"SaveToTRK - Nepodařilo se zkopírovat soubor {JsdPdfFileName} do {trkFileName}. Chyba: {ex.ToString()}");
                }

                // The Genius copy is made only if the main PDF exists on disk.
                if (File.Exists(JsdPdfFileName) && this.GenerateGeniusMessages)
                {
                    jsdReport.PrintPDF(GetGeniusPDFFileName(ddovozCP.GoodsShipment[0].Consignment_referenceNumberUCR));
                }
            }
            catch (Exception ex)
            {
                Log.Write($"Dovoz - TiskJSD do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: {ex.ToString()}");
            }
            return result;
        }

        /// <summary>
        /// Builds the ZNH customs assessment report. With returnString it returns the PDF as
        /// base64; otherwise it returns "" and writes nothing. Errors are logged and also yield "".
        /// </summary>
        public string TiskZNHCV(DDovozZNH ddovozZNH, bool returnString = false)
        {
            var result = "";

            try
            {
                var cvReport = new DDovozZNHCelniVymerReport(new DDovozZNHCelniVymerReportModel(ddovozZNH));

                if (returnString)
                {
                    var memoryStream = new MemoryStream();
                    cvReport.ExportToPdf(memoryStream);
                    return (Convert.ToBase64String(memoryStream.ToArray()));
                }
            }
            catch (Exception ex)
            {
                Log.Write($"DDovozZNH - TiskZNHCV do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: {ex.ToString()}");
            }
            return result;
        }

        /// <summary>
        /// Builds the ZNH report with the watermark and Par28 text from config. With returnString
        /// it returns base64 only. Otherwise it prints to ZNHPdfFileName and, if that file exists
        /// and Genius messages are on, builds a second report with Par28 hidden for the Genius
        /// path. Errors are logged and "" is returned.
        /// </summary>
        public string TiskZNH(DDovozZNH ddovozZNH, bool returnString = false)
        {
            var result = "";

            try
            {
                var par28Info = this.Config["JSDPar28Info"];
                var watermark = this.Config["JSDReport_Watermark"];
                var jsdReport = CreateZNHReport(ddovozZNH, watermark, par28Info, false);

                if (returnString)
                {
                    var memoryStream = new MemoryStream();
                    jsdReport.ExportToPdf(memoryStream);
                    return (Convert.ToBase64String(memoryStream.ToArray()));
                }

                jsdReport.PrintPDF(ZNHPdfFileName);


                if (File.Exists(ZNHPdfFileName) && this.GenerateGeniusMessages)
                {
                    // Rebuilt rather than reused, because the Par28 hiding is a constructor
                    // argument here, whereas the CP report sets it on its model.
                    jsdReport = CreateZNHReport(ddovozZNH, watermark, par28Info, true);

                    jsdReport.PrintPDF(GetGeniusPDFFileName(ddovozZNH.GoodsShipment_Consignment_referenceNumberUCR));
                }
            }
            catch (Exception ex)
            {
                Log.Write($"DDovozZNH - TiskZNH do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: {ex.ToString()}");
            }
            return result;
        }

        /// <summary>
        /// Renders the main ZNH document and, when its model has detail pages, renders a detail
        /// report from the same model and appends its pages. Continuous numbering then lets the
        /// page numbers run across both parts.
        /// </summary>
        private static DDovozZNHJSDReport CreateZNHReport(DDovozZNH ddovozZNH, string watermark = null, string par28Info = null, bool hidePar28ForGenius = false)
        {
            var jsdReport = new DDovozZNHJSDReport(ddovozZNH, watermark, par28Info, hidePar28ForGenius);
            jsdReport.CreateDocument();

            if (jsdReport.Model.DetailPages.Count > 0)
            {
                var detail = new DDovozZNHJSDDetailReport(jsdReport.Model);
                detail.CreateDocument();

                jsdReport.Pages.AddRange(detail.Pages);
                jsdReport.PrintingSystem.ContinuousPageNumbering = true;
            }

            return jsdReport;
        }

        /// <summary>
        /// CP counterpart of CreateZNHReport, with no watermark or Par28 arguments; the caller sets
        /// the Genius flag on the model.
        /// </summary>
        private DovozCPReport.DDovozCPJSDReport PrepareJSDReport(DDovozCP ddovozCP)
        {
            var jsdReport = new DovozCPReport.DDovozCPJSDReport(ddovozCP);
            jsdReport.CreateDocument();

            if (jsdReport.Model.DetailPages.Count > 0)
            {
                var detail = new DovozCPReport.DDovozCPJSDDetailReport(jsdReport.Model);
                detail.CreateDocument();

                jsdReport.Pages.AddRange(detail.Pages);
                jsdReport.PrintingSystem.ContinuousPageNumbering = true;
            }
            return jsdReport;
        }

        /// <summary>
        /// With returnString it returns the CP customs assessment as base64 and writes no file;
        /// otherwise it prints to CVPdfFileName. Errors are logged and "" is returned.
        /// </summary>
        public string TiskCelniVymer(DDovozCP ddovozCP, Ciselniky cis, Databáze db, bool returnString = false)
        {
            var result = "";



            try
            {
                var cvReport = new DDovozCPCelniVymerReport(ddovozCP);

                if (returnString)
                {
                    var memoryStream = new MemoryStream();
                    cvReport.ExportToPdf(memoryStream);
                    return (Convert.ToBase64String(memoryStream.ToArray()));
                }

                cvReport.PrintPDF(CVPdfFileName);
            }
            catch (Exception ex)
            {
                Log.Write($"Dovoz - TiskCelniVymer do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: {ex.ToString()}");
            }
            return result;
        }

        /// <summary>
        /// When any goods item meets ExportDDovozCBAM's criteria, it copies CBAM_DPH.pdf from the
        /// application folder next to the JSD PDF. For example, "out\JSD1.pdf" gives
        /// "out\JSD1_CBAM_DPH.pdf", overwriting an existing file. Copy errors and a missing source
        /// file are logged, and any other failure is caught by the outer handler.
        /// </summary>
        private void AddPriravikCBAMInfoPDFFile(DDovozCP ddovozCP, Ciselniky ciselniky)
        {
            try
            {
                // EU country codes come from the code-list table cs_zemeeu_d. Empty or null values
                // are dropped, and lookups ignore case.
                HashSet<string> zemeEU = new HashSet<string>(
                    ciselniky.Tables["cs_zemeeu_d"].AsEnumerable()
                        .Select(r => r["ZEMEEU_D"]?.ToString())
                        .Where(s => !string.IsNullOrEmpty(s)),
                    StringComparer.OrdinalIgnoreCase
                );

                // Shipments with a null item list are skipped, and Any stops at the first matching
                // item.
                bool daKdyzMaSeTiskout = ddovozCP.GoodsShipment
                    .Where(gs => gs.GoodsShipmentItem != null)
                    .SelectMany(gs => gs.GoodsShipmentItem)
                    .Any(gsi =>
                    {
                        // The full commodity code is the three parts joined, with missing parts
                        // empty. For example, "720851", "20" and null give "72085120".
                        string cisloZbozi = string.Format("{0}{1}{2}",
                            (gsi.Commodity_CommodityCode_harmonizedSystemSubheadingCode ?? ""),
                            (gsi.Commodity_CommodityCode_combinedNomenclatureCode ?? ""),
                            (gsi.Commodity_CommodityCode_taricCode ?? ""));

                        // String concatenation treats null as empty, so a missing previous
                        // procedure leaves only the requested one. For example, "40"+"00" gives
                        // "4000".
                        string procedureCode = gsi.Procedure_requestedProcedure + gsi.Procedure_previousProcedure;

                        string originCountryCode = gsi.Origin_countryOfOrigin ?? "";

                        return ExportDDovozCBAM.CheckCBAMCriteria(cisloZbozi, procedureCode, originCountryCode, zemeEU);
                    });

                if (daKdyzMaSeTiskout)
                {
                    string cbamFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CBAM_DPH.pdf");

                    if (System.IO.File.Exists(cbamFile))
                    {
                        string folder = System.IO.Path.GetDirectoryName(JsdPdfFileName);
                        string newFileName = System.IO.Path.GetFileNameWithoutExtension(JsdPdfFileName) + "_CBAM_DPH.pdf";
                        string destinationPath = System.IO.Path.Combine(folder, newFileName);

                        try
                        {
                            System.IO.File.Copy(cbamFile, destinationPath, overwrite: true);
                        }
                        catch (UnauthorizedAccessException uaEx)
                        {
                            Log.Write($"AddPriravikCBAMInfoPDFFile - chyba přístupu při kopírování CBAM_DPH.pdf z '{cbamFile}' do '{destinationPath}': {uaEx.Message}");
                        }
                        catch (IOException ioEx)
                        {
                            Log.Write($"AddPriravikCBAMInfoPDFFile - IO chyba při kopírování CBAM_DPH.pdf z '{cbamFile}' do '{destinationPath}': {ioEx.Message}");
                        }
                        catch (Exception copyEx)
                        {
                            Log.Write($"AddPriravikCBAMInfoPDFFile - neočekávaná chyba při kopírování CBAM_DPH.pdf z '{cbamFile}' do '{destinationPath}': {copyEx.Message}");
                        }
                    }
                    else
                    {
                        Log.Write($"AddPriravikCBAMInfoPDFFile - CBAM_DPH.pdf soubor nebyl nalezen ve složce aplikace.");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write($"AddPriravikCBAMInfoPDFFile - Chyba při kontrole CBAM zboží: {ex.ToString()}");
            }
        }

        /// <summary>
        /// Builds ChargeLineData XML for every item of every shipment in two passes. The first pass
        /// sums tax amounts per shipment into A-prefixed, B-prefixed and exact F00 totals. The
        /// second pass writes each item's other charge types, then A00, B00 and, if any F00
        /// occurred, F00. Each total is rounded up, but only on position 001; other positions get
        /// 0. On an exception it returns whatever text was built so far.
        /// </summary>
        private static string GetDDovozCPChargeLines(DDovozCP ddovozCP)
        {
            var lines = string.Empty;
            try
            {
                foreach (var goodsShipment in ddovozCP.GoodsShipment)
                {
                    // Totals are reset per shipment, so with several shipments each shipment's own
                    // item 001 carries that shipment's totals.
                    decimal aZaokrouhluj = 0;
                    decimal bZaokrouhluj = 0;
                    decimal fZaokrouhluj = 0;
                    var hasF = false;
                    foreach (var goodsItem in goodsShipment.GoodsShipmentItem)
                    {
                        foreach (var dt in goodsItem.Commodity_CalculationOfTaxes_DutiesAndTaxes)
                        {
                            var tt = dt.taxType;    // type a01 ect.
                            if (IsFChargeType(tt))
                                hasF = true;
                            if (!string.IsNullOrEmpty(tt) && dt.TaxBase.Count > 0)    //zakladli
                            {
                                decimal danTzc;
                                if (dt.TaxBase[0].taxAmount != null)
                                {
                                    danTzc = (decimal)dt.TaxBase[0].taxAmount;
                                    // The prefix test is case-sensitive. For example, A10 at
                                    // 120.40 and A20 at 15.20 sum to 135.60, which becomes 136 on
                                    // item 001.
                                    if (tt.StartsWith("A", StringComparison.Ordinal))
                                        aZaokrouhluj += danTzc;
                                    else if (tt.StartsWith("B", StringComparison.Ordinal))
                                        bZaokrouhluj += danTzc;
                                    else if (IsFChargeType(tt))
                                        fZaokrouhluj += danTzc;
                                }
                            }
                        }
                    }
                    foreach (var goodsItem in goodsShipment.GoodsShipmentItem)
                    {
                        var declarationGoodsItemNumber = goodsItem.declarationGoodsItemNumber;
                        // Item number 1 gives "001" and 12 gives "012". A null number leaves the
                        // position null, which is written as an empty Position element and never
                        // counts as the first position.
                        var position = declarationGoodsItemNumber.HasValue
                            ? declarationGoodsItemNumber.GetValueOrDefault().ToString("000")
                            : null;
                        var chargeFragments = new List<Tuple<string, string>>();
                        // Per-item set of charge types already written, so only the first entry of
                        // each type survives for that item.
                        var writtenChargeTypes = new HashSet<string>(StringComparer.Ordinal);

                        foreach (var dt in goodsItem.Commodity_CalculationOfTaxes_DutiesAndTaxes)
                        {
                            var tt = dt.taxType;    // type a01 ect.

                            // A, B and F00 entries are skipped here because they appear only as
                            // the summary lines added below.
                            if (IsAOrBChargeType(tt) || IsFChargeType(tt))
                                continue;

                            string dutyAndTaxBase = null;
                            string dutyAndTaxRule = null;
                            string dutyAndTaxCharge = null;
                            if (dt.TaxBase.Count > 0)
                            {
                                var taxBaseItem = dt.TaxBase[0];
                                if (taxBaseItem.amount != null)
                                    dutyAndTaxBase = ((decimal)taxBaseItem.amount).ToString(CultureInfo.InvariantCulture);
                                if (taxBaseItem.taxRate != null)
                                    dutyAndTaxRule = ((decimal)taxBaseItem.taxRate * 100).ToString(CultureInfo.InvariantCulture);
                                if (taxBaseItem.taxAmount != null)
                                    dutyAndTaxCharge = Math.Ceiling((decimal)taxBaseItem.taxAmount).ToString(CultureInfo.InvariantCulture);
                            }

                            AddChargeLine(
                                chargeFragments,
                                writtenChargeTypes,
                                position,
                                tt,
                                dutyAndTaxBase,
                                dutyAndTaxRule,
                                dutyAndTaxCharge);
                        }

                        {
                            // The summary lines go on every item, but only position 001 carries
                            // the rounded totals.
                            var isFirstPosition = position == "001";

                            AddChargeLine(
                                chargeFragments,
                                writtenChargeTypes,
                                position,
                                "A00",
                                "0",
                                "0",
                                isFirstPosition ? Math.Ceiling(aZaokrouhluj).ToString(CultureInfo.InvariantCulture) : "0");
                            AddChargeLine(
                                chargeFragments,
                                writtenChargeTypes,
                                position,
                                "B00",
                                "0",
                                "0",
                                isFirstPosition ? Math.Ceiling(bZaokrouhluj).ToString(CultureInfo.InvariantCulture) : "0");
                            if (hasF)
                            {
                                AddChargeLine(
                                    chargeFragments,
                                    writtenChargeTypes,
                                    position,
                                    FChargeType,
                                    "0",
                                    "0",
                                    isFirstPosition ? Math.Ceiling(fZaokrouhluj).ToString(CultureInfo.InvariantCulture) : "0");
                            }

                            // Ordinal sort by charge type, so A00 and B00 come before other codes
                            // and a type-less line (key "") comes first. Keys are unique per item,
                            // so the order is fixed.
                            chargeFragments.Sort((left, right) => string.Compare(left.Item1, right.Item1, StringComparison.Ordinal));

                            foreach (var chargeFragment in chargeFragments)
                            {
                                lines += chargeFragment.Item2;
                            }
                        }
                    }
                }
            }
            catch { }
            return lines;
        }

        /// <summary>
        /// Same two-pass scheme as the CP version, but over the ZNH's single item list, so the
        /// totals are declaration-wide. Missing base, rate and amount start as "0" here instead of
        /// null; AddChargeLine turns both into "0", so the output is the same.
        /// </summary>
        private static string GetDDovozZNHChargeLines(DDovozZNH ddovozZNH)
        {
            var lines = string.Empty;
            try
            {
                decimal aZaokrouhluj = 0;
                decimal bZaokrouhluj = 0;
                decimal fZaokrouhluj = 0;
                var hasF = false;
                foreach (var goodsItem in ddovozZNH.GoodsShipment_GoodsShipmentItem)
                {
                    foreach (var dt in goodsItem.Commodity_CalculationOfTaxes_DutiesAndTaxes)
                    {
                        var tt = dt.taxType;    // type a01 ect.
                        if (IsFChargeType(tt))
                            hasF = true;
                        if (!string.IsNullOrEmpty(tt) && dt.TaxBase.Count > 0)    //zakladli
                        {
                            decimal danTzc;
                            if (dt.TaxBase[0].taxAmount != null)
                            {
                                danTzc = (decimal)dt.TaxBase[0].taxAmount;
                                if (tt.StartsWith("A", StringComparison.Ordinal))
                                    aZaokrouhluj += danTzc;
                                else if (tt.StartsWith("B", StringComparison.Ordinal))
                                    bZaokrouhluj += danTzc;
                                else if (IsFChargeType(tt))
                                    fZaokrouhluj += danTzc;
                            }
                        }
                    }
                }
                foreach (var goodsItem in ddovozZNH.GoodsShipment_GoodsShipmentItem)
                {
                    var declarationGoodsItemNumber = goodsItem.declarationGoodsItemNumber;
                    var position = declarationGoodsItemNumber.HasValue
                        ? declarationGoodsItemNumber.GetValueOrDefault().ToString("000")
                        : null;
                    var chargeFragments = new List<Tuple<string, string>>();
                    var writtenChargeTypes = new HashSet<string>(StringComparer.Ordinal);
                    foreach (var dt in goodsItem.Commodity_CalculationOfTaxes_DutiesAndTaxes)
                    {
                        var tt = dt.taxType;    // type a01 ect.

                        if (IsAOrBChargeType(tt) || IsFChargeType(tt))
                            continue;

                        string dutyAndTaxBase = "0";
                        string dutyAndTaxRule = "0";
                        string dutyAndTaxCharge = "0";
                        if (dt.TaxBase.Count > 0)
                        {
                            var taxBaseItem = dt.TaxBase[0];
                            if (taxBaseItem.amount != null)
                                dutyAndTaxBase = ((decimal)taxBaseItem.amount).ToString(CultureInfo.InvariantCulture);
                            if (taxBaseItem.taxRate != null)
                                dutyAndTaxRule = ((decimal)taxBaseItem.taxRate * 100).ToString(CultureInfo.InvariantCulture);
                            if (taxBaseItem.taxAmount != null)
                                dutyAndTaxCharge = Math.Ceiling((decimal)taxBaseItem.taxAmount).ToString(CultureInfo.InvariantCulture);
                        }

                        // Per-item charge line for types outside A, B and F00. The dedup set keeps
                        // only the first entry of each type.
                        AddChargeLine(
                            chargeFragments,
                            writtenChargeTypes,
                            position,
                            tt,
                            dutyAndTaxBase,
                            dutyAndTaxRule,
                            dutyAndTaxCharge);
                    }
                    {
                        // As in the CP version, non-first positions get zero totals.
                        var isFirstPosition = position == "001";

                        AddChargeLine(
                            chargeFragments,
                            writtenChargeTypes,
                            position,
                            "A00",
                            "0",
                            "0",
                            isFirstPosition ? Math.Ceiling(aZaokrouhluj).ToString(CultureInfo.InvariantCulture) : "0");
                        AddChargeLine(
                            chargeFragments,
                            writtenChargeTypes,
                            position,
                            "B00",
                            "0",
                            "0",
                            isFirstPosition ? Math.Ceiling(bZaokrouhluj).ToString(CultureInfo.InvariantCulture) : "0");
                        if (hasF)
                        {
                            AddChargeLine(
                                chargeFragments,
                                writtenChargeTypes,
                                position,
                                FChargeType,
                                "0",
                                "0",
                                isFirstPosition ? Math.Ceiling(fZaokrouhluj).ToString(CultureInfo.InvariantCulture) : "0");
                        }

                        chargeFragments.Sort((left, right) => string.Compare(left.Item1, right.Item1, StringComparison.Ordinal));

                        foreach (var chargeFragment in chargeFragments)
                        {
                            lines += chargeFragment.Item2;
                        }
                    }
                }
            }
            catch { }
            return lines;
        }

        /// <summary>
        /// Adds one charge fragment unless its type was already written for this item. A null type
        /// is keyed as "" and written without a ChargeType element. Empty base, rule and amount
        /// become "0", and ChargeMethod is always H. The tuple's first item is the sort key used by
        /// the callers.
        /// </summary>
        private static void AddChargeLine(
            ICollection<Tuple<string, string>> chargeLines,
            ISet<string> writtenChargeTypes,
            string position,
            string chargeType,
            string chargeBase,
            string chargeRule,
            string chargeAmount)
        {
            var chargeSortType = chargeType ?? string.Empty;
            // HashSet.Add returns false for a repeat, which makes the duplicate a no-op.
            if (!writtenChargeTypes.Add(chargeSortType))
                return;

            // Fragments are plain concatenated strings with leading spaces but no line breaks.
            var chargeLine = $"  <ChargeLineData>" +
                $"    <Position>{EscapeXml(position)}</Position>";
            if (!string.IsNullOrEmpty(chargeType))
            {
                chargeLine += $"    <ChargeType>{EscapeXml(chargeType)}</ChargeType>";
            }
            chargeLine += $"    <ChargeBase>{EscapeXml(string.IsNullOrEmpty(chargeBase) ? "0" : chargeBase)}</ChargeBase>" +
                $"    <ChargeRule>{EscapeXml(string.IsNullOrEmpty(chargeRule) ? "0" : chargeRule)}</ChargeRule>" +
                $"    <ChargeAmount>{EscapeXml(string.IsNullOrEmpty(chargeAmount) ? "0" : chargeAmount)}</ChargeAmount>" +
                $"    <ChargeLine/>" +
                $"    <ChargeMethod>H</ChargeMethod>" +
                $"  </ChargeLineData>";

            chargeLines.Add(Tuple.Create(chargeSortType, chargeLine));
        }

        private static bool IsAOrBChargeType(string chargeType)
        {
            // Null or empty types are neither A nor B, so they pass through as ordinary charge
            // lines.
            return !string.IsNullOrEmpty(chargeType) &&
                (chargeType.StartsWith("A", StringComparison.Ordinal) || chargeType.StartsWith("B", StringComparison.Ordinal));
        }

        private static bool IsFChargeType(string chargeType)
        {
            // Exact ordinal comparison, so only "F00" itself matches and a null never does.
            return string.Equals(chargeType, FChargeType, StringComparison.Ordinal);
        }

        private static string EscapeXml(string value)
        {
            // Null becomes "", and the XML special characters &, <, >, " and ' are escaped.
            return SecurityElement.Escape(value ?? string.Empty);
        }

        private static string EncodeHtml(object value)
        {
            // Accepts any object; Convert.ToString turns a null into "" before HTML encoding.
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value) ?? string.Empty);
        }

    }
}
