/*
 * Processes E_DSP_ACC (CZ435C), the customs answer on the write-off of goods from a special
 * procedure, for an import document record. It loads the record and accepts the message only in
 * the Registering or ReConfirmRegistration state. It then copies six ImportOperation fields from
 * the decrypted XML and sets the state: a rejection date or reason makes it Released, and
 * otherwise it becomes Completed. After saving, it raises a document-list change. It then builds a
 * user message whose title, wording and severity follow the same rejection test, lists only the
 * fields that are present, logs a line and inserts the message for the owner.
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
    public class ZprávaE_DSP_ACC_CZ435C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Set by NačtiDovoz; every later override reads it without a null check.
        /// </summary>
        private DDovozCP ddovozcp;

        public ZprávaE_DSP_ACC_CZ435C()
        {
            NázevTypuZprávy = "E_DSP_ACC";
        }

        /// <summary>
        /// Throws when no record matches, so later steps never get null. The owner id is cast from
        /// its nullable value, which throws if it is null.
        /// </summary>
        protected override void NačtiDovoz()
        {
            ddovozcp = NačtiDDovozCP(lrn, mrn);
            if (ddovozcp == null) throw new ApplicationException($"Nepodařilo se v databázi nalézt potvrzení odpisu zboží ze zvláštního režimu {(lrn == null ? "" : $"s LRN {lrn}")}{(lrn == null ? "" : " a ")}{(mrn == null ? "" : $"s MRN {mrn}")}.");
            vlastníkId = (long)ddovozcp.Metadata_VlastnikId.Value;
            DDovozCP = ddovozcp;
        }

        protected override void OtestujStav()
        {
            // Exactly two states are accepted; any other state throws, and the exception names
            // that state.
            if (ddovozcp.Metadata_Stav != (int)DDovoz_CP.DDovozCPStav.Registering && ddovozcp.Metadata_Stav != (int)DDovoz_CP.DDovozCPStav.ReConfirmRegistration) throw new ApplicationException($"Zpráva E_DSP_ACC  (CZ435C) přišla ve chvíli, kdy je doklad ve stavu {(DDovoz_CP.DDovozCPStav)ddovozcp.Metadata_Stav.Value}. Pro tuto kombinaci není definováno chování. Zpracování zprávy bylo ukončeno.");
        }

        protected override void UpravDovoz()
        {
            var zpráva = rozšifrovanáZpráva.DDovozCPFromXml();

            // All six fields are overwritten even when the incoming value is null, so a value
            // stored earlier is cleared if the message lacks it.
            ddovozcp.ImportOperation_MRN = zpráva.ImportOperation_MRN;
            ddovozcp.ImportOperation_description = zpráva.ImportOperation_description;
            ddovozcp.ImportOperation_registrationDateTime = zpráva.ImportOperation_registrationDateTime;
            ddovozcp.ImportOperation_processingDateTime = zpráva.ImportOperation_processingDateTime;
            ddovozcp.ImportOperation_rejectionDateTime = zpráva.ImportOperation_rejectionDateTime;
            ddovozcp.ImportOperation_rejectionReason = zpráva.ImportOperation_rejectionReason;

            // Either field alone counts as a rejection; a reason "x" with no date still gives
            // Released. Only the Completed branch copies the current state into
            // Metadata_PredchoziStav, so in the Released branch that field keeps its earlier
            // value.
            if (ddovozcp.ImportOperation_rejectionDateTime != null || ddovozcp.ImportOperation_rejectionReason != null)
                ddovozcp.Metadata_Stav = (int)DDovoz_CP.DDovozCPStav.Released;
            else
            {
                ddovozcp.Metadata_PredchoziStav = ddovozcp.Metadata_Stav;
                ddovozcp.Metadata_Stav = (int)DDovoz_CP.DDovozCPStav.Completed;
            }

            ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;

            // Called before SaveChanges, so whatever it changes on tracked entities is part of the
            // same save.
            _dc.AutoTruncateStringToMaxLength();
            _dc.SaveChanges();

            // Raised only once the save has succeeded.
            páťa.RaiseDocListInvalid(ddovozcp.ID, TypOperace.Modified, TypDokladu.DovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Zpráva zpráva = new Zpráva();

            // Repeats the test from UpravDovoz on the saved fields, so the message matches the
            // state that was set. An empty-string reason counts as a rejection here, yet its row
            // below is skipped by IsNullOrEmpty.
            bool stornováno = ddovozcp.ImportOperation_rejectionDateTime != null || ddovozcp.ImportOperation_rejectionReason != null;

            string nazevTypuDokladu = $"Dovoz CP - Odpis zboží";
            System.Guid uuid = ddovozcp.UUID;
            string název = ddovozcp.Metadata_Nazev;
            string MRN = string.IsNullOrEmpty(this.mrn) ? "---" : this.mrn.ToUpper();
            string LRN = string.IsNullOrEmpty(this.lrn) ? "---" : this.lrn.ToUpper();
            // Error for a rejection, info otherwise. The value drives the colour variable in
            // ShortMessage and the stored message type.
            Severity severity = stornováno ? Severity.error : Severity.info;

            System.Text.StringBuilder StringBuilder = new System.Text.StringBuilder();

            StringBuilder.AppendLine("<table>");

            // The description comes from the customs message and is HTML-encoded before it is
            // placed into the HTML.
            if (!string.IsNullOrEmpty(ddovozcp.ImportOperation_description))
            {
                StringBuilder.AppendLine("  <tr>");
                StringBuilder.AppendLine("    <td>Popis: </td>");
                StringBuilder.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(ddovozcp.ImportOperation_description)}</td>");
                StringBuilder.AppendLine("  </tr>");
            }

            // A date row is added only when the value is set and later than DateTime.MinValue. A
            // registration time of 5 March 2024 14:07:09 renders as "05.03.2024 14:07:09" on a
            // 24-hour clock.
            if (ddovozcp.ImportOperation_registrationDateTime.HasValue)
            {
                if ((ddovozcp.ImportOperation_registrationDateTime ?? DateTime.MinValue) > DateTime.MinValue)
                {
                    StringBuilder.AppendLine("  <tr>");
                    StringBuilder.AppendLine("    <td>Datum a čas registrace: </td>");
                    StringBuilder.AppendLine($"    <td style=\"font-weight: bold\">{((DateTime)ddovozcp.ImportOperation_registrationDateTime).ToString("dd.MM.yyyy HH:mm:ss")}</td>");
                    StringBuilder.AppendLine("  </tr>");
                }
            }

            if (ddovozcp.ImportOperation_processingDateTime.HasValue)
            {
                if ((ddovozcp.ImportOperation_processingDateTime ?? DateTime.MinValue) > DateTime.MinValue)
                {
                    StringBuilder.AppendLine("  <tr>");
                    StringBuilder.AppendLine("    <td>Datum a čas vyhovění: </td>");
                    StringBuilder.AppendLine($"    <td style=\"font-weight: bold\">{((DateTime)ddovozcp.ImportOperation_processingDateTime).ToString("dd.MM.yyyy HH:mm:ss")}</td>");
                    StringBuilder.AppendLine("  </tr>");
                }
            }

            if (ddovozcp.ImportOperation_rejectionDateTime.HasValue)
            {
                if ((ddovozcp.ImportOperation_rejectionDateTime ?? DateTime.MinValue) > DateTime.MinValue)
                {
                    StringBuilder.AppendLine("  <tr>");
                    StringBuilder.AppendLine("    <td>Datum a čas odmítnutí: </td>");
                    StringBuilder.AppendLine($"    <td style=\"font-weight: bold\">{((DateTime)ddovozcp.ImportOperation_rejectionDateTime).ToString("dd.MM.yyyy HH:mm:ss")}</td>");
                    StringBuilder.AppendLine("  </tr>");
                }
            }

            if (!string.IsNullOrEmpty(ddovozcp.ImportOperation_rejectionReason))
            {
                StringBuilder.AppendLine("  <tr>");
                StringBuilder.AppendLine("    <td>Důvod odmítnutí: </td>");
                StringBuilder.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(ddovozcp.ImportOperation_rejectionReason)}</td>");
                StringBuilder.AppendLine("  </tr>");
            }


            // If no field is present, the table has no rows but is still emitted.
            StringBuilder.AppendLine("</table>");

            // Title and the highlighted word in ShortMessage switch between rejection and
            // confirmation according to stornováno.
            UserMessageTemplatePayload Payload = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",
                Title = stornováno ? "Odmítnutí odpisu zboží ze zvláštního režimu" : "Potvrzení odpisu zboží ze zvláštního režimu",
                Severity = severity,
                MessageType = "CZ435C",
                MessageTypeName = "E_DSP_ACC",
                DocumentType = nazevTypuDokladu,
                ShortMessage = $"Celní úřad informuje deklaranta o <span style=\"color: var(--{severity.ToString()}-color);\">{(stornováno ? "odmítnutí" : "potvrzení")}</span> odpisu zboží ze zvláštního režimu pro doklad {nazevTypuDokladu} s MRN <b>{WebUtility.HtmlEncode(MRN)}</b> a LRN <b>{WebUtility.HtmlEncode(LRN)}</b>.",
                LongMessageHtml = StringBuilder.ToString(),
                MRN = MRN,
                LRN = LRN,
                DocumentUUID = uuid.ToString().ToUpper(),
                DocumentName = název,
                TimestampIso = DateTimeOffset.UtcNow.ToString("o"),
            };

            // The MRN and LRN are HTML-encoded before they are put into the log text.
            páťa.db.ZapišDoLogu(-1, nazevTypuDokladu + " - " + Payload.MessageType + " - " + Payload.MessageTypeName + " - " + Payload.Title + " s MRN <b>" + WebUtility.HtmlEncode(MRN) + "</b> a LRN " + WebUtility.HtmlEncode(Payload.LRN) + ".");

            zpráva.Titulek = Payload.MessageType + " - " + Payload.MessageTypeName + " - " + Payload.Title;
            zpráva.Obsah = SerializationHelper.SerializeJson<ZallaDor.PostLine.DataEF.HTMLTemplates.UserMessageTemplatePayload>(Payload);
            zpráva.DDovozCPId = this.ddovozcp.ID;

            zpráva.AdresátId = (int)this.vlastníkId;
            // Uses the MRN unless mrn is null, in which case the LRN is stored. With lrn "abc" and
            // mrn null, "ABC" is stored.
            zpráva.Mrn = this.mrn != null ? Payload.MRN : Payload.LRN;
            // The severity is converted by its numeric value, so info and error map to the
            // TypZprávy members with the same numbers.
            zpráva.Typ = (TypZprávy)severity;
            zpráva.TypZpravy = Payload.MessageType;

            páťa.VložZprávu(zpráva);
        }
    }
}
