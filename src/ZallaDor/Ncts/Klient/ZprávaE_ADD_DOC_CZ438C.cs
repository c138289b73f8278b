/*
 * Processes the E_ADD_DOC (CZ438C) message for an import document record. It loads the DDovozCP by
 * LRN or MRN and accepts the message only while the record is in ExpectingArrival. It then copies
 * the reminder request and expiration dates from the decrypted XML, saves, and raises a
 * document-list change. Last, it builds a warning-level user message that shows those dates in an
 * HTML table, writes a log line and inserts the message for the record's owner. The record loaded
 * first is held in a field that every later step reads, so loading must come before the other
 * steps.
 */
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.HTMLTemplates;
using ZallaDor.PostLine.DataEF.Models.Address;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Common;
using System;
using System.Data.Entity.Validation;
using System.Net;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_ADD_DOC_CZ438C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Set by NačtiDovoz; the other overrides dereference it without a null check.
        /// </summary>
        private DDovozCP ddovozcp;

        public ZprávaE_ADD_DOC_CZ438C()
        {
            NázevTypuZprávy = "E_ADD_DOC";
        }

        /// <summary>
        /// Throws when no record matches, so later steps never see null. For lrn "L1" and mrn "M1",
        /// the message ends "s LRN L1 a s MRN M1.". The cast of Metadata_VlastnikId.Value throws if
        /// the owner id is null.
        /// </summary>
        protected override void NačtiDovoz()
        {
            ddovozcp = NačtiDDovozCP(lrn, mrn);
            if (ddovozcp == null) throw new ApplicationException($"Nepodařilo se v databázi nalézt DDovozCP {(lrn == null ? "" : $"s LRN {lrn}")}{(lrn == null ? "" : " a ")}{(mrn == null ? "" : $"s MRN {mrn}")}.");
            vlastníkId = (long)ddovozcp.Metadata_VlastnikId.Value;
            DDovozCP = ddovozcp;
        }

        protected override void OtestujStav()
        {
            // Any state other than ExpectingArrival stops processing with an exception that names
            // the current state.
            if (ddovozcp.Metadata_Stav != (int)DDovoz_CP.DDovozCPStav.ExpectingArrival) throw new ApplicationException($"Zpráva E_ADD_DOC  (CZ438C) přišla ve chvíli, kdy je doklad ve stavu {(DDovoz_CP.DDovozCPStav)ddovozcp.Metadata_Stav.Value}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
        }

        protected override void UpravDovoz()
        {
            // Only the two reminder dates of the parsed object are used below.
            var zpráva = rozšifrovanáZpráva.DDovozCPFromXml();

            // Records the previous state; the document keeps expecting arrival, as the procedure goes on.
            ddovozcp.Metadata_PredchoziStav = ddovozcp.Metadata_Stav;
            ddovozcp.Metadata_Stav = (int)DDovoz_CP.DDovozCPStav.ExpectingArrival;
            // Local time is used here, while the payload timestamp below is UTC.
            ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;
            ddovozcp.ReminderDetails_requestDate = zpráva.ReminderDetails_requestDate;
            ddovozcp.ReminderDetails_expirationDate = zpráva.ReminderDetails_expirationDate;
            // The list-change notification is raised only after the save succeeds; if SaveChanges
            // throws, no notification is sent.
            _dc.SaveChanges();

            páťa.RaiseDocListInvalid(ddovozcp.ID, TypOperace.Modified, TypDokladu.DovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Zpráva zpráva = new Zpráva();

            string nazevTypuDokladu = $"Dovoz CP";
            System.Guid uuid = ddovozcp.UUID;
            string název = ddovozcp.Metadata_Nazev;
            // Null or empty numbers are shown as "---", and other values are upper-cased, so "abc"
            // becomes "ABC".
            string MRN = string.IsNullOrEmpty(mrn) ? "---" : mrn.ToUpper();
            string LRN = string.IsNullOrEmpty(lrn) ? "---" : lrn.ToUpper();

            // Fixed at warning for this message; it picks the CSS colour variable in ShortMessage
            // and, after the cast, the stored message type.
            Severity severity = Severity.warning;

            System.Text.StringBuilder StringBuilder = new System.Text.StringBuilder();

            StringBuilder.AppendLine("<table>");
            StringBuilder.AppendLine("  <tr>");
            StringBuilder.AppendLine("    <td>Datum žádosti: </td>");
            // A null date yields null through ?., so the cell is rendered empty.
            StringBuilder.AppendLine($"    <td style=\"font-weight: bold\">{ ddovozcp.ReminderDetails_requestDate?.ToString("dd.MM.yyyy") }</td>");
            StringBuilder.AppendLine("  </tr>");
            StringBuilder.AppendLine("  <tr>");
            StringBuilder.AppendLine("    <td>Datum vypršení lhůty: </td>");
            StringBuilder.AppendLine($"    <td style=\"font-weight: bold\">{ddovozcp.ReminderDetails_expirationDate?.ToString("dd.MM.yyyy")}</td>");
            StringBuilder.AppendLine("  </tr>");
            StringBuilder.AppendLine("</table>");


            UserMessageTemplatePayload Payload = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",
                Title = "Výzva k dodání příslušných dokumentů",
                Severity = severity,
                MessageType = "CZ438C",
                MessageTypeName = "E_ADD_DOC",
                DocumentType = nazevTypuDokladu,
                ShortMessage = $"Celní úřad vyzývá deklaranta k  <span style=\"color: var(--{severity.ToString()}-color);\">poskytnutí</span> příslušných dokumentů (podkladů) pro doklad {nazevTypuDokladu} s MRN <b>{WebUtility.HtmlEncode(MRN)}</b> a LRN <b>{WebUtility.HtmlEncode(LRN)}</b>.",
                LongMessageHtml = StringBuilder.ToString(),
                MRN = MRN,
                LRN = LRN,
                DocumentUUID = uuid.ToString().ToUpper(),
                DocumentName = název,
                TimestampIso = DateTimeOffset.UtcNow.ToString("o"),
            };


            páťa.db.ZapišDoLogu(-1, nazevTypuDokladu + " - " + Payload.MessageType + " - " + Payload.MessageTypeName + " - " + Payload.Title + " s MRN <b>" + WebUtility.HtmlEncode(MRN) + "</b> a LRN " + WebUtility.HtmlEncode(Payload.LRN) + ".");

            zpráva.Titulek = Payload.MessageType + " - " + Payload.MessageTypeName + " - " + Payload.Title;
            zpráva.Obsah = SerializationHelper.SerializeJson<ZallaDor.PostLine.DataEF.HTMLTemplates.UserMessageTemplatePayload>(Payload);
            zpráva.DDovozCPId = ddovozcp.ID;

            zpráva.AdresátId = (int)this.vlastníkId;
            // Falls back to the LRN only when mrn is null. With lrn "abc" and mrn null, "ABC" is
            // stored. An empty mrn is not null, so "---" is stored instead.
            zpráva.Mrn = mrn != null ? Payload.MRN : Payload.LRN;
            zpráva.Typ = (TypZprávy)severity;
            // The severity enum is converted to TypZprávy by its numeric value.
            zpráva.TypZpravy = Payload.MessageType;

            páťa.VložZprávu(zpráva);
        }
    }
}
