/*
 * Handles an incoming E_NOT_REQ (CZ470C) import message, in which customs asks the declarant for
 * further information or documents. NačtiDovoz loads either a CP or a ZNH record, trying CP first,
 * and the remaining overrides branch on which of the two fields it filled, so it must run first.
 * UpravDovoz stores every non-empty document image from the message as an attachment. It then
 * copies the notification data and the requested-document list into the record without the image
 * bytes, moves the record to an information-requested state and saves. ZalogujAVytvořZprávu
 * renders the request, each requested document and its copies as HTML and queues the result, with
 * info severity, for the record's owner.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.HTMLTemplates;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using Zprava = ZallaDor.Ncts.Common.Zpráva;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Třída implementuje zprávu Dovozu E_NOT_REQ od GŘC, ver. 2.
    /// </summary>
    public class ZprávaE_NOT_REQ_CZ470C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Filled by NačtiDovoz when a CP record matches. When it is null, ddovozznh holds the
        /// record and every later method takes the ZNH path.
        /// </summary>
        private DDovozCP ddovozcp = null;
        private PostLine.DataEF.Models.DDovozZNH.DDovozZNH ddovozznh = null;
        private DDovozCP zprávaDoc = null;

        public ZprávaE_NOT_REQ_CZ470C() : base()
        {
            this.NázevTypuZprávy = "E_NOT_REQ";
        }

        protected override void NačtiDovoz()
        {
            // Unlike the E_DBT_NOT handler, this lookup passes false and the message code
            // "CZ470C". The CP table is still tried before ZNH.
            this.ddovozcp = NačtiDDovozCP(this.lrn, this.mrn, false, "CZ470C");
            if (ddovozcp != null)
            {
                // The owner id is read with .Value and throws if the record has none. It later
                // becomes the recipient of the user message.
                this.vlastníkId = (long)ddovozcp.Metadata_VlastnikId.Value;
                this.DDovozCP = ddovozcp;
            }
            else
            {
                this.ddovozznh = NačtiDDovozZNH(this.lrn, this.mrn, false, "CZ470C");
                if (ddovozznh != null)
                {
                    this.vlastníkId = (long)ddovozznh.Metadata_VlastnikId.Value;
                    this.DDovozZNH = ddovozznh;
                }
                else
                {
                    // Only the identifiers that are present appear in the text; with neither
                    // present, the sentence ends right after the record types.
                    throw new ApplicationException($"Nepodařilo se v databázi nalézt DDovozCP nebo DDovozZNH {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null && mrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}.");
                }
            }
        }

        /// <summary>
        /// No state is checked for either record type, so the request is accepted in any state.
        /// </summary>
        protected override void OtestujStav()
        {
            if (ddovozcp != null)
            {/*Není požadován žádný stav */}
            else if (ddovozznh != null)
            {/*Není požadován žádný stav */}
        }

        protected override void UpravDovoz()
        {
            // The message is parsed through the CP model for the attachment loop even when the
            // record is ZNH. The ZNH branch parses it again below for its own fields.
            DDovozCP ddovozcp_msg = DDovozCP_ToXmlExtension.DDovozCPFromXml(this.rozšifrovanáZpráva, null);
            // The id and the document type determine where attachments are stored and which list
            // is refreshed later.
            int ddovoz_id = this.ddovozcp != null ? this.ddovozcp.ID : this.ddovozznh.ID;
            TypDokladu typDokladu = this.ddovozcp != null ? TypDokladu.DovozCP : TypDokladu.DovozZNH;
            string zpravaID = "CZ470C";

            // Set after each successful UlozPrilohu call. If one image is stored and a later one
            // throws, the flag stays true and the attachment count is still refreshed.
            bool vloženaPříloha = false;
            // Any exception in the attachment loops is only logged. The state change and save
            // below still run, so a failed attachment does not stop the message from being
            // processed.
            try
            {
                foreach (var requestedDoc in ddovozcp_msg.RequestedDocuments)
                {
                    foreach (var docImg in requestedDoc.DocumentsImage)
                    {
                        // Images with null or zero-length bytes are skipped and produce no
                        // attachment.
                        if (docImg.documentImage != null && docImg.documentImage.Length != 0)
                        {
                            string extension = GetExtension(docImg);
                            // The name is CS_ followed by the message code, the upper-cased MRN,
                            // the document reference number, its sequence number padded to two
                            // digits and the image sequence number, then the extension. For
                            // example, document sequence 3 and image 1 give ..._03_1 plus the
                            // extension.
                            string filename = String.Format(String.Format("CS_{0}_{1}_{2}_{3:D2}_{4}{5}", zpravaID, mrn?.ToUpper(), requestedDoc.referenceNumber, requestedDoc.sequenceNumber, docImg.sequenceNumber, extension));
                            // The record id is padded to twelve digits, so id 42 becomes
                            // "000000000042". The bytes are passed as Base64.
                            páťa.UlozPrilohu(String.Format("{0:D12}", ddovoz_id), filename, Convert.ToBase64String(docImg.documentImage), typDokladu);
                            vloženaPříloha = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write($"Nepodařilo se uložit přílohy ze zprávy {zpravaID} pro doklad {typDokladu} s MRN {mrn} a LRN {lrn}.\n\rChyba: {ex.ToString()}");
            }

            if (ddovozcp != null)
            {
                ddovozcp.Metadata_PredchoziStav = ddovozcp.Metadata_Stav;
                // For CP the state becomes VYZADANA_INFORMACE, with the old state kept in
                // Metadata_PredchoziStav.
                ddovozcp.Metadata_Stav = (int)DDovoz_CP.DDovozCPStav.VYZADANA_INFORMACE;
                //dokument aktualizován serverem -> potřeba zaznamenat změnu, aby došlo k jeho znovuotevření.
                ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;

                // The notification date, text and administrative number are overwritten from the
                // message, with null when the message lacks them.
                ddovozcp.ImportOperation_notificationDate = ddovozcp_msg.ImportOperation_notificationDate;
                ddovozcp.ImportOperation_text = ddovozcp_msg.ImportOperation_text;
                ddovozcp.ImportOperation_administrativeNumber = ddovozcp_msg.ImportOperation_administrativeNumber;

                // If the message has no requested documents, the record's existing list is left as
                // it is. For CP only, SaveGeniusClearanceStatusMessage is then not called either.
                if (ddovozcp_msg.RequestedDocuments != null && ddovozcp_msg.RequestedDocuments.Count > 0)
                {
                    //bajty obrázků dokumentů jsou uložené v přílohách, do dokladu se neukládají
                    foreach (var reqDoc in ddovozcp_msg.RequestedDocuments)
                    {
                        foreach (var reqImg in reqDoc.DocumentsImage)
                        {
                            reqImg.documentImage = null;
                        }
                    }


                    // The stored list is replaced, not merged: Clear followed by AddRange leaves
                    // only the documents from this message, already stripped of their bytes.
                    ddovozcp.RequestedDocuments.Clear();

                    ddovozcp.RequestedDocuments.AddRange(ddovozcp_msg.RequestedDocuments);

                    SaveGeniusClearanceStatusMessage(ddovozcp);
                }
            }
            else if (ddovozznh != null)
            {
                // The ZNH record takes its fields from a ZNH-model parse of the same message.
                var ddovozznh_msg = DDovozZNH_ToXmlExtension.DDovozZNHFromXml(this.rozšifrovanáZpráva, null);

                ddovozznh.Metadata_PredchoziStav = ddovozznh.Metadata_Stav;
                // For ZNH the new state is VYZVIVKA.
                ddovozznh.Metadata_Stav = (int)DDovoz_ZNH.DDovozZNHStav.VYZVIVKA;
                //dokument aktualizován serverem -> potřeba zaznamenat změnu, aby došlo k jeho znovuotevření.
                ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;

                ddovozznh.ImportOperation_notificationDate = ddovozznh_msg.ImportOperation_notificationDate;
                ddovozznh.ImportOperation_text = ddovozznh_msg.ImportOperation_text;
                ddovozznh.ImportOperation_administrativeNumber = ddovozznh_msg.ImportOperation_administrativeNumber;

                if (ddovozznh_msg.RequestedDocuments != null && ddovozznh_msg.RequestedDocuments.Count > 0)
                {
                    //bajty obrázků dokumentů jsou uložené v přílohách, do dokladu se neukládají
                    foreach (var reqDoc in ddovozznh_msg.RequestedDocuments)
                    {
                        foreach (var reqImg in reqDoc.DocumentsImage)
                        {
                            reqImg.documentImage = null;
                        }
                    }

                    ddovozznh.RequestedDocuments.Clear();

                    ddovozznh.RequestedDocuments.AddRange(ddovozznh_msg.RequestedDocuments);
                }

                // Unlike in the CP branch, this call sits outside the requested-documents check
                // and runs for every ZNH record.
                SaveGeniusClearanceStatusMessage(ddovozznh);
            }

            // One save covers whichever branch ran. The attachment count is refreshed only after
            // the save, and only when at least one attachment was stored.
            Queries.SaveChanges(_dc);

            if (vloženaPříloha)
            {
                páťa.NastavPocetPriloh(ddovoz_id, typDokladu);
            }

            //upozorníme uživatele, že má seznam dokladů zastaralý
            if (DDovozCP != null)
            {
                // DDovozCP and DDovozZNH are the properties set in NačtiDovoz, so this picks the
                // same branch as above.
                páťa.RaiseDocListInvalid(ddovozcp.ID, TypOperace.Zmena, TypDokladu.DovozCP);
            }
            else if (DDovozZNH != null)
            {
                páťa.RaiseDocListInvalid(ddovozznh.ID, TypOperace.Zmena, TypDokladu.DovozZNH);
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            const string zpravaID = "CZ470C";
            Zprava zpr = new Zprava();

            // The summary is built from a fresh CP-model parse. The image entries here therefore
            // describe every copy in the message, whether or not it was stored as an attachment.
            DDovozCP ddovozcp_msg = DDovozCP_ToXmlExtension.DDovozCPFromXml(this.rozšifrovanáZpráva, null);

            string dokument = (ddovozcp != null) ? "Dovoz CP" : "Dovoz ZNH";
            Guid dokument_uuid = (ddovozcp != null) ? this.ddovozcp.UUID : ddovozznh.UUID;
            string dokument_nazev = (ddovozcp != null) ? this.ddovozcp.Metadata_Nazev : this.ddovozznh.Metadata_Nazev;
            string mrn911 = String.IsNullOrEmpty(mrn) ? "---" : mrn.ToUpper();
            string lrn19 = String.IsNullOrEmpty(lrn) ? "---" : lrn.ToUpper();
            // Info severity, where E_DBT_NOT uses error, sets the colour in the short message and,
            // by numeric cast, zpr.Typ.
            Severity zpravaLevel = Severity.info;

            if (ddovozcp != null)
            {
                zpr.DDovozCPId = ddovozcp.ID;
            }
            else
            {
                zpr.DDovozZNHId = ddovozznh.ID;
            }

            StringBuilder tableSb = new StringBuilder();
            tableSb.AppendLine("<table>");
            tableSb.AppendLine("  <tr>");
            tableSb.AppendLine("    <td>Datum oznámení: </td>");
            tableSb.AppendLine($"    <td style=\"font-weight: bold\">{ddovozcp_msg.ImportOperation_notificationDate?.ToString("dd.MM.yyyy")}</td>");
            tableSb.AppendLine("  </tr>");
            // The text, qualifier and description rows appear only when non-empty. The date,
            // administrative number, sequence number and type rows are always written.
            if (!String.IsNullOrEmpty(ddovozcp_msg.ImportOperation_text))
            {
                tableSb.AppendLine("  <tr>");
                tableSb.AppendLine("    <td>Text: </td>");
                tableSb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(ddovozcp_msg.ImportOperation_text)}</td>");
                tableSb.AppendLine("  </tr>");
            }
            tableSb.AppendLine("  <tr>");
            tableSb.AppendLine("    <td>Číslo jednací: </td>");
            tableSb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(Convert.ToString(ddovozcp_msg.ImportOperation_administrativeNumber))}</td>");
            tableSb.AppendLine("  </tr>");
            tableSb.AppendLine("</table>");

            tableSb.AppendLine("<h3><b>Požadované dokumenty:</h3>");
            tableSb.AppendLine("<div style =\"margin-left: 4em\">");
            // Each requested document gets a heading with its sequence number and a table. An
            // indented block follows with one table per copy, listing its sequence number and file
            // type; the image bytes are never shown.
            foreach (var reqDoc in ddovozcp_msg.RequestedDocuments)
            {
                tableSb.AppendLine(String.Format("<h4><b>Dokument <small>({0})</small>:</h4>", reqDoc.sequenceNumber));
                tableSb.AppendLine("<table>");
                tableSb.AppendLine("  <tr>");
                tableSb.AppendLine("    <td>Pořadové číslo: </td>");
                tableSb.AppendLine($"    <td style=\"font-weight: bold\">{reqDoc.sequenceNumber}</td>");
                tableSb.AppendLine("  </tr>");
                tableSb.AppendLine("  <tr>");
                tableSb.AppendLine("    <td>Druh: </td>");
                tableSb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(Convert.ToString(reqDoc.type))}</td>");
                tableSb.AppendLine("  </tr>");
                if (!String.IsNullOrEmpty(reqDoc.ccQualifier))
                {
                    tableSb.AppendLine("  <tr>");
                    tableSb.AppendLine("    <td>Kvalifikátor: </td>");
                    tableSb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(reqDoc.ccQualifier)}</td>");
                    tableSb.AppendLine("  </tr>");
                }
                if (!String.IsNullOrEmpty(reqDoc.description))
                {
                    tableSb.AppendLine("  <tr>");
                    tableSb.AppendLine("    <td>Popis: </td>");
                    tableSb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(reqDoc.description)}</td>");
                    tableSb.AppendLine("  </tr>");
                }
                tableSb.AppendLine("</table>");
                tableSb.AppendLine("<h4><b>Kopie dokumentů:</h4>");
                tableSb.AppendLine("<div style =\"margin-left: 4em\">");
                foreach (var img in reqDoc.DocumentsImage)
                {
                    tableSb.AppendLine(string.Format("<h5><b>Kopie <small>({0})</small>:</h5>", WebUtility.HtmlEncode(Convert.ToString(img.sequenceNumber))));
                    tableSb.AppendLine("<table>");
                    tableSb.AppendLine("  <tr>");
                    tableSb.AppendLine("    <td>Pořadové číslo: </td>");
                    tableSb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(Convert.ToString(img.sequenceNumber))}</td>");
                    tableSb.AppendLine("  </tr>");
                    tableSb.AppendLine("  <tr>");
                    tableSb.AppendLine("    <td>Druh souboru: </td>");
                    tableSb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(Convert.ToString(img.fileType))}</td>");
                    tableSb.AppendLine("  </tr>");
                    tableSb.AppendLine("</table>");
                }
                tableSb.AppendLine("</div>");
            }
            tableSb.AppendLine("</div>");

            string shortMessage = $"Celní úřad vyzývá deklaranta k <span style=\"color: var(--{zpravaLevel.ToString()}-color);\">řešení problému</span> s {dokument} s MRN <b>{WebUtility.HtmlEncode(mrn911)}</b> a LRN <b>{WebUtility.HtmlEncode(lrn19)}</b>.";

            var template = new PostLine.DataEF.HTMLTemplates.UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",
                Title = "Výzva deklarantovi",
                Severity = zpravaLevel,
                MessageType = zpravaID,
                MessageTypeName = "E_NOT_REQ",
                DocumentType = dokument,
                ShortMessage = shortMessage,
                LongMessageHtml = tableSb.ToString(),
                MRN = mrn911,
                LRN = lrn19,
                DocumentUUID = dokument_uuid.ToString().ToUpper(),
                DocumentName = dokument_nazev,
                TimestampIso = DateTimeOffset.UtcNow.ToString("o"),
            };

            // 1) Log (plain text)
            páťa.db.ZapišDoLogu(-1, $"{dokument} - {template.MessageType} - {template.MessageTypeName} - {template.Title} s MRN <b>{mrn911}</b> a LRN {template.LRN}.");

            // 2) Uložení do DB jako strukturovaný JSON
            zpr.Titulek = $"{template.MessageType} - {template.MessageTypeName} - {template.Title}";
            // The template, including this HTML, is stored as JSON in Obsah.
            zpr.Obsah = SerializationHelper.SerializeJson(template);

            // 3) příjemce a MRN
            zpr.AdresátId = (int)vlastníkId;

            // A null MRN stores the LRN text, while an empty but non-null MRN stores "---".
            zpr.Mrn = mrn != null ? template.MRN : template.LRN;
            zpr.Typ = (ZallaDor.Ncts.Common.TypZprávy)zpravaLevel;
            zpr.TypZpravy = template.MessageType;

            // 4) Odeslání do fronty Klienta
            páťa.VložZprávu(zpr);
        }
    }
}
